/*
 * Declares the delegate type and private enumerations shared by the frmPregao partial class.
 */
#region Using Directives

using System.Linq.Expressions;


using ContabilisBusinessRules;
using ContabilisComponents;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

#endregion 

namespace Contabilis
{
    /// <summary>
    /// Rotinas de Participaçâo do Procedimento Licitatório
    /// </summary>
    public partial class frmPregao : Office2007Form
    {
        public delegate void DesclassificarHandler(string motivo);

        /// <summary>
        /// INCLUIR starts at 1, so the rest run 2 to 6, and an unset value of 0 matches no member.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR,
            EXCLUIR,
            CANCELAR,
            GRAVAR,
            CONSULTAR
        }

        /// <summary>
        /// These members have no explicit values, so LOTE_UNICO is 0 and is the default.
        /// </summary>
        private enum TipoReclassificacao
        {
            LOTE_UNICO,
            LOTE_GERAL,
            ITEM_UNICO,
            ITEM_GERAL
        }
    }
}
