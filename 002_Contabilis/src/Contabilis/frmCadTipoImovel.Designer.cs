namespace Contabilis
{
    partial class frmCadTipoImovel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadTipoImovel));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btOp8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.btOp7 = new System.Windows.Forms.Button();
            this.btOp6 = new System.Windows.Forms.Button();
            this.btOp5 = new System.Windows.Forms.Button();
            this.btOp4 = new System.Windows.Forms.Button();
            this.btOp3 = new System.Windows.Forms.Button();
            this.btOp2 = new System.Windows.Forms.Button();
            this.btOp1 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFormulaIPTU = new System.Windows.Forms.RichTextBox();
            this.txtAliquota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTipoImovel = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.contextMenuStripFormIptu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.chbRural = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_tipoImovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoImovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_rural = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.contextMenuStripFormIptu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(650, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(530, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Tipo de Imóvel";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStrip.Size = new System.Drawing.Size(650, 25);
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
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 349);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(650, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(568, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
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
            this.paginas.Size = new System.Drawing.Size(650, 294);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.chbRural);
            this.tabCadastro.Controls.Add(this.groupBox6);
            this.tabCadastro.Controls.Add(this.txtAliquota);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.label5);
            this.tabCadastro.Controls.Add(this.label4);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.txtTipoImovel);
            this.tabCadastro.Controls.Add(this.label14);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(642, 265);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.btOp8);
            this.groupBox6.Controls.Add(this.btOp7);
            this.groupBox6.Controls.Add(this.btOp6);
            this.groupBox6.Controls.Add(this.btOp5);
            this.groupBox6.Controls.Add(this.btOp4);
            this.groupBox6.Controls.Add(this.btOp3);
            this.groupBox6.Controls.Add(this.btOp2);
            this.groupBox6.Controls.Add(this.btOp1);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.txtFormulaIPTU);
            this.groupBox6.Location = new System.Drawing.Point(8, 106);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(625, 74);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Fórmula do IPTU";
            // 
            // btOp8
            // 
            this.btOp8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btOp8.AutoExpandOnClick = true;
            this.btOp8.BackColor = System.Drawing.Color.Transparent;
            this.btOp8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btOp8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp8.Image = global::Contabilis.Properties.Resources.btnItemLista;
            this.btOp8.Location = new System.Drawing.Point(287, 41);
            this.btOp8.Name = "btOp8";
            this.btOp8.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btOp8.Size = new System.Drawing.Size(163, 24);
            this.btOp8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btOp8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem4,
            this.buttonItem5,
            this.buttonItem13,
            this.buttonItem14,
            this.buttonItem6,
            this.buttonItem7,
            this.buttonItem8,
            this.buttonItem9,
            this.buttonItem10,
            this.buttonItem11,
            this.buttonItem12});
            this.btOp8.TabIndex = 1040;
            this.btOp8.Text = "  Selecionar Índice";
            this.btOp8.TextColor = System.Drawing.Color.Black;
            this.btOp8.ThemeAware = true;
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Tag = "txtFormulaIPTU";
            this.buttonItem1.Text = "Quant. M² Terreno {T}";
            this.buttonItem1.ThemeAware = true;
            this.buttonItem1.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Tag = "txtFormulaIPTU";
            this.buttonItem2.Text = "Quant. M² Construído {C}";
            this.buttonItem2.ThemeAware = true;
            this.buttonItem2.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Tag = "txtFormulaIPTU";
            this.buttonItem3.Text = "Soma Fatores {S}";
            this.buttonItem3.ThemeAware = true;
            this.buttonItem3.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Tag = "txtFormulaIPTU";
            this.buttonItem4.Text = "Quantidade Fatores {P}";
            this.buttonItem4.ThemeAware = true;
            this.buttonItem4.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Tag = "txtFormulaIPTU";
            this.buttonItem5.Text = "Média Fatores {M}";
            this.buttonItem5.ThemeAware = true;
            this.buttonItem5.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem13
            // 
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Tag = "txtFormulaIPTU";
            this.buttonItem13.Text = "Multiplicação Fatores Terreno {R}";
            this.buttonItem13.ThemeAware = true;
            this.buttonItem13.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem14
            // 
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Tag = "txtFormulaIPTU";
            this.buttonItem14.Text = "Multiplicação Fatores Construção {O}";
            this.buttonItem14.ThemeAware = true;
            this.buttonItem14.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Tag = "txtFormulaIPTU";
            this.buttonItem6.Text = "Alíq. Tipo Imóvel {A}";
            this.buttonItem6.ThemeAware = true;
            this.buttonItem6.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem7
            // 
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Tag = "txtFormulaIPTU";
            this.buttonItem7.Text = "Vl. M² Terreno Logradouro {E}";
            this.buttonItem7.ThemeAware = true;
            this.buttonItem7.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem8
            // 
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Tag = "txtFormulaIPTU";
            this.buttonItem8.Text = "Vl. M² Construído Logradouro {U}";
            this.buttonItem8.ThemeAware = true;
            this.buttonItem8.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem9
            // 
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Tag = "txtFormulaIPTU";
            this.buttonItem9.Text = "Vl. Último Exercício {V}";
            this.buttonItem9.ThemeAware = true;
            this.buttonItem9.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem10
            // 
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Tag = "txtFormulaIPTU";
            this.buttonItem10.Text = "Vl. M² Terreno Quadra {B}";
            this.buttonItem10.ThemeAware = true;
            this.buttonItem10.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem11
            // 
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Tag = "txtFormulaIPTU";
            this.buttonItem11.Text = "Vl. M² Construído Quadra {D}";
            this.buttonItem11.ThemeAware = true;
            this.buttonItem11.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // buttonItem12
            // 
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Tag = "txtFormulaIPTU";
            this.buttonItem12.Text = "Soma Taxa Adicional {X}";
            this.buttonItem12.ThemeAware = true;
            this.buttonItem12.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // btOp7
            // 
            this.btOp7.BackColor = System.Drawing.Color.White;
            this.btOp7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp7.Location = new System.Drawing.Point(259, 42);
            this.btOp7.Name = "btOp7";
            this.btOp7.Size = new System.Drawing.Size(22, 22);
            this.btOp7.TabIndex = 10;
            this.btOp7.Tag = "txtFormulaIPTU";
            this.btOp7.Text = "%";
            this.btOp7.UseVisualStyleBackColor = false;
            this.btOp7.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp6
            // 
            this.btOp6.BackColor = System.Drawing.Color.White;
            this.btOp6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp6.Location = new System.Drawing.Point(232, 42);
            this.btOp6.Name = "btOp6";
            this.btOp6.Size = new System.Drawing.Size(22, 22);
            this.btOp6.TabIndex = 9;
            this.btOp6.Tag = "txtFormulaIPTU";
            this.btOp6.Text = ")";
            this.btOp6.UseVisualStyleBackColor = false;
            this.btOp6.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp5
            // 
            this.btOp5.BackColor = System.Drawing.Color.White;
            this.btOp5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp5.Location = new System.Drawing.Point(205, 42);
            this.btOp5.Name = "btOp5";
            this.btOp5.Size = new System.Drawing.Size(22, 22);
            this.btOp5.TabIndex = 8;
            this.btOp5.Tag = "txtFormulaIPTU";
            this.btOp5.Text = "(";
            this.btOp5.UseVisualStyleBackColor = false;
            this.btOp5.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp4
            // 
            this.btOp4.BackColor = System.Drawing.Color.White;
            this.btOp4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp4.Location = new System.Drawing.Point(178, 42);
            this.btOp4.Name = "btOp4";
            this.btOp4.Size = new System.Drawing.Size(22, 22);
            this.btOp4.TabIndex = 7;
            this.btOp4.Tag = "txtFormulaIPTU";
            this.btOp4.Text = "/";
            this.btOp4.UseVisualStyleBackColor = false;
            this.btOp4.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp3
            // 
            this.btOp3.BackColor = System.Drawing.Color.White;
            this.btOp3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp3.Location = new System.Drawing.Point(151, 42);
            this.btOp3.Name = "btOp3";
            this.btOp3.Size = new System.Drawing.Size(22, 22);
            this.btOp3.TabIndex = 6;
            this.btOp3.Tag = "txtFormulaIPTU";
            this.btOp3.Text = "*";
            this.btOp3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOp3.UseVisualStyleBackColor = false;
            this.btOp3.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp2
            // 
            this.btOp2.BackColor = System.Drawing.Color.White;
            this.btOp2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp2.Location = new System.Drawing.Point(124, 42);
            this.btOp2.Name = "btOp2";
            this.btOp2.Size = new System.Drawing.Size(22, 22);
            this.btOp2.TabIndex = 5;
            this.btOp2.Tag = "txtFormulaIPTU";
            this.btOp2.Text = "-";
            this.btOp2.UseVisualStyleBackColor = false;
            this.btOp2.Click += new System.EventHandler(this.btnOperacao);
            // 
            // btOp1
            // 
            this.btOp1.BackColor = System.Drawing.Color.White;
            this.btOp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOp1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btOp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOp1.Location = new System.Drawing.Point(97, 42);
            this.btOp1.Name = "btOp1";
            this.btOp1.Size = new System.Drawing.Size(22, 22);
            this.btOp1.TabIndex = 4;
            this.btOp1.Tag = "txtFormulaIPTU";
            this.btOp1.Text = "+";
            this.btOp1.UseVisualStyleBackColor = false;
            this.btOp1.Click += new System.EventHandler(this.btnOperacao);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Operadores/Aux";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fórmula";
            // 
            // txtFormulaIPTU
            // 
            this.txtFormulaIPTU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormulaIPTU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormulaIPTU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormulaIPTU.Location = new System.Drawing.Point(97, 15);
            this.txtFormulaIPTU.Multiline = false;
            this.txtFormulaIPTU.Name = "txtFormulaIPTU";
            this.txtFormulaIPTU.Size = new System.Drawing.Size(498, 22);
            this.txtFormulaIPTU.TabIndex = 2;
            this.txtFormulaIPTU.Text = "";
            this.txtFormulaIPTU.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFormula_KeyPress);
            this.txtFormulaIPTU.Leave += new System.EventHandler(this.txtFormula_Leave);
            // 
            // txtAliquota
            // 
            this.txtAliquota.CasasDecimais = 2;
            this.txtAliquota.Location = new System.Drawing.Point(105, 46);
            this.txtAliquota.MaxLength = 6;
            this.txtAliquota.Name = "txtAliquota";
            this.txtAliquota.PermitirNegativo = false;
            this.txtAliquota.Size = new System.Drawing.Size(80, 20);
            this.txtAliquota.TabIndex = 1;
            this.txtAliquota.Tag = "Alíquota";
            this.txtAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(55, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 1011;
            this.label3.Text = "Alíquota";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(191, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 1010;
            this.label5.Text = "(*)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Tipo Imóvel";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(500, 249);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 13);
            this.label12.TabIndex = 1005;
            this.label12.Text = "(*) Para campos obrigatórios";
            // 
            // txtTipoImovel
            // 
            this.txtTipoImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoImovel.Location = new System.Drawing.Point(105, 14);
            this.txtTipoImovel.MaxLength = 30;
            this.txtTipoImovel.Name = "txtTipoImovel";
            this.txtTipoImovel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTipoImovel.Size = new System.Drawing.Size(498, 20);
            this.txtTipoImovel.TabIndex = 0;
            this.txtTipoImovel.Tag = "Tipo Imóvel";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(609, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "(*)";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(642, 265);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_tipoImovel,
            this.nm_tipoImovel,
            this.fl_rural});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.Size = new System.Drawing.Size(636, 216);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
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
            this.panel1.Size = new System.Drawing.Size(636, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(59, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(508, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(429, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(175, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(248, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(67, 22);
            // 
            // toolTipInfoUTC
            // 
            this.toolTipInfoUTC.IsBalloon = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(159, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(162, 25);
            this.miniToolStrip.TabIndex = 10;
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Image = global::Contabilis.Properties.Resources.icoCopy;
            this.btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
            this.btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEmpenhoCopia});
            this.tsMovimentacao.Location = new System.Drawing.Point(2, 0);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(162, 25);
            this.tsMovimentacao.TabIndex = 10;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // contextMenuStripFormIptu
            // 
            this.contextMenuStripFormIptu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21,
            this.toolStripMenuItem22,
            this.toolStripMenuItem23,
            this.toolStripMenuItem24});
            this.contextMenuStripFormIptu.Name = "contextMenuStrip";
            this.contextMenuStripFormIptu.Size = new System.Drawing.Size(252, 268);
            this.contextMenuStripFormIptu.Text = "Vl. M² Terreno Quadra {B}";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem13.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem13.Text = "Quant. M² Terreno {T}";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem14.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem14.Text = "Quant. M² Construído {C}";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem15.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem15.Text = "Soma Fatores {S}";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem16.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem16.Text = "Quantidade Fatores {P}";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem17.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem17.Text = "Média Fatores {M}";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem18.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem18.Text = "Alíq. Tipo Imóvel {A}";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem19.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem19.Text = "Vl. M² Terreno Logradouro {E}";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem20.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem20.Text = "Vl. M² Construído Logradouro {U}";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem21.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem21.Text = "Vl. Último Exercício {V}";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem22.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem22.Text = "Vl. M² Terreno Quadra {B}";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem23.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem23.Text = "Vl. M² Construído Quadra {D}";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(251, 22);
            this.toolStripMenuItem24.Tag = "txtFormulaIPTU";
            this.toolStripMenuItem24.Text = "Soma Taxa Adicional {X}";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.btnItemFormula_Click);
            // 
            // chbRural
            // 
            this.chbRural.AutoSize = true;
            this.chbRural.Location = new System.Drawing.Point(105, 80);
            this.chbRural.Name = "chbRural";
            this.chbRural.Size = new System.Drawing.Size(15, 14);
            this.chbRural.TabIndex = 2;
            this.chbRural.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 1014;
            this.label1.Text = "Imóvel Rural";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_tipoImovel
            // 
            this.sq_tipoImovel.DataPropertyName = "sq_tipoImovel";
            this.sq_tipoImovel.HeaderText = "sq_tipoImovel";
            this.sq_tipoImovel.Name = "sq_tipoImovel";
            this.sq_tipoImovel.Visible = false;
            // 
            // nm_tipoImovel
            // 
            this.nm_tipoImovel.DataPropertyName = "nm_tipoImovel";
            this.nm_tipoImovel.FillWeight = 31F;
            this.nm_tipoImovel.HeaderText = "Tipo Imóvel";
            this.nm_tipoImovel.Name = "nm_tipoImovel";
            this.nm_tipoImovel.ReadOnly = true;
            // 
            // fl_rural
            // 
            this.fl_rural.DataPropertyName = "fl_rural";
            this.fl_rural.HeaderText = "fl_rural";
            this.fl_rural.Name = "fl_rural";
            this.fl_rural.ReadOnly = true;
            this.fl_rural.Visible = false;
            // 
            // frmCadTipoImovel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(650, 373);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadTipoImovel";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Tipo de Imóvel";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.contextMenuStripFormIptu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTipoImovel;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.MaskMoney txtAliquota;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btOp7;
        private System.Windows.Forms.Button btOp6;
        private System.Windows.Forms.Button btOp5;
        private System.Windows.Forms.Button btOp4;
        private System.Windows.Forms.Button btOp3;
        private System.Windows.Forms.Button btOp2;
        private System.Windows.Forms.Button btOp1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox txtFormulaIPTU;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFormIptu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private DevComponents.DotNetBar.ButtonX btOp8;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chbRural;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_tipoImovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoImovel;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_rural;
    }
}
