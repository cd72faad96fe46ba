using System.Windows.Forms;
using _IXVIVEX.Funcoes;
using _IXVIVEX.Dominus;
using ContabilisBusinessRules;
using _IXVIVEX.Dados;
using _IXVIVEX.Web;

namespace Contabilis
{
    public partial class frmCadTipoRefis : DevComponents.DotNetBar.Office2007Form
    {

        #region "Enumeradores"
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }
        #endregion
    }
}
