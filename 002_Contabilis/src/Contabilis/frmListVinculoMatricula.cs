/*
 * Lets the user keep a list of linked matrículas for one employee and hands the list back to the
 * caller as one string. The caller sets listaMatricula, cpf and matricula before showing the form.
 * On Load, CarregarVinculosMatriculas splits listaMatricula on '¬' into the one-column
 * DtMatriculas table that gridMatriculas shows. btnAdicionar_Click checks the dlMatricula picker
 * before AdicionarItens inserts a row or overwrites the row under edit, and btnRemover_Click
 * deletes the rows whose checkbox is ticked. On OK, PreecherListaMatricula rebuilds listaMatricula
 * from the table and the dialog closes with DialogResult.OK.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Web;
using _ixvivex.Store;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;
using System.Data;
using Contabilis.Properties;

namespace Contabilis
{
    
    public class frmListVinculoMatricula : DevComponents.DotNetBar.Office2007Form
    {
        #region Variáveis Globais
        private Button btnOk;
        private Button btnCancelar;
        private GroupBox groupBox1;
        private Button btnOkFechar;
        private Panel panel1;
        private Button btnCancelarEdicao;
        private Button btnRemover;
        private Button btnAdicionar;
        private ContextMenuStrip contextMenuEvento;
        private ToolStripMenuItem mitEditarDependente;
        /// <summary>
        /// Has the single column nu_matriculaVinculo and stays null until
        /// CarregarVinculosMatriculas or AdicionarItens creates it. Its row indexes are used as
        /// grid row indexes by the remove, selection and edit code.
        /// </summary>
        private DataTable DtMatriculas = null;
        private DataGridView gridMatriculas;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private DataGridViewTextBoxColumn nu_matriculaVinculo;
        private string cpfFuncionario = "";
        /// <summary>
        /// Serves as both input and output, with entries separated by '¬'. For example, "101¬205¬"
        /// loads two rows, and a trailing separator adds no empty row.
        /// </summary>
        public string listaMatricula = "";

        /// <summary>
        /// cpf is passed to frmListFuncionario, and matricula is the value ValidaMatricula refuses
        /// to add.
        /// </summary>
        public string cpf = "";
        public string matricula = "";

        private Label label94;
        private DataList dlMatricula;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtores
        public frmListVinculoMatricula()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Fills the table before copying cpf into cpfFuncionario.
        /// </summary>
        private void frmDadosRescisao_Load(object sender, EventArgs e)
        {
            CarregarVinculosMatriculas();
            cpfFuncionario = cpf;
        }

        /// <summary>
        /// Appends to any existing table rather than replacing it. When listaMatricula is empty,
        /// the grid is left without a DataSource.
        /// </summary>
        private void CarregarVinculosMatriculas()
        {
            if (this.DtMatriculas == null)
            {
                this.DtMatriculas = new DataTable();
                this.DtMatriculas.Columns.Add(new DataColumn("nu_matriculaVinculo"));
            }
           
            if (!string.IsNullOrEmpty(this.listaMatricula))
            {
                // Splitting "101¬205¬" gives "101", "205" and "". The check below drops the final
                // empty entry.
                string[] str = this.listaMatricula.Split('¬');
                for (int i = 0; i < str.Length; i++)
                {
                    if (!str[i].ToString().Equals(""))
                    {
                        DataRow dr2 = DtMatriculas.NewRow();
                        dr2["nu_matriculaVinculo"] = str[i].ToString();
                        this.DtMatriculas.Rows.Add(dr2);
                    }
                }
                // Marks the loaded rows Unchanged, so a later Delete only marks them, and the next
                // AcceptChanges removes them.
                this.DtMatriculas.AcceptChanges();
                gridMatriculas.DataSource = this.DtMatriculas;
            }
        }

       
        /// <summary>
        /// Puts frmPrincipal.nu_cnpj and the given sq_evento into a Hashtable and returns what
        /// EventoFinanceiro.ConsultaDescricao gives for it.
        /// </summary>
        private string ObterDescricaoEvento(int sq_evento)
        {
            Hashtable ht = new Hashtable();
            ht.Add("nu_cnpj",frmPrincipal.nu_cnpj );
            ht.Add("sq_evento",sq_evento);

            return EventoFinanceiro.ConsultaDescricao(ht);
        }

        /// <summary>
        /// Follows table order and appends '¬' after every value, so rows 101 and 205 give
        /// "101¬205¬". A null table gives an empty string.
        /// </summary>
        private void PreecherListaMatricula()
        {
            listaMatricula = "";
            if (this.DtMatriculas != null)
            {
                for (int i = 0; i < this.DtMatriculas.Rows.Count; i++)
                {
                    listaMatricula += DtMatriculas.Rows[i]["nu_matriculaVinculo"].ToString() + '¬';
                }
            }
        }

        #endregion

        #region Eventos Dos Botões

        /// <summary>
        /// Serialises first and then clicks btnOkFechar, whose DialogResult is OK, so the caller
        /// reads the updated listaMatricula.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            PreecherListaMatricula();
            this.btnOkFechar.PerformClick();                       
        }

        /// <summary>
        /// Opens frmListFuncionario modally for this cpf with single selection. On OK, it copies
        /// nu_matricula and nm_funcionario of the chosen DefaultView row into the picker. The
        /// finally block restores the cursor even if the dialog throws.
        /// </summary>
        private void btnListEvento_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                using (frmListFuncionario formulario = new frmListFuncionario())
                {
                    formulario.cpf = this.cpf;
                    formulario.Multiplo = false;
                    formulario.flFolha = true;

                    if (formulario.ShowDialog() == DialogResult.OK)
                    {
                        this.dlMatricula.SelectedValue =   formulario.DtConsulta.DefaultView[formulario.IndexGrid]["nu_matricula"].ToString() ;
                        this.dlMatricula.SelectedText = formulario.DtConsulta.DefaultView[formulario.IndexGrid]["nm_funcionario"].ToString() ;                        
                    }
                }
                btnAdicionar.Focus();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            
        }

        /// <summary>
        /// Checks run in this order: the value is non-blank, the text is not "Inexistente!", no row
        /// already holds the value, and the value differs from matricula. Only when all four pass
        /// does it add, clear the picker and end any edit.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (this.dlMatricula.SelectedValue.Trim() != "")
            {
                if (!this.dlMatricula.SelectedText.Equals("Inexistente!"))
                {
                    if (this.ExisteItemDuplicado())
                    {
                        if (this.ValidaMatricula())
                        {
                            this.AdicionarItens();
                            this.dlMatricula.Clear();
                            btnCancelarEdicao_Click(sender, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses exact string equality, so "0101" and "101" count as different matrículas.
        /// </summary>
        private bool ValidaMatricula()
        {
            if (dlMatricula.SelectedValue.Equals(matricula))
            {
                MessageBox.Show("Não é possivel selecionar essa Matrícula.", "Vínculo Matrícula",
                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks from the last row to the first, so deleting row i does not shift the indexes still
        /// to be checked. The checkbox in cell 0 of grid row i decides whether row i of the table
        /// is deleted.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (this.ItemSelecionado())
            {
                int seqEvento = -1;
                if (MessageBox.Show("Deseja realmente remover o(s) Item(ns)?", "CONFIRMAÇÃO",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = this.DtMatriculas.Rows.Count - 1; i >= 0; i--)
                    {
                        bool linhaSelecionada = gridMatriculas.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridMatriculas.Rows[i].Cells[0].Value.ToString()) : false;

                        if (linhaSelecionada)
                        {
                            seqEvento = int.Parse(gridMatriculas.Rows[i].Cells[1].Value.ToString());
                            this.DtMatriculas.DefaultView[i].Delete();                            
                        }
                    }
                }

                // Runs even when the user answers No. It commits the deletions so that table and
                // grid indexes line up again.
                this.DtMatriculas.AcceptChanges();
                gridMatriculas.DataSource = this.DtMatriculas;
                btnCancelarEdicao_Click(sender, e);
            }
            else
            {
                MessageBox.Show("Selecione ao menos um Item", "ITEM", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true at the first ticked row. It returns false for a null or empty table, or
        /// when nothing is ticked; a null cell value counts as unticked.
        /// </summary>
        private bool ItemSelecionado()
        {
            if (this.DtMatriculas != null && this.DtMatriculas.Rows.Count > 0)
            {
                for (int i = this.DtMatriculas.Rows.Count - 1; i >= 0; i--)
                {
                    bool linhaSelecionada = gridMatriculas.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridMatriculas.Rows[i].Cells[0].Value.ToString()) : false;
                    if(linhaSelecionada)
                        return true;                                                
                }
            }
            else
            {
                return false;
            }
            return false;
                
        }

        /// <summary>
        /// Clears the picker and restores the striped colours, which removes the edit marker that
        /// getIndiceItemEdicao looks for.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            this.dlMatricula.Clear();
            this.ResetarBGGridViewItem();
        }

        #endregion

        #region Funções DataGridView

        /// <summary>
        /// Returns true when the value may be added. While btnCancelarEdicao is visible the check
        /// is skipped, so the row being overwritten is not reported as its own duplicate.
        /// </summary>
        private bool ExisteItemDuplicado()
        {
            if (this.DtMatriculas != null && !btnCancelarEdicao.Visible)
            {
                if (this.DtMatriculas.Rows.Count != 0)
                {                
                    // Doubles single quotes for the DataTable.Select filter, so O'1 becomes
                    // 'O''1'. A null value is treated as "".
                    if (this.DtMatriculas.Select("nu_matriculaVinculo = '" + (this.dlMatricula.SelectedValue ?? "").Replace("'", "''") + "'").Length != 0)
                    {
                        MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }                                           
            }
            return true;
        }        

        /// <summary>
        /// Overwrites the row that carries the edit colour, otherwise appends a new row, then
        /// commits and rebinds the grid.
        /// </summary>
        private void AdicionarItens()
        {
            if (this.DtMatriculas == null)
            {
                this.DtMatriculas = new DataTable();
                this.DtMatriculas.Columns.Add(new DataColumn("nu_matriculaVinculo"));
            }
            int index = this.getIndiceItemEdicao();
            if (index >= 0)
            {
                this.DtMatriculas.DefaultView[index].Row["nu_matriculaVinculo"] = this.dlMatricula.SelectedValue;                
            }
            else
            {
                DataRow dr2 = this.DtMatriculas.NewRow();                                              
                dr2["nu_matriculaVinculo"] = this.dlMatricula.SelectedValue;                                
                this.DtMatriculas.Rows.Add(dr2);                              
            }
            this.DtMatriculas.AcceptChanges();
            gridMatriculas.DataSource = this.DtMatriculas;            
        }

        /// <summary>
        /// Returns the first row whose first cell has the exact colour set by EditarGridViewEvento.
        /// A result of -1 means no row is under edit.
        /// </summary>
        private int getIndiceItemEdicao()
        {
            for (int i = 0; i < gridMatriculas.Rows.Count; i++)
            {
                if (gridMatriculas.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridMatriculas.Rows.Count; i++ )
            {
                this.MudarBGCell(i, System.Drawing.Color.White);
            }
        }

        /// <summary>
        /// Passing White restores the stripes: odd rows become Lavender and even rows White,
        /// matching AlternatingRowsDefaultCellStyle. For example, row 3 becomes Lavender. Any other
        /// colour is applied to every cell in the row.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gridMatriculas.Columns.Count; i++)
            {
                if (cor != System.Drawing.Color.White)
                {
                    gridMatriculas.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gridMatriculas.Rows[linha].Cells[i].Style.BackColor = linha % 2 == 1 ? System.Drawing.Color.Lavender : System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Runs only when rows exist, because EditarGridViewEvento reads CurrentCell.
        /// </summary>
        private void mitEditarDependente_Click(object sender, EventArgs e)
        {
            if (this.gridMatriculas.Rows.Count > 0)
            {
                this.EditarGridViewEvento();
            }
        }

        /// <summary>
        /// Loads the current row's value into the picker, highlights only that row and shows
        /// btnCancelarEdicao. This makes ExisteItemDuplicado skip its check, and the next add
        /// overwrites that row.
        /// </summary>
        private void EditarGridViewEvento()
        {
            this.RemoverEvento();
            int indice = this.gridMatriculas.CurrentCell.RowIndex;

            dlMatricula.SelectedValue = this.gridMatriculas.Rows[indice].Cells["nu_matriculaVinculo"].Value.ToString();            

            this.ResetarBGGridViewItem();
            this.MudarBGCell(indice, Color.FromArgb(255, 255, 192));
            this.btnCancelarEdicao.Visible = true;

            this.AdicionarEvento();                  
        }

        private void AdicionarEvento()
        {

        }

        private void RemoverEvento()
        {

        }

        #endregion

        #region Código gerado pelo Windows Forms

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures dlMatricula to look up employees through pd_RH_ConsFuncionarioBasico, with
        /// ValueMember nu_matricula and DisplayMember nm_funcionario, so SelectedValue is the
        /// matrícula that gets added. btnOk and btnOkFechar share one position. btnCancelar returns
        /// Cancel without calling PreecherListaMatricula, so listaMatricula keeps its loaded value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListVinculoMatricula));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dlMatricula = new _ixvivex.Tauro.Components.DataList();
            this.gridMatriculas = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_matriculaVinculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label94 = new System.Windows.Forms.Label();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnOkFechar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.contextMenuEvento = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarDependente = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMatriculas)).BeginInit();
            this.contextMenuEvento.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(168, 209);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 28);
            this.btnOk.TabIndex = 95;
            this.btnOk.Text = "OK";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(249, 209);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(73, 28);
            this.btnCancelar.TabIndex = 96;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dlMatricula);
            this.groupBox1.Controls.Add(this.gridMatriculas);
            this.groupBox1.Controls.Add(this.label94);
            this.groupBox1.Controls.Add(this.btnCancelar);
            this.groupBox1.Controls.Add(this.btnCancelarEdicao);
            this.groupBox1.Controls.Add(this.btnOk);
            this.groupBox1.Controls.Add(this.btnOkFechar);
            this.groupBox1.Controls.Add(this.btnRemover);
            this.groupBox1.Controls.Add(this.btnAdicionar);
            this.groupBox1.Location = new System.Drawing.Point(3, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 245);
            this.groupBox1.TabIndex = 102;
            this.groupBox1.TabStop = false;
            // 
            // dlMatricula
            // 
            this.dlMatricula.AutoCompleteSearch = false;
            this.dlMatricula.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlMatricula.BackColor = System.Drawing.Color.Transparent;
            this.dlMatricula.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMatricula.DataKeys")));
            this.dlMatricula.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_cpffunc";
            dataListColumn1.HeaderText = "CPF";
            dataListColumn1.Name = "nu_cpffunc";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToTextBox;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "chave";
            dataListColumn2.HeaderText = "chave";
            dataListColumn2.Name = "chave";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToTextBox;
            dataListColumn2.Visible = false;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nu_matricula";
            dataListColumn3.HeaderText = "Matrícula";
            dataListColumn3.Name = "nu_matricula";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToTextBox;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 15;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nu_crc";
            dataListColumn4.HeaderText = "nu_crc";
            dataListColumn4.Name = "nu_crc";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToTextBox;
            dataListColumn4.Visible = false;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_funcionario";
            dataListColumn5.HeaderText = "Nome";
            dataListColumn5.Name = "nm_funcionario";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToTextBox;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 45;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "ds_apelido";
            dataListColumn6.HeaderText = "Apelido";
            dataListColumn6.Name = "ds_apelido";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToTextBox;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = global::Contabilis.Properties.Resources.icoOK;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "fl_situacao";
            dataListColumn7.HeaderText = "Ativo";
            dataListColumn7.Name = "fl_situacao";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ValueToTextBox;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 9;
            this.dlMatricula.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7});
            this.dlMatricula.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMatricula.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMatricula.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(550, 413);
            this.dlMatricula.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
            this.dlMatricula.DataListConfig.DataSourceJSON = "";
            this.dlMatricula.DataListConfig.DataSourceOffline = false;
            this.dlMatricula.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlMatricula.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@fl_situacao";
            storedProcedureParameter1.Value = "";
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_folha";
            storedProcedureParameter2.Value = "1";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@busca";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "00000000000000";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@nu_cpffunc";
            storedProcedureParameter5.Value = "00000000000";
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = "cpfFuncionario";
            storedProcedureParameter5.ValueBySourceControl = "";
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_matricula";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = "";
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_ano";
            storedProcedureParameter7.Value = "2017";
            storedProcedureParameter7.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@ds_autoComplete";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "char";
            storedProcedureParameter9.Name = "@tp_pessoa";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            this.dlMatricula.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9});
            this.dlMatricula.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlMatricula.DataListConfig.ValueMember = "nu_matricula";
            this.dlMatricula.DataListConfig.Viewer = null;
            this.dlMatricula.DataSource = null;
            this.dlMatricula.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Adicionar;
            this.dlMatricula.Location = new System.Drawing.Point(63, 19);
            this.dlMatricula.LockSize = true;
            this.dlMatricula.MaxLength = 10;
            this.dlMatricula.MinLengthSearch = 0;
            this.dlMatricula.Name = "dlMatricula";
            this.dlMatricula.Offline = false;
            this.dlMatricula.ReadOnlyAll = false;
            this.dlMatricula.ReadOnlyValue = false;
            this.dlMatricula.Required = true;
            this.dlMatricula.RequiredText = null;
            this.dlMatricula.SelectedText = "";
            this.dlMatricula.SelectedValue = "";
            this.dlMatricula.Size = new System.Drawing.Size(359, 20);
            this.dlMatricula.TabIndex = 222;
            this.dlMatricula.WidthValue = 60;
            // 
            // gridMatriculas
            // 
            this.gridMatriculas.AllowUserToAddRows = false;
            this.gridMatriculas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridMatriculas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridMatriculas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMatriculas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMatriculas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMatriculas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridMatriculas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn5,
            this.nu_matriculaVinculo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMatriculas.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridMatriculas.Location = new System.Drawing.Point(5, 72);
            this.gridMatriculas.Name = "gridMatriculas";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMatriculas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridMatriculas.RowHeadersVisible = false;
            this.gridMatriculas.Size = new System.Drawing.Size(497, 131);
            this.gridMatriculas.TabIndex = 221;
            this.gridMatriculas.TabStop = false;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn5.DataPropertyName = "chkItem";
            this.dataGridViewCheckBoxColumn5.FillWeight = 19.80425F;
            this.dataGridViewCheckBoxColumn5.HeaderText = "";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.Width = 50;
            // 
            // nu_matriculaVinculo
            // 
            this.nu_matriculaVinculo.DataPropertyName = "nu_matriculaVinculo";
            this.nu_matriculaVinculo.HeaderText = "Matrícula";
            this.nu_matriculaVinculo.Name = "nu_matriculaVinculo";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(5, 23);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(52, 13);
            this.label94.TabIndex = 220;
            this.label94.Text = "Matrícula";
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(439, 11);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 208;
            this.btnCancelarEdicao.Tag = "";
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnOkFechar
            // 
            this.btnOkFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOkFechar.Location = new System.Drawing.Point(168, 209);
            this.btnOkFechar.Name = "btnOkFechar";
            this.btnOkFechar.Size = new System.Drawing.Size(73, 28);
            this.btnOkFechar.TabIndex = 102;
            this.btnOkFechar.Text = "FECHAR";
            this.btnOkFechar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOkFechar.UseVisualStyleBackColor = true;
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(472, 34);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 206;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(439, 34);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 205;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // contextMenuEvento
            // 
            this.contextMenuEvento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarDependente});
            this.contextMenuEvento.Name = "contextMenuStrip";
            this.contextMenuEvento.Size = new System.Drawing.Size(105, 26);
            // 
            // mitEditarDependente
            // 
            this.mitEditarDependente.Name = "mitEditarDependente";
            this.mitEditarDependente.Size = new System.Drawing.Size(104, 22);
            this.mitEditarDependente.Text = "Editar";
            this.mitEditarDependente.Click += new System.EventHandler(this.mitEditarDependente_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 244);
            this.panel1.TabIndex = 103;
            // 
            // frmListVinculoMatricula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(510, 244);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListVinculoMatricula";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Matrículas Vinculadas";
            this.Load += new System.EventHandler(this.frmDadosRescisao_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMatriculas)).EndInit();
            this.contextMenuEvento.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
