/*
 * Records, lists, deletes and prints annulments of payments of remaining payables. The user picks
 * a payment movement in dlMovimentacao, which fills sqMovimentacao and the read-only labels; they
 * then enter a date and value, and Gravar checks these against the movement date and its remaining
 * balance before inserting through AnulacaoMovimentacao. The consultation tab searches with
 * ConsultarAnulacaoRP, and Retornar loads the chosen row back into the form in ALTERAR mode.
 * There, Excluir works on sqAnulacaoMov and Imprimir works on the process number in mskProcesso.
 * Preparar is the single place that switches screen state, tab, status text and toolbar buttons.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using DataTable = System.Data.DataTable;

namespace Contabilis
{
    /// <summary>
    /// Anulação de pagamento de restos a pagar: o movimento de pagamento do RP escolhido pelo processo, com o saldo que
    /// resta anular, anulado no valor e na data dados (AnulacaoMovimentacao), achado de novo na consulta
    /// (ConsultarAnulacaoRP), excluído e impresso; como a anulação de movimentação financeira.
    /// </summary>
    public partial class frmCadAnulacaoMovimentacaoRestosAPagar : Office2007Form
    {
        /// <summary>
        /// Screen states set by Preparar; Estado is read only in FormClosing, to warn before
        /// leaving an unsaved inclusion.
        /// </summary>
        enum Modo
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6,
        }

        private Modo Estado;
        /// <summary>
        /// True only in CONSULTAR; paginas_SelectedIndexChanged uses it to pin the visible tab, so
        /// clicking a tab header cannot switch pages.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Starts as an empty table so btnRetornar can read Rows.Count before any search; btnBuscar
        /// replaces it with each search result.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Key of the chosen payment movement; zero means none is chosen, and ValidaCampos rejects
        /// that.
        /// </summary>
        private int sqMovimentacao;
        /// <summary>
        /// Key of the annulment shown on screen, set after a successful insert or when a search row
        /// is returned; Excluir deletes by it.
        /// </summary>
        private int sqAnulacaoMov;

        public frmCadAnulacaoMovimentacaoRestosAPagar()
        {
            InitializeComponent();
        }

        #region Métodos

        /// <summary>
        /// Each mode sets Estado, the tab, the status message and two complementary sets of toolbar
        /// buttons, one enabled and one disabled.
        /// </summary>
        private void Preparar(Modo modo)
        {
            switch (modo)
            {
                case Modo.INCLUIR:
                    Estado = Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnExcluir, btnConsultar, btnImprimir }, false);
                    // LimparCampo clears controls, but sqMovimentacao is a field, so
                    // LimparMovimentacao is still needed to drop the previous movement key.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    LimparMovimentacao();
                    mskData.Focus();
                    break;

                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    // Reached after returning a search row: fields are read-only and Gravar is
                    // off, so a stored annulment can only be deleted or printed, not edited.
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnExcluir, btnImprimir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnConsultar, btnIncluir }, false);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // EXCLUIR and CANCELAR reset the screen the same way and differ only in the status
                // message; the form load also lands here.
                case Modo.EXCLUIR:
                case Modo.CANCELAR:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir, btnImprimir }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    LimparMovimentacao();
                    break;

                case Modo.GRAVAR:
                    Estado = Modo.GRAVAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    // Fields stay filled and read-only so the new process number and reduced
                    // balance remain visible, with Imprimir and Excluir acting on the record just
                    // saved.
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar, btnImprimir, btnExcluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar }, false);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case Modo.CONSULTAR:
                    Estado = Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnConsultar, btnExcluir, btnImprimir }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Emptying the rows clears the grid bound to DtConsulta until the next search.
                    if (DtConsulta != null) DtConsulta.Rows.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        private void LimparMovimentacao()
        {
            sqMovimentacao = 0;
            // Clears the movement date and balance that ValidaCampos compares against, so stale
            // values cannot pass validation.
            lblOperacao.Text = lblDataMovimentacao.Text = mskValorMovimentacao.Text = mskSaldo.Text = "";
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a warning, focuses the
        /// field and returns false. For example, with a movement dated 10/03 and a balance of
        /// 1.500,00, a date of 05/03 or a value of 1.600,00 is rejected, while 1.500,00 on 10/03
        /// passes.
        /// </summary>
        private bool ValidaCampos()
        {
            DateTime data;
            double valor;
            if (!DateTime.TryParse(mskData.Text, out data))
            {
                MessageBox.Show("Data inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return false;
            }
            if (sqMovimentacao == 0)
            {
                MessageBox.Show("Informe o pagamento de restos a pagar a anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlMovimentacao.Focus();
                return false;
            }
            if (!double.TryParse(mskValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("O valor da anulação não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskValor.Focus();
                return false;
            }
            // The sqMovimentacao check above guarantees this label was filled by dlMovimentacao,
            // because LimparMovimentacao clears the label and the key together.
            if (data < Convert.ToDateTime(lblDataMovimentacao.Text))
            {
                MessageBox.Show("A Data de Anulação deve ser maior ou igual a Data da Movimentação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return false;
            }
            // The balance is shown with N2 formatting and is parsed back here with the current
            // culture.
            if (valor > double.Parse(mskSaldo.Text))
            {
                MessageBox.Show("O Valor da Anulação deve ser menor ou igual ao Saldo à Anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskValor.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Goes through DefaultView so that the grid's current index matches the sorted view rather
        /// than the raw table order, and trims the text.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentRow.Index][campo].ToString().Trim();
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Undoes any manual tab change by reselecting the tab that matches the current mode.
            paginas.SelectedTab = consulta ? tabConsulta : tabCadastro;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        /// <summary>
        /// A movimentação escolhida: a operação, a data, o valor e o saldo que resta anular.
        /// </summary>
        private void dlMovimentacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // With no data keys nothing is chosen, so the form state is left unchanged.
            if (dlMovimentacao.DataKeys.Count == 0) return;
            sqMovimentacao = Convert.ToInt32(dlMovimentacao.DataKeys["sq_movimentacao"]);
            lblOperacao.Text = dlMovimentacao.DataKeys["nm_operacao"].ToString();
            // Stored as dd/MM/yyyy text; ValidaCampos later converts it back to compare it with
            // the annulment date.
            lblDataMovimentacao.Text = Convert.ToDateTime(dlMovimentacao.DataKeys["dt_movimentacao"]).ToString("dd/MM/yyyy");
            mskValorMovimentacao.Text = Convert.ToDouble(dlMovimentacao.DataKeys["vl_movimentacao"]).ToString("N2");
            mskSaldo.Text = Convert.ToDouble(dlMovimentacao.DataKeys["vl_saldo"]).ToString("N2");
        }

        private void dlMovimentacao_AfterCleanValueMember(object sender, EventArgs e)
        {
            LimparMovimentacao();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Required-field checks run first, then the business checks, then a Yes/No
            // confirmation; any failure or No aborts without saving.
            if (!RequiredControls.IsValid(this) || !ValidaCampos()) return;
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AnulacaoMovimentacao anulacao = new AnulacaoMovimentacao();
                anulacao.NuCnpj = frmPrincipal.nu_cnpj;
                anulacao.DtAno = frmPrincipal.anoReferencia;
                anulacao.SqMovimentacao = sqMovimentacao;
                anulacao.DtAnulacao = DateTime.Parse(mskData.Text);
                anulacao.VlAnulacao = double.Parse(mskValor.Text);
                anulacao.DsMotivo = txtMotivo.Text.Trim();
                // The year-month value comes from the date mask itself rather than being derived
                // here.
                anulacao.DtAnomes = mskData.AnoMes;
                anulacao.InserirCompleto();
                // The new key and process number are read back from the object after insertion;
                // Excluir and Imprimir depend on them.
                sqAnulacaoMov = anulacao.SqAnulacaomov;
                mskProcesso.Text = anulacao.NuProcesso;
                // The shown balance is reduced locally instead of being reloaded: a balance of
                // 1.500,00 with an annulment of 400,00 displays 1.100,00.
                mskSaldo.Text = (double.Parse(mskSaldo.Text) - double.Parse(mskValor.Text)).ToString("N2");
                // Reached only if the insert did not throw; on an exception the form stays in
                // INCLUIR with the entered data kept.
                Preparar(Modo.GRAVAR);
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletes by annulment key together with the company and year, then clears the form
            // through the EXCLUIR state.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AnulacaoMovimentacao anulacao = new AnulacaoMovimentacao();
                anulacao.NuCnpj = frmPrincipal.nu_cnpj;
                anulacao.DtAno = frmPrincipal.anoReferencia;
                anulacao.SqAnulacaomov = sqAnulacaoMov;
                anulacao.Excluir();
                Preparar(Modo.EXCLUIR);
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
                // Uses the same report layout as the financial movement annulment note; only the
                // @Titulo parameter sets this screen apart.
                string relatorioFrx = "relNotaAnulacaoMovFinanceira.frx";
                Relatorio relatorio = new Relatorio(relatorioFrx);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Nota de Anulação de Pagamento de Restos a Pagar";
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                // The report data is selected by the process number filled on save or on return
                // from a search.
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
                // The free search text plus company and year drive the query; the result becomes
                // the grid source and the record count.
                DtConsulta = AnulacaoMovimentacao.ConsultarAnulacaoRP(txtBuscar.Text, ht);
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

        /// <summary>Traz a anulação escolhida na consulta, com a movimentação anulada.</summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no current row, there is nothing to load, so the screen resets.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentRow == null)
            {
                Preparar(Modo.CANCELAR);
                return;
            }
            try
            {
                // Going through DefaultView maps the grid position to the right row even after the
                // user sorts the grid.
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentRow.Index];
                // ALTERAR does not clear fields, so the values set below stay on screen as
                // read-only.
                Preparar(Modo.ALTERAR);
                sqAnulacaoMov = Convert.ToInt32(linha["sq_anulacaomov"]);
                sqMovimentacao = Convert.ToInt32(linha["sq_movimentacao"]);
                mskProcesso.Text = linha["nu_processo"].ToString();
                mskData.Text = Convert.ToDateTime(linha["dt_anulacao"]).ToString("dd/MM/yyyy");
                // The lookup's value and text are set directly from the row, and the movement
                // labels are filled from the same row below.
                dlMovimentacao.SelectedValue = linha["nu_processoMovimentacao"].ToString();
                dlMovimentacao.SelectedText = linha["ds_movimentacao"].ToString();
                lblOperacao.Text = linha["nm_operacao"].ToString();
                lblDataMovimentacao.Text = Convert.ToDateTime(linha["dt_movimentacao"]).ToString("dd/MM/yyyy");
                mskValorMovimentacao.Text = Convert.ToDouble(linha["vl_movimentacao"]).ToString("N2");
                mskSaldo.Text = Convert.ToDouble(linha["vl_saldo"]).ToString("N2");
                mskValor.Text = Convert.ToDouble(linha["vl_anulacao"]).ToString("N2");
                txtMotivo.Text = linha["ds_motivo"].ToString();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // On a conversion failure the form is reset, so a partly filled record is not left
                // on screen.
                Preparar(Modo.CANCELAR);
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Close" skips the prompt; otherwise only INCLUIR asks, and answering No
            // cancels the close.
            if (base.Tag != null && base.Tag.ToString() == "Close") return;
            if (Estado == Modo.INCLUIR)
                e.Cancel = MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        #endregion
    }
}
