/*
 * Declares a private set of six form modes for this partial form class.
 */
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using ContabilisBusinessRules;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Contabilis
{
    public partial class frmCadPagamentoRestosAPagar : Office2007Form
    {
        private enum Modo
        {
            /// <summary>
            /// Values start at 1, so the enum default 0 matches no named mode.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }
    }
}
