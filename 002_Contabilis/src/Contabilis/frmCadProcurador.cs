/*
 * Runs a Windows Forms screen for registering, looking up, editing and deleting procurador records
 * tied to the company held in frmPrincipal.nu_cnpjReferencia, each with a list of especialidades
 * (tipos de direito). Every toolbar action goes through Preparar, which sets the int mode in
 * Estado, picks the tab allowed by the consulta flag, toggles buttons and clears fields. The
 * search tab fills DtConsulta, and btnRetornar copies the current grid row into the fields.
 * btnRetornar then loads the signature and especialidades with two parallel background tasks that
 * marshal their results back through BeginInvoke. Gravar and Excluir build a Procurador object
 * from the fields, and Estado decides whether it is inserted or updated.
 */
using _ixvivex.Funcoes;
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Store;
using _ixvivex.ContabilisBusinessRules;
using System.Collections;
using ContabilisComponents;

namespace Contabilis
{
    public partial class frmCadProcurador : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Holds the rows of the last search; btnBuscar replaces it with a new table, and
        /// setCampoByGrid reads it through its DefaultView.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Filled by the signature task in btnRetornar on a worker thread and read back inside that
        /// task's BeginInvoke callback.
        /// </summary>
        private DataTable DtConsultaCompleto = null;

        /// <summary>
        /// Holds a Modo value cast to int and is 0 until frmCadastro_Load calls Preparar(CANCELAR);
        /// Gravar, btnAdicionar, btnRemover and the closing handler all branch on it.
        /// </summary>
        private int Estado;
        /// <summary>
        /// Especialidades of the record being edited; it is null until AdicionarItens builds it or
        /// the btnRetornar task replaces it with the query result, and Preparar empties it on every
        /// mode change.
        /// </summary>
        private DataTable DtTipoDireito;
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
        private ToolStripStatusLabel tsContador;
        private ComboBox cbbUf;
        private Label label10;        
        private Label label2;
        /// <summary>
        /// True only in CONSULTAR mode, and paginas_SelectedIndexChanged uses it to pin the visible
        /// tab.
        /// </summary>
        private bool consulta = false;
        private Label label1;
        private Label label15;
        private OpenFileDialog openFileDialog;
        private Label lblFuncionario;
        private MaskedTextBox mskMatricula;
        private Label lblMatricula;
        private _ixvivex.Tauro.Components.MaskDate mskFimGestao;
        private Label label17;
        private _ixvivex.Tauro.Components.MaskDate mskInicioGestao;
        private Label label9;
        private Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskExpedicaoOAB;
        private Label label11;        
        private GroupBox gbGestao;
        private GroupBox gbOAB;
        private GroupBox groupBox3;
        private TabControl tabProcurador;
        private TabPage tabEspecialidade;
        private Label lblDireito;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private CheckBox chkAll;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Label lblTotalRegistroTipoDireito;
        private DataGridView gridTipoDireito;
        private Button btnRemover;
        private Button btnAdicionar;
        private _ixvivex.Tauro.Components.FindBox findBox;
        private DataGridViewTextBoxColumn nu_cpfFunc;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn nu_matricula;
        private DataGridViewTextBoxColumn nm_Funcionario;
        private DataGridViewTextBoxColumn nu_oab;
        private DataGridViewTextBoxColumn sg_oab;
        private TextBox txtEmail;
        private Label lblEmail;
        private _ixvivex.Tauro.Components.CutImage cIAssinatura;
        private Label label3;
        private DataGridViewCheckBoxColumn chkItem;
        private DataGridViewTextBoxColumn tp_direito;
        private DataGridViewTextBoxColumn nm_tipoDireito;
        private _ixvivex.Tauro.Components.DataList dlTipoDireito;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private _ixvivex.Tauro.Components.TaskManager taskManagerProcurador;
        private TextBox mskOAB;

