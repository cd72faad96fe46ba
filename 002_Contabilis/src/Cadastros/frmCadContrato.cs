using System.Windows.Forms;
using _IXVIVEX.Dominus;
using _IXVIVEX.Tauro;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using _IXVIVEX.Dados;
using _IXVIVEX.Funcoes;

namespace Contabilis
{
    public partial class frmCadContrato : DevComponents.DotNetBar.Office2007Form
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
