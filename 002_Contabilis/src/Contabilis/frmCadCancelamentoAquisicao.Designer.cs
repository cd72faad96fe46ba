using System.Windows.Forms;

namespace Contabilis
{
    partial class frmCadCancelamentoAquisicao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer
        
        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCancelamentoAquisicao));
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
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            this.mskDataEntrada = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataEntrada = new System.Windows.Forms.Label();
            this.dlAquisicao = new _ixvivex.Tauro.Components.DataList();
            this.lblAquisicao = new System.Windows.Forms.Label();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.mskValorTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskDataCancelamento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataCancelamentoObrigatorio = new System.Windows.Forms.Label();
            this.lblDataCancelamento = new System.Windows.Forms.Label();
            this.gbNotaFiscal = new System.Windows.Forms.GroupBox();
            this.lblUF = new System.Windows.Forms.Label();
            this.cbbUfNotaFiscal = new System.Windows.Forms.ComboBox();
            this.mskDataEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.txtNuNotaFiscal = new System.Windows.Forms.TextBox();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.lblNuNotaFiscal = new System.Windows.Forms.Label();
            this.lblDataEmissao = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.lblMotivoObrigatorio = new System.Windows.Forms.Label();
            this.lblCamposObrigatorios = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_aquisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_notafiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_notafiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.gbNotaFiscal.SuspendLayout();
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
            this.label6.Location = new System.Drawing.Point(398, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(217, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Cancelamento de Aquisição";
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
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(538, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom;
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
            this.tabCadastro.Controls.Add(this.mskDataEntrada);
            this.tabCadastro.Controls.Add(this.lblDataEntrada);
            this.tabCadastro.Controls.Add(this.dlAquisicao);
            this.tabCadastro.Controls.Add(this.lblAquisicao);
            this.tabCadastro.Controls.Add(this.gpResumo);
            this.tabCadastro.Controls.Add(this.mskDataCancelamento);
            this.tabCadastro.Controls.Add(this.lblDataCancelamentoObrigatorio);
            this.tabCadastro.Controls.Add(this.lblDataCancelamento);
            this.tabCadastro.Controls.Add(this.gbNotaFiscal);
            this.tabCadastro.Controls.Add(this.lblMotivoObrigatorio);
            this.tabCadastro.Controls.Add(this.lblCamposObrigatorios);
            this.tabCadastro.Controls.Add(this.txtMotivo);
            this.tabCadastro.Controls.Add(this.lblMotivo);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(612, 264);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // mskDataEntrada
            // 
            this.mskDataEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataEntrada.BackColor = System.Drawing.Color.Transparent;
            this.mskDataEntrada.Error = null;
            this.mskDataEntrada.LastDate = null;
            this.mskDataEntrada.Location = new System.Drawing.Point(308, 15);
            this.mskDataEntrada.LockedDescription = null;
            this.mskDataEntrada.Name = "mskDataEntrada";
            this.mskDataEntrada.NaoValidarExercicio = false;
            this.mskDataEntrada.ReadOnly = true;
            this.mskDataEntrada.SetDateFromControl = false;
            this.mskDataEntrada.Size = new System.Drawing.Size(100, 21);
            this.mskDataEntrada.TabIndex = 246;
            this.mskDataEntrada.TabStop = false;
            this.mskDataEntrada.ValidaFeriado = true;
            this.mskDataEntrada.ValidaMesOuDiaFechado = false;
            this.mskDataEntrada.VisibleCalendar = false;
            // 
            // lblDataEntrada
            // 
            this.lblDataEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataEntrada.AutoSize = true;
            this.lblDataEntrada.Location = new System.Drawing.Point(261, 19);
            this.lblDataEntrada.Name = "lblDataEntrada";
            this.lblDataEntrada.Size = new System.Drawing.Size(44, 13);
            this.lblDataEntrada.TabIndex = 245;
            this.lblDataEntrada.Text = "Entrada";
            this.lblDataEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlAquisicao
            // 
            this.dlAquisicao.AutoCompleteSearch = false;
            this.dlAquisicao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlAquisicao.BackColor = System.Drawing.Color.Transparent;
            this.dlAquisicao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAquisicao.DataKeys")));
            this.dlAquisicao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "sq_aquisicao";
            dataListColumn4.HeaderText = "Cód.";
            dataListColumn4.Name = "sq_aquisicao";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 8;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = true;
            dataListColumn5.DataPropertyName = "sq_almoxarifado";
            dataListColumn5.HeaderText = "Cód. Almox.";
            dataListColumn5.Name = "sq_almoxarifado";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 8;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_almoxarifado";
            dataListColumn6.HeaderText = "Almoxarifado";
            dataListColumn6.Name = "nm_almoxarifado";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 20;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_tpaquisicao";
            dataListColumn7.HeaderText = "Tipo";
            dataListColumn7.Name = "nm_tpaquisicao";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 15;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nu_notaFiscal";
            dataListColumn8.HeaderText = "Nota";
            dataListColumn8.Name = "nu_notaFiscal";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "txtNuNotaFiscal";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 10;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "nu_serie";
            dataListColumn9.HeaderText = "Série";
            dataListColumn9.Name = "nu_serie";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "txtSerie";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 5;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "sg_uf";
            dataListColumn10.HeaderText = "UF";
            dataListColumn10.Name = "sg_uf";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "cbbUfNotaFiscal";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 5;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "dt_aquisicao";
            dataListColumn11.HeaderText = "Data";
            dataListColumn11.Name = "dt_aquisicao";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "mskDataEntrada";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 10;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = true;
            dataListColumn12.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn12.HeaderText = "CNPJ";
            dataListColumn12.Name = "nu_cnpjcpffornecredor";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_fornecredor";
            dataListColumn13.HeaderText = "Fornecedor";
            dataListColumn13.Name = "nm_fornecredor";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = "txtFornecedor";
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 20;
            dataListColumn14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "vl_notafiscal";
            dataListColumn14.HeaderText = "Valor";
            dataListColumn14.Name = "vl_notafiscal";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = "mskValorTotal";
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 10;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "dt_emissaonota";
            dataListColumn15.HeaderText = "";
            dataListColumn15.Name = "dt_emissaonota";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.IsEqualNullCellValue;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = "mskDataEmissao";
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ShowTarget;
            dataListColumn15.Visible = false;
            dataListColumn15.Width = 12;
            this.dlAquisicao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12,
            dataListColumn13,
            dataListColumn14,
            dataListColumn15});
            this.dlAquisicao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlAquisicao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAquisicao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 480);
            this.dlAquisicao.DataListConfig.DataListFormSettings.Title = "Listagem de Notas de Aquisição";
            this.dlAquisicao.DataListConfig.DataSourceJSON = null;
            this.dlAquisicao.DataListConfig.DataSourceOffline = false;
            this.dlAquisicao.DataListConfig.DisplayMember = null;
            this.dlAquisicao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter11.DataType = "int";
            storedProcedureParameter11.Name = "@sq_aquisicao";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "int";
            storedProcedureParameter12.Name = "@sq_almoxarifado";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "bit";
            storedProcedureParameter13.Name = "@fl_retornarItens";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "bit";
            storedProcedureParameter14.Name = "@fl_exibirCanceladas";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@nu_cnpj";
            storedProcedureParameter15.Value = "12345678000100";
            storedProcedureParameter15.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@dt_ano";
            storedProcedureParameter16.Value = "2015";
            storedProcedureParameter16.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@dt_anomes";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@busca";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            this.dlAquisicao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18});
            this.dlAquisicao.DataListConfig.StoredProcedure = "pd_Almoxarifado_ListAquisicao";
            this.dlAquisicao.DataListConfig.ValueMember = "sq_aquisicao";
            this.dlAquisicao.DataListConfig.Viewer = null;
            this.dlAquisicao.DataSource = null;
            this.dlAquisicao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.General;
            this.dlAquisicao.Location = new System.Drawing.Point(67, 11);
            this.dlAquisicao.LockSize = true;
            this.dlAquisicao.MaxLength = 6;
            this.dlAquisicao.MinLengthSearch = 0;
            this.dlAquisicao.Name = "dlAquisicao";
            this.dlAquisicao.Offline = false;
            this.dlAquisicao.ReadOnlyAll = false;
            this.dlAquisicao.ReadOnlyValue = false;
            this.dlAquisicao.Required = false;
            this.dlAquisicao.RequiredText = null;
            this.dlAquisicao.SelectedText = "";
            this.dlAquisicao.SelectedValue = "";
            this.dlAquisicao.Size = new System.Drawing.Size(188, 20);
            this.dlAquisicao.TabIndex = 244;
            this.dlAquisicao.TimerToSearch = 500;
            this.dlAquisicao.WidthValue = 70;
            this.dlAquisicao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlAquisicao_AfterLoadedValueMember);
            // 
            // lblAquisicao
            // 
            this.lblAquisicao.AutoSize = true;
            this.lblAquisicao.Location = new System.Drawing.Point(14, 13);
            this.lblAquisicao.Name = "lblAquisicao";
            this.lblAquisicao.Size = new System.Drawing.Size(53, 13);
            this.lblAquisicao.TabIndex = 243;
            this.lblAquisicao.Text = "Aquisição";
            this.lblAquisicao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.Control;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpResumo.Controls.Add(this.lblValorTotal);
            this.gpResumo.Controls.Add(this.mskValorTotal);
            this.gpResumo.Location = new System.Drawing.Point(414, 4);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(194, 62);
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
            this.gpResumo.TabIndex = 241;
            this.gpResumo.Text = "Resumo";
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotal.Location = new System.Drawing.Point(12, 15);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(58, 13);
            this.lblValorTotal.TabIndex = 53;
            this.lblValorTotal.Text = "Valor Total";
            this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorTotal
            // 
            this.mskValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorTotal.CasasDecimais = 2;
            this.mskValorTotal.Location = new System.Drawing.Point(79, 11);
            this.mskValorTotal.MaxLength = 18;
            this.mskValorTotal.Name = "mskValorTotal";
            this.mskValorTotal.PermitirNegativo = false;
            this.mskValorTotal.ReadOnly = true;
            this.mskValorTotal.Size = new System.Drawing.Size(95, 20);
            this.mskValorTotal.TabIndex = 55;
            this.mskValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskDataCancelamento
            // 
            this.mskDataCancelamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDataCancelamento.Error = null;
            this.mskDataCancelamento.LastDate = null;
            this.mskDataCancelamento.Location = new System.Drawing.Point(67, 38);
            this.mskDataCancelamento.LockedDescription = null;
            this.mskDataCancelamento.Name = "mskDataCancelamento";
            this.mskDataCancelamento.NaoValidarExercicio = false;
            this.mskDataCancelamento.ReadOnly = false;
            this.mskDataCancelamento.SetDateFromControl = false;
            this.mskDataCancelamento.Size = new System.Drawing.Size(94, 21);
            this.mskDataCancelamento.TabIndex = 1;
            this.mskDataCancelamento.Tag = "Data Cancelamento";
            this.mskDataCancelamento.ValidaFeriado = true;
            this.mskDataCancelamento.ValidaMesOuDiaFechado = true;
            this.mskDataCancelamento.VisibleCalendar = false;
            this.mskDataCancelamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCodigo_KeyDown);
            // 
            // lblDataCancelamentoObrigatorio
            // 
            this.lblDataCancelamentoObrigatorio.AutoSize = true;
            this.lblDataCancelamentoObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblDataCancelamentoObrigatorio.Location = new System.Drawing.Point(160, 41);
            this.lblDataCancelamentoObrigatorio.Name = "lblDataCancelamentoObrigatorio";
            this.lblDataCancelamentoObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblDataCancelamentoObrigatorio.TabIndex = 76;
            this.lblDataCancelamentoObrigatorio.Text = "(*)";
            // 
            // lblDataCancelamento
            // 
            this.lblDataCancelamento.AutoSize = true;
            this.lblDataCancelamento.Location = new System.Drawing.Point(7, 42);
            this.lblDataCancelamento.Name = "lblDataCancelamento";
            this.lblDataCancelamento.Size = new System.Drawing.Size(61, 13);
            this.lblDataCancelamento.TabIndex = 74;
            this.lblDataCancelamento.Text = "Data Canc.";
            this.lblDataCancelamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbNotaFiscal
            // 
            this.gbNotaFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbNotaFiscal.Controls.Add(this.lblUF);
            this.gbNotaFiscal.Controls.Add(this.cbbUfNotaFiscal);
            this.gbNotaFiscal.Controls.Add(this.mskDataEmissao);
            this.gbNotaFiscal.Controls.Add(this.txtSerie);
            this.gbNotaFiscal.Controls.Add(this.txtNuNotaFiscal);
            this.gbNotaFiscal.Controls.Add(this.txtFornecedor);
            this.gbNotaFiscal.Controls.Add(this.lblNuNotaFiscal);
            this.gbNotaFiscal.Controls.Add(this.lblDataEmissao);
            this.gbNotaFiscal.Controls.Add(this.lblSerie);
            this.gbNotaFiscal.Controls.Add(this.lblFornecedor);
            this.gbNotaFiscal.Location = new System.Drawing.Point(3, 67);
            this.gbNotaFiscal.Name = "gbNotaFiscal";
            this.gbNotaFiscal.Size = new System.Drawing.Size(606, 102);
            this.gbNotaFiscal.TabIndex = 62;
            this.gbNotaFiscal.TabStop = false;
            this.gbNotaFiscal.Text = "Nota Fiscal";
            // 
            // lblUF
            // 
            this.lblUF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUF.AutoSize = true;
            this.lblUF.Location = new System.Drawing.Point(513, 49);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(21, 13);
            this.lblUF.TabIndex = 66;
            this.lblUF.Text = "UF";
            // 
            // cbbUfNotaFiscal
            // 
            this.cbbUfNotaFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbUfNotaFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUfNotaFiscal.FormattingEnabled = true;
            this.cbbUfNotaFiscal.ItemHeight = 13;
            this.cbbUfNotaFiscal.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUfNotaFiscal.Location = new System.Drawing.Point(536, 44);
            this.cbbUfNotaFiscal.Name = "cbbUfNotaFiscal";
            this.cbbUfNotaFiscal.Size = new System.Drawing.Size(51, 21);
            this.cbbUfNotaFiscal.TabIndex = 67;
            // 
            // mskDataEmissao
            // 
            this.mskDataEmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataEmissao.Error = null;
            this.mskDataEmissao.LastDate = null;
            this.mskDataEmissao.Location = new System.Drawing.Point(64, 44);
            this.mskDataEmissao.LockedDescription = null;
            this.mskDataEmissao.Name = "mskDataEmissao";
            this.mskDataEmissao.NaoValidarExercicio = false;
            this.mskDataEmissao.ReadOnly = true;
            this.mskDataEmissao.SetDateFromControl = false;
            this.mskDataEmissao.Size = new System.Drawing.Size(100, 21);
            this.mskDataEmissao.TabIndex = 65;
            this.mskDataEmissao.TabStop = false;
            this.mskDataEmissao.ValidaFeriado = false;
            this.mskDataEmissao.ValidaMesOuDiaFechado = false;
            this.mskDataEmissao.VisibleCalendar = false;
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.Location = new System.Drawing.Point(536, 17);
            this.txtSerie.MaxLength = 255;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new System.Drawing.Size(51, 20);
            this.txtSerie.TabIndex = 6;
            this.txtSerie.TabStop = false;
            // 
            // txtNuNotaFiscal
            // 
            this.txtNuNotaFiscal.Location = new System.Drawing.Point(64, 17);
            this.txtNuNotaFiscal.MaxLength = 255;
            this.txtNuNotaFiscal.Name = "txtNuNotaFiscal";
            this.txtNuNotaFiscal.ReadOnly = true;
            this.txtNuNotaFiscal.Size = new System.Drawing.Size(92, 20);
            this.txtNuNotaFiscal.TabIndex = 6;
            this.txtNuNotaFiscal.TabStop = false;
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFornecedor.Location = new System.Drawing.Point(64, 72);
            this.txtFornecedor.MaxLength = 255;
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.ReadOnly = true;
            this.txtFornecedor.Size = new System.Drawing.Size(523, 20);
            this.txtFornecedor.TabIndex = 6;
            this.txtFornecedor.TabStop = false;
            // 
            // lblNuNotaFiscal
            // 
            this.lblNuNotaFiscal.AutoSize = true;
            this.lblNuNotaFiscal.Location = new System.Drawing.Point(42, 21);
            this.lblNuNotaFiscal.Name = "lblNuNotaFiscal";
            this.lblNuNotaFiscal.Size = new System.Drawing.Size(19, 13);
            this.lblNuNotaFiscal.TabIndex = 59;
            this.lblNuNotaFiscal.Text = "N°";
            this.lblNuNotaFiscal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.AutoSize = true;
            this.lblDataEmissao.Location = new System.Drawing.Point(16, 47);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Size = new System.Drawing.Size(46, 13);
            this.lblDataEmissao.TabIndex = 59;
            this.lblDataEmissao.Text = "Emissão";
            this.lblDataEmissao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSerie
            // 
            this.lblSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(503, 21);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 59;
            this.lblSerie.Text = "Série";
            this.lblSerie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.Location = new System.Drawing.Point(3, 75);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(61, 13);
            this.lblFornecedor.TabIndex = 59;
            this.lblFornecedor.Text = "Fornecedor";
            this.lblFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMotivoObrigatorio
            // 
            this.lblMotivoObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMotivoObrigatorio.AutoSize = true;
            this.lblMotivoObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblMotivoObrigatorio.Location = new System.Drawing.Point(593, 203);
            this.lblMotivoObrigatorio.Name = "lblMotivoObrigatorio";
            this.lblMotivoObrigatorio.Size = new System.Drawing.Size(17, 13);
            this.lblMotivoObrigatorio.TabIndex = 11;
            this.lblMotivoObrigatorio.Text = "(*)";
            // 
            // lblCamposObrigatorios
            // 
            this.lblCamposObrigatorios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCamposObrigatorios.AutoSize = true;
            this.lblCamposObrigatorios.ForeColor = System.Drawing.Color.Navy;
            this.lblCamposObrigatorios.Location = new System.Drawing.Point(467, 246);
            this.lblCamposObrigatorios.Name = "lblCamposObrigatorios";
            this.lblCamposObrigatorios.Size = new System.Drawing.Size(139, 13);
            this.lblCamposObrigatorios.TabIndex = 4;
            this.lblCamposObrigatorios.Text = "(*) Para campos obrigatórios";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivo.Location = new System.Drawing.Point(67, 179);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(523, 60);
            this.txtMotivo.TabIndex = 3;
            this.txtMotivo.Tag = "Motivo";
            this.txtMotivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(25, 182);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(39, 13);
            this.lblMotivo.TabIndex = 1;
            this.lblMotivo.Text = "Motivo";
            this.lblMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.TargetException,
            this.sq_aquisicao,
            this.dt_anulacao,
            this.nm_forneCredor,
            this.nu_notafiscal,
            this.nm_almoxarifado,
            this.vl_notafiscal});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(606, 215);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_aquisicao
            // 
            this.sq_aquisicao.DataPropertyName = "sq_aquisicao";
            this.sq_aquisicao.FillWeight = 6F;
            this.sq_aquisicao.HeaderText = "Cód.";
            this.sq_aquisicao.Name = "sq_aquisicao";
            this.sq_aquisicao.ReadOnly = true;
            // 
            // dt_anulacao
            // 
            this.dt_anulacao.DataPropertyName = "dt_anulacao";
            this.dt_anulacao.FillWeight = 13F;
            this.dt_anulacao.HeaderText = "Dt. Canc.";
            this.dt_anulacao.Name = "dt_anulacao";
            this.dt_anulacao.ReadOnly = true;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.FillWeight = 28F;
            this.nm_forneCredor.HeaderText = "Fornecedor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.ReadOnly = true;
            // 
            // nu_notafiscal
            // 
            this.nu_notafiscal.DataPropertyName = "nu_notafiscal";
            this.nu_notafiscal.FillWeight = 12F;
            this.nu_notafiscal.HeaderText = "Nº Nota";
            this.nu_notafiscal.Name = "nu_notafiscal";
            this.nu_notafiscal.ReadOnly = true;
            // 
            // nm_almoxarifado
            // 
            this.nm_almoxarifado.DataPropertyName = "nm_almoxarifado";
            this.nm_almoxarifado.FillWeight = 20F;
            this.nm_almoxarifado.HeaderText = "Almoxarifado";
            this.nm_almoxarifado.Name = "nm_almoxarifado";
            // 
            // vl_notafiscal
            // 
            this.vl_notafiscal.DataPropertyName = "vl_notafiscal";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.vl_notafiscal.DefaultCellStyle = dataGridViewCellStyle2;
            this.vl_notafiscal.FillWeight = 14F;
            this.vl_notafiscal.HeaderText = "Valor Total";
            this.vl_notafiscal.Name = "vl_notafiscal";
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
            // frmCadCancelamentoAquisicao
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
            this.Name = "frmCadCancelamentoAquisicao";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Cancelamento de Aquisição";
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
            this.gbNotaFiscal.ResumeLayout(false);
            this.gbNotaFiscal.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel pnTopo;
        private ToolStrip toolStrip;
        private Label label6;
        private ToolStripButton btnGravar;
        private ToolStripButton btnCancelar;
        private ToolStripButton btnExcluir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnConsultar;
        private ToolStripButton btnImprimir;
        private ToolStripSeparator toolStripSeparator2;
        private StatusStrip statusStrip;
        private TabControl paginas;
        private TabPage tabCadastro;
        private TabPage tabConsulta;
        private ToolStripButton btnIncluir;
        private ToolStripButton btnAutoInsert;
        private ToolStripButton btnAjuda;
        private ToolStripStatusLabel tsMensagem;        
        private Label label7;
        private Panel panel1;
        private Button btnRetornar;
        private Button btnBuscar;
        private TextBox txtBuscar;
        private DataGridView gridConsulta;
        private Label lblCamposObrigatorios;
        private TextBox txtMotivo;
        private Label lblMotivoObrigatorio;
        private Label lblMotivo;
        private ToolStripStatusLabel tsContador;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTotal;
        private Label lblValorTotal;
        private _ixvivex.Tauro.Components.MaskDate mskDataCancelamento;
        private Label lblDataCancelamentoObrigatorio;
        private Label lblDataCancelamento;
        private DevComponents.DotNetBar.Controls.GroupPanel gpResumo;
        private Label lblAquisicao;
        private GroupBox gbNotaFiscal;
        private Label lblUF;
        private ComboBox cbbUfNotaFiscal;
        private _ixvivex.Tauro.Components.MaskDate mskDataEmissao;
        private TextBox txtSerie;
        private TextBox txtNuNotaFiscal;
        private TextBox txtFornecedor;
        private Label lblNuNotaFiscal;
        private Label lblDataEmissao;
        private Label lblSerie;
        private Label lblFornecedor;
        private _ixvivex.Tauro.Components.DataList dlAquisicao;
        private _ixvivex.Tauro.Components.MaskDate mskDataEntrada;
        private Label lblDataEntrada;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn sq_aquisicao;
        private DataGridViewTextBoxColumn dt_anulacao;
        private DataGridViewTextBoxColumn nm_forneCredor;
        private DataGridViewTextBoxColumn nu_notafiscal;
        private DataGridViewTextBoxColumn nm_almoxarifado;
        private DataGridViewTextBoxColumn vl_notafiscal;

    }
}
