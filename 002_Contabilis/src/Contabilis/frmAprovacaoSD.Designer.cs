namespace Contabilis
{
    partial class frmAprovacaoSD
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAprovacaoSD));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dlUnidadeGestora = new _ixvivex.Tauro.Components.DataList();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnProgress = new System.Windows.Forms.Panel();
            this.lblProgress = new System.Windows.Forms.Label();
            this.pbCarregando = new System.Windows.Forms.ProgressBar();
            this.tabSD = new System.Windows.Forms.TabControl();
            this.tabEmAnalise = new System.Windows.Forms.TabPage();
            this.pnBotoesEmAnalise = new System.Windows.Forms.Panel();
            this.btnAprovar = new System.Windows.Forms.Button();
            this.btnNaoAprovar = new System.Windows.Forms.Button();
            this.btnEmOcorrenciaTabAnalise = new System.Windows.Forms.Button();
            this.chkTodosEmAnalise = new System.Windows.Forms.CheckBox();
            this.txtPesquisarEmAnalise = new _ixvivex.Tauro.Components.FindBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gvEmAnalise = new System.Windows.Forms.DataGridView();
            this.chkEmAnalise = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_solicitacaoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_solicitacaoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavelEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acaoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesaEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecursoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_solicitacaoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_reforcoSDEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_anuladoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objetoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_aprovacaoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_ocorrenciaEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_registroPrecoEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalEmAnalise = new System.Windows.Forms.Label();
            this.gvItemEmAnalise = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.lblTotalItemEmAnalise = new System.Windows.Forms.Label();
            this.tabOcorrencia = new System.Windows.Forms.TabPage();
            this.pnBotoesOcorrencia = new System.Windows.Forms.Panel();
            this.btnEmAnaliseTabOcorrencia = new System.Windows.Forms.Button();
            this.chkTodosOcorrencia = new System.Windows.Forms.CheckBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gvEmOcorrencia = new System.Windows.Forms.DataGridView();
            this.chkOcorrencia = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_solicitacaoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_solicitacaoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavelOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acaoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesaOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecursoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_solicitacaoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_reforcoSDOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_anuladoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objetoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_aprovacaoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_ocorrenciaOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_registroPrecoOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.im_statusOcorrencia = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblTotalEmOcorrencia = new System.Windows.Forms.Label();
            this.gvItemEmOcorrencia = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.lblTotalItemEmOcorrencia = new System.Windows.Forms.Label();
            this.tabAprovada = new System.Windows.Forms.TabPage();
            this.pnBotoesAprovada = new System.Windows.Forms.Panel();
            this.btnEmAnalise = new System.Windows.Forms.Button();
            this.btnNaoAprovar2 = new System.Windows.Forms.Button();
            this.chkTodosAprovada = new System.Windows.Forms.CheckBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.gvAprovada = new System.Windows.Forms.DataGridView();
            this.chkAprovada = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_solicitacaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_solicitacaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavelAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesaAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecursoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_solicitacaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_reforcoSDAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_anuladoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objetoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_aprovacaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_ocorrenciaAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_registroPrecoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalAprovada = new System.Windows.Forms.Label();
            this.gvItemAprovada = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.lblTotalItemAprovada = new System.Windows.Forms.Label();
            this.gvEmpenho = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.tabNaoAprovada = new System.Windows.Forms.TabPage();
            this.pnBotoesNaoAprovada = new System.Windows.Forms.Panel();
            this.btnAprovar2 = new System.Windows.Forms.Button();
            this.btnEmAnalise2 = new System.Windows.Forms.Button();
            this.chkTodosNaoAprovada = new System.Windows.Forms.CheckBox();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.gvNaoAprovada = new System.Windows.Forms.DataGridView();
            this.chkNaoAprovada = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_solicitacaoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_solicitacaoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavelNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acaoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesaNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecursoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_solicitacaoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_reforcoSDNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_anuladoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_objetoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_aprovacaoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_motivoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_ocorrenciaNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_anoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_registroPrecoNaoAprovada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalNaoAprovada = new System.Windows.Forms.Label();
            this.gvItemNaoAprovada = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.lblTotalItemNaoAprovada = new System.Windows.Forms.Label();
            this.menuVisualizarItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsVisualizarItens = new System.Windows.Forms.ToolStripMenuItem();
            this.impressãoSDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.declaraçãoDeImpactoOrçamentoFinanceiroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwSd = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.pnProgress.SuspendLayout();
            this.tabSD.SuspendLayout();
            this.tabEmAnalise.SuspendLayout();
            this.pnBotoesEmAnalise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmAnalise)).BeginInit();
            this.tabOcorrencia.SuspendLayout();
            this.pnBotoesOcorrencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmOcorrencia)).BeginInit();
            this.tabAprovada.SuspendLayout();
            this.pnBotoesAprovada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvAprovada)).BeginInit();
            this.tabNaoAprovada.SuspendLayout();
            this.pnBotoesNaoAprovada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvNaoAprovada)).BeginInit();
            this.menuVisualizarItens.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dlUnidadeGestora);
            this.panel1.Controls.Add(this.lblTitulo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(1000, 40);
            this.panel1.TabIndex = 0;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Name = "panel1";
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.AutoSize = true;
            this.label1.TabIndex = 0;
            this.label1.Text = "Unidade Gestora";
            this.label1.Name = "label1";
            // 
            // dlUnidadeGestora
            // 
            _ixvivex.Tauro.Components.DataListColumn dlUnidadeGestora_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlUnidadeGestora_col1.DataKey = false;
            dlUnidadeGestora_col1.DataPropertyName = "nu_cnpj";
            dlUnidadeGestora_col1.HeaderText = "CNPJ";
            dlUnidadeGestora_col1.Name = "nu_cnpj";
            dlUnidadeGestora_col1.TargetControl = null;
            dlUnidadeGestora_col1.Visible = true;
            dlUnidadeGestora_col1.Width = 120;
            _ixvivex.Tauro.Components.DataListColumn dlUnidadeGestora_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlUnidadeGestora_col2.DataKey = false;
            dlUnidadeGestora_col2.DataPropertyName = "nm_unidGestora";
            dlUnidadeGestora_col2.HeaderText = "Unidade Gestora";
            dlUnidadeGestora_col2.Name = "nm_unidGestora";
            dlUnidadeGestora_col2.TargetControl = null;
            dlUnidadeGestora_col2.Visible = true;
            dlUnidadeGestora_col2.Width = 320;
            _ixvivex.Tauro.Components.DataListColumn dlUnidadeGestora_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlUnidadeGestora_col3.DataKey = false;
            dlUnidadeGestora_col3.DataPropertyName = "sg_uf";
            dlUnidadeGestora_col3.HeaderText = "UF";
            dlUnidadeGestora_col3.Name = "sg_uf";
            dlUnidadeGestora_col3.TargetControl = null;
            dlUnidadeGestora_col3.Visible = true;
            dlUnidadeGestora_col3.Width = 40;
            this.dlUnidadeGestora.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlUnidadeGestora_col1,
            dlUnidadeGestora_col2,
            dlUnidadeGestora_col3});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlUnidadeGestora_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlUnidadeGestora_par1.DataType = "varchar";
            dlUnidadeGestora_par1.Name = "@nu_cpf";
            dlUnidadeGestora_par1.ValueByFrmPrincipal = "nu_cpfUsuario";
            this.dlUnidadeGestora.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlUnidadeGestora_par1});
            this.dlUnidadeGestora.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlUnidadeGestora.DataListConfig.DataListFormSettings.Title = "Unidades Gestoras";
            this.dlUnidadeGestora.DataListConfig.DisplayMember = "nm_unidGestora";
            this.dlUnidadeGestora.DataListConfig.StoredProcedure = "pd_Dominus_ConsUnidGestoraUsuario";
            this.dlUnidadeGestora.DataListConfig.ValueMember = "nu_cnpj";
            this.dlUnidadeGestora.Location = new System.Drawing.Point(100, 10);
            this.dlUnidadeGestora.Size = new System.Drawing.Size(520, 20);
            this.dlUnidadeGestora.TabIndex = 1;
            this.dlUnidadeGestora.WidthValue = 120;
            this.dlUnidadeGestora.Name = "dlUnidadeGestora";
            this.dlUnidadeGestora.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlUnidadeGestora_AfterLoadedValueMember);
            this.dlUnidadeGestora.ValueChanged += new System.EventHandler(this.dlUnidadeGestora_ValueChanged);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblTitulo.Location = new System.Drawing.Point(670, 9);
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Aprovação de Solicitação de Despesa";
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular);
            this.lblTitulo.Name = "lblTitulo";
            // 
            // pnProgress
            // 
            this.pnProgress.Controls.Add(this.lblProgress);
            this.pnProgress.Controls.Add(this.pbCarregando);
            this.pnProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnProgress.Location = new System.Drawing.Point(0, 40);
            this.pnProgress.Size = new System.Drawing.Size(1000, 26);
            this.pnProgress.TabIndex = 1;
            this.pnProgress.Visible = false;
            this.pnProgress.Name = "pnProgress";
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new System.Drawing.Point(8, 6);
            this.lblProgress.AutoSize = true;
            this.lblProgress.TabIndex = 0;
            this.lblProgress.Text = "Carregando as solicitações de despesa...";
            this.lblProgress.Name = "lblProgress";
            // 
            // pbCarregando
            // 
            this.pbCarregando.Location = new System.Drawing.Point(250, 4);
            this.pbCarregando.Size = new System.Drawing.Size(300, 18);
            this.pbCarregando.TabIndex = 1;
            this.pbCarregando.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbCarregando.Name = "pbCarregando";
            // 
            // tabSD
            // 
            this.tabSD.Controls.Add(this.tabEmAnalise);
            this.tabSD.Controls.Add(this.tabOcorrencia);
            this.tabSD.Controls.Add(this.tabAprovada);
            this.tabSD.Controls.Add(this.tabNaoAprovada);
            this.tabSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSD.TabIndex = 2;
            this.tabSD.Name = "tabSD";
            this.tabSD.SelectedIndexChanged += new System.EventHandler(this.tabSD_SelectedIndexChanged);
            this.tabSD.Click += new System.EventHandler(this.tabSD_Click);
            // 
            // tabEmAnalise
            // 
            this.tabEmAnalise.Controls.Add(this.splitContainer1);
            this.tabEmAnalise.Controls.Add(this.pnBotoesEmAnalise);
            this.tabEmAnalise.Location = new System.Drawing.Point(4, 22);
            this.tabEmAnalise.Size = new System.Drawing.Size(992, 530);
            this.tabEmAnalise.TabIndex = 0;
            this.tabEmAnalise.Text = "Em Análise";
            this.tabEmAnalise.UseVisualStyleBackColor = true;
            this.tabEmAnalise.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmAnalise.Name = "tabEmAnalise";
            // 
            // pnBotoesEmAnalise
            // 
            this.pnBotoesEmAnalise.Controls.Add(this.btnAprovar);
            this.pnBotoesEmAnalise.Controls.Add(this.btnNaoAprovar);
            this.pnBotoesEmAnalise.Controls.Add(this.btnEmOcorrenciaTabAnalise);
            this.pnBotoesEmAnalise.Controls.Add(this.chkTodosEmAnalise);
            this.pnBotoesEmAnalise.Controls.Add(this.txtPesquisarEmAnalise);
            this.pnBotoesEmAnalise.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBotoesEmAnalise.TabIndex = 0;
            this.pnBotoesEmAnalise.Size = new System.Drawing.Size(986, 32);
            this.pnBotoesEmAnalise.Name = "pnBotoesEmAnalise";
            // 
            // btnAprovar
            // 
            this.btnAprovar.Location = new System.Drawing.Point(6, 4);
            this.btnAprovar.Size = new System.Drawing.Size(110, 24);
            this.btnAprovar.TabIndex = 0;
            this.btnAprovar.Text = "Aprovar";
            this.btnAprovar.UseVisualStyleBackColor = true;
            this.btnAprovar.Name = "btnAprovar";
            this.btnAprovar.Click += new System.EventHandler(this.btnAprovar_Click);
            // 
            // btnNaoAprovar
            // 
            this.btnNaoAprovar.Location = new System.Drawing.Point(121, 4);
            this.btnNaoAprovar.Size = new System.Drawing.Size(110, 24);
            this.btnNaoAprovar.TabIndex = 1;
            this.btnNaoAprovar.Text = "Não Aprovar";
            this.btnNaoAprovar.UseVisualStyleBackColor = true;
            this.btnNaoAprovar.Name = "btnNaoAprovar";
            this.btnNaoAprovar.Click += new System.EventHandler(this.btnNaoAprovar_Click);
            // 
            // btnEmOcorrenciaTabAnalise
            // 
            this.btnEmOcorrenciaTabAnalise.Location = new System.Drawing.Point(236, 4);
            this.btnEmOcorrenciaTabAnalise.Size = new System.Drawing.Size(110, 24);
            this.btnEmOcorrenciaTabAnalise.TabIndex = 2;
            this.btnEmOcorrenciaTabAnalise.Text = "Em Ocorrência";
            this.btnEmOcorrenciaTabAnalise.UseVisualStyleBackColor = true;
            this.btnEmOcorrenciaTabAnalise.Name = "btnEmOcorrenciaTabAnalise";
            this.btnEmOcorrenciaTabAnalise.Click += new System.EventHandler(this.btnEmOcorrenciaTabAnalise_Click);
            // 
            // chkTodosEmAnalise
            // 
            this.chkTodosEmAnalise.Location = new System.Drawing.Point(361, 8);
            this.chkTodosEmAnalise.AutoSize = true;
            this.chkTodosEmAnalise.TabIndex = 3;
            this.chkTodosEmAnalise.Text = "Marcar todas";
            this.chkTodosEmAnalise.Name = "chkTodosEmAnalise";
            this.chkTodosEmAnalise.CheckedChanged += new System.EventHandler(this.chkTodosEmAnalise_CheckedChanged);
            // 
            // txtPesquisarEmAnalise
            // 
            this.txtPesquisarEmAnalise.Location = new System.Drawing.Point(471, 5);
            this.txtPesquisarEmAnalise.Size = new System.Drawing.Size(280, 21);
            this.txtPesquisarEmAnalise.TabIndex = 4;
            this.txtPesquisarEmAnalise.Name = "txtPesquisarEmAnalise";
            this.txtPesquisarEmAnalise.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.txtPesquisarEmAnalise_RowFiltered);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gvEmAnalise);
            this.splitContainer1.Panel2.Controls.Add(this.gvItemEmAnalise);
            this.splitContainer1.Panel2.Controls.Add(this.lblTotalItemEmAnalise);
            this.splitContainer1.Panel1.Controls.Add(this.lblTotalEmAnalise);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // gvEmAnalise
            // 
            this.gvEmAnalise.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkEmAnalise,
            this.cd_solicitacaoEmAnalise,
            this.dt_solicitacaoEmAnalise,
            this.nm_responsavelEmAnalise,
            this.cd_acaoEmAnalise,
            this.cd_itemDespesaEmAnalise,
            this.cd_fonteRecursoEmAnalise,
            this.vl_solicitacaoEmAnalise,
            this.vl_reforcoSDEmAnalise,
            this.vl_anuladoEmAnalise,
            this.ds_objetoEmAnalise,
            this.dt_aprovacaoEmAnalise,
            this.ds_motivoEmAnalise,
            this.ds_ocorrenciaEmAnalise,
            this.nu_cnpjEmAnalise,
            this.dt_anoEmAnalise,
            this.situacaoEmAnalise,
            this.fl_registroPrecoEmAnalise});
            this.gvEmAnalise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvEmAnalise.TabIndex = 0;
            this.gvEmAnalise.AllowUserToAddRows = false;
            this.gvEmAnalise.AllowUserToDeleteRows = false;
            this.gvEmAnalise.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvEmAnalise.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvEmAnalise.MultiSelect = false;
            this.gvEmAnalise.RowHeadersVisible = false;
            this.gvEmAnalise.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmAnalise.ContextMenuStrip = this.menuVisualizarItens;
            this.gvEmAnalise.Name = "gvEmAnalise";
            this.gvEmAnalise.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvEmAnalise_RowEnter);
            this.gvEmAnalise.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvEmAnalise_CellMouseClick);
            this.gvEmAnalise.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvEmAnalise_CellClick);
            // 
            // chkEmAnalise
            // 
            this.chkEmAnalise.HeaderText = "";
            this.chkEmAnalise.DataPropertyName = "chk";
            this.chkEmAnalise.Width = 30;
            this.chkEmAnalise.ReadOnly = false;
            this.chkEmAnalise.Name = "chkEmAnalise";
            // 
            // cd_solicitacaoEmAnalise
            // 
            this.cd_solicitacaoEmAnalise.HeaderText = "Nº SD";
            this.cd_solicitacaoEmAnalise.DataPropertyName = "cd_solicitacao";
            this.cd_solicitacaoEmAnalise.Width = 55;
            this.cd_solicitacaoEmAnalise.ReadOnly = true;
            this.cd_solicitacaoEmAnalise.Name = "cd_solicitacaoEmAnalise";
            // 
            // dt_solicitacaoEmAnalise
            // 
            this.dt_solicitacaoEmAnalise.HeaderText = "Data";
            this.dt_solicitacaoEmAnalise.DataPropertyName = "dt_solicitacao";
            this.dt_solicitacaoEmAnalise.Width = 75;
            this.dt_solicitacaoEmAnalise.ReadOnly = true;
            this.dt_solicitacaoEmAnalise.Name = "dt_solicitacaoEmAnalise";
            // 
            // nm_responsavelEmAnalise
            // 
            this.nm_responsavelEmAnalise.HeaderText = "Responsável";
            this.nm_responsavelEmAnalise.DataPropertyName = "nm_responsavel";
            this.nm_responsavelEmAnalise.Width = 160;
            this.nm_responsavelEmAnalise.ReadOnly = true;
            this.nm_responsavelEmAnalise.Name = "nm_responsavelEmAnalise";
            // 
            // cd_acaoEmAnalise
            // 
            this.cd_acaoEmAnalise.HeaderText = "Ação";
            this.cd_acaoEmAnalise.DataPropertyName = "cd_acao";
            this.cd_acaoEmAnalise.Width = 55;
            this.cd_acaoEmAnalise.ReadOnly = true;
            this.cd_acaoEmAnalise.Name = "cd_acaoEmAnalise";
            // 
            // cd_itemDespesaEmAnalise
            // 
            this.cd_itemDespesaEmAnalise.HeaderText = "Elemento";
            this.cd_itemDespesaEmAnalise.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesaEmAnalise.Width = 75;
            this.cd_itemDespesaEmAnalise.ReadOnly = true;
            this.cd_itemDespesaEmAnalise.Name = "cd_itemDespesaEmAnalise";
            // 
            // cd_fonteRecursoEmAnalise
            // 
            this.cd_fonteRecursoEmAnalise.HeaderText = "Fonte";
            this.cd_fonteRecursoEmAnalise.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecursoEmAnalise.Width = 65;
            this.cd_fonteRecursoEmAnalise.ReadOnly = true;
            this.cd_fonteRecursoEmAnalise.Name = "cd_fonteRecursoEmAnalise";
            // 
            // vl_solicitacaoEmAnalise
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_solicitacaoEmAnalise_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_solicitacaoEmAnalise_estilo.Format = "N2";
            vl_solicitacaoEmAnalise_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_solicitacaoEmAnalise.HeaderText = "Valor";
            this.vl_solicitacaoEmAnalise.DataPropertyName = "vl_solicitacao";
            this.vl_solicitacaoEmAnalise.Width = 90;
            this.vl_solicitacaoEmAnalise.ReadOnly = true;
            this.vl_solicitacaoEmAnalise.DefaultCellStyle = vl_solicitacaoEmAnalise_estilo;
            this.vl_solicitacaoEmAnalise.Name = "vl_solicitacaoEmAnalise";
            // 
            // vl_reforcoSDEmAnalise
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_reforcoSDEmAnalise_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_reforcoSDEmAnalise_estilo.Format = "N2";
            vl_reforcoSDEmAnalise_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_reforcoSDEmAnalise.HeaderText = "Reforço";
            this.vl_reforcoSDEmAnalise.DataPropertyName = "vl_reforcoSD";
            this.vl_reforcoSDEmAnalise.Width = 80;
            this.vl_reforcoSDEmAnalise.ReadOnly = true;
            this.vl_reforcoSDEmAnalise.DefaultCellStyle = vl_reforcoSDEmAnalise_estilo;
            this.vl_reforcoSDEmAnalise.Name = "vl_reforcoSDEmAnalise";
            // 
            // vl_anuladoEmAnalise
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_anuladoEmAnalise_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_anuladoEmAnalise_estilo.Format = "N2";
            vl_anuladoEmAnalise_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_anuladoEmAnalise.HeaderText = "Anulado";
            this.vl_anuladoEmAnalise.DataPropertyName = "vl_anulado";
            this.vl_anuladoEmAnalise.Width = 80;
            this.vl_anuladoEmAnalise.ReadOnly = true;
            this.vl_anuladoEmAnalise.DefaultCellStyle = vl_anuladoEmAnalise_estilo;
            this.vl_anuladoEmAnalise.Name = "vl_anuladoEmAnalise";
            // 
            // ds_objetoEmAnalise
            // 
            this.ds_objetoEmAnalise.HeaderText = "Objeto";
            this.ds_objetoEmAnalise.DataPropertyName = "ds_objeto";
            this.ds_objetoEmAnalise.Width = 220;
            this.ds_objetoEmAnalise.ReadOnly = true;
            this.ds_objetoEmAnalise.Name = "ds_objetoEmAnalise";
            // 
            // dt_aprovacaoEmAnalise
            // 
            this.dt_aprovacaoEmAnalise.HeaderText = "Aprovação";
            this.dt_aprovacaoEmAnalise.DataPropertyName = "dt_aprovacao";
            this.dt_aprovacaoEmAnalise.Width = 75;
            this.dt_aprovacaoEmAnalise.ReadOnly = true;
            this.dt_aprovacaoEmAnalise.Name = "dt_aprovacaoEmAnalise";
            // 
            // ds_motivoEmAnalise
            // 
            this.ds_motivoEmAnalise.HeaderText = "Motivo";
            this.ds_motivoEmAnalise.DataPropertyName = "ds_motivo";
            this.ds_motivoEmAnalise.Width = 150;
            this.ds_motivoEmAnalise.ReadOnly = true;
            this.ds_motivoEmAnalise.Name = "ds_motivoEmAnalise";
            // 
            // ds_ocorrenciaEmAnalise
            // 
            this.ds_ocorrenciaEmAnalise.HeaderText = "Ocorrência";
            this.ds_ocorrenciaEmAnalise.DataPropertyName = "ds_ocorrencia";
            this.ds_ocorrenciaEmAnalise.Width = 150;
            this.ds_ocorrenciaEmAnalise.ReadOnly = true;
            this.ds_ocorrenciaEmAnalise.Name = "ds_ocorrenciaEmAnalise";
            // 
            // nu_cnpjEmAnalise
            // 
            this.nu_cnpjEmAnalise.HeaderText = "nu_cnpj";
            this.nu_cnpjEmAnalise.DataPropertyName = "nu_cnpj";
            this.nu_cnpjEmAnalise.Width = 20;
            this.nu_cnpjEmAnalise.Visible = false;
            this.nu_cnpjEmAnalise.ReadOnly = true;
            this.nu_cnpjEmAnalise.Name = "nu_cnpjEmAnalise";
            // 
            // dt_anoEmAnalise
            // 
            this.dt_anoEmAnalise.HeaderText = "dt_ano";
            this.dt_anoEmAnalise.DataPropertyName = "dt_ano";
            this.dt_anoEmAnalise.Width = 20;
            this.dt_anoEmAnalise.Visible = false;
            this.dt_anoEmAnalise.ReadOnly = true;
            this.dt_anoEmAnalise.Name = "dt_anoEmAnalise";
            // 
            // situacaoEmAnalise
            // 
            this.situacaoEmAnalise.HeaderText = "Situação";
            this.situacaoEmAnalise.DataPropertyName = "situacao";
            this.situacaoEmAnalise.Width = 20;
            this.situacaoEmAnalise.Visible = false;
            this.situacaoEmAnalise.ReadOnly = true;
            this.situacaoEmAnalise.Name = "situacaoEmAnalise";
            // 
            // fl_registroPrecoEmAnalise
            // 
            this.fl_registroPrecoEmAnalise.HeaderText = "Reg. Preço";
            this.fl_registroPrecoEmAnalise.DataPropertyName = "fl_registroPreco";
            this.fl_registroPrecoEmAnalise.Width = 60;
            this.fl_registroPrecoEmAnalise.Visible = false;
            this.fl_registroPrecoEmAnalise.ReadOnly = true;
            this.fl_registroPrecoEmAnalise.Name = "fl_registroPrecoEmAnalise";
            // 
            // lblTotalEmAnalise
            // 
            this.lblTotalEmAnalise.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalEmAnalise.TabIndex = 1;
            this.lblTotalEmAnalise.Text = "Total: 0";
            this.lblTotalEmAnalise.AutoSize = false;
            this.lblTotalEmAnalise.Size = new System.Drawing.Size(986, 18);
            this.lblTotalEmAnalise.Name = "lblTotalEmAnalise";
            // 
            // gvItemEmAnalise
            // 
            this.gvItemEmAnalise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvItemEmAnalise.TabIndex = 2;
            this.gvItemEmAnalise.Name = "gvItemEmAnalise";
            // 
            // lblTotalItemEmAnalise
            // 
            this.lblTotalItemEmAnalise.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalItemEmAnalise.TabIndex = 3;
            this.lblTotalItemEmAnalise.Text = "Total: 0";
            this.lblTotalItemEmAnalise.AutoSize = false;
            this.lblTotalItemEmAnalise.Size = new System.Drawing.Size(986, 18);
            this.lblTotalItemEmAnalise.Name = "lblTotalItemEmAnalise";
            // 
            // tabOcorrencia
            // 
            this.tabOcorrencia.Controls.Add(this.splitContainer2);
            this.tabOcorrencia.Controls.Add(this.pnBotoesOcorrencia);
            this.tabOcorrencia.Location = new System.Drawing.Point(4, 22);
            this.tabOcorrencia.Size = new System.Drawing.Size(992, 530);
            this.tabOcorrencia.TabIndex = 1;
            this.tabOcorrencia.Text = "Em Ocorrência";
            this.tabOcorrencia.UseVisualStyleBackColor = true;
            this.tabOcorrencia.Padding = new System.Windows.Forms.Padding(3);
            this.tabOcorrencia.Name = "tabOcorrencia";
            // 
            // pnBotoesOcorrencia
            // 
            this.pnBotoesOcorrencia.Controls.Add(this.btnEmAnaliseTabOcorrencia);
            this.pnBotoesOcorrencia.Controls.Add(this.chkTodosOcorrencia);
            this.pnBotoesOcorrencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBotoesOcorrencia.TabIndex = 0;
            this.pnBotoesOcorrencia.Size = new System.Drawing.Size(986, 32);
            this.pnBotoesOcorrencia.Name = "pnBotoesOcorrencia";
            // 
            // btnEmAnaliseTabOcorrencia
            // 
            this.btnEmAnaliseTabOcorrencia.Location = new System.Drawing.Point(6, 4);
            this.btnEmAnaliseTabOcorrencia.Size = new System.Drawing.Size(110, 24);
            this.btnEmAnaliseTabOcorrencia.TabIndex = 0;
            this.btnEmAnaliseTabOcorrencia.Text = "Em Análise";
            this.btnEmAnaliseTabOcorrencia.UseVisualStyleBackColor = true;
            this.btnEmAnaliseTabOcorrencia.Name = "btnEmAnaliseTabOcorrencia";
            this.btnEmAnaliseTabOcorrencia.Click += new System.EventHandler(this.btnEmAnaliseTabOcorrencia_Click);
            // 
            // chkTodosOcorrencia
            // 
            this.chkTodosOcorrencia.Location = new System.Drawing.Point(131, 8);
            this.chkTodosOcorrencia.AutoSize = true;
            this.chkTodosOcorrencia.TabIndex = 1;
            this.chkTodosOcorrencia.Text = "Marcar todas";
            this.chkTodosOcorrencia.Name = "chkTodosOcorrencia";
            this.chkTodosOcorrencia.CheckedChanged += new System.EventHandler(this.chkTodosEmOcorrencia_CheckedChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gvEmOcorrencia);
            this.splitContainer2.Panel2.Controls.Add(this.gvItemEmOcorrencia);
            this.splitContainer2.Panel2.Controls.Add(this.lblTotalItemEmOcorrencia);
            this.splitContainer2.Panel1.Controls.Add(this.lblTotalEmOcorrencia);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.TabIndex = 1;
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.SplitterDistance = 300;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // gvEmOcorrencia
            // 
            this.gvEmOcorrencia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkOcorrencia,
            this.cd_solicitacaoOcorrencia,
            this.dt_solicitacaoOcorrencia,
            this.nm_responsavelOcorrencia,
            this.cd_acaoOcorrencia,
            this.cd_itemDespesaOcorrencia,
            this.cd_fonteRecursoOcorrencia,
            this.vl_solicitacaoOcorrencia,
            this.vl_reforcoSDOcorrencia,
            this.vl_anuladoOcorrencia,
            this.ds_objetoOcorrencia,
            this.dt_aprovacaoOcorrencia,
            this.ds_motivoOcorrencia,
            this.ds_ocorrenciaOcorrencia,
            this.nu_cnpjOcorrencia,
            this.dt_anoOcorrencia,
            this.situacaoOcorrencia,
            this.fl_registroPrecoOcorrencia,
            this.im_statusOcorrencia});
            this.gvEmOcorrencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvEmOcorrencia.TabIndex = 0;
            this.gvEmOcorrencia.AllowUserToAddRows = false;
            this.gvEmOcorrencia.AllowUserToDeleteRows = false;
            this.gvEmOcorrencia.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvEmOcorrencia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvEmOcorrencia.MultiSelect = false;
            this.gvEmOcorrencia.RowHeadersVisible = false;
            this.gvEmOcorrencia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmOcorrencia.ContextMenuStrip = this.menuVisualizarItens;
            this.gvEmOcorrencia.Name = "gvEmOcorrencia";
            this.gvEmOcorrencia.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvEmOcorrencia_RowEnter);
            this.gvEmOcorrencia.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvEmOcorrencia_CellMouseClick);
            // 
            // chkOcorrencia
            // 
            this.chkOcorrencia.HeaderText = "";
            this.chkOcorrencia.DataPropertyName = "chk";
            this.chkOcorrencia.Width = 30;
            this.chkOcorrencia.ReadOnly = false;
            this.chkOcorrencia.Name = "chkOcorrencia";
            // 
            // cd_solicitacaoOcorrencia
            // 
            this.cd_solicitacaoOcorrencia.HeaderText = "Nº SD";
            this.cd_solicitacaoOcorrencia.DataPropertyName = "cd_solicitacao";
            this.cd_solicitacaoOcorrencia.Width = 55;
            this.cd_solicitacaoOcorrencia.ReadOnly = true;
            this.cd_solicitacaoOcorrencia.Name = "cd_solicitacaoOcorrencia";
            // 
            // dt_solicitacaoOcorrencia
            // 
            this.dt_solicitacaoOcorrencia.HeaderText = "Data";
            this.dt_solicitacaoOcorrencia.DataPropertyName = "dt_solicitacao";
            this.dt_solicitacaoOcorrencia.Width = 75;
            this.dt_solicitacaoOcorrencia.ReadOnly = true;
            this.dt_solicitacaoOcorrencia.Name = "dt_solicitacaoOcorrencia";
            // 
            // nm_responsavelOcorrencia
            // 
            this.nm_responsavelOcorrencia.HeaderText = "Responsável";
            this.nm_responsavelOcorrencia.DataPropertyName = "nm_responsavel";
            this.nm_responsavelOcorrencia.Width = 160;
            this.nm_responsavelOcorrencia.ReadOnly = true;
            this.nm_responsavelOcorrencia.Name = "nm_responsavelOcorrencia";
            // 
            // cd_acaoOcorrencia
            // 
            this.cd_acaoOcorrencia.HeaderText = "Ação";
            this.cd_acaoOcorrencia.DataPropertyName = "cd_acao";
            this.cd_acaoOcorrencia.Width = 55;
            this.cd_acaoOcorrencia.ReadOnly = true;
            this.cd_acaoOcorrencia.Name = "cd_acaoOcorrencia";
            // 
            // cd_itemDespesaOcorrencia
            // 
            this.cd_itemDespesaOcorrencia.HeaderText = "Elemento";
            this.cd_itemDespesaOcorrencia.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesaOcorrencia.Width = 75;
            this.cd_itemDespesaOcorrencia.ReadOnly = true;
            this.cd_itemDespesaOcorrencia.Name = "cd_itemDespesaOcorrencia";
            // 
            // cd_fonteRecursoOcorrencia
            // 
            this.cd_fonteRecursoOcorrencia.HeaderText = "Fonte";
            this.cd_fonteRecursoOcorrencia.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecursoOcorrencia.Width = 65;
            this.cd_fonteRecursoOcorrencia.ReadOnly = true;
            this.cd_fonteRecursoOcorrencia.Name = "cd_fonteRecursoOcorrencia";
            // 
            // vl_solicitacaoOcorrencia
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_solicitacaoOcorrencia_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_solicitacaoOcorrencia_estilo.Format = "N2";
            vl_solicitacaoOcorrencia_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_solicitacaoOcorrencia.HeaderText = "Valor";
            this.vl_solicitacaoOcorrencia.DataPropertyName = "vl_solicitacao";
            this.vl_solicitacaoOcorrencia.Width = 90;
            this.vl_solicitacaoOcorrencia.ReadOnly = true;
            this.vl_solicitacaoOcorrencia.DefaultCellStyle = vl_solicitacaoOcorrencia_estilo;
            this.vl_solicitacaoOcorrencia.Name = "vl_solicitacaoOcorrencia";
            // 
            // vl_reforcoSDOcorrencia
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_reforcoSDOcorrencia_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_reforcoSDOcorrencia_estilo.Format = "N2";
            vl_reforcoSDOcorrencia_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_reforcoSDOcorrencia.HeaderText = "Reforço";
            this.vl_reforcoSDOcorrencia.DataPropertyName = "vl_reforcoSD";
            this.vl_reforcoSDOcorrencia.Width = 80;
            this.vl_reforcoSDOcorrencia.ReadOnly = true;
            this.vl_reforcoSDOcorrencia.DefaultCellStyle = vl_reforcoSDOcorrencia_estilo;
            this.vl_reforcoSDOcorrencia.Name = "vl_reforcoSDOcorrencia";
            // 
            // vl_anuladoOcorrencia
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_anuladoOcorrencia_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_anuladoOcorrencia_estilo.Format = "N2";
            vl_anuladoOcorrencia_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_anuladoOcorrencia.HeaderText = "Anulado";
            this.vl_anuladoOcorrencia.DataPropertyName = "vl_anulado";
            this.vl_anuladoOcorrencia.Width = 80;
            this.vl_anuladoOcorrencia.ReadOnly = true;
            this.vl_anuladoOcorrencia.DefaultCellStyle = vl_anuladoOcorrencia_estilo;
            this.vl_anuladoOcorrencia.Name = "vl_anuladoOcorrencia";
            // 
            // ds_objetoOcorrencia
            // 
            this.ds_objetoOcorrencia.HeaderText = "Objeto";
            this.ds_objetoOcorrencia.DataPropertyName = "ds_objeto";
            this.ds_objetoOcorrencia.Width = 220;
            this.ds_objetoOcorrencia.ReadOnly = true;
            this.ds_objetoOcorrencia.Name = "ds_objetoOcorrencia";
            // 
            // dt_aprovacaoOcorrencia
            // 
            this.dt_aprovacaoOcorrencia.HeaderText = "Aprovação";
            this.dt_aprovacaoOcorrencia.DataPropertyName = "dt_aprovacao";
            this.dt_aprovacaoOcorrencia.Width = 75;
            this.dt_aprovacaoOcorrencia.ReadOnly = true;
            this.dt_aprovacaoOcorrencia.Name = "dt_aprovacaoOcorrencia";
            // 
            // ds_motivoOcorrencia
            // 
            this.ds_motivoOcorrencia.HeaderText = "Motivo";
            this.ds_motivoOcorrencia.DataPropertyName = "ds_motivo";
            this.ds_motivoOcorrencia.Width = 150;
            this.ds_motivoOcorrencia.ReadOnly = true;
            this.ds_motivoOcorrencia.Name = "ds_motivoOcorrencia";
            // 
            // ds_ocorrenciaOcorrencia
            // 
            this.ds_ocorrenciaOcorrencia.HeaderText = "Ocorrência";
            this.ds_ocorrenciaOcorrencia.DataPropertyName = "ds_ocorrencia";
            this.ds_ocorrenciaOcorrencia.Width = 150;
            this.ds_ocorrenciaOcorrencia.ReadOnly = true;
            this.ds_ocorrenciaOcorrencia.Name = "ds_ocorrenciaOcorrencia";
            // 
            // nu_cnpjOcorrencia
            // 
            this.nu_cnpjOcorrencia.HeaderText = "nu_cnpj";
            this.nu_cnpjOcorrencia.DataPropertyName = "nu_cnpj";
            this.nu_cnpjOcorrencia.Width = 20;
            this.nu_cnpjOcorrencia.Visible = false;
            this.nu_cnpjOcorrencia.ReadOnly = true;
            this.nu_cnpjOcorrencia.Name = "nu_cnpjOcorrencia";
            // 
            // dt_anoOcorrencia
            // 
            this.dt_anoOcorrencia.HeaderText = "dt_ano";
            this.dt_anoOcorrencia.DataPropertyName = "dt_ano";
            this.dt_anoOcorrencia.Width = 20;
            this.dt_anoOcorrencia.Visible = false;
            this.dt_anoOcorrencia.ReadOnly = true;
            this.dt_anoOcorrencia.Name = "dt_anoOcorrencia";
            // 
            // situacaoOcorrencia
            // 
            this.situacaoOcorrencia.HeaderText = "Situação";
            this.situacaoOcorrencia.DataPropertyName = "situacao";
            this.situacaoOcorrencia.Width = 20;
            this.situacaoOcorrencia.Visible = false;
            this.situacaoOcorrencia.ReadOnly = true;
            this.situacaoOcorrencia.Name = "situacaoOcorrencia";
            // 
            // fl_registroPrecoOcorrencia
            // 
            this.fl_registroPrecoOcorrencia.HeaderText = "Reg. Preço";
            this.fl_registroPrecoOcorrencia.DataPropertyName = "fl_registroPreco";
            this.fl_registroPrecoOcorrencia.Width = 60;
            this.fl_registroPrecoOcorrencia.Visible = false;
            this.fl_registroPrecoOcorrencia.ReadOnly = true;
            this.fl_registroPrecoOcorrencia.Name = "fl_registroPrecoOcorrencia";
            // 
            // im_statusOcorrencia
            // 
            this.im_statusOcorrencia.HeaderText = "Retificada";
            this.im_statusOcorrencia.DataPropertyName = "im_status";
            this.im_statusOcorrencia.Width = 70;
            this.im_statusOcorrencia.ReadOnly = true;
            this.im_statusOcorrencia.Name = "im_statusOcorrencia";
            // 
            // lblTotalEmOcorrencia
            // 
            this.lblTotalEmOcorrencia.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalEmOcorrencia.TabIndex = 1;
            this.lblTotalEmOcorrencia.Text = "Total: 0";
            this.lblTotalEmOcorrencia.AutoSize = false;
            this.lblTotalEmOcorrencia.Size = new System.Drawing.Size(986, 18);
            this.lblTotalEmOcorrencia.Name = "lblTotalEmOcorrencia";
            // 
            // gvItemEmOcorrencia
            // 
            this.gvItemEmOcorrencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvItemEmOcorrencia.TabIndex = 2;
            this.gvItemEmOcorrencia.Name = "gvItemEmOcorrencia";
            // 
            // lblTotalItemEmOcorrencia
            // 
            this.lblTotalItemEmOcorrencia.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalItemEmOcorrencia.TabIndex = 3;
            this.lblTotalItemEmOcorrencia.Text = "Total: 0";
            this.lblTotalItemEmOcorrencia.AutoSize = false;
            this.lblTotalItemEmOcorrencia.Size = new System.Drawing.Size(986, 18);
            this.lblTotalItemEmOcorrencia.Name = "lblTotalItemEmOcorrencia";
            // 
            // tabAprovada
            // 
            this.tabAprovada.Controls.Add(this.splitContainer3);
            this.tabAprovada.Controls.Add(this.pnBotoesAprovada);
            this.tabAprovada.Location = new System.Drawing.Point(4, 22);
            this.tabAprovada.Size = new System.Drawing.Size(992, 530);
            this.tabAprovada.TabIndex = 2;
            this.tabAprovada.Text = "Aprovadas";
            this.tabAprovada.UseVisualStyleBackColor = true;
            this.tabAprovada.Padding = new System.Windows.Forms.Padding(3);
            this.tabAprovada.Name = "tabAprovada";
            // 
            // pnBotoesAprovada
            // 
            this.pnBotoesAprovada.Controls.Add(this.btnEmAnalise);
            this.pnBotoesAprovada.Controls.Add(this.btnNaoAprovar2);
            this.pnBotoesAprovada.Controls.Add(this.chkTodosAprovada);
            this.pnBotoesAprovada.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBotoesAprovada.TabIndex = 0;
            this.pnBotoesAprovada.Size = new System.Drawing.Size(986, 32);
            this.pnBotoesAprovada.Name = "pnBotoesAprovada";
            // 
            // btnEmAnalise
            // 
            this.btnEmAnalise.Location = new System.Drawing.Point(6, 4);
            this.btnEmAnalise.Size = new System.Drawing.Size(110, 24);
            this.btnEmAnalise.TabIndex = 0;
            this.btnEmAnalise.Text = "Em Análise";
            this.btnEmAnalise.UseVisualStyleBackColor = true;
            this.btnEmAnalise.Name = "btnEmAnalise";
            this.btnEmAnalise.Click += new System.EventHandler(this.btnEmAnalise_Click);
            // 
            // btnNaoAprovar2
            // 
            this.btnNaoAprovar2.Location = new System.Drawing.Point(121, 4);
            this.btnNaoAprovar2.Size = new System.Drawing.Size(110, 24);
            this.btnNaoAprovar2.TabIndex = 1;
            this.btnNaoAprovar2.Text = "Não Aprovar";
            this.btnNaoAprovar2.UseVisualStyleBackColor = true;
            this.btnNaoAprovar2.Name = "btnNaoAprovar2";
            this.btnNaoAprovar2.Click += new System.EventHandler(this.btnNaoAprovar2_Click);
            // 
            // chkTodosAprovada
            // 
            this.chkTodosAprovada.Location = new System.Drawing.Point(246, 8);
            this.chkTodosAprovada.AutoSize = true;
            this.chkTodosAprovada.TabIndex = 2;
            this.chkTodosAprovada.Text = "Marcar todas";
            this.chkTodosAprovada.Name = "chkTodosAprovada";
            this.chkTodosAprovada.CheckedChanged += new System.EventHandler(this.chkTodosAprovadas_CheckedChanged);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Panel1.Controls.Add(this.gvAprovada);
            this.splitContainer3.Panel2.Controls.Add(this.gvItemAprovada);
            this.splitContainer3.Panel2.Controls.Add(this.gvEmpenho);
            this.splitContainer3.Panel2.Controls.Add(this.lblTotalItemAprovada);
            this.splitContainer3.Panel1.Controls.Add(this.lblTotalAprovada);
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.TabIndex = 1;
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.SplitterDistance = 300;
            this.splitContainer3.Name = "splitContainer3";
            // 
            // gvAprovada
            // 
            this.gvAprovada.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkAprovada,
            this.cd_solicitacaoAprovada,
            this.dt_solicitacaoAprovada,
            this.nm_responsavelAprovada,
            this.cd_acaoAprovada,
            this.cd_itemDespesaAprovada,
            this.cd_fonteRecursoAprovada,
            this.vl_solicitacaoAprovada,
            this.vl_reforcoSDAprovada,
            this.vl_anuladoAprovada,
            this.ds_objetoAprovada,
            this.dt_aprovacaoAprovada,
            this.ds_motivoAprovada,
            this.ds_ocorrenciaAprovada,
            this.nu_cnpjAprovada,
            this.dt_anoAprovada,
            this.situacaoAprovada,
            this.fl_registroPrecoAprovada});
            this.gvAprovada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvAprovada.TabIndex = 0;
            this.gvAprovada.AllowUserToAddRows = false;
            this.gvAprovada.AllowUserToDeleteRows = false;
            this.gvAprovada.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvAprovada.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvAprovada.MultiSelect = false;
            this.gvAprovada.RowHeadersVisible = false;
            this.gvAprovada.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvAprovada.ContextMenuStrip = this.menuVisualizarItens;
            this.gvAprovada.Name = "gvAprovada";
            this.gvAprovada.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvAprovada_RowEnter);
            this.gvAprovada.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvAprovada_CellMouseClick);
            // 
            // chkAprovada
            // 
            this.chkAprovada.HeaderText = "";
            this.chkAprovada.DataPropertyName = "chk";
            this.chkAprovada.Width = 30;
            this.chkAprovada.ReadOnly = false;
            this.chkAprovada.Name = "chkAprovada";
            // 
            // cd_solicitacaoAprovada
            // 
            this.cd_solicitacaoAprovada.HeaderText = "Nº SD";
            this.cd_solicitacaoAprovada.DataPropertyName = "cd_solicitacao";
            this.cd_solicitacaoAprovada.Width = 55;
            this.cd_solicitacaoAprovada.ReadOnly = true;
            this.cd_solicitacaoAprovada.Name = "cd_solicitacaoAprovada";
            // 
            // dt_solicitacaoAprovada
            // 
            this.dt_solicitacaoAprovada.HeaderText = "Data";
            this.dt_solicitacaoAprovada.DataPropertyName = "dt_solicitacao";
            this.dt_solicitacaoAprovada.Width = 75;
            this.dt_solicitacaoAprovada.ReadOnly = true;
            this.dt_solicitacaoAprovada.Name = "dt_solicitacaoAprovada";
            // 
            // nm_responsavelAprovada
            // 
            this.nm_responsavelAprovada.HeaderText = "Responsável";
            this.nm_responsavelAprovada.DataPropertyName = "nm_responsavel";
            this.nm_responsavelAprovada.Width = 160;
            this.nm_responsavelAprovada.ReadOnly = true;
            this.nm_responsavelAprovada.Name = "nm_responsavelAprovada";
            // 
            // cd_acaoAprovada
            // 
            this.cd_acaoAprovada.HeaderText = "Ação";
            this.cd_acaoAprovada.DataPropertyName = "cd_acao";
            this.cd_acaoAprovada.Width = 55;
            this.cd_acaoAprovada.ReadOnly = true;
            this.cd_acaoAprovada.Name = "cd_acaoAprovada";
            // 
            // cd_itemDespesaAprovada
            // 
            this.cd_itemDespesaAprovada.HeaderText = "Elemento";
            this.cd_itemDespesaAprovada.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesaAprovada.Width = 75;
            this.cd_itemDespesaAprovada.ReadOnly = true;
            this.cd_itemDespesaAprovada.Name = "cd_itemDespesaAprovada";
            // 
            // cd_fonteRecursoAprovada
            // 
            this.cd_fonteRecursoAprovada.HeaderText = "Fonte";
            this.cd_fonteRecursoAprovada.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecursoAprovada.Width = 65;
            this.cd_fonteRecursoAprovada.ReadOnly = true;
            this.cd_fonteRecursoAprovada.Name = "cd_fonteRecursoAprovada";
            // 
            // vl_solicitacaoAprovada
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_solicitacaoAprovada_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_solicitacaoAprovada_estilo.Format = "N2";
            vl_solicitacaoAprovada_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_solicitacaoAprovada.HeaderText = "Valor";
            this.vl_solicitacaoAprovada.DataPropertyName = "vl_solicitacao";
            this.vl_solicitacaoAprovada.Width = 90;
            this.vl_solicitacaoAprovada.ReadOnly = true;
            this.vl_solicitacaoAprovada.DefaultCellStyle = vl_solicitacaoAprovada_estilo;
            this.vl_solicitacaoAprovada.Name = "vl_solicitacaoAprovada";
            // 
            // vl_reforcoSDAprovada
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_reforcoSDAprovada_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_reforcoSDAprovada_estilo.Format = "N2";
            vl_reforcoSDAprovada_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_reforcoSDAprovada.HeaderText = "Reforço";
            this.vl_reforcoSDAprovada.DataPropertyName = "vl_reforcoSD";
            this.vl_reforcoSDAprovada.Width = 80;
            this.vl_reforcoSDAprovada.ReadOnly = true;
            this.vl_reforcoSDAprovada.DefaultCellStyle = vl_reforcoSDAprovada_estilo;
            this.vl_reforcoSDAprovada.Name = "vl_reforcoSDAprovada";
            // 
            // vl_anuladoAprovada
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_anuladoAprovada_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_anuladoAprovada_estilo.Format = "N2";
            vl_anuladoAprovada_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_anuladoAprovada.HeaderText = "Anulado";
            this.vl_anuladoAprovada.DataPropertyName = "vl_anulado";
            this.vl_anuladoAprovada.Width = 80;
            this.vl_anuladoAprovada.ReadOnly = true;
            this.vl_anuladoAprovada.DefaultCellStyle = vl_anuladoAprovada_estilo;
            this.vl_anuladoAprovada.Name = "vl_anuladoAprovada";
            // 
            // ds_objetoAprovada
            // 
            this.ds_objetoAprovada.HeaderText = "Objeto";
            this.ds_objetoAprovada.DataPropertyName = "ds_objeto";
            this.ds_objetoAprovada.Width = 220;
            this.ds_objetoAprovada.ReadOnly = true;
            this.ds_objetoAprovada.Name = "ds_objetoAprovada";
            // 
            // dt_aprovacaoAprovada
            // 
            this.dt_aprovacaoAprovada.HeaderText = "Aprovação";
            this.dt_aprovacaoAprovada.DataPropertyName = "dt_aprovacao";
            this.dt_aprovacaoAprovada.Width = 75;
            this.dt_aprovacaoAprovada.ReadOnly = true;
            this.dt_aprovacaoAprovada.Name = "dt_aprovacaoAprovada";
            // 
            // ds_motivoAprovada
            // 
            this.ds_motivoAprovada.HeaderText = "Motivo";
            this.ds_motivoAprovada.DataPropertyName = "ds_motivo";
            this.ds_motivoAprovada.Width = 150;
            this.ds_motivoAprovada.ReadOnly = true;
            this.ds_motivoAprovada.Name = "ds_motivoAprovada";
            // 
            // ds_ocorrenciaAprovada
            // 
            this.ds_ocorrenciaAprovada.HeaderText = "Ocorrência";
            this.ds_ocorrenciaAprovada.DataPropertyName = "ds_ocorrencia";
            this.ds_ocorrenciaAprovada.Width = 150;
            this.ds_ocorrenciaAprovada.ReadOnly = true;
            this.ds_ocorrenciaAprovada.Name = "ds_ocorrenciaAprovada";
            // 
            // nu_cnpjAprovada
            // 
            this.nu_cnpjAprovada.HeaderText = "nu_cnpj";
            this.nu_cnpjAprovada.DataPropertyName = "nu_cnpj";
            this.nu_cnpjAprovada.Width = 20;
            this.nu_cnpjAprovada.Visible = false;
            this.nu_cnpjAprovada.ReadOnly = true;
            this.nu_cnpjAprovada.Name = "nu_cnpjAprovada";
            // 
            // dt_anoAprovada
            // 
            this.dt_anoAprovada.HeaderText = "dt_ano";
            this.dt_anoAprovada.DataPropertyName = "dt_ano";
            this.dt_anoAprovada.Width = 20;
            this.dt_anoAprovada.Visible = false;
            this.dt_anoAprovada.ReadOnly = true;
            this.dt_anoAprovada.Name = "dt_anoAprovada";
            // 
            // situacaoAprovada
            // 
            this.situacaoAprovada.HeaderText = "Situação";
            this.situacaoAprovada.DataPropertyName = "situacao";
            this.situacaoAprovada.Width = 20;
            this.situacaoAprovada.Visible = false;
            this.situacaoAprovada.ReadOnly = true;
            this.situacaoAprovada.Name = "situacaoAprovada";
            // 
            // fl_registroPrecoAprovada
            // 
            this.fl_registroPrecoAprovada.HeaderText = "Reg. Preço";
            this.fl_registroPrecoAprovada.DataPropertyName = "fl_registroPreco";
            this.fl_registroPrecoAprovada.Width = 60;
            this.fl_registroPrecoAprovada.Visible = false;
            this.fl_registroPrecoAprovada.ReadOnly = true;
            this.fl_registroPrecoAprovada.Name = "fl_registroPrecoAprovada";
            // 
            // lblTotalAprovada
            // 
            this.lblTotalAprovada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalAprovada.TabIndex = 1;
            this.lblTotalAprovada.Text = "Total: 0";
            this.lblTotalAprovada.AutoSize = false;
            this.lblTotalAprovada.Size = new System.Drawing.Size(986, 18);
            this.lblTotalAprovada.Name = "lblTotalAprovada";
            // 
            // gvItemAprovada
            // 
            this.gvItemAprovada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvItemAprovada.TabIndex = 2;
            this.gvItemAprovada.Name = "gvItemAprovada";
            // 
            // lblTotalItemAprovada
            // 
            this.lblTotalItemAprovada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalItemAprovada.TabIndex = 3;
            this.lblTotalItemAprovada.Text = "Total: 0";
            this.lblTotalItemAprovada.AutoSize = false;
            this.lblTotalItemAprovada.Size = new System.Drawing.Size(986, 18);
            this.lblTotalItemAprovada.Name = "lblTotalItemAprovada";
            // 
            // gvEmpenho
            // 
            this.gvEmpenho.Dock = System.Windows.Forms.DockStyle.Right;
            this.gvEmpenho.TabIndex = 4;
            this.gvEmpenho.Size = new System.Drawing.Size(420, 120);
            this.gvEmpenho.Name = "gvEmpenho";
            // 
            // tabNaoAprovada
            // 
            this.tabNaoAprovada.Controls.Add(this.splitContainer5);
            this.tabNaoAprovada.Controls.Add(this.pnBotoesNaoAprovada);
            this.tabNaoAprovada.Location = new System.Drawing.Point(4, 22);
            this.tabNaoAprovada.Size = new System.Drawing.Size(992, 530);
            this.tabNaoAprovada.TabIndex = 3;
            this.tabNaoAprovada.Text = "Não Aprovadas";
            this.tabNaoAprovada.UseVisualStyleBackColor = true;
            this.tabNaoAprovada.Padding = new System.Windows.Forms.Padding(3);
            this.tabNaoAprovada.Name = "tabNaoAprovada";
            // 
            // pnBotoesNaoAprovada
            // 
            this.pnBotoesNaoAprovada.Controls.Add(this.btnAprovar2);
            this.pnBotoesNaoAprovada.Controls.Add(this.btnEmAnalise2);
            this.pnBotoesNaoAprovada.Controls.Add(this.chkTodosNaoAprovada);
            this.pnBotoesNaoAprovada.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBotoesNaoAprovada.TabIndex = 0;
            this.pnBotoesNaoAprovada.Size = new System.Drawing.Size(986, 32);
            this.pnBotoesNaoAprovada.Name = "pnBotoesNaoAprovada";
            // 
            // btnAprovar2
            // 
            this.btnAprovar2.Location = new System.Drawing.Point(6, 4);
            this.btnAprovar2.Size = new System.Drawing.Size(110, 24);
            this.btnAprovar2.TabIndex = 0;
            this.btnAprovar2.Text = "Aprovar";
            this.btnAprovar2.UseVisualStyleBackColor = true;
            this.btnAprovar2.Name = "btnAprovar2";
            this.btnAprovar2.Click += new System.EventHandler(this.btnAprovar2_Click);
            // 
            // btnEmAnalise2
            // 
            this.btnEmAnalise2.Location = new System.Drawing.Point(121, 4);
            this.btnEmAnalise2.Size = new System.Drawing.Size(110, 24);
            this.btnEmAnalise2.TabIndex = 1;
            this.btnEmAnalise2.Text = "Em Análise";
            this.btnEmAnalise2.UseVisualStyleBackColor = true;
            this.btnEmAnalise2.Name = "btnEmAnalise2";
            this.btnEmAnalise2.Click += new System.EventHandler(this.btnEmAnalise2_Click);
            // 
            // chkTodosNaoAprovada
            // 
            this.chkTodosNaoAprovada.Location = new System.Drawing.Point(246, 8);
            this.chkTodosNaoAprovada.AutoSize = true;
            this.chkTodosNaoAprovada.TabIndex = 2;
            this.chkTodosNaoAprovada.Text = "Marcar todas";
            this.chkTodosNaoAprovada.Name = "chkTodosNaoAprovada";
            this.chkTodosNaoAprovada.CheckedChanged += new System.EventHandler(this.chkTodosNaoAprovadas_CheckedChanged);
            // 
            // splitContainer5
            // 
            this.splitContainer5.Panel1.Controls.Add(this.gvNaoAprovada);
            this.splitContainer5.Panel2.Controls.Add(this.gvItemNaoAprovada);
            this.splitContainer5.Panel2.Controls.Add(this.lblTotalItemNaoAprovada);
            this.splitContainer5.Panel1.Controls.Add(this.lblTotalNaoAprovada);
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.TabIndex = 1;
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer5.SplitterDistance = 300;
            this.splitContainer5.Name = "splitContainer5";
            // 
            // gvNaoAprovada
            // 
            this.gvNaoAprovada.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkNaoAprovada,
            this.cd_solicitacaoNaoAprovada,
            this.dt_solicitacaoNaoAprovada,
            this.nm_responsavelNaoAprovada,
            this.cd_acaoNaoAprovada,
            this.cd_itemDespesaNaoAprovada,
            this.cd_fonteRecursoNaoAprovada,
            this.vl_solicitacaoNaoAprovada,
            this.vl_reforcoSDNaoAprovada,
            this.vl_anuladoNaoAprovada,
            this.ds_objetoNaoAprovada,
            this.dt_aprovacaoNaoAprovada,
            this.ds_motivoNaoAprovada,
            this.ds_ocorrenciaNaoAprovada,
            this.nu_cnpjNaoAprovada,
            this.dt_anoNaoAprovada,
            this.situacaoNaoAprovada,
            this.fl_registroPrecoNaoAprovada});
            this.gvNaoAprovada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvNaoAprovada.TabIndex = 0;
            this.gvNaoAprovada.AllowUserToAddRows = false;
            this.gvNaoAprovada.AllowUserToDeleteRows = false;
            this.gvNaoAprovada.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvNaoAprovada.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvNaoAprovada.MultiSelect = false;
            this.gvNaoAprovada.RowHeadersVisible = false;
            this.gvNaoAprovada.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvNaoAprovada.ContextMenuStrip = this.menuVisualizarItens;
            this.gvNaoAprovada.Name = "gvNaoAprovada";
            this.gvNaoAprovada.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvNaoAprovada_RowEnter);
            this.gvNaoAprovada.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvNaoAprovada_CellMouseClick);
            // 
            // chkNaoAprovada
            // 
            this.chkNaoAprovada.HeaderText = "";
            this.chkNaoAprovada.DataPropertyName = "chk";
            this.chkNaoAprovada.Width = 30;
            this.chkNaoAprovada.ReadOnly = false;
            this.chkNaoAprovada.Name = "chkNaoAprovada";
            // 
            // cd_solicitacaoNaoAprovada
            // 
            this.cd_solicitacaoNaoAprovada.HeaderText = "Nº SD";
            this.cd_solicitacaoNaoAprovada.DataPropertyName = "cd_solicitacao";
            this.cd_solicitacaoNaoAprovada.Width = 55;
            this.cd_solicitacaoNaoAprovada.ReadOnly = true;
            this.cd_solicitacaoNaoAprovada.Name = "cd_solicitacaoNaoAprovada";
            // 
            // dt_solicitacaoNaoAprovada
            // 
            this.dt_solicitacaoNaoAprovada.HeaderText = "Data";
            this.dt_solicitacaoNaoAprovada.DataPropertyName = "dt_solicitacao";
            this.dt_solicitacaoNaoAprovada.Width = 75;
            this.dt_solicitacaoNaoAprovada.ReadOnly = true;
            this.dt_solicitacaoNaoAprovada.Name = "dt_solicitacaoNaoAprovada";
            // 
            // nm_responsavelNaoAprovada
            // 
            this.nm_responsavelNaoAprovada.HeaderText = "Responsável";
            this.nm_responsavelNaoAprovada.DataPropertyName = "nm_responsavel";
            this.nm_responsavelNaoAprovada.Width = 160;
            this.nm_responsavelNaoAprovada.ReadOnly = true;
            this.nm_responsavelNaoAprovada.Name = "nm_responsavelNaoAprovada";
            // 
            // cd_acaoNaoAprovada
            // 
            this.cd_acaoNaoAprovada.HeaderText = "Ação";
            this.cd_acaoNaoAprovada.DataPropertyName = "cd_acao";
            this.cd_acaoNaoAprovada.Width = 55;
            this.cd_acaoNaoAprovada.ReadOnly = true;
            this.cd_acaoNaoAprovada.Name = "cd_acaoNaoAprovada";
            // 
            // cd_itemDespesaNaoAprovada
            // 
            this.cd_itemDespesaNaoAprovada.HeaderText = "Elemento";
            this.cd_itemDespesaNaoAprovada.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesaNaoAprovada.Width = 75;
            this.cd_itemDespesaNaoAprovada.ReadOnly = true;
            this.cd_itemDespesaNaoAprovada.Name = "cd_itemDespesaNaoAprovada";
            // 
            // cd_fonteRecursoNaoAprovada
            // 
            this.cd_fonteRecursoNaoAprovada.HeaderText = "Fonte";
            this.cd_fonteRecursoNaoAprovada.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecursoNaoAprovada.Width = 65;
            this.cd_fonteRecursoNaoAprovada.ReadOnly = true;
            this.cd_fonteRecursoNaoAprovada.Name = "cd_fonteRecursoNaoAprovada";
            // 
            // vl_solicitacaoNaoAprovada
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_solicitacaoNaoAprovada_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_solicitacaoNaoAprovada_estilo.Format = "N2";
            vl_solicitacaoNaoAprovada_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_solicitacaoNaoAprovada.HeaderText = "Valor";
            this.vl_solicitacaoNaoAprovada.DataPropertyName = "vl_solicitacao";
            this.vl_solicitacaoNaoAprovada.Width = 90;
            this.vl_solicitacaoNaoAprovada.ReadOnly = true;
            this.vl_solicitacaoNaoAprovada.DefaultCellStyle = vl_solicitacaoNaoAprovada_estilo;
            this.vl_solicitacaoNaoAprovada.Name = "vl_solicitacaoNaoAprovada";
            // 
            // vl_reforcoSDNaoAprovada
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_reforcoSDNaoAprovada_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_reforcoSDNaoAprovada_estilo.Format = "N2";
            vl_reforcoSDNaoAprovada_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_reforcoSDNaoAprovada.HeaderText = "Reforço";
            this.vl_reforcoSDNaoAprovada.DataPropertyName = "vl_reforcoSD";
            this.vl_reforcoSDNaoAprovada.Width = 80;
            this.vl_reforcoSDNaoAprovada.ReadOnly = true;
            this.vl_reforcoSDNaoAprovada.DefaultCellStyle = vl_reforcoSDNaoAprovada_estilo;
            this.vl_reforcoSDNaoAprovada.Name = "vl_reforcoSDNaoAprovada";
            // 
            // vl_anuladoNaoAprovada
            // 
            System.Windows.Forms.DataGridViewCellStyle vl_anuladoNaoAprovada_estilo = new System.Windows.Forms.DataGridViewCellStyle();
            vl_anuladoNaoAprovada_estilo.Format = "N2";
            vl_anuladoNaoAprovada_estilo.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_anuladoNaoAprovada.HeaderText = "Anulado";
            this.vl_anuladoNaoAprovada.DataPropertyName = "vl_anulado";
            this.vl_anuladoNaoAprovada.Width = 80;
            this.vl_anuladoNaoAprovada.ReadOnly = true;
            this.vl_anuladoNaoAprovada.DefaultCellStyle = vl_anuladoNaoAprovada_estilo;
            this.vl_anuladoNaoAprovada.Name = "vl_anuladoNaoAprovada";
            // 
            // ds_objetoNaoAprovada
            // 
            this.ds_objetoNaoAprovada.HeaderText = "Objeto";
            this.ds_objetoNaoAprovada.DataPropertyName = "ds_objeto";
            this.ds_objetoNaoAprovada.Width = 220;
            this.ds_objetoNaoAprovada.ReadOnly = true;
            this.ds_objetoNaoAprovada.Name = "ds_objetoNaoAprovada";
            // 
            // dt_aprovacaoNaoAprovada
            // 
            this.dt_aprovacaoNaoAprovada.HeaderText = "Aprovação";
            this.dt_aprovacaoNaoAprovada.DataPropertyName = "dt_aprovacao";
            this.dt_aprovacaoNaoAprovada.Width = 75;
            this.dt_aprovacaoNaoAprovada.ReadOnly = true;
            this.dt_aprovacaoNaoAprovada.Name = "dt_aprovacaoNaoAprovada";
            // 
            // ds_motivoNaoAprovada
            // 
            this.ds_motivoNaoAprovada.HeaderText = "Motivo";
            this.ds_motivoNaoAprovada.DataPropertyName = "ds_motivo";
            this.ds_motivoNaoAprovada.Width = 150;
            this.ds_motivoNaoAprovada.ReadOnly = true;
            this.ds_motivoNaoAprovada.Name = "ds_motivoNaoAprovada";
            // 
            // ds_ocorrenciaNaoAprovada
            // 
            this.ds_ocorrenciaNaoAprovada.HeaderText = "Ocorrência";
            this.ds_ocorrenciaNaoAprovada.DataPropertyName = "ds_ocorrencia";
            this.ds_ocorrenciaNaoAprovada.Width = 150;
            this.ds_ocorrenciaNaoAprovada.ReadOnly = true;
            this.ds_ocorrenciaNaoAprovada.Name = "ds_ocorrenciaNaoAprovada";
            // 
            // nu_cnpjNaoAprovada
            // 
            this.nu_cnpjNaoAprovada.HeaderText = "nu_cnpj";
            this.nu_cnpjNaoAprovada.DataPropertyName = "nu_cnpj";
            this.nu_cnpjNaoAprovada.Width = 20;
            this.nu_cnpjNaoAprovada.Visible = false;
            this.nu_cnpjNaoAprovada.ReadOnly = true;
            this.nu_cnpjNaoAprovada.Name = "nu_cnpjNaoAprovada";
            // 
            // dt_anoNaoAprovada
            // 
            this.dt_anoNaoAprovada.HeaderText = "dt_ano";
            this.dt_anoNaoAprovada.DataPropertyName = "dt_ano";
            this.dt_anoNaoAprovada.Width = 20;
            this.dt_anoNaoAprovada.Visible = false;
            this.dt_anoNaoAprovada.ReadOnly = true;
            this.dt_anoNaoAprovada.Name = "dt_anoNaoAprovada";
            // 
            // situacaoNaoAprovada
            // 
            this.situacaoNaoAprovada.HeaderText = "Situação";
            this.situacaoNaoAprovada.DataPropertyName = "situacao";
            this.situacaoNaoAprovada.Width = 20;
            this.situacaoNaoAprovada.Visible = false;
            this.situacaoNaoAprovada.ReadOnly = true;
            this.situacaoNaoAprovada.Name = "situacaoNaoAprovada";
            // 
            // fl_registroPrecoNaoAprovada
            // 
            this.fl_registroPrecoNaoAprovada.HeaderText = "Reg. Preço";
            this.fl_registroPrecoNaoAprovada.DataPropertyName = "fl_registroPreco";
            this.fl_registroPrecoNaoAprovada.Width = 60;
            this.fl_registroPrecoNaoAprovada.Visible = false;
            this.fl_registroPrecoNaoAprovada.ReadOnly = true;
            this.fl_registroPrecoNaoAprovada.Name = "fl_registroPrecoNaoAprovada";
            // 
            // lblTotalNaoAprovada
            // 
            this.lblTotalNaoAprovada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalNaoAprovada.TabIndex = 1;
            this.lblTotalNaoAprovada.Text = "Total: 0";
            this.lblTotalNaoAprovada.AutoSize = false;
            this.lblTotalNaoAprovada.Size = new System.Drawing.Size(986, 18);
            this.lblTotalNaoAprovada.Name = "lblTotalNaoAprovada";
            // 
            // gvItemNaoAprovada
            // 
            this.gvItemNaoAprovada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvItemNaoAprovada.TabIndex = 2;
            this.gvItemNaoAprovada.Name = "gvItemNaoAprovada";
            // 
            // lblTotalItemNaoAprovada
            // 
            this.lblTotalItemNaoAprovada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalItemNaoAprovada.TabIndex = 3;
            this.lblTotalItemNaoAprovada.Text = "Total: 0";
            this.lblTotalItemNaoAprovada.AutoSize = false;
            this.lblTotalItemNaoAprovada.Size = new System.Drawing.Size(986, 18);
            this.lblTotalItemNaoAprovada.Name = "lblTotalItemNaoAprovada";
            // 
            // menuVisualizarItens
            // 
            this.menuVisualizarItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsVisualizarItens,
            this.impressãoSDToolStripMenuItem,
            this.declaraçãoDeImpactoOrçamentoFinanceiroToolStripMenuItem});
            this.menuVisualizarItens.Name = "menuVisualizarItens";
            // 
            // tsVisualizarItens
            // 
            this.tsVisualizarItens.Text = "Visualizar Itens";
            this.tsVisualizarItens.Name = "tsVisualizarItens";
            this.tsVisualizarItens.Click += new System.EventHandler(this.tsVisualizarItens_Click);
            // 
            // impressãoSDToolStripMenuItem
            // 
            this.impressãoSDToolStripMenuItem.Text = "Impressão da SD";
            this.impressãoSDToolStripMenuItem.Name = "impressãoSDToolStripMenuItem";
            this.impressãoSDToolStripMenuItem.Click += new System.EventHandler(this.impressãoSDToolStripMenuItem_Click);
            // 
            // declaraçãoDeImpactoOrçamentoFinanceiroToolStripMenuItem
            // 
            this.declaraçãoDeImpactoOrçamentoFinanceiroToolStripMenuItem.Text = "Declaração de Impacto Orçamentário e Financeiro";
            this.declaraçãoDeImpactoOrçamentoFinanceiroToolStripMenuItem.Name = "declaraçãoDeImpactoOrçamentoFinanceiroToolStripMenuItem";
            this.declaraçãoDeImpactoOrçamentoFinanceiroToolStripMenuItem.Click += new System.EventHandler(this.declaraçãoDeImpactoOrçamentoFinanceiroToolStripMenuItem_Click);
            // 
            // bgwSd
            // 
            this.bgwSd.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSd_DoWork);
            this.bgwSd.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSd_RunWorkerCompleted);
            // 
            // frmAprovacaoSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.tabSD);
            this.Controls.Add(this.pnProgress);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmAprovacaoSD";
            this.Text = "Aprovação de Solicitação de Despesa";
            this.Load += new System.EventHandler(this.frmAprovacaoSD_Load);
            this.menuVisualizarItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvNaoAprovada)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.pnBotoesNaoAprovada.ResumeLayout(false);
            this.pnBotoesNaoAprovada.PerformLayout();
            this.tabNaoAprovada.ResumeLayout(false);
            this.tabNaoAprovada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvAprovada)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.pnBotoesAprovada.ResumeLayout(false);
            this.pnBotoesAprovada.PerformLayout();
            this.tabAprovada.ResumeLayout(false);
            this.tabAprovada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmOcorrencia)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.pnBotoesOcorrencia.ResumeLayout(false);
            this.pnBotoesOcorrencia.PerformLayout();
            this.tabOcorrencia.ResumeLayout(false);
            this.tabOcorrencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmAnalise)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.pnBotoesEmAnalise.ResumeLayout(false);
            this.pnBotoesEmAnalise.PerformLayout();
            this.tabEmAnalise.ResumeLayout(false);
            this.tabEmAnalise.PerformLayout();
            this.tabSD.ResumeLayout(false);
            this.pnProgress.ResumeLayout(false);
            this.pnProgress.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private _ixvivex.Tauro.Components.DataList dlUnidadeGestora;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnProgress;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ProgressBar pbCarregando;
        private System.Windows.Forms.TabControl tabSD;
        private System.Windows.Forms.TabPage tabEmAnalise;
        private System.Windows.Forms.Panel pnBotoesEmAnalise;
        private System.Windows.Forms.Button btnAprovar;
        private System.Windows.Forms.Button btnNaoAprovar;
        private System.Windows.Forms.Button btnEmOcorrenciaTabAnalise;
        private System.Windows.Forms.CheckBox chkTodosEmAnalise;
        private _ixvivex.Tauro.Components.FindBox txtPesquisarEmAnalise;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView gvEmAnalise;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_solicitacaoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_solicitacaoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_responsavelEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acaoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesaEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecursoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_solicitacaoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_reforcoSDEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_anuladoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_objetoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_aprovacaoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_ocorrenciaEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_registroPrecoEmAnalise;
        private System.Windows.Forms.Label lblTotalEmAnalise;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gvItemEmAnalise;
        private System.Windows.Forms.Label lblTotalItemEmAnalise;
        private System.Windows.Forms.TabPage tabOcorrencia;
        private System.Windows.Forms.Panel pnBotoesOcorrencia;
        private System.Windows.Forms.Button btnEmAnaliseTabOcorrencia;
        private System.Windows.Forms.CheckBox chkTodosOcorrencia;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView gvEmOcorrencia;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_solicitacaoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_solicitacaoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_responsavelOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acaoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesaOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecursoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_solicitacaoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_reforcoSDOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_anuladoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_objetoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_aprovacaoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_ocorrenciaOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_registroPrecoOcorrencia;
        private System.Windows.Forms.DataGridViewImageColumn im_statusOcorrencia;
        private System.Windows.Forms.Label lblTotalEmOcorrencia;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gvItemEmOcorrencia;
        private System.Windows.Forms.Label lblTotalItemEmOcorrencia;
        private System.Windows.Forms.TabPage tabAprovada;
        private System.Windows.Forms.Panel pnBotoesAprovada;
        private System.Windows.Forms.Button btnEmAnalise;
        private System.Windows.Forms.Button btnNaoAprovar2;
        private System.Windows.Forms.CheckBox chkTodosAprovada;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridView gvAprovada;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_solicitacaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_solicitacaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_responsavelAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesaAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecursoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_solicitacaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_reforcoSDAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_anuladoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_objetoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_aprovacaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_ocorrenciaAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_registroPrecoAprovada;
        private System.Windows.Forms.Label lblTotalAprovada;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gvItemAprovada;
        private System.Windows.Forms.Label lblTotalItemAprovada;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gvEmpenho;
        private System.Windows.Forms.TabPage tabNaoAprovada;
        private System.Windows.Forms.Panel pnBotoesNaoAprovada;
        private System.Windows.Forms.Button btnAprovar2;
        private System.Windows.Forms.Button btnEmAnalise2;
        private System.Windows.Forms.CheckBox chkTodosNaoAprovada;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.DataGridView gvNaoAprovada;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_solicitacaoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_solicitacaoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_responsavelNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acaoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesaNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecursoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_solicitacaoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_reforcoSDNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_anuladoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_objetoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_aprovacaoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_motivoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_ocorrenciaNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_anoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoNaoAprovada;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_registroPrecoNaoAprovada;
        private System.Windows.Forms.Label lblTotalNaoAprovada;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gvItemNaoAprovada;
        private System.Windows.Forms.Label lblTotalItemNaoAprovada;
        private System.Windows.Forms.ContextMenuStrip menuVisualizarItens;
        private System.Windows.Forms.ToolStripMenuItem tsVisualizarItens;
        private System.Windows.Forms.ToolStripMenuItem impressãoSDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem declaraçãoDeImpactoOrçamentoFinanceiroToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bgwSd;
    }
}
