/*
 * Declares two enums nested in the form: a private Modo with explicit values from 1 to 6, and a
 * public Tipo whose four members are numbered implicitly.
 */
#region Using
using ContabilisBusinessRules;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Windows.Forms;
using FastReport.Export.Pdf;
using _ixvivex.Store;
using _ixvivex.Web;               
using FastReport;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
#endregion
namespace Contabilis
{
    public partial class frmCadNotaFiscalServico : DevComponents.DotNetBar.Office2007Form
    {
        #region Modo
        /// <summary>
        /// Numbering starts at 1, so default(Modo) is 0 and matches no named member.
        /// </summary>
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
        #region Tipo
        /// <summary>
        /// Members take implicit values 0 to 3 in declared order, so reordering them changes their
        /// numbers.
        /// </summary>
        public enum Tipo
        {
            AVULSA,
            ELETRONICA,
            RPS,
            RANFS
        }
        #endregion
    }
}
