/*
 * Holds the empenho form's shared base-legal list and its private enumerations. Elsewhere in the
 * form, each TipoResolucao value, numbered 1 to 10, is cast to int and matched as text against the
 * tp_resolucao column.
 */
using ContabilisBusinessRules;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System.Collections;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadEmpenho : Office2007Form
    {
        #region Atributos Configuração

        /// <summary>
        /// Static, so a single list is shared by every instance of the form.
        /// </summary>
        public static ArrayList listBaseLegal = new ArrayList();

        #endregion Atributos Configuração

        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        }

        private enum TipoResolucao
        {
            PEQUENOS_CREDORES = 1,
            GRANDES_CREDORES,
            TERCEIRIZACAO_DE_MAO_DE_OBRA,
            SUPRIMENTO_DE_FUNDO,
            DIARIAS,
            AJUDA_DE_CUSTO,
            IMPOSTOS,
            CONCESSIONARIAS,
            OUTRAS_DESPESAS_FORA_DA_LEI_8666,
            FOLHA_DE_PAGAMENTO
        }
    }
}
