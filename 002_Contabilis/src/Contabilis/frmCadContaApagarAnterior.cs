/*
 * Runs the register-and-search screen for payables carried from a previous year, whose controls
 * are built by InitializeComponent in the designer half of the class. Preparar moves the form
 * between modes: it sets the Estado and consulta fields, switches between the Cadastro and
 * Consulta pages, and enables or disables toolbar buttons. Buscar fills the DtConsulta table that
 * feeds the grid. Retornar copies the selected row into the edit fields and records sqContasApagar
 * and isPago. Gravar and Excluir then build a ContasApagarAnterior object from those fields and
 * the frmPrincipal context and call its insert, update or delete.
 */
using System;
using System.Windows.Forms;
using _ixvivex.Tauro;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using System.Data;

namespace Contabilis
{
    public partial class frmCadContaApagarAnterior : DevComponents.DotNetBar.Office2007Form
    {
        #region Atributos

        /// <summary>
        /// Mode codes passed to Preparar and kept in Estado as int; GRAVAR, CONSULTAR, CANCELAR and
        /// EXCLUIR let the form close without a prompt.
        /// </summary>
        private enum Modo { INCLUIR = 1, ALTERAR = 2, EXCLUIR = 3, CANCELAR = 4, GRAVAR = 5, CONSULTAR = 6 };

        /// <summary>
        /// True only while in CONSULTAR mode; paginas_SelectedIndexChanged uses it to decide which
        /// page must stay selected.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Current mode as an int Modo value; Gravar uses it to choose between insert and update,
        /// and FormClosing uses it to decide whether to ask before closing.
        /// </summary>
        private int Estado;

        /// <summary>
        /// Key of the record loaded by Retornar; Preparar sets it back to 0, so it must be assigned
        /// after Preparar runs.
        /// </summary>
        private int sqContasApagar;
        /// <summary>
        /// Set by Retornar when the loaded row has vl_pago above zero; ValidarExclusao reads it to
        /// refuse deletion.
        /// </summary>
        private bool isPago;

        /// <summary>
        /// Last search result; the grid is bound to it and setCampoByGrid reads the selected row
        /// through its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        #endregion

        public frmCadContaApagarAnterior()
        {
            InitializeComponent();
            // Turned off so the grid shows only the designer columns, each bound by its
            // DataPropertyName, rather than one column per table field.
            gridConsulta.AutoGenerateColumns = false;
        }

        #region Métodos

