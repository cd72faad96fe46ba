/*
 * Adds a private Modo enumeration to the partial form class.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ContabilisBusinessRules;
using System.Windows.Forms;
using System.Timers;
using System.Transactions;
using DevComponents.DotNetBar.SuperGrid;

namespace Contabilis
{
    public partial class frmCadImovelRecadastramento : Office2007Form
    {
        #region Constantes e Variáveis
        /// <summary>
        /// Numbering starts at 1, so ALTERAR through CONSULTAR take 2 to 6, and no member equals 0,
        /// the default of an unset Modo field.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR, EXCLUIR, CANCELAR, GRAVAR, CONSULTAR };
        #endregion
    }
}
