/*
 * Maintains retention records on a form with two tabs: Cadastro edits one record, and Consulta
 * searches and lists records. Preparar switches between modes. It stores the mode in Estado, sets
 * the consulta flag that pins the visible tab, and enables or disables toolbar buttons and inputs.
 * Typing a code fires a TextChanged lookup that fills the description label beside it, and each
 * picker button opens a list form and copies the chosen row back. Pickers and record loading
 * detach the main lookups with RemoverEvento while they write and reattach them with
 * AdicionarEvento. ContaContabil does the saving, deleting and searching, and a row chosen with
 * Retornar is loaded back for alteration.
 */
using System;
using System.Windows.Forms;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;
using _ixvivex.Dados;
using System.Collections;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadRetencao : DevComponents.DotNetBar.Office2007Form
    {
        #region VARIÁVEIS

        /// <summary>
        /// Screen modes. Preparar receives them as int, and Estado keeps the current one for the
        /// picker buttons and the close handler to test.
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
        #endregion
        /// <summary>
        /// Reset to null at the end of every Preparar call, whatever the mode.
        /// </summary>
        private string flRecebeLancTc;
        /// <summary>
        /// Holds a Modo value as int. It is 0 until Load runs Preparar(CANCELAR).
        /// </summary>
        private int Estado;
        #region INSTANCIAS
        /// <summary>
        /// True only in CONSULTAR mode. paginas_SelectedIndexChanged reads it to force the tab that
        /// matches the mode.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Last search result. Each Buscar replaces it, Preparar(CONSULTAR) empties it, and
        /// setCampoByGrid and btnRetornar_Click read the chosen record from it.
        /// </summary>
        DataTable DtConsulta = new DataTable();
        #endregion

        #region INICIO
        public frmCadRetencao()
        {
            InitializeComponent();

            // Only the seven designer columns are shown. The other columns of DtConsulta (bank,
            // agency, account, receita and their names) stay in the table and are read through
            // setCampoByGrid.
            gridConsulta.AutoGenerateColumns = false;

            // For state AL the receita code takes 12 digits instead of the 10 of the designer
            // mask. mskReceita_TextChanged starts its lookup at 8 characters either way.
            if (frmPrincipal.sg_uf == "AL")
            {
                mskReceita.Mask = "999999999999";
            }
        }

        /// <summary>
        /// Passing true locks the code TC and superior account inputs and disables their pickers,
        /// as ALTERAR needs. While ReadOnly is set, the TextChanged handlers for those two fields
        /// skip their query and take their clearing branch.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskCodigoTC.ReadOnly = sim;
            mskContaSuperior.ReadOnly = sim;

            btnContaSuperior.Enabled = !sim;
            btnListCodigoTC.Enabled = !sim;

            // Moves focus away from inputs that may just have been locked.
            paginas.Focus();
        }

        /// <summary>
        /// Prepara a tela para os modos de inclusao, alteração, exclusão
        /// cancela, consulta
        /// </summary>
        /// <param name="modo">identifica qual será a inicialização para cada modo</param>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                #region INCLUIR
                case (int)Modo.INCLUIR:
                    
                    Estado = (int)Modo.INCLUIR;
                    // consulta has to change before SelectedTab does. The tab change fires
                    // paginas_SelectedIndexChanged, which selects whichever tab consulta points to
                    // and would otherwise snap back.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // Toolbar items are looked up by their Name key, so these strings must match
                    // the item names set in the designer.
                    Funcoes.AtivarCampo((
                    new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                        , toolStrip.Items["btnCancelar"]
                    ,toolStrip.Items["btnAutoInsert"] })
                    , true);

                    Funcoes.AtivarCampo((
                    new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                                        , toolStrip.Items["btnExcluir"]
                                        , toolStrip.Items["btnConsultar"]
                    ,toolStrip.Items["btnImprimir"] })
                    , false);

                    // Clears the whole form before enabling it, then restores the receita
                    // defaults: combo on Não, receita input disabled, and receita and bank fields
                    // emptied.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    // If the combo handler is attached and the index actually changes, this also
                    // runs cbxPerguntaIRRF_ISS_SelectedIndexChanged, which empties the same fields
                    // again.
                    cbxPerguntaIRRF_ISS.SelectedIndex = 0;
                    btnConta.Visible = false;
                    habilitarCampos(false);
                    Funcoes.LimparCampo(new Control[] { mskReceita, lblReceita, lbConta, 
                        lblAgencia, lblBanco, mskBanco, mskAgencia, mskConta });
                    habilitarGrupos();
                    // Besides this case, only btnRetornar_Click enables the bank group, after a
                    // record is loaded. Every other mode turns it off.
                    gpbInfoBancarias.Enabled = true;
                    txtNome.Focus();
                    break;
                #endregion INCLUIR
                #region ALTERAR
                case (int)Modo.ALTERAR:
                  
                    // Fields are not cleared here because btnRetornar_Click calls this case first
                    // and then fills them from the chosen row.
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo((
                    new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                        , toolStrip.Items["btnCancelar"]
                                        , toolStrip.Items["btnExcluir"]
                                        , toolStrip.Items["btnImprimir"]
                    ,toolStrip.Items["btnAutoInsert"]})
                    , true);

                    Funcoes.AtivarCampo((
                    new ToolStripItem[] { toolStrip.Items["btnConsultar"]
                                        , toolStrip.Items["btnIncluir"] })
                    , false);

                    Funcoes.AtivarCampo(this, true);

                    // Code TC and superior account cannot be changed on an existing record.
                    AtivaSomenteLeitura(true);
                    txtNome.Focus();
                    break;
                #endregion ALTERAR
                #region EXCLUIR
                case (int)Modo.EXCLUIR:

                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo((
                    new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                                        , toolStrip.Items["btnConsultar"]
                                        , toolStrip.Items["btnExcluir"]
                    ,toolStrip.Items["btnAutoInsert"] })
                    , true);

                    Funcoes.AtivarCampo((
                    new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                        , toolStrip.Items["btnCancelar"]
                                        , toolStrip.Items["btnExcluir"]
                    ,toolStrip.Items["btnImprimir"] })
                    , false);

                    // After a deletion the form is emptied and locked until Incluir or Consultar
                    // is used.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    gpbInfoBancarias.Enabled = false;
                    break;
                #endregion EXCLUIR
                #region CANCELAR
                case (int)Modo.CANCELAR:
                 
                    // CANCELAR is the idle mode. Load sets it, and it is the fallback when
                    // Retornar has no rows or loading a record fails.
                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo((
                    new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                                        , toolStrip.Items["btnConsultar"]
                    ,toolStrip.Items["btnAutoInsert"]})
                    , true);

                    Funcoes.AtivarCampo((
                    new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                        , toolStrip.Items["btnCancelar"]
                                        , toolStrip.Items["btnExcluir"]
                    ,toolStrip.Items["btnImprimir"] })
                    , false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    cbxPerguntaIRRF_ISS.SelectedIndex = 0;
                    btnConta.Visible = false;
                    habilitarCampos(false);
                    Funcoes.LimparCampo(new Control[] { mskReceita, lblReceita, lbConta, 
                        lblAgencia, lblBanco, mskBanco, mskAgencia, mskConta });
                    habilitarGrupos();
                    gpbInfoBancarias.Enabled = false;
                    break;
                #endregion CANCELAR
                #region GRAVAR
                case (int)Modo.GRAVAR:

                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    // At this point Estado still holds the mode that was active before saving.
                    // That lets the auto-insert test below tell whether a new record was just
                    // saved.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    //--------INSERÇÃO AUTOMÁTICA-----
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // With the auto-insert toggle checked after an inclusion, the form goes
                        // straight into a fresh INCLUIR instead of the idle GRAVAR state, and
                        // Estado stays INCLUIR.
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        // Only this path sets Estado to GRAVAR, which the close handler treats as
                        // a mode that may close without asking.
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo((
                        new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                                            , toolStrip.Items["btnConsultar"]
                        ,toolStrip.Items["btnAutoInsert"]})
                        , true);

                        Funcoes.AtivarCampo((
                        new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                            , toolStrip.Items["btnCancelar"]
                                            , toolStrip.Items["btnExcluir"]
                        ,toolStrip.Items["btnImprimir"] })
                        , false);
                    }

                    gpbInfoBancarias.Enabled = false;
                    break;
                #endregion GRAVAR
                #region CONSULTAR
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    // CONSULTAR is the only mode that sets consulta to true, which keeps the
                    // Consulta tab selected.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo((
                    new ToolStripItem[] { toolStrip.Items["btnIncluir"]
                    ,toolStrip.Items["btnAutoInsert"] })
                    , true);

                    Funcoes.AtivarCampo((
                    new ToolStripItem[] { toolStrip.Items["btnGravar"]
                                        , toolStrip.Items["btnCancelar"]
                                        , toolStrip.Items["btnConsultar"]
                                        , toolStrip.Items["btnExcluir"]
                    ,toolStrip.Items["btnImprimir"] })
                    , false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // Old search rows are dropped. Retornar before a new search therefore sees
                    // zero rows and falls back to CANCELAR.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
                #endregion CONSULTAR
            }

            // Runs after every case, including the nested INCLUIR call made from GRAVAR.
            flRecebeLancTc = null;
        }

        /// <summary>
        /// Reattaches the lookups removed by RemoverEvento. The designer already wires these
        /// handlers, so each call must follow a RemoverEvento; otherwise a handler is attached
        /// twice and its lookup runs twice per change.
        /// </summary>
        private void AdicionarEvento()
        {
            mskCodigoTC.TextChanged += mskCodigoTC_TextChanged;
            mskContaSuperior.TextChanged += mskContaSuperior_TextChanged;
            mskBanco.TextChanged += mskBanco_TextChanged;

            cbxPerguntaIRRF_ISS.SelectedIndexChanged += cbxPerguntaIRRF_ISS_SelectedIndexChanged;
        }

        /// <summary>
        /// Detaches the lookups for code TC, superior account, bank and the receita combo, so code
        /// can write those fields without queries or clearing branches. Removing a handler that is
        /// not attached has no effect. The mskReceita, mskConta and mskCnpjRetencao handlers are
        /// not in this list and keep firing.
        /// </summary>
        private void RemoverEvento()
        {
            mskCodigoTC.TextChanged -= mskCodigoTC_TextChanged;
            mskContaSuperior.TextChanged -= mskContaSuperior_TextChanged;
            mskBanco.TextChanged -= mskBanco_TextChanged;

            cbxPerguntaIRRF_ISS.SelectedIndexChanged -= cbxPerguntaIRRF_ISS_SelectedIndexChanged;
        }

        #endregion INICIO

        #region EVENTOS

        #region OUTROS

        /// <summary>
        /// Controla as páginas de filtro e pesquisa
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab click is undone, because the selected tab always follows the consulta flag
            // set by Preparar. Users move between tabs only through the toolbar, Retornar and the
            // grid.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        #endregion OUTROS

        #region CLIQUE BOTÕES TOOLSTRIP

        /// <summary>
        /// Ordem de chamada procedimentos-form carregado, focus
        /// </summary>
        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starts in the idle state: inputs disabled, and the toolbar limited to Incluir,
            // Consultar and auto-insert.
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Evento: Incluir
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.INCLUIR);
        }

        /// <summary>
        /// Evento: Consultar
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CONSULTAR);
        }

        /// <summary>
        /// Evento: Cancelar
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar((int)Modo.CANCELAR);
        }

        /// <summary>
        /// Evento: Excluir
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletion runs only after a Yes. Preparar(EXCLUIR) follows only if Excluir returns
            // without throwing; on an exception the error goes to Funcoes.TratarExcecao and the
            // form keeps its state.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Evento: Imprimir
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Evento: Ajuda
        /// </summary>
        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Checks run in order and stop at the first failure, showing a warning and focusing the
        /// field. The checks are: a superior account of at least 9 characters, a code TC of at
        /// least 2, an agency and an account when the bank label text begins with Inexistente, and
        /// a receita when the combo says Sim. Example: superior account 12345678 has 8 characters
        /// and fails the first check even if everything else is filled.
        /// </summary>
        private bool ValidaCampos()
        {
            if (mskContaSuperior.Text.Length < 9)
            {
                MessageBox.Show("Deve ser informado uma conta superior válida.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskContaSuperior.Focus();
                return false;
            }
            else if (mskCodigoTC.Text.Length < 2)
            {
                MessageBox.Show("Deve ser informado um código TC válido.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskCodigoTC.Focus();
                return false;
            }
            else if (!String.IsNullOrEmpty(lblBanco.Text) && lblBanco.Text.IndexOf("Inexistente") == 0
                && String.IsNullOrEmpty(mskAgencia.Text))
            {

                    // The agency is demanded only when the bank label text starts with
                    // Inexistente. IndexOf must return 0, so text that contains the word later
                    // does not count.
                    MessageBox.Show("Informe o código da Agência.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskAgencia.Focus();
                    return false;
            }
            else if (!String.IsNullOrEmpty(lblBanco.Text) && lblBanco.Text.IndexOf("Inexistente") == 0
                && String.IsNullOrEmpty(mskConta.Text))
            {
                // Same label test as the agency check, applied to the account number once the
                // agency is present.
                MessageBox.Show("Informe o código da Conta Corrente.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskConta.Focus();
                return false;

            }
            else if (cbxPerguntaIRRF_ISS.SelectedIndex == 1 && String.IsNullOrEmpty(mskReceita.Text))
            {
                // Index 1 is Sim. With Não the receita stays optional, and the combo handler
                // empties it anyway.
                MessageBox.Show("Informe a receita.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskReceita.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Evento: Gravar
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Saving needs, in order, a Yes, RequiredControls.IsValid on the whole form, and
            // ValidaCampos. Any failure leaves the form exactly as it is.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    //Verifica os campos obrigatórios
                    if(ValidaCampos())
                    {
                    
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            //Faz o Insert ou o Update que foi programado
                            Gravar();
                            // Gravar returns without throwing even when it refuses to save for a
                            // subordinate unit, so this reset runs in that case too.
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception erro)
                        {
                        //Chama o tratamento de exceção
                        Funcoes.TratarExcecao(erro);
                    }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }

                    }// validação dos campos obrigatórios


                }
            }
        }
        #endregion CLIQUE BOTÕES TOOLSTRIP

        /// <summary>
        /// Pede a confirmação quando você sair da tela
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing starts blocked, and only the checks below can unblock it.
            e.Cancel = true;//se eu não bloquear ele sai direto o que nao o quero

            // The designer sets Tag to Close, so this branch is reached only if Tag is set to null
            // at runtime. In that branch INCLUIR and ALTERAR ask for confirmation, and the other
            // modes close directly.
            if (base.Tag == null) //se eu chamar frm avisa-me
            {
                if (this.Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                if (this.Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        e.Cancel = false;
                }

                // An Estado of 0, the value before Load, matches none of these checks, so the
                // close would stay cancelled.
                if (this.Estado == (int)Modo.GRAVAR
                    ||
                    this.Estado == (int)Modo.CONSULTAR
                    ||
                    this.Estado == (int)Modo.CANCELAR
                    ||
                    this.Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;//se não for inclusão nem alteração eu retiro o bloqueio...
                }
            }
            else
                if (base.Tag != null && base.Tag.ToString() == "Close")
                {
                    // Only the exact text Close lets the form close from this branch. Any other
                    // non-null Tag leaves e.Cancel true, and the form stays open.
                    e.Cancel = false;
                }
        }

        #region GRAVAÇÃO

        /// <summary>
        /// Builds a ContaContabil from the inputs plus the cnpj, reference year and state held by
        /// frmPrincipal, then calls GravarRetencao.
        /// </summary>
        private void Gravar()
        {
            // A unit with a superior cnpj set may not save. It gets a warning, and the method
            // returns normally instead of throwing.
            if (!string.IsNullOrWhiteSpace(frmPrincipal.nu_cnpjSuperior))
            {
                MessageBox.Show("Conta Contábil só pode ser salva pela Unidade Superior.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //------------------ CHAMA A CAMADA DE NEGÓCIOS ------------------

            ContaContabil cad = new ContaContabil()
            {
                NuCnpj = frmPrincipal.nu_cnpj,
                DtAno = frmPrincipal.anoReferencia,
                SgUf = frmPrincipal.sg_uf,
                NmContacontabil = txtNome.Text,
                CdContasuperior = mskContaSuperior.Text,
                NuSequencialtc = mskCodigoTC.Text,
                CdBancoretencao = mskBanco.Text,
                CdAgenciaretencao = mskAgencia.Text,
                NuContacorrenteretencao = mskConta.Text,
                NuCnpjretencao = mskCnpjRetencao.Text.RemoveMask(),
                CdItemreceita = mskReceita.Text
            };

            // Only ALTERAR sends the loaded code; inclusion sends an empty string. Of the coded
            // fields, only the retention cnpj is stripped of its mask; the rest go as the controls
            // hold them.
            if (Estado == (int)Modo.ALTERAR)
            {
                cad.CdContacontabil = mskCodigo.Text;
            }
            else
            {
                cad.CdContacontabil = string.Empty;
            }

            cad.GravarRetencao();
        }
        #endregion GRAVAÇÃO

        #region EXCLUSÃO

        /// <summary>
        /// Deletes the record whose code is in mskCodigo, under the same subordinate-unit
        /// restriction as Gravar. The warning path also returns normally, so btnExcluir_Click still
        /// runs Preparar(EXCLUIR) and clears the form.
        /// </summary>
        private void Excluir()
        {
            if (!string.IsNullOrWhiteSpace(frmPrincipal.nu_cnpjSuperior))
            {
                MessageBox.Show("Conta Contábil só pode ser excluida pela Unidade Superior.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //------------------ CHAMA A CAMADA DE NEGÓCIOS ------------------

            ContaContabil excluir = new ContaContabil()
            {
                NuCnpj = frmPrincipal.nu_cnpj,
                DtAno = frmPrincipal.anoReferencia,
                CdContacontabil = mskCodigo.Text
            };

            excluir.ExcluirCompleto();
        }

        #endregion EXCLUSÃO

        #region EVENTOS DA PESQUISA ELENCO

        #region EVENTOS BOTÕES

        #region LISTAGEM

        /// <summary>
        /// Searches with the typed text and rebinds the grid. If ConsultarRetencao throws,
        /// DtConsulta and the counter keep their previous values.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            //------------------ CHAMA A CAMADA DE NEGÓCIOS ------------------
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The filters are the current unit's cnpj and reference year. The search text is
                // passed separately.
                Hashtable filter = new Hashtable();
                filter["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filter["dt_ano"] = frmPrincipal.anoReferencia;

                DtConsulta = ContaContabil.ConsultarRetencao(txtBuscar.Text, filter);

                // The grid binds to the table's DefaultView, which is sorted here by code. Grid
                // row indexes therefore match view indexes, and setCampoByGrid depends on that.
                DtConsulta.DefaultView.Sort = "cd_contaContabil";
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";


            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the selected search row into the Cadastro tab for alteration. Double-click and
        /// Enter on the grid also reach this handler.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With zero rows, for example Retornar before any search, the form just returns to the
            // idle state.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    // ALTERAR must come first. It switches the tab, sets Estado and makes code TC
                    // and superior account read-only before any value is written.
                    Preparar((int)Modo.ALTERAR);
                    // If the handlers stayed attached, writing the read-only code TC or superior
                    // account would reach their else branches. Those clear lbCodigoTC or
                    // lblContaSuperior and empty the receita and bank fields just loaded.
                    RemoverEvento();
                    mskCodigo.Text = setCampoByGrid("cd_contaContabil".RemoveMask());
                    txtNome.Text = setCampoByGrid("nm_contaContabil");
                    mskCodigoTC.Text = setCampoByGrid("nu_sequencialTC");
                    lbCodigoTC.Text = setCampoByGrid("nm_contaTC");
                    mskContaSuperior.Text = setCampoByGrid("cd_contaSuperior".RemoveMask());
                    lblContaSuperior.Text = setCampoByGrid("nm_contaSupeior");
                    mskBanco.Text = setCampoByGrid("cd_bancoRetencao");
                    lblBanco.Text = setCampoByGrid("nm_bancoRetencao");
                    mskAgencia.Text = setCampoByGrid("cd_agenciaRetencao");
                    lblAgencia.Text = setCampoByGrid("nm_agencia");
                    mskConta.Text = setCampoByGrid("nu_contaCorrenteRetencao");
                    lbConta.Text = setCampoByGrid("nm_conta");
                    
                    habilitarGrupos(); 
                    // mskCnpjRetencao and mskReceita keep their TextChanged handlers, so these
                    // assignments run their lookups. lblReceita is then overwritten with the
                    // stored name.
                    mskCnpjRetencao.Text = setCampoByGrid("nu_cnpjRetencao");
                    mskReceita.Text = setCampoByGrid("cd_itemReceita");
                    lblReceita.Text = setCampoByGrid("nm_itemreceita");
                    Funcoes.MensagemInexistente(lblReceita, Funcoes.tipoExistente.Existente);
                    // The combo is derived from the stored record: no receita code means Não, any
                    // code means Sim. Setting it does not clear the loaded fields because the
                    // combo handler is detached at this point.
                    if (String.IsNullOrEmpty(mskReceita.Text))
                    {
                        cbxPerguntaIRRF_ISS.SelectedIndex = 0;
                        habilitarCampos(false);

                    }
                    else
                    {
                        cbxPerguntaIRRF_ISS.SelectedIndex = 1;
                        habilitarCampos(true);
                        lblAgencia.Text = setCampoByGrid("nm_agencia");
                        lbConta.Text = setCampoByGrid("nm_conta");
                    }
                    // Bank data becomes editable only after the whole record is in place.
                    gpbInfoBancarias.Enabled = true;
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Runs even after a failure, so it always pairs with the RemoverEvento above.
                    AdicionarEvento();
                }
            }
        }
        #endregion LISTAGEM
        #endregion EVENTOS BOTÕES
        /// <summary>
        /// Only enables the receita group. It is called after each mode change or key-field change
        /// that resets receita data.
        /// </summary>
        private void habilitarGrupos()
        {
            gpbReceita.Enabled = true;
        }

        /// <summary>
        /// Returns one column of the row under the grid's current cell, read from DtConsulta's
        /// sorted view and trimmed. A missing column or no current cell throws, and
        /// btnRetornar_Click catches that and answers with CANCELAR.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        #region EVENTOS CAIXAS DE TEXTO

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
                // Enter on the grid loads the selected row, like double-click.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        #endregion
        #endregion EVENTOS DA PESQUISA ELENCO
        #endregion EVENTOS

        #region EVENTOS ESPECÍFICOS TELA

        private void btnListCodigoTC_Click(object sender, EventArgs e)
        {
            // Pickers act only in INCLUIR or ALTERAR; in any other mode the click does nothing.
            if (Estado == (int)Modo.INCLUIR ||
                Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    string tpConta = mskCodigo.Text;
                    // This record's own code, the Retencao type and the current superior account
                    // are handed to the list form.
                    frmListContaTC frm = new frmListContaTC(tpConta);
                    frm.tpConta = TpContaEnum.Retencao;
                    frm.cdContaSuperior = mskContaSuperior.Text;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Values come from the picker's view at IndexGrid. The TextChanged lookup
                        // is detached, so only these two assignments fill the fields.
                        mskCodigoTC.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_sequencialTC"].ToString();
                        lbCodigoTC.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_contaTC"].ToString();
                        Funcoes.MensagemInexistente(lbCodigoTC, Funcoes.tipoExistente.Existente);
                    }
                    //------ FINALIZA FORM DE BUSCA ------
                    frm.Dispose();

                    mskCodigoTC.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Wired to Leave in the designer; the body is empty.
        /// </summary>
        private void mskCodigoTC_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the TC code once the field is editable and holds at least 2 non-blank
        /// characters. The query also carries state, the STN plan flag, unit, year, this record's
        /// code, type R, the superior account, and the text 01/01/ followed by the reference year
        /// as deactivation limit.
        /// </summary>
        private void mskCodigoTC_TextChanged(object sender, EventArgs e)
        {
            if (!mskCodigoTC.ReadOnly && !string.IsNullOrWhiteSpace(mskCodigoTC.Text) && mskCodigoTC.Text.Trim().Length > 1)
            {
                try
                {
                    Hashtable param = new Hashtable();

                    param["sg_uf"] = frmPrincipal.sg_uf;
                    param["nu_sequencialtc"] = mskCodigoTC.Text.Trim();
                    param["fl_planoSTN"] = frmPrincipal.fl_planoSTN;
                    param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    param["dt_ano"] = frmPrincipal.anoReferencia;
                    param["cd_contaContabil"] = mskCodigo.Text;
                    param["dt_desativacao"] = "01/01/" + frmPrincipal.anoReferencia;
                    param["tp_conta"] = "R";
                    param["cd_contaSuperior"] = mskContaSuperior.Text;

                    System.Data.DataTable dt = ElencoContaTc.ConsultarCompleto(null, param);

                    // The name comes from the first row returned. With no rows the label is marked
                    // as nonexistent.
                    if (dt.Rows.Count > 0)
                    {
                        lbCodigoTC.Text = dt.Rows[0]["nm_contaTC"].ToString().Trim();
                        Funcoes.MensagemInexistente(lbCodigoTC, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lbCodigoTC, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
            }
            else
            {
                // Fewer than 2 characters, or a read-only field, clears the TC name and resets the
                // receita group. In ALTERAR the field is read-only, so any attached text change
                // lands here.
                lbCodigoTC.Text = string.Empty;
                habilitarGrupos();
                habilitarCampos(false);
                Funcoes.LimparCampo(new Control[] { mskReceita, lblReceita, lbConta, 
                        lblAgencia, lblBanco, mskBanco, mskAgencia, mskConta });
            }


        }

        /// <summary>
        /// Opens the account list restricted to tipo RS and copies the chosen code and name.
        /// </summary>
        private void btnContaSuperior_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR ||
                Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListContaContabil tela = new frmListContaContabil();
                    tela.Multiplo = false;
                    tela.tipo = "RS"; //retencao sistema orcamentario
                    if (tela.ShowDialog() == DialogResult.OK)
                    {
                        mskContaSuperior.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["cd_ContaContabil"].ToString();
                        lblContaSuperior.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["nm_ContaContabil"].ToString();
                        Funcoes.MensagemInexistente(lblContaSuperior, Funcoes.tipoExistente.Existente);
                        habilitarGrupos();
                        // A new superior account clears the code TC, because the TC lookup is
                        // filtered by superior account.
                        LimparCodigoTC();
                    }
                    tela.Dispose();

                    mskContaSuperior.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void mskContaSuperior_TextChanged(object sender, EventArgs e)
        {
            // The lookup starts at 9 trimmed characters, the same minimum ValidaCampos enforces.
            // For example, 123456789 queries the listing, while 12345678 goes to the else branch
            // and clears the name label.
            if (!mskContaSuperior.ReadOnly && !string.IsNullOrWhiteSpace(mskContaSuperior.Text) && mskContaSuperior.Text.Trim().Length >= 9)
            {
                try
                {
                    Hashtable param = new Hashtable();

                    param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    param["dt_ano"] = frmPrincipal.anoReferencia;
                    param["sg_uf"] = frmPrincipal.sg_uf;
                    param["cd_contacontabil"] = mskContaSuperior.Text.Trim();
                    param["tipo"] = "RS";

                    System.Data.DataTable dt = ContaContabil.ConsultarListagem(null, param);

                    if (dt.Rows.Count > 0)
                    {
                        lblContaSuperior.Text = dt.Rows[0]["nm_ContaContabil"].ToString();
                        Funcoes.MensagemInexistente(lblContaSuperior, Funcoes.tipoExistente.Existente);
                        habilitarGrupos();
                        // Clearing the code TC here also runs mskCodigoTC_TextChanged, whose else
                        // branch resets the receita and bank fields.
                        LimparCodigoTC();
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblContaSuperior, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
            }
            else
            {
                lblContaSuperior.Text = string.Empty;
                habilitarGrupos();
                habilitarCampos(false);
                Funcoes.LimparCampo(new Control[] { mskReceita, lblReceita, lbConta, 
                        lblAgencia, lblBanco, mskBanco, mskAgencia, mskConta });
            }

          
        }

        /// <summary>
        /// Empties both the code and its name. If mskCodigoTC's handler is attached, the change
        /// also runs its clearing branch.
        /// </summary>
        private void LimparCodigoTC()
        {
            lbCodigoTC.Text = mskCodigoTC.Text = string.Empty;
        }

        /// <summary>
        /// Opens the bank list and copies the chosen bank code and name.
        /// </summary>
        private void btnListBanco_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR ||
                Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListBanco tela = new frmListBanco();
                    tela.Multiplo = false;
                    if (tela.ShowDialog() == DialogResult.OK)
                    {
                        mskBanco.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["cd_banco"].ToString();
                        lblBanco.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["nm_banco"].ToString();
                        Funcoes.MensagemInexistente(lblBanco, Funcoes.tipoExistente.Existente);
                    }
                    tela.Dispose();

                    mskBanco.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The bank lookup runs only with the combo on Não and while editing. With Sim,
        /// mskConta_TextChanged fills the bank from the account instead.
        /// </summary>
        private void mskBanco_TextChanged(object sender, EventArgs e)
        {
            if (cbxPerguntaIRRF_ISS.SelectedIndex == 0)
            {
                if (Estado == (int)Modo.INCLUIR ||
                    Estado == (int)Modo.ALTERAR)
                {
                    // Needs exactly as many characters as the mask, which is 3. For example, 001
                    // triggers Banco.Consultar, while 01 clears the name label.
                    if (mskBanco.Text != "" && mskBanco.Text.Trim().Length == mskBanco.Mask.Length)
                    {
                        try
                        {
                            Hashtable param = new Hashtable();

                            param["cd_banco"] = mskBanco.Text;
                            System.Data.DataTable dt = Banco.Consultar(null, param);

                            if (dt.Rows.Count > 0)
                            {
                                lblBanco.Text = dt.Rows[0]["nm_banco"].ToString();
                                Funcoes.MensagemInexistente(lblBanco, Funcoes.tipoExistente.Existente);
                            }
                            else
                            {
                                Funcoes.MensagemInexistente(lblBanco, Funcoes.tipoExistente.Inexistente);
                            }
                        }
                        catch (Exception erro)
                        {
                            Funcoes.TratarExcecao(erro);
                        }
                    }
                    else
                    {
                        lblBanco.Text = "";
                    }
                }
            }
        }

        private void btnReceita_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR ||
                Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListElementoReceita tela = new frmListElementoReceita();
                    tela.Multiplo = false;
                    tela.ConsOrcamento = true;
                    if (tela.ShowDialog() == DialogResult.OK)
                    {
                        // Only items flagged S in fl_recebeLanc are accepted. Any other item
                        // leaves the fields unchanged and shows a notice.
                        if (tela.DtConsulta.DefaultView[tela.IndexGrid]["fl_recebeLanc"].ToString() == "S")
                        {
                            mskReceita.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["cd_itemReceita"].ToString();
                            lblReceita.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["nm_itemReceita"].ToString();
                            Funcoes.MensagemInexistente(lblReceita, Funcoes.tipoExistente.Existente);
                        }
                        else
                            MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    tela.Dispose();

                    mskReceita.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void mskReceita_TextChanged(object sender, EventArgs e)
        {
            // The lookup starts at 8 trimmed characters and sends unit, year, code and
            // fl_ISSouIRRF set to true.
            if (mskReceita.Text.Trim() != "" && mskReceita.Text.Trim().Length >= 8)
            {
                try
                {
                    Hashtable param = new Hashtable();

                    param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    param["dt_ano"] = frmPrincipal.anoReferencia;
                    param["cd_itemReceita"] = mskReceita.Text.Trim();
                    param["fl_ISSouIRRF"] = true;

                    DataTable dt = ItemReceita.ConsultarNoOrcamento(param);

                    if (dt.Rows.Count > 0)
                    {
                        Funcoes.MensagemInexistente(lblReceita, Funcoes.tipoExistente.Existente);

                        // A found item without the S flag is rejected. Clearing the input fires
                        // this handler again, and the else branch then empties the label.
                        if (dt.Rows[0]["fl_recebeLanc"].ToString().Trim() == "S")
                        {
                            lblReceita.Text = dt.Rows[0]["nm_itemReceita"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("O item selecionado não Recebe Lançamento.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            mskReceita.Clear();
                        }
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblReceita, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
            }
            else
            {
                // Fewer than 8 characters empties the receita name.
                lblReceita.Text = "";
                Funcoes.LimparCampo(new Control[] { lblReceita });
            }
        }

        private void cbxPerguntaIRRF_ISS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of answer first drops receita and bank data, so values entered under one
            // answer never survive a switch to the other.
            Funcoes.LimparCampo(new Control[] { mskReceita, lblReceita, lbConta, 
                        lblAgencia, lblBanco, mskBanco, mskAgencia, mskConta });
            if (cbxPerguntaIRRF_ISS.SelectedIndex == 0)
            {
                habilitarCampos(false);// para false
            }
            else{
                habilitarCampos(true);
            }

        }


        /// <summary>
        /// Shared KeyDown for most inputs. Enter moves focus to the next tab stop, wrapping at the
        /// end, and is marked handled so the control does nothing else with it.
        /// </summary>
        private void txtNome_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }


        /// <summary>
        /// Passing true enables the receita input and picker, shows the (*) marker and puts the
        /// caption Receita in Tag. Passing false does the reverse and empties Tag.
        /// </summary>
        private void habilitarCampos(bool bloqueado)
        {
            mskReceita.Enabled = bloqueado;
            btnReceita.Enabled = bloqueado;
            lblObrReceita.Visible = bloqueado;
            
            if (bloqueado == false)
            {
                mskReceita.Tag = string.Empty;
            }
            else
            {
                mskReceita.Tag = "Receita";
            }

        }

        /// <summary>
        /// Picks a current account and copies bank, agency and account with their names. The
        /// designer hides btnConta, and INCLUIR and CANCELAR hide it again.
        /// </summary>
        private void btnConta_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR ||
                Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListContaCorrente tela = new frmListContaCorrente();
                    tela.Multiplo = false;
                    if (tela.ShowDialog() == DialogResult.OK)
                    {
                        mskBanco.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["cd_banco"].ToString();
                        lblBanco.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["nm_banco"].ToString();
                        mskAgencia.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["cd_agencia"].ToString();
                        lblAgencia.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["nm_agencia"].ToString();
                        mskConta.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["nu_contaCorrente"].ToString();
                        lbConta.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["nm_conta"].ToString();
                        Funcoes.MensagemInexistente(lbConta, Funcoes.tipoExistente.Existente);
                    }
                    tela.Dispose();

                    mskConta.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void mskConta_TextChanged(object sender, EventArgs e)
        {
            // The account lookup runs only with the combo on Sim, and it also fills the bank and
            // agency codes from the found account. Writing mskBanco here starts no bank lookup,
            // because mskBanco_TextChanged acts only with Não.
            if (cbxPerguntaIRRF_ISS.SelectedIndex == 1)
            {
                if (!string.IsNullOrEmpty(mskConta.Text))
                {
                    try
                    {
                        Hashtable param = new Hashtable();

                        param["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        param["todasContas"] = false;
                        param["dt_ano"] = frmPrincipal.anoReferencia;
                        param["nu_contaCorrente"] = mskConta.Text;
                        // Same deactivation text as the TC lookup: 01/01/ followed by the
                        // reference year.
                        param["dt_desativacao"] = "01/01/" + frmPrincipal.anoReferencia;

                        System.Data.DataTable dt = ContaCorrente.ConsultarListagem(param);

                        if (dt.Rows.Count > 0)
                        {
                            lbConta.Text = dt.Rows[0]["nm_Conta"].ToString().Trim();
                            mskBanco.Text = dt.Rows[0]["cd_banco"].ToString().Trim();
                            mskAgencia.Text = dt.Rows[0]["cd_Agencia"].ToString().Trim();
                            Funcoes.MensagemInexistente(lbConta, Funcoes.tipoExistente.Existente);
                        }
                        else
                        {
                            Funcoes.MensagemInexistente(lbConta, Funcoes.tipoExistente.Inexistente);
                        }
                    }
                    catch (Exception erro)
                    {
                        Funcoes.TratarExcecao(erro);
                    }
                }
                else
                {
                    // Emptying the account clears the bank, the agency and their names too.
                    Funcoes.LimparCampo(new Control[] { lbConta, lblAgencia, 
                            lblBanco, mskBanco, mskAgencia });
                }
            }

        }

        private void btnCnpjRetencao_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR ||
                Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    RemoverEvento();

                    frmListForneCredor tela = new frmListForneCredor();
                    // The supplier list is opened with pessoa set to J and single selection.
                    tela.pessoa = "J";
                    tela.Multiplo = false;

                    if (tela.ShowDialog() == DialogResult.OK)
                    {
                        mskCnpjRetencao.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["nu_cnpjCpfForneCredor"].ToString();
                        lblCnpjRetencao.Text = tela.DtConsulta.DefaultView[tela.IndexGrid]["nm_forneCredor"].ToString();
                        Funcoes.MensagemInexistente(lblCnpjRetencao, Funcoes.tipoExistente.Existente);
                    }

                    tela.Dispose();

                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void mskCnpjRetencao_TextChanged(object sender, EventArgs e)
        {
            // Because && binds tighter than ||, this reads as (not empty and 11 digits) or 14
            // digits. A complete masked entry such as 12345678000199 has 14 digits and is looked
            // up. Any other length except exactly 11 clears the name label.
            if (mskCnpjRetencao.Text.RemoveMask() != "" && mskCnpjRetencao.Text.RemoveMask().Length == 11
                || mskCnpjRetencao.Text.RemoveMask().Length == 14)
            {
                try
                {
                    Hashtable param = new Hashtable();

                    param["nu_cnpj"] = frmPrincipal.nu_cnpj;

                    // The query uses unmasked digits, the same form Gravar stores.
                    param["nu_cnpjcpfForneCredor"] = mskCnpjRetencao.Text.RemoveMask();

                    System.Data.DataTable dt = FornecedorCredor.Consultar(null, param);


                    if (dt.Rows.Count > 0)
                    {
                        lblCnpjRetencao.Text = dt.Rows[0]["nm_ForneCredor"].ToString();
                        Funcoes.MensagemInexistente(lblCnpjRetencao, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCnpjRetencao, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                }
            }
            else
            {
                lblCnpjRetencao.Text = "";

            }
            
        }
    
    }

    #endregion

}
