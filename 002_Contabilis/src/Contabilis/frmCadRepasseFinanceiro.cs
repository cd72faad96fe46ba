/*
 * Runs a Windows Forms screen for recording financial transfers between units, each either granted
 * (operation code 5) or received (code 6). Every toolbar button goes through Preparar, which
 * resets per-record state, switches toolbar and field enablement, picks the tab and records the
 * mode in Estado. Saving runs through btnGravar_Click: it checks origin guards, required controls
 * and ValidaCampos, then calls Gravar, offers to print through btnImprimir_Click, and finally
 * calls Preparar(Modo.GRAVAR). getOperacao and setOperacao convert between the two radio buttons
 * and the numeric code that chooses the report template and the print prompt.
 */
#region Using
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Funcoes;
using _ixvivex.Tauro.Validations;
#endregion
namespace Contabilis
{
    public partial class frmCadRepasseFinanceiro : DevComponents.DotNetBar.Office2007Form
    {
        #region Fields
        /// <summary>
        /// Current screen mode. Preparar sets it, btnGravar_Click reads it to block edits, and
        /// frmCadastro_FormClosing reads it to decide whether closing needs confirmation.
        /// </summary>
        private Modo Estado;
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged uses it to hold the tab
        /// control on the search tab, or on the record tab when false.
        /// </summary>
        private Boolean consulta = false;
        DataTable DtConsulta = new DataTable();
        DataTable DtRetencao = new DataTable();
        /// <summary>
        /// Starts null; Preparar clears its rows only after something has assigned it a table.
        /// </summary>
        DataTable DtItens = null;
        private int sqMovimentacao;
        private string nuCnpjRecebedor;
        private string nuCnpjRecebedorAnt;
        private string nuCnpjAutorizadorRepasse = string.Empty;
        /// <summary>
        /// A value above zero means the record came from a transfer authorization, and
        /// btnGravar_Click then refuses to save changes in ALTERAR mode. Preparar does not reset
        /// it.
        /// </summary>
        private int nuAutorizacaoRepasse = 0;
        private bool isUnidadeGestora = false;
        /// <summary>
        /// Set when the loaded operation was generated by another managing unit; it blocks saving.
        /// Preparar resets it to false on every mode change.
        /// </summary>
        private bool operacaoGeradaOutraUG = false;
        private int sqMovimentacaoRecebedor = 0;
        private string nuProcessoGerador = "";
        /// <summary>
        /// Public so other code can read or set the receiving accounts; Preparar sets all four back
        /// to null on every call.
        /// </summary>
        public string contaRecebimentoBanco, contaRecebimentoControle, contaRecebimentoBancoText, contaRecebimentoControleText;
        public string cnpjCredorSalvo;
        private string contaBancariaRepasseAnt;
        private string tipoConta = "RC";
        private string nuProcessoInferior = "";
        private string tipoDocBanco = "";
        private string fonteRecurso = "";
        private string fonteDestino = "";
        #endregion

        #region Componentes
        #endregion

        #region Properties
        /// <summary>
        /// Text is chosen from rbRecebido alone, so the value is "Repasse Concedido" whenever that
        /// button is unchecked, including when neither button is checked.
        /// </summary>
        public string tpStrOperacaoRepasse
        {
            get { return (this.rbRecebido.Checked) ? "Repasse Recebido" : "Repasse Concedido"; }
        }
        #endregion
        #region Functions

        #region CarregarComboTipoDocumento

        /// <summary>
        /// Fills the payment-document combo from TipoDocPagamento.Consultar and limits it to four
        /// document-type codes.
        /// </summary>
        private void CarregarComboTipoDocumento()
        {
            DataTable dt = TipoDocPagamento.Consultar(null);
            // The filter goes on DefaultView because a combo bound to a DataTable displays that
            // view, so only rows matching the four codes appear.
            dt.DefaultView.RowFilter = "tp_docPagamento in ('01','02','05','08')";

            this.cbbTipoDocBanco.DataSource = dt;
            this.cbbTipoDocBanco.ValueMember = "tp_docPagamento";
            this.cbbTipoDocBanco.DisplayMember = "nm_tipoDocPagamento";
        }

        #endregion

        #region VerificarCheck

        /// <summary>
        /// Enables or disables both operation radio buttons together, then moves focus to the tab
        /// control. INCLUIR passes true; ALTERAR passes false so a loaded record cannot switch
        /// between granted and received.
        /// </summary>
        private void AtivaSomenteLeitura(Boolean habilitarTipoOperacao)
        {
            rbConcedido.Enabled = rbRecebido.Enabled = habilitarTipoOperacao;

            this.paginas.Focus();
        }

        #endregion

        #region Preparar

