/*
 * Lists products from the reference year's commitment items, filtered by the search text, and lets
 * the user tick the ones to register in the unit's stockroom. Carregar rebuilds DtItens from
 * Produto.ConsultarCompleto each time and binds its default view. The grid and the mark buttons
 * set the fl_integrar flag. Saving runs Integrar over the ticked rows and then calls Carregar
 * again. Load, search and cancel all go through Carregar, and their exceptions, like those from
 * saving, go to Funcoes.TratarExcecao.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    /// <summary>
    /// Integração de itens: os produtos dos itens dos empenhos do exercício que ainda não são produtos do almoxarifado
    /// da unidade (com a integração com o empenho, a entrada no almoxarifado vem do empenho e dos seus itens).
    /// Os produtos marcados passam a ser produtos do almoxarifado (Produto_almoxarifado), na unidade do catálogo.
    /// </summary>
    public partial class frmIntegracaoItens : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// This field is replaced by a new copy on every load, so ticks never survive a reload.
        /// </summary>
        private DataTable DtItens = new DataTable();

        #endregion

        #region Construtor
        public frmIntegracaoItens()
        {
            InitializeComponent();
            gridItens.AutoGenerateColumns = false;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Lê os produtos dos itens dos empenhos do exercício que não são do almoxarifado.
        /// </summary>
        private void Carregar()
        {
            Hashtable H = new Hashtable();
            H["nu_cnpj"] = frmPrincipal.nu_cnpj;
            H["dt_ano"] = frmPrincipal.anoReferencia;
            H["nu_cnpjEmpenho"] = frmPrincipal.nu_cnpj;
            H["dt_anoEmpenho"] = frmPrincipal.anoReferencia;
            H["fl_integracaoEmpenho"] = "1";
            H["fl_produtoAlmoxarifado"] = "0";
            // The company and year are passed twice, for the product and for the commitment, along
            // with two flag values. The search text is trimmed, so blanks alone act as an empty
            // search.
            DataTable lidos = Produto.ConsultarCompleto(txtBuscar.Text.Trim(), H);
            // The work is done on a copy whose columns are made writable, so the tick column can
            // be added and edited without changing the table the query returned.
            DtItens = lidos.Copy();
            foreach (DataColumn coluna in DtItens.Columns)
                coluna.ReadOnly = false;
            DtItens.Columns.Add("fl_integrar", typeof(bool)).DefaultValue = false;
            foreach (DataRow linha in DtItens.Rows)
                linha["fl_integrar"] = false;
            // The grid is bound through DefaultView, which Marcar also walks, so both act on the
            // same rows.
            gridItens.DataSource = DtItens.DefaultView;
            tsContador.Text = DtItens.Rows.Count + " Produto(s)";
        }

        /// <summary>
        /// Os produtos marcados passam a ser do almoxarifado da unidade (os que já são ficam como estão).
        /// </summary>
        private int Integrar()
        {
            // Only inserts are counted. Ticked products that already have a stockroom link are
            // skipped, so ticking three, one of them already linked, returns 2.
            int integrados = 0;
            foreach (DataRow linha in DtItens.Rows)
            {
                // A null flag counts as unticked.
                if (linha["fl_integrar"] == DBNull.Value || !Convert.ToBoolean(linha["fl_integrar"]))
                    continue;

                Produto produto = new Produto();
                produto.NuCnpj = frmPrincipal.nu_cnpj;
                produto.DtAno = frmPrincipal.anoReferencia;
                produto.SqProduto = Convert.ToInt32(linha["sq_Produto"]);
                if (produto.JaExisteVinculoProdutoAlmoxarifado())
                    continue;

                ProdutoAlmoxarifado produtoAlmoxarifado = new ProdutoAlmoxarifado();
                produtoAlmoxarifado.NuCnpj = frmPrincipal.nu_cnpj;
                produtoAlmoxarifado.SqProduto = produto.SqProduto;
                // With no unit in the row, SqUnidade keeps whatever value a new
                // ProdutoAlmoxarifado has.
                if (linha["sq_unidade"] != DBNull.Value)
                    produtoAlmoxarifado.SqUnidade = Convert.ToInt32(linha["sq_unidade"]);
                produtoAlmoxarifado.QtUnidadesaida = 1;
                // Each insert stands alone; if one throws, the earlier inserts stay, and the count
                // is lost because the exception leaves this method.
                produtoAlmoxarifado.Inserir();
                integrados++;
            }
            return integrados;
        }

        private void Marcar(bool marca)
        {
            // The default view has no filter set here, so every loaded row is ticked or cleared.
            foreach (DataRowView linha in DtItens.DefaultView)
                linha["fl_integrar"] = marca;
        }

        #endregion

        #region Eventos dos Componentes

        private void frmIntegracaoItens_Load(object sender, EventArgs e)
        {
            try
            {
                Carregar();
                tsMensagem.Text = "Marque os produtos que passam a ser do almoxarifado e grave";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Commits the checkbox being edited, so the check below sees the last click.
            gridItens.EndEdit();
            if (!DtItens.Rows.Cast<DataRow>().Any(l => l["fl_integrar"] != DBNull.Value && Convert.ToBoolean(l["fl_integrar"])))
            {
                MessageBox.Show("Marque ao menos um produto.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    int integrados = Integrar();
                    // Reloading after the inserts refreshes the list and the count, and clears all
                    // ticks.
                    Carregar();
                    tsMensagem.Text = integrados + " produto(s) integrado(s) ao almoxarifado";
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
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling only reloads, which drops every unsaved tick and keeps the search
                // text.
                Carregar();
                tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Carregar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(sender, e);
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            Marcar(true);
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            Marcar(false);
        }

        #endregion
    }
}
