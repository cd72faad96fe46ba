// Peça fora da compilação: declarações do primeiro commit que repetem as de outra peça da classe (a outra é compilada).
namespace Contabilis
{
    public partial class frmPrincipal
    {
        #region Propriedades

        public static ArrayList listUnidGeraOrcamento;
        public static Boolean MesEncerrado;
        public static Boolean AnoEncerrado;

        #endregion Propriedades
    }
}