        /// <summary>
        /// Central mode switch: clears per-record state, then for each Modo sets Estado, the status
        /// text, toolbar enablement, field enablement and the selected tab. Modes not listed in the
        /// switch only get the shared resets at the start and end.
        /// </summary>
        private void Preparar(Modo modo)
        {
            // Hidden by default; only the ALTERAR branch shows it again, and only for the Root or
            // Administrador profiles.
            btnAlterarProcesso.Visible = false;

            // Origin flags and process numbers from the previously loaded record are cleared here,
            // so they cannot block saving or mark the next record.
            operacaoGeradaOutraUG = isUnidadeGestora = false;
            sqMovimentacaoRecebedor = 0;
            nuProcessoGerador = "";
            nuProcessoInferior = "";

            // One chained assignment sets all eight account and CNPJ fields to null.
            this.contaRecebimentoControleText = this.contaRecebimentoControle = this.contaRecebimentoBancoText = this.contaRecebimentoBanco =
            this.nuCnpjRecebedorAnt = this.nuCnpjRecebedor = this.contaBancariaRepasseAnt = this.cnpjCredorSalvo = null;

            switch (modo)
            {
                case Modo.INCLUIR:
                    this.Estado = Modo.INCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(true);
                    // A new record always starts as a granted transfer.
                    rbConcedido.Checked = true;
                    this.mskData.Focus();
                    // mskData may have been made read-only elsewhere, so inclusion makes it
                    // editable again.
                    mskData.ReadOnly = false;
                    pnlOrgaoGerador.Visible = false;
                    break;

                case Modo.ALTERAR:
                    this.Estado = Modo.ALTERAR;
                    this.consulta = false;
                    // The process-change button appears only for the Root and Administrador
                    // profiles.
                    btnAlterarProcesso.Visible = (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(false);
                    this.mskProcesso.Focus();
                    break;

                case Modo.EXCLUIR:
                    this.Estado = Modo.EXCLUIR;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case Modo.CANCELAR:
                    this.Estado = Modo.CANCELAR;
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Calls the granted-transfer radio handler directly, with null sender and
                    // args, so its setup is applied again after the fields are cleared.
                    rbRepasseConcedido_CheckedChanged(null, null);
                    break;

                case Modo.GRAVAR:
                    this.consulta = false;
                    this.paginas.SelectedTab = tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // Estado still holds the mode from before saving, because this branch has not
                    // assigned it yet. After an insert with btnAutoInsert checked, the form
                    // recurses straight into a fresh INCLUIR. After an ALTERAR, or an insert
                    // without auto-insert, Estado becomes GRAVAR.
                    if (Estado == Modo.INCLUIR && btnAutoInsert.Checked)
                        Preparar(Modo.INCLUIR);
                    else
                    {
                        this.Estado = Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }

                    break;

                case Modo.CONSULTAR:
                    this.Estado = Modo.CONSULTAR;
                    this.consulta = true;
                    this.paginas.SelectedTab = tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);
                    // Only the rows are removed, so the grid's table and columns stay in place for
                    // the next search.
                    if (DtConsulta != null)
                    {
                        DtConsulta.Rows.Clear();
                    }
                    this.txtBuscar.Focus();
                    break;
            }

            // Runs after every branch; in the auto-insert path it runs once inside the recursive
            // call and again here, which leaves the table empty either way.
            if (DtItens != null) DtItens.Rows.Clear();
        }

        #endregion

        #region AdicionarEvento

        /// <summary>
        /// Pairs with RemoverEvento; each extra subscription without a matching removal would make
        /// the TextChanged handler run once more per change.
        /// </summary>
        private void AdicionarEvento()
        {
            this.mskCentroCusto.TextChanged += new EventHandler(this.mskCentroCusto_TextChanged);
        }

        #endregion

        #region RemoverEvento

        private void RemoverEvento()
        {
            // Removal works with a new delegate instance because delegates compare equal when
            // their target and method match.
            this.mskCentroCusto.TextChanged -= new EventHandler(this.mskCentroCusto_TextChanged);
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Construtor do formulário
        /// </summary>
        public frmCadRepasseFinanceiro()
        {
            InitializeComponent();

            // Automatic column generation is turned off, so the grid shows only the columns
            // defined on it.
            this.gridConsulta.AutoGenerateColumns = false;

            // Ten-position document-number mask: digits only when the state is BA, alphanumeric
            // otherwise.
            if (frmPrincipal.sg_uf == "BA")       mskDocBanco.Mask = "9999999999";
            else                                 mskDocBanco.Mask = "AAAAAAAAAA";
        }
        #endregion Constructor

        #region Events
        #region frmCadastro_Load
        /// <summary>
        /// Forces the tab back to the one matching consulta whenever the user picks another.
        /// Setting SelectedTab raises this event again, but the selection then already matches, so
        /// it stops there.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.consulta)
            {
                this.paginas.SelectedTab = tabCadastro;
            }
            else
            {
                this.paginas.SelectedTab = tabConsulta;
            }
        }
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens in the idle CANCELAR state, with fields cleared and disabled,
                // before the document-type combo is filled.
                Preparar(Modo.CANCELAR);
                CarregarComboTipoDocumento();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }
        #endregion

