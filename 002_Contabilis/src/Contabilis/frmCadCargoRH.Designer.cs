using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmCadCargoRH : DevComponents.DotNetBar.Office2007Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCargoRH));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnDuplicarCadastro = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.pnDados = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.txtSimbolo = new System.Windows.Forms.TextBox();
            this.chkEscala = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mskDataDesativacao = new _ixvivex.Tauro.Components.MaskDate();
            this.lblFuncao = new System.Windows.Forms.Label();
            this.cbbFuncaoTemporario = new System.Windows.Forms.ComboBox();
            this.chkPericulosidade = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.mskLei = new System.Windows.Forms.MaskedTextBox();
            this.cbbFundamento = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mskDataPublicacao = new _ixvivex.Tauro.Components.MaskDate();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mskVagasInativas = new System.Windows.Forms.MaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.mskQtdHorasDiaria = new System.Windows.Forms.MaskedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mskQtdHorasSemanal = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mskQtdHorasMesal = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.mskVagasOcupadas = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mskVagasCargo = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.dlEvento = new _ixvivex.Tauro.Components.DataList();
            this.cbbInsalubridade = new System.Windows.Forms.ComboBox();
            this.dlTpCargo = new _ixvivex.Tauro.Components.DataList();
            this.cbbTipoFuncao = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblObrigatorioApli = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbFuncaoServidor = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.mskCBO = new System.Windows.Forms.MaskedTextBox();
            this.txtCodigoTC = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.mskDataCriacao = new _ixvivex.Tauro.Components.MaskDate();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblCbo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnListCbo = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabNiveis = new System.Windows.Forms.TabPage();
            this.label39 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtDescricaoNivel = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.gridNivel = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_cargoNivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_salarioNivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_vagasOcupadas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuNivel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarNivel = new System.Windows.Forms.ToolStripMenuItem();
            this.txtSalario = new _ixvivex.Tauro.Components.MaskMoney();
            this.label36 = new System.Windows.Forms.Label();
            this.btnCancEdtNivel = new System.Windows.Forms.Button();
            this.btnAddNivel = new System.Windows.Forms.Button();
            this.btnRmvNivel = new System.Windows.Forms.Button();
            this.tabAjuste = new System.Windows.Forms.TabPage();
            this.gbxSalario = new System.Windows.Forms.GroupBox();
            this.gridSalario = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nm_nivelAjuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_salario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_nivelAjuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percAumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ajuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label88 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.btnRmvSalario = new System.Windows.Forms.Button();
            this.btnRmvAjuste = new System.Windows.Forms.Button();
            this.tabComplemento = new System.Windows.Forms.TabPage();
            this.gbMedia = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.nudPercMedia13 = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.nudPercMediaFerias = new System.Windows.Forms.NumericUpDown();
            this.gbMargem = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.nudPercMargConsig = new System.Windows.Forms.NumericUpDown();
            this.gb13 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.nudPerc13 = new System.Windows.Forms.NumericUpDown();
            this.tbExportacao = new System.Windows.Forms.TabPage();
            this.gbSiope = new System.Windows.Forms.GroupBox();
            this.dlSiopeSituacao = new _ixvivex.Tauro.Components.DataList();
            this.label42 = new System.Windows.Forms.Label();
            this.lblListCategoriaSiope = new System.Windows.Forms.Label();
            this.txtCategoriaSiope = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.dlSiope = new _ixvivex.Tauro.Components.DataList();
            this.label3 = new System.Windows.Forms.Label();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.cd_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoCargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_regime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_criacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_vagas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vagasOcupadas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.im_status = new System.Windows.Forms.DataGridViewImageColumn();
            this.fl_situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuSalario = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.excluirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.pnDados.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabNiveis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNivel)).BeginInit();
            this.contextMenuNivel.SuspendLayout();
            this.tabAjuste.SuspendLayout();
            this.gbxSalario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalario)).BeginInit();
            this.tabComplemento.SuspendLayout();
            this.gbMedia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercMedia13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercMediaFerias)).BeginInit();
            this.gbMargem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercMargConsig)).BeginInit();
            this.gb13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPerc13)).BeginInit();
            this.tbExportacao.SuspendLayout();
            this.gbSiope.SuspendLayout();
            this.tabAnexos.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuSalario.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(774, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(716, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Cargo";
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
            this.toolStripSeparator2,
            this.btnDuplicarCadastro});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(774, 25);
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
            // btnDuplicarCadastro
            // 
            this.btnDuplicarCadastro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDuplicarCadastro.Image = global::Contabilis.Properties.Resources.icoCopy4;
            this.btnDuplicarCadastro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDuplicarCadastro.Name = "btnDuplicarCadastro";
            this.btnDuplicarCadastro.Size = new System.Drawing.Size(23, 22);
            this.btnDuplicarCadastro.Text = "toolStripButton1";
            this.btnDuplicarCadastro.ToolTipText = "Duplicar Cadastro";
            this.btnDuplicarCadastro.Click += new System.EventHandler(this.btnDuplicarCadastro_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 544);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(774, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(692, 19);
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
            this.paginas.Size = new System.Drawing.Size(774, 489);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.btnUpDown);
            this.tabCadastro.Controls.Add(this.pnDados);
            this.tabCadastro.Controls.Add(this.tabControl);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(766, 460);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // btnUpDown
            // 
            this.btnUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpDown.BackColor = System.Drawing.Color.Transparent;
            this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Location = new System.Drawing.Point(737, 251);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(25, 24);
            this.btnUpDown.TabIndex = 1001;
            this.btnUpDown.Tag = "Expandir";
            this.btnUpDown.UseVisualStyleBackColor = false;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // pnDados
            // 
            this.pnDados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnDados.Controls.Add(this.label40);
            this.pnDados.Controls.Add(this.txtSimbolo);
            this.pnDados.Controls.Add(this.chkEscala);
            this.pnDados.Controls.Add(this.label26);
            this.pnDados.Controls.Add(this.mskDataDesativacao);
            this.pnDados.Controls.Add(this.lblFuncao);
            this.pnDados.Controls.Add(this.cbbFuncaoTemporario);
            this.pnDados.Controls.Add(this.chkPericulosidade);
            this.pnDados.Controls.Add(this.label24);
            this.pnDados.Controls.Add(this.groupBox1);
            this.pnDados.Controls.Add(this.groupBox2);
            this.pnDados.Controls.Add(this.label22);
            this.pnDados.Controls.Add(this.dlEvento);
            this.pnDados.Controls.Add(this.cbbInsalubridade);
            this.pnDados.Controls.Add(this.dlTpCargo);
            this.pnDados.Controls.Add(this.cbbTipoFuncao);
            this.pnDados.Controls.Add(this.label2);
            this.pnDados.Controls.Add(this.lblObrigatorioApli);
            this.pnDados.Controls.Add(this.label8);
            this.pnDados.Controls.Add(this.txtNome);
            this.pnDados.Controls.Add(this.label9);
            this.pnDados.Controls.Add(this.cbbFuncaoServidor);
            this.pnDados.Controls.Add(this.label4);
            this.pnDados.Controls.Add(this.label29);
            this.pnDados.Controls.Add(this.label10);
            this.pnDados.Controls.Add(this.label20);
            this.pnDados.Controls.Add(this.mskCBO);
            this.pnDados.Controls.Add(this.txtCodigoTC);
            this.pnDados.Controls.Add(this.label23);
            this.pnDados.Controls.Add(this.label17);
            this.pnDados.Controls.Add(this.mskDataCriacao);
            this.pnDados.Controls.Add(this.txtCodigo);
            this.pnDados.Controls.Add(this.lblCbo);
            this.pnDados.Controls.Add(this.label1);
            this.pnDados.Controls.Add(this.btnListCbo);
            this.pnDados.Controls.Add(this.label73);
            this.pnDados.Controls.Add(this.label31);
            this.pnDados.Controls.Add(this.label35);
            this.pnDados.Location = new System.Drawing.Point(2, 3);
            this.pnDados.Name = "pnDados";
            this.pnDados.Size = new System.Drawing.Size(764, 250);
            this.pnDados.TabIndex = 1002;
            this.pnDados.Paint += new System.Windows.Forms.PaintEventHandler(this.pnDados_Paint);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(13, 53);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(46, 13);
            this.label40.TabIndex = 254;
            this.label40.Text = "Símbolo";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSimbolo
            // 
            this.txtSimbolo.Location = new System.Drawing.Point(62, 49);
            this.txtSimbolo.MaxLength = 10;
            this.txtSimbolo.Name = "txtSimbolo";
            this.txtSimbolo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSimbolo.Size = new System.Drawing.Size(66, 20);
            this.txtSimbolo.TabIndex = 7;
            this.txtSimbolo.Tag = "";
            // 
            // chkEscala
            // 
            this.chkEscala.AutoSize = true;
            this.chkEscala.Location = new System.Drawing.Point(62, 144);
            this.chkEscala.Name = "chkEscala";
            this.chkEscala.Size = new System.Drawing.Size(112, 17);
            this.chkEscala.TabIndex = 13;
            this.chkEscala.Text = "Regime de Escala";
            this.chkEscala.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(580, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 13);
            this.label26.TabIndex = 253;
            this.label26.Text = "Desativação";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataDesativacao
            // 
            this.mskDataDesativacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataDesativacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataDesativacao.Error = null;
            this.mskDataDesativacao.LastDate = null;
            this.mskDataDesativacao.Location = new System.Drawing.Point(650, 3);
            this.mskDataDesativacao.LockedDescription = null;
            this.mskDataDesativacao.Name = "mskDataDesativacao";
            this.mskDataDesativacao.NaoValidarExercicio = false;
            this.mskDataDesativacao.ReadOnly = false;
            this.mskDataDesativacao.SetDateFromControl = false;
            this.mskDataDesativacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataDesativacao.TabIndex = 4;
            this.mskDataDesativacao.ValidaFeriado = false;
            this.mskDataDesativacao.ValidaMesOuDiaFechado = false;
            this.mskDataDesativacao.VisibleCalendar = false;
            // 
            // lblFuncao
            // 
            this.lblFuncao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFuncao.AutoSize = true;
            this.lblFuncao.Location = new System.Drawing.Point(356, 79);
            this.lblFuncao.Name = "lblFuncao";
            this.lblFuncao.Size = new System.Drawing.Size(99, 13);
            this.lblFuncao.TabIndex = 251;
            this.lblFuncao.Text = "Função Temporária";
            this.lblFuncao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFuncao.Visible = false;
            // 
            // cbbFuncaoTemporario
            // 
            this.cbbFuncaoTemporario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFuncaoTemporario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFuncaoTemporario.FormattingEnabled = true;
            this.cbbFuncaoTemporario.Location = new System.Drawing.Point(459, 74);
            this.cbbFuncaoTemporario.Name = "cbbFuncaoTemporario";
            this.cbbFuncaoTemporario.Size = new System.Drawing.Size(284, 21);
            this.cbbFuncaoTemporario.TabIndex = 10;
            this.cbbFuncaoTemporario.Visible = false;
            // 
            // chkPericulosidade
            // 
            this.chkPericulosidade.AutoSize = true;
            this.chkPericulosidade.Location = new System.Drawing.Point(187, 144);
            this.chkPericulosidade.Name = "chkPericulosidade";
            this.chkPericulosidade.Size = new System.Drawing.Size(95, 17);
            this.chkPericulosidade.TabIndex = 14;
            this.chkPericulosidade.Text = "Periculosidade";
            this.chkPericulosidade.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(461, 144);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(15, 13);
            this.label24.TabIndex = 82;
            this.label24.Text = "%";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.mskLei);
            this.groupBox1.Controls.Add(this.cbbFundamento);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.mskDataPublicacao);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Location = new System.Drawing.Point(374, 164);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(387, 82);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Fundamentação Legal ";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(128, 60);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 13);
            this.label25.TabIndex = 224;
            this.label25.Text = "(*)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(348, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 13);
            this.label12.TabIndex = 223;
            this.label12.Text = "(*)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(348, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 13);
            this.label19.TabIndex = 81;
            this.label19.Text = "(*)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "Ato Legal";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskLei
            // 
            this.mskLei.HidePromptOnLeave = true;
            this.mskLei.Location = new System.Drawing.Point(58, 56);
            this.mskLei.Mask = "9999999999";
            this.mskLei.Name = "mskLei";
            this.mskLei.PromptChar = ' ';
            this.mskLei.Size = new System.Drawing.Size(67, 20);
            this.mskLei.TabIndex = 2;
            this.mskLei.Tag = "Nº Lei";
            this.mskLei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // cbbFundamento
            // 
            this.cbbFundamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFundamento.FormattingEnabled = true;
            this.cbbFundamento.Location = new System.Drawing.Point(58, 19);
            this.cbbFundamento.Name = "cbbFundamento";
            this.cbbFundamento.Size = new System.Drawing.Size(289, 21);
            this.cbbFundamento.TabIndex = 1;
            this.cbbFundamento.Tag = "Ato Legal";
            this.cbbFundamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(21, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Nº Lei";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataPublicacao
            // 
            this.mskDataPublicacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataPublicacao.Error = null;
            this.mskDataPublicacao.LastDate = null;
            this.mskDataPublicacao.Location = new System.Drawing.Point(256, 55);
            this.mskDataPublicacao.LockedDescription = null;
            this.mskDataPublicacao.Name = "mskDataPublicacao";
            this.mskDataPublicacao.NaoValidarExercicio = false;
            this.mskDataPublicacao.ReadOnly = false;
            this.mskDataPublicacao.SetDateFromControl = false;
            this.mskDataPublicacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataPublicacao.TabIndex = 3;
            this.mskDataPublicacao.Tag = "Data da Publicação";
            this.mskDataPublicacao.ValidaFeriado = false;
            this.mskDataPublicacao.ValidaMesOuDiaFechado = false;
            this.mskDataPublicacao.VisibleCalendar = false;
            this.mskDataPublicacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(193, 59);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Publicação";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mskVagasInativas);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.mskQtdHorasDiaria);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.mskQtdHorasSemanal);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.mskQtdHorasMesal);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.mskVagasOcupadas);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.mskVagasCargo);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Location = new System.Drawing.Point(4, 164);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(362, 82);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Dados ";
            // 
            // mskVagasInativas
            // 
            this.mskVagasInativas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskVagasInativas.HidePromptOnLeave = true;
            this.mskVagasInativas.Location = new System.Drawing.Point(298, 56);
            this.mskVagasInativas.Mask = "99999";
            this.mskVagasInativas.Name = "mskVagasInativas";
            this.mskVagasInativas.PromptChar = ' ';
            this.mskVagasInativas.ReadOnly = true;
            this.mskVagasInativas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mskVagasInativas.Size = new System.Drawing.Size(35, 20);
            this.mskVagasInativas.TabIndex = 243;
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(218, 59);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 13);
            this.label41.TabIndex = 244;
            this.label41.Text = "Vagas Inativas";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskQtdHorasDiaria
            // 
            this.mskQtdHorasDiaria.HidePromptOnLeave = true;
            this.mskQtdHorasDiaria.Location = new System.Drawing.Point(101, 56);
            this.mskQtdHorasDiaria.Mask = "99";
            this.mskQtdHorasDiaria.Name = "mskQtdHorasDiaria";
            this.mskQtdHorasDiaria.PromptChar = ' ';
            this.mskQtdHorasDiaria.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mskQtdHorasDiaria.Size = new System.Drawing.Size(63, 20);
            this.mskQtdHorasDiaria.TabIndex = 3;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(28, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 13);
            this.label28.TabIndex = 242;
            this.label28.Text = "Horas Diárias";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.Location = new System.Drawing.Point(336, 13);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 13);
            this.label27.TabIndex = 240;
            this.label27.Text = "(*)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(167, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 239;
            this.label5.Text = "(*)";
            // 
            // mskQtdHorasSemanal
            // 
            this.mskQtdHorasSemanal.HidePromptOnLeave = true;
            this.mskQtdHorasSemanal.Location = new System.Drawing.Point(101, 33);
            this.mskQtdHorasSemanal.Mask = "99999";
            this.mskQtdHorasSemanal.Name = "mskQtdHorasSemanal";
            this.mskQtdHorasSemanal.PromptChar = ' ';
            this.mskQtdHorasSemanal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mskQtdHorasSemanal.Size = new System.Drawing.Size(63, 20);
            this.mskQtdHorasSemanal.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(14, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(84, 13);
            this.label18.TabIndex = 226;
            this.label18.Text = "Horas Semanais";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskQtdHorasMesal
            // 
            this.mskQtdHorasMesal.HidePromptOnLeave = true;
            this.mskQtdHorasMesal.Location = new System.Drawing.Point(101, 10);
            this.mskQtdHorasMesal.Mask = "99999";
            this.mskQtdHorasMesal.Name = "mskQtdHorasMesal";
            this.mskQtdHorasMesal.PromptChar = ' ';
            this.mskQtdHorasMesal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mskQtdHorasMesal.Size = new System.Drawing.Size(63, 20);
            this.mskQtdHorasMesal.TabIndex = 1;
            this.mskQtdHorasMesal.Tag = "Horas Mensais";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(21, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 13);
            this.label21.TabIndex = 15;
            this.label21.Text = "Horas Mensais";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskVagasOcupadas
            // 
            this.mskVagasOcupadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskVagasOcupadas.HidePromptOnLeave = true;
            this.mskVagasOcupadas.Location = new System.Drawing.Point(298, 33);
            this.mskVagasOcupadas.Mask = "99999";
            this.mskVagasOcupadas.Name = "mskVagasOcupadas";
            this.mskVagasOcupadas.PromptChar = ' ';
            this.mskVagasOcupadas.ReadOnly = true;
            this.mskVagasOcupadas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mskVagasOcupadas.Size = new System.Drawing.Size(35, 20);
            this.mskVagasOcupadas.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(206, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 13);
            this.label15.TabIndex = 222;
            this.label15.Text = "Vagas Ocupadas";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskVagasCargo
            // 
            this.mskVagasCargo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskVagasCargo.HidePromptOnLeave = true;
            this.mskVagasCargo.Location = new System.Drawing.Point(298, 10);
            this.mskVagasCargo.Mask = "99999";
            this.mskVagasCargo.Name = "mskVagasCargo";
            this.mskVagasCargo.PromptChar = ' ';
            this.mskVagasCargo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mskVagasCargo.Size = new System.Drawing.Size(35, 20);
            this.mskVagasCargo.TabIndex = 4;
            this.mskVagasCargo.Tag = "Vagas do Cargo";
            this.mskVagasCargo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(212, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Vagas do Cargo";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(295, 144);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.TabIndex = 219;
            this.label22.Text = "Insalubridade";
            // 
            // dlEvento
            // 
            this.dlEvento.AutoCompleteSearch = false;
            this.dlEvento.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlEvento.BackColor = System.Drawing.Color.Transparent;
            this.dlEvento.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEvento.DataKeys")));
            this.dlEvento.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_evento";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_evento";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 25;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_evento";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_evento";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 55;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_tpEvento";
            dataListColumn3.HeaderText = "Tipo";
            dataListColumn3.Name = "ds_tpEvento";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            this.dlEvento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlEvento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEvento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEvento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEvento.DataListConfig.DataListFormSettings.Title = "Listagem de Eventos";
            this.dlEvento.DataListConfig.DataSourceJSON = "";
            this.dlEvento.DataListConfig.DataSourceOffline = false;
            this.dlEvento.DataListConfig.DisplayMember = "nm_evento";
            this.dlEvento.DataListConfig.GroupByColumns = null;
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_evento";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_protegido";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_base";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "bit";
            storedProcedureParameter4.Name = "@fl_rendimento";
            storedProcedureParameter4.Value = "1";
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "bit";
            storedProcedureParameter5.Name = "@fl_ativo";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@fl_especial";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@busca";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.Value = "11222333000181";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "char";
            storedProcedureParameter9.Name = "@tp_interno";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "char";
            storedProcedureParameter10.Name = "@tp_evento";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            this.dlEvento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10});
            this.dlEvento.DataListConfig.StoredProcedure = "pd_RH_ConsEventoFinanceiro";
            this.dlEvento.DataListConfig.ValueMember = "sq_evento";
            this.dlEvento.DataListConfig.Viewer = null;
            this.dlEvento.DataSource = null;
            this.dlEvento.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlEvento.Location = new System.Drawing.Point(62, 118);
            this.dlEvento.LockSize = true;
            this.dlEvento.MaxLength = 6;
            this.dlEvento.MinLengthSearch = 0;
            this.dlEvento.Name = "dlEvento";
            this.dlEvento.Offline = false;
            this.dlEvento.ReadOnlyAll = false;
            this.dlEvento.ReadOnlyValue = false;
            this.dlEvento.Required = true;
            this.dlEvento.RequiredText = "Tipo Rendimento";
            this.dlEvento.SelectedText = "";
            this.dlEvento.SelectedValue = "";
            this.dlEvento.Size = new System.Drawing.Size(295, 20);
            this.dlEvento.TabIndex = 12;
            this.dlEvento.TimerToSearch = 500;
            this.dlEvento.WidthValue = 66;
            // 
            // cbbInsalubridade
            // 
            this.cbbInsalubridade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbInsalubridade.FormattingEnabled = true;
            this.cbbInsalubridade.Items.AddRange(new object[] {
            "",
            "10,00",
            "20,00",
            "40,00"});
            this.cbbInsalubridade.Location = new System.Drawing.Point(369, 140);
            this.cbbInsalubridade.Name = "cbbInsalubridade";
            this.cbbInsalubridade.Size = new System.Drawing.Size(89, 21);
            this.cbbInsalubridade.TabIndex = 15;
            // 
            // dlTpCargo
            // 
            this.dlTpCargo.AutoCompleteSearch = false;
            this.dlTpCargo.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlTpCargo.BackColor = System.Drawing.Color.Transparent;
            this.dlTpCargo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTpCargo.DataKeys")));
            this.dlTpCargo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "tp_cargo";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "tp_cargo";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 10;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_tipocargo";
            dataListColumn5.HeaderText = "Nome";
            dataListColumn5.Name = "nm_tipocargo";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 60;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nm_regime";
            dataListColumn6.HeaderText = "Regime TC";
            dataListColumn6.Name = "nm_regime";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 30;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "sg_uf";
            dataListColumn7.HeaderText = "";
            dataListColumn7.Name = "sg_uf";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "tp_regime";
            dataListColumn8.HeaderText = "";
            dataListColumn8.Name = "tp_regime";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn8.Visible = false;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "dt_desativacao";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "dt_desativacao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            this.dlTpCargo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9});
            this.dlTpCargo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTpCargo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTpCargo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTpCargo.DataListConfig.DataListFormSettings.Title = "Listagem de Tipo/Regime de Cargo";
            this.dlTpCargo.DataListConfig.DataSourceJSON = "";
            this.dlTpCargo.DataListConfig.DataSourceOffline = false;
            this.dlTpCargo.DataListConfig.DisplayMember = "nm_tipocargo";
            this.dlTpCargo.DataListConfig.GroupByColumns = null;
            storedProcedureParameter11.DataType = "int";
            storedProcedureParameter11.Name = "@tp_cargo";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@busca";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@sg_uf";
            storedProcedureParameter13.Value = "SE";
            storedProcedureParameter13.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            this.dlTpCargo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13});
            this.dlTpCargo.DataListConfig.StoredProcedure = "pd_Global_ConsTipoCargo";
            this.dlTpCargo.DataListConfig.ValueMember = "tp_cargo";
            this.dlTpCargo.DataListConfig.Viewer = null;
            this.dlTpCargo.DataSource = null;
            this.dlTpCargo.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlTpCargo.Location = new System.Drawing.Point(62, 95);
            this.dlTpCargo.LockSize = true;
            this.dlTpCargo.MaxLength = 6;
            this.dlTpCargo.MinLengthSearch = 0;
            this.dlTpCargo.Name = "dlTpCargo";
            this.dlTpCargo.Offline = false;
            this.dlTpCargo.ReadOnlyAll = false;
            this.dlTpCargo.ReadOnlyValue = false;
            this.dlTpCargo.Required = true;
            this.dlTpCargo.RequiredText = "Tipo Cargo";
            this.dlTpCargo.SelectedText = "";
            this.dlTpCargo.SelectedValue = "";
            this.dlTpCargo.Size = new System.Drawing.Size(288, 20);
            this.dlTpCargo.TabIndex = 11;
            this.dlTpCargo.TimerToSearch = 500;
            this.dlTpCargo.WidthValue = 66;
            this.dlTpCargo.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTpCargo_AfterLoadedValueMember);
            // 
            // cbbTipoFuncao
            // 
            this.cbbTipoFuncao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTipoFuncao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoFuncao.FormattingEnabled = true;
            this.cbbTipoFuncao.Location = new System.Drawing.Point(459, 26);
            this.cbbTipoFuncao.Name = "cbbTipoFuncao";
            this.cbbTipoFuncao.Size = new System.Drawing.Size(284, 21);
            this.cbbTipoFuncao.TabIndex = 6;
            this.cbbTipoFuncao.SelectedIndexChanged += new System.EventHandler(this.cbbTipoFuncao_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Código";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblObrigatorioApli
            // 
            this.lblObrigatorioApli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigatorioApli.AutoSize = true;
            this.lblObrigatorioApli.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorioApli.Location = new System.Drawing.Point(744, 56);
            this.lblObrigatorioApli.Name = "lblObrigatorioApli";
            this.lblObrigatorioApli.Size = new System.Drawing.Size(17, 13);
            this.lblObrigatorioApli.TabIndex = 246;
            this.lblObrigatorioApli.Text = "(*)";
            this.lblObrigatorioApli.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Nome";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(62, 26);
            this.txtNome.MaxLength = 120;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(297, 20);
            this.txtNome.TabIndex = 5;
            this.txtNome.Tag = "Nome do Cargo";
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(362, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "(*)";
            // 
            // cbbFuncaoServidor
            // 
            this.cbbFuncaoServidor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFuncaoServidor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFuncaoServidor.FormattingEnabled = true;
            this.cbbFuncaoServidor.Location = new System.Drawing.Point(459, 50);
            this.cbbFuncaoServidor.Name = "cbbFuncaoServidor";
            this.cbbFuncaoServidor.Size = new System.Drawing.Size(284, 21);
            this.cbbFuncaoServidor.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Tipo Cargo";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(403, 55);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 13);
            this.label29.TabIndex = 242;
            this.label29.Text = "Aplicação";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(362, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 240;
            this.label10.Text = "(*)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(30, 76);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 13);
            this.label20.TabIndex = 16;
            this.label20.Text = "CBO";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCBO
            // 
            this.mskCBO.HidePromptOnLeave = true;
            this.mskCBO.Location = new System.Drawing.Point(62, 72);
            this.mskCBO.Mask = "0000-00";
            this.mskCBO.Name = "mskCBO";
            this.mskCBO.PromptChar = ' ';
            this.mskCBO.Size = new System.Drawing.Size(66, 20);
            this.mskCBO.TabIndex = 9;
            this.mskCBO.Tag = "CBO";
            this.mskCBO.TextChanged += new System.EventHandler(this.mskCBO_TextChanged);
            this.mskCBO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskCBO_KeyDown);
            // 
            // txtCodigoTC
            // 
            this.txtCodigoTC.Location = new System.Drawing.Point(292, 3);
            this.txtCodigoTC.MaxLength = 10;
            this.txtCodigoTC.Name = "txtCodigoTC";
            this.txtCodigoTC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodigoTC.Size = new System.Drawing.Size(67, 20);
            this.txtCodigoTC.TabIndex = 2;
            this.txtCodigoTC.Tag = "Código TC";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(381, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(75, 13);
            this.label23.TabIndex = 21;
            this.label23.Text = "Criação no TC";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(232, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 237;
            this.label17.Text = "Código TC";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataCriacao
            // 
            this.mskDataCriacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataCriacao.BackColor = System.Drawing.Color.Transparent;
            this.mskDataCriacao.Error = null;
            this.mskDataCriacao.LastDate = null;
            this.mskDataCriacao.Location = new System.Drawing.Point(459, 3);
            this.mskDataCriacao.LockedDescription = null;
            this.mskDataCriacao.Name = "mskDataCriacao";
            this.mskDataCriacao.NaoValidarExercicio = false;
            this.mskDataCriacao.ReadOnly = false;
            this.mskDataCriacao.SetDateFromControl = false;
            this.mskDataCriacao.Size = new System.Drawing.Size(94, 21);
            this.mskDataCriacao.TabIndex = 3;
            this.mskDataCriacao.ValidaFeriado = false;
            this.mskDataCriacao.ValidaMesOuDiaFechado = false;
            this.mskDataCriacao.VisibleCalendar = false;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(62, 3);
            this.txtCodigo.MaxLength = 10;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodigo.Size = new System.Drawing.Size(67, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.Tag = "Código";
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.txtCodigo.Leave += new System.EventHandler(this.txtCodigo_Leave);
            // 
            // lblCbo
            // 
            this.lblCbo.AutoSize = true;
            this.lblCbo.Location = new System.Drawing.Point(169, 76);
            this.lblCbo.Name = "lblCbo";
            this.lblCbo.Size = new System.Drawing.Size(86, 13);
            this.lblCbo.TabIndex = 79;
            this.lblCbo.Tag = "*";
            this.lblCbo.Text = "Listagem Padrão";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(130, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 235;
            this.label1.Text = "(*)";
            // 
            // btnListCbo
            // 
            this.btnListCbo.AutoSize = true;
            this.btnListCbo.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnListCbo.Location = new System.Drawing.Point(128, 71);
            this.btnListCbo.Name = "btnListCbo";
            this.btnListCbo.Size = new System.Drawing.Size(23, 22);
            this.btnListCbo.TabIndex = 7;
            this.btnListCbo.TabStop = false;
            this.btnListCbo.UseVisualStyleBackColor = true;
            this.btnListCbo.Click += new System.EventHandler(this.btnListCbo_Click);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.Navy;
            this.label73.Location = new System.Drawing.Point(153, 75);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(17, 13);
            this.label73.TabIndex = 77;
            this.label73.Text = "(*)";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(416, 30);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 13);
            this.label31.TabIndex = 221;
            this.label31.Text = "Função";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(0, 122);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(64, 13);
            this.label35.TabIndex = 228;
            this.label35.Text = "Rendimento";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabNiveis);
            this.tabControl.Controls.Add(this.tabAjuste);
            this.tabControl.Controls.Add(this.tabComplemento);
            this.tabControl.Controls.Add(this.tbExportacao);
            this.tabControl.Controls.Add(this.tabAnexos);
            this.tabControl.Location = new System.Drawing.Point(3, 255);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(760, 202);
            this.tabControl.TabIndex = 16;
            // 
            // tabNiveis
            // 
            this.tabNiveis.BackColor = System.Drawing.SystemColors.Window;
            this.tabNiveis.Controls.Add(this.label39);
            this.tabNiveis.Controls.Add(this.label37);
            this.tabNiveis.Controls.Add(this.txtDescricaoNivel);
            this.tabNiveis.Controls.Add(this.label38);
            this.tabNiveis.Controls.Add(this.gridNivel);
            this.tabNiveis.Controls.Add(this.txtSalario);
            this.tabNiveis.Controls.Add(this.label36);
            this.tabNiveis.Controls.Add(this.btnCancEdtNivel);
            this.tabNiveis.Controls.Add(this.btnAddNivel);
            this.tabNiveis.Controls.Add(this.btnRmvNivel);
            this.tabNiveis.Location = new System.Drawing.Point(4, 22);
            this.tabNiveis.Name = "tabNiveis";
            this.tabNiveis.Padding = new System.Windows.Forms.Padding(3);
            this.tabNiveis.Size = new System.Drawing.Size(752, 176);
            this.tabNiveis.TabIndex = 0;
            this.tabNiveis.Text = "Níveis";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Navy;
            this.label39.Location = new System.Drawing.Point(131, 35);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(17, 13);
            this.label39.TabIndex = 241;
            this.label39.Text = "(*)";
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Navy;
            this.label37.Location = new System.Drawing.Point(358, 11);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 13);
            this.label37.TabIndex = 240;
            this.label37.Text = "(*)";
            // 
            // txtDescricaoNivel
            // 
            this.txtDescricaoNivel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoNivel.Location = new System.Drawing.Point(67, 8);
            this.txtDescricaoNivel.MaxLength = 120;
            this.txtDescricaoNivel.Name = "txtDescricaoNivel";
            this.txtDescricaoNivel.Size = new System.Drawing.Size(287, 20);
            this.txtDescricaoNivel.TabIndex = 1;
            this.txtDescricaoNivel.Tag = "Descrição Nível";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 12);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(55, 13);
            this.label38.TabIndex = 238;
            this.label38.Text = "Descrição";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridNivel
            // 
            this.gridNivel.AllowUserToAddRows = false;
            this.gridNivel.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridNivel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridNivel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridNivel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridNivel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNivel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridNivel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridNivel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.cd_cargoNivel,
            this.sq_nivel,
            this.nm_nivel,
            this.vl_salarioNivel,
            this.qt_vagasOcupadas});
            this.gridNivel.ContextMenuStrip = this.contextMenuNivel;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridNivel.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridNivel.Location = new System.Drawing.Point(3, 55);
            this.gridNivel.Name = "gridNivel";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNivel.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridNivel.RowHeadersVisible = false;
            this.gridNivel.ShowCellErrors = false;
            this.gridNivel.Size = new System.Drawing.Size(746, 118);
            this.gridNivel.TabIndex = 175;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.FillWeight = 1F;
            this.dataGridViewCheckBoxColumn1.HeaderText = " ";
            this.dataGridViewCheckBoxColumn1.MinimumWidth = 25;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.Width = 25;
            // 
            // cd_cargoNivel
            // 
            this.cd_cargoNivel.DataPropertyName = "cd_cargo";
            this.cd_cargoNivel.HeaderText = "Cargo";
            this.cd_cargoNivel.Name = "cd_cargoNivel";
            this.cd_cargoNivel.ReadOnly = true;
            this.cd_cargoNivel.Visible = false;
            // 
            // sq_nivel
            // 
            this.sq_nivel.DataPropertyName = "sq_nivel";
            this.sq_nivel.HeaderText = "Código Nível";
            this.sq_nivel.Name = "sq_nivel";
            this.sq_nivel.ReadOnly = true;
            // 
            // nm_nivel
            // 
            this.nm_nivel.DataPropertyName = "nm_nivel";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.nm_nivel.DefaultCellStyle = dataGridViewCellStyle5;
            this.nm_nivel.FillWeight = 118.1535F;
            this.nm_nivel.HeaderText = "Descrição";
            this.nm_nivel.Name = "nm_nivel";
            this.nm_nivel.ReadOnly = true;
            // 
            // vl_salarioNivel
            // 
            this.vl_salarioNivel.DataPropertyName = "vl_salario";
            dataGridViewCellStyle6.Format = "N2";
            this.vl_salarioNivel.DefaultCellStyle = dataGridViewCellStyle6;
            this.vl_salarioNivel.FillWeight = 18.05645F;
            this.vl_salarioNivel.HeaderText = "Salário";
            this.vl_salarioNivel.Name = "vl_salarioNivel";
            this.vl_salarioNivel.ReadOnly = true;
            // 
            // qt_vagasOcupadas
            // 
            this.qt_vagasOcupadas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.qt_vagasOcupadas.DataPropertyName = "qt_vagasOcupadas";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qt_vagasOcupadas.DefaultCellStyle = dataGridViewCellStyle7;
            this.qt_vagasOcupadas.FillWeight = 22.45888F;
            this.qt_vagasOcupadas.HeaderText = "Qt. Vagas Ocupadas";
            this.qt_vagasOcupadas.Name = "qt_vagasOcupadas";
            this.qt_vagasOcupadas.ReadOnly = true;
            this.qt_vagasOcupadas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qt_vagasOcupadas.Width = 129;
            // 
            // contextMenuNivel
            // 
            this.contextMenuNivel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditarNivel});
            this.contextMenuNivel.Name = "contextMenuCargo";
            this.contextMenuNivel.Size = new System.Drawing.Size(105, 26);
            // 
            // mitEditarNivel
            // 
            this.mitEditarNivel.Name = "mitEditarNivel";
            this.mitEditarNivel.Size = new System.Drawing.Size(104, 22);
            this.mitEditarNivel.Text = "Editar";
            this.mitEditarNivel.Click += new System.EventHandler(this.mitEditarNivel_Click);
            // 
            // txtSalario
            // 
            this.txtSalario.BackColor = System.Drawing.Color.White;
            this.txtSalario.CasasDecimais = 2;
            this.txtSalario.Location = new System.Drawing.Point(67, 32);
            this.txtSalario.MaxLength = 18;
            this.txtSalario.Name = "txtSalario";
            this.txtSalario.PermitirNegativo = false;
            this.txtSalario.Size = new System.Drawing.Size(63, 20);
            this.txtSalario.TabIndex = 2;
            this.txtSalario.Tag = "Salário Nível";
            this.txtSalario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(25, 36);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(39, 13);
            this.label36.TabIndex = 237;
            this.label36.Text = "Salário";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancEdtNivel
            // 
            this.btnCancEdtNivel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancEdtNivel.Location = new System.Drawing.Point(684, 3);
            this.btnCancEdtNivel.Name = "btnCancEdtNivel";
            this.btnCancEdtNivel.Size = new System.Drawing.Size(63, 23);
            this.btnCancEdtNivel.TabIndex = 5;
            this.btnCancEdtNivel.Text = "Cancelar";
            this.btnCancEdtNivel.UseVisualStyleBackColor = true;
            this.btnCancEdtNivel.Visible = false;
            this.btnCancEdtNivel.Click += new System.EventHandler(this.btnCancEdtNivel_Click);
            // 
            // btnAddNivel
            // 
            this.btnAddNivel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNivel.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAddNivel.Location = new System.Drawing.Point(684, 27);
            this.btnAddNivel.Name = "btnAddNivel";
            this.btnAddNivel.Size = new System.Drawing.Size(30, 25);
            this.btnAddNivel.TabIndex = 3;
            this.btnAddNivel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddNivel.UseVisualStyleBackColor = true;
            this.btnAddNivel.Click += new System.EventHandler(this.btnAddNivel_Click);
            // 
            // btnRmvNivel
            // 
            this.btnRmvNivel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRmvNivel.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRmvNivel.Location = new System.Drawing.Point(717, 27);
            this.btnRmvNivel.Name = "btnRmvNivel";
            this.btnRmvNivel.Size = new System.Drawing.Size(30, 25);
            this.btnRmvNivel.TabIndex = 4;
            this.btnRmvNivel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRmvNivel.UseVisualStyleBackColor = true;
            this.btnRmvNivel.Click += new System.EventHandler(this.btnRmvNivel_Click);
            // 
            // tabAjuste
            // 
            this.tabAjuste.BackColor = System.Drawing.SystemColors.Window;
            this.tabAjuste.Controls.Add(this.gbxSalario);
            this.tabAjuste.Controls.Add(this.btnRmvAjuste);
            this.tabAjuste.Location = new System.Drawing.Point(4, 22);
            this.tabAjuste.Name = "tabAjuste";
            this.tabAjuste.Padding = new System.Windows.Forms.Padding(3);
            this.tabAjuste.Size = new System.Drawing.Size(752, 176);
            this.tabAjuste.TabIndex = 1;
            this.tabAjuste.Text = "Salário / Ajuste Salarial";
            // 
            // gbxSalario
            // 
            this.gbxSalario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSalario.Controls.Add(this.gridSalario);
            this.gbxSalario.Controls.Add(this.label88);
            this.gbxSalario.Controls.Add(this.label91);
            this.gbxSalario.Controls.Add(this.btnRmvSalario);
            this.gbxSalario.Location = new System.Drawing.Point(5, 52);
            this.gbxSalario.Name = "gbxSalario";
            this.gbxSalario.Size = new System.Drawing.Size(746, 124);
            this.gbxSalario.TabIndex = 12;
            this.gbxSalario.TabStop = false;
            this.gbxSalario.Text = "Histórico";
            // 
            // gridSalario
            // 
            this.gridSalario.AllowUserToAddRows = false;
            this.gridSalario.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Lavender;
            this.gridSalario.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridSalario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSalario.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSalario.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSalario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridSalario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSalario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.nm_nivelAjuste,
            this.vl_salario,
            this.sq_nivelAjuste,
            this.nu_percAumento,
            this.dt_ajuste});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSalario.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridSalario.Location = new System.Drawing.Point(3, 16);
            this.gridSalario.Name = "gridSalario";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSalario.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridSalario.RowHeadersVisible = false;
            this.gridSalario.ShowCellErrors = false;
            this.gridSalario.Size = new System.Drawing.Size(740, 108);
            this.gridSalario.TabIndex = 175;
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 25F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkItem.Width = 25;
            // 
            // nm_nivelAjuste
            // 
            this.nm_nivelAjuste.DataPropertyName = "nm_nivel";
            this.nm_nivelAjuste.FillWeight = 92.76649F;
            this.nm_nivelAjuste.HeaderText = "Nível";
            this.nm_nivelAjuste.Name = "nm_nivelAjuste";
            this.nm_nivelAjuste.ReadOnly = true;
            // 
            // vl_salario
            // 
            this.vl_salario.DataPropertyName = "vl_salario";
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.vl_salario.DefaultCellStyle = dataGridViewCellStyle12;
            this.vl_salario.FillWeight = 92.76649F;
            this.vl_salario.HeaderText = "Salário";
            this.vl_salario.Name = "vl_salario";
            this.vl_salario.ReadOnly = true;
            this.vl_salario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sq_nivelAjuste
            // 
            this.sq_nivelAjuste.DataPropertyName = "sq_nivel";
            this.sq_nivelAjuste.HeaderText = "Código Nivel";
            this.sq_nivelAjuste.Name = "sq_nivelAjuste";
            // 
            // nu_percAumento
            // 
            this.nu_percAumento.DataPropertyName = "nu_percAumento";
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.nu_percAumento.DefaultCellStyle = dataGridViewCellStyle13;
            this.nu_percAumento.FillWeight = 92.76649F;
            this.nu_percAumento.HeaderText = "Percentual";
            this.nu_percAumento.Name = "nu_percAumento";
            this.nu_percAumento.ReadOnly = true;
            this.nu_percAumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dt_ajuste
            // 
            this.dt_ajuste.DataPropertyName = "dt_ajuste";
            this.dt_ajuste.FillWeight = 92.76649F;
            this.dt_ajuste.HeaderText = "Data Ajuste";
            this.dt_ajuste.Name = "dt_ajuste";
            this.dt_ajuste.ReadOnly = true;
            this.dt_ajuste.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label88
            // 
            this.label88.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(328, 19);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(62, 13);
            this.label88.TabIndex = 178;
            this.label88.Text = "Data Ajuste";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label88.Visible = false;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(286, 44);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(68, 13);
            this.label91.TabIndex = 176;
            this.label91.Text = "Novo Salário";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label91.Visible = false;
            // 
            // btnRmvSalario
            // 
            this.btnRmvSalario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRmvSalario.Image = global::Contabilis.Properties.Resources.btnRemover;
            this.btnRmvSalario.Location = new System.Drawing.Point(698, 35);
            this.btnRmvSalario.Name = "btnRmvSalario";
            this.btnRmvSalario.Size = new System.Drawing.Size(42, 28);
            this.btnRmvSalario.TabIndex = 7;
            this.btnRmvSalario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRmvSalario.UseVisualStyleBackColor = true;
            this.btnRmvSalario.Visible = false;
            // 
            // btnRmvAjuste
            // 
            this.btnRmvAjuste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRmvAjuste.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRmvAjuste.Location = new System.Drawing.Point(717, 27);
            this.btnRmvAjuste.Name = "btnRmvAjuste";
            this.btnRmvAjuste.Size = new System.Drawing.Size(30, 25);
            this.btnRmvAjuste.TabIndex = 1;
            this.btnRmvAjuste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRmvAjuste.UseVisualStyleBackColor = true;
            this.btnRmvAjuste.Click += new System.EventHandler(this.btnRmvAjuste_Click);
            // 
            // tabComplemento
            // 
            this.tabComplemento.BackColor = System.Drawing.SystemColors.Window;
            this.tabComplemento.Controls.Add(this.gbMedia);
            this.tabComplemento.Controls.Add(this.gbMargem);
            this.tabComplemento.Controls.Add(this.gb13);
            this.tabComplemento.Location = new System.Drawing.Point(4, 22);
            this.tabComplemento.Name = "tabComplemento";
            this.tabComplemento.Padding = new System.Windows.Forms.Padding(3);
            this.tabComplemento.Size = new System.Drawing.Size(752, 176);
            this.tabComplemento.TabIndex = 2;
            this.tabComplemento.Text = "Complemento";
            // 
            // gbMedia
            // 
            this.gbMedia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMedia.Controls.Add(this.label34);
            this.gbMedia.Controls.Add(this.nudPercMedia13);
            this.gbMedia.Controls.Add(this.label33);
            this.gbMedia.Controls.Add(this.nudPercMediaFerias);
            this.gbMedia.Location = new System.Drawing.Point(372, 6);
            this.gbMedia.Name = "gbMedia";
            this.gbMedia.Size = new System.Drawing.Size(374, 54);
            this.gbMedia.TabIndex = 249;
            this.gbMedia.TabStop = false;
            this.gbMedia.Text = "Média  Férias / 13º";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(187, 27);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(85, 17);
            this.label34.TabIndex = 248;
            this.label34.Text = "Percentual 13º";
            // 
            // nudPercMedia13
            // 
            this.nudPercMedia13.DecimalPlaces = 2;
            this.nudPercMedia13.Location = new System.Drawing.Point(273, 25);
            this.nudPercMedia13.Name = "nudPercMedia13";
            this.nudPercMedia13.Size = new System.Drawing.Size(75, 20);
            this.nudPercMedia13.TabIndex = 247;
            this.nudPercMedia13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 27);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(97, 18);
            this.label33.TabIndex = 246;
            this.label33.Text = "Percentual Férias";
            // 
            // nudPercMediaFerias
            // 
            this.nudPercMediaFerias.DecimalPlaces = 2;
            this.nudPercMediaFerias.Location = new System.Drawing.Point(106, 26);
            this.nudPercMediaFerias.Name = "nudPercMediaFerias";
            this.nudPercMediaFerias.Size = new System.Drawing.Size(75, 20);
            this.nudPercMediaFerias.TabIndex = 245;
            this.nudPercMediaFerias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbMargem
            // 
            this.gbMargem.Controls.Add(this.label32);
            this.gbMargem.Controls.Add(this.nudPercMargConsig);
            this.gbMargem.Location = new System.Drawing.Point(6, 66);
            this.gbMargem.Name = "gbMargem";
            this.gbMargem.Size = new System.Drawing.Size(357, 57);
            this.gbMargem.TabIndex = 248;
            this.gbMargem.TabStop = false;
            this.gbMargem.Text = "Margem Consignável";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(17, 26);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 15);
            this.label32.TabIndex = 246;
            this.label32.Text = "Percentual";
            // 
            // nudPercMargConsig
            // 
            this.nudPercMargConsig.DecimalPlaces = 2;
            this.nudPercMargConsig.Location = new System.Drawing.Point(79, 23);
            this.nudPercMargConsig.Name = "nudPercMargConsig";
            this.nudPercMargConsig.Size = new System.Drawing.Size(75, 20);
            this.nudPercMargConsig.TabIndex = 245;
            this.nudPercMargConsig.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gb13
            // 
            this.gb13.Controls.Add(this.label30);
            this.gb13.Controls.Add(this.nudPerc13);
            this.gb13.Location = new System.Drawing.Point(6, 6);
            this.gb13.Name = "gb13";
            this.gb13.Size = new System.Drawing.Size(357, 54);
            this.gb13.TabIndex = 247;
            this.gb13.TabStop = false;
            this.gb13.Text = "1ª Parcela 13º";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(17, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 13);
            this.label30.TabIndex = 246;
            this.label30.Text = "Percentual ";
            // 
            // nudPerc13
            // 
            this.nudPerc13.DecimalPlaces = 2;
            this.nudPerc13.Location = new System.Drawing.Point(79, 19);
            this.nudPerc13.Name = "nudPerc13";
            this.nudPerc13.Size = new System.Drawing.Size(75, 20);
            this.nudPerc13.TabIndex = 245;
            this.nudPerc13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbExportacao
            // 
            this.tbExportacao.Controls.Add(this.gbSiope);
            this.tbExportacao.Location = new System.Drawing.Point(4, 22);
            this.tbExportacao.Name = "tbExportacao";
            this.tbExportacao.Padding = new System.Windows.Forms.Padding(3);
            this.tbExportacao.Size = new System.Drawing.Size(752, 176);
            this.tbExportacao.TabIndex = 4;
            this.tbExportacao.Text = "Exportações";
            this.tbExportacao.UseVisualStyleBackColor = true;
            // 
            // gbSiope
            // 
            this.gbSiope.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSiope.Controls.Add(this.dlSiopeSituacao);
            this.gbSiope.Controls.Add(this.label42);
            this.gbSiope.Controls.Add(this.lblListCategoriaSiope);
            this.gbSiope.Controls.Add(this.txtCategoriaSiope);
            this.gbSiope.Controls.Add(this.label134);
            this.gbSiope.Controls.Add(this.dlSiope);
            this.gbSiope.Controls.Add(this.label3);
            this.gbSiope.Location = new System.Drawing.Point(6, 6);
            this.gbSiope.Name = "gbSiope";
            this.gbSiope.Size = new System.Drawing.Size(740, 91);
            this.gbSiope.TabIndex = 248;
            this.gbSiope.TabStop = false;
            this.gbSiope.Text = "SIOPE";
            // 
            // dlSiopeSituacao
            // 
            this.dlSiopeSituacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlSiopeSituacao.AutoCompleteSearch = false;
            this.dlSiopeSituacao.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlSiopeSituacao.BackColor = System.Drawing.Color.Transparent;
            this.dlSiopeSituacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSiopeSituacao.DataKeys")));
            this.dlSiopeSituacao.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "id_siopeSituacao";
            dataListColumn10.HeaderText = "";
            dataListColumn10.Name = "id_siopeSituacao";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn10.Visible = false;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "cd_siopeSituacao";
            dataListColumn11.HeaderText = "Código";
            dataListColumn11.Name = "cd_siopeSituacao";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 10;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "nm_siopesituacao";
            dataListColumn12.HeaderText = "Situação";
            dataListColumn12.Name = "nm_siopesituacao";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 30;
            this.dlSiopeSituacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn10,
            dataListColumn11,
            dataListColumn12});
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(550, 313);
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.Title = " Listagem de tipos do SIOPE";
            this.dlSiopeSituacao.DataListConfig.DataSourceJSON = "";
            this.dlSiopeSituacao.DataListConfig.DataSourceOffline = false;
            this.dlSiopeSituacao.DataListConfig.DisplayMember = "nm_siopesituacao";
            this.dlSiopeSituacao.DataListConfig.GroupByColumns = null;
            storedProcedureParameter14.DataType = "tinyint";
            storedProcedureParameter14.Name = "@id_siopeSituacao";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@busca";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            this.dlSiopeSituacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter14,
            storedProcedureParameter15});
            this.dlSiopeSituacao.DataListConfig.StoredProcedure = "pd_RH_Tipo_Siope_Situacao";
            this.dlSiopeSituacao.DataListConfig.ValueMember = "cd_siopeSituacao";
            this.dlSiopeSituacao.DataListConfig.Viewer = null;
            this.dlSiopeSituacao.DataSource = null;
            this.dlSiopeSituacao.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlSiopeSituacao.Location = new System.Drawing.Point(59, 60);
            this.dlSiopeSituacao.LockSize = true;
            this.dlSiopeSituacao.MaxLength = 2;
            this.dlSiopeSituacao.MinLengthSearch = 0;
            this.dlSiopeSituacao.Name = "dlSiopeSituacao";
            this.dlSiopeSituacao.Offline = false;
            this.dlSiopeSituacao.ReadOnlyAll = false;
            this.dlSiopeSituacao.ReadOnlyValue = false;
            this.dlSiopeSituacao.Required = false;
            this.dlSiopeSituacao.RequiredText = "Situação";
            this.dlSiopeSituacao.SelectedText = "";
            this.dlSiopeSituacao.SelectedValue = "";
            this.dlSiopeSituacao.Size = new System.Drawing.Size(669, 20);
            this.dlSiopeSituacao.TabIndex = 436;
            this.dlSiopeSituacao.TimerToSearch = 500;
            this.dlSiopeSituacao.WidthValue = 30;
            this.dlSiopeSituacao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSiopeSituacao_AfterLoadedValueMember);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 65);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(49, 13);
            this.label42.TabIndex = 263;
            this.label42.Text = "Situação";
            // 
            // lblListCategoriaSiope
            // 
            this.lblListCategoriaSiope.AutoSize = true;
            this.lblListCategoriaSiope.Location = new System.Drawing.Point(114, 41);
            this.lblListCategoriaSiope.Name = "lblListCategoriaSiope";
            this.lblListCategoriaSiope.Size = new System.Drawing.Size(49, 13);
            this.lblListCategoriaSiope.TabIndex = 261;
            this.lblListCategoriaSiope.Text = "Listagem";
            // 
            // txtCategoriaSiope
            // 
            this.txtCategoriaSiope.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCategoriaSiope.Location = new System.Drawing.Point(59, 37);
            this.txtCategoriaSiope.MaxLength = 10;
            this.txtCategoriaSiope.Name = "txtCategoriaSiope";
            this.txtCategoriaSiope.ReadOnly = true;
            this.txtCategoriaSiope.Size = new System.Drawing.Size(30, 20);
            this.txtCategoriaSiope.TabIndex = 260;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(4, 17);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(52, 13);
            this.label134.TabIndex = 259;
            this.label134.Text = "Categoria";
            // 
            // dlSiope
            // 
            this.dlSiope.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dlSiope.AutoCompleteSearch = false;
            this.dlSiope.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlSiope.BackColor = System.Drawing.Color.Transparent;
            this.dlSiope.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlSiope.DataKeys")));
            this.dlSiope.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "cd_categoria";
            dataListColumn13.HeaderText = "Código";
            dataListColumn13.Name = "cd_categoria";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 4;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_categoria";
            dataListColumn14.HeaderText = "Nome";
            dataListColumn14.Name = "nm_categoria";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "nm_tipocategoria";
            dataListColumn15.HeaderText = "Categoria";
            dataListColumn15.Name = "nm_tipocategoria";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = "lblListCategoriaSiope";
            dataListColumn15.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 20;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "tp_categoria";
            dataListColumn16.HeaderText = "";
            dataListColumn16.Name = "tp_categoria";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = "txtCategoriaSiope";
            dataListColumn16.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = true;
            dataListColumn17.DataPropertyName = "sq_tiposiope";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "sq_tiposiope";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 20;
            this.dlSiope.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17});
            this.dlSiope.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSiope.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSiope.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(656, 413);
            this.dlSiope.DataListConfig.DataListFormSettings.Title = "Listagem de tipos do SIOPE";
            this.dlSiope.DataListConfig.DataSourceJSON = "";
            this.dlSiope.DataListConfig.DataSourceOffline = false;
            this.dlSiope.DataListConfig.DisplayMember = "nm_categoria";
            this.dlSiope.DataListConfig.GroupByColumns = null;
            storedProcedureParameter16.DataType = "tinyint";
            storedProcedureParameter16.Name = "@cd_categoria";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "smallint";
            storedProcedureParameter17.Name = "@sq_tiposiope";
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
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@dt_desativacao";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            this.dlSiope.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter16,
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19});
            this.dlSiope.DataListConfig.StoredProcedure = "pd_RH_Tipo_siope";
            this.dlSiope.DataListConfig.ValueMember = "cd_categoria";
            this.dlSiope.DataListConfig.Viewer = null;
            this.dlSiope.DataSource = null;
            this.dlSiope.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlSiope.Location = new System.Drawing.Point(59, 14);
            this.dlSiope.LockSize = true;
            this.dlSiope.MaxLength = 2;
            this.dlSiope.MinLengthSearch = 0;
            this.dlSiope.Name = "dlSiope";
            this.dlSiope.Offline = false;
            this.dlSiope.ReadOnlyAll = false;
            this.dlSiope.ReadOnlyValue = false;
            this.dlSiope.Required = false;
            this.dlSiope.RequiredText = "";
            this.dlSiope.SelectedText = "";
            this.dlSiope.SelectedValue = "";
            this.dlSiope.Size = new System.Drawing.Size(669, 20);
            this.dlSiope.TabIndex = 11;
            this.dlSiope.TimerToSearch = 500;
            this.dlSiope.WidthValue = 30;
            this.dlSiope.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSiope_AfterLoadedValueMember);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 253;
            this.label3.Text = "Tipo";
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.docGrid);
            this.tabAnexos.Location = new System.Drawing.Point(4, 22);
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnexos.Size = new System.Drawing.Size(752, 176);
            this.tabAnexos.TabIndex = 3;
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            // 
            // docGrid
            // 
            this.docGrid.BackColor = System.Drawing.Color.White;
            this.docGrid.Certificate = null;
            this.docGrid.clsAcessoDados = null;
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.FullPath = null;
            this.docGrid.Keys = null;
            this.docGrid.Location = new System.Drawing.Point(3, 3);
            this.docGrid.Mode = DocGridMode.Edit;
            this.docGrid.Name = "docGrid";
            this.docGrid.ParentFormName = null;
            this.docGrid.Permissions = null;
            this.docGrid.RequestAsync = true;
            this.docGrid.Required = false;
            this.docGrid.RequiredFiles = ((System.Collections.Generic.List<string>)(resources.GetObject("docGrid.RequiredFiles")));
            this.docGrid.Size = new System.Drawing.Size(746, 170);
            this.docGrid.SourceTrash = false;
            this.docGrid.SqSistema = 0;
            this.docGrid.TabIndex = 2;
            this.docGrid.ToolStripEnabled = false;
            this.docGrid.WorkRecentFiles = false;
            this.docGrid.WorkTrash = false;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(766, 460);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_cargo,
            this.nm_cargo,
            this.nm_tipoCargo,
            this.nm_regime,
            this.dt_criacao,
            this.qt_vagas,
            this.vagasOcupadas,
            this.im_status,
            this.fl_situacao});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle16;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.Size = new System.Drawing.Size(760, 411);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridConsulta_ColumnHeaderMouseClick);
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // cd_cargo
            // 
            this.cd_cargo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.cd_cargo.DataPropertyName = "cd_cargo";
            this.cd_cargo.FillWeight = 29.43373F;
            this.cd_cargo.HeaderText = "Código";
            this.cd_cargo.Name = "cd_cargo";
            this.cd_cargo.ReadOnly = true;
            this.cd_cargo.Width = 65;
            // 
            // nm_cargo
            // 
            this.nm_cargo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nm_cargo.DataPropertyName = "nm_cargo";
            this.nm_cargo.FillWeight = 75.44154F;
            this.nm_cargo.HeaderText = "Nome";
            this.nm_cargo.Name = "nm_cargo";
            this.nm_cargo.ReadOnly = true;
            // 
            // nm_tipoCargo
            // 
            this.nm_tipoCargo.DataPropertyName = "nm_tipoCargo";
            this.nm_tipoCargo.FillWeight = 33.02663F;
            this.nm_tipoCargo.HeaderText = "Tipo";
            this.nm_tipoCargo.Name = "nm_tipoCargo";
            this.nm_tipoCargo.ReadOnly = true;
            // 
            // nm_regime
            // 
            this.nm_regime.DataPropertyName = "nm_regime";
            this.nm_regime.FillWeight = 33.02663F;
            this.nm_regime.HeaderText = "Regime TC";
            this.nm_regime.Name = "nm_regime";
            // 
            // dt_criacao
            // 
            this.dt_criacao.DataPropertyName = "dt_criacao";
            this.dt_criacao.FillWeight = 42.13985F;
            this.dt_criacao.HeaderText = "Criação";
            this.dt_criacao.Name = "dt_criacao";
            this.dt_criacao.ReadOnly = true;
            this.dt_criacao.Visible = false;
            // 
            // qt_vagas
            // 
            this.qt_vagas.DataPropertyName = "qt_vagas";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.qt_vagas.DefaultCellStyle = dataGridViewCellStyle18;
            this.qt_vagas.FillWeight = 33.02663F;
            this.qt_vagas.HeaderText = "Nº Vagas";
            this.qt_vagas.Name = "qt_vagas";
            // 
            // vagasOcupadas
            // 
            this.vagasOcupadas.DataPropertyName = "qt_vagasOcupadas";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.vagasOcupadas.DefaultCellStyle = dataGridViewCellStyle19;
            this.vagasOcupadas.FillWeight = 42.91511F;
            this.vagasOcupadas.HeaderText = "Vagas Ocupadas";
            this.vagasOcupadas.Name = "vagasOcupadas";
            // 
            // im_status
            // 
            this.im_status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.im_status.DataPropertyName = "im_status";
            this.im_status.HeaderText = "Ativo";
            this.im_status.Name = "im_status";
            this.im_status.ReadOnly = true;
            this.im_status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.im_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.im_status.Width = 56;
            // 
            // fl_situacao
            // 
            this.fl_situacao.DataPropertyName = "fl_situacao";
            this.fl_situacao.FillWeight = 32.94493F;
            this.fl_situacao.HeaderText = "fl_situacao";
            this.fl_situacao.Name = "fl_situacao";
            this.fl_situacao.ReadOnly = true;
            this.fl_situacao.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(760, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(63, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(534, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(455, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(187, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(254, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuSalario
            // 
            this.contextMenuSalario.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.excluirToolStripMenuItem});
            this.contextMenuSalario.Name = "contextMenuStrip1";
            this.contextMenuSalario.Size = new System.Drawing.Size(109, 26);
            // 
            // excluirToolStripMenuItem
            // 
            this.excluirToolStripMenuItem.Name = "excluirToolStripMenuItem";
            this.excluirToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.excluirToolStripMenuItem.Text = "Excluir";
            this.excluirToolStripMenuItem.Click += new System.EventHandler(this.editarToolStripMenuItem_Click);
            // 
            // frmCadCargoRH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(774, 568);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadCargoRH";
            this.ShowInTaskbar = false;
            this.Text = "Cargo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.pnDados.ResumeLayout(false);
            this.pnDados.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabNiveis.ResumeLayout(false);
            this.tabNiveis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNivel)).EndInit();
            this.contextMenuNivel.ResumeLayout(false);
            this.tabAjuste.ResumeLayout(false);
            this.gbxSalario.ResumeLayout(false);
            this.gbxSalario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalario)).EndInit();
            this.tabComplemento.ResumeLayout(false);
            this.gbMedia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPercMedia13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercMediaFerias)).EndInit();
            this.gbMargem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPercMargConsig)).EndInit();
            this.gb13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPerc13)).EndInit();
            this.tbExportacao.ResumeLayout(false);
            this.gbSiope.ResumeLayout(false);
            this.gbSiope.PerformLayout();
            this.tabAnexos.ResumeLayout(false);
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuSalario.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
