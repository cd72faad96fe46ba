/*
 * Declares a private nested enumeration of the form's operating modes, with explicit values 1 to
 * 6.
 */
using System.Windows.Forms;

using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;

namespace Contabilis
{
    public partial class frmCadMovFinanceira : Office2007Form
    {
        /// <summary>
        /// Numbering starts at 1, so a default zero Modo matches no named member.
        /// </summary>
        enum Modo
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
