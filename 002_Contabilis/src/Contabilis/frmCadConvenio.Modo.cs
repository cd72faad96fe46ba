/*
 * Lists the six form modes with codes 1 to 6, the same integer codes that the Preparar switch
 * handles.
 */
namespace Contabilis
{
    using _ixvivex.Dados;
    using DevComponents.DotNetBar;
    using System.Windows.Forms;

    public partial class frmCadConvenio : Office2007Form
    {
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
    }
}
