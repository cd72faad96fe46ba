namespace Contabilis
{
    partial class frmCadMovFinanceira
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer: o cabeçalho da movimentação (processo, data, operação, credor,
        /// centro de custo, descrição), as páginas do documento (banco, receita extra, despesa extra, transferência), a
        /// grade dos itens com os totais a débito e a crédito, e a consulta.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadMovFinanceira));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.lblProcesso = new System.Windows.Forms.Label();
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.lblData = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.lblOperacao = new System.Windows.Forms.Label();
            this.cbbOperacao = new System.Windows.Forms.ComboBox();
            this.lblCredor = new System.Windows.Forms.Label();
            this.dlCredor = new _ixvivex.Tauro.Components.DataList();
            this.lblCentro = new System.Windows.Forms.Label();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.btnCentroCusto = new System.Windows.Forms.Button();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.paginasDoc = new System.Windows.Forms.TabControl();
            this.tabBanco = new System.Windows.Forms.TabPage();
            this.tabReceita = new System.Windows.Forms.TabPage();
            this.tabDespesa = new System.Windows.Forms.TabPage();
            this.tabTransferencia = new System.Windows.Forms.TabPage();
            this.lblContaBanco = new System.Windows.Forms.Label();
            this.dlContaBanco = new _ixvivex.Tauro.Components.DataList();
            this.lblContaTC = new System.Windows.Forms.Label();
            this.lblTipoDocBanco = new System.Windows.Forms.Label();
            this.cbbTipoDocBanco = new System.Windows.Forms.ComboBox();
            this.lblDocBanco = new System.Windows.Forms.Label();
            this.mskDocBanco = new System.Windows.Forms.MaskedTextBox();
            this.lblValorBanco = new System.Windows.Forms.Label();
            this.mskValorBanco = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblFonteReceita = new System.Windows.Forms.Label();
            this.dlFonteReceita = new _ixvivex.Tauro.Components.DataList();
            this.lblContaReceita = new System.Windows.Forms.Label();
            this.dlContaReceita = new _ixvivex.Tauro.Components.DataList();
            this.lblValorReceita = new System.Windows.Forms.Label();
            this.mskValorReceita = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblFonteDespesa = new System.Windows.Forms.Label();
            this.dlFonteDespesa = new _ixvivex.Tauro.Components.DataList();
            this.lblContaDespesa = new System.Windows.Forms.Label();
            this.dlContaDespesa = new _ixvivex.Tauro.Components.DataList();
            this.lblValorDespesa = new System.Windows.Forms.Label();
            this.mskValorDespesa = new _ixvivex.Tauro.Components.MaskMoney();
            this.grupoSaldo = new System.Windows.Forms.GroupBox();
            this.lblSaldoDespesa = new System.Windows.Forms.Label();
            this.mskSaldoDespesa = new System.Windows.Forms.TextBox();
            this.lblSaldoFonte = new System.Windows.Forms.Label();
            this.mskSaldoDespesaFonte = new System.Windows.Forms.TextBox();
            this.lblContaOrigem = new System.Windows.Forms.Label();
            this.dlContaOrigem = new _ixvivex.Tauro.Components.DataList();
            this.lblContaDestino = new System.Windows.Forms.Label();
            this.dlContaDestino = new _ixvivex.Tauro.Components.DataList();
            this.lblTipoDocTransf = new System.Windows.Forms.Label();
            this.cbbTipoDocTransf = new System.Windows.Forms.ComboBox();
            this.lblDocTransf = new System.Windows.Forms.Label();
            this.mskDocTranf = new System.Windows.Forms.MaskedTextBox();
            this.lblValorTransf = new System.Windows.Forms.Label();
            this.mskValorTransf = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.gridViewItem_selecionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gridViewItem_cd_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_nm_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_fl_natureza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_tp_docPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_vl_Movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_nm_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_nu_sequencialTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_cd_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_cd_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_cd_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_nu_contaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_cd_bancoBancario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_cd_agenciaBancario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridViewItem_nu_contaCorrenteBancario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotais = new System.Windows.Forms.Label();
            this.lblDebito = new System.Windows.Forms.Label();
            this.mskDebito = new System.Windows.Forms.TextBox();
            this.lblCredito = new System.Windows.Forms.Label();
            this.mskCredito = new System.Windows.Forms.TextBox();
            this.lblDiferenca = new System.Windows.Forms.Label();
            this.mskDiferenca = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.gridConsulta_nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_dt_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nm_operacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_nm_fornecredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_ds_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridConsulta_vl_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Auto Incluir";
            this.btnAutoInsert.CheckOnClick = true;
            // 
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnIncluir, this.btnGravar, this.btnCancelar, this.btnExcluir, this.btnConsultar, this.btnImprimir, this.btnAutoInsert, this.btnAjuda });
            this.toolStrip.Name = "toolStrip";
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsContador.Name = "tsContador";
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsMensagem, this.tsContador });
            this.statusStrip.Name = "statusStrip";
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            this.lblProcesso.AutoSize = true;
            this.lblProcesso.Location = new System.Drawing.Point(8, 12);
            this.lblProcesso.Name = "lblProcesso";
            this.lblProcesso.Text = "Processo";
            this.tabCadastro.Controls.Add(this.lblProcesso);
            // 
            this.mskProcesso.Location = new System.Drawing.Point(80, 9);
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.Size = new System.Drawing.Size(80, 20);
            this.mskProcesso.ReadOnly = true;
            this.tabCadastro.Controls.Add(this.mskProcesso);
            // 
            this.btnAlterarProcesso.Location = new System.Drawing.Point(164, 8);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(24, 22);
            this.btnAlterarProcesso.Text = "...";
            this.btnAlterarProcesso.Click += new System.EventHandler(this.btnAlterarProcesso_Click);
            this.tabCadastro.Controls.Add(this.btnAlterarProcesso);
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(200, 12);
            this.lblData.Name = "lblData";
            this.lblData.Text = "Data";
            this.tabCadastro.Controls.Add(this.lblData);
            // 
            this.mskData.Location = new System.Drawing.Point(236, 9);
            this.mskData.Name = "mskData";
            this.mskData.Size = new System.Drawing.Size(90, 20);
            this.tabCadastro.Controls.Add(this.mskData);
            // 
            this.lblOperacao.AutoSize = true;
            this.lblOperacao.Location = new System.Drawing.Point(340, 12);
            this.lblOperacao.Name = "lblOperacao";
            this.lblOperacao.Text = "Operação";
            this.tabCadastro.Controls.Add(this.lblOperacao);
            // 
            this.cbbOperacao.Location = new System.Drawing.Point(400, 9);
            this.cbbOperacao.Name = "cbbOperacao";
            this.cbbOperacao.Size = new System.Drawing.Size(180, 21);
            this.cbbOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOperacao.Items.AddRange(new object[] { "Receita Extra", "Despesa Extra", "Transferência" });
            this.cbbOperacao.SelectedIndexChanged += new System.EventHandler(this.cbbOperacao_SelectedIndexChanged);
            this.tabCadastro.Controls.Add(this.cbbOperacao);
            // 
            this.lblCredor.AutoSize = true;
            this.lblCredor.Location = new System.Drawing.Point(8, 38);
            this.lblCredor.Name = "lblCredor";
            this.lblCredor.Text = "Credor";
            this.tabCadastro.Controls.Add(this.lblCredor);
            // 
            // dlCredor
            _ixvivex.Tauro.Components.DataListColumn dlCredor_col0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCredor_col0.DataPropertyName = "nu_cnpjcpffornecredor";
            dlCredor_col0.HeaderText = "CNPJ/CPF";
            dlCredor_col0.Name = "nu_cnpjcpffornecredor";
            dlCredor_col0.Visible = true;
            dlCredor_col0.Width = 120;
            _ixvivex.Tauro.Components.DataListColumn dlCredor_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCredor_col1.DataPropertyName = "nm_fornecredor";
            dlCredor_col1.HeaderText = "Nome";
            dlCredor_col1.Name = "nm_fornecredor";
            dlCredor_col1.Visible = true;
            dlCredor_col1.Width = 400;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_par0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_par0.DataType = "varchar";
            dlCredor_par0.Name = "@busca";
            dlCredor_par0.ValueByFrmPrincipal = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_par1.DataType = "varchar";
            dlCredor_par1.Name = "@nu_cnpj";
            dlCredor_par1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_par2.DataType = "varchar";
            dlCredor_par2.Name = "@dt_ano";
            dlCredor_par2.ValueByFrmPrincipal = "anoReferencia";
            this.dlCredor.AutoCompleteSearch = false;
            this.dlCredor.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlCredor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlCredor_col0, dlCredor_col1 });
            this.dlCredor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCredor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCredor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlCredor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlCredor.DataListConfig.DataSourceOffline = false;
            this.dlCredor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlCredor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlCredor_par0, dlCredor_par1, dlCredor_par2 });
            this.dlCredor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlCredor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlCredor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlCredor.LockSize = true;
            this.dlCredor.MaxLength = 34;
            this.dlCredor.MinLengthSearch = 0;
            this.dlCredor.Offline = false;
            this.dlCredor.Required = false;
            this.dlCredor.RequiredText = "Fornecedor/Credor";
            this.dlCredor.SelectedText = "";
            this.dlCredor.SelectedValue = "";
            this.dlCredor.WidthValue = 110;
            // 
            this.dlCredor.Location = new System.Drawing.Point(80, 35);
            this.dlCredor.Name = "dlCredor";
            this.dlCredor.Size = new System.Drawing.Size(500, 20);
            this.tabCadastro.Controls.Add(this.dlCredor);
            // 
            this.lblCentro.AutoSize = true;
            this.lblCentro.Location = new System.Drawing.Point(8, 64);
            this.lblCentro.Name = "lblCentro";
            this.lblCentro.Text = "Centro Custo";
            this.tabCadastro.Controls.Add(this.lblCentro);
            // 
            this.mskCentroCusto.Location = new System.Drawing.Point(80, 61);
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.Size = new System.Drawing.Size(60, 20);
            this.mskCentroCusto.TextChanged += new System.EventHandler(this.mskCentroCusto_TextChanged);
            this.tabCadastro.Controls.Add(this.mskCentroCusto);
            // 
            this.btnCentroCusto.Location = new System.Drawing.Point(144, 60);
            this.btnCentroCusto.Name = "btnCentroCusto";
            this.btnCentroCusto.Size = new System.Drawing.Size(24, 22);
            this.btnCentroCusto.Text = "...";
            this.btnCentroCusto.Click += new System.EventHandler(this.btnCentroCusto_Click);
            this.tabCadastro.Controls.Add(this.btnCentroCusto);
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(174, 64);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(400, 16);
            this.tabCadastro.Controls.Add(this.lblCentroCusto);
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(8, 90);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            this.tabCadastro.Controls.Add(this.lblDescricao);
            // 
            this.txtDescricao.Location = new System.Drawing.Point(80, 87);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(680, 36);
            this.txtDescricao.Multiline = true;
            this.tabCadastro.Controls.Add(this.txtDescricao);
            // 
            this.tabBanco.Name = "tabBanco";
            this.tabBanco.Text = "Banco";
            this.tabBanco.UseVisualStyleBackColor = true;
            this.paginasDoc.Controls.Add(this.tabBanco);
            // 
            this.tabReceita.Name = "tabReceita";
            this.tabReceita.Text = "Receita Extra";
            this.tabReceita.UseVisualStyleBackColor = true;
            this.paginasDoc.Controls.Add(this.tabReceita);
            // 
            this.tabDespesa.Name = "tabDespesa";
            this.tabDespesa.Text = "Despesa Extra";
            this.tabDespesa.UseVisualStyleBackColor = true;
            this.paginasDoc.Controls.Add(this.tabDespesa);
            // 
            this.tabTransferencia.Name = "tabTransferencia";
            this.tabTransferencia.Text = "Transferência";
            this.tabTransferencia.UseVisualStyleBackColor = true;
            this.paginasDoc.Controls.Add(this.tabTransferencia);
            // 
            this.paginasDoc.Selected += new System.Windows.Forms.TabControlEventHandler(this.paginasDoc_Selected);
            this.paginasDoc.SelectedIndexChanged += new System.EventHandler(this.paginasDoc_SelectedIndexChanged);
            // 
            this.paginasDoc.Location = new System.Drawing.Point(8, 130);
            this.paginasDoc.Name = "paginasDoc";
            this.paginasDoc.Size = new System.Drawing.Size(760, 118);
            this.tabCadastro.Controls.Add(this.paginasDoc);
            // 
            this.lblContaBanco.AutoSize = true;
            this.lblContaBanco.Location = new System.Drawing.Point(6, 11);
            this.lblContaBanco.Name = "lblContaBanco";
            this.lblContaBanco.Text = "Conta";
            this.tabBanco.Controls.Add(this.lblContaBanco);
            // 
            // dlContaBanco
            _ixvivex.Tauro.Components.DataListColumn dlContaBanco_col0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBanco_col0.DataPropertyName = "cd_contacontabil";
            dlContaBanco_col0.HeaderText = "Conta";
            dlContaBanco_col0.Name = "cd_contacontabil";
            dlContaBanco_col0.Visible = true;
            dlContaBanco_col0.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlContaBanco_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBanco_col1.DataPropertyName = "nm_contacontabil";
            dlContaBanco_col1.HeaderText = "Nome";
            dlContaBanco_col1.Name = "nm_contacontabil";
            dlContaBanco_col1.Visible = true;
            dlContaBanco_col1.Width = 330;
            _ixvivex.Tauro.Components.DataListColumn dlContaBanco_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBanco_col2.DataPropertyName = "nu_sequencialTc";
            dlContaBanco_col2.HeaderText = "Código TC";
            dlContaBanco_col2.Name = "nu_sequencialTc";
            dlContaBanco_col2.Visible = true;
            dlContaBanco_col2.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlContaBanco_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBanco_col3.DataPropertyName = "cd_fonteRecurso";
            dlContaBanco_col3.HeaderText = "Fonte";
            dlContaBanco_col3.Name = "cd_fonteRecurso";
            dlContaBanco_col3.Visible = true;
            dlContaBanco_col3.Width = 70;
            _ixvivex.Tauro.Components.DataListColumn dlContaBanco_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBanco_col4.DataPropertyName = "cd_banco";
            dlContaBanco_col4.HeaderText = "Banco";
            dlContaBanco_col4.Name = "cd_banco";
            dlContaBanco_col4.Visible = true;
            dlContaBanco_col4.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlContaBanco_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBanco_col5.DataPropertyName = "cd_agencia";
            dlContaBanco_col5.HeaderText = "Agência";
            dlContaBanco_col5.Name = "cd_agencia";
            dlContaBanco_col5.Visible = true;
            dlContaBanco_col5.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContaBanco_col6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBanco_col6.DataPropertyName = "nu_contaCorrente";
            dlContaBanco_col6.HeaderText = "Conta Corrente";
            dlContaBanco_col6.Name = "nu_contaCorrente";
            dlContaBanco_col6.Visible = true;
            dlContaBanco_col6.Width = 90;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBanco_par0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBanco_par0.DataType = "varchar";
            dlContaBanco_par0.Name = "@busca";
            dlContaBanco_par0.ValueByFrmPrincipal = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBanco_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBanco_par1.DataType = "varchar";
            dlContaBanco_par1.Name = "@nu_cnpj";
            dlContaBanco_par1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBanco_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBanco_par2.DataType = "varchar";
            dlContaBanco_par2.Name = "@dt_ano";
            dlContaBanco_par2.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBanco_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBanco_par3.DataType = "varchar";
            dlContaBanco_par3.Name = "@sg_uf";
            dlContaBanco_par3.ValueByFrmPrincipal = "sg_uf";
            this.dlContaBanco.AutoCompleteSearch = false;
            this.dlContaBanco.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContaBanco.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaBanco_col0, dlContaBanco_col1, dlContaBanco_col2, dlContaBanco_col3, dlContaBanco_col4, dlContaBanco_col5, dlContaBanco_col6 });
            this.dlContaBanco.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaBanco.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaBanco.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaBanco.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaBanco.DataListConfig.DataSourceOffline = false;
            this.dlContaBanco.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaBanco.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaBanco_par0, dlContaBanco_par1, dlContaBanco_par2, dlContaBanco_par3 });
            this.dlContaBanco.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaBanco.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaBanco.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContaBanco.LockSize = true;
            this.dlContaBanco.MaxLength = 34;
            this.dlContaBanco.MinLengthSearch = 0;
            this.dlContaBanco.Offline = false;
            this.dlContaBanco.Required = true;
            this.dlContaBanco.RequiredText = "Conta Contábil";
            this.dlContaBanco.SelectedText = "";
            this.dlContaBanco.SelectedValue = "";
            this.dlContaBanco.WidthValue = 110;
            this.dlContaBanco.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaBanco_AfterLoadedValueMember);
            // 
            this.dlContaBanco.Location = new System.Drawing.Point(70, 8);
            this.dlContaBanco.Name = "dlContaBanco";
            this.dlContaBanco.Size = new System.Drawing.Size(500, 20);
            this.tabBanco.Controls.Add(this.dlContaBanco);
            // 
            this.lblContaTC.Location = new System.Drawing.Point(580, 11);
            this.lblContaTC.Name = "lblContaTC";
            this.lblContaTC.Size = new System.Drawing.Size(100, 16);
            this.tabBanco.Controls.Add(this.lblContaTC);
            // 
            this.lblTipoDocBanco.AutoSize = true;
            this.lblTipoDocBanco.Location = new System.Drawing.Point(6, 37);
            this.lblTipoDocBanco.Name = "lblTipoDocBanco";
            this.lblTipoDocBanco.Text = "Tipo Doc.";
            this.tabBanco.Controls.Add(this.lblTipoDocBanco);
            // 
            this.cbbTipoDocBanco.Location = new System.Drawing.Point(70, 34);
            this.cbbTipoDocBanco.Name = "cbbTipoDocBanco";
            this.cbbTipoDocBanco.Size = new System.Drawing.Size(160, 21);
            this.cbbTipoDocBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabBanco.Controls.Add(this.cbbTipoDocBanco);
            // 
            this.lblDocBanco.AutoSize = true;
            this.lblDocBanco.Location = new System.Drawing.Point(240, 37);
            this.lblDocBanco.Name = "lblDocBanco";
            this.lblDocBanco.Text = "Documento";
            this.tabBanco.Controls.Add(this.lblDocBanco);
            // 
            this.mskDocBanco.Location = new System.Drawing.Point(306, 34);
            this.mskDocBanco.Name = "mskDocBanco";
            this.mskDocBanco.Size = new System.Drawing.Size(100, 20);
            this.tabBanco.Controls.Add(this.mskDocBanco);
            // 
            this.lblValorBanco.AutoSize = true;
            this.lblValorBanco.Location = new System.Drawing.Point(420, 37);
            this.lblValorBanco.Name = "lblValorBanco";
            this.lblValorBanco.Text = "Valor";
            this.tabBanco.Controls.Add(this.lblValorBanco);
            // 
            this.mskValorBanco.Location = new System.Drawing.Point(460, 34);
            this.mskValorBanco.Name = "mskValorBanco";
            this.mskValorBanco.Size = new System.Drawing.Size(110, 20);
            this.tabBanco.Controls.Add(this.mskValorBanco);
            // 
            this.lblFonteReceita.AutoSize = true;
            this.lblFonteReceita.Location = new System.Drawing.Point(6, 11);
            this.lblFonteReceita.Name = "lblFonteReceita";
            this.lblFonteReceita.Text = "Fonte";
            this.tabReceita.Controls.Add(this.lblFonteReceita);
            // 
            // dlFonteReceita
            _ixvivex.Tauro.Components.DataListColumn dlFonteReceita_col0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFonteReceita_col0.DataPropertyName = "cd_fonterecurso";
            dlFonteReceita_col0.HeaderText = "Fonte";
            dlFonteReceita_col0.Name = "cd_fonterecurso";
            dlFonteReceita_col0.Visible = true;
            dlFonteReceita_col0.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlFonteReceita_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFonteReceita_col1.DataPropertyName = "nm_fonterecurso";
            dlFonteReceita_col1.HeaderText = "Nome";
            dlFonteReceita_col1.Name = "nm_fonterecurso";
            dlFonteReceita_col1.Visible = true;
            dlFonteReceita_col1.Width = 400;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteReceita_par0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteReceita_par0.DataType = "varchar";
            dlFonteReceita_par0.Name = "@busca";
            dlFonteReceita_par0.ValueByFrmPrincipal = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteReceita_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteReceita_par1.DataType = "varchar";
            dlFonteReceita_par1.Name = "@sg_uf";
            dlFonteReceita_par1.ValueByFrmPrincipal = "sg_uf";
            this.dlFonteReceita.AutoCompleteSearch = false;
            this.dlFonteReceita.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlFonteReceita.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlFonteReceita_col0, dlFonteReceita_col1 });
            this.dlFonteReceita.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonteReceita.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonteReceita.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlFonteReceita.DataListConfig.DataListFormSettings.Title = "Listagem de Fonte de Recurso";
            this.dlFonteReceita.DataListConfig.DataSourceOffline = false;
            this.dlFonteReceita.DataListConfig.DisplayMember = "nm_fonterecurso";
            this.dlFonteReceita.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlFonteReceita_par0, dlFonteReceita_par1 });
            this.dlFonteReceita.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonteReceita.DataListConfig.ValueMember = "cd_fonterecurso";
            this.dlFonteReceita.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlFonteReceita.LockSize = true;
            this.dlFonteReceita.MaxLength = 34;
            this.dlFonteReceita.MinLengthSearch = 0;
            this.dlFonteReceita.Offline = false;
            this.dlFonteReceita.Required = true;
            this.dlFonteReceita.RequiredText = "Fonte de Recurso";
            this.dlFonteReceita.SelectedText = "";
            this.dlFonteReceita.SelectedValue = "";
            this.dlFonteReceita.WidthValue = 110;
            // 
            this.dlFonteReceita.Location = new System.Drawing.Point(70, 8);
            this.dlFonteReceita.Name = "dlFonteReceita";
            this.dlFonteReceita.Size = new System.Drawing.Size(500, 20);
            this.tabReceita.Controls.Add(this.dlFonteReceita);
            // 
            this.lblContaReceita.AutoSize = true;
            this.lblContaReceita.Location = new System.Drawing.Point(6, 37);
            this.lblContaReceita.Name = "lblContaReceita";
            this.lblContaReceita.Text = "Conta";
            this.tabReceita.Controls.Add(this.lblContaReceita);
            // 
            // dlContaReceita
            _ixvivex.Tauro.Components.DataListColumn dlContaReceita_col0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaReceita_col0.DataPropertyName = "cd_contacontabil";
            dlContaReceita_col0.HeaderText = "Conta";
            dlContaReceita_col0.Name = "cd_contacontabil";
            dlContaReceita_col0.Visible = true;
            dlContaReceita_col0.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlContaReceita_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaReceita_col1.DataPropertyName = "nm_contacontabil";
            dlContaReceita_col1.HeaderText = "Nome";
            dlContaReceita_col1.Name = "nm_contacontabil";
            dlContaReceita_col1.Visible = true;
            dlContaReceita_col1.Width = 330;
            _ixvivex.Tauro.Components.DataListColumn dlContaReceita_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaReceita_col2.DataPropertyName = "nu_sequencialTc";
            dlContaReceita_col2.HeaderText = "Código TC";
            dlContaReceita_col2.Name = "nu_sequencialTc";
            dlContaReceita_col2.Visible = true;
            dlContaReceita_col2.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlContaReceita_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaReceita_col3.DataPropertyName = "cd_fonteRecurso";
            dlContaReceita_col3.HeaderText = "Fonte";
            dlContaReceita_col3.Name = "cd_fonteRecurso";
            dlContaReceita_col3.Visible = true;
            dlContaReceita_col3.Width = 70;
            _ixvivex.Tauro.Components.DataListColumn dlContaReceita_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaReceita_col4.DataPropertyName = "cd_banco";
            dlContaReceita_col4.HeaderText = "Banco";
            dlContaReceita_col4.Name = "cd_banco";
            dlContaReceita_col4.Visible = true;
            dlContaReceita_col4.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlContaReceita_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaReceita_col5.DataPropertyName = "cd_agencia";
            dlContaReceita_col5.HeaderText = "Agência";
            dlContaReceita_col5.Name = "cd_agencia";
            dlContaReceita_col5.Visible = true;
            dlContaReceita_col5.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContaReceita_col6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaReceita_col6.DataPropertyName = "nu_contaCorrente";
            dlContaReceita_col6.HeaderText = "Conta Corrente";
            dlContaReceita_col6.Name = "nu_contaCorrente";
            dlContaReceita_col6.Visible = true;
            dlContaReceita_col6.Width = 90;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaReceita_par0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaReceita_par0.DataType = "varchar";
            dlContaReceita_par0.Name = "@busca";
            dlContaReceita_par0.ValueByFrmPrincipal = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaReceita_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaReceita_par1.DataType = "varchar";
            dlContaReceita_par1.Name = "@nu_cnpj";
            dlContaReceita_par1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaReceita_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaReceita_par2.DataType = "varchar";
            dlContaReceita_par2.Name = "@dt_ano";
            dlContaReceita_par2.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaReceita_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaReceita_par3.DataType = "varchar";
            dlContaReceita_par3.Name = "@sg_uf";
            dlContaReceita_par3.ValueByFrmPrincipal = "sg_uf";
            this.dlContaReceita.AutoCompleteSearch = false;
            this.dlContaReceita.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContaReceita.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaReceita_col0, dlContaReceita_col1, dlContaReceita_col2, dlContaReceita_col3, dlContaReceita_col4, dlContaReceita_col5, dlContaReceita_col6 });
            this.dlContaReceita.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaReceita.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaReceita.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaReceita.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaReceita.DataListConfig.DataSourceOffline = false;
            this.dlContaReceita.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaReceita.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaReceita_par0, dlContaReceita_par1, dlContaReceita_par2, dlContaReceita_par3 });
            this.dlContaReceita.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaReceita.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaReceita.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContaReceita.LockSize = true;
            this.dlContaReceita.MaxLength = 34;
            this.dlContaReceita.MinLengthSearch = 0;
            this.dlContaReceita.Offline = false;
            this.dlContaReceita.Required = true;
            this.dlContaReceita.RequiredText = "Conta Contábil";
            this.dlContaReceita.SelectedText = "";
            this.dlContaReceita.SelectedValue = "";
            this.dlContaReceita.WidthValue = 110;
            // 
            this.dlContaReceita.Location = new System.Drawing.Point(70, 34);
            this.dlContaReceita.Name = "dlContaReceita";
            this.dlContaReceita.Size = new System.Drawing.Size(500, 20);
            this.tabReceita.Controls.Add(this.dlContaReceita);
            // 
            this.lblValorReceita.AutoSize = true;
            this.lblValorReceita.Location = new System.Drawing.Point(6, 63);
            this.lblValorReceita.Name = "lblValorReceita";
            this.lblValorReceita.Text = "Valor";
            this.tabReceita.Controls.Add(this.lblValorReceita);
            // 
            this.mskValorReceita.Location = new System.Drawing.Point(70, 60);
            this.mskValorReceita.Name = "mskValorReceita";
            this.mskValorReceita.Size = new System.Drawing.Size(110, 20);
            this.tabReceita.Controls.Add(this.mskValorReceita);
            // 
            this.lblFonteDespesa.AutoSize = true;
            this.lblFonteDespesa.Location = new System.Drawing.Point(6, 11);
            this.lblFonteDespesa.Name = "lblFonteDespesa";
            this.lblFonteDespesa.Text = "Fonte";
            this.tabDespesa.Controls.Add(this.lblFonteDespesa);
            // 
            // dlFonteDespesa
            _ixvivex.Tauro.Components.DataListColumn dlFonteDespesa_col0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFonteDespesa_col0.DataPropertyName = "cd_fonterecurso";
            dlFonteDespesa_col0.HeaderText = "Fonte";
            dlFonteDespesa_col0.Name = "cd_fonterecurso";
            dlFonteDespesa_col0.Visible = true;
            dlFonteDespesa_col0.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlFonteDespesa_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFonteDespesa_col1.DataPropertyName = "nm_fonterecurso";
            dlFonteDespesa_col1.HeaderText = "Nome";
            dlFonteDespesa_col1.Name = "nm_fonterecurso";
            dlFonteDespesa_col1.Visible = true;
            dlFonteDespesa_col1.Width = 400;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteDespesa_par0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteDespesa_par0.DataType = "varchar";
            dlFonteDespesa_par0.Name = "@busca";
            dlFonteDespesa_par0.ValueByFrmPrincipal = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteDespesa_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteDespesa_par1.DataType = "varchar";
            dlFonteDespesa_par1.Name = "@sg_uf";
            dlFonteDespesa_par1.ValueByFrmPrincipal = "sg_uf";
            this.dlFonteDespesa.AutoCompleteSearch = false;
            this.dlFonteDespesa.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlFonteDespesa.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlFonteDespesa_col0, dlFonteDespesa_col1 });
            this.dlFonteDespesa.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonteDespesa.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonteDespesa.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlFonteDespesa.DataListConfig.DataListFormSettings.Title = "Listagem de Fonte de Recurso";
            this.dlFonteDespesa.DataListConfig.DataSourceOffline = false;
            this.dlFonteDespesa.DataListConfig.DisplayMember = "nm_fonterecurso";
            this.dlFonteDespesa.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlFonteDespesa_par0, dlFonteDespesa_par1 });
            this.dlFonteDespesa.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonteDespesa.DataListConfig.ValueMember = "cd_fonterecurso";
            this.dlFonteDespesa.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlFonteDespesa.LockSize = true;
            this.dlFonteDespesa.MaxLength = 34;
            this.dlFonteDespesa.MinLengthSearch = 0;
            this.dlFonteDespesa.Offline = false;
            this.dlFonteDespesa.Required = true;
            this.dlFonteDespesa.RequiredText = "Fonte de Recurso";
            this.dlFonteDespesa.SelectedText = "";
            this.dlFonteDespesa.SelectedValue = "";
            this.dlFonteDespesa.WidthValue = 110;
            this.dlFonteDespesa.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFonteDespesa_AfterLoadedValueMember);
            this.dlFonteDespesa.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlFonteDespesa_AfterCleanValueMember);
            // 
            this.dlFonteDespesa.Location = new System.Drawing.Point(70, 8);
            this.dlFonteDespesa.Name = "dlFonteDespesa";
            this.dlFonteDespesa.Size = new System.Drawing.Size(500, 20);
            this.tabDespesa.Controls.Add(this.dlFonteDespesa);
            // 
            this.lblContaDespesa.AutoSize = true;
            this.lblContaDespesa.Location = new System.Drawing.Point(6, 37);
            this.lblContaDespesa.Name = "lblContaDespesa";
            this.lblContaDespesa.Text = "Conta";
            this.tabDespesa.Controls.Add(this.lblContaDespesa);
            // 
            // dlContaDespesa
            _ixvivex.Tauro.Components.DataListColumn dlContaDespesa_col0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDespesa_col0.DataPropertyName = "cd_contacontabil";
            dlContaDespesa_col0.HeaderText = "Conta";
            dlContaDespesa_col0.Name = "cd_contacontabil";
            dlContaDespesa_col0.Visible = true;
            dlContaDespesa_col0.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlContaDespesa_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDespesa_col1.DataPropertyName = "nm_contacontabil";
            dlContaDespesa_col1.HeaderText = "Nome";
            dlContaDespesa_col1.Name = "nm_contacontabil";
            dlContaDespesa_col1.Visible = true;
            dlContaDespesa_col1.Width = 330;
            _ixvivex.Tauro.Components.DataListColumn dlContaDespesa_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDespesa_col2.DataPropertyName = "nu_sequencialTc";
            dlContaDespesa_col2.HeaderText = "Código TC";
            dlContaDespesa_col2.Name = "nu_sequencialTc";
            dlContaDespesa_col2.Visible = true;
            dlContaDespesa_col2.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlContaDespesa_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDespesa_col3.DataPropertyName = "cd_fonteRecurso";
            dlContaDespesa_col3.HeaderText = "Fonte";
            dlContaDespesa_col3.Name = "cd_fonteRecurso";
            dlContaDespesa_col3.Visible = true;
            dlContaDespesa_col3.Width = 70;
            _ixvivex.Tauro.Components.DataListColumn dlContaDespesa_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDespesa_col4.DataPropertyName = "cd_banco";
            dlContaDespesa_col4.HeaderText = "Banco";
            dlContaDespesa_col4.Name = "cd_banco";
            dlContaDespesa_col4.Visible = true;
            dlContaDespesa_col4.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlContaDespesa_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDespesa_col5.DataPropertyName = "cd_agencia";
            dlContaDespesa_col5.HeaderText = "Agência";
            dlContaDespesa_col5.Name = "cd_agencia";
            dlContaDespesa_col5.Visible = true;
            dlContaDespesa_col5.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContaDespesa_col6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDespesa_col6.DataPropertyName = "nu_contaCorrente";
            dlContaDespesa_col6.HeaderText = "Conta Corrente";
            dlContaDespesa_col6.Name = "nu_contaCorrente";
            dlContaDespesa_col6.Visible = true;
            dlContaDespesa_col6.Width = 90;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDespesa_par0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDespesa_par0.DataType = "varchar";
            dlContaDespesa_par0.Name = "@busca";
            dlContaDespesa_par0.ValueByFrmPrincipal = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDespesa_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDespesa_par1.DataType = "varchar";
            dlContaDespesa_par1.Name = "@nu_cnpj";
            dlContaDespesa_par1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDespesa_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDespesa_par2.DataType = "varchar";
            dlContaDespesa_par2.Name = "@dt_ano";
            dlContaDespesa_par2.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDespesa_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDespesa_par3.DataType = "varchar";
            dlContaDespesa_par3.Name = "@sg_uf";
            dlContaDespesa_par3.ValueByFrmPrincipal = "sg_uf";
            this.dlContaDespesa.AutoCompleteSearch = false;
            this.dlContaDespesa.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContaDespesa.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaDespesa_col0, dlContaDespesa_col1, dlContaDespesa_col2, dlContaDespesa_col3, dlContaDespesa_col4, dlContaDespesa_col5, dlContaDespesa_col6 });
            this.dlContaDespesa.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaDespesa.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaDespesa.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaDespesa.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaDespesa.DataListConfig.DataSourceOffline = false;
            this.dlContaDespesa.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaDespesa.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaDespesa_par0, dlContaDespesa_par1, dlContaDespesa_par2, dlContaDespesa_par3 });
            this.dlContaDespesa.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaDespesa.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaDespesa.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContaDespesa.LockSize = true;
            this.dlContaDespesa.MaxLength = 34;
            this.dlContaDespesa.MinLengthSearch = 0;
            this.dlContaDespesa.Offline = false;
            this.dlContaDespesa.Required = true;
            this.dlContaDespesa.RequiredText = "Conta Contábil";
            this.dlContaDespesa.SelectedText = "";
            this.dlContaDespesa.SelectedValue = "";
            this.dlContaDespesa.WidthValue = 110;
            this.dlContaDespesa.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaDespesa_AfterLoadedValueMember);
            // 
            this.dlContaDespesa.Location = new System.Drawing.Point(70, 34);
            this.dlContaDespesa.Name = "dlContaDespesa";
            this.dlContaDespesa.Size = new System.Drawing.Size(500, 20);
            this.tabDespesa.Controls.Add(this.dlContaDespesa);
            // 
            this.lblValorDespesa.AutoSize = true;
            this.lblValorDespesa.Location = new System.Drawing.Point(6, 63);
            this.lblValorDespesa.Name = "lblValorDespesa";
            this.lblValorDespesa.Text = "Valor";
            this.tabDespesa.Controls.Add(this.lblValorDespesa);
            // 
            this.mskValorDespesa.Location = new System.Drawing.Point(70, 60);
            this.mskValorDespesa.Name = "mskValorDespesa";
            this.mskValorDespesa.Size = new System.Drawing.Size(110, 20);
            this.tabDespesa.Controls.Add(this.mskValorDespesa);
            // 
            this.grupoSaldo.Location = new System.Drawing.Point(580, 2);
            this.grupoSaldo.Name = "grupoSaldo";
            this.grupoSaldo.Size = new System.Drawing.Size(170, 84);
            this.grupoSaldo.Text = "Saldo do Limite";
            this.tabDespesa.Controls.Add(this.grupoSaldo);
            // 
            this.lblSaldoDespesa.AutoSize = true;
            this.lblSaldoDespesa.Location = new System.Drawing.Point(6, 20);
            this.lblSaldoDespesa.Name = "lblSaldoDespesa";
            this.lblSaldoDespesa.Text = "Conta";
            this.grupoSaldo.Controls.Add(this.lblSaldoDespesa);
            // 
            this.mskSaldoDespesa.Location = new System.Drawing.Point(50, 17);
            this.mskSaldoDespesa.Name = "mskSaldoDespesa";
            this.mskSaldoDespesa.Size = new System.Drawing.Size(110, 20);
            this.mskSaldoDespesa.ReadOnly = true;
            this.grupoSaldo.Controls.Add(this.mskSaldoDespesa);
            // 
            this.lblSaldoFonte.AutoSize = true;
            this.lblSaldoFonte.Location = new System.Drawing.Point(6, 48);
            this.lblSaldoFonte.Name = "lblSaldoFonte";
            this.lblSaldoFonte.Text = "Fonte";
            this.grupoSaldo.Controls.Add(this.lblSaldoFonte);
            // 
            this.mskSaldoDespesaFonte.Location = new System.Drawing.Point(50, 45);
            this.mskSaldoDespesaFonte.Name = "mskSaldoDespesaFonte";
            this.mskSaldoDespesaFonte.Size = new System.Drawing.Size(110, 20);
            this.mskSaldoDespesaFonte.ReadOnly = true;
            this.grupoSaldo.Controls.Add(this.mskSaldoDespesaFonte);
            // 
            this.lblContaOrigem.AutoSize = true;
            this.lblContaOrigem.Location = new System.Drawing.Point(6, 11);
            this.lblContaOrigem.Name = "lblContaOrigem";
            this.lblContaOrigem.Text = "Origem";
            this.tabTransferencia.Controls.Add(this.lblContaOrigem);
            // 
            // dlContaOrigem
            _ixvivex.Tauro.Components.DataListColumn dlContaOrigem_col0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaOrigem_col0.DataPropertyName = "cd_contacontabil";
            dlContaOrigem_col0.HeaderText = "Conta";
            dlContaOrigem_col0.Name = "cd_contacontabil";
            dlContaOrigem_col0.Visible = true;
            dlContaOrigem_col0.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlContaOrigem_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaOrigem_col1.DataPropertyName = "nm_contacontabil";
            dlContaOrigem_col1.HeaderText = "Nome";
            dlContaOrigem_col1.Name = "nm_contacontabil";
            dlContaOrigem_col1.Visible = true;
            dlContaOrigem_col1.Width = 330;
            _ixvivex.Tauro.Components.DataListColumn dlContaOrigem_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaOrigem_col2.DataPropertyName = "nu_sequencialTc";
            dlContaOrigem_col2.HeaderText = "Código TC";
            dlContaOrigem_col2.Name = "nu_sequencialTc";
            dlContaOrigem_col2.Visible = true;
            dlContaOrigem_col2.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlContaOrigem_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaOrigem_col3.DataPropertyName = "cd_fonteRecurso";
            dlContaOrigem_col3.HeaderText = "Fonte";
            dlContaOrigem_col3.Name = "cd_fonteRecurso";
            dlContaOrigem_col3.Visible = true;
            dlContaOrigem_col3.Width = 70;
            _ixvivex.Tauro.Components.DataListColumn dlContaOrigem_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaOrigem_col4.DataPropertyName = "cd_banco";
            dlContaOrigem_col4.HeaderText = "Banco";
            dlContaOrigem_col4.Name = "cd_banco";
            dlContaOrigem_col4.Visible = true;
            dlContaOrigem_col4.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlContaOrigem_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaOrigem_col5.DataPropertyName = "cd_agencia";
            dlContaOrigem_col5.HeaderText = "Agência";
            dlContaOrigem_col5.Name = "cd_agencia";
            dlContaOrigem_col5.Visible = true;
            dlContaOrigem_col5.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContaOrigem_col6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaOrigem_col6.DataPropertyName = "nu_contaCorrente";
            dlContaOrigem_col6.HeaderText = "Conta Corrente";
            dlContaOrigem_col6.Name = "nu_contaCorrente";
            dlContaOrigem_col6.Visible = true;
            dlContaOrigem_col6.Width = 90;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaOrigem_par0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaOrigem_par0.DataType = "varchar";
            dlContaOrigem_par0.Name = "@busca";
            dlContaOrigem_par0.ValueByFrmPrincipal = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaOrigem_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaOrigem_par1.DataType = "varchar";
            dlContaOrigem_par1.Name = "@nu_cnpj";
            dlContaOrigem_par1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaOrigem_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaOrigem_par2.DataType = "varchar";
            dlContaOrigem_par2.Name = "@dt_ano";
            dlContaOrigem_par2.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaOrigem_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaOrigem_par3.DataType = "varchar";
            dlContaOrigem_par3.Name = "@sg_uf";
            dlContaOrigem_par3.ValueByFrmPrincipal = "sg_uf";
            this.dlContaOrigem.AutoCompleteSearch = false;
            this.dlContaOrigem.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContaOrigem.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaOrigem_col0, dlContaOrigem_col1, dlContaOrigem_col2, dlContaOrigem_col3, dlContaOrigem_col4, dlContaOrigem_col5, dlContaOrigem_col6 });
            this.dlContaOrigem.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaOrigem.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaOrigem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaOrigem.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaOrigem.DataListConfig.DataSourceOffline = false;
            this.dlContaOrigem.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaOrigem.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaOrigem_par0, dlContaOrigem_par1, dlContaOrigem_par2, dlContaOrigem_par3 });
            this.dlContaOrigem.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaOrigem.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaOrigem.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContaOrigem.LockSize = true;
            this.dlContaOrigem.MaxLength = 34;
            this.dlContaOrigem.MinLengthSearch = 0;
            this.dlContaOrigem.Offline = false;
            this.dlContaOrigem.Required = true;
            this.dlContaOrigem.RequiredText = "Conta Contábil";
            this.dlContaOrigem.SelectedText = "";
            this.dlContaOrigem.SelectedValue = "";
            this.dlContaOrigem.WidthValue = 110;
            this.dlContaOrigem.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaOrigem_AfterLoadedValueMember);
            // 
            this.dlContaOrigem.Location = new System.Drawing.Point(70, 8);
            this.dlContaOrigem.Name = "dlContaOrigem";
            this.dlContaOrigem.Size = new System.Drawing.Size(500, 20);
            this.tabTransferencia.Controls.Add(this.dlContaOrigem);
            // 
            this.lblContaDestino.AutoSize = true;
            this.lblContaDestino.Location = new System.Drawing.Point(6, 37);
            this.lblContaDestino.Name = "lblContaDestino";
            this.lblContaDestino.Text = "Destino";
            this.tabTransferencia.Controls.Add(this.lblContaDestino);
            // 
            // dlContaDestino
            _ixvivex.Tauro.Components.DataListColumn dlContaDestino_col0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDestino_col0.DataPropertyName = "cd_contacontabil";
            dlContaDestino_col0.HeaderText = "Conta";
            dlContaDestino_col0.Name = "cd_contacontabil";
            dlContaDestino_col0.Visible = true;
            dlContaDestino_col0.Width = 90;
            _ixvivex.Tauro.Components.DataListColumn dlContaDestino_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDestino_col1.DataPropertyName = "nm_contacontabil";
            dlContaDestino_col1.HeaderText = "Nome";
            dlContaDestino_col1.Name = "nm_contacontabil";
            dlContaDestino_col1.Visible = true;
            dlContaDestino_col1.Width = 330;
            _ixvivex.Tauro.Components.DataListColumn dlContaDestino_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDestino_col2.DataPropertyName = "nu_sequencialTc";
            dlContaDestino_col2.HeaderText = "Código TC";
            dlContaDestino_col2.Name = "nu_sequencialTc";
            dlContaDestino_col2.Visible = true;
            dlContaDestino_col2.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlContaDestino_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDestino_col3.DataPropertyName = "cd_fonteRecurso";
            dlContaDestino_col3.HeaderText = "Fonte";
            dlContaDestino_col3.Name = "cd_fonteRecurso";
            dlContaDestino_col3.Visible = true;
            dlContaDestino_col3.Width = 70;
            _ixvivex.Tauro.Components.DataListColumn dlContaDestino_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDestino_col4.DataPropertyName = "cd_banco";
            dlContaDestino_col4.HeaderText = "Banco";
            dlContaDestino_col4.Name = "cd_banco";
            dlContaDestino_col4.Visible = true;
            dlContaDestino_col4.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlContaDestino_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDestino_col5.DataPropertyName = "cd_agencia";
            dlContaDestino_col5.HeaderText = "Agência";
            dlContaDestino_col5.Name = "cd_agencia";
            dlContaDestino_col5.Visible = true;
            dlContaDestino_col5.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContaDestino_col6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDestino_col6.DataPropertyName = "nu_contaCorrente";
            dlContaDestino_col6.HeaderText = "Conta Corrente";
            dlContaDestino_col6.Name = "nu_contaCorrente";
            dlContaDestino_col6.Visible = true;
            dlContaDestino_col6.Width = 90;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDestino_par0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDestino_par0.DataType = "varchar";
            dlContaDestino_par0.Name = "@busca";
            dlContaDestino_par0.ValueByFrmPrincipal = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDestino_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDestino_par1.DataType = "varchar";
            dlContaDestino_par1.Name = "@nu_cnpj";
            dlContaDestino_par1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDestino_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDestino_par2.DataType = "varchar";
            dlContaDestino_par2.Name = "@dt_ano";
            dlContaDestino_par2.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDestino_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDestino_par3.DataType = "varchar";
            dlContaDestino_par3.Name = "@sg_uf";
            dlContaDestino_par3.ValueByFrmPrincipal = "sg_uf";
            this.dlContaDestino.AutoCompleteSearch = false;
            this.dlContaDestino.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContaDestino.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaDestino_col0, dlContaDestino_col1, dlContaDestino_col2, dlContaDestino_col3, dlContaDestino_col4, dlContaDestino_col5, dlContaDestino_col6 });
            this.dlContaDestino.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaDestino.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaDestino.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaDestino.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaDestino.DataListConfig.DataSourceOffline = false;
            this.dlContaDestino.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaDestino.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaDestino_par0, dlContaDestino_par1, dlContaDestino_par2, dlContaDestino_par3 });
            this.dlContaDestino.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaDestino.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaDestino.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContaDestino.LockSize = true;
            this.dlContaDestino.MaxLength = 34;
            this.dlContaDestino.MinLengthSearch = 0;
            this.dlContaDestino.Offline = false;
            this.dlContaDestino.Required = true;
            this.dlContaDestino.RequiredText = "Conta Contábil";
            this.dlContaDestino.SelectedText = "";
            this.dlContaDestino.SelectedValue = "";
            this.dlContaDestino.WidthValue = 110;
            this.dlContaDestino.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlContaDestino_AfterLoadedValueMember);
            // 
            this.dlContaDestino.Location = new System.Drawing.Point(70, 34);
            this.dlContaDestino.Name = "dlContaDestino";
            this.dlContaDestino.Size = new System.Drawing.Size(500, 20);
            this.tabTransferencia.Controls.Add(this.dlContaDestino);
            // 
            this.lblTipoDocTransf.AutoSize = true;
            this.lblTipoDocTransf.Location = new System.Drawing.Point(6, 63);
            this.lblTipoDocTransf.Name = "lblTipoDocTransf";
            this.lblTipoDocTransf.Text = "Tipo Doc.";
            this.tabTransferencia.Controls.Add(this.lblTipoDocTransf);
            // 
            this.cbbTipoDocTransf.Location = new System.Drawing.Point(70, 60);
            this.cbbTipoDocTransf.Name = "cbbTipoDocTransf";
            this.cbbTipoDocTransf.Size = new System.Drawing.Size(160, 21);
            this.cbbTipoDocTransf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabTransferencia.Controls.Add(this.cbbTipoDocTransf);
            // 
            this.lblDocTransf.AutoSize = true;
            this.lblDocTransf.Location = new System.Drawing.Point(240, 63);
            this.lblDocTransf.Name = "lblDocTransf";
            this.lblDocTransf.Text = "Documento";
            this.tabTransferencia.Controls.Add(this.lblDocTransf);
            // 
            this.mskDocTranf.Location = new System.Drawing.Point(306, 60);
            this.mskDocTranf.Name = "mskDocTranf";
            this.mskDocTranf.Size = new System.Drawing.Size(100, 20);
            this.tabTransferencia.Controls.Add(this.mskDocTranf);
            // 
            this.lblValorTransf.AutoSize = true;
            this.lblValorTransf.Location = new System.Drawing.Point(420, 63);
            this.lblValorTransf.Name = "lblValorTransf";
            this.lblValorTransf.Text = "Valor";
            this.tabTransferencia.Controls.Add(this.lblValorTransf);
            // 
            this.mskValorTransf.Location = new System.Drawing.Point(460, 60);
            this.mskValorTransf.Name = "mskValorTransf";
            this.mskValorTransf.Size = new System.Drawing.Size(110, 20);
            this.tabTransferencia.Controls.Add(this.mskValorTransf);
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(8, 252);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(80, 24);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.tabCadastro.Controls.Add(this.btnAdicionar);
            // 
            this.btnRemover.Location = new System.Drawing.Point(92, 252);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(80, 24);
            this.btnRemover.Text = "Remover";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            this.tabCadastro.Controls.Add(this.btnRemover);
            // 
            this.btnCancelarEdicao.Location = new System.Drawing.Point(176, 252);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(80, 24);
            this.btnCancelarEdicao.Text = "Cancelar Edição";
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            this.btnCancelarEdicao.Visible = false;
            this.tabCadastro.Controls.Add(this.btnCancelarEdicao);
            // 
            this.gridViewItem_selecionar.FalseValue = false;
            this.gridViewItem_selecionar.HeaderText = "";
            this.gridViewItem_selecionar.Name = "selecionar";
            this.gridViewItem_selecionar.Width = 30;
            this.gridViewItem_selecionar.Visible = true;
            // 
            this.gridViewItem_cd_contaContabil.DataPropertyName = "cd_contaContabil";
            this.gridViewItem_cd_contaContabil.HeaderText = "Conta";
            this.gridViewItem_cd_contaContabil.Name = "cd_contaContabil";
            this.gridViewItem_cd_contaContabil.Width = 90;
            this.gridViewItem_cd_contaContabil.Visible = true;
            // 
            this.gridViewItem_nm_contaContabil.DataPropertyName = "nm_contaContabil";
            this.gridViewItem_nm_contaContabil.HeaderText = "Nome";
            this.gridViewItem_nm_contaContabil.Name = "nm_contaContabil";
            this.gridViewItem_nm_contaContabil.Width = 260;
            this.gridViewItem_nm_contaContabil.Visible = true;
            // 
            this.gridViewItem_fl_natureza.DataPropertyName = "fl_natureza";
            this.gridViewItem_fl_natureza.HeaderText = "D/C";
            this.gridViewItem_fl_natureza.Name = "fl_natureza";
            this.gridViewItem_fl_natureza.Width = 40;
            this.gridViewItem_fl_natureza.Visible = true;
            // 
            this.gridViewItem_tp_docPagamento.DataPropertyName = "tp_docPagamento";
            this.gridViewItem_tp_docPagamento.HeaderText = "Tipo Doc.";
            this.gridViewItem_tp_docPagamento.Name = "tp_docPagamento";
            this.gridViewItem_tp_docPagamento.Width = 60;
            this.gridViewItem_tp_docPagamento.Visible = true;
            // 
            this.gridViewItem_nu_documento.DataPropertyName = "nu_documento";
            this.gridViewItem_nu_documento.HeaderText = "Documento";
            this.gridViewItem_nu_documento.Name = "nu_documento";
            this.gridViewItem_nu_documento.Width = 80;
            this.gridViewItem_nu_documento.Visible = true;
            // 
            this.gridViewItem_cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.gridViewItem_cd_fonteRecurso.HeaderText = "Fonte";
            this.gridViewItem_cd_fonteRecurso.Name = "cd_fonteRecurso";
            this.gridViewItem_cd_fonteRecurso.Width = 70;
            this.gridViewItem_cd_fonteRecurso.Visible = true;
            // 
            this.gridViewItem_vl_Movimentacao.DataPropertyName = "vl_Movimentacao";
            this.gridViewItem_vl_Movimentacao.HeaderText = "Valor";
            this.gridViewItem_vl_Movimentacao.Name = "vl_Movimentacao";
            this.gridViewItem_vl_Movimentacao.Width = 100;
            this.gridViewItem_vl_Movimentacao.Visible = true;
            // 
            this.gridViewItem_nm_fonteRecurso.DataPropertyName = "nm_fonteRecurso";
            this.gridViewItem_nm_fonteRecurso.HeaderText = "";
            this.gridViewItem_nm_fonteRecurso.Name = "nm_fonteRecurso";
            this.gridViewItem_nm_fonteRecurso.Width = 10;
            this.gridViewItem_nm_fonteRecurso.Visible = false;
            // 
            this.gridViewItem_nu_sequencialTC.DataPropertyName = "nu_sequencialTC";
            this.gridViewItem_nu_sequencialTC.HeaderText = "";
            this.gridViewItem_nu_sequencialTC.Name = "nu_sequencialTC";
            this.gridViewItem_nu_sequencialTC.Width = 10;
            this.gridViewItem_nu_sequencialTC.Visible = false;
            // 
            this.gridViewItem_cd_itemReceita.DataPropertyName = "cd_itemReceita";
            this.gridViewItem_cd_itemReceita.HeaderText = "";
            this.gridViewItem_cd_itemReceita.Name = "cd_itemReceita";
            this.gridViewItem_cd_itemReceita.Width = 10;
            this.gridViewItem_cd_itemReceita.Visible = false;
            // 
            this.gridViewItem_cd_banco.DataPropertyName = "cd_banco";
            this.gridViewItem_cd_banco.HeaderText = "";
            this.gridViewItem_cd_banco.Name = "cd_banco";
            this.gridViewItem_cd_banco.Width = 10;
            this.gridViewItem_cd_banco.Visible = false;
            // 
            this.gridViewItem_cd_agencia.DataPropertyName = "cd_agencia";
            this.gridViewItem_cd_agencia.HeaderText = "";
            this.gridViewItem_cd_agencia.Name = "cd_agencia";
            this.gridViewItem_cd_agencia.Width = 10;
            this.gridViewItem_cd_agencia.Visible = false;
            // 
            this.gridViewItem_nu_contaCorrente.DataPropertyName = "nu_contaCorrente";
            this.gridViewItem_nu_contaCorrente.HeaderText = "";
            this.gridViewItem_nu_contaCorrente.Name = "nu_contaCorrente";
            this.gridViewItem_nu_contaCorrente.Width = 10;
            this.gridViewItem_nu_contaCorrente.Visible = false;
            // 
            this.gridViewItem_cd_bancoBancario.DataPropertyName = "cd_bancoBancario";
            this.gridViewItem_cd_bancoBancario.HeaderText = "";
            this.gridViewItem_cd_bancoBancario.Name = "cd_bancoBancario";
            this.gridViewItem_cd_bancoBancario.Width = 10;
            this.gridViewItem_cd_bancoBancario.Visible = false;
            // 
            this.gridViewItem_cd_agenciaBancario.DataPropertyName = "cd_agenciaBancario";
            this.gridViewItem_cd_agenciaBancario.HeaderText = "";
            this.gridViewItem_cd_agenciaBancario.Name = "cd_agenciaBancario";
            this.gridViewItem_cd_agenciaBancario.Width = 10;
            this.gridViewItem_cd_agenciaBancario.Visible = false;
            // 
            this.gridViewItem_nu_contaCorrenteBancario.DataPropertyName = "nu_contaCorrenteBancario";
            this.gridViewItem_nu_contaCorrenteBancario.HeaderText = "";
            this.gridViewItem_nu_contaCorrenteBancario.Name = "nu_contaCorrenteBancario";
            this.gridViewItem_nu_contaCorrenteBancario.Width = 10;
            this.gridViewItem_nu_contaCorrenteBancario.Visible = false;
            // 
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            this.gridViewItem.AutoGenerateColumns = false;
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gridViewItem_selecionar, this.gridViewItem_cd_contaContabil, this.gridViewItem_nm_contaContabil, this.gridViewItem_fl_natureza, this.gridViewItem_tp_docPagamento, this.gridViewItem_nu_documento, this.gridViewItem_cd_fonteRecurso, this.gridViewItem_vl_Movimentacao, this.gridViewItem_nm_fonteRecurso, this.gridViewItem_nu_sequencialTC, this.gridViewItem_cd_itemReceita, this.gridViewItem_cd_banco, this.gridViewItem_cd_agencia, this.gridViewItem_nu_contaCorrente, this.gridViewItem_cd_bancoBancario, this.gridViewItem_cd_agenciaBancario, this.gridViewItem_nu_contaCorrenteBancario });
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            // 
            this.gridViewItem.Location = new System.Drawing.Point(8, 280);
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.Size = new System.Drawing.Size(760, 100);
            this.tabCadastro.Controls.Add(this.gridViewItem);
            // 
            this.lblTotais.Location = new System.Drawing.Point(8, 386);
            this.lblTotais.Name = "lblTotais";
            this.lblTotais.Size = new System.Drawing.Size(150, 16);
            this.tabCadastro.Controls.Add(this.lblTotais);
            // 
            this.lblDebito.AutoSize = true;
            this.lblDebito.Location = new System.Drawing.Point(250, 386);
            this.lblDebito.Name = "lblDebito";
            this.lblDebito.Text = "Débito";
            this.tabCadastro.Controls.Add(this.lblDebito);
            // 
            this.mskDebito.Location = new System.Drawing.Point(306, 383);
            this.mskDebito.Name = "mskDebito";
            this.mskDebito.Size = new System.Drawing.Size(110, 20);
            this.mskDebito.ReadOnly = true;
            this.mskDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabCadastro.Controls.Add(this.mskDebito);
            // 
            this.lblCredito.AutoSize = true;
            this.lblCredito.Location = new System.Drawing.Point(420, 386);
            this.lblCredito.Name = "lblCredito";
            this.lblCredito.Text = "Crédito";
            this.tabCadastro.Controls.Add(this.lblCredito);
            // 
            this.mskCredito.Location = new System.Drawing.Point(476, 383);
            this.mskCredito.Name = "mskCredito";
            this.mskCredito.Size = new System.Drawing.Size(110, 20);
            this.mskCredito.ReadOnly = true;
            this.mskCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabCadastro.Controls.Add(this.mskCredito);
            // 
            this.lblDiferenca.AutoSize = true;
            this.lblDiferenca.Location = new System.Drawing.Point(590, 386);
            this.lblDiferenca.Name = "lblDiferenca";
            this.lblDiferenca.Text = "Diferença";
            this.tabCadastro.Controls.Add(this.lblDiferenca);
            // 
            this.mskDiferenca.Location = new System.Drawing.Point(646, 383);
            this.mskDiferenca.Name = "mskDiferenca";
            this.mskDiferenca.Size = new System.Drawing.Size(110, 20);
            this.mskDiferenca.ReadOnly = true;
            this.mskDiferenca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tabCadastro.Controls.Add(this.mskDiferenca);
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItemEditar });
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(8, 12);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Buscar";
            this.tabConsulta.Controls.Add(this.lblBuscar);
            // 
            this.txtBuscar.Location = new System.Drawing.Point(60, 9);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(500, 20);
            this.tabConsulta.Controls.Add(this.txtBuscar);
            // 
            this.btnBuscar.Location = new System.Drawing.Point(566, 8);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 22);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.tabConsulta.Controls.Add(this.btnBuscar);
            // 
            this.btnRetornar.Location = new System.Drawing.Point(652, 8);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(80, 22);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            this.tabConsulta.Controls.Add(this.btnRetornar);
            // 
            this.gridConsulta_nu_processo.DataPropertyName = "nu_processo";
            this.gridConsulta_nu_processo.HeaderText = "Processo";
            this.gridConsulta_nu_processo.Name = "nu_processo";
            this.gridConsulta_nu_processo.Width = 90;
            // 
            this.gridConsulta_dt_movimentacao.DataPropertyName = "dt_movimentacao";
            this.gridConsulta_dt_movimentacao.HeaderText = "Data";
            this.gridConsulta_dt_movimentacao.Name = "dt_movimentacao";
            this.gridConsulta_dt_movimentacao.Width = 90;
            // 
            this.gridConsulta_nm_operacao.DataPropertyName = "nm_operacao";
            this.gridConsulta_nm_operacao.HeaderText = "Operação";
            this.gridConsulta_nm_operacao.Name = "nm_operacao";
            this.gridConsulta_nm_operacao.Width = 110;
            // 
            this.gridConsulta_nm_fornecredor.DataPropertyName = "nm_fornecredor";
            this.gridConsulta_nm_fornecredor.HeaderText = "Credor";
            this.gridConsulta_nm_fornecredor.Name = "nm_fornecredor";
            this.gridConsulta_nm_fornecredor.Width = 200;
            // 
            this.gridConsulta_ds_movimentacao.DataPropertyName = "ds_movimentacao";
            this.gridConsulta_ds_movimentacao.HeaderText = "Descrição";
            this.gridConsulta_ds_movimentacao.Name = "ds_movimentacao";
            this.gridConsulta_ds_movimentacao.Width = 240;
            // 
            this.gridConsulta_vl_movimentacao.DataPropertyName = "vl_movimentacao";
            this.gridConsulta_vl_movimentacao.HeaderText = "Valor";
            this.gridConsulta_vl_movimentacao.Name = "vl_movimentacao";
            this.gridConsulta_vl_movimentacao.Width = 100;
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.gridConsulta_nu_processo, this.gridConsulta_dt_movimentacao, this.gridConsulta_nm_operacao, this.gridConsulta_nm_fornecredor, this.gridConsulta_ds_movimentacao, this.gridConsulta_vl_movimentacao });
            // 
            this.gridConsulta.Location = new System.Drawing.Point(8, 36);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(760, 420);
            this.tabConsulta.Controls.Add(this.gridConsulta);
            // 
            // frmCadMovFinanceira
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadMovFinanceira";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movimentação Financeira";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Label lblProcesso;
        private System.Windows.Forms.MaskedTextBox mskProcesso;
        private System.Windows.Forms.Button btnAlterarProcesso;
        private System.Windows.Forms.Label lblData;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label lblOperacao;
        private System.Windows.Forms.ComboBox cbbOperacao;
        private System.Windows.Forms.Label lblCredor;
        private _ixvivex.Tauro.Components.DataList dlCredor;
        private System.Windows.Forms.Label lblCentro;
        private System.Windows.Forms.MaskedTextBox mskCentroCusto;
        private System.Windows.Forms.Button btnCentroCusto;
        private System.Windows.Forms.Label lblCentroCusto;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.TabControl paginasDoc;
        private System.Windows.Forms.TabPage tabBanco;
        private System.Windows.Forms.TabPage tabReceita;
        private System.Windows.Forms.TabPage tabDespesa;
        private System.Windows.Forms.TabPage tabTransferencia;
        private System.Windows.Forms.Label lblContaBanco;
        private _ixvivex.Tauro.Components.DataList dlContaBanco;
        private System.Windows.Forms.Label lblContaTC;
        private System.Windows.Forms.Label lblTipoDocBanco;
        private System.Windows.Forms.ComboBox cbbTipoDocBanco;
        private System.Windows.Forms.Label lblDocBanco;
        private System.Windows.Forms.MaskedTextBox mskDocBanco;
        private System.Windows.Forms.Label lblValorBanco;
        private _ixvivex.Tauro.Components.MaskMoney mskValorBanco;
        private System.Windows.Forms.Label lblFonteReceita;
        private _ixvivex.Tauro.Components.DataList dlFonteReceita;
        private System.Windows.Forms.Label lblContaReceita;
        private _ixvivex.Tauro.Components.DataList dlContaReceita;
        private System.Windows.Forms.Label lblValorReceita;
        private _ixvivex.Tauro.Components.MaskMoney mskValorReceita;
        private System.Windows.Forms.Label lblFonteDespesa;
        private _ixvivex.Tauro.Components.DataList dlFonteDespesa;
        private System.Windows.Forms.Label lblContaDespesa;
        private _ixvivex.Tauro.Components.DataList dlContaDespesa;
        private System.Windows.Forms.Label lblValorDespesa;
        private _ixvivex.Tauro.Components.MaskMoney mskValorDespesa;
        private System.Windows.Forms.GroupBox grupoSaldo;
        private System.Windows.Forms.Label lblSaldoDespesa;
        private System.Windows.Forms.TextBox mskSaldoDespesa;
        private System.Windows.Forms.Label lblSaldoFonte;
        private System.Windows.Forms.TextBox mskSaldoDespesaFonte;
        private System.Windows.Forms.Label lblContaOrigem;
        private _ixvivex.Tauro.Components.DataList dlContaOrigem;
        private System.Windows.Forms.Label lblContaDestino;
        private _ixvivex.Tauro.Components.DataList dlContaDestino;
        private System.Windows.Forms.Label lblTipoDocTransf;
        private System.Windows.Forms.ComboBox cbbTipoDocTransf;
        private System.Windows.Forms.Label lblDocTransf;
        private System.Windows.Forms.MaskedTextBox mskDocTranf;
        private System.Windows.Forms.Label lblValorTransf;
        private _ixvivex.Tauro.Components.MaskMoney mskValorTransf;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.DataGridView gridViewItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gridViewItem_selecionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_cd_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_nm_contaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_fl_natureza;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_tp_docPagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_nu_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_cd_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_vl_Movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_nm_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_nu_sequencialTC;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_cd_itemReceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_cd_banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_cd_agencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_nu_contaCorrente;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_cd_bancoBancario;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_cd_agenciaBancario;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridViewItem_nu_contaCorrenteBancario;
        private System.Windows.Forms.Label lblTotais;
        private System.Windows.Forms.Label lblDebito;
        private System.Windows.Forms.TextBox mskDebito;
        private System.Windows.Forms.Label lblCredito;
        private System.Windows.Forms.TextBox mskCredito;
        private System.Windows.Forms.Label lblDiferenca;
        private System.Windows.Forms.TextBox mskDiferenca;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nu_processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_dt_movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nm_operacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_nm_fornecredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_ds_movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridConsulta_vl_movimentacao;
    }
}
