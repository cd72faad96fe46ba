namespace Contabilis
{
    partial class frmCadContaCorrenteBasica
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadContaCorrenteBasica));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnImportar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.pnlConvenio = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mskConvenio = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.dlCnpjConvenio = new _ixvivex.Tauro.Components.DataList();
            this.label12 = new System.Windows.Forms.Label();
            this.mskCompromisso = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mskSeqFebraban = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlConta = new DevComponents.DotNetBar.PanelEx();
            this.pnObraInferior = new System.Windows.Forms.Panel();
            this.btnAlterarConta = new System.Windows.Forms.Button();
            this.btnAlterarAgencia = new System.Windows.Forms.Button();
            this.dlAgencia = new _ixvivex.Tauro.Components.DataList();
            this.label1 = new System.Windows.Forms.Label();
            this.dlBanco = new _ixvivex.Tauro.Components.DataList();
            this.mskConta = new System.Windows.Forms.MaskedTextBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.lbTipo = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbTipo = new System.Windows.Forms.ComboBox();
            this.mskDesativacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.label68 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnContaBanco = new System.Windows.Forms.Button();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMensagem = new System.Windows.Forms.Panel();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.pbSituacao = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cd_Banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_desativacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_baseContaInferior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.pnlConvenio.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.pnlConta.SuspendLayout();
            this.pnObraInferior.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlMensagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(563, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(437, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Conta Corrente";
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
            this.btnImportar,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(563, 25);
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
            // btnImportar
            // 
            this.btnImportar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImportar.Image = global::Contabilis.Properties.Resources.btnImportar;
            this.btnImportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(23, 22);
            this.btnImportar.Text = "Importar";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 389);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(563, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(481, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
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
            this.paginas.Size = new System.Drawing.Size(563, 334);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.panel3);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(555, 305);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // pnlConvenio
            // 
            this.pnlConvenio.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlConvenio.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlConvenio.Controls.Add(this.panelEx3);
            this.pnlConvenio.Controls.Add(this.panel2);
            this.pnlConvenio.Controls.Add(this.panelEx2);
            this.pnlConvenio.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConvenio.Location = new System.Drawing.Point(0, 178);
            this.pnlConvenio.Name = "pnlConvenio";
            this.pnlConvenio.Size = new System.Drawing.Size(549, 141);
            this.pnlConvenio.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlConvenio.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlConvenio.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlConvenio.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlConvenio.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.pnlConvenio.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlConvenio.Style.GradientAngle = 90;
            this.pnlConvenio.TabIndex = 2;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.pictureBox1);
            this.panelEx3.Controls.Add(this.label3);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 119);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(549, 22);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 73;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.Erro;
            this.pictureBox1.Location = new System.Drawing.Point(3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 18);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(23, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(431, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Para a Vinculação Contábil acesse Contabilidade>Contábil>Conta Corrente";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.mskConvenio);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.dlCnpjConvenio);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.mskCompromisso);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.mskSeqFebraban);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Location = new System.Drawing.Point(0, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(549, 96);
            this.panel2.TabIndex = 2;
            // 
            // mskConvenio
            // 
            this.mskConvenio.HidePromptOnLeave = true;
            this.mskConvenio.Location = new System.Drawing.Point(79, 3);
            this.mskConvenio.Name = "mskConvenio";
            this.mskConvenio.PromptChar = ' ';
            this.mskConvenio.Size = new System.Drawing.Size(107, 20);
            this.mskConvenio.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 51);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 229;
            this.label17.Text = "Compromisso";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlCnpjConvenio
            // 
            this.dlCnpjConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlCnpjConvenio.AutoCompleteSearch = false;
            this.dlCnpjConvenio.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlCnpjConvenio.BackColor = System.Drawing.Color.Transparent;
            this.dlCnpjConvenio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCnpjConvenio.DataKeys")));
            this.dlCnpjConvenio.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_cnpj";
            dataListColumn1.HeaderText = "CNPJ";
            dataListColumn1.Name = "nu_cnpj";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_unidgestora";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_unidgestora";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = "lbUGCnpjConvenio";
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 179;
            this.dlCnpjConvenio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2});
            this.dlCnpjConvenio.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCnpjConvenio.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCnpjConvenio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlCnpjConvenio.DataListConfig.DataListFormSettings.Title = "Listagem de Unidades";
            this.dlCnpjConvenio.DataListConfig.DataSourceJSON = "";
            this.dlCnpjConvenio.DataListConfig.DataSourceOffline = false;
            this.dlCnpjConvenio.DataListConfig.DisplayMember = "nm_unidGestora";
            this.dlCnpjConvenio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@fl_apenasInferiores";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_ugRelacionada";
            storedProcedureParameter2.Value = "1";
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "12345678000100";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpjReferencia";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_ano";
            storedProcedureParameter4.Value = "2017";
            storedProcedureParameter4.ValueByFrmPrincipal = "anoCompetencia";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@sg_uf";
            storedProcedureParameter5.Value = "SE";
            storedProcedureParameter5.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            this.dlCnpjConvenio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5});
            this.dlCnpjConvenio.DataListConfig.StoredProcedure = "pd_ConsUGInferiores";
            this.dlCnpjConvenio.DataListConfig.ValueMember = "nu_cnpj";
            this.dlCnpjConvenio.DataListConfig.Viewer = null;
            this.dlCnpjConvenio.DataSource = null;
            this.dlCnpjConvenio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Cnpj;
            this.dlCnpjConvenio.Location = new System.Drawing.Point(79, 72);
            this.dlCnpjConvenio.LockSize = true;
            this.dlCnpjConvenio.MaxLength = 18;
            this.dlCnpjConvenio.MinLengthSearch = 0;
            this.dlCnpjConvenio.Name = "dlCnpjConvenio";
            this.dlCnpjConvenio.Offline = false;
            this.dlCnpjConvenio.ReadOnlyAll = false;
            this.dlCnpjConvenio.ReadOnlyValue = false;
            this.dlCnpjConvenio.Required = false;
            this.dlCnpjConvenio.RequiredText = "";
            this.dlCnpjConvenio.SelectedText = "";
            this.dlCnpjConvenio.SelectedValue = "";
            this.dlCnpjConvenio.Size = new System.Drawing.Size(460, 20);
            this.dlCnpjConvenio.TabIndex = 4;
            this.dlCnpjConvenio.WidthValue = 125;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(2, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 53;
            this.label12.Text = "Seq. Febraban";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCompromisso
            // 
            this.mskCompromisso.HidePromptOnLeave = true;
            this.mskCompromisso.Location = new System.Drawing.Point(79, 49);
            this.mskCompromisso.Mask = "99";
            this.mskCompromisso.Name = "mskCompromisso";
            this.mskCompromisso.PromptChar = ' ';
            this.mskCompromisso.Size = new System.Drawing.Size(107, 20);
            this.mskCompromisso.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 76);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 225;
            this.label15.Text = "UG Superior";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskSeqFebraban
            // 
            this.mskSeqFebraban.HidePromptOnLeave = true;
            this.mskSeqFebraban.Location = new System.Drawing.Point(79, 26);
            this.mskSeqFebraban.Mask = "9999999";
            this.mskSeqFebraban.Name = "mskSeqFebraban";
            this.mskSeqFebraban.PromptChar = ' ';
            this.mskSeqFebraban.Size = new System.Drawing.Size(107, 20);
            this.mskSeqFebraban.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(56, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 13);
            this.label11.TabIndex = 51;
            this.label11.Text = "Nº";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.label4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(549, 22);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 72;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Convênio";
            // 
            // pnlConta
            // 
            this.pnlConta.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlConta.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlConta.Controls.Add(this.pnObraInferior);
            this.pnlConta.Controls.Add(this.panelEx9);
            this.pnlConta.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConta.Location = new System.Drawing.Point(0, 20);
            this.pnlConta.Name = "pnlConta";
            this.pnlConta.Size = new System.Drawing.Size(549, 158);
            this.pnlConta.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlConta.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlConta.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlConta.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlConta.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.pnlConta.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlConta.Style.GradientAngle = 90;
            this.pnlConta.TabIndex = 1;
            // 
            // pnObraInferior
            // 
            this.pnObraInferior.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnObraInferior.Controls.Add(this.btnAlterarConta);
            this.pnObraInferior.Controls.Add(this.btnAlterarAgencia);
            this.pnObraInferior.Controls.Add(this.dlAgencia);
            this.pnObraInferior.Controls.Add(this.label1);
            this.pnObraInferior.Controls.Add(this.dlBanco);
            this.pnObraInferior.Controls.Add(this.mskConta);
            this.pnObraInferior.Controls.Add(this.lblTipo);
            this.pnObraInferior.Controls.Add(this.lbTipo);
            this.pnObraInferior.Controls.Add(this.label18);
            this.pnObraInferior.Controls.Add(this.cbbTipo);
            this.pnObraInferior.Controls.Add(this.mskDesativacao);
            this.pnObraInferior.Controls.Add(this.label13);
            this.pnObraInferior.Controls.Add(this.label5);
            this.pnObraInferior.Controls.Add(this.label8);
            this.pnObraInferior.Controls.Add(this.label9);
            this.pnObraInferior.Controls.Add(this.label2);
            this.pnObraInferior.Controls.Add(this.txtNome);
            this.pnObraInferior.Location = new System.Drawing.Point(0, 22);
            this.pnObraInferior.Name = "pnObraInferior";
            this.pnObraInferior.Size = new System.Drawing.Size(552, 136);
            this.pnObraInferior.TabIndex = 2;
            // 
            // btnAlterarConta
            // 
            this.btnAlterarConta.BackgroundImage = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnAlterarConta.Location = new System.Drawing.Point(157, 66);
            this.btnAlterarConta.Name = "btnAlterarConta";
            this.btnAlterarConta.Size = new System.Drawing.Size(23, 22);
            this.btnAlterarConta.TabIndex = 239;
            this.toolTipAjuda.SetToolTip(this.btnAlterarConta, "Alterar Número da conta");
            this.btnAlterarConta.UseVisualStyleBackColor = true;
            this.btnAlterarConta.Click += new System.EventHandler(this.btnAlterarConta_Click);
            // 
            // btnAlterarAgencia
            // 
            this.btnAlterarAgencia.BackgroundImage = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnAlterarAgencia.Location = new System.Drawing.Point(157, 36);
            this.btnAlterarAgencia.Name = "btnAlterarAgencia";
            this.btnAlterarAgencia.Size = new System.Drawing.Size(23, 22);
            this.btnAlterarAgencia.TabIndex = 238;
            this.toolTipAjuda.SetToolTip(this.btnAlterarAgencia, "Alterar Número da agência");
            this.btnAlterarAgencia.UseVisualStyleBackColor = true;
            this.btnAlterarAgencia.Click += new System.EventHandler(this.btnAlterarAgencia_Click);
            // 
            // dlAgencia
            // 
            this.dlAgencia.AutoCompleteSearch = false;
            this.dlAgencia.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlAgencia.BackColor = System.Drawing.Color.Transparent;
            this.dlAgencia.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAgencia.DataKeys")));
            this.dlAgencia.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "cd_agencia";
            dataListColumn3.HeaderText = "Código";
            dataListColumn3.Name = "cd_agencia";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nm_agencia";
            dataListColumn4.HeaderText = "Nome";
            dataListColumn4.Name = "nm_agencia";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 179;
            this.dlAgencia.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn3,
            dataListColumn4});
            this.dlAgencia.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlAgencia.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAgencia.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlAgencia.DataListConfig.DataListFormSettings.Title = "Listagem de Agência";
            this.dlAgencia.DataListConfig.DataSourceJSON = "";
            this.dlAgencia.DataListConfig.DataSourceOffline = false;
            this.dlAgencia.DataListConfig.DisplayMember = "nm_agencia";
            this.dlAgencia.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@busca";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@dt_anomes";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.Value = "12345678000100";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@cd_banco";
            storedProcedureParameter9.Value = "001";
            storedProcedureParameter9.ValueByFrmPrincipal = "";
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = "dlBanco";
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@cd_agencia";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@dt_desativacao";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            this.dlAgencia.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11});
            this.dlAgencia.DataListConfig.StoredProcedure = "pc_Agencia";
            this.dlAgencia.DataListConfig.ValueMember = "cd_agencia";
            this.dlAgencia.DataListConfig.Viewer = null;
            this.dlAgencia.DataSource = null;
            this.dlAgencia.DataType = _ixvivex.Tauro.Components.DataList.DataListType.AlphaNumeric;
            this.dlAgencia.Location = new System.Drawing.Point(63, 37);
            this.dlAgencia.LockSize = true;
            this.dlAgencia.MaxLength = 7;
            this.dlAgencia.MinLengthSearch = 0;
            this.dlAgencia.Name = "dlAgencia";
            this.dlAgencia.Offline = false;
            this.dlAgencia.ReadOnlyAll = false;
            this.dlAgencia.ReadOnlyValue = false;
            this.dlAgencia.Required = true;
            requiredControl1.ControlName = "dlBanco";
            requiredControl1.Text = "Banco";
            this.dlAgencia.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlAgencia.RequiredText = "Agência";
            this.dlAgencia.SelectedText = "";
            this.dlAgencia.SelectedValue = "";
            this.dlAgencia.Size = new System.Drawing.Size(483, 20);
            this.dlAgencia.TabIndex = 2;
            this.dlAgencia.WidthValue = 72;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Banco";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlBanco
            // 
            this.dlBanco.AutoCompleteSearch = false;
            this.dlBanco.AutoCompleteWithZero.AutoComplete = true;
            this.dlBanco.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlBanco.BackColor = System.Drawing.Color.Transparent;
            this.dlBanco.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlBanco.DataKeys")));
            this.dlBanco.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "cd_banco";
            dataListColumn5.HeaderText = "Código";
            dataListColumn5.Name = "cd_banco";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 20;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_banco";
            dataListColumn6.HeaderText = "Nome";
            dataListColumn6.Name = "nm_banco";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 179;
            this.dlBanco.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn5,
            dataListColumn6});
            this.dlBanco.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBanco.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBanco.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlBanco.DataListConfig.DataListFormSettings.Title = "Listagem de Banco";
            this.dlBanco.DataListConfig.DataSourceJSON = null;
            this.dlBanco.DataListConfig.DataSourceOffline = false;
            this.dlBanco.DataListConfig.DisplayMember = "nm_banco";
            this.dlBanco.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@busca";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@cd_banco";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@dt_desativacao";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            this.dlBanco.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14});
            this.dlBanco.DataListConfig.StoredProcedure = "pc_Banco";
            this.dlBanco.DataListConfig.ValueMember = "cd_banco";
            this.dlBanco.DataListConfig.Viewer = null;
            this.dlBanco.DataSource = null;
            this.dlBanco.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlBanco.Location = new System.Drawing.Point(63, 7);
            this.dlBanco.LockSize = true;
            this.dlBanco.MaxLength = 3;
            this.dlBanco.MinLengthSearch = 0;
            this.dlBanco.Name = "dlBanco";
            this.dlBanco.Offline = false;
            this.dlBanco.ReadOnlyAll = false;
            this.dlBanco.ReadOnlyValue = false;
            this.dlBanco.Required = true;
            this.dlBanco.RequiredText = "Banco";
            this.dlBanco.SelectedText = "";
            this.dlBanco.SelectedValue = "";
            this.dlBanco.Size = new System.Drawing.Size(312, 20);
            this.dlBanco.TabIndex = 1;
            this.dlBanco.WidthValue = 72;
            // 
            // mskConta
            // 
            this.mskConta.HidePromptOnLeave = true;
            this.mskConta.Location = new System.Drawing.Point(63, 67);
            this.mskConta.Mask = "AAAAAAAAAA";
            this.mskConta.Name = "mskConta";
            this.mskConta.PromptChar = ' ';
            this.mskConta.Size = new System.Drawing.Size(94, 20);
            this.mskConta.TabIndex = 3;
            this.mskConta.Tag = "Conta Corrente";
            this.mskConta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskConta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskConta_KeyPress);
            this.mskConta.Leave += new System.EventHandler(this.mskConta_Leave);
            // 
            // lblTipo
            // 
            this.lblTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTipo.AutoSize = true;
            this.lblTipo.ForeColor = System.Drawing.Color.Navy;
            this.lblTipo.Location = new System.Drawing.Point(522, 71);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(17, 13);
            this.lblTipo.TabIndex = 234;
            this.lblTipo.Text = "(*)";
            // 
            // lbTipo
            // 
            this.lbTipo.AutoSize = true;
            this.lbTipo.Location = new System.Drawing.Point(203, 71);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(59, 13);
            this.lbTipo.TabIndex = 36;
            this.lbTipo.Text = "Tipo Conta";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(522, 102);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 13);
            this.label18.TabIndex = 233;
            this.label18.Text = "(*)";
            // 
            // cbbTipo
            // 
            this.cbbTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipo.FormattingEnabled = true;
            this.cbbTipo.Location = new System.Drawing.Point(263, 67);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.Size = new System.Drawing.Size(256, 21);
            this.cbbTipo.TabIndex = 6;
            this.cbbTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // mskDesativacao
            // 
            this.mskDesativacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDesativacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDesativacao.Error = null;
            this.mskDesativacao.LastDate = null;
            this.mskDesativacao.Location = new System.Drawing.Point(446, 7);
            this.mskDesativacao.LockedDescription = null;
            this.mskDesativacao.Name = "mskDesativacao";
            this.mskDesativacao.NaoValidarExercicio = false;
            this.mskDesativacao.ReadOnly = false;
            this.mskDesativacao.SetDateFromControl = false;
            this.mskDesativacao.Size = new System.Drawing.Size(94, 21);
            this.mskDesativacao.TabIndex = 4;
            this.mskDesativacao.ValidaFeriado = false;
            this.mskDesativacao.ValidaMesOuDiaFechado = false;
            this.mskDesativacao.VisibleCalendar = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(160, 69);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 13);
            this.label13.TabIndex = 48;
            this.label13.Text = "(*)";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(378, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 55;
            this.label5.Text = "Desativação";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Nome";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Nº Conta";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Agência";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(63, 99);
            this.txtNome.MaxLength = 100;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(454, 20);
            this.txtNome.TabIndex = 7;
            this.txtNome.Tag = "Nome da Conta";
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.label68);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(549, 22);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 72;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.DimGray;
            this.label68.Location = new System.Drawing.Point(3, 6);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(103, 13);
            this.label68.TabIndex = 10;
            this.label68.Text = "Dados Bancários";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(555, 305);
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
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_Banco,
            this.TargetException,
            this.cd_agencia,
            this.nu_contaCorrente,
            this.nm_Conta,
            this.dt_desativacao,
            this.nm_baseContaInferior});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(549, 256);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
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
            this.panel1.Size = new System.Drawing.Size(549, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 13);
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
            this.btnRetornar.Location = new System.Drawing.Point(463, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(384, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(122, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(256, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnContaBanco
            // 
            this.btnContaBanco.AutoSize = true;
            this.btnContaBanco.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnContaBanco.Location = new System.Drawing.Point(197, 4);
            this.btnContaBanco.Name = "btnContaBanco";
            this.btnContaBanco.Size = new System.Drawing.Size(23, 23);
            this.btnContaBanco.TabIndex = 103;
            this.btnContaBanco.TabStop = false;
            this.btnContaBanco.UseVisualStyleBackColor = true;
            // 
            // pnlMensagem
            // 
            this.pnlMensagem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(200)))));
            this.pnlMensagem.Controls.Add(this.lblMensagem);
            this.pnlMensagem.Controls.Add(this.pbSituacao);
            this.pnlMensagem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMensagem.Location = new System.Drawing.Point(0, 0);
            this.pnlMensagem.Name = "pnlMensagem";
            this.pnlMensagem.Size = new System.Drawing.Size(549, 20);
            this.pnlMensagem.TabIndex = 249;
            this.pnlMensagem.Visible = false;
            this.pnlMensagem.AutoSize = true;
            this.pnlMensagem.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMensagem_Paint);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(20, 4);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(455, 13);
            this.lblMensagem.TabIndex = 108;
            this.lblMensagem.Text = "Essa conta corrente pretence a base XXXX. Modificações devem ser feitas na base de origem.";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbSituacao
            // 
            this.pbSituacao.Image = ((System.Drawing.Image)(resources.GetObject("pbSituacao.Image")));
            this.pbSituacao.Location = new System.Drawing.Point(2, 2);
            this.pbSituacao.Name = "pbSituacao";
            this.pbSituacao.Size = new System.Drawing.Size(16, 16);
            this.pbSituacao.TabIndex = 107;
            this.pbSituacao.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pnlConvenio);
            this.panel3.Controls.Add(this.pnlConta);
            this.panel3.Controls.Add(this.pnlMensagem);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(549, 299);
            this.panel3.TabIndex = 3;
            // 
            // cd_Banco
            // 
            this.cd_Banco.DataPropertyName = "cd_Banco";
            this.cd_Banco.FillWeight = 69.2378F;
            this.cd_Banco.HeaderText = "Banco";
            this.cd_Banco.Name = "cd_Banco";
            this.cd_Banco.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_contaCorrente";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // cd_agencia
            // 
            this.cd_agencia.DataPropertyName = "cd_agencia";
            this.cd_agencia.FillWeight = 85.82169F;
            this.cd_agencia.HeaderText = "Agência";
            this.cd_agencia.Name = "cd_agencia";
            this.cd_agencia.ReadOnly = true;
            // 
            // nu_contaCorrente
            // 
            this.nu_contaCorrente.DataPropertyName = "nu_contaCorrente";
            this.nu_contaCorrente.FillWeight = 64.54688F;
            this.nu_contaCorrente.HeaderText = "Conta";
            this.nu_contaCorrente.Name = "nu_contaCorrente";
            this.nu_contaCorrente.ReadOnly = true;
            // 
            // nm_Conta
            // 
            this.nm_Conta.DataPropertyName = "nm_Conta";
            this.nm_Conta.FillWeight = 204.2515F;
            this.nm_Conta.HeaderText = "Nome Conta";
            this.nm_Conta.Name = "nm_Conta";
            this.nm_Conta.ReadOnly = true;
            // 
            // dt_desativacao
            // 
            this.dt_desativacao.DataPropertyName = "dt_desativacao";
            this.dt_desativacao.FillWeight = 76.14214F;
            this.dt_desativacao.HeaderText = "Desativação";
            this.dt_desativacao.Name = "dt_desativacao";
            this.dt_desativacao.ReadOnly = true;
            // 
            // nm_baseContaInferior
            // 
            this.nm_baseContaInferior.DataPropertyName = "nm_baseContaInferior";
            this.nm_baseContaInferior.HeaderText = "nm_baseContaInferior";
            this.nm_baseContaInferior.Name = "nm_baseContaInferior";
            this.nm_baseContaInferior.Visible = false;
            // 
            // frmCadContaCorrenteBasica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(563, 413);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadContaCorrenteBasica";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Conta Corrente";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.pnlConvenio.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.pnlConta.ResumeLayout(false);
            this.pnObraInferior.ResumeLayout(false);
            this.pnObraInferior.PerformLayout();
            this.panelEx9.ResumeLayout(false);
            this.panelEx9.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlMensagem.ResumeLayout(false);
            this.pnlMensagem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSituacao)).EndInit();
            this.panel3.ResumeLayout(false);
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
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbbTipo;
        private System.Windows.Forms.Label lbTipo;
        private System.Windows.Forms.MaskedTextBox mskConta;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox mskConvenio;
        private System.Windows.Forms.MaskedTextBox mskSeqFebraban;
        private System.Windows.Forms.Label label12;
        private _ixvivex.Tauro.Components.MaskDate mskDesativacao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Button btnContaBanco;
        private System.Windows.Forms.ToolStripButton btnImportar;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.MaskedTextBox mskCompromisso;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblTipo;
        private _ixvivex.Tauro.Components.DataList dlBanco;
        private _ixvivex.Tauro.Components.DataList dlAgencia;
        private DevComponents.DotNetBar.PanelEx pnlConta;
        private System.Windows.Forms.Panel pnObraInferior;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private System.Windows.Forms.Label label68;
        private DevComponents.DotNetBar.PanelEx pnlConvenio;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label label4;
        private _ixvivex.Tauro.Components.DataList dlCnpjConvenio;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAlterarConta;
        private System.Windows.Forms.Button btnAlterarAgencia;
        private System.Windows.Forms.Panel pnlMensagem;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.PictureBox pbSituacao;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_Banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_agencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_contaCorrente;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_Conta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_desativacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_baseContaInferior;
    }
}
