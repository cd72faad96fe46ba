/*
 * Lets the user review and edit market-survey prices for the current unit and reference year, then
 * save them or print the survey. Buscar loads the products, filtered by the search text, into
 * DtProdutos and binds them to the grid. Alterados collects the rows the user changed. Gravar
 * sends those rows to PesquisaMercado.Salvar, which reports progress through an event, and then
 * reloads the grid. Closing the form asks for confirmation while unsaved edits remain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    /// <summary>
    /// Pesquisa de mercado (btnPesquisaMercado_Click, btnCadPesquisaMercado_Click): o preço de mercado de cada produto,
    /// digitado na grade; gravar salva os preços mudados (PesquisaMercado.Salvar), que a solicitação de despesa traz como
    /// valor do item; imprimir mostra a pesquisa (relPesquisadeMercado).
    /// </summary>
    public partial class frmCadPesquisa : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The grid's data source, rebuilt on every Buscar; its row states are how pending edits
        /// are tracked.
        /// </summary>
        private DataTable DtProdutos;

        public frmCadPesquisa()
        {
            InitializeComponent();
            // Grid columns come from the designer, so the table's other fields do not become extra
            // columns.
            gvProdutos.AutoGenerateColumns = false;
        }

        private void frmCadPesquisa_Load(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Os produtos da unidade gestora com o último preço pesquisado.
        /// </summary>
        private void Buscar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["busca"] = txtBuscar.Text;
                DtProdutos = PesquisaMercado.ConsultarCompleto(keys);
                // Marks every loaded row Unchanged, so that later only the user's edits show up as
                // Modified in Alterados.
                DtProdutos.AcceptChanges();
                gvProdutos.DataSource = DtProdutos;
                tsContador.Text = DtProdutos.Rows.Count + " Registro(s)";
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
        /// Builds one PesquisaMercado per edited row, carrying the CNPJ, product and price. It
        /// returns an empty list when nothing was loaded or nothing changed, and both Gravar and
        /// FormClosing rely on that count.
        /// </summary>
        private List<PesquisaMercado> Alterados()
        {
            List<PesquisaMercado> lista = new List<PesquisaMercado>();
            if (DtProdutos == null) return lista;
            // Commits the cell still in edit mode and the current row's edit; without this, a
            // price typed but not yet left would not count as Modified.
            gvProdutos.EndEdit();
            BindingContext[DtProdutos].EndCurrentEdit();
            foreach (DataRow linha in DtProdutos.Rows)
            {
                if (linha.RowState != DataRowState.Modified) continue;
                PesquisaMercado item = new PesquisaMercado();
                item.NuCnpj = frmPrincipal.nu_cnpj;
                item.SqProduto = Convert.ToInt32(linha["sq_produto"]);
                // An emptied price cell is sent as 0 rather than null.
                item.VlItempesquisa = linha["vl_itemPesquisa"] == DBNull.Value ? 0 : Convert.ToDouble(linha["vl_itemPesquisa"]);
                lista.Add(item);
            }
            return lista;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            List<PesquisaMercado> lista = Alterados();
            if (lista.Count == 0)
            {
                MessageBox.Show("Nenhum preço foi alterado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                PesquisaMercado pesquisa = new PesquisaMercado();
                pesquisa.NuCnpj = frmPrincipal.nu_cnpj;
                pesquisa.DtAno = frmPrincipal.anoReferencia;
                // Hooked before Salvar so the progress bar follows each record as it is saved.
                pesquisa.PesquisaMercadoSalva += pesquisa_PesquisaMercadoSalva;
                pbProgresso.Visible = true;
                pesquisa.Salvar(lista);
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                // Reloading resets every row to Unchanged, so the same edits are not saved again
                // or reported as pending on close.
                Buscar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                pbProgresso.Visible = false;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles progress from Salvar. Math.Min keeps Value within Maximum; for example, Registro
        /// 12 with Total 10 shows 10 and avoids an out-of-range error. DoEvents repaints the bar
        /// while saving runs on the UI thread.
        /// </summary>
        private void pesquisa_PesquisaMercadoSalva(ProgressBarEventArgs l)
        {
            pbProgresso.Maximum = l.Total;
            pbProgresso.Value = Math.Min(l.Registro, l.Total);
            Application.DoEvents();
        }

        /// <summary>
        /// Cancelling discards edits by reloading from the database.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Buscar();
        }

        private void gvProdutos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            gvProdutos.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = System.Drawing.Color.Blue;
        }

        /// <summary>
        /// Cancelling the error keeps the user in the cell until a value the column accepts is
        /// entered.
        /// </summary>
        private void gvProdutos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Informe um valor válido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            e.Cancel = true;
        }

        private void frmCadPesquisa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Close" lets the form close without the unsaved-changes prompt.
            if (Tag != null && Tag.ToString() == "Close") return;
            if (Alterados().Count > 0 && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        /// <summary>
        /// Imprime a pesquisa de mercado (relPesquisadeMercado).
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ProgressBox progresso = ProgressBox.Instance;
            try
            {
                progresso.Show("Abrindo Relatório", "Obtendo dados");
                Relatorio rel = new Relatorio("relPesquisadeMercado.frx");
                // The report viewer allows editing only for the "Root" profile.
                Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
                Hashtable param = new Hashtable();
                param["@Titulo"] = "Pesquisa de Mercado";
                param["@Informativo"] = "";
                param["@Contador"] = frmPrincipal.nm_contador;
                param["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                param["@Federacao"] = frmPrincipal.federacao;
                param["@Empresa"] = frmPrincipal.nm_unidGestora;
                param["@Exercicio"] = frmPrincipal.anoReferencia;
                param["@Sistema"] = frmPrincipal.RodapeReport;
                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                // The report's data is filtered by CNPJ and year only, so the search text typed on
                // screen does not limit the printout.
                DataSet dados = Relatorio.getSource(filtro, "relPesquisadeMercado.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                progresso.Value = 50;
                // Receives the data set by reference, so it may add to or replace it before it is
                // registered with the report.
                frmPrincipal.SetAssinaturaRelatorio(rel, ref dados, filtro);
                rel.RegistrarDados(dados);
                rel.AddParametro(param);
                progresso.Value = 100;
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                progresso.Close();
            }
        }
    }
}
