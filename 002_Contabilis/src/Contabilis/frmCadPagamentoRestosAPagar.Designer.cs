namespace Contabilis
{
    public partial class frmCadPagamentoRestosAPagar
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.grbCadastro = new System.Windows.Forms.GroupBox();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.mskProcesso = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.btnCentroCusto = new System.Windows.Forms.Button();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblEmpenho = new System.Windows.Forms.Label();
            this.mskDataEmp = new _ixvivex.Tauro.Components.MaskDate();
            this.btnRP = new System.Windows.Forms.Button();
            this.txtTipoEmp = new System.Windows.Forms.TextBox();
            this.txtDotacao = new System.Windows.Forms.TextBox();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mskRP = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabLiqRetencao = new System.Windows.Forms.TabPage();
            this.split = new System.Windows.Forms.SplitContainer();
            this.gridViewLiquidacao = new System.Windows.Forms.DataGridView();
            this.grbLiquidacao = new System.Windows.Forms.GroupBox();
            this.mskValorLiquido = new _ixvivex.Tauro.Components.MaskMoney();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.btnCancelarLiq = new System.Windows.Forms.Button();
            this.btnRemoverLiq = new System.Windows.Forms.Button();
            this.btnLiquidacao = new System.Windows.Forms.Button();
            this.btnAdicionarLiq = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.lblRetido = new System.Windows.Forms.Label();
            this.lblDataLiq = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblProcLiq = new System.Windows.Forms.Label();
            this.lblPagoLiq = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.lblValorLiq = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.mskValorBruto = new _ixvivex.Tauro.Components.MaskMoney();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.gridViewRetencao = new System.Windows.Forms.DataGridView();
            this.grbRetencao = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.btnCancelarRetencao = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.btnContaRetencao = new System.Windows.Forms.Button();
            this.mskValorRetencao = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblContaRetencao = new System.Windows.Forms.Label();
            this.btnAdicionarRet = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.btnRemoverRet = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.mskContaRetencao = new System.Windows.Forms.MaskedTextBox();
            this.tabContaBanco = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCancelarConta = new System.Windows.Forms.Button();
            this.btnRemoverConta = new System.Windows.Forms.Button();
            this.btnAdicionarConta = new System.Windows.Forms.Button();
            this.btnContaBanco = new System.Windows.Forms.Button();
            this.lblContaBanco = new System.Windows.Forms.Label();
            this.mskValorBanco = new _ixvivex.Tauro.Components.MaskMoney();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbTipoDocBanco = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.mskContaBanco = new System.Windows.Forms.MaskedTextBox();
            this.mskDocBanco = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.gridViewConta = new System.Windows.Forms.DataGridView();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.mskResumoLiqAPagar = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskResumoPag = new _ixvivex.Tauro.Components.MaskMoney();
            this.label39 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mskResumoRetido = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorAPagar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label48 = new System.Windows.Forms.Label();
            this.mskValorPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label14 = new System.Windows.Forms.Label();
            this.mskValorEmpenhado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnProcessado = new System.Windows.Forms.Panel();
            this.lblBordero = new System.Windows.Forms.Label();
            this.pbSituacao = new System.Windows.Forms.PictureBox();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_baixado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icoMais = new System.Windows.Forms.DataGridViewImageColumn();
            this.vl_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_retencaoLiq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_saldoRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_bruto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label47 = new System.Windows.Forms.Label();
            this.mskLiqRet = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.taskManagerPagamentoRP = new _ixvivex.Tauro.Components.TaskManager();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.mskOperacao = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.mskBanco = new System.Windows.Forms.TextBox();
            this.mskAgencia = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LiqRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_retencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemReceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoDocPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_tipoDocPagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_bancoBancario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_agenciaBancario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrenteBancario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_netBanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_baixadoRetencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnIncluir, this.btnGravar, this.btnExcluir, this.toolStripSeparator1, this.btnConsultar, this.btnCancelar, this.btnImprimir, this.toolStripSeparator2, this.btnAutoInsert, this.btnAjuda, this.toolStripSeparator3, this.toolStripSeparator4});
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip.Name = "toolStrip";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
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
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Text = "Tool strip menu item editar";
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
            this.paginasItem.Controls.Add(this.tabLiqRetencao);
            this.paginasItem.Controls.Add(this.tabContaBanco);
            this.paginasItem.Controls.Add(this.tabPage1);
            this.paginasItem.Name = "paginasItem";
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.AutoScroll = true;
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // tabLiqRetencao
            // 
            this.tabLiqRetencao.Name = "tabLiqRetencao";
            this.tabLiqRetencao.Text = "Liquidações e retenções";
            this.tabLiqRetencao.UseVisualStyleBackColor = true;
            // 
            // tabContaBanco
            // 
            this.tabContaBanco.Name = "tabContaBanco";
            this.tabContaBanco.Text = "Conta bancária";
            this.tabContaBanco.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Conta corrente";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            // gridViewLiquidacao
            // 
            this.gridViewLiquidacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn4, this.nu_liquidacao, this.dt_liquidacao, this.vl_baixado, this.icoMais, this.vl_pago, this.vl_retencaoLiq, this.vl_saldoRP, this.vl_bruto});
            this.gridViewLiquidacao.AllowUserToAddRows = false;
            this.gridViewLiquidacao.AllowUserToDeleteRows = false;
            this.gridViewLiquidacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewLiquidacao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewLiquidacao.Name = "gridViewLiquidacao";
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn1, this.LiqRet, this.cd_contaContabil, this.nm_contaContabil, this.vl_retencao, this.cd_itemReceita});
            this.gridViewRetencao.AllowUserToAddRows = false;
            this.gridViewRetencao.AllowUserToDeleteRows = false;
            this.gridViewRetencao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewRetencao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewRetencao.Name = "gridViewRetencao";
            // 
            // gridViewConta
            // 
            this.gridViewConta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.checkbox, this.nu_documento, this.nm_tipoDocPagamento, this.vl_documento, this.nu_contaCorrente, this.nm_contaCorrente, this.nu_tipoDocPagamento, this.cd_bancoBancario, this.cd_agenciaBancario, this.nu_contaCorrenteBancario});
            this.gridViewConta.AllowUserToAddRows = false;
            this.gridViewConta.AllowUserToDeleteRows = false;
            this.gridViewConta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewConta.BackgroundColor = System.Drawing.Color.White;
            this.gridViewConta.Name = "gridViewConta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.sq_netBanking, this.TargetException, this.sq_movimentacao, this.nu_processo, this.dt_movimentacao, this.nu_empenho, this.nm_forneCredor, this.vl_pagamento, this.vl_baixadoRetencao, this.ds_movimentacao});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn4.HeaderText = "";
            this.dataGridViewCheckBoxColumn4.Width = 24;
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            // 
            // nu_liquidacao
            // 
            this.nu_liquidacao.DataPropertyName = "nu_liquidacao";
            this.nu_liquidacao.HeaderText = "Nº liquidação";
            this.nu_liquidacao.Name = "nu_liquidacao";
            // 
            // dt_liquidacao
            // 
            this.dt_liquidacao.DataPropertyName = "dt_liquidacao";
            this.dt_liquidacao.HeaderText = "Data liquidação";
            this.dt_liquidacao.Name = "dt_liquidacao";
            // 
            // vl_baixado
            // 
            this.vl_baixado.DataPropertyName = "vl_baixado";
            this.vl_baixado.HeaderText = "Valor baixado";
            this.vl_baixado.Name = "vl_baixado";
            // 
            // icoMais
            // 
            this.icoMais.DataPropertyName = "";
            this.icoMais.HeaderText = "";
            this.icoMais.Width = 24;
            this.icoMais.DefaultCellStyle.NullValue = null;
            this.icoMais.Visible = false;
            this.icoMais.Name = "icoMais";
            // 
            // vl_pago
            // 
            this.vl_pago.DataPropertyName = "vl_pago";
            this.vl_pago.HeaderText = "Valor pago";
            this.vl_pago.Name = "vl_pago";
            // 
            // vl_retencaoLiq
            // 
            this.vl_retencaoLiq.DataPropertyName = "vl_retencaoLiq";
            this.vl_retencaoLiq.HeaderText = "Valor retenção liq.";
            this.vl_retencaoLiq.Name = "vl_retencaoLiq";
            // 
            // vl_saldoRP
            // 
            this.vl_saldoRP.DataPropertyName = "vl_saldoRP";
            this.vl_saldoRP.HeaderText = "Valor saldo RP";
            this.vl_saldoRP.Name = "vl_saldoRP";
            // 
            // vl_bruto
            // 
            this.vl_bruto.DataPropertyName = "vl_bruto";
            this.vl_bruto.HeaderText = "Valor bruto";
            this.vl_bruto.Name = "vl_bruto";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Width = 24;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // LiqRet
            // 
            this.LiqRet.DataPropertyName = "nu_liquidacao";
            this.LiqRet.HeaderText = "Liq. ret";
            this.LiqRet.Name = "LiqRet";
            // 
            // cd_contaContabil
            // 
            this.cd_contaContabil.DataPropertyName = "cd_contaContabil";
            this.cd_contaContabil.HeaderText = "Código conta contábil";
            this.cd_contaContabil.Name = "cd_contaContabil";
            // 
            // nm_contaContabil
            // 
            this.nm_contaContabil.DataPropertyName = "nm_contaContabil";
            this.nm_contaContabil.HeaderText = "Conta contábil";
            this.nm_contaContabil.Name = "nm_contaContabil";
            // 
            // vl_retencao
            // 
            this.vl_retencao.DataPropertyName = "vl_retencao";
            this.vl_retencao.HeaderText = "Valor retenção";
            this.vl_retencao.Name = "vl_retencao";
            // 
            // cd_itemReceita
            // 
            this.cd_itemReceita.DataPropertyName = "cd_itemReceita";
            this.cd_itemReceita.HeaderText = "Código item receita";
            this.cd_itemReceita.Name = "cd_itemReceita";
            // 
            // checkbox
            // 
            this.checkbox.DataPropertyName = "";
            this.checkbox.HeaderText = "";
            this.checkbox.Width = 24;
            this.checkbox.Name = "checkbox";
            // 
            // nu_documento
            // 
            this.nu_documento.DataPropertyName = "nu_documento";
            this.nu_documento.HeaderText = "Nº documento";
            this.nu_documento.Name = "nu_documento";
            // 
            // nm_tipoDocPagamento
            // 
            this.nm_tipoDocPagamento.DataPropertyName = "nm_tipoDocPagamento";
            this.nm_tipoDocPagamento.HeaderText = "Tipo doc. pagamento";
            this.nm_tipoDocPagamento.Name = "nm_tipoDocPagamento";
            // 
            // vl_documento
            // 
            this.vl_documento.DataPropertyName = "vl_documento";
            this.vl_documento.HeaderText = "Valor documento";
            this.vl_documento.Name = "vl_documento";
            // 
            // nu_contaCorrente
            // 
            this.nu_contaCorrente.DataPropertyName = "nu_contaCorrente";
            this.nu_contaCorrente.HeaderText = "Nº conta corrente";
            this.nu_contaCorrente.Name = "nu_contaCorrente";
            // 
            // nm_contaCorrente
            // 
            this.nm_contaCorrente.DataPropertyName = "nm_contaCorrente";
            this.nm_contaCorrente.HeaderText = "Conta";
            this.nm_contaCorrente.Width = 200;
            this.nm_contaCorrente.Name = "nm_contaCorrente";
            // 
            // nu_tipoDocPagamento
            // 
            this.nu_tipoDocPagamento.DataPropertyName = "nu_tipoDocPagamento";
            this.nu_tipoDocPagamento.HeaderText = "Tipo doc.";
            this.nu_tipoDocPagamento.Visible = false;
            this.nu_tipoDocPagamento.Name = "nu_tipoDocPagamento";
            // 
            // cd_bancoBancario
            // 
            this.cd_bancoBancario.DataPropertyName = "cd_bancoBancario";
            this.cd_bancoBancario.HeaderText = "Código banco bancária";
            this.cd_bancoBancario.Name = "cd_bancoBancario";
            // 
            // cd_agenciaBancario
            // 
            this.cd_agenciaBancario.DataPropertyName = "cd_agenciaBancario";
            this.cd_agenciaBancario.HeaderText = "Código agência bancária";
            this.cd_agenciaBancario.Name = "cd_agenciaBancario";
            // 
            // nu_contaCorrenteBancario
            // 
            this.nu_contaCorrenteBancario.DataPropertyName = "nu_contaCorrenteBancario";
            this.nu_contaCorrenteBancario.HeaderText = "Nº conta corrente bancária";
            this.nu_contaCorrenteBancario.Name = "nu_contaCorrenteBancario";
            // 
            // sq_netBanking
            // 
            this.sq_netBanking.DataPropertyName = "sq_netBanking";
            this.sq_netBanking.HeaderText = "Seq. net banking";
            this.sq_netBanking.Name = "sq_netBanking";
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "TargetException";
            this.TargetException.HeaderText = "Target exception";
            this.TargetException.Name = "TargetException";
            // 
            // sq_movimentacao
            // 
            this.sq_movimentacao.DataPropertyName = "sq_movimentacao";
            this.sq_movimentacao.HeaderText = "Seq. movimentação";
            this.sq_movimentacao.Name = "sq_movimentacao";
            // 
            // nu_processo
            // 
            this.nu_processo.DataPropertyName = "nu_processo";
            this.nu_processo.HeaderText = "Nº processo";
            this.nu_processo.Name = "nu_processo";
            // 
            // dt_movimentacao
            // 
            this.dt_movimentacao.DataPropertyName = "dt_movimentacao";
            this.dt_movimentacao.HeaderText = "Data movimentação";
            this.dt_movimentacao.Name = "dt_movimentacao";
            // 
            // nu_empenho
            // 
            this.nu_empenho.DataPropertyName = "nu_empenho";
            this.nu_empenho.HeaderText = "Nº empenho";
            this.nu_empenho.Name = "nu_empenho";
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.HeaderText = "Credor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            // 
            // vl_pagamento
            // 
            this.vl_pagamento.DataPropertyName = "vl_pagamento";
            this.vl_pagamento.HeaderText = "Valor pagamento";
            this.vl_pagamento.Name = "vl_pagamento";
            // 
            // vl_baixadoRetencao
            // 
            this.vl_baixadoRetencao.DataPropertyName = "vl_baixadoRetencao";
            this.vl_baixadoRetencao.HeaderText = "Valor baixado retenção";
            this.vl_baixadoRetencao.Name = "vl_baixadoRetencao";
            // 
            // ds_movimentacao
            // 
            this.ds_movimentacao.DataPropertyName = "ds_movimentacao";
            this.ds_movimentacao.HeaderText = "Movimentação";
            this.ds_movimentacao.Name = "ds_movimentacao";
            // 
            // mskData
            // 
            this.mskData.Name = "mskData";
            // 
            // lblDataLiq
            // 
            this.lblDataLiq.Name = "lblDataLiq";
            this.lblDataLiq.AutoEllipsis = true;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Name = "txtDescricao";
            // 
            // mskProcesso
            // 
            this.mskProcesso.Name = "mskProcesso";
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Text = "Alterar processo";
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.Name = "mskCentroCusto";
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.AutoEllipsis = true;
            // 
            // btnCentroCusto
            // 
            this.btnCentroCusto.Name = "btnCentroCusto";
            this.btnCentroCusto.Text = "...";
            // 
            // lblEmpenho
            // 
            this.lblEmpenho.Name = "lblEmpenho";
            this.lblEmpenho.AutoEllipsis = true;
            // 
            // mskDataEmp
            // 
            this.mskDataEmp.Name = "mskDataEmp";
            this.mskDataEmp.NaoValidarExercicio = true;
            // 
            // txtTipoEmp
            // 
            this.txtTipoEmp.Name = "txtTipoEmp";
            // 
            // txtDotacao
            // 
            this.txtDotacao.Name = "txtDotacao";
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Name = "txtFornecedor";
            // 
            // mskRP
            // 
            this.mskRP.Name = "mskRP";
            // 
            // btnRP
            // 
            this.btnRP.Name = "btnRP";
            this.btnRP.Text = "...";
            // 
            // mskValorLiquido
            // 
            this.mskValorLiquido.Name = "mskValorLiquido";
            // 
            // lblValorLiq
            // 
            this.lblValorLiq.Name = "lblValorLiq";
            this.lblValorLiq.AutoEllipsis = true;
            // 
            // btnCancelarLiq
            // 
            this.btnCancelarLiq.Name = "btnCancelarLiq";
            this.btnCancelarLiq.Text = "Cancelar";
            // 
            // btnRemoverLiq
            // 
            this.btnRemoverLiq.Name = "btnRemoverLiq";
            this.btnRemoverLiq.Text = "Remover";
            // 
            // btnLiquidacao
            // 
            this.btnLiquidacao.Name = "btnLiquidacao";
            this.btnLiquidacao.Text = "Liquidação";
            // 
            // btnAdicionarLiq
            // 
            this.btnAdicionarLiq.Name = "btnAdicionarLiq";
            this.btnAdicionarLiq.Text = "Adicionar";
            // 
            // lblRetido
            // 
            this.lblRetido.Name = "lblRetido";
            this.lblRetido.AutoEllipsis = true;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.AutoEllipsis = true;
            // 
            // lblProcLiq
            // 
            this.lblProcLiq.Name = "lblProcLiq";
            this.lblProcLiq.AutoEllipsis = true;
            // 
            // lblPagoLiq
            // 
            this.lblPagoLiq.Name = "lblPagoLiq";
            this.lblPagoLiq.AutoEllipsis = true;
            // 
            // mskValorBruto
            // 
            this.mskValorBruto.Name = "mskValorBruto";
            // 
            // btnCancelarRetencao
            // 
            this.btnCancelarRetencao.Name = "btnCancelarRetencao";
            this.btnCancelarRetencao.Text = "Cancelar";
            // 
            // mskValorRetencao
            // 
            this.mskValorRetencao.Name = "mskValorRetencao";
            // 
            // btnAdicionarRet
            // 
            this.btnAdicionarRet.Name = "btnAdicionarRet";
            this.btnAdicionarRet.Text = "Adicionar";
            // 
            // btnRemoverRet
            // 
            this.btnRemoverRet.Name = "btnRemoverRet";
            this.btnRemoverRet.Text = "Remover";
            // 
            // mskContaRetencao
            // 
            this.mskContaRetencao.Name = "mskContaRetencao";
            // 
            // btnContaRetencao
            // 
            this.btnContaRetencao.Name = "btnContaRetencao";
            this.btnContaRetencao.Text = "...";
            // 
            // lblContaRetencao
            // 
            this.lblContaRetencao.Name = "lblContaRetencao";
            this.lblContaRetencao.AutoEllipsis = true;
            // 
            // btnCancelarConta
            // 
            this.btnCancelarConta.Name = "btnCancelarConta";
            this.btnCancelarConta.Text = "Cancelar";
            // 
            // btnRemoverConta
            // 
            this.btnRemoverConta.Name = "btnRemoverConta";
            this.btnRemoverConta.Text = "Remover";
            // 
            // btnAdicionarConta
            // 
            this.btnAdicionarConta.Name = "btnAdicionarConta";
            this.btnAdicionarConta.Text = "Adicionar";
            // 
            // mskValorBanco
            // 
            this.mskValorBanco.Name = "mskValorBanco";
            // 
            // cbbTipoDocBanco
            // 
            this.cbbTipoDocBanco.Name = "cbbTipoDocBanco";
            // 
            // mskContaBanco
            // 
            this.mskContaBanco.Name = "mskContaBanco";
            // 
            // btnContaBanco
            // 
            this.btnContaBanco.Name = "btnContaBanco";
            this.btnContaBanco.Text = "...";
            // 
            // lblContaBanco
            // 
            this.lblContaBanco.Name = "lblContaBanco";
            this.lblContaBanco.AutoEllipsis = true;
            // 
            // mskDocBanco
            // 
            this.mskDocBanco.Name = "mskDocBanco";
            // 
            // mskResumoLiqAPagar
            // 
            this.mskResumoLiqAPagar.Name = "mskResumoLiqAPagar";
            // 
            // mskResumoPag
            // 
            this.mskResumoPag.Name = "mskResumoPag";
            // 
            // mskResumoRetido
            // 
            this.mskResumoRetido.Name = "mskResumoRetido";
            // 
            // mskValorAPagar
            // 
            this.mskValorAPagar.Name = "mskValorAPagar";
            // 
            // mskValorPago
            // 
            this.mskValorPago.Name = "mskValorPago";
            // 
            // mskValorEmpenhado
            // 
            this.mskValorEmpenhado.Name = "mskValorEmpenhado";
            // 
            // lblBordero
            // 
            this.lblBordero.Name = "lblBordero";
            this.lblBordero.AutoEllipsis = true;
            // 
            // pbSituacao
            // 
            this.pbSituacao.Name = "pbSituacao";
            // 
            // mskLiqRet
            // 
            this.mskLiqRet.Name = "mskLiqRet";
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.Name = "dlContaCorrente";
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
            // 
            // mskOperacao
            // 
            this.mskOperacao.Name = "mskOperacao";
            // 
            // mskBanco
            // 
            this.mskBanco.Name = "mskBanco";
            // 
            // mskAgencia
            // 
            this.mskAgencia.Name = "mskAgencia";
            // 
            // paginasItem
            // 
            this.paginasItem.Name = "paginasItem";
            // 
            // gridViewLiquidacao
            // 
            this.gridViewLiquidacao.Name = "gridViewLiquidacao";
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Name = "gridViewRetencao";
            // 
            // gridViewConta
            // 
            this.gridViewConta.Name = "gridViewConta";
            // 
            // layout: os campos do cabeçalho na página Cadastro, os de cada item na sua aba
            // 
            this.label6.Location = new System.Drawing.Point(6, 11);
            this.label6.Size = new System.Drawing.Size(116, 16);
            this.label6.Text = "Processo:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label6);
            this.mskProcesso.Location = new System.Drawing.Point(126, 8);
            this.mskProcesso.Size = new System.Drawing.Size(100, 20);
            this.mskProcesso.TabIndex = 10;
            this.tabCadastro.Controls.Add(this.mskProcesso);
            this.btnAlterarProcesso.Location = new System.Drawing.Point(230, 7);
            this.btnAlterarProcesso.Size = new System.Drawing.Size(110, 23);
            this.btnAlterarProcesso.TabIndex = 14;
            this.tabCadastro.Controls.Add(this.btnAlterarProcesso);
            this.label9.Location = new System.Drawing.Point(481, 11);
            this.label9.Size = new System.Drawing.Size(116, 16);
            this.label9.Text = "Data do pagamento:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label9);
            this.mskData.Location = new System.Drawing.Point(601, 8);
            this.mskData.Size = new System.Drawing.Size(220, 20);
            this.mskData.TabIndex = 23;
            this.tabCadastro.Controls.Add(this.mskData);
            this.label1.Location = new System.Drawing.Point(6, 37);
            this.label1.Size = new System.Drawing.Size(116, 16);
            this.label1.Text = "Restos a pagar:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label1);
            this.mskRP.Location = new System.Drawing.Point(126, 34);
            this.mskRP.Size = new System.Drawing.Size(80, 20);
            this.mskRP.TabIndex = 32;
            this.tabCadastro.Controls.Add(this.mskRP);
            this.btnRP.Location = new System.Drawing.Point(210, 33);
            this.btnRP.Size = new System.Drawing.Size(28, 23);
            this.btnRP.TabIndex = 36;
            this.tabCadastro.Controls.Add(this.btnRP);
            this.lblEmpenho.Location = new System.Drawing.Point(242, 34);
            this.lblEmpenho.Size = new System.Drawing.Size(200, 20);
            this.lblEmpenho.TabIndex = 40;
            this.tabCadastro.Controls.Add(this.lblEmpenho);
            this.label19.Location = new System.Drawing.Point(481, 37);
            this.label19.Size = new System.Drawing.Size(116, 16);
            this.label19.Text = "Tipo:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label19);
            this.txtTipoEmp.Location = new System.Drawing.Point(601, 34);
            this.txtTipoEmp.Size = new System.Drawing.Size(220, 20);
            this.txtTipoEmp.TabIndex = 49;
            this.tabCadastro.Controls.Add(this.txtTipoEmp);
            this.label4.Location = new System.Drawing.Point(6, 63);
            this.label4.Size = new System.Drawing.Size(116, 16);
            this.label4.Text = "Data do empenho:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label4);
            this.mskDataEmp.Location = new System.Drawing.Point(126, 60);
            this.mskDataEmp.Size = new System.Drawing.Size(220, 20);
            this.mskDataEmp.TabIndex = 58;
            this.tabCadastro.Controls.Add(this.mskDataEmp);
            this.label7.Location = new System.Drawing.Point(481, 63);
            this.label7.Size = new System.Drawing.Size(116, 16);
            this.label7.Text = "Centro de custo:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label7);
            this.mskCentroCusto.Location = new System.Drawing.Point(601, 60);
            this.mskCentroCusto.Size = new System.Drawing.Size(80, 20);
            this.mskCentroCusto.TabIndex = 67;
            this.tabCadastro.Controls.Add(this.mskCentroCusto);
            this.btnCentroCusto.Location = new System.Drawing.Point(685, 59);
            this.btnCentroCusto.Size = new System.Drawing.Size(28, 23);
            this.btnCentroCusto.TabIndex = 71;
            this.tabCadastro.Controls.Add(this.btnCentroCusto);
            this.lblCentroCusto.Location = new System.Drawing.Point(717, 60);
            this.lblCentroCusto.Size = new System.Drawing.Size(220, 20);
            this.lblCentroCusto.TabIndex = 75;
            this.tabCadastro.Controls.Add(this.lblCentroCusto);
            this.label5.Location = new System.Drawing.Point(6, 89);
            this.label5.Size = new System.Drawing.Size(116, 16);
            this.label5.Text = "Credor:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label5);
            this.txtFornecedor.Location = new System.Drawing.Point(126, 86);
            this.txtFornecedor.Size = new System.Drawing.Size(695, 20);
            this.txtFornecedor.TabIndex = 84;
            this.tabCadastro.Controls.Add(this.txtFornecedor);
            this.label16.Location = new System.Drawing.Point(6, 115);
            this.label16.Size = new System.Drawing.Size(116, 16);
            this.label16.Text = "Dotação:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label16);
            this.txtDotacao.Location = new System.Drawing.Point(126, 112);
            this.txtDotacao.Size = new System.Drawing.Size(695, 20);
            this.txtDotacao.TabIndex = 93;
            this.tabCadastro.Controls.Add(this.txtDotacao);
            this.label21.Location = new System.Drawing.Point(6, 141);
            this.label21.Size = new System.Drawing.Size(116, 16);
            this.label21.Text = "Histórico:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label21);
            this.txtDescricao.Location = new System.Drawing.Point(126, 138);
            this.txtDescricao.Size = new System.Drawing.Size(695, 20);
            this.txtDescricao.TabIndex = 102;
            this.tabCadastro.Controls.Add(this.txtDescricao);
            this.label25.Location = new System.Drawing.Point(6, 167);
            this.label25.Size = new System.Drawing.Size(116, 16);
            this.label25.Text = "Valor do RP:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label25);
            this.mskValorEmpenhado.Location = new System.Drawing.Point(126, 164);
            this.mskValorEmpenhado.Size = new System.Drawing.Size(220, 20);
            this.mskValorEmpenhado.TabIndex = 111;
            this.tabCadastro.Controls.Add(this.mskValorEmpenhado);
            this.label30.Location = new System.Drawing.Point(481, 167);
            this.label30.Size = new System.Drawing.Size(116, 16);
            this.label30.Text = "Valor pago:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label30);
            this.mskValorPago.Location = new System.Drawing.Point(601, 164);
            this.mskValorPago.Size = new System.Drawing.Size(220, 20);
            this.mskValorPago.TabIndex = 120;
            this.tabCadastro.Controls.Add(this.mskValorPago);
            this.label34.Location = new System.Drawing.Point(6, 193);
            this.label34.Size = new System.Drawing.Size(116, 16);
            this.label34.Text = "Valor a pagar:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label34);
            this.mskValorAPagar.Location = new System.Drawing.Point(126, 190);
            this.mskValorAPagar.Size = new System.Drawing.Size(220, 20);
            this.mskValorAPagar.TabIndex = 129;
            this.tabCadastro.Controls.Add(this.mskValorAPagar);
            this.label35.Location = new System.Drawing.Point(481, 193);
            this.label35.Size = new System.Drawing.Size(116, 16);
            this.label35.Text = "Pagamento bruto:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label35);
            this.mskResumoPag.Location = new System.Drawing.Point(601, 190);
            this.mskResumoPag.Size = new System.Drawing.Size(220, 20);
            this.mskResumoPag.TabIndex = 138;
            this.tabCadastro.Controls.Add(this.mskResumoPag);
            this.label38.Location = new System.Drawing.Point(6, 219);
            this.label38.Size = new System.Drawing.Size(116, 16);
            this.label38.Text = "Valor retido:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label38);
            this.mskResumoRetido.Location = new System.Drawing.Point(126, 216);
            this.mskResumoRetido.Size = new System.Drawing.Size(220, 20);
            this.mskResumoRetido.TabIndex = 147;
            this.tabCadastro.Controls.Add(this.mskResumoRetido);
            this.label40.Location = new System.Drawing.Point(481, 219);
            this.label40.Size = new System.Drawing.Size(116, 16);
            this.label40.Text = "Líquido a pagar:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label40);
            this.mskResumoLiqAPagar.Location = new System.Drawing.Point(601, 216);
            this.mskResumoLiqAPagar.Size = new System.Drawing.Size(220, 20);
            this.mskResumoLiqAPagar.TabIndex = 156;
            this.tabCadastro.Controls.Add(this.mskResumoLiqAPagar);
            this.pnProcessado.Location = new System.Drawing.Point(126, 242);
            this.pnProcessado.Size = new System.Drawing.Size(695, 28);
            this.pnProcessado.TabIndex = 160;
            this.tabCadastro.Controls.Add(this.pnProcessado);
            this.pnProcessado.Name = "pnProcessado";
            this.pbSituacao.Location = new System.Drawing.Point(4, 2);
            this.pbSituacao.Size = new System.Drawing.Size(24, 24);
            this.pbSituacao.TabIndex = 165;
            this.pnProcessado.Controls.Add(this.pbSituacao);
            this.lblBordero.Location = new System.Drawing.Point(32, 4);
            this.lblBordero.Size = new System.Drawing.Size(650, 20);
            this.lblBordero.TabIndex = 169;
            this.pnProcessado.Controls.Add(this.lblBordero);
            this.paginasItem.Location = new System.Drawing.Point(6, 276);
            this.paginasItem.Size = new System.Drawing.Size(960, 360);
            this.paginasItem.TabIndex = 173;
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.split.Location = new System.Drawing.Point(2, 2);
            this.split.Size = new System.Drawing.Size(944, 328);
            this.split.TabIndex = 177;
            this.tabLiqRetencao.Controls.Add(this.split);
            this.split.Name = "split";
            this.split.SplitterDistance = 470;
            this.gridViewLiquidacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewLiquidacao.TabIndex = 182;
            this.split.Panel1.Controls.Add(this.gridViewLiquidacao);
            this.grbLiquidacao.Location = new System.Drawing.Point(0, 0);
            this.grbLiquidacao.Size = new System.Drawing.Size(470, 150);
            this.grbLiquidacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbLiquidacao.TabIndex = 187;
            this.split.Panel1.Controls.Add(this.grbLiquidacao);
            this.grbLiquidacao.Name = "grbLiquidacao";
            this.grbLiquidacao.Text = "Liquidação";
            this.btnLiquidacao.Location = new System.Drawing.Point(8, 18);
            this.btnLiquidacao.Size = new System.Drawing.Size(90, 23);
            this.btnLiquidacao.TabIndex = 193;
            this.grbLiquidacao.Controls.Add(this.btnLiquidacao);
            this.panel7.Location = new System.Drawing.Point(104, 14);
            this.panel7.Size = new System.Drawing.Size(358, 66);
            this.panel7.TabIndex = 197;
            this.grbLiquidacao.Controls.Add(this.panel7);
            this.panel7.Name = "panel7";
            this.label46.Location = new System.Drawing.Point(0, 5);
            this.label46.Size = new System.Drawing.Size(50, 16);
            this.label46.Text = "Nº:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label46);
            this.lblProcLiq.Location = new System.Drawing.Point(54, 2);
            this.lblProcLiq.Size = new System.Drawing.Size(120, 18);
            this.lblProcLiq.TabIndex = 207;
            this.panel7.Controls.Add(this.lblProcLiq);
            this.label45.Location = new System.Drawing.Point(178, 5);
            this.label45.Size = new System.Drawing.Size(50, 16);
            this.label45.Text = "Data:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label45);
            this.lblDataLiq.Location = new System.Drawing.Point(232, 2);
            this.lblDataLiq.Size = new System.Drawing.Size(120, 18);
            this.lblDataLiq.TabIndex = 216;
            this.panel7.Controls.Add(this.lblDataLiq);
            this.label41.Location = new System.Drawing.Point(0, 25);
            this.label41.Size = new System.Drawing.Size(50, 16);
            this.label41.Text = "Valor:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label41);
            this.lblValorLiq.Location = new System.Drawing.Point(54, 22);
            this.lblValorLiq.Size = new System.Drawing.Size(120, 18);
            this.lblValorLiq.TabIndex = 225;
            this.panel7.Controls.Add(this.lblValorLiq);
            this.label57.Location = new System.Drawing.Point(178, 25);
            this.label57.Size = new System.Drawing.Size(50, 16);
            this.label57.Text = "Pago:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label57);
            this.lblPagoLiq.Location = new System.Drawing.Point(232, 22);
            this.lblPagoLiq.Size = new System.Drawing.Size(120, 18);
            this.lblPagoLiq.TabIndex = 234;
            this.panel7.Controls.Add(this.lblPagoLiq);
            this.label59.Location = new System.Drawing.Point(0, 45);
            this.label59.Size = new System.Drawing.Size(50, 16);
            this.label59.Text = "Retido:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label59);
            this.lblRetido.Location = new System.Drawing.Point(54, 42);
            this.lblRetido.Size = new System.Drawing.Size(120, 18);
            this.lblRetido.TabIndex = 243;
            this.panel7.Controls.Add(this.lblRetido);
            this.label49.Location = new System.Drawing.Point(178, 45);
            this.label49.Size = new System.Drawing.Size(50, 16);
            this.label49.Text = "Saldo:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel7.Controls.Add(this.label49);
            this.lblSaldo.Location = new System.Drawing.Point(232, 42);
            this.lblSaldo.Size = new System.Drawing.Size(120, 18);
            this.lblSaldo.TabIndex = 252;
            this.panel7.Controls.Add(this.lblSaldo);
            this.label44.Location = new System.Drawing.Point(10, 89);
            this.label44.Size = new System.Drawing.Size(90, 16);
            this.label44.Text = "Valor bruto:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.grbLiquidacao.Controls.Add(this.label44);
            this.mskValorBruto.Location = new System.Drawing.Point(104, 86);
            this.mskValorBruto.Size = new System.Drawing.Size(120, 20);
            this.mskValorBruto.TabIndex = 261;
            this.grbLiquidacao.Controls.Add(this.mskValorBruto);
            this.label43.Location = new System.Drawing.Point(236, 89);
            this.label43.Size = new System.Drawing.Size(100, 16);
            this.label43.Text = "Valor líquido:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.grbLiquidacao.Controls.Add(this.label43);
            this.mskValorLiquido.Location = new System.Drawing.Point(340, 86);
            this.mskValorLiquido.Size = new System.Drawing.Size(120, 20);
            this.mskValorLiquido.TabIndex = 270;
            this.grbLiquidacao.Controls.Add(this.mskValorLiquido);
            this.btnAdicionarLiq.Location = new System.Drawing.Point(104, 114);
            this.btnAdicionarLiq.Size = new System.Drawing.Size(90, 23);
            this.btnAdicionarLiq.TabIndex = 274;
            this.grbLiquidacao.Controls.Add(this.btnAdicionarLiq);
            this.btnRemoverLiq.Location = new System.Drawing.Point(198, 114);
            this.btnRemoverLiq.Size = new System.Drawing.Size(90, 23);
            this.btnRemoverLiq.TabIndex = 278;
            this.grbLiquidacao.Controls.Add(this.btnRemoverLiq);
            this.btnCancelarLiq.Location = new System.Drawing.Point(292, 114);
            this.btnCancelarLiq.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarLiq.TabIndex = 282;
            this.grbLiquidacao.Controls.Add(this.btnCancelarLiq);
            this.gridViewRetencao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewRetencao.TabIndex = 285;
            this.split.Panel2.Controls.Add(this.gridViewRetencao);
            this.grbRetencao.Location = new System.Drawing.Point(0, 0);
            this.grbRetencao.Size = new System.Drawing.Size(470, 150);
            this.grbRetencao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbRetencao.TabIndex = 290;
            this.split.Panel2.Controls.Add(this.grbRetencao);
            this.grbRetencao.Name = "grbRetencao";
            this.grbRetencao.Text = "Retenção";
            this.label42.Location = new System.Drawing.Point(10, 21);
            this.label42.Size = new System.Drawing.Size(90, 16);
            this.label42.Text = "Liquidação:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.grbRetencao.Controls.Add(this.label42);
            this.mskLiqRet.Location = new System.Drawing.Point(104, 18);
            this.mskLiqRet.Size = new System.Drawing.Size(80, 20);
            this.mskLiqRet.TabIndex = 301;
            this.grbRetencao.Controls.Add(this.mskLiqRet);
            this.label36.Location = new System.Drawing.Point(10, 47);
            this.label36.Size = new System.Drawing.Size(90, 16);
            this.label36.Text = "Conta:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.grbRetencao.Controls.Add(this.label36);
            this.mskContaRetencao.Location = new System.Drawing.Point(104, 44);
            this.mskContaRetencao.Size = new System.Drawing.Size(90, 20);
            this.mskContaRetencao.TabIndex = 310;
            this.grbRetencao.Controls.Add(this.mskContaRetencao);
            this.btnContaRetencao.Location = new System.Drawing.Point(198, 43);
            this.btnContaRetencao.Size = new System.Drawing.Size(28, 23);
            this.btnContaRetencao.TabIndex = 314;
            this.grbRetencao.Controls.Add(this.btnContaRetencao);
            this.lblContaRetencao.Location = new System.Drawing.Point(230, 44);
            this.lblContaRetencao.Size = new System.Drawing.Size(236, 20);
            this.lblContaRetencao.TabIndex = 318;
            this.grbRetencao.Controls.Add(this.lblContaRetencao);
            this.label29.Location = new System.Drawing.Point(10, 73);
            this.label29.Size = new System.Drawing.Size(90, 16);
            this.label29.Text = "Valor:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.grbRetencao.Controls.Add(this.label29);
            this.mskValorRetencao.Location = new System.Drawing.Point(104, 70);
            this.mskValorRetencao.Size = new System.Drawing.Size(120, 20);
            this.mskValorRetencao.TabIndex = 327;
            this.grbRetencao.Controls.Add(this.mskValorRetencao);
            this.btnAdicionarRet.Location = new System.Drawing.Point(104, 114);
            this.btnAdicionarRet.Size = new System.Drawing.Size(90, 23);
            this.btnAdicionarRet.TabIndex = 331;
            this.grbRetencao.Controls.Add(this.btnAdicionarRet);
            this.btnRemoverRet.Location = new System.Drawing.Point(198, 114);
            this.btnRemoverRet.Size = new System.Drawing.Size(90, 23);
            this.btnRemoverRet.TabIndex = 335;
            this.grbRetencao.Controls.Add(this.btnRemoverRet);
            this.btnCancelarRetencao.Location = new System.Drawing.Point(292, 114);
            this.btnCancelarRetencao.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRetencao.TabIndex = 339;
            this.grbRetencao.Controls.Add(this.btnCancelarRetencao);
            this.gridViewConta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewConta.TabIndex = 342;
            this.tabContaBanco.Controls.Add(this.gridViewConta);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Size = new System.Drawing.Size(944, 120);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.TabIndex = 347;
            this.tabContaBanco.Controls.Add(this.panel4);
            this.panel4.Name = "panel4";
            this.label3.Location = new System.Drawing.Point(6, 11);
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.Text = "Conta bancária:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel4.Controls.Add(this.label3);
            this.mskContaBanco.Location = new System.Drawing.Point(126, 8);
            this.mskContaBanco.Size = new System.Drawing.Size(100, 20);
            this.mskContaBanco.TabIndex = 357;
            this.panel4.Controls.Add(this.mskContaBanco);
            this.btnContaBanco.Location = new System.Drawing.Point(230, 7);
            this.btnContaBanco.Size = new System.Drawing.Size(28, 23);
            this.btnContaBanco.TabIndex = 361;
            this.panel4.Controls.Add(this.btnContaBanco);
            this.lblContaBanco.Location = new System.Drawing.Point(262, 8);
            this.lblContaBanco.Size = new System.Drawing.Size(500, 20);
            this.lblContaBanco.TabIndex = 365;
            this.panel4.Controls.Add(this.lblContaBanco);
            this.label18.Location = new System.Drawing.Point(6, 37);
            this.label18.Size = new System.Drawing.Size(116, 16);
            this.label18.Text = "Tipo de documento:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel4.Controls.Add(this.label18);
            this.cbbTipoDocBanco.Location = new System.Drawing.Point(126, 34);
            this.cbbTipoDocBanco.Size = new System.Drawing.Size(220, 20);
            this.cbbTipoDocBanco.TabIndex = 374;
            this.panel4.Controls.Add(this.cbbTipoDocBanco);
            this.label10.Location = new System.Drawing.Point(481, 37);
            this.label10.Size = new System.Drawing.Size(116, 16);
            this.label10.Text = "Nº do documento:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel4.Controls.Add(this.label10);
            this.mskDocBanco.Location = new System.Drawing.Point(601, 34);
            this.mskDocBanco.Size = new System.Drawing.Size(220, 20);
            this.mskDocBanco.TabIndex = 383;
            this.panel4.Controls.Add(this.mskDocBanco);
            this.label26.Location = new System.Drawing.Point(6, 63);
            this.label26.Size = new System.Drawing.Size(116, 16);
            this.label26.Text = "Valor:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel4.Controls.Add(this.label26);
            this.mskValorBanco.Location = new System.Drawing.Point(126, 60);
            this.mskValorBanco.Size = new System.Drawing.Size(220, 20);
            this.mskValorBanco.TabIndex = 392;
            this.panel4.Controls.Add(this.mskValorBanco);
            this.btnAdicionarConta.Location = new System.Drawing.Point(126, 88);
            this.btnAdicionarConta.Size = new System.Drawing.Size(90, 23);
            this.btnAdicionarConta.TabIndex = 396;
            this.panel4.Controls.Add(this.btnAdicionarConta);
            this.btnRemoverConta.Location = new System.Drawing.Point(220, 88);
            this.btnRemoverConta.Size = new System.Drawing.Size(90, 23);
            this.btnRemoverConta.TabIndex = 400;
            this.panel4.Controls.Add(this.btnRemoverConta);
            this.btnCancelarConta.Location = new System.Drawing.Point(314, 88);
            this.btnCancelarConta.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarConta.TabIndex = 404;
            this.panel4.Controls.Add(this.btnCancelarConta);
            this.label23.Location = new System.Drawing.Point(6, 11);
            this.label23.Size = new System.Drawing.Size(116, 16);
            this.label23.Text = "Conta corrente:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabPage1.Controls.Add(this.label23);
            this.dlContaCorrente.Location = new System.Drawing.Point(126, 8);
            this.dlContaCorrente.Size = new System.Drawing.Size(360, 20);
            this.dlContaCorrente.TabIndex = 413;
            this.tabPage1.Controls.Add(this.dlContaCorrente);
            this.label11.Location = new System.Drawing.Point(6, 37);
            this.label11.Size = new System.Drawing.Size(116, 16);
            this.label11.Text = "Banco:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabPage1.Controls.Add(this.label11);
            this.mskBanco.Location = new System.Drawing.Point(126, 34);
            this.mskBanco.Size = new System.Drawing.Size(80, 20);
            this.mskBanco.TabIndex = 422;
            this.tabPage1.Controls.Add(this.mskBanco);
            this.label24.Location = new System.Drawing.Point(481, 37);
            this.label24.Size = new System.Drawing.Size(116, 16);
            this.label24.Text = "Agência:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabPage1.Controls.Add(this.label24);
            this.mskAgencia.Location = new System.Drawing.Point(601, 34);
            this.mskAgencia.Size = new System.Drawing.Size(80, 20);
            this.mskAgencia.TabIndex = 431;
            this.tabPage1.Controls.Add(this.mskAgencia);
            this.label12.Location = new System.Drawing.Point(6, 63);
            this.label12.Size = new System.Drawing.Size(116, 16);
            this.label12.Text = "Operação:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabPage1.Controls.Add(this.label12);
            this.mskOperacao.Location = new System.Drawing.Point(126, 60);
            this.mskOperacao.Size = new System.Drawing.Size(80, 20);
            this.mskOperacao.TabIndex = 440;
            this.tabPage1.Controls.Add(this.mskOperacao);
            // 
            // eventos
            // 
            this.paginas.SelectedIndexChanged += this.paginas_SelectedIndexChanged;
            this.Load += this.frmCadastro_Load;
            this.btnIncluir.Click += this.btnIncluir_Click;
            this.btnConsultar.Click += this.btnConsultar_Click;
            this.btnCancelar.Click += this.btnCancelar_Click;
            this.btnExcluir.Click += this.btnExcluir_Click;
            this.btnImprimir.Click += this.btnImprimir_Click;
            this.btnAjuda.Click += this.btnAjuda_Click;
            this.btnContaBanco.Click += this.btnContaBanco_Click;
            this.toolStripMenuItemEditar.Click += this.toolStripMenuItemEditar_Click;
            this.btnAlterarProcesso.Click += this.btnAlterarProcesso_Click;
            this.btnCentroCusto.Click += this.btnCentroCusto_Click;
            this.mskCentroCusto.TextChanged += this.mskCentroCusto_TextChanged;
            this.btnRP.Click += this.btnRP_Click;
            this.btnLiquidacao.Click += this.btnLiquidacao_Click;
            this.mskContaBanco.TextChanged += this.mskContaBanco_TextChanged;
            this.btnCancelarConta.Click += this.btnCancelarConta_Click;
            this.btnAdicionarConta.Click += this.btnAdicionarConta_Click;
            this.btnRemoverConta.Click += this.btnRemoverContaBanco_Click;
            this.gridViewConta.CellMouseDown += this.gridViewItem_CellMouseDown;
            this.gridViewConta.CellMouseClick += this.gridViewItem_CellMouseClick;
            this.gridViewLiquidacao.CellMouseDown += this.gridViewItem_CellMouseDown;
            this.gridViewLiquidacao.CellMouseClick += this.gridViewItem_CellMouseClick;
            this.btnAdicionarLiq.Click += this.btnAdicionarLiq_Click;
            this.btnRemoverLiq.Click += this.btnRemoverLiq_Click;
            this.btnCancelarLiq.Click += this.btnCancelarLiq_Click;
            this.btnAdicionarRet.Click += this.btnAdicionarRet_Click;
            this.btnRemoverRet.Click += this.btnRemoverRet_Click;
            this.btnCancelarRetencao.Click += this.btnCancelarRetencao_Click;
            this.btnContaRetencao.Click += this.btnContaRetencao_Click;
            this.mskContaRetencao.TextChanged += this.mskContaRetencao_TextChanged;
            this.pnProcessado.Paint += this.pnProcessado_Paint;
            this.btnGravar.Click += this.btnGravar_Click;
            this.FormClosing += this.frmCadastro_FormClosing;
            this.mskRP.KeyDown += this.mskRP_KeyDown;
            this.btnBuscar.Click += this.btnBuscar_Click;
            this.btnRetornar.Click += this.btnRetornar_Click;
            this.txtBuscar.KeyDown += this.txtBuscar_KeyDown;
            this.gridConsulta.KeyDown += this.gridConsulta_KeyDown;
            // 
            // frmCadPagamentoRestosAPagar
            // 
            this.ClientSize = new System.Drawing.Size(984, 660);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "frmCadPagamentoRestosAPagar";
            this.Text = "Pagamento de Restos a Pagar";
            this.toolStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.paginas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
