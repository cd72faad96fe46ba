namespace Contabilis
{
    partial class frmCadFichaFinanceira
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadFichaFinanceira));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pnFiltro = new System.Windows.Forms.Panel();
            this.lblContribuinte = new System.Windows.Forms.Label();
            this.dlContribuinte = new _ixvivex.Tauro.Components.DataList();
            this.lblImovel = new System.Windows.Forms.Label();
            this.dlImovel = new _ixvivex.Tauro.Components.DataList();
            this.txtEnderecoImovel = new System.Windows.Forms.TextBox();
            this.lblEconomico = new System.Windows.Forms.Label();
            this.dlEconomico = new _ixvivex.Tauro.Components.DataList();
            this.txtNomeRamoAtividade = new System.Windows.Forms.TextBox();
            this.grpSituacao = new System.Windows.Forms.GroupBox();
            this.rbtSituacaoTodas = new System.Windows.Forms.RadioButton();
            this.rbtSituacaoPendente = new System.Windows.Forms.RadioButton();
            this.rbtSituacaoPaga = new System.Windows.Forms.RadioButton();
            this.rbtSituacaoIsenta = new System.Windows.Forms.RadioButton();
            this.rbtSituacaoCancelada = new System.Windows.Forms.RadioButton();
            this.btnImprimirFichaFinanceira = new System.Windows.Forms.Button();
            this.icoSuspenso = new System.Windows.Forms.PictureBox();
            this.splitFicha = new System.Windows.Forms.SplitContainer();
            this.pnTributo = new System.Windows.Forms.Panel();
            this.gridTributo = new System.Windows.Forms.DataGridView();
            this.sq_tributo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tributo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblContadorTributo = new System.Windows.Forms.Label();
            this.pnFinanceiro = new System.Windows.Forms.Panel();
            this.tabFinanceiro = new System.Windows.Forms.TabControl();
            this.tabArrecadacao = new System.Windows.Forms.TabPage();
            this.gridDam = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.imgSituacao = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.situacao = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.dt_ano = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.sq_arrecadacao = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colDamNmTributo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.ds_referencia = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.dt_vencimento = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.vl_total = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.vl_desconto = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.vl_pago = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.dt_pagamento = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.imgDividaAtiva = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.dgvBtnParcela = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.tp_situacao = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.codigoRefis = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.total_parcelas = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.inscDividaAtiva = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.dt_cancelamento = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.dt_pedidoProtecaoCredito = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.sq_contribuinte = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colDamSqTributo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colDamNmContribuinte = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.toolStripDam = new System.Windows.Forms.ToolStrip();
            this.btnNovoDam = new System.Windows.Forms.ToolStripButton();
            this.tracoBtnNovoDam = new System.Windows.Forms.ToolStripSeparator();
            this.btnImprimirDam = new System.Windows.Forms.ToolStripButton();
            this.btnDetalhar = new System.Windows.Forms.ToolStripButton();
            this.tracoBtnCancelar = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.tracoBtnBaixar = new System.Windows.Forms.ToolStripSeparator();
            this.btnBaixar = new System.Windows.Forms.ToolStripButton();
            this.tracoBtnEstornar = new System.Windows.Forms.ToolStripSeparator();
            this.btnEstornar = new System.Windows.Forms.ToolStripButton();
            this.tracoBtnParcela = new System.Windows.Forms.ToolStripSeparator();
            this.btnParcela = new System.Windows.Forms.ToolStripButton();
            this.btnOperacoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrescrever = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDesfazerPrescricao = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInscreverDividaAtiva = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDesfazerInscricaoDA = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSuspender = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDesfazerSuspensao = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInscreverProtecaoAoCredito = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDesfazerInscProtecaoAoCredito = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDesfazerCancelamento = new System.Windows.Forms.ToolStripMenuItem();
            this.lblContadorArrecadacao = new System.Windows.Forms.Label();
            this.tabRefis = new System.Windows.Forms.TabPage();
            this.gridRefis = new System.Windows.Forms.DataGridView();
            this.imgSituaca = new System.Windows.Forms.DataGridViewImageColumn();
            this.sq_refis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoRefis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoRefis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emiss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_contribuinteRefis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinteRefis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vencimentoRefis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_entradaRefis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_valorRefis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefisVlDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefisVlPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_cancelamen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripRefis = new System.Windows.Forms.ToolStrip();
            this.btnNovoRefins = new System.Windows.Forms.ToolStripButton();
            this.tracoBtnCancelarRefis = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancelarRefis = new System.Windows.Forms.ToolStripButton();
            this.tracoBtnParcelaRefis = new System.Windows.Forms.ToolStripSeparator();
            this.btnParcelaRefis = new System.Windows.Forms.ToolStripButton();
            this.lblContadorRefis = new System.Windows.Forms.Label();
            this.tabCertidao = new System.Windows.Forms.TabPage();
            this.gridCertidao = new System.Windows.Forms.DataGridView();
            this.imgSituac = new System.Windows.Forms.DataGridViewImageColumn();
            this.sq_certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_a = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoCertidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_sigl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_publi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_validade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_cancelament = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripCertidao = new System.Windows.Forms.ToolStrip();
            this.btnNovaCertidao = new System.Windows.Forms.ToolStripButton();
            this.btnImprimirCertidao = new System.Windows.Forms.ToolStripButton();
            this.tracoBtnCancelarCertidao = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancelarCertidao = new System.Windows.Forms.ToolStripButton();
            this.lblContadorCertidao = new System.Windows.Forms.Label();
            this.contextMenuStripFichaFinanceira = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemSintetico = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAnalitico = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.pnFiltro.SuspendLayout();
            this.grpSituacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icoSuspenso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitFicha)).BeginInit();
            this.pnTributo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTributo)).BeginInit();
            this.pnFinanceiro.SuspendLayout();
            this.tabFinanceiro.SuspendLayout();
            this.tabArrecadacao.SuspendLayout();
            this.toolStripDam.SuspendLayout();
            this.tabRefis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRefis)).BeginInit();
            this.toolStripRefis.SuspendLayout();
            this.tabCertidao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCertidao)).BeginInit();
            this.toolStripCertidao.SuspendLayout();
            this.contextMenuStripFichaFinanceira.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(1000, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(848, 3);
            this.label6.Text = "Ficha Financeira";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Name = "label6";
            // 
            // pnFiltro
            // 
            this.pnFiltro.Controls.Add(this.lblContribuinte);
            this.pnFiltro.Controls.Add(this.dlContribuinte);
            this.pnFiltro.Controls.Add(this.lblImovel);
            this.pnFiltro.Controls.Add(this.dlImovel);
            this.pnFiltro.Controls.Add(this.txtEnderecoImovel);
            this.pnFiltro.Controls.Add(this.lblEconomico);
            this.pnFiltro.Controls.Add(this.dlEconomico);
            this.pnFiltro.Controls.Add(this.txtNomeRamoAtividade);
            this.pnFiltro.Controls.Add(this.grpSituacao);
            this.pnFiltro.Controls.Add(this.btnImprimirFichaFinanceira);
            this.pnFiltro.Controls.Add(this.icoSuspenso);
            this.pnFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFiltro.Location = new System.Drawing.Point(0, 30);
            this.pnFiltro.Size = new System.Drawing.Size(1000, 112);
            this.pnFiltro.Name = "pnFiltro";
            // 
            // lblContribuinte
            // 
            this.lblContribuinte.AutoSize = true;
            this.lblContribuinte.Location = new System.Drawing.Point(12, 12);
            this.lblContribuinte.Text = "Contribuinte";
            this.lblContribuinte.Name = "lblContribuinte";
            // 
            // dlContribuinte
            // 
            this.dlContribuinte.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinte.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinte.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn1.DataPropertyName = "sq_contribuinte";
            dlContribuinteColumn1.HeaderText = "Código";
            dlContribuinteColumn1.Name = "sq_contribuinte";
            dlContribuinteColumn1.Visible = true;
            dlContribuinteColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn2.DataPropertyName = "nm_contribuinte";
            dlContribuinteColumn2.HeaderText = "Nome";
            dlContribuinteColumn2.Name = "nm_contribuinte";
            dlContribuinteColumn2.Visible = true;
            dlContribuinteColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlContribuinteColumn3.HeaderText = "CPF/CNPJ";
            dlContribuinteColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlContribuinteColumn3.Visible = true;
            dlContribuinteColumn3.Width = 120;
            this.dlContribuinte.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlContribuinteColumn1,
            dlContribuinteColumn2,
            dlContribuinteColumn3});
            this.dlContribuinte.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinte.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinte.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlContribuinte.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter1.DataType = "varchar";
            dlContribuinteParameter1.Name = "@nu_cnpj";
            dlContribuinteParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteParameter2.DataType = "varchar";
            dlContribuinteParameter2.Name = "@busca";
            this.dlContribuinte.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlContribuinteParameter1,
            dlContribuinteParameter2});
            this.dlContribuinte.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinte.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinte.Location = new System.Drawing.Point(100, 9);
            this.dlContribuinte.Size = new System.Drawing.Size(600, 20);
            this.dlContribuinte.Required = true;
            this.dlContribuinte.RequiredText = "Contribuinte";
            this.dlContribuinte.SelectedText = "";
            this.dlContribuinte.SelectedValue = "";
            this.dlContribuinte.WidthValue = 71;
            this.dlContribuinte.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContribuinte.Name = "dlContribuinte";
            this.dlContribuinte.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContribuinte_AfterLoadedValueMember);
            this.dlContribuinte.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlContribuinte_AfterCleanValueMember);
            // 
            // lblImovel
            // 
            this.lblImovel.AutoSize = true;
            this.lblImovel.Location = new System.Drawing.Point(12, 38);
            this.lblImovel.Text = "Imóvel";
            this.lblImovel.Name = "lblImovel";
            // 
            // dlImovel
            // 
            this.dlImovel.BackColor = System.Drawing.Color.Transparent;
            this.dlImovel.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlImovel.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn1.DataPropertyName = "sq_imovel";
            dlImovelColumn1.HeaderText = "Código";
            dlImovelColumn1.Name = "sq_imovel";
            dlImovelColumn1.Visible = true;
            dlImovelColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn2.DataPropertyName = "nu_publico";
            dlImovelColumn2.HeaderText = "Nº Público";
            dlImovelColumn2.Name = "nu_publico";
            dlImovelColumn2.Visible = true;
            dlImovelColumn2.Width = 100;
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn3.DataPropertyName = "nm_contribuinte";
            dlImovelColumn3.HeaderText = "Contribuinte";
            dlImovelColumn3.Name = "nm_contribuinte";
            dlImovelColumn3.Visible = true;
            dlImovelColumn3.Width = 250;
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn4.DataPropertyName = "enderecoImovel";
            dlImovelColumn4.HeaderText = "Endereço";
            dlImovelColumn4.Name = "enderecoImovel";
            dlImovelColumn4.Visible = true;
            dlImovelColumn4.Width = 250;
            dlImovelColumn4.TargetControl = "txtEnderecoImovel";
            _ixvivex.Tauro.Components.DataListColumn dlImovelColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlImovelColumn5.DataPropertyName = "sq_contribuinte";
            dlImovelColumn5.HeaderText = "Cód. Contribuinte";
            dlImovelColumn5.Name = "sq_contribuinte";
            dlImovelColumn5.Visible = false;
            dlImovelColumn5.Width = 60;
            this.dlImovel.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlImovelColumn1,
            dlImovelColumn2,
            dlImovelColumn3,
            dlImovelColumn4,
            dlImovelColumn5});
            this.dlImovel.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlImovel.DataListConfig.DataListFormSettings.Title = "Listagem de Imóvel";
            this.dlImovel.DataListConfig.DisplayMember = "nu_publico";
            this.dlImovel.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlImovelParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlImovelParameter1.DataType = "varchar";
            dlImovelParameter1.Name = "@nu_cnpj";
            dlImovelParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlImovelParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlImovelParameter2.DataType = "int";
            dlImovelParameter2.Name = "@sq_contribuinte";
            dlImovelParameter2.ValueBySourceControl = "dlContribuinte";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlImovelParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlImovelParameter3.DataType = "varchar";
            dlImovelParameter3.Name = "@busca";
            this.dlImovel.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlImovelParameter1,
            dlImovelParameter2,
            dlImovelParameter3});
            this.dlImovel.DataListConfig.StoredProcedure = "pd_Tributos_ObterImovel";
            this.dlImovel.DataListConfig.ValueMember = "sq_imovel";
            this.dlImovel.Location = new System.Drawing.Point(100, 35);
            this.dlImovel.Size = new System.Drawing.Size(300, 20);
            this.dlImovel.SelectedText = "";
            this.dlImovel.SelectedValue = "";
            this.dlImovel.WidthValue = 71;
            this.dlImovel.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlImovel.Name = "dlImovel";
            this.dlImovel.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlImovel_AfterLoadedValueMember);
            // 
            // txtEnderecoImovel
            // 
            this.txtEnderecoImovel.Location = new System.Drawing.Point(405, 35);
            this.txtEnderecoImovel.Size = new System.Drawing.Size(295, 20);
            this.txtEnderecoImovel.ReadOnly = true;
            this.txtEnderecoImovel.TabStop = false;
            this.txtEnderecoImovel.Name = "txtEnderecoImovel";
            // 
            // lblEconomico
            // 
            this.lblEconomico.AutoSize = true;
            this.lblEconomico.Location = new System.Drawing.Point(12, 64);
            this.lblEconomico.Text = "Econômico";
            this.lblEconomico.Name = "lblEconomico";
            // 
            // dlEconomico
            // 
            this.dlEconomico.BackColor = System.Drawing.Color.Transparent;
            this.dlEconomico.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlEconomico.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlEconomicoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEconomicoColumn1.DataPropertyName = "sq_economico";
            dlEconomicoColumn1.HeaderText = "Código";
            dlEconomicoColumn1.Name = "sq_economico";
            dlEconomicoColumn1.Visible = true;
            dlEconomicoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlEconomicoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEconomicoColumn2.DataPropertyName = "nm_ramoAtividade";
            dlEconomicoColumn2.HeaderText = "Ramo de Atividade";
            dlEconomicoColumn2.Name = "nm_ramoAtividade";
            dlEconomicoColumn2.Visible = true;
            dlEconomicoColumn2.Width = 250;
            dlEconomicoColumn2.TargetControl = "txtNomeRamoAtividade";
            _ixvivex.Tauro.Components.DataListColumn dlEconomicoColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEconomicoColumn3.DataPropertyName = "endereco";
            dlEconomicoColumn3.HeaderText = "Endereço";
            dlEconomicoColumn3.Name = "endereco";
            dlEconomicoColumn3.Visible = true;
            dlEconomicoColumn3.Width = 250;
            this.dlEconomico.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlEconomicoColumn1,
            dlEconomicoColumn2,
            dlEconomicoColumn3});
            this.dlEconomico.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlEconomico.DataListConfig.DataListFormSettings.Title = "Listagem de Econômico";
            this.dlEconomico.DataListConfig.DisplayMember = "sq_economico";
            this.dlEconomico.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEconomicoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEconomicoParameter1.DataType = "varchar";
            dlEconomicoParameter1.Name = "@nu_cnpj";
            dlEconomicoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEconomicoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEconomicoParameter2.DataType = "int";
            dlEconomicoParameter2.Name = "@sq_contribuinte";
            dlEconomicoParameter2.ValueBySourceControl = "dlContribuinte";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEconomicoParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEconomicoParameter3.DataType = "varchar";
            dlEconomicoParameter3.Name = "@busca";
            this.dlEconomico.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlEconomicoParameter1,
            dlEconomicoParameter2,
            dlEconomicoParameter3});
            this.dlEconomico.DataListConfig.StoredProcedure = "pd_Tributos_ObterEconomico";
            this.dlEconomico.DataListConfig.ValueMember = "sq_economico";
            this.dlEconomico.Location = new System.Drawing.Point(100, 61);
            this.dlEconomico.Size = new System.Drawing.Size(300, 20);
            this.dlEconomico.SelectedText = "";
            this.dlEconomico.SelectedValue = "";
            this.dlEconomico.WidthValue = 71;
            this.dlEconomico.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlEconomico.Name = "dlEconomico";
            this.dlEconomico.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlEconomico_AfterLoadedValueMember);
            // 
            // txtNomeRamoAtividade
            // 
            this.txtNomeRamoAtividade.Location = new System.Drawing.Point(405, 61);
            this.txtNomeRamoAtividade.Size = new System.Drawing.Size(295, 20);
            this.txtNomeRamoAtividade.ReadOnly = true;
            this.txtNomeRamoAtividade.TabStop = false;
            this.txtNomeRamoAtividade.Name = "txtNomeRamoAtividade";
            // 
            // grpSituacao
            // 
            this.grpSituacao.Controls.Add(this.rbtSituacaoTodas);
            this.grpSituacao.Controls.Add(this.rbtSituacaoPendente);
            this.grpSituacao.Controls.Add(this.rbtSituacaoPaga);
            this.grpSituacao.Controls.Add(this.rbtSituacaoIsenta);
            this.grpSituacao.Controls.Add(this.rbtSituacaoCancelada);
            this.grpSituacao.Location = new System.Drawing.Point(100, 84);
            this.grpSituacao.Size = new System.Drawing.Size(600, 26);
            this.grpSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpSituacao.Name = "grpSituacao";
            // 
            // rbtSituacaoTodas
            // 
            this.rbtSituacaoTodas.AutoSize = true;
            this.rbtSituacaoTodas.Location = new System.Drawing.Point(6, 6);
            this.rbtSituacaoTodas.Text = "Todas";
            this.rbtSituacaoTodas.UseVisualStyleBackColor = true;
            this.rbtSituacaoTodas.Checked = true;
            this.rbtSituacaoTodas.Name = "rbtSituacaoTodas";
            this.rbtSituacaoTodas.CheckedChanged += new System.EventHandler(this.rbtSituacaoTodas_CheckedChanged);
            // 
            // rbtSituacaoPendente
            // 
            this.rbtSituacaoPendente.AutoSize = true;
            this.rbtSituacaoPendente.Location = new System.Drawing.Point(100, 6);
            this.rbtSituacaoPendente.Text = "Pendentes";
            this.rbtSituacaoPendente.UseVisualStyleBackColor = true;
            this.rbtSituacaoPendente.Name = "rbtSituacaoPendente";
            this.rbtSituacaoPendente.CheckedChanged += new System.EventHandler(this.rbtSituacaoPendente_CheckedChanged);
            // 
            // rbtSituacaoPaga
            // 
            this.rbtSituacaoPaga.AutoSize = true;
            this.rbtSituacaoPaga.Location = new System.Drawing.Point(210, 6);
            this.rbtSituacaoPaga.Text = "Pagas";
            this.rbtSituacaoPaga.UseVisualStyleBackColor = true;
            this.rbtSituacaoPaga.Name = "rbtSituacaoPaga";
            this.rbtSituacaoPaga.CheckedChanged += new System.EventHandler(this.rbtSituacaoPaga_CheckedChanged);
            // 
            // rbtSituacaoIsenta
            // 
            this.rbtSituacaoIsenta.AutoSize = true;
            this.rbtSituacaoIsenta.Location = new System.Drawing.Point(310, 6);
            this.rbtSituacaoIsenta.Text = "Isentas";
            this.rbtSituacaoIsenta.UseVisualStyleBackColor = true;
            this.rbtSituacaoIsenta.Name = "rbtSituacaoIsenta";
            this.rbtSituacaoIsenta.CheckedChanged += new System.EventHandler(this.rbtSituacaoIsenta_CheckedChanged);
            // 
            // rbtSituacaoCancelada
            // 
            this.rbtSituacaoCancelada.AutoSize = true;
            this.rbtSituacaoCancelada.Location = new System.Drawing.Point(410, 6);
            this.rbtSituacaoCancelada.Text = "Canceladas";
            this.rbtSituacaoCancelada.UseVisualStyleBackColor = true;
            this.rbtSituacaoCancelada.Name = "rbtSituacaoCancelada";
            this.rbtSituacaoCancelada.CheckedChanged += new System.EventHandler(this.rbtSituacaoCancelada_CheckedChanged);
            // 
            // btnImprimirFichaFinanceira
            // 
            this.btnImprimirFichaFinanceira.Location = new System.Drawing.Point(720, 8);
            this.btnImprimirFichaFinanceira.Size = new System.Drawing.Size(120, 23);
            this.btnImprimirFichaFinanceira.Text = "Imprimir Ficha";
            this.btnImprimirFichaFinanceira.UseVisualStyleBackColor = true;
            this.btnImprimirFichaFinanceira.Name = "btnImprimirFichaFinanceira";
            this.btnImprimirFichaFinanceira.Click += new System.EventHandler(this.btnImprimirFichaFinanceira_Click);
            // 
            // icoSuspenso
            // 
            this.icoSuspenso.Image = ((System.Drawing.Image)(resources.GetObject("icoSuspenso.Image")));
            this.icoSuspenso.Location = new System.Drawing.Point(850, 8);
            this.icoSuspenso.Size = new System.Drawing.Size(16, 16);
            this.icoSuspenso.Visible = false;
            this.icoSuspenso.Name = "icoSuspenso";
            // 
            // splitFicha
            // 
            this.splitFicha.Panel1.Controls.Add(this.pnTributo);
            this.splitFicha.Panel2.Controls.Add(this.pnFinanceiro);
            this.splitFicha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitFicha.Location = new System.Drawing.Point(0, 142);
            this.splitFicha.Size = new System.Drawing.Size(1000, 498);
            this.splitFicha.SplitterDistance = 230;
            this.splitFicha.Name = "splitFicha";
            // 
            // pnTributo
            // 
            this.pnTributo.Controls.Add(this.gridTributo);
            this.pnTributo.Controls.Add(this.lblContadorTributo);
            this.pnTributo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTributo.Name = "pnTributo";
            // 
            // gridTributo
            // 
            this.gridTributo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_tributo,
            this.nm_tributo});
            this.gridTributo.AllowUserToAddRows = false;
            this.gridTributo.AllowUserToDeleteRows = false;
            this.gridTributo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridTributo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTributo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTributo.MultiSelect = true;
            this.gridTributo.ReadOnly = true;
            this.gridTributo.RowHeadersVisible = false;
            this.gridTributo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTributo.AutoGenerateColumns = false;
            this.gridTributo.Name = "gridTributo";
            // 
            // sq_tributo
            // 
            this.sq_tributo.HeaderText = "Código";
            this.sq_tributo.Width = 50;
            this.sq_tributo.ReadOnly = true;
            this.sq_tributo.Visible = false;
            this.sq_tributo.Name = "sq_tributo";
            this.sq_tributo.DataPropertyName = "sq_tributo";
            // 
            // nm_tributo
            // 
            this.nm_tributo.HeaderText = "Tributo";
            this.nm_tributo.Width = 200;
            this.nm_tributo.ReadOnly = true;
            this.nm_tributo.Name = "nm_tributo";
            this.nm_tributo.DataPropertyName = "nm_tributo";
            // 
            // lblContadorTributo
            // 
            this.lblContadorTributo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblContadorTributo.Size = new System.Drawing.Size(230, 18);
            this.lblContadorTributo.Text = "0 Registro(s)";
            this.lblContadorTributo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblContadorTributo.Name = "lblContadorTributo";
            // 
            // pnFinanceiro
            // 
            this.pnFinanceiro.Controls.Add(this.tabFinanceiro);
            this.pnFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFinanceiro.Name = "pnFinanceiro";
            // 
            // tabFinanceiro
            // 
            this.tabFinanceiro.Controls.Add(this.tabArrecadacao);
            this.tabFinanceiro.Controls.Add(this.tabRefis);
            this.tabFinanceiro.Controls.Add(this.tabCertidao);
            this.tabFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFinanceiro.Location = new System.Drawing.Point(0, 0);
            this.tabFinanceiro.SelectedIndex = 0;
            this.tabFinanceiro.Size = new System.Drawing.Size(760, 420);
            this.tabFinanceiro.Name = "tabFinanceiro";
            // 
            // tabArrecadacao
            // 
            this.tabArrecadacao.Controls.Add(this.gridDam);
            this.tabArrecadacao.Controls.Add(this.toolStripDam);
            this.tabArrecadacao.Controls.Add(this.lblContadorArrecadacao);
            this.tabArrecadacao.Location = new System.Drawing.Point(4, 22);
            this.tabArrecadacao.Text = "Arrecadações";
            this.tabArrecadacao.UseVisualStyleBackColor = true;
            this.tabArrecadacao.Name = "tabArrecadacao";
            // 
            // gridDam
            // 
            this.gridDam.PrimaryGrid.Columns.Add(this.imgSituacao);
            this.gridDam.PrimaryGrid.Columns.Add(this.situacao);
            this.gridDam.PrimaryGrid.Columns.Add(this.dt_ano);
            this.gridDam.PrimaryGrid.Columns.Add(this.sq_arrecadacao);
            this.gridDam.PrimaryGrid.Columns.Add(this.colDamNmTributo);
            this.gridDam.PrimaryGrid.Columns.Add(this.ds_referencia);
            this.gridDam.PrimaryGrid.Columns.Add(this.dt_vencimento);
            this.gridDam.PrimaryGrid.Columns.Add(this.vl_total);
            this.gridDam.PrimaryGrid.Columns.Add(this.vl_desconto);
            this.gridDam.PrimaryGrid.Columns.Add(this.vl_pago);
            this.gridDam.PrimaryGrid.Columns.Add(this.dt_pagamento);
            this.gridDam.PrimaryGrid.Columns.Add(this.imgDividaAtiva);
            this.gridDam.PrimaryGrid.Columns.Add(this.dgvBtnParcela);
            this.gridDam.PrimaryGrid.Columns.Add(this.tp_situacao);
            this.gridDam.PrimaryGrid.Columns.Add(this.codigoRefis);
            this.gridDam.PrimaryGrid.Columns.Add(this.total_parcelas);
            this.gridDam.PrimaryGrid.Columns.Add(this.inscDividaAtiva);
            this.gridDam.PrimaryGrid.Columns.Add(this.dt_cancelamento);
            this.gridDam.PrimaryGrid.Columns.Add(this.dt_pedidoProtecaoCredito);
            this.gridDam.PrimaryGrid.Columns.Add(this.sq_contribuinte);
            this.gridDam.PrimaryGrid.Columns.Add(this.colDamSqTributo);
            this.gridDam.PrimaryGrid.Columns.Add(this.colDamNmContribuinte);
            this.gridDam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDam.Location = new System.Drawing.Point(0, 25);
            this.gridDam.Size = new System.Drawing.Size(752, 350);
            this.gridDam.Name = "gridDam";
            this.gridDam.CellMouseUp += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellMouseEventArgs>(this.gridDam_CellMouseUp);
            // 
            // imgSituacao
            // 
            this.imgSituacao.HeaderText = "";
            this.imgSituacao.Visible = true;
            this.imgSituacao.Name = "imgSituacao";
            this.imgSituacao.DataPropertyName = "imgSituacao";
            // 
            // situacao
            // 
            this.situacao.HeaderText = "Exercício";
            this.situacao.Visible = false;
            this.situacao.Name = "situacao";
            this.situacao.DataPropertyName = "situacao";
            // 
            // dt_ano
            // 
            this.dt_ano.HeaderText = "Ano";
            this.dt_ano.Visible = true;
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.DataPropertyName = "dt_ano";
            // 
            // sq_arrecadacao
            // 
            this.sq_arrecadacao.HeaderText = "Código";
            this.sq_arrecadacao.Visible = true;
            this.sq_arrecadacao.Name = "sq_arrecadacao";
            this.sq_arrecadacao.DataPropertyName = "sq_arrecadacao";
            // 
            // colDamNmTributo
            // 
            this.colDamNmTributo.Name = "nm_tribut";
            this.colDamNmTributo.DataPropertyName = "nm_tributo";
            this.colDamNmTributo.HeaderText = "Tributo";
            // 
            // ds_referencia
            // 
            this.ds_referencia.HeaderText = "Referência";
            this.ds_referencia.Visible = true;
            this.ds_referencia.Name = "ds_referencia";
            this.ds_referencia.DataPropertyName = "ds_referencia";
            // 
            // dt_vencimento
            // 
            this.dt_vencimento.HeaderText = "Vencimento";
            this.dt_vencimento.Visible = true;
            this.dt_vencimento.Name = "dt_vencimento";
            this.dt_vencimento.DataPropertyName = "dt_vencimento";
            // 
            // vl_total
            // 
            this.vl_total.HeaderText = "Valor";
            this.vl_total.Visible = true;
            this.vl_total.Name = "vl_total";
            this.vl_total.DataPropertyName = "vl_total";
            // 
            // vl_desconto
            // 
            this.vl_desconto.HeaderText = "Desconto";
            this.vl_desconto.Visible = true;
            this.vl_desconto.Name = "vl_desconto";
            this.vl_desconto.DataPropertyName = "vl_desconto";
            // 
            // vl_pago
            // 
            this.vl_pago.HeaderText = "Pago";
            this.vl_pago.Visible = true;
            this.vl_pago.Name = "vl_pago";
            this.vl_pago.DataPropertyName = "vl_pago";
            // 
            // dt_pagamento
            // 
            this.dt_pagamento.HeaderText = "Pagamento";
            this.dt_pagamento.Visible = true;
            this.dt_pagamento.Name = "dt_pagamento";
            this.dt_pagamento.DataPropertyName = "dt_pagamento";
            // 
            // imgDividaAtiva
            // 
            this.imgDividaAtiva.HeaderText = "D.A.";
            this.imgDividaAtiva.Visible = true;
            this.imgDividaAtiva.Name = "imgDividaAtiva";
            this.imgDividaAtiva.DataPropertyName = "imgDividaAtiva";
            // 
            // dgvBtnParcela
            // 
            this.dgvBtnParcela.HeaderText = "Parc.";
            this.dgvBtnParcela.Visible = true;
            this.dgvBtnParcela.Name = "dgvBtnParcela";
            this.dgvBtnParcela.DataPropertyName = "dgvBtnParcela";
            // 
            // tp_situacao
            // 
            this.tp_situacao.HeaderText = "Situação";
            this.tp_situacao.Visible = false;
            this.tp_situacao.Name = "tp_situacao";
            this.tp_situacao.DataPropertyName = "tp_situacao";
            // 
            // codigoRefis
            // 
            this.codigoRefis.HeaderText = "Refis";
            this.codigoRefis.Visible = false;
            this.codigoRefis.Name = "codigoRefis";
            this.codigoRefis.DataPropertyName = "codigoRefis";
            // 
            // total_parcelas
            // 
            this.total_parcelas.HeaderText = "Parcelas";
            this.total_parcelas.Visible = false;
            this.total_parcelas.Name = "total_parcelas";
            this.total_parcelas.DataPropertyName = "total_parcelas";
            // 
            // inscDividaAtiva
            // 
            this.inscDividaAtiva.HeaderText = "Inscrição D.A.";
            this.inscDividaAtiva.Visible = false;
            this.inscDividaAtiva.Name = "inscDividaAtiva";
            this.inscDividaAtiva.DataPropertyName = "inscDividaAtiva";
            // 
            // dt_cancelamento
            // 
            this.dt_cancelamento.HeaderText = "Cancelamento";
            this.dt_cancelamento.Visible = false;
            this.dt_cancelamento.Name = "dt_cancelamento";
            this.dt_cancelamento.DataPropertyName = "dt_cancelamento";
            // 
            // dt_pedidoProtecaoCredito
            // 
            this.dt_pedidoProtecaoCredito.HeaderText = "Proteção ao Crédito";
            this.dt_pedidoProtecaoCredito.Visible = false;
            this.dt_pedidoProtecaoCredito.Name = "dt_pedidoProtecaoCredito";
            this.dt_pedidoProtecaoCredito.DataPropertyName = "dt_pedidoProtecaoCredito";
            // 
            // sq_contribuinte
            // 
            this.sq_contribuinte.HeaderText = "Contribuinte";
            this.sq_contribuinte.Visible = false;
            this.sq_contribuinte.Name = "sq_contribuint";
            this.sq_contribuinte.DataPropertyName = "sq_contribuinte";
            // 
            // colDamSqTributo
            // 
            this.colDamSqTributo.Name = "sq_tribut";
            this.colDamSqTributo.DataPropertyName = "sq_tributo";
            this.colDamSqTributo.HeaderText = "Cód. Tributo";
            this.colDamSqTributo.Visible = false;
            // 
            // colDamNmContribuinte
            // 
            this.colDamNmContribuinte.Name = "nm_contribuint";
            this.colDamNmContribuinte.DataPropertyName = "nm_contribuinte";
            this.colDamNmContribuinte.HeaderText = "Contribuinte";
            this.colDamNmContribuinte.Visible = false;
            // 
            // toolStripDam
            // 
            this.toolStripDam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNovoDam,
            this.tracoBtnNovoDam,
            this.btnImprimirDam,
            this.btnDetalhar,
            this.tracoBtnCancelar,
            this.btnCancelar,
            this.tracoBtnBaixar,
            this.btnBaixar,
            this.tracoBtnEstornar,
            this.btnEstornar,
            this.tracoBtnParcela,
            this.btnParcela,
            this.btnOperacoes});
            this.toolStripDam.Location = new System.Drawing.Point(0, 0);
            this.toolStripDam.Size = new System.Drawing.Size(752, 25);
            this.toolStripDam.Name = "toolStripDam";
            // 
            // btnNovoDam
            // 
            this.btnNovoDam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNovoDam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNovoDam.Text = "Novo DAM";
            this.btnNovoDam.Name = "btnNovoDam";
            this.btnNovoDam.Click += new System.EventHandler(this.btnNovoDam_Click);
            // 
            // tracoBtnNovoDam
            // 
            this.tracoBtnNovoDam.Name = "tracoBtnNovoDam";
            // 
            // btnImprimirDam
            // 
            this.btnImprimirDam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnImprimirDam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimirDam.Text = "Imprimir DAM";
            this.btnImprimirDam.Name = "btnImprimirDam";
            this.btnImprimirDam.Click += new System.EventHandler(this.btnImprimirDam_Click);
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnDetalhar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            // 
            // tracoBtnCancelar
            // 
            this.tracoBtnCancelar.Name = "tracoBtnCancelar";
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // tracoBtnBaixar
            // 
            this.tracoBtnBaixar.Name = "tracoBtnBaixar";
            // 
            // btnBaixar
            // 
            this.btnBaixar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnBaixar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBaixar.Text = "Baixar";
            this.btnBaixar.Name = "btnBaixar";
            this.btnBaixar.Click += new System.EventHandler(this.btnBaixar_Click);
            // 
            // tracoBtnEstornar
            // 
            this.tracoBtnEstornar.Name = "tracoBtnEstornar";
            // 
            // btnEstornar
            // 
            this.btnEstornar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnEstornar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEstornar.Text = "Estornar";
            this.btnEstornar.Name = "btnEstornar";
            this.btnEstornar.Click += new System.EventHandler(this.btnEstornar_Click);
            // 
            // tracoBtnParcela
            // 
            this.tracoBtnParcela.Name = "tracoBtnParcela";
            // 
            // btnParcela
            // 
            this.btnParcela.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnParcela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnParcela.Text = "Parcelas";
            this.btnParcela.Name = "btnParcela";
            this.btnParcela.Click += new System.EventHandler(this.btnParcela_Click);
            // 
            // btnOperacoes
            // 
            this.btnOperacoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrescrever,
            this.btnDesfazerPrescricao,
            this.btnInscreverDividaAtiva,
            this.btnDesfazerInscricaoDA,
            this.btnSuspender,
            this.btnDesfazerSuspensao,
            this.btnInscreverProtecaoAoCredito,
            this.btnDesfazerInscProtecaoAoCredito,
            this.btnDesfazerCancelamento});
            this.btnOperacoes.Text = "Operações";
            this.btnOperacoes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOperacoes.Name = "btnOperacoes";
            // 
            // btnPrescrever
            // 
            this.btnPrescrever.Text = "Prescrever";
            this.btnPrescrever.Name = "btnPrescrever";
            this.btnPrescrever.Click += new System.EventHandler(this.btnPrescrever_Click);
            // 
            // btnDesfazerPrescricao
            // 
            this.btnDesfazerPrescricao.Text = "Desfazer Prescrição";
            this.btnDesfazerPrescricao.Name = "btnDesfazerPrescricao";
            this.btnDesfazerPrescricao.Click += new System.EventHandler(this.btnDesfazerPrescricao_Click);
            // 
            // btnInscreverDividaAtiva
            // 
            this.btnInscreverDividaAtiva.Text = "Inscrever em Dívida Ativa";
            this.btnInscreverDividaAtiva.Name = "btnInscreverDividaAtiva";
            this.btnInscreverDividaAtiva.Click += new System.EventHandler(this.btnInscreverDividaAtiva_Click);
            // 
            // btnDesfazerInscricaoDA
            // 
            this.btnDesfazerInscricaoDA.Text = "Desfazer Inscrição em Dívida Ativa";
            this.btnDesfazerInscricaoDA.Name = "btnDesfazerInscricaoDA";
            this.btnDesfazerInscricaoDA.Click += new System.EventHandler(this.btnDesfazerInscricaoDividaAtiva_Click);
            // 
            // btnSuspender
            // 
            this.btnSuspender.Text = "Suspender";
            this.btnSuspender.Name = "btnSuspender";
            this.btnSuspender.Click += new System.EventHandler(this.btnSuspender_Click);
            // 
            // btnDesfazerSuspensao
            // 
            this.btnDesfazerSuspensao.Text = "Desfazer Suspensão";
            this.btnDesfazerSuspensao.Name = "btnDesfazerSuspensao";
            this.btnDesfazerSuspensao.Click += new System.EventHandler(this.btnDesfazerSuspensao_Click);
            // 
            // btnInscreverProtecaoAoCredito
            // 
            this.btnInscreverProtecaoAoCredito.Text = "Inscrever na Proteção ao Crédito";
            this.btnInscreverProtecaoAoCredito.Name = "btnInscreverProtecaoAoCredito";
            this.btnInscreverProtecaoAoCredito.Click += new System.EventHandler(this.btnInscreverProtecaoAoCredito_Click);
            // 
            // btnDesfazerInscProtecaoAoCredito
            // 
            this.btnDesfazerInscProtecaoAoCredito.Text = "Desfazer Proteção ao Crédito";
            this.btnDesfazerInscProtecaoAoCredito.Name = "btnDesfazerInscProtecaoAoCredito";
            this.btnDesfazerInscProtecaoAoCredito.Click += new System.EventHandler(this.btnDesfazerInscProtecaoAoCredito_Click);
            // 
            // btnDesfazerCancelamento
            // 
            this.btnDesfazerCancelamento.Text = "Desfazer Cancelamento";
            this.btnDesfazerCancelamento.Name = "btnDesfazerCancelamento";
            this.btnDesfazerCancelamento.Click += new System.EventHandler(this.btnDesfazerCancelamento_Click);
            // 
            // lblContadorArrecadacao
            // 
            this.lblContadorArrecadacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblContadorArrecadacao.Size = new System.Drawing.Size(752, 18);
            this.lblContadorArrecadacao.Text = "0 Registro(s)";
            this.lblContadorArrecadacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblContadorArrecadacao.Name = "lblContadorArrecadacao";
            // 
            // tabRefis
            // 
            this.tabRefis.Controls.Add(this.gridRefis);
            this.tabRefis.Controls.Add(this.toolStripRefis);
            this.tabRefis.Controls.Add(this.lblContadorRefis);
            this.tabRefis.Location = new System.Drawing.Point(4, 22);
            this.tabRefis.Text = "Parcelamentos / Refis";
            this.tabRefis.UseVisualStyleBackColor = true;
            this.tabRefis.Name = "tabRefis";
            // 
            // gridRefis
            // 
            this.gridRefis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.imgSituaca,
            this.sq_refis,
            this.dt_anoRefis,
            this.nm_tipoRefis,
            this.dt_emiss,
            this.qt_parcelas,
            this.vl_valor,
            this.colRefisVlDesconto,
            this.colRefisVlPago,
            this.dt_cancelamen,
            this.sq_contribuinteRefis,
            this.nm_contribuinteRefis,
            this.dt_vencimentoRefis,
            this.vl_entradaRefis,
            this.vl_valorRefis});
            this.gridRefis.AllowUserToAddRows = false;
            this.gridRefis.AllowUserToDeleteRows = false;
            this.gridRefis.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridRefis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRefis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRefis.MultiSelect = false;
            this.gridRefis.ReadOnly = true;
            this.gridRefis.RowHeadersVisible = false;
            this.gridRefis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRefis.AutoGenerateColumns = false;
            this.gridRefis.Name = "gridRefis";
            this.gridRefis.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRefis_RowEnter);
            this.gridRefis.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.gridRefis_RowPrePaint);
            // 
            // imgSituaca
            // 
            this.imgSituaca.HeaderText = "";
            this.imgSituaca.Width = 24;
            this.imgSituaca.ReadOnly = true;
            this.imgSituaca.Name = "imgSituaca";
            this.imgSituaca.DataPropertyName = "imgSituaca";
            // 
            // sq_refis
            // 
            this.sq_refis.HeaderText = "Código";
            this.sq_refis.Width = 60;
            this.sq_refis.ReadOnly = true;
            this.sq_refis.Name = "sq_refis";
            this.sq_refis.DataPropertyName = "sq_refis";
            // 
            // dt_anoRefis
            // 
            this.dt_anoRefis.HeaderText = "Ano";
            this.dt_anoRefis.Width = 50;
            this.dt_anoRefis.ReadOnly = true;
            this.dt_anoRefis.DataPropertyName = "dt_ano";
            this.dt_anoRefis.Name = "dt_anoRefis";
            // 
            // nm_tipoRefis
            // 
            this.nm_tipoRefis.HeaderText = "Tipo";
            this.nm_tipoRefis.Width = 200;
            this.nm_tipoRefis.ReadOnly = true;
            this.nm_tipoRefis.Name = "nm_tipoRefis";
            this.nm_tipoRefis.DataPropertyName = "nm_tipoRefis";
            // 
            // dt_emiss
            // 
            this.dt_emiss.HeaderText = "Emissão";
            this.dt_emiss.Width = 80;
            this.dt_emiss.ReadOnly = true;
            this.dt_emiss.DataPropertyName = "dt_emissao";
            this.dt_emiss.Name = "dt_emiss";
            // 
            // qt_parcelas
            // 
            this.qt_parcelas.HeaderText = "Parcelas";
            this.qt_parcelas.Width = 60;
            this.qt_parcelas.ReadOnly = true;
            this.qt_parcelas.Name = "qt_parcelas";
            this.qt_parcelas.DataPropertyName = "qt_parcelas";
            // 
            // vl_valor
            // 
            this.vl_valor.HeaderText = "Valor";
            this.vl_valor.Width = 90;
            this.vl_valor.ReadOnly = true;
            this.vl_valor.Name = "vl_valor";
            this.vl_valor.DataPropertyName = "vl_valor";
            // 
            // colRefisVlDesconto
            // 
            this.colRefisVlDesconto.HeaderText = "Desconto";
            this.colRefisVlDesconto.Width = 90;
            this.colRefisVlDesconto.ReadOnly = true;
            this.colRefisVlDesconto.Name = "vl_desconto";
            this.colRefisVlDesconto.DataPropertyName = "vl_desconto";
            // 
            // colRefisVlPago
            // 
            this.colRefisVlPago.HeaderText = "Pago";
            this.colRefisVlPago.Width = 90;
            this.colRefisVlPago.ReadOnly = true;
            this.colRefisVlPago.Name = "vl_pago";
            this.colRefisVlPago.DataPropertyName = "vl_pago";
            // 
            // dt_cancelamen
            // 
            this.dt_cancelamen.HeaderText = "Cancelamento";
            this.dt_cancelamen.Width = 90;
            this.dt_cancelamen.ReadOnly = true;
            this.dt_cancelamen.DataPropertyName = "dt_cancelamento";
            this.dt_cancelamen.Name = "dt_cancelamen";
            // 
            // sq_contribuinteRefis (lida pelo cancelamento do refis)
            // 
            this.sq_contribuinteRefis.DataPropertyName = "sq_contribuinte";
            this.sq_contribuinteRefis.Name = "sq_contribuinteRefis";
            this.sq_contribuinteRefis.Visible = false;
            // 
            // nm_contribuinteRefis (lida pelo cancelamento do refis)
            // 
            this.nm_contribuinteRefis.DataPropertyName = "nm_contribuinte";
            this.nm_contribuinteRefis.Name = "nm_contribuinteRefis";
            this.nm_contribuinteRefis.Visible = false;
            // 
            // dt_vencimentoRefis (lida pelo cancelamento do refis)
            // 
            this.dt_vencimentoRefis.DataPropertyName = "dt_vencimento";
            this.dt_vencimentoRefis.Name = "dt_vencimentoRefis";
            this.dt_vencimentoRefis.Visible = false;
            // 
            // vl_entradaRefis (lida pelo cancelamento do refis)
            // 
            this.vl_entradaRefis.DataPropertyName = "vl_entrada";
            this.vl_entradaRefis.Name = "vl_entradaRefis";
            this.vl_entradaRefis.Visible = false;
            // 
            // vl_valorRefis (lida pelo cancelamento do refis)
            // 
            this.vl_valorRefis.DataPropertyName = "vl_valor";
            this.vl_valorRefis.Name = "vl_valorRefis";
            this.vl_valorRefis.Visible = false;
            // 
            // toolStripRefis
            // 
            this.toolStripRefis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNovoRefins,
            this.tracoBtnCancelarRefis,
            this.btnCancelarRefis,
            this.tracoBtnParcelaRefis,
            this.btnParcelaRefis});
            this.toolStripRefis.Location = new System.Drawing.Point(0, 0);
            this.toolStripRefis.Size = new System.Drawing.Size(752, 25);
            this.toolStripRefis.Name = "toolStripRefis";
            // 
            // btnNovoRefins
            // 
            this.btnNovoRefins.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNovoRefins.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNovoRefins.Text = "Novo Parcelamento / Refis";
            this.btnNovoRefins.Name = "btnNovoRefins";
            this.btnNovoRefins.Click += new System.EventHandler(this.btnNovoRefins_Click);
            // 
            // tracoBtnCancelarRefis
            // 
            this.tracoBtnCancelarRefis.Name = "tracoBtnCancelarRefis";
            // 
            // btnCancelarRefis
            // 
            this.btnCancelarRefis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnCancelarRefis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelarRefis.Text = "Cancelar";
            this.btnCancelarRefis.Name = "btnCancelarRefis";
            this.btnCancelarRefis.Click += new System.EventHandler(this.btnCancelarRefis_Click);
            // 
            // tracoBtnParcelaRefis
            // 
            this.tracoBtnParcelaRefis.Name = "tracoBtnParcelaRefis";
            // 
            // btnParcelaRefis
            // 
            this.btnParcelaRefis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnParcelaRefis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnParcelaRefis.Text = "Parcelas";
            this.btnParcelaRefis.Name = "btnParcelaRefis";
            this.btnParcelaRefis.Click += new System.EventHandler(this.btnParcelaRefis_Click);
            // 
            // lblContadorRefis
            // 
            this.lblContadorRefis.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblContadorRefis.Size = new System.Drawing.Size(752, 18);
            this.lblContadorRefis.Text = "0 Registro(s)";
            this.lblContadorRefis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblContadorRefis.Name = "lblContadorRefis";
            // 
            // tabCertidao
            // 
            this.tabCertidao.Controls.Add(this.gridCertidao);
            this.tabCertidao.Controls.Add(this.toolStripCertidao);
            this.tabCertidao.Controls.Add(this.lblContadorCertidao);
            this.tabCertidao.Location = new System.Drawing.Point(4, 22);
            this.tabCertidao.Text = "Certidões";
            this.tabCertidao.UseVisualStyleBackColor = true;
            this.tabCertidao.Name = "tabCertidao";
            // 
            // gridCertidao
            // 
            this.gridCertidao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.imgSituac,
            this.sq_certidao,
            this.dt_a,
            this.nm_tipoCertidao,
            this.ds_sigl,
            this.nu_publi,
            this.dt_emissa,
            this.dt_validade,
            this.dt_cancelament});
            this.gridCertidao.AllowUserToAddRows = false;
            this.gridCertidao.AllowUserToDeleteRows = false;
            this.gridCertidao.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridCertidao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCertidao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCertidao.MultiSelect = false;
            this.gridCertidao.ReadOnly = true;
            this.gridCertidao.RowHeadersVisible = false;
            this.gridCertidao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCertidao.AutoGenerateColumns = false;
            this.gridCertidao.Name = "gridCertidao";
            this.gridCertidao.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCertidao_RowEnter);
            this.gridCertidao.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.gridCertidao_RowPrePaint);
            // 
            // imgSituac
            // 
            this.imgSituac.HeaderText = "";
            this.imgSituac.Width = 24;
            this.imgSituac.ReadOnly = true;
            this.imgSituac.Name = "imgSituac";
            this.imgSituac.DataPropertyName = "imgSituac";
            // 
            // sq_certidao
            // 
            this.sq_certidao.HeaderText = "Código";
            this.sq_certidao.Width = 60;
            this.sq_certidao.ReadOnly = true;
            this.sq_certidao.Name = "sq_certidao";
            this.sq_certidao.DataPropertyName = "sq_certidao";
            // 
            // dt_a
            // 
            this.dt_a.HeaderText = "Ano";
            this.dt_a.Width = 50;
            this.dt_a.ReadOnly = true;
            this.dt_a.DataPropertyName = "dt_ano";
            this.dt_a.Name = "dt_a";
            // 
            // nm_tipoCertidao
            // 
            this.nm_tipoCertidao.HeaderText = "Tipo";
            this.nm_tipoCertidao.Width = 150;
            this.nm_tipoCertidao.ReadOnly = true;
            this.nm_tipoCertidao.Name = "nm_tipoCertidao";
            this.nm_tipoCertidao.DataPropertyName = "nm_tipoCertidao";
            // 
            // ds_sigl
            // 
            this.ds_sigl.HeaderText = "Tributo";
            this.ds_sigl.Width = 70;
            this.ds_sigl.ReadOnly = true;
            this.ds_sigl.DataPropertyName = "ds_sigla";
            this.ds_sigl.Name = "ds_sigl";
            // 
            // nu_publi
            // 
            this.nu_publi.HeaderText = "Imóvel";
            this.nu_publi.Width = 90;
            this.nu_publi.ReadOnly = true;
            this.nu_publi.DataPropertyName = "nu_publico";
            this.nu_publi.Name = "nu_publi";
            // 
            // dt_emissa
            // 
            this.dt_emissa.HeaderText = "Emissão";
            this.dt_emissa.Width = 80;
            this.dt_emissa.ReadOnly = true;
            this.dt_emissa.DataPropertyName = "dt_emissao";
            this.dt_emissa.Name = "dt_emissa";
            // 
            // dt_validade
            // 
            this.dt_validade.HeaderText = "Validade";
            this.dt_validade.Width = 80;
            this.dt_validade.ReadOnly = true;
            this.dt_validade.Name = "dt_validade";
            this.dt_validade.DataPropertyName = "dt_validade";
            // 
            // dt_cancelament
            // 
            this.dt_cancelament.HeaderText = "Cancelamento";
            this.dt_cancelament.Width = 90;
            this.dt_cancelament.ReadOnly = true;
            this.dt_cancelament.DataPropertyName = "dt_cancelamento";
            this.dt_cancelament.Name = "dt_cancelament";
            // 
            // toolStripCertidao
            // 
            this.toolStripCertidao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNovaCertidao,
            this.btnImprimirCertidao,
            this.tracoBtnCancelarCertidao,
            this.btnCancelarCertidao});
            this.toolStripCertidao.Location = new System.Drawing.Point(0, 0);
            this.toolStripCertidao.Size = new System.Drawing.Size(752, 25);
            this.toolStripCertidao.Name = "toolStripCertidao";
            // 
            // btnNovaCertidao
            // 
            this.btnNovaCertidao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnNovaCertidao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNovaCertidao.Text = "Nova Certidão";
            this.btnNovaCertidao.Name = "btnNovaCertidao";
            this.btnNovaCertidao.Click += new System.EventHandler(this.btnNovaCertidao_Click);
            // 
            // btnImprimirCertidao
            // 
            this.btnImprimirCertidao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnImprimirCertidao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimirCertidao.Text = "Imprimir";
            this.btnImprimirCertidao.Name = "btnImprimirCertidao";
            this.btnImprimirCertidao.Click += new System.EventHandler(this.btnImprimirCertidao_Click);
            // 
            // tracoBtnCancelarCertidao
            // 
            this.tracoBtnCancelarCertidao.Name = "tracoBtnCancelarCertidao";
            // 
            // btnCancelarCertidao
            // 
            this.btnCancelarCertidao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.btnCancelarCertidao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelarCertidao.Text = "Cancelar";
            this.btnCancelarCertidao.Name = "btnCancelarCertidao";
            this.btnCancelarCertidao.Click += new System.EventHandler(this.btnCancelarCertidao_Click);
            // 
            // lblContadorCertidao
            // 
            this.lblContadorCertidao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblContadorCertidao.Size = new System.Drawing.Size(752, 18);
            this.lblContadorCertidao.Text = "0 Registro(s)";
            this.lblContadorCertidao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblContadorCertidao.Name = "lblContadorCertidao";
            // 
            // contextMenuStripFichaFinanceira
            // 
            this.contextMenuStripFichaFinanceira.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSintetico,
            this.toolStripMenuItemAnalitico});
            this.contextMenuStripFichaFinanceira.Size = new System.Drawing.Size(160, 48);
            // 
            // toolStripMenuItemSintetico
            // 
            this.toolStripMenuItemSintetico.Text = "Sintético";
            this.toolStripMenuItemSintetico.Name = "toolStripMenuItemSintetico";
            this.toolStripMenuItemSintetico.Click += new System.EventHandler(this.toolStripMenuItemSintetico_Click);
            // 
            // toolStripMenuItemAnalitico
            // 
            this.toolStripMenuItemAnalitico.Text = "Analítico";
            this.toolStripMenuItemAnalitico.Name = "toolStripMenuItemAnalitico";
            this.toolStripMenuItemAnalitico.Click += new System.EventHandler(this.toolStripMenuItemAnalitico_Click);
            // 
            // frmCadFichaFinanceira
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.splitFicha);
            this.Controls.Add(this.pnFiltro);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadFichaFinanceira";
            this.Text = "Ficha Financeira";
            this.Load += new System.EventHandler(this.frmCadFichaFinanceira_Load);
            this.contextMenuStripFichaFinanceira.ResumeLayout(false);
            this.toolStripCertidao.ResumeLayout(false);
            this.toolStripCertidao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCertidao)).EndInit();
            this.tabCertidao.ResumeLayout(false);
            this.tabCertidao.PerformLayout();
            this.toolStripRefis.ResumeLayout(false);
            this.toolStripRefis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRefis)).EndInit();
            this.tabRefis.ResumeLayout(false);
            this.tabRefis.PerformLayout();
            this.toolStripDam.ResumeLayout(false);
            this.toolStripDam.PerformLayout();
            this.tabArrecadacao.ResumeLayout(false);
            this.tabArrecadacao.PerformLayout();
            this.tabFinanceiro.ResumeLayout(false);
            this.pnFinanceiro.ResumeLayout(false);
            this.pnFinanceiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTributo)).EndInit();
            this.pnTributo.ResumeLayout(false);
            this.pnTributo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitFicha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icoSuspenso)).EndInit();
            this.grpSituacao.ResumeLayout(false);
            this.grpSituacao.PerformLayout();
            this.pnFiltro.ResumeLayout(false);
            this.pnFiltro.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnFiltro;
        private System.Windows.Forms.Label lblContribuinte;
        private _ixvivex.Tauro.Components.DataList dlContribuinte;
        private System.Windows.Forms.Label lblImovel;
        private _ixvivex.Tauro.Components.DataList dlImovel;
        private System.Windows.Forms.TextBox txtEnderecoImovel;
        private System.Windows.Forms.Label lblEconomico;
        private _ixvivex.Tauro.Components.DataList dlEconomico;
        private System.Windows.Forms.TextBox txtNomeRamoAtividade;
        private System.Windows.Forms.GroupBox grpSituacao;
        private System.Windows.Forms.RadioButton rbtSituacaoTodas;
        private System.Windows.Forms.RadioButton rbtSituacaoPendente;
        private System.Windows.Forms.RadioButton rbtSituacaoPaga;
        private System.Windows.Forms.RadioButton rbtSituacaoIsenta;
        private System.Windows.Forms.RadioButton rbtSituacaoCancelada;
        private System.Windows.Forms.Button btnImprimirFichaFinanceira;
        private System.Windows.Forms.PictureBox icoSuspenso;
        private System.Windows.Forms.SplitContainer splitFicha;
        private System.Windows.Forms.Panel pnTributo;
        private System.Windows.Forms.DataGridView gridTributo;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_tributo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tributo;
        private System.Windows.Forms.Label lblContadorTributo;
        private System.Windows.Forms.Panel pnFinanceiro;
        private System.Windows.Forms.TabControl tabFinanceiro;
        private System.Windows.Forms.TabPage tabArrecadacao;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridDam;
        private DevComponents.DotNetBar.SuperGrid.GridColumn imgSituacao;
        private DevComponents.DotNetBar.SuperGrid.GridColumn situacao;
        private DevComponents.DotNetBar.SuperGrid.GridColumn dt_ano;
        private DevComponents.DotNetBar.SuperGrid.GridColumn sq_arrecadacao;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colDamNmTributo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colDamNmContribuinte;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ds_referencia;
        private DevComponents.DotNetBar.SuperGrid.GridColumn dt_vencimento;
        private DevComponents.DotNetBar.SuperGrid.GridColumn vl_total;
        private DevComponents.DotNetBar.SuperGrid.GridColumn vl_desconto;
        private DevComponents.DotNetBar.SuperGrid.GridColumn vl_pago;
        private DevComponents.DotNetBar.SuperGrid.GridColumn dt_pagamento;
        private DevComponents.DotNetBar.SuperGrid.GridColumn imgDividaAtiva;
        private DevComponents.DotNetBar.SuperGrid.GridColumn dgvBtnParcela;
        private DevComponents.DotNetBar.SuperGrid.GridColumn tp_situacao;
        private DevComponents.DotNetBar.SuperGrid.GridColumn codigoRefis;
        private DevComponents.DotNetBar.SuperGrid.GridColumn total_parcelas;
        private DevComponents.DotNetBar.SuperGrid.GridColumn inscDividaAtiva;
        private DevComponents.DotNetBar.SuperGrid.GridColumn dt_cancelamento;
        private DevComponents.DotNetBar.SuperGrid.GridColumn dt_pedidoProtecaoCredito;
        private DevComponents.DotNetBar.SuperGrid.GridColumn sq_contribuinte;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colDamSqTributo;
        private System.Windows.Forms.ToolStrip toolStripDam;
        private System.Windows.Forms.ToolStripButton btnNovoDam;
        private System.Windows.Forms.ToolStripSeparator tracoBtnNovoDam;
        private System.Windows.Forms.ToolStripButton btnImprimirDam;
        private System.Windows.Forms.ToolStripButton btnDetalhar;
        private System.Windows.Forms.ToolStripSeparator tracoBtnCancelar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripSeparator tracoBtnBaixar;
        private System.Windows.Forms.ToolStripButton btnBaixar;
        private System.Windows.Forms.ToolStripSeparator tracoBtnEstornar;
        private System.Windows.Forms.ToolStripButton btnEstornar;
        private System.Windows.Forms.ToolStripSeparator tracoBtnParcela;
        private System.Windows.Forms.ToolStripButton btnParcela;
        private System.Windows.Forms.ToolStripDropDownButton btnOperacoes;
        private System.Windows.Forms.ToolStripMenuItem btnPrescrever;
        private System.Windows.Forms.ToolStripMenuItem btnDesfazerPrescricao;
        private System.Windows.Forms.ToolStripMenuItem btnInscreverDividaAtiva;
        private System.Windows.Forms.ToolStripMenuItem btnDesfazerInscricaoDA;
        private System.Windows.Forms.ToolStripMenuItem btnSuspender;
        private System.Windows.Forms.ToolStripMenuItem btnDesfazerSuspensao;
        private System.Windows.Forms.ToolStripMenuItem btnInscreverProtecaoAoCredito;
        private System.Windows.Forms.ToolStripMenuItem btnDesfazerInscProtecaoAoCredito;
        private System.Windows.Forms.ToolStripMenuItem btnDesfazerCancelamento;
        private System.Windows.Forms.Label lblContadorArrecadacao;
        private System.Windows.Forms.TabPage tabRefis;
        private System.Windows.Forms.DataGridView gridRefis;
        private System.Windows.Forms.DataGridViewImageColumn imgSituaca;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_refis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoRefis;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoRefis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emiss;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_parcelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefisVlDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRefisVlPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_cancelamen;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuinteRefis;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinteRefis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_vencimentoRefis;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_entradaRefis;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_valorRefis;
        private System.Windows.Forms.ToolStrip toolStripRefis;
        private System.Windows.Forms.ToolStripButton btnNovoRefins;
        private System.Windows.Forms.ToolStripSeparator tracoBtnCancelarRefis;
        private System.Windows.Forms.ToolStripButton btnCancelarRefis;
        private System.Windows.Forms.ToolStripSeparator tracoBtnParcelaRefis;
        private System.Windows.Forms.ToolStripButton btnParcelaRefis;
        private System.Windows.Forms.Label lblContadorRefis;
        private System.Windows.Forms.TabPage tabCertidao;
        private System.Windows.Forms.DataGridView gridCertidao;
        private System.Windows.Forms.DataGridViewImageColumn imgSituac;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_certidao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_a;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_tipoCertidao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_sigl;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_publi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_emissa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_validade;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_cancelament;
        private System.Windows.Forms.ToolStrip toolStripCertidao;
        private System.Windows.Forms.ToolStripButton btnNovaCertidao;
        private System.Windows.Forms.ToolStripButton btnImprimirCertidao;
        private System.Windows.Forms.ToolStripSeparator tracoBtnCancelarCertidao;
        private System.Windows.Forms.ToolStripButton btnCancelarCertidao;
        private System.Windows.Forms.Label lblContadorCertidao;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFichaFinanceira;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSintetico;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAnalitico;
    }
}
