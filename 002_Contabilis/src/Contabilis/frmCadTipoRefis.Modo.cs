/*
 * Names the form's screen modes; the numbers match the integer codes that Preparar switches on and
 * stores in Estado.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;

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
