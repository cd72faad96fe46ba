namespace Contabilis
{
    /// <summary>
    /// Lotação do usuário: a disposição dos controles (o funcionário, o órgão e a unidade com o período, a grade das lotações).
    /// </summary>
    public partial class frmCadLotacaoFuncionario
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libera os recursos usados.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTopoTitulo = new System.Windows.Forms.Label();
            this.pnLotacao = new System.Windows.Forms.Panel();
            this.lblFuncionario = new System.Windows.Forms.Label();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.gbUnidade = new System.Windows.Forms.GroupBox();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidOrc = new _ixvivex.Tauro.Components.DataList();
            this.lbl_mskDtInicio = new System.Windows.Forms.Label();
            this.mskDtInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_mskDtFim = new System.Windows.Forms.Label();
            this.mskDtFim = new _ixvivex.Tauro.Components.MaskDate();
            this.chkResponsavelSD = new System.Windows.Forms.CheckBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.gridLotacao = new System.Windows.Forms.DataGridView();
            this.colOrgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResponsavel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnGravar = new System.Windows.Forms.Button();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.gbUnidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLotacao)).BeginInit();
            this.pnLotacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.AutoSize = true;
            this.lblTopoTitulo.Text = "Lotação do Usuário";
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.AutoSize = false;
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTopoTitulo.Location = new System.Drawing.Point(450, 5);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.TabIndex = 1;
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(860, 30);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.TabIndex = 2;
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.AutoSize = true;
            this.lblFuncionario.Text = "Funcionário";
            this.lblFuncionario.Location = new System.Drawing.Point(10, 8);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Size = new System.Drawing.Size(150, 13);
            this.lblFuncionario.TabIndex = 3;
            // 
            // dlFuncionario
            // 
            this.dlFuncionario.AutoCompleteSearch = false;
            this.dlFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlFuncionario_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlFuncionario_0.DataPropertyName = "nu_cpffunc";
            dataListColumn_dlFuncionario_0.HeaderText = "CPF";
            dataListColumn_dlFuncionario_0.Name = "nu_cpffunc";
            dataListColumn_dlFuncionario_0.Visible = true;
            dataListColumn_dlFuncionario_0.Width = 100;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlFuncionario_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlFuncionario_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlFuncionario_1.DataPropertyName = "nu_matricula";
            dataListColumn_dlFuncionario_1.HeaderText = "Matrícula";
            dataListColumn_dlFuncionario_1.Name = "nu_matricula";
            dataListColumn_dlFuncionario_1.Visible = true;
            dataListColumn_dlFuncionario_1.Width = 80;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlFuncionario_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlFuncionario_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlFuncionario_2.DataPropertyName = "nm_funcionario";
            dataListColumn_dlFuncionario_2.HeaderText = "Funcionário";
            dataListColumn_dlFuncionario_2.Name = "nm_funcionario";
            dataListColumn_dlFuncionario_2.Visible = true;
            dataListColumn_dlFuncionario_2.Width = 280;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlFuncionario_2);
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Funcionários";
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlFuncionario_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlFuncionario_0.DataType = "varchar";
            storedProcedureParameter_dlFuncionario_0.Name = "@busca";
            this.dlFuncionario.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlFuncionario_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlFuncionario_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlFuncionario_1.DataType = "varchar";
            storedProcedureParameter_dlFuncionario_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlFuncionario_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlFuncionario.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlFuncionario_1);
            this.dlFuncionario.DataListConfig.StoredProcedure = "pd_RH_ConsFuncionarioBasico";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpffunc";
            this.dlFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlFuncionario.LockSize = true;
            this.dlFuncionario.MaxLength = 11;
            this.dlFuncionario.WidthValue = 60;
            this.dlFuncionario.Location = new System.Drawing.Point(10, 29);
            this.dlFuncionario.Name = "dlFuncionario";
            this.dlFuncionario.Size = new System.Drawing.Size(520, 20);
            this.dlFuncionario.TabIndex = 4;
            this.dlFuncionario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncionario_AfterLoadedValueMember);
            // 
            // dlOrgao
            // 
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlOrgao_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlOrgao_0.DataPropertyName = "cd_orgao";
            dataListColumn_dlOrgao_0.HeaderText = "Código";
            dataListColumn_dlOrgao_0.Name = "cd_orgao";
            dataListColumn_dlOrgao_0.Visible = true;
            dataListColumn_dlOrgao_0.Width = 60;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlOrgao_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlOrgao_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlOrgao_1.DataPropertyName = "nm_orgao";
            dataListColumn_dlOrgao_1.HeaderText = "Órgão";
            dataListColumn_dlOrgao_1.Name = "nm_orgao";
            dataListColumn_dlOrgao_1.Visible = true;
            dataListColumn_dlOrgao_1.Width = 280;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlOrgao_1);
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Órgãos";
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlOrgao_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlOrgao_0.DataType = "varchar";
            storedProcedureParameter_dlOrgao_0.Name = "@busca";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlOrgao_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlOrgao_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlOrgao_1.DataType = "varchar";
            storedProcedureParameter_dlOrgao_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlOrgao_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlOrgao_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlOrgao_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlOrgao_2.DataType = "varchar";
            storedProcedureParameter_dlOrgao_2.Name = "@dt_ano";
            storedProcedureParameter_dlOrgao_2.ValueByFrmPrincipal = "anoReferencia";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlOrgao_2);
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlOrgao.LockSize = true;
            this.dlOrgao.MaxLength = 10;
            this.dlOrgao.WidthValue = 60;
            this.dlOrgao.Location = new System.Drawing.Point(10, 18);
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Size = new System.Drawing.Size(380, 20);
            this.dlOrgao.TabIndex = 5;
            // 
            // dlUnidOrc
            // 
            this.dlUnidOrc.AutoCompleteSearch = false;
            this.dlUnidOrc.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidOrc.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrc.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlUnidOrc_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlUnidOrc_0.DataPropertyName = "cd_unidorcamentaria";
            dataListColumn_dlUnidOrc_0.HeaderText = "Código";
            dataListColumn_dlUnidOrc_0.Name = "cd_unidorcamentaria";
            dataListColumn_dlUnidOrc_0.Visible = true;
            dataListColumn_dlUnidOrc_0.Width = 70;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlUnidOrc_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlUnidOrc_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlUnidOrc_1.DataPropertyName = "nm_unidorcamentaria";
            dataListColumn_dlUnidOrc_1.HeaderText = "Unidade";
            dataListColumn_dlUnidOrc_1.Name = "nm_unidorcamentaria";
            dataListColumn_dlUnidOrc_1.Visible = true;
            dataListColumn_dlUnidOrc_1.Width = 280;
            this.dlUnidOrc.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlUnidOrc_1);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(520, 420);
            this.dlUnidOrc.DataListConfig.DataListFormSettings.Title = "Unidades orçamentárias";
            this.dlUnidOrc.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUnidOrc_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUnidOrc_0.DataType = "varchar";
            storedProcedureParameter_dlUnidOrc_0.Name = "@nu_cnpj";
            storedProcedureParameter_dlUnidOrc_0.ValueByFrmPrincipal = "nu_cnpj";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUnidOrc_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUnidOrc_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUnidOrc_1.DataType = "varchar";
            storedProcedureParameter_dlUnidOrc_1.Name = "@dt_ano";
            storedProcedureParameter_dlUnidOrc_1.ValueByFrmPrincipal = "anoReferencia";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUnidOrc_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUnidOrc_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUnidOrc_2.DataType = "varchar";
            storedProcedureParameter_dlUnidOrc_2.Name = "@cd_orgao";
            storedProcedureParameter_dlUnidOrc_2.ValueBySourceControl = "dlOrgao";
            this.dlUnidOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUnidOrc_2);
            this.dlUnidOrc.DataListConfig.StoredProcedure = "pd_Contabilidade_ObterUnidOrcamentariaPorOrgao";
            this.dlUnidOrc.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlUnidOrc.LockSize = true;
            this.dlUnidOrc.MaxLength = 10;
            this.dlUnidOrc.WidthValue = 60;
            this.dlUnidOrc.Location = new System.Drawing.Point(10, 46);
            this.dlUnidOrc.Name = "dlUnidOrc";
            this.dlUnidOrc.Size = new System.Drawing.Size(380, 20);
            this.dlUnidOrc.TabIndex = 6;
            // 
            // lbl_mskDtInicio
            // 
            this.lbl_mskDtInicio.AutoSize = true;
            this.lbl_mskDtInicio.Location = new System.Drawing.Point(10, 77);
            this.lbl_mskDtInicio.Name = "lbl_mskDtInicio";
            this.lbl_mskDtInicio.Size = new System.Drawing.Size(40, 13);
            this.lbl_mskDtInicio.Text = "Início";
            // 
            // mskDtInicio
            // 
            this.mskDtInicio.Location = new System.Drawing.Point(54, 74);
            this.mskDtInicio.Name = "mskDtInicio";
            this.mskDtInicio.Size = new System.Drawing.Size(90, 20);
            this.mskDtInicio.TabIndex = 7;
            // 
            // lbl_mskDtFim
            // 
            this.lbl_mskDtFim.AutoSize = true;
            this.lbl_mskDtFim.Location = new System.Drawing.Point(156, 77);
            this.lbl_mskDtFim.Name = "lbl_mskDtFim";
            this.lbl_mskDtFim.Size = new System.Drawing.Size(36, 13);
            this.lbl_mskDtFim.Text = "Fim";
            // 
            // mskDtFim
            // 
            this.mskDtFim.Location = new System.Drawing.Point(196, 74);
            this.mskDtFim.Name = "mskDtFim";
            this.mskDtFim.Size = new System.Drawing.Size(90, 20);
            this.mskDtFim.TabIndex = 8;
            // 
            // chkResponsavelSD
            // 
            this.chkResponsavelSD.AutoSize = true;
            this.chkResponsavelSD.Text = "Responsável pelas SDs";
            this.chkResponsavelSD.Location = new System.Drawing.Point(298, 74);
            this.chkResponsavelSD.Name = "chkResponsavelSD";
            this.chkResponsavelSD.Size = new System.Drawing.Size(192, 20);
            this.chkResponsavelSD.TabIndex = 9;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Location = new System.Drawing.Point(502, 74);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(90, 23);
            this.btnAdicionar.TabIndex = 10;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Location = new System.Drawing.Point(604, 74);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(90, 23);
            this.btnRemover.TabIndex = 11;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // gbUnidade
            // 
            this.gbUnidade.Controls.Add(this.dlOrgao);
            this.gbUnidade.Controls.Add(this.dlUnidOrc);
            this.gbUnidade.Controls.Add(this.lbl_mskDtInicio);
            this.gbUnidade.Controls.Add(this.mskDtInicio);
            this.gbUnidade.Controls.Add(this.lbl_mskDtFim);
            this.gbUnidade.Controls.Add(this.mskDtFim);
            this.gbUnidade.Controls.Add(this.chkResponsavelSD);
            this.gbUnidade.Controls.Add(this.btnAdicionar);
            this.gbUnidade.Controls.Add(this.btnRemover);
            this.gbUnidade.Location = new System.Drawing.Point(10, 57);
            this.gbUnidade.Name = "gbUnidade";
            this.gbUnidade.Size = new System.Drawing.Size(830, 109);
            this.gbUnidade.Text = "Órgão e unidade";
            this.gbUnidade.TabIndex = 12;
            // 
            // gridLotacao
            // 
            this.gridLotacao.AllowUserToAddRows = false;
            this.gridLotacao.AllowUserToDeleteRows = false;
            this.gridLotacao.AllowUserToResizeRows = false;
            this.gridLotacao.AutoGenerateColumns = false;
            this.gridLotacao.BackgroundColor = System.Drawing.Color.White;
            this.gridLotacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLotacao.RowHeadersVisible = false;
            this.gridLotacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLotacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrgao,
            this.colUnidade,
            this.colInicio,
            this.colFim,
            this.colResponsavel});
            this.gridLotacao.Location = new System.Drawing.Point(10, 174);
            this.gridLotacao.Name = "gridLotacao";
            this.gridLotacao.Size = new System.Drawing.Size(830, 220);
            this.gridLotacao.TabIndex = 13;
            // 
            // btnGravar
            // 
            this.btnGravar.Text = "Gravar";
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Location = new System.Drawing.Point(10, 402);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(100, 23);
            this.btnGravar.TabIndex = 14;
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Text = "";
            this.lblMensagem.Location = new System.Drawing.Point(122, 402);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(400, 13);
            this.lblMensagem.TabIndex = 15;
            // 
            // pnLotacao
            // 
            this.pnLotacao.Controls.Add(this.lblFuncionario);
            this.pnLotacao.Controls.Add(this.dlFuncionario);
            this.pnLotacao.Controls.Add(this.gbUnidade);
            this.pnLotacao.Controls.Add(this.gridLotacao);
            this.pnLotacao.Controls.Add(this.btnGravar);
            this.pnLotacao.Controls.Add(this.lblMensagem);
            this.pnLotacao.Location = new System.Drawing.Point(0, 30);
            this.pnLotacao.Name = "pnLotacao";
            this.pnLotacao.Size = new System.Drawing.Size(860, 490);
            this.pnLotacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLotacao.TabIndex = 16;
            // 
            // colOrgao
            // 
            this.colOrgao.DataPropertyName = "nm_orgao";
            this.colOrgao.HeaderText = "Órgão";
            this.colOrgao.Name = "colOrgao";
            this.colOrgao.Width = 200;
            this.colOrgao.ReadOnly = true;
            // 
            // colUnidade
            // 
            this.colUnidade.DataPropertyName = "nm_unidorcamentaria";
            this.colUnidade.HeaderText = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Width = 240;
            this.colUnidade.ReadOnly = true;
            // 
            // colInicio
            // 
            this.colInicio.DataPropertyName = "dt_inicio";
            this.colInicio.HeaderText = "Início";
            this.colInicio.Name = "colInicio";
            this.colInicio.Width = 80;
            this.colInicio.ReadOnly = true;
            // 
            // colFim
            // 
            this.colFim.DataPropertyName = "dt_fim";
            this.colFim.HeaderText = "Fim";
            this.colFim.Name = "colFim";
            this.colFim.Width = 80;
            this.colFim.ReadOnly = true;
            // 
            // colResponsavel
            // 
            this.colResponsavel.DataPropertyName = "fl_responsavelSD";
            this.colResponsavel.HeaderText = "Resp. SD";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Width = 70;
            this.colResponsavel.FalseValue = false;
            this.colResponsavel.TrueValue = true;
            // 
            // frmCadLotacaoFuncionario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 520);
            this.Controls.Add(this.pnLotacao);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmCadLotacaoFuncionario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lotação do Usuário";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadLotacaoFuncionario_KeyUp);
            this.pnLotacao.ResumeLayout(false);
            this.pnLotacao.PerformLayout();
            this.gbUnidade.ResumeLayout(false);
            this.gbUnidade.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLotacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.Panel pnLotacao;
        private System.Windows.Forms.Label lblFuncionario;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private System.Windows.Forms.GroupBox gbUnidade;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private _ixvivex.Tauro.Components.DataList dlUnidOrc;
        private System.Windows.Forms.Label lbl_mskDtInicio;
        private _ixvivex.Tauro.Components.MaskDate mskDtInicio;
        private System.Windows.Forms.Label lbl_mskDtFim;
        private _ixvivex.Tauro.Components.MaskDate mskDtFim;
        private System.Windows.Forms.CheckBox chkResponsavelSD;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.DataGridView gridLotacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFim;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colResponsavel;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Label lblMensagem;
    }
}
