/*
 * Drives a two-tab screen that creates, edits, lists and deletes authorizing-law records, each
 * with four authorized amount limits shown beside read-only used amounts and totals. Every toolbar
 * action goes through Preparar, which stores the current Modo in Estado, switches tab, toggles
 * buttons and fields, and then resets anoLeiAnterior, the previous-amount fields and the banner,
 * so a record must be loaded after that call. A record reaches the form from the Consulta grid or
 * by typing an existing number while including, and both paths switch to ALTERAR. Saving checks
 * required fields, refreshes used amounts with ObterResumo, compares them in ValidaCampos, then
 * passes a LeiAutorizativa to the business layer.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using Validations = _ixvivex.Tauro.Validations;

namespace Contabilis
{
    /// <summary>
    /// Tela para cadastro de leis autorizativas.
    /// </summary>
    public partial class frmCadLeiAutorizativa : DevComponents.DotNetBar.Office2007Form
    {
        #region -  Variáveis

        /// <summary>
        /// Current Modo stored as an int; it stays 0 until the Load handler calls
        /// Preparar(CANCELAR), and it is read by Gravar, the closing handler, mskCodigo_Leave,
        /// ObterResumo and the GRAVAR branch of Preparar.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR; paginas_SelectedIndexChanged uses it to snap the tab control
        /// back to the page that matches the mode.
        /// </summary>
        private Boolean consulta = false;
        /// <summary>
        /// Authorized amounts as stored before editing, filled by ObterResumo in ALTERAR and zeroed
        /// at the end of every Preparar call; as double fields all four start at 0.
        /// </summary>
        private double vlAutAnuacaoAnt, vlAutSuperavitAnt, vlAutExcessoAnt, vlAutOperacaoCreditoAnt = 0;

        /// <summary>
        /// Search results bound to gridConsulta; it starts empty, so Retornar before any search
        /// falls into the CANCELAR path. btnBuscar_Click replaces the instance and
        /// Preparar(CONSULTAR) empties its rows.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Law year as loaded from the database, kept apart from mskAnoLei because leaving the
        /// publication date rewrites that box; Gravar and Excluir use it to address the stored row.
        /// Empty means the record is new.
        /// </summary>
        private string anoLeiAnterior = "";
        #endregion

        public frmCadLeiAutorizativa()
        {
            InitializeComponent();
            // Only the designer's columns are shown, although DtConsulta also carries the amount,
            // year, type and flag columns that setCampoByGrid reads.
            gridConsulta.AutoGenerateColumns = false;        
        }

        #region Principais Métodos
        /// <summary>
        /// With sim true, as in ALTERAR, the law number becomes read-only and the operation combo
        /// disabled, because these two values filter the queries in ObterResumo and mskCodigo_Leave
        /// and identify the row in Excluir.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskCodigo.ReadOnly = sim;
            cbbTipoOperacao.Enabled = !sim;
            paginas.Focus();
        }

        /// <summary>
        /// Metodo responsável por definir as ações, ao selecionar cada modo.
        /// </summary>
        /// <param name="modo">Modo de escolha.</param>
        private void Preparar(int modo)
        {
            // Each case sets Estado, consulta, the selected tab, the status text and which toolbar
            // buttons are enabled; the steps after the switch reset shared state for every mode.
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    //Habilita Controle de escrita
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnAutoInsert"]
                    }, true);

                    //Desabilita Controle de escrita
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnImprimir"]}, false);

                    // Fields are cleared and unlocked so a new record starts blank; ALTERAR skips
                    // clearing because its callers fill the fields right after.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);

                    //Posiciona o foco no campo inicial
                    mskCodigo.Focus();
                    break;
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    //Habilita Controle de escrita
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"], 
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"],
                        toolStrip.Items["btnAutoInsert"]}, true);

                    //Desabilita Controle de escrita
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnConsultar"], 
                        toolStrip.Items["btnIncluir"]}, false);

                    // Fields keep their values here; btnRetornar_Click and mskCodigo_Leave write
                    // the loaded record into them after this returns.
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);

                    //Posiciona o foco no campo inicial
                    txtNome.Focus();
                    break;
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    //Habilita Controle de escrita
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnConsultar"], 
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnAutoInsert"]}, true);

                    //Desabilita Controle de escrita
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"]}, false);

                    // After a deletion the form is blank and locked until Incluir or Consultar is
                    // used.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    //Habilita Controle de escrita
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnAutoInsert"]}, true);

                    //Desabilita Controle de escrita
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado is not assigned first on purpose: it still holds the mode that was saved,
                // which the Auto Inserção test below needs.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    //Caso esteja incluindo e o modo de Auto Inserção esteja ligado
                    //chama o metodo preparar em modo incluir
                    if (this.Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {                       
                        // Re-entering in INCLUIR sets Estado, unlocks fields and focuses mskCodigo
                        // for the next record; the shared reset after the switch then runs twice
                        // with the same effect.
                        this.Preparar((int)Modo.INCLUIR);
                    }

                    //caso contrário fica em modo gravar
                    else
                    {
                        // Without auto insertion the form settles in GRAVAR, blank and locked,
                        // with only Incluir, Consultar and Auto Inserção enabled.
                        Estado = (int)Modo.GRAVAR;

                        //Habilita Controle de escrita
                        Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnAutoInsert"]}, true);

                        //Desabilita Controle de escrita
                        Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"], 
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"] }, false);
                    }

                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    //Habilita Controle de escrita
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnAutoInsert"]}, true);

                    //Desabilita Controle de escrita
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnConsultar"], 
                        toolStrip.Items["btnExcluir"], 
                        toolStrip.Items["btnImprimir"] }, false);

                    //Limpar controles e instancia uma nova entidade para o seu uso.
                    Funcoes.AtivarCampo(this, true);
                    // Clearing runs after enabling, so the search box starts empty too.
                    Funcoes.LimparCampo(this);

                    // Rows are removed in place, so the still-bound grid shows nothing until the
                    // next search and Retornar goes to CANCELAR.
                    DtConsulta.Clear();
            
                    //Posiciona o foco no grid da consulta
                    txtBuscar.Focus();
                    break;
                default:
                    break;
            }
            // Runs for every mode, including the default branch: forgets the loaded year and
            // previous amounts, hides the banner and re-enables pnDados. This is why loaders set
            // anoLeiAnterior and call ExibirMensagem only after Preparar.
            anoLeiAnterior = "";
            vlAutAnuacaoAnt = vlAutSuperavitAnt = vlAutExcessoAnt = vlAutOperacaoCreditoAnt = 0;
            ExibirMensagem(false);
        }

        private void CarregarComboOperacao()
        {
            try
            {
                // The only filter is the session UF, passed to the business layer under the key
                // sg_uf.
                Hashtable H = new Hashtable();
                H["sg_uf"] = frmPrincipal.sg_uf;

                DataTable DT = TipoCreditoFundamento.Consultar(null, H);
                // Binding the table raises SelectedIndexChanged, which makes the four authorized
                // amount boxes writable.
                cbbTipoOperacao.DataSource = DT;
                cbbTipoOperacao.ValueMember = "tp_CreditoFundamento";
                cbbTipoOperacao.DisplayMember = "nm_tipoCreditoFundamento";

                // Picks index 2 when the session UF is "BA" and the first row otherwise; if the
                // table has too few rows, setting the index throws and the handler below reports
                // it.
                cbbTipoOperacao.SelectedIndex = frmPrincipal.sg_uf == "BA" ? 2 : 0;

            }
            catch (Exception ex)
            {
                // Failures are reported through Funcoes.TratarExcecao and the form stays open with
                // whatever the combo holds.
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion

        #region Eventos dos Componentes
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicking a tab header is undone at once: the shown page follows consulta, so pages
            // change only through Preparar.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starts blank and locked in CANCELAR before the combo is filled, so the combo's first
            // selection happens with the form already in a known mode.
            Preparar((int)Modo.CANCELAR);
            CarregarComboOperacao();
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
            // The user confirms before the superior-entity check runs; answering No leaves
            // everything untouched.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Sessions linked to a superior entity cannot delete; the method returns
                    // before any database call and the form keeps its mode.
                    if (!string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
                    {
                        MessageBox.Show("A lei autorizativa somente pode ser Excluída na Entidade Superior",
                            Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;
                    // Excluir must run before Preparar(EXCLUIR), which clears the fields it reads;
                    // if Excluir throws, the form stays in ALTERAR with the record still shown.
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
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

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns false at the first failed rule after a message and focusing the offending box,
        /// else true. Empty amount text counts as 0, and each authorized amount must be at least
        /// the used one, checked in the order anulação, excesso, operação de crédito, superávit.
        /// </summary>
        private bool ValidaCampos() 
        {
            // Saving is blocked for sessions with a superior entity before any amount is compared.
            if (!string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
            {
                MessageBox.Show("A lei autorizativa somente pode ser Cadastrada/Modificada na Entidade Superior",
                     Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Example: authorized 1000 with used 1200 fails here; equal amounts, or both boxes
            // empty (0 against 0), pass.
            if (double.Parse(string.IsNullOrEmpty(mskVlAutAnulacao.Text) ? "0" : mskVlAutAnulacao.Text) < 
                double.Parse(string.IsNullOrEmpty(mskVlUtilAnulacao.Text) ? "0" : mskVlUtilAnulacao.Text))
            {
                MessageBox.Show("O valor autorizado para anulação deve ser superior ou igual ao valor utilizado.",
                     Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskVlAutAnulacao.Focus();
                return false;
            }
            else if (double.Parse(string.IsNullOrEmpty(mskVlAutExcessoArrec.Text) ? "0" : mskVlAutExcessoArrec.Text) <
                double.Parse(string.IsNullOrEmpty(mskVlUtilExcessoArrec.Text) ? "0" : mskVlUtilExcessoArrec.Text))
            {
                MessageBox.Show("O valor autorizado para Excesso de Arrecadação deve ser superior ou igual ao valor utilizado.",
                     Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskVlAutExcessoArrec.Focus();
                return false;
            }
            else if (double.Parse(string.IsNullOrEmpty(mskVlAutOperCredito.Text) ? "0" : mskVlAutOperCredito.Text) <
                double.Parse(string.IsNullOrEmpty(mskVlUtilOperCredito.Text) ? "0" : mskVlUtilOperCredito.Text))
            {
                MessageBox.Show("O valor autorizado para Operação de Crédito deve ser superior ou igual ao valor utilizado.",
                     Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskVlAutOperCredito.Focus();
                return false;
            }
            else if (double.Parse(string.IsNullOrEmpty(mskVlAutSuperavit.Text) ? "0" : mskVlAutSuperavit.Text) <
                double.Parse(string.IsNullOrEmpty(mskVlUtilSuperavit.Text) ? "0" : mskVlUtilSuperavit.Text))
            {
                MessageBox.Show("O valor autorizado para Superávit deve ser superior ou igual ao valor utilizado.",
                     Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskVlAutSuperavit.Focus();
                return false;
            }

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO,
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            { 
                // Required controls are checked first; ObterResumo then reloads used amounts from
                // the database so ValidaCampos compares against current figures rather than those
                // loaded when the record was opened.
                if (!Validations.RequiredControls.IsValid(this, null))
                    return;
                ObterResumo();
                if (ValidaCampos())
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Gravar();
                        // Reached only if Gravar returned; on an exception the handler reports it
                        // and the form keeps the entered data for another attempt.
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

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and allowed only where a branch below clears Cancel.
            e.Cancel = true;

            // The designer sets Tag to "Close", so with Tag unchanged the else-if branch lets the
            // form close without asking; the confirmations apply only when Tag is null.
            if (Tag == null)
            {
                //Verifica se o estado é de inclusão para exibir a mensagem de confirmação.
                if (this.Estado == (int)Modo.INCLUIR)
                {
                    // During inclusion closing needs an explicit Yes; No keeps the form open with
                    // its data.
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                //Caso esteja em edição exibe uma mensagem para o usuário.
                if (this.Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                //Nos demais estados a tela pode ser fechada sem confirmação.
                if (Estado == (int)Modo.GRAVAR ||
                    Estado == (int)Modo.CONSULTAR ||
                    Estado == (int)Modo.CANCELAR ||
                    Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }

            //Verificar se a instancia é fechada através do atributo All Close, que 
            //irá ser modificado pela tela de login
            else if (Tag != null && Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }
        #endregion

        #region - Métodos

        private void Gravar()
        {
            LeiAutorizativa leiAut = new LeiAutorizativa();

            //Atribuições Obrigatórias
            leiAut.NuCnpj = frmPrincipal.nu_cnpj;
            // Entity and year come from the session in frmPrincipal, not from fields on this form.
            leiAut.DtAno = frmPrincipal.anoReferencia;
            // An empty law number makes int.Parse throw, which btnGravar_Click catches and
            // reports.
            leiAut.NuLeiautorizativa = int.Parse(mskCodigo.Text);
            leiAut.NmLeiautorizativa = txtNome.Text;
            leiAut.DtAnolei = mskAnoLei.Text;
            // For a new record anoLeiAnterior is empty, so the previous year equals the current
            // one; for an edited record it is the year as loaded, so the stored row can be found
            // even after the publication date changed the year.
            leiAut.DtAnoleianterior = String.IsNullOrEmpty(anoLeiAnterior) ? mskAnoLei.Text : anoLeiAnterior;
            // The masked date text is converted with the current culture; text that is not a date
            // throws to the caller's handler.
            leiAut.DtPublicacao = System.Convert.ToDateTime(mskPublicacao.Text);
            leiAut.SgUf = frmPrincipal.sg_uf;
            leiAut.TpCreditofundamento = cbbTipoOperacao.SelectedValue.ToString();


            // An empty authorized box leaves the matching property unassigned instead of sending
            // 0.
            if (!String.IsNullOrEmpty(mskVlAutAnulacao.Text))
            {
                leiAut.VlAutanulacao = double.Parse(mskVlAutAnulacao.Text);
            }
            if (!String.IsNullOrEmpty(mskVlAutSuperavit.Text))
            {
                leiAut.VlAutsuperavit = double.Parse(mskVlAutSuperavit.Text);
            }
            if (!String.IsNullOrEmpty(mskVlAutExcessoArrec.Text))
            {
                leiAut.VlAutexcessoarrec = double.Parse(mskVlAutExcessoArrec.Text);
            }
            if (!String.IsNullOrEmpty(mskVlAutOperCredito.Text))
            {
                leiAut.VlAutoperacaocredito = double.Parse(mskVlAutOperCredito.Text);
            }

            // Only INCLUIR and ALTERAR persist; in any other mode the object is built and
            // discarded.
            if (this.Estado == (int)Modo.INCLUIR || this.Estado == (int)Modo.ALTERAR)
            {
                leiAut.GravarLei();
            }

            
        }

        /// <summary>
        /// Identifies the row by session CNPJ, year and UF, the selected operation type, the law
        /// number and the year as loaded; needs a record loaded in ALTERAR, since an empty number
        /// or no selection in the combo throws here.
        /// </summary>
        private void Excluir()
        {
            LeiAutorizativa leiAut = new LeiAutorizativa();

            //Atribuições Obrigatórias
            leiAut.NuCnpj = frmPrincipal.nu_cnpj;
            leiAut.DtAno = frmPrincipal.anoReferencia;
            leiAut.SgUf = frmPrincipal.sg_uf;
            leiAut.TpCreditofundamento = cbbTipoOperacao.SelectedValue.ToString();

            leiAut.NuLeiautorizativa = int.Parse(mskCodigo.Text);
            // The stored year is used, not mskAnoLei, which the publication date may have
            // rewritten.
            leiAut.DtAnolei = anoLeiAnterior;

            leiAut.ExcluirCompleto();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Hashtable H = new Hashtable();
                H["nu_cnpj"] = frmPrincipal.nu_cnpj;
                H["dt_ano"] = frmPrincipal.anoReferencia;

                // The typed text and the session CNPJ and year go to the business layer; the new
                // table replaces DtConsulta so setCampoByGrid reads the same rows the grid shows.
                DtConsulta = LeiAutorizativa.ConsultarCompleto(txtBuscar.Text, H);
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
        /// Shared KeyDown for most input controls: Enter is marked handled and focus moves forward
        /// to the next tab-stop control, including nested ones, wrapping after the last.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Also reached by double-clicking the grid and by Enter on it.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                // Preparar runs first because it resets anoLeiAnterior and the banner; values
                // written afterwards survive.
                Preparar((int)Modo.ALTERAR);

                mskCodigo.Text = setCampoByGrid("nu_leiAutorizativa");
                txtNome.Text = setCampoByGrid("nm_leiAutorizativa");
                mskPublicacao.Text = setCampoByGrid("dt_publicacao");
                mskAnoLei.Text = setCampoByGrid("dt_anoLei");
                anoLeiAnterior = mskAnoLei.Text;
                cbbTipoOperacao.SelectedValue = setCampoByGrid("tp_creditoFundamento");
                // Each amount becomes "0" when the column is empty; otherwise it is parsed,
                // formatted as currency with two decimals and stripped of the "R$ " prefix. Under
                // pt-BR, column text 1500,5 gives "R$ 1.500,50", then "1.500,50" in the box.
                mskVlAutAnulacao.Text = !string.IsNullOrEmpty(setCampoByGrid("vl_autAnulacao")) ? double.Parse(setCampoByGrid("vl_autAnulacao")).ToString("C2").Replace("R$ ", "") : "0";
                mskVlAutSuperavit.Text = !string.IsNullOrEmpty(setCampoByGrid("vl_autSuperavit"))? double.Parse(setCampoByGrid("vl_autSuperavit")).ToString("C2").Replace("R$ ", ""):"0";
                mskVlAutExcessoArrec.Text = !string.IsNullOrEmpty(setCampoByGrid("vl_autExcessoArrec")) ? double.Parse(setCampoByGrid("vl_autExcessoArrec")).ToString("C2").Replace("R$ ", "") : "0";
                mskVlAutOperCredito.Text = !string.IsNullOrEmpty(setCampoByGrid("vl_autOperacaoCredito")) ? double.Parse(setCampoByGrid("vl_autOperacaoCredito")).ToString("C2").Replace("R$ ", "") : "0";

                mskVlUtilAnulacao.Text = !string.IsNullOrEmpty(setCampoByGrid("vl_UtilAnulacao")) ? double.Parse(setCampoByGrid("vl_UtilAnulacao")).ToString("C2").Replace("R$ ", "") : "0";
                mskVlUtilSuperavit.Text = !string.IsNullOrEmpty(setCampoByGrid("vl_UtilSuperavit")) ? double.Parse(setCampoByGrid("vl_UtilSuperavit")).ToString("C2").Replace("R$ ", "") : "0";
                mskVlUtilExcessoArrec.Text = !string.IsNullOrEmpty(setCampoByGrid("vl_utilExcessoArrec")) ? double.Parse(setCampoByGrid("vl_utilExcessoArrec")).ToString("C2").Replace("R$ ", "") : "0";
                mskVlUtilOperCredito.Text = !string.IsNullOrEmpty(setCampoByGrid("vl_utilOperacaoCredito")) ? double.Parse(setCampoByGrid("vl_utilOperacaoCredito")).ToString("C2").Replace("R$ ", "") : "0";

                mskVlAutTotal.Text = !string.IsNullOrEmpty(setCampoByGrid("vl_totalAutorizado")) ? double.Parse(setCampoByGrid("vl_totalAutorizado")).ToString("C2").Replace("R$ ", "") : "0";
                mskVlUtilTotal.Text = !string.IsNullOrEmpty(setCampoByGrid("vl_totalUtilizado")) ? double.Parse(setCampoByGrid("vl_totalUtilizado")).ToString("C2").Replace("R$ ", "") : "0";

                // A budget-law flag of "1" shows the banner and locks pnDados, so such a record is
                // only viewed here.
                ExibirMensagem(setCampoByGrid("fl_leiOrcamentaria") == "1");
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // Any load failure, such as a missing column or no current cell, is reported and
                // the form falls back to a blank CANCELAR state.
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {

            }
        }

        private void ExibirMensagem(bool flLeiOrcamentaria)
        {
            // Starts from a hidden banner and an enabled data panel so the state from an earlier
            // record does not carry over.
            pnInformacao.Visible = false;
            pnDados.Enabled = true;
            if (flLeiOrcamentaria)
            {
                lblMensagem.Text = "Lei do Orçamento só pode ser ajustada em Planejamento -> Gerar Execução.";
                pnInformacao.Visible = true;
                pnDados.Enabled = false;
            }

            // Checked after the budget flag, so its text wins when both apply; it only shows the
            // banner, and pnDados stays as the budget check left it.
            if (!string.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
            {
                lblMensagem.Text = "A lei autorizativa somente pode ser Cadastrada/Modificada na Entidade Superior";
                pnInformacao.Visible = true;
            }
        }

        private string setCampoByGrid(string campo)
        {
            // Because the grid is bound to DtConsulta, its rows follow DtConsulta.DefaultView, so
            // the current cell's row index addresses the same record even after sorting; values
            // are returned trimmed, with DBNull becoming an empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box runs the same search as the button.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void mskCodigo_Leave(object sender, EventArgs e)
        {
            // Only while including: typing an existing number loads that record instead of
            // creating a duplicate.
            if (this.Estado == (int)Modo.INCLUIR)
            {
                if (!string.IsNullOrEmpty(mskCodigo.Text))
                {
                    try
                    {
                        Hashtable H = new Hashtable();
                        H["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        H["dt_ano"] = frmPrincipal.anoReferencia;
                        H["sg_uf"] = frmPrincipal.sg_uf;
                        // The current operation type is part of the filter, so the same number
                        // under another type is not matched.
                        H["tp_creditoFundamento"] = cbbTipoOperacao.SelectedValue;
                        H["nu_leiAutorizativa"] = mskCodigo.Text.Trim();
                        DataTable dt = LeiAutorizativa.ConsultarCompleto(null, H);
                        // With no match the form stays in INCLUIR and keeps what was typed.
                        if (dt.Rows.Count != 0)
                        {
                            // Switching to ALTERAR locks the number and the combo, so this lookup
                            // does not run again when focus leaves the number box in this mode.
                            Preparar((int)Modo.ALTERAR);

                            mskCodigo.Text = dt.Rows[0]["nu_leiAutorizativa"].ToString().Trim();
                            txtNome.Text = dt.Rows[0]["nm_leiAutorizativa"].ToString().Trim();
                            mskPublicacao.Text = dt.Rows[0]["dt_publicacao"].ToString().Trim();
                            mskAnoLei.Text = dt.Rows[0]["dt_anoLei"].ToString().Trim();
                            anoLeiAnterior = mskAnoLei.Text;
                            mskVlAutAnulacao.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_autAnulacao"].ToString().Trim()) ? double.Parse(dt.Rows[0]["vl_autAnulacao"].ToString().Trim()).ToString("C2").Replace("R$ ", "") : "0";
                            mskVlAutSuperavit.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_autSuperavit"].ToString().Trim()) ? double.Parse(dt.Rows[0]["vl_autSuperavit"].ToString().Trim()).ToString("C2").Replace("R$ ", "") : "0";
                            mskVlAutExcessoArrec.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_autExcessoArrec"].ToString().Trim()) ? double.Parse(dt.Rows[0]["vl_autExcessoArrec"].ToString().Trim()).ToString("C2").Replace("R$ ", "") : "0";
                            mskVlAutOperCredito.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_autOperacaoCredito"].ToString().Trim()) ? double.Parse(dt.Rows[0]["vl_autOperacaoCredito"].ToString().Trim()).ToString("C2").Replace("R$ ", "") : "0";

                            mskVlUtilAnulacao.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_UtilAnulacao"].ToString()) ? double.Parse(dt.Rows[0]["vl_UtilAnulacao"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                            mskVlUtilSuperavit.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_UtilSuperavit"].ToString()) ? double.Parse(dt.Rows[0]["vl_UtilSuperavit"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                            mskVlUtilExcessoArrec.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_utilExcessoArrec"].ToString()) ? double.Parse(dt.Rows[0]["vl_utilExcessoArrec"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                            mskVlUtilOperCredito.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_utilOperacaoCredito"].ToString()) ? double.Parse(dt.Rows[0]["vl_utilOperacaoCredito"].ToString()).ToString("C2").Replace("R$ ", "") : "0";

                            mskVlAutTotal.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_totalAutorizado"].ToString()) ? double.Parse(dt.Rows[0]["vl_totalAutorizado"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                            mskVlUtilTotal.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_totalUtilizado"].ToString()) ? double.Parse(dt.Rows[0]["vl_totalUtilizado"].ToString()).ToString("C2").Replace("R$ ", "") : "0";

                            // Applied last, after Preparar, so the banner reflects the loaded
                            // record.
                            ExibirMensagem(dt.Rows[0]["fl_leiOrcamentaria"].ToString().Trim() == "1");
                        }

                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        private void cbbTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change makes the four authorized boxes writable, whatever type was
            // chosen.
            mskVlAutAnulacao.ReadOnly = false;
            mskVlAutSuperavit.ReadOnly = false;
            mskVlAutExcessoArrec.ReadOnly = false;
            mskVlAutOperCredito.ReadOnly = false;
        }

        private void mskPublicacao_Leave(object sender, EventArgs e)
        {
            // RemoveMask leaves only typed content, so an untouched date box does not overwrite
            // the year.
            if (!String.IsNullOrEmpty(mskPublicacao.Text.RemoveMask()))
            {
                // Takes four characters from index 6, which in dd/MM/yyyy text is the year; this
                // is how mskAnoLei, read-only on the form, gets its value.
                mskAnoLei.Text = mskPublicacao.Text.Substring(6, 4);
            }
        }

        private void ObterResumo()
        {
            // Only in ALTERAR; a new record has no stored amounts, so the used boxes keep what
            // Preparar left.
            if (this.Estado == (int)Modo.ALTERAR)
            {
                Hashtable H = new Hashtable();
                H["nu_cnpj"] = frmPrincipal.nu_cnpj;
                H["dt_ano"] = frmPrincipal.anoReferencia;
                H["sg_uf"] = frmPrincipal.sg_uf;
                H["tp_creditoFundamento"] = cbbTipoOperacao.SelectedValue;
                H["nu_leiAutorizativa"] = mskCodigo.Text.Trim();

                // Same filter as mskCodigo_Leave; the number and type are locked in ALTERAR, so
                // this finds the record being edited.
                DataTable dt = LeiAutorizativa.ConsultarCompleto(null, H);

                if (dt.Rows.Count != 0)
                {
                    // The stored value goes through the same currency formatting and back through
                    // double.Parse, which rounds it to two decimals; under pt-BR, 1234.567 becomes
                    // "1.234,57" and then 1234.57.
                    vlAutAnuacaoAnt = double.Parse(!string.IsNullOrEmpty(dt.Rows[0]["vl_autAnulacao"].ToString().Trim()) ? double.Parse(dt.Rows[0]["vl_autAnulacao"].ToString().Trim()).ToString("C2").Replace("R$ ", "") : "0");
                    vlAutSuperavitAnt = double.Parse(!string.IsNullOrEmpty(dt.Rows[0]["vl_autSuperavit"].ToString().Trim()) ? double.Parse(dt.Rows[0]["vl_autSuperavit"].ToString().Trim()).ToString("C2").Replace("R$ ", "") : "0");
                    vlAutExcessoAnt = double.Parse(!string.IsNullOrEmpty(dt.Rows[0]["vl_autExcessoArrec"].ToString().Trim()) ? double.Parse(dt.Rows[0]["vl_autExcessoArrec"].ToString().Trim()).ToString("C2").Replace("R$ ", "") : "0");
                    vlAutOperacaoCreditoAnt = double.Parse(!string.IsNullOrEmpty(dt.Rows[0]["vl_autOperacaoCredito"].ToString().Trim()) ? double.Parse(dt.Rows[0]["vl_autOperacaoCredito"].ToString().Trim()).ToString("C2").Replace("R$ ", "") : "0");

                    // Only the used amounts and the used total are refreshed; the authorized boxes
                    // keep the user's edits for ValidaCampos to check.
                    mskVlUtilAnulacao.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_UtilAnulacao"].ToString()) ? double.Parse(dt.Rows[0]["vl_UtilAnulacao"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                    mskVlUtilSuperavit.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_UtilSuperavit"].ToString()) ? double.Parse(dt.Rows[0]["vl_UtilSuperavit"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                    mskVlUtilExcessoArrec.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_utilExcessoArrec"].ToString()) ? double.Parse(dt.Rows[0]["vl_utilExcessoArrec"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                    mskVlUtilOperCredito.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_utilOperacaoCredito"].ToString()) ? double.Parse(dt.Rows[0]["vl_utilOperacaoCredito"].ToString()).ToString("C2").Replace("R$ ", "") : "0";

                    mskVlUtilTotal.Text = !string.IsNullOrEmpty(dt.Rows[0]["vl_totalUtilizado"].ToString()) ? double.Parse(dt.Rows[0]["vl_totalUtilizado"].ToString()).ToString("C2").Replace("R$ ", "") : "0";

                }
            }
        }

        private void pnInformacao_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel dashed red border on all four sides of the area being repainted.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                                                 Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                                                 Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                                                 Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed);

        }

        #endregion

        /// <summary>
        /// Modes of the form, numbered 1 to 6 and stored in Estado as ints; 0 in Estado means no
        /// mode has been set yet.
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
    }
}
