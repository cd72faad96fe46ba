namespace Contabilis {
  
  partial class frmCadLicencaPremio {
    
    /// <summary>
    /// Variável de designer necessária.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    
    /// <summary>
    /// Limpar os recursos que estão sendo usados.
    /// </summary>
    /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    #region Código gerado pelo Windows Form Designer
    
    /// <summary>
    /// Método necessário para suporte do Designer - não modifique 
    /// o conteúdo deste método com o editor de código.
    /// </summary>
    private void InitializeComponent() {
      this.components = new global::System.ComponentModel.Container();
      global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
      global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
      global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
      global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
      global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
      global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
      global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
      global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
      global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
      global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmCadLicencaPremio));
      global::_ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new global::_ixvivex.Tauro.Components.DataListColumn();
      global::_ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new global::_ixvivex.Tauro.Components.DataListColumn();
      global::_ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new global::_ixvivex.Tauro.Components.DataListColumn();
      global::_ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new global::_ixvivex.Tauro.Components.DataListColumn();
      global::_ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new global::_ixvivex.Tauro.Components.DataListColumn();
      global::_ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new global::_ixvivex.Tauro.Components.DataListColumn();
      global::_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new global::_ixvivex.Tauro.Components.StoredProcedureParameter();
      global::_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new global::_ixvivex.Tauro.Components.StoredProcedureParameter();
      global::_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new global::_ixvivex.Tauro.Components.StoredProcedureParameter();
      global::_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new global::_ixvivex.Tauro.Components.StoredProcedureParameter();
      global::_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new global::_ixvivex.Tauro.Components.StoredProcedureParameter();
      global::_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new global::_ixvivex.Tauro.Components.StoredProcedureParameter();
      global::_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new global::_ixvivex.Tauro.Components.StoredProcedureParameter();
      global::_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new global::_ixvivex.Tauro.Components.StoredProcedureParameter();
      this.pnTopo = new global::System.Windows.Forms.Panel();
      this.label6 = new global::System.Windows.Forms.Label();
      this.toolStrip = new global::System.Windows.Forms.ToolStrip();
      this.btnIncluir = new global::System.Windows.Forms.ToolStripButton();
      this.btnGravar = new global::System.Windows.Forms.ToolStripButton();
      this.btnCancelar = new global::System.Windows.Forms.ToolStripButton();
      this.btnExcluir = new global::System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
      this.btnConsultar = new global::System.Windows.Forms.ToolStripButton();
      this.btnImprimir = new global::System.Windows.Forms.ToolStripButton();
      this.btnAutoInsert = new global::System.Windows.Forms.ToolStripButton();
      this.btnAjuda = new global::System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
      this.statusStrip = new global::System.Windows.Forms.StatusStrip();
      this.tsMensagem = new global::System.Windows.Forms.ToolStripStatusLabel();
      this.tsContador = new global::System.Windows.Forms.ToolStripStatusLabel();
      this.paginas = new global::System.Windows.Forms.TabControl();
      this.tabCadastro = new global::System.Windows.Forms.TabPage();
      this.groupBox1 = new global::System.Windows.Forms.GroupBox();
      this.mskMatricula = new global::System.Windows.Forms.MaskedTextBox();
      this.label12 = new global::System.Windows.Forms.Label();
      this.label61 = new global::System.Windows.Forms.Label();
      this.tabControlItens = new global::System.Windows.Forms.TabControl();
      this.tabPageItens = new global::System.Windows.Forms.TabPage();
      this.chkNaoCalcular = new global::System.Windows.Forms.CheckBox();
      this.gbAquisitivo = new global::System.Windows.Forms.GroupBox();
      this.label5 = new global::System.Windows.Forms.Label();
      this.label9 = new global::System.Windows.Forms.Label();
      this.label11 = new global::System.Windows.Forms.Label();
      this.txtDataFimAquisitivo = new global::_ixvivex.Tauro.Components.MaskDate();
      this.txtDataInicioAquisitivo = new global::_ixvivex.Tauro.Components.MaskDate();
      this.label13 = new global::System.Windows.Forms.Label();
      this.gbGozo = new global::System.Windows.Forms.GroupBox();
      this.label2 = new global::System.Windows.Forms.Label();
      this.label3 = new global::System.Windows.Forms.Label();
      this.label4 = new global::System.Windows.Forms.Label();
      this.txtDataFimGozo = new global::_ixvivex.Tauro.Components.MaskDate();
      this.txtDataInicioGozo = new global::_ixvivex.Tauro.Components.MaskDate();
      this.label8 = new global::System.Windows.Forms.Label();
      this.chkFeriasVencidas = new global::System.Windows.Forms.CheckBox();
      this.label87 = new global::System.Windows.Forms.Label();
      this.cbbSituacaoFerias = new global::System.Windows.Forms.ComboBox();
      this.label85 = new global::System.Windows.Forms.Label();
      this.gbLancamento = new global::System.Windows.Forms.GroupBox();
      this.label130 = new global::System.Windows.Forms.Label();
      this.label128 = new global::System.Windows.Forms.Label();
      this.label81 = new global::System.Windows.Forms.Label();
      this.txtDataFim = new global::_ixvivex.Tauro.Components.MaskDate();
      this.txtDataInicio = new global::_ixvivex.Tauro.Components.MaskDate();
      this.label75 = new global::System.Windows.Forms.Label();
      this.btnCancEdtFerias = new global::System.Windows.Forms.Button();
      this.gridFerias = new global::System.Windows.Forms.DataGridView();
      this.dataGridViewCheckBoxColumn5 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.sq_lancamento = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dt_inicio = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dt_fim = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dt_inicioGozo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dt_fimGozo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dt_inicioAquisicao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dt_fimAquisicao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tp_periodo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tp_periodoFerias = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tp_situacao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dt_ano = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tp_situacaoFerias = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.contextMenuFerias = new global::System.Windows.Forms.ContextMenuStrip(this.components);
      this.mitEditarFerias = new global::System.Windows.Forms.ToolStripMenuItem();
      this.btnRmvFerias = new global::System.Windows.Forms.Button();
      this.btnAddFerias = new global::System.Windows.Forms.Button();
      this.tabConsulta = new global::System.Windows.Forms.TabPage();
      this.gridConsulta = new global::System.Windows.Forms.DataGridView();
      this.nu_matricula = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.TargetException = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nu_cpfFunc = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nm_funcionario = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.panel1 = new global::System.Windows.Forms.Panel();
      this.label7 = new global::System.Windows.Forms.Label();
      this.btnRetornar = new global::System.Windows.Forms.Button();
      this.btnBuscar = new global::System.Windows.Forms.Button();
      this.txtBuscar = new global::System.Windows.Forms.TextBox();
      this.dlFuncionario = new global::_ixvivex.Tauro.Components.DataList();
      this.pnTopo.SuspendLayout();
      this.toolStrip.SuspendLayout();
      this.statusStrip.SuspendLayout();
      this.paginas.SuspendLayout();
      this.tabCadastro.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.tabControlItens.SuspendLayout();
      this.tabPageItens.SuspendLayout();
      this.gbAquisitivo.SuspendLayout();
      this.gbGozo.SuspendLayout();
      this.gbLancamento.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.gridFerias)).BeginInit();
      this.contextMenuFerias.SuspendLayout();
      this.tabConsulta.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnTopo
      // 
      this.pnTopo.BackColor = global::System.Drawing.Color.White;
      this.pnTopo.Controls.Add(this.label6);
      this.pnTopo.Dock = global::System.Windows.Forms.DockStyle.Top;
      this.pnTopo.Location = new global::System.Drawing.Point(0, 0);
      this.pnTopo.Name = "pnTopo";
      this.pnTopo.Size = new global::System.Drawing.Size(694, 30);
      this.pnTopo.TabIndex = 0;
      // 
      // label6
      // 
      this.label6.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
      this.label6.AutoSize = true;
      this.label6.BackColor = global::System.Drawing.Color.Transparent;
      this.label6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label6.Location = new global::System.Drawing.Point(564, 5);
      this.label6.Name = "label6";
      this.label6.Size = new global::System.Drawing.Size(126, 20);
      this.label6.TabIndex = 1;
      this.label6.Text = "Licença Prêmio";
      this.label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      // 
      // toolStrip
      // 
      this.toolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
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
      this.toolStrip.Location = new global::System.Drawing.Point(0, 30);
      this.toolStrip.Name = "toolStrip";
      this.toolStrip.Size = new global::System.Drawing.Size(694, 25);
      this.toolStrip.TabIndex = 1;
      this.toolStrip.Text = "toolStrip1";
      // 
      // btnIncluir
      // 
      this.btnIncluir.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
      this.btnIncluir.ImageTransparentColor = global::System.Drawing.Color.Magenta;
      this.btnIncluir.Name = "btnIncluir";
      this.btnIncluir.Size = new global::System.Drawing.Size(23, 22);
      this.btnIncluir.Text = "&Incluir";
      this.btnIncluir.Click += new global::System.EventHandler(this.btnIncluir_Click);
      // 
      // btnGravar
      // 
      this.btnGravar.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
      this.btnGravar.ImageTransparentColor = global::System.Drawing.Color.Magenta;
      this.btnGravar.Name = "btnGravar";
      this.btnGravar.Size = new global::System.Drawing.Size(23, 22);
      this.btnGravar.Text = "Gravar";
      this.btnGravar.Click += new global::System.EventHandler(this.btnGravar_Click);
      // 
      // btnCancelar
      // 
      this.btnCancelar.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
      this.btnCancelar.ImageTransparentColor = global::System.Drawing.Color.Magenta;
      this.btnCancelar.Name = "btnCancelar";
      this.btnCancelar.Size = new global::System.Drawing.Size(23, 22);
      this.btnCancelar.Text = "Cancelar";
      this.btnCancelar.Click += new global::System.EventHandler(this.btnCancelar_Click);
      // 
      // btnExcluir
      // 
      this.btnExcluir.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
      this.btnExcluir.ImageTransparentColor = global::System.Drawing.Color.Magenta;
      this.btnExcluir.Name = "btnExcluir";
      this.btnExcluir.Size = new global::System.Drawing.Size(23, 22);
      this.btnExcluir.Text = "Excluir";
      this.btnExcluir.Click += new global::System.EventHandler(this.btnExcluir_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new global::System.Drawing.Size(6, 25);
      // 
      // btnConsultar
      // 
      this.btnConsultar.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
      this.btnConsultar.ImageTransparentColor = global::System.Drawing.Color.Magenta;
      this.btnConsultar.Name = "btnConsultar";
      this.btnConsultar.Size = new global::System.Drawing.Size(23, 22);
      this.btnConsultar.Text = "Consultar";
      this.btnConsultar.Click += new global::System.EventHandler(this.btnConsultar_Click);
      // 
      // btnImprimir
      // 
      this.btnImprimir.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
      this.btnImprimir.ImageTransparentColor = global::System.Drawing.Color.Magenta;
      this.btnImprimir.Name = "btnImprimir";
      this.btnImprimir.Size = new global::System.Drawing.Size(23, 22);
      this.btnImprimir.Text = "Imprimir";
      this.btnImprimir.Click += new global::System.EventHandler(this.btnImprimir_Click);
      // 
      // btnAutoInsert
      // 
      this.btnAutoInsert.CheckOnClick = true;
      this.btnAutoInsert.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
      this.btnAutoInsert.ImageTransparentColor = global::System.Drawing.Color.Magenta;
      this.btnAutoInsert.Name = "btnAutoInsert";
      this.btnAutoInsert.Size = new global::System.Drawing.Size(23, 22);
      this.btnAutoInsert.Text = "Auto Inserção";
      // 
      // btnAjuda
      // 
      this.btnAjuda.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
      this.btnAjuda.ImageTransparentColor = global::System.Drawing.Color.Magenta;
      this.btnAjuda.Name = "btnAjuda";
      this.btnAjuda.Size = new global::System.Drawing.Size(23, 22);
      this.btnAjuda.Text = "Ajuda";
      this.btnAjuda.Click += new global::System.EventHandler(this.btnAjuda_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new global::System.Drawing.Size(6, 25);
      // 
      // statusStrip
      // 
      this.statusStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
      this.statusStrip.Location = new global::System.Drawing.Point(0, 426);
      this.statusStrip.Name = "statusStrip";
      this.statusStrip.Size = new global::System.Drawing.Size(694, 24);
      this.statusStrip.TabIndex = 2;
      // 
      // tsMensagem
      // 
      this.tsMensagem.BorderSides = ((global::System.Windows.Forms.ToolStripStatusLabelBorderSides)((((global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
      this.tsMensagem.BorderStyle = global::System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.tsMensagem.Name = "tsMensagem";
      this.tsMensagem.Size = new global::System.Drawing.Size(612, 19);
      this.tsMensagem.Spring = true;
      this.tsMensagem.Text = "Mensagem";
      // 
      // tsContador
      // 
      this.tsContador.BorderSides = ((global::System.Windows.Forms.ToolStripStatusLabelBorderSides)((((global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
      this.tsContador.BorderStyle = global::System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.tsContador.Name = "tsContador";
      this.tsContador.Size = new global::System.Drawing.Size(67, 19);
      this.tsContador.Tag = "";
      this.tsContador.Text = "Registro(s)";
      // 
      // paginas
      // 
      this.paginas.Appearance = global::System.Windows.Forms.TabAppearance.FlatButtons;
      this.paginas.Controls.Add(this.tabCadastro);
      this.paginas.Controls.Add(this.tabConsulta);
      this.paginas.Dock = global::System.Windows.Forms.DockStyle.Fill;
      this.paginas.Location = new global::System.Drawing.Point(0, 55);
      this.paginas.Name = "paginas";
      this.paginas.SelectedIndex = 0;
      this.paginas.Size = new global::System.Drawing.Size(694, 371);
      this.paginas.TabIndex = 3;
      this.paginas.TabStop = false;
      // 
      // tabCadastro
      // 
      this.tabCadastro.Controls.Add(this.groupBox1);
      this.tabCadastro.Controls.Add(this.tabControlItens);
      this.tabCadastro.Location = new global::System.Drawing.Point(4, 25);
      this.tabCadastro.Name = "tabCadastro";
      this.tabCadastro.Padding = new global::System.Windows.Forms.Padding(3);
      this.tabCadastro.Size = new global::System.Drawing.Size(686, 342);
      this.tabCadastro.TabIndex = 0;
      this.tabCadastro.Text = "Cadastro";
      this.tabCadastro.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.dlFuncionario);
      this.groupBox1.Controls.Add(this.mskMatricula);
      this.groupBox1.Controls.Add(this.label12);
      this.groupBox1.Controls.Add(this.label61);
      this.groupBox1.Location = new global::System.Drawing.Point(4, 2);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new global::System.Drawing.Size(679, 64);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Dados Funcionais";
      // 
      // mskMatricula
      // 
      this.mskMatricula.HidePromptOnLeave = true;
      this.mskMatricula.Location = new global::System.Drawing.Point(60, 39);
      this.mskMatricula.Mask = "9999999999";
      this.mskMatricula.Name = "mskMatricula";
      this.mskMatricula.PromptChar = ' ';
      this.mskMatricula.ReadOnly = true;
      this.mskMatricula.Size = new global::System.Drawing.Size(82, 20);
      this.mskMatricula.TabIndex = 197;
      this.mskMatricula.Tag = "";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new global::System.Drawing.Point(6, 43);
      this.label12.Name = "label12";
      this.label12.Size = new global::System.Drawing.Size(52, 13);
      this.label12.TabIndex = 165;
      this.label12.Text = "Matrícula";
      this.label12.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label61
      // 
      this.label61.AutoSize = true;
      this.label61.Location = new global::System.Drawing.Point(30, 19);
      this.label61.Name = "label61";
      this.label61.Size = new global::System.Drawing.Size(27, 13);
      this.label61.TabIndex = 130;
      this.label61.Text = "CPF";
      // 
      // tabControlItens
      // 
      this.tabControlItens.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
      this.tabControlItens.Controls.Add(this.tabPageItens);
      this.tabControlItens.Location = new global::System.Drawing.Point(3, 68);
      this.tabControlItens.Name = "tabControlItens";
      this.tabControlItens.SelectedIndex = 0;
      this.tabControlItens.Size = new global::System.Drawing.Size(680, 271);
      this.tabControlItens.TabIndex = 4;
      // 
      // tabPageItens
      // 
      this.tabPageItens.BackColor = global::System.Drawing.SystemColors.Window;
      this.tabPageItens.Controls.Add(this.chkNaoCalcular);
      this.tabPageItens.Controls.Add(this.gbAquisitivo);
      this.tabPageItens.Controls.Add(this.gbGozo);
      this.tabPageItens.Controls.Add(this.chkFeriasVencidas);
      this.tabPageItens.Controls.Add(this.label87);
      this.tabPageItens.Controls.Add(this.cbbSituacaoFerias);
      this.tabPageItens.Controls.Add(this.label85);
      this.tabPageItens.Controls.Add(this.gbLancamento);
      this.tabPageItens.Controls.Add(this.btnCancEdtFerias);
      this.tabPageItens.Controls.Add(this.gridFerias);
      this.tabPageItens.Controls.Add(this.btnRmvFerias);
      this.tabPageItens.Controls.Add(this.btnAddFerias);
      this.tabPageItens.Location = new global::System.Drawing.Point(4, 22);
      this.tabPageItens.Name = "tabPageItens";
      this.tabPageItens.Padding = new global::System.Windows.Forms.Padding(3);
      this.tabPageItens.Size = new global::System.Drawing.Size(672, 245);
      this.tabPageItens.TabIndex = 0;
      this.tabPageItens.Text = "Itens";
      // 
      // chkNaoCalcular
      // 
      this.chkNaoCalcular.AutoSize = true;
      this.chkNaoCalcular.Location = new global::System.Drawing.Point(11, 81);
      this.chkNaoCalcular.Name = "chkNaoCalcular";
      this.chkNaoCalcular.Size = new global::System.Drawing.Size(87, 17);
      this.chkNaoCalcular.TabIndex = 245;
      this.chkNaoCalcular.Text = "Não Calcular";
      this.chkNaoCalcular.UseVisualStyleBackColor = true;
      // 
      // gbAquisitivo
      // 
      this.gbAquisitivo.Controls.Add(this.label5);
      this.gbAquisitivo.Controls.Add(this.label9);
      this.gbAquisitivo.Controls.Add(this.label11);
      this.gbAquisitivo.Controls.Add(this.txtDataFimAquisitivo);
      this.gbAquisitivo.Controls.Add(this.txtDataInicioAquisitivo);
      this.gbAquisitivo.Controls.Add(this.label13);
      this.gbAquisitivo.Location = new global::System.Drawing.Point(308, 50);
      this.gbAquisitivo.Name = "gbAquisitivo";
      this.gbAquisitivo.Size = new global::System.Drawing.Size(292, 47);
      this.gbAquisitivo.TabIndex = 5;
      this.gbAquisitivo.TabStop = false;
      this.gbAquisitivo.Text = "Período Aquisitivo";
      this.gbAquisitivo.Enter += new global::System.EventHandler(this.gbAquisitivo_Enter);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.ForeColor = global::System.Drawing.Color.Navy;
      this.label5.Location = new global::System.Drawing.Point(131, 24);
      this.label5.Name = "label5";
      this.label5.Size = new global::System.Drawing.Size(17, 13);
      this.label5.TabIndex = 218;
      this.label5.Text = "(*)";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.ForeColor = global::System.Drawing.Color.Navy;
      this.label9.Location = new global::System.Drawing.Point(264, 24);
      this.label9.Name = "label9";
      this.label9.Size = new global::System.Drawing.Size(17, 13);
      this.label9.TabIndex = 217;
      this.label9.Text = "(*)";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new global::System.Drawing.Point(3, 24);
      this.label11.Name = "label11";
      this.label11.Size = new global::System.Drawing.Size(34, 13);
      this.label11.TabIndex = 147;
      this.label11.Text = "Início";
      this.label11.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtDataFimAquisitivo
      // 
      this.txtDataFimAquisitivo.BackColor = global::System.Drawing.Color.Transparent;
      this.txtDataFimAquisitivo.Location = new global::System.Drawing.Point(172, 21);
      this.txtDataFimAquisitivo.LockedDescription = null;
      this.txtDataFimAquisitivo.Name = "txtDataFimAquisitivo";
      this.txtDataFimAquisitivo.ReadOnly = false;
      this.txtDataFimAquisitivo.Size = new global::System.Drawing.Size(90, 21);
      this.txtDataFimAquisitivo.TabIndex = 2;
      this.txtDataFimAquisitivo.Tag = "Fim da Aquisição";
      this.txtDataFimAquisitivo.ValidaFeriado = false;
      this.txtDataFimAquisitivo.ValidaMesOuDiaFechado = false;
      this.txtDataFimAquisitivo.VisibleCalendar = false;
      // 
      // txtDataInicioAquisitivo
      // 
      this.txtDataInicioAquisitivo.BackColor = global::System.Drawing.Color.Transparent;
      this.txtDataInicioAquisitivo.Location = new global::System.Drawing.Point(38, 21);
      this.txtDataInicioAquisitivo.LockedDescription = null;
      this.txtDataInicioAquisitivo.Name = "txtDataInicioAquisitivo";
      this.txtDataInicioAquisitivo.ReadOnly = false;
      this.txtDataInicioAquisitivo.Size = new global::System.Drawing.Size(90, 21);
      this.txtDataInicioAquisitivo.TabIndex = 1;
      this.txtDataInicioAquisitivo.Tag = "Início da Aquisição";
      this.txtDataInicioAquisitivo.ValidaFeriado = false;
      this.txtDataInicioAquisitivo.ValidaMesOuDiaFechado = false;
      this.txtDataInicioAquisitivo.VisibleCalendar = false;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new global::System.Drawing.Point(147, 24);
      this.label13.Name = "label13";
      this.label13.Size = new global::System.Drawing.Size(23, 13);
      this.label13.TabIndex = 145;
      this.label13.Text = "Fim";
      this.label13.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      // 
      // gbGozo
      // 
      this.gbGozo.Controls.Add(this.label2);
      this.gbGozo.Controls.Add(this.label3);
      this.gbGozo.Controls.Add(this.label4);
      this.gbGozo.Controls.Add(this.txtDataFimGozo);
      this.gbGozo.Controls.Add(this.txtDataInicioGozo);
      this.gbGozo.Controls.Add(this.label8);
      this.gbGozo.Location = new global::System.Drawing.Point(308, 1);
      this.gbGozo.Name = "gbGozo";
      this.gbGozo.Size = new global::System.Drawing.Size(292, 47);
      this.gbGozo.TabIndex = 2;
      this.gbGozo.TabStop = false;
      this.gbGozo.Text = "Período de Gozo";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ForeColor = global::System.Drawing.Color.Navy;
      this.label2.Location = new global::System.Drawing.Point(264, 24);
      this.label2.Name = "label2";
      this.label2.Size = new global::System.Drawing.Size(17, 13);
      this.label2.TabIndex = 216;
      this.label2.Text = "(*)";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ForeColor = global::System.Drawing.Color.Navy;
      this.label3.Location = new global::System.Drawing.Point(130, 24);
      this.label3.Name = "label3";
      this.label3.Size = new global::System.Drawing.Size(17, 13);
      this.label3.TabIndex = 215;
      this.label3.Text = "(*)";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new global::System.Drawing.Point(3, 24);
      this.label4.Name = "label4";
      this.label4.Size = new global::System.Drawing.Size(34, 13);
      this.label4.TabIndex = 147;
      this.label4.Text = "Início";
      this.label4.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtDataFimGozo
      // 
      this.txtDataFimGozo.BackColor = global::System.Drawing.Color.Transparent;
      this.txtDataFimGozo.Location = new global::System.Drawing.Point(172, 21);
      this.txtDataFimGozo.LockedDescription = null;
      this.txtDataFimGozo.Name = "txtDataFimGozo";
      this.txtDataFimGozo.ReadOnly = false;
      this.txtDataFimGozo.Size = new global::System.Drawing.Size(90, 21);
      this.txtDataFimGozo.TabIndex = 2;
      this.txtDataFimGozo.Tag = "Fim  do Gozo";
      this.txtDataFimGozo.ValidaFeriado = false;
      this.txtDataFimGozo.ValidaMesOuDiaFechado = false;
      this.txtDataFimGozo.VisibleCalendar = false;
      // 
      // txtDataInicioGozo
      // 
      this.txtDataInicioGozo.BackColor = global::System.Drawing.Color.Transparent;
      this.txtDataInicioGozo.Location = new global::System.Drawing.Point(38, 21);
      this.txtDataInicioGozo.LockedDescription = null;
      this.txtDataInicioGozo.Name = "txtDataInicioGozo";
      this.txtDataInicioGozo.ReadOnly = false;
      this.txtDataInicioGozo.Size = new global::System.Drawing.Size(90, 21);
      this.txtDataInicioGozo.TabIndex = 1;
      this.txtDataInicioGozo.Tag = "Inicio do Gozo";
      this.txtDataInicioGozo.ValidaFeriado = false;
      this.txtDataInicioGozo.ValidaMesOuDiaFechado = false;
      this.txtDataInicioGozo.VisibleCalendar = false;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new global::System.Drawing.Point(147, 24);
      this.label8.Name = "label8";
      this.label8.Size = new global::System.Drawing.Size(23, 13);
      this.label8.TabIndex = 145;
      this.label8.Text = "Fim";
      this.label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      // 
      // chkFeriasVencidas
      // 
      this.chkFeriasVencidas.AutoSize = true;
      this.chkFeriasVencidas.Location = new global::System.Drawing.Point(99, 81);
      this.chkFeriasVencidas.Name = "chkFeriasVencidas";
      this.chkFeriasVencidas.Size = new global::System.Drawing.Size(70, 17);
      this.chkFeriasVencidas.TabIndex = 4;
      this.chkFeriasVencidas.Text = "Vencidas";
      this.chkFeriasVencidas.UseVisualStyleBackColor = true;
      // 
      // label87
      // 
      this.label87.AutoSize = true;
      this.label87.Location = new global::System.Drawing.Point(5, 58);
      this.label87.Name = "label87";
      this.label87.Size = new global::System.Drawing.Size(49, 13);
      this.label87.TabIndex = 226;
      this.label87.Text = "Situação";
      // 
      // cbbSituacaoFerias
      // 
      this.cbbSituacaoFerias.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbbSituacaoFerias.FormattingEnabled = true;
      this.cbbSituacaoFerias.ItemHeight = 13;
      this.cbbSituacaoFerias.Items.AddRange(new object[] {
            "",
            "Agendar",
            "Lançar"});
      this.cbbSituacaoFerias.Location = new global::System.Drawing.Point(60, 54);
      this.cbbSituacaoFerias.Name = "cbbSituacaoFerias";
      this.cbbSituacaoFerias.Size = new global::System.Drawing.Size(90, 21);
      this.cbbSituacaoFerias.TabIndex = 3;
      this.cbbSituacaoFerias.Tag = "Situação de Férias";
      // 
      // label85
      // 
      this.label85.AutoSize = true;
      this.label85.ForeColor = global::System.Drawing.Color.Navy;
      this.label85.Location = new global::System.Drawing.Point(152, 58);
      this.label85.Name = "label85";
      this.label85.Size = new global::System.Drawing.Size(17, 13);
      this.label85.TabIndex = 225;
      this.label85.Text = "(*)";
      // 
      // gbLancamento
      // 
      this.gbLancamento.Controls.Add(this.label130);
      this.gbLancamento.Controls.Add(this.label128);
      this.gbLancamento.Controls.Add(this.label81);
      this.gbLancamento.Controls.Add(this.txtDataFim);
      this.gbLancamento.Controls.Add(this.txtDataInicio);
      this.gbLancamento.Controls.Add(this.label75);
      this.gbLancamento.Location = new global::System.Drawing.Point(5, 1);
      this.gbLancamento.Name = "gbLancamento";
      this.gbLancamento.Size = new global::System.Drawing.Size(292, 47);
      this.gbLancamento.TabIndex = 1;
      this.gbLancamento.TabStop = false;
      this.gbLancamento.Text = "Período de Lançamento";
      // 
      // label130
      // 
      this.label130.AutoSize = true;
      this.label130.ForeColor = global::System.Drawing.Color.Navy;
      this.label130.Location = new global::System.Drawing.Point(264, 24);
      this.label130.Name = "label130";
      this.label130.Size = new global::System.Drawing.Size(17, 13);
      this.label130.TabIndex = 216;
      this.label130.Text = "(*)";
      // 
      // label128
      // 
      this.label128.AutoSize = true;
      this.label128.ForeColor = global::System.Drawing.Color.Navy;
      this.label128.Location = new global::System.Drawing.Point(130, 24);
      this.label128.Name = "label128";
      this.label128.Size = new global::System.Drawing.Size(17, 13);
      this.label128.TabIndex = 215;
      this.label128.Text = "(*)";
      // 
      // label81
      // 
      this.label81.AutoSize = true;
      this.label81.Location = new global::System.Drawing.Point(3, 24);
      this.label81.Name = "label81";
      this.label81.Size = new global::System.Drawing.Size(34, 13);
      this.label81.TabIndex = 147;
      this.label81.Text = "Início";
      this.label81.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtDataFim
      // 
      this.txtDataFim.BackColor = global::System.Drawing.Color.Transparent;
      this.txtDataFim.Location = new global::System.Drawing.Point(172, 21);
      this.txtDataFim.LockedDescription = null;
      this.txtDataFim.Name = "txtDataFim";
      this.txtDataFim.ReadOnly = false;
      this.txtDataFim.Size = new global::System.Drawing.Size(90, 21);
      this.txtDataFim.TabIndex = 2;
      this.txtDataFim.Tag = "Fim  do Lançamento";
      this.txtDataFim.ValidaFeriado = false;
      this.txtDataFim.ValidaMesOuDiaFechado = false;
      this.txtDataFim.VisibleCalendar = false;
      // 
      // txtDataInicio
      // 
      this.txtDataInicio.BackColor = global::System.Drawing.Color.Transparent;
      this.txtDataInicio.Location = new global::System.Drawing.Point(38, 21);
      this.txtDataInicio.LockedDescription = null;
      this.txtDataInicio.Name = "txtDataInicio";
      this.txtDataInicio.ReadOnly = false;
      this.txtDataInicio.Size = new global::System.Drawing.Size(90, 21);
      this.txtDataInicio.TabIndex = 1;
      this.txtDataInicio.Tag = "Inicio do Lançamento";
      this.txtDataInicio.ValidaFeriado = false;
      this.txtDataInicio.ValidaMesOuDiaFechado = false;
      this.txtDataInicio.VisibleCalendar = false;
      // 
      // label75
      // 
      this.label75.AutoSize = true;
      this.label75.Location = new global::System.Drawing.Point(147, 24);
      this.label75.Name = "label75";
      this.label75.Size = new global::System.Drawing.Size(23, 13);
      this.label75.TabIndex = 145;
      this.label75.Text = "Fim";
      this.label75.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btnCancEdtFerias
      // 
      this.btnCancEdtFerias.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancEdtFerias.Location = new global::System.Drawing.Point(606, 49);
      this.btnCancEdtFerias.Name = "btnCancEdtFerias";
      this.btnCancEdtFerias.Size = new global::System.Drawing.Size(63, 23);
      this.btnCancEdtFerias.TabIndex = 222;
      this.btnCancEdtFerias.Text = "Cancelar";
      this.btnCancEdtFerias.UseVisualStyleBackColor = true;
      this.btnCancEdtFerias.Visible = false;
      this.btnCancEdtFerias.Click += new global::System.EventHandler(this.btnCancEdtFerias_Click);
      // 
      // gridFerias
      // 
      this.gridFerias.AllowUserToAddRows = false;
      this.gridFerias.AllowUserToDeleteRows = false;
      dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.Lavender;
      this.gridFerias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.gridFerias.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
      this.gridFerias.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.gridFerias.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.None;
      dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
      this.gridFerias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.gridFerias.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.gridFerias.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn5,
            this.sq_lancamento,
            this.dt_inicio,
            this.dt_fim,
            this.dt_inicioGozo,
            this.dt_fimGozo,
            this.dt_inicioAquisicao,
            this.dt_fimAquisicao,
            this.tp_periodo,
            this.tp_periodoFerias,
            this.tp_situacao,
            this.dt_ano,
            this.tp_situacaoFerias});
      this.gridFerias.ContextMenuStrip = this.contextMenuFerias;
      dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Window;
      dataGridViewCellStyle3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 7F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
      this.gridFerias.DefaultCellStyle = dataGridViewCellStyle3;
      this.gridFerias.Location = new global::System.Drawing.Point(3, 104);
      this.gridFerias.Name = "gridFerias";
      dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = global::System.Drawing.SystemColors.Control;
      dataGridViewCellStyle4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = global::System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
      this.gridFerias.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.gridFerias.RowHeadersVisible = false;
      this.gridFerias.ShowCellErrors = false;
      this.gridFerias.Size = new global::System.Drawing.Size(667, 139);
      this.gridFerias.TabIndex = 223;
      // 
      // dataGridViewCheckBoxColumn5
      // 
      this.dataGridViewCheckBoxColumn5.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dataGridViewCheckBoxColumn5.FillWeight = 1.760487F;
      this.dataGridViewCheckBoxColumn5.HeaderText = "";
      this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
      this.dataGridViewCheckBoxColumn5.Width = 20;
      // 
      // sq_lancamento
      // 
      this.sq_lancamento.HeaderText = "sq_lancamento";
      this.sq_lancamento.Name = "sq_lancamento";
      this.sq_lancamento.Visible = false;
      // 
      // dt_inicio
      // 
      this.dt_inicio.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dt_inicio.DataPropertyName = "dt_inicio";
      this.dt_inicio.FillWeight = 57.16206F;
      this.dt_inicio.HeaderText = "Início Lanc.";
      this.dt_inicio.Name = "dt_inicio";
      this.dt_inicio.ReadOnly = true;
      this.dt_inicio.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.dt_inicio.Width = 70;
      // 
      // dt_fim
      // 
      this.dt_fim.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dt_fim.DataPropertyName = "dt_fim";
      dataGridViewCellStyle5.NullValue = null;
      this.dt_fim.DefaultCellStyle = dataGridViewCellStyle5;
      this.dt_fim.FillWeight = 1F;
      this.dt_fim.HeaderText = "Fim Lanc.";
      this.dt_fim.Name = "dt_fim";
      this.dt_fim.ReadOnly = true;
      this.dt_fim.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.dt_fim.Width = 80;
      // 
      // dt_inicioGozo
      // 
      this.dt_inicioGozo.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dt_inicioGozo.DataPropertyName = "dt_inicioGozo";
      this.dt_inicioGozo.FillWeight = 1F;
      this.dt_inicioGozo.HeaderText = "Início Gozo";
      this.dt_inicioGozo.Name = "dt_inicioGozo";
      this.dt_inicioGozo.ReadOnly = true;
      this.dt_inicioGozo.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.dt_inicioGozo.Width = 70;
      // 
      // dt_fimGozo
      // 
      this.dt_fimGozo.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dt_fimGozo.DataPropertyName = "dt_fimGozo";
      this.dt_fimGozo.FillWeight = 1F;
      this.dt_fimGozo.HeaderText = "Fim Gozo";
      this.dt_fimGozo.Name = "dt_fimGozo";
      this.dt_fimGozo.ReadOnly = true;
      this.dt_fimGozo.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.dt_fimGozo.Width = 70;
      // 
      // dt_inicioAquisicao
      // 
      this.dt_inicioAquisicao.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dt_inicioAquisicao.DataPropertyName = "dt_inicioAquisicao";
      this.dt_inicioAquisicao.FillWeight = 1F;
      this.dt_inicioAquisicao.HeaderText = "Início Aqui.";
      this.dt_inicioAquisicao.Name = "dt_inicioAquisicao";
      this.dt_inicioAquisicao.ReadOnly = true;
      this.dt_inicioAquisicao.Width = 90;
      // 
      // dt_fimAquisicao
      // 
      this.dt_fimAquisicao.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dt_fimAquisicao.DataPropertyName = "dt_fimAquisicao";
      this.dt_fimAquisicao.FillWeight = 1F;
      this.dt_fimAquisicao.HeaderText = "Fim Aqui.";
      this.dt_fimAquisicao.Name = "dt_fimAquisicao";
      this.dt_fimAquisicao.ReadOnly = true;
      this.dt_fimAquisicao.Width = 85;
      // 
      // tp_periodo
      // 
      this.tp_periodo.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.tp_periodo.DataPropertyName = "tp_periodo";
      this.tp_periodo.HeaderText = "Período";
      this.tp_periodo.Name = "tp_periodo";
      this.tp_periodo.ReadOnly = true;
      this.tp_periodo.Visible = false;
      // 
      // tp_periodoFerias
      // 
      this.tp_periodoFerias.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.tp_periodoFerias.DataPropertyName = "tp_periodoFerias";
      this.tp_periodoFerias.FillWeight = 11.00281F;
      this.tp_periodoFerias.HeaderText = "Período";
      this.tp_periodoFerias.Name = "tp_periodoFerias";
      this.tp_periodoFerias.ReadOnly = true;
      this.tp_periodoFerias.Visible = false;
      this.tp_periodoFerias.Width = 122;
      // 
      // tp_situacao
      // 
      this.tp_situacao.DataPropertyName = "tp_situacao";
      this.tp_situacao.FillWeight = 1F;
      this.tp_situacao.HeaderText = "Situacao";
      this.tp_situacao.Name = "tp_situacao";
      this.tp_situacao.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.tp_situacao.Visible = false;
      // 
      // dt_ano
      // 
      this.dt_ano.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.dt_ano.DataPropertyName = "dt_ano";
      this.dt_ano.HeaderText = "Ano";
      this.dt_ano.Name = "dt_ano";
      this.dt_ano.ReadOnly = true;
      this.dt_ano.Visible = false;
      // 
      // tp_situacaoFerias
      // 
      this.tp_situacaoFerias.DataPropertyName = "tp_situacaoFerias";
      this.tp_situacaoFerias.FillWeight = 1F;
      this.tp_situacaoFerias.HeaderText = "Situação";
      this.tp_situacaoFerias.Name = "tp_situacaoFerias";
      this.tp_situacaoFerias.ReadOnly = true;
      // 
      // contextMenuFerias
      // 
      this.contextMenuFerias.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mitEditarFerias});
      this.contextMenuFerias.Name = "contextMenuCargo";
      this.contextMenuFerias.Size = new global::System.Drawing.Size(105, 26);
      // 
      // mitEditarFerias
      // 
      this.mitEditarFerias.Name = "mitEditarFerias";
      this.mitEditarFerias.Size = new global::System.Drawing.Size(104, 22);
      this.mitEditarFerias.Text = "Editar";
      this.mitEditarFerias.Click += new global::System.EventHandler(this.mitEditarFerias_Click);
      // 
      // btnRmvFerias
      // 
      this.btnRmvFerias.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
      this.btnRmvFerias.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
      this.btnRmvFerias.Location = new global::System.Drawing.Point(639, 72);
      this.btnRmvFerias.Name = "btnRmvFerias";
      this.btnRmvFerias.Size = new global::System.Drawing.Size(30, 25);
      this.btnRmvFerias.TabIndex = 7;
      this.btnRmvFerias.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnRmvFerias.UseVisualStyleBackColor = true;
      this.btnRmvFerias.Click += new global::System.EventHandler(this.btnRmvFerias_Click);
      // 
      // btnAddFerias
      // 
      this.btnAddFerias.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddFerias.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
      this.btnAddFerias.Location = new global::System.Drawing.Point(606, 72);
      this.btnAddFerias.Name = "btnAddFerias";
      this.btnAddFerias.Size = new global::System.Drawing.Size(30, 25);
      this.btnAddFerias.TabIndex = 6;
      this.btnAddFerias.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnAddFerias.UseVisualStyleBackColor = true;
      this.btnAddFerias.Click += new global::System.EventHandler(this.btnAddFerias_Click);
      // 
      // tabConsulta
      // 
      this.tabConsulta.Controls.Add(this.gridConsulta);
      this.tabConsulta.Controls.Add(this.panel1);
      this.tabConsulta.Location = new global::System.Drawing.Point(4, 25);
      this.tabConsulta.Name = "tabConsulta";
      this.tabConsulta.Padding = new global::System.Windows.Forms.Padding(3);
      this.tabConsulta.Size = new global::System.Drawing.Size(686, 342);
      this.tabConsulta.TabIndex = 1;
      this.tabConsulta.Text = "Consulta";
      // 
      // gridConsulta
      // 
      this.gridConsulta.AllowUserToAddRows = false;
      this.gridConsulta.AllowUserToDeleteRows = false;
      dataGridViewCellStyle6.BackColor = global::System.Drawing.Color.Lavender;
      this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
      this.gridConsulta.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.gridConsulta.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.None;
      dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle7.BackColor = global::System.Drawing.SystemColors.Control;
      dataGridViewCellStyle7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle7.ForeColor = global::System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle7.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle7.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle7.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
      this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
      this.gridConsulta.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.gridConsulta.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.nu_matricula,
            this.TargetException,
            this.nu_cpfFunc,
            this.nm_funcionario});
      dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle8.BackColor = global::System.Drawing.SystemColors.Window;
      dataGridViewCellStyle8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle8.ForeColor = global::System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle8.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle8.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle8.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
      this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle8;
      this.gridConsulta.Dock = global::System.Windows.Forms.DockStyle.Fill;
      this.gridConsulta.Location = new global::System.Drawing.Point(3, 46);
      this.gridConsulta.Name = "gridConsulta";
      dataGridViewCellStyle9.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle9.BackColor = global::System.Drawing.SystemColors.Control;
      dataGridViewCellStyle9.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle9.ForeColor = global::System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle9.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle9.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle9.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
      this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
      this.gridConsulta.Size = new global::System.Drawing.Size(680, 293);
      this.gridConsulta.TabIndex = 1;
      this.gridConsulta.DoubleClick += new global::System.EventHandler(this.btnRetornar_Click);
      this.gridConsulta.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
      // 
      // nu_matricula
      // 
      this.nu_matricula.DataPropertyName = "nu_matricula";
      this.nu_matricula.FillWeight = 38.07107F;
      this.nu_matricula.HeaderText = "Matrícula";
      this.nu_matricula.Name = "nu_matricula";
      this.nu_matricula.ReadOnly = true;
      // 
      // TargetException
      // 
      this.TargetException.DataPropertyName = "nm_funcionario";
      this.TargetException.HeaderText = "TargetException";
      this.TargetException.Name = "TargetException";
      this.TargetException.Visible = false;
      // 
      // nu_cpfFunc
      // 
      this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
      this.nu_cpfFunc.FillWeight = 66.31358F;
      this.nu_cpfFunc.HeaderText = "CPF";
      this.nu_cpfFunc.Name = "nu_cpfFunc";
      this.nu_cpfFunc.ReadOnly = true;
      // 
      // nm_funcionario
      // 
      this.nm_funcionario.DataPropertyName = "nm_funcionario";
      this.nm_funcionario.FillWeight = 202.709F;
      this.nm_funcionario.HeaderText = "Funcionário";
      this.nm_funcionario.Name = "nm_funcionario";
      this.nm_funcionario.ReadOnly = true;
      // 
      // panel1
      // 
      this.panel1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.btnRetornar);
      this.panel1.Controls.Add(this.btnBuscar);
      this.panel1.Controls.Add(this.txtBuscar);
      this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new global::System.Drawing.Point(3, 3);
      this.panel1.Name = "panel1";
      this.panel1.Size = new global::System.Drawing.Size(680, 43);
      this.panel1.TabIndex = 0;
      // 
      // label7
      // 
      this.label7.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
      this.label7.AutoSize = true;
      this.label7.Location = new global::System.Drawing.Point(-22, 14);
      this.label7.Name = "label7";
      this.label7.Size = new global::System.Drawing.Size(115, 13);
      this.label7.TabIndex = 6;
      this.label7.Text = "O que está buscando?";
      // 
      // btnRetornar
      // 
      this.btnRetornar.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
      this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
      this.btnRetornar.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
      this.btnRetornar.Location = new global::System.Drawing.Point(442, 7);
      this.btnRetornar.Name = "btnRetornar";
      this.btnRetornar.Size = new global::System.Drawing.Size(75, 26);
      this.btnRetornar.TabIndex = 3;
      this.btnRetornar.Text = "Retornar";
      this.btnRetornar.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      this.btnRetornar.UseVisualStyleBackColor = true;
      this.btnRetornar.Click += new global::System.EventHandler(this.btnRetornar_Click);
      // 
      // btnBuscar
      // 
      this.btnBuscar.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
      this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
      this.btnBuscar.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBuscar.Location = new global::System.Drawing.Point(363, 7);
      this.btnBuscar.Name = "btnBuscar";
      this.btnBuscar.Size = new global::System.Drawing.Size(75, 26);
      this.btnBuscar.TabIndex = 2;
      this.btnBuscar.Text = "Buscar";
      this.btnBuscar.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      this.btnBuscar.UseVisualStyleBackColor = true;
      this.btnBuscar.Click += new global::System.EventHandler(this.btnBuscar_Click);
      // 
      // txtBuscar
      // 
      this.txtBuscar.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
      this.txtBuscar.Location = new global::System.Drawing.Point(102, 11);
      this.txtBuscar.Name = "txtBuscar";
      this.txtBuscar.Size = new global::System.Drawing.Size(255, 20);
      this.txtBuscar.TabIndex = 1;
      this.txtBuscar.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
      // 
      // dlFuncionario
      // 
      this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = global::_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
      this.dlFuncionario.BackColor = global::System.Drawing.Color.Transparent;
      this.dlFuncionario.DataKeys = ((global::System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFuncionario.DataKeys")));
      this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
      dataListColumn8.DataKey = false;
      dataListColumn8.DataPropertyName = "nu_cpffunc";
      dataListColumn8.HeaderText = "CPF";
      dataListColumn8.Name = "nu_cpffunc";
      dataListColumn8.ReturnIf.CellValue = null;
      dataListColumn8.ReturnIf.CellValueCondition = global::_ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
      dataListColumn8.ReturnIf.ExceptionMessage = null;
      dataListColumn8.TargetControl = null;
      dataListColumn8.TargetControlValueDirection = global::_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TextToValue;
      dataListColumn8.Visible = true;
      dataListColumn8.Width = 20;
      dataListColumn9.DataKey = false;
      dataListColumn9.DataPropertyName = "chave";
      dataListColumn9.HeaderText = "chave";
      dataListColumn9.Name = "chave";
      dataListColumn9.ReturnIf.CellValue = null;
      dataListColumn9.ReturnIf.CellValueCondition = global::_ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
      dataListColumn9.ReturnIf.ExceptionMessage = null;
      dataListColumn9.TargetControl = null;
      dataListColumn9.TargetControlValueDirection = global::_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TextToValue;
      dataListColumn9.Visible = false;
      dataListColumn9.Width = 20;
      dataListColumn10.DataKey = true;
      dataListColumn10.DataPropertyName = "nu_matricula";
      dataListColumn10.HeaderText = "Matrícula";
      dataListColumn10.Name = "nu_matricula";
      dataListColumn10.ReturnIf.CellValue = null;
      dataListColumn10.ReturnIf.CellValueCondition = global::_ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
      dataListColumn10.ReturnIf.ExceptionMessage = null;
      dataListColumn10.TargetControl = "mskMatricula";
      dataListColumn10.TargetControlValueDirection = global::_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TextToValue;
      dataListColumn10.Visible = true;
      dataListColumn10.Width = 15;
      dataListColumn11.DataKey = false;
      dataListColumn11.DataPropertyName = "nu_crc";
      dataListColumn11.HeaderText = "nu_crc";
      dataListColumn11.Name = "nu_crc";
      dataListColumn11.ReturnIf.CellValue = null;
      dataListColumn11.ReturnIf.CellValueCondition = global::_ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
      dataListColumn11.ReturnIf.ExceptionMessage = null;
      dataListColumn11.TargetControl = null;
      dataListColumn11.TargetControlValueDirection = global::_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TextToValue;
      dataListColumn11.Visible = false;
      dataListColumn11.Width = 20;
      dataListColumn12.DataKey = false;
      dataListColumn12.DataPropertyName = "nm_funcionario";
      dataListColumn12.HeaderText = "Nome";
      dataListColumn12.Name = "nm_funcionario";
      dataListColumn12.ReturnIf.CellValue = null;
      dataListColumn12.ReturnIf.CellValueCondition = global::_ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
      dataListColumn12.ReturnIf.ExceptionMessage = null;
      dataListColumn12.TargetControl = null;
      dataListColumn12.TargetControlValueDirection = global::_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TextToValue;
      dataListColumn12.Visible = true;
      dataListColumn12.Width = 45;
      dataListColumn13.DataKey = false;
      dataListColumn13.DataPropertyName = "ds_apelido";
      dataListColumn13.HeaderText = "Apelido";
      dataListColumn13.Name = "ds_apelido";
      dataListColumn13.ReturnIf.CellValue = null;
      dataListColumn13.ReturnIf.CellValueCondition = global::_ixvivex.Tauro.Components.ReturnIf.Condition.Equals;
      dataListColumn13.ReturnIf.ExceptionMessage = null;
      dataListColumn13.TargetControl = null;
      dataListColumn13.TargetControlValueDirection = global::_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.TextToValue;
      dataListColumn13.Visible = true;
      dataListColumn13.Width = 20;
      this.dlFuncionario.DataListConfig.DataListColumnCollection.AddRange(new global::_ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13});
      this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
      this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
      this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new global::System.Drawing.Size(606, 413);
      this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Listagem Funcionário";
      this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
      storedProcedureParameter4.DataType = "bit";
      storedProcedureParameter4.Name = "@fl_situacao";
      storedProcedureParameter4.Value = null;
      storedProcedureParameter4.ValueByFrmPrincipal = null;
      storedProcedureParameter4.ValueBySourceControl = null;
      storedProcedureParameter5.DataType = "bit";
      storedProcedureParameter5.Name = "@fl_folha";
      storedProcedureParameter5.Value = null;
      storedProcedureParameter5.ValueByFrmPrincipal = null;
      storedProcedureParameter5.ValueBySourceControl = null;
      storedProcedureParameter6.DataType = "varchar";
      storedProcedureParameter6.Name = "@busca";
      storedProcedureParameter6.Value = null;
      storedProcedureParameter6.ValueByFrmPrincipal = null;
      storedProcedureParameter6.ValueBySourceControl = null;
      storedProcedureParameter7.DataType = "varchar";
      storedProcedureParameter7.Name = "@nu_cnpj";
      storedProcedureParameter7.Value = "00000000000000";
      storedProcedureParameter7.ValueByFrmPrincipal = "nu_cnpj";
      storedProcedureParameter7.ValueBySourceControl = null;
      storedProcedureParameter8.DataType = "varchar";
      storedProcedureParameter8.Name = "@nu_cpffunc";
      storedProcedureParameter8.Value = null;
      storedProcedureParameter8.ValueByFrmPrincipal = null;
      storedProcedureParameter8.ValueBySourceControl = null;
      storedProcedureParameter9.DataType = "varchar";
      storedProcedureParameter9.Name = "@nu_matricula";
      storedProcedureParameter9.Value = null;
      storedProcedureParameter9.ValueByFrmPrincipal = null;
      storedProcedureParameter9.ValueBySourceControl = null;
      storedProcedureParameter10.DataType = "varchar";
      storedProcedureParameter10.Name = "@dt_ano";
      storedProcedureParameter10.Value = "2016";
      storedProcedureParameter10.ValueByFrmPrincipal = "anoReferencia";
      storedProcedureParameter10.ValueBySourceControl = null;
      storedProcedureParameter11.DataType = "char";
      storedProcedureParameter11.Name = "@tp_pessoa";
      storedProcedureParameter11.Value = null;
      storedProcedureParameter11.ValueByFrmPrincipal = null;
      storedProcedureParameter11.ValueBySourceControl = null;
      this.dlFuncionario.DataListConfig.ParameterCollection.AddRange(new global::_ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11});
      this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
      this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
      this.dlFuncionario.DataListConfig.Viewer = null;
      this.dlFuncionario.DataSource = null;
      this.dlFuncionario.DataType = global::_ixvivex.Tauro.Components.DataList.DataListType.DoubleCode;
      this.dlFuncionario.Location = new global::System.Drawing.Point(60, 15);
      this.dlFuncionario.LockSize = true;
      this.dlFuncionario.MaxLength = 14;
      this.dlFuncionario.Name = "dlFuncionario";
      this.dlFuncionario.ReadOnlyValue = false;
      this.dlFuncionario.Required = true;
      this.dlFuncionario.RequiredText = null;
      this.dlFuncionario.SelectedText = "";
      this.dlFuncionario.SelectedValue = "";
      this.dlFuncionario.Size = new global::System.Drawing.Size(612, 20);
      this.dlFuncionario.TabIndex = 269;
      this.dlFuncionario.WidthValue = 115;
      // 
      // frmCadLicencaPremio
      // 
      this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = global::System.Drawing.Color.White;
      this.ClientSize = new global::System.Drawing.Size(694, 450);
      this.Controls.Add(this.paginas);
      this.Controls.Add(this.statusStrip);
      this.Controls.Add(this.toolStrip);
      this.Controls.Add(this.pnTopo);
      this.DoubleBuffered = true;
      this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "frmCadLicencaPremio";
      this.ShowInTaskbar = false;
      this.Text = "Licença Prêmio";
      this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
      this.Load += new global::System.EventHandler(this.frmCadastro_Load);
      this.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
      this.pnTopo.ResumeLayout(false);
      this.pnTopo.PerformLayout();
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      this.paginas.ResumeLayout(false);
      this.tabCadastro.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.tabControlItens.ResumeLayout(false);
      this.tabPageItens.ResumeLayout(false);
      this.tabPageItens.PerformLayout();
      this.gbAquisitivo.ResumeLayout(false);
      this.gbAquisitivo.PerformLayout();
      this.gbGozo.ResumeLayout(false);
      this.gbGozo.PerformLayout();
      this.gbLancamento.ResumeLayout(false);
      this.gbLancamento.PerformLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.gridFerias)).EndInit();
      this.contextMenuFerias.ResumeLayout(false);
      this.tabConsulta.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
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
    private System.Data.DataTable DtConsulta = new System.Data.DataTable();
    private System.Data.DataTable DtLicenca = null;
    private System.Data.DataTable DtCargo = null;
    private System.Windows.Forms.TabPage tabCadastro;
    private System.Windows.Forms.ToolStripStatusLabel tsContador;
    private global::_ixvivex.Tauro.Components.DataList dlFuncionario;
    private System.Windows.Forms.Label label61;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.MaskedTextBox mskMatricula;
    private System.Windows.Forms.TabControl tabControlItens;
    private System.Windows.Forms.TabPage tabPageItens;
    private System.Windows.Forms.DataGridView gridFerias;
    private System.Windows.Forms.ContextMenuStrip contextMenuFerias;
    private System.Windows.Forms.ToolStripMenuItem mitEditarFerias;
    private System.Windows.Forms.CheckBox chkNaoCalcular;
    private System.Windows.Forms.GroupBox gbAquisitivo;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label11;
    private global::_ixvivex.Tauro.Components.MaskDate txtDataFimAquisitivo;
    private global::_ixvivex.Tauro.Components.MaskDate txtDataInicioAquisitivo;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.GroupBox gbGozo;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private global::_ixvivex.Tauro.Components.MaskDate txtDataFimGozo;
    private global::_ixvivex.Tauro.Components.MaskDate txtDataInicioGozo;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.CheckBox chkFeriasVencidas;
    private System.Windows.Forms.Label label87;
    private System.Windows.Forms.ComboBox cbbSituacaoFerias;
    private System.Windows.Forms.Label label85;
    private System.Windows.Forms.GroupBox gbLancamento;
    private System.Windows.Forms.Label label130;
    private System.Windows.Forms.Label label128;
    private System.Windows.Forms.Label label81;
    private global::_ixvivex.Tauro.Components.MaskDate txtDataFim;
    private global::_ixvivex.Tauro.Components.MaskDate txtDataInicio;
    private System.Windows.Forms.Label label75;
    private System.Windows.Forms.DataGridViewTextBoxColumn nu_matricula;
    private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
    private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfFunc;
    private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcionario;
    private System.Windows.Forms.Button btnRmvFerias;
    private System.Windows.Forms.Button btnAddFerias;
    private System.Windows.Forms.Button btnCancEdtFerias;
    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn sq_lancamento;
    private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicio;
    private System.Windows.Forms.DataGridViewTextBoxColumn dt_fim;
    private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicioGozo;
    private System.Windows.Forms.DataGridViewTextBoxColumn dt_fimGozo;
    private System.Windows.Forms.DataGridViewTextBoxColumn dt_inicioAquisicao;
    private System.Windows.Forms.DataGridViewTextBoxColumn dt_fimAquisicao;
    private System.Windows.Forms.DataGridViewTextBoxColumn tp_periodo;
    private System.Windows.Forms.DataGridViewTextBoxColumn tp_periodoFerias;
    private System.Windows.Forms.DataGridViewTextBoxColumn tp_situacao;
    private System.Windows.Forms.DataGridViewTextBoxColumn dt_ano;
    private System.Windows.Forms.DataGridViewTextBoxColumn tp_situacaoFerias;
    private int QtLicencaGozada = 0;
    private bool flCalcular = true;
    private bool flGerarAdiantamento = false;

  }
  
}
