/*
 * Windows Forms screen for entering, changing, querying and deleting a person's record: CPF, name,
 * matrícula, address, CNH data and a history of cargo assignments by admission date. Every toolbar
 * button routes through Preparar, which records the mode in Estado, chooses the tab, enables or
 * disables toolbar items and fields, and empties the in-memory cargo table at the end. Saving runs
 * confirmation, required-field checks, matrícula uniqueness and basic-data checks before calling
 * Gravar and moving to the saved state. Cargo rows live in DtCargo. The row being edited is marked
 * only by a yellow background that getIndiceCargoEdicao later scans for. The flag funcFolha
 * switches the screen into a restricted mode through PrepararAmbiente.
 */
#region Using

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using System.Linq;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;


#endregion
namespace Contabilis
{
    public partial class frmCadMotorista : Office2007Form
    {
        /// <summary>
        /// Current screen mode as set by Preparar: 1 include, 2 alter, 3 delete, 4 cancel, 5 saved,
        /// 6 query. Preparar(5) reads it to decide on auto-insert, and ValidarMatricula reads it to
        /// decide whether to check for duplicates.
        /// </summary>
        private int Estado;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.MaskedTextBox maskedTextBox6;
        private System.Windows.Forms.MaskedTextBox maskedTextBox7;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.MaskedTextBox maskedTextBox8;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox textBox12;
        private System.ComponentModel.BackgroundWorker bgwSindicato;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox comboBox2;
        private MaskDate txtData1;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Button btnAlterarMatricula;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.ComboBox cbbSexoFun;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.MaskedTextBox mskMatricula;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.MaskedTextBox mskCpf;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuCargo;
        private System.Windows.Forms.ToolStripMenuItem mitEditarCargo;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabLotacao;
        private System.Windows.Forms.TabPage tabPessoal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbbUf;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.MaskedTextBox mskCep;
        private System.Windows.Forms.DataGridView gridCargos;
        private System.Windows.Forms.Panel pCargo;
        private System.Windows.Forms.Button btnCancEdtCargo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnRmvCargo;
        private System.Windows.Forms.Button btnAddCargo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label136;
        private MaskDate txtDataAdmissao;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.MaskedTextBox mskNivel;
        private System.Windows.Forms.TextBox txtDescricaoNivel;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TabPage tabDocumentos;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.MaskedTextBox mskCNH;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label52;
        private MaskDate txtDataValidadeCNH;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cbbCategoriaCNH;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_funcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_admissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_sindicato;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjSindicato;
        private System.Windows.Forms.ToolStripButton btnClonar;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
        private DataList dlMunicipio;
        private DataList dlCargo;
        private DataList dlTipoRegimeFuncionario;
        private System.Windows.Forms.MaskedTextBox mskTelefone;
        private System.Windows.Forms.Label label16;
        private TaskManager taskManagerFuncionario;
        private InputDialog inputDialog;
        /// <summary>
        /// Decides which tab paginas_SelectedIndexChanged forces back into view: true keeps the
        /// query tab, false keeps the registration tab. Preparar sets it before changing
        /// SelectedTab so the handler does not undo the switch.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// When true, PrepararAmbiente hides the cargo editor and blocks saving, and
        /// btnExcluir_Click refuses to delete. Preparar(1) resets it to false before calling
        /// PrepararAmbiente.
        /// </summary>
        private bool funcFolha = false;
        /// <summary>
        /// Query result table. Preparar(6) empties it, and AplicarImagemDtConsulta adds a per-row
        /// status image column to it.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        /// <summary>
        /// Stays null until AdicionarCargo first needs it. After that, the end of every Preparar
        /// call clears its rows but keeps the table and its columns.
        /// </summary>
        private DataTable DtCargo = null;
        private DataTable DtDadosFuncionario = null;
        private string NuMatricula = "";
        private System.ComponentModel.IContainer components = null;
        public frmCadMotorista()
        {
            // Column generation is turned off so the grids show only their designer columns. For
            // example, vl_salario in DtCargo has no visible column unless the designer adds one.
            InitializeComponent();

            gridConsulta.AutoGenerateColumns = false;
            gridCargos.AutoGenerateColumns = false;
        }
        /// <summary>
        /// Creates DtCargo on first use with ten untyped (string) columns. Only cargo, level and
        /// admission date are filled here, so the function, sindicato and salary columns stay
        /// DBNull.
        /// </summary>
        private void AdicionarCargo()
        {
            if (DtCargo == null)
            {
                DtCargo = new DataTable();
                DtCargo.Columns.Add(new DataColumn("cd_cargo"));
                DtCargo.Columns.Add(new DataColumn("nm_cargo"));
                DtCargo.Columns.Add(new DataColumn("sq_nivel"));
                DtCargo.Columns.Add(new DataColumn("nm_nivel"));
                DtCargo.Columns.Add(new DataColumn("nm_funcao"));
                DtCargo.Columns.Add(new DataColumn("sq_funcao"));
                DtCargo.Columns.Add(new DataColumn("nu_cnpjSindicato"));
                DtCargo.Columns.Add(new DataColumn("nm_sindicato"));
                DtCargo.Columns.Add(new DataColumn("vl_salario"));
                DtCargo.Columns.Add(new DataColumn("dt_admissao"));
            }
            // A non-negative index means a row is highlighted for editing, so that row is
            // overwritten instead of appending a new one. The grid is bound to DtCargo, whose
            // binding goes through DefaultView, so grid row i matches DefaultView[i].
            int idx = getIndiceCargoEdicao();
            if (idx >= 0)
            {
                DtCargo.DefaultView[idx].Row["cd_cargo"] = dlCargo.SelectedValue;
                DtCargo.DefaultView[idx].Row["nm_cargo"] = dlCargo.SelectedText;
                DtCargo.DefaultView[idx].Row["sq_nivel"] = mskNivel.Text;
                DtCargo.DefaultView[idx].Row["nm_nivel"] = txtDescricaoNivel.Text;
                DtCargo.DefaultView[idx].Row["dt_admissao"] = txtDataAdmissao.Text;
                // Commits the edit so the row reads as Unchanged. Newly appended rows in the else
                // branch remain Added.
                DtCargo.AcceptChanges();
            }
            else
            {
                DataRow row = DtCargo.NewRow();
                row["cd_cargo"] = dlCargo.SelectedValue;
                row["nm_cargo"] = dlCargo.SelectedText;
                row["sq_nivel"] = mskNivel.Text;
                row["nm_nivel"] = txtDescricaoNivel.Text;
                row["dt_admissao"] = txtDataAdmissao.Text;
                DtCargo.Rows.Add(row);
            }
            // Binding is reassigned after each add or edit. The first call is what attaches the
            // newly created table to the grid.
            gridCargos.DataSource = DtCargo;
        }

