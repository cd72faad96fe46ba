using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using _ixvivex.Store;
using _ixvivex.Tauro.Components;
using _ixvivex.Web;
using ContabilisBusinessRules;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Ionic.Zip;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Contabilis {
	public partial class frmCadNotaFiscalServico: DevComponents.DotNetBar.Office2007Form {

		#region Métodos

		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadNotaFiscalServico));
			_ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.DataListColumn dataListColumn27 = new _ixvivex.Tauro.Components.DataListColumn();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			_ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			pnTopo = new System.Windows.Forms.Panel();
			label6 = new System.Windows.Forms.Label();
			toolStrip = new System.Windows.Forms.ToolStrip();
			btnIncluir = new System.Windows.Forms.ToolStripButton();
			btnGravar = new System.Windows.Forms.ToolStripButton();
			btnCancelar = new System.Windows.Forms.ToolStripButton();
			btnExcluir = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			btnConsultar = new System.Windows.Forms.ToolStripButton();
			btnImprimir = new System.Windows.Forms.ToolStripButton();
			btnAutoInsert = new System.Windows.Forms.ToolStripButton();
			btnAjuda = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			btnStatus = new System.Windows.Forms.ToolStripButton();
			statusStrip = new System.Windows.Forms.StatusStrip();
			tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
			tsContador = new System.Windows.Forms.ToolStripStatusLabel();
			paginas = new System.Windows.Forms.TabControl();
			tabCadastro = new System.Windows.Forms.TabPage();
			tabNotaFiscal = new System.Windows.Forms.TabControl();
			tabBaseCalculo = new System.Windows.Forms.TabPage();
			splitContainer1 = new System.Windows.Forms.SplitContainer();
			groupBox1 = new System.Windows.Forms.GroupBox();
			label47 = new System.Windows.Forms.Label();
			label46 = new System.Windows.Forms.Label();
			label35 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			txtIssRetido = new _ixvivex.Tauro.Components.MaskMoney();
			label37 = new System.Windows.Forms.Label();
			txtIss = new _ixvivex.Tauro.Components.MaskMoney();
			label25 = new System.Windows.Forms.Label();
			txtValorLiquido = new _ixvivex.Tauro.Components.MaskMoney();
			label27 = new System.Windows.Forms.Label();
			txtAliqIss = new _ixvivex.Tauro.Components.MaskMoney();
			label31 = new System.Windows.Forms.Label();
			txtDescCondicionado = new _ixvivex.Tauro.Components.MaskMoney();
			label32 = new System.Windows.Forms.Label();
			txtValorTributavel = new _ixvivex.Tauro.Components.MaskMoney();
			label43 = new System.Windows.Forms.Label();
			txtDescIncondicionado = new _ixvivex.Tauro.Components.MaskMoney();
			label30 = new System.Windows.Forms.Label();
			txtValorServico = new _ixvivex.Tauro.Components.MaskMoney();
			label40 = new System.Windows.Forms.Label();
			grbEmpenho = new System.Windows.Forms.GroupBox();
			txtInssRetido = new _ixvivex.Tauro.Components.MaskMoney();
			label39 = new System.Windows.Forms.Label();
			txtAliqIrrf = new _ixvivex.Tauro.Components.MaskMoney();
			label29 = new System.Windows.Forms.Label();
			txtAliqInss = new _ixvivex.Tauro.Components.MaskMoney();
			label33 = new System.Windows.Forms.Label();
			txtOutras = new _ixvivex.Tauro.Components.MaskMoney();
			label21 = new System.Windows.Forms.Label();
			txtCsll = new _ixvivex.Tauro.Components.MaskMoney();
			label23 = new System.Windows.Forms.Label();
			txtCofins = new _ixvivex.Tauro.Components.MaskMoney();
			label26 = new System.Windows.Forms.Label();
			txtPis = new _ixvivex.Tauro.Components.MaskMoney();
			label28 = new System.Windows.Forms.Label();
			txtIrrf = new _ixvivex.Tauro.Components.MaskMoney();
			label22 = new System.Windows.Forms.Label();
			txtInss = new _ixvivex.Tauro.Components.MaskMoney();
			label24 = new System.Windows.Forms.Label();
			tabServico = new System.Windows.Forms.TabPage();
			label4 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			label41 = new System.Windows.Forms.Label();
			cbbAno = new System.Windows.Forms.ComboBox();
			label44 = new System.Windows.Forms.Label();
			cbbMes = new System.Windows.Forms.ComboBox();
			label19 = new System.Windows.Forms.Label();
			label18 = new System.Windows.Forms.Label();
			txtServico = new System.Windows.Forms.TextBox();
			tabObra = new System.Windows.Forms.TabPage();
			label5 = new System.Windows.Forms.Label();
			txtNumART = new System.Windows.Forms.TextBox();
			lblNome = new System.Windows.Forms.Label();
			txtNumObra = new System.Windows.Forms.TextBox();
			tabRps = new System.Windows.Forms.TabPage();
			cbbTipoRps = new System.Windows.Forms.ComboBox();
			label17 = new System.Windows.Forms.Label();
			mskEmissaoRps = new _ixvivex.Tauro.Components.MaskDate();
			label16 = new System.Windows.Forms.Label();
			mskNumRps = new System.Windows.Forms.MaskedTextBox();
			label15 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			txtSerieRps = new System.Windows.Forms.TextBox();
			tabIntermediario = new System.Windows.Forms.TabPage();
			dlIntermediario = new _ixvivex.Tauro.Components.DataList();
			cbbEconomicoIntermediario = new System.Windows.Forms.ComboBox();
			label38 = new System.Windows.Forms.Label();
			label36 = new System.Windows.Forms.Label();
			grbNotaFiscalServico = new System.Windows.Forms.GroupBox();
			dlEconomico = new _ixvivex.Tauro.Components.DataList();
			dlMunicipio = new _ixvivex.Tauro.Components.DataList();
			dlContribuinte = new _ixvivex.Tauro.Components.DataList();
			dlServico = new _ixvivex.Tauro.Components.DataList();
			dlTomador = new _ixvivex.Tauro.Components.DataList();
			label48 = new System.Windows.Forms.Label();
			label45 = new System.Windows.Forms.Label();
			label34 = new System.Windows.Forms.Label();
			cbbUf = new System.Windows.Forms.ComboBox();
			label2 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			cbbNatureza = new System.Windows.Forms.ComboBox();
			label14 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			mskEmissao = new _ixvivex.Tauro.Components.MaskDate();
			label20 = new System.Windows.Forms.Label();
			label42 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			groupBox2 = new System.Windows.Forms.GroupBox();
			chbDescIncondicionado = new System.Windows.Forms.CheckBox();
			chbDescCondicionado = new System.Windows.Forms.CheckBox();
			chbPIS = new System.Windows.Forms.CheckBox();
			chbIssRetido = new System.Windows.Forms.CheckBox();
			chbOutras = new System.Windows.Forms.CheckBox();
			chbCofins = new System.Windows.Forms.CheckBox();
			chbISS = new System.Windows.Forms.CheckBox();
			chbCSLL = new System.Windows.Forms.CheckBox();
			chbIRRF = new System.Windows.Forms.CheckBox();
			chbINSS = new System.Windows.Forms.CheckBox();
			label12 = new System.Windows.Forms.Label();
			tabConsulta = new System.Windows.Forms.TabPage();
			gridConsulta = new System.Windows.Forms.DataGridView();
			panel1 = new System.Windows.Forms.Panel();
			label7 = new System.Windows.Forms.Label();
			btnRetornar = new System.Windows.Forms.Button();
			btnBuscar = new System.Windows.Forms.Button();
			txtBuscar = new System.Windows.Forms.TextBox();
			contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
			toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
			bgwActivate = new System.ComponentModel.BackgroundWorker();
			toolTipAjuda = new System.Windows.Forms.ToolTip(components);
			toolTipInfoUTC = new System.Windows.Forms.ToolTip(components);
			miniToolStrip = new System.Windows.Forms.ToolStrip();
			btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
			tsMovimentacao = new System.Windows.Forms.ToolStrip();
			itemContainerTributosTaxas = new DevComponents.DotNetBar.ItemContainer();
			btnUnidadeFinanceira = new DevComponents.DotNetBar.ButtonItem();
			btnMulta = new DevComponents.DotNetBar.ButtonItem();
			btnAliquotaServico = new DevComponents.DotNetBar.ButtonItem();
			contextMenuStripStatus = new System.Windows.Forms.ContextMenuStrip(components);
			toolStripMenuItemFinalizar = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItemCancelar = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItemClonar = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItemImprimirDAM = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItemImprimirGuiaInss = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItemGerarXml = new System.Windows.Forms.ToolStripMenuItem();
			taskManagerNotaFiscal = new _ixvivex.Tauro.Components.TaskManager(components);
			TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nu_nota_fiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nu_autenticacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			sq_notaFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nu_cpfCnpjContribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nm_tomador = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			vl_servico = new System.Windows.Forms.DataGridViewTextBoxColumn();
			vl_percBaseCalculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nm_ramoAtividade = new System.Windows.Forms.DataGridViewTextBoxColumn();
			sq_economico = new System.Windows.Forms.DataGridViewTextBoxColumn();
			vl_tributavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			tp_regimetributacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			iss = new System.Windows.Forms.DataGridViewTextBoxColumn();
			imgSituacao = new System.Windows.Forms.DataGridViewImageColumn();
			cd_municipio_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cd_municipio_tomador = new System.Windows.Forms.DataGridViewTextBoxColumn();
			sg_uf_tomador = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nm_cidade_tomador = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nu_anoCompetencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			nu_mesCompetencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			pnTopo.SuspendLayout();
			toolStrip.SuspendLayout();
			statusStrip.SuspendLayout();
			paginas.SuspendLayout();
			tabCadastro.SuspendLayout();
			tabNotaFiscal.SuspendLayout();
			tabBaseCalculo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			groupBox1.SuspendLayout();
			grbEmpenho.SuspendLayout();
			tabServico.SuspendLayout();
			tabObra.SuspendLayout();
			tabRps.SuspendLayout();
			tabIntermediario.SuspendLayout();
			grbNotaFiscalServico.SuspendLayout();
			groupBox2.SuspendLayout();
			tabConsulta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gridConsulta)).BeginInit();
			panel1.SuspendLayout();
			contextMenuStrip.SuspendLayout();
			tsMovimentacao.SuspendLayout();
			contextMenuStripStatus.SuspendLayout();
			SuspendLayout();
			// 
			// pnTopo
			// 
			pnTopo.BackColor = System.Drawing.Color.White;
			pnTopo.Controls.Add(label6);
			pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
			pnTopo.Location = new System.Drawing.Point(0, 0);
			pnTopo.Name = "pnTopo";
			pnTopo.Size = new System.Drawing.Size(742, 30);
			pnTopo.TabIndex = 0;
			// 
			// label6
			// 
			label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label6.AutoSize = true;
			label6.BackColor = System.Drawing.Color.Transparent;
			label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label6.Location = new System.Drawing.Point(563, 1);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(178, 20);
			label6.TabIndex = 1;
			label6.Text = "Nota Fiscal de Serviço";
			label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// toolStrip
			// 
			toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			btnIncluir,
			btnGravar,
			btnCancelar,
			btnExcluir,
			toolStripSeparator1,
			btnConsultar,
			btnImprimir,
			btnAutoInsert,
			btnAjuda,
			toolStripSeparator2,
			btnStatus});
			toolStrip.Location = new System.Drawing.Point(0, 30);
			toolStrip.Name = "toolStrip";
			toolStrip.Size = new System.Drawing.Size(742, 25);
			toolStrip.TabIndex = 1;
			toolStrip.Text = "toolStrip1";
			// 
			// btnIncluir
			// 
			btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
			btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnIncluir.Name = "btnIncluir";
			btnIncluir.Size = new System.Drawing.Size(23, 22);
			btnIncluir.Text = "&Incluir";
			btnIncluir.Click += new System.EventHandler(btnIncluir_Click);
			// 
			// btnGravar
			// 
			btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
			btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnGravar.Name = "btnGravar";
			btnGravar.Size = new System.Drawing.Size(23, 22);
			btnGravar.Text = "Gravar";
			btnGravar.Click += new System.EventHandler(btnGravar_Click);
			// 
			// btnCancelar
			// 
			btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
			btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnCancelar.Name = "btnCancelar";
			btnCancelar.Size = new System.Drawing.Size(23, 22);
			btnCancelar.Text = "Cancelar";
			btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
			// 
			// btnExcluir
			// 
			btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
			btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnExcluir.Name = "btnExcluir";
			btnExcluir.Size = new System.Drawing.Size(23, 22);
			btnExcluir.Text = "Excluir";
			btnExcluir.Click += new System.EventHandler(btnExcluir_Click);
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnConsultar
			// 
			btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
			btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnConsultar.Name = "btnConsultar";
			btnConsultar.Size = new System.Drawing.Size(23, 22);
			btnConsultar.Text = "Consultar";
			btnConsultar.Click += new System.EventHandler(btnConsultar_Click);
			// 
			// btnImprimir
			// 
			btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
			btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnImprimir.Name = "btnImprimir";
			btnImprimir.Size = new System.Drawing.Size(23, 22);
			btnImprimir.Text = "Imprimir";
			btnImprimir.Click += new System.EventHandler(btnImprimir_Click);
			// 
			// btnAutoInsert
			// 
			btnAutoInsert.CheckOnClick = true;
			btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
			btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnAutoInsert.Name = "btnAutoInsert";
			btnAutoInsert.Size = new System.Drawing.Size(23, 22);
			btnAutoInsert.Text = "Auto Inserção";
			// 
			// btnAjuda
			// 
			btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
			btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnAjuda.Name = "btnAjuda";
			btnAjuda.Size = new System.Drawing.Size(23, 22);
			btnAjuda.Text = "Ajuda";
			btnAjuda.Click += new System.EventHandler(btnAjuda_Click);
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// btnStatus
			// 
			btnStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			btnStatus.DoubleClickEnabled = true;
			btnStatus.Image = global::Contabilis.Properties.Resources.icoRascunho;
			btnStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			btnStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnStatus.Name = "btnStatus";
			btnStatus.Size = new System.Drawing.Size(76, 22);
			btnStatus.Text = "Rascunho";
			btnStatus.Visible = false;
			btnStatus.Click += new System.EventHandler(btnStatus_Click);
			// 
			// statusStrip
			// 
			statusStrip.BackColor = System.Drawing.SystemColors.Control;
			statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			tsMensagem,
			tsContador});
			statusStrip.Location = new System.Drawing.Point(0, 475);
			statusStrip.Name = "statusStrip";
			statusStrip.Size = new System.Drawing.Size(742, 24);
			statusStrip.TabIndex = 2;
			// 
			// tsMensagem
			// 
			tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			tsMensagem.Name = "tsMensagem";
			tsMensagem.Size = new System.Drawing.Size(660, 19);
			tsMensagem.Spring = true;
			tsMensagem.Text = "Mensagem";
			// 
			// tsContador
			// 
			tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			tsContador.Name = "tsContador";
			tsContador.Size = new System.Drawing.Size(67, 19);
			tsContador.Text = "Registro(s)";
			// 
			// paginas
			// 
			paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			paginas.Controls.Add(tabCadastro);
			paginas.Controls.Add(tabConsulta);
			paginas.Dock = System.Windows.Forms.DockStyle.Fill;
			paginas.Location = new System.Drawing.Point(0, 55);
			paginas.Name = "paginas";
			paginas.SelectedIndex = 0;
			paginas.Size = new System.Drawing.Size(742, 420);
			paginas.TabIndex = 3;
			paginas.TabStop = false;
			paginas.SelectedIndexChanged += new System.EventHandler(paginas_SelectedIndexChanged);
			// 
			// tabCadastro
			// 
			tabCadastro.Controls.Add(tabNotaFiscal);
			tabCadastro.Controls.Add(grbNotaFiscalServico);
			tabCadastro.Controls.Add(label12);
			tabCadastro.Location = new System.Drawing.Point(4, 25);
			tabCadastro.Name = "tabCadastro";
			tabCadastro.Padding = new System.Windows.Forms.Padding(3);
			tabCadastro.Size = new System.Drawing.Size(734, 391);
			tabCadastro.TabIndex = 0;
			tabCadastro.Text = "Cadastro";
			tabCadastro.UseVisualStyleBackColor = true;
			// 
			// tabNotaFiscal
			// 
			tabNotaFiscal.Controls.Add(tabBaseCalculo);
			tabNotaFiscal.Controls.Add(tabServico);
			tabNotaFiscal.Controls.Add(tabObra);
			tabNotaFiscal.Controls.Add(tabRps);
			tabNotaFiscal.Controls.Add(tabIntermediario);
			tabNotaFiscal.Dock = System.Windows.Forms.DockStyle.Fill;
			tabNotaFiscal.Location = new System.Drawing.Point(3, 213);
			tabNotaFiscal.Name = "tabNotaFiscal";
			tabNotaFiscal.SelectedIndex = 0;
			tabNotaFiscal.Size = new System.Drawing.Size(728, 175);
			tabNotaFiscal.TabIndex = 12;
			// 
			// tabBaseCalculo
			// 
			tabBaseCalculo.Controls.Add(splitContainer1);
			tabBaseCalculo.Location = new System.Drawing.Point(4, 22);
			tabBaseCalculo.Name = "tabBaseCalculo";
			tabBaseCalculo.Padding = new System.Windows.Forms.Padding(3);
			tabBaseCalculo.Size = new System.Drawing.Size(720, 149);
			tabBaseCalculo.TabIndex = 8;
			tabBaseCalculo.Text = "Base de Cálculo";
			tabBaseCalculo.UseVisualStyleBackColor = true;
			// 
			// splitContainer1
			// 
			splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer1.Location = new System.Drawing.Point(3, 3);
			splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			splitContainer1.Panel1.Controls.Add(groupBox1);
			// 
			// splitContainer1.Panel2
			// 
			splitContainer1.Panel2.Controls.Add(grbEmpenho);
			splitContainer1.Size = new System.Drawing.Size(714, 143);
			splitContainer1.SplitterDistance = 387;
			splitContainer1.TabIndex = 1146;
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(label47);
			groupBox1.Controls.Add(label46);
			groupBox1.Controls.Add(label35);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(txtIssRetido);
			groupBox1.Controls.Add(label37);
			groupBox1.Controls.Add(txtIss);
			groupBox1.Controls.Add(label25);
			groupBox1.Controls.Add(txtValorLiquido);
			groupBox1.Controls.Add(label27);
			groupBox1.Controls.Add(txtAliqIss);
			groupBox1.Controls.Add(label31);
			groupBox1.Controls.Add(txtDescCondicionado);
			groupBox1.Controls.Add(label32);
			groupBox1.Controls.Add(txtValorTributavel);
			groupBox1.Controls.Add(label43);
			groupBox1.Controls.Add(txtDescIncondicionado);
			groupBox1.Controls.Add(label30);
			groupBox1.Controls.Add(txtValorServico);
			groupBox1.Controls.Add(label40);
			groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox1.Location = new System.Drawing.Point(0, 0);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(387, 143);
			groupBox1.TabIndex = 1145;
			groupBox1.TabStop = false;
			groupBox1.Text = "Base de Cálculo";
			// 
			// label47
			// 
			label47.AutoSize = true;
			label47.ForeColor = System.Drawing.Color.Navy;
			label47.Location = new System.Drawing.Point(153, 43);
			label47.Name = "label47";
			label47.Size = new System.Drawing.Size(17, 13);
			label47.TabIndex = 1156;
			label47.Text = "(*)";
			// 
			// label46
			// 
			label46.AutoSize = true;
			label46.ForeColor = System.Drawing.Color.Navy;
			label46.Location = new System.Drawing.Point(153, 88);
			label46.Name = "label46";
			label46.Size = new System.Drawing.Size(17, 13);
			label46.TabIndex = 1155;
			label46.Text = "(*)";
			// 
			// label35
			// 
			label35.AutoSize = true;
			label35.ForeColor = System.Drawing.Color.Navy;
			label35.Location = new System.Drawing.Point(153, 65);
			label35.Name = "label35";
			label35.Size = new System.Drawing.Size(17, 13);
			label35.TabIndex = 1154;
			label35.Text = "(*)";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.ForeColor = System.Drawing.Color.Navy;
			label3.Location = new System.Drawing.Point(153, 19);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(17, 13);
			label3.TabIndex = 1153;
			label3.Text = "(*)";
			// 
			// txtIssRetido
			// 
			txtIssRetido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtIssRetido.CasasDecimais = 2;
			txtIssRetido.Location = new System.Drawing.Point(309, 62);
			txtIssRetido.MaxLength = 12;
			txtIssRetido.Name = "txtIssRetido";
			txtIssRetido.PermitirNegativo = false;
			txtIssRetido.ReadOnly = true;
			txtIssRetido.Size = new System.Drawing.Size(70, 20);
			txtIssRetido.TabIndex = 18;
			txtIssRetido.Tag = "";
			txtIssRetido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label37
			// 
			label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label37.AutoSize = true;
			label37.Location = new System.Drawing.Point(248, 65);
			label37.Name = "label37";
			label37.Size = new System.Drawing.Size(58, 13);
			label37.TabIndex = 1142;
			label37.Text = "ISS Retido";
			label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtIss
			// 
			txtIss.CasasDecimais = 2;
			txtIss.Location = new System.Drawing.Point(77, 85);
			txtIss.MaxLength = 12;
			txtIss.Name = "txtIss";
			txtIss.PermitirNegativo = false;
			txtIss.ReadOnly = true;
			txtIss.Size = new System.Drawing.Size(70, 20);
			txtIss.TabIndex = 19;
			txtIss.Tag = "ISS";
			txtIss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label25
			// 
			label25.AutoSize = true;
			label25.Location = new System.Drawing.Point(50, 88);
			label25.Name = "label25";
			label25.Size = new System.Drawing.Size(24, 13);
			label25.TabIndex = 1140;
			label25.Text = "ISS";
			label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtValorLiquido
			// 
			txtValorLiquido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtValorLiquido.CasasDecimais = 2;
			txtValorLiquido.Location = new System.Drawing.Point(309, 85);
			txtValorLiquido.MaxLength = 12;
			txtValorLiquido.Name = "txtValorLiquido";
			txtValorLiquido.PermitirNegativo = false;
			txtValorLiquido.ReadOnly = true;
			txtValorLiquido.Size = new System.Drawing.Size(70, 20);
			txtValorLiquido.TabIndex = 20;
			txtValorLiquido.Tag = "Valor Líquido";
			txtValorLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label27
			// 
			label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label27.AutoSize = true;
			label27.Location = new System.Drawing.Point(236, 88);
			label27.Name = "label27";
			label27.Size = new System.Drawing.Size(70, 13);
			label27.TabIndex = 1138;
			label27.Text = "Valor Líquido";
			label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAliqIss
			// 
			txtAliqIss.CasasDecimais = 2;
			txtAliqIss.Location = new System.Drawing.Point(77, 62);
			txtAliqIss.MaxLength = 12;
			txtAliqIss.Name = "txtAliqIss";
			txtAliqIss.PermitirNegativo = false;
			txtAliqIss.ReadOnly = true;
			txtAliqIss.Size = new System.Drawing.Size(70, 20);
			txtAliqIss.TabIndex = 17;
			txtAliqIss.Tag = "Alíquota";
			txtAliqIss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtAliqIss.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAliqIss_KeyDown);
			txtAliqIss.Leave += new System.EventHandler(txtAliqIss_Leave);
			// 
			// label31
			// 
			label31.AutoSize = true;
			label31.Location = new System.Drawing.Point(7, 65);
			label31.Name = "label31";
			label31.Size = new System.Drawing.Size(67, 13);
			label31.TabIndex = 1136;
			label31.Text = "Alíquota ISS";
			label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDescCondicionado
			// 
			txtDescCondicionado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtDescCondicionado.CasasDecimais = 2;
			txtDescCondicionado.Location = new System.Drawing.Point(309, 16);
			txtDescCondicionado.MaxLength = 12;
			txtDescCondicionado.Name = "txtDescCondicionado";
			txtDescCondicionado.PermitirNegativo = false;
			txtDescCondicionado.Size = new System.Drawing.Size(70, 20);
			txtDescCondicionado.TabIndex = 14;
			txtDescCondicionado.Tag = "";
			txtDescCondicionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label32
			// 
			label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label32.AutoSize = true;
			label32.Location = new System.Drawing.Point(203, 19);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(103, 13);
			label32.TabIndex = 1133;
			label32.Text = "Desc. Condicionado";
			label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtValorTributavel
			// 
			txtValorTributavel.CasasDecimais = 2;
			txtValorTributavel.Location = new System.Drawing.Point(77, 39);
			txtValorTributavel.MaxLength = 12;
			txtValorTributavel.Name = "txtValorTributavel";
			txtValorTributavel.PermitirNegativo = false;
			txtValorTributavel.Size = new System.Drawing.Size(70, 20);
			txtValorTributavel.TabIndex = 15;
			txtValorTributavel.Tag = "Valor Tributável";
			txtValorTributavel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtValorTributavel.KeyDown += new System.Windows.Forms.KeyEventHandler(CalculaTributavelCheckedChanged);
			txtValorTributavel.Leave += new System.EventHandler(txtValorTributavel_Leave);
			// 
			// label43
			// 
			label43.AutoSize = true;
			label43.Location = new System.Drawing.Point(2, 42);
			label43.Name = "label43";
			label43.Size = new System.Drawing.Size(72, 13);
			label43.TabIndex = 1126;
			label43.Text = "Vlr. Tributável";
			label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDescIncondicionado
			// 
			txtDescIncondicionado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtDescIncondicionado.CasasDecimais = 2;
			txtDescIncondicionado.Location = new System.Drawing.Point(309, 39);
			txtDescIncondicionado.MaxLength = 12;
			txtDescIncondicionado.Name = "txtDescIncondicionado";
			txtDescIncondicionado.PermitirNegativo = false;
			txtDescIncondicionado.Size = new System.Drawing.Size(70, 20);
			txtDescIncondicionado.TabIndex = 16;
			txtDescIncondicionado.Tag = "";
			txtDescIncondicionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label30
			// 
			label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label30.AutoSize = true;
			label30.Location = new System.Drawing.Point(195, 42);
			label30.Name = "label30";
			label30.Size = new System.Drawing.Size(111, 13);
			label30.TabIndex = 1134;
			label30.Text = "Desc. Incondicionado";
			label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtValorServico
			// 
			txtValorServico.CasasDecimais = 2;
			txtValorServico.Location = new System.Drawing.Point(77, 16);
			txtValorServico.MaxLength = 12;
			txtValorServico.Name = "txtValorServico";
			txtValorServico.PermitirNegativo = false;
			txtValorServico.Size = new System.Drawing.Size(70, 20);
			txtValorServico.TabIndex = 13;
			txtValorServico.Tag = "Valor Serviço";
			txtValorServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtValorServico.KeyDown += new System.Windows.Forms.KeyEventHandler(txtValorServico_KeyDown);
			txtValorServico.Leave += new System.EventHandler(txtValorServico_Leave);
			// 
			// label40
			// 
			label40.AutoSize = true;
			label40.Location = new System.Drawing.Point(4, 19);
			label40.Name = "label40";
			label40.Size = new System.Drawing.Size(70, 13);
			label40.TabIndex = 1124;
			label40.Text = "Valor Serviço";
			label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grbEmpenho
			// 
			grbEmpenho.Controls.Add(txtInssRetido);
			grbEmpenho.Controls.Add(label39);
			grbEmpenho.Controls.Add(txtAliqIrrf);
			grbEmpenho.Controls.Add(label29);
			grbEmpenho.Controls.Add(txtAliqInss);
			grbEmpenho.Controls.Add(label33);
			grbEmpenho.Controls.Add(txtOutras);
			grbEmpenho.Controls.Add(label21);
			grbEmpenho.Controls.Add(txtCsll);
			grbEmpenho.Controls.Add(label23);
			grbEmpenho.Controls.Add(txtCofins);
			grbEmpenho.Controls.Add(label26);
			grbEmpenho.Controls.Add(txtPis);
			grbEmpenho.Controls.Add(label28);
			grbEmpenho.Controls.Add(txtIrrf);
			grbEmpenho.Controls.Add(label22);
			grbEmpenho.Controls.Add(txtInss);
			grbEmpenho.Controls.Add(label24);
			grbEmpenho.Dock = System.Windows.Forms.DockStyle.Fill;
			grbEmpenho.Location = new System.Drawing.Point(0, 0);
			grbEmpenho.Name = "grbEmpenho";
			grbEmpenho.Size = new System.Drawing.Size(323, 143);
			grbEmpenho.TabIndex = 1144;
			grbEmpenho.TabStop = false;
			grbEmpenho.Text = "Retenções Federais";
			// 
			// txtInssRetido
			// 
			txtInssRetido.CasasDecimais = 2;
			txtInssRetido.Location = new System.Drawing.Point(83, 16);
			txtInssRetido.MaxLength = 12;
			txtInssRetido.Name = "txtInssRetido";
			txtInssRetido.PermitirNegativo = false;
			txtInssRetido.Size = new System.Drawing.Size(70, 20);
			txtInssRetido.TabIndex = 21;
			txtInssRetido.Tag = "";
			txtInssRetido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtInssRetido.KeyDown += new System.Windows.Forms.KeyEventHandler(txtInssRetido_KeyDown);
			// 
			// label39
			// 
			label39.AutoSize = true;
			label39.Location = new System.Drawing.Point(14, 20);
			label39.Name = "label39";
			label39.Size = new System.Drawing.Size(66, 13);
			label39.TabIndex = 1154;
			label39.Text = "INSS Retido";
			label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAliqIrrf
			// 
			txtAliqIrrf.CasasDecimais = 2;
			txtAliqIrrf.Location = new System.Drawing.Point(83, 62);
			txtAliqIrrf.MaxLength = 6;
			txtAliqIrrf.Name = "txtAliqIrrf";
			txtAliqIrrf.PermitirNegativo = false;
			txtAliqIrrf.Size = new System.Drawing.Size(70, 20);
			txtAliqIrrf.TabIndex = 25;
			txtAliqIrrf.Tag = "";
			txtAliqIrrf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtAliqIrrf.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAliqIrrf_KeyDown);
			// 
			// label29
			// 
			label29.AutoSize = true;
			label29.Location = new System.Drawing.Point(6, 65);
			label29.Name = "label29";
			label29.Size = new System.Drawing.Size(75, 13);
			label29.TabIndex = 1152;
			label29.Text = "Alíquota IRRF";
			label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAliqInss
			// 
			txtAliqInss.CasasDecimais = 2;
			txtAliqInss.Location = new System.Drawing.Point(83, 39);
			txtAliqInss.MaxLength = 6;
			txtAliqInss.Name = "txtAliqInss";
			txtAliqInss.PermitirNegativo = false;
			txtAliqInss.Size = new System.Drawing.Size(70, 20);
			txtAliqInss.TabIndex = 23;
			txtAliqInss.Tag = "";
			txtAliqInss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtAliqInss.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAliqInss_KeyDown);
			// 
			// label33
			// 
			label33.AutoSize = true;
			label33.Location = new System.Drawing.Point(5, 43);
			label33.Name = "label33";
			label33.Size = new System.Drawing.Size(75, 13);
			label33.TabIndex = 1150;
			label33.Text = "Alíquota INSS";
			label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtOutras
			// 
			txtOutras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtOutras.CasasDecimais = 2;
			txtOutras.Location = new System.Drawing.Point(246, 17);
			txtOutras.MaxLength = 12;
			txtOutras.Name = "txtOutras";
			txtOutras.PermitirNegativo = false;
			txtOutras.Size = new System.Drawing.Size(70, 20);
			txtOutras.TabIndex = 22;
			txtOutras.Tag = "";
			txtOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label21
			// 
			label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label21.AutoSize = true;
			label21.Location = new System.Drawing.Point(205, 20);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(38, 13);
			label21.TabIndex = 1148;
			label21.Text = "Outras";
			label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCsll
			// 
			txtCsll.CasasDecimais = 2;
			txtCsll.Location = new System.Drawing.Point(83, 108);
			txtCsll.MaxLength = 12;
			txtCsll.Name = "txtCsll";
			txtCsll.PermitirNegativo = false;
			txtCsll.Size = new System.Drawing.Size(70, 20);
			txtCsll.TabIndex = 29;
			txtCsll.Tag = "";
			txtCsll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label23
			// 
			label23.AutoSize = true;
			label23.Location = new System.Drawing.Point(47, 112);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(33, 13);
			label23.TabIndex = 1146;
			label23.Text = "CSLL";
			label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCofins
			// 
			txtCofins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtCofins.CasasDecimais = 2;
			txtCofins.Location = new System.Drawing.Point(246, 85);
			txtCofins.MaxLength = 12;
			txtCofins.Name = "txtCofins";
			txtCofins.PermitirNegativo = false;
			txtCofins.Size = new System.Drawing.Size(70, 20);
			txtCofins.TabIndex = 28;
			txtCofins.Tag = "";
			txtCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label26
			// 
			label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label26.AutoSize = true;
			label26.Location = new System.Drawing.Point(197, 88);
			label26.Name = "label26";
			label26.Size = new System.Drawing.Size(46, 13);
			label26.TabIndex = 1144;
			label26.Text = "COFINS";
			label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtPis
			// 
			txtPis.CasasDecimais = 2;
			txtPis.Location = new System.Drawing.Point(83, 85);
			txtPis.MaxLength = 12;
			txtPis.Name = "txtPis";
			txtPis.PermitirNegativo = false;
			txtPis.Size = new System.Drawing.Size(70, 20);
			txtPis.TabIndex = 27;
			txtPis.Tag = "";
			txtPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label28
			// 
			label28.AutoSize = true;
			label28.Location = new System.Drawing.Point(56, 88);
			label28.Name = "label28";
			label28.Size = new System.Drawing.Size(24, 13);
			label28.TabIndex = 1142;
			label28.Text = "PIS";
			label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtIrrf
			// 
			txtIrrf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtIrrf.CasasDecimais = 2;
			txtIrrf.Location = new System.Drawing.Point(246, 62);
			txtIrrf.MaxLength = 12;
			txtIrrf.Name = "txtIrrf";
			txtIrrf.PermitirNegativo = false;
			txtIrrf.Size = new System.Drawing.Size(70, 20);
			txtIrrf.TabIndex = 26;
			txtIrrf.Tag = "";
			txtIrrf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtIrrf.KeyDown += new System.Windows.Forms.KeyEventHandler(txtIrrf_KeyDown);
			// 
			// label22
			// 
			label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label22.AutoSize = true;
			label22.Location = new System.Drawing.Point(211, 65);
			label22.Name = "label22";
			label22.Size = new System.Drawing.Size(32, 13);
			label22.TabIndex = 1132;
			label22.Text = "IRRF";
			label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtInss
			// 
			txtInss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			txtInss.CasasDecimais = 2;
			txtInss.Location = new System.Drawing.Point(246, 39);
			txtInss.MaxLength = 12;
			txtInss.Name = "txtInss";
			txtInss.PermitirNegativo = false;
			txtInss.Size = new System.Drawing.Size(70, 20);
			txtInss.TabIndex = 24;
			txtInss.Tag = "";
			txtInss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtInss.KeyDown += new System.Windows.Forms.KeyEventHandler(txtInss_KeyDown);
			// 
			// label24
			// 
			label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label24.AutoSize = true;
			label24.Location = new System.Drawing.Point(211, 43);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(32, 13);
			label24.TabIndex = 1130;
			label24.Text = "INSS";
			label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabServico
			// 
			tabServico.BackColor = System.Drawing.Color.White;
			tabServico.Controls.Add(label4);
			tabServico.Controls.Add(label11);
			tabServico.Controls.Add(label41);
			tabServico.Controls.Add(cbbAno);
			tabServico.Controls.Add(label44);
			tabServico.Controls.Add(cbbMes);
			tabServico.Controls.Add(label19);
			tabServico.Controls.Add(label18);
			tabServico.Controls.Add(txtServico);
			tabServico.Location = new System.Drawing.Point(4, 22);
			tabServico.Name = "tabServico";
			tabServico.Padding = new System.Windows.Forms.Padding(3);
			tabServico.Size = new System.Drawing.Size(675, 138);
			tabServico.TabIndex = 4;
			tabServico.Text = "Dados do Serviço";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.ForeColor = System.Drawing.Color.Navy;
			label4.Location = new System.Drawing.Point(324, 8);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(17, 13);
			label4.TabIndex = 1126;
			label4.Text = "(*)";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.ForeColor = System.Drawing.Color.Navy;
			label11.Location = new System.Drawing.Point(144, 8);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(17, 13);
			label11.TabIndex = 1125;
			label11.Text = "(*)";
			// 
			// label41
			// 
			label41.AutoSize = true;
			label41.Location = new System.Drawing.Point(42, 8);
			label41.Name = "label41";
			label41.Size = new System.Drawing.Size(26, 13);
			label41.TabIndex = 1124;
			label41.Text = "Ano";
			// 
			// cbbAno
			// 
			cbbAno.BackColor = System.Drawing.Color.White;
			cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbbAno.ForeColor = System.Drawing.SystemColors.ControlText;
			cbbAno.FormattingEnabled = true;
			cbbAno.Location = new System.Drawing.Point(71, 5);
			cbbAno.Name = "cbbAno";
			cbbAno.Size = new System.Drawing.Size(67, 21);
			cbbAno.TabIndex = 1121;
			cbbAno.Tag = "Ano";
			// 
			// label44
			// 
			label44.AutoSize = true;
			label44.Location = new System.Drawing.Point(192, 8);
			label44.Name = "label44";
			label44.Size = new System.Drawing.Size(27, 13);
			label44.TabIndex = 1123;
			label44.Text = "Mês";
			// 
			// cbbMes
			// 
			cbbMes.BackColor = System.Drawing.Color.White;
			cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbbMes.ForeColor = System.Drawing.SystemColors.ControlText;
			cbbMes.FormattingEnabled = true;
			cbbMes.Location = new System.Drawing.Point(222, 5);
			cbbMes.Name = "cbbMes";
			cbbMes.Size = new System.Drawing.Size(96, 21);
			cbbMes.TabIndex = 1122;
			cbbMes.Tag = "Mês";
			// 
			// label19
			// 
			label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label19.AutoSize = true;
			label19.ForeColor = System.Drawing.Color.Navy;
			label19.Location = new System.Drawing.Point(642, 33);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(17, 13);
			label19.TabIndex = 1120;
			label19.Text = "(*)";
			// 
			// label18
			// 
			label18.AutoSize = true;
			label18.Location = new System.Drawing.Point(13, 34);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(55, 13);
			label18.TabIndex = 1119;
			label18.Text = "Descrição";
			label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtServico
			// 
			txtServico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			txtServico.Location = new System.Drawing.Point(71, 31);
			txtServico.MaxLength = 5000;
			txtServico.Multiline = true;
			txtServico.Name = "txtServico";
			txtServico.Size = new System.Drawing.Size(566, 101);
			txtServico.TabIndex = 27;
			txtServico.Tag = "Descrição do Serviço";
			// 
			// tabObra
			// 
			tabObra.Controls.Add(label5);
			tabObra.Controls.Add(txtNumART);
			tabObra.Controls.Add(lblNome);
			tabObra.Controls.Add(txtNumObra);
			tabObra.Location = new System.Drawing.Point(4, 22);
			tabObra.Name = "tabObra";
			tabObra.Padding = new System.Windows.Forms.Padding(3);
			tabObra.Size = new System.Drawing.Size(675, 138);
			tabObra.TabIndex = 5;
			tabObra.Text = "Obra";
			tabObra.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(24, 55);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(44, 13);
			label5.TabIndex = 1111;
			label5.Text = "Nº ART";
			label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtNumART
			// 
			txtNumART.Location = new System.Drawing.Point(71, 52);
			txtNumART.MaxLength = 15;
			txtNumART.Name = "txtNumART";
			txtNumART.Size = new System.Drawing.Size(197, 20);
			txtNumART.TabIndex = 29;
			txtNumART.Tag = "";
			// 
			// lblNome
			// 
			lblNome.AutoSize = true;
			lblNome.Location = new System.Drawing.Point(23, 22);
			lblNome.Name = "lblNome";
			lblNome.Size = new System.Drawing.Size(45, 13);
			lblNome.TabIndex = 1109;
			lblNome.Text = "Nº Obra";
			lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtNumObra
			// 
			txtNumObra.Location = new System.Drawing.Point(71, 19);
			txtNumObra.MaxLength = 15;
			txtNumObra.Name = "txtNumObra";
			txtNumObra.Size = new System.Drawing.Size(197, 20);
			txtNumObra.TabIndex = 28;
			txtNumObra.Tag = "";
			// 
			// tabRps
			// 
			tabRps.Controls.Add(cbbTipoRps);
			tabRps.Controls.Add(label17);
			tabRps.Controls.Add(mskEmissaoRps);
			tabRps.Controls.Add(label16);
			tabRps.Controls.Add(mskNumRps);
			tabRps.Controls.Add(label15);
			tabRps.Controls.Add(label13);
			tabRps.Controls.Add(txtSerieRps);
			tabRps.Location = new System.Drawing.Point(4, 22);
			tabRps.Name = "tabRps";
			tabRps.Padding = new System.Windows.Forms.Padding(3);
			tabRps.Size = new System.Drawing.Size(675, 138);
			tabRps.TabIndex = 6;
			tabRps.Text = "RPS";
			tabRps.UseVisualStyleBackColor = true;
			// 
			// cbbTipoRps
			// 
			cbbTipoRps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			cbbTipoRps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbbTipoRps.FormattingEnabled = true;
			cbbTipoRps.Items.AddRange(new object[] {
			"",
			"Recibo Provisório de Serviços",
			"RPS Nota Fiscal Conjugada (Mista)",
			"Cupom"});
			cbbTipoRps.Location = new System.Drawing.Point(71, 11);
			cbbTipoRps.Name = "cbbTipoRps";
			cbbTipoRps.Size = new System.Drawing.Size(565, 21);
			cbbTipoRps.TabIndex = 30;
			cbbTipoRps.Tag = "";
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.Location = new System.Drawing.Point(40, 14);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(28, 13);
			label17.TabIndex = 1185;
			label17.Text = "Tipo";
			label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mskEmissaoRps
			// 
			mskEmissaoRps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			mskEmissaoRps.BackColor = System.Drawing.Color.Transparent;
			mskEmissaoRps.Enabled = false;
			mskEmissaoRps.Error = null;
			mskEmissaoRps.LastDate = null;
			mskEmissaoRps.Location = new System.Drawing.Point(541, 38);
			mskEmissaoRps.LockedDescription = null;
			mskEmissaoRps.Name = "mskEmissaoRps";
			mskEmissaoRps.NaoValidarExercicio = false;
			mskEmissaoRps.ReadOnly = false;
			mskEmissaoRps.SetDateFromControl = false;
			mskEmissaoRps.Size = new System.Drawing.Size(94, 21);
			mskEmissaoRps.TabIndex = 32;
			mskEmissaoRps.Tag = "";
			mskEmissaoRps.ValidaFeriado = false;
			mskEmissaoRps.ValidaMesOuDiaFechado = false;
			mskEmissaoRps.VisibleCalendar = false;
			// 
			// label16
			// 
			label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label16.AutoSize = true;
			label16.Location = new System.Drawing.Point(467, 41);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(71, 13);
			label16.TabIndex = 1184;
			label16.Text = "Emissão RPS";
			label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mskNumRps
			// 
			mskNumRps.Location = new System.Drawing.Point(71, 38);
			mskNumRps.Mask = "9999999";
			mskNumRps.Name = "mskNumRps";
			mskNumRps.PromptChar = ' ';
			mskNumRps.Size = new System.Drawing.Size(72, 20);
			mskNumRps.TabIndex = 31;
			mskNumRps.Tag = "";
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.Location = new System.Drawing.Point(24, 41);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(44, 13);
			label15.TabIndex = 1182;
			label15.Text = "Nº RPS";
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(12, 67);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(56, 13);
			label13.TabIndex = 1111;
			label13.Text = "Série RPS";
			label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSerieRps
			// 
			txtSerieRps.Location = new System.Drawing.Point(71, 64);
			txtSerieRps.MaxLength = 15;
			txtSerieRps.Name = "txtSerieRps";
			txtSerieRps.Size = new System.Drawing.Size(197, 20);
			txtSerieRps.TabIndex = 33;
			txtSerieRps.Tag = "";
			// 
			// tabIntermediario
			// 
			tabIntermediario.Controls.Add(dlIntermediario);
			tabIntermediario.Controls.Add(cbbEconomicoIntermediario);
			tabIntermediario.Controls.Add(label38);
			tabIntermediario.Controls.Add(label36);
			tabIntermediario.Location = new System.Drawing.Point(4, 22);
			tabIntermediario.Name = "tabIntermediario";
			tabIntermediario.Padding = new System.Windows.Forms.Padding(3);
			tabIntermediario.Size = new System.Drawing.Size(675, 138);
			tabIntermediario.TabIndex = 7;
			tabIntermediario.Text = "Intermediário";
			tabIntermediario.UseVisualStyleBackColor = true;
			// 
			// dlIntermediario
			// 
			dlIntermediario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			dlIntermediario.AutoCompleteSearch = false;
			dlIntermediario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			dlIntermediario.BackColor = System.Drawing.Color.Transparent;
			dlIntermediario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlIntermediario.DataKeys")));
			dlIntermediario.DataListConfig.DataBase = "alriRia_Contabilis";
			dataListColumn1.BooleanImage.FalseImage = null;
			dataListColumn1.BooleanImage.TrueImage = null;
			dataListColumn1.DataKey = false;
			dataListColumn1.DataPropertyName = "sq_contribuinte";
			dataListColumn1.HeaderText = "Código";
			dataListColumn1.Name = "sq_contribuinte";
			dataListColumn1.ReturnIf.CellValue = null;
			dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn1.ReturnIf.ExceptionMessage = null;
			dataListColumn1.TargetControl = null;
			dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn1.Visible = true;
			dataListColumn1.Width = 24;
			dataListColumn2.BooleanImage.FalseImage = null;
			dataListColumn2.BooleanImage.TrueImage = null;
			dataListColumn2.DataKey = false;
			dataListColumn2.DataPropertyName = "nm_contribuinte";
			dataListColumn2.HeaderText = "Nome";
			dataListColumn2.Name = "nm_contribuinte";
			dataListColumn2.ReturnIf.CellValue = null;
			dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn2.ReturnIf.ExceptionMessage = null;
			dataListColumn2.TargetControl = null;
			dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn2.Visible = true;
			dataListColumn2.Width = 214;
			dataListColumn3.BooleanImage.FalseImage = null;
			dataListColumn3.BooleanImage.TrueImage = null;
			dataListColumn3.DataKey = false;
			dataListColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
			dataListColumn3.HeaderText = "CPF/CNPJ";
			dataListColumn3.Name = "nu_cpfcnpjcontribuinte";
			dataListColumn3.ReturnIf.CellValue = null;
			dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn3.ReturnIf.ExceptionMessage = null;
			dataListColumn3.TargetControl = null;
			dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn3.Visible = true;
			dataListColumn3.Width = 60;
			dlIntermediario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
			dataListColumn1,
			dataListColumn2,
			dataListColumn3});
			dlIntermediario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			dlIntermediario.DataListConfig.DataListFormSettings.MultiSelect = false;
			dlIntermediario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
			dlIntermediario.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
			dlIntermediario.DataListConfig.DataSourceJSON = null;
			dlIntermediario.DataListConfig.DataSourceOffline = false;
			dlIntermediario.DataListConfig.DisplayMember = "nm_contribuinte";
			dlIntermediario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
			storedProcedureParameter1.DataType = "int";
			storedProcedureParameter1.Name = "@sq_contribuinte";
			storedProcedureParameter1.Value = null;
			storedProcedureParameter1.ValueByFrmPrincipal = null;
			storedProcedureParameter1.ValueByGlobalVariable = null;
			storedProcedureParameter1.ValueBySourceControl = null;
			storedProcedureParameter2.DataType = "varchar";
			storedProcedureParameter2.Name = "@busca";
			storedProcedureParameter2.Value = null;
			storedProcedureParameter2.ValueByFrmPrincipal = null;
			storedProcedureParameter2.ValueByGlobalVariable = null;
			storedProcedureParameter2.ValueBySourceControl = null;
			storedProcedureParameter3.DataType = "varchar";
			storedProcedureParameter3.Name = "@nu_cnpj";
			storedProcedureParameter3.Value = "12345678000190";
			storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
			storedProcedureParameter3.ValueByGlobalVariable = null;
			storedProcedureParameter3.ValueBySourceControl = null;
			dlIntermediario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
			storedProcedureParameter1,
			storedProcedureParameter2,
			storedProcedureParameter3});
			dlIntermediario.DataListConfig.StoredProcedure = "pc_Contribuinte";
			dlIntermediario.DataListConfig.ValueMember = "sq_contribuinte";
			dlIntermediario.DataListConfig.Viewer = null;
			dlIntermediario.DataSource = null;
			dlIntermediario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
			dlIntermediario.Location = new System.Drawing.Point(71, 18);
			dlIntermediario.LockSize = true;
			dlIntermediario.MaxLength = 6;
			dlIntermediario.MinLengthSearch = 0;
			dlIntermediario.Name = "dlIntermediario";
			dlIntermediario.Offline = false;
			dlIntermediario.ReadOnlyAll = false;
			dlIntermediario.ReadOnlyValue = false;
			dlIntermediario.Required = false;
			dlIntermediario.RequiredText = "";
			dlIntermediario.SelectedText = "";
			dlIntermediario.SelectedValue = "";
			dlIntermediario.Size = new System.Drawing.Size(565, 20);
			dlIntermediario.TabIndex = 35;
			dlIntermediario.WidthValue = 72;
			dlIntermediario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(dlIntermediario_AfterLoadedValueMember);
			// 
			// cbbEconomicoIntermediario
			// 
			cbbEconomicoIntermediario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			cbbEconomicoIntermediario.DisplayMember = "nm_ramoAtividade";
			cbbEconomicoIntermediario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbbEconomicoIntermediario.FormattingEnabled = true;
			cbbEconomicoIntermediario.Location = new System.Drawing.Point(71, 50);
			cbbEconomicoIntermediario.Name = "cbbEconomicoIntermediario";
			cbbEconomicoIntermediario.Size = new System.Drawing.Size(565, 21);
			cbbEconomicoIntermediario.TabIndex = 36;
			cbbEconomicoIntermediario.Tag = "";
			cbbEconomicoIntermediario.ValueMember = "sq_economico";
			// 
			// label38
			// 
			label38.AutoSize = true;
			label38.Location = new System.Drawing.Point(8, 53);
			label38.Name = "label38";
			label38.Size = new System.Drawing.Size(60, 13);
			label38.TabIndex = 1104;
			label38.Text = "Econômico";
			label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label36
			// 
			label36.AutoSize = true;
			label36.Location = new System.Drawing.Point(1, 21);
			label36.Name = "label36";
			label36.Size = new System.Drawing.Size(67, 13);
			label36.TabIndex = 1101;
			label36.Text = "Intermediário";
			// 
			// grbNotaFiscalServico
			// 
			grbNotaFiscalServico.Controls.Add(dlEconomico);
			grbNotaFiscalServico.Controls.Add(dlMunicipio);
			grbNotaFiscalServico.Controls.Add(dlContribuinte);
			grbNotaFiscalServico.Controls.Add(dlServico);
			grbNotaFiscalServico.Controls.Add(dlTomador);
			grbNotaFiscalServico.Controls.Add(label48);
			grbNotaFiscalServico.Controls.Add(label45);
			grbNotaFiscalServico.Controls.Add(label34);
			grbNotaFiscalServico.Controls.Add(cbbUf);
			grbNotaFiscalServico.Controls.Add(label2);
			grbNotaFiscalServico.Controls.Add(label10);
			grbNotaFiscalServico.Controls.Add(cbbNatureza);
			grbNotaFiscalServico.Controls.Add(label14);
			grbNotaFiscalServico.Controls.Add(label1);
			grbNotaFiscalServico.Controls.Add(label8);
			grbNotaFiscalServico.Controls.Add(mskEmissao);
			grbNotaFiscalServico.Controls.Add(label20);
			grbNotaFiscalServico.Controls.Add(label42);
			grbNotaFiscalServico.Controls.Add(label9);
			grbNotaFiscalServico.Controls.Add(groupBox2);
			grbNotaFiscalServico.Dock = System.Windows.Forms.DockStyle.Top;
			grbNotaFiscalServico.Location = new System.Drawing.Point(3, 3);
			grbNotaFiscalServico.Name = "grbNotaFiscalServico";
			grbNotaFiscalServico.Size = new System.Drawing.Size(728, 210);
			grbNotaFiscalServico.TabIndex = 1061;
			grbNotaFiscalServico.TabStop = false;
			// 
			// dlEconomico
			// 
			dlEconomico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			dlEconomico.AutoCompleteSearch = false;
			dlEconomico.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			dlEconomico.BackColor = System.Drawing.Color.Transparent;
			dlEconomico.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEconomico.DataKeys")));
			dlEconomico.DataListConfig.DataBase = "alriRia_Contabilis";
			dataListColumn4.BooleanImage.FalseImage = null;
			dataListColumn4.BooleanImage.TrueImage = null;
			dataListColumn4.DataKey = false;
			dataListColumn4.DataPropertyName = "sq_economico";
			dataListColumn4.HeaderText = "Código";
			dataListColumn4.Name = "sq_economico";
			dataListColumn4.ReturnIf.CellValue = null;
			dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn4.ReturnIf.ExceptionMessage = null;
			dataListColumn4.TargetControl = null;
			dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn4.Visible = true;
			dataListColumn4.Width = 24;
			dataListColumn5.BooleanImage.FalseImage = null;
			dataListColumn5.BooleanImage.TrueImage = null;
			dataListColumn5.DataKey = false;
			dataListColumn5.DataPropertyName = "nm_ramoAtividade";
			dataListColumn5.HeaderText = "Ramo Atividade";
			dataListColumn5.Name = "nm_ramoAtividade";
			dataListColumn5.ReturnIf.CellValue = null;
			dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn5.ReturnIf.ExceptionMessage = null;
			dataListColumn5.TargetControl = null;
			dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn5.Visible = true;
			dataListColumn5.Width = 214;
			dataListColumn6.BooleanImage.FalseImage = null;
			dataListColumn6.BooleanImage.TrueImage = null;
			dataListColumn6.DataKey = true;
			dataListColumn6.DataPropertyName = "tp_regimetributacao";
			dataListColumn6.HeaderText = "";
			dataListColumn6.Name = "tp_regimetributacao";
			dataListColumn6.ReturnIf.CellValue = null;
			dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn6.ReturnIf.ExceptionMessage = null;
			dataListColumn6.TargetControl = "";
			dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn6.Visible = false;
			dataListColumn6.Width = 20;
			dlEconomico.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
			dataListColumn4,
			dataListColumn5,
			dataListColumn6});
			dlEconomico.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			dlEconomico.DataListConfig.DataListFormSettings.MultiSelect = false;
			dlEconomico.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
			dlEconomico.DataListConfig.DataListFormSettings.Title = "Listagem de Atividades Econômicas";
			dlEconomico.DataListConfig.DataSourceJSON = "";
			dlEconomico.DataListConfig.DataSourceOffline = false;
			dlEconomico.DataListConfig.DisplayMember = "nm_ramoAtividade";
			dlEconomico.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
			storedProcedureParameter4.DataType = "int";
			storedProcedureParameter4.Name = "@sq_economico";
			storedProcedureParameter4.Value = null;
			storedProcedureParameter4.ValueByFrmPrincipal = null;
			storedProcedureParameter4.ValueByGlobalVariable = null;
			storedProcedureParameter4.ValueBySourceControl = null;
			storedProcedureParameter5.DataType = "int";
			storedProcedureParameter5.Name = "@sq_contribuinte";
			storedProcedureParameter5.Value = null;
			storedProcedureParameter5.ValueByFrmPrincipal = null;
			storedProcedureParameter5.ValueByGlobalVariable = null;
			storedProcedureParameter5.ValueBySourceControl = "dlContribuinte";
			storedProcedureParameter6.DataType = "int";
			storedProcedureParameter6.Name = "@sq_ramoAtividade";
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
			storedProcedureParameter8.Value = "12345678000190";
			storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
			storedProcedureParameter8.ValueByGlobalVariable = null;
			storedProcedureParameter8.ValueBySourceControl = null;
			storedProcedureParameter9.DataType = "char";
			storedProcedureParameter9.Name = "@tlf";
			storedProcedureParameter9.Value = null;
			storedProcedureParameter9.ValueByFrmPrincipal = null;
			storedProcedureParameter9.ValueByGlobalVariable = null;
			storedProcedureParameter9.ValueBySourceControl = null;
			storedProcedureParameter10.DataType = "char";
			storedProcedureParameter10.Name = "@tff";
			storedProcedureParameter10.Value = null;
			storedProcedureParameter10.ValueByFrmPrincipal = null;
			storedProcedureParameter10.ValueByGlobalVariable = null;
			storedProcedureParameter10.ValueBySourceControl = null;
			dlEconomico.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
			storedProcedureParameter4,
			storedProcedureParameter5,
			storedProcedureParameter6,
			storedProcedureParameter7,
			storedProcedureParameter8,
			storedProcedureParameter9,
			storedProcedureParameter10});
			dlEconomico.DataListConfig.StoredProcedure = "pd_Tributos_ObterEconomico";
			dlEconomico.DataListConfig.ValueMember = "sq_economico";
			dlEconomico.DataListConfig.Viewer = null;
			dlEconomico.DataSource = null;
			dlEconomico.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
			dlEconomico.Location = new System.Drawing.Point(75, 85);
			dlEconomico.LockSize = true;
			dlEconomico.MaxLength = 9;
			dlEconomico.MinLengthSearch = 0;
			dlEconomico.Name = "dlEconomico";
			dlEconomico.Offline = false;
			dlEconomico.ReadOnlyAll = false;
			dlEconomico.ReadOnlyValue = false;
			dlEconomico.Required = true;
			requiredControl1.ControlName = "dlContribuinte";
			requiredControl1.Text = "Contribuinte";
			dlEconomico.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
			requiredControl1});
			dlEconomico.RequiredText = "Econômico";
			dlEconomico.SelectedText = "";
			dlEconomico.SelectedValue = "";
			dlEconomico.Size = new System.Drawing.Size(611, 20);
			dlEconomico.TabIndex = 6;
			dlEconomico.WidthValue = 72;
			dlEconomico.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(dlEconomico_AfterLoadedValueMember);
			// 
			// dlMunicipio
			// 
			dlMunicipio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			dlMunicipio.AutoCompleteSearch = false;
			dlMunicipio.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			dlMunicipio.BackColor = System.Drawing.Color.Transparent;
			dlMunicipio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMunicipio.DataKeys")));
			dlMunicipio.DataListConfig.DataBase = "alriRia_Contabilis";
			dataListColumn7.BooleanImage.FalseImage = null;
			dataListColumn7.BooleanImage.TrueImage = null;
			dataListColumn7.DataKey = false;
			dataListColumn7.DataPropertyName = "cd_municipio";
			dataListColumn7.HeaderText = "Código";
			dataListColumn7.Name = "cd_municipio";
			dataListColumn7.ReturnIf.CellValue = null;
			dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn7.ReturnIf.ExceptionMessage = null;
			dataListColumn7.TargetControl = null;
			dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn7.Visible = true;
			dataListColumn7.Width = 35;
			dataListColumn8.BooleanImage.FalseImage = null;
			dataListColumn8.BooleanImage.TrueImage = null;
			dataListColumn8.DataKey = false;
			dataListColumn8.DataPropertyName = "nm_municipio";
			dataListColumn8.HeaderText = "Nome";
			dataListColumn8.Name = "nm_municipio";
			dataListColumn8.ReturnIf.CellValue = null;
			dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn8.ReturnIf.ExceptionMessage = null;
			dataListColumn8.TargetControl = null;
			dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn8.Visible = true;
			dataListColumn8.Width = 220;
			dataListColumn9.BooleanImage.FalseImage = null;
			dataListColumn9.BooleanImage.TrueImage = null;
			dataListColumn9.DataKey = false;
			dataListColumn9.DataPropertyName = "dt_desativacao";
			dataListColumn9.HeaderText = "";
			dataListColumn9.Name = "dt_desativacao";
			dataListColumn9.ReturnIf.CellValue = null;
			dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn9.ReturnIf.ExceptionMessage = null;
			dataListColumn9.TargetControl = null;
			dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn9.Visible = false;
			dataListColumn9.Width = 220;
			dataListColumn10.BooleanImage.FalseImage = null;
			dataListColumn10.BooleanImage.TrueImage = null;
			dataListColumn10.DataKey = false;
			dataListColumn10.DataPropertyName = "sg_uf";
			dataListColumn10.HeaderText = "UF";
			dataListColumn10.Name = "sg_uf";
			dataListColumn10.ReturnIf.CellValue = null;
			dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn10.ReturnIf.ExceptionMessage = null;
			dataListColumn10.TargetControl = null;
			dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn10.Visible = true;
			dataListColumn10.Width = 25;
			dlMunicipio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
			dataListColumn7,
			dataListColumn8,
			dataListColumn9,
			dataListColumn10});
			dlMunicipio.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			dlMunicipio.DataListConfig.DataListFormSettings.MultiSelect = false;
			dlMunicipio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
			dlMunicipio.DataListConfig.DataListFormSettings.Title = "Listagem de Município";
			dlMunicipio.DataListConfig.DataSourceJSON = null;
			dlMunicipio.DataListConfig.DataSourceOffline = false;
			dlMunicipio.DataListConfig.DisplayMember = "nm_municipio";
			dlMunicipio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
			storedProcedureParameter11.DataType = "varchar";
			storedProcedureParameter11.Name = "@busca";
			storedProcedureParameter11.Value = null;
			storedProcedureParameter11.ValueByFrmPrincipal = null;
			storedProcedureParameter11.ValueByGlobalVariable = null;
			storedProcedureParameter11.ValueBySourceControl = null;
			storedProcedureParameter12.DataType = "varchar";
			storedProcedureParameter12.Name = "@cd_municipio";
			storedProcedureParameter12.Value = null;
			storedProcedureParameter12.ValueByFrmPrincipal = null;
			storedProcedureParameter12.ValueByGlobalVariable = null;
			storedProcedureParameter12.ValueBySourceControl = null;
			storedProcedureParameter13.DataType = "char";
			storedProcedureParameter13.Name = "@sg_uf";
			storedProcedureParameter13.Value = null;
			storedProcedureParameter13.ValueByFrmPrincipal = null;
			storedProcedureParameter13.ValueByGlobalVariable = null;
			storedProcedureParameter13.ValueBySourceControl = "cbbUf";
			dlMunicipio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
			storedProcedureParameter11,
			storedProcedureParameter12,
			storedProcedureParameter13});
			dlMunicipio.DataListConfig.StoredProcedure = "pd_ConsMunicipio";
			dlMunicipio.DataListConfig.ValueMember = "cd_municipio";
			dlMunicipio.DataListConfig.Viewer = null;
			dlMunicipio.DataSource = null;
			dlMunicipio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
			dlMunicipio.Location = new System.Drawing.Point(292, 34);
			dlMunicipio.LockSize = true;
			dlMunicipio.MaxLength = 7;
			dlMunicipio.MinLengthSearch = 0;
			dlMunicipio.Name = "dlMunicipio";
			dlMunicipio.Offline = false;
			dlMunicipio.ReadOnlyAll = false;
			dlMunicipio.ReadOnlyValue = false;
			dlMunicipio.Required = true;
			dlMunicipio.RequiredText = "Município";
			dlMunicipio.SelectedText = "";
			dlMunicipio.SelectedValue = "";
			dlMunicipio.Size = new System.Drawing.Size(415, 20);
			dlMunicipio.TabIndex = 1157;
			dlMunicipio.WidthValue = 72;
			dlMunicipio.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(dlMunicipio_AfterLoadedValueMember);
			// 
			// dlContribuinte
			// 
			dlContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			dlContribuinte.AutoCompleteSearch = true;
			dlContribuinte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			dlContribuinte.BackColor = System.Drawing.Color.Transparent;
			dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
			dlContribuinte.DataListConfig.DataBase = "alriRia_Contabilis";
			dataListColumn11.BooleanImage.FalseImage = null;
			dataListColumn11.BooleanImage.TrueImage = null;
			dataListColumn11.DataKey = false;
			dataListColumn11.DataPropertyName = "sq_contribuinte";
			dataListColumn11.HeaderText = "Código";
			dataListColumn11.Name = "sq_contribuinte";
			dataListColumn11.ReturnIf.CellValue = null;
			dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn11.ReturnIf.ExceptionMessage = null;
			dataListColumn11.TargetControl = null;
			dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn11.Visible = true;
			dataListColumn11.Width = 24;
			dataListColumn12.BooleanImage.FalseImage = null;
			dataListColumn12.BooleanImage.TrueImage = null;
			dataListColumn12.DataKey = false;
			dataListColumn12.DataPropertyName = "nm_contribuinte";
			dataListColumn12.HeaderText = "Nome";
			dataListColumn12.Name = "nm_contribuinte";
			dataListColumn12.ReturnIf.CellValue = null;
			dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn12.ReturnIf.ExceptionMessage = null;
			dataListColumn12.TargetControl = null;
			dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn12.Visible = true;
			dataListColumn12.Width = 214;
			dataListColumn13.BooleanImage.FalseImage = null;
			dataListColumn13.BooleanImage.TrueImage = null;
			dataListColumn13.DataKey = true;
			dataListColumn13.DataPropertyName = "nu_cpfcnpjcontribuinte";
			dataListColumn13.HeaderText = "CPF/CNPJ";
			dataListColumn13.Name = "nu_cpfcnpjcontribuinte";
			dataListColumn13.ReturnIf.CellValue = null;
			dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn13.ReturnIf.ExceptionMessage = null;
			dataListColumn13.TargetControl = null;
			dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn13.Visible = true;
			dataListColumn13.Width = 60;
			dataListColumn14.BooleanImage.FalseImage = null;
			dataListColumn14.BooleanImage.TrueImage = null;
			dataListColumn14.DataKey = true;
			dataListColumn14.DataPropertyName = "cd_municipio";
			dataListColumn14.HeaderText = "";
			dataListColumn14.Name = "cd_municipio";
			dataListColumn14.ReturnIf.CellValue = null;
			dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn14.ReturnIf.ExceptionMessage = null;
			dataListColumn14.TargetControl = null;
			dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn14.Visible = false;
			dataListColumn14.Width = 20;
			dataListColumn15.BooleanImage.FalseImage = null;
			dataListColumn15.BooleanImage.TrueImage = null;
			dataListColumn15.DataKey = false;
			dataListColumn15.DataPropertyName = "cpfcnpjnome";
			dataListColumn15.HeaderText = "";
			dataListColumn15.Name = "cpfcnpjnome";
			dataListColumn15.ReturnIf.CellValue = null;
			dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn15.ReturnIf.ExceptionMessage = null;
			dataListColumn15.TargetControl = null;
			dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn15.Visible = false;
			dataListColumn15.Width = 20;
			dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
			dataListColumn11,
			dataListColumn12,
			dataListColumn13,
			dataListColumn14,
			dataListColumn15});
			dlContribuinte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			dlContribuinte.DataListConfig.DataListFormSettings.MultiSelect = false;
			dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
			dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
			dlContribuinte.DataListConfig.DataSourceJSON = "";
			dlContribuinte.DataListConfig.DataSourceOffline = false;
			dlContribuinte.DataListConfig.DisplayMember = "cpfcnpjnome";
			dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
			storedProcedureParameter14.DataType = "int";
			storedProcedureParameter14.Name = "@sq_contribuinte";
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
			storedProcedureParameter16.DataType = "varchar";
			storedProcedureParameter16.Name = "@nu_cnpj";
			storedProcedureParameter16.Value = "12345678000190";
			storedProcedureParameter16.ValueByFrmPrincipal = "nu_cnpj";
			storedProcedureParameter16.ValueByGlobalVariable = null;
			storedProcedureParameter16.ValueBySourceControl = null;
			storedProcedureParameter17.DataType = "varchar";
			storedProcedureParameter17.Name = "@nu_cpfCnpjContribuinte";
			storedProcedureParameter17.Value = null;
			storedProcedureParameter17.ValueByFrmPrincipal = null;
			storedProcedureParameter17.ValueByGlobalVariable = null;
			storedProcedureParameter17.ValueBySourceControl = null;
			storedProcedureParameter18.DataType = "varchar";
			storedProcedureParameter18.Name = "@ds_autoComplete";
			storedProcedureParameter18.Value = null;
			storedProcedureParameter18.ValueByFrmPrincipal = null;
			storedProcedureParameter18.ValueByGlobalVariable = null;
			storedProcedureParameter18.ValueBySourceControl = null;
			dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
			storedProcedureParameter14,
			storedProcedureParameter15,
			storedProcedureParameter16,
			storedProcedureParameter17,
			storedProcedureParameter18});
			dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
			dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
			dlContribuinte.DataListConfig.Viewer = null;
			dlContribuinte.DataSource = null;
			dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
			dlContribuinte.Location = new System.Drawing.Point(75, 60);
			dlContribuinte.LockSize = true;
			dlContribuinte.MaxLength = 8;
			dlContribuinte.MinLengthSearch = 0;
			dlContribuinte.Name = "dlContribuinte";
			dlContribuinte.Offline = false;
			dlContribuinte.ReadOnlyAll = false;
			dlContribuinte.ReadOnlyValue = false;
			dlContribuinte.Required = true;
			dlContribuinte.RequiredText = "Contribuinte";
			dlContribuinte.SelectedText = "";
			dlContribuinte.SelectedValue = "";
			dlContribuinte.Size = new System.Drawing.Size(610, 20);
			dlContribuinte.TabIndex = 5;
			dlContribuinte.WidthValue = 72;
			dlContribuinte.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(dlContribuinte_AfterLoadedValueMember);
			// 
			// dlServico
			// 
			dlServico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			dlServico.AutoCompleteSearch = false;
			dlServico.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			dlServico.BackColor = System.Drawing.Color.Transparent;
			dlServico.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlServico.DataKeys")));
			dlServico.DataListConfig.DataBase = "alriRia_Contabilis";
			dataListColumn16.BooleanImage.FalseImage = null;
			dataListColumn16.BooleanImage.TrueImage = null;
			dataListColumn16.DataKey = false;
			dataListColumn16.DataPropertyName = "cd_servico";
			dataListColumn16.HeaderText = "Código";
			dataListColumn16.Name = "cd_servico";
			dataListColumn16.ReturnIf.CellValue = null;
			dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn16.ReturnIf.ExceptionMessage = null;
			dataListColumn16.TargetControl = null;
			dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn16.Visible = true;
			dataListColumn16.Width = 38;
			dataListColumn17.BooleanImage.FalseImage = null;
			dataListColumn17.BooleanImage.TrueImage = null;
			dataListColumn17.DataKey = false;
			dataListColumn17.DataPropertyName = "nm_servico";
			dataListColumn17.HeaderText = "Nome";
			dataListColumn17.Name = "nm_servico";
			dataListColumn17.ReturnIf.CellValue = null;
			dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn17.ReturnIf.ExceptionMessage = null;
			dataListColumn17.TargetControl = null;
			dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn17.Visible = true;
			dataListColumn17.Width = 218;
			dataListColumn18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataListColumn18.BooleanImage.FalseImage = null;
			dataListColumn18.BooleanImage.TrueImage = null;
			dataListColumn18.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Decimal;
			dataListColumn18.DataKey = true;
			dataListColumn18.DataPropertyName = "vl_aliquota";
			dataListColumn18.HeaderText = "Alíquota";
			dataListColumn18.Name = "vl_aliquota";
			dataListColumn18.ReturnIf.CellValue = null;
			dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn18.ReturnIf.ExceptionMessage = null;
			dataListColumn18.TargetControl = "txtAliqIss";
			dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn18.Visible = true;
			dataListColumn18.Width = 43;
			dataListColumn19.BooleanImage.FalseImage = null;
			dataListColumn19.BooleanImage.TrueImage = null;
			dataListColumn19.DataKey = true;
			dataListColumn19.DataPropertyName = "sq_servicoEconomico";
			dataListColumn19.HeaderText = "";
			dataListColumn19.Name = "sq_servicoEconomico";
			dataListColumn19.ReturnIf.CellValue = null;
			dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn19.ReturnIf.ExceptionMessage = null;
			dataListColumn19.TargetControl = null;
			dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn19.Visible = false;
			dataListColumn19.Width = 20;
			dataListColumn20.BooleanImage.FalseImage = null;
			dataListColumn20.BooleanImage.TrueImage = null;
			dataListColumn20.DataKey = true;
			dataListColumn20.DataPropertyName = "vl_percBaseCalculo";
			dataListColumn20.HeaderText = "";
			dataListColumn20.Name = "vl_percBaseCalculo";
			dataListColumn20.ReturnIf.CellValue = null;
			dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn20.ReturnIf.ExceptionMessage = null;
			dataListColumn20.TargetControl = null;
			dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn20.Visible = false;
			dataListColumn20.Width = 20;
			dlServico.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
			dataListColumn16,
			dataListColumn17,
			dataListColumn18,
			dataListColumn19,
			dataListColumn20});
			dlServico.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			dlServico.DataListConfig.DataListFormSettings.MultiSelect = false;
			dlServico.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
			dlServico.DataListConfig.DataListFormSettings.Title = "Listagem de Serviço do Econômico";
			dlServico.DataListConfig.DataSourceJSON = "";
			dlServico.DataListConfig.DataSourceOffline = false;
			dlServico.DataListConfig.DisplayMember = "nm_servico";
			dlServico.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
			storedProcedureParameter19.DataType = "smallint";
			storedProcedureParameter19.Name = "@cd_servico";
			storedProcedureParameter19.Value = null;
			storedProcedureParameter19.ValueByFrmPrincipal = null;
			storedProcedureParameter19.ValueByGlobalVariable = null;
			storedProcedureParameter19.ValueBySourceControl = null;
			storedProcedureParameter20.DataType = "int";
			storedProcedureParameter20.Name = "@sq_economico";
			storedProcedureParameter20.Value = null;
			storedProcedureParameter20.ValueByFrmPrincipal = null;
			storedProcedureParameter20.ValueByGlobalVariable = null;
			storedProcedureParameter20.ValueBySourceControl = "dlEconomico";
			storedProcedureParameter21.DataType = "bit";
			storedProcedureParameter21.Name = "@fl_ativo";
			storedProcedureParameter21.Value = "1";
			storedProcedureParameter21.ValueByFrmPrincipal = null;
			storedProcedureParameter21.ValueByGlobalVariable = null;
			storedProcedureParameter21.ValueBySourceControl = null;
			storedProcedureParameter22.DataType = "varchar";
			storedProcedureParameter22.Name = "@busca";
			storedProcedureParameter22.Value = null;
			storedProcedureParameter22.ValueByFrmPrincipal = null;
			storedProcedureParameter22.ValueByGlobalVariable = null;
			storedProcedureParameter22.ValueBySourceControl = null;
			storedProcedureParameter23.DataType = "varchar";
			storedProcedureParameter23.Name = "@nu_cnpj";
			storedProcedureParameter23.Value = "12345678000190";
			storedProcedureParameter23.ValueByFrmPrincipal = "nu_cnpj";
			storedProcedureParameter23.ValueByGlobalVariable = null;
			storedProcedureParameter23.ValueBySourceControl = null;
			dlServico.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
			storedProcedureParameter19,
			storedProcedureParameter20,
			storedProcedureParameter21,
			storedProcedureParameter22,
			storedProcedureParameter23});
			dlServico.DataListConfig.StoredProcedure = "pd_Tributos_ObterServicoEconomico";
			dlServico.DataListConfig.ValueMember = "cd_servico";
			dlServico.DataListConfig.Viewer = null;
			dlServico.DataSource = null;
			dlServico.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
			dlServico.Location = new System.Drawing.Point(75, 135);
			dlServico.LockSize = true;
			dlServico.MaxLength = 4;
			dlServico.MinLengthSearch = 0;
			dlServico.Name = "dlServico";
			dlServico.Offline = false;
			dlServico.ReadOnlyAll = false;
			dlServico.ReadOnlyValue = false;
			dlServico.Required = true;
			requiredControl2.ControlName = "dlEconomico";
			requiredControl2.Text = "Econômico";
			dlServico.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
			requiredControl2});
			dlServico.RequiredText = "Serviço";
			dlServico.SelectedText = "";
			dlServico.SelectedValue = "";
			dlServico.Size = new System.Drawing.Size(610, 20);
			dlServico.TabIndex = 8;
			dlServico.WidthValue = 72;
			dlServico.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(dlServico_AfterLoadedValueMember);
			// 
			// dlTomador
			// 
			dlTomador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			dlTomador.AutoCompleteSearch = true;
			dlTomador.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
			dlTomador.BackColor = System.Drawing.Color.Transparent;
			dlTomador.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTomador.DataKeys")));
			dlTomador.DataListConfig.DataBase = "alriRia_Contabilis";
			dataListColumn21.BooleanImage.FalseImage = null;
			dataListColumn21.BooleanImage.TrueImage = null;
			dataListColumn21.DataKey = false;
			dataListColumn21.DataPropertyName = "sq_tomador";
			dataListColumn21.HeaderText = "Código";
			dataListColumn21.Name = "sq_tomador";
			dataListColumn21.ReturnIf.CellValue = null;
			dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn21.ReturnIf.ExceptionMessage = null;
			dataListColumn21.TargetControl = null;
			dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn21.Visible = true;
			dataListColumn21.Width = 20;
			dataListColumn22.BooleanImage.FalseImage = null;
			dataListColumn22.BooleanImage.TrueImage = null;
			dataListColumn22.DataKey = false;
			dataListColumn22.DataPropertyName = "nm_tomador";
			dataListColumn22.HeaderText = "Nome";
			dataListColumn22.Name = "nm_tomador";
			dataListColumn22.ReturnIf.CellValue = null;
			dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn22.ReturnIf.ExceptionMessage = null;
			dataListColumn22.TargetControl = null;
			dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn22.Visible = true;
			dataListColumn22.Width = 179;
			dataListColumn23.BooleanImage.FalseImage = null;
			dataListColumn23.BooleanImage.TrueImage = null;
			dataListColumn23.DataKey = false;
			dataListColumn23.DataPropertyName = "nu_cpfcnpjtomador";
			dataListColumn23.HeaderText = "CPF/CNPJ";
			dataListColumn23.Name = "nu_cpfcnpjtomador";
			dataListColumn23.ReturnIf.CellValue = null;
			dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn23.ReturnIf.ExceptionMessage = null;
			dataListColumn23.TargetControl = null;
			dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn23.Visible = true;
			dataListColumn23.Width = 50;
			dataListColumn24.BooleanImage.FalseImage = null;
			dataListColumn24.BooleanImage.TrueImage = null;
			dataListColumn24.DataKey = true;
			dataListColumn24.DataPropertyName = "cd_municipio";
			dataListColumn24.HeaderText = "";
			dataListColumn24.Name = "cd_municipio";
			dataListColumn24.ReturnIf.CellValue = null;
			dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn24.ReturnIf.ExceptionMessage = null;
			dataListColumn24.TargetControl = null;
			dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn24.Visible = false;
			dataListColumn24.Width = 20;
			dataListColumn25.BooleanImage.FalseImage = null;
			dataListColumn25.BooleanImage.TrueImage = null;
			dataListColumn25.DataKey = true;
			dataListColumn25.DataPropertyName = "sg_uf";
			dataListColumn25.HeaderText = "";
			dataListColumn25.Name = "sg_uf";
			dataListColumn25.ReturnIf.CellValue = null;
			dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn25.ReturnIf.ExceptionMessage = null;
			dataListColumn25.TargetControl = null;
			dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn25.Visible = false;
			dataListColumn25.Width = 20;
			dataListColumn26.BooleanImage.FalseImage = null;
			dataListColumn26.BooleanImage.TrueImage = null;
			dataListColumn26.DataKey = true;
			dataListColumn26.DataPropertyName = "nm_cidade";
			dataListColumn26.HeaderText = "";
			dataListColumn26.Name = "nm_cidade";
			dataListColumn26.ReturnIf.CellValue = null;
			dataListColumn26.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn26.ReturnIf.ExceptionMessage = null;
			dataListColumn26.TargetControl = null;
			dataListColumn26.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn26.Visible = false;
			dataListColumn26.Width = 20;
			dataListColumn27.BooleanImage.FalseImage = null;
			dataListColumn27.BooleanImage.TrueImage = null;
			dataListColumn27.DataKey = true;
			dataListColumn27.DataPropertyName = "substitutoTributario";
			dataListColumn27.HeaderText = "";
			dataListColumn27.Name = "substitutoTributario";
			dataListColumn27.ReturnIf.CellValue = null;
			dataListColumn27.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
			dataListColumn27.ReturnIf.ExceptionMessage = null;
			dataListColumn27.TargetControl = null;
			dataListColumn27.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Output;
			dataListColumn27.Visible = false;
			dataListColumn27.Width = 20;
			dlTomador.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
			dataListColumn21,
			dataListColumn22,
			dataListColumn23,
			dataListColumn24,
			dataListColumn25,
			dataListColumn26,
			dataListColumn27});
			dlTomador.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			dlTomador.DataListConfig.DataListFormSettings.MultiSelect = false;
			dlTomador.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
			dlTomador.DataListConfig.DataListFormSettings.Title = "Listagem de Tomador";
			dlTomador.DataListConfig.DataSourceJSON = "";
			dlTomador.DataListConfig.DataSourceOffline = false;
			dlTomador.DataListConfig.DisplayMember = "nm_tomador";
			dlTomador.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns5")));
			storedProcedureParameter24.DataType = "int";
			storedProcedureParameter24.Name = "@sq_tomador";
			storedProcedureParameter24.Value = null;
			storedProcedureParameter24.ValueByFrmPrincipal = null;
			storedProcedureParameter24.ValueByGlobalVariable = null;
			storedProcedureParameter24.ValueBySourceControl = null;
			storedProcedureParameter25.DataType = "int";
			storedProcedureParameter25.Name = "@sq_contribuinte";
			storedProcedureParameter25.Value = null;
			storedProcedureParameter25.ValueByFrmPrincipal = null;
			storedProcedureParameter25.ValueByGlobalVariable = null;
			storedProcedureParameter25.ValueBySourceControl = null;
			storedProcedureParameter26.DataType = "bit";
			storedProcedureParameter26.Name = "@avulsos";
			storedProcedureParameter26.Value = "1";
			storedProcedureParameter26.ValueByFrmPrincipal = null;
			storedProcedureParameter26.ValueByGlobalVariable = null;
			storedProcedureParameter26.ValueBySourceControl = null;
			storedProcedureParameter27.DataType = "varchar";
			storedProcedureParameter27.Name = "@busca";
			storedProcedureParameter27.Value = null;
			storedProcedureParameter27.ValueByFrmPrincipal = null;
			storedProcedureParameter27.ValueByGlobalVariable = null;
			storedProcedureParameter27.ValueBySourceControl = null;
			storedProcedureParameter28.DataType = "varchar";
			storedProcedureParameter28.Name = "@nu_cnpj";
			storedProcedureParameter28.Value = "12345678000190";
			storedProcedureParameter28.ValueByFrmPrincipal = "nu_cnpj";
			storedProcedureParameter28.ValueByGlobalVariable = null;
			storedProcedureParameter28.ValueBySourceControl = null;
			storedProcedureParameter29.DataType = "varchar";
			storedProcedureParameter29.Name = "@ds_autoComplete";
			storedProcedureParameter29.Value = null;
			storedProcedureParameter29.ValueByFrmPrincipal = null;
			storedProcedureParameter29.ValueByGlobalVariable = null;
			storedProcedureParameter29.ValueBySourceControl = null;
			dlTomador.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
			storedProcedureParameter24,
			storedProcedureParameter25,
			storedProcedureParameter26,
			storedProcedureParameter27,
			storedProcedureParameter28,
			storedProcedureParameter29});
			dlTomador.DataListConfig.StoredProcedure = "pd_Tributos_ObterTomador";
			dlTomador.DataListConfig.ValueMember = "sq_tomador";
			dlTomador.DataListConfig.Viewer = null;
			dlTomador.DataSource = null;
			dlTomador.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
			dlTomador.Location = new System.Drawing.Point(75, 110);
			dlTomador.LockSize = true;
			dlTomador.MaxLength = 10;
			dlTomador.MinLengthSearch = 0;
			dlTomador.Name = "dlTomador";
			dlTomador.Offline = false;
			dlTomador.ReadOnlyAll = false;
			dlTomador.ReadOnlyValue = false;
			dlTomador.Required = false;
			dlTomador.RequiredText = "";
			dlTomador.SelectedText = "";
			dlTomador.SelectedValue = "";
			dlTomador.Size = new System.Drawing.Size(610, 20);
			dlTomador.TabIndex = 7;
			dlTomador.WidthValue = 72;
			dlTomador.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(dlTomador_AfterLoadedValueMember);
			// 
			// label48
			// 
			label48.AutoSize = true;
			label48.ForeColor = System.Drawing.Color.Navy;
			label48.Location = new System.Drawing.Point(129, 38);
			label48.Name = "label48";
			label48.Size = new System.Drawing.Size(17, 13);
			label48.TabIndex = 1156;
			label48.Text = "(*)";
			// 
			// label45
			// 
			label45.AutoSize = true;
			label45.Location = new System.Drawing.Point(177, 37);
			label45.Name = "label45";
			label45.Size = new System.Drawing.Size(112, 13);
			label45.TabIndex = 1148;
			label45.Text = "Município Prest. Serv.";
			// 
			// label34
			// 
			label34.AutoSize = true;
			label34.Location = new System.Drawing.Point(51, 38);
			label34.Name = "label34";
			label34.Size = new System.Drawing.Size(21, 13);
			label34.TabIndex = 1147;
			label34.Text = "UF";
			// 
			// cbbUf
			// 
			cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbbUf.FormattingEnabled = true;
			cbbUf.Items.AddRange(new object[] {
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
			cbbUf.Location = new System.Drawing.Point(75, 34);
			cbbUf.Name = "cbbUf";
			cbbUf.Size = new System.Drawing.Size(48, 21);
			cbbUf.TabIndex = 2;
			cbbUf.Tag = "UF";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(29, 138);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(43, 13);
			label2.TabIndex = 1116;
			label2.Text = "Serviço";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(23, 113);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(49, 13);
			label10.TabIndex = 1113;
			label10.Text = "Tomador";
			// 
			// cbbNatureza
			// 
			cbbNatureza.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			cbbNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbbNatureza.FormattingEnabled = true;
			cbbNatureza.Items.AddRange(new object[] {
			"",
			"Tributação no município",
			"Tributação fora do município",
			"Isenção ",
			"Imune",
			"Exigibilidade suspensa por decisão judicial ",
			"Exigibilidade suspensa por procedimento administrativo"});
			cbbNatureza.Location = new System.Drawing.Point(75, 9);
			cbbNatureza.Name = "cbbNatureza";
			cbbNatureza.Size = new System.Drawing.Size(427, 21);
			cbbNatureza.TabIndex = 0;
			cbbNatureza.Tag = "Natureza";
			cbbNatureza.SelectedIndexChanged += new System.EventHandler(cbbNatureza_SelectedIndexChanged);
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Location = new System.Drawing.Point(12, 88);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(60, 13);
			label14.TabIndex = 1099;
			label14.Text = "Econômico";
			label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(9, 63);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(63, 13);
			label1.TabIndex = 1096;
			label1.Text = "Contribuinte";
			// 
			// label8
			// 
			label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label8.AutoSize = true;
			label8.ForeColor = System.Drawing.Color.Navy;
			label8.Location = new System.Drawing.Point(690, 12);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(17, 13);
			label8.TabIndex = 1082;
			label8.Text = "(*)";
			// 
			// mskEmissao
			// 
			mskEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			mskEmissao.BackColor = System.Drawing.Color.Transparent;
			mskEmissao.Enabled = false;
			mskEmissao.Error = null;
			mskEmissao.LastDate = null;
			mskEmissao.Location = new System.Drawing.Point(592, 9);
			mskEmissao.LockedDescription = null;
			mskEmissao.Name = "mskEmissao";
			mskEmissao.NaoValidarExercicio = false;
			mskEmissao.ReadOnly = true;
			mskEmissao.SetDateFromControl = false;
			mskEmissao.Size = new System.Drawing.Size(94, 21);
			mskEmissao.TabIndex = 1;
			mskEmissao.Tag = "Emissão";
			mskEmissao.ValidaFeriado = false;
			mskEmissao.ValidaMesOuDiaFechado = true;
			mskEmissao.VisibleCalendar = false;
			// 
			// label20
			// 
			label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label20.AutoSize = true;
			label20.Location = new System.Drawing.Point(543, 12);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(46, 13);
			label20.TabIndex = 1081;
			label20.Text = "Emissão";
			label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label42
			// 
			label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label42.AutoSize = true;
			label42.ForeColor = System.Drawing.Color.Navy;
			label42.Location = new System.Drawing.Point(508, 12);
			label42.Name = "label42";
			label42.Size = new System.Drawing.Size(17, 13);
			label42.TabIndex = 1077;
			label42.Text = "(*)";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(22, 12);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(50, 13);
			label9.TabIndex = 1076;
			label9.Text = "Natureza";
			label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox2
			// 
			groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			groupBox2.Controls.Add(chbDescIncondicionado);
			groupBox2.Controls.Add(chbDescCondicionado);
			groupBox2.Controls.Add(chbPIS);
			groupBox2.Controls.Add(chbIssRetido);
			groupBox2.Controls.Add(chbOutras);
			groupBox2.Controls.Add(chbCofins);
			groupBox2.Controls.Add(chbISS);
			groupBox2.Controls.Add(chbCSLL);
			groupBox2.Controls.Add(chbIRRF);
			groupBox2.Controls.Add(chbINSS);
			groupBox2.Location = new System.Drawing.Point(25, 157);
			groupBox2.Name = "groupBox2";
			groupBox2.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
			groupBox2.Size = new System.Drawing.Size(682, 48);
			groupBox2.TabIndex = 9;
			groupBox2.TabStop = false;
			groupBox2.Text = "Incidências No Valor Líquido";
			// 
			// chbDescIncondicionado
			// 
			chbDescIncondicionado.AutoSize = true;
			chbDescIncondicionado.Location = new System.Drawing.Point(503, 29);
			chbDescIncondicionado.Name = "chbDescIncondicionado";
			chbDescIncondicionado.Size = new System.Drawing.Size(130, 17);
			chbDescIncondicionado.TabIndex = 22;
			chbDescIncondicionado.Text = "Desc. Incondicionado";
			chbDescIncondicionado.UseVisualStyleBackColor = true;
			chbDescIncondicionado.CheckedChanged += new System.EventHandler(CalculaTributavelCheckedChanged);
			// 
			// chbDescCondicionado
			// 
			chbDescCondicionado.AutoSize = true;
			chbDescCondicionado.Location = new System.Drawing.Point(503, 13);
			chbDescCondicionado.Name = "chbDescCondicionado";
			chbDescCondicionado.Size = new System.Drawing.Size(122, 17);
			chbDescCondicionado.TabIndex = 21;
			chbDescCondicionado.Text = "Desc. Condicionado";
			chbDescCondicionado.UseVisualStyleBackColor = true;
			chbDescCondicionado.CheckedChanged += new System.EventHandler(CalculaTributavelCheckedChanged);
			// 
			// chbPIS
			// 
			chbPIS.AutoSize = true;
			chbPIS.Location = new System.Drawing.Point(29, 29);
			chbPIS.Name = "chbPIS";
			chbPIS.Size = new System.Drawing.Size(46, 17);
			chbPIS.TabIndex = 17;
			chbPIS.Text = "PIS ";
			chbPIS.UseVisualStyleBackColor = true;
			chbPIS.CheckedChanged += new System.EventHandler(CalculaTributavelCheckedChanged);
			// 
			// chbIssRetido
			// 
			chbIssRetido.AutoSize = true;
			chbIssRetido.Location = new System.Drawing.Point(384, 29);
			chbIssRetido.Name = "chbIssRetido";
			chbIssRetido.Size = new System.Drawing.Size(43, 17);
			chbIssRetido.TabIndex = 20;
			chbIssRetido.Text = "ISS";
			chbIssRetido.UseVisualStyleBackColor = true;
			chbIssRetido.CheckedChanged += new System.EventHandler(CalculaTributavelCheckedChanged);
			// 
			// chbOutras
			// 
			chbOutras.AutoSize = true;
			chbOutras.Location = new System.Drawing.Point(262, 29);
			chbOutras.Name = "chbOutras";
			chbOutras.Size = new System.Drawing.Size(112, 17);
			chbOutras.TabIndex = 19;
			chbOutras.Text = "Outras Retenções";
			chbOutras.UseVisualStyleBackColor = true;
			chbOutras.CheckedChanged += new System.EventHandler(CalculaTributavelCheckedChanged);
			// 
			// chbCofins
			// 
			chbCofins.AutoSize = true;
			chbCofins.Location = new System.Drawing.Point(140, 29);
			chbCofins.Name = "chbCofins";
			chbCofins.Size = new System.Drawing.Size(68, 17);
			chbCofins.TabIndex = 18;
			chbCofins.Text = "COFINS ";
			chbCofins.UseVisualStyleBackColor = true;
			chbCofins.CheckedChanged += new System.EventHandler(CalculaTributavelCheckedChanged);
			// 
			// chbISS
			// 
			chbISS.AutoSize = true;
			chbISS.Location = new System.Drawing.Point(29, 13);
			chbISS.Name = "chbISS";
			chbISS.Size = new System.Drawing.Size(46, 17);
			chbISS.TabIndex = 13;
			chbISS.Text = "ISS ";
			chbISS.UseVisualStyleBackColor = true;
			chbISS.CheckedChanged += new System.EventHandler(CalculaTributavelCheckedChanged);
			// 
			// chbCSLL
			// 
			chbCSLL.AutoSize = true;
			chbCSLL.Location = new System.Drawing.Point(384, 13);
			chbCSLL.Name = "chbCSLL";
			chbCSLL.Size = new System.Drawing.Size(52, 17);
			chbCSLL.TabIndex = 16;
			chbCSLL.Text = "CSLL";
			chbCSLL.UseVisualStyleBackColor = true;
			chbCSLL.CheckedChanged += new System.EventHandler(CalculaTributavelCheckedChanged);
			// 
			// chbIRRF
			// 
			chbIRRF.AutoSize = true;
			chbIRRF.Location = new System.Drawing.Point(262, 13);
			chbIRRF.Name = "chbIRRF";
			chbIRRF.Size = new System.Drawing.Size(54, 17);
			chbIRRF.TabIndex = 15;
			chbIRRF.Text = "IRRF ";
			chbIRRF.UseVisualStyleBackColor = true;
			chbIRRF.CheckedChanged += new System.EventHandler(CalculaTributavelCheckedChanged);
			// 
			// chbINSS
			// 
			chbINSS.AutoSize = true;
			chbINSS.Location = new System.Drawing.Point(140, 13);
			chbINSS.Name = "chbINSS";
			chbINSS.Size = new System.Drawing.Size(54, 17);
			chbINSS.TabIndex = 14;
			chbINSS.Text = "INSS ";
			chbINSS.UseVisualStyleBackColor = true;
			chbINSS.CheckedChanged += new System.EventHandler(CalculaTributavelCheckedChanged);
			// 
			// label12
			// 
			label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			label12.AutoSize = true;
			label12.ForeColor = System.Drawing.Color.Navy;
			label12.Location = new System.Drawing.Point(592, 375);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(139, 13);
			label12.TabIndex = 1005;
			label12.Text = "(*) Para campos obrigatórios";
			// 
			// tabConsulta
			// 
			tabConsulta.Controls.Add(gridConsulta);
			tabConsulta.Controls.Add(panel1);
			tabConsulta.Location = new System.Drawing.Point(4, 25);
			tabConsulta.Name = "tabConsulta";
			tabConsulta.Padding = new System.Windows.Forms.Padding(3);
			tabConsulta.Size = new System.Drawing.Size(734, 391);
			tabConsulta.TabIndex = 1;
			tabConsulta.Text = "Consulta";
			// 
			// gridConsulta
			// 
			gridConsulta.AllowUserToAddRows = false;
			gridConsulta.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			TargetException,
			nu_nota_fiscal,
			dt_ano,
			nu_autenticacao,
			sq_notaFiscal,
			nu_cpfCnpjContribuinte,
			nm_contribuinte,
			nm_tomador,
			dt_emissao,
			vl_servico,
			vl_percBaseCalculo,
			nm_ramoAtividade,
			sq_economico,
			vl_tributavel,
			tp_regimetributacao,
			iss,
			imgSituacao,
			cd_municipio_contribuinte,
			cd_municipio_tomador,
			sg_uf_tomador,
			nm_cidade_tomador,
			nu_anoCompetencia,
			nu_mesCompetencia});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			gridConsulta.DefaultCellStyle = dataGridViewCellStyle3;
			gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
			gridConsulta.Location = new System.Drawing.Point(3, 46);
			gridConsulta.Name = "gridConsulta";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			gridConsulta.Size = new System.Drawing.Size(728, 342);
			gridConsulta.TabIndex = 1;
			gridConsulta.DoubleClick += new System.EventHandler(btnRetornar_Click);
			// 
			// panel1
			// 
			panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel1.Controls.Add(label7);
			panel1.Controls.Add(btnRetornar);
			panel1.Controls.Add(btnBuscar);
			panel1.Controls.Add(txtBuscar);
			panel1.Dock = System.Windows.Forms.DockStyle.Top;
			panel1.Location = new System.Drawing.Point(3, 3);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(728, 43);
			panel1.TabIndex = 0;
			// 
			// label7
			// 
			label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(105, 14);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(115, 13);
			label7.TabIndex = 6;
			label7.Text = "O que está buscando?";
			// 
			// btnRetornar
			// 
			btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
			btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnRetornar.Location = new System.Drawing.Point(554, 7);
			btnRetornar.Name = "btnRetornar";
			btnRetornar.Size = new System.Drawing.Size(75, 26);
			btnRetornar.TabIndex = 5;
			btnRetornar.Text = "Retornar";
			btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnRetornar.UseVisualStyleBackColor = true;
			btnRetornar.Click += new System.EventHandler(btnRetornar_Click);
			// 
			// btnBuscar
			// 
			btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
			btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnBuscar.Location = new System.Drawing.Point(475, 7);
			btnBuscar.Name = "btnBuscar";
			btnBuscar.Size = new System.Drawing.Size(75, 26);
			btnBuscar.TabIndex = 4;
			btnBuscar.Text = "Buscar";
			btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnBuscar.UseVisualStyleBackColor = true;
			btnBuscar.Click += new System.EventHandler(btnBuscar_Click);
			// 
			// txtBuscar
			// 
			txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			txtBuscar.Location = new System.Drawing.Point(221, 11);
			txtBuscar.Name = "txtBuscar";
			txtBuscar.Size = new System.Drawing.Size(248, 20);
			txtBuscar.TabIndex = 3;
			txtBuscar.TextChanged += new System.EventHandler(txtBuscar_TextChanged);
			txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBuscar_KeyDown);
			// 
			// contextMenuStrip
			// 
			contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			toolStripMenuItemEditar});
			contextMenuStrip.Name = "contextMenuStrip";
			contextMenuStrip.Size = new System.Drawing.Size(68, 26);
			// 
			// toolStripMenuItemEditar
			// 
			toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
			toolStripMenuItemEditar.Size = new System.Drawing.Size(67, 22);
			// 
			// toolTipInfoUTC
			// 
			toolTipInfoUTC.IsBalloon = true;
			// 
			// miniToolStrip
			// 
			miniToolStrip.AutoSize = false;
			miniToolStrip.BackColor = System.Drawing.Color.Transparent;
			miniToolStrip.CanOverflow = false;
			miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			miniToolStrip.Location = new System.Drawing.Point(159, 3);
			miniToolStrip.Name = "miniToolStrip";
			miniToolStrip.Size = new System.Drawing.Size(162, 25);
			miniToolStrip.TabIndex = 10;
			// 
			// btnEmpenhoCopia
			// 
			btnEmpenhoCopia.Image = global::Contabilis.Properties.Resources.icoCopy;
			btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnEmpenhoCopia.Name = "btnEmpenhoCopia";
			btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
			btnEmpenhoCopia.Text = "Copiar itens de Empenho";
			// 
			// tsMovimentacao
			// 
			tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
			tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
			tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			btnEmpenhoCopia});
			tsMovimentacao.Location = new System.Drawing.Point(2, 0);
			tsMovimentacao.Name = "tsMovimentacao";
			tsMovimentacao.Size = new System.Drawing.Size(162, 25);
			tsMovimentacao.TabIndex = 10;
			tsMovimentacao.Text = "toolStrip1";
			// 
			// itemContainerTributosTaxas
			// 
			itemContainerTributosTaxas.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			itemContainerTributosTaxas.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			itemContainerTributosTaxas.MultiLine = true;
			itemContainerTributosTaxas.Name = "itemContainerTributosTaxas";
			itemContainerTributosTaxas.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			btnUnidadeFinanceira,
			btnMulta,
			btnAliquotaServico});
			itemContainerTributosTaxas.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// btnUnidadeFinanceira
			// 
			btnUnidadeFinanceira.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			btnUnidadeFinanceira.Image = global::Contabilis.Properties.Resources.btnDespesaPeq;
			btnUnidadeFinanceira.Name = "btnUnidadeFinanceira";
			btnUnidadeFinanceira.Text = "Unidade Financeira";
			// 
			// btnMulta
			// 
			btnMulta.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			btnMulta.Image = global::Contabilis.Properties.Resources.btnPropostaOrcamentaria;
			btnMulta.Name = "btnMulta";
			btnMulta.Text = "Faixas de Multa";
			// 
			// btnAliquotaServico
			// 
			btnAliquotaServico.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			btnAliquotaServico.Image = global::Contabilis.Properties.Resources.btnDespesa2Peq;
			btnAliquotaServico.Name = "btnAliquotaServico";
			btnAliquotaServico.Text = "Alíquota do Serviço";
			// 
			// contextMenuStripStatus
			// 
			contextMenuStripStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			toolStripMenuItemFinalizar,
			toolStripMenuItemCancelar,
			toolStripMenuItemClonar,
			toolStripMenuItemImprimirDAM,
			toolStripMenuItemImprimirGuiaInss,
			toolStripMenuItemGerarXml});
			contextMenuStripStatus.Name = "contextMenuStrip";
			contextMenuStripStatus.Size = new System.Drawing.Size(175, 136);
			// 
			// toolStripMenuItemFinalizar
			// 
			toolStripMenuItemFinalizar.Name = "toolStripMenuItemFinalizar";
			toolStripMenuItemFinalizar.Size = new System.Drawing.Size(174, 22);
			toolStripMenuItemFinalizar.Text = "Finalizar";
			toolStripMenuItemFinalizar.Click += new System.EventHandler(toolStripMenuItemFinalizar_Click);
			// 
			// toolStripMenuItemCancelar
			// 
			toolStripMenuItemCancelar.Name = "toolStripMenuItemCancelar";
			toolStripMenuItemCancelar.Size = new System.Drawing.Size(174, 22);
			toolStripMenuItemCancelar.Text = "Cancelar";
			toolStripMenuItemCancelar.Click += new System.EventHandler(toolStripMenuItemCancelar_Click);
			// 
			// toolStripMenuItemClonar
			// 
			toolStripMenuItemClonar.Name = "toolStripMenuItemClonar";
			toolStripMenuItemClonar.Size = new System.Drawing.Size(174, 22);
			toolStripMenuItemClonar.Text = "Clonar";
			toolStripMenuItemClonar.Click += new System.EventHandler(toolStripMenuItemClonar_Click);
			// 
			// toolStripMenuItemImprimirDAM
			// 
			toolStripMenuItemImprimirDAM.Name = "toolStripMenuItemImprimirDAM";
			toolStripMenuItemImprimirDAM.Size = new System.Drawing.Size(174, 22);
			toolStripMenuItemImprimirDAM.Text = "Imprimir DAM";
			toolStripMenuItemImprimirDAM.Click += new System.EventHandler(toolStripMenuItemImprimirDAM_Click);
			// 
			// toolStripMenuItemImprimirGuiaInss
			// 
			toolStripMenuItemImprimirGuiaInss.Name = "toolStripMenuItemImprimirGuiaInss";
			toolStripMenuItemImprimirGuiaInss.Size = new System.Drawing.Size(174, 22);
			toolStripMenuItemImprimirGuiaInss.Text = "Imprimir Guia INSS";
			toolStripMenuItemImprimirGuiaInss.Click += new System.EventHandler(toolStripMenuItemImprimirGuiaInss_Click);
			// 
			// toolStripMenuItemGerarXml
			// 
			toolStripMenuItemGerarXml.Name = "toolStripMenuItemGerarXml";
			toolStripMenuItemGerarXml.Size = new System.Drawing.Size(174, 22);
			toolStripMenuItemGerarXml.Text = "Gerar XML";
			toolStripMenuItemGerarXml.Click += new System.EventHandler(toolStripMenuItemGerarXml_Click);
			// 
			// taskManagerNotaFiscal
			// 
			taskManagerNotaFiscal.ShowProgressBox = false;
			taskManagerNotaFiscal.Tittle = null;
			// 
			// TargetException
			// 
			TargetException.DataPropertyName = "nu_empenho";
			TargetException.HeaderText = "TargetException";
			TargetException.Name = "TargetException";
			TargetException.Visible = false;
			// 
			// nu_nota_fiscal
			// 
			nu_nota_fiscal.DataPropertyName = "nu_nota_fiscal";
			nu_nota_fiscal.FillWeight = 57.17423F;
			nu_nota_fiscal.HeaderText = "Número";
			nu_nota_fiscal.Name = "nu_nota_fiscal";
			nu_nota_fiscal.ReadOnly = true;
			// 
			// dt_ano
			// 
			dt_ano.DataPropertyName = "dt_ano";
			dt_ano.FillWeight = 54.465F;
			dt_ano.HeaderText = "Ano";
			dt_ano.Name = "dt_ano";
			dt_ano.ReadOnly = true;
			dt_ano.Visible = false;
			// 
			// nu_autenticacao
			// 
			nu_autenticacao.DataPropertyName = "nu_autenticacao";
			nu_autenticacao.FillWeight = 91.49754F;
			nu_autenticacao.HeaderText = "Autênticação";
			nu_autenticacao.Name = "nu_autenticacao";
			nu_autenticacao.ReadOnly = true;
			// 
			// sq_notaFiscal
			// 
			sq_notaFiscal.DataPropertyName = "sq_notaFiscal";
			sq_notaFiscal.HeaderText = "sq_notaFiscal";
			sq_notaFiscal.Name = "sq_notaFiscal";
			sq_notaFiscal.ReadOnly = true;
			sq_notaFiscal.Visible = false;
			// 
			// nu_cpfCnpjContribuinte
			// 
			nu_cpfCnpjContribuinte.DataPropertyName = "nu_cpfCnpjContribuinte";
			nu_cpfCnpjContribuinte.FillWeight = 61.07652F;
			nu_cpfCnpjContribuinte.HeaderText = "CPF/CNPJ";
			nu_cpfCnpjContribuinte.Name = "nu_cpfCnpjContribuinte";
			nu_cpfCnpjContribuinte.ReadOnly = true;
			nu_cpfCnpjContribuinte.Visible = false;
			// 
			// nm_contribuinte
			// 
			nm_contribuinte.DataPropertyName = "nm_contribuinte";
			nm_contribuinte.FillWeight = 224.2635F;
			nm_contribuinte.HeaderText = "Contribuinte";
			nm_contribuinte.Name = "nm_contribuinte";
			nm_contribuinte.ReadOnly = true;
			// 
			// nm_tomador
			// 
			nm_tomador.DataPropertyName = "nm_tomador";
			nm_tomador.FillWeight = 217.4627F;
			nm_tomador.HeaderText = "Tomador";
			nm_tomador.Name = "nm_tomador";
			nm_tomador.ReadOnly = true;
			// 
			// dt_emissao
			// 
			dt_emissao.DataPropertyName = "dt_emissao";
			dataGridViewCellStyle5.Format = "d";
			dataGridViewCellStyle5.NullValue = null;
			dt_emissao.DefaultCellStyle = dataGridViewCellStyle5;
			dt_emissao.FillWeight = 77.65977F;
			dt_emissao.HeaderText = "Emissão";
			dt_emissao.Name = "dt_emissao";
			dt_emissao.ReadOnly = true;
			// 
			// vl_servico
			// 
			vl_servico.DataPropertyName = "vl_servico";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			vl_servico.DefaultCellStyle = dataGridViewCellStyle6;
			vl_servico.FillWeight = 77.65F;
			vl_servico.HeaderText = "Serviço";
			vl_servico.Name = "vl_servico";
			vl_servico.ReadOnly = true;
			// 
			// vl_percBaseCalculo
			// 
			vl_percBaseCalculo.DataPropertyName = "vl_percBaseCalculo";
			vl_percBaseCalculo.HeaderText = "vl_percBaseCalculo";
			vl_percBaseCalculo.Name = "vl_percBaseCalculo";
			vl_percBaseCalculo.ReadOnly = true;
			vl_percBaseCalculo.Visible = false;
			// 
			// nm_ramoAtividade
			// 
			nm_ramoAtividade.DataPropertyName = "nm_ramoAtividade";
			nm_ramoAtividade.HeaderText = "nm_ramoAtividade";
			nm_ramoAtividade.Name = "nm_ramoAtividade";
			nm_ramoAtividade.ReadOnly = true;
			nm_ramoAtividade.Visible = false;
			// 
			// sq_economico
			// 
			sq_economico.DataPropertyName = "sq_economico";
			sq_economico.HeaderText = "sq_economico";
			sq_economico.Name = "sq_economico";
			sq_economico.ReadOnly = true;
			sq_economico.Visible = false;
			// 
			// vl_tributavel
			// 
			vl_tributavel.DataPropertyName = "vl_tributavel";
			vl_tributavel.HeaderText = "vl_tributavel";
			vl_tributavel.Name = "vl_tributavel";
			vl_tributavel.ReadOnly = true;
			vl_tributavel.Visible = false;
			// 
			// tp_regimetributacao
			// 
			tp_regimetributacao.DataPropertyName = "tp_regimetributacao";
			tp_regimetributacao.HeaderText = "tp_regimetributacao";
			tp_regimetributacao.Name = "tp_regimetributacao";
			tp_regimetributacao.ReadOnly = true;
			tp_regimetributacao.Visible = false;
			// 
			// iss
			// 
			iss.DataPropertyName = "iss";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			iss.DefaultCellStyle = dataGridViewCellStyle7;
			iss.FillWeight = 77.65F;
			iss.HeaderText = "ISS";
			iss.Name = "iss";
			iss.ReadOnly = true;
			// 
			// imgSituacao
			// 
			imgSituacao.DataPropertyName = "imgSituacao";
			imgSituacao.FillWeight = 38.95844F;
			imgSituacao.HeaderText = "Sit.";
			imgSituacao.Name = "imgSituacao";
			imgSituacao.ReadOnly = true;
			imgSituacao.ToolTipText = "Situação";
			// 
			// cd_municipio_contribuinte
			// 
			cd_municipio_contribuinte.DataPropertyName = "cd_municipio_contribuinte";
			cd_municipio_contribuinte.HeaderText = "cd_municipio_contribuinte";
			cd_municipio_contribuinte.Name = "cd_municipio_contribuinte";
			cd_municipio_contribuinte.ReadOnly = true;
			cd_municipio_contribuinte.Visible = false;
			// 
			// cd_municipio_tomador
			// 
			cd_municipio_tomador.DataPropertyName = "cd_municipio_tomador";
			cd_municipio_tomador.HeaderText = "cd_municipio_tomador";
			cd_municipio_tomador.Name = "cd_municipio_tomador";
			cd_municipio_tomador.ReadOnly = true;
			cd_municipio_tomador.Visible = false;
			// 
			// sg_uf_tomador
			// 
			sg_uf_tomador.DataPropertyName = "sg_uf_tomador";
			sg_uf_tomador.HeaderText = "sg_uf_tomador";
			sg_uf_tomador.Name = "sg_uf_tomador";
			sg_uf_tomador.ReadOnly = true;
			sg_uf_tomador.Visible = false;
			// 
			// nm_cidade_tomador
			// 
			nm_cidade_tomador.DataPropertyName = "nm_cidade_tomador";
			nm_cidade_tomador.HeaderText = "nm_cidade_tomador";
			nm_cidade_tomador.Name = "nm_cidade_tomador";
			nm_cidade_tomador.ReadOnly = true;
			nm_cidade_tomador.Visible = false;
			// 
			// nu_anoCompetencia
			// 
			nu_anoCompetencia.DataPropertyName = "nu_anoCompetencia";
			nu_anoCompetencia.HeaderText = "nu_anoCompetencia";
			nu_anoCompetencia.Name = "nu_anoCompetencia";
			nu_anoCompetencia.ReadOnly = true;
			nu_anoCompetencia.Visible = false;
			// 
			// nu_mesCompetencia
			// 
			nu_mesCompetencia.DataPropertyName = "nu_mesCompetencia";
			nu_mesCompetencia.HeaderText = "nu_mesCompetencia";
			nu_mesCompetencia.Name = "nu_mesCompetencia";
			nu_mesCompetencia.ReadOnly = true;
			nu_mesCompetencia.Visible = false;
			// 
			// frmCadNotaFiscalServico
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
			ClientSize = new System.Drawing.Size(742, 499);
			Controls.Add(paginas);
			Controls.Add(statusStrip);
			Controls.Add(toolStrip);
			Controls.Add(pnTopo);
			DoubleBuffered = true;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			KeyPreview = true;
			Name = "frmCadNotaFiscalServico";
			ShowInTaskbar = false;
			Tag = "Close";
			Text = "Nota Fiscal de Serviço";
			Load += new System.EventHandler(frmCadastro_Load);
			Shown += new System.EventHandler(frmCadNotaFiscalServico_Shown);
			pnTopo.ResumeLayout(false);
			pnTopo.PerformLayout();
			toolStrip.ResumeLayout(false);
			toolStrip.PerformLayout();
			statusStrip.ResumeLayout(false);
			statusStrip.PerformLayout();
			paginas.ResumeLayout(false);
			tabCadastro.ResumeLayout(false);
			tabCadastro.PerformLayout();
			tabNotaFiscal.ResumeLayout(false);
			tabBaseCalculo.ResumeLayout(false);
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
			splitContainer1.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			grbEmpenho.ResumeLayout(false);
			grbEmpenho.PerformLayout();
			tabServico.ResumeLayout(false);
			tabServico.PerformLayout();
			tabObra.ResumeLayout(false);
			tabObra.PerformLayout();
			tabRps.ResumeLayout(false);
			tabRps.PerformLayout();
			tabIntermediario.ResumeLayout(false);
			tabIntermediario.PerformLayout();
			grbNotaFiscalServico.ResumeLayout(false);
			grbNotaFiscalServico.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			tabConsulta.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gridConsulta)).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			contextMenuStrip.ResumeLayout(false);
			tsMovimentacao.ResumeLayout(false);
			tsMovimentacao.PerformLayout();
			contextMenuStripStatus.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
