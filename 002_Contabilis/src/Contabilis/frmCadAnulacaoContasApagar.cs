/*
 * Drives a screen that records, edits, deletes, searches and prints annulments of accounts
 * payable, using the controls built by InitializeComponent. Every toolbar action goes through
 * Preparar, which sets the mode in Estado, enables the matching buttons, clears or locks the
 * fields, picks the tab and finally zeroes the per-record values. A new annulment gets its account
 * from the data list, whose AfterLoadedValueMember handler fills sqContaApagar, dtAnoContaApagar
 * and the suggested value. An existing one is loaded from the Consulta grid by btnRetornar_Click,
 * which must call Preparar before filling the fields. Saving runs RequiredControls.IsValid, then
 * ValidaCampos, then Gravar, which inserts or updates an AnulacaoContasApagar depending on Estado.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;

namespace Contabilis
{
    public partial class frmCadAnulacaoContasApagar : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current screen mode, stored as the int value of Modo; FormClosing and the GRAVAR branch
        /// of Preparar read it to decide what to do next.
        /// </summary>
        private int Estado;
        private int sqNotaPag;
        /// <summary>
        /// Key and year of the selected account payable; both are set either by the data list
        /// handler or from the grid row, and Gravar sends them with every insert or update.
        /// </summary>
        private int sqContaApagar;
        private string dtAnoContaApagar;
        /// <summary>
        /// Key of the annulment being edited. Excluir, Gravar in ALTERAR mode and the print query
        /// use it, and Preparar resets it to 0 in every mode.
        /// </summary>
        private int sqAnulacao;
        /// <summary>
        /// Compared with vlAnulacao in ValidarExclusao; Preparar resets both to 0.
        /// </summary>
        private double vlNotaPagamentoAPagar;
        private double vlAnulacao;
        private string nuLiquidacao;

        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to keep the Consulta
        /// tab selected while searching and the Cadastro tab selected otherwise.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Holds the last search result; the grid is bound to it and setCampoByGrid reads the
        /// chosen row's columns from its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Amount already stored for the record being edited. ValidaCampos subtracts it so the
        /// record's own old value is not counted twice against the balance; it stays 0 for a new
        /// annulment.
        /// </summary>
        private double vl_AnulacaoAnt = 0;

        /// <summary>
        /// The numeric values double as the Estado codes and as the argument of Preparar.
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

        public frmCadAnulacaoContasApagar()
        {
            InitializeComponent();
            // Only the columns declared in the designer are shown, even though DtConsulta carries
            // more columns that setCampoByGrid reads.
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Locks or unlocks the account data list as a whole; ALTERAR locks it so an existing
        /// annulment cannot be moved to another account.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlContasApagarABaixar.ReadOnlyAll = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Central state switch: each case sets Estado, the consulta flag, the active tab, the
        /// status text and which toolbar buttons are enabled. It then clears and enables or
        /// disables the form fields as that mode needs.
        /// </summary>
        private void Preparar(int modo)
        {
            // Hidden by default and shown again only in the ALTERAR case, for the Root and
            // Administrador profiles.
            btnAlterarProcesso.Visible = false;
            switch (modo)
            {
                case (int)Modo.INCLUIR: //incluir
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    // Clears the fields before enabling them, so an insert starts empty.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    // A new record has no earlier amount, so the balance check in ValidaCampos
                    // counts the whole typed value.
                    vl_AnulacaoAnt = 0;
                    dlContasApagarABaixar.ReadOnlyValue = true;
                    mskDataAnulacao.Focus();
                    break;
                case (int)Modo.ALTERAR: //alterar
                    Estado = (int)Modo.ALTERAR;
                    // Only these two profiles can renumber the process of an existing annulment.
                    btnAlterarProcesso.Visible = frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador";
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    // Fields stay filled here because btnRetornar_Click loads them right after
                    // this call.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtMotivo.Focus();
                    break;
                case (int)Modo.EXCLUIR: // excluir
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
                case (int)Modo.CANCELAR: // cancelar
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
                case (int)Modo.GRAVAR: // gravar
                    // Estado still holds the mode that was just saved at this point, which the
                    // auto-insert test below relies on.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // With auto insert checked, a successful insert goes straight into a fresh
                    // insert; otherwise the form becomes idle in GRAVAR mode.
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
                case (int)Modo.CONSULTAR: // consultar
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Empties the previous result while keeping the same table instance the grid
                    // may still be bound to.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
            // Runs after every case, so callers that load a record must set sqAnulacao and related
            // values after calling Preparar, never before.
            sqAnulacao = 0;
            vlNotaPagamentoAPagar = 0;
            vlAnulacao = 0;
            nuLiquidacao = string.Empty;
        }

        /// <summary>
        /// Undoes any tab change made by clicking, so only Preparar decides which page is visible.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Opens the screen idle, with fields cleared and only Incluir, Consultar and auto
            // insert enabled.
            this.Preparar((int)Modo.CANCELAR);
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            this.Preparar((int)Modo.INCLUIR);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            this.Preparar((int)Modo.CONSULTAR);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// After confirmation it checks the exclusion rule, deletes by sqAnulacao and returns to
        /// EXCLUIR mode. Any exception is reported and the cursor is restored in finally.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    AtualizaResumo();
                    if (ValidarExclusao())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Excluir();
                        this.Preparar((int)Modo.EXCLUIR);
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
        /// Refuses deletion when the remaining payable amount is lower than the annulled amount.
        /// The message names nuLiquidacao, which Preparar resets to an empty string.
        /// </summary>
        private bool ValidarExclusao()
        {
            if (vlNotaPagamentoAPagar < vlAnulacao)
            {
                MessageBox.Show("Não é possível excluir a Anulação de Pagamento.\nMotivo: a Liquidação '" + nuLiquidacao + "' utilizada na Nota de Pagamento\njá foi paga em outro processo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            } 
            else
                return true;
        }

        /// <summary>
        /// Builds the annulment note report for the loaded record. Display parameters come from the
        /// main form's globals, and query parameters combine company, year, the annulment month and
        /// sqAnulacao.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio report = new Relatorio("relNotaAnulacaoContasAPagar.frx");
            // The report viewer allows editing only for the Root profile.
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");
            try
            {
                mostraEspera.Executar(true);
                Hashtable parameters = new Hashtable();
                parameters["@Informativo"] = "";
                parameters["@Contador"] = frmPrincipal.nm_contador;
                parameters["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parameters["@Federacao"] = frmPrincipal.federacao;
                parameters["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Month name of the annulment date followed by the reference year.
                parameters["@Exercicio"] = Funcoes.MesExtenso(mskDataAnulacao.Mes) + "/" + frmPrincipal.anoReferencia;
                parameters["@Sistema"] = frmPrincipal.RodapeReport;

                Hashtable sqlparameters = new Hashtable();
                sqlparameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                sqlparameters["dt_ano"] = frmPrincipal.anoReferencia;
                sqlparameters["dt_anoMes"] = mskDataAnulacao.AnoMes;
                sqlparameters["sq_anulacao"] = sqAnulacao;
                parameters["@Titulo"] = "Nota de Anulação Contas a Pagar";
                DataSet source = Relatorio.getSource(sqlparameters, "relNotaAnulacaoContasAPagar.frx");
                report.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // Adds signature data to the report source, which is passed by reference so that
                // it can be changed, before the data is registered on the report.
                AssinaturaRelatorio.setAssinaturaRelatorio(report, ref source, sqlparameters, frmPrincipal.flExibirAssinaturaDigitalizada);
                report.RegistrarDados(source);
                report.AddParametro(parameters);
                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(report);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // Closes the wait indicator even when building the report fails; on success it is
                // closed twice, once before the viewer opens and again here.
                mostraEspera.Executar(false);
            }
        }     

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the rules in order and stops at the first failure: non-zero value, annulment date
        /// not before the issue date, then the balance check.
        /// </summary>
        private bool ValidaCampos()
        {
            if (Double.Parse(mskValor.Text) == 0)
            {
                MessageBox.Show("O valor da anulação não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (Convert.ToDateTime(mskDataAnulacao.Text) < Convert.ToDateTime(mskDataEmissao.Text))
            {
                MessageBox.Show("A Data de Anulação deve ser maior ou igual a Data de Emissão do Contas a Pagar.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (Double.Parse(mskValorAnulado.Text) - vl_AnulacaoAnt + Double.Parse(mskValor.Text) > (Double.Parse(mskValorAAnular.Text) + Double.Parse(mskValorAnulado.Text)))
            {
                MessageBox.Show("O Valor da Anulação deve ser menor ou igual ao Saldo a Anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
                return true;
        }

        private void AtualizaResumo()
        {

        }

        /// <summary>
        /// Sequence after confirmation: required fields check, then ValidaCampos, then Gravar, then
        /// Preparar(GRAVAR), which clears the form. Parse or save errors are reported and the
        /// cursor is restored in finally.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    AtualizaResumo();
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            int NuProcesso = Gravar();
                            this.Preparar((int)Modo.GRAVAR);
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
        /// Closing is cancelled unless a rule below allows it. While Tag is null, INCLUIR and
        /// ALTERAR ask the user first, and the idle modes close directly. The designer sets Tag to
        /// "Close", which closes without asking.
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
                if ((Estado == (int)Modo.GRAVAR) || (Estado == (int)Modo.CONSULTAR) || (Estado == (int)Modo.CANCELAR) || (Estado == (int)Modo.EXCLUIR))
                {
                    e.Cancel = false;
                }
            }
            else if ((Tag != null) && Tag.ToString().Equals("Close"))
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order, wrapping around and including nested
        /// controls.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Copies the form into an AnulacaoContasApagar and inserts or updates it depending on
        /// Estado, then returns the process number. Example: in INCLUIR the number comes from the
        /// AntesDeInserir handler; in ALTERAR it is read from mskProcesso.
        /// </summary>
        private int Gravar()
        {
            AnulacaoContasApagar anulacao = new AnulacaoContasApagar();
            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.SqContasapagar = sqContaApagar;
            anulacao.DtAnocontasapagar = dtAnoContaApagar;
            anulacao.DtAnulacao = Convert.ToDateTime(mskDataAnulacao.Text);
            anulacao.VlAnulacao = Double.Parse(mskValor.Text);
            anulacao.DsMotivo = txtMotivo.Text;
            anulacao.DtAnomes = mskDataAnulacao.AnoMes;
            if (Estado == (int)Modo.INCLUIR)
            {
                // The process number is generated inside the insert through the data access object
                // the handler receives, not before the call.
                anulacao.AntesDeInserir += new AnulacaoContasApagar.AntesDeInserirEventHandler(anulacao_AntesDeInserir);
                anulacao.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                anulacao.SqAnulacao = sqAnulacao;
                anulacao.NuProcesso = Convert.ToInt32(mskProcesso.Text);
                anulacao.Atualizar();
            }
            return (int)anulacao.NuProcesso;
        }

        void anulacao_AntesDeInserir(clsAcessoDados dba, AnulacaoContasApagar anulacao)
        {
            // Numbers the process per company and reference year.
            anulacao.NuProcesso = AnulacaoContasApagar.GerarNumeroProcesso(dba, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
        }

        /// <summary>
        /// Deletion needs only the company, the year and the annulment key.
        /// </summary>
        private void Excluir()
        {
            AnulacaoContasApagar anulacao = new AnulacaoContasApagar();
            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.SqAnulacao = sqAnulacao;
            anulacao.Excluir();
        }

        /// <summary>
        /// Searches annulments of the current company and year matching the text typed in
        /// txtBuscar. The result replaces DtConsulta, is bound to the grid and its row count is
        /// shown in the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable parameters = new Hashtable();
                parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parameters["dt_ano"] = frmPrincipal.anoReferencia;
                this.DtConsulta = AnulacaoContasApagar.ConsultarCompleto(txtBuscar.Text, parameters);
                this.gridConsulta.DataSource = DtConsulta;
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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// With no rows it falls back to CANCELAR. Otherwise it switches to ALTERAR first, because
        /// Preparar zeroes sqAnulacao, and then copies the selected row into the fields and private
        /// values. Any parse failure, such as an empty column, is reported and the form is reset.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                this.Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);
                    mskProcesso.Text = setCampoByGrid("nu_processo");
                    mskDataAnulacao.Text = setCampoByGrid("dt_anulacao");
                    // Formats as currency with two decimals and removes an "R$ " prefix, leaving
                    // only the number formatted for the current culture.
                    mskValor.Text = Double.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", "");
                    // Keeps the stored amount so ValidaCampos can discount it when the value is
                    // edited.
                    vl_AnulacaoAnt = Double.Parse(setCampoByGrid("vl_anulacao"));
                    txtMotivo.Text = setCampoByGrid("ds_motivo");
                    sqAnulacao = Convert.ToInt32(setCampoByGrid("sq_anulacao"));
                    dlContasApagarABaixar.SelectedValue = setCampoByGrid("nu_contasApagar");
                    mskDataEmissao.Text = setCampoByGrid("dt_emissao");
                    txtCentroCusto.Text = setCampoByGrid("nm_centroCusto");
                    txtSubEvento.Text = setCampoByGrid("nm_subEventoPcasp");
                    txtFornecedor.Text = setCampoByGrid("nm_forneCredor");
                    // Both keys come from the row, so Gravar updates against the same account even
                    // though the data list is locked.
                    sqContaApagar = int.Parse(setCampoByGrid("sq_contasApagar"));
                    dtAnoContaApagar = (setCampoByGrid("dt_ano"));
                    mskValorPago.Text = Double.Parse(setCampoByGrid("vl_pagamento")).ToString("C2").Replace("R$ ", "");
                    mskValorAnulado.Text = Double.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", ""); 
                    mskValorAAnular.Text = Double.Parse(setCampoByGrid("vl_aAnular")).ToString("C2").Replace("R$ ", "");
                    mskVlContaAPagar.Text = Double.Parse(setCampoByGrid("vl_contasApagar")).ToString("C2").Replace("R$ ", "");
                    mskDataAnulacao.Focus();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    this.Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Reads a column of the grid's current row from DtConsulta's DefaultView. Because the grid
        /// is bound to that table, row indexes match even after the grid is sorted. DBNull becomes
        /// an empty string.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the grid loads the current row, as a double click does.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Altera o número do processo
        /// </summary>
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Asks for a new number. A reply that is not numeric fails in int.Parse and is
                // reported by the catch below.
                frmMsgAlterarNuProcesso input = new frmMsgAlterarNuProcesso();
                input.mensagem = string.Format("Deseja alterar o Número do Processo nº {0}?", mskProcesso.Text);
                if (input.ShowDialog() == DialogResult.Yes)
                {
                    int NovoNumProcesso = int.Parse(input.NovoNumero);

                    AnulacaoContasApagar anulacao = new AnulacaoContasApagar();
                    anulacao.NuCnpj = frmPrincipal.nu_cnpj;
                    anulacao.DtAno = frmPrincipal.anoReferencia;
                    anulacao.NuProcesso = int.Parse(mskProcesso.Text);

                    // A false result means the number is already taken; on success only the text
                    // box is updated, since the record was already renumbered by AlterarProcesso.
                    if (!anulacao.AlterarProcesso(NovoNumProcesso))
                    {
                        MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskProcesso.Text = input.NovoNumero.Trim();
                    }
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

        /// <summary>
        /// Runs after an account is chosen in the data list. It stores the account's key and year
        /// from the data keys and prefills mskValor with the full amount still payable. Example:
        /// "R$ 1.500,00" has its prefix removed, is parsed and is shown again as "1.500,00" under a
        /// culture that formats currency that way.
        /// </summary>
        private void dlContasApagarABaixar_AfterLoadedValueMember(object sender, EventArgs e)
        {
            sqContaApagar = int.Parse(dlContasApagarABaixar.DataKeys["sq_contasApagar"].ToString());
            dtAnoContaApagar = dlContasApagarABaixar.DataKeys["dt_ano"].ToString();
            mskValor.Text = Double.Parse(dlContasApagarABaixar.DataKeys["vl_aPagar"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
        }
    }
}
