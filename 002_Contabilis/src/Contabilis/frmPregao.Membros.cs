/*
 * Holds the per-form state of the bidding screen (the bid identifiers, the supplier, item, lot and
 * committee tables, and the rank table) and the helpers that reset it, build the supplier tree and
 * check the committee tree. The constructor only prepares the grids. AdicionarEvento and
 * RemoverEvento attach and detach the tree and grid handlers together, and LimparDados detaches
 * them before it empties the controls. MontarTreeView reads both DtFornecedor and
 * DtFornecedorProposta, so both must be loaded before it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    /// <summary>
    /// Estado e rotinas de apoio do pregão presencial que nenhuma das outras partes declara.
    /// </summary>
    public partial class frmPregao
    {
        #region Variáveis

        private int sqLicitacao;
        private int sqComissao;
        private int nuLote;
        private double vlLicitacao;
        private string tpClassificacao = "";
        private string tpCriterioJulgamento = "";
        private string origem = "";
        private string sqFornecedorSelecionado;
        /// <summary>
        /// Chooses between item and lot/global ranking in every routine of the form; it starts as
        /// ITEM until something else assigns it.
        /// </summary>
        private TipoClassificacao Classificacao = TipoClassificacao.ITEM;

        private DataTable DtItem = null;
        private DataTable DtFornecedor = null;
        private DataTable DtFornecedorProposta = null;
        private DataTable DtFornecedorPropostaLote = null;
        private DataTable DtComissao = null;
        /// <summary>
        /// Created once with the form and only emptied afterwards (LimparDados clears its rows), so
        /// anything bound to it keeps the same table instance.
        /// </summary>
        private DataTable DtRank = NovoRank();

        private ProgressBox progresso = ProgressBox.Instance;

        #endregion

        #region Construtores

        public frmPregao()
        {
            InitializeComponent();
            // With automatic columns off, the grids show only the columns defined on the controls
            // themselves, looked up by name elsewhere (for example "nu_ordem", "nm_produto").
            gvItem.AutoGenerateColumns = false;
            gvFornecedorProposta.AutoGenerateColumns = false;
            gvFornecedorPropostaLoteGlobal.AutoGenerateColumns = false;
            gvItemRank.AutoGenerateColumns = false;
            // Starts empty; mskLicitacao_TextChanged sets it to a label text as soon as the number
            // is edited.
            mskLicitacao.Tag = "";
            btnLance.Enabled = false;
        }

        #endregion

        #region Eventos

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Tabela do rank de classificação (um fornecedor por item ou lote, com o valor da sua proposta).
        /// </summary>
        private static DataTable NovoRank()
        {
            // Only vl_proposta and nu_percentual are typed as double, so sorting by proposal value
            // is numeric; the other columns hold strings, and rank filters compare them unquoted.
            DataTable dt = new DataTable("rank");
            dt.Columns.Add("nu_ordemRank");
            dt.Columns.Add("nu_cnpjcpffornecredor");
            dt.Columns.Add("nm_forneCredor");
            dt.Columns.Add("sq_produto");
            dt.Columns.Add("nu_ordem");
            dt.Columns.Add("nu_lote");
            dt.Columns.Add("fl_reservadoEppMe");
            dt.Columns.Add("tp_situacao");
            dt.Columns.Add("ds_situacaoRank");
            dt.Columns.Add("vl_proposta", typeof(double));
            dt.Columns.Add("nu_percentual", typeof(double));
            return dt;
        }

        private DataTable XmlToDataTable(string xml)
        {
            return _ixvivex.Tauro.Funcoes.XmlToDataTable(xml);
        }

        private void AdicionarEvento()
        {
            // Subscribes the same three handlers that RemoverEvento unsubscribes; calling this
            // twice without RemoverEvento in between would run each handler twice per event.
            tvFornecedor.AfterSelect += new TreeViewEventHandler(tvItem_AfterSelect);
            gvFornecedorProposta.CellClick += new DataGridViewCellEventHandler(gvFornecedorProposta_CellClick);
            gvFornecedorPropostaLoteGlobal.CellClick += new DataGridViewCellEventHandler(gvFornecedorProposta_CellClick);
        }

        private void RemoverEvento()
        {
            // Removal works with a new delegate because delegates on the same target and method
            // compare equal.
            tvFornecedor.AfterSelect -= new TreeViewEventHandler(tvItem_AfterSelect);
            gvFornecedorProposta.CellClick -= new DataGridViewCellEventHandler(gvFornecedorProposta_CellClick);
            gvFornecedorPropostaLoteGlobal.CellClick -= new DataGridViewCellEventHandler(gvFornecedorProposta_CellClick);
        }

        /// <summary>
        /// Limpa a tela quando a licitação digitada não é encontrada.
        /// </summary>
        private void LimparDados()
        {
            // Detaches the handlers first, so clearing the tree and grids below does not run them
            // against half-cleared data.
            RemoverEvento();
            sqLicitacao = 0;
            mskAno.Text = "";
            txtObjeto.Text = "";
            lblDataEncerramento.Text = "";
            lblPropostaFornecedor.Text = "Propostas";
            lblRank.Text = "Rank de Classificação ::";
            lblTotalFornecedoresRank.Text = "";
            lblResumo.Text = "";
            DtItem = null;
            DtFornecedorProposta = null;
            DtFornecedorPropostaLote = null;
            // Only the rows are cleared, keeping the columns and the instance created by NovoRank;
            // DtFornecedor and DtComissao are left as they are.
            DtRank.Rows.Clear();
            gvItem.DataSource = null;
            gvFornecedorProposta.DataSource = null;
            gvFornecedorPropostaLoteGlobal.DataSource = null;
            tvFornecedor.Nodes.Clear();
            tvComissao.Nodes.Clear();
            btnLance.Enabled = false;
        }

        /// <summary>
        /// Monta a árvore dos fornecedores participantes (nó: cnpj/cpf - nome).
        /// </summary>
        private void MontarTreeView()
        {
            tvFornecedor.Nodes.Clear();
            if (DtFornecedor == null)
                return;

            foreach (DataRow dr in DtFornecedor.Rows)
            {
                string nome = dr["nm_forneCredor"].ToString();
                // The supplier's CNPJ/CPF is taken from its first proposal row matched by name;
                // doubling single quotes keeps names such as "D'Ávila" valid inside the Select
                // expression.
                DataRow[] proposta = DtFornecedorProposta.Select("nm_forneCredor = '" + nome.Replace("'", "''") + "'");
                // A supplier with no proposal row gets an empty key and a label starting with " -
                // ".
                string nuCnpjCpf = proposta.Length > 0 ? proposta[0]["nu_cnpjcpffornecredor"].ToString() : "";

                // The node key is the CNPJ/CPF, so the node can later be found by that key.
                TreeNode nd = tvFornecedor.Nodes.Add(nuCnpjCpf, nuCnpjCpf + " - " + nome);
                nd.Tag = "fornecedor";
            }
        }

        /// <summary>
        /// Há pregoeiro (qualificação 4 da comissão) marcado como presente.
        /// </summary>
        private bool ExistePregoeiroChecado()
        {
            // Find with false searches only the top-level nodes keyed "4"; a member counts as
            // present when the last cell of their node is checked.
            foreach (DevComponents.AdvTree.Node qualificacao in tvComissao.Nodes.Find("4", false))
                foreach (DevComponents.AdvTree.Node funcionario in qualificacao.Nodes)
                    if (funcionario.Cells.Count > 0 && funcionario.Cells[funcionario.Cells.Count - 1].Checked)
                        return true;
            return false;
        }

        #endregion
    }
}