        #region btnIncluir_Click
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }
        #endregion

        #region btnConsultar_Click
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }
        #endregion

        #region btnCancelar_Click
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
            // Preparar(CANCELAR) does not hide the origin warning panel, so it is hidden here.
            pnlOrgaoGerador.Visible = false;
        }
        #endregion

        #region btnExcluir_Click
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    // Reached only if Excluir does not throw; on failure the record stays on
                    // screen and the exception is handled below.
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
        }
        #endregion

        #region btnImprimir_Click
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Relatorio relatorio = null;
            MostraEspera mostracarregando = new MostraEspera();

            string relatorioFrx = null;
            // Read before anything clears the form. When called from btnGravar_Click this happens
            // before Preparar(GRAVAR), so mskData and mskProcesso still hold the saved record.
            int operacao = getOperacao();
            //Para o selecionar visualizar a parte de edição
            Viewer.Instance.PermiteEdicao = (frmPrincipal.nm_Perfil == "Root");

            try
            {
                mostracarregando.Executar(true);

                Hashtable parametros = new Hashtable();

                // Code 5 selects the granted-transfer note and code 6 the received-transfer note;
                // any other code falls back to the general movement listing.
                switch (operacao)
                {
                    case 5:
                        parametros["@Titulo"] = "Nota de Repasse Concedido";
                        relatorioFrx = "relNotaRepasseConcedido.frx";
                        break;
                    case 6:
                        parametros["@Titulo"] = "Nota de Repasse Recebido";
                        relatorioFrx = "relNotaRepasseRecebido.frx";
                        break;
                    default:
                        parametros["@Titulo"] = "Listagem de Movimentação Financeira";
                        relatorioFrx = "relCadMovFinanceira.frx";
                        break;
                }

                relatorio = new Relatorio(relatorioFrx);

                parametros["@Informativo"] = "";
                parametros["@Contador"] = frmPrincipal.nm_contador;
                parametros["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                parametros["@Federacao"] = frmPrincipal.federacao;
                parametros["@Empresa"] = frmPrincipal.nm_unidGestora;
                // Built from the month name of mskData, a slash and the reference year; for
                // example, month 3 gives the name of March followed by "/" and anoReferencia.
                parametros["@Exercicio"] = Funcoes.MesExtenso(mskData.Mes) + "/" + frmPrincipal.anoReferencia;
                parametros["@Sistema"] = frmPrincipal.RodapeReport;

                //inicia a imagem
                relatorio.AddImagem("im_logomarca", frmPrincipal.logoMarca);


                // Filter values that Relatorio.getSource uses to load the data for the chosen
                // template: unit CNPJ, year, year-month and process number.
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                ht["dt_ano"] = frmPrincipal.anoReferencia;
                ht["dt_anoMes"] = mskData.AnoMes;
                ht["nu_processo"] = mskProcesso.Text;

                DataSet dados = null;

                dados = Relatorio.getSource(ht, relatorioFrx);

                // Registrando assinaturas digitais
                AssinaturaRelatorio.setAssinaturaRelatorio(relatorio, ref dados, ht, frmPrincipal.flExibirAssinaturaDigitalizada);

                relatorio.RegistrarDados(dados);
                relatorio.AddParametro(parametros);
                // The wait indicator is closed before the viewer opens; the finally block closes
                // it again so it also goes away when an exception is thrown.
                mostracarregando.Executar(false);
                Viewer.Instance.AddRelatorio(relatorio);
                Viewer.Instance.Show();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                mostracarregando.Executar(false);
            }
        }
        #endregion

        #region btnAjuda_Click
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region ValidaCampos
        /// <summary>
        /// Returns false at the first failed check, after showing a warning and, for field errors,
        /// focusing the field. The movement date must parse and its year must equal anoReferencia;
        /// the years are compared as strings.
        /// </summary>
        private bool ValidaCampos()
        {
            DateTime dtMovimentacao;
            if (!DateTime.TryParse(this.mskData.Text, out dtMovimentacao) || dtMovimentacao.Year.ToString() != (frmPrincipal.anoReferencia.ToString()))
            {
                MessageBox.Show("O ano da data de movimentação estão inconsistentes com o exercício.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (dlContaBancoDestino.Required && string.IsNullOrEmpty(dlContaBancoDestino.SelectedValue))
            {
                MessageBox.Show("Preencha o campo Recebimento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dlContaBancoDestino.Focus();
                return false;
            }

            long valor;
            // A document number that does not parse as a long is mapped to -1, so only a numeric
            // value of zero is rejected. For example, "0000000000" gives 0 and is refused; "AB12"
            // gives -1 and passes; empty text skips the check.
            bool bNumeric = long.TryParse(mskDocBanco.Text.Trim(), out valor);
            if (bNumeric == false)
            {
                valor = -1;
            }

            // Uses the non-short-circuit &; both operands are plain booleans, so the result is the
            // same as with &&.
            if (!string.IsNullOrEmpty(mskDocBanco.Text) & valor == 0)
            {
                MessageBox.Show("Número do documento Inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDocBanco.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region btnGravar_Click
        /// <summary>
        /// Runs the checks in order: authorization-generated record, operation from another unit,
        /// origin warning panel, confirmation, required controls, then ValidaCampos. Only when all
        /// pass does it save, offer printing, and reset the form through Preparar(GRAVAR).
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Não pode mais alterar uma Autorização de Repasse
            if (this.Estado == Modo.ALTERAR && this.nuAutorizacaoRepasse > 0)
            {
                MessageBox.Show("O Repasse Financeiro foi gerado automaticamante pela Autorização de Repasse nº " + this.nuAutorizacaoRepasse.ToString() +
                    ".\nNão é possível alterar.!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Não pode alterar um registro gerado por outra UG
            if (this.operacaoGeradaOutraUG)
            {
                MessageBox.Show("Operação gerada na UG.: " + this.setCampoByGrid("nm_unidGestoraGerador") + ".\nNão é possível alterar.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A visible origin warning panel means the record cannot be changed here; its text is
            // reused for the message after the <b> tags are removed.
            if (((DevComponents.DotNetBar.Controls.WarningBox)pnlOrgaoGerador).Visible == true)
            {
                MessageBox.Show(pnlOrgaoGerador.Text.Replace("<b>", "").Replace("</b>", "") + "\nNão é possível alterar.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Seven controls must be filled, as checked by RequiredControls.IsValid, before
                // the format and year checks in ValidaCampos run.
                if (RequiredControls.IsValid(this, dlCredor, dlContaBancoOrigem, dlContaBancoDestino, mskDocBanco, mskValorBanco, dlContaControleOrigem, dlContaControleDestino))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();

                            // Read after Gravar but before Preparar(GRAVAR) clears the radio
                            // buttons, so it still reflects the saved record.
                            int Operacao = getOperacao();
                            string strTR = "";
                            switch (Operacao)
                            {
                                case 5: strTR = "Repasse Concedido"; break;
                                case 6: strTR = "Repasse Recebido"; break;
                            }

                            if (!string.IsNullOrEmpty(strTR))
                            {
                                if (MessageBox.Show("Deseja imprimir a " + strTR + " Nº " + mskProcesso.Text + "?",
                                                   "Impressão de " + strTR,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Reuses the print handler while the saved record's date and
                                    // process number are still on screen.
                                    this.btnImprimir_Click(btnImprimir, e);
                                }
                            }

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
                }
            }
        }
        #endregion

        #region frmCadastro_FormClosing
        /// <summary>
        /// Closing is cancelled by default and allowed only per mode. INCLUIR and ALTERAR require a
        /// Yes in the confirmation dialog, and the idle modes close silently. A Tag of "Close"
        /// skips the prompts entirely.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (base.Tag == null)
            {
                if (Estado == Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                if (Estado == Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }
                // These modes hold no unsaved edits, so the form closes without asking.
                if (Estado == Modo.GRAVAR || Estado == Modo.CONSULTAR || Estado == Modo.CANCELAR || Estado == Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (base.Tag != null && base.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }
        #endregion
        #endregion
        #region getOperacao
        /// <summary>
        /// Returns 5 when rbConcedido is checked and 6 otherwise, so with neither button checked it
        /// still returns 6.
        /// </summary>
        int getOperacao()
        {
            int Operacao = 0;
            if (this.rbConcedido.Checked)
                Operacao = 5;
            else
                Operacao = 6;

            return Operacao;
        }
        #endregion setOperacao
        /// <summary>
        /// Checks the matching radio button and then calls its handler directly. When the button
        /// was already checked, setting Checked raises no change event, so the direct call is what
        /// applies the handler's setup. Codes other than 5 and 6 leave the form unchanged.
        /// </summary>
        void setOperacao(int operacao)
        {
            switch (operacao)
            {
                case 5:
                    this.rbConcedido.Checked = true;
                    rbRepasseConcedido_CheckedChanged(null, null);
                    break;
                case 6:
                    this.rbRecebido.Checked = true;
                    rbRecebido_CheckedChanged(null, null);
                    break;
            }
        }
    }
}
