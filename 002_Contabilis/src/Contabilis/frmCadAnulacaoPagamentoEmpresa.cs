/*
 * Records, edits, deletes, searches and prints annulments of payments made against accounts
 * payable. Preparar(modo) acts as the form's state machine: it stores the mode in Estado, picks
 * the tab, enables toolbar items and clears or enables fields, and Gravar and FormClosing later
 * read Estado. A payment chosen in dlProcesso fills the payment keys and suggests a value. A row
 * chosen on the Consulta tab fills the same keys plus sqAnulacao and switches to ALTERAR. Before
 * saving or deleting, AtualizaResumo reloads the paid, annulled and remaining totals so that
 * ValidaCampos or ValidarExclusao check current values; saving then inserts or updates an
 * AnulacaoPagamentoEmpresa depending on Estado.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadAnulacaoPagamentoEmpresa : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current Modo stored as an int. Preparar sets it in every case except GRAVAR with
        /// auto-insert on, which re-enters INCLUIR instead.
        /// </summary>
        private int Estado;

        // Variaveis para atualizar o resumo //
        private int sqNotaPag = 0;
        /// <summary>
        /// The account-payable keys of the selected payment, copied into the record by Gravar.
        /// Preparar never resets these or sqNotaPag, so they keep their last values until another
        /// payment or grid row is chosen.
        /// </summary>
        private int sqContaApagar = 0;
        private string dtAnoContaApagar = string.Empty;
        /// <summary>
        /// Key of the annulment being edited. 0 means a new record: AtualizaResumo then leaves it
        /// out of its query, and the insert receives 0.
        /// </summary>
        private int sqAnulacao = 0;
        /// <summary>
        /// These two are filled by AtualizaResumo only when sqAnulacao is non-zero, and
        /// ValidarExclusao compares them. Otherwise both stay 0 after Preparar.
        /// </summary>
        private double vlNotaPagamentoAPagar = 0;
        private double vlAnulacao = 0;
        /// <summary>
        /// Process number taken from the summary query and shown in the delete-refusal message.
        /// </summary>
        private string nuLiquidacao = string.Empty;

        /// <summary>
        /// Tells paginas_SelectedIndexChanged which tab to force. It is true only in CONSULTAR.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Search result bound to gridConsulta. setCampoByGrid reads rows through its DefaultView,
        /// the same view the grid displays, so a grid row index selects the matching data row.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Amount the annulment had when it was loaded from the grid, or 0 for a new one.
        /// ValidaCampos subtracts it so that an edited amount is not counted on top of its old
        /// value.
        /// </summary>
        private double vl_AnulacaoAnt = 0;

        public frmCadAnulacaoPagamentoEmpresa()
        {
            InitializeComponent();
            // Only the designer columns are shown. DtConsulta also carries columns such as
            // dt_pagamento and nm_centroCusto that are never displayed but are read back by
            // setCampoByGrid.
            gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Locks or unlocks the payment picker. ALTERAR passes true, so an existing annulment
        /// cannot be moved to another payment. Focus is then parked on the tab control.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlProcesso.ReadOnlyAll = sim;
            paginas.Focus();
        }

        #region -- PrepararModo --

        /// <summary>
        /// Each case sets Estado, consulta, the tab, the status text and the enabled toolbar
        /// buttons, then clears and enables or disables the form fields through the Funcoes
        /// helpers. After the switch, the summary values used for deletion are reset for every
        /// mode.
        /// </summary>
        private void Preparar(int modo)
        {
            // Hidden by default. Only ALTERAR shows it again, and only for the Root and
            // Administrador profiles.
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

                    // A new annulment has no previous amount, so ValidaCampos counts the whole of
                    // mskValor.
                    vl_AnulacaoAnt = 0;
                    
                    dlProcesso.ReadOnlyValue = true;
                    mskDataAnulacao.Focus();
                    break;

                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    btnAlterarProcesso.Visible = ((frmPrincipal.nm_Perfil == "Root") || (frmPrincipal.nm_Perfil == "Administrador"));
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    // Fields are not cleared here, because btnRetornar_Click calls this first and
                    // then fills the fields from the selected row.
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

                // Estado still holds the mode in which the save happened when the check below
                // runs. After an insert with auto-insert checked, the form recurses into INCLUIR
                // and opens a blank new record instead of settling in GRAVAR.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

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
                    // Emptying the rows makes btnRetornar_Click fall back to CANCELAR until a new
                    // search is run.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;

                default: break;
            }

            // Runs after every case, including the nested INCLUIR call. btnRetornar_Click
            // therefore sets sqAnulacao only after Preparar returns.
            sqAnulacao = 0;
            vlNotaPagamentoAPagar = 0;
            vlAnulacao = 0;
            nuLiquidacao = string.Empty;
        }
        #endregion

        #region -- Eventos do Frm --

        /// <summary>
        /// Numeric values are stored in Estado, which is typed int, so each use casts the enum
        /// member.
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
        /// The user cannot switch tabs freely: the tab always follows consulta. Setting SelectedTab
        /// may raise this event again, but the second call selects the same tab.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Opens in CANCELAR: fields are blank and disabled, and only Incluir, Consultar and
        /// auto-insert are enabled.
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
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
                    // Reloads the totals first so that ValidarExclusao compares values as they
                    // stand in the database, not as they were when the row was loaded.
                    AtualizaResumo();
                    if (ValidarExclusao())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Excluir();
                        // After a successful delete, EXCLUIR clears and disables the form.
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

        /// <summary>
        /// Refuses deletion when the remaining amount to annul is less than the amount annulled.
        /// For example, a remaining amount of 300 and an annulled amount of 500 block it. For a new
        /// record both values are 0, so the check passes.
        /// </summary>
        private bool ValidarExclusao()
        {
            if (vlNotaPagamentoAPagar < vlAnulacao)
            {
                MessageBox.Show("Não é possível excluir a Anulação de Pagamento.\nMotivo: a Liquidação '" + nuLiquidacao + "' utilizada na Nota de Pagamento\njá foi paga em outro processo.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the report template, fills its header placeholders, fetches data keyed by CNPJ,
        /// year and the process number in mskProcesso, adds the logo and signatures, and opens it
        /// in the shared viewer.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio rel = new Relatorio("relNotaAnulacaoPagamentoEmpresa.frx");
            // Only the Root profile may edit the report in the viewer.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";

            try
            {
                mostraEspera.Executar(true);
                Hashtable html = new Hashtable();

                html["@Informativo"] = "";
                html["@Contador"] = frmPrincipal.nm_contador;
                html["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                html["@Federacao"] = frmPrincipal.federacao;
                html["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Produces the month name of the annulment date, a slash and the reference year.
                html["@Exercicio"] = Funcoes.MesExtenso(mskDataAnulacao.Mes) + "/" + frmPrincipal.anoReferencia;
                html["@Sistema"] = frmPrincipal.RodapeReport;
                html["@Titulo"] = "Nota de Anulação do Pagamento";

                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["nu_processo"] = mskProcesso.Text;

                DataSet ds = Relatorio.getSource(ht, "relNotaAnulacaoPagamentoEmpresa.frx");
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                AssinaturaRelatorio.setAssinaturaRelatorio(rel, ref ds, ht, frmPrincipal.flExibirAssinaturaDigitalizada);
                rel.RegistrarDados(ds);

                rel.AddParametro(html);

                // The wait indicator is hidden before the viewer opens. The finally block hides it
                // again when an exception cut the sequence short.
                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region -- Validacao --

        /// <summary>
        /// Runs three checks in order. The first one that fails shows its warning and returns
        /// false.
        /// </summary>
        private bool ValidaCampos()
        {
            if (double.Parse(mskValor.Text) == 0)
            {
                MessageBox.Show("O valor da anulação não pode ser zero.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The annulment date may equal the payment date but may not come before it.
            if (DateTime.Parse(mskDataAnulacao.Text) < DateTime.Parse(mskDataPag.Text))
            {
                MessageBox.Show("A Data de Anulação deve ser maior ou igual a Data de Pagamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // mskValorAnulado appears on both sides and cancels out, so the test is really: new
            // value minus vl_AnulacaoAnt must not exceed A Anular. With A Anular 600 and an old
            // value of 150, a new value of 700 passes (550 ≤ 600) and 800 is refused (650 > 600).
            if(double.Parse(mskValorAnulado.Text) - vl_AnulacaoAnt + double.Parse(mskValor.Text) > double.Parse(mskValorAAnular.Text) + double.Parse(mskValorAnulado.Text))
            {
                MessageBox.Show("O Valor da Anulação deve ser menor ou igual ao Saldo à Anular.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Queries the totals for the selected payment note, adding sq_anulacaoPag when an existing
        /// annulment is being edited. It fills the three read-only summary boxes and, when editing,
        /// the values ValidarExclusao needs. If no row comes back, everything keeps its previous
        /// value.
        /// </summary>
        private void AtualizaResumo()
        {
            Hashtable ht = new Hashtable();
            ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
            ht["dt_ano"] = frmPrincipal.anoReferencia;
            ht["sq_notaPagamento"] = sqNotaPag;
            if (sqAnulacao != 0)
                ht["sq_anulacaoPag"] = sqAnulacao;
            DataTable dt_resumo = AnulacaoPagamentoEmpresa.ObterResumo(ht);

            if (dt_resumo.Rows.Count > 0)
            {
                // Formats with C2 and strips the "R$ " prefix, so the money box gets a plain
                // grouped number with two decimals, such as "1.234,50" under a pt-BR culture.
                mskValorPago.Text = double.Parse((dt_resumo.Rows[0]["vl_pagamento"]).ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAnulado.Text = double.Parse((dt_resumo.Rows[0]["vl_anulacao"]).ToString()).ToString("C2").Replace("R$ ", "");
                mskValorAAnular.Text = double.Parse((dt_resumo.Rows[0]["vl_aAnular"]).ToString()).ToString("C2").Replace("R$ ", "");
                if (sqAnulacao != 0)
                {
                    vlNotaPagamentoAPagar = double.Parse(dt_resumo.Rows[0]["vl_aAnular"].ToString());
                    // Reads vl_anulado, a different column from the vl_anulacao shown above.
                    vlAnulacao = double.Parse(dt_resumo.Rows[0]["vl_anulado"].ToString());
                    nuLiquidacao = dt_resumo.Rows[0]["nu_processo"].ToString();
                }
            }
        }

        #region -- Gravar --

        /// <summary>
        /// Order: confirmation, required-field check, refresh of the totals, then ValidaCampos.
        /// Only after all of these pass does the save run inside the try, followed by
        /// Preparar(GRAVAR).
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                if (RequiredControls.IsValid(this, null))
                {
                    AtualizaResumo();
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // The process number returned by Gravar is not used further in this
                            // handler.
                            int geradoProcesso = Gravar();
                        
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
        #endregion

        /// <summary>
        /// Closing starts out cancelled and is re-allowed case by case. The designer sets Tag to
        /// "Close", which takes the last branch and allows closing. The INCLUIR and ALTERAR prompts
        /// run only when Tag is null.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                if (Estado == (int)Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                if (Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR || Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Enter moves focus to the next tab-stop control, including from the multiline txtMotivo.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        #region -- Gravar --

        /// <summary>
        /// Copies the form state into a new business object. In INCLUIR it inserts with a process
        /// number generated during the insert. In ALTERAR it updates, keeping the number shown in
        /// mskProcesso. It returns the record's process number.
        /// </summary>
        private int Gravar()
        {
            AnulacaoPagamentoEmpresa anul = new AnulacaoPagamentoEmpresa();
            // Chave primaria //
            anul.NuCnpj = frmPrincipal.nu_cnpj;
            anul.DtAno = frmPrincipal.anoReferencia;
            anul.SqAnulacaopag = sqAnulacao;
            anul.SqContasapagar = sqContaApagar;
            anul.DtAnocontasapagar = dtAnoContaApagar;
            anul.SqNotapagamento = sqNotaPag;
            anul.DtAnulacao = DateTime.Parse(mskDataAnulacao.Text);
            anul.VlAnulacao = double.Parse(mskValor.Text);
            anul.DsMotivo = txtMotivo.Text;
            anul.DtAnomes = mskDataAnulacao.AnoMes;

            if (Estado == (int)Modo.INCLUIR)
            {
                // The process number is assigned in the AntesDeInserir callback, which receives
                // the clsAcessoDados object from the insert, not before the call.
                anul.AntesDeInserir += new AnulacaoPagamentoEmpresa.AntesDeInserirEventHandler(anulacao_AntesDeInserir);
                anul.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                anul.SqAnulacaopag = sqAnulacao;
                anul.NuProcesso = int.Parse(mskProcesso.Text);
                anul.Atualizar();
            }
            return anul.NuProcesso.Value;
        }

        private void anulacao_AntesDeInserir(clsAcessoDados d, AnulacaoPagamentoEmpresa anul)
        {
            anul.NuProcesso = AnulacaoPagamentoEmpresa.GerarNumeroProcesso(d, frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
        }
        #endregion

        #region -- Excluir --

        /// <summary>
        /// Deletion identifies the record only by CNPJ, reference year and sqAnulacao.
        /// </summary>
        private void Excluir()
        {
            AnulacaoPagamentoEmpresa anul = new AnulacaoPagamentoEmpresa();
            // Chave primaria //
            anul.NuCnpj = frmPrincipal.nu_cnpj;
            anul.DtAno = frmPrincipal.anoReferencia;
            anul.SqAnulacaopag = sqAnulacao;
            anul.Excluir();
        }
        #endregion

        #region -- Consultar --

        /// <summary>
        /// Searches by the typed text within the current CNPJ and year, rebinds the grid to the new
        /// table and shows the row count in the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable html = new Hashtable();
                html["nu_cnpj"] = frmPrincipal.nu_cnpj;
                html["dt_ano"] = frmPrincipal.anoReferencia;

                DtConsulta = AnulacaoPagamentoEmpresa.ConsultarCompleto(txtBuscar.Text, html);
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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Also runs on a grid double-click and on Enter in the grid. With no rows it returns to
        /// CANCELAR. Otherwise it enters ALTERAR first, which zeroes sqAnulacao, and then fills
        /// every field from the current row. Any failure is reported and the form is reset to
        /// CANCELAR.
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

                    sqNotaPag = int.Parse(setCampoByGrid("sq_notaPagamento"));
                    sqAnulacao = int.Parse(setCampoByGrid("sq_anulacaoPag"));
                    mskProcesso.Text = setCampoByGrid("nu_processo");
                    mskDataAnulacao.Text = (setCampoByGrid("dt_anulacao"));
                    mskValor.Text = double.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", "");
                    // Remembers the loaded amount so ValidaCampos can measure the change against A
                    // Anular.
                    vl_AnulacaoAnt = double.Parse(setCampoByGrid("vl_anulacao"));
                    txtMotivo.Text = setCampoByGrid("ds_motivo");
                    dlProcesso.SelectedValue = setCampoByGrid("nu_processoPag");
                    mskDataPag.Text = setCampoByGrid("dt_pagamento");
                    txtCT.Text = setCampoByGrid("nu_contasApagar");
                    txtCentroCusto.Text = setCampoByGrid("nm_centroCusto");
                    txtSubEvento.Text = setCampoByGrid("nm_subEventoPcasp");
                    txtFornecedor.Text = setCampoByGrid("nm_forneCredor");
                    sqContaApagar = int.Parse(setCampoByGrid("sq_contasApagar"));
                    dtAnoContaApagar = setCampoByGrid("dt_anoContasApagar");
                    // These summary values come from the search row. AtualizaResumo replaces them
                    // from the database before any save or delete.
                    mskValorPago.Text = double.Parse(setCampoByGrid("vl_pagamento")).ToString("C2").Replace("R$ ", "");
                    mskValorAnulado.Text = double.Parse(setCampoByGrid("vl_anulacao")).ToString("C2").Replace("R$ ", "");
                    mskValorAAnular.Text = double.Parse(setCampoByGrid("vl_aAnular")).ToString("C2").Replace("R$ ", "");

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
        /// Returns the named column of the current grid row as trimmed text. With no current cell
        /// this throws, which btnRetornar_Click catches.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the Buscar button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the grid opens the current row, the same as Retornar.
                btnRetornar_Click(btnRetornar, e);
            }
        }
        #endregion

        /// <summary>
        /// Asks for a new process number in a dialog and applies it through AlterarProcesso, which
        /// returns false when the number is already taken. A non-numeric entry throws in int.Parse
        /// and is reported by the catch.
        /// </summary>
        private void btnAlterarProcesso_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmMsgAlterarNuProcesso msg = new frmMsgAlterarNuProcesso();
                msg.mensagem = string.Format("Deseja alterar o Número do Processo nº {0}?", mskProcesso.Text);
                if (msg.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    int NovoNumero = int.Parse(msg.NovoNumero);
                    AnulacaoPagamentoEmpresa att = new AnulacaoPagamentoEmpresa()
                    {
                        NuCnpj = frmPrincipal.nu_cnpj,
                        DtAno = frmPrincipal.anoReferencia,
                        SqAnulacaopag = sqAnulacao,
                        NuProcesso = int.Parse(mskProcesso.Text)
                    };
                    if (!att.AlterarProcesso(NovoNumero))
                        MessageBox.Show("O Número do Processo já está sendo usado.\nO Número do Processo não foi alterado.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        MessageBox.Show("Número do Processo alterado com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // mskProcesso changes only after the database accepted the new number.
                        mskProcesso.Text = msg.NovoNumero;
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
        /// Runs when dlProcesso has loaded a chosen payment. It copies the payment keys and
        /// prefills mskValor with the remaining amount to annul. The "R$ " prefix is stripped
        /// before parsing because that column is formatted as currency.
        /// </summary>
        private void dlProcesso_AfterLoadedValueMember(object sender, EventArgs e)
        {
            sqNotaPag = int.Parse(dlProcesso.DataKeys["sq_notaPagamento"].ToString());
            sqContaApagar = int.Parse(dlProcesso.DataKeys["sq_contasApagar"].ToString());
            dtAnoContaApagar = dlProcesso.DataKeys["dt_anoContasApagar"].ToString();
            mskValor.Text = double.Parse(dlProcesso.DataKeys["vl_aAnular"].ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");
        }
    }
}
