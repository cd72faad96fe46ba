/*
 * Drives a two-tab screen for registering income accounting accounts: the Cadastro tab edits one
 * record and the Consulta tab searches and picks one. Every toolbar action goes through Preparar,
 * which records the mode in Estado, pins the visible tab through the consulta flag, switches
 * toolbar buttons and clears or enables the fields. The search fills DtConsulta, and Retornar
 * copies the selected row back into the edit fields in ALTERAR mode. While fields are filled in
 * code, the lookup handlers on the two masked boxes are detached and reattached through
 * RemoverEvento and AdicionarEvento. Saving and deleting go through ContaContabil, and both are
 * refused when frmPrincipal.nu_cnpjSuperior is set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    /// <summary>
    /// Estrutura do cadastro da Receita Contábil.
    /// </summary>
    public partial class frmCadReceitaContabil : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Only ever set to null at the end of Preparar in this class.
        /// </summary>
        private string flRecebeLancTc;
        /// <summary>
        /// Current screen mode as an int value of Modo; it is 0 until frmCadastro_Load calls
        /// Preparar, because Modo starts at 1.
        /// </summary>
        private int Estado;
        /// <summary>
        /// True only in CONSULTAR mode; paginas_SelectedIndexChanged reads it to force the matching
        /// tab.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Search result; it is replaced by each search and bound to gridConsulta, so its
        /// DefaultView order is the grid's row order.
        /// </summary>
        private DataTable DtConsulta = new DataTable();

        #region Construtores e Finalizadores

        /// <summary>
        /// Builds the designer layout, then turns off column auto-generation so the grid shows only
        /// the designer columns, matched by DataPropertyName.
        /// </summary>
        public frmCadReceitaContabil()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates gridConsulta.
            gridConsulta.AutoGenerateColumns = false;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Locks or unlocks the Código TC and Conta Superior inputs and their list buttons
        /// together. The TextChanged lookups check ReadOnly, so locking also stops those lookups.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskCodigoTC.ReadOnly = sim;
            mskContaSuperior.ReadOnly = sim;
            btnContaSuperior.Enabled = !sim;
            btnListCodigoTC.Enabled = !sim;
            // Moves focus to the tab control so it does not stay on a field that just became
            // read-only.
            paginas.Focus();
        }

        /// <summary>
        /// The values start at 1 so that an Estado of 0 matches no mode.
        /// </summary>
        private enum Modo
        {
            INCLUIR = 1,
            ALTERAR,
            EXCLUIR,
            CANCELAR,
            GRAVAR,
            CONSULTAR
        }

        /// <summary>
        /// Prepara a tela de acordo com a interação do usuario.
        /// </summary>
        /// <param name="modo">Int representando os possiveis modo: Inclui; Altera; Exclui; Cancela; Grava; Consulta </param>
        private void Preparar(int modo)
        {
            // Each case sets Estado, the status text and the toolbar. The later AtivarCampo call
            // in a case wins for any button named in both lists.
            switch (modo)
            {
                case (int)Modo.INCLUIR:

                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"]
                    }, false);

                    // In insert mode the form is cleared and enabled, and the lookup fields are
                    // unlocked.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    txtNome.Focus();

                    break;

                case (int)Modo.ALTERAR:

                    // Unlike INCLUIR, fields are not cleared here, because btnRetornar_Click fills
                    // them right after this call.
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"]
                    }, false);

                    Funcoes.AtivarCampo(this, true);
                    // Locks Conta Superior and Código TC in edit mode, so only the name can
                    // change; their list buttons end disabled even though AtivarCampo(this, true)
                    // ran first.
                    AtivaSomenteLeitura(true);
                    txtNome.Focus();

                    break;

                case (int)Modo.EXCLUIR:

                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"]
                    }, true);

                    // btnExcluir appears in both lists; this call runs second, so it ends
                    // disabled.
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"]
                    }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;

                case (int)Modo.CANCELAR:

                    Estado = (int)Modo.CANCELAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"]
                    }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    break;

                case (int)Modo.GRAVAR:
                    // Fields are cleared before Estado is checked. Estado still holds the mode of
                    // the save here, because it is only overwritten in the else branch below.
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    // With auto-insert toggled on, a successful insert opens a fresh insert at
                    // once. An edit always goes to the resting GRAVAR state.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        // Recursive call; it sets Estado to INCLUIR and re-enables the fields
                        // cleared above.
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"]
                        }, true);

                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"]
                        }, false);
                    }

                    break;

                case (int)Modo.CONSULTAR:

                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"]
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                        toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"]
                    }, false);

                    // Enabling the form comes before clearing, and DtConsulta is emptied, so the
                    // still-bound grid shows no rows until the next search.
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    // With DtConsulta empty, a Retornar before any search falls back to CANCELAR.
                    DtConsulta.Clear();
                    txtBuscar.Focus();

                    break;
            }

            flRecebeLancTc = null;
        }
        
        /// <summary>
        /// Reattaches the two lookup handlers. Each call must pair with an earlier RemoverEvento,
        /// because adding twice would run each lookup twice per change.
        /// </summary>
        private void AdicionarEvento()
        {
            mskCodigoTC.TextChanged += mskCodigoTC_TextChanged;
            mskContaSuperior.TextChanged += mskContaSuperior_TextChanged;
        }

        /// <summary>
        /// Detaches the lookup handlers so text set in code does not trigger database lookups or,
        /// for Conta Superior, clear the Código TC.
        /// </summary>
        private void RemoverEvento()
        {
            mskCodigoTC.TextChanged -= mskCodigoTC_TextChanged;
            mskContaSuperior.TextChanged -= mskContaSuperior_TextChanged;
        }

        /// <summary>
        /// Undoes any tab switch made by the user: the tab shown always follows the consulta flag
        /// and never the click.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Opens in the resting state: fields cleared and disabled, and only Incluir, Consultar and
        /// auto-insert active.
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

        /// <summary>
        /// Deletes after a Yes answer. Excluir shows a warning and does nothing when a superior
        /// unit is set, and the screen then keeps its current mode.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    Excluir();
                    // Resets the screen only when Excluir could actually delete, which is the same
                    // condition Excluir checks.
                    if (string.IsNullOrWhiteSpace(frmPrincipal.nu_cnpjSuperior))
                        Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception excecao)
                {
                    Funcoes.TratarExcecao(excecao);
                }
                finally
                {
                    Cursor = Cursors.Default;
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
        /// Extra checks after RequiredControls. The masked Text holds only the typed digits, so a
        /// Conta Superior of 8 digits fails and one of 9 passes; Código TC needs at least 2. The 9
        /// matches the minimum at which mskContaSuperior_TextChanged starts its lookup.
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
            else
                return true;
        }

        /// <summary>
        /// Checks run in order: confirmation, required controls, then ValidaCampos; the first
        /// failure stops the save with no state change.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            // As with delete, the screen resets only when Gravar did not refuse
                            // for a superior unit.
                            if (string.IsNullOrWhiteSpace(frmPrincipal.nu_cnpjSuperior))
                                Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception excecao)
                        {
                            Funcoes.TratarExcecao(excecao);
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
        }

        /// <summary>
        /// Verifica a integridade da página no fechamento do formulario.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused by default and is only allowed by the branches below.
            e.Cancel = true;

            // The designer sets Tag to "Close", so by default the else branch runs and the form
            // closes without prompts. With a null Tag, insert and edit modes ask first, and every
            // other mode closes.
            if (this.Tag == null)
            {
                if (this.Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                }

                if (this.Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                }

                if (this.Estado == (int)Modo.GRAVAR || this.Estado == (int)Modo.CONSULTAR || this.Estado == (int)Modo.CANCELAR || this.Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        #endregion

        /// <summary>
        /// Builds the record from the global company, year and state plus the three edited fields,
        /// then saves it.
        /// </summary>
        private void Gravar()
        {
            if (!string.IsNullOrWhiteSpace(frmPrincipal.nu_cnpjSuperior))
            {
                MessageBox.Show("Conta Contábil só pode ser salva pela Unidade Superior.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                ContaContabil ContaCont = new ContaContabil {
                    NuCnpj = frmPrincipal.nu_cnpj,
                    DtAno = frmPrincipal.anoReferencia,
                    SgUf = frmPrincipal.sg_uf,
                    NmContacontabil = txtNome.Text,
                    CdContasuperior = mskContaSuperior.Text,
                    NuSequencialtc = mskCodigoTC.Text
                };
                // The account code is passed only in edit mode; an insert sends an empty code.
                ContaCont.CdContacontabil = Estado == (int) Modo.ALTERAR ? mskCodigo.Text : string.Empty;

                ContaCont.GravarReceitaContabil();
            }
        }

        /// <summary>
        /// Deletes by company, year and the account code shown in the read-only Código field.
        /// </summary>
        private void Excluir()
        {
            if (!string.IsNullOrWhiteSpace(frmPrincipal.nu_cnpjSuperior))
            {
                MessageBox.Show("Conta Contábil só pode ser excluida pela Unidade Superior.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                ContaContabil ContaCont = new ContaContabil
                {
                    NuCnpj = frmPrincipal.nu_cnpj,
                    DtAno = frmPrincipal.anoReferencia,
                    CdContacontabil = mskCodigo.Text
                };

                ContaCont.ExcluirCompleto();
            }
        }

        /// <summary>
        /// Searches by free text within the current company and year, then shows the row count in
        /// the status bar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var chaveBusca = new Hashtable();
                chaveBusca["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaveBusca["dt_ano"] = frmPrincipal.anoReferencia;
                DtConsulta = ContaContabil.ConsultarReceitaContabil(txtBuscar.Text, chaveBusca);
                // Sorting the DefaultView also orders the grid, because a DataTable binds through
                // its DefaultView; setCampoByGrid depends on that matching index.
                DtConsulta.DefaultView.Sort = "cd_contaContabil";
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception excecao)
            {
                Funcoes.TratarExcecao(excecao);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the selected grid row into the edit tab. This runs from the Retornar button, a
        /// grid double-click and Enter on the grid.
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
                    // Preparar runs before the fields are filled, since ALTERAR mode does not
                    // clear them; the lookup fields are already read-only by then.
                    Preparar((int)Modo.ALTERAR);
                    // Detached so that filling Conta Superior does not wipe the Código TC through
                    // LimparCodigoTC.
                    RemoverEvento();

                    mskCodigo.Text = setCampoByGrid("cd_contaContabil".RemoveMask());
                    txtNome.Text = setCampoByGrid("nm_contaContabil");
                    mskCodigoTC.Text = setCampoByGrid("nu_sequencialTC");
                    lbCodigoTC.Text = setCampoByGrid("nm_contaTC");
                    mskContaSuperior.Text = setCampoByGrid("cd_contaSuperior".RemoveMask());
                    lblContaSuperior.Text = setCampoByGrid("nm_contaSupeior");
                }
                catch(Exception excecao)
                {
                    // A failure while reading the row, such as no current cell, falls back to the
                    // resting state.
                    Funcoes.TratarExcecao(excecao);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Reattaches the handlers on both the success and the failure path.
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads a column from the DefaultView row at the grid's current row index and trims it. It
        /// throws if the grid has no current cell, and it returns an empty string for DBNull.
        /// </summary>
        string setCampoByGrid(string campo)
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
        /// Enter on the grid returns the selected row, as a double-click does.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Opens the TC list for picking a code and sends the current account and its Conta
        /// Superior to the picker. In ALTERAR the button is already disabled by
        /// AtivaSomenteLeitura, so in practice this runs while inserting.
        /// </summary>
        private void btnListCodigoTC_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    string cd_contaContabil = mskCodigo.Text;
                    frmListContaTC listar = new frmListContaTC(cd_contaContabil);
                    listar.tpConta = TpContaEnum.Retencao;
                    listar.cdContaSuperior = mskContaSuperior.Text;

                    // Both the code and its name are taken from the picker's DefaultView at the
                    // chosen index, so the lookup in mskCodigoTC_TextChanged is not needed.
                    if (listar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        mskCodigoTC.Text = listar.DtConsulta.DefaultView[listar.IndexGrid]["nu_sequencialTC"].ToString();
                        lbCodigoTC.Text = listar.DtConsulta.DefaultView[listar.IndexGrid]["nm_contaTC"].ToString();
                        Funcoes.MensagemInexistente(lbCodigoTC, Funcoes.tipoExistente.Existente);
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    listar.Dispose();

                    mskCodigoTC.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void mskCodigoTC_Leave(object sender, EventArgs e)
        {
        }

        #region Código TC

        /// <summary>
        /// Looks up the typed Código TC and shows its name, or marks it as not found. The lookup
        /// runs only while the field is editable and holds at least 2 non-blank characters, the
        /// same minimum as ValidaCampos.
        /// </summary>
        private void mskCodigoTC_TextChanged(object sender, EventArgs e)
        {
            if (!mskCodigoTC.ReadOnly && !string.IsNullOrWhiteSpace(mskCodigoTC.Text) && mskCodigoTC.Text.Trim().Length > 1)
            {
                try
                {
                    Hashtable chaveBusca = new Hashtable();
                    chaveBusca["sg_uf"] = frmPrincipal.sg_uf;
                    chaveBusca["nu_sequencialtc"] = mskCodigoTC.Text.Trim();                    
                    chaveBusca["fl_planoSTN"] = frmPrincipal.fl_planoSTN;
                    chaveBusca["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    chaveBusca["dt_ano"] = frmPrincipal.anoReferencia;
                    chaveBusca["cd_contaContabil"] = mskCodigo.Text;
                    // For reference year 2020 this gives "01/01/2020".
                    chaveBusca["dt_desativacao"] = "01/01/" + frmPrincipal.anoReferencia;
                    chaveBusca["tp_conta"] = "R";
                    // The lookup depends on the chosen Conta Superior, which is why changing that
                    // account clears the Código TC.
                    chaveBusca["cd_contaSuperior"] = mskContaSuperior.Text;
                    DataTable listaContaTC = ElencoContaTc.ConsultarCompleto(null, chaveBusca);

                    if (listaContaTC.Rows.Count != 0)
                    {
                        lbCodigoTC.Text = listaContaTC.Rows[0]["nm_contaTC"].ToString().Trim();
                        Funcoes.MensagemInexistente(lbCodigoTC, _ixvivex.Tauro.Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        // On no match the label is only marked as not found; its text is left
                        // unchanged.
                        Funcoes.MensagemInexistente(lbCodigoTC, _ixvivex.Tauro.Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception excecao)
                {
                    Funcoes.TratarExcecao(excecao);
                }
            }
            else
            {
                // An empty or one-digit code, or a read-only field, clears the name label.
                lbCodigoTC.Text = string.Empty;
            }
        }

        #endregion Código TC

        #region Conta Superior

        /// <summary>
        /// Opens the account list filtered by the same "ADRC" type that the typed lookup uses, and
        /// fills the Conta Superior and its name from the chosen row.
        /// </summary>
        private void btnContaSuperior_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    frmListContaContabil listar = new frmListContaContabil();
                    listar.Multiplo = false;
                    listar.tipo = "ADRC";

                    if (listar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        mskContaSuperior.Text = listar.DtConsulta.DefaultView[listar.IndexGrid]["cd_ContaContabil"].ToString();
                        lblContaSuperior.Text = listar.DtConsulta.DefaultView[listar.IndexGrid]["nm_ContaContabil"].ToString();
                        Funcoes.MensagemInexistente(lblContaSuperior, Funcoes.tipoExistente.Existente);
                        // Clears the Código TC, because its valid values depend on the superior
                        // account.
                        LimparCodigoTC();
                    }
                    listar.Dispose();
                    
                    // The handlers are still detached here, so setting the text above triggered no
                    // lookup; they are reattached after focus moves.
                    mskContaSuperior.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Looks up a typed Conta Superior once it has at least 9 characters and the field is
        /// editable, showing its name on a match.
        /// </summary>
        private void mskContaSuperior_TextChanged(object sender, EventArgs e)
        {
            if (!mskContaSuperior.ReadOnly && !string.IsNullOrWhiteSpace(mskContaSuperior.Text) && mskContaSuperior.Text.Trim().Length >= 9)
            {
                try
                {
                    Hashtable chaveBusca = new Hashtable();
                    chaveBusca["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    chaveBusca["dt_ano"] = frmPrincipal.anoReferencia;
                    chaveBusca["sg_uf"] = frmPrincipal.sg_uf;
                    chaveBusca["cd_contacontabil"] = mskContaSuperior.Text.Trim();
                    chaveBusca["tipo"] = "ADRC";
                    DataTable listaConta = ContaContabil.ConsultarListagem(null, chaveBusca);

                    if (listaConta.Rows.Count != 0)
                    {
                        lblContaSuperior.Text = listaConta.Rows[0]["nm_ContaContabil"].ToString();
                        Funcoes.MensagemInexistente(lblContaSuperior, _ixvivex.Tauro.Funcoes.tipoExistente.Existente);
                        // A matched superior account clears the Código TC; that change fires
                        // mskCodigoTC_TextChanged with empty text, which clears its label too.
                        LimparCodigoTC();
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblContaSuperior, _ixvivex.Tauro.Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception excecao)
                {
                    Funcoes.TratarExcecao(excecao);
                }
            }
            else
            {
                // Fewer than 9 characters, or a read-only field, clears the name label without a
                // lookup.
                lblContaSuperior.Text = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Clears both the Código TC input and its name label in one statement.
        /// </summary>
        private void LimparCodigoTC()
        {
            lbCodigoTC.Text = mskCodigoTC.Text = string.Empty;
        }

        /// <summary>
        /// Shared by txtNome, mskContaSuperior and mskCodigoTC: Enter moves focus to the next
        /// control in tab order and is marked handled.
        /// </summary>
        private void txtNome_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
        
    }
}
