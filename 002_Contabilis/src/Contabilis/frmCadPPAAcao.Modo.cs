
/*
 * Declares the private mode enum for frmCadPPAAcao, numbering INCLUIR through CONSULTAR from 1 to
 * 6.
 */
namespace Contabilis
{
    public partial class frmCadPPAAcao : DevComponents.DotNetBar.Office2007Form
    {
        #region Variáveis privadas, públicas e herdadas

        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };

        #endregion
    }
}
