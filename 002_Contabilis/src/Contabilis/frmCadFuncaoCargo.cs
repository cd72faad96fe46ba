/*
 * A Windows Forms screen for registering job functions: a name, a description, an optional CBO
 * code and an optional deactivation date, each stored under the company CNPJ held in
 * frmPrincipal.nu_cnpj. Toolbar buttons, F-keys and the search tab all route through Preparar,
 * which sets the mode in Estado and the tab lock in consulta, then switches pages, toggles toolbar
 * buttons and clears or enables the fields. Gravar and Excluir build a FuncaoCargo object from the
 * fields and insert, update or delete it according to Estado. btnBuscar_Click fills DtConsulta,
 * and btnRetornar_Click copies the chosen grid row back into the fields in ALTERAR mode. Estado
 * also decides whether closing the form asks for confirmation and whether the CBO list may open.
 */
namespace Contabilis
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using _ixvivex.Tauro;
    using _ixvivex.Tauro.Components;
    using _ixvivex.Tauro.Utils;
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Tauro.Validations;
    using System.Collections.Generic;
    using System.Collections;

    public class frmCadFuncaoCargo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current Modo value stored as an int; Gravar reads it to choose between insert and
        /// update, FormClosing reads it to decide whether to ask before closing, and
        /// btnListCbo_Click only works when it is INCLUIR or ALTERAR.
        /// </summary>
        private int Estado;

        /// <summary>
        /// True only while in CONSULTAR mode; paginas_SelectedIndexChanged reads it to force the
        /// search page when true and the edit page otherwise, so clicking a tab cannot change
        /// pages.
        /// </summary>
        private Boolean consulta = false;
        /// <summary>
        /// Last search result; gridConsulta is bound to it, btnRetornar_Click reads rows through
        /// its DefaultView, and zero rows makes Retornar fall back to CANCELAR.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private System.ComponentModel.IContainer components = null;

        private Panel pnTopo;
        private ToolStrip toolStrip;
        private ToolStripButton btnGravar;
        private ToolStripButton btnCancelar;
        private ToolStripButton btnExcluir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnConsultar;
        private ToolStripButton btnImprimir;
        private ToolStripSeparator toolStripSeparator2;
        private StatusStrip statusStrip;
        private TabControl paginas;
        private TabPage tabConsulta;
        private ToolStripButton btnIncluir;
        private ToolStripButton btnAutoInsert;
        private ToolStripButton btnAjuda;
        private ToolStripStatusLabel tsMensagem;
        private Label label6;
        private Panel panel1;
        private Button btnRetornar;
        private Button btnBuscar;
        private TextBox txtBuscar;
        private Label label7;
        private DataGridView gridConsulta;
        private TabPage tabCadastro;
        private Label label2;
        private MaskedTextBox mskCodigo;
        private ToolStripStatusLabel tsContador;
        private Label label9;
        private TextBox txtNome;
        private Label label8;
        private Label label3;
        private MaskDate txtDataDesativacao;
        private Label label48;
        private Label label1;
        private TextBox txtObservacao;
        private Label label73;
        private DataGridViewTextBoxColumn sq_funcao;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn nm_funcao;
        private DataList dlFuncaoCargo;
        private Button btnListCbo;
        private Label lblCbo;
        private MaskedTextBox mskCBO;
        private Label label20;
        /// <summary>
        /// Each member is cast to int when passed to Preparar and when stored in or compared with
        /// Estado.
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
        /// Only builds the controls; the starting mode is set later by frmCadastro_Load.
        /// </summary>
        public frmCadFuncaoCargo()
        {
            InitializeComponent();
        }

        private void AtivaSomenteLeitura(bool sim)
        {
            paginas.Focus();
        }

        //--------------- métodos genéricos para manipulação de telas ---------------

        private void Preparar(int modo)
        {
            // Each case sets Estado and consulta, then selects the page, sets the status message
            // and enables or disables toolbar items and the form's fields through Funcoes.
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    // Toolbar items are looked up by their Name strings, so renaming a button in
                    // InitializeComponent means changing these keys too, or the lookup finds no
                    // item.
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    txtNome.Focus();
                    break;

                // Unlike INCLUIR, the fields are not cleared here; btnRetornar_Click calls this
                // case and then fills the fields from the selected grid row.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);

                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtNome.Focus();
                    break;

                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_EXCLUIR;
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
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Estado still holds the mode that was being saved when it is checked below; after
                // an insert with btnAutoInsert checked the form re-enters INCLUIR for the next
                // record, and otherwise Estado becomes GRAVAR and only Incluir, Consultar and Auto
                // Inserção stay enabled.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);

                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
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
                    // consulta must be set before SelectedTab is assigned, because that assignment
                    // raises paginas_SelectedIndexChanged, which would otherwise snap back to the
                    // page matching the old flag.
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = _ixvivex.Tauro.Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.AtivarCampo(this, true);

                    Funcoes.LimparCampo(this);

                    // Removes the rows from the table that the grid is still bound to, so the
                    // previous result disappears; the next search replaces the DtConsulta
                    // reference.
                    DtConsulta.Clear();

                    txtBuscar.Focus();
                    break;
            }
        }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        // eventos chamamdos pelo form

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler runs after the page has changed, so reassigning SelectedTab returns to
            // the page allowed by consulta; when Preparar triggers it the page already matches and
            // nothing visible changes.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Starts in CANCELAR: the fields are empty and disabled, and only Incluir, Consultar
            // and Auto Inserção are enabled.
            Preparar((int)Modo.CANCELAR);

            // Keeps the grid to the three columns defined in InitializeComponent instead of one
            // column per field in DtConsulta.
            gridConsulta.AutoGenerateColumns = false;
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
            // Preparar(EXCLUIR) runs only if Excluir returns without an exception; if it throws,
            // the error is shown and the form keeps its ALTERAR state and loaded data.
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    Excluir();

                    Preparar((int)Modo.EXCLUIR);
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

        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        private bool ValidaCampos()
        {
            

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Three gates must pass in order: the Yes answer, RequiredControls.IsValid on the form
            // and ValidaCampos. If any fails, nothing is saved and the fields stay as typed; if
            // Gravar throws, Preparar(GRAVAR) is skipped, so the input is also kept.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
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
        }

        /// <summary>
        /// KeyPreview is on, so the form receives these keys from any focused control. Each
        /// shortcut fires only when its button is enabled, so the keys follow the same mode rules
        /// as the toolbar: F2 Incluir, F3 Gravar, F4 Cancelar, F5 Excluir, F6 Consultar, F7
        /// Imprimir, F1 Ajuda, Esc closes.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
            {
                btnIncluir_Click(btnIncluir, e);
            }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
            {
                btnGravar_Click(btnGravar, e);
            }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
            {
                btnCancelar_Click(btnCancelar, e);
            }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
            {
                btnExcluir_Click(btnExcluir, e);
            }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
            {
                btnConsultar_Click(btnConsultar, e);
            }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled)
            {
                btnImprimir_Click(btnImprimir, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                btnAjuda_Click(btnAjuda, e);
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused unless a branch below allows it. With Tag null, INCLUIR or
            // ALTERAR closes only on a Yes answer, and GRAVAR, CONSULTAR, CANCELAR or EXCLUIR
            // close at once. Tag "Close" closes without asking, and any other Tag value keeps the
            // form open.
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

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter moves focus to the next tab stop, wrapping at the end; Handled stops the
                // key from getting its default processing.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// A new FuncaoCargo is built on every save, so only the properties set below are sent.
        /// </summary>
        private void Gravar()
        {
            //salvar os dados aqui


            FuncaoCargo Registro = new FuncaoCargo();

            Registro.NuCnpj = frmPrincipal.nu_cnpj;
            
            Registro.NmFuncao = txtNome.Text;
            Registro.DsFuncao = txtObservacao.Text;

            // The mask "0000-00" is stripped before testing, so a box holding only prompt spaces
            // and the dash counts as empty and CdCbo is left unset.
            if (!string.IsNullOrEmpty(ExtendedMethods.RemoveMask(mskCBO.Text)))
            {
                Registro.CdCbo = ExtendedMethods.RemoveMask(mskCBO.Text);
            }

            if (!String.IsNullOrEmpty(ExtendedMethods.RemoveMask(txtDataDesativacao.Text)))
            {
                // The date is parsed from the masked text with the current culture; text that does
                // not parse throws, and btnGravar_Click reports the exception.
                Registro.DtDesativacao = DateTime.Parse(txtDataDesativacao.Text);
            }

            // INCLUIR leaves SqFuncao unset, since the read-only code box is empty after
            // LimparCampo. ALTERAR takes the key from mskCodigo, which btnRetornar_Click filled.
            // Any other Estado saves nothing.
            if (Estado == (int)Modo.INCLUIR)
            {
                Registro.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                Registro.SqFuncao = int.Parse(mskCodigo.Text);
                Registro.Atualizar();
            }
        }

        /// <summary>
        /// The record is identified by CNPJ and the code in mskCodigo; an empty code makes
        /// int.Parse throw, and btnExcluir_Click passes that to Funcoes.TratarExcecao.
        /// </summary>
        private void Excluir()
        {
            FuncaoCargo Registro = new FuncaoCargo();

            Registro.NuCnpj = frmPrincipal.nu_cnpj;
            Registro.SqFuncao = int.Parse(mskCodigo.Text);
            Registro.Excluir();
            
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable campos = new Hashtable();

                // The only extra filter is the company CNPJ; the free text from txtBuscar is
                // passed separately.
                campos["nu_cnpj"] = frmPrincipal.nu_cnpj;

                DtConsulta = FuncaoCargo.ConsultarCompleto(txtBuscar.Text, campos);

                gridConsulta.DataSource = DtConsulta;
                // Rebinds the grid to the new table; for example, 3 rows gives "3 Registro(s)".
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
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

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no search rows there is nothing to load, so the form resets. Otherwise it
            // switches to ALTERAR first and then copies the fields; any failure while reading the
            // row is shown and the form resets to CANCELAR.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar((int)Modo.CANCELAR);
            }
            else
            {
                try
                {
                    Preparar((int)Modo.ALTERAR);

                    // This handler is also wired to the grid's DoubleClick and is called on Enter
                    // in the grid.
                    mskCodigo.Text = setCampoByGrid("sq_funcao");
                    
                    txtNome.Text = setCampoByGrid("nm_funcao");
                    txtObservacao.Text = setCampoByGrid("ds_funcao");
                    txtDataDesativacao.Text = setCampoByGrid("dt_desativacao");
                    // Setting the CBO text raises mskCBO_TextChanged, which may look up and set
                    // lblCbo; the next line then overwrites the label with the name from the grid.
                    mskCBO.Text = setCampoByGrid("cd_cbo");
                    lblCbo.Text = setCampoByGrid("nm_cbo");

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
        /// The grid is bound to DtConsulta, so its row index also indexes DefaultView, and sorting
        /// by clicking a header changes both in step. A DBNull value gives an empty string, and a
        /// null CurrentCell throws for btnRetornar_Click to handle.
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
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void mskCBO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void mskCBO_TextChanged(object sender, EventArgs e)
        {
            // The lookup runs only with exactly six digits after the mask is removed, for example
            // "1234-56" becomes "123456". A match shows the CBO name and marks the label as
            // existing, no match only marks it as missing, and shorter input clears the label.
            if (mskCBO.Text != "" && ExtendedMethods.RemoveMask(mskCBO.Text).Length == 6)
            {
                try
                {
                    var campos = new Hashtable();
                    campos["cd_cbo"] = ExtendedMethods.RemoveMask(mskCBO.Text);
                    var dt = Cbo.Consultar(ExtendedMethods.RemoveMask(mskCBO.Text), campos);
                    if (dt.Rows.Count != 0)
                    {
                        lblCbo.Text = dt.Rows[0]["nm_cbo"].ToString();
                        Funcoes.MensagemInexistente(lblCbo, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCbo, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
            }
            else
            {
                lblCbo.Text = "";
            }
        }

        private void btnListCbo_Click(object sender, EventArgs e)
        {
            // The list opens only while adding or editing. On OK, the row at f.IndexGrid is copied
            // from the dialog's result; setting mskCBO.Text first triggers the TextChanged lookup,
            // and then the label is set directly from the list.
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();
                    frmListCbo f = new frmListCbo();
                    f.Multiplo = false;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        mskCBO.Text = f.DtConsulta.DefaultView[f.IndexGrid]["cd_cbo"].ToString();
                        lblCbo.Text = f.DtConsulta.DefaultView[f.IndexGrid]["nm_cbo"].ToString();
                        Funcoes.MensagemInexistente(lblCbo, Funcoes.tipoExistente.Existente);
                    }
                    // Disposed here because a form shown with ShowDialog is not disposed when it
                    // closes.
                    f.Dispose();

                    mskCBO.Focus();
                    AdicionarEvento();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// <see cref="Form.Dispose(bool)"/>.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadFuncaoCargo));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.pnTopo = new Panel();
            this.label6 = new Label();
            this.toolStrip = new ToolStrip();
            this.btnIncluir = new ToolStripButton();
            this.btnGravar = new ToolStripButton();
            this.btnCancelar = new ToolStripButton();
            this.btnExcluir = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnConsultar = new ToolStripButton();
            this.btnImprimir = new ToolStripButton();
            this.btnAutoInsert = new ToolStripButton();
            this.btnAjuda = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.statusStrip = new StatusStrip();
            this.tsMensagem = new ToolStripStatusLabel();
            this.tsContador = new ToolStripStatusLabel();
            this.paginas = new TabControl();
            this.tabCadastro = new TabPage();
            this.mskCBO = new MaskedTextBox();
            this.label73 = new Label();
            this.btnListCbo = new Button();
            this.lblCbo = new Label();
            this.label20 = new Label();
            this.txtObservacao = new TextBox();
            this.label1 = new Label();
            this.txtDataDesativacao = new MaskDate();
            this.label48 = new Label();
            this.label3 = new Label();
            this.label9 = new Label();
            this.txtNome = new TextBox();
            this.label8 = new Label();
            this.mskCodigo = new MaskedTextBox();
            this.label2 = new Label();
            this.dlFuncaoCargo = new DataList();
            this.tabConsulta = new TabPage();
            this.gridConsulta = new DataGridView();
            this.sq_funcao = new DataGridViewTextBoxColumn();
            this.TargetException = new DataGridViewTextBoxColumn();
            this.nm_funcao = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.label7 = new Label();
            this.btnRetornar = new Button();
            this.btnBuscar = new Button();
            this.txtBuscar = new TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(604, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(536, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Função";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert,
            this.btnAjuda,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(604, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 311);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(604, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((ToolStripStatusLabelBorderSides)((((ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top)
            | ToolStripStatusLabelBorderSides.Right)
            | ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(522, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = ((ToolStripStatusLabelBorderSides)((((ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top)
            | ToolStripStatusLabelBorderSides.Right)
            | ToolStripStatusLabelBorderSides.Bottom)));
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
            this.tsContador.Tag = "";
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(604, 256);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.mskCBO);
            this.tabCadastro.Controls.Add(this.label73);
            this.tabCadastro.Controls.Add(this.btnListCbo);
            this.tabCadastro.Controls.Add(this.lblCbo);
            this.tabCadastro.Controls.Add(this.label20);
            this.tabCadastro.Controls.Add(this.txtObservacao);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.txtDataDesativacao);
            this.tabCadastro.Controls.Add(this.label48);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.dlFuncaoCargo);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(596, 227);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // mskCBO
            // 
            this.mskCBO.HidePromptOnLeave = true;
            this.mskCBO.Location = new System.Drawing.Point(61, 80);
            this.mskCBO.Mask = "0000-00";
            this.mskCBO.Name = "mskCBO";
            this.mskCBO.PromptChar = ' ';
            this.mskCBO.Size = new System.Drawing.Size(67, 20);
            this.mskCBO.TabIndex = 192;
            this.mskCBO.Tag = "CBO";
            this.mskCBO.TextChanged += new System.EventHandler(this.mskCBO_TextChanged);
            this.mskCBO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCBO_KeyDown);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.Navy;
            this.label73.Location = new System.Drawing.Point(153, 84);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(17, 13);
            this.label73.TabIndex = 195;
            this.label73.Text = "(*)";
            // 
            // btnListCbo
            // 
            this.btnListCbo.AutoSize = true;
            this.btnListCbo.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnListCbo.Location = new System.Drawing.Point(127, 79);
            this.btnListCbo.Name = "btnListCbo";
            this.btnListCbo.Size = new System.Drawing.Size(23, 22);
            this.btnListCbo.TabIndex = 193;
            this.btnListCbo.TabStop = false;
            this.btnListCbo.UseVisualStyleBackColor = true;
            this.btnListCbo.Click += new System.EventHandler(this.btnListCbo_Click);
            // 
            // lblCbo
            // 
            this.lblCbo.AutoSize = true;
            this.lblCbo.Location = new System.Drawing.Point(176, 84);
            this.lblCbo.Name = "lblCbo";
            this.lblCbo.Size = new System.Drawing.Size(86, 13);
            this.lblCbo.TabIndex = 196;
            this.lblCbo.Tag = "*";
            this.lblCbo.Text = "Listagem Padrão";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(28, 84);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 13);
            this.label20.TabIndex = 194;
            this.label20.Text = "CBO";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(61, 108);
            this.txtObservacao.MaxLength = 120;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(516, 82);
            this.txtObservacao.TabIndex = 191;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 95;
            this.label1.Text = "Descrição";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataDesativacao
            // 
            this.txtDataDesativacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataDesativacao.BackColor = System.Drawing.Color.Transparent;
            this.txtDataDesativacao.Location = new System.Drawing.Point(485, 27);
            this.txtDataDesativacao.LockedDescription = null;
            this.txtDataDesativacao.Name = "txtDataDesativacao";
            this.txtDataDesativacao.NaoValidarExercicio = false;
            this.txtDataDesativacao.ReadOnly = false;
            this.txtDataDesativacao.Size = new System.Drawing.Size(100, 21);
            this.txtDataDesativacao.TabIndex = 93;
            this.txtDataDesativacao.Tag = "";
            this.txtDataDesativacao.ValidaFeriado = true;
            this.txtDataDesativacao.ValidaMesOuDiaFechado = false;
            this.txtDataDesativacao.VisibleCalendar = false;
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(419, 30);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(67, 13);
            this.label48.TabIndex = 94;
            this.label48.Text = "Desativação";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(449, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(578, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "(*)";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(61, 54);
            this.txtNome.MaxLength = 120;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(515, 20);
            this.txtNome.TabIndex = 13;
            this.txtNome.Tag = "Nome";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Nome";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(61, 27);
            this.mskCodigo.Mask = "0000";
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(76, 20);
            this.mskCodigo.TabIndex = 9;
            this.mskCodigo.Tag = "";
            this.mskCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Código";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlFuncaoCargo
            // 
            this.dlFuncaoCargo.AutoCompleteSearch = false;
            this.dlFuncaoCargo.AutoCompleteWithZero.ZeroDirection = AutoCompleteWithZero.Direction.On_Left;
            this.dlFuncaoCargo.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncaoCargo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncaoCargo.DataKeys")));
            this.dlFuncaoCargo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_funcao";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_funcao";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Do_Not_Return_If_Cell_Value_Contains;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromGridCellToTargetControl;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_funcao";
            dataListColumn2.HeaderText = "Cargo";
            dataListColumn2.Name = "nm_funcao";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Do_Not_Return_If_Cell_Value_Contains;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromGridCellToTargetControl;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 60;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_cbo";
            dataListColumn3.HeaderText = "Salário";
            dataListColumn3.Name = "cd_cbo";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Do_Not_Return_If_Cell_Value_Contains;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.FromGridCellToTargetControl;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 20;
            this.dlFuncaoCargo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlFuncaoCargo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncaoCargo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncaoCargo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFuncaoCargo.DataListConfig.DataListFormSettings.Title = "Listagem Função";
            this.dlFuncaoCargo.DataListConfig.DataSourceJSON = "";
            this.dlFuncaoCargo.DataListConfig.DataSourceOffline = false;
            this.dlFuncaoCargo.DataListConfig.DisplayMember = "nm_funcao";
            this.dlFuncaoCargo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_funcao";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@busca";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "11111111000111";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            this.dlFuncaoCargo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3});
            this.dlFuncaoCargo.DataListConfig.StoredProcedure = "pd_ConsFuncaoCargo";
            this.dlFuncaoCargo.DataListConfig.ValueMember = "sq_funcao";
            this.dlFuncaoCargo.DataListConfig.Viewer = null;
            this.dlFuncaoCargo.DataSource = null;
            this.dlFuncaoCargo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlFuncaoCargo.Location = new System.Drawing.Point(61, 54);
            this.dlFuncaoCargo.LockSize = true;
            this.dlFuncaoCargo.MaxLength = 4;
            this.dlFuncaoCargo.MinLengthSearch = 0;
            this.dlFuncaoCargo.Name = "dlFuncaoCargo";
            this.dlFuncaoCargo.Offline = false;
            this.dlFuncaoCargo.ReadOnlyAll = false;
            this.dlFuncaoCargo.ReadOnlyValue = false;
            this.dlFuncaoCargo.Required = false;
            this.dlFuncaoCargo.RequiredText = null;
            this.dlFuncaoCargo.SelectedText = "";
            this.dlFuncaoCargo.SelectedValue = "";
            this.dlFuncaoCargo.Size = new System.Drawing.Size(515, 20);
            this.dlFuncaoCargo.TabIndex = 197;
            this.dlFuncaoCargo.WidthValue = 66;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(596, 227);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new DataGridViewColumn[] {
            this.sq_funcao,
            this.TargetException,
            this.nm_funcao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(590, 178);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // sq_funcao
            // 
            this.sq_funcao.DataPropertyName = "sq_funcao";
            this.sq_funcao.FillWeight = 25.04573F;
            this.sq_funcao.HeaderText = "Código";
            this.sq_funcao.Name = "sq_funcao";
            this.sq_funcao.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_funcao";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nm_funcao
            // 
            this.nm_funcao.DataPropertyName = "nm_funcao";
            this.nm_funcao.FillWeight = 221.6548F;
            this.nm_funcao.HeaderText = "Nome";
            this.nm_funcao.Name = "nm_funcao";
            this.nm_funcao.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(590, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(509, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(431, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(125, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(300, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadFuncaoCargo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(604, 335);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadFuncaoCargo";
            this.ShowInTaskbar = false;
            this.Text = "Função";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
