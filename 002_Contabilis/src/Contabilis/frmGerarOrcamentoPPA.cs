/*
 * Lets the user pick a PPA year, run a checklist for it, and then generate either the LOA budget
 * or the LDO from that PPA. Picking a year in dlPPA unlocks the buttons; CheckList fills
 * dtCheckList and the grid, and Gerar refuses to run until that table exists and has no "Falha"
 * row. Clicking a grid row stores its action in tipoAcao and shows Detalhar only for failed rows,
 * which opens an inconsistency report for that action. A successful generation resets the
 * reference and competence months in frmPrincipal, refreshes the main form through frm, and
 * returns DialogResult.OK.
 */
using System;
using System.Collections;
using System.Data;
using _ixvivex.ContabilisBusinessRules;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;


namespace Contabilis
{
    public partial class frmGerarOrcamentoPPA : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Main form passed to the constructor; used after generation to call
        /// AtualizarParametrosTela so it picks up the new month values.
        /// </summary>
        private frmPrincipal frm;
        /// <summary>
        /// Modes read by Preparar; the int values are what Estado stores.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 }

        /// <summary>
        /// Last mode set by Preparar; the GRAVAR case leaves it unchanged.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Action text of the grid row last entered, set in gridCheckList_CellEnter and sent as the
        /// "acao" filter of the detail report.
        /// </summary>
        private string tipoAcao;

        public frmGerarOrcamentoPPA(frmPrincipal frm)
        {
            InitializeComponent();
            this.frm = frm;
        }

        /// <summary>
        /// Calls Funcoes.AtivarCampo with false for the three action buttons, so nothing can run
        /// until a PPA year loads in dlPPA_AfterLoadedValueMember.
        /// </summary>
        private void ValoresIniciais()
        {
            Funcoes.AtivarCampo(new Control[] { btnCheckList, btnDetalhar, btnGerar }, false);
            this.paginas.Focus();
        }

        private void Preparar(int modo)
        {
            // INCLUIR and ALTERAR pass true to AtivarCampo and then rerun ValoresIniciais, so the
            // action buttons still start off; only INCLUIR, EXCLUIR, CANCELAR and GRAVAR call
            // LimparCampo.
            switch (modo)
            {
                case ((int)Modo.INCLUIR) :
                    this.Estado = (int)Modo.INCLUIR;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    ValoresIniciais();
                    break;
                case ((int)Modo.ALTERAR):
                    this.Estado = (int)Modo.ALTERAR;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(this, true);
                    ValoresIniciais();
                    break;
                case ((int)Modo.EXCLUIR):
                    this.Estado = (int)Modo.EXCLUIR;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case ((int)Modo.CANCELAR):
                    this.Estado = (int)Modo.CANCELAR;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case ((int)Modo.GRAVAR):
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
            }
        }

        /// <summary>
        /// Any exception from the initial setup goes to Funcoes.TratarExcecao instead of escaping
        /// the Load event.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                ValoresIniciais();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {            
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never vetoed.
            e.Cancel = false;
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Setting Handled stops further processing of the Enter key, then focus moves to
                // the next control in tab order, wrapping at the end.
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void Gravar()
        {
        }

