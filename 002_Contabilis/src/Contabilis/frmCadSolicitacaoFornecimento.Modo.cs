/*
 * Names the form's six operating modes; values 1 to 6 match the integer codes that Preparar in the
 * same class switches on.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ContabilisComponents;

namespace Contabilis
{
    public partial class frmCadSolicitacaoFornecimento : DevComponents.DotNetBar.Office2007Form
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
