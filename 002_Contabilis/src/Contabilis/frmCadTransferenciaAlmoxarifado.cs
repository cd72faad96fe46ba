/*
 * Records a transfer of products between warehouses and lets the user search, view, print or
 * delete saved transfers. Preparar sets the shared mode state (Estado, consulta, the selected tab
 * and which toolbar buttons are enabled), and every button goes through it. While including,
 * btnAdicionar_Click adds rows to DtItens only after ValidaItem has checked them against the lot
 * stock that EstoqueLote queries; Gravar then hands the whole table to the business layer. A
 * search fills DtConsulta, and btnRetornar_Click loads the chosen transfer read-only, setting
 * sqTransferencia, which Excluir and the report use.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;

namespace Contabilis
{
    /// <summary>
    /// Tela da transferência de produtos entre os almoxarifados da unidade gestora: a data, o motivo e os itens (de que
    /// almoxarifado, para qual, o produto, o lote e a quantidade, até o estoque do lote na origem). Gravada, a
    /// transferência tira o estoque da origem e o põe no destino; excluída, desfaz os dois movimentos.
    /// </summary>
    public partial class frmCadTransferenciaAlmoxarifado : DevComponents.DotNetBar.Office2007Form
    {
        #region Declaração e Inicialização de Variáveis

        /// <summary>
        /// Current Modo value. FormClosing reads it so it can ask before the form closes during an
        /// inclusion.
        /// </summary>
        private int Estado;
        /// <summary>
        /// When true, the consultation tab is pinned; otherwise the registration tab is.
        /// paginas_SelectedIndexChanged enforces this, so tabs change only through Preparar.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Key of the transfer that was loaded or just saved. Excluir deletes by it and the report
        /// title shows it.
        /// </summary>
        private int sqTransferencia;
        /// <summary>
        /// Created empty so Preparar's Clear and the Rows.Count check in btnRetornar_Click work
        /// before any search has run.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Holds the item rows bound to gvItem. NovosItens and btnRetornar_Click replace it with a
        /// new table rather than clearing it, so the grid must be rebound each time.
        /// </summary>
        private DataTable DtItens;

        #endregion

        public frmCadTransferenciaAlmoxarifado()
        {
            InitializeComponent();
            // Only the designer-defined columns are shown; extra fields in the result set stay
            // hidden.
            gridConsulta.AutoGenerateColumns = false;
        }

        #region Metodos

        /// <summary>
        /// Builds a fresh item table with typed key and quantity columns. nu_lote stores "0" for
        /// items without a lot, while nu_loteExibicao holds the text shown in the grid.
        /// </summary>
        private void NovosItens()
        {
            DtItens = new DataTable("item_transferencia_almoxarifado");
            DtItens.Columns.Add("sq_almoxarifadoorigem", typeof(int));
            DtItens.Columns.Add("nm_almoxarifadoorigem");
            DtItens.Columns.Add("sq_almoxarifadodestino", typeof(int));
            DtItens.Columns.Add("nm_almoxarifadodestino");
            DtItens.Columns.Add("sq_produto", typeof(int));
            DtItens.Columns.Add("nm_produto");
            DtItens.Columns.Add("nu_lote");
            DtItens.Columns.Add("nu_loteExibicao");
            DtItens.Columns.Add("qt_transferencia", typeof(double));
            gvItem.DataSource = DtItens;
        }

        /// <summary>
        /// Each branch sets Estado, consulta, the tab, the status text and the enabled buttons.
        /// Branches that call LimparCampo wipe the registration fields, so callers fill those
        /// fields only after calling Preparar.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnExcluir, btnConsultar, btnImprimir }, false);
                    Funcoes.LimparCampo(tabCadastro);
                    Funcoes.AtivarCampo(tabCadastro, true);
                    NovosItens();
                    mskData.Text = Funcoes.DataHoraServidor().ToString("dd/MM/yyyy");
                    break;
                case (int)Modo.ALTERAR:
                    // a transferência gravada é consultada, impressa ou excluída (o estoque não é refeito item a item)
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnExcluir, btnImprimir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnGravar, btnConsultar }, false);
                    Funcoes.LimparCampo(tabCadastro);
                    // The fields are disabled, so a loaded transfer can only be printed, deleted
                    // or cancelled, never edited.
                    Funcoes.AtivarCampo(tabCadastro, false);
                    break;
                // Only the result rows are emptied; the grid binding and tsContador are left
                // unchanged until the next search.
                case (int)Modo.CONSULTAR:
                    Estado = modo;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnConsultar, btnExcluir, btnImprimir }, false);
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                // Covers CANCELAR, GRAVAR and EXCLUIR, which all return to the idle state with an
                // empty item table. The status text comes from the nested conditional: GRAVAR and
                // EXCLUIR get their own messages, and anything else gets the cancel message.
                default:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.GRAVAR ? Constante.MSG_STATUS_GRAVAR : modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir, btnImprimir }, false);
                    Funcoes.LimparCampo(tabCadastro);
                    Funcoes.AtivarCampo(tabCadastro, false);
                    NovosItens();
                    break;
            }
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure: selections present, distinct
        /// warehouses, a positive quantity, then stock. The stock check also counts what the list
        /// already takes from the same product, lot and origin. For example, with a stock of 10 and
        /// 6 already listed, typing 5 gives 11 and is rejected, while 4 gives exactly 10 and
        /// passes.
        /// </summary>
        private bool ValidaItem()
        {
            if (string.IsNullOrEmpty(dlAlmoxarifadoOrigem.SelectedValue) || string.IsNullOrEmpty(dlAlmoxarifadoDestino.SelectedValue) || string.IsNullOrEmpty(dlProduto.SelectedValue))
            {
                MessageBox.Show("Informe os almoxarifados de origem e de destino e o produto.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The selected values are compared as text, so the same warehouse code on both sides
            // is refused.
            if (dlAlmoxarifadoOrigem.SelectedValue == dlAlmoxarifadoDestino.SelectedValue)
            {
                MessageBox.Show("O almoxarifado de destino deve ser outro que o de origem.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            double quantidade;
            // TryParse uses the current culture; input that fails to parse, zero and negative
            // values all fail here.
            if (!double.TryParse(mskQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Informe a quantidade a transferir.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The stock is read from the database each time an item is validated, not cached.
            double estoque = EstoqueLote();
            // Typed cell values are turned into strings so they can be compared with the data
            // lists' string SelectedValue and with the "0" no-lot sentinel.
            double jaNaLista = DtItens.AsEnumerable().Where(r => r["sq_produto"].ToString() == dlProduto.SelectedValue && r["nu_lote"].ToString() == LoteEscolhido()
                && r["sq_almoxarifadoorigem"].ToString() == dlAlmoxarifadoOrigem.SelectedValue).Sum(r => Convert.ToDouble(r["qt_transferencia"]));
            if (quantidade + jaNaLista > estoque)
            {
                MessageBox.Show("A quantidade é maior que o estoque do lote no almoxarifado de origem (" + estoque.ToString("N2") + ").", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gives "0" when no lot is selected or the "(SEM LOTE)" entry is chosen; otherwise gives
        /// the nu_lote key of the chosen row. The same value feeds the stock query, the duplicate
        /// sum and the stored item.
        /// </summary>
        private string LoteEscolhido()
        {
            return string.IsNullOrEmpty(dlLote.SelectedValue) || dlLote.SelectedValue == "(SEM LOTE)" ? "0" : dlLote.DataKeys["nu_lote"].ToString();
        }

        /// <summary>
        /// O estoque do lote escolhido (ou do produto sem lote) no almoxarifado de origem.
        /// </summary>
        private double EstoqueLote()
        {
            // The keys carry the unit, year, product, origin warehouse and lot that
            // Produto.ConsultarLotes filters on.
            Hashtable chaves = new Hashtable();
            chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
            chaves["dt_ano"] = frmPrincipal.anoReferencia;
            chaves["sq_produto"] = dlProduto.SelectedValue;
            chaves["sq_almoxarifado"] = dlAlmoxarifadoOrigem.SelectedValue;
            chaves["nu_lote"] = LoteEscolhido();
            DataTable lotes = Produto.ConsultarLotes(chaves);
            // No matching row counts as zero stock, so any positive quantity is then refused. Only
            // the first row is read.
            return lotes.Rows.Count == 0 ? 0 : Convert.ToDouble(lotes.Rows[0]["qt_estoque"]);
        }

        /// <summary>
        /// Builds the transfer from the header fields and the whole DtItens table, inserts it, and
        /// reads back the key it was assigned.
        /// </summary>
        private void Gravar()
        {
            TransferenciaAlmoxarifado transferencia = new TransferenciaAlmoxarifado();
            transferencia.NuCnpj = frmPrincipal.nu_cnpj;
            transferencia.DtAno = frmPrincipal.anoReferencia;
            transferencia.DtTransferencia = mskData.Value;
            transferencia.DsMotivo = txtMotivo.Text.Trim();
            transferencia.ItemTransferenciaAlmoxarifado = DtItens;
            transferencia.InserirCompleto();
            sqTransferencia = transferencia.SqTransferencia;
        }

        /// <summary>
        /// Only the key fields are set, so this relies on sqTransferencia having been set by
        /// btnRetornar_Click.
        /// </summary>
        private void Excluir()
        {
            TransferenciaAlmoxarifado transferencia = new TransferenciaAlmoxarifado();
            transferencia.NuCnpj = frmPrincipal.nu_cnpj;
            transferencia.DtAno = frmPrincipal.anoReferencia;
            transferencia.SqTransferencia = sqTransferencia;
            transferencia.Excluir();
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starting in CANCELAR puts the toolbar in its idle state and creates DtItens before
            // any item is added.
            Preparar((int)Modo.CANCELAR);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Undoes tab clicks made by the user.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// A lot belongs to a product, so changing the product clears the lot choice.
        /// </summary>
        private void dlProduto_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlLote.Clear();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (!ValidaItem())
                return;
            DataRow linha = DtItens.NewRow();
            linha["sq_almoxarifadoorigem"] = int.Parse(dlAlmoxarifadoOrigem.SelectedValue);
            linha["nm_almoxarifadoorigem"] = dlAlmoxarifadoOrigem.SelectedText;
            linha["sq_almoxarifadodestino"] = int.Parse(dlAlmoxarifadoDestino.SelectedValue);
            linha["nm_almoxarifadodestino"] = dlAlmoxarifadoDestino.SelectedText;
            linha["sq_produto"] = int.Parse(dlProduto.SelectedValue);
            linha["nm_produto"] = dlProduto.SelectedText;
            linha["nu_lote"] = LoteEscolhido();
            // Items without a lot are shown as "(SEM LOTE)" instead of "0".
            linha["nu_loteExibicao"] = LoteEscolhido() == "0" ? "(SEM LOTE)" : dlLote.SelectedValue;
            linha["qt_transferencia"] = double.Parse(mskQuantidade.Text);
            DtItens.Rows.Add(linha);
            // The origin and destination stay selected so several products can be moved between
            // the same two warehouses one after another.
            dlProduto.Clear();
            dlLote.Clear();
            mskQuantidade.Clear();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // The index is bounded by DefaultView, whose order is the one the grid shows.
            if (gvItem.CurrentRow != null && gvItem.CurrentRow.Index < DtItens.DefaultView.Count)
            {
                DtItens.DefaultView[gvItem.CurrentRow.Index].Row.Delete();
                // AcceptChanges removes the deleted row from Rows. Without it, the row count
                // checked in btnGravar_Click would still include it, and the LINQ sum in
                // ValidaItem would read a deleted row.
                DtItens.AcceptChanges();
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The date must be filled in, its year must match anoReferencia as text, and its month
            // must not be closed. Any of these failing stops the save before anything is written.
            if (mskData.Value == DateTime.MinValue || mskData.Value.Year.ToString() != frmPrincipal.anoReferencia || frmPrincipal.MesFechado(3, mskData.Value.Month))
            {
                MessageBox.Show("Informe uma data do exercício, num mês aberto do almoxarifado.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Adicione ao menos um item.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                Gravar();
                // Reached only if Gravar did not throw; on an exception the filled-in form is kept
                // so the user can try again.
                Preparar((int)Modo.GRAVAR);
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Uses the month of the loaded transfer's date, the same check as at save time.
            if (frmPrincipal.MesFechado(3, mskData.Value.Month))
            {
                MessageBox.Show("A transferência está num mês fechado do almoxarifado e não pode ser excluída.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                Excluir();
                Preparar((int)Modo.EXCLUIR);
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Executar(false) is called before the viewer opens, and again in finally so the wait
            // indicator is hidden even after an error.
            MostraEspera espera = new MostraEspera();
            Relatorio relatorio = new Relatorio("relTransferenciaAlmoxarifado.frx");
            // Report editing is allowed only for the "Root" profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Transferência entre Almoxarifados nº " + sqTransferencia;
                parametros["@Informativo"] = txtMotivo.Text;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The exercise parameter receives the transfer date text.
                parametros["@Exercicio"] = mskData.Text;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The report lists the rows currently in DtItens, which for a loaded transfer come
                // from getItemTransferenciaAlmoxarifadoCompleto.
                relatorio.RegistrarDados(DtItens);
                relatorio.AddParametro(parametros);
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                // The typed text is searched together with the unit and year filters; the result
                // replaces DtConsulta.
                DtConsulta = TransferenciaAlmoxarifado.Consultar(txtBuscar.Text, chaves);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected cell, the form returns to the idle state instead of
            // loading anything.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // Rows are read through DefaultView because the grid index follows the view's
                // order.
                DataRow linha = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex].Row;
                // Preparar clears the fields, so it must run before they are filled.
                Preparar((int)Modo.ALTERAR);
                sqTransferencia = Convert.ToInt32(linha["sq_transferencia"]);
                mskCodigo.Text = sqTransferencia.ToString();
                mskData.Text = Convert.ToDateTime(linha["dt_transferencia"]).ToString("dd/MM/yyyy");
                txtMotivo.Text = linha["ds_motivo"].ToString();
                TransferenciaAlmoxarifado transferencia = new TransferenciaAlmoxarifado();
                transferencia.NuCnpj = frmPrincipal.nu_cnpj;
                transferencia.DtAno = frmPrincipal.anoReferencia;
                transferencia.SqTransferencia = sqTransferencia;
                // Replaces DtItens with the saved items and rebinds the grid to the new table.
                DtItens = transferencia.getItemTransferenciaAlmoxarifadoCompleto();
                gvItem.DataSource = DtItens;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // If loading fails partway, the form goes back to the idle state so no half-loaded
                // transfer remains.
                Preparar((int)Modo.CANCELAR);
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search.
            if (e.KeyCode == Keys.Enter) btnBuscar_Click(btnBuscar, e);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnRetornar_Click(btnRetornar, e);
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when Tag is null, an inclusion is in progress, and the
            // user does not answer Yes. A non-null Tag skips the prompt altogether.
            e.Cancel = Tag == null && Estado == (int)Modo.INCLUIR &&
                MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        #endregion

        /// <summary>
        /// Mode codes that Preparar switches on and Estado stores.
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
