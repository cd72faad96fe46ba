/*
 * Declares two private enums nested in the partial form class frmCadEntrega: Modo, numbered 1 to
 * 6, and TpDocumento, with implicit values.
 */
using System.Windows.Forms;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;



namespace Contabilis
{
    public partial class frmCadEntrega : DevComponents.DotNetBar.Office2007Form
    {
        #region :: Variáveis/Constantes
        /// <summary>
        /// Numbering starts at 1, so default(Modo), which is 0, matches no named member.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        };

        /// <summary>
        /// With no explicit values, NF is 0 and DOC_DIVERSOS is 3; reordering members changes their
        /// numbers.
        /// </summary>
        private enum TpDocumento
        {
            NF,
            RECIBO,
            BILHETE_PASSAGEM,
            DOC_DIVERSOS,
        };

        #endregion
    }
}