        /// <summary>
        /// The numeric values are what Preparar receives and what Estado stores, so the cases
        /// compare against these casts.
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
        /// Automatic columns are turned off so both grids show only the designer-defined columns.
        /// DtTipoDireito is still null here, so the especialidade grid gets a real source only from
        /// AdicionarItens or btnRetornar.
        /// </summary>
        public frmCadProcurador()
        {
            InitializeComponent();
            gridConsulta.AutoGenerateColumns = false;
            gridTipoDireito.AutoGenerateColumns = false;
            gridTipoDireito.DataSource = DtTipoDireito;
        }

        /// <summary>
        /// Locks or unlocks every part of the employee selector, then moves focus to the tab
        /// control so focus does not stay on a control that just became read-only.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            dlFuncionario.ReadOnlyAll = sim;   
            paginas.Focus();       
        }

        /// <summary>
        /// Each case sets Estado, the status text and the enabled toolbar buttons for one mode.
        /// Inside a single case, the second AtivarCampo call is applied last, so a button listed in
        /// both lists ends up disabled (btnExcluir in EXCLUIR). After any case, the especialidade
        /// rows are cleared.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                // New record mode: clears and enables every field, and unlocks the employee
                // selector so a funcionário can be picked.
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                                                    toolStrip.Items["btnGravar"], 
                                                    toolStrip.Items["btnCancelar"], 
                                                    toolStrip.Items["btnAutoInsert"] 
                     }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                                                    toolStrip.Items["btnIncluir"],
                                                    toolStrip.Items["btnExcluir"],
                                                    toolStrip.Items["btnConsultar"],
                                                    toolStrip.Items["btnImprimir"] 
                    }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    cIAssinatura.Enabled = true;
                    dlFuncionario.Focus();

                    break;

                // Edit mode does not clear fields, because btnRetornar fills them right after this
                // call. The employee selector is made read-only, so the key (CPF) is not changed
                // while editing, and focus starts at the gestão start date.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                                                    toolStrip.Items["btnGravar"], 
                                                    toolStrip.Items["btnCancelar"],
                                                    toolStrip.Items["btnExcluir"], 
                                                    toolStrip.Items["btnImprimir"],
                                                    toolStrip.Items["btnAutoInsert"],
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                                                    toolStrip.Items["btnConsultar"],                                                    
                                                    toolStrip.Items["btnIncluir"] 
                    }, false);

                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true); 
                    cIAssinatura.Enabled = true;                   
                    mskInicioGestao.Focus();

                    break;

                // Runs after a successful delete: it clears and disables the form. cbbUf is reset
                // by index, which clears any selection that LimparCampo may have left.
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                                                    toolStrip.Items["btnIncluir"],
                                                    toolStrip.Items["btnConsultar"], 
                                                    toolStrip.Items["btnExcluir"],
                                                    toolStrip.Items["btnAutoInsert"],
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                                                    toolStrip.Items["btnGravar"], 
                                                    toolStrip.Items["btnCancelar"],
                                                    toolStrip.Items["btnExcluir"], 
                                                    toolStrip.Items["btnImprimir"],
                    }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    cbbUf.SelectedIndex = -1;                    

                    break;

                // Idle state, also used when the form loads. It clears and disables everything,
                // drops the cropped signature image and disables the signature control so nothing
                // can be loaded until Incluir or a search result is chosen.
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR;
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                                                    toolStrip.Items["btnIncluir"],
                                                    toolStrip.Items["btnConsultar"],
                                                    toolStrip.Items["btnAutoInsert"],
                    }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {                                                     
                                                    toolStrip.Items["btnGravar"], 
                                                    toolStrip.Items["btnCancelar"],
                                                    toolStrip.Items["btnExcluir"], 
                                                    toolStrip.Items["btnImprimir"],                                                    
                    }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    cbbUf.SelectedIndex = -1;
                    cIAssinatura.ImageCrop = null;
                    cIAssinatura.Enabled = false;

                    break;

                // Runs after a successful save. Estado is still the mode that was saved when it is
                // read below, so it must not be overwritten before the auto-insert check.
                case (int)Modo.GRAVAR:
                    this.consulta = false;
                    paginas.SelectedTab = tabCadastro;

                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;                   
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    cbbUf.SelectedIndex = -1;
                    cIAssinatura.ImageCrop = null;
                    
                    // With auto-insert on after a new record, the form goes straight into another
                    // INCLUIR, which sets its own Estado and buttons. An edit, or a new record
                    // with auto-insert off, falls to the idle GRAVAR state.
                    if (Estado == (int)Modo.INCLUIR && btnAutoInsert.Checked)
                    {
                        Preparar((int)Modo.INCLUIR);
                    }
                    else
                    {
                        Estado = (int)Modo.GRAVAR;

                        Funcoes.AtivarCampo(new ToolStripItem[] { 
                                                    toolStrip.Items["btnIncluir"],
                                                    toolStrip.Items["btnConsultar"],
                                                    toolStrip.Items["btnAutoInsert"],
                        }, true);

                        Funcoes.AtivarCampo(new ToolStripItem[] {                                                     
                                                    toolStrip.Items["btnGravar"], 
                                                    toolStrip.Items["btnCancelar"],
                                                    toolStrip.Items["btnExcluir"], 
                                                    toolStrip.Items["btnImprimir"],                                                    
                        }, false);
                    }
                    break;

                // Search mode: switches to the consulta tab and empties the previous results
                // without rebinding, so the grid shows no rows until btnBuscar runs.
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    this.consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;

                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                                                    toolStrip.Items["btnIncluir"],
                                                    toolStrip.Items["btnAutoInsert"], 
                    }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { 
                                                    toolStrip.Items["btnGravar"], 
                                                    toolStrip.Items["btnCancelar"],
                                                    toolStrip.Items["btnConsultar"], 
                                                    toolStrip.Items["btnExcluir"], 
                                                    toolStrip.Items["btnImprimir"]
                    }, false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    DtConsulta.Clear();
                    txtBuscar.Focus();

                    break;
            }

            // Runs for every mode, after the switch, so especialidades from a previous record
            // never carry over. In ALTERAR this happens before btnRetornar loads the new list.
            if (DtTipoDireito != null)
            {
                DtTipoDireito.Rows.Clear();
            }
        }

        /// <summary>
        /// Forces the tab back to the one matching the consulta flag, so clicking a tab header
        /// cannot move the user out of the current mode.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            paginas.SelectedTab = !consulta ? tabCadastro : tabConsulta;
        }
        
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
        /// The delete runs only after the Yes answer. Preparar(EXCLUIR) is reached only if Excluir
        /// does not throw, so a failed delete keeps the record on screen, and the cursor is
        /// restored in every case.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO,
                Constante.TITULO_EXCLUSAO,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.Excluir();
                    this.Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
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
        /// Runs after RequiredControls.IsValid and checks three rules in order, stopping at the
        /// first failure with a message and focus on the offending control.
        /// </summary>
        private bool ValidaCampos()
        {
            // The selected value must have exactly 11 characters once the mask is removed, for
            // example "123.456.789-01" becomes "12345678901".
            if (dlFuncionario.SelectedValue.RemoveMask().Length != 11)
            {
                MessageBox.Show("CPF inválido!", "CPF Inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dlFuncionario.Focus();
                return false;
            }

            // The range is compared only when both dates are filled, so an empty end date is
            // allowed. A start of 10/05/2020 with an end of 01/05/2020 is rejected.
            if (!string.IsNullOrEmpty(mskInicioGestao.Text.RemoveMask()) && !string.IsNullOrEmpty(mskFimGestao.Text.RemoveMask()))
            {
                if (DateTime.Parse(mskFimGestao.Text) < DateTime.Parse(mskInicioGestao.Text))
                {
                    MessageBox.Show("Data final da gestão não pode ser inferior a Data de início.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskFimGestao.Focus();
                    return false;
                }
            }

            // At least one especialidade row must be in the grid before saving.
            if (gridTipoDireito.Rows.Count == 0)
            {
                MessageBox.Show("Adicione pelo menos uma Especialidade.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dlTipoDireito.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The save needs confirmation, then the required-field check, then ValidaCampos. If Gravar
        /// throws, Preparar(GRAVAR) is skipped, so the form stays in INCLUIR or ALTERAR with the
        /// user's input intact.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            this.Gravar();
                            this.Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex)
                        {
                            _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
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
        /// The close is cancelled by default and only the branches below allow it. A Tag of "Close"
        /// skips every prompt. Otherwise INCLUIR and ALTERAR ask for confirmation, and the idle
        /// modes close at once.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if (Tag == null)
            {
                if (Estado == (int)Modo.INCLUIR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                }

                if (Estado == (int)Modo.ALTERAR)
                {
                    if (MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        e.Cancel = false;
                }

                if ((Estado == (int)Modo.GRAVAR || Estado == (int)Modo.CONSULTAR || Estado == (int)Modo.CANCELAR) ||
                    Estado == (int)Modo.EXCLUIR)
                {
                    e.Cancel = false;
                }
            }
            else if ((Tag != null) && (Tag.ToString() == "Close"))
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Builds a Procurador from the fields. The start date is parsed unconditionally, while the
        /// OAB and end dates are set only when their unmasked text is non-empty.
        /// </summary>
        private void Gravar()
        {
            Procurador objProcurador = new Procurador();
            
            objProcurador.NuCnpj = frmPrincipal.nu_cnpjReferencia;
            objProcurador.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            objProcurador.NuMatricula = mskMatricula.Text;
            objProcurador.DtIniciogestao = DateTime.Parse(mskInicioGestao.Text);
            objProcurador.NuOab = mskOAB.Text;            
            objProcurador.SgOab = cbbUf.SelectedItem.ToString();
            objProcurador.DsEmail = txtEmail.Text;

            // The signature is converted to a byte array only when a cropped image exists;
            // otherwise ImAssinatura is left untouched.
            if(cIAssinatura.ImageCrop != null)
            {
                objProcurador.ImAssinatura = Funcoes.ImageToArray(cIAssinatura.ImageCrop);
            }

            if (!string.IsNullOrEmpty(mskExpedicaoOAB.Text.RemoveMask()))
            {
                objProcurador.DtOab = DateTime.Parse(mskExpedicaoOAB.Text);
            }

            if (!string.IsNullOrEmpty(mskFimGestao.Text.RemoveMask()))
            {
                objProcurador.DtFimgestao = DateTime.Parse(mskFimGestao.Text);
            }
                       
            // Every especialidade row is stamped with the procurador's CNPJ, CPF and matrícula, so
            // each row carries the parent key when the table is handed over.
            for(int i=0; i<DtTipoDireito.Rows.Count; i++)
            {                
                DtTipoDireito.Rows[i]["nu_cnpj"] = objProcurador.NuCnpj;
                DtTipoDireito.Rows[i]["nu_cpfFunc"] = objProcurador.NuCpffunc;
                DtTipoDireito.Rows[i]["nu_matricula"] = objProcurador.NuMatricula;
            }
            // Marks all rows as unchanged before the table is assigned, which also makes the rows
            // deleted by btnRemover disappear from the table.
            DtTipoDireito.AcceptChanges();
            objProcurador.ProcuradorDireito = DtTipoDireito;
            
            // Only INCLUIR inserts and only ALTERAR updates. In any other mode the object is built
            // but nothing is sent.
            if (Estado == (int)Modo.INCLUIR)
            {
                objProcurador.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                objProcurador.Atualizar();
            }
        }

        /// <summary>
        /// The record is identified by company CNPJ, unmasked CPF and matrícula, the same three
        /// values Gravar writes into the especialidade rows.
        /// </summary>
        private void Excluir()
        {
            Procurador objProcurador = new Procurador();

            objProcurador.NuCnpj = frmPrincipal.nu_cnpjReferencia;
            objProcurador.NuCpffunc = dlFuncionario.SelectedValue.RemoveMask();
            objProcurador.NuMatricula = mskMatricula.Text;

            objProcurador.Excluir();
        }

        /// <summary>
        /// Reads a column of the current grid row through DtConsulta.DefaultView, the view the grid
        /// is bound to, so the index still points to the displayed row after sorting. The value is
        /// returned trimmed.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter on the result grid acts like the Retornar button.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// Searches with the typed text plus a filter on the current company CNPJ. The result
        /// replaces DtConsulta, is rebound to the grid and sets the record counter, for example "3
        /// Registro(s)".
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                  
                Hashtable ht = new Hashtable();
                ht["nu_cnpj"] = frmPrincipal.nu_cnpjReferencia;

                DtConsulta = Procurador.ConsultarBasico(txtBuscar.Text, ht);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With no search results, it falls back to the idle state. Otherwise it switches to
        /// ALTERAR first, because that call clears the especialidade rows, and then copies the
        /// current row into the fields.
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
                    this.Preparar((int)Modo.ALTERAR);

                    dlFuncionario.SelectedValue = setCampoByGrid("nu_cpfFunc");
                    dlFuncionario.SelectedText = setCampoByGrid("nm_Funcionario");
                    mskMatricula.Text = setCampoByGrid("nu_matricula");
                    txtEmail.Text = setCampoByGrid("ds_email");
                    mskOAB.Text = setCampoByGrid("nu_oab");
                    cbbUf.Text = setCampoByGrid("sg_oab");                    
                    mskExpedicaoOAB.Text = setCampoByGrid("dt_oab");
                    mskInicioGestao.Text = setCampoByGrid("dt_inicioGestao");
                    mskFimGestao.Text = setCampoByGrid("dt_fimGestao");
                    // Preparar(ALTERAR) had set the whole selector to read-only; this sets
                    // ReadOnlyAll back to false after the values are filled in.
                    dlFuncionario.ReadOnlyAll = false;  
                                       
                    // A separate object carries the key to the two background queries, so the
                    // tasks do not read controls from a worker thread.
                    Procurador _Objprocurador = new Procurador();
                    _Objprocurador.NuCnpj = frmPrincipal.nu_cnpjReferencia;
                    _Objprocurador.NuCpffunc = setCampoByGrid("nu_cpfFunc");
                    _Objprocurador.NuMatricula = setCampoByGrid("nu_matricula");

                    // The signature query runs as a task. Its result is applied through
                    // BeginInvoke because controls may only be changed on the UI thread.
                    taskManagerProcurador.Push(() =>
                    {
                        DtConsultaCompleto = _Objprocurador.ConsultarCompleto();

                        this.BeginInvoke(new Action(() =>
                            {
                                if (DtConsultaCompleto.Rows[0]["im_assinatura"] != null)
                                {
                                    cIAssinatura.ImageCrop = Funcoes.ObjectToImage(DtConsultaCompleto.Rows[0]["im_assinatura"]);                                    
                                }
                            }));
                    }, "Carregando imagem da assinatura.");

                    // This task replaces DtTipoDireito with the query result. The grid is rebound
                    // on the UI thread, so later additions go into the loaded table and are
                    // checked against it for duplicates.
                    taskManagerProcurador.Push(() =>
                    {
                        DtTipoDireito = _Objprocurador.ConsultarTiposDireito();

                        this.BeginInvoke(new Action(() =>
                        {
                            if (DtTipoDireito != null)
                            {
                                Funcoes.LimparCampo(tabEspecialidade);
                                gridTipoDireito.DataSource = DtTipoDireito;
                            }
                        }));
                    }, "Carregando tipos de direito.");

                    // When the task manager reports that the parallel work did not succeed, the
                    // form returns to the idle state instead of keeping a partly loaded record.
                    if (!taskManagerProcurador.RunWorkParallel())
                    {
                        this.Preparar((int)Modo.CANCELAR);
                        return;
                    }                    
                }
                catch (Exception ex)
                {
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                    this.Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// A shared key handler: Space is swallowed, and Enter moves focus forward to the next tab
        /// stop, including nested controls, wrapping from the last control back to the first.
        /// </summary>
        private void supressKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Writes the header checkbox state into the chkItem cell of every row, so btnRemover will
        /// remove either all rows or none.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridTipoDireito.Rows.Count; i++)
            {
                gridTipoDireito.Rows[i].Cells["chkItem"].Value = chkAll.Checked;
            }
        }

        /// <summary>
        /// Additions are allowed only while including or editing. The especialidade selector is
        /// made required just for the validation of its own tab and is reset right afterwards, so
        /// the flag only applies to this check.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                this.dlTipoDireito.Required = true;
                bool valido = RequiredControls.IsValid(this.tabEspecialidade);
                this.dlTipoDireito.Required = false;

                if (valido)
                {
                    this.dlTipoDireito.Required = false;

                    // A value already in the list triggers a warning and is not added. After a
                    // successful add, the selector and the select-all box are cleared for the next
                    // entry.
                    if (NaoExisteItemDuplicado(dlTipoDireito.SelectedValue, true))
                    {
                        AdicionarItens(dlTipoDireito.SelectedValue, dlTipoDireito.SelectedText);
                        this.dlTipoDireito.Clear();
                        chkAll.Checked = false;
                        dlTipoDireito.Focus();
                    }
                }
            }
        }             

        /// <summary>
        /// Returns false when a row with the same tp_direito already exists, showing a message only
        /// when alertar is true. A null or empty table always counts as having no duplicate.
        /// </summary>
        private bool NaoExisteItemDuplicado(string tipoDireito, bool alertar = false)
        {
            if (DtTipoDireito != null && DtTipoDireito.Rows.Count != 0)
            {
                if (DtTipoDireito.Select("tp_direito = " + tipoDireito).Length != 0)
                {
                    if (alertar)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO,_ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates the table the first time it is needed, with a boolean chk column defaulting to
        /// false plus the key columns that Gravar fills in, and binds the grid to it. The code is
        /// trimmed and the name is stored as given.
        /// </summary>
        private void AdicionarItens(string tipoDireito, string nomeTipoDireito)
        {            
            if (DtTipoDireito == null)
            {
                DtTipoDireito = new DataTable();
                DataColumn col = new DataColumn("chk", typeof(Boolean));
                col.DefaultValue = false;
                DtTipoDireito.Columns.Add(col);               
                DtTipoDireito.Columns.Add(new DataColumn("tp_direito"));
                DtTipoDireito.Columns.Add(new DataColumn("nm_tipoDireito"));
                DtTipoDireito.Columns.Add(new DataColumn("nu_cnpj"));
                DtTipoDireito.Columns.Add(new DataColumn("nu_cpfFunc"));
                DtTipoDireito.Columns.Add(new DataColumn("nu_matricula"));
                DtTipoDireito.Columns.Add(new DataColumn("dt_desativacao"));                                
                gridTipoDireito.DataSource = DtTipoDireito;
            }

            DataRow dr = DtTipoDireito.NewRow();
            dr["tp_direito"] = tipoDireito.Trim();
            dr["nm_tipoDireito"] = nomeTipoDireito;
            DtTipoDireito.Rows.Add(dr);
        }

        /// <summary>
        /// Walks the rows from last to first so that deleting a row does not shift the indexes
        /// still to be visited. A row is removed when the first cell of the grid row at the same
        /// index holds true.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == (int)Modo.INCLUIR || Estado == (int)Modo.ALTERAR)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DtTipoDireito != null)
                    {
                        for (int i = DtTipoDireito.Rows.Count - 1; i >= 0;--i)
                        {
                            Boolean remove = gridTipoDireito.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridTipoDireito.Rows[i].Cells[0].Value.ToString()) : false;
                            if (remove) DtTipoDireito.DefaultView[i].Delete();
                        }
                        // Commits the deletions so the removed rows leave the table. The
                        // select-all box is then cleared because the rows it referred to may be
                        // gone.
                        DtTipoDireito.AcceptChanges();
                        chkAll.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Both row events recompute the label from the grid's current row count, so it follows
        /// additions, removals and rebinding alike.
        /// </summary>
        private void gridTipoDireito_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            lblTotalRegistroTipoDireito.Text = "Registro(s): " + gridTipoDireito.Rows.Count;
        }

        private void gridTipoDireito_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            lblTotalRegistroTipoDireito.Text = "Registro(s): " + gridTipoDireito.Rows.Count;
        }
    }
}
