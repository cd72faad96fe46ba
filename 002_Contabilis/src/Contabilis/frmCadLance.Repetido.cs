// Declaração que compete com a de frmCadLance.cs (a construída): fica fora da construção.
namespace Contabilis
{
    public partial class frmCadLance
    {
        #region Vars
        enum TipoClassificacao { GLOBAL, LOTE, ITEM }
        #endregion
    }
}
