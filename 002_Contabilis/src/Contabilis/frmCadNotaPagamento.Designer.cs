namespace Contabilis
{
    public partial class frmCadNotaPagamento
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.grbNotaPagamento = new System.Windows.Forms.GroupBox();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabDocPagamento = new System.Windows.Forms.TabPage();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbbTipoDoc = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mskValorDoc = new _ixvivex.Tauro.Components.MaskMoney();
            this.label21 = new System.Windows.Forms.Label();
            this.mskNumDoc = new System.Windows.Forms.MaskedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.grbContaPag = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mskDataPag = new _ixvivex.Tauro.Components.MaskDate();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDotacao = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskAgencia = new System.Windows.Forms.MaskedTextBox();
            this.mskBanco = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.txtTipoEmp = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.mskResumoRetido = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.tabCertidao = new System.Windows.Forms.TabPage();
            this.gridViewCertidao = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnRemoverCert = new System.Windows.Forms.Button();
            this.btnAdicionarCert = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.txtNumCert = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.mskValidadeCert = new _ixvivex.Tauro.Components.MaskDate();
            this.label25 = new System.Windows.Forms.Label();
            this.mskEmissaoCert = new _ixvivex.Tauro.Components.MaskDate();
            this.cbbTipoCert = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancelarDoc = new System.Windows.Forms.Button();
            this.btnCancelarCertidao = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.mskValorBruto = new _ixvivex.Tauro.Components.MaskMoney();
            this.label43 = new System.Windows.Forms.Label();
            this.gridViewRetencao = new System.Windows.Forms.DataGridView();
            this.label42 = new System.Windows.Forms.Label();
            this.btnCancelarRetencao = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.mskValorRetencao = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarRet = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.btnRemoverRet = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.mskValorLiquido = new _ixvivex.Tauro.Components.MaskMoney();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.mskValorPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label14 = new System.Windows.Forms.Label();
            this.mskValorEmpenhado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label4 = new System.Windows.Forms.Label();
            this.mskResumoPag = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskResumoLiqAPagar = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskLiquidacao = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mskValorAPagar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label48 = new System.Windows.Forms.Label();
            this.mskValorSaldo = new _ixvivex.Tauro.Components.MaskMoney();
            this.label35 = new System.Windows.Forms.Label();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.tabResumoEmp = new System.Windows.Forms.TabPage();
            this.gridViewResumo = new System.Windows.Forms.DataGridView();
            this.tipoEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obsEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.mskTotalPagar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label50 = new System.Windows.Forms.Label();
            this.mskTotalaLiquidar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label51 = new System.Windows.Forms.Label();
            this.mskTotalLiquidado = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskTotalPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.pnProcessado = new System.Windows.Forms.Panel();
            this.lblBordero = new System.Windows.Forms.Label();
            this.pbSituacao = new System.Windows.Forms.PictureBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dlLiquidacao = new _ixvivex.Tauro.Components.DataList();
            this.dlContaRetencao = new _ixvivex.Tauro.Components.DataList();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.tabLiqRetencao = new System.Windows.Forms.TabPage();
            this.mskDataEmp = new System.Windows.Forms.TextBox();
            this.txtDtLiquidacao = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_Certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoCertidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_validade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docGridAnexos = new _ixvivex.Tauro.Components.DocGrid();
            this.taskManagerNotaPagamento = new _ixvivex.Tauro.Components.TaskManager();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SeqLiqRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LiqRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_retencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoDocPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_bancoRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_agenciaRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrenteRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaContabilBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabContaCorrenteCredor = new System.Windows.Forms.TabPage();
            this.dlContaCredor = new _ixvivex.Tauro.Components.DataList();
            this.mskOperacao = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.mskBancoCredor = new System.Windows.Forms.TextBox();
            this.mskAgenciaCredor = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.sq_netBanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrentePagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Retencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjcpffornecredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label98 = new System.Windows.Forms.Label();
            this.mskPercentualRetencao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label77 = new System.Windows.Forms.Label();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(984, 40);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnIncluir, this.btnGravar, this.btnExcluir, this.toolStripSeparator1, this.btnConsultar, this.btnCancelar, this.btnImprimir, this.toolStripSeparator2, this.btnAutoInsert, this.btnAjuda});
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip.Name = "toolStrip";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripMenuEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            // btnGravar
            // 
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            // 
            // btnExcluir
            // 
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnIncluir
            // 
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "Incluir";
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Auto insert";
            this.btnAutoInsert.CheckOnClick = true;
            // 
            // btnAjuda
            // 
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Contador";
            // 
            // toolStripMenuEditar
            // 
            this.toolStripMenuEditar.Name = "toolStripMenuEditar";
            this.toolStripMenuEditar.Text = "Tool strip menu editar";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tsMensagem, this.tsContador});
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStrip.Name = "statusStrip";
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            // 
            // paginasItem
            // 
            this.paginasItem.Controls.Add(this.tabDocPagamento);
            this.paginasItem.Controls.Add(this.tabCertidao);
            this.paginasItem.Controls.Add(this.tabResumoEmp);
            this.paginasItem.Controls.Add(this.tabPage1);
            this.paginasItem.Controls.Add(this.tabAnexos);
            this.paginasItem.Controls.Add(this.tabLiqRetencao);
            this.paginasItem.Controls.Add(this.tabContaCorrenteCredor);
            this.paginasItem.Name = "paginasItem";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.AutoScroll = true;
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabDocPagamento
            // 
            this.tabDocPagamento.Name = "tabDocPagamento";
            this.tabDocPagamento.Text = "Doc pagamento";
            this.tabDocPagamento.UseVisualStyleBackColor = true;
            // 
            // tabCertidao
            // 
            this.tabCertidao.Name = "tabCertidao";
            this.tabCertidao.Text = "Certidao";
            this.tabCertidao.UseVisualStyleBackColor = true;
            // 
            // tabResumoEmp
            // 
            this.tabResumoEmp.Name = "tabResumoEmp";
            this.tabResumoEmp.Text = "Resumo emp";
            this.tabResumoEmp.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Page1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabAnexos
            // 
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            // 
            // tabLiqRetencao
            // 
            this.tabLiqRetencao.Name = "tabLiqRetencao";
            this.tabLiqRetencao.Text = "Liq retencao";
            this.tabLiqRetencao.UseVisualStyleBackColor = true;
            // 
            // tabContaCorrenteCredor
            // 
            this.tabContaCorrenteCredor.Name = "tabContaCorrenteCredor";
            this.tabContaCorrenteCredor.Text = "Conta corrente credor";
            this.tabContaCorrenteCredor.UseVisualStyleBackColor = true;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Location = new System.Drawing.Point(8, 8);
            this.txtBuscar.Size = new System.Drawing.Size(500, 20);
            this.tabConsulta.Controls.Add(this.txtBuscar);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Location = new System.Drawing.Point(514, 6);
            this.btnBuscar.Size = new System.Drawing.Size(90, 23);
            this.btnBuscar.Text = "Buscar";
            this.tabConsulta.Controls.Add(this.btnBuscar);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Location = new System.Drawing.Point(610, 6);
            this.btnRetornar.Size = new System.Drawing.Size(90, 23);
            this.btnRetornar.Text = "Retornar";
            this.tabConsulta.Controls.Add(this.btnRetornar);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Location = new System.Drawing.Point(8, 36);
            this.gridConsulta.Size = new System.Drawing.Size(960, 330);
            this.gridConsulta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabConsulta.Controls.Add(this.gridConsulta);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.sq_netBanking, this.nu_processo, this.TargetException, this.dt_pagamento, this.nu_empenho, this.nu_liquidacao, this.nu_contaCorrentePagamento, this.vl_pagamento, this.Retencao, this.nm_forneCredor, this.nu_cnpjcpffornecredor});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gridViewItem
            // 
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn3, this.nu_documento, this.nm_tipoDocPagamento, this.vl_documento, this.cd_bancoRec, this.cd_agenciaRec, this.nu_contaCorrenteRec, this.cd_contaContabilBanco});
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            this.gridViewItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewItem.BackgroundColor = System.Drawing.Color.White;
            this.gridViewItem.Name = "gridViewItem";
            // 
            // gridViewCertidao
            // 
            this.gridViewCertidao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn2, this.nu_certidao, this.tp_Certidao, this.nm_tipoCertidao, this.dt_emissao, this.dt_validade});
            this.gridViewCertidao.AllowUserToAddRows = false;
            this.gridViewCertidao.AllowUserToDeleteRows = false;
            this.gridViewCertidao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewCertidao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewCertidao.Name = "gridViewCertidao";
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn1, this.SeqLiqRet, this.LiqRet, this.cd_contaContabil, this.cd_itemReceita, this.nm_contaContabil, this.vl_retencao});
            this.gridViewRetencao.AllowUserToAddRows = false;
            this.gridViewRetencao.AllowUserToDeleteRows = false;
            this.gridViewRetencao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewRetencao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewRetencao.Name = "gridViewRetencao";
            // 
            // gridViewResumo
            // 
            this.gridViewResumo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewImageColumn1, this.tipoEmpenho, this.nrEmpenho, this.dtEmpenho, this.vlEmpenho, this.obsEmpenho});
            this.gridViewResumo.ReadOnly = true;
            this.gridViewResumo.AllowUserToAddRows = false;
            this.gridViewResumo.AllowUserToDeleteRows = false;
            this.gridViewResumo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewResumo.BackgroundColor = System.Drawing.Color.White;
            this.gridViewResumo.Name = "gridViewResumo";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "";
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Width = 24;
            this.dataGridViewImageColumn1.DefaultCellStyle.NullValue = null;
            this.dataGridViewImageColumn1.Visible = false;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // tipoEmpenho
            // 
            this.tipoEmpenho.DataPropertyName = "tipo";
            this.tipoEmpenho.HeaderText = "Tipo";
            this.tipoEmpenho.Width = 70;
            this.tipoEmpenho.Name = "tipoEmpenho";
            // 
            // nrEmpenho
            // 
            this.nrEmpenho.DataPropertyName = "numero";
            this.nrEmpenho.HeaderText = "Número";
            this.nrEmpenho.Name = "nrEmpenho";
            // 
            // dtEmpenho
            // 
            this.dtEmpenho.DataPropertyName = "dt_documento";
            this.dtEmpenho.HeaderText = "Data";
            this.dtEmpenho.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.dtEmpenho.Name = "dtEmpenho";
            // 
            // vlEmpenho
            // 
            this.vlEmpenho.DataPropertyName = "valor";
            this.vlEmpenho.HeaderText = "Valor";
            this.vlEmpenho.DefaultCellStyle.Format = "N2";
            this.vlEmpenho.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vlEmpenho.Name = "vlEmpenho";
            // 
            // obsEmpenho
            // 
            this.obsEmpenho.DataPropertyName = "dt_anoMes";
            this.obsEmpenho.HeaderText = "Mês";
            this.obsEmpenho.Width = 70;
            this.obsEmpenho.Name = "obsEmpenho";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Width = 24;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // nu_certidao
            // 
            this.nu_certidao.DataPropertyName = "nu_certidao";
            this.nu_certidao.HeaderText = "Certidão";
            this.nu_certidao.Name = "nu_certidao";
            // 
            // tp_Certidao
            // 
            this.tp_Certidao.DataPropertyName = "tp_Certidao";
            this.tp_Certidao.HeaderText = "Tipo";
            this.tp_Certidao.Visible = false;
            this.tp_Certidao.Name = "tp_Certidao";
            // 
            // nm_tipoCertidao
            // 
            this.nm_tipoCertidao.DataPropertyName = "nm_tipoCertidao";
            this.nm_tipoCertidao.HeaderText = "Tipo de certidão";
            this.nm_tipoCertidao.Width = 250;
            this.nm_tipoCertidao.Name = "nm_tipoCertidao";
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.Name = "dt_emissao";
            // 
            // dt_validade
            // 
            this.dt_validade.DataPropertyName = "dt_validade";
            this.dt_validade.HeaderText = "Validade";
            this.dt_validade.Name = "dt_validade";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Width = 24;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // SeqLiqRet
            // 
            this.SeqLiqRet.DataPropertyName = "sq_liquidacao";
            this.SeqLiqRet.HeaderText = "Seq.";
            this.SeqLiqRet.Visible = false;
            this.SeqLiqRet.Name = "SeqLiqRet";
            // 
            // LiqRet
            // 
            this.LiqRet.DataPropertyName = "nu_processo";
            this.LiqRet.HeaderText = "Liquidação";
            this.LiqRet.Name = "LiqRet";
            // 
            // cd_contaContabil
            // 
            this.cd_contaContabil.DataPropertyName = "cd_contaContabil";
            this.cd_contaContabil.HeaderText = "Conta";
            this.cd_contaContabil.Name = "cd_contaContabil";
            // 
            // cd_itemReceita
            // 
            this.cd_itemReceita.DataPropertyName = "cd_itemReceita";
            this.cd_itemReceita.HeaderText = "Receita";
            this.cd_itemReceita.Name = "cd_itemReceita";
            // 
            // nm_contaContabil
            // 
            this.nm_contaContabil.DataPropertyName = "nm_contaContabil";
            this.nm_contaContabil.HeaderText = "Descrição";
            this.nm_contaContabil.Width = 300;
            this.nm_contaContabil.Name = "nm_contaContabil";
            // 
            // vl_retencao
            // 
            this.vl_retencao.DataPropertyName = "vl_retencao";
            this.vl_retencao.HeaderText = "Valor";
            this.vl_retencao.DefaultCellStyle.Format = "N2";
            this.vl_retencao.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_retencao.Name = "vl_retencao";
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Width = 24;
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            // 
            // nu_documento
            // 
            this.nu_documento.DataPropertyName = "nu_documento";
            this.nu_documento.HeaderText = "Documento";
            this.nu_documento.Name = "nu_documento";
            // 
            // nm_tipoDocPagamento
            // 
            this.nm_tipoDocPagamento.DataPropertyName = "nm_tipoDocPagamento";
            this.nm_tipoDocPagamento.HeaderText = "Tipo";
            this.nm_tipoDocPagamento.Width = 160;
            this.nm_tipoDocPagamento.Name = "nm_tipoDocPagamento";
            // 
            // vl_documento
            // 
            this.vl_documento.DataPropertyName = "vl_documento";
            this.vl_documento.HeaderText = "Valor";
            this.vl_documento.DefaultCellStyle.Format = "N2";
            this.vl_documento.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vl_documento.Name = "vl_documento";
            // 
            // cd_bancoRec
            // 
            this.cd_bancoRec.DataPropertyName = "cd_banco";
            this.cd_bancoRec.HeaderText = "Banco";
            this.cd_bancoRec.Name = "cd_bancoRec";
            // 
            // cd_agenciaRec
            // 
            this.cd_agenciaRec.DataPropertyName = "cd_agencia";
            this.cd_agenciaRec.HeaderText = "Agência";
            this.cd_agenciaRec.Name = "cd_agenciaRec";
            // 
            // nu_contaCorrenteRec
            // 
            this.nu_contaCorrenteRec.DataPropertyName = "nu_contaCorrente";
            this.nu_contaCorrenteRec.HeaderText = "Conta corrente";
            this.nu_contaCorrenteRec.Name = "nu_contaCorrenteRec";
            // 
            // cd_contaContabilBanco
            // 
            this.cd_contaContabilBanco.DataPropertyName = "cd_contaContabil";
            this.cd_contaContabilBanco.HeaderText = "Conta contábil";
            this.cd_contaContabilBanco.Name = "cd_contaContabilBanco";
            // 
            // sq_netBanking
            // 
            this.sq_netBanking.DataPropertyName = "sq_netBanking";
            this.sq_netBanking.HeaderText = "Seq. net banking";
            this.sq_netBanking.Name = "sq_netBanking";
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            this.nu_processo.HeaderText = "Nº processo";
            this.nu_processo.Name = "nu_processo";
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "TargetException";
            this.TargetException.HeaderText = "Target exception";
            this.TargetException.Name = "TargetException";
            // 
            // dt_pagamento
            // 
            this.dt_pagamento.DataPropertyName = "dt_pagamento";
            this.dt_pagamento.HeaderText = "Data pagamento";
            this.dt_pagamento.Name = "dt_pagamento";
            // 
            // nu_empenho
            // 
            this.nu_empenho.DataPropertyName = "nu_empenho";
            this.nu_empenho.HeaderText = "Nº empenho";
            this.nu_empenho.Name = "nu_empenho";
            // 
            // nu_liquidacao
            // 
            this.nu_liquidacao.DataPropertyName = "nu_liquidacao";
            this.nu_liquidacao.HeaderText = "Nº liquidação";
            this.nu_liquidacao.Name = "nu_liquidacao";
            // 
            // nu_contaCorrentePagamento
            // 
            this.nu_contaCorrentePagamento.DataPropertyName = "nu_contaCorrentePagamento";
            this.nu_contaCorrentePagamento.HeaderText = "Nº conta corrente pagamento";
            this.nu_contaCorrentePagamento.Name = "nu_contaCorrentePagamento";
            // 
            // vl_pagamento
            // 
            this.vl_pagamento.DataPropertyName = "vl_pagamento";
            this.vl_pagamento.HeaderText = "Valor pagamento";
            this.vl_pagamento.Name = "vl_pagamento";
            // 
            // Retencao
            // 
            this.Retencao.DataPropertyName = "Retencao";
            this.Retencao.HeaderText = "Retenção";
            this.Retencao.Name = "Retencao";
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.HeaderText = "Credor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            // 
            // nu_cnpjcpffornecredor
            // 
            this.nu_cnpjcpffornecredor.DataPropertyName = "nu_cnpjcpffornecredor";
            this.nu_cnpjcpffornecredor.HeaderText = "CPF/CNPJ do credor";
            this.nu_cnpjcpffornecredor.Name = "nu_cnpjcpffornecredor";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(606, 236);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(220, 20);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblTitulo);
            // 
            // cbbTipoDoc
            // 
            this.cbbTipoDoc.Location = new System.Drawing.Point(126, 8);
            this.cbbTipoDoc.Name = "cbbTipoDoc";
            this.cbbTipoDoc.Size = new System.Drawing.Size(220, 20);
            this.cbbTipoDoc.TabIndex = 1;
            this.tabDocPagamento.Controls.Add(this.cbbTipoDoc);
            // 
            // mskValorDoc
            // 
            this.mskValorDoc.Location = new System.Drawing.Point(601, 108);
            this.mskValorDoc.Name = "mskValorDoc";
            this.mskValorDoc.Size = new System.Drawing.Size(220, 20);
            this.mskValorDoc.TabIndex = 2;
            this.tabDocPagamento.Controls.Add(this.mskValorDoc);
            // 
            // mskNumDoc
            // 
            this.mskNumDoc.Location = new System.Drawing.Point(601, 8);
            this.mskNumDoc.Name = "mskNumDoc";
            this.mskNumDoc.Size = new System.Drawing.Size(220, 20);
            this.mskNumDoc.TabIndex = 3;
            this.tabDocPagamento.Controls.Add(this.mskNumDoc);
            // 
            // mskDataPag
            // 
            this.mskDataPag.Location = new System.Drawing.Point(126, 158);
            this.mskDataPag.Name = "mskDataPag";
            this.mskDataPag.Size = new System.Drawing.Size(220, 20);
            this.mskDataPag.TabIndex = 4;
            this.tabCadastro.Controls.Add(this.mskDataPag);
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Location = new System.Drawing.Point(126, 60);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.Size = new System.Drawing.Size(220, 20);
            this.txtFornecedor.TabIndex = 5;
            this.tabCadastro.Controls.Add(this.txtFornecedor);
            // 
            // txtDotacao
            // 
            this.txtDotacao.Location = new System.Drawing.Point(6, 106);
            this.txtDotacao.Name = "txtDotacao";
            this.txtDotacao.Size = new System.Drawing.Size(948, 20);
            this.txtDotacao.TabIndex = 6;
            this.tabCadastro.Controls.Add(this.txtDotacao);
            // 
            // grbContaPag
            // 
            this.grbContaPag.Location = new System.Drawing.Point(6, 32);
            this.grbContaPag.Name = "grbContaPag";
            this.grbContaPag.Size = new System.Drawing.Size(930, 72);
            this.grbContaPag.TabIndex = 60;
            this.grbContaPag.TabStop = false;
            this.grbContaPag.Text = "Conta pagadora";
            this.tabDocPagamento.Controls.Add(this.grbContaPag);
            // 
            // mskAgencia
            // 
            this.mskAgencia.Location = new System.Drawing.Point(595, 16);
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.Size = new System.Drawing.Size(220, 20);
            this.mskAgencia.TabIndex = 7;
            this.grbContaPag.Controls.Add(this.mskAgencia);
            // 
            // mskBanco
            // 
            this.mskBanco.Location = new System.Drawing.Point(120, 16);
            this.mskBanco.Name = "mskBanco";
            this.mskBanco.Size = new System.Drawing.Size(220, 20);
            this.mskBanco.TabIndex = 8;
            this.grbContaPag.Controls.Add(this.mskBanco);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(220, 108);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(90, 23);
            this.btnRemover.TabIndex = 9;
            this.btnRemover.Text = "Remover";
            this.tabDocPagamento.Controls.Add(this.btnRemover);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(126, 108);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(90, 23);
            this.btnAdicionar.TabIndex = 10;
            this.btnAdicionar.Text = "Adicionar";
            this.tabDocPagamento.Controls.Add(this.btnAdicionar);
            // 
            // txtTipoEmp
            // 
            this.txtTipoEmp.Location = new System.Drawing.Point(126, 34);
            this.txtTipoEmp.Name = "txtTipoEmp";
            this.txtTipoEmp.Size = new System.Drawing.Size(220, 20);
            this.txtTipoEmp.TabIndex = 11;
            this.tabCadastro.Controls.Add(this.txtTipoEmp);
            // 
            // mskResumoRetido
            // 
            this.mskResumoRetido.Location = new System.Drawing.Point(601, 34);
            this.mskResumoRetido.Name = "mskResumoRetido";
            this.mskResumoRetido.Size = new System.Drawing.Size(220, 20);
            this.mskResumoRetido.TabIndex = 12;
            this.tabLiqRetencao.Controls.Add(this.mskResumoRetido);
            // 
            // mskProcesso
            // 
            this.mskProcesso.Location = new System.Drawing.Point(126, 132);
            this.mskProcesso.Name = "mskProcesso";
            this.mskProcesso.Size = new System.Drawing.Size(220, 20);
            this.mskProcesso.TabIndex = 13;
            this.tabCadastro.Controls.Add(this.mskProcesso);
            // 
            // txtHistorico
            // 
            this.txtHistorico.Location = new System.Drawing.Point(6, 282);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(948, 20);
            this.txtHistorico.TabIndex = 14;
            this.tabCadastro.Controls.Add(this.txtHistorico);
            // 
            // btnRemoverCert
            // 
            this.btnRemoverCert.Location = new System.Drawing.Point(220, 60);
            this.btnRemoverCert.Name = "btnRemoverCert";
            this.btnRemoverCert.Size = new System.Drawing.Size(90, 23);
            this.btnRemoverCert.TabIndex = 15;
            this.btnRemoverCert.Text = "Remover cert";
            this.tabCertidao.Controls.Add(this.btnRemoverCert);
            // 
            // btnAdicionarCert
            // 
            this.btnAdicionarCert.Location = new System.Drawing.Point(126, 60);
            this.btnAdicionarCert.Name = "btnAdicionarCert";
            this.btnAdicionarCert.Size = new System.Drawing.Size(90, 23);
            this.btnAdicionarCert.TabIndex = 16;
            this.btnAdicionarCert.Text = "Adicionar cert";
            this.tabCertidao.Controls.Add(this.btnAdicionarCert);
            // 
            // txtNumCert
            // 
            this.txtNumCert.Location = new System.Drawing.Point(601, 8);
            this.txtNumCert.Name = "txtNumCert";
            this.txtNumCert.Size = new System.Drawing.Size(220, 20);
            this.txtNumCert.TabIndex = 17;
            this.tabCertidao.Controls.Add(this.txtNumCert);
            // 
            // mskValidadeCert
            // 
            this.mskValidadeCert.Location = new System.Drawing.Point(601, 34);
            this.mskValidadeCert.Name = "mskValidadeCert";
            this.mskValidadeCert.Size = new System.Drawing.Size(220, 20);
            this.mskValidadeCert.TabIndex = 18;
            this.tabCertidao.Controls.Add(this.mskValidadeCert);
            // 
            // mskEmissaoCert
            // 
            this.mskEmissaoCert.Location = new System.Drawing.Point(126, 34);
            this.mskEmissaoCert.Name = "mskEmissaoCert";
            this.mskEmissaoCert.Size = new System.Drawing.Size(220, 20);
            this.mskEmissaoCert.TabIndex = 19;
            this.tabCertidao.Controls.Add(this.mskEmissaoCert);
            // 
            // cbbTipoCert
            // 
            this.cbbTipoCert.Location = new System.Drawing.Point(126, 8);
            this.cbbTipoCert.Name = "cbbTipoCert";
            this.cbbTipoCert.Size = new System.Drawing.Size(220, 20);
            this.cbbTipoCert.TabIndex = 20;
            this.tabCertidao.Controls.Add(this.cbbTipoCert);
            // 
            // btnCancelarDoc
            // 
            this.btnCancelarDoc.Location = new System.Drawing.Point(314, 108);
            this.btnCancelarDoc.Name = "btnCancelarDoc";
            this.btnCancelarDoc.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarDoc.TabIndex = 21;
            this.btnCancelarDoc.Text = "Cancelar doc";
            this.tabDocPagamento.Controls.Add(this.btnCancelarDoc);
            // 
            // btnCancelarCertidao
            // 
            this.btnCancelarCertidao.Location = new System.Drawing.Point(314, 60);
            this.btnCancelarCertidao.Name = "btnCancelarCertidao";
            this.btnCancelarCertidao.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarCertidao.TabIndex = 22;
            this.btnCancelarCertidao.Text = "Cancelar certidao";
            this.tabCertidao.Controls.Add(this.btnCancelarCertidao);
            // 
            // mskValorBruto
            // 
            this.mskValorBruto.Location = new System.Drawing.Point(606, 158);
            this.mskValorBruto.Name = "mskValorBruto";
            this.mskValorBruto.Size = new System.Drawing.Size(220, 20);
            this.mskValorBruto.TabIndex = 23;
            this.tabCadastro.Controls.Add(this.mskValorBruto);
            // 
            // btnCancelarRetencao
            // 
            this.btnCancelarRetencao.Location = new System.Drawing.Point(314, 60);
            this.btnCancelarRetencao.Name = "btnCancelarRetencao";
            this.btnCancelarRetencao.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRetencao.TabIndex = 24;
            this.btnCancelarRetencao.Text = "Cancelar retencao";
            this.tabLiqRetencao.Controls.Add(this.btnCancelarRetencao);
            // 
            // mskValorRetencao
            // 
            this.mskValorRetencao.Location = new System.Drawing.Point(126, 34);
            this.mskValorRetencao.Name = "mskValorRetencao";
            this.mskValorRetencao.Size = new System.Drawing.Size(220, 20);
            this.mskValorRetencao.TabIndex = 25;
            this.tabLiqRetencao.Controls.Add(this.mskValorRetencao);
            // 
            // btnAdicionarRet
            // 
            this.btnAdicionarRet.Location = new System.Drawing.Point(126, 60);
            this.btnAdicionarRet.Name = "btnAdicionarRet";
            this.btnAdicionarRet.Size = new System.Drawing.Size(90, 23);
            this.btnAdicionarRet.TabIndex = 26;
            this.btnAdicionarRet.Text = "Adicionar ret";
            this.tabLiqRetencao.Controls.Add(this.btnAdicionarRet);
            // 
            // btnRemoverRet
            // 
            this.btnRemoverRet.Location = new System.Drawing.Point(220, 60);
            this.btnRemoverRet.Name = "btnRemoverRet";
            this.btnRemoverRet.Size = new System.Drawing.Size(90, 23);
            this.btnRemoverRet.TabIndex = 27;
            this.btnRemoverRet.Text = "Remover ret";
            this.tabLiqRetencao.Controls.Add(this.btnRemoverRet);
            // 
            // mskValorLiquido
            // 
            this.mskValorLiquido.Location = new System.Drawing.Point(126, 184);
            this.mskValorLiquido.Name = "mskValorLiquido";
            this.mskValorLiquido.Size = new System.Drawing.Size(220, 20);
            this.mskValorLiquido.TabIndex = 28;
            this.tabCadastro.Controls.Add(this.mskValorLiquido);
            // 
            // mskValorPago
            // 
            this.mskValorPago.Location = new System.Drawing.Point(126, 210);
            this.mskValorPago.Name = "mskValorPago";
            this.mskValorPago.Size = new System.Drawing.Size(220, 20);
            this.mskValorPago.TabIndex = 29;
            this.tabCadastro.Controls.Add(this.mskValorPago);
            // 
            // mskValorEmpenhado
            // 
            this.mskValorEmpenhado.Location = new System.Drawing.Point(606, 184);
            this.mskValorEmpenhado.Name = "mskValorEmpenhado";
            this.mskValorEmpenhado.Size = new System.Drawing.Size(220, 20);
            this.mskValorEmpenhado.TabIndex = 30;
            this.tabCadastro.Controls.Add(this.mskValorEmpenhado);
            // 
            // mskResumoPag
            // 
            this.mskResumoPag.Location = new System.Drawing.Point(126, 60);
            this.mskResumoPag.Name = "mskResumoPag";
            this.mskResumoPag.Size = new System.Drawing.Size(220, 20);
            this.mskResumoPag.TabIndex = 31;
            this.tabResumoEmp.Controls.Add(this.mskResumoPag);
            // 
            // mskResumoLiqAPagar
            // 
            this.mskResumoLiqAPagar.Location = new System.Drawing.Point(601, 60);
            this.mskResumoLiqAPagar.Name = "mskResumoLiqAPagar";
            this.mskResumoLiqAPagar.Size = new System.Drawing.Size(220, 20);
            this.mskResumoLiqAPagar.TabIndex = 32;
            this.tabResumoEmp.Controls.Add(this.mskResumoLiqAPagar);
            // 
            // mskLiquidacao
            // 
            this.mskLiquidacao.Location = new System.Drawing.Point(606, 60);
            this.mskLiquidacao.Name = "mskLiquidacao";
            this.mskLiquidacao.Size = new System.Drawing.Size(220, 20);
            this.mskLiquidacao.TabIndex = 33;
            this.tabCadastro.Controls.Add(this.mskLiquidacao);
            // 
            // mskValorAPagar
            // 
            this.mskValorAPagar.Location = new System.Drawing.Point(606, 210);
            this.mskValorAPagar.Name = "mskValorAPagar";
            this.mskValorAPagar.Size = new System.Drawing.Size(220, 20);
            this.mskValorAPagar.TabIndex = 34;
            this.tabCadastro.Controls.Add(this.mskValorAPagar);
            // 
            // mskValorSaldo
            // 
            this.mskValorSaldo.Location = new System.Drawing.Point(126, 236);
            this.mskValorSaldo.Name = "mskValorSaldo";
            this.mskValorSaldo.Size = new System.Drawing.Size(220, 20);
            this.mskValorSaldo.TabIndex = 35;
            this.tabCadastro.Controls.Add(this.mskValorSaldo);
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.Location = new System.Drawing.Point(350, 132);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(90, 23);
            this.btnAlterarProcesso.TabIndex = 36;
            this.btnAlterarProcesso.Text = "Alterar processo";
            this.tabCadastro.Controls.Add(this.btnAlterarProcesso);
            // 
            // mskTotalPagar
            // 
            this.mskTotalPagar.Location = new System.Drawing.Point(601, 34);
            this.mskTotalPagar.Name = "mskTotalPagar";
            this.mskTotalPagar.Size = new System.Drawing.Size(220, 20);
            this.mskTotalPagar.TabIndex = 37;
            this.tabResumoEmp.Controls.Add(this.mskTotalPagar);
            // 
            // mskTotalaLiquidar
            // 
            this.mskTotalaLiquidar.Location = new System.Drawing.Point(126, 34);
            this.mskTotalaLiquidar.Name = "mskTotalaLiquidar";
            this.mskTotalaLiquidar.Size = new System.Drawing.Size(220, 20);
            this.mskTotalaLiquidar.TabIndex = 38;
            this.tabResumoEmp.Controls.Add(this.mskTotalaLiquidar);
            // 
            // mskTotalLiquidado
            // 
            this.mskTotalLiquidado.Location = new System.Drawing.Point(126, 8);
            this.mskTotalLiquidado.Name = "mskTotalLiquidado";
            this.mskTotalLiquidado.Size = new System.Drawing.Size(220, 20);
            this.mskTotalLiquidado.TabIndex = 39;
            this.tabResumoEmp.Controls.Add(this.mskTotalLiquidado);
            // 
            // mskTotalPago
            // 
            this.mskTotalPago.Location = new System.Drawing.Point(601, 8);
            this.mskTotalPago.Name = "mskTotalPago";
            this.mskTotalPago.Size = new System.Drawing.Size(220, 20);
            this.mskTotalPago.TabIndex = 40;
            this.tabResumoEmp.Controls.Add(this.mskTotalPago);
            // 
            // lblBordero
            // 
            this.lblBordero.Location = new System.Drawing.Point(712, 132);
            this.lblBordero.Name = "lblBordero";
            this.lblBordero.Size = new System.Drawing.Size(220, 20);
            this.lblBordero.TabIndex = 41;
            this.lblBordero.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblBordero);
            // 
            // pbSituacao
            // 
            this.pbSituacao.Location = new System.Drawing.Point(564, 132);
            this.pbSituacao.Name = "pbSituacao";
            this.pbSituacao.Size = new System.Drawing.Size(24, 24);
            this.pbSituacao.TabIndex = 42;
            this.tabCadastro.Controls.Add(this.pbSituacao);
            // 
            // dlLiquidacao
            // 
            this.dlLiquidacao.Location = new System.Drawing.Point(126, 8);
            this.dlLiquidacao.Name = "dlLiquidacao";
            this.dlLiquidacao.Size = new System.Drawing.Size(360, 20);
            this.dlLiquidacao.TabIndex = 43;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col1.DataPropertyName = "nu_empenho";
            dlLiquidacao_col1.Name = "nu_empenho";
            dlLiquidacao_col1.HeaderText = "Empenho";
            dlLiquidacao_col1.DataKey = true;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col2.DataPropertyName = "doc_liquidacao";
            dlLiquidacao_col2.Name = "doc_liquidacao";
            dlLiquidacao_col2.HeaderText = "Documento";
            dlLiquidacao_col2.DataKey = true;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col3.DataPropertyName = "dt_liquidacao";
            dlLiquidacao_col3.Name = "dt_liquidacao";
            dlLiquidacao_col3.HeaderText = "Data";
            dlLiquidacao_col3.DataKey = true;
            dlLiquidacao_col3.TargetControl = "txtDtLiquidacao";
            dlLiquidacao_col3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col4.DataPropertyName = "nm_forneCredor";
            dlLiquidacao_col4.Name = "nm_forneCredor";
            dlLiquidacao_col4.HeaderText = "Credor";
            dlLiquidacao_col4.DataKey = true;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col5.DataPropertyName = "vl_liquidacao";
            dlLiquidacao_col5.Name = "vl_liquidacao";
            dlLiquidacao_col5.HeaderText = "Valor";
            dlLiquidacao_col5.DataKey = true;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col6.DataPropertyName = "vl_SaldoLiq";
            dlLiquidacao_col6.Name = "vl_SaldoLiq";
            dlLiquidacao_col6.HeaderText = "Saldo";
            dlLiquidacao_col6.DataKey = true;
            dlLiquidacao_col6.TargetControl = "mskValorBruto";
            dlLiquidacao_col6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col7.DataPropertyName = "nu_fila";
            dlLiquidacao_col7.Name = "nu_fila";
            dlLiquidacao_col7.HeaderText = "Fila";
            dlLiquidacao_col7.DataKey = true;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col8.DataPropertyName = "sq_liquidacao";
            dlLiquidacao_col8.Name = "sq_liquidacao";
            dlLiquidacao_col8.HeaderText = "Liq.";
            dlLiquidacao_col8.DataKey = true;
            dlLiquidacao_col8.Visible = false;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col9 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col9.DataPropertyName = "sq_empenho";
            dlLiquidacao_col9.Name = "sq_empenho";
            dlLiquidacao_col9.HeaderText = "sq_empenho";
            dlLiquidacao_col9.DataKey = true;
            dlLiquidacao_col9.Visible = false;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col10 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col10.DataPropertyName = "vl_pagoLiq";
            dlLiquidacao_col10.Name = "vl_pagoLiq";
            dlLiquidacao_col10.HeaderText = "vl_pagoLiq";
            dlLiquidacao_col10.DataKey = true;
            dlLiquidacao_col10.Visible = false;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col11 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col11.DataPropertyName = "vl_retencaoLiq";
            dlLiquidacao_col11.Name = "vl_retencaoLiq";
            dlLiquidacao_col11.HeaderText = "vl_retencaoLiq";
            dlLiquidacao_col11.DataKey = true;
            dlLiquidacao_col11.Visible = false;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col12 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col12.DataPropertyName = "nu_cnpjCpfForneCredor";
            dlLiquidacao_col12.Name = "nu_cnpjCpfForneCredor";
            dlLiquidacao_col12.HeaderText = "CNPJ/CPF";
            dlLiquidacao_col12.DataKey = true;
            dlLiquidacao_col12.Visible = false;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col13.DataPropertyName = "ds_Observacao";
            dlLiquidacao_col13.Name = "ds_Observacao";
            dlLiquidacao_col13.HeaderText = "ds_Observacao";
            dlLiquidacao_col13.DataKey = true;
            dlLiquidacao_col13.Visible = false;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col14 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col14.DataPropertyName = "cd_fonteRecurso";
            dlLiquidacao_col14.Name = "cd_fonteRecurso";
            dlLiquidacao_col14.HeaderText = "Fonte";
            dlLiquidacao_col14.DataKey = true;
            dlLiquidacao_col14.Visible = false;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col15 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col15.DataPropertyName = "tp_resolucao296tce";
            dlLiquidacao_col15.Name = "tp_resolucao296tce";
            dlLiquidacao_col15.HeaderText = "tp_resolucao296tce";
            dlLiquidacao_col15.DataKey = true;
            dlLiquidacao_col15.Visible = false;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col16 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col16.DataPropertyName = "sq_processo";
            dlLiquidacao_col16.Name = "sq_processo";
            dlLiquidacao_col16.HeaderText = "sq_processo";
            dlLiquidacao_col16.DataKey = true;
            dlLiquidacao_col16.Visible = false;
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col17 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col17.DataPropertyName = "sq_filaPagamento";
            dlLiquidacao_col17.Name = "sq_filaPagamento";
            dlLiquidacao_col17.HeaderText = "sq_filaPagamento";
            dlLiquidacao_col17.DataKey = true;
            dlLiquidacao_col17.Visible = false;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLiquidacao_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLiquidacao_par1.Name = "@nu_cnpj";
            dlLiquidacao_par1.DataType = "varchar";
            dlLiquidacao_par1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLiquidacao_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLiquidacao_par2.Name = "@dt_ano";
            dlLiquidacao_par2.DataType = "varchar";
            dlLiquidacao_par2.ValueByFrmPrincipal = "anoReferencia";
            // o número da liquidação (mskLiquidacao) que a nota paga
            _ixvivex.Tauro.Components.DataListColumn dlLiquidacao_col18 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLiquidacao_col18.DataPropertyName = "nu_processo";
            dlLiquidacao_col18.Name = "nu_processo";
            dlLiquidacao_col18.HeaderText = "Liquidação";
            dlLiquidacao_col18.TargetControl = "mskLiquidacao";
            dlLiquidacao_col18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlLiquidacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlLiquidacao_col1, dlLiquidacao_col2, dlLiquidacao_col3, dlLiquidacao_col4, dlLiquidacao_col5, dlLiquidacao_col6, dlLiquidacao_col7, dlLiquidacao_col8, dlLiquidacao_col9, dlLiquidacao_col10, dlLiquidacao_col11, dlLiquidacao_col12, dlLiquidacao_col13, dlLiquidacao_col14, dlLiquidacao_col15, dlLiquidacao_col16, dlLiquidacao_col17, dlLiquidacao_col18 });
            this.dlLiquidacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlLiquidacao_par1, dlLiquidacao_par2 });
            this.dlLiquidacao.DataListConfig.StoredProcedure = "pd_ListLiquidacaoAPagar";
            this.dlLiquidacao.DataListConfig.ValueMember = "nu_empenho";
            this.dlLiquidacao.DataListConfig.DisplayMember = "doc_liquidacao";
            this.dlLiquidacao.DataListConfig.DataListFormSettings.Title = "Liquidações a Pagar";
            this.dlLiquidacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.tabCadastro.Controls.Add(this.dlLiquidacao);
            // 
            // dlContaRetencao
            // 
            this.dlContaRetencao.Location = new System.Drawing.Point(126, 8);
            this.dlContaRetencao.Name = "dlContaRetencao";
            this.dlContaRetencao.Size = new System.Drawing.Size(360, 20);
            this.dlContaRetencao.TabIndex = 44;
            // configuração do mesmo DataList em Dominus/Branch/Funcoes/Visao/RH/Eventos/frmParametrizarRetencaoRH.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn1.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn1.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn1.DataKey = false;
            dlContaRetencao_dataListColumn1.DataPropertyName = "cd_contaContabil";
            dlContaRetencao_dataListColumn1.HeaderText = "Conta";
            dlContaRetencao_dataListColumn1.Name = "cd_contaContabil";
            dlContaRetencao_dataListColumn1.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn1.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn1.TargetControl = null;
            dlContaRetencao_dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn1.Visible = true;
            dlContaRetencao_dataListColumn1.Width = 80;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn2.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn2.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn2.DataKey = false;
            dlContaRetencao_dataListColumn2.DataPropertyName = "nu_cnpjRetencao";
            dlContaRetencao_dataListColumn2.HeaderText = "nu_cnpjRetencao";
            dlContaRetencao_dataListColumn2.Name = "nu_cnpjRetencao";
            dlContaRetencao_dataListColumn2.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn2.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn2.TargetControl = null;
            dlContaRetencao_dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn2.Visible = false;
            dlContaRetencao_dataListColumn2.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn3.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn3.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn3.DataKey = false;
            dlContaRetencao_dataListColumn3.DataPropertyName = "nm_forneCredor";
            dlContaRetencao_dataListColumn3.HeaderText = "nm_forneCredor";
            dlContaRetencao_dataListColumn3.Name = "nm_forneCredor";
            dlContaRetencao_dataListColumn3.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn3.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn3.TargetControl = null;
            dlContaRetencao_dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn3.Visible = false;
            dlContaRetencao_dataListColumn3.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn4.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn4.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn4.DataKey = false;
            dlContaRetencao_dataListColumn4.DataPropertyName = "cd_banco";
            dlContaRetencao_dataListColumn4.HeaderText = "cd_banco";
            dlContaRetencao_dataListColumn4.Name = "cd_banco";
            dlContaRetencao_dataListColumn4.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn4.TargetControl = null;
            dlContaRetencao_dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn4.Visible = false;
            dlContaRetencao_dataListColumn4.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn5.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn5.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn5.DataKey = false;
            dlContaRetencao_dataListColumn5.DataPropertyName = "cd_agencia";
            dlContaRetencao_dataListColumn5.HeaderText = "cd_agencia";
            dlContaRetencao_dataListColumn5.Name = "cd_agencia";
            dlContaRetencao_dataListColumn5.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn5.TargetControl = null;
            dlContaRetencao_dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn5.Visible = false;
            dlContaRetencao_dataListColumn5.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn6.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn6.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn6.DataKey = false;
            dlContaRetencao_dataListColumn6.DataPropertyName = "nm_contaContabil";
            dlContaRetencao_dataListColumn6.HeaderText = "Nome da Conta";
            dlContaRetencao_dataListColumn6.Name = "nm_contaContabil";
            dlContaRetencao_dataListColumn6.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn6.TargetControl = null;
            dlContaRetencao_dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn6.Visible = true;
            dlContaRetencao_dataListColumn6.Width = 166;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn7.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn7.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn7.DataKey = false;
            dlContaRetencao_dataListColumn7.DataPropertyName = "fl_recebeLanc";
            dlContaRetencao_dataListColumn7.HeaderText = "Lanç.";
            dlContaRetencao_dataListColumn7.Name = "fl_recebeLanc";
            dlContaRetencao_dataListColumn7.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn7.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn7.TargetControl = null;
            dlContaRetencao_dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn7.Visible = true;
            dlContaRetencao_dataListColumn7.Width = 109;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn8.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn8.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn8.DataKey = false;
            dlContaRetencao_dataListColumn8.DataPropertyName = "fl_natureza";
            dlContaRetencao_dataListColumn8.HeaderText = "Natureza";
            dlContaRetencao_dataListColumn8.Name = "fl_natureza";
            dlContaRetencao_dataListColumn8.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn8.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn8.TargetControl = null;
            dlContaRetencao_dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn8.Visible = true;
            dlContaRetencao_dataListColumn8.Width = 126;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_dataListColumn9.BooleanImage.FalseImage = null;
            dlContaRetencao_dataListColumn9.BooleanImage.TrueImage = null;
            dlContaRetencao_dataListColumn9.DataKey = false;
            dlContaRetencao_dataListColumn9.DataPropertyName = "nu_contaCorrente";
            dlContaRetencao_dataListColumn9.HeaderText = "Conta Corrente";
            dlContaRetencao_dataListColumn9.Name = "nu_contaCorrente";
            dlContaRetencao_dataListColumn9.ReturnIf.CellValue = null;
            dlContaRetencao_dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaRetencao_dataListColumn9.ReturnIf.ExceptionMessage = null;
            dlContaRetencao_dataListColumn9.TargetControl = null;
            dlContaRetencao_dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Both;
            dlContaRetencao_dataListColumn9.Visible = false;
            dlContaRetencao_dataListColumn9.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter1.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter1.Name = "@busca";
            dlContaRetencao_storedProcedureParameter1.Value = null;
            dlContaRetencao_storedProcedureParameter1.ValueByFrmPrincipal = null;
            dlContaRetencao_storedProcedureParameter1.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter2.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter2.Name = "@nu_cnpj";
            dlContaRetencao_storedProcedureParameter2.Value = "11222333000181";
            dlContaRetencao_storedProcedureParameter2.ValueByFrmPrincipal = "nu_cnpj";
            dlContaRetencao_storedProcedureParameter2.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter3.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter3.Name = "@dt_ano";
            dlContaRetencao_storedProcedureParameter3.Value = "2015";
            dlContaRetencao_storedProcedureParameter3.ValueByFrmPrincipal = "anoReferencia";
            dlContaRetencao_storedProcedureParameter3.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter3.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter4.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter4.Name = "@sg_uf";
            dlContaRetencao_storedProcedureParameter4.Value = "SE";
            dlContaRetencao_storedProcedureParameter4.ValueByFrmPrincipal = "sg_uf";
            dlContaRetencao_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter5.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter5.Name = "@cd_contacontabil";
            dlContaRetencao_storedProcedureParameter5.Value = null;
            dlContaRetencao_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlContaRetencao_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter6.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter6.Name = "@cd_fonteRecurso";
            dlContaRetencao_storedProcedureParameter6.Value = null;
            dlContaRetencao_storedProcedureParameter6.ValueByFrmPrincipal = null;
            dlContaRetencao_storedProcedureParameter6.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter6.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter7.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter7.Name = "@tipo";
            dlContaRetencao_storedProcedureParameter7.Value = "R";
            dlContaRetencao_storedProcedureParameter7.ValueByFrmPrincipal = null;
            dlContaRetencao_storedProcedureParameter7.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter7.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_storedProcedureParameter8.DataType = "varchar";
            dlContaRetencao_storedProcedureParameter8.Name = "@tipoIncorporacao";
            dlContaRetencao_storedProcedureParameter8.Value = null;
            dlContaRetencao_storedProcedureParameter8.ValueByFrmPrincipal = null;
            dlContaRetencao_storedProcedureParameter8.ValueByGlobalVariable = null;
            dlContaRetencao_storedProcedureParameter8.ValueBySourceControl = null;
            this.dlContaRetencao.AutoCompleteSearch = false;
            this.dlContaRetencao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaRetencao.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContaRetencao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaRetencao_dataListColumn1, dlContaRetencao_dataListColumn2, dlContaRetencao_dataListColumn3, dlContaRetencao_dataListColumn4, dlContaRetencao_dataListColumn5, dlContaRetencao_dataListColumn6, dlContaRetencao_dataListColumn7, dlContaRetencao_dataListColumn8, dlContaRetencao_dataListColumn9});
            this.dlContaRetencao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaRetencao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaRetencao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(603, 413);
            this.dlContaRetencao.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaRetencao.DataListConfig.DataSourceJSON = "";
            this.dlContaRetencao.DataListConfig.DataSourceOffline = false;
            this.dlContaRetencao.DataListConfig.DisplayMember = "nm_contaContabil";
            this.dlContaRetencao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaRetencao_storedProcedureParameter1, dlContaRetencao_storedProcedureParameter2, dlContaRetencao_storedProcedureParameter3, dlContaRetencao_storedProcedureParameter4, dlContaRetencao_storedProcedureParameter5, dlContaRetencao_storedProcedureParameter6, dlContaRetencao_storedProcedureParameter7, dlContaRetencao_storedProcedureParameter8});
            this.dlContaRetencao.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaRetencao.DataListConfig.ValueMember = "cd_contaContabil";
            this.dlContaRetencao.DataListConfig.Viewer = null;
            this.dlContaRetencao.DataSource = null;
            this.dlContaRetencao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Composite;
            this.dlContaRetencao.LockSize = true;
            this.dlContaRetencao.MaxLength = 32;
            this.dlContaRetencao.MinLengthSearch = 0;
            this.dlContaRetencao.Offline = false;
            this.dlContaRetencao.ReadOnlyAll = false;
            this.dlContaRetencao.ReadOnlyValue = false;
            this.dlContaRetencao.Required = true;
            this.dlContaRetencao.RequiredText = "Conta Contábil";
            this.dlContaRetencao.SelectedText = "";
            this.dlContaRetencao.SelectedValue = "";
            this.dlContaRetencao.WidthValue = 85;
            this.tabLiqRetencao.Controls.Add(this.dlContaRetencao);
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.Location = new System.Drawing.Point(120, 42);
            this.dlContaCorrente.Name = "dlContaCorrente";
            this.dlContaCorrente.Size = new System.Drawing.Size(360, 20);
            this.dlContaCorrente.TabIndex = 45;
            // configuração do mesmo DataList em Contabilis/Contabilis/FrameWork/frmCadRecolhimento.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn7.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn7.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn7.DataKey = false;
            dlContaCorrente_dataListColumn7.DataPropertyName = "cd_banco";
            dlContaCorrente_dataListColumn7.HeaderText = "Banco";
            dlContaCorrente_dataListColumn7.Name = "cd_banco";
            dlContaCorrente_dataListColumn7.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn7.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn7.TargetControl = "mskBanco";
            dlContaCorrente_dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn7.Visible = true;
            dlContaCorrente_dataListColumn7.Width = 10;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn8.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn8.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn8.DataKey = false;
            dlContaCorrente_dataListColumn8.DataPropertyName = "cd_agencia";
            dlContaCorrente_dataListColumn8.HeaderText = "Agência";
            dlContaCorrente_dataListColumn8.Name = "cd_agencia";
            dlContaCorrente_dataListColumn8.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn8.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn8.TargetControl = "mskAgencia";
            dlContaCorrente_dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn8.Visible = true;
            dlContaCorrente_dataListColumn8.Width = 15;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn9.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn9.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn9.DataKey = false;
            dlContaCorrente_dataListColumn9.DataPropertyName = "nu_contaCorrente";
            dlContaCorrente_dataListColumn9.HeaderText = "Conta";
            dlContaCorrente_dataListColumn9.Name = "nu_contaCorrente";
            dlContaCorrente_dataListColumn9.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn9.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn9.TargetControl = null;
            dlContaCorrente_dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn9.Visible = true;
            dlContaCorrente_dataListColumn9.Width = 15;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn10.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn10.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn10.DataKey = false;
            dlContaCorrente_dataListColumn10.DataPropertyName = "nm_conta";
            dlContaCorrente_dataListColumn10.HeaderText = "Nome Conta";
            dlContaCorrente_dataListColumn10.Name = "nm_conta";
            dlContaCorrente_dataListColumn10.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn10.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn10.TargetControl = null;
            dlContaCorrente_dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn10.Visible = true;
            dlContaCorrente_dataListColumn10.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn11.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn11.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn11.DataKey = false;
            dlContaCorrente_dataListColumn11.DataPropertyName = "nm_banco";
            dlContaCorrente_dataListColumn11.HeaderText = "";
            dlContaCorrente_dataListColumn11.Name = "nm_banco";
            dlContaCorrente_dataListColumn11.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn11.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn11.TargetControl = "lblBanco";
            dlContaCorrente_dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn11.Visible = false;
            dlContaCorrente_dataListColumn11.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn12.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn12.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn12.DataKey = false;
            dlContaCorrente_dataListColumn12.DataPropertyName = "nm_agencia";
            dlContaCorrente_dataListColumn12.HeaderText = "";
            dlContaCorrente_dataListColumn12.Name = "nm_agencia";
            dlContaCorrente_dataListColumn12.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn12.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn12.TargetControl = "dlAgencia";
            dlContaCorrente_dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn12.Visible = false;
            dlContaCorrente_dataListColumn12.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaCorrente_dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCorrente_dataListColumn13.BooleanImage.FalseImage = null;
            dlContaCorrente_dataListColumn13.BooleanImage.TrueImage = null;
            dlContaCorrente_dataListColumn13.DataKey = true;
            dlContaCorrente_dataListColumn13.DataPropertyName = "tp_aplicacao";
            dlContaCorrente_dataListColumn13.HeaderText = "";
            dlContaCorrente_dataListColumn13.Name = "tp_aplicacao";
            dlContaCorrente_dataListColumn13.ReturnIf.CellValue = null;
            dlContaCorrente_dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlContaCorrente_dataListColumn13.ReturnIf.ExceptionMessage = null;
            dlContaCorrente_dataListColumn13.TargetControl = null;
            dlContaCorrente_dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.NoAction;
            dlContaCorrente_dataListColumn13.Visible = false;
            dlContaCorrente_dataListColumn13.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter11.DataType = "bit";
            dlContaCorrente_storedProcedureParameter11.Name = "@todasContas";
            dlContaCorrente_storedProcedureParameter11.Value = "0";
            dlContaCorrente_storedProcedureParameter11.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter11.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter11.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter12.DataType = "bit";
            dlContaCorrente_storedProcedureParameter12.Name = "@conveniada";
            dlContaCorrente_storedProcedureParameter12.Value = "0";
            dlContaCorrente_storedProcedureParameter12.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter12.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter12.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter13.DataType = "bit";
            dlContaCorrente_storedProcedureParameter13.Name = "@fl_comFonteRecurso";
            dlContaCorrente_storedProcedureParameter13.Value = "0";
            dlContaCorrente_storedProcedureParameter13.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter13.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter13.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter14.DataType = "bit";
            dlContaCorrente_storedProcedureParameter14.Name = "@fl_consultaSaldo";
            dlContaCorrente_storedProcedureParameter14.Value = null;
            dlContaCorrente_storedProcedureParameter14.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter14.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter14.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter15.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter15.Name = "@nu_cnpj";
            dlContaCorrente_storedProcedureParameter15.Value = "33444555000103";
            dlContaCorrente_storedProcedureParameter15.ValueByFrmPrincipal = "nu_cnpj";
            dlContaCorrente_storedProcedureParameter15.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter15.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter16.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter16.Name = "@dt_ano";
            dlContaCorrente_storedProcedureParameter16.Value = "2017";
            dlContaCorrente_storedProcedureParameter16.ValueByFrmPrincipal = "anoCompetencia";
            dlContaCorrente_storedProcedureParameter16.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter16.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter17.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter17.Name = "@nu_contacorrente";
            dlContaCorrente_storedProcedureParameter17.Value = null;
            dlContaCorrente_storedProcedureParameter17.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter17.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter17.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter18.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter18.Name = "@cd_agencia";
            dlContaCorrente_storedProcedureParameter18.Value = null;
            dlContaCorrente_storedProcedureParameter18.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter18.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter18.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter19.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter19.Name = "@cd_banco";
            dlContaCorrente_storedProcedureParameter19.Value = "";
            dlContaCorrente_storedProcedureParameter19.ValueByFrmPrincipal = "";
            dlContaCorrente_storedProcedureParameter19.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter19.ValueBySourceControl = "dlBanco";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter20.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter20.Name = "@cd_fonteRecurso";
            dlContaCorrente_storedProcedureParameter20.Value = null;
            dlContaCorrente_storedProcedureParameter20.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter20.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter20.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter21.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter21.Name = "@dt_desativacao";
            dlContaCorrente_storedProcedureParameter21.Value = null;
            dlContaCorrente_storedProcedureParameter21.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter21.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter21.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCorrente_storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCorrente_storedProcedureParameter22.DataType = "varchar";
            dlContaCorrente_storedProcedureParameter22.Name = "@dt_anomes";
            dlContaCorrente_storedProcedureParameter22.Value = null;
            dlContaCorrente_storedProcedureParameter22.ValueByFrmPrincipal = null;
            dlContaCorrente_storedProcedureParameter22.ValueByGlobalVariable = null;
            dlContaCorrente_storedProcedureParameter22.ValueBySourceControl = null;
            this.dlContaCorrente.AutoCompleteSearch = false;
            this.dlContaCorrente.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlContaCorrente.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContaCorrente.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaCorrente_dataListColumn7, dlContaCorrente_dataListColumn8, dlContaCorrente_dataListColumn9, dlContaCorrente_dataListColumn10, dlContaCorrente_dataListColumn11, dlContaCorrente_dataListColumn12, dlContaCorrente_dataListColumn13});
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Corrente";
            this.dlContaCorrente.DataListConfig.DataSourceJSON = "";
            this.dlContaCorrente.DataListConfig.DataSourceOffline = false;
            this.dlContaCorrente.DataListConfig.DisplayMember = "nm_conta";
            this.dlContaCorrente.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaCorrente_storedProcedureParameter11, dlContaCorrente_storedProcedureParameter12, dlContaCorrente_storedProcedureParameter13, dlContaCorrente_storedProcedureParameter14, dlContaCorrente_storedProcedureParameter15, dlContaCorrente_storedProcedureParameter16, dlContaCorrente_storedProcedureParameter17, dlContaCorrente_storedProcedureParameter18, dlContaCorrente_storedProcedureParameter19, dlContaCorrente_storedProcedureParameter20, dlContaCorrente_storedProcedureParameter21, dlContaCorrente_storedProcedureParameter22});
            this.dlContaCorrente.DataListConfig.StoredProcedure = "pd_ListContaCorrente";
            this.dlContaCorrente.DataListConfig.ValueMember = "nu_contaCorrente";
            this.dlContaCorrente.DataListConfig.Viewer = null;
            this.dlContaCorrente.DataSource = null;
            this.dlContaCorrente.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Query;
            this.dlContaCorrente.LockSize = true;
            this.dlContaCorrente.MaxLength = 10;
            this.dlContaCorrente.MinLengthSearch = 0;
            this.dlContaCorrente.Offline = false;
            this.dlContaCorrente.ReadOnlyAll = false;
            this.dlContaCorrente.ReadOnlyValue = false;
            this.dlContaCorrente.Required = true;
            this.dlContaCorrente.RequiredText = "Conta Corrente";
            this.dlContaCorrente.SelectedText = "";
            this.dlContaCorrente.SelectedValue = "";
            this.dlContaCorrente.WidthValue = 77;
            this.grbContaPag.Controls.Add(this.dlContaCorrente);
            // 
            // mskDataEmp
            // 
            this.mskDataEmp.Location = new System.Drawing.Point(606, 34);
            this.mskDataEmp.Name = "mskDataEmp";
            this.mskDataEmp.Size = new System.Drawing.Size(220, 20);
            this.mskDataEmp.TabIndex = 46;
            this.tabCadastro.Controls.Add(this.mskDataEmp);
            // 
            // txtDtLiquidacao
            // 
            this.txtDtLiquidacao.Location = new System.Drawing.Point(606, 8);
            this.txtDtLiquidacao.Name = "txtDtLiquidacao";
            this.txtDtLiquidacao.Size = new System.Drawing.Size(220, 20);
            this.txtDtLiquidacao.TabIndex = 47;
            this.tabCadastro.Controls.Add(this.txtDtLiquidacao);
            // 
            // dlContaCredor
            // 
            this.dlContaCredor.Location = new System.Drawing.Point(126, 34);
            this.dlContaCredor.Name = "dlContaCredor";
            // contas bancárias do credor da liquidação (nuCnpjCpfForneCredor)
            _ixvivex.Tauro.Components.DataListColumn dlContaCredor_coluna1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCredor_coluna1.DataPropertyName = "cd_banco";
            dlContaCredor_coluna1.HeaderText = "Banco";
            dlContaCredor_coluna1.Name = "cd_banco";
            dlContaCredor_coluna1.Visible = true;
            dlContaCredor_coluna1.Width = 15;
            dlContaCredor_coluna1.TargetControl = "mskBancoCredor";
            dlContaCredor_coluna1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            _ixvivex.Tauro.Components.DataListColumn dlContaCredor_coluna2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCredor_coluna2.DataPropertyName = "nm_banco";
            dlContaCredor_coluna2.HeaderText = "Nome";
            dlContaCredor_coluna2.Name = "nm_banco";
            dlContaCredor_coluna2.Visible = true;
            dlContaCredor_coluna2.Width = 35;
            _ixvivex.Tauro.Components.DataListColumn dlContaCredor_coluna3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCredor_coluna3.DataPropertyName = "cd_agencia";
            dlContaCredor_coluna3.HeaderText = "Agência";
            dlContaCredor_coluna3.Name = "cd_agencia";
            dlContaCredor_coluna3.Visible = true;
            dlContaCredor_coluna3.Width = 15;
            dlContaCredor_coluna3.TargetControl = "mskAgenciaCredor";
            dlContaCredor_coluna3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            _ixvivex.Tauro.Components.DataListColumn dlContaCredor_coluna4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCredor_coluna4.DataPropertyName = "nu_contacorrente";
            dlContaCredor_coluna4.HeaderText = "Conta";
            dlContaCredor_coluna4.Name = "nu_contacorrente";
            dlContaCredor_coluna4.Visible = true;
            dlContaCredor_coluna4.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaCredor_coluna5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCredor_coluna5.DataPropertyName = "nu_tipooperacao";
            dlContaCredor_coluna5.HeaderText = "Operação";
            dlContaCredor_coluna5.Name = "nu_tipooperacao";
            dlContaCredor_coluna5.Visible = true;
            dlContaCredor_coluna5.Width = 15;
            dlContaCredor_coluna5.TargetControl = "mskOperacao";
            dlContaCredor_coluna5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCredor_parametro1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCredor_parametro1.DataType = "varchar";
            dlContaCredor_parametro1.Name = "@nu_cnpj";
            dlContaCredor_parametro1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCredor_parametro2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCredor_parametro2.DataType = "varchar";
            dlContaCredor_parametro2.Name = "@nu_cnpjcpffornecredor";
            dlContaCredor_parametro2.ValueByGlobalVariable = "nuCnpjCpfForneCredor";
            this.dlContaCredor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaCredor_coluna1, dlContaCredor_coluna2, dlContaCredor_coluna3, dlContaCredor_coluna4, dlContaCredor_coluna5 });
            this.dlContaCredor.DataListConfig.DataListFormSettings.Title = "Contas do Credor";
            this.dlContaCredor.DataListConfig.DisplayMember = "nm_banco";
            this.dlContaCredor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaCredor_parametro1, dlContaCredor_parametro2 });
            this.dlContaCredor.DataListConfig.StoredProcedure = "pd_ListContaCorrenteFornecedor";
            this.dlContaCredor.DataListConfig.ValueMember = "nu_contacorrente";
            this.dlContaCredor.Size = new System.Drawing.Size(360, 20);
            this.dlContaCredor.TabIndex = 48;
            this.tabContaCorrenteCredor.Controls.Add(this.dlContaCredor);
            // 
            // mskOperacao
            // 
            this.mskOperacao.Location = new System.Drawing.Point(601, 34);
            this.mskOperacao.Name = "mskOperacao";
            this.mskOperacao.Size = new System.Drawing.Size(220, 20);
            this.mskOperacao.TabIndex = 49;
            this.tabContaCorrenteCredor.Controls.Add(this.mskOperacao);
            // 
            // mskBancoCredor
            // 
            this.mskBancoCredor.Location = new System.Drawing.Point(126, 8);
            this.mskBancoCredor.Name = "mskBancoCredor";
            this.mskBancoCredor.Size = new System.Drawing.Size(220, 20);
            this.mskBancoCredor.TabIndex = 50;
            this.tabContaCorrenteCredor.Controls.Add(this.mskBancoCredor);
            // 
            // mskAgenciaCredor
            // 
            this.mskAgenciaCredor.Location = new System.Drawing.Point(601, 8);
            this.mskAgenciaCredor.Name = "mskAgenciaCredor";
            this.mskAgenciaCredor.Size = new System.Drawing.Size(220, 20);
            this.mskAgenciaCredor.TabIndex = 51;
            this.tabContaCorrenteCredor.Controls.Add(this.mskAgenciaCredor);
            // 
            // mskPercentualRetencao
            // 
            this.mskPercentualRetencao.Location = new System.Drawing.Point(601, 8);
            this.mskPercentualRetencao.Name = "mskPercentualRetencao";
            this.mskPercentualRetencao.Size = new System.Drawing.Size(220, 20);
            this.mskPercentualRetencao.TabIndex = 52;
            this.tabLiqRetencao.Controls.Add(this.mskPercentualRetencao);
            // 
            // paginasItem
            // 
            this.paginasItem.Location = new System.Drawing.Point(6, 308);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.Size = new System.Drawing.Size(960, 300);
            this.paginasItem.TabIndex = 53;
            this.tabCadastro.Controls.Add(this.paginasItem);
            // 
            // gridViewItem
            // 
            this.gridViewItem.Location = new System.Drawing.Point(6, 138);
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.Size = new System.Drawing.Size(930, 124);
            this.gridViewItem.TabIndex = 54;
            this.tabDocPagamento.Controls.Add(this.gridViewItem);
            // 
            // gridViewCertidao
            // 
            this.gridViewCertidao.Location = new System.Drawing.Point(6, 86);
            this.gridViewCertidao.Name = "gridViewCertidao";
            this.gridViewCertidao.Size = new System.Drawing.Size(930, 150);
            this.gridViewCertidao.TabIndex = 55;
            this.tabCertidao.Controls.Add(this.gridViewCertidao);
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Location = new System.Drawing.Point(6, 86);
            this.gridViewRetencao.Name = "gridViewRetencao";
            this.gridViewRetencao.Size = new System.Drawing.Size(930, 150);
            this.gridViewRetencao.TabIndex = 56;
            this.tabLiqRetencao.Controls.Add(this.gridViewRetencao);
            // 
            // gridViewResumo
            // 
            this.gridViewResumo.Location = new System.Drawing.Point(6, 86);
            this.gridViewResumo.Name = "gridViewResumo";
            this.gridViewResumo.Size = new System.Drawing.Size(930, 130);
            this.gridViewResumo.TabIndex = 57;
            this.tabResumoEmp.Controls.Add(this.gridViewResumo);
            // 
            // docGrid
            // 
            this.docGrid.Location = new System.Drawing.Point(6, 8);
            this.docGrid.Name = "docGrid";
            this.docGrid.Size = new System.Drawing.Size(930, 250);
            this.docGrid.TabIndex = 58;
            this.tabPage1.Controls.Add(this.docGrid);
            // 
            // docGridAnexos
            // 
            this.docGridAnexos.Location = new System.Drawing.Point(6, 8);
            this.docGridAnexos.Name = "docGridAnexos";
            this.docGridAnexos.Size = new System.Drawing.Size(930, 250);
            this.docGridAnexos.TabIndex = 59;
            this.tabAnexos.Controls.Add(this.docGridAnexos);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(486, 239);
            this.label7.Size = new System.Drawing.Size(116, 16);
            this.label7.Text = "Titulo:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label7);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 11);
            this.label19.Size = new System.Drawing.Size(116, 16);
            this.label19.Text = "Tipo doc:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocPagamento.Controls.Add(this.label19);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(481, 111);
            this.label21.Size = new System.Drawing.Size(116, 16);
            this.label21.Text = "Valor doc:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocPagamento.Controls.Add(this.label21);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(481, 11);
            this.label22.Size = new System.Drawing.Size(116, 16);
            this.label22.Text = "Num doc:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocPagamento.Controls.Add(this.label22);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(6, 161);
            this.label26.Size = new System.Drawing.Size(116, 16);
            this.label26.Text = "Data pag:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label26);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 63);
            this.label24.Size = new System.Drawing.Size(116, 16);
            this.label24.Text = "Fornecedor:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label24);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 89);
            this.label18.Size = new System.Drawing.Size(116, 16);
            this.label18.Text = "Dotacao:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label18);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(481, 19);
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.Text = "Agencia:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.grbContaPag.Controls.Add(this.label3);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.Text = "Banco:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.grbContaPag.Controls.Add(this.label2);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 37);
            this.label8.Size = new System.Drawing.Size(116, 16);
            this.label8.Text = "Tipo emp:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label8);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(481, 37);
            this.label9.Size = new System.Drawing.Size(116, 16);
            this.label9.Text = "Resumo retido:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabLiqRetencao.Controls.Add(this.label9);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 135);
            this.label11.Size = new System.Drawing.Size(116, 16);
            this.label11.Text = "Processo:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label11);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 265);
            this.label1.Size = new System.Drawing.Size(116, 16);
            this.label1.Text = "Historico:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label1);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(481, 11);
            this.label16.Size = new System.Drawing.Size(116, 16);
            this.label16.Text = "Num cert:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCertidao.Controls.Add(this.label16);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(481, 37);
            this.label20.Size = new System.Drawing.Size(116, 16);
            this.label20.Text = "Validade cert:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCertidao.Controls.Add(this.label20);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 37);
            this.label23.Size = new System.Drawing.Size(116, 16);
            this.label23.Text = "Emissao cert:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCertidao.Controls.Add(this.label23);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 11);
            this.label15.Size = new System.Drawing.Size(116, 16);
            this.label15.Text = "Tipo cert:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCertidao.Controls.Add(this.label15);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(486, 161);
            this.label13.Size = new System.Drawing.Size(116, 16);
            this.label13.Text = "Valor bruto:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label13);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 37);
            this.label28.Size = new System.Drawing.Size(116, 16);
            this.label28.Text = "Valor retencao:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabLiqRetencao.Controls.Add(this.label28);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 187);
            this.label5.Size = new System.Drawing.Size(116, 16);
            this.label5.Text = "Valor liquido:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label5);
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(6, 213);
            this.label100.Size = new System.Drawing.Size(116, 16);
            this.label100.Text = "Valor pago:";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label100);
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(486, 187);
            this.label101.Size = new System.Drawing.Size(116, 16);
            this.label101.Text = "Valor empenhado:";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label101);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 63);
            this.label31.Size = new System.Drawing.Size(116, 16);
            this.label31.Text = "Resumo pag:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoEmp.Controls.Add(this.label31);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(481, 63);
            this.label33.Size = new System.Drawing.Size(116, 16);
            this.label33.Text = "Resumo liq apagar:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoEmp.Controls.Add(this.label33);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(486, 63);
            this.label12.Size = new System.Drawing.Size(116, 16);
            this.label12.Text = "Liquidacao:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label12);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(486, 213);
            this.label25.Size = new System.Drawing.Size(116, 16);
            this.label25.Text = "Valor apagar:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label25);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 239);
            this.label32.Size = new System.Drawing.Size(116, 16);
            this.label32.Text = "Valor saldo:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label32);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(481, 37);
            this.label27.Size = new System.Drawing.Size(116, 16);
            this.label27.Text = "Total pagar:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoEmp.Controls.Add(this.label27);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 37);
            this.label37.Size = new System.Drawing.Size(116, 16);
            this.label37.Text = "Totala liquidar:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoEmp.Controls.Add(this.label37);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(6, 11);
            this.label34.Size = new System.Drawing.Size(116, 16);
            this.label34.Text = "Total liquidado:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoEmp.Controls.Add(this.label34);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(481, 11);
            this.label39.Size = new System.Drawing.Size(116, 16);
            this.label39.Text = "Total pago:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumoEmp.Controls.Add(this.label39);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(592, 135);
            this.label43.Size = new System.Drawing.Size(116, 16);
            this.label43.Text = "Bordero:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label43);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(444, 135);
            this.label42.Size = new System.Drawing.Size(116, 16);
            this.label42.Text = "Pb situacao:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label42);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 11);
            this.label36.Size = new System.Drawing.Size(116, 16);
            this.label36.Text = "Liquidacao:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label36);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 11);
            this.label29.Size = new System.Drawing.Size(116, 16);
            this.label29.Text = "Conta retencao:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabLiqRetencao.Controls.Add(this.label29);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 45);
            this.label45.Size = new System.Drawing.Size(110, 16);
            this.label45.Text = "Conta corrente:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.grbContaPag.Controls.Add(this.label45);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(486, 37);
            this.label38.Size = new System.Drawing.Size(116, 16);
            this.label38.Text = "Data emp:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label38);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(486, 11);
            this.label40.Size = new System.Drawing.Size(116, 16);
            this.label40.Text = "Dt liquidacao:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label40);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 37);
            this.label14.Size = new System.Drawing.Size(116, 16);
            this.label14.Text = "Conta credor:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrenteCredor.Controls.Add(this.label14);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(481, 37);
            this.label4.Size = new System.Drawing.Size(116, 16);
            this.label4.Text = "Operacao:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrenteCredor.Controls.Add(this.label4);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 11);
            this.label6.Size = new System.Drawing.Size(116, 16);
            this.label6.Text = "Banco credor:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrenteCredor.Controls.Add(this.label6);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(481, 11);
            this.label48.Size = new System.Drawing.Size(116, 16);
            this.label48.Text = "Agencia credor:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrenteCredor.Controls.Add(this.label48);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(481, 11);
            this.label35.Size = new System.Drawing.Size(116, 16);
            this.label35.Text = "Percentual retencao:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabLiqRetencao.Controls.Add(this.label35);
            // 
            // eventos
            // 
            this.btnGravar.Click += this.btnGravar_Click;
            this.FormClosing += this.frmCadastro_FormClosing;
            this.btnBuscar.Click += this.btnBuscar_Click;
            this.paginas.SelectedIndexChanged += this.paginas_SelectedIndexChanged;
            this.Load += this.frmCadastro_Load;
            this.btnIncluir.Click += this.btnIncluir_Click;
            this.btnConsultar.Click += this.btnConsultar_Click;
            this.btnCancelar.Click += this.btnCancelar_Click;
            this.btnExcluir.Click += this.btnExcluir_Click;
            this.btnImprimir.Click += this.btnImprimir_Click;
            this.btnAjuda.Click += this.btnAjuda_Click;
            this.btnAdicionarRet.Click += this.btnAdicionarRet_Click;
            this.btnRemoverRet.Click += this.btnRemoverRet_Click;
            this.btnAdicionarCert.Click += this.btnAdicionarCert_Click;
            this.btnRemoverCert.Click += this.btnRemoverCert_Click;
            this.btnCancelarDoc.Click += this.btnCancelarDoc_Click;
            this.btnCancelarCertidao.Click += this.btnCancelarDoc_Click;
            this.gridViewItem.CellMouseDown += this.gridViewItem_CellMouseDown;
            this.toolStripMenuEditar.Click += this.toolStripMenuEditar_Click;
            this.gridViewItem.CellMouseClick += this.gridViewItem_CellMouseClick;
            this.gridViewRetencao.CellMouseClick += this.gridViewLiquidacao_CellMouseClick;
            this.cbbTipoDoc.SelectedIndexChanged += this.cbbTipo_SelectedIndexChanged;
            this.txtHistorico.KeyDown += this.txtCodigo_KeyDown;
            this.mskValorLiquido.KeyDown += this.txtCodigo_KeyDown;
            this.cbbTipoDoc.KeyDown += this.txtCodigo_KeyDown;
            this.mskValorDoc.KeyDown += this.txtCodigo_KeyDown;
            this.mskNumDoc.KeyDown += this.txtCodigo_KeyDown;
            this.mskBanco.KeyDown += this.txtCodigo_KeyDown;
            this.mskAgencia.KeyDown += this.txtCodigo_KeyDown;
            this.mskPercentualRetencao.KeyDown += this.txtCodigo_KeyDown;
            this.mskValorRetencao.KeyDown += this.txtCodigo_KeyDown;
            this.cbbTipoCert.KeyDown += this.txtCodigo_KeyDown;
            this.txtNumCert.KeyDown += this.txtCodigo_KeyDown;
            this.mskEmissaoCert.KeyDown += this.txtCodigo_KeyDown;
            this.mskValidadeCert.KeyDown += this.txtCodigo_KeyDown;
            this.btnCancelarRetencao.Click += this.btnCancelarRetencao_Click;
            this.btnAlterarProcesso.Click += this.btnAlterarProcesso_Click;
            this.pnProcessado.Paint += this.pnProcessado_Paint;
            this.dlContaRetencao.AfterLoadedValueMember += this.dlContaRetencao_AfterLoadedValueMember;
            this.dlContaCorrente.AfterLoadedValueMember += this.dlContaCorrente_AfterLoadedValueMember;
            this.mskDataPag.KeyDown += this.mskDataPag_KeyDown;
            this.mskValorLiquido.TextChanged += this.mskValorLiquido_TextChanged;
            this.mskValorLiquido.Enter += this.mskValorLiquido_Enter;
            this.dlLiquidacao.AfterLoadedValueMember += this.dlLiquidacao_AfterLoadedValueMember;
            this.mskPercentualRetencao.TextChanged += this.mskPercentualRetencao_TextChanged;
            this.mskValorRetencao.TextChanged += this.mskValorRetencao_TextChanged;
            this.btnAdicionar.Click += this.btnAdicionar_Click;
            this.btnRemover.Click += this.btnRemover_Click;
            this.btnRetornar.Click += this.btnRetornar_Click;
            this.txtBuscar.KeyDown += this.txtBuscar_KeyDown;
            this.gridConsulta.KeyDown += this.gridConsulta_KeyDown;
            this.mskBanco.Leave += this.mskBanco_Leave;
            this.mskAgencia.Leave += this.mskAgencia_Leave;
            // 
            // frmCadNotaPagamento
            // 
            this.ClientSize = new System.Drawing.Size(984, 760);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "frmCadNotaPagamento";
            this.Text = "Nota de Pagamento";
            this.toolStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.paginas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
