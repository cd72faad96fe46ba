/*
 * Declares a private int-backed enum nested in the partial frmCadContribuinte form, with six named
 * values numbered 1 to 6.
 */
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using ContabilisBusinessRules;
using System.Runtime.CompilerServices;

namespace Contabilis
{
    public partial class frmCadContribuinte : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Numbering starts at 1, so default(Modo), which is 0, matches no named member.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }
    }
}
