using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro.Components;
using _ixvivex.Dados;
using System.Collections;
using _ixvivex.Funcoes;

namespace Contabilis
{
    public partial class frmCadArrecadacao : DevComponents.DotNetBar.Office2007Form
    {
        #region INICIALIZAÇÃO DE COMPONENTES

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadArrecadacao));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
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
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl2 = new _ixvivex.Tauro.Components.RequiredControl();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabItemTributo = new System.Windows.Forms.TabPage();
            this.txtSegundaUnidade = new System.Windows.Forms.TextBox();
            this.mskValorBaseSegundoItem = new _ixvivex.Tauro.Components.MaskMoney();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnCalcularValor = new System.Windows.Forms.ToolStripButton();
            this.dlTributoItem = new _ixvivex.Tauro.Components.DataList();
            this.txtUnidade = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.mskValorItem = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorBase = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblUnidade = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtPesquisarItemEmpenho = new _ixvivex.Tauro.Components.FindBox();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_tributoItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_segundaUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_formula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_segundoItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_totalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.tabDam = new System.Windows.Forms.TabPage();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnNovoDam = new System.Windows.Forms.ToolStripButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gridDam = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_taxaExpedien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_juros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_multa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_correcaoMonetaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_corrigido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_cancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblContadorDam = new System.Windows.Forms.Label();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.txtReferencia = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cbbParcelas = new System.Windows.Forms.ComboBox();
            this.lblParcela = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbCompetencia = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lbExercicio = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dlImovel = new _ixvivex.Tauro.Components.DataList();
            this.label21 = new System.Windows.Forms.Label();
            this.txtValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.label40 = new System.Windows.Forms.Label();
            this.dlEconomico = new _ixvivex.Tauro.Components.DataList();
            this.label14 = new System.Windows.Forms.Label();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.dlTributo = new _ixvivex.Tauro.Components.DataList();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAliquota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBaseCalculo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label4 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskQuantidadeParcela = new _ixvivex.Tauro.Components.MaskMoney();
            this.label15 = new System.Windows.Forms.Label();
            this.mskDtCancelamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVlPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskCodigo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label44 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.mskEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label62 = new System.Windows.Forms.Label();
            this.mskVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblAsteriscoParcela = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_arrecadacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_sigla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgSituacao = new System.Windows.Forms.DataGridViewImageColumn();
            this.tp_situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_contribuint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_tribut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tribut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_aliquota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_baseCalculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_taxaAdicional = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_imovel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_economico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ramoAtividade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_taxaExpediente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.taskManagerArrecadacao = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.Detalhe.SuspendLayout();
            this.tabItemTributo.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.tabDam.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDam)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabObservacao.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.gpResumo.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(758, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(653, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Arrecadação";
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
            this.toolStrip.Size = new System.Drawing.Size(758, 25);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 480);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(758, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(676, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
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
            this.paginas.Size = new System.Drawing.Size(758, 425);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.Detalhe);
            this.tabCadastro.Controls.Add(this.pnCadastro);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(750, 396);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // Detalhe
            // 
            this.Detalhe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Detalhe.Controls.Add(this.tabItemTributo);
            this.Detalhe.Controls.Add(this.tabDam);
            this.Detalhe.Controls.Add(this.tabObservacao);
            this.Detalhe.Location = new System.Drawing.Point(3, 170);
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.SelectedIndex = 0;
            this.Detalhe.Size = new System.Drawing.Size(747, 233);
            this.Detalhe.TabIndex = 12;
            // 
            // tabItemTributo
            // 
            this.tabItemTributo.Controls.Add(this.txtSegundaUnidade);
            this.tabItemTributo.Controls.Add(this.mskValorBaseSegundoItem);
            this.tabItemTributo.Controls.Add(this.label20);
            this.tabItemTributo.Controls.Add(this.label17);
            this.tabItemTributo.Controls.Add(this.toolStrip1);
            this.tabItemTributo.Controls.Add(this.dlTributoItem);
            this.tabItemTributo.Controls.Add(this.txtUnidade);
            this.tabItemTributo.Controls.Add(this.label19);
            this.tabItemTributo.Controls.Add(this.label16);
            this.tabItemTributo.Controls.Add(this.mskValorItem);
            this.tabItemTributo.Controls.Add(this.mskValorBase);
            this.tabItemTributo.Controls.Add(this.lblUnidade);
            this.tabItemTributo.Controls.Add(this.panelEx3);
            this.tabItemTributo.Controls.Add(this.btnCancelarEdicao);
            this.tabItemTributo.Controls.Add(this.btnRemover);
            this.tabItemTributo.Controls.Add(this.label18);
            this.tabItemTributo.Controls.Add(this.btnAdicionar);
            this.tabItemTributo.Location = new System.Drawing.Point(4, 22);
            this.tabItemTributo.Name = "tabItemTributo";
            this.tabItemTributo.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemTributo.Size = new System.Drawing.Size(739, 207);
            this.tabItemTributo.TabIndex = 8;
            this.tabItemTributo.Text = "Itens";
            this.tabItemTributo.UseVisualStyleBackColor = true;
            // 
            // txtSegundaUnidade
            // 
            this.txtSegundaUnidade.Location = new System.Drawing.Point(398, 31);
            this.txtSegundaUnidade.MaxLength = 20;
            this.txtSegundaUnidade.Name = "txtSegundaUnidade";
            this.txtSegundaUnidade.ReadOnly = true;
            this.txtSegundaUnidade.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSegundaUnidade.Size = new System.Drawing.Size(68, 20);
            this.txtSegundaUnidade.TabIndex = 16;
            this.txtSegundaUnidade.Tag = "";
            // 
            // mskValorBaseSegundoItem
            // 
            this.mskValorBaseSegundoItem.CasasDecimais = 2;
            this.mskValorBaseSegundoItem.Location = new System.Drawing.Point(310, 31);
            this.mskValorBaseSegundoItem.MaxLength = 12;
            this.mskValorBaseSegundoItem.Name = "mskValorBaseSegundoItem";
            this.mskValorBaseSegundoItem.PermitirNegativo = false;
            this.mskValorBaseSegundoItem.Size = new System.Drawing.Size(89, 20);
            this.mskValorBaseSegundoItem.TabIndex = 15;
            this.mskValorBaseSegundoItem.Tag = "";
            this.mskValorBaseSegundoItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(247, 34);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 1139;
            this.label20.Text = "2ª Unidade";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(227, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 13);
            this.label17.TabIndex = 1138;
            this.label17.Text = "(*)";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCalcularValor});
            this.toolStrip1.Location = new System.Drawing.Point(592, 30);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(26, 25);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnCalcularValor
            // 
            this.btnCalcularValor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCalcularValor.Image = global::Contabilis.Properties.Resources.btnAtualizar;
            this.btnCalcularValor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCalcularValor.Name = "btnCalcularValor";
            this.btnCalcularValor.Size = new System.Drawing.Size(23, 22);
            this.btnCalcularValor.Text = "Calcular valor do item";
            this.btnCalcularValor.Click += new System.EventHandler(this.btnCalcularValor_Click);
            // 
            // dlTributoItem
            // 
            this.dlTributoItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlTributoItem.AutoCompleteSearch = false;
            this.dlTributoItem.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlTributoItem.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoItem.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoItem.DataKeys")));
            this.dlTributoItem.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "sq_tributoItem";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "sq_tributoItem";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 26;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_item";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_item";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 235;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nm_unidade";
            dataListColumn3.HeaderText = "1ª Unidade";
            dataListColumn3.Name = "nm_unidade";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "txtUnidade";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 38;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "ds_formula";
            dataListColumn4.HeaderText = "2ª Unidade";
            dataListColumn4.Name = "ds_formula";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 38;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nm_segundaunidade";
            dataListColumn5.HeaderText = "";
            dataListColumn5.Name = "nm_segundaunidade";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "txtSegundaUnidade";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn5.Visible = false;
            dataListColumn5.Width = 20;
            this.dlTributoItem.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5});
            this.dlTributoItem.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTributoItem.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTributoItem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoItem.DataListConfig.DataListFormSettings.Title = "Listagem de Item Tributo";
            this.dlTributoItem.DataListConfig.DataSourceJSON = "";
            this.dlTributoItem.DataListConfig.DataSourceOffline = false;
            this.dlTributoItem.DataListConfig.DisplayMember = "nm_item";
            this.dlTributoItem.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_tributo";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = "dlTributo";
            storedProcedureParameter2.DataType = "int";
            storedProcedureParameter2.Name = "@sq_tributoItem";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@busca";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "12345678000100";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_ano";
            storedProcedureParameter5.Value = "2016";
            storedProcedureParameter5.ValueByFrmPrincipal = "";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = "cbbAno";
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@ds_autoComplete";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            this.dlTributoItem.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6});
            this.dlTributoItem.DataListConfig.StoredProcedure = "pd_Tributos_ObterTributoItem";
            this.dlTributoItem.DataListConfig.ValueMember = "sq_tributoItem";
            this.dlTributoItem.DataListConfig.Viewer = null;
            this.dlTributoItem.DataSource = null;
            this.dlTributoItem.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Auto;
            this.dlTributoItem.Location = new System.Drawing.Point(68, 7);
            this.dlTributoItem.LockSize = true;
            this.dlTributoItem.MaxLength = 10;
            this.dlTributoItem.MinLengthSearch = 0;
            this.dlTributoItem.Name = "dlTributoItem";
            this.dlTributoItem.Offline = false;
            this.dlTributoItem.ReadOnlyAll = false;
            this.dlTributoItem.ReadOnlyValue = false;
            this.dlTributoItem.Required = true;
            this.dlTributoItem.RequiredText = "Item";
            this.dlTributoItem.SelectedText = "";
            this.dlTributoItem.SelectedValue = "";
            this.dlTributoItem.Size = new System.Drawing.Size(578, 20);
            this.dlTributoItem.TabIndex = 12;
            this.dlTributoItem.Tag = "";
            this.dlTributoItem.WidthValue = 72;
            this.dlTributoItem.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTributoItem_AfterLoadedValueMember);
            // 
            // txtUnidade
            // 
            this.txtUnidade.Location = new System.Drawing.Point(156, 31);
            this.txtUnidade.MaxLength = 20;
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.ReadOnly = true;
            this.txtUnidade.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUnidade.Size = new System.Drawing.Size(68, 20);
            this.txtUnidade.TabIndex = 14;
            this.txtUnidade.Tag = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(470, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 13);
            this.label19.TabIndex = 1132;
            this.label19.Text = "Valor";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(617, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 13);
            this.label16.TabIndex = 1131;
            this.label16.Text = "(*)";
            // 
            // mskValorItem
            // 
            this.mskValorItem.CasasDecimais = 2;
            this.mskValorItem.Location = new System.Drawing.Point(504, 31);
            this.mskValorItem.MaxLength = 15;
            this.mskValorItem.Name = "mskValorItem";
            this.mskValorItem.PermitirNegativo = false;
            this.mskValorItem.ReadOnly = true;
            this.mskValorItem.Size = new System.Drawing.Size(88, 20);
            this.mskValorItem.TabIndex = 17;
            this.mskValorItem.Tag = "Valor";
            this.mskValorItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskValorBase
            // 
            this.mskValorBase.CasasDecimais = 2;
            this.mskValorBase.Location = new System.Drawing.Point(68, 31);
            this.mskValorBase.MaxLength = 12;
            this.mskValorBase.Name = "mskValorBase";
            this.mskValorBase.PermitirNegativo = false;
            this.mskValorBase.Size = new System.Drawing.Size(89, 20);
            this.mskValorBase.TabIndex = 13;
            this.mskValorBase.Tag = "Valor da 1ª unidade";
            this.mskValorBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.Location = new System.Drawing.Point(5, 34);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblUnidade.Size = new System.Drawing.Size(60, 13);
            this.lblUnidade.TabIndex = 1123;
            this.lblUnidade.Text = "1ª Unidade";
            this.lblUnidade.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.panel5);
            this.panelEx3.Controls.Add(this.chkTodosItens);
            this.panelEx3.Controls.Add(this.txtPesquisarItemEmpenho);
            this.panelEx3.Controls.Add(this.gridViewItem);
            this.panelEx3.Location = new System.Drawing.Point(1, 56);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(738, 148);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1121;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.lblTotalRegistros);
            this.panel5.Location = new System.Drawing.Point(1, 122);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(736, 25);
            this.panel5.TabIndex = 398;
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalRegistros.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalRegistros.Location = new System.Drawing.Point(430, 6);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Size = new System.Drawing.Size(304, 16);
            this.lblTotalRegistros.TabIndex = 3;
            this.lblTotalRegistros.Text = "Registros: 0";
            this.lblTotalRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.AutoSize = true;
            this.chkTodosItens.Location = new System.Drawing.Point(6, 31);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.Size = new System.Drawing.Size(15, 14);
            this.chkTodosItens.TabIndex = 798;
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.Visible = false;
            this.chkTodosItens.Click += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // txtPesquisarItemEmpenho
            // 
            this.txtPesquisarItemEmpenho.AdvTree = null;
            this.txtPesquisarItemEmpenho.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisarItemEmpenho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisarItemEmpenho.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisarItemEmpenho.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisarItemEmpenho.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.ExceptionColumns")));
            this.txtPesquisarItemEmpenho.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarItemEmpenho.GridViewSource = this.gridViewItem;
            this.txtPesquisarItemEmpenho.HideTreeResultSearch = false;
            this.txtPesquisarItemEmpenho.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarItemEmpenho.InvisibleColumns")));
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(468, 3);
            this.txtPesquisarItemEmpenho.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisarItemEmpenho.SuperGridViewSource = null;
            this.txtPesquisarItemEmpenho.TabIndex = 7;
            this.txtPesquisarItemEmpenho.WorkFilterCellsGrid = false;
            // 
            // gridViewItem
            // 
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridViewItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridViewItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_tributoItem,
            this.nm_item,
            this.nm_unidade,
            this.nm_segundaUnidade,
            this.ds_formula,
            this.vl_item,
            this.vl_segundoItem,
            this.vl_totalItem});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridViewItem.Location = new System.Drawing.Point(0, 25);
            this.gridViewItem.Name = "gridViewItem";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.ShowCellErrors = false;
            this.gridViewItem.Size = new System.Drawing.Size(738, 100);
            this.gridViewItem.TabIndex = 58;
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            // 
            // chkItem
            // 
            this.chkItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chkItem.FillWeight = 37.55769F;
            this.chkItem.HeaderText = " ";
            this.chkItem.Name = "chkItem";
            this.chkItem.Visible = false;
            this.chkItem.Width = 25;
            // 
            // sq_tributoItem
            // 
            this.sq_tributoItem.DataPropertyName = "sq_tributoItem";
            this.sq_tributoItem.HeaderText = "sq_tributoItem";
            this.sq_tributoItem.Name = "sq_tributoItem";
            this.sq_tributoItem.ReadOnly = true;
            this.sq_tributoItem.Visible = false;
            // 
            // nm_item
            // 
            this.nm_item.DataPropertyName = "nm_item";
            this.nm_item.FillWeight = 105.732F;
            this.nm_item.HeaderText = "Item";
            this.nm_item.Name = "nm_item";
            this.nm_item.ReadOnly = true;
            // 
            // nm_unidade
            // 
            this.nm_unidade.DataPropertyName = "nm_unidade";
            this.nm_unidade.HeaderText = "Unidade";
            this.nm_unidade.Name = "nm_unidade";
            this.nm_unidade.Visible = false;
            // 
            // nm_segundaUnidade
            // 
            this.nm_segundaUnidade.DataPropertyName = "nm_segundaUnidade";
            this.nm_segundaUnidade.HeaderText = "2ª Unidade";
            this.nm_segundaUnidade.Name = "nm_segundaUnidade";
            this.nm_segundaUnidade.ReadOnly = true;
            this.nm_segundaUnidade.Visible = false;
            // 
            // ds_formula
            // 
            this.ds_formula.DataPropertyName = "ds_formula";
            this.ds_formula.HeaderText = "ds_formula";
            this.ds_formula.Name = "ds_formula";
            this.ds_formula.ReadOnly = true;
            this.ds_formula.Visible = false;
            // 
            // vl_item
            // 
            this.vl_item.DataPropertyName = "vl_item";
            this.vl_item.FillWeight = 80F;
            this.vl_item.HeaderText = "Valor 1ª Unidade";
            this.vl_item.Name = "vl_item";
            this.vl_item.ReadOnly = true;
            // 
            // vl_segundoItem
            // 
            this.vl_segundoItem.DataPropertyName = "vl_segundoItem";
            this.vl_segundoItem.FillWeight = 80F;
            this.vl_segundoItem.HeaderText = "Valor 2ª Unidade";
            this.vl_segundoItem.Name = "vl_segundoItem";
            this.vl_segundoItem.ReadOnly = true;
            // 
            // vl_totalItem
            // 
            this.vl_totalItem.DataPropertyName = "vl_totalItem";
            this.vl_totalItem.FillWeight = 80F;
            this.vl_totalItem.HeaderText = "Valor Total";
            this.vl_totalItem.Name = "vl_totalItem";
            this.vl_totalItem.ReadOnly = true;
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarEdicao.Location = new System.Drawing.Point(672, 5);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(63, 23);
            this.btnCancelarEdicao.TabIndex = 21;
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Image = global::Contabilis.Properties.Resources.btnRemoverPeq;
            this.btnRemover.Location = new System.Drawing.Point(705, 28);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 25);
            this.btnRemover.TabIndex = 20;
            this.btnRemover.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(38, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 13);
            this.label18.TabIndex = 1122;
            this.label18.Text = "Item";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Image = global::Contabilis.Properties.Resources.btnAdicionarPeq;
            this.btnAdicionar.Location = new System.Drawing.Point(672, 28);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 25);
            this.btnAdicionar.TabIndex = 19;
            this.btnAdicionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // tabDam
            // 
            this.tabDam.BackColor = System.Drawing.Color.White;
            this.tabDam.Controls.Add(this.toolStrip2);
            this.tabDam.Controls.Add(this.panelEx1);
            this.tabDam.Location = new System.Drawing.Point(4, 22);
            this.tabDam.Name = "tabDam";
            this.tabDam.Size = new System.Drawing.Size(739, 207);
            this.tabDam.TabIndex = 7;
            this.tabDam.Text = "DAM";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNovoDam});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(739, 25);
            this.toolStrip2.TabIndex = 13;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnNovoDam
            // 
            this.btnNovoDam.ForeColor = System.Drawing.Color.Black;
            this.btnNovoDam.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoDam.Image")));
            this.btnNovoDam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNovoDam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNovoDam.Name = "btnNovoDam";
            this.btnNovoDam.Size = new System.Drawing.Size(84, 22);
            this.btnNovoDam.Text = "Novo DAM";
            this.btnNovoDam.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.gridDam);
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Location = new System.Drawing.Point(0, 24);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(738, 183);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 397;
            // 
            // gridDam
            // 
            this.gridDam.AllowUserToAddRows = false;
            this.gridDam.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.gridDam.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridDam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDam.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDam.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridDam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.vl_taxaExpedien,
            this.vl_juros,
            this.vl_multa,
            this.vl_correcaoMonetaria,
            this.vl_corrigido,
            this.dt_cancelamento,
            this.vl_pag});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDam.DefaultCellStyle = dataGridViewCellStyle7;
            this.gridDam.Location = new System.Drawing.Point(0, 1);
            this.gridDam.MultiSelect = false;
            this.gridDam.Name = "gridDam";
            this.gridDam.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDam.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridDam.RowHeadersVisible = false;
            this.gridDam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDam.Size = new System.Drawing.Size(740, 156);
            this.gridDam.TabIndex = 800;
            this.gridDam.TabStop = false;
            this.gridDam.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.gridDam_RowPrePaint);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "dt_emissao";
            this.dataGridViewTextBoxColumn4.HeaderText = "Emissão";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "dt_vencimento";
            this.dataGridViewTextBoxColumn5.HeaderText = "Vencimento";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "dt_ano";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn1.FillWeight = 10F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Ano";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 40;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "sq_arrecadacao";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn2.FillWeight = 84.11215F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Código";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "vl_total";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn3.FillWeight = 99.29443F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Total";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // vl_taxaExpedien
            // 
            this.vl_taxaExpedien.DataPropertyName = "vl_taxaExpediente";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.vl_taxaExpedien.DefaultCellStyle = dataGridViewCellStyle12;
            this.vl_taxaExpedien.FillWeight = 135.845F;
            this.vl_taxaExpedien.HeaderText = "Expediente";
            this.vl_taxaExpedien.Name = "vl_taxaExpedien";
            this.vl_taxaExpedien.ReadOnly = true;
            // 
            // vl_juros
            // 
            this.vl_juros.DataPropertyName = "vl_juros";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.vl_juros.DefaultCellStyle = dataGridViewCellStyle13;
            this.vl_juros.FillWeight = 99.4276F;
            this.vl_juros.HeaderText = "Juros";
            this.vl_juros.Name = "vl_juros";
            this.vl_juros.ReadOnly = true;
            // 
            // vl_multa
            // 
            this.vl_multa.DataPropertyName = "vl_multa";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.vl_multa.DefaultCellStyle = dataGridViewCellStyle14;
            this.vl_multa.FillWeight = 95.39176F;
            this.vl_multa.HeaderText = "Multa";
            this.vl_multa.Name = "vl_multa";
            this.vl_multa.ReadOnly = true;
            // 
            // vl_correcaoMonetaria
            // 
            this.vl_correcaoMonetaria.DataPropertyName = "vl_correcaoMonetaria";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.vl_correcaoMonetaria.DefaultCellStyle = dataGridViewCellStyle15;
            this.vl_correcaoMonetaria.FillWeight = 132.7139F;
            this.vl_correcaoMonetaria.HeaderText = "C. Monetária";
            this.vl_correcaoMonetaria.Name = "vl_correcaoMonetaria";
            this.vl_correcaoMonetaria.ReadOnly = true;
            // 
            // vl_corrigido
            // 
            this.vl_corrigido.DataPropertyName = "vl_corrigido";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.vl_corrigido.DefaultCellStyle = dataGridViewCellStyle16;
            this.vl_corrigido.FillWeight = 167.2857F;
            this.vl_corrigido.HeaderText = "Vl. Corrigido";
            this.vl_corrigido.Name = "vl_corrigido";
            this.vl_corrigido.ReadOnly = true;
            // 
            // dt_cancelamento
            // 
            this.dt_cancelamento.DataPropertyName = "dt_cancelamento";
            this.dt_cancelamento.HeaderText = "dt_cancelamento";
            this.dt_cancelamento.Name = "dt_cancelamento";
            this.dt_cancelamento.ReadOnly = true;
            this.dt_cancelamento.Visible = false;
            // 
            // vl_pag
            // 
            this.vl_pag.DataPropertyName = "vl_pago";
            this.vl_pag.HeaderText = "vl_pago";
            this.vl_pag.Name = "vl_pag";
            this.vl_pag.ReadOnly = true;
            this.vl_pag.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lblContadorDam);
            this.panel2.Location = new System.Drawing.Point(1, 157);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(736, 25);
            this.panel2.TabIndex = 398;
            // 
            // lblContadorDam
            // 
            this.lblContadorDam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContadorDam.BackColor = System.Drawing.Color.Transparent;
            this.lblContadorDam.Location = new System.Drawing.Point(430, 6);
            this.lblContadorDam.Name = "lblContadorDam";
            this.lblContadorDam.Size = new System.Drawing.Size(304, 16);
            this.lblContadorDam.TabIndex = 3;
            this.lblContadorDam.Text = "Registros: 0";
            this.lblContadorDam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.txtObservacao);
            this.tabObservacao.Controls.Add(this.label13);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Size = new System.Drawing.Size(739, 207);
            this.tabObservacao.TabIndex = 3;
            this.tabObservacao.Text = "Observação";
            this.tabObservacao.UseVisualStyleBackColor = true;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.Location = new System.Drawing.Point(68, 17);
            this.txtObservacao.MaxLength = 500;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(661, 176);
            this.txtObservacao.TabIndex = 8;
            this.txtObservacao.Tag = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Observação";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.txtReferencia);
            this.pnCadastro.Controls.Add(this.label24);
            this.pnCadastro.Controls.Add(this.label23);
            this.pnCadastro.Controls.Add(this.cbbParcelas);
            this.pnCadastro.Controls.Add(this.lblParcela);
            this.pnCadastro.Controls.Add(this.label1);
            this.pnCadastro.Controls.Add(this.cbbCompetencia);
            this.pnCadastro.Controls.Add(this.label10);
            this.pnCadastro.Controls.Add(this.lbExercicio);
            this.pnCadastro.Controls.Add(this.cbbAno);
            this.pnCadastro.Controls.Add(this.label9);
            this.pnCadastro.Controls.Add(this.dlImovel);
            this.pnCadastro.Controls.Add(this.label21);
            this.pnCadastro.Controls.Add(this.txtValor);
            this.pnCadastro.Controls.Add(this.label40);
            this.pnCadastro.Controls.Add(this.dlEconomico);
            this.pnCadastro.Controls.Add(this.label14);
            this.pnCadastro.Controls.Add(this.dlContribuinte);
            this.pnCadastro.Controls.Add(this.dlTributo);
            this.pnCadastro.Controls.Add(this.label5);
            this.pnCadastro.Controls.Add(this.txtAliquota);
            this.pnCadastro.Controls.Add(this.label8);
            this.pnCadastro.Controls.Add(this.label3);
            this.pnCadastro.Controls.Add(this.txtBaseCalculo);
            this.pnCadastro.Controls.Add(this.label4);
            this.pnCadastro.Controls.Add(this.label56);
            this.pnCadastro.Controls.Add(this.label11);
            this.pnCadastro.Controls.Add(this.gpResumo);
            this.pnCadastro.Controls.Add(this.mskVencimento);
            this.pnCadastro.Controls.Add(this.lblAsteriscoParcela);
            this.pnCadastro.Controls.Add(this.label27);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnCadastro.Margin = new System.Windows.Forms.Padding(0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(744, 167);
            this.pnCadastro.TabIndex = 1116;
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new System.Drawing.Point(267, 28);
            this.txtReferencia.MaxLength = 20;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReferencia.Size = new System.Drawing.Size(229, 20);
            this.txtReferencia.TabIndex = 4;
            this.txtReferencia.Tag = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(205, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 13);
            this.label24.TabIndex = 1211;
            this.label24.Text = "Referência";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(169, 31);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 13);
            this.label23.TabIndex = 1210;
            this.label23.Text = "(*)";
            // 
            // cbbParcelas
            // 
            this.cbbParcelas.BackColor = System.Drawing.Color.White;
            this.cbbParcelas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbParcelas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbParcelas.FormattingEnabled = true;
            this.cbbParcelas.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cbbParcelas.Location = new System.Drawing.Point(402, 4);
            this.cbbParcelas.Name = "cbbParcelas";
            this.cbbParcelas.Size = new System.Drawing.Size(94, 21);
            this.cbbParcelas.TabIndex = 2;
            this.cbbParcelas.Tag = "Parcelas";
            // 
            // lblParcela
            // 
            this.lblParcela.AutoSize = true;
            this.lblParcela.Location = new System.Drawing.Point(351, 7);
            this.lblParcela.Name = "lblParcela";
            this.lblParcela.Size = new System.Drawing.Size(48, 13);
            this.lblParcela.TabIndex = 1208;
            this.lblParcela.Text = "Parcelas";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(195, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 1207;
            this.label1.Text = "Competência";
            // 
            // cbbCompetencia
            // 
            this.cbbCompetencia.BackColor = System.Drawing.Color.White;
            this.cbbCompetencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCompetencia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbCompetencia.FormattingEnabled = true;
            this.cbbCompetencia.Items.AddRange(new object[] {
            "",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cbbCompetencia.Location = new System.Drawing.Point(267, 4);
            this.cbbCompetencia.Name = "cbbCompetencia";
            this.cbbCompetencia.Size = new System.Drawing.Size(51, 21);
            this.cbbCompetencia.TabIndex = 1;
            this.cbbCompetencia.SelectedValueChanged += new System.EventHandler(this.cbbCompetencia_SelectedValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(169, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 1205;
            this.label10.Text = "(*)";
            // 
            // lbExercicio
            // 
            this.lbExercicio.AutoSize = true;
            this.lbExercicio.Location = new System.Drawing.Point(17, 8);
            this.lbExercicio.Name = "lbExercicio";
            this.lbExercicio.Size = new System.Drawing.Size(52, 13);
            this.lbExercicio.TabIndex = 1204;
            this.lbExercicio.Text = "Exercício";
            // 
            // cbbAno
            // 
            this.cbbAno.BackColor = System.Drawing.Color.White;
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(72, 4);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(94, 21);
            this.cbbAno.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(499, 147);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 1202;
            this.label9.Text = "(*)";
            // 
            // dlImovel
            // 
            this.dlImovel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlImovel.AutoCompleteSearch = true;
            this.dlImovel.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlImovel.DataKeys")));
            this.dlImovel.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "sq_imovel";
            dataListColumn7.HeaderText = "Cód.";
            dataListColumn7.Name = "sq_imovel";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 24;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "nu_publico";
            dataListColumn8.HeaderText = "Nº Público";
            dataListColumn8.Name = "nu_publico";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 60;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "sq_contribuinte";
            dataListColumn9.HeaderText = "";
            dataListColumn9.Name = "sq_contribuinte";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = true;
            dataListColumn10.DataPropertyName = "nm_contribuinte";
            dataListColumn10.HeaderText = "Contribuinte";
            dataListColumn10.Name = "nm_contribuinte";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "txtProprietario";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 100;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "enderecoImovel";
            dataListColumn11.HeaderText = "Endereço";
            dataListColumn11.Name = "enderecoImovel";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "txtEnderecoImovel";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 120;
            this.dlImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11});
            this.dlImovel.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlImovel.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Imóvel";
            this.dlImovel.DataListConfig.DataSourceJSON = null;
            this.dlImovel.DataListConfig.DataSourceOffline = false;
            this.dlImovel.DataListConfig.DisplayMember = "nu_publico";
            this.dlImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter7.DataType = "int";
            storedProcedureParameter7.Name = "@sq_imovel";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "int";
            storedProcedureParameter8.Name = "@sq_contribuinte";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = "dlContribuinte";
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@sq_logradouro";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "int";
            storedProcedureParameter10.Name = "@sq_bairro";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "int";
            storedProcedureParameter11.Name = "@sq_setor";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "int";
            storedProcedureParameter12.Name = "@sq_quadra";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "int";
            storedProcedureParameter13.Name = "@situacao";
            storedProcedureParameter13.Value = "1";
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "int";
            storedProcedureParameter14.Name = "@imune";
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
            storedProcedureParameter16.Value = "12345678000100";
            storedProcedureParameter16.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            this.dlImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16});
            this.dlImovel.DataListConfig.StoredProcedure = "pd_Tributos_ObterImovel";
            this.dlImovel.DataListConfig.ValueMember = "sq_imovel";
            this.dlImovel.DataListConfig.Viewer = null;
            this.dlImovel.DataSource = null;
            this.dlImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Auto;
            this.dlImovel.Location = new System.Drawing.Point(72, 121);
            this.dlImovel.LockSize = true;
            this.dlImovel.MaxLength = 10;
            this.dlImovel.MinLengthSearch = 0;
            this.dlImovel.Name = "dlImovel";
            this.dlImovel.Offline = false;
            this.dlImovel.ReadOnlyAll = false;
            this.dlImovel.ReadOnlyValue = false;
            this.dlImovel.Required = false;
            requiredControl1.ControlName = "dlContribuinte";
            requiredControl1.Text = "Contribuinte";
            this.dlImovel.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl1});
            this.dlImovel.RequiredText = "";
            this.dlImovel.SelectedText = "";
            this.dlImovel.SelectedValue = "";
            this.dlImovel.Size = new System.Drawing.Size(478, 20);
            this.dlImovel.TabIndex = 8;
            this.dlImovel.WidthValue = 72;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(31, 124);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 1201;
            this.label21.Text = "Imóvel";
            // 
            // txtValor
            // 
            this.txtValor.CasasDecimais = 2;
            this.txtValor.ForeColor = System.Drawing.Color.Navy;
            this.txtValor.Location = new System.Drawing.Point(402, 143);
            this.txtValor.MaxLength = 12;
            this.txtValor.Name = "txtValor";
            this.txtValor.PermitirNegativo = false;
            this.txtValor.ReadOnly = true;
            this.txtValor.Size = new System.Drawing.Size(94, 20);
            this.txtValor.TabIndex = 11;
            this.txtValor.Tag = "Valor";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(368, 147);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(31, 13);
            this.label40.TabIndex = 1124;
            this.label40.Text = "Valor";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlEconomico
            // 
            this.dlEconomico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlEconomico.AutoCompleteSearch = false;
            this.dlEconomico.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlEconomico.BackColor = System.Drawing.Color.Transparent;
            this.dlEconomico.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEconomico.DataKeys")));
            this.dlEconomico.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "sq_economico";
            dataListColumn12.HeaderText = "Código";
            dataListColumn12.Name = "sq_economico";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 24;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_ramoAtividade";
            dataListColumn13.HeaderText = "Ramo Atividade";
            dataListColumn13.Name = "nm_ramoAtividade";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 214;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = true;
            dataListColumn14.DataPropertyName = "tp_regimetributacao";
            dataListColumn14.HeaderText = "";
            dataListColumn14.Name = "tp_regimetributacao";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = "";
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            this.dlEconomico.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn12,
            dataListColumn13,
            dataListColumn14});
            this.dlEconomico.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlEconomico.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlEconomico.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEconomico.DataListConfig.DataListFormSettings.Title = "Listagem de Atividades Econômicas";
            this.dlEconomico.DataListConfig.DataSourceJSON = "";
            this.dlEconomico.DataListConfig.DataSourceOffline = false;
            this.dlEconomico.DataListConfig.DisplayMember = "nm_ramoAtividade";
            this.dlEconomico.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter17.DataType = "int";
            storedProcedureParameter17.Name = "@sq_economico";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "int";
            storedProcedureParameter18.Name = "@sq_contribuinte";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = "dlContribuinte";
            storedProcedureParameter19.DataType = "int";
            storedProcedureParameter19.Name = "@sq_ramoAtividade";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@busca";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@nu_cnpj";
            storedProcedureParameter21.Value = "12345678000100";
            storedProcedureParameter21.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "char";
            storedProcedureParameter22.Name = "@tlf";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "char";
            storedProcedureParameter23.Name = "@tff";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            requiredControl2.ControlName = "dlContribuinte";
            requiredControl2.Text = "Contribuinte";
            this.dlEconomico.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter17,
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23});
            this.dlEconomico.DataListConfig.StoredProcedure = "pd_Tributos_ObterEconomico";
            this.dlEconomico.DataListConfig.ValueMember = "sq_economico";
            this.dlEconomico.DataListConfig.Viewer = null;
            this.dlEconomico.DataSource = null;
            this.dlEconomico.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Auto;
            this.dlEconomico.Location = new System.Drawing.Point(72, 98);
            this.dlEconomico.LockSize = true;
            this.dlEconomico.MaxLength = 10;
            this.dlEconomico.MinLengthSearch = 0;
            this.dlEconomico.Name = "dlEconomico";
            this.dlEconomico.Offline = false;
            this.dlEconomico.ReadOnlyAll = false;
            this.dlEconomico.ReadOnlyValue = false;
            this.dlEconomico.Required = false;
            this.dlEconomico.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] {
            requiredControl2});
            this.dlEconomico.RequiredText = "";
            this.dlEconomico.SelectedText = "";
            this.dlEconomico.SelectedValue = "";
            this.dlEconomico.Size = new System.Drawing.Size(478, 20);
            this.dlEconomico.TabIndex = 7;
            this.dlEconomico.WidthValue = 72;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 101);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 1140;
            this.label14.Text = "Econômico";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlContribuinte.AutoCompleteSearch = true;
            this.dlContribuinte.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            this.dlContribuinte.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "sq_contribuinte";
            dataListColumn15.HeaderText = "Código";
            dataListColumn15.Name = "sq_contribuinte";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 24;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "nm_contribuinte";
            dataListColumn16.HeaderText = "Nome";
            dataListColumn16.Name = "nm_contribuinte";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = null;
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 214;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dataListColumn17.HeaderText = "CPF/CNPJ";
            dataListColumn17.Name = "nu_cpfcnpjcontribuinte";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 60;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn15,
            dataListColumn16,
            dataListColumn17});
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DataSourceJSON = null;
            this.dlContribuinte.DataListConfig.DataSourceOffline = false;
            this.dlContribuinte.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter24.DataType = "int";
            storedProcedureParameter24.Name = "@sq_contribuinte";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            storedProcedureParameter25.DataType = "varchar";
            storedProcedureParameter25.Name = "@busca";
            storedProcedureParameter25.Value = null;
            storedProcedureParameter25.ValueByFrmPrincipal = null;
            storedProcedureParameter25.ValueByGlobalVariable = null;
            storedProcedureParameter25.ValueBySourceControl = null;
            storedProcedureParameter26.DataType = "varchar";
            storedProcedureParameter26.Name = "@nu_cnpj";
            storedProcedureParameter26.Value = "12345678000100";
            storedProcedureParameter26.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter26.ValueByGlobalVariable = null;
            storedProcedureParameter26.ValueBySourceControl = null;
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter24,
            storedProcedureParameter25,
            storedProcedureParameter26});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.DataListConfig.Viewer = null;
            this.dlContribuinte.DataSource = null;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Auto;
            this.dlContribuinte.Location = new System.Drawing.Point(72, 75);
            this.dlContribuinte.LockSize = true;
            this.dlContribuinte.MaxLength = 10;
            this.dlContribuinte.MinLengthSearch = 0;
            this.dlContribuinte.Name = "dlContribuinte";
            this.dlContribuinte.Offline = false;
            this.dlContribuinte.ReadOnlyAll = false;
            this.dlContribuinte.ReadOnlyValue = false;
            this.dlContribuinte.Required = true;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.Size = new System.Drawing.Size(478, 20);
            this.dlContribuinte.TabIndex = 6;
            this.dlContribuinte.WidthValue = 72;
            // 
            // dlTributo
            // 
            this.dlTributo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlTributo.AutoCompleteSearch = false;
            this.dlTributo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlTributo.BackColor = System.Drawing.Color.Transparent;
            this.dlTributo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributo.DataKeys")));
            this.dlTributo.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "sq_tributo";
            dataListColumn18.HeaderText = "Código";
            dataListColumn18.Name = "sq_tributo";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 26;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "nm_tributo";
            dataListColumn19.HeaderText = "Nome";
            dataListColumn19.Name = "nm_tributo";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = null;
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 235;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "ds_sigla";
            dataListColumn20.HeaderText = "Sigla";
            dataListColumn20.Name = "ds_sigla";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn20.Visible = true;
            dataListColumn20.Width = 38;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.DataKey = true;
            dataListColumn21.DataPropertyName = "nu_aliquota";
            dataListColumn21.HeaderText = "";
            dataListColumn21.Name = "nu_aliquota";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = "txtAliquota";
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn21.Visible = false;
            dataListColumn21.Width = 20;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.DataKey = true;
            dataListColumn22.DataPropertyName = "qt_diasvencimentodam";
            dataListColumn22.HeaderText = "";
            dataListColumn22.Name = "qt_diasvencimentodam";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = null;
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Auto;
            dataListColumn22.Visible = false;
            dataListColumn22.Width = 20;
            this.dlTributo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn18,
            dataListColumn19,
            dataListColumn20,
            dataListColumn21,
            dataListColumn22});
            this.dlTributo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTributo.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTributo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributo.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributo.DataListConfig.DataSourceJSON = null;
            this.dlTributo.DataListConfig.DataSourceOffline = false;
            this.dlTributo.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter27.DataType = "int";
            storedProcedureParameter27.Name = "@sq_tributo";
            storedProcedureParameter27.Value = null;
            storedProcedureParameter27.ValueByFrmPrincipal = null;
            storedProcedureParameter27.ValueByGlobalVariable = null;
            storedProcedureParameter27.ValueBySourceControl = null;
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@busca";
            storedProcedureParameter28.Value = null;
            storedProcedureParameter28.ValueByFrmPrincipal = null;
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@nu_cnpj";
            storedProcedureParameter29.Value = "12345678000100";
            storedProcedureParameter29.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter29.ValueByGlobalVariable = null;
            storedProcedureParameter29.ValueBySourceControl = null;
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@dt_ano";
            storedProcedureParameter30.Value = "2016";
            storedProcedureParameter30.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter30.ValueByGlobalVariable = null;
            storedProcedureParameter30.ValueBySourceControl = null;
            this.dlTributo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter27,
            storedProcedureParameter28,
            storedProcedureParameter29,
            storedProcedureParameter30});
            this.dlTributo.DataListConfig.StoredProcedure = "pd_Tributos_ObterTributoArrecadacao";
            this.dlTributo.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributo.DataListConfig.Viewer = null;
            this.dlTributo.DataSource = null;
            this.dlTributo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Auto;
            this.dlTributo.Location = new System.Drawing.Point(72, 52);
            this.dlTributo.LockSize = true;
            this.dlTributo.MaxLength = 10;
            this.dlTributo.MinLengthSearch = 0;
            this.dlTributo.Name = "dlTributo";
            this.dlTributo.Offline = false;
            this.dlTributo.ReadOnlyAll = false;
            this.dlTributo.ReadOnlyValue = false;
            this.dlTributo.Required = true;
            this.dlTributo.RequiredText = "Tributo";
            this.dlTributo.SelectedText = "";
            this.dlTributo.SelectedValue = "";
            this.dlTributo.Size = new System.Drawing.Size(478, 20);
            this.dlTributo.TabIndex = 5;
            this.dlTributo.WidthValue = 72;
            this.dlTributo.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTributo_AfterLoadedValueMember);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(321, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 1129;
            this.label5.Text = "(*)";
            // 
            // txtAliquota
            // 
            this.txtAliquota.CasasDecimais = 2;
            this.txtAliquota.Location = new System.Drawing.Point(267, 143);
            this.txtAliquota.MaxLength = 12;
            this.txtAliquota.Name = "txtAliquota";
            this.txtAliquota.PermitirNegativo = false;
            this.txtAliquota.ReadOnly = true;
            this.txtAliquota.Size = new System.Drawing.Size(51, 20);
            this.txtAliquota.TabIndex = 10;
            this.txtAliquota.Tag = "Alíquota";
            this.txtAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAliquota_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(217, 147);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 1128;
            this.label8.Text = "Alíquota";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(169, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 1126;
            this.label3.Text = "(*)";
            // 
            // txtBaseCalculo
            // 
            this.txtBaseCalculo.CasasDecimais = 2;
            this.txtBaseCalculo.Location = new System.Drawing.Point(72, 143);
            this.txtBaseCalculo.MaxLength = 12;
            this.txtBaseCalculo.Name = "txtBaseCalculo";
            this.txtBaseCalculo.PermitirNegativo = false;
            this.txtBaseCalculo.Size = new System.Drawing.Size(94, 20);
            this.txtBaseCalculo.TabIndex = 9;
            this.txtBaseCalculo.Tag = "Base de Cálculo";
            this.txtBaseCalculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBaseCalculo_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 1125;
            this.label4.Text = "Base Cálc.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(29, 55);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(40, 13);
            this.label56.TabIndex = 1119;
            this.label56.Text = "Tributo";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 1101;
            this.label11.Text = "Contribuinte";
            // 
            // gpResumo
            // 
            this.gpResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpResumo.BackColor = System.Drawing.SystemColors.Control;
            this.gpResumo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpResumo.Controls.Add(this.mskQuantidadeParcela);
            this.gpResumo.Controls.Add(this.label15);
            this.gpResumo.Controls.Add(this.mskDtCancelamento);
            this.gpResumo.Controls.Add(this.label2);
            this.gpResumo.Controls.Add(this.txtVlPago);
            this.gpResumo.Controls.Add(this.mskCodigo);
            this.gpResumo.Controls.Add(this.label44);
            this.gpResumo.Controls.Add(this.label28);
            this.gpResumo.Controls.Add(this.mskEmissao);
            this.gpResumo.Controls.Add(this.label62);
            this.gpResumo.Location = new System.Drawing.Point(556, 2);
            this.gpResumo.Name = "gpResumo";
            this.gpResumo.Size = new System.Drawing.Size(185, 157);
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
            this.gpResumo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpResumo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpResumo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpResumo.TabIndex = 411;
            this.gpResumo.Text = "Resumo";
            // 
            // mskQuantidadeParcela
            // 
            this.mskQuantidadeParcela.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskQuantidadeParcela.CasasDecimais = 2;
            this.mskQuantidadeParcela.Location = new System.Drawing.Point(82, 61);
            this.mskQuantidadeParcela.MaxLength = 18;
            this.mskQuantidadeParcela.Name = "mskQuantidadeParcela";
            this.mskQuantidadeParcela.PermitirNegativo = false;
            this.mskQuantidadeParcela.ReadOnly = true;
            this.mskQuantidadeParcela.Size = new System.Drawing.Size(93, 20);
            this.mskQuantidadeParcela.TabIndex = 14;
            this.mskQuantidadeParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(13, 64);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 13);
            this.label15.TabIndex = 1141;
            this.label15.Text = "Qtd. Parcela";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtCancelamento
            // 
            this.mskDtCancelamento.BackColor = System.Drawing.Color.Transparent;
            this.mskDtCancelamento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskDtCancelamento.Enabled = false;
            this.mskDtCancelamento.Error = null;
            this.mskDtCancelamento.ForeColor = System.Drawing.Color.Red;
            this.mskDtCancelamento.LastDate = null;
            this.mskDtCancelamento.Location = new System.Drawing.Point(82, 111);
            this.mskDtCancelamento.LockedDescription = null;
            this.mskDtCancelamento.Name = "mskDtCancelamento";
            this.mskDtCancelamento.NaoValidarExercicio = false;
            this.mskDtCancelamento.ReadOnly = true;
            this.mskDtCancelamento.SetDateFromControl = false;
            this.mskDtCancelamento.Size = new System.Drawing.Size(93, 22);
            this.mskDtCancelamento.TabIndex = 16;
            this.mskDtCancelamento.Tag = "";
            this.mskDtCancelamento.ValidaFeriado = false;
            this.mskDtCancelamento.ValidaMesOuDiaFechado = false;
            this.mskDtCancelamento.VisibleCalendar = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(4, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 1139;
            this.label2.Text = "Cancelamento";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVlPago
            // 
            this.txtVlPago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVlPago.CasasDecimais = 2;
            this.txtVlPago.ForeColor = System.Drawing.Color.Green;
            this.txtVlPago.Location = new System.Drawing.Point(82, 86);
            this.txtVlPago.MaxLength = 18;
            this.txtVlPago.Name = "txtVlPago";
            this.txtVlPago.PermitirNegativo = false;
            this.txtVlPago.ReadOnly = true;
            this.txtVlPago.Size = new System.Drawing.Size(93, 20);
            this.txtVlPago.TabIndex = 15;
            this.txtVlPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mskCodigo
            // 
            this.mskCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskCodigo.CasasDecimais = 2;
            this.mskCodigo.Location = new System.Drawing.Point(82, 36);
            this.mskCodigo.MaxLength = 18;
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PermitirNegativo = false;
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(93, 20);
            this.mskCodigo.TabIndex = 13;
            this.mskCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.ForeColor = System.Drawing.Color.Green;
            this.label44.Location = new System.Drawing.Point(20, 89);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 13);
            this.label44.TabIndex = 61;
            this.label44.Text = "Valor Pago";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(39, 39);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 57;
            this.label28.Text = "Código";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskEmissao
            // 
            this.mskEmissao.BackColor = System.Drawing.Color.Transparent;
            this.mskEmissao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskEmissao.Enabled = false;
            this.mskEmissao.Error = null;
            this.mskEmissao.LastDate = null;
            this.mskEmissao.Location = new System.Drawing.Point(82, 10);
            this.mskEmissao.LockedDescription = null;
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.NaoValidarExercicio = false;
            this.mskEmissao.ReadOnly = true;
            this.mskEmissao.SetDateFromControl = false;
            this.mskEmissao.Size = new System.Drawing.Size(93, 21);
            this.mskEmissao.TabIndex = 12;
            this.mskEmissao.Tag = "Emissão";
            this.mskEmissao.ValidaFeriado = false;
            this.mskEmissao.ValidaMesOuDiaFechado = false;
            this.mskEmissao.VisibleCalendar = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Location = new System.Drawing.Point(33, 13);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(46, 13);
            this.label62.TabIndex = 1137;
            this.label62.Text = "Emissão";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskVencimento
            // 
            this.mskVencimento.BackColor = System.Drawing.Color.Transparent;
            this.mskVencimento.Error = null;
            this.mskVencimento.LastDate = null;
            this.mskVencimento.Location = new System.Drawing.Point(72, 28);
            this.mskVencimento.LockedDescription = null;
            this.mskVencimento.Name = "mskVencimento";
            this.mskVencimento.NaoValidarExercicio = true;
            this.mskVencimento.ReadOnly = false;
            this.mskVencimento.SetDateFromControl = false;
            this.mskVencimento.Size = new System.Drawing.Size(94, 21);
            this.mskVencimento.TabIndex = 3;
            this.mskVencimento.Tag = "Vencimento";
            this.mskVencimento.ValidaFeriado = false;
            this.mskVencimento.ValidaMesOuDiaFechado = false;
            this.mskVencimento.VisibleCalendar = false;
            // 
            // lblAsteriscoParcela
            // 
            this.lblAsteriscoParcela.AutoSize = true;
            this.lblAsteriscoParcela.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscoParcela.Location = new System.Drawing.Point(497, 7);
            this.lblAsteriscoParcela.Name = "lblAsteriscoParcela";
            this.lblAsteriscoParcela.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscoParcela.TabIndex = 29;
            this.lblAsteriscoParcela.Text = "(*)";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 31);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 13);
            this.label27.TabIndex = 28;
            this.label27.Text = "Vencimento";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(608, 380);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 13);
            this.label12.TabIndex = 1005;
            this.label12.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(750, 396);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.dt_ano,
            this.sq_arrecadacao,
            this.dt_emissao,
            this.dt_vencimento,
            this.nm_contribuinte,
            this.ds_sigla,
            this.vl_total,
            this.imgSituacao,
            this.tp_situacao,
            this.sq_contribuint,
            this.sq_tribut,
            this.nm_tribut,
            this.nm_contribuint,
            this.nu_aliquota,
            this.vl_baseCalculo,
            this.vl_taxaAdicional,
            this.sq_imovel,
            this.nu_publico,
            this.sq_economico,
            this.nm_ramoAtividade,
            this.vl_taxaExpediente,
            this.vl_desconto,
            this.vl_pago});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle19;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.gridConsulta.Size = new System.Drawing.Size(744, 347);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellContentClick);
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "nu_empenho";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // dt_ano
            // 
            this.dt_ano.DataPropertyName = "dt_ano";
            this.dt_ano.FillWeight = 57.65482F;
            this.dt_ano.HeaderText = "Exercício";
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.ReadOnly = true;
            // 
            // sq_arrecadacao
            // 
            this.sq_arrecadacao.DataPropertyName = "sq_arrecadacao";
            this.sq_arrecadacao.HeaderText = "Arrecadação";
            this.sq_arrecadacao.Name = "sq_arrecadacao";
            this.sq_arrecadacao.ReadOnly = true;
            this.sq_arrecadacao.Visible = false;
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            dataGridViewCellStyle21.Format = "d";
            dataGridViewCellStyle21.NullValue = null;
            this.dt_emissao.DefaultCellStyle = dataGridViewCellStyle21;
            this.dt_emissao.FillWeight = 75.85732F;
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.ReadOnly = true;
            // 
            // dt_vencimento
            // 
            this.dt_vencimento.DataPropertyName = "dt_vencimento";
            dataGridViewCellStyle22.Format = "d";
            dataGridViewCellStyle22.NullValue = null;
            this.dt_vencimento.DefaultCellStyle = dataGridViewCellStyle22;
            this.dt_vencimento.FillWeight = 69.88192F;
            this.dt_vencimento.HeaderText = "Vencimento";
            this.dt_vencimento.Name = "dt_vencimento";
            this.dt_vencimento.ReadOnly = true;
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            this.nm_contribuinte.FillWeight = 211.616F;
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.ReadOnly = true;
            // 
            // ds_sigla
            // 
            this.ds_sigla.DataPropertyName = "ds_sigla";
            this.ds_sigla.FillWeight = 87.98797F;
            this.ds_sigla.HeaderText = "Tributo";
            this.ds_sigla.Name = "ds_sigla";
            this.ds_sigla.ReadOnly = true;
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.vl_total.DefaultCellStyle = dataGridViewCellStyle23;
            this.vl_total.FillWeight = 74.01871F;
            this.vl_total.HeaderText = "Total";
            this.vl_total.Name = "vl_total";
            this.vl_total.ReadOnly = true;
            // 
            // imgSituacao
            // 
            this.imgSituacao.DataPropertyName = "imgSituacao";
            this.imgSituacao.FillWeight = 53.98333F;
            this.imgSituacao.HeaderText = "Situação";
            this.imgSituacao.Name = "imgSituacao";
            this.imgSituacao.ReadOnly = true;
            this.imgSituacao.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.imgSituacao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tp_situacao
            // 
            this.tp_situacao.DataPropertyName = "tp_situacao";
            this.tp_situacao.HeaderText = "tp_situacao";
            this.tp_situacao.Name = "tp_situacao";
            this.tp_situacao.ReadOnly = true;
            this.tp_situacao.Visible = false;
            // 
            // sq_contribuint
            // 
            this.sq_contribuint.DataPropertyName = "sq_contribuinte";
            this.sq_contribuint.HeaderText = "sq_contribuint";
            this.sq_contribuint.Name = "sq_contribuint";
            this.sq_contribuint.ReadOnly = true;
            this.sq_contribuint.Visible = false;
            // 
            // sq_tribut
            // 
            this.sq_tribut.DataPropertyName = "sq_tributo";
            this.sq_tribut.HeaderText = "sq_tribut";
            this.sq_tribut.Name = "sq_tribut";
            this.sq_tribut.ReadOnly = true;
            this.sq_tribut.Visible = false;
            // 
            // nm_tribut
            // 
            this.nm_tribut.DataPropertyName = "nm_tributo";
            this.nm_tribut.HeaderText = "nm_tribut";
            this.nm_tribut.Name = "nm_tribut";
            this.nm_tribut.ReadOnly = true;
            this.nm_tribut.Visible = false;
            // 
            // nm_contribuint
            // 
            this.nm_contribuint.DataPropertyName = "nm_contribuinte";
            this.nm_contribuint.HeaderText = "nm_contribuint";
            this.nm_contribuint.Name = "nm_contribuint";
            this.nm_contribuint.ReadOnly = true;
            this.nm_contribuint.Visible = false;
            // 
            // nu_aliquota
            // 
            this.nu_aliquota.DataPropertyName = "nu_aliquota";
            this.nu_aliquota.HeaderText = "nu_aliquota";
            this.nu_aliquota.Name = "nu_aliquota";
            this.nu_aliquota.ReadOnly = true;
            this.nu_aliquota.Visible = false;
            // 
            // vl_baseCalculo
            // 
            this.vl_baseCalculo.DataPropertyName = "vl_baseCalculo";
            this.vl_baseCalculo.HeaderText = "vl_baseCalculo";
            this.vl_baseCalculo.Name = "vl_baseCalculo";
            this.vl_baseCalculo.ReadOnly = true;
            this.vl_baseCalculo.Visible = false;
            // 
            // vl_taxaAdicional
            // 
            this.vl_taxaAdicional.DataPropertyName = "vl_taxaAdicional";
            this.vl_taxaAdicional.HeaderText = "vl_taxaAdicional";
            this.vl_taxaAdicional.Name = "vl_taxaAdicional";
            this.vl_taxaAdicional.ReadOnly = true;
            this.vl_taxaAdicional.Visible = false;
            // 
            // sq_imovel
            // 
            this.sq_imovel.DataPropertyName = "sq_imovel";
            this.sq_imovel.HeaderText = "sq_imovel";
            this.sq_imovel.Name = "sq_imovel";
            this.sq_imovel.ReadOnly = true;
            this.sq_imovel.Visible = false;
            // 
            // nu_publico
            // 
            this.nu_publico.DataPropertyName = "nu_publico";
            this.nu_publico.HeaderText = "nu_publico";
            this.nu_publico.Name = "nu_publico";
            this.nu_publico.ReadOnly = true;
            this.nu_publico.Visible = false;
            // 
            // sq_economico
            // 
            this.sq_economico.DataPropertyName = "sq_economico";
            this.sq_economico.HeaderText = "sq_economico";
            this.sq_economico.Name = "sq_economico";
            this.sq_economico.ReadOnly = true;
            this.sq_economico.Visible = false;
            // 
            // nm_ramoAtividade
            // 
            this.nm_ramoAtividade.DataPropertyName = "nm_ramoAtividade";
            this.nm_ramoAtividade.HeaderText = "nm_ramoAtividade";
            this.nm_ramoAtividade.Name = "nm_ramoAtividade";
            this.nm_ramoAtividade.ReadOnly = true;
            this.nm_ramoAtividade.Visible = false;
            // 
            // vl_taxaExpediente
            // 
            this.vl_taxaExpediente.DataPropertyName = "vl_taxaExpediente";
            this.vl_taxaExpediente.HeaderText = "vl_taxaExpediente";
            this.vl_taxaExpediente.Name = "vl_taxaExpediente";
            this.vl_taxaExpediente.ReadOnly = true;
            this.vl_taxaExpediente.Visible = false;
            // 
            // vl_desconto
            // 
            this.vl_desconto.DataPropertyName = "vl_desconto";
            this.vl_desconto.HeaderText = "vl_desconto";
            this.vl_desconto.Name = "vl_desconto";
            this.vl_desconto.ReadOnly = true;
            this.vl_desconto.Visible = false;
            // 
            // vl_pago
            // 
            this.vl_pago.DataPropertyName = "vl_pago";
            this.vl_pago.HeaderText = "vl_pago";
            this.vl_pago.Name = "vl_pago";
            this.vl_pago.ReadOnly = true;
            this.vl_pago.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(744, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(113, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(562, 7);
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
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(483, 7);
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
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.txtBuscar.Location = new System.Drawing.Point(229, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(248, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip";
            this.contextMenuStrip1.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem1.Text = "Editar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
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
            // taskManagerArrecadacao
            // 
            this.taskManagerArrecadacao.ShowProgressBox = false;
            this.taskManagerArrecadacao.Tittle = null;
            // 
            // frmCadArrecadacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(758, 504);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadArrecadacao";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Arrecadação";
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
            this.Detalhe.ResumeLayout(false);
            this.tabItemTributo.ResumeLayout(false);
            this.tabItemTributo.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.tabDam.ResumeLayout(false);
            this.tabDam.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDam)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tabObservacao.ResumeLayout(false);
            this.tabObservacao.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.pnCadastro.PerformLayout();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion    INICIALIZAÇÃO DE COMPONENTES
    }
}
