/*
 * Declares the Modo values that Preparar switches on and Estado stores, and sets the base form
 * class for frmCadBaixaRequisicao. Only CONSULTAR shows the search tab.
 */
using _ixvivex.Tauro.Components;
using System.Data.SqlClient;
using System.Windows.Forms;
using ContabilisBusinessRules;
using ContabilisComponents;
using System.Linq.Expressions;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadBaixaRequisicao : DevComponents.DotNetBar.Office2007Form
    {
        #region [ > Enumeradores ]

        private enum Modo : int
        {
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
