/*
 * Windows Forms screen for creating, editing, deleting and searching "eixo estruturante" records,
 * each tied to the CNPJ held in frmPrincipal.nu_cnpj. Preparar drives the screen: it sets Estado
 * and consulta, picks the tab, and switches toolbar buttons and fields on or off; each button
 * handler does its work first and then calls Preparar. A search fills DtConsulta, which is bound
 * to the grid, and Retornar copies the current row into the code and name fields and enters
 * ALTERAR. Gravar inserts or updates depending on Estado, and FormClosing reads Estado to decide
 * whether to ask before the form closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.ContabilisBusinessRules;
using Contabilis.Properties;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public class frmCadPPAEixoEstruturante : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Modes are passed to Preparar as ints and stored in Estado as ints; no member is 0, so
        /// Estado is 0 until Load calls Preparar.
        /// </summary>
        private enum Modo
        {
            INCLUIR         = 1,
            ALTERAR         = 2,
            EXCLUIR         = 3,
            CANCELAR        = 4,
            GRAVAR          = 5,
            CONSULTAR       = 6,
        }

        /// <summary>
        /// Current mode. Gravar reads it to choose insert or update, the GRAVAR case reads it to
        /// decide on auto-insert, and FormClosing reads it to decide whether to ask first.
        /// </summary>
        private int Estado;
        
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

        /// <summary>
        /// Tells paginas_SelectedIndexChanged which tab to force; only the CONSULTAR case sets it
        /// to true.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Last search result. The grid is bound to this table, and btnRetornar_Click reads its row
        /// count and its DefaultView rows.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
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
        private Label label3;
        private TextBox txtNome;
        private Label label2;
        private MaskedTextBox mskCodigo;
        private Label label9;
        private Label label8;
        private ToolStripStatusLabel tsContador;
        private DataGridViewTextBoxColumn cd_eixoEstruturante;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn nm_eixoEstruturante;
        private IContainer components = null;
        
        public frmCadPPAEixoEstruturante()
        {
            InitializeComponent();
            // Without this the grid would add a column for every field of the bound table; only
            // the designer columns, matched by DataPropertyName, are shown.
            gridConsulta.AutoGenerateColumns = false;
        }
        
        /// <summary>
        /// Locks or unlocks only the code box. INCLUIR and ALTERAR lock it because the code is
        /// never typed: an insert does not read it, and an edit takes it from the grid row.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim){
            mskCodigo.ReadOnly = sim;
            paginas.Focus();
        }

		#region Rotinas Internas
        /// <summary>
        /// Central mode switch. Each case sets Estado and consulta before selecting a tab, so the
        /// tab-change handler sees the new value and keeps that tab.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case (int)Modo.INCLUIR:
                    Estado = (int)Modo.INCLUIR; consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    tsContador.Text = "";
                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnExcluir"],
                                        toolStrip.Items["btnConsultar"], toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtNome.Focus();
                    break;
                // No LimparCampo here, so the code and name that btnRetornar_Click writes right
                // after this call stay in the fields.
                case (int)Modo.ALTERAR:
                    Estado = (int)Modo.ALTERAR; consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"], toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnConsultar"], toolStrip.Items["btnIncluir"] }, false);
                                        
                    Funcoes.AtivarCampo(this, true);
                    AtivaSomenteLeitura(true);
                    txtNome.Focus();
                    break;
                // Runs after a successful delete: the form is cleared and disabled because the
                // deleted record is gone.
                case (int)Modo.EXCLUIR:
                    Estado = (int)Modo.EXCLUIR; consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    tsContador.Text = "";
                    
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],
                                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], 
                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                case (int)Modo.CANCELAR:
                    Estado = (int)Modo.CANCELAR; consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    tsContador.Text = "";

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],
                                        toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;
                // Estado is not set at the top of this case, so the test below still sees the mode
                // used for the save that just ran.
                case (int)Modo.GRAVAR:
                    consulta = false;
                    paginas.SelectedTab = tabCadastro;
                    tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;

                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    // Auto-insert: after a new record is saved with btnAutoInsert checked, the
                    // form reopens straight into INCLUIR and Estado stays INCLUIR. An edit, or an
                    // insert without the toggle, ends in GRAVAR.
                    if ((Estado == (int)Modo.INCLUIR) && (btnAutoInsert.Checked))
                    { 
                        Preparar((int)Modo.INCLUIR);
                    }
                    else 
                    {
                        Estado = (int)Modo.GRAVAR;
                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnConsultar"],
                                            toolStrip.Items["btnAutoInsert"] }, true);

                        Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"], 
                                            toolStrip.Items["btnExcluir"], toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;
                case (int)Modo.CONSULTAR:
                    Estado = (int)Modo.CONSULTAR;
                    consulta = true;
                    paginas.SelectedTab = tabConsulta;
                    tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnIncluir"], toolStrip.Items["btnAutoInsert"] }, true);

                    Funcoes.AtivarCampo(new ToolStripItem[] { toolStrip.Items["btnGravar"], toolStrip.Items["btnCancelar"],
                                        toolStrip.Items["btnConsultar"], toolStrip.Items["btnExcluir"], 
                                        toolStrip.Items["btnImprimir"] }, false);

                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);

                    // Clears the table the grid is still bound to, so old results disappear; with
                    // 0 rows, Retornar falls back to CANCELAR.
                    DtConsulta.Clear();
                    txtBuscar.Focus();
                    break;
            }
	    }
        
        /// <summary>
        /// Empty. btnRetornar_Click calls RemoverEvento before it fills the fields and this method
        /// in its finally block.
        /// </summary>
        private void AdicionarEvento()
        {
        }

        private void RemoverEvento()
        {
        }
        #endregion	
		
		#region Rotinas Eventos
        /// <summary>
        /// Undoes manual tab clicks by reselecting the tab that matches consulta. The nested event
        /// raised by that assignment finds the tab already selected, so the recursion stops there.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!consulta)
                paginas.SelectedTab = tabCadastro;
            else
                paginas.SelectedTab = tabConsulta;
        }

		/// <summary>
		/// Opens in CANCELAR: fields are cleared and disabled, and only Incluir, Consultar and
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

        /// <summary>
        /// Excluir takes its key from mskCodigo, so a record must have been loaded through
        /// Retornar. Preparar(EXCLUIR) runs only if Excluir did not throw; on an error the fields
        /// keep their values.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    Excluir();
                    Preparar((int)Modo.EXCLUIR);
                }
                catch (Exception ex) { Funcoes.TratarExcecao(ex); }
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
        /// Always returns true; it is the second check after RequiredControls.IsValid in
        /// btnGravar_Click.
        /// </summary>
        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Order: confirm, required-field check, ValidaCampos, save, then Preparar(GRAVAR).
        /// Preparar runs only after Gravar returns normally, so a failed save leaves the mode and
        /// fields as they were.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (RequiredControls.IsValid(this, null))
                {
                    if (ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Gravar();
                            Preparar((int)Modo.GRAVAR);
                        }
                        catch (Exception ex) { Funcoes.TratarExcecao(ex); }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts from cancel and clears it case by case. With a null Tag: INCLUIR or ALTERAR asks
        /// first (answering No keeps the form open), GRAVAR, CONSULTAR, CANCELAR and EXCLUIR close
        /// at once, and Estado 0 keeps the form open. A Tag of "Close" closes without asking, and
        /// any other Tag keeps it open.
        /// </summary>
        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            if (this.Tag == null)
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
            //FECHAR TELA SOLICITADO PELO PROPRIO FORM
            else if (this.Tag != null && this.Tag.ToString() == "Close")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Wired to txtNome in the designer. Enter moves focus to the next tab stop and wraps after
        /// the last control.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
		#endregion
		#region Rotinas Banco

        /// <summary>
        /// Builds the entity from the CNPJ and the name. INCLUIR inserts without a code; ALTERAR
        /// parses mskCodigo, so an empty or non-numeric code throws a FormatException, which
        /// btnGravar_Click passes to TratarExcecao. Any other Estado saves nothing.
        /// </summary>
        private void Gravar()
        {
            EixoEstruturante oBj = new EixoEstruturante();
            oBj.NuCnpj = Contabilis.frmPrincipal.nu_cnpj;
            oBj.NmEixoestruturante = txtNome.Text;
            if (Estado == (int)Modo.INCLUIR)
            {
                 oBj.Inserir();
            }
            else if (Estado == (int)Modo.ALTERAR)
            {
                 oBj.CdEixoestruturante = int.Parse(mskCodigo.Text);
                 oBj.Atualizar();
            }
            
        }

        /// <summary>
        /// The key is the CNPJ plus the parsed code; an empty code throws before Excluir is
        /// reached.
        /// </summary>
        private void Excluir()
        {
            EixoEstruturante oBj = new EixoEstruturante();
            oBj.NuCnpj = Contabilis.frmPrincipal.nu_cnpj;
            oBj.CdEixoestruturante = int.Parse(mskCodigo.Text);
            oBj.Excluir();
        }

        /// <summary>
        /// Sends the search text plus a parameter table holding nu_cnpj, replaces DtConsulta with
        /// the returned table and rebinds the grid. For example, 3 rows shows "3 Registro(s)".
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable paramConsulta = new Hashtable();
                paramConsulta["nu_cnpj"] = Contabilis.frmPrincipal.nu_cnpj;
                DtConsulta = EixoEstruturante.Consultar(txtBuscar.Text,paramConsulta);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";                
            }
            catch (Exception ex) { Funcoes.TratarExcecao(ex); }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same Enter-to-next-control behaviour as the name box.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
		#endregion

        /// <summary>
        /// Also runs on a grid double-click and on Enter in the grid. No results returns to
        /// CANCELAR. Otherwise ALTERAR is entered first and the fields are filled afterwards; any
        /// failure while reading the row falls back to CANCELAR.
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
					RemoverEvento();
				    // Row values are trimmed by setCampoByGrid, so padding from the data source
				    // does not reach the fields.
				    mskCodigo.Text = setCampoByGrid("cd_eixoEstruturante");
                    txtNome.Text = setCampoByGrid("nm_eixoEstruturante");
					
				}
				catch (Exception ex)
				{
					Funcoes.TratarExcecao(ex);
					Preparar((int)Modo.CANCELAR);
				}
				finally
				{
					AdicionarEvento();
				}
			}
		}
		/// <summary>
		/// Uses the grid's current row index as an index into DtConsulta.DefaultView; the grid is
		/// bound to this table, so its row order follows that view. With no current cell,
		/// CurrentCell is null and the exception goes to the caller's catch.
		/// </summary>
		private string setCampoByGrid(string campo)
		{
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
		}

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);                
            }
        }
        
        /// <summary>
        /// Enter on a grid row loads it for editing, the same as Retornar.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				btnRetornar_Click(btnRetornar, e);
			}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. btnAutoInsert toggles itself (CheckOnClick) and has no click handler;
        /// Preparar reads its Checked state. The hidden TargetException column is bound to the same
        /// name field as nm_eixoEstruturante, and txtNome accepts up to 255 characters.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCadPPAEixoEstruturante));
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
            this.mskCodigo = new MaskedTextBox();
            this.label9 = new Label();
            this.label3 = new Label();
            this.txtNome = new TextBox();
            this.label8 = new Label();
            this.label2 = new Label();
            this.tabConsulta = new TabPage();
            this.gridConsulta = new DataGridView();
            this.cd_eixoEstruturante = new DataGridViewTextBoxColumn();
            this.TargetException = new DataGridViewTextBoxColumn();
            this.nm_eixoEstruturante = new DataGridViewTextBoxColumn();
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
            ((ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = DockStyle.Top;
            this.pnTopo.Location = new Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new Size(561, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(370, 5);
            this.label6.Name = "label6";
            this.label6.Size = new Size(187, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "PPA - Eixo Estruturante";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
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
            this.toolStrip.Location = new Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(561, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new Size(23, 22);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new Point(0, 288);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(561, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new Size(479, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new Size(67, 19);
            this.tsContador.Tag = "";
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = DockStyle.Fill;
            this.paginas.Location = new Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new Size(561, 233);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Location = new Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new Padding(3);
            this.tabCadastro.Size = new Size(553, 204);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new Point(62, 37);
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.Size = new Size(56, 20);
            this.mskCodigo.TabIndex = 1;
            this.mskCodigo.Tag = "";
            this.mskCodigo.KeyDown += new KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label9
            // 
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(526, 99);
            this.label9.Name = "label9";
            this.label9.Size = new Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(408, 186);
            this.label3.Name = "label3";
            this.label3.Size = new Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNome.Location = new Point(62, 96);
            this.txtNome.MaxLength = 255;
            this.txtNome.Multiline = true;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(464, 71);
            this.txtNome.TabIndex = 2;
            this.txtNome.Tag = "Nome";
            this.txtNome.KeyDown += new KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(4, 99);
            this.label8.Name = "label8";
            this.label8.Size = new Size(55, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Descrição";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(18, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Código";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new Padding(3);
            this.tabConsulta.Size = new Size(553, 204);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new DataGridViewColumn[] {
            this.cd_eixoEstruturante,
            this.TargetException,
            this.nm_eixoEstruturante});
            this.gridConsulta.Dock = DockStyle.Fill;
            this.gridConsulta.Location = new Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new Size(547, 155);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // cd_eixoEstruturante
            // 
            this.cd_eixoEstruturante.DataPropertyName = "cd_eixoEstruturante";
            this.cd_eixoEstruturante.FillWeight = 27.674F;
            this.cd_eixoEstruturante.HeaderText = "Código";
            this.cd_eixoEstruturante.Name = "cd_eixoEstruturante";
            this.cd_eixoEstruturante.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nm_eixoEstruturante";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // nm_eixoEstruturante
            // 
            this.nm_eixoEstruturante.DataPropertyName = "nm_eixoEstruturante";
            this.nm_eixoEstruturante.FillWeight = 244.9148F;
            this.nm_eixoEstruturante.HeaderText = "Nome";
            this.nm_eixoEstruturante.Name = "nm_eixoEstruturante";
            this.nm_eixoEstruturante.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(547, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(15, 14);
            this.label7.Name = "label7";
            this.label7.Size = new Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = AnchorStyles.Top;
            this.btnRetornar.Image = Resources.btnRetornar;
            this.btnRetornar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new Point(465, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new EventHandler(this.btnRetornar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = AnchorStyles.Top;
            this.btnBuscar.Image = Resources.btnBuscar;
            this.btnBuscar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new Point(387, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = AnchorStyles.Top;
            this.txtBuscar.Location = new Point(140, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new Size(237, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadPPAEixoEstruturante
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(561, 312);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadPPAEixoEstruturante";
            this.ShowInTaskbar = false;
            this.Text = "PPA - Eixo Estruturante";
            this.FormClosing += new FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new EventHandler(this.frmCadastro_Load);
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
            ((ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
