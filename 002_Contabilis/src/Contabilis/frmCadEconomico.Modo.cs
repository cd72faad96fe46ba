/*
 * Private enum giving numbers to six form modes; the handlers shown elsewhere test Estado against
 * the bare integers 1 and 2, not against these members.
 */
using ContabilisBusinessRules;


using System.Windows.Forms;
using _ixvivex.Store;
using _ixvivex;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadEconomico : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 1 incluir
        /// 2 alterar
        /// 3 excluir
        /// 4 cancelar
        /// 5 gravar
        /// 6 consultar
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
    }
}
