namespace Contabilis
{
    partial class frmCadAnulacaoEmpenho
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAnulacaoEmpenho));
            _ixvivex.Tauro.Components.DataListColumn colSqEmpenho = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colNuEmpenho = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colDtAno = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colTpEmpenho = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colDtEmissao = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colDotacao = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colVlEmpenhado = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colVlLiquidado = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colVlALiquidar = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colNmForneCredor = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colNuCnpjCpfForneCredor = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colDsEmpenho = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colCdSolicitacao = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colCdAcao = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramSqEmpenho = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramNuEmpenho = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramNaoIncluirEmpMes = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramEmpenhoFolha = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramIgnorarResolucao = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramNuCnpj = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramDtAno = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramDtAnoMes = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramListElemento = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramOrgaos = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramUnidOrcs = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramDtBase = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramNuCnpjForneCredor = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskValorReforcado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mskValorPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorEmpenhado = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorAAnular = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorAnulado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mskValorALiquidar = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.mskValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.mskDataAnulacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.dlEmpenhoALiquidar = new _ixvivex.Tauro.Components.DataList();
            this.mskDataEmp = new _ixvivex.Tauro.Components.MaskDate();
            this.txtTipoEmp = new System.Windows.Forms.TextBox();
            this.txtDotacao = new System.Windows.Forms.TextBox();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.taskManagerAnulacaoEmpenho = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupBox10.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(620, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(440, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(176, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Anulação de Empenho";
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
            this.toolStrip.Size = new System.Drawing.Size(620, 25);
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
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 348);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(620, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(538, 19);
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
            this.paginas.Size = new System.Drawing.Size(620, 293);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.groupPanel1);
            this.tabCadastro.Controls.Add(this.btnAlterarProcesso);
            this.tabCadastro.Controls.Add(this.mskValor);
            this.tabCadastro.Controls.Add(this.label19);
            this.tabCadastro.Controls.Add(this.label13);
            this.tabCadastro.Controls.Add(this.mskDataAnulacao);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.label16);
            this.tabCadastro.Controls.Add(this.groupBox10);
            this.tabCadastro.Controls.Add(this.mskProcesso);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.txtMotivo);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(612, 264);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.mskValorReforcado);
            this.groupPanel1.Controls.Add(this.label14);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.label11);
            this.groupPanel1.Controls.Add(this.mskValorPago);
            this.groupPanel1.Controls.Add(this.mskValorEmpenhado);
            this.groupPanel1.Controls.Add(this.mskValorAAnular);
            this.groupPanel1.Controls.Add(this.mskValorAnulado);
            this.groupPanel1.Controls.Add(this.label10);
            this.groupPanel1.Controls.Add(this.label18);
            this.groupPanel1.Controls.Add(this.label15);
            this.groupPanel1.Controls.Add(this.mskValorALiquidar);
            this.groupPanel1.Location = new System.Drawing.Point(419, 6);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(190, 156);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 2;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 241;
            this.groupPanel1.Text = "Resumo";
            // 
            // mskValorReforcado
            // 
            this.mskValorReforcado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorReforcado.CasasDecimais = 2;
            this.mskValorReforcado.Location = new System.Drawing.Point(77, 48);
            this.mskValorReforcado.MaxLength = 18;
            this.mskValorReforcado.Name = "mskValorReforcado";
            this.mskValorReforcado.PermitirNegativo = false;
            this.mskValorReforcado.ReadOnly = true;
            this.mskValorReforcado.Size = new System.Drawing.Size(102, 20);
            this.mskValorReforcado.TabIndex = 62;
            this.mskValorReforcado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(1, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 51;
            this.label14.Text = "Total Anulado";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(17, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 61;
            this.label5.Text = "Reforçado";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(10, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 53;
            this.label11.Text = "Empenhado";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorPago
            // 
            this.mskValorPago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorPago.CasasDecimais = 2;
            this.mskValorPago.Location = new System.Drawing.Point(77, 92);
            this.mskValorPago.MaxLength = 18;
            this.mskValorPago.Name = "mskValorPago";
            this.mskValorPago.PermitirNegativo = false;
            this.mskValorPago.ReadOnly = true;
            this.mskValorPago.Size = new System.Drawing.Size(102, 20);
            this.mskValorPago.TabIndex = 58;
            this.mskValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorEmpenhado
            // 
            this.mskValorEmpenhado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorEmpenhado.CasasDecimais = 2;
            this.mskValorEmpenhado.Location = new System.Drawing.Point(77, 4);
            this.mskValorEmpenhado.MaxLength = 18;
            this.mskValorEmpenhado.Name = "mskValorEmpenhado";
            this.mskValorEmpenhado.PermitirNegativo = false;
            this.mskValorEmpenhado.ReadOnly = true;
            this.mskValorEmpenhado.Size = new System.Drawing.Size(102, 20);
            this.mskValorEmpenhado.TabIndex = 55;
            this.mskValorEmpenhado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorAAnular
            // 
            this.mskValorAAnular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorAAnular.CasasDecimais = 2;
            this.mskValorAAnular.Location = new System.Drawing.Point(77, 114);
            this.mskValorAAnular.MaxLength = 18;
            this.mskValorAAnular.Name = "mskValorAAnular";
            this.mskValorAAnular.PermitirNegativo = false;
            this.mskValorAAnular.ReadOnly = true;
            this.mskValorAAnular.Size = new System.Drawing.Size(102, 20);
            this.mskValorAAnular.TabIndex = 54;
            this.mskValorAAnular.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorAnulado
            // 
            this.mskValorAnulado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorAnulado.CasasDecimais = 2;
            this.mskValorAnulado.Location = new System.Drawing.Point(77, 26);
            this.mskValorAnulado.MaxLength = 18;
            this.mskValorAnulado.Name = "mskValorAnulado";
            this.mskValorAnulado.PermitirNegativo = false;
            this.mskValorAnulado.ReadOnly = true;
            this.mskValorAnulado.Size = new System.Drawing.Size(102, 20);
            this.mskValorAnulado.TabIndex = 56;
            this.mskValorAnulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(14, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 57;
            this.label10.Text = "Total Pago";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(19, 72);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.TabIndex = 59;
            this.label18.Text = "A Liquidar";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(26, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 52;
            this.label15.Text = "A Anular";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorALiquidar
            // 
            this.mskValorALiquidar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorALiquidar.CasasDecimais = 2;
            this.mskValorALiquidar.Location = new System.Drawing.Point(77, 70);
            this.mskValorALiquidar.MaxLength = 18;
            this.mskValorALiquidar.Name = "mskValorALiquidar";
            this.mskValorALiquidar.PermitirNegativo = false;
            this.mskValorALiquidar.ReadOnly = true;
            this.mskValorALiquidar.Size = new System.Drawing.Size(102, 20);
            this.mskValorALiquidar.TabIndex = 60;
            this.mskValorALiquidar.TabStop = false;
            this.mskValorALiquidar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.BackgroundImage = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnAlterarProcesso.Location = new System.Drawing.Point(127, 8);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(24, 22);
            this.btnAlterarProcesso.TabIndex = 235;
            this.btnAlterarProcesso.UseVisualStyleBackColor = true;
            this.btnAlterarProcesso.Click += new System.EventHandler(this.btnAlterarProcesso_Click);
            // 
            // mskValor
            // 
            this.mskValor.CasasDecimais = 2;
            this.mskValor.Location = new System.Drawing.Point(68, 163);
            this.mskValor.MaxLength = 18;
            this.mskValor.Name = "mskValor";
            this.mskValor.PermitirNegativo = false;
            this.mskValor.Size = new System.Drawing.Size(100, 20);
            this.mskValor.TabIndex = 2;
            this.mskValor.Tag = "Valor";
            this.mskValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(171, 166);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 13);
            this.label19.TabIndex = 81;
            this.label19.Text = "(*)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(34, 166);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 80;
            this.label13.Text = "Valor";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataAnulacao
            // 
            this.mskDataAnulacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataAnulacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAnulacao.Location = new System.Drawing.Point(311, 9);
            this.mskDataAnulacao.LockedDescription = null;
            this.mskDataAnulacao.Name = "mskDataAnulacao";
            this.mskDataAnulacao.NaoValidarExercicio = false;
            this.mskDataAnulacao.ReadOnly = false;
            this.mskDataAnulacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataAnulacao.TabIndex = 1;
            this.mskDataAnulacao.Tag = "Data Anulação";
            this.mskDataAnulacao.ValidaFeriado = true;
            this.mskDataAnulacao.ValidaMesOuDiaFechado = true;
            this.mskDataAnulacao.VisibleCalendar = false;
            this.mskDataAnulacao.Leave += new System.EventHandler(this.mskDataAnulacao_Leave);
            this.mskDataAnulacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(404, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 76;
            this.label12.Text = "(*)";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(279, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 74;
            this.label16.Text = "Data";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.dlEmpenhoALiquidar);
            this.groupBox10.Controls.Add(this.mskDataEmp);
            this.groupBox10.Controls.Add(this.txtTipoEmp);
            this.groupBox10.Controls.Add(this.txtDotacao);
            this.groupBox10.Controls.Add(this.txtFornecedor);
            this.groupBox10.Controls.Add(this.label1);
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.label79);
            this.groupBox10.Controls.Add(this.label97);
            this.groupBox10.Location = new System.Drawing.Point(3, 34);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(409, 117);
            this.groupBox10.TabIndex = 62;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Empenho";
            // 
            // dlEmpenhoALiquidar
            // 
            this.dlEmpenhoALiquidar.AutoCompleteSearch = false;
            this.dlEmpenhoALiquidar.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlEmpenhoALiquidar.BackColor = System.Drawing.Color.Transparent;
            this.dlEmpenhoALiquidar.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEmpenhoALiquidar.DataKeys")));
            this.dlEmpenhoALiquidar.DataListConfig.DataBase = "alriRia_Contabilis";
            colSqEmpenho.BooleanImage.FalseImage = null;
            colSqEmpenho.BooleanImage.TrueImage = null;
            colSqEmpenho.DataKey = true;
            colSqEmpenho.DataPropertyName = "sq_empenho";
            colSqEmpenho.HeaderText = "Seq.";
            colSqEmpenho.Name = "sq_empenho";
            colSqEmpenho.ReturnIf.CellValue = null;
            colSqEmpenho.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colSqEmpenho.ReturnIf.ExceptionMessage = null;
            colSqEmpenho.TargetControl = null;
            colSqEmpenho.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colSqEmpenho.Visible = false;
            colSqEmpenho.Width = 10;
            colNuEmpenho.BooleanImage.FalseImage = null;
            colNuEmpenho.BooleanImage.TrueImage = null;
            colNuEmpenho.DataKey = false;
            colNuEmpenho.DataPropertyName = "nu_empenho";
            colNuEmpenho.HeaderText = "Emp.";
            colNuEmpenho.Name = "nu_empenho";
            colNuEmpenho.ReturnIf.CellValue = null;
            colNuEmpenho.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colNuEmpenho.ReturnIf.ExceptionMessage = null;
            colNuEmpenho.TargetControl = null;
            colNuEmpenho.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colNuEmpenho.Visible = true;
            colNuEmpenho.Width = 10;
            colDtAno.BooleanImage.FalseImage = null;
            colDtAno.BooleanImage.TrueImage = null;
            colDtAno.DataKey = false;
            colDtAno.DataPropertyName = "dt_ano";
            colDtAno.HeaderText = "Ano";
            colDtAno.Name = "dt_ano";
            colDtAno.ReturnIf.CellValue = null;
            colDtAno.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colDtAno.ReturnIf.ExceptionMessage = null;
            colDtAno.TargetControl = null;
            colDtAno.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colDtAno.Visible = false;
            colDtAno.Width = 10;
            colTpEmpenho.BooleanImage.FalseImage = null;
            colTpEmpenho.BooleanImage.TrueImage = null;
            colTpEmpenho.DataKey = false;
            colTpEmpenho.DataPropertyName = "tp_empenho";
            colTpEmpenho.HeaderText = "Tipo";
            colTpEmpenho.Name = "tp_empenho";
            colTpEmpenho.ReturnIf.CellValue = null;
            colTpEmpenho.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colTpEmpenho.ReturnIf.ExceptionMessage = null;
            colTpEmpenho.TargetControl = "txtTipoEmp";
            colTpEmpenho.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colTpEmpenho.Visible = false;
            colTpEmpenho.Width = 20;
            colDtEmissao.BooleanImage.FalseImage = null;
            colDtEmissao.BooleanImage.TrueImage = null;
            colDtEmissao.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            colDtEmissao.DataKey = false;
            colDtEmissao.DataPropertyName = "dt_emissao";
            colDtEmissao.HeaderText = "Emissão";
            colDtEmissao.Name = "dt_emissao";
            colDtEmissao.ReturnIf.CellValue = null;
            colDtEmissao.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colDtEmissao.ReturnIf.ExceptionMessage = null;
            colDtEmissao.TargetControl = "mskDataEmp";
            colDtEmissao.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colDtEmissao.Visible = true;
            colDtEmissao.Width = 10;
            colDotacao.BooleanImage.FalseImage = null;
            colDotacao.BooleanImage.TrueImage = null;
            colDotacao.DataKey = false;
            colDotacao.DataPropertyName = "dotacao";
            colDotacao.HeaderText = "Dotacao";
            colDotacao.Name = "dotacao";
            colDotacao.ReturnIf.CellValue = null;
            colDotacao.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colDotacao.ReturnIf.ExceptionMessage = null;
            colDotacao.TargetControl = "txtDotacao";
            colDotacao.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colDotacao.Visible = true;
            colDotacao.Width = 15;
            colVlEmpenhado.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colVlEmpenhado.BooleanImage.FalseImage = null;
            colVlEmpenhado.BooleanImage.TrueImage = null;
            colVlEmpenhado.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            colVlEmpenhado.DataKey = false;
            colVlEmpenhado.DataPropertyName = "vl_empenhado";
            colVlEmpenhado.HeaderText = "Vl. Emp.";
            colVlEmpenhado.Name = "vl_empenhado";
            colVlEmpenhado.ReturnIf.CellValue = null;
            colVlEmpenhado.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colVlEmpenhado.ReturnIf.ExceptionMessage = null;
            colVlEmpenhado.TargetControl = null;
            colVlEmpenhado.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colVlEmpenhado.Visible = true;
            colVlEmpenhado.Width = 10;
            colVlLiquidado.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colVlLiquidado.BooleanImage.FalseImage = null;
            colVlLiquidado.BooleanImage.TrueImage = null;
            colVlLiquidado.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            colVlLiquidado.DataKey = false;
            colVlLiquidado.DataPropertyName = "vl_liquidado";
            colVlLiquidado.HeaderText = "Vl. Liq.";
            colVlLiquidado.Name = "vl_liquidado";
            colVlLiquidado.ReturnIf.CellValue = null;
            colVlLiquidado.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colVlLiquidado.ReturnIf.ExceptionMessage = null;
            colVlLiquidado.TargetControl = null;
            colVlLiquidado.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colVlLiquidado.Visible = false;
            colVlLiquidado.Width = 10;
            colVlALiquidar.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colVlALiquidar.BooleanImage.FalseImage = null;
            colVlALiquidar.BooleanImage.TrueImage = null;
            colVlALiquidar.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            colVlALiquidar.DataKey = false;
            colVlALiquidar.DataPropertyName = "vl_aLiquidar";
            colVlALiquidar.HeaderText = "Vl. a Liq.";
            colVlALiquidar.Name = "vl_aLiquidar";
            colVlALiquidar.ReturnIf.CellValue = null;
            colVlALiquidar.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colVlALiquidar.ReturnIf.ExceptionMessage = null;
            colVlALiquidar.TargetControl = null;
            colVlALiquidar.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colVlALiquidar.Visible = true;
            colVlALiquidar.Width = 10;
            colNmForneCredor.BooleanImage.FalseImage = null;
            colNmForneCredor.BooleanImage.TrueImage = null;
            colNmForneCredor.DataKey = false;
            colNmForneCredor.DataPropertyName = "nm_forneCredor";
            colNmForneCredor.HeaderText = "Fornecedor";
            colNmForneCredor.Name = "nm_forneCredor";
            colNmForneCredor.ReturnIf.CellValue = null;
            colNmForneCredor.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colNmForneCredor.ReturnIf.ExceptionMessage = null;
            colNmForneCredor.TargetControl = "txtFornecedor";
            colNmForneCredor.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colNmForneCredor.Visible = true;
            colNmForneCredor.Width = 15;
            colNuCnpjCpfForneCredor.BooleanImage.FalseImage = null;
            colNuCnpjCpfForneCredor.BooleanImage.TrueImage = null;
            colNuCnpjCpfForneCredor.DataKey = false;
            colNuCnpjCpfForneCredor.DataPropertyName = "nu_cnpjcpffornecredor";
            colNuCnpjCpfForneCredor.HeaderText = "CNPJ/CPF";
            colNuCnpjCpfForneCredor.Name = "nu_cnpjcpffornecredor";
            colNuCnpjCpfForneCredor.ReturnIf.CellValue = null;
            colNuCnpjCpfForneCredor.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colNuCnpjCpfForneCredor.ReturnIf.ExceptionMessage = null;
            colNuCnpjCpfForneCredor.TargetControl = null;
            colNuCnpjCpfForneCredor.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colNuCnpjCpfForneCredor.Visible = false;
            colNuCnpjCpfForneCredor.Width = 15;
            colDsEmpenho.BooleanImage.FalseImage = null;
            colDsEmpenho.BooleanImage.TrueImage = null;
            colDsEmpenho.DataKey = false;
            colDsEmpenho.DataPropertyName = "ds_empenho";
            colDsEmpenho.HeaderText = "Histórico";
            colDsEmpenho.Name = "ds_empenho";
            colDsEmpenho.ReturnIf.CellValue = null;
            colDsEmpenho.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colDsEmpenho.ReturnIf.ExceptionMessage = null;
            colDsEmpenho.TargetControl = null;
            colDsEmpenho.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colDsEmpenho.Visible = true;
            colDsEmpenho.Width = 20;
            colCdSolicitacao.BooleanImage.FalseImage = null;
            colCdSolicitacao.BooleanImage.TrueImage = null;
            colCdSolicitacao.DataKey = true;
            colCdSolicitacao.DataPropertyName = "cd_solicitacao";
            colCdSolicitacao.HeaderText = "";
            colCdSolicitacao.Name = "cd_solicitacao";
            colCdSolicitacao.ReturnIf.CellValue = null;
            colCdSolicitacao.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colCdSolicitacao.ReturnIf.ExceptionMessage = null;
            colCdSolicitacao.TargetControl = null;
            colCdSolicitacao.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colCdSolicitacao.Visible = false;
            colCdSolicitacao.Width = 20;
            colCdAcao.BooleanImage.FalseImage = null;
            colCdAcao.BooleanImage.TrueImage = null;
            colCdAcao.DataKey = true;
            colCdAcao.DataPropertyName = "cd_acao";
            colCdAcao.HeaderText = "";
            colCdAcao.Name = "cd_acao";
            colCdAcao.ReturnIf.CellValue = null;
            colCdAcao.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            colCdAcao.ReturnIf.ExceptionMessage = null;
            colCdAcao.TargetControl = null;
            colCdAcao.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            colCdAcao.Visible = false;
            colCdAcao.Width = 20;
            this.dlEmpenhoALiquidar.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            colSqEmpenho,
            colNuEmpenho,
            colDtAno,
            colTpEmpenho,
            colDtEmissao,
            colDotacao,
            colVlEmpenhado,
            colVlLiquidado,
            colVlALiquidar,
            colNmForneCredor,
            colNuCnpjCpfForneCredor,
            colDsEmpenho,
            colCdSolicitacao,
            colCdAcao});
            this.dlEmpenhoALiquidar.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEmpenhoALiquidar.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEmpenhoALiquidar.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(735, 413);
            this.dlEmpenhoALiquidar.DataListConfig.DataListFormSettings.Title = "Listagem Empenho a Liquidar";
            this.dlEmpenhoALiquidar.DataListConfig.DataSourceJSON = "";
            this.dlEmpenhoALiquidar.DataListConfig.DataSourceOffline = false;
            this.dlEmpenhoALiquidar.DataListConfig.DisplayMember = "";
            this.dlEmpenhoALiquidar.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            paramSqEmpenho.DataType = "int";
            paramSqEmpenho.Name = "@sq_empenho";
            paramSqEmpenho.Value = null;
            paramSqEmpenho.ValueByFrmPrincipal = null;
            paramSqEmpenho.ValueByGlobalVariable = null;
            paramSqEmpenho.ValueBySourceControl = null;
            paramNuEmpenho.DataType = "int";
            paramNuEmpenho.Name = "@nu_empenho";
            paramNuEmpenho.Value = null;
            paramNuEmpenho.ValueByFrmPrincipal = null;
            paramNuEmpenho.ValueByGlobalVariable = null;
            paramNuEmpenho.ValueBySourceControl = null;
            paramNaoIncluirEmpMes.DataType = "bit";
            paramNaoIncluirEmpMes.Name = "@fl_NaoincluirEmpMes";
            paramNaoIncluirEmpMes.Value = null;
            paramNaoIncluirEmpMes.ValueByFrmPrincipal = null;
            paramNaoIncluirEmpMes.ValueByGlobalVariable = null;
            paramNaoIncluirEmpMes.ValueBySourceControl = null;
            paramEmpenhoFolha.DataType = "bit";
            paramEmpenhoFolha.Name = "@fl_EmpenhoFolha";
            paramEmpenhoFolha.Value = null;
            paramEmpenhoFolha.ValueByFrmPrincipal = null;
            paramEmpenhoFolha.ValueByGlobalVariable = null;
            paramEmpenhoFolha.ValueBySourceControl = null;
            paramIgnorarResolucao.DataType = "bit";
            paramIgnorarResolucao.Name = "@fl_ignorarResolucao";
            paramIgnorarResolucao.Value = "1";
            paramIgnorarResolucao.ValueByFrmPrincipal = null;
            paramIgnorarResolucao.ValueByGlobalVariable = null;
            paramIgnorarResolucao.ValueBySourceControl = null;
            paramNuCnpj.DataType = "varchar";
            paramNuCnpj.Name = "@nu_cnpj";
            paramNuCnpj.Value = "12345678000190";
            paramNuCnpj.ValueByFrmPrincipal = "nu_cnpj";
            paramNuCnpj.ValueByGlobalVariable = null;
            paramNuCnpj.ValueBySourceControl = null;
            paramDtAno.DataType = "varchar";
            paramDtAno.Name = "@dt_ano";
            paramDtAno.Value = "2017";
            paramDtAno.ValueByFrmPrincipal = "anoReferencia";
            paramDtAno.ValueByGlobalVariable = null;
            paramDtAno.ValueBySourceControl = null;
            paramDtAnoMes.DataType = "varchar";
            paramDtAnoMes.Name = "@dt_anoMes";
            paramDtAnoMes.Value = null;
            paramDtAnoMes.ValueByFrmPrincipal = null;
            paramDtAnoMes.ValueByGlobalVariable = null;
            paramDtAnoMes.ValueBySourceControl = null;
            paramListElemento.DataType = "varchar";
            paramListElemento.Name = "@listElemento";
            paramListElemento.Value = null;
            paramListElemento.ValueByFrmPrincipal = null;
            paramListElemento.ValueByGlobalVariable = null;
            paramListElemento.ValueBySourceControl = null;
            paramOrgaos.DataType = "varchar";
            paramOrgaos.Name = "@orgaos";
            paramOrgaos.Value = null;
            paramOrgaos.ValueByFrmPrincipal = "Orgaos";
            paramOrgaos.ValueByGlobalVariable = null;
            paramOrgaos.ValueBySourceControl = null;
            paramUnidOrcs.DataType = "varchar";
            paramUnidOrcs.Name = "@unidOrcs";
            paramUnidOrcs.Value = null;
            paramUnidOrcs.ValueByFrmPrincipal = "UnidOrcs";
            paramUnidOrcs.ValueByGlobalVariable = null;
            paramUnidOrcs.ValueBySourceControl = null;
            paramDtBase.DataType = "varchar";
            paramDtBase.Name = "@dt_base";
            paramDtBase.Value = null;
            paramDtBase.ValueByFrmPrincipal = null;
            paramDtBase.ValueByGlobalVariable = "";
            paramDtBase.ValueBySourceControl = "mskDataAnulacao";
            paramNuCnpjForneCredor.DataType = "varchar";
            paramNuCnpjForneCredor.Name = "@nu_cnpjForneCredor";
            paramNuCnpjForneCredor.Value = null;
            paramNuCnpjForneCredor.ValueByFrmPrincipal = null;
            paramNuCnpjForneCredor.ValueByGlobalVariable = null;
            paramNuCnpjForneCredor.ValueBySourceControl = null;
            this.dlEmpenhoALiquidar.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            paramSqEmpenho,
            paramNuEmpenho,
            paramNaoIncluirEmpMes,
            paramEmpenhoFolha,
            paramIgnorarResolucao,
            paramNuCnpj,
            paramDtAno,
            paramDtAnoMes,
            paramListElemento,
            paramOrgaos,
            paramUnidOrcs,
            paramDtBase,
            paramNuCnpjForneCredor});
            this.dlEmpenhoALiquidar.DataListConfig.StoredProcedure = "pd_ConsEmpenhoALiquidar";
            this.dlEmpenhoALiquidar.DataListConfig.ValueMember = "nu_empenho";
            this.dlEmpenhoALiquidar.DataListConfig.Viewer = null;
            this.dlEmpenhoALiquidar.DataSource = null;
            this.dlEmpenhoALiquidar.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlEmpenhoALiquidar.Location = new System.Drawing.Point(64, 22);
            this.dlEmpenhoALiquidar.LockSize = true;
            this.dlEmpenhoALiquidar.MaxLength = 8;
            this.dlEmpenhoALiquidar.MinLengthSearch = 0;
            this.dlEmpenhoALiquidar.Name = "dlEmpenhoALiquidar";
            this.dlEmpenhoALiquidar.Offline = false;
            this.dlEmpenhoALiquidar.ReadOnlyAll = false;
            this.dlEmpenhoALiquidar.ReadOnlyValue = true;
            this.dlEmpenhoALiquidar.Required = true;
            requiredControl1.ControlName = "mskDataAnulacao";
            requiredControl1.Text = "Data Anulação";
            this.dlEmpenhoALiquidar.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlEmpenhoALiquidar.RequiredText = null;
            this.dlEmpenhoALiquidar.SelectedText = "";
            this.dlEmpenhoALiquidar.SelectedValue = "";
            this.dlEmpenhoALiquidar.Size = new System.Drawing.Size(94, 20);
            this.dlEmpenhoALiquidar.TabIndex = 66;
            this.dlEmpenhoALiquidar.Tag = "Nº Emp.";
            this.dlEmpenhoALiquidar.WidthValue = 55;
            this.dlEmpenhoALiquidar.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEmpenhoALiquidar_AfterLoadedValueMember);
            this.dlEmpenhoALiquidar.Leave += new System.EventHandler(this.dlEmpenhoALiquidar_Leave);
            // 
            // mskDataEmp
            // 
            this.mskDataEmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataEmp.BackColor = System.Drawing.Color.Transparent;
            this.mskDataEmp.Location = new System.Drawing.Point(308, 21);
            this.mskDataEmp.LockedDescription = null;
            this.mskDataEmp.Name = "mskDataEmp";
            this.mskDataEmp.NaoValidarExercicio = false;
            this.mskDataEmp.ReadOnly = true;
            this.mskDataEmp.Size = new System.Drawing.Size(100, 21);
            this.mskDataEmp.TabIndex = 65;
            this.mskDataEmp.TabStop = false;
            this.mskDataEmp.ValidaFeriado = true;
            this.mskDataEmp.ValidaMesOuDiaFechado = false;
            this.mskDataEmp.VisibleCalendar = false;
            // 
            // txtTipoEmp
            // 
            this.txtTipoEmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoEmp.Location = new System.Drawing.Point(308, 50);
            this.txtTipoEmp.MaxLength = 255;
            this.txtTipoEmp.Name = "txtTipoEmp";
            this.txtTipoEmp.ReadOnly = true;
            this.txtTipoEmp.Size = new System.Drawing.Size(94, 20);
            this.txtTipoEmp.TabIndex = 6;
            this.txtTipoEmp.TabStop = false;
            // 
            // txtDotacao
            // 
            this.txtDotacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDotacao.Location = new System.Drawing.Point(64, 50);
            this.txtDotacao.MaxLength = 255;
            this.txtDotacao.Name = "txtDotacao";
            this.txtDotacao.ReadOnly = true;
            this.txtDotacao.Size = new System.Drawing.Size(216, 20);
            this.txtDotacao.TabIndex = 6;
            this.txtDotacao.TabStop = false;
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFornecedor.Location = new System.Drawing.Point(65, 80);
            this.txtFornecedor.MaxLength = 255;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.ReadOnly = true;
            this.txtFornecedor.Size = new System.Drawing.Size(338, 20);
            this.txtFornecedor.TabIndex = 6;
            this.txtFornecedor.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 59;
            this.label1.Text = "Dotação";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(260, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "Emissão";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(280, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.TabIndex = 59;
            this.label17.Text = "Tipo";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(4, 83);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(61, 13);
            this.label79.TabIndex = 59;
            this.label79.Text = "Fornecedor";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(19, 24);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(44, 13);
            this.label97.TabIndex = 59;
            this.label97.Text = "Número";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskProcesso
            // 
            this.mskProcesso.HidePromptOnLeave = true;
            this.mskProcesso.Location = new System.Drawing.Point(67, 9);
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.PromptChar = ' ';
            this.mskProcesso.ReadOnly = true;
            this.mskProcesso.Size = new System.Drawing.Size(60, 20);
            this.mskProcesso.TabIndex = 0;
            this.mskProcesso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(587, 196);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(467, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.Location = new System.Drawing.Point(67, 193);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(517, 39);
            this.txtMotivo.TabIndex = 3;
            this.txtMotivo.Tag = "Motivo";
            this.txtMotivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 196);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Motivo";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Processo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(612, 264);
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
            this.nu_processo,
            this.TargetException,
            this.dt_anulacao,
            this.vl_anulacao,
            this.sq_empenho,
            this.nu_empenho,
            this.dotacao,
            this.nm_forneCredor,
            this.ds_motivo});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(606, 215);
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
            this.panel1.Size = new System.Drawing.Size(606, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(500, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(421, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(153, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(254, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // taskManagerAnulacaoEmpenho
            // 
            this.taskManagerAnulacaoEmpenho.ShowProgressBox = false;
            this.taskManagerAnulacaoEmpenho.Tittle = null;
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            this.nu_processo.FillWeight = 14F;
            this.nu_processo.HeaderText = "Processo";
            this.nu_processo.Name = "nu_processo";
            this.nu_processo.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // dt_anulacao
            // 
            this.dt_anulacao.DataPropertyName = "dt_anulacao";
            this.dt_anulacao.FillWeight = 12F;
            this.dt_anulacao.HeaderText = "Data";
            this.dt_anulacao.Name = "dt_anulacao";
            this.dt_anulacao.ReadOnly = true;
            // 
            // vl_anulacao
            // 
            this.vl_anulacao.DataPropertyName = "vl_anulacao";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.vl_anulacao.DefaultCellStyle = dataGridViewCellStyle2;
            this.vl_anulacao.FillWeight = 15F;
            this.vl_anulacao.HeaderText = "Valor";
            this.vl_anulacao.Name = "vl_anulacao";
            this.vl_anulacao.ReadOnly = true;
            // 
            // sq_empenho
            // 
            this.sq_empenho.DataPropertyName = "sq_empenho";
            this.sq_empenho.FillWeight = 50.76143F;
            this.sq_empenho.HeaderText = "sq_Empenho";
            this.sq_empenho.Name = "sq_empenho";
            this.sq_empenho.ReadOnly = true;
            this.sq_empenho.Visible = false;
            // 
            // nu_empenho
            // 
            this.nu_empenho.DataPropertyName = "nu_empenho";
            this.nu_empenho.FillWeight = 11F;
            this.nu_empenho.HeaderText = "Empenho";
            this.nu_empenho.Name = "nu_empenho";
            this.nu_empenho.ReadOnly = true;
            // 
            // dotacao
            // 
            this.dotacao.DataPropertyName = "dotacao";
            this.dotacao.FillWeight = 20F;
            this.dotacao.HeaderText = "Dotação";
            this.dotacao.Name = "dotacao";
            this.dotacao.ReadOnly = true;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.FillWeight = 30F;
            this.nm_forneCredor.HeaderText = "Fornecedor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.ReadOnly = true;
            // 
            // ds_motivo
            // 
            this.ds_motivo.DataPropertyName = "ds_motivo";
            this.ds_motivo.FillWeight = 234.9971F;
            this.ds_motivo.HeaderText = "Motivo";
            this.ds_motivo.Name = "ds_motivo";
            this.ds_motivo.ReadOnly = true;
            this.ds_motivo.Visible = false;
            // 
            // frmCadAnulacaoEmpenho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(620, 372);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAnulacaoEmpenho";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Anulação de Empenho";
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
            this.tabCadastro.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskProcesso;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.GroupBox groupBox10;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmp;
        private System.Windows.Forms.TextBox txtTipoEmp;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label97;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAAnular;
        private System.Windows.Forms.Label label15;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAnulado;
        private System.Windows.Forms.Label label14;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEmpenhado;
        private System.Windows.Forms.Label label11;
        private _ixvivex.Tauro.Components.MaskDate mskDataAnulacao;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private _ixvivex.Tauro.Components.MaskMoney mskValor;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.MaskMoney mskValorPago;
        private System.Windows.Forms.Label label10;
        private _ixvivex.Tauro.Components.MaskMoney mskValorALiquidar;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnAlterarProcesso;
        private _ixvivex.Tauro.Components.MaskMoney mskValorReforcado;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private _ixvivex.Tauro.Components.TaskManager taskManagerAnulacaoEmpenho;
        private _ixvivex.Tauro.Components.DataList dlEmpenhoALiquidar;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_anulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn dotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
    }
}