        /// <summary>
        /// Adds the Bitmap column only once, so repeated calls reuse it and only refresh the
        /// images.
        /// </summary>
        private void AplicarImagemDtConsulta()
        {
            if (!DtConsulta.Columns.Contains("imgAtivoFunc"))
                DtConsulta.Columns.Add(new DataColumn("imgAtivoFunc", typeof(System.Drawing.Bitmap)));

            // fl_situacao text must be parsable by bool.Parse (for example "True" or "false"). Any
            // other text throws FormatException. True gives the btnAplicarPeq image, while false,
            // null or DBNull give btnCancelar.
            for (int i = 0; i < DtConsulta.Rows.Count; i++)
                DtConsulta.Rows[i]["imgAtivoFunc"] = ((DtConsulta.Rows[i]["fl_situacao"] != null && DtConsulta.Rows[i]["fl_situacao"] != DBNull.Value) ? (bool.Parse(DtConsulta.Rows[i]["fl_situacao"].ToString()) ? Contabilis.Properties.Resources.btnAplicarPeq : Contabilis.Properties.Resources.btnCancelar) : Contabilis.Properties.Resources.btnCancelar);
        }

        /// <summary>
        /// Returns false when a cargo row with the same admission date already exists, and true
        /// when the add may proceed. The check is skipped while a row is being edited, signalled by
        /// btnCancEdtCargo being visible, because the edited row keeps its own date.
        /// </summary>
        private bool ExisteCargoDuplicado()
        {
            if (DtCargo != null && !btnCancEdtCargo.Visible)
            {
                // Single quotes are doubled so the typed date cannot break the DataTable.Select
                // filter expression. The comparison is text against text, so "01/02/2020" and
                // "1/2/2020" count as different dates.
                if (DtCargo.Rows.Count > 0 && DtCargo.Select("dt_admissao = '" + txtDataAdmissao.Text.Replace("'", "''") + "'").Length > 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            // Re-enables the admission date field that EditarGridViewCargo disables while a row is
            // in edit.
            Funcoes.AtivarCampo(new Control[] { txtDataAdmissao }, true);
            return true;
        }

        /// <summary>
        /// Only CPF is toggled here. Focus moves to the tab control so the field just locked does
        /// not keep the caret.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            mskCpf.ReadOnly = sim;
            paginas.Focus();
        }

        private void Preparar(int modo)
        {
            // Each case sets Estado, consulta, the selected tab, the status text and the toolbar.
            // The clearing of DtCargo after the switch then runs for every mode.
            switch (modo)
            {
                // Incluir
                case 1:
                    Estado = 1;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnAutoInsert"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnImprimir"],
                            toolStrip.Items["btnClonar"]}, false);

