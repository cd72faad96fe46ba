/*
 * Drives a tabbed Windows Forms screen that records money paid into a bank account as a set of
 * revenue items, saves those items in one batch, and prints a daily collection bulletin for the
 * chosen account and month. Every toolbar action goes through Preparar, which sets the shared
 * Estado and consulta fields, turns toolbar buttons and fields on or off, and clears per-record
 * state. The closing handler and the tab-change handler later read those two fields. Saving checks
 * the confirmation, required fields and total, then Gravar turns each DtItens row into a
 * GuiaRecolhimento and sends the whole list in one call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.ContabilisBusinessRules.Enums;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadRecolhimento : Office2007Form
    {
        #region Variáveis

        /// <summary>
        /// Current page mode, as an int taken from EnumEstadoPagina.equals. Preparar sets it, and
        /// its save case reads the old value before replacing it. The closing handler reads it to
        /// decide whether to ask before closing.
        /// </summary>
        private int Estado;

        private int sqGuiaRecolhimento;

        /// <summary>
        /// Keys of the receivable credit and of its item. Preparar sets both back to zero when it
        /// enters inclusion, cancel or query mode.
        /// </summary>
        private int sqCreditoAreceber;

        private int sqItemCreditoAreceber;

        /// <summary>
        /// Cleared to an empty string at the end of every Preparar call, as is tipoAplicacao.
        /// </summary>
        private string dtAnoCredito;

        /// <summary>
        /// ValidaCampos refuses to save while this is exactly zero, treating that as no revenue
        /// entered.
        /// </summary>
        private double vlRecolhimento;

        private decimal vlCreditoAreceber;

        private string tipoAplicacao;


        /// <summary>
        /// True only in query mode. paginas_SelectedIndexChanged uses it to pin the visible tab, so
        /// clicking a tab header never switches pages; only Preparar does.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Reset to true by every Preparar call.
        /// </summary>
        private bool podeExcluir;


        /// <summary>
        /// Created with the form, so Preparar can clear it in query mode without a null check.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        /// <summary>
        /// DtItens stays null until item rows are loaded. Preparar checks for null before clearing
        /// it, but Gravar walks its rows directly, so saving needs it to be set.
        /// </summary>
        private DataTable DtItens = null; private DataTable DtItensInicial = null;

        #endregion Variáveis


        public frmCadRecolhimento()
        {
            InitializeComponent();
            // Grid columns come from the designer; with auto generation off, binding a DataTable
            // does not add one column per field.
            gridConsulta.AutoGenerateColumns = false;
            gvItensReceita.AutoGenerateColumns = false;

        }

        /// <summary>
        /// Moves keyboard focus to the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        /// <summary>
        /// Runs once from the Load handler, after Preparar. Loads the revenue items that carry
        /// deductions for the competency year and state, then appends five fixed revenue codes to
        /// listReceitaAplicacao. The codes are appended without a check, so a second call would add
        /// them again.
        /// </summary>
        private void ValoresIniciais()
        {
            listReceitaComDeducao = ItemReceita.ObterReceitaComDeducao(frmPrincipal.anoCompetencia, frmPrincipal.sg_uf);
            listReceitaAplicacao.Add("1320");
            listReceitaAplicacao.Add("1321");
            listReceitaAplicacao.Add("1324");
            listReceitaAplicacao.Add("1325");
            listReceitaAplicacao.Add("1328");
        }

        /// <summary>
        /// Callers pass a member of EnumEstadoPagina.equals cast to int, and the literal cases
        /// depend on those values being 1 to 6. A value with no case skips the switch and runs only
        /// the common reset at the end.
        /// </summary>
        private void Preparar(int modo)
        {
            btnAlterarProcesso.Visible = false;
            switch (modo)
            {
                case 1:
                    Estado = (int)EnumEstadoPagina.equals.Inclusao;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // While inclusion is in progress, only save, cancel and auto insert stay
                    // usable, so another mode cannot start halfway through.
                    Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are cleared before being enabled, so the new entry starts blank.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    mskDataRecolhimento.Focus();

                    sqCreditoAreceber = 0;
                    sqItemCreditoAreceber = 0;

                    exibirParcela(false);
                    exibirCredito(false);
                    break;

                // Edit mode does not call LimparCampo, so the loaded record stays on screen; the
                // credit panel is shown.
                case 2:
                    Estado = (int)EnumEstadoPagina.equals.Alteracao;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;

                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"],
                        toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(true);
                    mskDataRecolhimento.Focus();
                    exibirCredito(true);
                    break;

                case 3:
                    Estado = (int)EnumEstadoPagina.equals.Exclusao;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;

                    tsContador.Text = "";

                    // btnExcluir is in both lists. The second call runs last, so it ends up
                    // disabled.
                    Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case 4:
                    Estado = (int)EnumEstadoPagina.equals.Cancelar;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;

                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Also hides the parcel and information panels, so the next entry starts with
                    // no credit link.
                    sqCreditoAreceber = 0;
                    sqItemCreditoAreceber = 0;

                    exibirParcela(false);
                    pnlInformacao.Visible = false;
                    break;

                case 5:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // This check must run before Estado is overwritten, because Estado still holds
                    // the mode that was just saved. If an inclusion is saved with auto insert on,
                    // the recursive call opens a new blank entry and runs the common reset; the
                    // reset then runs again when this call continues.
                    if (Estado == (int)EnumEstadoPagina.equals.Inclusao && btnAutoInsert.Checked == true)
                    {
                        Preparar((int)EnumEstadoPagina.equals.Inclusao);
                    }
                    else
                    {
                        Estado = (int)EnumEstadoPagina.equals.Gravacao;
                        Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }

                    break;

                case 6:
                    Estado = (int)EnumEstadoPagina.equals.Consultar;
                    // Setting consulta to true lets the tab handler keep the query page selected.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new System.Windows.Forms.ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    // The old results are emptied and the grid unbound, so a previous search does
                    // not stay visible.
                    DtConsulta.Clear();
                    if (DtConsulta != null) DtConsulta.Rows.Clear();
                    gridConsulta.DataSource = null;
                    txtBuscar.Focus();

                    sqCreditoAreceber = 0;
                    sqItemCreditoAreceber = 0;
                    break;
            }

            // Common reset that runs for every mode, including modes with no case.
            dtAnoCredito = String.Empty;

            // This also runs in edit mode, so the item rows are emptied whenever the mode changes.
            if (DtItens != null) DtItens.Rows.Clear();


            chkManterDescricao.Checked = true;
            podeExcluir = true;
            chkTodosItens.Checked = false;
            tipoAplicacao = String.Empty;
        }

        private void AdicionarEvento()
        {
            // Attach and detach must stay paired, since adding twice makes each handler fire twice
            // per text change.
            mskCredito.TextChanged += new System.EventHandler(this.mskCredito_TextChanged);
            mskParcela.TextChanged += new System.EventHandler(this.mskParcela_TextChanged);
        }

        private void RemoverEvento()
        {
            // Removing with a newly created delegate works because delegates compare equal by
            // target and method.
            mskCredito.TextChanged -= new System.EventHandler(this.mskCredito_TextChanged);
            mskParcela.TextChanged -= new System.EventHandler(this.mskParcela_TextChanged);
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedTab again raises this event once more, but it picks the same tab, so
            // the cycle stops there.
            if (consulta == false)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Puts the toolbar and fields into the idle state before the lists in ValoresIniciais
            // are loaded.
            Preparar((int)EnumEstadoPagina.equals.Cancelar);
            ValoresIniciais();

            // For this management-unit type the credit selector and its label are hidden; for any
            // other type they are shown.
            if (frmPrincipal.tp_UnidGestora == "005")
            {
                mskCredito.Visible = false;
                btnCredito.Visible = false;
                lblTituloCredito.Visible = false;
            }
            else
            {
                mskCredito.Visible = true;
                btnCredito.Visible = true;
                lblTituloCredito.Visible = true;
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)EnumEstadoPagina.equals.Inclusao);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)EnumEstadoPagina.equals.Consultar);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)EnumEstadoPagina.equals.Cancelar);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // If Excluir throws, Preparar is skipped and the form keeps its mode and data.
                    // The finally block restores the cursor either way.
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)EnumEstadoPagina.equals.Exclusao);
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera me = new MostraEspera();
            Relatorio r = new Relatorio("relBoletimArrecadacao.frx");
            // Report editing in the viewer is allowed only when the profile name is exactly Root.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                me.Executar(true);
                Hashtable par = new Hashtable();

                par["@Titulo"] = "Boletim Diário de Arrecadação";
                par["@Informativo"] = "";
                par["@Contador"] = frmPrincipal.nm_contador;
                par["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                par["@Federacao"] = frmPrincipal.federacao;
                par["@Empresa"] = frmPrincipal.nm_unidGestora;
                // The period heading combines the month name of the collection date with the
                // reference year.
                par["@Exercicio"] = Funcoes.MesExtenso(mskDataRecolhimento.Mes) + "/" + frmPrincipal.anoReferencia;
                par["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable filtro = new Hashtable();
                filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filtro["dt_ano"] = frmPrincipal.anoReferencia;
                // The filter reads the date, account, agency and bank on screen, so those fields
                // must still be filled when this runs.
                filtro["dt_anoMes"] = mskDataRecolhimento.AnoMes;
                filtro["nu_contaCorrente"] = dlContaCorrente.SelectedValue;
                filtro["cd_agencia"] = mskAgencia.Text;
                filtro["cd_banco"] = mskBanco.Text;
                filtro["dt_emissao"] = mskDataRecolhimento.Text;

                DataSet Rds = Relatorio.getSource(filtro, "relBoletimArrecadacao.frx");

                r.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                // Rds is passed by ref, so the signature helper may change or replace the data set
                // before it is registered.
                AssinaturaRelatorio.setAssinaturaRelatorio(r, ref Rds, filtro, frmPrincipal.flExibirAssinaturaDigitalizada);

                r.RegistrarDados(Rds);
                r.AddParametro(par);

                // The wait indicator is closed before the viewer opens; the finally block closes
                // it again, which also covers the error path.
                me.Executar(false);
                Viewer.Instance.AddRelatorio(r);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                me.Executar(false);
            }
        }
        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private bool ValidaCampos()
        {
            // Runs after the required-field check in btnGravar_Click, as the last check before
            // saving.
            if (vlRecolhimento == 0)
            {
                MessageBox.Show("É necessário pelo menos uma receita para gravar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlItemReceita.Focus();
                return false;
            }

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Checks required controls over the form; tabItens is passed as an argument to
                // RequiredControls.IsValid.
                if (RequiredControls.IsValid(this, tabItens))
                {
                    if (!ValidaCampos())
                    {
                        return;
                    }
                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        Gravar();

                        // Printing is offered before Preparar clears the fields, because
                        // btnImprimir_Click reads the date, account, bank and agency from them.
                        if (MessageBox.Show(
                              "Deseja imprimir o Recolhimento da Conta '" + dlContaCorrente.SelectedValue + "' de " +
                                  mskDataRecolhimento.Text + "?",
                              "Impressão de Guia de Recolhimento", MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            btnImprimir_Click(btnImprimir, e);
                        }

                        // If Gravar throws, these resets are skipped and the entered data stays on
                        // screen to try again.
                        Preparar((int)EnumEstadoPagina.equals.Gravacao);
                        exibirCredito(false);
                        exibirParcela(false);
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
        }

        /// <summary>
        /// With Tag null, inclusion and edit modes close only after a Yes. Save, query, cancel and
        /// delete modes close without asking. A Tag of "Close" always closes, and any other Tag
        /// value keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            //impede o fechamento do tabItem.
            e.Cancel = true;

            //validação dos botões do form, para evitar conflito de eventos
            if (Tag == null)
            {
                //Caso esteja em modo inclusao, mostra mensagem e se sim fecha
                if (Estado == (int)EnumEstadoPagina.equals.Inclusao)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                //Caso esteja em modo alteração, mostra mensagem e se sim fecha
                if (Estado == (int)EnumEstadoPagina.equals.Alteracao)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                //Caso esteja em modo gravação, consulta, cancelamento ou exclusão, fecha a página sem mensagem.
                if (Estado == (int)EnumEstadoPagina.equals.Gravacao ||
                    Estado == (int)EnumEstadoPagina.equals.Consultar ||
                    Estado == (int)EnumEstadoPagina.equals.Cancelar ||
                    Estado == (int)EnumEstadoPagina.equals.Exclusao)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }

        }

        private void KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, wrapping around, and is marked
            // handled so no other Enter handling runs for it.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Builds one GuiaRecolhimento per DtItens row and sends the list in a single call. Header
        /// values come from the form and are repeated on each item. Per-item keys, values and the
        /// operation code come from the row.
        /// </summary>
        private void Gravar()
        {
            List<GuiaRecolhimento> listGuiaRecolhimento = new List<GuiaRecolhimento>();
            GuiaRecolhimento guiaRecIem;

            // Fetched once for all rows and handed to CalcularPercentualFonte for each item.
            DataTable dtRec = ObterReceitasPrevistas();

            //Identificar se tem inclusão no grid, para o sp utilizar MergeNow. Utilizado em caso de exclusão de registro.
            bool flMergeNow = false;

            for (int i = 0; i < DtItens.Rows.Count; i++)
            {
                guiaRecIem = new GuiaRecolhimento();

                guiaRecIem.NuCnpj = frmPrincipal.nu_cnpj;
                guiaRecIem.DtAno = frmPrincipal.anoReferencia;
                guiaRecIem.DsObservacao = DtItens.Rows[i]["ds_observacao"].ToString();
                // The selected contributor, date, bank, agency and account are copied onto every
                // item.
                guiaRecIem.NuCnpjcpffornecredor = dlContribuinte.SelectedValue.RemoveMask();
                guiaRecIem.DtEmissao = Convert.ToDateTime(mskDataRecolhimento.Text);

                guiaRecIem.CdBanco = mskBanco.Text;
                guiaRecIem.CdAgencia = mskAgencia.Text;
                guiaRecIem.NuContacorrente = dlContaCorrente.SelectedValue;
                guiaRecIem.DtAnomes = mskDataRecolhimento.AnoMes;

                // int.Parse throws on any non-numeric key, which stops the save before anything is
                // sent. The credit year is taken only when the credit key is positive.
                if (!String.IsNullOrEmpty(DtItens.Rows[i]["sq_CreditoAreceber"].ToString()) && int.Parse(DtItens.Rows[i]["sq_CreditoAreceber"].ToString()) > 0)
                {
                    guiaRecIem.SqCreditoareceber = int.Parse(DtItens.Rows[i]["sq_CreditoAreceber"].ToString());
                    guiaRecIem.DtAnocredito = DtItens.Rows[i]["dt_anoCredito"].ToString();
                }

                if (!String.IsNullOrEmpty(DtItens.Rows[i]["sq_ItemCreditoAreceber"].ToString()) && int.Parse(DtItens.Rows[i]["sq_ItemCreditoAreceber"].ToString()) > 0)
                {
                    guiaRecIem.SqItemcreditoareceber = int.Parse(DtItens.Rows[i]["sq_ItemCreditoAreceber"].ToString());
                }

                if (DtItens.Rows[i]["sq_guiaRecolhimento"] != DBNull.Value && !String.IsNullOrEmpty(DtItens.Rows[i]["sq_guiaRecolhimento"].ToString()))
                {
                    guiaRecIem.SqGuiarecolhimento = int.Parse(DtItens.Rows[i]["sq_guiaRecolhimento"].ToString());
                }

                if (DtItens.Rows[i]["nu_processo"] != DBNull.Value && !String.IsNullOrEmpty(DtItens.Rows[i]["nu_processo"].ToString()))
                {
                    guiaRecIem.NuProcesso = DtItens.Rows[i]["nu_processo"].ToString();
                }

                guiaRecIem.CdItemreceita = DtItens.Rows[i]["cd_itemReceita"].ToString();

                guiaRecIem.VlGuia = Convert.ToDouble(DtItens.Rows[i]["vl_guia"].ToString());

                // Called after CdItemreceita and VlGuia are set, so it sees both. The deduction
                // and application type set below are not yet filled when it runs.
                guiaRecIem.ItemGuiaRecolhimento = CalcularPercentualFonte(guiaRecIem, dtRec);

                if (DtItens.Rows[i]["vl_deducao"] != DBNull.Value && !String.IsNullOrEmpty(DtItens.Rows[i]["vl_deducao"].ToString()))
                {
                    guiaRecIem.VlDeducao = Convert.ToDouble(DtItens.Rows[i]["vl_deducao"].ToString());
                }

                if (DtItens.Rows[i]["tp_aplicacao"] != DBNull.Value && !String.IsNullOrEmpty(DtItens.Rows[i]["tp_aplicacao"].ToString()))
                {
                    guiaRecIem.TpAplicacao = int.Parse(DtItens.Rows[i]["tp_aplicacao"].ToString());
                }

                //Nos casos de Alteração, caso Incluido no Grid, os registros são recebidos como "I", caso Excluido
                //os registros são recebidos como "E"
                if (DtItens.Rows[i]["tp_operacao"] == DBNull.Value || DtItens.Rows[i]["tp_operacao"].ToString() == "A")
                {
                    //Caso sq_movimentacao for zero ou nulo, assume que sera uma inserção
                    if (DtItens.Rows[i]["sq_movimentacao"] != DBNull.Value && DtItens.Rows[i]["sq_movimentacao"] != null && !String.IsNullOrEmpty(DtItens.Rows[i]["sq_movimentacao"].ToString()) && DtItens.Rows[i]["sq_movimentacao"].ToString() != "0")
                    {
                        guiaRecIem.SqMovimentacao = int.Parse(DtItens.Rows[i]["sq_movimentacao"].ToString());
                    }

                    // Rows with no operation, or with "A", become updates. A row with any other
                    // unknown code keeps the TpOperacao that a new GuiaRecolhimento starts with.
                    guiaRecIem.TpOperacao = (int)EnumEstadoPagina.equals.Alteracao;
                }
                else if (DtItens.Rows[i]["tp_operacao"].ToString() == "I")
                {
                    // A single inserted row turns on MergeNow for the whole batch.
                    flMergeNow = true;
                    guiaRecIem.TpOperacao = (int)EnumEstadoPagina.equals.Inclusao;
                }
                else if (DtItens.Rows[i]["tp_operacao"].ToString() == "E")
                {
                    guiaRecIem.TpOperacao = (int)EnumEstadoPagina.equals.Exclusao;
                }

                //Caso Exclusão, só adicionará à lista registros que foram inicializados à partir do Banco de dados. 
                //Caso sej inclusão, todos os registros serão adicionados.
                if (guiaRecIem.TpOperacao == (int)EnumEstadoPagina.equals.Inclusao || 
                    (guiaRecIem.TpOperacao != (int)EnumEstadoPagina.equals.Inclusao && guiaRecIem.SqGuiarecolhimento != 0))
                {
                    // An inclusion is always sent; any other row is sent only with a nonzero
                    // sq_guiaRecolhimento. For example, a row marked "E" with key 15 is sent for
                    // deletion, but one whose key was empty is dropped.
                    listGuiaRecolhimento.Add(guiaRecIem);
                }
            }

            // A separate instance that carries only the CNPJ and year makes the single
            // GravarRecolhimento call, and it is made even when the list is empty.
            guiaRecIem = new GuiaRecolhimento();
            guiaRecIem.NuCnpj = frmPrincipal.nu_cnpj;
            guiaRecIem.DtAno = frmPrincipal.anoReferencia;
            guiaRecIem.GravarRecolhimento(listGuiaRecolhimento, flMergeNow);
        }

        /// <summary>
        /// Returns the budgeted revenue rows for the CNPJ, narrowed to one revenue item when a code
        /// is given.
        /// </summary>
        private DataTable ObterReceitasPrevistas(String cdItemReceita = null)
        {
            Hashtable filtro = new Hashtable();
            filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
            // Uses anoCompetencia, while the saved items take anoReferencia as their year.
            filtro["dt_ano"] = frmPrincipal.anoCompetencia;
            if (cdItemReceita != null)
                filtro["cd_itemReceita"] = cdItemReceita;
            DataTable dtreceita = ReceitaOrcamentaria.Consultar(null, filtro);

            return dtreceita;
        }
    }
}
