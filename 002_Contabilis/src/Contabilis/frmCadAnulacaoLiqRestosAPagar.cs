/*
 * Records, finds, deletes and prints a cancellation of a liquidation of restos a pagar. Every
 * button handler ends by calling Preparar, which sets Estado, the consulta flag, the tab shown and
 * which toolbar buttons are enabled. Filling type, year, empenho and liquidação runs
 * CamposDoRP_Changed, which asks ObterResumo for the credor and balances and sets rpCarregado.
 * ValidaCampos requires rpCarregado before btnGravar_Click calls InserirCompleto. The
 * sqAnulacaoLiq set by Gravar or by Retornar is the key Excluir deletes, and mskProcesso is the
 * key the printed note is read by.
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
    /// Anulação de liquidação de restos a pagar: a liquidação do RP escolhida pelo tipo, ano e número do empenho e
    /// número da liquidação, com o saldo que resta anular (o liquidado menos o pago e o já anulado), anulada no valor e
    /// na data dados (AnulacaoLiquidacaoRestosApagar), achada de novo na consulta, excluída e impressa; no padrão das
    /// telas de anulação do módulo (frmCadAnulacaoLiquidacao).
    /// </summary>
    public partial class frmCadAnulacaoLiqRestosAPagar : Office2007Form
    {
        /// <summary>
        /// Screen states that Preparar switches between; FormClosing only checks for INCLUIR, to
        /// ask before closing during an inclusion.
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
        /// True only in CONSULTAR; paginas_SelectedIndexChanged uses it to pin the tab, so the user
        /// cannot switch tabs by clicking.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Last search result, bound to the grid; btnRetornar reads its DefaultView at the grid's
        /// current index, so the row matches the grid even after sorting.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Set only once ObterResumo has returned a row and cleared by LimparRP; ValidaCampos
        /// refuses to save without it, which also means mskSaldo holds a number when it is parsed.
        /// </summary>
        private bool rpCarregado;
        /// <summary>
        /// Key of the cancellation on screen, set after InserirCompleto or from the chosen consulta
        /// row, and sent by btnExcluir_Click; Preparar does not reset it.
        /// </summary>
        private int sqAnulacaoLiq;

        public frmCadAnulacaoLiqRestosAPagar()
        {
            InitializeComponent();
        }

        #region Métodos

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
                    // Fields are cleared before being enabled; LimparRP then resets rpCarregado
                    // too, so a previously loaded liquidation cannot satisfy ValidaCampos for the
                    // new entry.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    LimparRP();
                    mskData.Focus();
                    break;

                case Modo.ALTERAR:
                    Estado = Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnCancelar, btnExcluir, btnImprimir }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnConsultar, btnIncluir }, false);
                    // All fields are locked and Gravar disabled: a loaded cancellation can only be
                    // deleted, printed or dropped, never edited.
                    Funcoes.AtivarCampo(this, false);
                    break;

                case Modo.EXCLUIR:
                case Modo.CANCELAR:
                    Estado = modo;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = modo == Modo.EXCLUIR ? Constante.MSG_STATUS_EXCLUIR : Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnIncluir, btnConsultar }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { btnGravar, btnCancelar, btnExcluir, btnImprimir }, false);
                    // Both after a delete and on cancel the form returns to the idle state with
                    // only Incluir and Consultar enabled.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    LimparRP();
                    break;

                case Modo.GRAVAR:
                    Estado = Modo.GRAVAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    // The saved values stay visible and Excluir and Imprimir are enabled, relying
                    // on sqAnulacaoLiq and mskProcesso set just before this call.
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
                    // Emptying the previous results means Retornar, with no new search, sees zero
                    // rows and falls back to CANCELAR.
                    if (DtConsulta != null) DtConsulta.Rows.Clear();
                    txtBuscar.Focus();
                    break;
            }
        }

        private void LimparRP()
        {
            rpCarregado = false;
            // Empties the credor and every balance field, so a stale saldo is never shown for a
            // different key.
            lblCredor.Text = mskValorLiquidado.Text = mskValorPago.Text = mskValorAnulado.Text = mskSaldo.Text = "";
        }

        private bool ValidaCampos()
        {
            // Checks run in order date, loaded liquidation, exercise year, positive value, value
            // within saldo; the first failure shows its message, focuses its field and stops.
            DateTime data;
            double valor;
            if (!DateTime.TryParse(mskData.Text, out data))
            {
                MessageBox.Show("Data inválida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return false;
            }
            if (!rpCarregado)
            {
                MessageBox.Show("Informe a liquidação do Restos a Pagar a anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskEmpenho.Focus();
                return false;
            }
            // Compared as text, so anoReferencia must be the plain four-digit year for a matching
            // date to pass.
            if (data.Year.ToString() != frmPrincipal.anoReferencia)
            {
                MessageBox.Show("O ano da data da anulação está inconsistente com o exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskData.Focus();
                return false;
            }
            // Unparseable and negative values are rejected here too, with the same message.
            if (!double.TryParse(mskValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("O valor da anulação não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskValor.Focus();
                return false;
            }
            // mskSaldo holds N2 text, which double.Parse reads back with its thousands separators
            // under the same culture; a value equal to the saldo passes, e.g. saldo 1.234,56
            // accepts 1234,56 but rejects 1500.
            if (valor > double.Parse(mskSaldo.Text))
            {
                MessageBox.Show("O Valor da Anulação deve ser menor ou igual ao Saldo à Anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskValor.Focus();
                return false;
            }
            return true;
        }

        private string setCampoByGrid(string campo)
        {
            // Reads one column of the current grid row from DtConsulta's default view, trimmed; it
            // needs a current row to exist.
            return DtConsulta.DefaultView[gridConsulta.CurrentRow.Index][campo].ToString().Trim();
        }

        #endregion

        #region Eventos

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens idle: fields locked and only Incluir and Consultar available.
            Preparar(Modo.CANCELAR);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forces the tab back to the one matching consulta; re-setting the same tab ends the
            // loop.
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

        private string TipoRP()
        {
            // Combo index 0 maps to "1" and 1 to "2"; no selection gives "", which
            // CamposDoRP_Changed treats as an incomplete key.
            return cbbTipoRP.SelectedIndex == 0 ? "1" : cbbTipoRP.SelectedIndex == 1 ? "2" : "";
        }

        /// <summary>
        /// A liquidação do RP escolhida (tipo, ano e número do empenho, número da liquidação): o credor e os valores
        /// liquidado, pago, anulado e o saldo que resta anular.
        /// </summary>
        private void CamposDoRP_Changed(object sender, EventArgs e)
        {
            // Any change first drops the loaded summary, so an edited key never keeps the old
            // saldo.
            LimparRP();
            // Lookup runs only when the key is complete: a type chosen, a year of exactly four
            // characters, and empenho and liquidação filled.
            if (TipoRP() == "" || mskAnoEmpenho.Text.Trim().Length != 4 || mskEmpenho.Text.Trim() == "" || mskLiquidacao.Text.Trim() == "") return;
            try
            {
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = frmPrincipal.nu_cnpj;
                keys["dt_ano"] = frmPrincipal.anoReferencia;
                keys["dt_anoempenho"] = mskAnoEmpenho.Text.Trim();
                keys["nu_empenho"] = mskEmpenho.Text.Trim();
                keys["tp_restosapagar"] = TipoRP();
                keys["nu_liquidacao"] = mskLiquidacao.Text.Trim();
                DataTable resumo = AnulacaoLiquidacaoRestosApagar.ObterResumo(keys);
                // No matching liquidation leaves rpCarregado false and the fields empty, so Gravar
                // is refused.
                if (resumo.Rows.Count == 0) return;
                rpCarregado = true;
                lblCredor.Text = resumo.Rows[0]["nm_fornecredor"].ToString();
                // Values are shown as N2 text; ValidaCampos parses mskSaldo back from this text.
                mskValorLiquidado.Text = Convert.ToDouble(resumo.Rows[0]["vl_liquidacao"]).ToString("N2");
                mskValorPago.Text = Convert.ToDouble(resumo.Rows[0]["vl_pago"]).ToString("N2");
                mskValorAnulado.Text = Convert.ToDouble(resumo.Rows[0]["vl_anulado"]).ToString("N2");
                mskSaldo.Text = Convert.ToDouble(resumo.Rows[0]["vl_saldo"]).ToString("N2");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Required-field checks run before the business checks, then the user must confirm.
            if (!RequiredControls.IsValid(this) || !ValidaCampos()) return;
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AnulacaoLiquidacaoRestosApagar anulacao = new AnulacaoLiquidacaoRestosApagar();
                anulacao.NuCnpj = frmPrincipal.nu_cnpj;
                anulacao.DtAno = frmPrincipal.anoReferencia;
                anulacao.TpRestosapagar = TipoRP();
                anulacao.DtAnoempenho = mskAnoEmpenho.Text.Trim();
                // Empenho and liquidação are parsed as integers; text that does not parse throws
                // and is reported by TratarExcecao without saving.
                anulacao.NuEmpenho = int.Parse(mskEmpenho.Text.Trim());
                anulacao.NuLiquidacao = int.Parse(mskLiquidacao.Text.Trim());
                anulacao.DtAnulacao = DateTime.Parse(mskData.Text);
                anulacao.VlAnulacao = double.Parse(mskValor.Text);
                anulacao.DsMotivo = txtMotivo.Text.Trim();
                // The year-month comes from the MaskDate control rather than being built from
                // DtAnulacao here.
                anulacao.DtAnomes = mskData.AnoMes;
                anulacao.InserirCompleto();
                // The key and process number are read back from the object after the insert;
                // Excluir and Imprimir use them.
                sqAnulacaoLiq = anulacao.SqAnulacaoliq;
                mskProcesso.Text = anulacao.NuProcesso;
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
            // Delete is keyed only by cnpj, exercise year and sqAnulacaoLiq.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AnulacaoLiquidacaoRestosApagar anulacao = new AnulacaoLiquidacaoRestosApagar();
                anulacao.NuCnpj = frmPrincipal.nu_cnpj;
                anulacao.DtAno = frmPrincipal.anoReferencia;
                anulacao.SqAnulacaoliq = sqAnulacaoLiq;
                anulacao.Excluir();
                // Clears the form, since the record shown no longer exists.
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
                // The same file name both creates the report and is passed to getSource to pick
                // its data source.
                string relatorioFrx = "relNotaAnulacaoLiqRestosAPagar.frx";
                Relatorio relatorio = new Relatorio(relatorioFrx);
                Hashtable parametros = new Hashtable();
                parametros["@Titulo"] = "Nota de Anulação de Liquidação de Restos a Pagar";
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                // The note is selected by the process number on screen, so printing needs
                // mskProcesso filled by Gravar or Retornar.
                ht["nu_processo"] = mskProcesso.Text;
                relatorio.RegistrarDados(Relatorio.getSource(ht, relatorioFrx));
                relatorio.AddParametro(parametros);
                // The report is added to a shared viewer instance, which is then shown.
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
                // The free search text is combined with the cnpj and exercise year filter.
                DtConsulta = AnulacaoLiquidacaoRestosApagar.ConsultarCompleto(txtBuscar.Text, ht);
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

        /// <summary>Traz a anulação escolhida na consulta, com a liquidação do RP anulada.</summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no rows or no selected row there is nothing to load, so the form resets.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentRow == null)
            {
                Preparar(Modo.CANCELAR);
                return;
            }
            try
            {
                // The row is taken from the view at the grid's current index before Preparar
                // switches the tab.
                DataRowView linha = DtConsulta.DefaultView[gridConsulta.CurrentRow.Index];
                Preparar(Modo.ALTERAR);
                sqAnulacaoLiq = Convert.ToInt32(linha["sq_anulacaoliq"]);
                mskProcesso.Text = linha["nu_processo"].ToString();
                mskData.Text = Convert.ToDateTime(linha["dt_anulacao"]).ToString("dd/MM/yyyy");
                // Any tipo other than "1" selects index 1, the inverse of TipoRP.
                cbbTipoRP.SelectedIndex = linha["tp_restosapagar"].ToString() == "1" ? 0 : 1;
                mskAnoEmpenho.Text = linha["dt_anoempenho"].ToString();
                mskEmpenho.Text = linha["nu_empenho"].ToString();
                mskLiquidacao.Text = linha["nu_liquidacao"].ToString();
                // Shown in N2, matching the other money fields.
                mskValor.Text = Convert.ToDouble(linha["vl_anulacao"]).ToString("N2");
                txtMotivo.Text = linha["ds_motivo"].ToString();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // On failure the partly filled form is reset to idle.
                Preparar(Modo.CANCELAR);
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Close" closes without asking.
            if (base.Tag != null && base.Tag.ToString() == "Close") return;
            // Only an inclusion in progress prompts; answering No cancels the close.
            if (Estado == Modo.INCLUIR)
                e.Cancel = MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        #endregion
    }
}
