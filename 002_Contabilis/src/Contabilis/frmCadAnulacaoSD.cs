/*
 * Records annulments against an SD chosen from the dlSD lookup, and lets the user find, edit,
 * print and delete earlier annulments. Preparar(modo) is the single place where mode changes
 * happen: it sets Estado, enables or disables the toolbar, picks the tab and clears or enables the
 * fields. On save, btnGravar_Click reloads the SD summary from the database, validates the amount
 * against it, and then Gravar inserts or updates according to Estado. On the query tab,
 * btnBuscar_Click fills DtConsulta and btnRetornar_Click copies the chosen row into the edit tab.
 * A background task then fills in the remaining summary values. The fields Estado, cdSolicitacao,
 * sqAnulacao, cdAcao, tpSituacao and vl_AnulacaoAnt carry state between these handlers.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadAnulacaoSD : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds the current mode as the int value of Modo. Gravar reads it to choose between
        /// insert and update, ObterResumoSolicitacaoDespesa reads it to choose the query, and
        /// frmCadastro_FormClosing reads it to decide whether to ask before closing.
        /// </summary>
        int Estado;

        /// <summary>
        /// Key of the SD the annulment belongs to. It is set when an SD is picked in dlSD or a grid
        /// row is returned, and reset to 0 when a new record is started.
        /// </summary>
        int cdSolicitacao;
        /// <summary>
        /// Key of the annulment being edited or deleted. It stays 0 while including, because a new
        /// record's number is produced during the insert.
        /// </summary>
        int sqAnulacao;
        /// <summary>
        /// Reset to 0 at the end of every Preparar call, so the save check only passes once
        /// ObterResumoSolicitacaoDespesa has reloaded it just before saving.
        /// </summary>
        int tpSituacao;//Tipo se a solicitação está aprovada, rascunho ou esta em pendente/analise
									
        /// <summary>
        /// Action code of the selected SD, taken from dlSD's data keys or from the loaded annulment
        /// row. It is passed to the balance check in DotacaoComSaldo.
        /// </summary>
        string cdAcao;

        /// <summary>
        /// Decides which tab paginas_SelectedIndexChanged forces back into view, so the user cannot
        /// switch tabs by clicking them.
        /// </summary>
        bool consulta = false;
        

        /// <summary>
        /// Holds the search results bound to gridConsulta. It also carries columns the grid does
        /// not show, such as sq_anulacao, which setCampoByGrid reads.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Amount this annulment had when it was loaded for editing. ValidaCampos subtracts it from
        /// the SD's total annulled so that the record's old value is not counted alongside its new
        /// one.
        /// </summary>
        decimal vl_AnulacaoAnt = 0;

        public frmCadAnulacaoSD()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are displayed; other columns
            // in DtConsulta stay hidden but remain readable.
            gridConsulta.AutoGenerateColumns = false;
        }

        void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Moves the form into the given Modo. Each case sets the mode flag, the tab, the status
        /// text, the enabled toolbar items and the state of the fields; Modo values with no case
        /// fall through, and only tpSituacao is reset.
        /// </summary>
        void Preparar(int modo)
        {
            // Hidden in every mode. Only the ALTERAR case shows it again, and only for the Root or
            // Administrador profile.
            btnAlterarProcesso.Visible = false;

            switch (modo)
            {
                case (int)Modo.INCLUIR:

                    Estado = (int)Modo.INCLUIR;

                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // Toolbar items are looked up by their Name strings, so renaming a button in
                    // the designer would break these lists.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    // Fields are cleared first and then enabled, so a new entry starts empty and
                    // editable.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);


                    // Zeroing the keys and the previous amount keeps a new insert from inheriting
                    // values from a record shown earlier.
                    vl_AnulacaoAnt = 0;
                    cdSolicitacao = 0;
                    sqAnulacao = 0;

                    dlSD.Focus();

                    break;

                case (int)Modo.ALTERAR:

                    Estado = (int)Modo.ALTERAR;
                    btnAlterarProcesso.Visible = frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador";

                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);

                    // Fields are not cleared here because btnRetornar_Click calls this first and
                    // fills the fields right afterwards; clearing would wipe the loaded record.
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(true);

                    txtMotivo.Focus();

                    break;


                case (int)Modo.EXCLUIR:

                    Estado = (int)Modo.EXCLUIR;

                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;

                case (int)Modo.CANCELAR:

                    Estado = (int)Modo.CANCELAR;

                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;

                // Estado is not overwritten yet, so the test below still sees the mode of the save
                // that just finished.
                case (int)Modo.GRAVAR:

                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    //Se a gravação ocorreu no modo de inclusão e auto-inserção esteja marcada, eu executo novamente o modo incluir
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // With auto-insert checked, a successful insert goes straight back into a
                        // fresh, empty insert.
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }

                    break;

                case (int)Modo.CONSULTAR:

                    Estado = (int)Modo.CONSULTAR;

                    // Set before changing the tab, because the tab-change handler reads this flag
                    // and would otherwise snap back to the edit tab.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;

                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    // Emptying the results means a later Retornar with no new search sees zero
                    // rows and cancels instead of reading a stale row.
                    DtConsulta.Clear();

                    txtBuscar.Focus();

                    break;

                default:
                    break;
            }
            // Cleared after every mode change so a stale SD status can never satisfy ValidaCampos.
            tpSituacao = 0;
        }

        /// <summary>
        /// Re-selects the tab that matches the consulta flag whenever the selection changes, so
        /// tabs follow only the mode set by Preparar.
        /// </summary>
        void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form opens in CANCELAR mode: fields are cleared and disabled, and only Incluir,
            // Consultar and auto-insert are enabled.
            Preparar((int)Modo.CANCELAR);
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
        /// After the user confirms, the record is deleted only when the dotação still has a
        /// positive balance. Otherwise a message is shown and the record is left unchanged.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    if (DotacaoComSaldo())
                    {
                        Excluir();
                        Preparar((int)Modo.EXCLUIR);
                    }
                    else
                    {
                        MessageBox.Show($"Não é possível excluir a Anulação de SD.\nSaldo da dotação comprometido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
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

        /// <summary>
        /// Builds the report for the process number currently in mskProcesso and opens it in the
        /// shared Viewer. The wait box is hidden in finally, even when loading fails.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostra = new MostraEspera();

            Relatorio rel = new Relatorio("relNotaAnulacaoSD.frx");
            // Editing the report in the viewer is allowed only for the Root profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                mostra.Executar(true);
                #region Parametros

                Hashtable varToRep = new Hashtable();
                varToRep["@Titulo"] = "Nota de Anulação de SD";
                varToRep["@Informativo"] = "";
                varToRep["@Contador"] = frmPrincipal.nm_contador;
                varToRep["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                varToRep["@Federacao"] = frmPrincipal.federacao;
                varToRep["@Empresa"] = frmPrincipal.nm_unidGestora;
                varToRep["@Exercicio"] = Funcoes.MesExtenso(frmPrincipal.mesReferencia) + "/" + frmPrincipal.anoReferencia;
                varToRep["@Sistema"] = frmPrincipal.RodapeReport;
                #endregion

                #region DadosPesquisa

                Hashtable criterios = new Hashtable();
                criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
                criterios["dt_ano"] = frmPrincipal.anoReferencia;
                // The report data is selected by CNPJ, year and process number, not by sqAnulacao.
                criterios["nu_processo"] = mskProcesso.Text;

                DataSet ds = Relatorio.getSource(criterios, "relNotaAnulacaoSD.frx");
                #endregion

                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.RegistrarDados(ds);
                rel.AddParametro(varToRep);
                mostra.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostra.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs three checks in order, and the first one that fails shows its message and returns
        /// false. The amount check allows the SD's total annulled, minus this record's previous
        /// value, plus the new value, up to solicitado − empenhado − licitado. For example, with
        /// 1000, 300 and 200 the limit is 500. When editing a record previously worth 150 with a
        /// total annulled of 400, a new value of 250 gives 400 − 150 + 250 = 500 and passes, while
        /// 260 fails.
        /// </summary>
        bool ValidaCampos()
        {
            if (DateTime.Parse(mskDataAnulacao.Text) < DateTime.Parse(mskDataSolicDespesa.Text))
            {
                MessageBox.Show("A data de anulação deve ser superior ou igual a data da solicitação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDataAnulacao.Focus();
                return false;
            }
            else if((decimal.Parse(mskValorAnulado.Text)-vl_AnulacaoAnt + decimal.Parse(mskValor.Text)) > (decimal.Parse(mskValorSolicitado.Text)-decimal.Parse(mskValorEmpenhado.Text)-decimal.Parse(mskValorLicitado.Text)))
            {
                MessageBox.Show("O valor informado não pode ultrapassar o Valor a Anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskValor.Focus();
                return false;
            }
            else if(tpSituacao != (int)EstadoSD.APROVADA)
            {
                MessageBox.Show("O estado da Solicitação Despesa foi alterado, por favor verifique a SD.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Save flow: confirm, check required controls, reload the SD summary, validate, write, and
        /// finally switch to GRAVAR mode. Each step runs only if the one before it succeeded.
        /// </summary>
        void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    // Reloads balances and status from the database right before validation, so
                    // the checks use current figures rather than the values shown when the record
                    // was opened.
                    ObterResumoSolicitacaoDespesa();
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            Gravar();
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
                }
            }

        }

        /// <summary>
        /// Closing is cancelled by default. It is allowed when Tag is "Close", after a confirmation
        /// in INCLUIR or ALTERAR mode, and without a prompt in the other modes.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == (int)Modo.EXCLUIR || Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #region Regras

        /// <summary>
        /// Builds the annulment entity from the form fields. INCLUIR inserts it, ALTERAR updates
        /// the row identified by sqAnulacao and keeps the process number shown on screen, and any
        /// other Estado writes nothing.
        /// </summary>
        void Gravar()
        {
            AnulacaoSolicitacaoDespesa anulacao = new AnulacaoSolicitacaoDespesa();

            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.CdSolicitacao = cdSolicitacao;
            anulacao.DtAnulacao = DateTime.Parse(mskDataAnulacao.Text);
            anulacao.VlAnulacao = double.Parse(mskValor.Text);
            anulacao.DsMotivo = txtMotivo.Text;
            anulacao.DtAnomes = mskDataAnulacao.AnoMes;

            if (Estado == (int)Modo.INCLUIR)
            {
                // For a new record the form never chooses the process number itself. The handler
                // sets NuProcesso from GerarNumeroProcesso, using the data-access object it
                // receives.
                anulacao.AntesDeInserir += anulacao_AntesDeInserir;
                anulacao.Inserir();
            }

            else if (Estado == (int)Modo.ALTERAR)
            {
                anulacao.SqAnulacao = sqAnulacao;
                anulacao.NuProcesso = int.Parse(mskProcesso.Text);
                anulacao.Atualizar();
            }

        }

        private void anulacao_AntesDeInserir(_ixvivex.Dados.clsAcessoDados d, AnulacaoSolicitacaoDespesa a)
        {
            a.NuProcesso = AnulacaoSolicitacaoDespesa.GerarNumeroProcesso(d, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
        }

        /// <summary>
        /// The row to delete is identified only by CNPJ, reference year and sqAnulacao.
        /// </summary>
        void Excluir()
        {
            AnulacaoSolicitacaoDespesa anulacao = new AnulacaoSolicitacaoDespesa();

            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.SqAnulacao = sqAnulacao;

            anulacao.Excluir();
        }

        /// <summary>
        /// Verifica se a dotação tem saldo
        /// </summary>
        bool DotacaoComSaldo()
        {
            Hashtable criterios = new Hashtable();

            string[] cds;
            if (txtDotacao.Text.Contains("."))
                cds = txtDotacao.Text.Split('.');
            else
                cds = txtDotacao.Text.Split('/');

            criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
            criterios["dt_ano"] = frmPrincipal.anoReferencia;
            // The balance is queried for month "12" of the reference year, that is, the reference
            // year followed by "12".
            criterios["dt_anoMes"] = frmPrincipal.anoReferencia + "12";
            criterios["sg_uf"] = frmPrincipal.sg_uf;
            criterios["cd_acao"] = cdAcao;
            criterios["cd_fonteRecurso"] = cds[1].Split('-')[1];
            criterios["cd_itemDespesa"] = cds[1].Split('-')[0];

            return (Acao.ObterResumoDotacao(criterios) > 0);
        }
        #endregion

        /// <summary>
        /// Runs the free-text search with tp_consulta 1, replaces DtConsulta with the result,
        /// rebinds the grid and shows the row count.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable criterios = new Hashtable();
                criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
                criterios["dt_ano"] = frmPrincipal.anoReferencia;
                criterios["tp_consulta"] = 1;
                DtConsulta = AnulacaoSolicitacaoDespesa.ConsultarCompleto(txtBuscar.Text, criterios);
                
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

        /// <summary>
        /// Pressing Enter in the date, value or process field moves focus to the next control
        /// instead of being handled by the field.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Also triggered by double-clicking the grid and by pressing Enter on it. It loads the
        /// selected search row into the edit tab, or cancels when there are no results.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // Switches to ALTERAR mode first, which enables the fields without clearing
                    // them, so the values assigned below stay on screen.
                    Preparar((int)Modo.ALTERAR);

                    cdSolicitacao = int.Parse(setCampoByGrid("cd_solicitacao"));

                    dlSD.SelectedValue = cdSolicitacao.ToString();

                    sqAnulacao = int.Parse(setCampoByGrid("sq_anulacao"));
                    mskProcesso.Text = setCampoByGrid("nu_processo");
                    mskDataAnulacao.Text = setCampoByGrid("dt_anulacao");
                    // Formats the value as currency and strips "R$ ", leaving only the number. For
                    // example, under a culture whose currency symbol is "R$ ", 1234.5 becomes
                    // "1.234,50".
                    mskValor.Text = decimal.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", "");
                    vl_AnulacaoAnt = decimal.Parse(setCampoByGrid("vl_anulacao"));
                    txtDotacao.Text = setCampoByGrid("dotacao");

                    // The rest of the record is loaded by sqAnulacao inside the task manager. The
                    // control updates go through BeginInvoke so that they run on the form's UI
                    // thread.
                    taskManagerAnulacaoSolicitacaoDespesa.Push(new System.Action(() =>
                    {
                        Hashtable criterios = new Hashtable();
                        criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        criterios["dt_ano"] = frmPrincipal.anoReferencia;
                        criterios["sq_anulacao"] = sqAnulacao;
                        
                        DataTable dtAnulacao = AnulacaoSolicitacaoDespesa.ConsultarCompleto(null, criterios);

                        BeginInvoke(new System.Action(() => 
                        {
                            mskDataSolicDespesa.Text = dtAnulacao.Rows[0]["dt_solicitacao"].ToString();
                            txtMotivo.Text = dtAnulacao.Rows[0]["ds_Motivo"].ToString();
                            txtObjeto.Text = dtAnulacao.Rows[0]["ds_objeto"].ToString();
                            mskValorSolicitado.Text = decimal.Parse(dtAnulacao.Rows[0]["vl_solicitacao"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskValorEmpenhado.Text = decimal.Parse(dtAnulacao.Rows[0]["vl_empenhado"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskValorAAnular.Text = decimal.Parse(dtAnulacao.Rows[0]["vl_aAnular"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskValorAnulado.Text = decimal.Parse(dtAnulacao.Rows[0]["vl_anuladoGeral"].ToString()).ToString("C2").Replace("R$ ", "");
                            mskValorLicitado.Text = decimal.Parse(dtAnulacao.Rows[0]["vl_licitado"].ToString()).ToString("C2").Replace("R$ ", "");
                            // The chained assignment stores the action code both in dlSD's keys
                            // and in cdAcao, which DotacaoComSaldo needs later.
                            dlSD.DataKeys["cd_acao"] = cdAcao = dtAnulacao.Rows[0]["cd_acao"].ToString();
                        }));
                        
                    }), "Carregando anulações da solicitação despesa.");


                    // If the background load reports failure, the form falls back to CANCELAR and
                    // leaves the half-filled record.
                    bool sucesso = taskManagerAnulacaoSolicitacaoDespesa.RunWorkParallel();

                    if (!sucesso)
                    {
                        Preparar((int)Modo.CANCELAR);
                        return;
                    }

                    mskDataAnulacao.Focus();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {

                }
            }
        }

        /// <summary>
        /// Indexes the DefaultView with the grid's current row, so the value comes from the row the
        /// user sees even after sorting. If there is no current cell the call throws, and
        /// btnRetornar_Click catches that and cancels.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Pressing Enter on the grid acts like the Retornar button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        void RemoverEventos()
        {
        }
        void AdicionarEventos()
        {
        }

        /// <summary>
        /// Asks for a new process number and tries to apply it to the current annulment. The screen
        /// is updated only when AlterarProcesso returns true; false means the number is already in
        /// use. An entry that is not numeric makes int.Parse throw, and the catch below handles it.
        /// </summary>
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                frmMsgAlterarNuProcesso frm = new frmMsgAlterarNuProcesso();
                frm.mensagem = $"Deseja alterar o Número do Processo nº {mskProcesso.Text}?";

                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    int nu_processoATU = int.Parse(frm.NovoNumero);

                    AnulacaoSolicitacaoDespesa anulacao = new AnulacaoSolicitacaoDespesa()
                    {
                        NuCnpj = frmPrincipal.nu_cnpj,
                        DtAno = frmPrincipal.anoReferencia,
                        SqAnulacao = sqAnulacao,
                        NuProcesso = int.Parse(mskProcesso.Text)
                    };

                    if (!anulacao.AlterarProcesso(nu_processoATU))
                    {
                        MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskProcesso.Text = frm.NovoNumero;
                    }
                }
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
        /// Reloads the SD summary for the current record. INCLUIR queries the SD list by
        /// cd_solicitacao, and ALTERAR queries the annulment by sq_anulacao with tp_consulta 2.
        /// When a row comes back, it refreshes the keys, texts, money fields and tpSituacao.
        /// </summary>
        void ObterResumoSolicitacaoDespesa()
        {
            RemoverEventos();

            Hashtable criterios = new Hashtable();
            criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
            criterios["dt_ano"] = frmPrincipal.anoReferencia;
            criterios["cd_solicitacao"] = cdSolicitacao;

            DataTable dt = new DataTable();

            if (Estado == (int)Modo.INCLUIR)
            {
                dt = SolicitacaoDespesa.ListSD(criterios);
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                criterios["sq_anulacao"] = sqAnulacao;
                criterios["tp_consulta"] = 2;
                dt = AnulacaoSolicitacaoDespesa.ConsultarCompleto(null, criterios);
            }

            if (dt.Rows.Count > 0)
            {
                cdSolicitacao = int.Parse(dt.Rows[0]["cd_solicitacao"].ToString().Trim());
                mskDataSolicDespesa.Text = dt.Rows[0]["dt_solicitacao"].ToString().Trim();
                txtDotacao.Text = dt.Rows[0]["dotacao"].ToString().Trim();
                txtObjeto.Text = dt.Rows[0]["ds_objeto"].ToString().Trim();
                tpSituacao = int.Parse(dt.Rows[0]["tp_situacao"].ToString());

                mskValorSolicitado.Text = decimal.Parse(dt.Rows[0]["vl_solicitacao"].ToString().Trim()).ToString("C2").Replace("R$ ", "");

                mskValorEmpenhado.Text = decimal.Parse(dt.Rows[0]["vl_empenhado"].ToString().Trim()).ToString("C2").Replace("R$ ", "");

                mskValorAAnular.Text = decimal.Parse(dt.Rows[0]["vl_aAnular"].ToString().Trim()).ToString("C2").Replace("R$ ", "");

                mskValorAnulado.Text = decimal.Parse(dt.Rows[0]["vl_anuladoGeral"].ToString().Trim()).ToString("C2").Replace("R$ ", "");

                mskValorLicitado.Text = decimal.Parse(dt.Rows[0]["vl_licitado"].ToString()).ToString("C2").Replace("R$ ", "");


                if (Estado == (int)Modo.ALTERAR)
                {
                    // When editing, the previous amount is taken again from the stored row, so the
                    // limit check uses the value saved in the database.
                    vl_AnulacaoAnt = decimal.Parse(dt.Rows[0]["vl_anulacao"].ToString().Trim());
                }
            }
            else
            {
                // With no matching row, the status is forced to APROVADA, the amount to annul
                // shows 0, the annulled field copies the requested amount, and the previous amount
                // is cleared.
                tpSituacao = (int)EstadoSD.APROVADA;

                mskValorAAnular.Text = decimal.Parse("0").ToString("C2").Replace("R$ ", "");

                mskValorAnulado.Text = mskValorSolicitado.Text;

                vl_AnulacaoAnt = 0;
            }

            AdicionarEventos();
        }

        /// <summary>
        /// Runs after an SD is picked in dlSD and copies the two DataKey columns set in the
        /// designer, cd_solicitacao and cd_acao, into the form's fields.
        /// </summary>
        private void dlSD_AfterLoadedValueMember(object sender, EventArgs e)
        {
            cdSolicitacao = int.Parse(dlSD.DataKeys["cd_solicitacao"].ToString());
            cdAcao = dlSD.DataKeys["cd_acao"].ToString();
        }

        /// <summary>
        /// Values stored in Estado as ints and passed to Preparar.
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

        /// <summary>
        /// Compared with the tp_situacao value read from the database; only APROVADA allows a save.
        /// </summary>
        private enum EstadoSD
        {
            ANALISE = 1,
            APROVADA = 2,
            NAO_APROVA = 3,
            RASCUNHO = 4
        }
    }
}
