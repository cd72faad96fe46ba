/*
 * Loads the budget record of the managing unit for the reference year, lets the user edit its
 * authorization limits, legal acts and fiscal targets, and then either saves it or saves it and
 * generates budget execution. BuscarOrcamento fills the controls from the first row returned by
 * Orcamento.Consultar. The credit amounts are not stored on screen: each is a percentage field
 * times the total fixed by Acao.ObterTotalFixado, recomputed whenever a percentage changes.
 * Generation first requires a checklist run: btnCheckList_Click replaces dtCheckList, and
 * ValidaCampos rejects an empty list or any "Falha" row. The unit, year and month values come from
 * static members of frmPrincipal, and generation writes the months back to them.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadOrcamento : DevComponents.DotNetBar.Office2007Form
    {
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR,
            EXCLUIR,
            CANCELAR,
            GRAVAR,
            CONSULTAR
        }

        private int Estado;
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Starts empty so that ValidaCampos refuses generation until btnCheckList_Click has
        /// replaced it with a real checklist.
        /// </summary>
        private DataTable dtCheckList = new DataTable();
        /// <summary>
        /// Text of the "acao" cell in the row last entered in the grid; btnDetalhar_Click sends it
        /// as the report's action filter.
        /// </summary>
        private string tipoAcao;
        /// <summary>
        /// Main window instance, whose AtualizarParametrosTela is called after execution is
        /// generated so it shows the reset months.
        /// </summary>
        private frmPrincipal frm;
        /// <summary>
        /// LOA number as last read from the database, passed to GravarOrcamento next to the
        /// possibly edited number; BuscarOrcamento refreshes it after each save.
        /// </summary>
        private string nuLoaAnt;

        public frmCadOrcamento(frmPrincipal frm)
        {
            InitializeComponent();
            this.frm = frm;
        }

        /// <summary>
        /// The limits panel is editable only when the unit type is in listUnidGeraOrcamento or the
        /// unit has no superior CNPJ; otherwise the panel is disabled and the two percentage Tags
        /// are cleared to empty.
        /// </summary>
        private void ValoresIniciais()
        {
            if (frmPrincipal.listUnidGeraOrcamento.Contains(frmPrincipal.tp_UnidGestora) || string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
            {
                nudAbertura.Tag = "Abertura Crédito";
                nudOperacoes.Tag = "Operações Crédito";
                pnLimites.Enabled = true;
            }
            else
            {
                nudAbertura.Tag = "";
                nudOperacoes.Tag = "";
                pnLimites.Enabled = false;
            }
        }

        /// <summary>
        /// Queries by the superior CNPJ when one exists, else by the unit's own CNPJ. With no row
        /// it relabels the button "Gravar" and returns, leaving every control as it was; with a row
        /// it relabels it "Atualizar" and loads the first row only.
        /// </summary>
        private void BuscarOrcamento()
        {
            ValoresIniciais();
            nudAbertura.Focus();

            Hashtable htParam = new Hashtable();
            if (!string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
            {
                htParam["nu_cnpj"] = frmPrincipal.nu_cnpjSuperior;
            }
            else
            {
                htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            }
            htParam["dt_ano"] = frmPrincipal.anoReferencia;

            DataTable dtOrc = _ixvivex.ContabilisBusinessRules.Orcamento.Consultar(null, htParam);
            if (dtOrc.Rows.Count == 0)
            {
                btnAtualizarOrc.Text = "Gravar";
                return;
            }
            else
                btnAtualizarOrc.Text = "Atualizar";

            // Setting Value fires nudAbertura_ValueChanged and nudOperacoes_ValueChanged when the
            // value differs, so the computed amount fields are also refreshed as a side effect; an
            // empty column loads as zero.
            nudAbertura.Value = dtOrc.Rows[0]["nu_percLimiteSupl"].ToString() != "" ? Decimal.Parse(dtOrc.Rows[0]["nu_percLimiteSupl"].ToString().Trim()) : Decimal.Zero;
            nudOperacoes.Value = dtOrc.Rows[0]["nu_percLimiteOperCred"].ToString() != "" ? Decimal.Parse(dtOrc.Rows[0]["nu_percLimiteOperCred"].ToString().Trim()) : Decimal.Zero;
            mskNuLoa.Text = dtOrc.Rows[0]["nu_loa"].ToString().Trim();
            mskDataPublicacaoLoa.Text = dtOrc.Rows[0]["dt_pubLoa"].ToString().Trim();
            mskDecretoQdd.Text = dtOrc.Rows[0]["nu_decretoQDD"].ToString().Trim();
            mskDataPublicacaoQdd.Text = dtOrc.Rows[0]["dt_pubDecretoQDD"].ToString().Trim();

            // Both amounts are recomputed from the percentages just loaded, using the unit's own
            // CNPJ, and shown without the "R$ " prefix that "C2" adds under a culture whose
            // currency symbol is R$; for example 1234.5 shows as "1.234,50" there.
            mskValorOperacao.Text = getValorOperacaoCredito().ToString("C2").Replace("R$ ", "");
            mskValorAbertura.Text = getValorAberturaCredito().ToString("C2").Replace("R$ ", "");

            // Assigning the resource fields fires mskValor_TextChanged, so mskTotal follows them;
            // this also overwrites any anulação value the percentage handler computed above.
            mskValorAnulacao.Text = dtOrc.Rows[0]["vl_anulacao"].ToString() != "" ? Double.Parse(dtOrc.Rows[0]["vl_anulacao"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
            mskValorSuperavit.Text = dtOrc.Rows[0]["vl_superavit"].ToString() != "" ? Double.Parse(dtOrc.Rows[0]["vl_superavit"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
            mskValorExcessoArrec.Text = dtOrc.Rows[0]["vl_ExcessoArrec"].ToString() != "" ? Double.Parse(dtOrc.Rows[0]["vl_ExcessoArrec"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
            mskValorResultadoNominal.Text = dtOrc.Rows[0]["vl_metaResultadoNominal"].ToString() != "" ? Double.Parse(dtOrc.Rows[0]["vl_metaResultadoNominal"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
            mskValorResultadoPrimario.Text = dtOrc.Rows[0]["vl_metaResultadoPrimario"].ToString() != "" ? Double.Parse(dtOrc.Rows[0]["vl_metaResultadoPrimario"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
         
            nuLoaAnt = dtOrc.Rows[0]["nu_loa"].ToString().Trim();

            // The flags are read last, so the percentage handlers fired earlier in this method
            // still see the previous state of chkLimiteUnico. An empty column is taken as false.
            chkProjeto.Checked = dtOrc.Rows[0]["fl_projeto"].ToString() != "" ? Boolean.Parse(dtOrc.Rows[0]["fl_projeto"].ToString()) : false;
            chkFinanceiro.Checked = dtOrc.Rows[0]["fl_decretoFinanceiro"].ToString() != "" ? Boolean.Parse(dtOrc.Rows[0]["fl_decretoFinanceiro"].ToString()) : false;
            chkRemanejamento.Checked = dtOrc.Rows[0]["fl_remanejamento"].ToString() != "" ? Boolean.Parse(dtOrc.Rows[0]["fl_remanejamento"].ToString()) : false;
            chkLimiteUnico.Checked = dtOrc.Rows[0]["fl_limiteUnico"].ToString() != "" ? Boolean.Parse(dtOrc.Rows[0]["fl_limiteUnico"].ToString()) : false;
        }

        /// <summary>
        /// Total fixed is rounded to two decimals by formatting with "N2" and parsing back, then
        /// multiplied by the opening percentage; for example a total of 1,000,000.00 at 15% gives
        /// 150,000.00. The total is queried again on every call.
        /// </summary>
        private decimal getValorAberturaCredito()
        {
            Hashtable htParam = new Hashtable();
            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParam["dt_ano"] = frmPrincipal.anoReferencia;

            decimal valorFixado = decimal.Parse(Acao.ObterTotalFixado(htParam).ToString("N2"));
            decimal percAbertura = nudAbertura.Value;
            decimal result = valorFixado * (percAbertura / 100);

            return result;
        }

        /// <summary>
        /// Same calculation as getValorAberturaCredito, but with the credit-operations percentage;
        /// a total of 1,000,000.00 at 3% gives 30,000.00.
        /// </summary>
        private decimal getValorOperacaoCredito()
        {
            Hashtable htParam = new Hashtable();
            htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParam["dt_ano"] = frmPrincipal.anoReferencia;

            decimal valorFixado = decimal.Parse(Acao.ObterTotalFixado(htParam).ToString("N2"));
            decimal percAbertura = nudOperacoes.Value;
            decimal result = valorFixado * (percAbertura / 100);

            return result;
        }

        private void frmCadastro_Load(object sender, System.EventArgs e)
        {
            ConfigurarTela();
            // Turned off so the grid shows only its two designed columns when the checklist table
            // is bound.
            gridCheckList.AutoGenerateColumns = false;
        }

        /// <summary>
        /// A unit with a superior CNPJ only views the budget: after loading, the save button and
        /// the whole form are disabled. Any failure while loading goes to Funcoes.TratarExcecao
        /// instead of aborting the form load.
        /// </summary>
        private void ConfigurarTela()
        {
            try
            {
                BuscarOrcamento();

                if (!string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
                {
                    Funcoes.AtivarCampo(new Control[] { btnAtualizarOrc }, false);
                    Funcoes.AtivarCampo(this, false);
                }
            }
            catch (Exception Ex)
            {
                Funcoes.TratarExcecao(Ex);
            }
        }

        private void btnAjuda_Click(object sender, System.EventArgs e)
        {

        }

        private void frmCadastro_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order, and marking the key handled stops
        /// its default processing.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Enter))
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #region Gravar
        /// <summary>
        /// Builds the budget from the controls, always under the unit's own CNPJ, and saves it.
        /// Convert.ToDateTime throws on a date field that does not parse; only the generation path
        /// checks first that both dates are filled. Empty money fields are saved as zero.
        /// </summary>
        private void Gravar(bool geracaoOrcamento)
        {
            _ixvivex.ContabilisBusinessRules.Orcamento orcamento = new _ixvivex.ContabilisBusinessRules.Orcamento();
            orcamento.NuCnpj = frmPrincipal.nu_cnpj;
            orcamento.DtAno = frmPrincipal.anoReferencia;
            orcamento.NuPerclimitesupl = nudAbertura.Text ==""? 0 : Convert.ToDouble(nudAbertura.Text);
            orcamento.VlAnulacao = mskValorAnulacao.Text == "" ? 0 : Convert.ToDouble(mskValorAnulacao.Text);
            orcamento.NuPerclimiteopercred = nudOperacoes.Text == "" ? 0 : Convert.ToDouble(nudOperacoes.Text);
            orcamento.VlSuperavit = mskValorSuperavit.Text == "" ? 0 : Convert.ToDouble(mskValorSuperavit.Text);
            orcamento.VlExcessoarrec = mskValorExcessoArrec.Text == "" ? 0 : Convert.ToDouble(mskValorExcessoArrec.Text);
            orcamento.NuDecretoqdd = mskDecretoQdd.Text;
            orcamento.DtPubdecretoqdd = Convert.ToDateTime(mskDataPublicacaoQdd.Text);
            orcamento.NuLoa = mskNuLoa.Text;
            orcamento.DtPubloa = Convert.ToDateTime(mskDataPublicacaoLoa.Text);
            orcamento.VlMetaresultadonominal = mskValorResultadoNominal.Text == "" ? 0 : Convert.ToDouble(mskValorResultadoNominal.Text);
            orcamento.VlMetaresultadoprimario = mskValorResultadoPrimario.Text == "" ? 0 : Convert.ToDouble(mskValorResultadoPrimario.Text);
            orcamento.FlProjeto = chkProjeto.Checked;
            orcamento.FlDecretofinanceiro = chkFinanceiro.Checked;
            orcamento.FlRemanejamento = chkRemanejamento.Checked;
            orcamento.FlLimiteunico = chkLimiteUnico.Checked;

            // Generation always asks to reprocess the checklist; a plain save asks for it unless
            // the competence month is "14".
            bool reprocessarCheckList = geracaoOrcamento;
            if (!geracaoOrcamento)
                reprocessarCheckList = frmPrincipal.mesCompetencia != "14";

            orcamento.GravarOrcamento(nuLoaAnt, reprocessarCheckList);

            // Reloading refreshes nuLoaAnt and the button label, so the next save compares against
            // what was just written.
            BuscarOrcamento();
        }
        #endregion

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: shared-limit amounts, LOA
        /// publication date, QDD publication date, that a checklist was run, and then that no
        /// checklist row has status "Falha". Rows marked "Analisar" do not block generation.
        /// </summary>
        private bool ValidaCampos()
        {
            if (!ValidaValor())
                return false;
            
            if (string.IsNullOrEmpty(_ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(mskDataPublicacaoLoa.Text)))
            {
                MessageBox.Show("Campo Data de Pubicação da LOA obrigatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataPublicacaoLoa.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(_ixvivex.Tauro.Utils.ExtendedMethods.RemoveMask(mskDataPublicacaoQdd.Text)))
            {
                MessageBox.Show("Campo Data de Pubicação do QDD obrigatório.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataPublicacaoQdd.Focus();
                return false;
            }

            if (dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            for (Int32 i = dtCheckList.Rows.Count - 1; i >= 0; i--)
            {
                if (dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha")
                {
                    MessageBox.Show("Existe inconsistência para a geração da Execução do Orçamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
                
            return true;
        }

        private void GerarExecucaoOrcamento()
        {
            _ixvivex.ContabilisBusinessRules.Orcamento.GerarExecucaoOrcamento(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
        }

        /// <summary>
        /// Asks for confirmation, then runs the required-field check and ValidaCampos. It saves
        /// before generating, so generation works from the values just written. On success both the
        /// reference and competence months become "01", and anoMesReferencia becomes the year
        /// followed by "01". The main window is then refreshed. A failure closes the wait indicator
        /// and goes to TratarExcecao, leaving the form open.
        /// </summary>
        private void btnGerar_Click(object sender, System.EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            espera.Executar(true);

                            Gravar(true);
                            GerarExecucaoOrcamento();

                            frmPrincipal.mesReferencia = "01";
                            frmPrincipal.mesCompetencia = "01";
                            frmPrincipal.anoMesReferencia = frmPrincipal.anoReferencia + frmPrincipal.mesReferencia;
                            frmPrincipal.SetParametrosPrincipal();
                            frm.AtualizarParametrosTela();

                            espera.Executar(false);

                            MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Setting DialogResult closes the form when it was opened with
                            // ShowDialog.
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        catch (Exception Ex)
                        {
                            espera.Executar(false);
                            Funcoes.TratarExcecao(Ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces dtCheckList with the "Orcamento" checklist for the unit's own CNPJ and year and
        /// binds it to the grid; the cursor is restored in finally even when the query fails.
        /// </summary>
        private void btnCheckList_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable htParam = new Hashtable();
                htParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htParam["dt_ano"] = frmPrincipal.anoReferencia;
                htParam["tipo"] = "Orcamento";

                dtCheckList = Parametros.CheckList(htParam);
                gridCheckList.DataSource = dtCheckList;

            }
            catch (Exception Ex)
            {
                Funcoes.TratarExcecao(Ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Colors the whole row from its status: "Falha" red, "Analisar" orange-red, any other
        /// value blue.
        /// </summary>
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];
            string acao = row.Cells["Status"].Value.ToString();

            if (acao == "Falha")
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
            }
            else if (acao == "Analisar")
            {
                row.DefaultCellStyle.ForeColor = Color.OrangeRed;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Each change of the percentage queries the fixed total again through
        /// getValorOperacaoCredito and rewrites the operations amount, which fires
        /// mskValor_TextChanged.
        /// </summary>
        private void nudOperacoes_ValueChanged(object sender, EventArgs e)
        {
            mskValorOperacao.Text = getValorOperacaoCredito().ToString("C2").Replace("R$ ", "");
        }

        /// <summary>
        /// Rewrites the opening amount. When the limit is shared it sets anulação to whatever the
        /// opening amount leaves after superávit, excess and operations. For example, 150,000 −
        /// (20,000 + 10,000 + 30,000) gives 90,000. A negative result is possible, and writing it
        /// fires mskValor_TextChanged.
        /// </summary>
        private void nudAbertura_ValueChanged(object sender, EventArgs e)
        {
            decimal valorAbertura = getValorAberturaCredito();
            mskValorAbertura.Text = getValorAberturaCredito().ToString("C2").Replace("R$ ", "");
            if (chkLimiteUnico.Checked)
            {
                decimal superavit = string.IsNullOrEmpty(mskValorSuperavit.Text) ? 0 : decimal.Parse(mskValorSuperavit.Text); ;
                decimal excessoArrec = string.IsNullOrEmpty(mskValorExcessoArrec.Text) ? 0 : decimal.Parse(mskValorExcessoArrec.Text); ;
                decimal opeCred = string.IsNullOrEmpty(mskValorOperacao.Text) ? 0 : decimal.Parse(mskValorOperacao.Text); ;
                mskValorAnulacao.Text = (valorAbertura - (superavit + excessoArrec + opeCred)).ToString("C2").Replace("R$ ", "");
            }
        }

        /// <summary>
        /// Remembers the action of the entered row for the detail report, and shows the detail
        /// button only for rows marked "Falha" or "Analisar".
        /// </summary>
        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];
            string acao = row.Cells["Status"].Value.ToString();
            tipoAcao = row.Cells["acao"].Value.ToString();

            btnDetalhar.Visible = (acao == "Falha" || acao == "Analisar");
        }

        /// <summary>
        /// Opens the inconsistency report for the action last selected in the grid, filtered by
        /// CNPJ, year and year-month. Report editing is allowed only for the "Root" profile. The
        /// wait indicator is closed before the viewer is shown, and again in finally so a failure
        /// cannot leave it open.
        /// </summary>
        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio rel = new Relatorio("relDetalheCheckList.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                espera.Executar(true);

                Hashtable htRodape = new Hashtable();
                htRodape["@Titulo"] = "Relatório de Inconsistência";
                htRodape["@Informativo"] = "";
                htRodape["@Contador"] = frmPrincipal.nm_contador;
                htRodape["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                htRodape["@Federacao"] = frmPrincipal.federacao;
                htRodape["@Empresa"] = frmPrincipal.nm_unidGestora;
                htRodape["@Exercicio"] = string.Concat(Funcoes.MesExtenso(frmPrincipal.mesReferencia), @"/", frmPrincipal.anoReferencia);
                htRodape["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable htparam = new Hashtable();
                htparam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                htparam["dt_ano"] = frmPrincipal.anoReferencia;
                htparam["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                htparam["acao"] = tipoAcao;
                DataSet conjuntoDados = Relatorio.getSource(htparam, "relDetalheCheckList.frx");

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.RegistrarDados(conjuntoDados);
                rel.AddParametro(htRodape);
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception Ex)
            {
                Funcoes.TratarExcecao(Ex);
            }
            finally
            {
                espera.Executar(false);
            }
        }

        /// <summary>
        /// Saves without the checklist or date checks that generation needs, requiring only the
        /// designer's required controls and ValidaValor; reprocessing then depends on the
        /// competence month inside Gravar.
        /// </summary>
        private void btnAtualizarOrc_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this) && ValidaValor())
                {
                    try
                    {
                        Gravar(false);
                        MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    catch (Exception Ex)
                    {
                        Funcoes.TratarExcecao(Ex);
                    }
                }
            }
        }

        /// <summary>
        /// Applies only with the shared limit checked and the limits panel enabled. It fails when
        /// anulação, superávit, excess and operations add up to more than the opening amount, so an
        /// equal or smaller sum passes. For example, an opening of 150,000 against a sum of 160,000
        /// fails and focuses anulação.
        /// </summary>
        private bool ValidaValor()
        {
            if (chkLimiteUnico.Checked)
            {
                decimal valorAbertura = string.IsNullOrEmpty(mskValorAbertura.Text) ? 0 : decimal.Parse(mskValorAbertura.Text); ;
                decimal superavit = string.IsNullOrEmpty(mskValorSuperavit.Text) ? 0 : decimal.Parse(mskValorSuperavit.Text); ;
                decimal excessoArrec = string.IsNullOrEmpty(mskValorExcessoArrec.Text) ? 0 : decimal.Parse(mskValorExcessoArrec.Text); ;
                decimal opeCred = string.IsNullOrEmpty(mskValorOperacao.Text) ? 0 : decimal.Parse(mskValorOperacao.Text); ;
                decimal anula = string.IsNullOrEmpty(mskValorAnulacao.Text) ? 0 : decimal.Parse(mskValorAnulacao.Text); ;

                if (pnLimites.Enabled && valorAbertura < anula + superavit + excessoArrec + opeCred)
                {
                    MessageBox.Show("Total de Recursos diferente do Valor de Abertura de Crédito.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Funcoes.FocarCampo(mskValorAnulacao);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Empty or unparseable text counts as zero here, whereas the decimal.Parse calls elsewhere
        /// in the form throw on such text.
        /// </summary>
        private static decimal ParseValor(string texto)
        {
            decimal valor;
            return decimal.TryParse(texto, out valor) ? valor : 0;
        }

        /// <summary>
        /// Wired to the anulação, superávit, excess and operations fields; mskTotal shows the sum
        /// of those four resource amounts, without the opening amount.
        /// </summary>
        private void mskValor_TextChanged(object sender, EventArgs e)
        {
            decimal valorAbertura = ParseValor(mskValorAbertura.Text);
            decimal superavit = ParseValor(mskValorSuperavit.Text);
            decimal excessoArrec = ParseValor(mskValorExcessoArrec.Text);
            decimal opeCred = ParseValor(mskValorOperacao.Text);
            decimal anula = ParseValor(mskValorAnulacao.Text);

            mskTotal.Text = (anula + superavit + excessoArrec + opeCred).ToString("C2").Replace("R$ ", "");
        }

    }
}
