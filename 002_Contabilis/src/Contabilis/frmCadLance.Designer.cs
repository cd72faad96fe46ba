using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using ContabilisBusinessRules;
using _ixvivex.Dominus;
using _ixvivex.Tauro.Components;


namespace Contabilis
{
    public partial class frmCadLance : DevComponents.DotNetBar.Office2007Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadLance));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnInabilitar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInabilitarItemLote = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInabilitarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHabilitar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHabilitarItemLote = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHabilitarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.gvLances = new System.Windows.Forms.DataGridView();
            this.imgEppMe = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgDesclassificado = new System.Windows.Forms.DataGridViewImageColumn();
            this.fl_eppMe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_classificacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjCpfForneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_unitarioProposta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_unitarioUltimoLance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgClassificacao = new System.Windows.Forms.DataGridViewImageColumn();
            this.nu_percentProposta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percentEstimado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_encerrouRodada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_encerrouLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsRodada = new System.Windows.Forms.ToolStrip();
            this.btnFirstRodada = new System.Windows.Forms.ToolStripButton();
            this.btnPriorRodada = new System.Windows.Forms.ToolStripButton();
            this.mskRodada = new System.Windows.Forms.ToolStripLabel();
            this.btnNextRodada = new System.Windows.Forms.ToolStripButton();
            this.btnLastRodada = new System.Windows.Forms.ToolStripButton();
            this.btnExcluirRodada = new System.Windows.Forms.ToolStripButton();
            this.mskItem = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblItem = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tsOperacoes = new System.Windows.Forms.ToolStrip();
            this.btnPriorLote = new System.Windows.Forms.ToolStripButton();
            this.mskLote = new System.Windows.Forms.ToolStripLabel();
            this.btnNextLote = new System.Windows.Forms.ToolStripButton();
            this.chkItemSemLance = new System.Windows.Forms.CheckBox();
            this.lblLote = new System.Windows.Forms.Label();
            this.pnDados = new System.Windows.Forms.Panel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lblDataEncerramento = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.mskLicitacao = new System.Windows.Forms.MaskedTextBox();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.mskAno = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskMelhorLance = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtValorLance = new _ixvivex.Tauro.Components.MaskMoney();
            this.pnLance = new System.Windows.Forms.Panel();
            this.nudCasasDecimais = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSemLance = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCriterioJulgamento = new System.Windows.Forms.Label();
            this.pnLote = new System.Windows.Forms.Panel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label8 = new System.Windows.Forms.Label();
            this.tabControles = new System.Windows.Forms.TabControl();
            this.tabRodadas = new System.Windows.Forms.TabPage();
            this.chkAbrirItemAuto = new System.Windows.Forms.CheckBox();
            this.chkOrdemPreferencial = new System.Windows.Forms.CheckBox();
            this.splitLances = new System.Windows.Forms.SplitContainer();
            this.gvOrdemFinal = new System.Windows.Forms.DataGridView();
            this.imgEppMePreferencia = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgPreferencia = new System.Windows.Forms.DataGridViewImageColumn();
            this.fl_eppMePrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_classificacaoPrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjCpfForneCredorPrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredorPrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_unitarioPropostaPrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_unitarioUltimoLancePrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_unitarioPrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgClassificacaoPrefencia = new System.Windows.Forms.DataGridViewImageColumn();
            this.nu_percentPropostaPrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percentEstimadoPrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_observacaoPrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_encerrouRodadaPrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_encerrouLotePrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivoPrefencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkAbrirRodadaAuto = new System.Windows.Forms.CheckBox();
            this.picNotificacao = new System.Windows.Forms.PictureBox();
            this.lblNotificacao = new System.Windows.Forms.Label();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.nu_ordem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_itemLicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_estimado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMeEpp = new System.Windows.Forms.Label();
            this.pnAvaliacao = new System.Windows.Forms.Panel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblAvaliacao = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnItem = new System.Windows.Forms.Panel();
            this.txtValorEstimado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.label15 = new System.Windows.Forms.Label();
            this.btnAnteriorItem = new System.Windows.Forms.Button();
            this.btnProximoItem = new System.Windows.Forms.Button();
            this.mskQtd = new System.Windows.Forms.MaskedTextBox();
            this.btnListItem = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.tsItem = new System.Windows.Forms.ToolStrip();
            this.btnPriorItem = new System.Windows.Forms.ToolStripButton();
            this.tslblItem = new System.Windows.Forms.ToolStripLabel();
            this.btnNextItem = new System.Windows.Forms.ToolStripButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tsAcoes = new System.Windows.Forms.ToolStrip();
            this.btnInterromperRetomar = new System.Windows.Forms.ToolStripButton();
            this.btnFracassar = new System.Windows.Forms.ToolStripButton();
            this.btnEncerrarReabrirRodada = new System.Windows.Forms.ToolStripButton();
            this.tssSeparador = new System.Windows.Forms.ToolStripSeparator();
            this.btnFinalizarPregao = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnReabrir = new System.Windows.Forms.ToolStripButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.chkPermitirLance = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvLances)).BeginInit();
            this.tsRodada.SuspendLayout();
            this.tsOperacoes.SuspendLayout();
            this.pnDados.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.pnLance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimais)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnLote.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tabControles.SuspendLayout();
            this.tabRodadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitLances)).BeginInit();
            this.splitLances.Panel1.SuspendLayout();
            this.splitLances.Panel2.SuspendLayout();
            this.splitLances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrdemFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotificacao)).BeginInit();
            this.tabItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            this.pnAvaliacao.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnItem.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.tsItem.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tsAcoes.SuspendLayout();
            this.panel5.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInabilitar,
            this.btnHabilitar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(121, 48);
            // 
            // btnInabilitar
            // 
            this.btnInabilitar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInabilitarItemLote,
            this.btnInabilitarTodos});
            this.btnInabilitar.Image = global::Contabilis.Properties.Resources.icoCircleRed;
            this.btnInabilitar.Name = "btnInabilitar";
            this.btnInabilitar.Size = new System.Drawing.Size(120, 22);
            this.btnInabilitar.Tag = "Inabilitar";
            this.btnInabilitar.Text = "Inabilitar";
            this.btnInabilitar.Click += new System.EventHandler(this.btnInabilitarItemLote_Click);
            // 
            // btnInabilitarItemLote
            // 
            this.btnInabilitarItemLote.Name = "btnInabilitarItemLote";
            this.btnInabilitarItemLote.Size = new System.Drawing.Size(149, 22);
            this.btnInabilitarItemLote.Tag = "Inabilitar";
            this.btnInabilitarItemLote.Text = "No Item";
            this.btnInabilitarItemLote.Click += new System.EventHandler(this.btnInabilitarItemLote_Click);
            // 
            // btnInabilitarTodos
            // 
            this.btnInabilitarTodos.Enabled = false;
            this.btnInabilitarTodos.Name = "btnInabilitarTodos";
            this.btnInabilitarTodos.Size = new System.Drawing.Size(149, 22);
            this.btnInabilitarTodos.Tag = "Inabilitar Todos";
            this.btnInabilitarTodos.Text = "Todos os Itens";
            this.btnInabilitarTodos.Click += new System.EventHandler(this.btnInabilitarItemLote_Click);
            // 
            // btnHabilitar
            // 
            this.btnHabilitar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnHabilitarItemLote,
            this.btnHabilitarTodos});
            this.btnHabilitar.Name = "btnHabilitar";
            this.btnHabilitar.Size = new System.Drawing.Size(120, 22);
            this.btnHabilitar.Tag = "Habilitar";
            this.btnHabilitar.Text = "Habilitar";
            this.btnHabilitar.Click += new System.EventHandler(this.btnHabilitarItemLote_Click);
            // 
            // btnHabilitarItemLote
            // 
            this.btnHabilitarItemLote.Name = "btnHabilitarItemLote";
            this.btnHabilitarItemLote.Size = new System.Drawing.Size(149, 22);
            this.btnHabilitarItemLote.Tag = "Habilitar";
            this.btnHabilitarItemLote.Text = "No Item";
            this.btnHabilitarItemLote.Click += new System.EventHandler(this.btnHabilitarItemLote_Click);
            // 
            // btnHabilitarTodos
            // 
            this.btnHabilitarTodos.Enabled = false;
            this.btnHabilitarTodos.Name = "btnHabilitarTodos";
            this.btnHabilitarTodos.Size = new System.Drawing.Size(149, 22);
            this.btnHabilitarTodos.Tag = "Habilitar Todos";
            this.btnHabilitarTodos.Text = "Todos os Itens";
            this.btnHabilitarTodos.Click += new System.EventHandler(this.btnHabilitarItemLote_Click);
            // 
            // gvLances
            // 
            this.gvLances.AllowUserToAddRows = false;
            this.gvLances.AllowUserToDeleteRows = false;
            this.gvLances.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gvLances.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvLances.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvLances.BackgroundColor = System.Drawing.Color.White;
            this.gvLances.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gvLances.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvLances.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvLances.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvLances.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvLances.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.imgEppMe,
            this.imgDesclassificado,
            this.fl_eppMe,
            this.nu_classificacao,
            this.nu_cnpjCpfForneCredor,
            this.nm_forneCredor,
            this.vl_unitarioProposta,
            this.vl_unitarioUltimoLance,
            this.vl_unitario,
            this.imgClassificacao,
            this.nu_percentProposta,
            this.nu_percentEstimado,
            this.ds_observacao,
            this.fl_encerrouRodada,
            this.fl_encerrouLote,
            this.ds_motivo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvLances.DefaultCellStyle = dataGridViewCellStyle3;
            this.gvLances.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvLances.GridColor = System.Drawing.Color.White;
            this.gvLances.Location = new System.Drawing.Point(0, 0);
            this.gvLances.Name = "gvLances";
            this.gvLances.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvLances.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gvLances.RowHeadersVisible = false;
            this.gvLances.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gvLances.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvLances.ShowCellErrors = false;
            this.gvLances.Size = new System.Drawing.Size(731, 26);
            this.gvLances.TabIndex = 261;
            this.gvLances.Tag = "BorderStyleNone";
            this.gvLances.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvLances_CellClick);
            this.gvLances.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvLances_CellMouseClick);
            this.gvLances.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvLances_CellMouseEnter);
            this.gvLances.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvLances_CellMouseLeave);
            this.gvLances.Resize += new System.EventHandler(this.gvLances_Resize);
            // 
            // imgEppMe
            // 
            this.imgEppMe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgEppMe.DataPropertyName = "imgEppMe";
            this.imgEppMe.HeaderText = " ";
            this.imgEppMe.Name = "imgEppMe";
            this.imgEppMe.ReadOnly = true;
            this.imgEppMe.Width = 23;
            // 
            // imgDesclassificado
            // 
            this.imgDesclassificado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgDesclassificado.DataPropertyName = "imgDesclassificado";
            this.imgDesclassificado.HeaderText = " ";
            this.imgDesclassificado.Name = "imgDesclassificado";
            this.imgDesclassificado.ReadOnly = true;
            this.imgDesclassificado.Width = 23;
            // 
            // fl_eppMe
            // 
            this.fl_eppMe.DataPropertyName = "fl_eppMe";
            this.fl_eppMe.HeaderText = "fl_eppMe";
            this.fl_eppMe.Name = "fl_eppMe";
            this.fl_eppMe.ReadOnly = true;
            this.fl_eppMe.Visible = false;
            // 
            // nu_classificacao
            // 
            this.nu_classificacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_classificacao.DataPropertyName = "nu_classificacao";
            this.nu_classificacao.HeaderText = "nu_ordem";
            this.nu_classificacao.Name = "nu_classificacao";
            this.nu_classificacao.ReadOnly = true;
            this.nu_classificacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.nu_classificacao.Visible = false;
            this.nu_classificacao.Width = 20;
            // 
            // nu_cnpjCpfForneCredor
            // 
            this.nu_cnpjCpfForneCredor.DataPropertyName = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredor.FillWeight = 10F;
            this.nu_cnpjCpfForneCredor.HeaderText = "CNPJ";
            this.nu_cnpjCpfForneCredor.MinimumWidth = 100;
            this.nu_cnpjCpfForneCredor.Name = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredor.ReadOnly = true;
            this.nu_cnpjCpfForneCredor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nu_cnpjCpfForneCredor.Visible = false;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.FillWeight = 50F;
            this.nm_forneCredor.HeaderText = "Fornecedor";
            this.nm_forneCredor.MinimumWidth = 200;
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.ReadOnly = true;
            this.nm_forneCredor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_unitarioProposta
            // 
            this.vl_unitarioProposta.DataPropertyName = "vl_unitarioProposta";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            this.vl_unitarioProposta.DefaultCellStyle = dataGridViewCellStyle5;
            this.vl_unitarioProposta.FillWeight = 13.25767F;
            this.vl_unitarioProposta.HeaderText = "Proposta Inicial";
            this.vl_unitarioProposta.MinimumWidth = 95;
            this.vl_unitarioProposta.Name = "vl_unitarioProposta";
            this.vl_unitarioProposta.ReadOnly = true;
            this.vl_unitarioProposta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_unitarioUltimoLance
            // 
            this.vl_unitarioUltimoLance.DataPropertyName = "vl_unitarioUltimoLance";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.vl_unitarioUltimoLance.DefaultCellStyle = dataGridViewCellStyle6;
            this.vl_unitarioUltimoLance.FillWeight = 30F;
            this.vl_unitarioUltimoLance.HeaderText = "Último Lance";
            this.vl_unitarioUltimoLance.MinimumWidth = 85;
            this.vl_unitarioUltimoLance.Name = "vl_unitarioUltimoLance";
            this.vl_unitarioUltimoLance.ReadOnly = true;
            this.vl_unitarioUltimoLance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_unitario
            // 
            this.vl_unitario.DataPropertyName = "vl_unitario";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.vl_unitario.DefaultCellStyle = dataGridViewCellStyle7;
            this.vl_unitario.FillWeight = 30F;
            this.vl_unitario.HeaderText = "Valor do Lance";
            this.vl_unitario.MinimumWidth = 85;
            this.vl_unitario.Name = "vl_unitario";
            this.vl_unitario.ReadOnly = true;
            this.vl_unitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // imgClassificacao
            // 
            this.imgClassificacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgClassificacao.DataPropertyName = "imgClassificacao";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "System.Drawing.Bitmap";
            dataGridViewCellStyle8.NullValue = null;
            this.imgClassificacao.DefaultCellStyle = dataGridViewCellStyle8;
            this.imgClassificacao.HeaderText = " ";
            this.imgClassificacao.Name = "imgClassificacao";
            this.imgClassificacao.ReadOnly = true;
            this.imgClassificacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.imgClassificacao.Width = 25;
            // 
            // nu_percentProposta
            // 
            this.nu_percentProposta.DataPropertyName = "nu_percentProposta";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.nu_percentProposta.DefaultCellStyle = dataGridViewCellStyle9;
            this.nu_percentProposta.FillWeight = 12.05243F;
            this.nu_percentProposta.HeaderText = "% Proposta";
            this.nu_percentProposta.MinimumWidth = 70;
            this.nu_percentProposta.Name = "nu_percentProposta";
            this.nu_percentProposta.ReadOnly = true;
            this.nu_percentProposta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nu_percentEstimado
            // 
            this.nu_percentEstimado.DataPropertyName = "nu_percentEstimado";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.nu_percentEstimado.DefaultCellStyle = dataGridViewCellStyle10;
            this.nu_percentEstimado.FillWeight = 12F;
            this.nu_percentEstimado.HeaderText = "% Estimado";
            this.nu_percentEstimado.MinimumWidth = 70;
            this.nu_percentEstimado.Name = "nu_percentEstimado";
            this.nu_percentEstimado.ReadOnly = true;
            this.nu_percentEstimado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ds_observacao
            // 
            this.ds_observacao.DataPropertyName = "ds_observacao";
            this.ds_observacao.FillWeight = 15.06553F;
            this.ds_observacao.HeaderText = "Observação/Negociações";
            this.ds_observacao.MinimumWidth = 130;
            this.ds_observacao.Name = "ds_observacao";
            this.ds_observacao.ReadOnly = true;
            this.ds_observacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ds_observacao.Visible = false;
            // 
            // fl_encerrouRodada
            // 
            this.fl_encerrouRodada.DataPropertyName = "fl_encerrouRodada";
            this.fl_encerrouRodada.HeaderText = "fl_encerrouRodada";
            this.fl_encerrouRodada.Name = "fl_encerrouRodada";
            this.fl_encerrouRodada.ReadOnly = true;
            this.fl_encerrouRodada.Visible = false;
            // 
            // fl_encerrouLote
            // 
            this.fl_encerrouLote.DataPropertyName = "fl_encerrouLote";
            this.fl_encerrouLote.HeaderText = "fl_encerrouLote";
            this.fl_encerrouLote.Name = "fl_encerrouLote";
            this.fl_encerrouLote.ReadOnly = true;
            this.fl_encerrouLote.Visible = false;
            // 
            // ds_motivo
            // 
            this.ds_motivo.DataPropertyName = "ds_motivo";
            this.ds_motivo.HeaderText = "Motivo";
            this.ds_motivo.Name = "ds_motivo";
            this.ds_motivo.ReadOnly = true;
            this.ds_motivo.Visible = false;
            // 
            // tsRodada
            // 
            this.tsRodada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tsRodada.BackColor = System.Drawing.Color.Transparent;
            this.tsRodada.Dock = System.Windows.Forms.DockStyle.None;
            this.tsRodada.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRodada.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirstRodada,
            this.btnPriorRodada,
            this.mskRodada,
            this.btnNextRodada,
            this.btnLastRodada,
            this.btnExcluirRodada});
            this.tsRodada.Location = new System.Drawing.Point(560, 1);
            this.tsRodada.Name = "tsRodada";
            this.tsRodada.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsRodada.Size = new System.Drawing.Size(176, 25);
            this.tsRodada.TabIndex = 262;
            this.tsRodada.Text = "toolStrip1";
            // 
            // btnFirstRodada
            // 
            this.btnFirstRodada.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirstRodada.Enabled = false;
            this.btnFirstRodada.Image = global::Contabilis.Properties.Resources.btnFirst;
            this.btnFirstRodada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirstRodada.Name = "btnFirstRodada";
            this.btnFirstRodada.Size = new System.Drawing.Size(23, 22);
            this.btnFirstRodada.Text = "Primeira Rodada";
            this.btnFirstRodada.Click += new System.EventHandler(this.btnFirstRodada_Click);
            // 
            // btnPriorRodada
            // 
            this.btnPriorRodada.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPriorRodada.Enabled = false;
            this.btnPriorRodada.Image = global::Contabilis.Properties.Resources.btnPrevious;
            this.btnPriorRodada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPriorRodada.Name = "btnPriorRodada";
            this.btnPriorRodada.Size = new System.Drawing.Size(23, 22);
            this.btnPriorRodada.Text = "Rodada Anterior";
            this.btnPriorRodada.Click += new System.EventHandler(this.btnPriorRodada_Click);
            // 
            // mskRodada
            // 
            this.mskRodada.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskRodada.Name = "mskRodada";
            this.mskRodada.Size = new System.Drawing.Size(58, 22);
            this.mskRodada.Text = "Rodada 1";
            this.mskRodada.TextChanged += new System.EventHandler(this.mskRodada_TextChanged);
            // 
            // btnNextRodada
            // 
            this.btnNextRodada.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNextRodada.Image = global::Contabilis.Properties.Resources.btnNext;
            this.btnNextRodada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextRodada.Name = "btnNextRodada";
            this.btnNextRodada.Size = new System.Drawing.Size(23, 22);
            this.btnNextRodada.Text = "Próxima Rodada";
            this.btnNextRodada.Click += new System.EventHandler(this.btnNextRodada_Click);
            // 
            // btnLastRodada
            // 
            this.btnLastRodada.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLastRodada.Enabled = false;
            this.btnLastRodada.Image = global::Contabilis.Properties.Resources.btnLast;
            this.btnLastRodada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLastRodada.Name = "btnLastRodada";
            this.btnLastRodada.Size = new System.Drawing.Size(23, 22);
            this.btnLastRodada.Text = "Última Rodada";
            this.btnLastRodada.Click += new System.EventHandler(this.btnLastRodada_Click);
            // 
            // btnExcluirRodada
            // 
            this.btnExcluirRodada.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluirRodada.Enabled = false;
            this.btnExcluirRodada.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluirRodada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluirRodada.Name = "btnExcluirRodada";
            this.btnExcluirRodada.Size = new System.Drawing.Size(23, 22);
            this.btnExcluirRodada.Text = "Excluir Rodada";
            this.btnExcluirRodada.Click += new System.EventHandler(this.btnExcluirRodada_Click);
            // 
            // mskItem
            // 
            this.mskItem.HidePromptOnLeave = true;
            this.mskItem.Location = new System.Drawing.Point(53, 28);
            this.mskItem.Mask = "99999";
            this.mskItem.Name = "mskItem";
            this.mskItem.PromptChar = ' ';
            this.mskItem.ReadOnly = true;
            this.mskItem.Size = new System.Drawing.Size(58, 20);
            this.mskItem.TabIndex = 198;
            this.mskItem.Tag = "Item";
            this.mskItem.TextChanged += new System.EventHandler(this.mskItem_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(135, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 13);
            this.label14.TabIndex = 200;
            this.label14.Text = "(*)";
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(153, 32);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(86, 13);
            this.lblItem.TabIndex = 201;
            this.lblItem.Tag = "*";
            this.lblItem.Text = "Listagem Padrão";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 202;
            this.label16.Text = "Código";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsOperacoes
            // 
            this.tsOperacoes.BackColor = System.Drawing.Color.Transparent;
            this.tsOperacoes.Dock = System.Windows.Forms.DockStyle.None;
            this.tsOperacoes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOperacoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPriorLote,
            this.mskLote,
            this.btnNextLote});
            this.tsOperacoes.Location = new System.Drawing.Point(7, 46);
            this.tsOperacoes.Name = "tsOperacoes";
            this.tsOperacoes.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsOperacoes.Size = new System.Drawing.Size(63, 25);
            this.tsOperacoes.TabIndex = 263;
            this.tsOperacoes.Text = "toolStrip2";
            this.tsOperacoes.Paint += new System.Windows.Forms.PaintEventHandler(this.paintWhite_Paint);
            // 
            // btnPriorLote
            // 
            this.btnPriorLote.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPriorLote.Enabled = false;
            this.btnPriorLote.Image = global::Contabilis.Properties.Resources.btnPrevious;
            this.btnPriorLote.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPriorLote.Name = "btnPriorLote";
            this.btnPriorLote.Size = new System.Drawing.Size(23, 22);
            this.btnPriorLote.Text = "Anterior";
            this.btnPriorLote.Click += new System.EventHandler(this.btnAnteriorLote_Click);
            // 
            // mskLote
            // 
            this.mskLote.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskLote.Name = "mskLote";
            this.mskLote.Size = new System.Drawing.Size(14, 22);
            this.mskLote.Text = "0";
            this.mskLote.TextChanged += new System.EventHandler(this.mskLote_TextChanged);
            // 
            // btnNextLote
            // 
            this.btnNextLote.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNextLote.Image = global::Contabilis.Properties.Resources.btnNext;
            this.btnNextLote.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextLote.Name = "btnNextLote";
            this.btnNextLote.Size = new System.Drawing.Size(23, 22);
            this.btnNextLote.Text = "Próximo";
            this.btnNextLote.Click += new System.EventHandler(this.btnProximoLote_Click);
            // 
            // chkItemSemLance
            // 
            this.chkItemSemLance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkItemSemLance.AutoSize = true;
            this.chkItemSemLance.Location = new System.Drawing.Point(626, 265);
            this.chkItemSemLance.Name = "chkItemSemLance";
            this.chkItemSemLance.Size = new System.Drawing.Size(128, 17);
            this.chkItemSemLance.TabIndex = 207;
            this.chkItemSemLance.Text = "Item/Lote sem lances";
            this.chkItemSemLance.UseVisualStyleBackColor = true;
            this.chkItemSemLance.CheckedChanged += new System.EventHandler(this.chkItemSemLance_CheckedChanged);
            // 
            // lblLote
            // 
            this.lblLote.AutoSize = true;
            this.lblLote.Location = new System.Drawing.Point(24, 31);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(28, 13);
            this.lblLote.TabIndex = 206;
            this.lblLote.Text = "Lote";
            this.lblLote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnDados
            // 
            this.pnDados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnDados.BackColor = System.Drawing.Color.White;
            this.pnDados.Controls.Add(this.panelEx3);
            this.pnDados.Controls.Add(this.label13);
            this.pnDados.Controls.Add(this.mskLicitacao);
            this.pnDados.Controls.Add(this.txtObjeto);
            this.pnDados.Controls.Add(this.mskAno);
            this.pnDados.Controls.Add(this.label9);
            this.pnDados.Controls.Add(this.label97);
            this.pnDados.Location = new System.Drawing.Point(9, 41);
            this.pnDados.Name = "pnDados";
            this.pnDados.Size = new System.Drawing.Size(740, 61);
            this.pnDados.TabIndex = 265;
            this.pnDados.Paint += new System.Windows.Forms.PaintEventHandler(this.pnLance_Paint);
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lblDataEncerramento);
            this.panelEx3.Controls.Add(this.label23);
            this.panelEx3.Location = new System.Drawing.Point(1, 1);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(738, 25);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 256;
            // 
            // lblDataEncerramento
            // 
            this.lblDataEncerramento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataEncerramento.BackColor = System.Drawing.Color.Transparent;
            this.lblDataEncerramento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEncerramento.ForeColor = System.Drawing.Color.DimGray;
            this.lblDataEncerramento.Location = new System.Drawing.Point(203, 5);
            this.lblDataEncerramento.Name = "lblDataEncerramento";
            this.lblDataEncerramento.Size = new System.Drawing.Size(532, 13);
            this.lblDataEncerramento.TabIndex = 242;
            this.lblDataEncerramento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataEncerramento.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.DimGray;
            this.label23.Location = new System.Drawing.Point(3, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(105, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Dados do Pregão";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(273, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 253;
            this.label13.Text = "Objeto";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskLicitacao
            // 
            this.mskLicitacao.BackColor = System.Drawing.SystemColors.Control;
            this.mskLicitacao.HidePromptOnLeave = true;
            this.mskLicitacao.Location = new System.Drawing.Point(51, 32);
            this.mskLicitacao.Name = "mskLicitacao";
            this.mskLicitacao.PromptChar = ' ';
            this.mskLicitacao.ReadOnly = true;
            this.mskLicitacao.Size = new System.Drawing.Size(87, 20);
            this.mskLicitacao.TabIndex = 1;
            this.mskLicitacao.Tag = "Nº Licitação";
            // 
            // txtObjeto
            // 
            this.txtObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjeto.BackColor = System.Drawing.SystemColors.Control;
            this.txtObjeto.Location = new System.Drawing.Point(315, 29);
            this.txtObjeto.MaxLength = 120;
            this.txtObjeto.Multiline = true;
            this.txtObjeto.Name = "txtObjeto";
            this.txtObjeto.ReadOnly = true;
            this.txtObjeto.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtObjeto.Size = new System.Drawing.Size(422, 28);
            this.txtObjeto.TabIndex = 5;
            // 
            // mskAno
            // 
            this.mskAno.BackColor = System.Drawing.SystemColors.Control;
            this.mskAno.Location = new System.Drawing.Point(189, 32);
            this.mskAno.Mask = "9999";
            this.mskAno.Name = "mskAno";
            this.mskAno.PromptChar = ' ';
            this.mskAno.ReadOnly = true;
            this.mskAno.Size = new System.Drawing.Size(68, 20);
            this.mskAno.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(157, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 120;
            this.label9.Text = "Ano";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(3, 35);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(44, 13);
            this.label97.TabIndex = 59;
            this.label97.Text = "Número";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(524, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 264;
            this.label2.Text = "Valor";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskMelhorLance
            // 
            this.mskMelhorLance.BackColor = System.Drawing.SystemColors.Control;
            this.mskMelhorLance.CasasDecimais = 2;
            this.mskMelhorLance.Location = new System.Drawing.Point(561, 50);
            this.mskMelhorLance.MaxLength = 18;
            this.mskMelhorLance.Name = "mskMelhorLance";
            this.mskMelhorLance.PermitirNegativo = false;
            this.mskMelhorLance.ReadOnly = true;
            this.mskMelhorLance.Size = new System.Drawing.Size(91, 20);
            this.mskMelhorLance.TabIndex = 268;
            this.mskMelhorLance.Tag = "Valor";
            this.mskMelhorLance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtValorLance
            // 
            this.txtValorLance.CasasDecimais = 2;
            this.txtValorLance.Location = new System.Drawing.Point(3, 3);
            this.txtValorLance.MaxLength = 18;
            this.txtValorLance.Name = "txtValorLance";
            this.txtValorLance.PermitirNegativo = false;
            this.txtValorLance.Size = new System.Drawing.Size(91, 20);
            this.txtValorLance.TabIndex = 1;
            this.txtValorLance.Tag = "Valor";
            this.txtValorLance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorLance.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtValorLance_PreviewKeyDown);
            // 
            // pnLance
            // 
            this.pnLance.Controls.Add(this.nudCasasDecimais);
            this.pnLance.Controls.Add(this.panel1);
            this.pnLance.Controls.Add(this.txtValorLance);
            this.pnLance.Location = new System.Drawing.Point(382, 54);
            this.pnLance.Name = "pnLance";
            this.pnLance.Size = new System.Drawing.Size(264, 26);
            this.pnLance.TabIndex = 272;
            this.pnLance.Visible = false;
            this.pnLance.Paint += new System.Windows.Forms.PaintEventHandler(this.pnLance_Paint);
            this.pnLance.Leave += new System.EventHandler(this.pnLance_Leave);
            // 
            // nudCasasDecimais
            // 
            this.nudCasasDecimais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCasasDecimais.BackColor = System.Drawing.Color.White;
            this.nudCasasDecimais.Location = new System.Drawing.Point(97, 3);
            this.nudCasasDecimais.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudCasasDecimais.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimais.Name = "nudCasasDecimais";
            this.nudCasasDecimais.ReadOnly = true;
            this.nudCasasDecimais.Size = new System.Drawing.Size(30, 20);
            this.nudCasasDecimais.TabIndex = 2;
            this.nudCasasDecimais.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCasasDecimais.ValueChanged += new System.EventHandler(this.nudCasasDecimais_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.chkSemLance);
            this.panel1.Location = new System.Drawing.Point(128, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(133, 19);
            this.panel1.TabIndex = 3;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.paintWhite_Paint);
            // 
            // chkSemLance
            // 
            this.chkSemLance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSemLance.AutoSize = true;
            this.chkSemLance.Location = new System.Drawing.Point(4, 1);
            this.chkSemLance.Name = "chkSemLance";
            this.chkSemLance.Size = new System.Drawing.Size(127, 17);
            this.chkSemLance.TabIndex = 3;
            this.chkSemLance.Text = "Sem Lance/Desfazer";
            this.chkSemLance.UseVisualStyleBackColor = true;
            this.chkSemLance.CheckedChanged += new System.EventHandler(this.chkSemLance_CheckedChanged);
            this.chkSemLance.Paint += new System.Windows.Forms.PaintEventHandler(this.paintCheck_Paint);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 13);
            this.label3.TabIndex = 273;
            this.label3.Text = "Observação / Negociação";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(1, 104);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtObservacao.Size = new System.Drawing.Size(732, 29);
            this.txtObservacao.TabIndex = 274;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 269;
            this.label1.Text = "Fornecedor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.BackColor = System.Drawing.SystemColors.Control;
            this.txtFornecedor.Location = new System.Drawing.Point(74, 49);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.ReadOnly = true;
            this.txtFornecedor.Size = new System.Drawing.Size(444, 20);
            this.txtFornecedor.TabIndex = 270;
            this.txtFornecedor.TextChanged += new System.EventHandler(this.txtFornecedor_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 271;
            this.label5.Text = "Critério";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCriterioJulgamento
            // 
            this.lblCriterioJulgamento.AutoSize = true;
            this.lblCriterioJulgamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriterioJulgamento.Location = new System.Drawing.Point(71, 31);
            this.lblCriterioJulgamento.Name = "lblCriterioJulgamento";
            this.lblCriterioJulgamento.Size = new System.Drawing.Size(116, 13);
            this.lblCriterioJulgamento.TabIndex = 272;
            this.lblCriterioJulgamento.Text = "Menor preço global";
            this.lblCriterioJulgamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnLote
            // 
            this.pnLote.BackColor = System.Drawing.Color.White;
            this.pnLote.Controls.Add(this.panelEx1);
            this.pnLote.Controls.Add(this.lblLote);
            this.pnLote.Controls.Add(this.tsOperacoes);
            this.pnLote.Location = new System.Drawing.Point(9, 106);
            this.pnLote.Name = "pnLote";
            this.pnLote.Size = new System.Drawing.Size(78, 73);
            this.pnLote.TabIndex = 266;
            this.pnLote.Paint += new System.Windows.Forms.PaintEventHandler(this.pnLance_Paint);
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.label8);
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(76, 25);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 257;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(3, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Lote";
            // 
            // tabControles
            // 
            this.tabControles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControles.Controls.Add(this.tabRodadas);
            this.tabControles.Controls.Add(this.tabItens);
            this.tabControles.Location = new System.Drawing.Point(9, 263);
            this.tabControles.Name = "tabControles";
            this.tabControles.SelectedIndex = 0;
            this.tabControles.Size = new System.Drawing.Size(742, 160);
            this.tabControles.TabIndex = 276;
            // 
            // tabRodadas
            // 
            this.tabRodadas.Controls.Add(this.chkAbrirItemAuto);
            this.tabRodadas.Controls.Add(this.chkOrdemPreferencial);
            this.tabRodadas.Controls.Add(this.txtObservacao);
            this.tabRodadas.Controls.Add(this.pnLance);
            this.tabRodadas.Controls.Add(this.splitLances);
            this.tabRodadas.Controls.Add(this.chkAbrirRodadaAuto);
            this.tabRodadas.Controls.Add(this.picNotificacao);
            this.tabRodadas.Controls.Add(this.lblNotificacao);
            this.tabRodadas.Controls.Add(this.tsRodada);
            this.tabRodadas.Controls.Add(this.label3);
            this.tabRodadas.Location = new System.Drawing.Point(4, 22);
            this.tabRodadas.Name = "tabRodadas";
            this.tabRodadas.Padding = new System.Windows.Forms.Padding(3);
            this.tabRodadas.Size = new System.Drawing.Size(734, 134);
            this.tabRodadas.TabIndex = 0;
            this.tabRodadas.Text = "Rodada de Lances";
            this.tabRodadas.UseVisualStyleBackColor = true;
            // 
            // chkAbrirItemAuto
            // 
            this.chkAbrirItemAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAbrirItemAuto.AutoSize = true;
            this.chkAbrirItemAuto.Location = new System.Drawing.Point(238, 6);
            this.chkAbrirItemAuto.Name = "chkAbrirItemAuto";
            this.chkAbrirItemAuto.Size = new System.Drawing.Size(166, 17);
            this.chkAbrirItemAuto.TabIndex = 283;
            this.chkAbrirItemAuto.Text = "Abrir Próximo Item Automático";
            this.chkAbrirItemAuto.UseVisualStyleBackColor = true;
            // 
            // chkOrdemPreferencial
            // 
            this.chkOrdemPreferencial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOrdemPreferencial.AutoSize = true;
            this.chkOrdemPreferencial.Location = new System.Drawing.Point(92, 6);
            this.chkOrdemPreferencial.Name = "chkOrdemPreferencial";
            this.chkOrdemPreferencial.Size = new System.Drawing.Size(141, 17);
            this.chkOrdemPreferencial.TabIndex = 282;
            this.chkOrdemPreferencial.Text = "Usar Ordem Preferencial";
            this.chkOrdemPreferencial.UseVisualStyleBackColor = true;
            this.chkOrdemPreferencial.Visible = false;
            this.chkOrdemPreferencial.CheckedChanged += new System.EventHandler(this.chkOrdemPreferencial_CheckedChanged);
            // 
            // splitLances
            // 
            this.splitLances.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitLances.Location = new System.Drawing.Point(1, 29);
            this.splitLances.Name = "splitLances";
            this.splitLances.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitLances.Panel1
            // 
            this.splitLances.Panel1.Controls.Add(this.gvLances);
            // 
            // splitLances.Panel2
            // 
            this.splitLances.Panel2.Controls.Add(this.gvOrdemFinal);
            this.splitLances.Size = new System.Drawing.Size(731, 58);
            this.splitLances.SplitterDistance = 26;
            this.splitLances.TabIndex = 279;
            // 
            // gvOrdemFinal
            // 
            this.gvOrdemFinal.AllowUserToAddRows = false;
            this.gvOrdemFinal.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            this.gvOrdemFinal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gvOrdemFinal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvOrdemFinal.BackgroundColor = System.Drawing.Color.White;
            this.gvOrdemFinal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gvOrdemFinal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvOrdemFinal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvOrdemFinal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gvOrdemFinal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.imgEppMePreferencia,
            this.imgPreferencia,
            this.fl_eppMePrefencia,
            this.nu_classificacaoPrefencia,
            this.nu_cnpjCpfForneCredorPrefencia,
            this.nm_forneCredorPrefencia,
            this.vl_unitarioPropostaPrefencia,
            this.vl_unitarioUltimoLancePrefencia,
            this.vl_unitarioPrefencia,
            this.imgClassificacaoPrefencia,
            this.nu_percentPropostaPrefencia,
            this.nu_percentEstimadoPrefencia,
            this.ds_observacaoPrefencia,
            this.fl_encerrouRodadaPrefencia,
            this.fl_encerrouLotePrefencia,
            this.ds_motivoPrefencia});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvOrdemFinal.DefaultCellStyle = dataGridViewCellStyle13;
            this.gvOrdemFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvOrdemFinal.GridColor = System.Drawing.Color.White;
            this.gvOrdemFinal.Location = new System.Drawing.Point(0, 0);
            this.gvOrdemFinal.Name = "gvOrdemFinal";
            this.gvOrdemFinal.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvOrdemFinal.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gvOrdemFinal.RowHeadersVisible = false;
            this.gvOrdemFinal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvOrdemFinal.ShowCellErrors = false;
            this.gvOrdemFinal.Size = new System.Drawing.Size(731, 28);
            this.gvOrdemFinal.TabIndex = 263;
            this.gvOrdemFinal.Tag = "BorderStyleNone";
            // 
            // imgEppMePreferencia
            // 
            this.imgEppMePreferencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgEppMePreferencia.DataPropertyName = "imgEppMe";
            this.imgEppMePreferencia.HeaderText = " ";
            this.imgEppMePreferencia.Name = "imgEppMePreferencia";
            this.imgEppMePreferencia.ReadOnly = true;
            this.imgEppMePreferencia.Width = 23;
            // 
            // imgPreferencia
            // 
            this.imgPreferencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgPreferencia.DataPropertyName = "imgPreferencia";
            this.imgPreferencia.HeaderText = " ";
            this.imgPreferencia.Name = "imgPreferencia";
            this.imgPreferencia.ReadOnly = true;
            this.imgPreferencia.Width = 23;
            // 
            // fl_eppMePrefencia
            // 
            this.fl_eppMePrefencia.DataPropertyName = "fl_eppMe";
            this.fl_eppMePrefencia.HeaderText = "fl_eppMe";
            this.fl_eppMePrefencia.Name = "fl_eppMePrefencia";
            this.fl_eppMePrefencia.ReadOnly = true;
            this.fl_eppMePrefencia.Visible = false;
            // 
            // nu_classificacaoPrefencia
            // 
            this.nu_classificacaoPrefencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_classificacaoPrefencia.DataPropertyName = "nu_classificacao";
            this.nu_classificacaoPrefencia.HeaderText = "nu_ordem";
            this.nu_classificacaoPrefencia.Name = "nu_classificacaoPrefencia";
            this.nu_classificacaoPrefencia.ReadOnly = true;
            this.nu_classificacaoPrefencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.nu_classificacaoPrefencia.Visible = false;
            this.nu_classificacaoPrefencia.Width = 20;
            // 
            // nu_cnpjCpfForneCredorPrefencia
            // 
            this.nu_cnpjCpfForneCredorPrefencia.DataPropertyName = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredorPrefencia.FillWeight = 10F;
            this.nu_cnpjCpfForneCredorPrefencia.HeaderText = "CNPJ";
            this.nu_cnpjCpfForneCredorPrefencia.MinimumWidth = 100;
            this.nu_cnpjCpfForneCredorPrefencia.Name = "nu_cnpjCpfForneCredorPrefencia";
            this.nu_cnpjCpfForneCredorPrefencia.ReadOnly = true;
            this.nu_cnpjCpfForneCredorPrefencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nu_cnpjCpfForneCredorPrefencia.Visible = false;
            // 
            // nm_forneCredorPrefencia
            // 
            this.nm_forneCredorPrefencia.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredorPrefencia.FillWeight = 50F;
            this.nm_forneCredorPrefencia.HeaderText = "Fornecedor (Ordem Preferencial)";
            this.nm_forneCredorPrefencia.MinimumWidth = 200;
            this.nm_forneCredorPrefencia.Name = "nm_forneCredorPrefencia";
            this.nm_forneCredorPrefencia.ReadOnly = true;
            this.nm_forneCredorPrefencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_unitarioPropostaPrefencia
            // 
            this.vl_unitarioPropostaPrefencia.DataPropertyName = "vl_unitarioProposta";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.vl_unitarioPropostaPrefencia.DefaultCellStyle = dataGridViewCellStyle15;
            this.vl_unitarioPropostaPrefencia.FillWeight = 13.25767F;
            this.vl_unitarioPropostaPrefencia.HeaderText = "Proposta Inicial";
            this.vl_unitarioPropostaPrefencia.MinimumWidth = 95;
            this.vl_unitarioPropostaPrefencia.Name = "vl_unitarioPropostaPrefencia";
            this.vl_unitarioPropostaPrefencia.ReadOnly = true;
            this.vl_unitarioPropostaPrefencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_unitarioUltimoLancePrefencia
            // 
            this.vl_unitarioUltimoLancePrefencia.DataPropertyName = "vl_unitarioUltimoLance";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N3";
            this.vl_unitarioUltimoLancePrefencia.DefaultCellStyle = dataGridViewCellStyle16;
            this.vl_unitarioUltimoLancePrefencia.FillWeight = 30F;
            this.vl_unitarioUltimoLancePrefencia.HeaderText = "Último Lance";
            this.vl_unitarioUltimoLancePrefencia.MinimumWidth = 85;
            this.vl_unitarioUltimoLancePrefencia.Name = "vl_unitarioUltimoLancePrefencia";
            this.vl_unitarioUltimoLancePrefencia.ReadOnly = true;
            this.vl_unitarioUltimoLancePrefencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vl_unitarioPrefencia
            // 
            this.vl_unitarioPrefencia.DataPropertyName = "vl_unitario";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N3";
            this.vl_unitarioPrefencia.DefaultCellStyle = dataGridViewCellStyle17;
            this.vl_unitarioPrefencia.FillWeight = 30F;
            this.vl_unitarioPrefencia.HeaderText = "Valor do Lance";
            this.vl_unitarioPrefencia.MinimumWidth = 85;
            this.vl_unitarioPrefencia.Name = "vl_unitarioPrefencia";
            this.vl_unitarioPrefencia.ReadOnly = true;
            this.vl_unitarioPrefencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // imgClassificacaoPrefencia
            // 
            this.imgClassificacaoPrefencia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.imgClassificacaoPrefencia.DataPropertyName = "imgClassificacao";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "System.Drawing.Bitmap";
            dataGridViewCellStyle18.NullValue = null;
            this.imgClassificacaoPrefencia.DefaultCellStyle = dataGridViewCellStyle18;
            this.imgClassificacaoPrefencia.HeaderText = " ";
            this.imgClassificacaoPrefencia.Name = "imgClassificacaoPrefencia";
            this.imgClassificacaoPrefencia.ReadOnly = true;
            this.imgClassificacaoPrefencia.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.imgClassificacaoPrefencia.Width = 25;
            // 
            // nu_percentPropostaPrefencia
            // 
            this.nu_percentPropostaPrefencia.DataPropertyName = "nu_percentProposta";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.nu_percentPropostaPrefencia.DefaultCellStyle = dataGridViewCellStyle19;
            this.nu_percentPropostaPrefencia.FillWeight = 12.05243F;
            this.nu_percentPropostaPrefencia.HeaderText = "% Proposta";
            this.nu_percentPropostaPrefencia.MinimumWidth = 70;
            this.nu_percentPropostaPrefencia.Name = "nu_percentPropostaPrefencia";
            this.nu_percentPropostaPrefencia.ReadOnly = true;
            this.nu_percentPropostaPrefencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nu_percentEstimadoPrefencia
            // 
            this.nu_percentEstimadoPrefencia.DataPropertyName = "nu_percentEstimado";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.nu_percentEstimadoPrefencia.DefaultCellStyle = dataGridViewCellStyle20;
            this.nu_percentEstimadoPrefencia.FillWeight = 12F;
            this.nu_percentEstimadoPrefencia.HeaderText = "% Estimado";
            this.nu_percentEstimadoPrefencia.MinimumWidth = 70;
            this.nu_percentEstimadoPrefencia.Name = "nu_percentEstimadoPrefencia";
            this.nu_percentEstimadoPrefencia.ReadOnly = true;
            this.nu_percentEstimadoPrefencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ds_observacaoPrefencia
            // 
            this.ds_observacaoPrefencia.DataPropertyName = "ds_observacao";
            this.ds_observacaoPrefencia.FillWeight = 15.06553F;
            this.ds_observacaoPrefencia.HeaderText = "Observação/Negociações";
            this.ds_observacaoPrefencia.MinimumWidth = 130;
            this.ds_observacaoPrefencia.Name = "ds_observacaoPrefencia";
            this.ds_observacaoPrefencia.ReadOnly = true;
            this.ds_observacaoPrefencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ds_observacaoPrefencia.Visible = false;
            // 
            // fl_encerrouRodadaPrefencia
            // 
            this.fl_encerrouRodadaPrefencia.DataPropertyName = "fl_encerrouRodada";
            this.fl_encerrouRodadaPrefencia.HeaderText = "fl_encerrouRodada";
            this.fl_encerrouRodadaPrefencia.Name = "fl_encerrouRodadaPrefencia";
            this.fl_encerrouRodadaPrefencia.ReadOnly = true;
            this.fl_encerrouRodadaPrefencia.Visible = false;
            // 
            // fl_encerrouLotePrefencia
            // 
            this.fl_encerrouLotePrefencia.DataPropertyName = "fl_encerrouLote";
            this.fl_encerrouLotePrefencia.HeaderText = "fl_encerrouLote";
            this.fl_encerrouLotePrefencia.Name = "fl_encerrouLotePrefencia";
            this.fl_encerrouLotePrefencia.ReadOnly = true;
            this.fl_encerrouLotePrefencia.Visible = false;
            // 
            // ds_motivoPrefencia
            // 
            this.ds_motivoPrefencia.DataPropertyName = "ds_motivo";
            this.ds_motivoPrefencia.HeaderText = "Motivo";
            this.ds_motivoPrefencia.Name = "ds_motivoPrefencia";
            this.ds_motivoPrefencia.ReadOnly = true;
            this.ds_motivoPrefencia.Visible = false;
            // 
            // chkAbrirRodadaAuto
            // 
            this.chkAbrirRodadaAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAbrirRodadaAuto.AutoSize = true;
            this.chkAbrirRodadaAuto.Checked = true;
            this.chkAbrirRodadaAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbrirRodadaAuto.Location = new System.Drawing.Point(410, 7);
            this.chkAbrirRodadaAuto.Name = "chkAbrirRodadaAuto";
            this.chkAbrirRodadaAuto.Size = new System.Drawing.Size(144, 17);
            this.chkAbrirRodadaAuto.TabIndex = 1;
            this.chkAbrirRodadaAuto.Text = "Abrir Rodada Automático";
            this.chkAbrirRodadaAuto.UseVisualStyleBackColor = true;
            // 
            // picNotificacao
            // 
            this.picNotificacao.Image = global::Contabilis.Properties.Resources.Erro;
            this.picNotificacao.Location = new System.Drawing.Point(4, 8);
            this.picNotificacao.Name = "picNotificacao";
            this.picNotificacao.Size = new System.Drawing.Size(18, 20);
            this.picNotificacao.TabIndex = 277;
            this.picNotificacao.TabStop = false;
            // 
            // lblNotificacao
            // 
            this.lblNotificacao.AutoSize = true;
            this.lblNotificacao.ForeColor = System.Drawing.Color.Red;
            this.lblNotificacao.Location = new System.Drawing.Point(21, 10);
            this.lblNotificacao.Name = "lblNotificacao";
            this.lblNotificacao.Size = new System.Drawing.Size(0, 13);
            this.lblNotificacao.TabIndex = 276;
            this.lblNotificacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNotificacao.Visible = false;
            this.lblNotificacao.TextChanged += new System.EventHandler(this.lblNotificao_TextChanged);
            // 
            // tabItens
            // 
            this.tabItens.Controls.Add(this.gvItem);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Padding = new System.Windows.Forms.Padding(3);
            this.tabItens.Size = new System.Drawing.Size(734, 134);
            this.tabItens.TabIndex = 1;
            this.tabItens.Text = "Itens";
            this.tabItens.UseVisualStyleBackColor = true;
            // 
            // gvItem
            // 
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Lavender;
            this.gvItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.gvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItem.BackgroundColor = System.Drawing.Color.White;
            this.gvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_ordem,
            this.nm_produto,
            this.qt_itemLicitacao,
            this.vl_estimado,
            this.vl_total,
            this.ds_produto});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvItem.DefaultCellStyle = dataGridViewCellStyle23;
            this.gvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvItem.GridColor = System.Drawing.Color.White;
            this.gvItem.Location = new System.Drawing.Point(3, 3);
            this.gvItem.Name = "gvItem";
            this.gvItem.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvItem.ShowCellErrors = false;
            this.gvItem.Size = new System.Drawing.Size(728, 128);
            this.gvItem.TabIndex = 75;
            this.gvItem.Tag = "BorderStyleNone";
            // 
            // nu_ordem
            // 
            this.nu_ordem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nu_ordem.DataPropertyName = "nu_ordem";
            this.nu_ordem.HeaderText = "Item";
            this.nu_ordem.Name = "nu_ordem";
            this.nu_ordem.ReadOnly = true;
            this.nu_ordem.Width = 50;
            // 
            // nm_produto
            // 
            this.nm_produto.DataPropertyName = "nm_produto";
            this.nm_produto.FillWeight = 53.24873F;
            this.nm_produto.HeaderText = "Descrição";
            this.nm_produto.MinimumWidth = 100;
            this.nm_produto.Name = "nm_produto";
            this.nm_produto.ReadOnly = true;
            // 
            // qt_itemLicitacao
            // 
            this.qt_itemLicitacao.DataPropertyName = "qt_itemLicitacao";
            this.qt_itemLicitacao.FillWeight = 9.039321F;
            this.qt_itemLicitacao.HeaderText = "Qtd";
            this.qt_itemLicitacao.MinimumWidth = 60;
            this.qt_itemLicitacao.Name = "qt_itemLicitacao";
            this.qt_itemLicitacao.ReadOnly = true;
            // 
            // vl_estimado
            // 
            this.vl_estimado.DataPropertyName = "vl_estimado";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "C2";
            dataGridViewCellStyle25.NullValue = null;
            this.vl_estimado.DefaultCellStyle = dataGridViewCellStyle25;
            this.vl_estimado.FillWeight = 12.05243F;
            this.vl_estimado.HeaderText = "Unitário";
            this.vl_estimado.MinimumWidth = 60;
            this.vl_estimado.Name = "vl_estimado";
            this.vl_estimado.ReadOnly = true;
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "C2";
            this.vl_total.DefaultCellStyle = dataGridViewCellStyle26;
            this.vl_total.FillWeight = 12.05243F;
            this.vl_total.HeaderText = "Total";
            this.vl_total.MinimumWidth = 60;
            this.vl_total.Name = "vl_total";
            this.vl_total.ReadOnly = true;
            // 
            // ds_produto
            // 
            this.ds_produto.DataPropertyName = "ds_produto";
            this.ds_produto.FillWeight = 45.06553F;
            this.ds_produto.HeaderText = "Especificação";
            this.ds_produto.MinimumWidth = 80;
            this.ds_produto.Name = "ds_produto";
            this.ds_produto.ReadOnly = true;
            // 
            // lblMeEpp
            // 
            this.lblMeEpp.AutoSize = true;
            this.lblMeEpp.Location = new System.Drawing.Point(558, 31);
            this.lblMeEpp.Name = "lblMeEpp";
            this.lblMeEpp.Size = new System.Drawing.Size(46, 13);
            this.lblMeEpp.TabIndex = 280;
            this.lblMeEpp.Text = "Me/Epp";
            this.lblMeEpp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnAvaliacao
            // 
            this.pnAvaliacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnAvaliacao.BackColor = System.Drawing.Color.White;
            this.pnAvaliacao.Controls.Add(this.panelEx2);
            this.pnAvaliacao.Controls.Add(this.pictureBox4);
            this.pnAvaliacao.Controls.Add(this.pictureBox2);
            this.pnAvaliacao.Controls.Add(this.label7);
            this.pnAvaliacao.Controls.Add(this.pictureBox3);
            this.pnAvaliacao.Controls.Add(this.label12);
            this.pnAvaliacao.Controls.Add(this.pictureBox1);
            this.pnAvaliacao.Controls.Add(this.lblCriterioJulgamento);
            this.pnAvaliacao.Controls.Add(this.lblMeEpp);
            this.pnAvaliacao.Controls.Add(this.label5);
            this.pnAvaliacao.Controls.Add(this.txtFornecedor);
            this.pnAvaliacao.Controls.Add(this.label2);
            this.pnAvaliacao.Controls.Add(this.label1);
            this.pnAvaliacao.Controls.Add(this.mskMelhorLance);
            this.pnAvaliacao.Location = new System.Drawing.Point(93, 106);
            this.pnAvaliacao.Name = "pnAvaliacao";
            this.pnAvaliacao.Size = new System.Drawing.Size(656, 73);
            this.pnAvaliacao.TabIndex = 266;
            this.pnAvaliacao.Paint += new System.Windows.Forms.PaintEventHandler(this.pnLance_Paint);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblAvaliacao);
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(654, 25);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 287;
            // 
            // lblAvaliacao
            // 
            this.lblAvaliacao.AutoSize = true;
            this.lblAvaliacao.BackColor = System.Drawing.Color.Transparent;
            this.lblAvaliacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvaliacao.ForeColor = System.Drawing.Color.DimGray;
            this.lblAvaliacao.Location = new System.Drawing.Point(3, 6);
            this.lblAvaliacao.Name = "lblAvaliacao";
            this.lblAvaliacao.Size = new System.Drawing.Size(225, 13);
            this.lblAvaliacao.TabIndex = 10;
            this.lblAvaliacao.Text = "Avaliação - Melhor colocado (Rodada)";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.Image = global::Contabilis.Properties.Resources.btnFornecedor;
            this.pictureBox4.Location = new System.Drawing.Point(538, 30);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 286;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Contabilis.Properties.Resources.icoCircleYellow;
            this.pictureBox2.Location = new System.Drawing.Point(349, 29);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 20);
            this.pictureBox2.TabIndex = 285;
            this.pictureBox2.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(370, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 284;
            this.label7.Text = "Preferência";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Contabilis.Properties.Resources.icoCircleRed;
            this.pictureBox3.Location = new System.Drawing.Point(446, 29);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(18, 20);
            this.pictureBox3.TabIndex = 283;
            this.pictureBox3.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(467, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 282;
            this.label12.Text = "Inabilitado";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Contabilis.Properties.Resources.btnTrofeuOuro;
            this.pictureBox1.Location = new System.Drawing.Point(11, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 20);
            this.pictureBox1.TabIndex = 273;
            this.pictureBox1.TabStop = false;
            // 
            // pnItem
            // 
            this.pnItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnItem.BackColor = System.Drawing.Color.White;
            this.pnItem.Controls.Add(this.txtValorEstimado);
            this.pnItem.Controls.Add(this.label10);
            this.pnItem.Controls.Add(this.panelEx4);
            this.pnItem.Controls.Add(this.btnAnteriorItem);
            this.pnItem.Controls.Add(this.btnProximoItem);
            this.pnItem.Controls.Add(this.mskQtd);
            this.pnItem.Controls.Add(this.mskItem);
            this.pnItem.Controls.Add(this.label14);
            this.pnItem.Controls.Add(this.btnListItem);
            this.pnItem.Controls.Add(this.label22);
            this.pnItem.Controls.Add(this.label16);
            this.pnItem.Controls.Add(this.lblItem);
            this.pnItem.Controls.Add(this.tsItem);
            this.pnItem.Location = new System.Drawing.Point(9, 184);
            this.pnItem.Name = "pnItem";
            this.pnItem.Size = new System.Drawing.Size(740, 73);
            this.pnItem.TabIndex = 277;
            this.pnItem.Paint += new System.Windows.Forms.PaintEventHandler(this.pnLance_Paint);
            // 
            // txtValorEstimado
            // 
            this.txtValorEstimado.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorEstimado.CasasDecimais = 2;
            this.txtValorEstimado.Location = new System.Drawing.Point(201, 50);
            this.txtValorEstimado.MaxLength = 18;
            this.txtValorEstimado.Name = "txtValorEstimado";
            this.txtValorEstimado.PermitirNegativo = false;
            this.txtValorEstimado.ReadOnly = true;
            this.txtValorEstimado.Size = new System.Drawing.Size(91, 20);
            this.txtValorEstimado.TabIndex = 290;
            this.txtValorEstimado.Tag = "Valor";
            this.txtValorEstimado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(147, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 289;
            this.label10.Text = "Estimado";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.label15);
            this.panelEx4.Location = new System.Drawing.Point(1, 1);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(738, 25);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 288;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DimGray;
            this.label15.Location = new System.Drawing.Point(3, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Item";
            // 
            // btnAnteriorItem
            // 
            this.btnAnteriorItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnteriorItem.Image = global::Contabilis.Properties.Resources.btnPrevious;
            this.btnAnteriorItem.Location = new System.Drawing.Point(597, 47);
            this.btnAnteriorItem.Name = "btnAnteriorItem";
            this.btnAnteriorItem.Size = new System.Drawing.Size(68, 23);
            this.btnAnteriorItem.TabIndex = 274;
            this.btnAnteriorItem.Text = "Anterior";
            this.btnAnteriorItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAnteriorItem.UseVisualStyleBackColor = true;
            this.btnAnteriorItem.Click += new System.EventHandler(this.btnAnteriorItem_Click);
            // 
            // btnProximoItem
            // 
            this.btnProximoItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProximoItem.Image = global::Contabilis.Properties.Resources.btnNext;
            this.btnProximoItem.Location = new System.Drawing.Point(668, 47);
            this.btnProximoItem.Name = "btnProximoItem";
            this.btnProximoItem.Size = new System.Drawing.Size(68, 23);
            this.btnProximoItem.TabIndex = 273;
            this.btnProximoItem.Text = "Próximo";
            this.btnProximoItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnProximoItem.UseVisualStyleBackColor = true;
            this.btnProximoItem.Click += new System.EventHandler(this.btnProximoItem_Click);
            // 
            // mskQtd
            // 
            this.mskQtd.HidePromptOnLeave = true;
            this.mskQtd.Location = new System.Drawing.Point(53, 50);
            this.mskQtd.Name = "mskQtd";
            this.mskQtd.PromptChar = ' ';
            this.mskQtd.ReadOnly = true;
            this.mskQtd.Size = new System.Drawing.Size(79, 20);
            this.mskQtd.TabIndex = 272;
            this.mskQtd.Tag = "Item";
            this.mskQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnListItem
            // 
            this.btnListItem.AutoSize = true;
            this.btnListItem.Image = ((System.Drawing.Image)(resources.GetObject("btnListItem.Image")));
            this.btnListItem.Location = new System.Drawing.Point(110, 27);
            this.btnListItem.Name = "btnListItem";
            this.btnListItem.Size = new System.Drawing.Size(23, 23);
            this.btnListItem.TabIndex = 199;
            this.btnListItem.TabStop = false;
            this.btnListItem.UseVisualStyleBackColor = true;
            this.btnListItem.Click += new System.EventHandler(this.btnListItem_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(22, 54);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(27, 13);
            this.label22.TabIndex = 204;
            this.label22.Text = "Qtd.";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsItem
            // 
            this.tsItem.BackColor = System.Drawing.Color.Transparent;
            this.tsItem.Dock = System.Windows.Forms.DockStyle.None;
            this.tsItem.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPriorItem,
            this.tslblItem,
            this.btnNextItem});
            this.tsItem.Location = new System.Drawing.Point(124, 47);
            this.tsItem.Name = "tsItem";
            this.tsItem.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsItem.Size = new System.Drawing.Size(63, 25);
            this.tsItem.TabIndex = 264;
            this.tsItem.Text = "toolStrip2";
            this.tsItem.Visible = false;
            // 
            // btnPriorItem
            // 
            this.btnPriorItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPriorItem.Enabled = false;
            this.btnPriorItem.Image = global::Contabilis.Properties.Resources.btnPrevious;
            this.btnPriorItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPriorItem.Name = "btnPriorItem";
            this.btnPriorItem.Size = new System.Drawing.Size(23, 22);
            this.btnPriorItem.Text = "Anterior";
            // 
            // tslblItem
            // 
            this.tslblItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslblItem.Name = "tslblItem";
            this.tslblItem.Size = new System.Drawing.Size(14, 22);
            this.tslblItem.Text = "0";
            // 
            // btnNextItem
            // 
            this.btnNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNextItem.Image = global::Contabilis.Properties.Resources.btnNext;
            this.btnNextItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextItem.Name = "btnNextItem";
            this.btnNextItem.Size = new System.Drawing.Size(23, 22);
            this.btnNextItem.Text = "Próximo";
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel7.BackgroundImage")));
            this.panel7.Controls.Add(this.tsAcoes);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 431);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(758, 31);
            this.panel7.TabIndex = 279;
            // 
            // tsAcoes
            // 
            this.tsAcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tsAcoes.BackColor = System.Drawing.Color.Transparent;
            this.tsAcoes.Dock = System.Windows.Forms.DockStyle.None;
            this.tsAcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInterromperRetomar,
            this.btnFracassar,
            this.btnEncerrarReabrirRodada,
            this.tssSeparador,
            this.btnFinalizarPregao,
            this.btnCancelar,
            this.btnReabrir});
            this.tsAcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsAcoes.Location = new System.Drawing.Point(91, 4);
            this.tsAcoes.Name = "tsAcoes";
            this.tsAcoes.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsAcoes.Size = new System.Drawing.Size(663, 25);
            this.tsAcoes.TabIndex = 3;
            this.tsAcoes.Text = "toolStrip2";
            // 
            // btnInterromperRetomar
            // 
            this.btnInterromperRetomar.Image = global::Contabilis.Properties.Resources.btnPause;
            this.btnInterromperRetomar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInterromperRetomar.Name = "btnInterromperRetomar";
            this.btnInterromperRetomar.Size = new System.Drawing.Size(130, 22);
            this.btnInterromperRetomar.Tag = "1";
            this.btnInterromperRetomar.Text = "Interromper Pregão";
            this.btnInterromperRetomar.Click += new System.EventHandler(this.btnInterromper_Click);
            // 
            // btnFracassar
            // 
            this.btnFracassar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnFracassar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFracassar.Name = "btnFracassar";
            this.btnFracassar.Size = new System.Drawing.Size(75, 22);
            this.btnFracassar.Text = "Fracassar";
            this.btnFracassar.Click += new System.EventHandler(this.btnSupender_Click);
            // 
            // btnEncerrarReabrirRodada
            // 
            this.btnEncerrarReabrirRodada.Image = global::Contabilis.Properties.Resources.btnTrofeuOuro;
            this.btnEncerrarReabrirRodada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEncerrarReabrirRodada.Name = "btnEncerrarReabrirRodada";
            this.btnEncerrarReabrirRodada.Size = new System.Drawing.Size(113, 22);
            this.btnEncerrarReabrirRodada.Text = "Encerrar Rodada";
            this.btnEncerrarReabrirRodada.Click += new System.EventHandler(this.btnEncerrarReabriRodada_Click);
            // 
            // tssSeparador
            // 
            this.tssSeparador.Name = "tssSeparador";
            this.tssSeparador.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFinalizarPregao
            // 
            this.btnFinalizarPregao.Image = global::Contabilis.Properties.Resources.icoSentenca;
            this.btnFinalizarPregao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFinalizarPregao.Name = "btnFinalizarPregao";
            this.btnFinalizarPregao.Size = new System.Drawing.Size(110, 22);
            this.btnFinalizarPregao.Text = "Finalizar Pregão";
            this.btnFinalizarPregao.Click += new System.EventHandler(this.btnFinalizarPregao_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.IcoExcluirFt;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(113, 22);
            this.btnCancelar.Text = "Cancelar Pregão";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnReabrir
            // 
            this.btnReabrir.Image = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnReabrir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReabrir.Name = "btnReabrir";
            this.btnReabrir.Size = new System.Drawing.Size(104, 22);
            this.btnReabrir.Text = "Reabrir Pregão";
            this.btnReabrir.Click += new System.EventHandler(this.btnReabrir_Click);
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.label4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(758, 149);
            this.panel5.TabIndex = 267;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(7, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(179, 23);
            this.label4.TabIndex = 60;
            this.label4.Text = "Pregão Presencial";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem});
            this.statusStrip.Location = new System.Drawing.Point(0, 462);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(758, 22);
            this.statusStrip.TabIndex = 280;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(743, 17);
            this.tsMensagem.Spring = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "btnFornecedorProposta.png");
            this.imageList.Images.SetKeyName(1, "btnFornecedorPeq.png");
            this.imageList.Images.SetKeyName(2, "btnFornecedorPeqInativo.png");
            // 
            // chkPermitirLance
            // 
            this.chkPermitirLance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPermitirLance.AutoSize = true;
            this.chkPermitirLance.Location = new System.Drawing.Point(527, 265);
            this.chkPermitirLance.Name = "chkPermitirLance";
            this.chkPermitirLance.Size = new System.Drawing.Size(93, 17);
            this.chkPermitirLance.TabIndex = 281;
            this.chkPermitirLance.Text = "Permitir Lance";
            this.chkPermitirLance.UseVisualStyleBackColor = true;
            // 
            // frmCadLance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(758, 484);
            this.Controls.Add(this.chkPermitirLance);
            this.Controls.Add(this.chkItemSemLance);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.tabControles);
            this.Controls.Add(this.pnItem);
            this.Controls.Add(this.pnAvaliacao);
            this.Controls.Add(this.pnLote);
            this.Controls.Add(this.pnDados);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.statusStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadLance";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pregão Presencial";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmCadLance_Activated);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.Resize += new System.EventHandler(this.frmCadLance_Resize);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvLances)).EndInit();
            this.tsRodada.ResumeLayout(false);
            this.tsRodada.PerformLayout();
            this.tsOperacoes.ResumeLayout(false);
            this.tsOperacoes.PerformLayout();
            this.pnDados.ResumeLayout(false);
            this.pnDados.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.pnLance.ResumeLayout(false);
            this.pnLance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCasasDecimais)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnLote.ResumeLayout(false);
            this.pnLote.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tabControles.ResumeLayout(false);
            this.tabRodadas.ResumeLayout(false);
            this.tabRodadas.PerformLayout();
            this.splitLances.Panel1.ResumeLayout(false);
            this.splitLances.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitLances)).EndInit();
            this.splitLances.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvOrdemFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotificacao)).EndInit();
            this.tabItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            this.pnAvaliacao.ResumeLayout(false);
            this.pnAvaliacao.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnItem.ResumeLayout(false);
            this.pnItem.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.tsItem.ResumeLayout(false);
            this.tsItem.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tsAcoes.ResumeLayout(false);
            this.tsAcoes.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
