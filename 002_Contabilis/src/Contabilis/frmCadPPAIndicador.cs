/*
 * Windows Forms screen for keeping indicator records (code, name and unit), each read or written
 * together with frmPrincipal.nu_cnpj. A Cadastro tab edits one record and a Consulta tab searches
 * with a grid. Preparar(int) works as the state machine: it sets Estado and the consulta flag,
 * picks the tab, and enables or disables toolbar items and fields. The button handlers persist
 * through Indicador and then call Preparar to move to the next mode. The last search result lives
 * in DtConsulta, which the grid, the row-to-form copy and the printed report all read, and the
 * close check depends on Estado.
 */
namespace Contabilis
{
    using _ixvivex.ContabilisBusinessRules;
    using _ixvivex.Report;
    using _ixvivex.Tauro;
    using DevComponents.DotNetBar;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmCadPPAIndicador : Office2007Form
    {
        /// <summary>
        /// Current mode number, set by Preparar: 1 insert, 2 edit, 3 after delete, 4 idle, 5 after
        /// save, 6 search. Gravar, mskCodigo_Leave, mode 5 and the close check all branch on it.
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
        private System.Windows.Forms.TabControl paginas;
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
        private Label label3;
        private TextBox txtNome;
        private Label label2;
        private MaskedTextBox mskCodigo;
        private Label label9;
        private Label label8;
        private ToolStripStatusLabel tsContador;
        private Label label52;
        private ComboBox cbbUnidade;
        private Label label1;
        private DataGridViewTextBoxColumn cd_indicador;
        /// <summary>
        /// Bound to the same nm_indicador column as the visible name column, but hidden.
        /// </summary>
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn nm_indicador;
        /// <summary>
        /// Tells paginas_SelectedIndexChanged which tab to force back to; only Preparar changes it,
        /// true only in mode 6.
        /// </summary>
        private bool consulta = false;
        /// <summary>
        /// Last search result: the grid's data source, the source setCampoByGrid reads, and the
        /// data handed to the report. Mode 6 empties it, and btnRetornar checks its row count.
        /// </summary>
        private DataTable DtConsulta = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public frmCadPPAIndicador()
        {
            this.InitializeComponent();
            // With auto-generation off, only the three designer columns appear, each filled
            // through its DataPropertyName.
            this.gridConsulta.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Only toggles read-only on the code box, then moves focus to the tab control; modes 1 and
        /// 2 both pass true.
        /// </summary>
        private void AtivaSomenteLeitura(bool sim)
        {
            this.mskCodigo.ReadOnly = sim;
            this.paginas.Focus();
        }

        private void btnAjuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Queries Indicador with the search text and the current CNPJ, then replaces DtConsulta,
        /// so the grid and later prints see the new table. For example, three rows show "3
        /// Registro(s)". Errors go to Funcoes.TratarExcecao, and the cursor is reset in finally on
        /// either path.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable InputParam = new Hashtable();
                InputParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                this.DtConsulta = Indicador.Consultar(this.txtBuscar.Text, InputParam);
                this.gridConsulta.DataSource = this.DtConsulta;
                this.tsContador.Text = this.DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception exception)
            {
                Funcoes.TratarExcecao(exception);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Preparar(4);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            this.Preparar(6);
        }

        /// <summary>
        /// After confirmation it deletes by the code on screen, then enters mode 3, which clears
        /// the fields. If Excluir throws, Preparar(3) is skipped and the form stays in its current
        /// mode.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_EXCLUSAO, Constante.TITULO_EXCLUSAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.Excluir();
                    this.Preparar(3);
                }
                catch (Exception exception)
                {
                    Funcoes.TratarExcecao(exception);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saving passes three gates in order: user confirmation, the required-controls check over
        /// this form, then ValidaCampos. If Gravar throws, Preparar(5) is skipped, so the typed
        /// data stays on screen for another attempt.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_ixvivex.Tauro.Validations.RequiredControls.IsValid(this, null))
                {
                    if (this.ValidaCampos())
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            this.Gravar();
                            this.Preparar(5);
                        }
                        catch (Exception exception)
                        {
                            Funcoes.TratarExcecao(exception);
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
        /// Prints whatever DtConsulta holds from the last search, with header values taken from
        /// frmPrincipal. Report editing is allowed only for the "Root" profile. The wait display is
        /// closed before the viewer opens and again in finally, so an error also removes it.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            MostraEspera mostraEspera = new MostraEspera();
            Relatorio rel = new Relatorio("relCadIndicador.frx");
            Viewer.Instance.PermiteEdicao = frmPrincipal.nm_Perfil == "Root";
            try
            {
                mostraEspera.Executar(true);
                Hashtable InputParam = new Hashtable();
                InputParam["@Titulo"] = "Listagem Indicador";
                InputParam["@Informativo"] = "";
                InputParam["@Contador"] = frmPrincipal.nm_contador;
                InputParam["@FuncaoContador"] = frmPrincipal.nm_funcaoContador;
                InputParam["@Federacao"] = frmPrincipal.federacao;
                InputParam["@Empresa"] = frmPrincipal.nm_unidGestora;
                InputParam["@Exercicio"] = frmPrincipal.anoReferencia;
                InputParam["@Sistema"] = frmPrincipal.RodapeReport;
                rel.AddImagem("im_logomarca", frmPrincipal.logoMarca);
                rel.RegistrarDados(this.DtConsulta);
                rel.AddParametro(InputParam);
                mostraEspera.Executar(false);
                Viewer.Instance.AddRelatorio(rel);
                Viewer.Instance.Show();
            }
            catch (Exception exception)
            {
                Funcoes.TratarExcecao(exception);
            }
            finally
            {
                mostraEspera.Executar(false);
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            this.Preparar(1);
        }

        /// <summary>
        /// Also wired to grid double-click and to Enter in the grid. With no rows it falls back to
        /// idle mode 4. Otherwise it enters edit mode 2, which does not clear fields, and then
        /// copies the selected row into the form. If reading the row fails, the error is reported
        /// and the form returns to mode 4.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (this.DtConsulta.Rows.Count == 0)
            {
                this.Preparar(4);
            }
            else
            {
                try
                {
                    this.Preparar(2);
                    this.mskCodigo.Text = this.setCampoByGrid("cd_indicador");
                    this.txtNome.Text = this.setCampoByGrid("nm_indicador");
                    this.cbbUnidade.Text = this.setCampoByGrid("sg_unidade");
                }
                catch (Exception exception)
                {
                    Funcoes.TratarExcecao(exception);
                    this.Preparar(4);
                }
                finally
                {
                }
            }
        }

        private void frmCadastro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused unless one of the branches below allows it.
            e.Cancel = true;
            if (base.Tag == null)
            {
                // Insert and edit modes need a yes from the user, so unsaved input is not dropped
                // silently.
                if (this.Estado == 1 && MessageBox.Show(Constante.MSG_MODO_INCLUSAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                if (this.Estado == 2 && MessageBox.Show(Constante.MSG_MODO_ALTERACAO, Constante.TITULO_SAIR_TELA, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                // True when Estado is 3, 4, 5 or 6. Example: Estado 5 makes the inner test false,
                // its negation true, so the form closes without asking.
                if (!((this.Estado != 5) && (this.Estado != 6) && (this.Estado != 4)) || (this.Estado == 3))
                {
                    e.Cancel = false;
                }
            }
            else if ((base.Tag != null) && (base.Tag.ToString() == "Close"))
            {
                e.Cancel = false;
            }
        }

        private void frmCadastro_Load(object sender, EventArgs e)
        {
            // The form starts in idle mode 4 on the Cadastro tab with cleared, disabled fields.
            this.Preparar(4);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnRetornar_Click(this.btnRetornar, e);
            }
        }

        /// <summary>
        /// Insert mode sends no code. Edit mode converts the code box to int, and Convert.ToInt32
        /// throws on empty or non-numeric text, which btnGravar_Click reports. Any other Estado
        /// builds the object but calls nothing.
        /// </summary>
        private void Gravar()
        {
            Indicador indicador = new Indicador();
            indicador.NuCnpj = frmPrincipal.nu_cnpj;
            indicador.NmIndicador = this.txtNome.Text;
            indicador.SgUnidade = this.cbbUnidade.Text;
            if (this.Estado == 1)
            {
                indicador.Inserir();
            }
            else if (this.Estado == 2)
            {
                indicador.CdIndicador = Convert.ToInt32(this.mskCodigo.Text);
                indicador.Atualizar();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmCadPPAIndicador));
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
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new TabPage();
            this.label1 = new Label();
            this.label52 = new Label();
            this.cbbUnidade = new ComboBox();
            this.mskCodigo = new MaskedTextBox();
            this.label9 = new Label();
            this.label3 = new Label();
            this.txtNome = new TextBox();
            this.label8 = new Label();
            this.label2 = new Label();
            this.tabConsulta = new TabPage();
            this.gridConsulta = new DataGridView();
            this.cd_indicador = new DataGridViewTextBoxColumn();
            this.TargetException = new DataGridViewTextBoxColumn();
            this.nm_indicador = new DataGridViewTextBoxColumn();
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
            ((ISupportInitialize) this.gridConsulta).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.pnTopo.BackColor = Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = DockStyle.Top;
            this.pnTopo.Location = new Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new Size(0x229, 30);
            this.pnTopo.TabIndex = 0;
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(431, 5);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x7e, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "PPA - Indicador";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnIncluir, this.btnGravar, this.btnCancelar, this.btnExcluir, this.toolStripSeparator1, this.btnConsultar, this.btnImprimir, this.btnAutoInsert, this.btnAjuda, this.toolStripSeparator2 });
            this.toolStrip.Location = new Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(0x229, 0x19);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            this.btnIncluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new Size(0x17, 0x16);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new EventHandler(this.btnIncluir_Click);
            this.btnGravar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new Size(0x17, 0x16);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            this.btnCancelar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(0x17, 0x16);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            this.btnExcluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new Size(0x17, 0x16);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new EventHandler(this.btnExcluir_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.btnConsultar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new Size(0x17, 0x16);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new EventHandler(this.btnConsultar_Click);
            this.btnImprimir.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(0x17, 0x16);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new Size(0x17, 0x16);
            this.btnAutoInsert.Text = "Auto Inserção";
            this.btnAjuda.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new Size(0x17, 0x16);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new EventHandler(this.btnAjuda_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x19);
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.tsMensagem, this.tsContador });
            this.statusStrip.Location = new Point(0, 0x10f);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(0x229, 0x18);
            this.statusStrip.TabIndex = 2;
            this.tsMensagem.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new Size(479, 0x13);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsContador.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new Size(0x43, 0x13);
            this.tsContador.Tag = "";
            this.tsContador.Text = "Registro(s)";
            this.paginas.Appearance = TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = DockStyle.Fill;
            this.paginas.Location = new Point(0, 0x37);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new Size(0x229, 0xd8);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new EventHandler(this.paginas_SelectedIndexChanged);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.label52);
            this.tabCadastro.Controls.Add(this.cbbUnidade);
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Location = new Point(4, 0x19);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new Padding(3);
            this.tabCadastro.Size = new Size(553, 0xbb);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(0x20e, 0x40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(17, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "(*)";
            this.label52.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label52.AutoSize = true;
            this.label52.Location = new Point(0x15f, 0x40);
            this.label52.Name = "label52";
            this.label52.Size = new Size(0x2f, 13);
            this.label52.TabIndex = 12;
            this.label52.Text = "Unidade";
            this.label52.TextAlign = ContentAlignment.MiddleRight;
            this.cbbUnidade.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbbUnidade.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbUnidade.FormattingEnabled = true;
            this.cbbUnidade.Items.AddRange(new object[] { "", "%", "% AO ANO", "A", "ADOLESCENTE", "ALUNO", "CAL", "CRIANÇA", "DIA", "EXERCÍCIO", "FAMÍLIA", "H/d", "HA", "Ha (1000)", "IDOSO", "JOVEM", "K/há", "KG", "Kg/d", "KM", "KM²", "KV", "KVA", "KW", "L", "L/seg", "M", "M²", "M³", "M³/a", "M³/d", "MBPS", "MILHAR", "MIN", "MVA", "MW", "NÃO SE APLICA", "PESSOA", "POR 1.000", "POR 1.000.000", "POR 10.000", "POR 100.000", "POR ANO", "POR MÊS", "R$", "R$ (1 milhão)", "R$ (mil)", "S", "T", "T (milhão)", "T/ha", "UNIDADE", "US$ (mil)", "US$ (um)", "W", "W/M²" });
            this.cbbUnidade.Location = new Point(400, 0x3b);
            this.cbbUnidade.Name = "cbbUnidade";
            this.cbbUnidade.Size = new Size(0x7b, 0x15);
            this.cbbUnidade.Sorted = true;
            this.cbbUnidade.TabIndex = 2;
            this.cbbUnidade.Tag = "Unidade";
            this.cbbUnidade.KeyDown += new KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new Point(0x33, 0x3b);
            this.mskCodigo.Mask = "99";
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.Size = new Size(0x3b, 20);
            this.mskCodigo.TabIndex = 1;
            this.mskCodigo.Tag = "";
            this.mskCodigo.KeyDown += new KeyEventHandler(this.mskCodigo_KeyDown);
            this.mskCodigo.Leave += new EventHandler(this.mskCodigo_Leave);
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(0x20e, 0x76);
            this.label9.Name = "label9";
            this.label9.Size = new Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(0x198, 0xa9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x8b, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            this.txtNome.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNome.Location = new Point(0x33, 0x73);
            this.txtNome.MaxLength = 120;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(0x1d8, 20);
            this.txtNome.TabIndex = 3;
            this.txtNome.Tag = "Nome";
            this.txtNome.KeyDown += new KeyEventHandler(this.txtCodigo_KeyDown);
            this.label8.AutoSize = true;
            this.label8.Location = new Point(13, 0x76);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x23, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Nome";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 0x3d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Código";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new Point(4, 0x19);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new Padding(3);
            this.tabConsulta.Size = new Size(553, 0xbb);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            style.BackColor = Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = style;
            this.gridConsulta.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new DataGridViewColumn[] { this.cd_indicador, this.TargetException, this.nm_indicador });
            this.gridConsulta.Dock = DockStyle.Fill;
            this.gridConsulta.Location = new Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new Size(547, 0x8a);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new KeyEventHandler(this.gridConsulta_KeyDown);
            this.cd_indicador.DataPropertyName = "cd_indicador";
            this.cd_indicador.FillWeight = 20.30457f;
            this.cd_indicador.HeaderText = "Código";
            this.cd_indicador.Name = "cd_indicador";
            this.cd_indicador.ReadOnly = true;
            this.TargetException.DataPropertyName = "nm_indicador";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            this.nm_indicador.DataPropertyName = "nm_indicador";
            this.nm_indicador.FillWeight = 179.6954f;
            this.nm_indicador.HeaderText = "Nome";
            this.nm_indicador.Name = "nm_indicador";
            this.nm_indicador.ReadOnly = true;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(547, 0x2b);
            this.panel1.TabIndex = 0;
            this.label7.Anchor = AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(15, 14);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x73, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            this.btnRetornar.Anchor = AnchorStyles.Top;
            this.btnRetornar.Image = Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new Point(0x1d2, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new Size(0x4b, 0x1a);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new EventHandler(this.btnRetornar_Click);
            this.btnBuscar.Anchor = AnchorStyles.Top;
            this.btnBuscar.Image = Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new Point(0x185, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new Size(0x4b, 0x1a);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            this.txtBuscar.Anchor = AnchorStyles.Top;
            this.txtBuscar.Location = new Point(140, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new Size(0xed, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.ClientSize = new Size(0x229, 0x127);
            base.Controls.Add(this.paginas);
            base.Controls.Add(this.statusStrip);
            base.Controls.Add(this.toolStrip);
            base.Controls.Add(this.pnTopo);
            base.DoubleBuffered = true;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "frmCadPPAIndicador";
            base.ShowInTaskbar = false;
            this.Text = "PPA - Indicador";
            base.FormClosing += new FormClosingEventHandler(this.frmCadastro_FormClosing);
            base.Load += new EventHandler(this.frmCadastro_Load);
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
            ((ISupportInitialize) this.gridConsulta).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Enter moves focus to the next control. Leaving the box this way fires mskCodigo_Leave,
        /// so the lookup runs without the mouse.
        /// </summary>
        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Acts only in insert mode with a non-blank code. The code is passed through
        /// Funcoes.preencherZerosAEsquerda with the mask length, 2 for mask "99", and then looked
        /// up under the current CNPJ. If a record exists, the form switches to edit mode 2 and
        /// loads it, so typing an existing code edits that record instead of inserting a second
        /// one.
        /// </summary>
        private void mskCodigo_Leave(object sender, EventArgs e)
        {
            if ((this.Estado == 1) && (this.mskCodigo.Text.Trim().Length != 0))
            {
                try
                {
                    this.mskCodigo.Text = Funcoes.preencherZerosAEsquerda(this.mskCodigo.Text, this.mskCodigo.Mask.Length);
                    Hashtable InputParam = new Hashtable();
                    InputParam["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    InputParam["cd_indicador"] = this.mskCodigo.Text.Trim();
                    DataTable dtDados = Indicador.Consultar(null, InputParam);
                    if (dtDados.Rows.Count != 0)
                    {
                        this.Preparar(2);
                        this.mskCodigo.Text = dtDados.Rows[0]["cd_indicador"].ToString().Trim();
                        this.txtNome.Text = dtDados.Rows[0]["nm_indicador"].ToString().Trim();
                        this.cbbUnidade.Text = dtDados.Rows[0]["sg_unidade"].ToString().Trim();
                    }
                }
                catch (Exception exception)
                {
                    Funcoes.TratarExcecao(exception);
                }
            }
        }

        /// <summary>
        /// Undoes tab clicks by the user, so only Preparar decides the visible tab. The nested
        /// event raised by this assignment selects the same tab again, which changes no index and
        /// stops the recursion.
        /// </summary>
        private void paginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.consulta)
            {
                this.paginas.SelectedTab = this.tabCadastro;
            }
            else
            {
                this.paginas.SelectedTab = this.tabConsulta;
            }
        }

        /// <summary>
        /// Each case sets Estado, consulta, the tab, the status text and the toolbar state, with
        /// items found by name in toolStrip.Items. Insert, search and the post-delete, idle and
        /// post-save modes also clear the fields through Funcoes.LimparCampo; edit mode keeps them,
        /// so callers fill fields after calling it.
        /// </summary>
        private void Preparar(int modo)
        {
            switch (modo)
            {
                case 1:
                    this.Estado = 1;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_INCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(true);
                    this.mskCodigo.Focus();
                    break;

                case 2:
                    this.Estado = 2;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_ALTERAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnIncluir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    this.AtivaSomenteLeitura(true);
                    this.txtNome.Focus();
                    break;

                case 3:
                    this.Estado = 3;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_EXCLUIR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                case 4:
                    this.Estado = 4;
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
                    this.tsContador.Text = "";
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    break;

                // Estado still holds the previous mode here. After an insert (1) with Auto
                // Inserção checked, it chains straight into mode 1 for the next record. Otherwise
                // it records 5. The counter text is left as it was.
                case 5:
                    this.consulta = false;
                    this.paginas.SelectedTab = this.tabCadastro;
                    this.tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
                    Funcoes.LimparCampo(this);
                    Funcoes.AtivarCampo(this, false);
                    if ((this.Estado == 1) && this.btnAutoInsert.Checked)
                    {
                        this.Preparar(1);
                    }
                    else
                    {
                        this.Estado = 5;
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnAutoInsert"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    }
                    break;

                // Clearing DtConsulta also empties the bound grid, and a print with no new search
                // would get an empty table.
                case 6:
                    this.Estado = 6;
                    this.consulta = true;
                    this.paginas.SelectedTab = this.tabConsulta;
                    this.tsMensagem.Text = Constante.MSG_STATUS_CONSULTAR;
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnIncluir"], this.toolStrip.Items["btnAutoInsert"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { this.toolStrip.Items["btnGravar"], this.toolStrip.Items["btnCancelar"], this.toolStrip.Items["btnConsultar"], this.toolStrip.Items["btnExcluir"], this.toolStrip.Items["btnImprimir"] }, false);
                    Funcoes.AtivarCampo(this, true);
                    Funcoes.LimparCampo(this);
                    this.DtConsulta.Clear();
                    this.txtBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Indexes DtConsulta.DefaultView by the grid's current row. Because a grid bound to a
        /// DataTable shows that default view, the row stays aligned after the user sorts by a
        /// column header. With no current cell this throws, and btnRetornar_Click catches it.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return this.DtConsulta.DefaultView[this.gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the same search as the Buscar button.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnBuscar_Click(this.btnBuscar, e);
            }
        }

        /// <summary>
        /// Shared by the unit combo and the name box. Enter is marked handled and moves focus
        /// forward in tab order.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Deletes by CNPJ and the code on screen. An empty or non-numeric code throws in
        /// Convert.ToInt32, so btnExcluir_Click reports the error and skips mode 3.
        /// </summary>
        private void Excluir()
        {
            Indicador indicador = new Indicador();
            indicador.NuCnpj = frmPrincipal.nu_cnpj;
            indicador.CdIndicador = Convert.ToInt32(this.mskCodigo.Text);
            indicador.Excluir();
        }

        private bool ValidaCampos()
        {
            return true;
        }

        /// <summary>
        /// Names the numbers that are passed to Preparar and stored in Estado, though the calls use
        /// the bare integers.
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
