/*
 * Manages bank current accounts for the CNPJ, year and state read from frmPrincipal: it creates,
 * searches, edits, deletes, prints and imports them from a text file. Preparar(Modo) is the hub.
 * Load, the Incluir, Gravar, Cancelar, Excluir and Consultar buttons, the search return and error
 * paths all call it to set Estado, the consulta flag that pins the visible tab, the toolbar
 * buttons and the field states. A search fills DtConsulta through ContaCorrente.ConsultarCompleto.
 * Retornar copies the current grid row into the fields and switches to ALTERAR, and leaving the
 * account field while including does the same when the typed key already exists. Gravar and
 * Excluir build a ContaCorrente from the fields, and both refuse through podeExcluir when the
 * loaded account belongs to another base.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using System.IO;
using _ixvivex.Tauro.Validations;



namespace Contabilis
{
    public partial class frmCadContaCorrenteBasica : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Each value names a screen state that Preparar applies. Estado holds the last one set,
        /// and Gravar, mskConta_Leave, mskConta_KeyPress and the closing handler branch on it.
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
        /// The {0} placeholder receives nm_baseContaInferior of the selected row in
        /// btnRetornar_Click. The result goes into lblMensagem, and Gravar and Excluir throw that
        /// same text when podeExcluir is false.
        /// </summary>
        private const string mensagemContaInferior = "Essa conta corrente pretence a base {0}. Modificações devem ser feitas na base de origem.";
        /// <summary>
        /// Tab pin: paginas_SelectedIndexChanged forces tabConsulta when this is true and
        /// tabCadastro when it is false, so Preparar must set it before changing SelectedTab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Its rows are cleared at the end of every Preparar call when the table exists, and
        /// Excluir hands it to ContaCorrente.DtContaContabil.
        /// </summary>
        private DataTable DtContaContabil = null;
        /// <summary>
        /// Preparar resets this to true on every call, and btnRetornar_Click sets it false for a
        /// row that carries a nm_baseContaInferior. While it is false, Gravar and Excluir throw
        /// instead of writing.
        /// </summary>
        private bool podeExcluir = false;
        /// <summary>
        /// Holds the result of the last search, which the grid, setCampoByGrid and the printed
        /// report all read. It starts empty and Preparar(CONSULTAR) clears it, so Retornar without
        /// a search takes the empty-table branch.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Holds the default 0, which matches no Modo member, until frmCadastro_Load calls
        /// Preparar(CANCELAR).
        /// </summary>
        private frmCadContaCorrenteBasica.Modo Estado;


        public frmCadContaCorrenteBasica()
        {
            InitializeComponent();
            // With automatic columns off, the grid shows only the designer's columns, mapped by
            // DataPropertyName. Other columns of DtConsulta, such as nm_banco or tp_conta, stay in
            // the table and are read through setCampoByGrid.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Carrega combo tipo de conta
        /// </summary>
        private void CarregarComboTipoConta()
        {
            // TipoConta.Consultar(null) supplies the types, and a new empty row is inserted at
            // index 0, so the first entry of the combo is blank.
            DataTable dtTiposConta = TipoConta.Consultar(null);
            DataRow dr = dtTiposConta.NewRow();
            dtTiposConta.Rows.InsertAt(dr, 0);
            cbbTipo.DataSource = dtTiposConta;
            // tp_conta is the value Gravar sends as TpConta and the one btnRetornar_Click and
            // mskConta_Leave select through SelectedValue.
            cbbTipo.ValueMember = "tp_conta";
            cbbTipo.DisplayMember = "nm_tipoConta";
        }

        /// <summary>
        /// When sim is true, locks the key fields: the bank list, the agency list and the account
        /// number. ALTERAR passes true so the keys can't be typed over, and btnAlterarConta and
        /// btnAlterarAgencia call AlterarConta for that instead. INCLUIR passes false. Focus then
        /// moves to paginas.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskConta.ReadOnly = sim;
            this.dlBanco.ReadOnlyAll = sim;
            this.dlAgencia.ReadOnlyAll = sim;
            this.mskConta.ReadOnly = sim;
            paginas.Focus();
        }

        /// <summary>
        /// Each case sets Estado, then consulta, then the tab, writes the status text, toggles
        /// toolbar items through Funcoes.AtivarCampo, and clears or enables the input controls. A
        /// new screen state or button rule belongs in this switch.
        /// </summary>
        private void Preparar(Modo modo)
        {
            ObrigarGeracaoConta(false);

            // Both key-change buttons start hidden in every mode; only btnRetornar_Click shows
            // them again, for the Root or Administrador profiles.
            btnAlterarConta.Visible = btnAlterarAgencia.Visible = false;
            // Reset on each call; btnRetornar_Click may set it false afterwards for rows owned by
            // another base.
            this.podeExcluir = true;

            switch (modo)
            {
                case Modo.INCLUIR:
                    // Estado
                    Estado = Modo.INCLUIR;
                    // página
                    consulta = false;
                    // consulta was set false just before this; in the reverse order
                    // paginas_SelectedIndexChanged would snap the tab back to the search page.
                    paginas.SelectedTab = tabCadastro;
                    // Mensagem
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    // toolstrip botões
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnImprimir"]}, false);
                    // limpa form
                    Funcoes.LimparCampo(this);

                    // habilita campos
                    Funcoes.AtivarCampo(this, true);

                    AtivaSomenteLeitura(false);
                    // A new record starts with editable keys, while the deactivation date field
                    // stays disabled during inclusion.
                    this.mskDesativacao.Enabled = false;
                    this.dlBanco.Focus();
                    // When frmPrincipal.sg_uf is "BA", the type combo is disabled, its Tag emptied
                    // and its required marker hidden, and Gravar then sends the fixed TpConta "01"
                    // instead of the combo value.
                    this.cbbTipo.Enabled = frmPrincipal.sg_uf.Equals("BA") ? false : true;
                    this.cbbTipo.Tag = frmPrincipal.sg_uf.Equals("BA") ? "" : "Tipo";
                    this.lblTipo.Visible = frmPrincipal.sg_uf.Equals("BA") ? false : true;
                    this.pnlMensagem.Visible = false;

                    break;
                case Modo.ALTERAR:
                    // Estado
                    Estado = Modo.ALTERAR;
                    // página
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    // Mensagem
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    // toolstrip botões
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"],
                        toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnIncluir"]}, false);
                    // habilita campos
                    Funcoes.AtivarCampo(this, true);

                    // The keys become read-only, while the other fields stay editable through the
                    // AtivarCampo(this, true) call just before.
                    AtivaSomenteLeitura(true);
                    this.dlBanco.Focus();

                    // Restores the ten-character alphanumeric mask that mskConta_KeyPress may have
                    // narrowed to digits during inclusion.
                    mskConta.Mask = "AAAAAAAAAA";
                    this.cbbTipo.Enabled = frmPrincipal.sg_uf.Equals("BA") ? false : true;
                    this.cbbTipo.Tag = frmPrincipal.sg_uf.Equals("BA") ? "" : "Tipo";
                    this.lblTipo.Visible = frmPrincipal.sg_uf.Equals("BA") ? false : true;
                    this.pnlMensagem.Visible = false;
                    break;
                case Modo.EXCLUIR:
                    // Estado
                    Estado = Modo.EXCLUIR;
                    // página
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    // Mensagem
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    // toolstrip botões
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnConsultar"], 
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"]}, false);
                    // limpa form
                    Funcoes.LimparCampo(this);
                    // desativa campos
                    Funcoes.AtivarCampo(this, false);
                    break;
                case Modo.CANCELAR:
                    // Estado
                    Estado = Modo.CANCELAR;
                    // página
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    // Mensagem
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";
                    // toolstrip botões
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"], 
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"], 
                        toolStrip.Items["btnCancelar"], 
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"]}, false);
                    // limpa form
                    Funcoes.LimparCampo(this);
                    // desativa campos
                    Funcoes.AtivarCampo(this, false);
                    this.pnlMensagem.Visible = false;

                    break;
                case Modo.GRAVAR:
                    // página
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    // Mensagem
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    // limpa form
                    Funcoes.LimparCampo(this);
                    // desativa campos
                    Funcoes.AtivarCampo(this, false);
                    // Estado
                    if (Estado == Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // The fields were cleared and disabled above. With auto-insert checked
                        // after an inclusion, this nested call re-enables them and keeps Estado at
                        // INCLUIR, so the next account can be typed at once.
                        Preparar(Modo.INCLUIR);
                    }
                    else
                    {
                        // Estado becomes GRAVAR only here, after an update or an inclusion without
                        // auto-insert. The form then rests with only Incluir, Consultar and
                        // auto-insert active.
                        Estado = Modo.GRAVAR;
                        // toolstrip botões
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"], 
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnAutoInsert"]}, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"], 
                            toolStrip.Items["btnImprimir"]}, false);
                        paginas.Focus();
                    }
                    break;
                case Modo.CONSULTAR:
                    // Estado
                    Estado = Modo.CONSULTAR;
                    // página
                    consulta = true;
                    // consulta is true from here, so the tab control stays on the search page
                    // until another mode sets it false.
                    paginas.SelectedTab = tabConsulta;
                    // Mensagem
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    // toolstrip botões
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"],
                        toolStrip.Items["btnAutoInsert"]}, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"],
                        toolStrip.Items["btnCancelar"],
                        toolStrip.Items["btnConsultar"],
                        toolStrip.Items["btnExcluir"],
                        toolStrip.Items["btnImprimir"]}, false);
                    // habilita campos
                    Funcoes.AtivarCampo(this, true);
                    // limpa form
                    Funcoes.LimparCampo(this);
                    // With the previous results cleared, btnRetornar_Click finds an empty table
                    // until btnBuscar_Click runs a new search.
                    DtConsulta.Clear();
                    this.txtBuscar.Focus();

                    break;
            }
            // Runs after every case, including the nested INCLUIR call made from GRAVAR.
            if (DtContaContabil != null)
                DtContaContabil.Rows.Clear();
        }

        /// <summary>
        /// Evento obriga geraçãoConta 
        /// </summary>
        /// <param name="sim"></param>
        private void ObrigarGeracaoConta(bool sim)
        {
        }

        /// <summary>
        /// Mudança das paginas de Cadastro e Consulta 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs after any tab change, including clicks on the tab headers, and puts back the
            // page that matches consulta, so only Preparar decides the visible page. Re-setting
            // SelectedTab here raises the event once more, and that second run finds the page
            // already right.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        /// <summary>
        /// Carrega o frm 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            try
            {
                // Starting in CANCELAR leaves the fields cleared and disabled, with only Incluir,
                // Consultar and auto-insert active, and the type combo is filled afterwards. A
                // failure in either step goes to Funcoes.TratarExcecao, and loading continues.
                Preparar(Modo.CANCELAR);
                CarregarComboTipoConta();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        /// <summary>
        /// Evento botão Incluir 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(Modo.INCLUIR);
        }

        /// <summary>
        /// Evento botão Consultar 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CONSULTAR);
        }

        /// <summary>
        /// Evento botão Cancelar 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(Modo.CANCELAR);
        }

        /// <summary>
        /// Evento botão Excluir 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // The order is confirmation, ValidaCampos, Excluir, and then Preparar(EXCLUIR) only
            // after a delete that did not throw. An exception from Excluir, including the
            // podeExcluir guard, leaves the form as it was; RequiredControls is not checked on
            // this path.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ValidaCampos())
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        Excluir();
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
        }

        /// <summary>
        /// Evento botão Imprimir 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            //Mostrando mensagem de espera
            MostraEspera Espera = new MostraEspera();

            //Variável de relatorio
            Relatorio Rel = new Relatorio("relCadContaCorrente.frx");

            // Report editing in the viewer is allowed only for the Root profile.
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root" ? true : false;

            try
            {
                Espera.Executar(true);
                // These keys are passed to relCadContaCorrente.frx as report parameters, with
                // their values taken from frmPrincipal.
                Hashtable ht = new Hashtable();
                //Inserido parametros que serão passados para o relatorio
                ht["@Titulo"] = "Listagem Conta Corrente";

                ht["@Informativo"] = "";
                ht["@Contador"] = frmPrincipal.nm_contador;
                ht["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                ht["@Federacao"] = frmPrincipal.federacao;
                ht["@Empresa"] = frmPrincipal.nm_unidGestora;

                ht["@Exercicio"] = frmPrincipal.anoReferencia;
                ht["@Sistema"] = frmPrincipal.RodapeReport;
                
                Rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);

                //Dados no relatorio
                Rel.RegistrarDados(DtConsulta);
                // Rows come from DtConsulta, so the report lists whatever the last search
                // returned, not only the account on screen.
                Rel.AddParametro(ht);
                // The wait indicator is closed before the viewer opens and again in finally, so an
                // exception does not leave it showing.
                Espera.Executar(false); 
                //Mostrando relatorio
                Viewer.Instance.AddRelatorio(Rel);
                Viewer.Instance.Show();

            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Espera.Executar(false);
            }
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        private bool ValidaCampos()
        {
            // The account number "999" is refused for both saving and deleting, and
            // btnRetornar_Click also hides the key-change buttons for it. Any other text,
            // including an empty one, passes.
            if (this.mskConta.Text == "999")
            {
                MessageBox.Show("A Conta Corrente atual não pode ser Alterada ou Excluída.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Evento botão Gravar 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The chain is confirmation, RequiredControls.IsValid over the whole form,
            // ValidaCampos, then Gravar. Preparar(GRAVAR) runs only when Gravar returns without
            // throwing, so a failed save keeps the typed data on screen.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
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

        /// <summary>
        /// Evento fechar frm 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled first and each branch re-allows it. The designer sets Tag to
            // "Close", so with that value the form closes without questions, and the Estado checks
            // apply only while Tag is null.
            e.Cancel = true;

            if (Tag == null)
            {
                // With a null Tag, INCLUIR and ALTERAR ask for confirmation, the other named
                // states close directly, and any other Estado keeps the form open.
                if (Estado == Modo.INCLUIR)
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == Modo.ALTERAR)
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;

                if (Estado == Modo.GRAVAR || Estado == Modo.CONSULTAR || Estado == Modo.CANCELAR || Estado == Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter acts like Tab: SelectNextControl moves forward from ActiveControl, stops
                // only at tab stops, enters nested containers and wraps at the end. Handled keeps
                // the key from reaching the control.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }


        /// <summary>
        /// Gravar conta corrente 
        /// </summary>
        private void Gravar()
        {
            // A row owned by another base (podeExcluir false) aborts the save with the same text
            // shown in lblMensagem.
            if (!this.podeExcluir)
                throw new Exception(this.lblMensagem.Text);
            
            var conta = new ContaCorrente();
            conta.NuCnpj = frmPrincipal.nu_cnpj;
            conta.CdBanco = this.dlBanco.SelectedValue;
            conta.CdAgencia = this.dlAgencia.SelectedValue.Trim();
            conta.NuContacorrente = Convert.ToString(this.mskConta.Text);
            conta.NmConta = this.txtNome.Text;
            conta.NuConvenio = this.mskConvenio.Text; 
            // Outside "BA" the combo's SelectedValue is sent as text; for "BA" the fixed "01" is
            // used.
            conta.TpConta = !frmPrincipal.sg_uf.Equals("BA") ? this.cbbTipo.SelectedValue.ToString() : "01";
            conta.TpCompromisso = this.mskCompromisso.Text;

            // The date is stored only when the masked text still has content once the mask is
            // removed; DateTime.Parse then reads the masked text with the current culture.
            if (!String.IsNullOrEmpty(this.mskDesativacao.Text.RemoveMask()))
            {
                conta.DtDesativacao=DateTime.Parse(this.mskDesativacao.Text);
            }

            if (!String.IsNullOrEmpty(this.mskSeqFebraban.Text))
            {
                // The mask "9999999" allows up to seven digits, so the largest value, 9999999,
                // fits in an Int32.
                conta.NuSeqfebraban = Convert.ToInt32(mskSeqFebraban.Text);
            }

            // The convênio CNPJ is optional and is sent without mask characters, and only when one
            // was chosen.
            if (!String.IsNullOrEmpty(this.dlCnpjConvenio.SelectedValue.RemoveMask()))
            {
                conta.NuCnpjconvenio = this.dlCnpjConvenio.SelectedValue.RemoveMask();
            }

            conta.DtAno = frmPrincipal.anoReferencia;

            // Only INCLUIR inserts and only ALTERAR updates; in any other state nothing is
            // written. Preparar enables btnGravar only in those two modes.
            if (Estado == Modo.INCLUIR)
                conta.Inserir();
            else if (Estado == Modo.ALTERAR)
                conta.Atualizar();
        }


        /// <summary>
        /// Excluir conta corrente 
        /// </summary>
        private void Excluir()
        {
            // Same guard as in Gravar, with the same message.
            if (!this.podeExcluir)
                throw new Exception(this.lblMensagem.Text);
            
            // The delete identifies the account by CNPJ, year, bank, agency and number, and
            // DtContaContabil is passed along with it.
            var conta = new ContaCorrente();
            conta.NuCnpj = frmPrincipal.nu_cnpj;
            conta.DtAno = frmPrincipal.anoReferencia;
            conta.CdBanco = this.dlBanco.SelectedValue;
            conta.CdAgencia = this.dlAgencia.SelectedValue;
            conta.NuContacorrente = this.mskConta.Text;
            conta.DtContaContabil = DtContaContabil;
            conta.Excluir();
        }

        /// <summary>
        /// Evento botão Buscar 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                // The filters are the current CNPJ, reference year and state, and the free text of
                // txtBuscar goes as the first argument.
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                parametros["dt_ano"] = frmPrincipal.anoReferencia;
                parametros["sg_uf"] = frmPrincipal.sg_uf;

                // DtConsulta is replaced by the returned table and the grid is rebound to it. The
                // counter shows its row count, for example "12 Registro(s)".
                this.DtConsulta = ContaCorrente.ConsultarCompleto(this.txtBuscar.Text, parametros);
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

        /// <summary>
        /// Evento botão Retornar 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            
            // With no search results, including before any search, Retornar just resets the form.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(Modo.CANCELAR);
                return;
            }

            try
            {
                // Preparar(ALTERAR) runs first: it sets the keys read-only, resets podeExcluir to
                // true and hides the message panel. The fields are then filled from the selected
                // row.
                Preparar(Modo.ALTERAR);
                RemoverEvento();
                // Column names are looked up on DtConsulta. A DataTable column lookup falls back
                // to ignoring case when only one column matches, which is how names such as
                // "cd_Agencia" and "nu_ContaCorrente" resolve.
                this.dlBanco.SelectedValue = setCampoByGrid("cd_banco");
                this.dlBanco.SelectedText = setCampoByGrid("nm_banco");
                this.dlAgencia.SelectedValue = setCampoByGrid("cd_Agencia");
                this.dlAgencia.SelectedText = setCampoByGrid("nm_agencia");
                this.mskConta.Text = setCampoByGrid("nu_ContaCorrente");
                this.cbbTipo.SelectedValue = setCampoByGrid("tp_Conta");
                this.txtNome.Text = setCampoByGrid("nm_conta");
                this.mskConvenio.Text = setCampoByGrid("nu_convenio");
                this.mskSeqFebraban.Text = setCampoByGrid("nu_seqFebraban");
                this.dlCnpjConvenio.SelectedValue = setCampoByGrid("nu_cnpjConvenio");
                this.dlCnpjConvenio.SelectedText = setCampoByGrid("nm_unidGestora");
                this.mskDesativacao.Text = setCampoByGrid("dt_desativacao");
                // An empty deactivation date stays editable; once set, only Root or Administrador
                // may edit it.
                mskDesativacao.Enabled = string.IsNullOrEmpty(this.mskDesativacao.Text.RemoveMask()) || (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                this.mskCompromisso.Text = setCampoByGrid("tp_compromisso");
                
                
                // A value in the hidden nm_baseContaInferior column marks the account as belonging
                // to another base. The warning panel shows that base name, the whole tab is
                // disabled, and podeExcluir becomes false, so Gravar and Excluir refuse.
                if (!String.IsNullOrEmpty(setCampoByGrid("nm_baseContaInferior")))
                {
                    this.lblMensagem.Text = string.Format(mensagemContaInferior, setCampoByGrid("nm_baseContaInferior"));
                    this.pnlMensagem.Visible = true;
                    Funcoes.AtivarCampo(tabCadastro, false);
                    this.btnAlterarConta.Visible = this.btnAlterarAgencia.Visible = this.podeExcluir = false;
                }
                else
                {
                    this.podeExcluir = true;
                    this.pnlMensagem.Visible = false;
                    Funcoes.AtivarCampo(tabCadastro, true);
                    // The key-change buttons appear only for Root or Administrador, and not when
                    // the account number or the bank code is "999".
                    this.btnAlterarConta.Visible = this.btnAlterarAgencia.Visible = ((frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador") && (this.mskConta.Text != "999" && this.dlBanco.SelectedValue != "999"));
                }
            }
            catch (Exception ex)
            {
                // On failure the form is reset to CANCELAR so that no half-filled record stays in
                // ALTERAR.
                Funcoes.TratarExcecao(ex);
                Preparar(Modo.CANCELAR);
            }
            finally
            {
                AdicionarEvento();
            }

            
        }

        private string setCampoByGrid(string campo)
        {
            // Reads the row under the grid's current cell through DtConsulta.DefaultView. The grid
            // is bound to this table and sorts through that same view, so the grid row index and
            // the view index line up. Values are turned into trimmed text, so DBNull gives an
            // empty string.
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the grid loads the current row, just like a double-click or the
                // Retornar button.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Eventos dos Controles
        /// </summary>
        private void AdicionarEvento()
        {
        }

        /// <summary>
        /// Remove os Eventos dos Controles
        /// </summary>
        private void RemoverEvento()
        {
        }

        private void mskConta_Leave(object sender, EventArgs e)
        {
            // This lookup runs only while including and only when a number was typed. If the typed
            // key already exists, the form switches to ALTERAR and is filled from the first row
            // found, so the existing account is edited instead of created again.
            if (Estado == Modo.INCLUIR)
            {
                if (!String.IsNullOrEmpty(this.mskConta.Text))
                {
                    try
                    {
                        // The number is upper-cased before the lookup and stays that way in the
                        // field.
                        this.mskConta.Text = this.mskConta.Text.ToUpper();

                        var parametros = new Hashtable();
                        parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        parametros["cd_banco"] = this.dlBanco.SelectedValue.Trim();
                        parametros["cd_agencia"] = this.dlAgencia.Text.Trim();
                        parametros["nu_contaCorrente"] = Convert.ToString(this.mskConta.Text.Trim());

                        // Here the search text is null, and the CNPJ, bank, agency and number go
                        // as the filters.
                        var dtConsulta = ContaCorrente.ConsultarCompleto(null, parametros);

                        if (dtConsulta.Rows.Count != 0)
                        {
                            // Preparar(ALTERAR) also resets podeExcluir to true and hides the
                            // message panel; no nm_baseContaInferior check follows on this path.
                            Preparar(Modo.ALTERAR);
                            RemoverEvento();
                            this.dlBanco.SelectedValue = dtConsulta.Rows[0]["cd_banco"].ToString().Trim();
                            this.dlBanco.SelectedText = dtConsulta.Rows[0]["nm_banco"].ToString().Trim();
                            this.dlAgencia.SelectedValue = dtConsulta.Rows[0]["cd_agencia"].ToString().Trim();
                            this.dlAgencia.SelectedText = dtConsulta.Rows[0]["nm_agencia"].ToString().Trim();
                            this.mskConta.Text = dtConsulta.Rows[0]["nu_contaCorrente"].ToString().Trim();
                            this.txtNome.Text = dtConsulta.Rows[0]["nm_conta"].ToString().Trim();
                            this.cbbTipo.SelectedValue = dtConsulta.Rows[0]["tp_conta"].ToString().Trim();
                            this.dlCnpjConvenio.SelectedValue = dtConsulta.Rows[0]["nu_cnpjConvenio"].ToString().Trim();
                            this.dlCnpjConvenio.SelectedText = dtConsulta.Rows[0]["nm_unidGestora"].ToString().Trim();
                            this.mskConvenio.Text = dtConsulta.Rows[0]["nu_convenio"].ToString().Trim();
                            this.mskSeqFebraban.Text = dtConsulta.Rows[0]["nu_seqFebraban"].ToString().Trim();
                            this.mskCompromisso.Text = dtConsulta.Rows[0]["tp_compromisso"].ToString().Trim();
                            this.mskDesativacao.Text = dtConsulta.Rows[0]["dt_desativacao"].ToString().Trim();
                            // Same rule as in btnRetornar_Click: an empty deactivation date stays
                            // editable, and a filled one only for Root or Administrador.
                            this.mskDesativacao.Enabled = string.IsNullOrEmpty(dtConsulta.Rows[0]["dt_desativacao"].ToString().RemoveMask().Trim()) || (frmPrincipal.nm_Perfil == "Root" || frmPrincipal.nm_Perfil == "Administrador");
                            

                            AdicionarEvento();
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }

        private void mskConta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While including and with at most nine characters typed, the mask is rebuilt before
            // each key. It has one digit slot per typed character (at least one), plus a last slot
            // that takes a letter when the key is x or X and a digit otherwise. For example, text
            // "123" with key 'X' gives mask "999A", and empty text with key '5' gives "99".
            if (this.mskConta.Text.Length <= 9 && Estado == Modo.INCLUIR)
            {
                String s = this.mskConta.Text;
                mskConta.Mask = new String('9', this.mskConta.Text.Length == 0 ? 1 : this.mskConta.Text.Length) + ((e.KeyChar == 'x' || e.KeyChar == 'X') ? "A" : "9");
                // The text saved in s is written back after the mask change, and the caret is
                // placed at its end.
                this.mskConta.Text = s;
                mskConta.SelectionStart = this.mskConta.Text.Length;
            }
            else if (Estado == Modo.ALTERAR)
            {
                // In ALTERAR the full ten-character alphanumeric mask is kept.
                mskConta.Mask = "AAAAAAAAAA";
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            // Each line of the .txt file must hold ten fields separated by '|'. In order they are
            // bank, agency, number, name, type, convênio, the FlGeraaplicacao flag (true only for
            // "1"), Febraban sequence, deactivation date and convênio CNPJ. Every record takes its
            // CNPJ from frmPrincipal.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Arquivo txt|*.txt";

            if (ofd.ShowDialog(this) != DialogResult.Cancel)
            {
                // Windows-1252 is the fallback encoding; with detectEncodingFromByteOrderMarks set
                // to true, a byte order mark in the file chooses the encoding instead.
                StreamReader sr = new StreamReader(ofd.FileName,Encoding.GetEncoding("Windows-1252"), true);
                string linha = null;
                List<ContaCorrente> listaInserir = new List<ContaCorrente>();
                List<ContaCorrente> listaAtualizar = new List<ContaCorrente>();
                ContaCorrente conta = null;

                
                while ((linha = sr.ReadLine()) != null)
                {
                    conta = new ContaCorrente();
                    conta.NuCnpj = frmPrincipal.nu_cnpj;
                    string[] colunas = linha.Split('|');
                    // A line with another field count stops the import at once; for example, a
                    // line with eight '|' splits into nine fields. Nothing is saved in that case,
                    // because inserts happen only after the whole file has been read.
                    if (colunas.Length != 10)
                    {
                        MessageBox.Show("O arquivo informado está em um formato inválido!", "Arquivo inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sr.Dispose();
                        sr.Close();
                        return;
                    }
                    conta.CdBanco = colunas[0];
                    conta.CdAgencia = colunas[1];
                    conta.NuContacorrente = colunas[2];
                    conta.NmConta = colunas[3];
                    conta.TpConta = colunas[4];
                    conta.NuConvenio = colunas[5]; 
                    conta.FlGeraaplicacao = colunas[6].Equals("1");
                    int seqFebraban;
                    DateTime dtDesativacao;
                    // Sequence and date may be empty, but a value that is present must parse as
                    // int or DateTime; a bad value aborts the import just like a wrong field
                    // count. The values are parsed again below to fill the account.
                    if ((!String.IsNullOrEmpty(colunas[7]) && !int.TryParse(colunas[7], out seqFebraban)) || (!String.IsNullOrEmpty(colunas[8]) && !DateTime.TryParse(colunas[8], out dtDesativacao)))
                    {
                        MessageBox.Show("O arquivo informado está em um formato inválido!", "Arquivo inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sr.Dispose();
                        sr.Close();
                        return;
                    }
                    if (!String.IsNullOrEmpty(colunas[7]))
                        conta.NuSeqfebraban = int.Parse(colunas[7]);
                    if (!String.IsNullOrEmpty(colunas[8]))
                        conta.DtDesativacao = DateTime.Parse(colunas[8]);
                    conta.NuCnpjconvenio = colunas[9];

                    // Each line is checked against the database by CNPJ, bank, agency and number
                    // through getKeys. Existing accounts are held for an optional overwrite and
                    // the rest are queued for insert. Lines are not compared with each other, so
                    // two lines with the same new key both go to listaInserir.
                    if (ContaCorrente.Existe(getKeys(conta)))
                    {
                        listaAtualizar.Add(conta);
                        continue;
                    }
                    listaInserir.Add(conta);
                }

                sr.Dispose();
                sr.Close();

                conta = new ContaCorrente();
                // All new accounts are inserted in one call before the overwrite question, so
                // answering No still keeps the inserts.
                conta.Inserir(listaInserir,new Hashtable());

                // j counts the accounts actually updated; it stays 0 when there is nothing to
                // overwrite or the user answers No.
                int j = 0;
                if (listaAtualizar.Count > 0)
                {
                    if (MessageBox.Show("Existem " + listaAtualizar.Count + " contas já existentes na base. Deseja sobrescrever as informações?", "Contas Existentes", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (ContaCorrente c in listaAtualizar)
                        {
                            c.Atualizar();
                            j++;
                        }
                    }
                }

                // Builds the summary; for example, 3 inserted and 2 updated give "Foram importadas
                // 3 e foram atualizadas 2 conta(s).".
                String resultado = "Fo" + (listaInserir.Count == 1 ? "i" : "ram") + " importada" + (listaInserir.Count == 1 ? "" : "s ") + listaInserir.Count;
                if (j != 0)
                    resultado += " e fo" + (j == 1 ? "i" : "ram") + " atualizada" + (j == 1 ? "" : "s ") + j;
                resultado += " conta(s).";

                MessageBox.Show(resultado, "Importação de Contas");
            }
        }


        
        /// <summary>
        /// This key set is what ContaCorrente.Existe receives during import; it uses the same four
        /// filters that mskConta_Leave uses for its lookup.
        /// </summary>
        private Hashtable getKeys(ContaCorrente conta)
        {
            Hashtable chaves = new Hashtable();

            chaves["nu_cnpj"] = conta.NuCnpj;
            chaves["cd_banco"] = conta.CdBanco;
            chaves["cd_agencia"] = conta.CdAgencia;
            chaves["nu_contaCorrente"] = conta.NuContacorrente;

            return chaves;
        }

        private bool ContaEmUso(string ano, string cdContaBancaria)
        {
            // Passes the current CNPJ with the given year and account code to
            // ContaContabil.ContaContabilEmUso and returns its answer.
            return ContaContabil.ContaContabilEmUso(frmPrincipal.nu_cnpj, ano, cdContaBancaria);
        }

        private void btnAlterarConta_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // frmMsgAlterarNuProcesso asks for the new number; the change goes ahead only on a
                // Yes result, with NovoNumero holding what was typed.
                frmMsgAlterarNuProcesso frmMudaNroProcesso = new frmMsgAlterarNuProcesso();
                frmMudaNroProcesso.mensagem = "Deseja alterar o Número da Conta " + this.mskConta.Text + "?";
                frmMudaNroProcesso.Text = "Alterar Número Conta";
                frmMudaNroProcesso.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.ContaCorrente;

                DialogResult resposta = frmMudaNroProcesso.ShowDialog();

                if (resposta == System.Windows.Forms.DialogResult.Yes)
                {
                    espera.Executar(true);

                    ContaCorrente cta = new ContaCorrente();
                    cta.NuCnpj = frmPrincipal.nu_cnpj;
                    cta.CdBanco = dlBanco.SelectedValue;
                    cta.CdAgencia = dlAgencia.SelectedValue.Trim();
                    cta.NuContacorrente = this.mskConta.Text;
                    cta.DtAno = frmPrincipal.anoReferencia;

                    // AlterarConta gets null for the agency and the new number for the account,
                    // plus the superior CNPJ. A false result means the number is already taken,
                    // and the field keeps the old value.
                    if (cta.AlterarConta(null, frmMudaNroProcesso.NovoNumero,frmPrincipal.nu_cnpjSuperior))
                    {
                        MessageBox.Show("Número da Conta alterada com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.mskConta.Text = frmMudaNroProcesso.NovoNumero;
                    }
                    else
                    {
                        MessageBox.Show("O Número da Conta já está sendo usado.\nO Número da Conta não foi alterada.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The cursor and the wait indicator are reset whether the dialog was declined, the
                // change failed or an exception occurred.
                this.Cursor = Cursors.Default;
                espera.Executar(false);
            }
        }

        private void btnAlterarAgencia_Click(object sender, EventArgs e)
        {
            MostraEspera espera = new MostraEspera();

            try
            {
                this.Cursor = Cursors.WaitCursor;

                frmMsgAlterarNuProcesso frmMudaNroProcesso = new frmMsgAlterarNuProcesso();
                frmMudaNroProcesso.mensagem = "Deseja alterar o Número da Agência " +
                              this.dlAgencia.SelectedValue + " - " +
                              this.dlAgencia.SelectedText + "?";
                frmMudaNroProcesso.Text = "Alterar Número Agência";
                frmMudaNroProcesso.TpCampo = frmMsgAlterarNuProcesso.TipoCampo.Agencia;

                DialogResult resposta = frmMudaNroProcesso.ShowDialog();

                if (resposta == System.Windows.Forms.DialogResult.Yes)
                {
                    espera.Executar(true);

                    Hashtable parametros = new Hashtable();
                    parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    parametros["cd_banco"] = this.dlBanco.SelectedValue;
                    parametros["cd_agencia"] = frmMudaNroProcesso.NovoNumero;

                    // Before any change, the new agency code must exist for the current bank
                    // according to Agencia.Consultar, and the first row found is shown for
                    // confirmation.
                    DataTable dtAgencia = Agencia.Consultar("", parametros);

                    if (dtAgencia.Rows.Count > 0)
                    {
                        if ((MessageBox.Show("Confirma a Agência selecionada " +
                            dtAgencia.Rows[0]["cd_agencia"] + " - " +
                            dtAgencia.Rows[0]["nm_agencia"] + "?",
                            Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                            System.Windows.Forms.DialogResult.Yes))
                        {
                            ContaCorrente cta = new ContaCorrente();
                            cta.NuCnpj = frmPrincipal.nu_cnpj;
                            cta.CdBanco = dlBanco.SelectedValue;
                            cta.CdAgencia = dlAgencia.SelectedValue.Trim();
                            cta.NuContacorrente = this.mskConta.Text;
                            cta.DtAno = frmPrincipal.anoReferencia;

                            // The new agency goes first and the current account number second, so
                            // only the agency part of the key changes. On success, both the value
                            // and the name in dlAgencia are updated from the lookup row.
                            if (cta.AlterarConta(frmMudaNroProcesso.NovoNumero, cta.NuContacorrente, frmPrincipal.nu_cnpjSuperior))
                            {
                                MessageBox.Show("Número da Agência alterada com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.dlAgencia.SelectedValue = frmMudaNroProcesso.NovoNumero;
                                this.dlAgencia.SelectedText = dtAgencia.Rows[0]["nm_agencia"].ToString();
                            }
                            else
                            {
                                MessageBox.Show("O Número da Agência já está sendo usado.\nO Número da Agência não foi alterada.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Agência não cadastrada.", Constante.TITULO_ERRO, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                espera.Executar(false);
            }
        }

        private void pnlMensagem_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel dashed red border on all four sides of the area being painted,
            // which frames the warning panel.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 0, 0),
                                    1, ButtonBorderStyle.Dashed,
                                    Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                    Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                    Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed);
        }
    }
}
