/*
 * Adds a static shared table field and a private mode enumeration to the form class.
 */
using System.Data;
using System.Windows.Forms;

namespace Contabilis {
    public partial class frmCadLiqEmpenho :
        DevComponents.DotNetBar.Office2007Form {

        /// <summary>
        /// Static, so every form instance sees one table; it stays null until assigned.
        /// </summary>
        public static System.Data.DataTable DtItensEventosNatureza = null;

        /// <summary>
        /// Members carry explicit values one through six.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };

    }
}
