/*
 * Two enumerations: system modules with fixed numeric codes, and account types.
 */
namespace Contabilis
{
    #region Enumeradores

    public enum ModuloSistema
    {
        /// <summary>
        /// An unassigned ModuloSistema field holds zero, which is Default.
        /// </summary>
        Default = 0,
        Contabilidade = 1,
        RH = 2,
        Almoxarifado = 3,
        Patrimônio = 4,
        PPA = 5,
        Procuradoria = 6
    }

    public enum TpContaEnum
    {
        /// <summary>
        /// Values run implicitly from 0 to 3, so reordering the members renumbers them.
        /// </summary>
        Retencao,
        Bancaria,
        Aplicacao,
        Outras
    }
    #endregion
}
