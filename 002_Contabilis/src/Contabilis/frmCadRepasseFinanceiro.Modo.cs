using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using FastReport;


using ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// FORMULÁRIO DE REPASSE FINANCEIRO
    /// </summary>
    public partial class frmCadRepasseFinanceiro : Office2007Form
    {
        /// <summary>
        /// DEFINE COMPORTAMENTO DA TELA COM RELAÇÃO AAÇÕES DISPONÍVEIS E VISIBILIDADE DE CONTROLES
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
