namespace Contabilis
{
    partial class frmGerarRefis
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarRefis));
            this.panel11 = new System.Windows.Forms.Panel();
            this.tbWizard = new DevComponents.DotNetBar.TabControl();
            this.tbControlForma = new DevComponents.DotNetBar.TabControlPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.dlTipoRefis = new _ixvivex.Tauro.Components.DataList();
            this.label13 = new System.Windows.Forms.Label();
            this.dlContribuinteConfitente = new _ixvivex.Tauro.Components.DataList();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtTodas = new System.Windows.Forms.RadioButton();
            this.rbtImovel = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.tbControlEconomico = new DevComponents.DotNetBar.TabControlPanel();
            this.chkListArrecadacao = new System.Windows.Forms.DataGridView();
            this.checkImovel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_arrecadacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_sigla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Corrigido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_taxaExpediente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_tributo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_parcelaArrecadacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel14 = new System.Windows.Forms.Panel();
            this.chkTodasArrecadacao = new System.Windows.Forms.CheckBox();
            this.tbControlPassoFinal = new DevComponents.DotNetBar.TabControlPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.mskVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.label6 = new System.Windows.Forms.Label();
            this.txtQuantParcela = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.txtValorEntrada = new _ixvivex.Tauro.Components.MaskMoney();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPercMinimoEntrada = new _ixvivex.Tauro.Components.MaskMoney();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTotalDivida = new _ixvivex.Tauro.Components.MaskMoney();
            this.label9 = new System.Windows.Forms.Label();
            this.txtValorDescontoReal = new _ixvivex.Tauro.Components.MaskMoney();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSomaTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.label27 = new System.Windows.Forms.Label();
            this.txtQuantidade = new _ixvivex.Tauro.Components.MaskMoney();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.label28 = new System.Windows.Forms.Label();
            this.cbbRegraParcela = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtValorParcelaRegra = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarParcela = new System.Windows.Forms.Button();
            this.btnRemoverParcela = new System.Windows.Forms.Button();
            this.gridViewParcelamento = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.qt_parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.cbbDescontoRegra = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValorDescontoRegra = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarDesconto = new System.Windows.Forms.Button();
            this.btnRemoverDesconto = new System.Windows.Forms.Button();
            this.gridViewDesconto = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.qt_parcel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_descAte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.gridViewParcelaFixa = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dt_parcelaFixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.gridViewJurosParcela = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.qt_parcelaJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percentualJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnProgresso = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnBotes1 = new System.Windows.Forms.Panel();
            this.lblTipo = new DevComponents.DotNetBar.LabelX();
            this.btnSimular = new DevComponents.DotNetBar.ButtonX();
            this.btnVoltar = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.tbForma = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbArrecadacao = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbPassoFinal = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDesconto = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabDataFixa = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabJurosParcela = new DevComponents.DotNetBar.TabItem(this.components);
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWizard)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListArrecadacao)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantParcela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParcelamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParcelaFixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJurosParcela)).BeginInit();
            this.pnProgresso.SuspendLayout();
            this.pnBotes1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.tbWizard);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Size = new System.Drawing.Size(760, 484);
            this.panel11.Name = "panel11";
            // 
            // tbWizard
            // 
            this.tbWizard.Tabs.Add(this.tbForma);
            this.tbWizard.Tabs.Add(this.tbArrecadacao);
            this.tbWizard.Tabs.Add(this.tbPassoFinal);
            this.tbWizard.Controls.Add(this.tbControlForma);
            this.tbWizard.Controls.Add(this.tbControlEconomico);
            this.tbWizard.Controls.Add(this.tbControlPassoFinal);
            this.tbWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWizard.Location = new System.Drawing.Point(0, 0);
            this.tbWizard.SelectedTabIndex = 0;
            this.tbWizard.Size = new System.Drawing.Size(760, 484);
            this.tbWizard.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tbWizard.Name = "tbWizard";
            // 
            // tbControlForma
            // 
            this.tbControlForma.Controls.Add(this.label5);
            this.tbControlForma.Controls.Add(this.dlTipoRefis);
            this.tbControlForma.Controls.Add(this.label13);
            this.tbControlForma.Controls.Add(this.dlContribuinteConfitente);
            this.tbControlForma.Controls.Add(this.groupBox1);
            this.tbControlForma.Controls.Add(this.label8);
            this.tbControlForma.Controls.Add(this.txtMensagem);
            this.tbControlForma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlForma.Location = new System.Drawing.Point(0, 26);
            this.tbControlForma.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlForma.Size = new System.Drawing.Size(560, 400);
            this.tbControlForma.TabItem = this.tbForma;
            this.tbControlForma.Name = "tbControlForma";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 20);
            this.label5.Text = "Tipo de Refis";
            this.label5.Name = "label5";
            // 
            // dlTipoRefis
            // 
            this.dlTipoRefis.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoRefis.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipoRefis.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTipoRefisColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTipoRefisColumn1.DataPropertyName = "sq_tiporefis";
            dlTipoRefisColumn1.HeaderText = "Código";
            dlTipoRefisColumn1.Name = "sq_tiporefis";
            dlTipoRefisColumn1.Visible = true;
            dlTipoRefisColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTipoRefisColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTipoRefisColumn2.DataPropertyName = "nm_tiporefis";
            dlTipoRefisColumn2.HeaderText = "Nome";
            dlTipoRefisColumn2.Name = "nm_tiporefis";
            dlTipoRefisColumn2.Visible = true;
            dlTipoRefisColumn2.Width = 300;
            this.dlTipoRefis.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTipoRefisColumn1,
            dlTipoRefisColumn2});
            this.dlTipoRefis.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTipoRefis.DataListConfig.DataListFormSettings.Title = "Listagem de Tipo de Refis";
            this.dlTipoRefis.DataListConfig.DisplayMember = "nm_tiporefis";
            this.dlTipoRefis.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTipoRefisParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTipoRefisParameter1.DataType = "varchar";
            dlTipoRefisParameter1.Name = "@nu_cnpj";
            dlTipoRefisParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTipoRefisParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTipoRefisParameter2.DataType = "varchar";
            dlTipoRefisParameter2.Name = "@busca";
            this.dlTipoRefis.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTipoRefisParameter1,
            dlTipoRefisParameter2});
            this.dlTipoRefis.DataListConfig.StoredProcedure = "pc_Tipo_refis";
            this.dlTipoRefis.DataListConfig.ValueMember = "sq_tiporefis";
            this.dlTipoRefis.Location = new System.Drawing.Point(110, 17);
            this.dlTipoRefis.Size = new System.Drawing.Size(420, 20);
            this.dlTipoRefis.Required = true;
            this.dlTipoRefis.RequiredText = "Tipo de Refis";
            this.dlTipoRefis.SelectedText = "";
            this.dlTipoRefis.SelectedValue = "";
            this.dlTipoRefis.WidthValue = 71;
            this.dlTipoRefis.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTipoRefis.Name = "dlTipoRefis";
            this.dlTipoRefis.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlTipoRefis_AfterLoadedValueMember);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 48);
            this.label13.Text = "Confitente";
            this.label13.Name = "label13";
            // 
            // dlContribuinteConfitente
            // 
            this.dlContribuinteConfitente.BackColor = System.Drawing.Color.Transparent;
            this.dlContribuinteConfitente.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContribuinteConfitente.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteConfitenteColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteConfitenteColumn1.DataPropertyName = "sq_contribuinte";
            dlContribuinteConfitenteColumn1.HeaderText = "Código";
            dlContribuinteConfitenteColumn1.Name = "sq_contribuinte";
            dlContribuinteConfitenteColumn1.Visible = true;
            dlContribuinteConfitenteColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteConfitenteColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteConfitenteColumn2.DataPropertyName = "nm_contribuinte";
            dlContribuinteConfitenteColumn2.HeaderText = "Nome";
            dlContribuinteConfitenteColumn2.Name = "nm_contribuinte";
            dlContribuinteConfitenteColumn2.Visible = true;
            dlContribuinteConfitenteColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlContribuinteConfitenteColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContribuinteConfitenteColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlContribuinteConfitenteColumn3.HeaderText = "CPF/CNPJ";
            dlContribuinteConfitenteColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlContribuinteConfitenteColumn3.Visible = true;
            dlContribuinteConfitenteColumn3.Width = 120;
            this.dlContribuinteConfitente.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlContribuinteConfitenteColumn1,
            dlContribuinteConfitenteColumn2,
            dlContribuinteConfitenteColumn3});
            this.dlContribuinteConfitente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContribuinteConfitente.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlContribuinteConfitente.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlContribuinteConfitente.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteConfitenteParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteConfitenteParameter1.DataType = "varchar";
            dlContribuinteConfitenteParameter1.Name = "@nu_cnpj";
            dlContribuinteConfitenteParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContribuinteConfitenteParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContribuinteConfitenteParameter2.DataType = "varchar";
            dlContribuinteConfitenteParameter2.Name = "@busca";
            this.dlContribuinteConfitente.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlContribuinteConfitenteParameter1,
            dlContribuinteConfitenteParameter2});
            this.dlContribuinteConfitente.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlContribuinteConfitente.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlContribuinteConfitente.Location = new System.Drawing.Point(110, 45);
            this.dlContribuinteConfitente.Size = new System.Drawing.Size(420, 20);
            this.dlContribuinteConfitente.SelectedText = "";
            this.dlContribuinteConfitente.SelectedValue = "";
            this.dlContribuinteConfitente.WidthValue = 71;
            this.dlContribuinteConfitente.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlContribuinteConfitente.Name = "dlContribuinteConfitente";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtTodas);
            this.groupBox1.Controls.Add(this.rbtImovel);
            this.groupBox1.Location = new System.Drawing.Point(16, 78);
            this.groupBox1.Size = new System.Drawing.Size(514, 50);
            this.groupBox1.Text = "Débitos";
            this.groupBox1.Name = "groupBox1";
            // 
            // rbtTodas
            // 
            this.rbtTodas.AutoSize = true;
            this.rbtTodas.Location = new System.Drawing.Point(12, 20);
            this.rbtTodas.Text = "Todos os débitos do contribuinte";
            this.rbtTodas.UseVisualStyleBackColor = true;
            this.rbtTodas.Checked = true;
            this.rbtTodas.Name = "rbtTodas";
            // 
            // rbtImovel
            // 
            this.rbtImovel.AutoSize = true;
            this.rbtImovel.Location = new System.Drawing.Point(260, 20);
            this.rbtImovel.Text = "Débitos do imóvel";
            this.rbtImovel.UseVisualStyleBackColor = true;
            this.rbtImovel.Name = "rbtImovel";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 140);
            this.label8.Text = "Mensagem";
            this.label8.Name = "label8";
            // 
            // txtMensagem
            // 
            this.txtMensagem.Location = new System.Drawing.Point(110, 137);
            this.txtMensagem.Size = new System.Drawing.Size(420, 60);
            this.txtMensagem.Multiline = true;
            this.txtMensagem.ReadOnly = true;
            this.txtMensagem.Name = "txtMensagem";
            // 
            // tbControlEconomico
            // 
            this.tbControlEconomico.Controls.Add(this.chkListArrecadacao);
            this.tbControlEconomico.Controls.Add(this.panel14);
            this.tbControlEconomico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlEconomico.Location = new System.Drawing.Point(0, 26);
            this.tbControlEconomico.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlEconomico.Size = new System.Drawing.Size(560, 400);
            this.tbControlEconomico.TabItem = this.tbArrecadacao;
            this.tbControlEconomico.Name = "tbControlEconomico";
            // 
            // chkListArrecadacao
            // 
            this.chkListArrecadacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkImovel,
            this.tipo,
            this.sq_arrecadacao,
            this.dt_ano,
            this.dt_emissao,
            this.dt_vencimento,
            this.ds_sigla,
            this.vl_Total,
            this.vl_Corrigido,
            this.vl_taxaExpediente,
            this.sq_tributo,
            this.sq_parcelaArrecadacao,
            this.cd_itemReceita});
            this.chkListArrecadacao.AllowUserToAddRows = false;
            this.chkListArrecadacao.AllowUserToDeleteRows = false;
            this.chkListArrecadacao.BackgroundColor = System.Drawing.SystemColors.Window;
            this.chkListArrecadacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.chkListArrecadacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListArrecadacao.MultiSelect = false;
            this.chkListArrecadacao.ReadOnly = false;
            this.chkListArrecadacao.RowHeadersVisible = false;
            this.chkListArrecadacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.chkListArrecadacao.AutoGenerateColumns = false;
            this.chkListArrecadacao.Name = "chkListArrecadacao";
            // 
            // checkImovel
            // 
            this.checkImovel.HeaderText = "";
            this.checkImovel.Width = 30;
            this.checkImovel.Name = "checkImovel";
            this.checkImovel.DataPropertyName = "checkImovel";
            // 
            // tipo
            // 
            this.tipo.HeaderText = "Tipo";
            this.tipo.Width = 60;
            this.tipo.ReadOnly = true;
            this.tipo.Name = "tipo";
            this.tipo.DataPropertyName = "tipo";
            // 
            // sq_arrecadacao
            // 
            this.sq_arrecadacao.HeaderText = "Código";
            this.sq_arrecadacao.Width = 60;
            this.sq_arrecadacao.ReadOnly = true;
            this.sq_arrecadacao.Name = "sq_arrecadacao";
            this.sq_arrecadacao.DataPropertyName = "sq_arrecadacao";
            // 
            // dt_ano
            // 
            this.dt_ano.HeaderText = "Ano";
            this.dt_ano.Width = 45;
            this.dt_ano.ReadOnly = true;
            this.dt_ano.Name = "dt_ano";
            this.dt_ano.DataPropertyName = "dt_ano";
            // 
            // dt_emissao
            // 
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.Width = 75;
            this.dt_emissao.ReadOnly = true;
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.DataPropertyName = "dt_emissao";
            // 
            // dt_vencimento
            // 
            this.dt_vencimento.HeaderText = "Vencimento";
            this.dt_vencimento.Width = 75;
            this.dt_vencimento.ReadOnly = true;
            this.dt_vencimento.Name = "dt_vencimento";
            this.dt_vencimento.DataPropertyName = "dt_vencimento";
            // 
            // ds_sigla
            // 
            this.ds_sigla.HeaderText = "Tributo";
            this.ds_sigla.Width = 60;
            this.ds_sigla.ReadOnly = true;
            this.ds_sigla.Name = "ds_sigla";
            this.ds_sigla.DataPropertyName = "ds_sigla";
            // 
            // vl_Total
            // 
            this.vl_Total.HeaderText = "Valor";
            this.vl_Total.Width = 80;
            this.vl_Total.ReadOnly = true;
            this.vl_Total.DataPropertyName = "vl_total";
            this.vl_Total.Name = "vl_Total";
            // 
            // vl_Corrigido
            // 
            this.vl_Corrigido.HeaderText = "Corrigido";
            this.vl_Corrigido.Width = 80;
            this.vl_Corrigido.ReadOnly = true;
            this.vl_Corrigido.DataPropertyName = "vl_corrigido";
            this.vl_Corrigido.Name = "vl_Corrigido";
            // 
            // vl_taxaExpediente
            // 
            this.vl_taxaExpediente.HeaderText = "Taxa";
            this.vl_taxaExpediente.Width = 60;
            this.vl_taxaExpediente.ReadOnly = true;
            this.vl_taxaExpediente.Name = "vl_taxaExpediente";
            this.vl_taxaExpediente.DataPropertyName = "vl_taxaExpediente";
            // 
            // sq_tributo
            // 
            this.sq_tributo.HeaderText = "sq_tributo";
            this.sq_tributo.Width = 40;
            this.sq_tributo.Visible = false;
            this.sq_tributo.Name = "sq_tributo";
            this.sq_tributo.DataPropertyName = "sq_tributo";
            // 
            // sq_parcelaArrecadacao
            // 
            this.sq_parcelaArrecadacao.HeaderText = "Parcela";
            this.sq_parcelaArrecadacao.Width = 50;
            this.sq_parcelaArrecadacao.ReadOnly = true;
            this.sq_parcelaArrecadacao.Name = "sq_parcelaArrecadacao";
            this.sq_parcelaArrecadacao.DataPropertyName = "sq_parcelaArrecadacao";
            // 
            // cd_itemReceita
            // 
            this.cd_itemReceita.HeaderText = "Receita";
            this.cd_itemReceita.Width = 60;
            this.cd_itemReceita.Visible = false;
            this.cd_itemReceita.Name = "cd_itemReceita";
            this.cd_itemReceita.DataPropertyName = "cd_itemReceita";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.chkTodasArrecadacao);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Size = new System.Drawing.Size(560, 26);
            this.panel14.Name = "panel14";
            // 
            // chkTodasArrecadacao
            // 
            this.chkTodasArrecadacao.AutoSize = true;
            this.chkTodasArrecadacao.Location = new System.Drawing.Point(6, 5);
            this.chkTodasArrecadacao.Text = "Marcar todas";
            this.chkTodasArrecadacao.UseVisualStyleBackColor = true;
            this.chkTodasArrecadacao.Name = "chkTodasArrecadacao";
            this.chkTodasArrecadacao.CheckedChanged += new System.EventHandler(this.chkTodosEconomico_CheckedChanged);
            // 
            // tbControlPassoFinal
            // 
            this.tbControlPassoFinal.Controls.Add(this.label3);
            this.tbControlPassoFinal.Controls.Add(this.mskVencimento);
            this.tbControlPassoFinal.Controls.Add(this.label6);
            this.tbControlPassoFinal.Controls.Add(this.txtQuantParcela);
            this.tbControlPassoFinal.Controls.Add(this.label26);
            this.tbControlPassoFinal.Controls.Add(this.txtValorEntrada);
            this.tbControlPassoFinal.Controls.Add(this.label11);
            this.tbControlPassoFinal.Controls.Add(this.txtPercMinimoEntrada);
            this.tbControlPassoFinal.Controls.Add(this.label10);
            this.tbControlPassoFinal.Controls.Add(this.txtTotalDivida);
            this.tbControlPassoFinal.Controls.Add(this.label9);
            this.tbControlPassoFinal.Controls.Add(this.txtValorDescontoReal);
            this.tbControlPassoFinal.Controls.Add(this.label12);
            this.tbControlPassoFinal.Controls.Add(this.txtSomaTotal);
            this.tbControlPassoFinal.Controls.Add(this.label27);
            this.tbControlPassoFinal.Controls.Add(this.txtQuantidade);
            this.tbControlPassoFinal.Controls.Add(this.tabControl1);
            this.tbControlPassoFinal.Controls.Add(this.pnProgresso);
            this.tbControlPassoFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbControlPassoFinal.Location = new System.Drawing.Point(0, 26);
            this.tbControlPassoFinal.Padding = new System.Windows.Forms.Padding(1);
            this.tbControlPassoFinal.Size = new System.Drawing.Size(560, 400);
            this.tbControlPassoFinal.TabItem = this.tbPassoFinal;
            this.tbControlPassoFinal.Name = "tbControlPassoFinal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 12);
            this.label3.Text = "Vencimento";
            this.label3.Name = "label3";
            // 
            // mskVencimento
            // 
            this.mskVencimento.Location = new System.Drawing.Point(110, 9);
            this.mskVencimento.Size = new System.Drawing.Size(80, 20);
            this.mskVencimento.Name = "mskVencimento";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 12);
            this.label6.Text = "Parcelas";
            this.label6.Name = "label6";
            // 
            // txtQuantParcela
            // 
            this.txtQuantParcela.Location = new System.Drawing.Point(270, 9);
            this.txtQuantParcela.Size = new System.Drawing.Size(60, 20);
            this.txtQuantParcela.Maximum = 1000;
            this.txtQuantParcela.Name = "txtQuantParcela";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(350, 12);
            this.label26.Text = "Entrada";
            this.label26.Name = "label26";
            // 
            // txtValorEntrada
            // 
            this.txtValorEntrada.Location = new System.Drawing.Point(410, 9);
            this.txtValorEntrada.Size = new System.Drawing.Size(100, 20);
            this.txtValorEntrada.Name = "txtValorEntrada";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(520, 12);
            this.label11.Text = "% Mínimo";
            this.label11.Name = "label11";
            // 
            // txtPercMinimoEntrada
            // 
            this.txtPercMinimoEntrada.Location = new System.Drawing.Point(580, 9);
            this.txtPercMinimoEntrada.Size = new System.Drawing.Size(60, 20);
            this.txtPercMinimoEntrada.ReadOnly = true;
            this.txtPercMinimoEntrada.Name = "txtPercMinimoEntrada";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 38);
            this.label10.Text = "Total da Dívida";
            this.label10.Name = "label10";
            // 
            // txtTotalDivida
            // 
            this.txtTotalDivida.Location = new System.Drawing.Point(110, 35);
            this.txtTotalDivida.Size = new System.Drawing.Size(100, 20);
            this.txtTotalDivida.ReadOnly = true;
            this.txtTotalDivida.Name = "txtTotalDivida";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(230, 38);
            this.label9.Text = "Desconto";
            this.label9.Name = "label9";
            // 
            // txtValorDescontoReal
            // 
            this.txtValorDescontoReal.Location = new System.Drawing.Point(290, 35);
            this.txtValorDescontoReal.Size = new System.Drawing.Size(100, 20);
            this.txtValorDescontoReal.Name = "txtValorDescontoReal";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(410, 38);
            this.label12.Text = "Total";
            this.label12.Name = "label12";
            // 
            // txtSomaTotal
            // 
            this.txtSomaTotal.Location = new System.Drawing.Point(450, 35);
            this.txtSomaTotal.Size = new System.Drawing.Size(100, 20);
            this.txtSomaTotal.ReadOnly = true;
            this.txtSomaTotal.Name = "txtSomaTotal";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(560, 38);
            this.label27.Text = "Quantidade";
            this.label27.Name = "label27";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.Location = new System.Drawing.Point(630, 35);
            this.txtQuantidade.Size = new System.Drawing.Size(60, 20);
            this.txtQuantidade.ReadOnly = true;
            this.txtQuantidade.Name = "txtQuantidade";
            // 
            // tabControl1
            // 
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabDesconto);
            this.tabControl1.Tabs.Add(this.tabDataFixa);
            this.tabControl1.Tabs.Add(this.tabJurosParcela);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Location = new System.Drawing.Point(12, 64);
            this.tabControl1.Size = new System.Drawing.Size(700, 230);
            this.tabControl1.Name = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.label28);
            this.tabControlPanel1.Controls.Add(this.cbbRegraParcela);
            this.tabControlPanel1.Controls.Add(this.label40);
            this.tabControlPanel1.Controls.Add(this.txtValorParcelaRegra);
            this.tabControlPanel1.Controls.Add(this.btnAdicionarParcela);
            this.tabControlPanel1.Controls.Add(this.btnRemoverParcela);
            this.tabControlPanel1.Controls.Add(this.gridViewParcelamento);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tabItem1;
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 10);
            this.label28.Text = "Parcelas";
            this.label28.Name = "label28";
            // 
            // cbbRegraParcela
            // 
            this.cbbRegraParcela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbbRegraParcela.FormattingEnabled = true;
            this.cbbRegraParcela.Location = new System.Drawing.Point(60, 7);
            this.cbbRegraParcela.Size = new System.Drawing.Size(60, 21);
            this.cbbRegraParcela.Name = "cbbRegraParcela";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(130, 10);
            this.label40.Text = "Valor até";
            this.label40.Name = "label40";
            // 
            // txtValorParcelaRegra
            // 
            this.txtValorParcelaRegra.Location = new System.Drawing.Point(190, 7);
            this.txtValorParcelaRegra.Size = new System.Drawing.Size(100, 20);
            this.txtValorParcelaRegra.Name = "txtValorParcelaRegra";
            // 
            // btnAdicionarParcela
            // 
            this.btnAdicionarParcela.Location = new System.Drawing.Point(300, 6);
            this.btnAdicionarParcela.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarParcela.Text = "Adicionar";
            this.btnAdicionarParcela.UseVisualStyleBackColor = true;
            this.btnAdicionarParcela.Name = "btnAdicionarParcela";
            this.btnAdicionarParcela.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemoverParcela
            // 
            this.btnRemoverParcela.Location = new System.Drawing.Point(380, 6);
            this.btnRemoverParcela.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverParcela.Text = "Remover";
            this.btnRemoverParcela.UseVisualStyleBackColor = true;
            this.btnRemoverParcela.Name = "btnRemoverParcela";
            this.btnRemoverParcela.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // gridViewParcelamento
            // 
            this.gridViewParcelamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.qt_parcela,
            this.vl_ate});
            this.gridViewParcelamento.AllowUserToAddRows = false;
            this.gridViewParcelamento.AllowUserToDeleteRows = false;
            this.gridViewParcelamento.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewParcelamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewParcelamento.Dock = System.Windows.Forms.DockStyle.None;
            this.gridViewParcelamento.MultiSelect = false;
            this.gridViewParcelamento.ReadOnly = false;
            this.gridViewParcelamento.RowHeadersVisible = false;
            this.gridViewParcelamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewParcelamento.AutoGenerateColumns = false;
            this.gridViewParcelamento.Location = new System.Drawing.Point(8, 34);
            this.gridViewParcelamento.Size = new System.Drawing.Size(450, 150);
            this.gridViewParcelamento.Name = "gridViewParcelamento";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Width = 30;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "dataGridViewCheckBoxColumn1";
            // 
            // qt_parcela
            // 
            this.qt_parcela.HeaderText = "Parcelas";
            this.qt_parcela.Width = 80;
            this.qt_parcela.ReadOnly = true;
            this.qt_parcela.Name = "qt_parcela";
            this.qt_parcela.DataPropertyName = "qt_parcela";
            // 
            // vl_ate
            // 
            this.vl_ate.HeaderText = "Valor até";
            this.vl_ate.Width = 100;
            this.vl_ate.ReadOnly = true;
            this.vl_ate.Name = "vl_ate";
            this.vl_ate.DataPropertyName = "vl_ate";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.cbbDescontoRegra);
            this.tabControlPanel2.Controls.Add(this.label2);
            this.tabControlPanel2.Controls.Add(this.txtValorDescontoRegra);
            this.tabControlPanel2.Controls.Add(this.btnAdicionarDesconto);
            this.tabControlPanel2.Controls.Add(this.btnRemoverDesconto);
            this.tabControlPanel2.Controls.Add(this.gridViewDesconto);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabDesconto;
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 10);
            this.label4.Text = "Parcelas";
            this.label4.Name = "label4";
            // 
            // cbbDescontoRegra
            // 
            this.cbbDescontoRegra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbbDescontoRegra.FormattingEnabled = true;
            this.cbbDescontoRegra.Location = new System.Drawing.Point(60, 7);
            this.cbbDescontoRegra.Size = new System.Drawing.Size(60, 21);
            this.cbbDescontoRegra.Name = "cbbDescontoRegra";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(130, 10);
            this.label2.Text = "Desconto até";
            this.label2.Name = "label2";
            // 
            // txtValorDescontoRegra
            // 
            this.txtValorDescontoRegra.Location = new System.Drawing.Point(210, 7);
            this.txtValorDescontoRegra.Size = new System.Drawing.Size(100, 20);
            this.txtValorDescontoRegra.Name = "txtValorDescontoRegra";
            // 
            // btnAdicionarDesconto
            // 
            this.btnAdicionarDesconto.Location = new System.Drawing.Point(320, 6);
            this.btnAdicionarDesconto.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarDesconto.Text = "Adicionar";
            this.btnAdicionarDesconto.UseVisualStyleBackColor = true;
            this.btnAdicionarDesconto.Name = "btnAdicionarDesconto";
            this.btnAdicionarDesconto.Click += new System.EventHandler(this.btnAdicionarDesconto_Click);
            // 
            // btnRemoverDesconto
            // 
            this.btnRemoverDesconto.Location = new System.Drawing.Point(400, 6);
            this.btnRemoverDesconto.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverDesconto.Text = "Remover";
            this.btnRemoverDesconto.UseVisualStyleBackColor = true;
            this.btnRemoverDesconto.Name = "btnRemoverDesconto";
            this.btnRemoverDesconto.Click += new System.EventHandler(this.btnRemoverDesconto_Click);
            // 
            // gridViewDesconto
            // 
            this.gridViewDesconto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn4,
            this.qt_parcel,
            this.vl_descAte});
            this.gridViewDesconto.AllowUserToAddRows = false;
            this.gridViewDesconto.AllowUserToDeleteRows = false;
            this.gridViewDesconto.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewDesconto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDesconto.Dock = System.Windows.Forms.DockStyle.None;
            this.gridViewDesconto.MultiSelect = false;
            this.gridViewDesconto.ReadOnly = false;
            this.gridViewDesconto.RowHeadersVisible = false;
            this.gridViewDesconto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewDesconto.AutoGenerateColumns = false;
            this.gridViewDesconto.Location = new System.Drawing.Point(8, 34);
            this.gridViewDesconto.Size = new System.Drawing.Size(450, 150);
            this.gridViewDesconto.Name = "gridViewDesconto";
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.HeaderText = "";
            this.dataGridViewCheckBoxColumn4.Width = 30;
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "dataGridViewCheckBoxColumn4";
            // 
            // qt_parcel
            // 
            this.qt_parcel.HeaderText = "Parcelas";
            this.qt_parcel.Width = 80;
            this.qt_parcel.ReadOnly = true;
            this.qt_parcel.Name = "qt_parcel";
            this.qt_parcel.DataPropertyName = "qt_parcel";
            // 
            // vl_descAte
            // 
            this.vl_descAte.HeaderText = "Desconto até";
            this.vl_descAte.Width = 100;
            this.vl_descAte.ReadOnly = true;
            this.vl_descAte.Name = "vl_descAte";
            this.vl_descAte.DataPropertyName = "vl_descAte";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.gridViewParcelaFixa);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.TabItem = this.tabDataFixa;
            this.tabControlPanel4.Name = "tabControlPanel4";
            // 
            // gridViewParcelaFixa
            // 
            this.gridViewParcelaFixa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dt_parcelaFixa});
            this.gridViewParcelaFixa.AllowUserToAddRows = false;
            this.gridViewParcelaFixa.AllowUserToDeleteRows = false;
            this.gridViewParcelaFixa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewParcelaFixa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewParcelaFixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewParcelaFixa.MultiSelect = false;
            this.gridViewParcelaFixa.ReadOnly = false;
            this.gridViewParcelaFixa.RowHeadersVisible = false;
            this.gridViewParcelaFixa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewParcelaFixa.AutoGenerateColumns = false;
            this.gridViewParcelaFixa.Name = "gridViewParcelaFixa";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Width = 30;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "dataGridViewCheckBoxColumn2";
            // 
            // dt_parcelaFixa
            // 
            this.dt_parcelaFixa.HeaderText = "Data";
            this.dt_parcelaFixa.Width = 100;
            this.dt_parcelaFixa.ReadOnly = true;
            this.dt_parcelaFixa.Name = "dt_parcelaFixa";
            this.dt_parcelaFixa.DataPropertyName = "dt_parcelaFixa";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.gridViewJurosParcela);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.TabItem = this.tabJurosParcela;
            this.tabControlPanel5.Name = "tabControlPanel5";
            // 
            // gridViewJurosParcela
            // 
            this.gridViewJurosParcela.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.qt_parcelaJuros,
            this.nu_percentualJuros});
            this.gridViewJurosParcela.AllowUserToAddRows = false;
            this.gridViewJurosParcela.AllowUserToDeleteRows = false;
            this.gridViewJurosParcela.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewJurosParcela.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewJurosParcela.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewJurosParcela.MultiSelect = false;
            this.gridViewJurosParcela.ReadOnly = false;
            this.gridViewJurosParcela.RowHeadersVisible = false;
            this.gridViewJurosParcela.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewJurosParcela.AutoGenerateColumns = false;
            this.gridViewJurosParcela.Name = "gridViewJurosParcela";
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Width = 30;
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "dataGridViewCheckBoxColumn3";
            // 
            // qt_parcelaJuros
            // 
            this.qt_parcelaJuros.HeaderText = "Parcelas";
            this.qt_parcelaJuros.Width = 80;
            this.qt_parcelaJuros.ReadOnly = true;
            this.qt_parcelaJuros.DataPropertyName = "qt_parcela";
            this.qt_parcelaJuros.Name = "qt_parcelaJuros";
            // 
            // nu_percentualJuros
            // 
            this.nu_percentualJuros.HeaderText = "% Juros";
            this.nu_percentualJuros.Width = 80;
            this.nu_percentualJuros.ReadOnly = true;
            this.nu_percentualJuros.Name = "nu_percentualJuros";
            this.nu_percentualJuros.DataPropertyName = "nu_percentualJuros";
            // 
            // pnProgresso
            // 
            this.pnProgresso.Controls.Add(this.lblTitulo);
            this.pnProgresso.Controls.Add(this.progressBar);
            this.pnProgresso.Controls.Add(this.lblTotal);
            this.pnProgresso.Location = new System.Drawing.Point(12, 300);
            this.pnProgresso.Size = new System.Drawing.Size(700, 50);
            this.pnProgresso.Name = "pnProgresso";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(0, 2);
            this.lblTitulo.Text = "";
            this.lblTitulo.Name = "lblTitulo";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(0, 20);
            this.progressBar.Size = new System.Drawing.Size(600, 18);
            this.progressBar.Name = "progressBar";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(610, 22);
            this.lblTotal.Text = "";
            this.lblTotal.Name = "lblTotal";
            // 
            // pnBotes1
            // 
            this.pnBotes1.Controls.Add(this.lblTipo);
            this.pnBotes1.Controls.Add(this.btnSimular);
            this.pnBotes1.Controls.Add(this.btnVoltar);
            this.pnBotes1.Controls.Add(this.btnNext);
            this.pnBotes1.Controls.Add(this.btnCancelar);
            this.pnBotes1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotes1.Location = new System.Drawing.Point(0, 484);
            this.pnBotes1.Size = new System.Drawing.Size(760, 36);
            this.pnBotes1.Name = "pnBotes1";
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(8, 8);
            this.lblTipo.Size = new System.Drawing.Size(300, 20);
            this.lblTipo.Text = "";
            this.lblTipo.Name = "lblTipo";
            // 
            // btnSimular
            // 
            this.btnSimular.Location = new System.Drawing.Point(430, 6);
            this.btnSimular.Size = new System.Drawing.Size(75, 23);
            this.btnSimular.Text = "Simular";
            this.btnSimular.Visible = false;
            this.btnSimular.Name = "btnSimular";
            this.btnSimular.Click += new System.EventHandler(this.btnSimular_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Location = new System.Drawing.Point(510, 6);
            this.btnVoltar.Size = new System.Drawing.Size(75, 23);
            this.btnVoltar.Text = "< Voltar";
            this.btnVoltar.Visible = false;
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(590, 6);
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.Text = "Próximo >";
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(670, 6);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // tbForma
            // 
            this.tbForma.AttachedControl = this.tbControlForma;
            this.tbForma.Name = "tbForma";
            this.tbForma.Text = "Tipo";
            // 
            // tbArrecadacao
            // 
            this.tbArrecadacao.AttachedControl = this.tbControlEconomico;
            this.tbArrecadacao.Name = "tbArrecadacao";
            this.tbArrecadacao.Text = "Arrecadações";
            // 
            // tbPassoFinal
            // 
            this.tbPassoFinal.AttachedControl = this.tbControlPassoFinal;
            this.tbPassoFinal.Name = "tbPassoFinal";
            this.tbPassoFinal.Text = "Parcelamento";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "Parcelas";
            // 
            // tabDesconto
            // 
            this.tabDesconto.AttachedControl = this.tabControlPanel2;
            this.tabDesconto.Name = "tabDesconto";
            this.tabDesconto.Text = "Descontos";
            // 
            // tabDataFixa
            // 
            this.tabDataFixa.AttachedControl = this.tabControlPanel4;
            this.tabDataFixa.Name = "tabDataFixa";
            this.tabDataFixa.Text = "Datas Fixas";
            // 
            // tabJurosParcela
            // 
            this.tabJurosParcela.AttachedControl = this.tabControlPanel5;
            this.tabJurosParcela.Name = "tabJurosParcela";
            this.tabJurosParcela.Text = "Juros";
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.WorkerSupportsCancellation = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // frmGerarRefis
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.pnBotes1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGerarRefis";
            this.Text = "Parcelamento / Refis";
            this.Load += new System.EventHandler(this.frmGerarRefis_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmExportaTC_KeyUp);
            this.pnBotes1.ResumeLayout(false);
            this.pnBotes1.PerformLayout();
            this.pnProgresso.ResumeLayout(false);
            this.pnProgresso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJurosParcela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParcelaFixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParcelamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantParcela)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListArrecadacao)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWizard)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
    }
}
