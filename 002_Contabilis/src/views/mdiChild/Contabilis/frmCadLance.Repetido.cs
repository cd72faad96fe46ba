// Declaração que compete com a de Contabilis/frmCadLance.cs (a construída): fica fora da construção.
namespace Contabilis
{
    public partial class frmCadLance
    {
        #region Vars
        enum TipoClassificacao { GLOBAL, LOTE, ITEM }
        #endregion
    }
}
