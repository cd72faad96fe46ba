namespace Contabilis
{
    partial class frmCadAnulacaoPagamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAnulacaoPagamento));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            this.dlNotaPag = new _ixvivex.Tauro.Components.DataList();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEmp = new System.Windows.Forms.TextBox();
            this.mskDataPag = new _ixvivex.Tauro.Components.MaskDate();
            this.txtDotacao = new System.Windows.Forms.TextBox();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.sq_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_notaPag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processoPag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnTopo.Size = new System.Drawing.Size(584, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(395, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(190, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Anulação de Pagamento";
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
            this.toolStrip.Size = new System.Drawing.Size(584, 25);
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
            this.statusStrip.Size = new System.Drawing.Size(584, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(502, 19);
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
            this.paginas.Size = new System.Drawing.Size(584, 268);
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
            this.tabCadastro.Size = new System.Drawing.Size(576, 239);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // mskProcesso
            // 
            this.mskProcesso.HidePromptOnLeave = true;
            this.mskProcesso.Location = new System.Drawing.Point(71, 11);
            this.mskProcesso.Mask = "99999999";
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.PromptChar = ' ';
            this.mskProcesso.ReadOnly = true;
            this.mskProcesso.Size = new System.Drawing.Size(71, 20);
            this.mskProcesso.TabIndex = 0;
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
            this.gpResumo.Location = new System.Drawing.Point(407, 6);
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
            this.mskValorAAnular.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskDataAnulacao
            // 
            this.mskDataAnulacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataAnulacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataAnulacao.Location = new System.Drawing.Point(297, 11);
            this.mskDataAnulacao.LockedDescription = null;
            this.mskDataAnulacao.Name = "mskDataAnulacao";
            this.mskDataAnulacao.NaoValidarExercicio = false;
            this.mskDataAnulacao.ReadOnly = false;
            this.mskDataAnulacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataAnulacao.TabIndex = 239;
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
            this.label12.Location = new System.Drawing.Point(391, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 241;
            this.label12.Text = "(*)";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.Location = new System.Drawing.Point(197, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 15);
            this.label16.TabIndex = 240;
            this.label16.Text = "Data";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.BackgroundImage = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnAlterarProcesso.Location = new System.Drawing.Point(142, 10);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(24, 22);
            this.btnAlterarProcesso.TabIndex = 238;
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
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dlNotaPag);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtEmp);
            this.groupBox1.Controls.Add(this.mskDataPag);
            this.groupBox1.Controls.Add(this.txtDotacao);
            this.groupBox1.Controls.Add(this.txtFornecedor);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Location = new System.Drawing.Point(4, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(394, 109);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pagamento";
            // 
            // dlNotaPag
            // 
            this.dlNotaPag.AutoCompleteSearch = false;
            this.dlNotaPag.AutoCompleteWithZero.ZeroDirection = ((_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction)(0));
            this.dlNotaPag.BackColor = System.Drawing.Color.Transparent;
            this.dlNotaPag.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlNotaPag.DataKeys")));
            this.dlNotaPag.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "sq_notaPag";
            dataListColumn1.HeaderText = "Seq.";
            dataListColumn1.Name = "sq_notaPag";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = ((_ixvivex.Tauro.Components.ReturnIf.Condition)(0));
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = ((_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection)(0));
            dataListColumn1.Visible = false;
            dataListColumn1.Width = 10;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nu_processo";
            dataListColumn2.HeaderText = "Pag.";
            dataListColumn2.Name = "nu_processo";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = ((_ixvivex.Tauro.Components.ReturnIf.Condition)(0));
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = ((_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection)(0));
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 12;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.CellFormat = ((_ixvivex.Tauro.Components.DataListColumn.Format)(3));
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_pagamento";
            dataListColumn3.HeaderText = "Data";
            dataListColumn3.Name = "dt_pagamento";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = ((_ixvivex.Tauro.Components.ReturnIf.Condition)(0));
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "mskDataPag";
            dataListColumn3.TargetControlValueDirection = ((_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection)(0));
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 15;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "nu_empenho";
            dataListColumn4.HeaderText = "Emp.";
            dataListColumn4.Name = "nu_empenho";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = ((_ixvivex.Tauro.Components.ReturnIf.Condition)(0));
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "txtEmp";
            dataListColumn4.TargetControlValueDirection = ((_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection)(0));
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 12;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "dotacao";
            dataListColumn5.HeaderText = "Dotacao";
            dataListColumn5.Name = "dotacao";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = ((_ixvivex.Tauro.Components.ReturnIf.Condition)(0));
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "txtDotacao";
            dataListColumn5.TargetControlValueDirection = ((_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection)(0));
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 30;
            dataListColumn6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.CellFormat = ((_ixvivex.Tauro.Components.DataListColumn.Format)(2));
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "vl_pagamento";
            dataListColumn6.HeaderText = "Pago";
            dataListColumn6.Name = "vl_pagamento";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = ((_ixvivex.Tauro.Components.ReturnIf.Condition)(0));
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "mskValorPago";
            dataListColumn6.TargetControlValueDirection = ((_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection)(0));
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 15;
            dataListColumn7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.CellFormat = ((_ixvivex.Tauro.Components.DataListColumn.Format)(2));
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "vl_anulacao";
            dataListColumn7.HeaderText = "Anulado";
            dataListColumn7.Name = "vl_anulacao";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = ((_ixvivex.Tauro.Components.ReturnIf.Condition)(0));
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "mskValorAnulado";
            dataListColumn7.TargetControlValueDirection = ((_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection)(0));
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 15;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nm_forneCredor";
            dataListColumn8.HeaderText = "Fornecedor";
            dataListColumn8.Name = "nm_forneCredor";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = ((_ixvivex.Tauro.Components.ReturnIf.Condition)(0));
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "txtFornecedor";
            dataListColumn8.TargetControlValueDirection = ((_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection)(0));
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 31;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.CellFormat = ((_ixvivex.Tauro.Components.DataListColumn.Format)(2));
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "vl_AAnular";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "vl_AAnular";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = ((_ixvivex.Tauro.Components.ReturnIf.Condition)(0));
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "mskValorAAnular";
            dataListColumn9.TargetControlValueDirection = ((_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection)(0));
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            this.dlNotaPag.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9});
            this.dlNotaPag.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlNotaPag.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlNotaPag.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(596, 413);
            this.dlNotaPag.DataListConfig.DataListFormSettings.Title = "Listagem Pagamento";
            this.dlNotaPag.DataListConfig.DataSourceJSON = "";
            this.dlNotaPag.DataListConfig.DataSourceOffline = false;
            this.dlNotaPag.DataListConfig.DisplayMember = "";
            this.dlNotaPag.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@nu_cnpj";
            storedProcedureParameter1.Value = "00000000000000";
            storedProcedureParameter1.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@dt_ano";
            storedProcedureParameter2.Value = "2017";
            storedProcedureParameter2.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_processo";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_base";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = "mskDataAnulacao";
            this.dlNotaPag.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4});
            this.dlNotaPag.DataListConfig.StoredProcedure = "pd_ListAnularPagamento";
            this.dlNotaPag.DataListConfig.ValueMember = "nu_processo";
            this.dlNotaPag.DataListConfig.Viewer = null;
            this.dlNotaPag.DataSource = null;
            this.dlNotaPag.DataType = ((_ixvivex.Tauro.Components.DataList.DataListType)(0));
            this.dlNotaPag.Location = new System.Drawing.Point(67, 19);
            this.dlNotaPag.LockSize = true;
            this.dlNotaPag.MaxLength = 10;
            this.dlNotaPag.MinLengthSearch = 0;
            this.dlNotaPag.Name = "dlNotaPag";
            this.dlNotaPag.Offline = false;
            this.dlNotaPag.ReadOnlyAll = false;
            this.dlNotaPag.ReadOnlyValue = true;
            this.dlNotaPag.Required = true;
            requiredControl1.ControlName = "mskDataAnulacao";
            requiredControl1.Text = "Data";
            this.dlNotaPag.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlNotaPag.RequiredText = "Proc.";
            this.dlNotaPag.SelectedText = "";
            this.dlNotaPag.SelectedValue = "";
            this.dlNotaPag.Size = new System.Drawing.Size(119, 20);
            this.dlNotaPag.TabIndex = 68;
            this.dlNotaPag.WidthValue = 71;
            this.dlNotaPag.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlNotaPag_AfterLoadedValueMember);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 67;
            this.label5.Text = "Emp.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmp
            // 
            this.txtEmp.Location = new System.Drawing.Point(67, 46);
            this.txtEmp.MaxLength = 255;
            this.txtEmp.Name = "txtEmp";
            this.txtEmp.ReadOnly = true;
            this.txtEmp.Size = new System.Drawing.Size(71, 20);
            this.txtEmp.TabIndex = 66;
            this.txtEmp.TabStop = false;
            this.txtEmp.Tag = "";
            // 
            // mskDataPag
            // 
            this.mskDataPag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataPag.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPag.Location = new System.Drawing.Point(293, 19);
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
            // txtDotacao
            // 
            this.txtDotacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDotacao.Location = new System.Drawing.Point(217, 46);
            this.txtDotacao.MaxLength = 255;
            this.txtDotacao.Name = "txtDotacao";
            this.txtDotacao.ReadOnly = true;
            this.txtDotacao.Size = new System.Drawing.Size(166, 20);
            this.txtDotacao.TabIndex = 6;
            this.txtDotacao.TabStop = false;
            this.txtDotacao.Tag = "";
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFornecedor.Location = new System.Drawing.Point(67, 74);
            this.txtFornecedor.MaxLength = 255;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.ReadOnly = true;
            this.txtFornecedor.Size = new System.Drawing.Size(316, 20);
            this.txtFornecedor.TabIndex = 6;
            this.txtFornecedor.TabStop = false;
            this.txtFornecedor.Tag = "";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(166, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 59;
            this.label11.Text = "Dotação";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(244, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 13);
            this.label14.TabIndex = 59;
            this.label14.Text = "Emissão";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 77);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 13);
            this.label17.TabIndex = 59;
            this.label17.Text = "Fornecedor";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(32, 22);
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
            this.label9.Location = new System.Drawing.Point(553, 169);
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
            this.label3.Location = new System.Drawing.Point(431, 221);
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
            this.txtMotivo.Location = new System.Drawing.Point(72, 171);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(481, 39);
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
            this.tabConsulta.Size = new System.Drawing.Size(576, 239);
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
            this.sq_anulacao,
            this.TargetException,
            this.sq_notaPag,
            this.nu_processo,
            this.dt_anulacao,
            this.vl_anulacao,
            this.nu_empenho,
            this.nu_processoPag,
            this.nm_forneCredor,
            this.ds_motivo});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(570, 190);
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
            this.panel1.Size = new System.Drawing.Size(570, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(480, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(401, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(133, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(254, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // sq_anulacao
            // 
            this.sq_anulacao.DataPropertyName = "sq_anulacao";
            this.sq_anulacao.HeaderText = "sq_anulacao";
            this.sq_anulacao.Name = "sq_anulacao";
            this.sq_anulacao.ReadOnly = true;
            this.sq_anulacao.Visible = false;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_processo";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_notaPag
            // 
            this.sq_notaPag.DataPropertyName = "sq_notaPag";
            this.sq_notaPag.FillWeight = 50.76143F;
            this.sq_notaPag.HeaderText = "sq_notaPag";
            this.sq_notaPag.Name = "sq_notaPag";
            this.sq_notaPag.ReadOnly = true;
            this.sq_notaPag.Visible = false;
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            this.nu_processo.FillWeight = 60F;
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
            // nu_empenho
            // 
            this.nu_empenho.DataPropertyName = "nu_empenho";
            this.nu_empenho.FillWeight = 60F;
            this.nu_empenho.HeaderText = "Emp.";
            this.nu_empenho.Name = "nu_empenho";
            this.nu_empenho.ReadOnly = true;
            // 
            // nu_processoPag
            // 
            this.nu_processoPag.DataPropertyName = "nu_processoPag";
            this.nu_processoPag.FillWeight = 60F;
            this.nu_processoPag.HeaderText = "Pag.";
            this.nu_processoPag.Name = "nu_processoPag";
            this.nu_processoPag.ReadOnly = true;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.FillWeight = 168.9767F;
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
            // frmCadAnulacaoPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(584, 347);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadAnulacaoPagamento";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Anulação de Pagamento";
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
        private System.Windows.Forms.TextBox txtEmp;
        private _ixvivex.Tauro.Components.MaskDate mskDataPag;
        private System.Windows.Forms.TextBox txtDotacao;
        private System.Windows.Forms.TextBox txtFornecedor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private _ixvivex.Tauro.Components.DataList dlNotaPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_anulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_notaPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_anulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_empenho;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_processoPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivo;
    }
}
