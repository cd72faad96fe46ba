namespace Contabilis
{
    partial class frmCadAnulacaoPagamentoEmpresa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAnulacaoPagamentoEmpresa));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskValorAnulado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label18 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mskValorPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorAAnular = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskDataAnulacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.mskValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSubEvento = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dlProcesso = new _ixvivex.Tauro.Components.DataList();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCT = new System.Windows.Forms.TextBox();
            this.mskDataPag = new _ixvivex.Tauro.Components.MaskDate();
            this.txtCentroCusto = new System.Windows.Forms.TextBox();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_anulacaoPag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_notaPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contasApagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processoPag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.gpResumo.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(573, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(259, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(311, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Anulação Pagamento de Contas a Pagar";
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
            this.toolStrip.Size = new System.Drawing.Size(573, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 323);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(573, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(491, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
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
            this.paginas.Size = new System.Drawing.Size(573, 268);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.mskProcesso);
            this.tabCadastro.Controls.Add(this.gpResumo);
            this.tabCadastro.Controls.Add(this.mskDataAnulacao);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.label16);
            this.tabCadastro.Controls.Add(this.btnAlterarProcesso);
            this.tabCadastro.Controls.Add(this.mskValor);
            this.tabCadastro.Controls.Add(this.label19);
            this.tabCadastro.Controls.Add(this.label13);
            this.tabCadastro.Controls.Add(this.groupBox1);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.label3);
            this.tabCadastro.Controls.Add(this.txtMotivo);
            this.tabCadastro.Controls.Add(this.label8);
            this.tabCadastro.Controls.Add(this.label2);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(565, 239);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // mskProcesso
            // 
            this.mskProcesso.HidePromptOnLeave = true;
            this.mskProcesso.Location = new System.Drawing.Point(71, 11);
            this.mskProcesso.Mask = "000";
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.PromptChar = ' ';
            this.mskProcesso.ReadOnly = true;
            this.mskProcesso.Size = new System.Drawing.Size(48, 20);
            this.mskProcesso.TabIndex = 0;
            this.mskProcesso.TabStop = false;
            this.mskProcesso.Tag = "";
            this.mskProcesso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.Control;
            this.gpResumo.ColorSchemeStyle = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.gpResumo.Controls.Add(this.mskValorAnulado);
            this.gpResumo.Controls.Add(this.label18);
            this.gpResumo.Controls.Add(this.label10);
            this.gpResumo.Controls.Add(this.label15);
            this.gpResumo.Controls.Add(this.mskValorPago);
            this.gpResumo.Controls.Add(this.mskValorAAnular);
            this.gpResumo.Location = new System.Drawing.Point(396, 6);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(163, 137);
            this.gpResumo.Style.BackColor = System.Drawing.Color.White;
            this.gpResumo.Style.BackColor2 = System.Drawing.Color.White;
            this.gpResumo.Style.BackColorGradientAngle = 90;
            this.gpResumo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderBottomWidth = 1;
            this.gpResumo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpResumo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderLeftWidth = 1;
            this.gpResumo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderRightWidth = 1;
            this.gpResumo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpResumo.Style.BorderTopWidth = 1;
            this.gpResumo.Style.CornerDiameter = 2;
            this.gpResumo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpResumo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpResumo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpResumo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpResumo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.TabIndex = 405;
            this.gpResumo.Text = "Resumo";
            // 
            // mskValorAnulado
            // 
            this.mskValorAnulado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorAnulado.CasasDecimais = 2;
            this.mskValorAnulado.Location = new System.Drawing.Point(52, 42);
            this.mskValorAnulado.MaxLength = 18;
            this.mskValorAnulado.Name = "mskValorAnulado";
            this.mskValorAnulado.PermitirNegativo = false;
            this.mskValorAnulado.ReadOnly = true;
            this.mskValorAnulado.Size = new System.Drawing.Size(102, 20);
            this.mskValorAnulado.TabIndex = 62;
            this.mskValorAnulado.TabStop = false;
            this.mskValorAnulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(19, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 59;
            this.label18.Text = "Pago";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(5, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 61;
            this.label10.Text = "Anulado";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(4, 72);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 52;
            this.label15.Text = "A Anular";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorPago
            // 
            this.mskValorPago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorPago.CasasDecimais = 2;
            this.mskValorPago.Location = new System.Drawing.Point(52, 14);
            this.mskValorPago.MaxLength = 18;
            this.mskValorPago.Name = "mskValorPago";
            this.mskValorPago.PermitirNegativo = false;
            this.mskValorPago.ReadOnly = true;
            this.mskValorPago.Size = new System.Drawing.Size(102, 20);
            this.mskValorPago.TabIndex = 60;
            this.mskValorPago.TabStop = false;
            this.mskValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorAAnular
            // 
            this.mskValorAAnular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorAAnular.CasasDecimais = 2;
            this.mskValorAAnular.Location = new System.Drawing.Point(52, 69);
            this.mskValorAAnular.MaxLength = 18;
            this.mskValorAAnular.Name = "mskValorAAnular";
            this.mskValorAAnular.PermitirNegativo = false;
            this.mskValorAAnular.ReadOnly = true;
            this.mskValorAAnular.Size = new System.Drawing.Size(102, 20);
            this.mskValorAAnular.TabIndex = 54;
            this.mskValorAAnular.TabStop = false;
            this.mskValorAAnular.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskDataAnulacao
            // 
            this.mskDataAnulacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataAnulacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAnulacao.Location = new System.Drawing.Point(286, 11);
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
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(380, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 241;
            this.label12.Text = "(*)";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.Location = new System.Drawing.Point(186, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 15);
            this.label16.TabIndex = 240;
            this.label16.Text = "Data";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.BackgroundImage = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnAlterarProcesso.Location = new System.Drawing.Point(118, 10);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(24, 22);
            this.btnAlterarProcesso.TabIndex = 0;
            this.btnAlterarProcesso.UseVisualStyleBackColor = true;
            this.btnAlterarProcesso.Click += new System.EventHandler(this.btnAlterarProcesso_Click);
            // 
            // mskValor
            // 
            this.mskValor.CasasDecimais = 2;
            this.mskValor.Location = new System.Drawing.Point(72, 147);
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
            this.label19.Location = new System.Drawing.Point(173, 150);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 13);
            this.label19.TabIndex = 81;
            this.label19.Text = "(*)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(38, 150);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 80;
            this.label13.Text = "Valor";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtSubEvento);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dlProcesso);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCT);
            this.groupBox1.Controls.Add(this.mskDataPag);
            this.groupBox1.Controls.Add(this.txtCentroCusto);
            this.groupBox1.Controls.Add(this.txtFornecedor);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Location = new System.Drawing.Point(4, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 111);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pagamento";
            // 
            // txtSubEvento
            // 
            this.txtSubEvento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubEvento.Location = new System.Drawing.Point(67, 62);
            this.txtSubEvento.MaxLength = 255;
            this.txtSubEvento.Name = "txtSubEvento";
            this.txtSubEvento.ReadOnly = true;
            this.txtSubEvento.Size = new System.Drawing.Size(307, 20);
            this.txtSubEvento.TabIndex = 69;
            this.txtSubEvento.TabStop = false;
            this.txtSubEvento.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "SubEvento";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlProcesso
            // 
            this.dlProcesso.AutoCompleteSearch = false;
            this.dlProcesso.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlProcesso.BackColor = System.Drawing.Color.Transparent;
            this.dlProcesso.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlProcesso.DataKeys")));
            this.dlProcesso.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "sq_notaPagamento";
            dataListColumn1.HeaderText = "";
            dataListColumn1.Name = "sq_notaPagamento";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn1.Visible = false;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = true;
            dataListColumn2.DataPropertyName = "sq_contasApagar";
            dataListColumn2.HeaderText = "";
            dataListColumn2.Name = "sq_contasApagar";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn2.Visible = false;
            dataListColumn2.Width = 20;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = true;
            dataListColumn3.DataPropertyName = "dt_anoContasApagar";
            dataListColumn3.HeaderText = "";
            dataListColumn3.Name = "dt_anoContasApagar";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 20;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "sq_netBanking";
            dataListColumn4.HeaderText = "";
            dataListColumn4.Name = "sq_netBanking";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn4.Visible = false;
            dataListColumn4.Width = 20;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nu_processo";
            dataListColumn5.HeaderText = "Pag.";
            dataListColumn5.Name = "nu_processo";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 35;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "dt_pagamento";
            dataListColumn6.HeaderText = "Data";
            dataListColumn6.Name = "dt_pagamento";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "mskDataPag";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 60;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nu_contasApagar";
            dataListColumn7.HeaderText = "Conta";
            dataListColumn7.Name = "nu_contasApagar";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "txtCT";
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 35;
            dataListColumn8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "vl_Pagamento";
            dataListColumn8.HeaderText = "Pago";
            dataListColumn8.Name = "vl_Pagamento";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "mskValorPago";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 100;
            dataListColumn9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "vl_anulacao";
            dataListColumn9.HeaderText = "Anulação";
            dataListColumn9.Name = "vl_anulacao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "mskValorAnulado";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 100;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nm_forneCredor";
            dataListColumn10.HeaderText = "Fornecedor";
            dataListColumn10.Name = "nm_forneCredor";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "txtFornecedor";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 177;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = true;
            dataListColumn11.DataPropertyName = "nm_subEventoPcasp";
            dataListColumn11.HeaderText = "";
            dataListColumn11.Name = "nm_subEventoPcasp";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "txtSubEvento";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "nm_centroCusto";
            dataListColumn12.HeaderText = "";
            dataListColumn12.Name = "nm_centroCusto";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "txtCentroCusto";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn13.DataKey = true;
            dataListColumn13.DataPropertyName = "vl_aAnular";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "vl_aAnular";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = "mskValorAAnular";
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Normal;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 20;
            this.dlProcesso.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13});
            this.dlProcesso.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlProcesso.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlProcesso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(596, 413);
            this.dlProcesso.DataListConfig.DataListFormSettings.Title = "Listagem Pagamento";
            this.dlProcesso.DataListConfig.DataSourceJSON = "";
            this.dlProcesso.DataListConfig.DataSourceOffline = false;
            this.dlProcesso.DataListConfig.DisplayMember = "";
            this.dlProcesso.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_contasApagar";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@nu_cnpj";
            storedProcedureParameter2.Value = "12345678000190";
            storedProcedureParameter2.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@dt_ano";
            storedProcedureParameter3.Value = "2016";
            storedProcedureParameter3.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@busca";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_anomes";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            this.dlProcesso.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5});
            this.dlProcesso.DataListConfig.StoredProcedure = "pd_Contabilidade_ObterNotaPagamentoEmpresa";
            this.dlProcesso.DataListConfig.ValueMember = "nu_processo";
            this.dlProcesso.DataListConfig.Viewer = null;
            this.dlProcesso.DataSource = null;
            this.dlProcesso.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlProcesso.Location = new System.Drawing.Point(67, 16);
            this.dlProcesso.LockSize = true;
            this.dlProcesso.MaxLength = 6;
            this.dlProcesso.MinLengthSearch = 0;
            this.dlProcesso.Name = "dlProcesso";
            this.dlProcesso.Offline = false;
            this.dlProcesso.ReadOnlyAll = false;
            this.dlProcesso.ReadOnlyValue = true;
            this.dlProcesso.Required = true;
            this.dlProcesso.RequiredText = null;
            this.dlProcesso.SelectedText = "";
            this.dlProcesso.SelectedValue = "";
            this.dlProcesso.Size = new System.Drawing.Size(88, 20);
            this.dlProcesso.TabIndex = 68;
            this.dlProcesso.TabStop = false;
            this.dlProcesso.WidthValue = 47;
            this.dlProcesso.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProcesso_AfterLoadedValueMember);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 67;
            this.label5.Text = "C. a Pagar";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCT
            // 
            this.txtCT.Location = new System.Drawing.Point(67, 39);
            this.txtCT.MaxLength = 255;
            this.txtCT.Name = "txtCT";
            this.txtCT.ReadOnly = true;
            this.txtCT.Size = new System.Drawing.Size(70, 20);
            this.txtCT.TabIndex = 66;
            this.txtCT.TabStop = false;
            this.txtCT.Tag = "";
            // 
            // mskDataPag
            // 
            this.mskDataPag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataPag.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPag.Location = new System.Drawing.Point(282, 16);
            this.mskDataPag.LockedDescription = null;
            this.mskDataPag.Name = "mskDataPag";
            this.mskDataPag.NaoValidarExercicio = false;
            this.mskDataPag.ReadOnly = true;
            this.mskDataPag.Size = new System.Drawing.Size(94, 21);
            this.mskDataPag.TabIndex = 65;
            this.mskDataPag.TabStop = false;
            this.mskDataPag.ValidaFeriado = true;
            this.mskDataPag.ValidaMesOuDiaFechado = false;
            this.mskDataPag.VisibleCalendar = false;
            // 
            // txtCentroCusto
            // 
            this.txtCentroCusto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCentroCusto.Location = new System.Drawing.Point(208, 39);
            this.txtCentroCusto.MaxLength = 255;
            this.txtCentroCusto.Name = "txtCentroCusto";
            this.txtCentroCusto.ReadOnly = true;
            this.txtCentroCusto.Size = new System.Drawing.Size(166, 20);
            this.txtCentroCusto.TabIndex = 6;
            this.txtCentroCusto.TabStop = false;
            this.txtCentroCusto.Tag = "";
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFornecedor.Location = new System.Drawing.Point(67, 85);
            this.txtFornecedor.MaxLength = 255;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.ReadOnly = true;
            this.txtFornecedor.Size = new System.Drawing.Size(307, 20);
            this.txtFornecedor.TabIndex = 6;
            this.txtFornecedor.TabStop = false;
            this.txtFornecedor.Tag = "";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(158, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 59;
            this.label11.Text = "C. Custo";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(233, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 13);
            this.label14.TabIndex = 59;
            this.label14.Text = "Emissão";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 87);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 13);
            this.label17.TabIndex = 59;
            this.label17.Text = "Fornecedor";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(32, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 59;
            this.label21.Text = "Proc.";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(542, 174);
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
            this.label3.Location = new System.Drawing.Point(420, 221);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(*) Para campos obrigatórios";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.Location = new System.Drawing.Point(72, 171);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(470, 39);
            this.txtMotivo.TabIndex = 3;
            this.txtMotivo.Tag = "Motivo";
            this.txtMotivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Motivo";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 14);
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
            this.tabConsulta.Size = new System.Drawing.Size(565, 239);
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
            this.sq_anulacaoPag,
            this.TargetException,
            this.sq_notaPagamento,
            this.nu_processo,
            this.dt_anulacao,
            this.vl_anulacao,
            this.nu_contasApagar,
            this.nu_processoPag,
            this.nm_forneCredor,
            this.ds_motivo});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(559, 190);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // sq_anulacaoPag
            // 
            this.sq_anulacaoPag.DataPropertyName = "sq_anulacaoPag";
            this.sq_anulacaoPag.HeaderText = "sq_anulacaoPag";
            this.sq_anulacaoPag.Name = "sq_anulacaoPag";
            this.sq_anulacaoPag.ReadOnly = true;
            this.sq_anulacaoPag.Visible = false;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_processo";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_notaPagamento
            // 
            this.sq_notaPagamento.DataPropertyName = "sq_notaPagamento";
            this.sq_notaPagamento.FillWeight = 50.76143F;
            this.sq_notaPagamento.HeaderText = "sq_notaPagamento";
            this.sq_notaPagamento.Name = "sq_notaPagamento";
            this.sq_notaPagamento.ReadOnly = true;
            this.sq_notaPagamento.Visible = false;
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            this.nu_processo.FillWeight = 50.87753F;
            this.nu_processo.HeaderText = "Processo";
            this.nu_processo.Name = "nu_processo";
            this.nu_processo.ReadOnly = true;
            // 
            // dt_anulacao
            // 
            this.dt_anulacao.DataPropertyName = "dt_anulacao";
            this.dt_anulacao.FillWeight = 73.12144F;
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
            this.vl_anulacao.FillWeight = 96.46417F;
            this.vl_anulacao.HeaderText = "Valor";
            this.vl_anulacao.Name = "vl_anulacao";
            this.vl_anulacao.ReadOnly = true;
            // 
            // nu_contasApagar
            // 
            this.nu_contasApagar.DataPropertyName = "nu_contasApagar";
            this.nu_contasApagar.FillWeight = 55.64627F;
            this.nu_contasApagar.HeaderText = "Conta";
            this.nu_contasApagar.Name = "nu_contasApagar";
            this.nu_contasApagar.ReadOnly = true;
            // 
            // nu_processoPag
            // 
            this.nu_processoPag.DataPropertyName = "nu_processoPag";
            this.nu_processoPag.FillWeight = 39.15545F;
            this.nu_processoPag.HeaderText = "Pag.";
            this.nu_processoPag.Name = "nu_processoPag";
            this.nu_processoPag.ReadOnly = true;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.FillWeight = 198.9767F;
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
            this.panel1.Size = new System.Drawing.Size(559, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(474, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(395, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(127, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(254, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadAnulacaoPagamentoEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(573, 347);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAnulacaoPagamentoEmpresa";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Anulação de Contas a Pagar";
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
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskProcesso;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAAnular;
        private System.Windows.Forms.Label label15;
        private _ixvivex.Tauro.Components.MaskMoney mskValor;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label13;
        private _ixvivex.Tauro.Components.MaskMoney mskValorPago;
        private System.Windows.Forms.Label label18;
        private _ixvivex.Tauro.Components.MaskMoney mskValorAnulado;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnAlterarProcesso;
        private _ixvivex.Tauro.Components.MaskDate mskDataAnulacao;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCT;
        private _ixvivex.Tauro.Components.MaskDate mskDataPag;
        private System.Windows.Forms.TextBox txtCentroCusto;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private _ixvivex.Tauro.Components.DataList dlProcesso;
        private System.Windows.Forms.TextBox txtSubEvento;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_anulacaoPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_notaPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_anulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_contasApagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processoPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
    }
}
