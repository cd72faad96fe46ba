/*
 * Runs the financial-movement screen as a small state machine. Preparar records the mode in
 * Estado, toggles the toolbar buttons and fields, and ends by clearing the item table and totals.
 * Load fills both document-type combos and starts in CANCELAR, while Incluir, Consultar and
 * Cancelar only call Preparar with their mode. Buscar fills DtConsulta through
 * MovimentacaoBancaria.ConsultarCompleto. Retornar copies the chosen row into the header, reloads
 * its items into DtItens and leaves the screen in ALTERAR. Gravar checks the date, the items and
 * the debit/credit difference, then inserts or updates and keeps the key and process number that
 * delete and print use afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using DataTable = System.Data.DataTable;

namespace Contabilis
{
    /// <summary>
    /// Movimentação financeira: receita extra (conta de receita e conta banco), despesa extra (conta de despesa e conta
    /// banco) e transferência entre contas bancárias; o que as outras peças da tela chamam e não tinham: os campos, o
    /// construtor, a preparação da tela em cada modo, a gravação, a exclusão, a consulta e a impressão.
    /// </summary>
    public partial class frmCadMovFinanceira
    {
        #region Campos

        /// <summary>Os estados da tela como as peças os comparam (os mesmos números de Modo).</summary>
        private static class Enumeradores
        {
            public enum Estado { Inserir = 1, Alterar = 2 }
        }

        /// <summary>
        /// Holds the int value of a Modo member. Preparar writes it, and btnGravar_Click and the
        /// closing check read it to choose between insert and update and to decide whether to
        /// prompt.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR. paginas_SelectedIndexChanged uses it to force the tab back, so
        /// the user cannot switch between Cadastro and Consulta by clicking.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Starts as an empty table rather than null, so the Rows.Count check in btnRetornar_Click
        /// works before any search. btnBuscar_Click replaces it with each result.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Stays null until btnRetornar_Click loads items, and btnGravar_Click refuses to save
        /// while it is null or empty. Preparar clears its rows but keeps the table object.
        /// </summary>
        private DataTable DtItens = null;
        /// <summary>
        /// Key of the record on screen, set by btnRetornar_Click and after each save. Preparar
        /// never resets it, so delete and update use the last value it held.
        /// </summary>
        private int sqMovimentacao;
        private bool operacaoGeradaOutraUG = false;
        private TabPage tabEdicao;
        private string tipoDocBanco = "", docBanco = "", fonteRecurso = "";
        private string cdItemReceita = "", cdBanco = "", cdAgencia = "", nuContaCorrente = "";
        private string cdBancoBancario = "", cdAgenciaBancario = "", nuContaCorrenteBancario = "";
        private double vlDespesaAnterior = 0;
        private string cdContaContabilAnterior = "";

        #endregion

        public frmCadMovFinanceira()
        {
            InitializeComponent();
        }

        #region Métodos da tela

        /// <summary>A operação escolhida: 1 receita extra, 2 despesa extra, 3 transferência.</summary>
        private int getOperacao(int indice)
        {
            // Combo index 0, 1, 2 becomes operation 1, 2, 3. btnRetornar_Click applies the inverse
            // (operacao - 1), so the item order in cbbOperacao must stay fixed.
            return indice + 1;
        }

        private string setCampoByGrid(string campo)
        {
            // Returns "" when no row is current or the column is absent. A caller that passes the
            // result to int.Parse then throws a FormatException.
            if (gridConsulta.CurrentRow == null || !DtConsulta.Columns.Contains(campo)) return "";
            // The grid shows DtConsulta through its DefaultView, so a grid row index is the same
            // index in the view, even after the user sorts a column.
            return DtConsulta.DefaultView[gridConsulta.CurrentRow.Index][campo].ToString().Trim();
        }

        private void AdicionarEvento()
        {
            // AdicionarEvento must follow RemoverEvento in pairs. InitializeComponent already
            // subscribes this handler, so an extra add would make it run twice per change.
            this.mskCentroCusto.TextChanged += new EventHandler(this.mskCentroCusto_TextChanged);
        }

        private void RemoverEvento()
        {
            this.mskCentroCusto.TextChanged -= new EventHandler(this.mskCentroCusto_TextChanged);
        }

        private void CarregarComboTipoDocumento()
        {
            // Each combo queries its own table. If both were bound to one shared table, they would
            // follow the same current row and change together.
            foreach (ComboBox combo in new[] { cbbTipoDocBanco, cbbTipoDocTransf })
            {
                DataTable dt = TipoDocPagamento.Consultar(null);
                combo.DataSource = dt;
                combo.ValueMember = "tp_docPagamento";
                combo.DisplayMember = "nm_tipoDocPagamento";
            }
        }

        /// <summary>
        /// Mostra as páginas do documento da operação: banco com receita extra, banco com despesa extra, ou a
        /// transferência entre as contas bancárias.
        /// </summary>
        private void cbbOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the old pages first, because tabBanco belongs to both receita and despesa. An
            // index outside 0 to 2, such as -1, leaves paginasDoc with no page.
            paginasDoc.TabPages.Clear();
            if (cbbOperacao.SelectedIndex == 0) paginasDoc.TabPages.AddRange(new[] { tabReceita, tabBanco });
            else if (cbbOperacao.SelectedIndex == 1) paginasDoc.TabPages.AddRange(new[] { tabDespesa, tabBanco });
            else if (cbbOperacao.SelectedIndex == 2) paginasDoc.TabPages.Add(tabTransferencia);
        }

        private void Preparar(int modo)
        {
            // Every mode first resets this flag and hides btnAlterarProcesso. Only ALTERAR shows
            // the button again, and only for the Root and Administrador profiles.
            operacaoGeradaOutraUG = false;
            btnAlterarProcesso.Visible = false;
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    // AtivarCampo(this, true) has just enabled every field, so mskProcesso is set
                    // back to read-only here. Its value is filled in only after a save.
                    mskProcesso.ReadOnly = true;
                    cbbOperacao.Enabled = true;
                    // When the index actually changes, this raises
                    // cbbOperacao_SelectedIndexChanged, which shows the receita and banco pages.
                    cbbOperacao.SelectedIndex = 0;
                    mskData.Focus();
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    btnAlterarProcesso.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    mskProcesso.ReadOnly = true;
                    // The operation is locked while editing because the loaded items were entered
                    // for that operation.
                    cbbOperacao.Enabled = false;
                    break;

                case (int)Modo.EXCLUIR:
                case (int)Modo.CANCELAR:
                    // EXCLUIR and CANCELAR do the same reset. Estado keeps which of the two ran,
                    // and only the status message differs.
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == (int)Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    // With auto-insert toggled on, a save after an insert goes straight into a
                    // fresh INCLUIR. The return skips the shared cleanup because the nested call
                    // has already run it.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                        return;
                    }
                    // GRAVAR returns before the shared cleanup at the end, so the items and totals
                    // stay visible after a save.
                    Estado = (int)Modo.GRAVAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"] }, false);
                    Funcoes.AtivarCampo(this, false);
                    return;

                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears the rows instead of replacing the table, so a grid already bound to
                    // DtConsulta stays bound.
                    if (DtConsulta != null) DtConsulta.Rows.Clear();
                    txtBuscar.Focus();
                    break;
            }

            // Shared cleanup reached by INCLUIR, ALTERAR, EXCLUIR, CANCELAR and CONSULTAR, but not
            // by GRAVAR.
            if (DtItens != null) DtItens.Rows.Clear();
            tabEdicao = null;
            btnCancelarEdicao.Visible = false;
            mskDebito.Text = mskCredito.Text = mskDiferenca.Text = "";
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarComboTipoDocumento();
                // CANCELAR disables the fields and leaves only Incluir and Consultar enabled on
                // the toolbar.
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-selecting the same tab does not change the index, so this assignment does not
            // loop.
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

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletes by sqMovimentacao together with the CNPJ and reference year.
            // Preparar(EXCLUIR) runs only if ExcluirCompleto does not throw, so a failed delete
            // leaves the record on screen.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    MovimentacaoBancaria movimentacao = new MovimentacaoBancaria();
                    movimentacao.NuCnpj = frmPrincipal.nu_cnpj;
                    movimentacao.DtAno = frmPrincipal.anoReferencia;
                    movimentacao.SqMovimentacao = sqMovimentacao;
                    movimentacao.ExcluirCompleto();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Checks run in order: confirmation, date, at least one item, then balance. Each
            // failing check returns before anything is saved.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            DateTime data;
            if (!DateTime.TryParse(mskData.Text, out data))
            {
                MessageBox.Show("Data inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return;
            }
            if (DtItens == null || DtItens.Rows.Count == 0)
            {
                MessageBox.Show("Adicione os itens da movimentação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            getValorItens();
            // The box is read right after getValorItens, and only an exact 0 passes. Even a
            // difference of 0.01 blocks the save.
            if (Convert.ToDouble(mskDiferenca.Text) != 0)
            {
                MessageBox.Show("O total a débito deve ser igual ao total a crédito.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                MovimentacaoBancaria movimentacao = new MovimentacaoBancaria();
                movimentacao.NuCnpj = frmPrincipal.nu_cnpj;
                movimentacao.DtAno = frmPrincipal.anoReferencia;
                movimentacao.DtMovimentacao = data;
                // Stored as the text "1", "2" or "3", built from the combo index.
                movimentacao.TpOperacao = getOperacao(cbbOperacao.SelectedIndex).ToString();
                movimentacao.FlRestosapagar = false;
                movimentacao.DsMovimentacao = txtDescricao.Text.Trim();
                // The cost centre is optional. When it is filled with something that is not a
                // number, int.Parse throws and the catch reports the error.
                if (!string.IsNullOrEmpty(mskCentroCusto.Text.Trim())) movimentacao.CdCentrocusto = int.Parse(mskCentroCusto.Text.Trim());
                movimentacao.NuCnpjcpffornecredor = _ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(dlCredor.SelectedValue);
                movimentacao.DtAnomes = mskData.AnoMes;
                // The whole item table is handed over; its rows are what InserirCompleto or
                // AtualizarCompleto receive.
                movimentacao.ItemMovimentacaoBancaria = DtItens;

                // Any Estado other than INCLUIR is saved as an update. An update needs the
                // sqMovimentacao and process number that btnRetornar_Click loaded.
                if (Estado == (int)Modo.INCLUIR)
                {
                    movimentacao.InserirCompleto();
                }
                else
                {
                    movimentacao.SqMovimentacao = sqMovimentacao;
                    movimentacao.NuProcesso = mskProcesso.Text;
                    movimentacao.AtualizarCompleto();
                }
                // Copies the key and process number back from the object after either call, so a
                // later delete, update or print uses the values it now holds.
                sqMovimentacao = movimentacao.SqMovimentacao;
                mskProcesso.Text = movimentacao.NuProcesso;
                Preparar((int)Modo.GRAVAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The report is filtered by CNPJ, year and the process number on screen. Preparar
                // enables this button only in ALTERAR and GRAVAR.
                string relatorioFrx = "relCadMovFinanceira.frx";
                Relatorio relatorio = new Relatorio(relatorioFrx);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Movimentação Financeira - " + cbbOperacao.Text;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["nu_processo"] = mskProcesso.Text;
                relatorio.RegistrarDados(Relatorio.getSource(ht, relatorioFrx));
                relatorio.AddParametro(parametros);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["fl_repasse"] = false;
                // Replaces the table and rebinds the grid, so setCampoByGrid reads from the new
                // rows.
                DtConsulta = MovimentacaoBancaria.ConsultarCompleto(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>Traz a movimentação escolhida na consulta, com os seus itens, para alteração.</summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected row, the screen cancels instead of opening a record
            // for editing.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentRow == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // A missing or empty column makes int.Parse throw here. The catch then reports the
                // error and returns to CANCELAR.
                int operacao = int.Parse(setCampoByGrid("tp_operacao"));
                int sequencial = int.Parse(setCampoByGrid("sq_movimentacao"));
                string processo = setCampoByGrid("nu_processo"), data = setCampoByGrid("dt_movimentacao"), descricao = setCampoByGrid("ds_movimentacao");
                string credor = setCampoByGrid("nu_cnpjcpffornecredor"), centro = setCampoByGrid("cd_centroCusto");
                // Preparar(ALTERAR) runs before the fields are filled, because its shared cleanup
                // clears DtItens and the totals.
                Preparar((int)Modo.ALTERAR);
                // Detaches the cost-centre TextChanged handler while the record is copied in. The
                // finally block re-attaches it even when loading fails.
                RemoverEvento();
                sqMovimentacao = sequencial;
                mskProcesso.Text = processo;
                // dt_movimentacao arrives as text and is reformatted to dd/MM/yyyy for mskData.
                mskData.Text = Convert.ToDateTime(data).ToString("dd/MM/yyyy");
                // The inverse of getOperacao. Setting the index raises
                // cbbOperacao_SelectedIndexChanged even though the combo is disabled, so the
                // matching document pages appear.
                cbbOperacao.SelectedIndex = operacao - 1;
                txtDescricao.Text = descricao;
                mskCentroCusto.Text = centro;
                if (!string.IsNullOrEmpty(credor)) dlCredor.SelectedValue = credor;

                MovimentacaoBancaria movimentacao = new MovimentacaoBancaria();
                movimentacao.NuCnpj = frmPrincipal.nu_cnpj;
                movimentacao.DtAno = frmPrincipal.anoReferencia;
                movimentacao.SqMovimentacao = sqMovimentacao;
                // The items are fetched by key rather than taken from the search grid. This table
                // is what a later save sends back.
                DtItens = movimentacao.getConsItemMovimentacaoBancaria();
                gridViewItem.DataSource = DtItens;
                getValorItens();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // Any failure while loading returns to CANCELAR, which clears the fields and
                // disables editing.
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
                AdicionarEvento();
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Close" skips the prompt. Otherwise only INCLUIR and ALTERAR ask, and any
            // answer other than Yes cancels the close.
            if (base.Tag != null && base.Tag.ToString() == "Close") return;
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
                e.Cancel = MessageBox.Show(Estado == (int)Modo.INCLUIR ? Constante.MSG_MODO_INCLUSAO : Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        #endregion
    }
}
