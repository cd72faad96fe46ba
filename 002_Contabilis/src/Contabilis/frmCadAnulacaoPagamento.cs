/*
 * Runs a two-tab form that enters, edits, deletes, searches and prints annulments against a
 * payment note. It keeps one mode in Estado and a matching tab lock in consulta. Every toolbar
 * action goes through Preparar, which enables buttons, clears fields and resets the per-record
 * values, so anything loaded for a record must be assigned after that call. On insert the user
 * picks a payment in dlNotaPag, whose event stores sqNotaPag. Saving refreshes the summary through
 * AnulacaoPagamento, validates amounts, and sends a header plus items that split the annulled
 * value across the payment's accounts. The search tab fills DtConsulta, and returning from it
 * loads the selected row into edit mode.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Report;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Contabilis
{
    #region Using
    public partial class frmCadAnulacaoPagamento : DevComponents.DotNetBar.Office2007Form
    {
        #endregion
        #region Private
        /// <summary>
        /// Screen modes passed to Preparar and kept as their int value in Estado; FormClosing and
        /// Gravar branch on them.
        /// </summary>
        private enum Modo : int
        {
            INCLUIR = 1,
            ALTERAR = 2,
            EXCLUIR = 3,
            CANCELAR = 4,
            GRAVAR = 5,
            CONSULTAR = 6
        };

        /// <summary>
        /// Current mode as the int of a Modo value; it stays 0 until frmCadastro_Load calls
        /// Preparar with CANCELAR.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR; paginas_SelectedIndexChanged uses it to pin the visible tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Key of the chosen payment note, set from the data list's key or from the search grid;
        /// Preparar does not reset it.
        /// </summary>
        private int sqNotaPag = 0;
        /// <summary>
        /// Key of the annulment being edited, where 0 means a new one; AtualizaResumo adds it to
        /// its query only when it is non-zero.
        /// </summary>
        private int sqAnulacao = 0;
        /// <summary>
        /// Filled by AtualizaResumo only for an existing annulment (sqAnulacao non-zero) and
        /// compared with vlAnulacao in ValidarExclusao; Preparar resets both to 0.
        /// </summary>
        private double vlLiquidacaoAPagar = 0;
        private double vlAnulacao = 0;        
        /// <summary>
        /// Process number read with the summary, shown in the message when deletion is refused.
        /// </summary>
        private string nuLiquidacao = string.Empty;
        /// <summary>
        /// Backing table of the search grid; setCampoByGrid reads the selected row from its
        /// DefaultView.
        /// </summary>
        System.Data.DataTable DtConsulta = new System.Data.DataTable();
        /// <summary>
        /// Saved amount of the annulment being edited, 0 when inserting; ValidaCampos subtracts it
        /// so the record's own earlier value is not counted twice.
        /// </summary>
        double vl_AnulacaoAnt = 0;
        #endregion Private
        #region Construtor
        public frmCadAnulacaoPagamento()
        {
            InitializeComponent();
            // Turned off so the grid shows only the designer's columns, each bound by
            // DataPropertyName, instead of one column per table column.
            this.gridConsulta.AutoGenerateColumns = false;
        }
        #endregion Construtor

        #region private methods

        /// <summary>
        /// With sim true, disables dlNotaPag so an edited annulment cannot be moved to another
        /// payment. Focus goes to the tab control so it does not stay on the disabled control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            this.dlNotaPag.Enabled = !sim;
            this.paginas.Focus();
        }

        /// <summary>
        /// Switches the screen into a mode: sets Estado and consulta, shows the right tab, sets the
        /// status text, and enables or disables toolbar buttons and fields. The block after the
        /// switch clears sqAnulacao and the summary values in every mode, so callers that load a
        /// record must set them afterwards, as btnRetornar does.
        /// </summary>
        private void Preparar(int modo)
        {
            // Hidden in every mode; ALTERAR shows it again only for the Root and Administrador
            // profiles.
            btnAlterarProcesso.Visible = false;

            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    vl_AnulacaoAnt = 0;
                    // The date goes first because dlNotaPag requires mskDataAnulacao before
                    // opening its list and passes it as @dt_base to the list's stored procedure.
                    mskDataAnulacao.Focus();
                    dlNotaPag.ReadOnlyValue = true;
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
                    Funcoes.AtivarCampo(this, true);
                    // For an existing annulment the payment cannot be changed, but the other
                    // fields stay editable and focus goes to the reason.
                    AtivaSomenteLeitura(true);
                    dlNotaPag.ReadOnlyValue = true;                    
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

                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // After saving an insert with the auto-insert toggle checked, this re-enters
                    // INCLUIR at once so the next annulment can be typed. The test works because
                    // Estado still holds INCLUIR at this point. Otherwise the mode becomes GRAVAR,
                    // with only the new, search and toggle buttons active.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar((int)Modo.INCLUIR);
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
                    // Clears the rows of the previous search, so btnRetornar sees zero rows until
                    // a new search is run.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
            // Runs for every mode, including after the nested INCLUIR call above.
            sqAnulacao = 0;
            vlLiquidacaoAPagar = 0;
            vlAnulacao = 0;
            nuLiquidacao = string.Empty;
        }

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-selects the tab that matches consulta, so clicking a tab header does not switch
            // pages; only Preparar changes which page is shown.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starts in CANCELAR: fields are cleared and disabled, and only the new, search and
            // auto-insert buttons are active.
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

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Reloads the summary first; with sqAnulacao set, this also fills
                    // vlLiquidacaoAPagar, vlAnulacao and nuLiquidacao, which ValidarExclusao
                    // compares. Delete is enabled only in ALTERAR, where a record has been loaded.
                    AtualizaResumo();
                    if (ValidarExclusao())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Excluir();
                        // After a successful delete the screen goes to EXCLUIR, with fields
                        // cleared and disabled.
                        Preparar((int)Modo.EXCLUIR);
                    }
                }
                catch (Exception er)
                {
                    Funcoes.TratarExcecao(er);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Refuses deletion when the amount still to pay on the liquidation is below the annulled
        /// amount. For example, 50 to pay against 80 annulled returns false with a warning, while
        /// equal or greater returns true.
        /// </summary>
        private bool ValidarExclusao()
        {
            if(vlLiquidacaoAPagar < vlAnulacao)
            {
                MessageBox.Show("Não é possível excluir a Anulação de Pagamento.\n" +
                                "Motivo: a Liquidação '" + nuLiquidacao + "' utilizada na Nota de Pagamento\n" +
                                "já foi paga em outro processo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Shows a wait indicator while the report data is fetched. Executar(false) is called
            // before the viewer is shown and again in finally, so the indicator is hidden on error
            // too.
            _ixvivex.Tauro.MostraEspera mp = new _ixvivex.Tauro.MostraEspera();
            Relatorio rel = new Relatorio("relNotaAnulacaoPagamento.frx");
            // Grants report edit rights in the viewer only to the Root profile.
            _ixvivex.Report.Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mp.Executar(true);
                Hashtable hsLocais = new Hashtable();
                System.Collections.Hashtable hsParam = new System.Collections.Hashtable();
                hsParam.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                hsParam.Add("dt_ano", frmPrincipal.anoReferencia);
                // The report is selected by the process and commitment numbers read from the
                // fields, so they must hold the record to print; btnGravar writes the saved number
                // into mskProcesso before calling here.
                hsParam.Add("nu_processo", mskProcesso.Text);
                hsParam.Add("nu_empenho", txtEmp.Text);
                hsLocais["@Informativo"] = "";
                hsLocais["@Contador"] = frmPrincipal.nm_contador;
                hsLocais["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                hsLocais["@Federacao"] = frmPrincipal.federacao;
                hsLocais["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Builds the month name of the annulment date plus the reference year; month 3 and
                // year 2017 give MesExtenso(3) followed by "/2017".
                hsLocais["@Exercicio"] = Funcoes.MesExtenso(mskDataAnulacao.Mes) + "/" + frmPrincipal.anoReferencia;
                hsLocais["@Sistema"] = frmPrincipal.RodapeReport;
                hsLocais["@Titulo"] = "Nota de Anulação do Pagamento";
                System.Data.DataSet ds = _ixvivex.Report.Relatorio.getSource(hsParam, "relNotaAnulacaoPagamento.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                // Adds signature data to the report and dataset before the dataset is registered,
                // using the same parameters as the query.
                _ixvivex.ContabilisBusinessRules.AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref ds, hsParam, frmPrincipal.flExibirAssinaturaDigitalizada);
                rel.RegistrarDados(ds);
                rel.AddParametro(hsLocais);
                mp.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                mp.Executar(false);
            }
        }
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks amounts and dates after the required fields have passed, and returns false after
        /// showing the first failing message. It parses field text directly, so it expects numeric
        /// and date text in the fields.
        /// </summary>
        private bool ValidaCampos()
        {
            //Verifica o campo Valor
            if (Double.Parse(mskValor.Text) == 0)
            {
                MessageBox.Show("O valor da anulação não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The annulment date may equal the payment date but not precede it.
            if (DateTime.Parse(mskDataAnulacao.Text) < DateTime.Parse(mskDataPag.Text))
            {
                MessageBox.Show("A Data de Anulação deve ser maior ou igual a Data de Pagamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Both sides contain the already-annulled amount, so the test reduces to the new value
            // minus the record's previous value exceeding the balance to annul. Example: editing a
            // record of 30 with a balance of 20 and raising it to 45 gives 15, which passes, while
            // 55 gives 25 and fails. On insert the previous value is 0, so the value itself must
            // not exceed the balance.
            if (Double.Parse(mskValorAnulado.Text) - vl_AnulacaoAnt + Double.Parse(mskValor.Text) > Double.Parse(mskValorAAnular.Text) + Double.Parse(mskValorAnulado.Text))
            {
                MessageBox.Show("O Valor da Anulação deve ser menor ou igual ao Saldo à Anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }            
            return true;
        }

        /// <summary>
        /// Queries the selected payment note's summary through AnulacaoPagamento.ObterResumo and
        /// writes the paid, annulled and remaining amounts into the summary panel. sq_anulacao is
        /// sent only when editing, and only then are the values used by delete validation read.
        /// With no rows, nothing changes.
        /// </summary>
        private void AtualizaResumo()
        {
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoReferencia;            
            ht["sq_notaPag"] = sqNotaPag;
            if (sqAnulacao != 0)
                ht["sq_anulacao"] = sqAnulacao;

            System.Data.DataTable dtResumo = AnulacaoPagamento.ObterResumo(ht);
            if (dtResumo.Rows.Count > 0)
            {
                // Formats the value as currency with two decimals and removes a leading "R$ " so
                // the money control receives only the number; the removal has effect only when the
                // current culture writes that prefix.
                mskValorPago.Text = double.Parse(dtResumo.Rows[0]["vl_pagamento"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAnulado.Text = double.Parse(dtResumo.Rows[0]["vl_anulacao"].ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAAnular.Text = double.Parse(dtResumo.Rows[0]["vl_aAnular"].ToString()).ToString("C2").Replace("R$ ", "");

                if (sqAnulacao != 0)
                {
                    vlLiquidacaoAPagar = double.Parse(dtResumo.Rows[0]["vl_aPagar"].ToString());
                    vlAnulacao = double.Parse(dtResumo.Rows[0]["vl_anulado"].ToString());
                    nuLiquidacao = dtResumo.Rows[0]["nu_processo"].ToString();
                }
            }
        }

        /// <summary>
        /// Save sequence: confirm, check required fields, refresh the summary, validate, write,
        /// optionally print, then switch to GRAVAR. The summary refresh must come before
        /// ValidaCampos because its checks read the panel values.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //Verifica se o campos estao preenchidos
                if (RequiredControls.IsValid(this, null))
                {
                    //atualiza

                    AtualizaResumo();
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // Gets the process number of the saved annulment, which is then
                            // offered for printing.
                            string nuAnulacao = Gravar();

                            if (MessageBox.Show("Deseja imprimir a anulação de pagamento Nº " + nuAnulacao +"?", "Impressão anulação pagamento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Printing reads mskProcesso, so the saved number is placed there
                                // before Preparar(GRAVAR) clears the fields.
                                mskProcesso.Text = nuAnulacao;
                                this.btnImprimir_Click(btnImprimir, e);
                            }
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception er)
                        {
                            Funcoes.TratarExcecao(er);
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
        /// Closing is cancelled by default and then allowed case by case. With Tag null it depends
        /// on the mode: insert and edit ask for confirmation, and the other modes close at once.
        /// With Tag "Close", as the designer sets it, this handler allows closing; any other Tag
        /// keeps the form open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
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
            {
                if (this.Tag != null && this.Tag.ToString() == "Close")
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Enter is marked handled and moves focus to the next control in tab order.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Builds the annulment header from the form and the period data in frmPrincipal, attaches
        /// the generated items, then inserts or updates depending on Estado. In any other mode
        /// nothing is written and the object's current process number is returned.
        /// </summary>
        private string Gravar()
        {
            AnulacaoPagamento anulacao = new AnulacaoPagamento();

            //preenche cabecalho
            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.SqAnulacaopag = sqAnulacao;
            anulacao.SqNotapag = sqNotaPag;              
            anulacao.DtAnulacao = DateTime.Parse(mskDataAnulacao.Text);
            anulacao.VlAnulacao = Double.Parse(mskValor.Text);
            anulacao.DsMotivo = txtMotivo.Text;
            // Year-month of the annulment date as supplied by the date control.
            anulacao.DtAnomes = mskDataAnulacao.AnoMes;

            //preenche item
            anulacao.ItemAnulacaoPagamento = GerarItemAnulacaoPagamento();

            //grava
            if (Estado == (int)Modo.INCLUIR)
            {
                anulacao.InserirCompleto();
            }
            else
            {
                if (Estado == (int)Modo.ALTERAR)
                {

                    // On update the record is identified by its key and by the process number
                    // currently shown on screen.
                    anulacao.SqAnulacaopag = sqAnulacao;
                    anulacao.NuProcesso = mskProcesso.Text;
                    anulacao.AtualizarCompleto();
                }
            }
            return anulacao.NuProcesso;
        }

        /// <summary>
        /// Splits the annulled amount across the payment's accounting items in proportion to each
        /// item's paid value. Each share is rounded to cents, and any rounding difference goes to
        /// the last item. Items whose share ends at zero are left out.
        /// </summary>
        private System.Data.DataTable GerarItemAnulacaoPagamento()
        {
            NotaPagamento notaPagamento = new NotaPagamento();
            notaPagamento.NuCnpj = frmPrincipal.nu_cnpj;
            notaPagamento.DtAno = frmPrincipal.anoCompetencia;
            notaPagamento.SqNotapag = sqNotaPag;

            System.Data.DataTable item = notaPagamento.getItemPagamentoLiquidacao();
            System.Data.DataTable dtItemAnulacaoPagamento = new System.Data.DataTable();
            
            dtItemAnulacaoPagamento.Columns.Add("cd_eventoPcasp");
            dtItemAnulacaoPagamento.Columns.Add("cd_subEventoPcasp");
            dtItemAnulacaoPagamento.Columns.Add("cd_contaDebitada");
            dtItemAnulacaoPagamento.Columns.Add("cd_contaCreditada");
            dtItemAnulacaoPagamento.Columns.Add("vl_anulacao");

            // Parsed from the summary panel and from the value field, so AtualizaResumo and the
            // user's input must already be in place.
            double vlPagamento = Double.Parse(mskValorPago.Text);
            double vlAnulacao = Double.Parse(mskValor.Text);
            double vlPart;
            double valor;
            double valorTotalPago = 0;
            System.Data.DataRow dr;
            for (int i = 0; i < item.Rows.Count; i++)
            {
                valor = double.Parse(item.Rows[i]["vl_pagoLiq"].ToString());

                // O peso eh calculado com base no valor da nota de pagamento e no valor da nota de liquidacao
                vlPart = valor / vlPagamento;
                // Math.Round with two digits uses banker's rounding by default, sending midpoints
                // to the even cent.
                valor = Math.Round(vlAnulacao * vlPart, 2);
                valorTotalPago += valor;

                // Tratamento para distribuir o valor restante, ou excedente à ultima conta,
                // caso a soma do valor das contas seja maior ou menor que o valor total
                // Exemplo: valor a liquidar R$ 6,00
                // - Conta 1 - 9999 - R$ 2,00
                // - Conta 2 - 8888 - R$ 2,00
                // - Conta 3 - 7777 - R$ 2,00
                if (i == item.Rows.Count - 1 && valorTotalPago != vlAnulacao)
                {
                    // Example: paid 100 over items of 33.33, 33.33 and 33.34, annulling 10. Each
                    // share rounds to 3.33, the running total is 9.99, and the last item gets 0.01
                    // more, ending at 3.34 so the items sum to 10.
                    valor += (vlAnulacao - valorTotalPago);
                }

                // Não gerar item com valor zero
                if (valor != 0)
                {
                    dr = dtItemAnulacaoPagamento.NewRow();
                    dr["cd_eventoPcasp"] = item.Rows[i]["cd_eventoPcasp"];
                    dr["cd_subEventoPcasp"] = item.Rows[i]["cd_subEventoPcasp"];
                    dr["cd_contaDebitada"] = item.Rows[i]["cd_contaDebitada"];
                    dr["cd_contaCreditada"] = item.Rows[i]["cd_contaCreditada"];
                    dr["vl_anulacao"] = valor;

                    dtItemAnulacaoPagamento.Rows.Add(dr);
                }
            }
            // Marks the rows as unchanged before returning the table.
            dtItemAnulacaoPagamento.AcceptChanges();

            return dtItemAnulacaoPagamento;
        }

        /// <summary>
        /// Deletes the loaded annulment identified by company, year and key through
        /// ExcluirCompleto.
        /// </summary>
        private void Excluir()
        {
            AnulacaoPagamento anulacao = new AnulacaoPagamento();
            anulacao.NuCnpj = frmPrincipal.nu_cnpj;
            anulacao.DtAno = frmPrincipal.anoReferencia;
            anulacao.SqAnulacaopag = sqAnulacao;
            anulacao.ExcluirCompleto();
        }

        /// <summary>
        /// Searches for annulments matching the typed text for the current company and year. The
        /// organ and budget unit filters are sent only when frmPrincipal.Orgaos is set. The result
        /// replaces DtConsulta and becomes the grid source, and its row count goes to the status
        /// bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                if (!string.IsNullOrEmpty(frmPrincipal.Orgaos))
                {
                    parametros["orgaos"] = frmPrincipal.Orgaos;
                    parametros["unidOrcs"] = frmPrincipal.UnidOrcs;
                }
                DtConsulta = AnulacaoPagamento.ConsultarCompleto(txtBuscar.Text, parametros);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception er)
            {
                Funcoes.TratarExcecao(er);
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
        /// Loads the grid's current row into edit mode, or returns to CANCELAR when the search
        /// result is empty. Preparar runs first because it resets the keys and fields that the
        /// lines below fill. Any failure reading or parsing a column shows the error and falls back
        /// to CANCELAR.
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
                    Preparar((int)Modo.ALTERAR);

                    sqNotaPag = int.Parse(setCampoByGrid("sq_notaPag"));
                    sqAnulacao = int.Parse(setCampoByGrid("sq_anulacaoPag"));

                    //Informações do anulacao de pagamento                    
                    mskProcesso.Text = setCampoByGrid("nu_processo");
                    mskDataAnulacao.Text = setCampoByGrid("dt_anulacao");
                    mskValor.Text = double.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", "");
                    // Kept so ValidaCampos can discount the record's own previous value.
                    vl_AnulacaoAnt = double.Parse(setCampoByGrid("vl_anulacao"));
                    txtMotivo.Text = setCampoByGrid("ds_Motivo");

                    //Informações da nota de pagamento                    
                    dlNotaPag.SelectedValue = setCampoByGrid("nu_processoPag");
                    mskDataPag.Text = setCampoByGrid("dt_pagamento");
                    txtEmp.Text = setCampoByGrid("nu_empenho");
                    txtDotacao.Text = setCampoByGrid("dotacao");
                    txtFornecedor.Text = setCampoByGrid("nm_forneCredor");
                    
                    mskValorPago.Text = double.Parse(setCampoByGrid("vl_pagamento")).ToString("C2").Replace("R$ ", "");
                    mskValorAnulado.Text = double.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", "");
                    mskValorAAnular.Text = double.Parse(setCampoByGrid("vl_aAnular")).ToString("C2").Replace("R$ ", "");
                    mskDataAnulacao.Focus();
                }
                catch (Exception er)
                {
                    Funcoes.TratarExcecao(er);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the trimmed text of a column in the row under the grid's current cell, read from
        /// DtConsulta's DefaultView, which is the view a grid bound to the table displays, so the
        /// row order matches. It throws when no cell is current or the column is absent, and
        /// btnRetornar catches that.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the search.
                btnBuscar_Click(this.btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the grid loads the selected row, the same as a double click.
                btnRetornar_Click(this.btnRetornar, e);
            }
        }
        private void mskEmpenho_Leave(object sender, EventArgs e)
        {
            try
            {

                if (!string.IsNullOrEmpty(dlNotaPag.SelectedValue))
                {
                }
                else
                {
                    // With no payment selected, clears the payment details and summary so no stale
                    // values remain.
                    Funcoes.LimparCampo(new Control[] { mskDataPag, txtDotacao, txtFornecedor, mskValorPago, mskValorAnulado, mskValorAAnular });                    
                }
            }
            catch (Exception er)
            {
                Funcoes.TratarExcecao(er);
            }
        }
        #endregion

        /// <summary>
        /// Renumbers the loaded annulment after confirmation in frmMsgAlterarNuProcesso. The
        /// annulment date must parse; otherwise an error is shown and focus returns to it. With
        /// daily numbering on, the new number is fixed at 7 digits and prefilled with the date's
        /// month and day, so 5 March gives "0305". The screen is updated only when AlterarProcesso
        /// returns true.
        /// </summary>
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime data;
                if (DateTime.TryParse(mskDataAnulacao.Text, out data))
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmMsgAlterarNuProcesso frmProcesso = new frmMsgAlterarNuProcesso();
                    frmProcesso.mensagem = string.Format("Deseja alterar o Número do Processo nº {0}?", mskProcesso.Text);
                    if (frmPrincipal.fl_numeracaoDiaria)
                    {
                        frmProcesso.TamanhoMaximo = frmProcesso.TamanhoMinimo = 7;
                        frmProcesso.NovoNumero = System.Convert.ToDateTime(mskDataAnulacao.Text).ToString("MMdd");
                    }
                    frmProcesso.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Numérico;
                    if (frmProcesso.ShowDialog() == DialogResult.Yes)
                    {
                        AnulacaoPagamento cad = new AnulacaoPagamento();
                        cad.NuCnpj = frmPrincipal.nu_cnpj;
                        cad.DtAno = frmPrincipal.anoReferencia;
                        cad.SqAnulacaopag = sqAnulacao;
                        cad.NuProcesso = mskProcesso.Text;

                        if (!cad.AlterarProcesso(frmProcesso.NovoNumero))
                        {
                            MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            mskProcesso.Text = frmProcesso.NovoNumero;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Data inválida.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataAnulacao.Focus();
                }
            }
            catch (Exception er)
            {
                Funcoes.TratarExcecao(er);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs after the data list loads a payment: takes the payment's key from the sq_notaPag
        /// data key and proposes the balance to annul as the value. The list's column settings name
        /// mskValorAAnular, mskValorPago and the other detail fields as target controls.
        /// </summary>
        private void dlNotaPag_AfterLoadedValueMember(object sender, EventArgs e)
        {

            this.sqNotaPag = int.Parse(dlNotaPag.DataKeys["sq_notaPag"].ToString());
            // Defaults the annulled value to the whole remaining balance, which the user can
            // lower.
            mskValor.Text = mskValorAAnular.Text;
            mskDataAnulacao.Focus();
        }
    }
}
