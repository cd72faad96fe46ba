/*
 * Declares the private Modo enumeration of the frmCadPrestacaoContas form, numbering its six
 * operation modes 1 to 6.
 */
using DevComponents.DotNetBar;
using _ixvivex;
using _ixvivex.Dados;
using System.Windows.Forms;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadPrestacaoContas : Office2007Form
    {
        #region Variáveis e Enumerações

        private enum Modo
        {
            /// <summary>
            /// Numbering starts at 1, so a default Modo value of 0 matches no member.
            /// </summary>
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        #endregion
    }
}