        private bool ValidaCampos()
        {
            // An empty table means CheckList has not run for the current year, or
            // dlPPA_AfterCleanValueMember cleared it.
            if (dtCheckList.Rows.Count == 0)
            {
                MessageBox.Show("Click no Botão CheckList Primeiro.",Constante.TITULO_INFORMACAO,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                for (int i = dtCheckList.Rows.Count - 1; i >= 0; i--)
                {
                    // The status is trimmed before the comparison, and the first "Falha" row found
                    // blocks generation; "Analisar" rows do not.
                    if (dtCheckList.Rows[i]["status"].ToString().Trim() == "Falha")
                    {
                        MessageBox.Show("Existe inconsistência para a geração da Execução do Orçamento.", Constante.TITULO_INFORMACAO,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }


            return true;
        }

        private void GerarOrcamentoPPA()
        {
            // The PPA year comes from dlPPA's value member dt_anoppa, and the export type from the
            // tag of the checked radio in gbTipoExportacao: 1 for revenue and expense, 2 for
            // revenue, 3 for expense.
            if (rbLOA.Checked)
            {
                // Gerar o orçamento para o Ano Informado
                Ppa.GerarOrcamentoPPA(frmPrincipal.nu_cnpj, frmPrincipal.anoCompetencia, dlPPA.SelectedValue, Funcoes.RadioButtonTag(gbTipoExportacao));
            }
            else
            {
                // Gerar o LDO para o Ano Informado
                Ppa.GerarLDOPeloPPA(frmPrincipal.nu_cnpj, frmPrincipal.anoCompetencia, dlPPA.SelectedValue, Funcoes.RadioButtonTag(gbTipoExportacao));
            }
        }
        /// <summary>
        /// Gates run in order: user confirmation, RequiredControls, then ValidaCampos; any failure
        /// returns silently or with its own message, before the wait indicator starts.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            // Montar instancia para ampulheta
            MostraEspera espera = new MostraEspera();

            // Solicitar confirmação do usuário para iniciar processo.
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Validar campos obrigatórios
                if (RequiredControls.IsValid(this))
                {
                    //Validar Campos
                    if (ValidaCampos())
                    {
                        try
                        {
                            // Ativar Ampulheta
                            espera.Executar(true);

                            // Everything below runs only if generation did not throw; otherwise
                            // the catch turns the wait indicator off and reports the error,
                            // leaving the months unchanged.
                            GerarOrcamentoPPA();

                            // Atualizar Meses de Referência e Competência
                            frmPrincipal.mesReferencia = "14";
                            // anoMesReferencia is a string concatenation, so a four-digit year
                            // followed by "14" gives a six-character value.
                            frmPrincipal.mesCompetencia = "14";
                            frmPrincipal.anoMesReferencia = frmPrincipal.anoReferencia + frmPrincipal.mesReferencia;

                            // Parâmetros no Frm Principal (Inicio)
                            frmPrincipal.SetParametrosPrincipal();

                            // Atualiza Parametros Frm Base
                            frm.AtualizarParametrosTela();

                            // Desligar Ampulheta
                            espera.Executar(false);

                            // The wait indicator is already off here, so the message box is not
                            // covered by it; setting DialogResult afterwards closes the form when
                            // it was shown modally.
                            MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.DialogResult = DialogResult.OK;
                        }
                        catch (Exception erro)
                        {
                            espera.Executar(false);
                            Funcoes.TratarExcecao(erro);
                        }
                    }
                }
            }
        }

        private void btnCheckList_Click(object sender, EventArgs e)
        {
            // The checklist runs only once a PPA year is selected, since that year becomes the
            // dt_ano parameter.
            if (string.IsNullOrEmpty(dlPPA.SelectedValue))
                MessageBox.Show("Preencha o ano do PPA.",Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Parametros da procedure
                    Hashtable ht = new Hashtable();
                    ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    ht["dt_ano"] = dlPPA.SelectedValue;
                    ht["tipo"] = "PPA";

                    // The returned table replaces dtCheckList, so ValidaCampos and the grid both
                    // see the newest result; a previous result is dropped.
                    dtCheckList = Parametros.CheckList(ht);

                    this.gridCheckList.DataSource = dtCheckList;
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
                finally
                {
                    // The cursor is restored in finally, so it resets even when CheckList throws.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colors the whole row, not just the cell, from its Status text; each value is matched
            // exactly, without trimming, and any other value gives blue.
            DataGridViewRow row = this.gridCheckList.Rows[e.RowIndex];

            // Calls ToString on the Status cell value, so that cell must hold a non-null value.
            string status = row.Cells["Status"].Value.ToString();

            if (status == "Falha")
            {
                row.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            }
            else if (status == "Analisar")
            {
                row.DefaultCellStyle.ForeColor = System.Drawing.Color.OrangeRed;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            // Report parameters come from frmPrincipal, while the data comes from DtConsulta.
            Relatorio report = new Relatorio("relCadOrcamento.frx");
            // Editing in the shared viewer is allowed only for the "Root" profile; any other
            // profile gets a read-only viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root"; // se diferente de Root bloqueia a edição

            try
            {
                // Montar instancia para ampulheta
                espera.Executar(true);
                Hashtable ht = new Hashtable();
                ht["@Titulo"] = "Fundamentação Legal";
                ht["@Informativo"] = "";
                ht["@Contador"] = frmPrincipal.nm_contador;
                ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                ht["@Federacao"] = frmPrincipal.federacao;
                ht["@Empresa"] = frmPrincipal.nm_unidGestora;
                ht["@Exercicio"] = frmPrincipal.anoReferencia;
                ht["@Sistema"] = frmPrincipal.RodapeReport;

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                report.RegistrarDados(DtConsulta);
                report.AddParametro(ht);
                // The wait indicator is turned off before the viewer opens and again in finally,
                // so it is also cleared when an exception occurs.
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                espera.Executar(false); // Desligar Ampulheta
            }
        }

        private void gridCheckList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = this.gridCheckList.Rows[e.RowIndex];

            string status = row.Cells["Status"].Value.ToString();
            // Remembered for btnDetalhar_Click, which filters the detail report by this action.
            tipoAcao = row.Cells["acao"].Value.ToString();
            // Detalhar is shown only while the current row failed; its Visible starts false in the
            // designer.
            this.btnDetalhar.Visible = (status == "Falha");
        }

        private void btnDetalhar_Click(object sender, EventArgs e)
        {

            MostraEspera espera = new MostraEspera();
            Relatorio report = new Relatorio("relDetalheCheckList.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root"; // se diferente de Root bloqueia a edição

            try
            {
                // Montar instancia para ampulheta
                espera.Executar(true);

                Hashtable ht = new Hashtable();
                ht["@Titulo"] = "Relatório de Inconsistência";
                ht["@Informativo"] = "";
                ht["@Contador"] = frmPrincipal.nm_contador;
                ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                ht["@Federacao"] = frmPrincipal.federacao;
                ht["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period label is the month name of mesReferencia, a slash, and anoReferencia.
                ht["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                ht["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable htPar = new Hashtable();

                htPar["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // The detail query uses frmPrincipal's reference year and year-month, not the PPA
                // year chosen in dlPPA.
                htPar["dt_ano"] = frmPrincipal.anoReferencia;
                htPar["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                htPar["acao"] = tipoAcao;

                // Data is fetched for the same report file that is rendered, using htPar as the
                // query filters.
                DataSet dataReport = Relatorio.getSource(htPar, "relDetalheCheckList.frx");

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                report.RegistrarDados(dataReport);
                report.AddParametro(ht);

                // Turned off before the viewer is shown; the finally clause repeats the call for
                // the error path.
                espera.Executar(false); // Desligar Ampulheta

                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();

            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                espera.Executar(false); // Desligar Ampulheta
            }
        }

        /// <summary>
        /// Follows the same confirm-then-validate order as btnGerar_Click, but without the
        /// checklist check, and it calls Gravar.
        /// </summary>
        private void btnAtualizarOrc_Click(object sender, EventArgs e)
        {
            // Solicitar confirmação do usuário para iniciar processo.
            if (MessageBox.Show(Constante.MSG_CONFIRMACAO, Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Validar campos obrigatórios
                if (RequiredControls.IsValid(this))
                {
                    try
                    {
                        Gravar();
                        MessageBox.Show(Constante.MSG_RETORNO, Constante.TITULO_RETORNO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Set only if Gravar and the message box did not throw, so an error keeps
                        // the form open.
                        this.DialogResult = DialogResult.OK;
                    }
                    catch (Exception erro)
                    {
                        Funcoes.TratarExcecao(erro);
                    }
                }
            }
        }

        private void dlPPA_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The buttons are enabled only when the lookup returned at least one row for the typed
            // year; an empty result keeps them disabled.
            if (dlPPA.ReturnTable.Rows.Count > 0)
                Funcoes.AtivarCampo(new Control[] { btnCheckList, btnGerar, btnDetalhar }, true);
            else
                Funcoes.AtivarCampo(new Control[] { btnCheckList, btnDetalhar, btnGerar }, false);
        }

        private void dlPPA_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Clearing the year disables the buttons and empties the checklist table, so a new
            // checklist is needed before Gerar passes ValidaCampos.
            Funcoes.AtivarCampo(new Control[] { btnCheckList, btnDetalhar, btnGerar }, false);
            if (dtCheckList != null)
                dtCheckList.Clear();
        }
    }
}