        private void AtivaSomenteLeitura(bool sim)
        {
            // Only moves focus to the page control.
            paginas.Focus();
        }

        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    // Each branch follows the same pattern: record the mode, pick the page, set
                    // the status text, then enable one group of toolbar buttons and disable
                    // another.
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Fields are cleared before they are enabled, so a new entry never starts with
                    // values left from a record loaded earlier.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // Fields are not cleared here, because Retornar calls this branch first and
                    // then fills the fields with the selected row.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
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
                case (int)Modo.GRAVAR:
                    // Estado is checked below before it is changed, so the mode that was just
                    // saved decides what happens next.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert on, saving a new record goes straight into a fresh INCLUIR,
                    // so entries can be typed one after another; saving an edit always ends in
                    // GRAVAR.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        this.Preparar((int)Modo.INCLUIR);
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
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Clears the old result rows so that Retornar, which tests the row count,
                    // falls back to CANCELAR until a new search has run.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
            // Runs for every mode, so each switch drops the loaded record key; code that needs the
            // key must set it after calling Preparar.
            sqContasApagar = 0;
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forces the selected page back to the one that matches the consulta flag, so users
            // cannot switch between search and edit by clicking the tabs.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        #endregion
        #region Eventos dos Botões

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens in CANCELAR state: fields cleared and disabled, with only
                // Incluir, Consultar and auto-insert enabled.
                Preparar((int)Modo.CANCELAR);
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Deletion goes ahead only when ValidarExclusao allows it; Preparar(EXCLUIR)
                    // then clears the form, which also resets sqContasApagar.
                    if (ValidarExclusao())
                    {
                        Excluir();
                    
                        Preparar((int)Modo.EXCLUIR);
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

        private bool ValidarExclusao()
        {
            // isPago comes from the last row loaded by Retornar, so a record with any payment
            // recorded cannot be deleted from this screen.
            if (isPago)
            {
                MessageBox.Show("Não é possível excluir uma Conta a Pagar Anterior com pagamento(s) registrado(s)!"
                , Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return false;
            }else
                return true;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();
            Relatorio report = new Relatorio("relNotaContasApagarExercAnterior.frx");
            // Editing inside the report viewer is allowed only for the Root profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;

            try
            {
                espera.Executar(true);
                Hashtable parametros = new System.Collections.Hashtable();
                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                parametros["@Exercicio"] = frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                // The report key is the process number shown in txtProcesso, which Retornar fills
                // with the loaded record's sq_contasApagar.
                chaves["sq_contasapagar"] = txtProcesso.Text;

                parametros["@Titulo"] = "Nota Contas a Pagar Exercicio Anterior";

                DataSet source = Relatorio.getSource(chaves, "relNotaContasApagarExercAnterior.frx");

                //Insere a Assinatura do Prefeito antes de gerar o Relatório
                if (int.Parse(Funcoes.MesNumerico(frmPrincipal.mesReferencia)) < int.Parse(frmPrincipal.mesReferenciaAnt) || frmPrincipal.AnoEncerrado)
                {
                    // Inside that condition the image is added only when a signature is set;
                    // Funcoes.MesNumerico turns the current month into a number that is compared
                    // with mesReferenciaAnt.
                    if (frmPrincipal.AssinaturaPrefeito != null)
                        report.AddImagem("im_prefeito", frmPrincipal.AssinaturaPrefeito);
                }

                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // The signature step receives the data set by ref and may change it, so it runs
                // before RegistrarDados hands the data to the report.
                AssinaturaRelatorio.setAssinaturaRelatorio(report, ref source, chaves, frmPrincipal.flExibirAssinaturaDigitalizada);
                report.RegistrarDados(source);
                report.AddParametro(parametros);
                espera.Executar(false);
                Viewer.Instance.AddRelatorio(report);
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

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private bool ValidaCampos()
        {
            // Emission must fall in an earlier year than the competence year; for example, with
            // anoCompetencia 2018, an emission year of 2018 or later is rejected and 2017 is
            // accepted.
            if (int.Parse(mskEmissao.Ano) >= int.Parse(frmPrincipal.anoCompetencia))
            {
                MessageBox.Show("A data de emissão deve ser anterior ao ano atual.",
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskEmissao.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(txtValorPago.Text) && Convert.ToDecimal(txtValorPago.Text.Replace("R$ ", "")) > Convert.ToDecimal(txtValor.Text))
            {
                MessageBox.Show("O Valor da Conta a Pagar Anterior não pode ser menor que o Valor Pago.",
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtValor.Focus();
                return false;
            }
            else
                return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Checks the controls marked Required before the business rules run; in the
                // designer both the credor and the accounting-account lists are required.
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            // Runs only when Gravar returned without an exception; if it throws,
                            // the form stays in its mode with the typed data kept.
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
        #endregion

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused unless one of the branches below allows it.
            e.Cancel = true;
            // InitializeComponent sets Tag to "Close", so the else branch runs and the form closes
            // without a prompt; the mode-based questions apply only when Tag is null.
            if (this.Tag == null)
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
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else
                if (this.Tag != null)
                    if (this.Tag.ToString() == "Close")
                        e.Cancel = false;
        }

        #region Gravar / Excluir / Buscar / Retornar

        private void Gravar()
        {
            ContasApagarAnterior contaApagar = new ContasApagarAnterior();
            contaApagar.NuCnpj = frmPrincipal.nu_cnpj;
            // The record is keyed by anoCompetencia, while the search and the report keys use
            // anoReferencia.
            contaApagar.DtAno = frmPrincipal.anoCompetencia;
            // DateTime.Parse and double.Parse throw on text they cannot read; btnGravar catches
            // the exception and passes it to Funcoes.TratarExcecao.
            contaApagar.DtEmissao = DateTime.Parse(mskEmissao.Text);
            contaApagar.VlContasapagar = double.Parse(txtValor.Text);
            contaApagar.NuCnpjcpffornecredor = dlCredor.SelectedValue;
            contaApagar.CdContacontabil = dlContaContabil.SelectedValue;
            contaApagar.DsHistorico = txtHistorico.Text;
            // Bank, branch and operation come from the read-only text boxes that the contaCorrente
            // list fills from its selected row.
            contaApagar.NuContacorrente = dlContaCorrente.SelectedValue;
            contaApagar.CdBanco = mskBanco.Text;
            contaApagar.CdAgencia = mskAgencia.Text;
            // A blank operation type is stored as "000"; Retornar turns "000" back into an empty
            // box.
            contaApagar.NuTipooperacao = mskOperacao.Text.Trim() == "" ? "000" : mskOperacao.Text;

            // In any mode other than INCLUIR or ALTERAR the object is built but nothing is sent.
            if (Estado == (int)Modo.INCLUIR)
            {
                contaApagar.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                // The key set by Retornar identifies the row to update; a new record is inserted
                // without it.
                contaApagar.SqContasapagar = sqContasApagar;
                contaApagar.Atualizar();
            }
        }

        private void Excluir()
        {
            ContasApagarAnterior contaApagar = new ContasApagarAnterior();
            contaApagar.NuCnpj = frmPrincipal.nu_cnpj;
            contaApagar.DtAno = frmPrincipal.anoCompetencia;
            // The key is the record loaded by Retornar; btnExcluir calls this before Preparar
            // clears it.
            contaApagar.SqContasapagar = sqContasApagar;
            contaApagar.Excluir();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj; 
                chaves["dt_ano"] = frmPrincipal.anoReferencia;

                // The typed text and the company and year keys go to ConsultarCompleto, and its
                // result replaces DtConsulta.
                DtConsulta = ContasApagarAnterior.ConsultarCompleto(txtBuscar.Text, chaves);
                
                gridConsulta.DataSource = DtConsulta;
                // The row count shows in the status bar, for example "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search result there is nothing to load, so the form goes back to its idle
            // state.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // This call must come first: it clears nothing but resets sqContasApagar to 0,
                    // so every assignment below has to follow it.
                    Preparar((int)Modo.ALTERAR);

                    // Column lookups by name ignore case in a DataTable, so "sq_contasApagar"
                    // matches the grid's "sq_contasapagar" column.
                    sqContasApagar = int.Parse(setCampoByGrid("sq_contasApagar"));
                    txtProcesso.Text = setCampoByGrid("sq_contasApagar");
                    dlContaContabil.SelectedValue = setCampoByGrid("cd_contaContabil");
                    dlContaContabil.SelectedText = setCampoByGrid("nm_contaContabil");
                    mskEmissao.Text = setCampoByGrid("dt_emissao");
                    txtValorPago.Text = Convert.ToDecimal(setCampoByGrid("vl_pago").ToString()).ToString("C2");
                    txtValorAPagar.Text = Convert.ToDecimal(setCampoByGrid("vl_apagar").ToString()).ToString("C2");

                    // Any paid amount above zero marks the record as paid and blocks deletion.
                    if (Convert.ToDecimal(setCampoByGrid("vl_pago").ToString()) > 0)
                    {
                        isPago = true;
                    }
                    else
                    {
                        isPago = false;
                    }

                    txtHistorico.Text = setCampoByGrid("ds_historico");
                    dlCredor.SelectedValue = setCampoByGrid("nu_cnpjCpfForneCredor");
                    dlCredor.SelectedText = setCampoByGrid("nm_forneCredor");
                    // The value is shown without the currency symbol so that it can be edited and
                    // parsed again by Gravar; under pt-BR formatting, 1234.5 becomes "R$ 1.234,50"
                    // and then "1.234,50".
                    txtValor.Text = double.Parse(setCampoByGrid("vl_contasApagar")).ToString("C2").Replace("R$ ", "");
                    mskBanco.Text = setCampoByGrid("cd_banco");
                    mskAgencia.Text = setCampoByGrid("cd_agencia");
                    mskOperacao.Text = setCampoByGrid("nu_tipooperacao").Equals("000") ? "" : setCampoByGrid("nu_tipooperacao");
                    dlContaCorrente.SelectedValue = setCampoByGrid("nu_contacorrente");
                   
                }
                catch (Exception Ex)
                {
                    Funcoes.TratarExcecao(Ex);
                    // A failure partway through leaves half-filled fields, so the form is reset to
                    // CANCELAR.
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                }
            }
        }
        #endregion

        #region Eventos de Campos

        /// <summary>
        /// Used by the emission and value fields: Enter moves focus to the next control in tab
        /// order instead of going to the field.
        /// </summary>
        private void mskCCorrente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #endregion

        #region Configurações do Grid

        private string setCampoByGrid(string campo)
        {
            // Reads from the selected grid row through the table's DefaultView, whose order
            // matches the bound grid, so the index stays right after the grid is sorted. It throws
            // when no cell is current; Retornar catches that.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the search box runs the same search as the Buscar button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the grid loads the selected row, like a double-click or the Retornar
                // button.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        #endregion

        #region DataListConfig

        /// <summary>
        /// Utilizar este botão para atribuir ao DataList - Conta contábil
        /// </summary>
        private void btnConta_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmListContaContabil listConta = new frmListContaContabil();
                listConta.Multiplo = false;
                listConta.tipo = "CTA";
                if (listConta.ShowDialog() == DialogResult.OK)
                {
                    // Only accounts flagged "S" in fl_recebeLanc are copied into the list; any
                    // other account gets an information message and the field is left unchanged.
                    if (listConta.DtConsulta.DefaultView[listConta.IndexGrid]["fl_recebeLanc"].ToString() == "S")
                    {
                        dlContaContabil.SelectedValue = listConta.DtConsulta.DefaultView[listConta.IndexGrid]["cd_contaContabil"].ToString().Trim();
                        dlContaContabil.SelectedText = listConta.DtConsulta.DefaultView[listConta.IndexGrid]["nm_contaContabil"].ToString().Trim();
                    }
                    else
                        MessageBox.Show("O item selecionado não Recebe Lançamento.",
                                Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Dispose and the focus change run only when the dialog returns without an error;
                // there is no catch, so an exception goes to the caller after the cursor is reset.
                listConta.Dispose();
                txtHistorico.Focus();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void dlCredor_AfterCleanValueMember(object sender, EventArgs e)
        {
            // The current-account list uses dlCredor as the source of its creditor parameter, so
            // clearing the creditor also clears the bank fields tied to it.
            Funcoes.LimparCampo(tabContaCorrente);
        }

        #endregion
    }
}
