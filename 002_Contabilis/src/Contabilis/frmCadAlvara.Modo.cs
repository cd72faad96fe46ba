/*
 * Declares a private enum nested in the partial form class, giving each form mode a named integer
 * value.
 */
#region USINGS
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ContabilisBusinessRules;
using _ixvivex.Funcoes;
using _ixvivex.Web;
using DevComponents.AdvTree;
using _ixvivex.Tauro;
using ContabilisComponents;
#endregion

namespace Contabilis
{
    public partial class frmCadAlvara : DevComponents.DotNetBar.Office2007Form
    {
        private enum Modo
        {
            /// <summary>
            /// Numbering starts at 1, so a default of 0 matches no member; the others count up by
            /// one, making CONSULTAR 6.
            /// </summary>
            INCLUIR = 1,
            ALTERAR,
            EXCLUIR,
            CANCELAR,
            GRAVAR,
            CONSULTAR
        };
    }
}