                    // Fields are cleared before the automatic matrícula is written further down,
                    // so the generated number survives the clear.
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(false);
                    mskMatricula.ReadOnly = false;
                    mskCpf.Focus();
                    // Resetting the restricted flag before PrepararAmbiente restores the cargo
                    // panel, the Gravar button, name and sex editing, and the grid context menu
                    // for a fresh record.
                    funcFolha = false;
                    PrepararAmbiente();
                    btnAlterarMatricula.Enabled = false;
                    if (frmPrincipal.flMatriculaAutomatica)
                        mskMatricula.Text = Funcionario.ObterProximaMatricula(frmPrincipal.nu_cnpj);
                    break;

                // Alterar
                case 2:
                    Estado = 2;
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnImprimir"],
                            toolStrip.Items["btnAutoInsert"],
                            toolStrip.Items["btnClonar"]}, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] {
                           toolStrip.Items["btnConsultar"],
                           toolStrip.Items["btnIncluir"]}, false);

                        // Alter mode does not clear fields, so the loaded record stays on screen.
                        // CPF and matrícula become read-only, and the matrícula can then be
                        // changed only through btnAlterarMatricula.
                        Funcoes.AtivarCampo(this, true);
                        AtivaSomenteLeitura(true);
                        mskMatricula.ReadOnly = true;
                        mskCpf.Focus();
                        btnAlterarMatricula.Enabled = true;
                        break;

                    // Excluir
                    case 3:
                        Estado = 3;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                        tsContador.Text = "";
                        // btnExcluir is listed both here and in the next call. The later call
                        // disables it, so it ends up disabled after a deletion.
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnAutoInsert"]}, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnImprimir"],
                            toolStrip.Items["btnClonar"]}, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        break;

                        // Cancelar
                        case 4:
                        Estado = 4;
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                        tsContador.Text = "";
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnAutoInsert"]}, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnImprimir"],
                            toolStrip.Items["btnClonar"]}, false);
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);
                        break;

                    // Gravar
                    case 5:
                        consulta = false;
                        paginas.SelectedTab = tabCadastro;
                        tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                        Funcoes.LimparCampo(this);
                        Funcoes.AtivarCampo(this, false);

                        // With auto-insert checked after an include, the screen goes straight into
                        // a new include through recursion, and Estado is then set to 1 again.
                        // tsContador is not cleared in this mode.
                        if (Estado == 1 && btnAutoInsert.Checked)
                            Preparar(1);
                        else
                        {
                            Estado = 5;
                            Funcoes.AtivarCampo(new ToolStripItem[] {
                                toolStrip.Items["btnIncluir"],
                                toolStrip.Items["btnConsultar"],
                                toolStrip.Items["btnAutoInsert"]}, true);
                            Funcoes.AtivarCampo(new ToolStripItem[] {
                                toolStrip.Items["btnGravar"],
                                toolStrip.Items["btnCancelar"],
                                toolStrip.Items["btnExcluir"],
                                toolStrip.Items["btnImprimir"],
                                toolStrip.Items["btnClonar"]}, false);
                        }
                        break;

                    // Consultar
                    case 6:
                        Estado = 6;
                        // consulta must be true before the tab switch, or
                        // paginas_SelectedIndexChanged would pull the view back to the
                        // registration tab.
                        consulta = true;
                        paginas.SelectedTab = tabConsulta;
                        tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnIncluir"],
                            toolStrip.Items["btnAutoInsert"]}, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] {
                            toolStrip.Items["btnGravar"],
                            toolStrip.Items["btnCancelar"],
                            toolStrip.Items["btnConsultar"],
                            toolStrip.Items["btnExcluir"],
                            toolStrip.Items["btnImprimir"],
                            toolStrip.Items["btnClonar"]}, false);
                        Funcoes.AtivarCampo(this, true);
                        Funcoes.LimparCampo(this);
                        DtConsulta.Clear();
                        txtBuscar.Focus();
                        break;
                }
                // Runs after every mode, including the recursive Preparar(1), so the cargo grid is
                // always empty after a mode change.
                if (DtCargo != null)
                    DtCargo.Rows.Clear();
            }

        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }

        #region Eventos para Controle da Página

        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Any tab change, by the user or by code, is overridden, so only Preparar decides
            // which tab shows by setting consulta.
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // Opens in cancel mode: only Incluir, Consultar and AutoInsert are enabled, and all
            // fields are cleared and disabled.
            Preparar(4);
        }

        #endregion
        #region Funcionários
        /// <summary>
        /// Caso o RH se encontre aberto, os campos da tela deverão ser atribuídos para evitar a sobreposição do RH.
        /// </summary>
        /// 
        public void PrepararAmbiente()
        {
            // The restricted mode hides the cargo editing panel and lets the grid fill the space.
            // It also disables Gravar, locks name and sex, and removes the cargo context menu so
            // grid rows cannot be edited. The else branch reverses each of these settings.
            if (funcFolha)
            {
                pCargo.Visible = false;
                gridCargos.Dock = DockStyle.Fill;
                Funcoes.AtivarCampo(new ToolStripItem[] {
                toolStrip.Items["btnGravar"]}, false);
                btnAlterarMatricula.Enabled = false;
                txtNome.ReadOnly = true;
                cbbSexoFun.Enabled = false;
                gridCargos.ContextMenuStrip = null;
            }
            else
            {
                pCargo.Visible = true;
                gridCargos.Dock = DockStyle.None;
                Funcoes.AtivarCampo(new ToolStripItem[] {
                toolStrip.Items["btnGravar"]}, true);
                btnAlterarMatricula.Enabled = true;
                txtNome.ReadOnly = false;
                cbbSexoFun.Enabled = true;
                gridCargos.ContextMenuStrip = contextMenuCargo;
            }
        }
        #endregion

        #region Eventos para Tollbar

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            Preparar(1);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Preparar(6);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Preparar(4);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {

            // Deletion is refused whenever funcFolha is set, and only an informational message is
            // shown.
            if (!funcFolha)
            {
                if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        // If Excluir throws, Preparar(3) is skipped, so the screen keeps its
                        // current mode and data after the error is handled. The finally block
                        // still restores the cursor.
                        Excluir();
                        Preparar(3);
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
            else
            {
                MessageBox.Show("A exclusão do Funcionário está restrita ao RH!", "Exclusão Funcionário", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {

        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Checks run in order: user confirmation, required controls, then matrícula
            // uniqueness. Because of the && short-circuit, ValidarDadosBasicos runs only when the
            // matrícula is free.
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, new Control[] { tabLotacao }))
                {
                    if (ValidarMatricula(false) && ValidarDadosBasicos())
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar(5);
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
                    else
                    {
                        // With automatic numbering, the user may accept a new number from
                        // Funcionario.ObterProximaMatricula. Saving is not retried, so Gravar has
                        // to be pressed again.
                        if (frmPrincipal.flMatriculaAutomatica)
                        {
                            if (MessageBox.Show("Esse número de matrícula já está sendo usado por outro funcionário! Deseja gerar uma nova matrícula?", Constante.TITULO_CONFIRMACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                mskMatricula.Text = Funcionario.ObterProximaMatricula(frmPrincipal.nu_cnpj);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Esse número de matrícula já está sendo usado por outro funcionário!", "Número de Matrícula", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            mskMatricula.Focus();
                        }
                    }
                }
            }
        }

        private bool ValidarMatricula(bool alteracao)
        {
            // The duplicate check runs only in include mode or when alteracao is true. In every
            // other mode it returns true without querying. The non-short-circuit | evaluates both
            // operands, which is harmless here.
            if (Estado == 1 | alteracao)
            {
                Hashtable Filtro = new Hashtable();
                Filtro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                // Spaces are removed so masked text such as " 12 34 " becomes "1234" before the
                // lookup by CNPJ and matrícula. The method returns true when no record with that
                // pair exists.
                Filtro["nu_matricula"] = mskMatricula.Text.Trim().Replace(" ", "");
                return !Funcionario.Existe(Filtro);
            }
            else
                return true;
        }

        private bool ValidarDadosBasicos()
        {
            // Checks CPF, then name, then matrícula. The first one empty after RemoveMask shows a
            // message, receives focus and stops the save.
            if (string.IsNullOrEmpty(mskCpf.Text.RemoveMask()))
            {
                MessageBox.Show("O campo [CPF] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskCpf.Focus();
                return false;
            }
            else
                if (string.IsNullOrEmpty(txtNome.Text.RemoveMask()))
                {
                    MessageBox.Show("O campo [Nome do Funcionário] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNome.Focus();
                    return false;
                }
                else
                    if (string.IsNullOrEmpty(mskMatricula.Text.RemoveMask()))
                    {
                        MessageBox.Show("O campo [Matrícula do Funcionário] é obrigatório!", "Campo Obrigatório", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        mskMatricula.Focus();
                        return false;
                    }
                    return true;
        }


        private bool ValidaCampos()
        {
            return true;
        }

        private bool ValidaDadosCargo()
        {
            DateTime data;
            // The date must parse with the current culture. If it does, and no row is being
            // edited, it must not be earlier than any existing cargo row. Finally a level is
            // required.
            if (DateTime.TryParse(txtDataAdmissao.Text, out data))
            {
                if (!ValidarDataAdmissao() && !btnCancEdtCargo.Visible)
                {
                    MessageBox.Show("Data de Admissão menor que data de Admissão do Cargo anterior!", "Data Admissão", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataAdmissao.Focus();
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Data de Admissão Inválida!", "Data Admissão", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataAdmissao.Focus();
                return false;
            }

            if (mskNivel.Text.Equals(""))
            {
                MessageBox.Show("É necessário selecionar um cargo com nível!", "Cargo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        //Valida se a data de Admissão da prox. linha é meno que a anterior.
        private bool ValidarDataAdmissao()
        {
            // Rejects the typed date if it is strictly earlier than any stored row, so an equal
            // date passes here and is left to ExisteCargoDuplicado. For example, with rows
            // 01/03/2020 and 15/06/2021, a new 01/01/2021 fails against the second row. Stored
            // dates are parsed with DateTime.Parse, so an unparsable stored date throws.
            if (DtCargo != null)
            {
                for (int i = 0; i < DtCargo.Rows.Count; i++)
                {
                    if (DateTime.Parse(txtDataAdmissao.Text) < DateTime.Parse(DtCargo.Rows[i]["dt_admissao"].ToString()))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #region gridViewCargo

        //retorna indice da linha editada (de acordo com o BackGround amarelo).

        private int getIndiceCargoEdicao()
        {
            // The edit row is recognised only by the light yellow back colour of its first cell,
            // the same colour EditarGridViewCargo applies through MudarBGCell. Changing that
            // colour in one place alone breaks the match. Returns the first match, or -1 when no
            // row is in edit.
            for (int i = 0; i < gridCargos.Rows.Count; i++)
            {
                if (gridCargos.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        #endregion
        private void EditarGridViewCargo()
        {
            // Requires a current cell. Null cell values would throw on ToString, while DBNull
            // values give empty text.
            int indiceLinha = gridCargos.CurrentCell.RowIndex;

            dlCargo.SelectedValue = gridCargos.Rows[indiceLinha].Cells["cd_cargo"].Value.ToString();
            dlCargo.SelectedText = gridCargos.Rows[indiceLinha].Cells["nm_cargo"].Value.ToString();
            txtDataAdmissao.Text = gridCargos.Rows[indiceLinha].Cells["dt_admissao"].Value.ToString();
            txtDescricaoNivel.Text = gridCargos.Rows[indiceLinha].Cells["nm_nivel"].Value.ToString();
            mskNivel.Text = gridCargos.Rows[indiceLinha].Cells["sq_nivel"].Value.ToString();

            // The admission date is locked during an edit. ExisteCargoDuplicado unlocks it when
            // the cargo is next added.
            Funcoes.AtivarCampo(new Control[] { txtDataAdmissao }, false);

            // All rows are restored to their stripes first, so at most one row carries the edit
            // colour that getIndiceCargoEdicao looks for.
            ResetarBGGridViewItem(gridCargos);
            MudarBGCell(gridCargos, indiceLinha, Color.FromArgb(255, 255, 192));

            // A visible cancel-edit button is the flag ExisteCargoDuplicado and ValidaDadosCargo
            // use to skip their duplicate and date-order checks.
            btnCancEdtCargo.Visible = true;
        }
        //limpa cores das linhas.
        private void ResetarBGGridViewItem(DataGridView grid)
        {
            // Passing White does not paint white. MudarBGCell treats it as a request to restore
            // the row's alternating stripe.
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                MudarBGCell(grid, i, Color.White);
            }
        }
        //Muda BackGroundColor da linha da gridView.
        private void MudarBGCell(DataGridView grid, int linha, Color cor)
        {
            // Paints every cell of the row. Any colour other than White is applied as given, while
            // White restores the stripe: odd rows Lavender and even rows White. For example, linha
            // 3 becomes Lavender and linha 2 becomes White.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    grid.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1 ? Color.Lavender : Color.White);
                }
            }
        }

        #endregion
    }
}
