/*
 * Declares the form's private Modo enumeration, which numbers six operation modes from 1 to 6.
 */
using System.Windows.Forms;
using ContabilisBusinessRules;

using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadLiqRestosAPagar : Office2007Form
    {
        /// <summary>
        /// Values start at 1, so default(Modo), which is 0, matches none of the named modes.
        /// </summary>
        private enum Modo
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
