using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Peça de frmAprovacaoRequisicao que nenhuma das outras tem: o construtor, as requisições e os itens de cada aba
    /// (em análise, aprovadas, não aprovadas) lidos do banco, os itens da requisição da linha atual e os totais.
    /// </summary>
    public partial class frmAprovacaoRequisicao
    {
        private DataTable dtEmAnalise;
        private DataTable dtAprovada;
        private DataTable dtNaoAprovada;
        private DataTable dtItensEmAnalise;
        private DataTable dtItensAprovados;
        private DataTable dtItensNaoAprovados;

        public frmAprovacaoRequisicao()
        {
            InitializeComponent();
        }

        private void frmAprovacaoRequisicao_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                dtEmAnalise = Requisicoes("1", "chkEmAnalise");
                dtAprovada = Requisicoes("2;5", "chkAprovado");
                dtNaoAprovada = Requisicoes("3", "chkNaoAprovado");
                dtItensEmAnalise = Itens("1");
                dtItensAprovados = Itens("2;5");
                dtItensNaoAprovados = Itens("3");
                gvEmAnalise.DataSource = dtEmAnalise;
                gvAprovada.DataSource = dtAprovada;
                gvNaoAprovada.DataSource = dtNaoAprovada;
                gvItensEmAnalise.DataSource = dtItensEmAnalise;
                gvItensAprovados.DataSource = dtItensAprovados;
                gvItensNaoAprovado.DataSource = dtItensNaoAprovados;
                AcompanharPosicao(gvEmAnalise); AcompanharPosicao(gvAprovada); AcompanharPosicao(gvNaoAprovada);
                getTotais();
                getItemByRowEnterEvent();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// As requisições do exercício nas situações dadas, com a coluna de marcação da aba.
        /// </summary>
        private static DataTable Requisicoes(string situacoes, string marcacao)
        {
            Hashtable chaves = new Hashtable();
            chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
            chaves["dt_ano"] = frmPrincipal.anoReferencia;
            chaves["tp_situacao"] = situacoes;
            DataTable dt = Requisicao.ConsultarBasico(null, chaves);
            DataColumn coluna = dt.Columns.Add(marcacao, typeof(bool));
            coluna.DefaultValue = false;
            foreach (DataRow r in dt.Rows) r[marcacao] = false;
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            dt.DefaultView.Sort = "sq_requisicao";
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Os itens das requisições do exercício nas situações dadas (o que foi pedido, o aprovado e o estoque).
        /// </summary>
        private static DataTable Itens(string situacoes)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, frmPrincipal.nu_cnpj);
            dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, frmPrincipal.anoReferencia);
            dados._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, situacoes);
            DataTable dt = dados._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsItensRequisicaoSituacao");
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            return dt;
        }

        /// <summary>
        /// O DataGridView do Mono, quando a primeira linha chega à grade vazia (a requisição movida para uma aba escondida),
        /// não leva a célula atual à posição do CurrencyManager, como o do .NET leva (com RowEnter): a aba abriria com
        /// CurrentCell nula em getItemByRowEnterEvent. A DataView avisa a grade (pelo CurrencyManager) antes deste aviso.
        /// </summary>
        private static void AcompanharPosicao(DataGridView grade)
        {
            ((DataTable)grade.DataSource).DefaultView.ListChanged += delegate
            {
                int posicao = grade.BindingContext[grade.DataSource].Position;
                if (grade.CurrentCell == null && posicao >= 0 && posicao < grade.Rows.Count)
                    grade.CurrentCell = grade[0, posicao];
            };
        }

        /// <summary>
        /// Os itens da requisição da linha atual da grade.
        /// </summary>
        private static void FiltrarItens(DataGridView requisicoes, DataTable dtRequisicoes, DataTable dtItens, int linha)
        {
            if (dtItens == null || dtRequisicoes == null) return;
            dtItens.DefaultView.RowFilter = linha >= 0 && linha < dtRequisicoes.DefaultView.Count
                ? "sq_requisicao = '" + dtRequisicoes.DefaultView[linha]["sq_requisicao"] + "'"
                : "sq_requisicao = '0'";
        }

        private void gvEmAnalise_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            FiltrarItens(gvEmAnalise, dtEmAnalise, dtItensEmAnalise, e.RowIndex);
            lblTotalItemEmAnalise.Text = "Registros: " + (dtItensEmAnalise == null ? 0 : dtItensEmAnalise.DefaultView.Count);
        }

        private void gvAprovada_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            FiltrarItens(gvAprovada, dtAprovada, dtItensAprovados, e.RowIndex);
            lblTotalItemAprovada.Text = "Registros: " + (dtItensAprovados == null ? 0 : dtItensAprovados.DefaultView.Count);
        }

        private void gvNaoAprovada_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            FiltrarItens(gvNaoAprovada, dtNaoAprovada, dtItensNaoAprovados, e.RowIndex);
            lblTotalItemNaoAprovada.Text = "Registros: " + (dtItensNaoAprovados == null ? 0 : dtItensNaoAprovados.DefaultView.Count);
        }

        /// <summary>
        /// O número de requisições de cada aba.
        /// </summary>
        private void getTotais()
        {
            lblTotalEmAnalise.Text = "Registros: " + (dtEmAnalise == null ? 0 : dtEmAnalise.DefaultView.Count);
            lblTotalAprovada.Text = "Registros: " + (dtAprovada == null ? 0 : dtAprovada.DefaultView.Count);
            lblTotalNaoAprovada.Text = "Registros: " + (dtNaoAprovada == null ? 0 : dtNaoAprovada.DefaultView.Count);
        }
    }
}
