namespace Contabilis
{
    public partial class frmCadRestosAPagar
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
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.mskUnidOrc = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.mskOrgao = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.mskEmpenho = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.mskDataEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cbbTipo = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mskValorRP = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.mskAno = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mskValorBaixado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label22 = new System.Windows.Forms.Label();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.label15 = new System.Windows.Forms.Label();
            this.mskAcao = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tabLiquidacao = new System.Windows.Forms.TabPage();
            this.label44 = new System.Windows.Forms.Label();
            this.mskValorRetido = new _ixvivex.Tauro.Components.MaskMoney();
            this.label38 = new System.Windows.Forms.Label();
            this.mskValorLiq = new _ixvivex.Tauro.Components.MaskMoney();
            this.label29 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cbbTipoDoc = new System.Windows.Forms.ComboBox();
            this.mskDataLiq = new _ixvivex.Tauro.Components.MaskDate();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.btnCancelarLiq = new System.Windows.Forms.Button();
            this.btnRemLiq = new System.Windows.Forms.Button();
            this.btnAddLiq = new System.Windows.Forms.Button();
            this.mskLiq = new System.Windows.Forms.MaskedTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.btnCancelarRetencao = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.btnRemRet = new System.Windows.Forms.Button();
            this.btnAddRet = new System.Windows.Forms.Button();
            this.mskValorRetencao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.gridViewLiquidacao = new System.Windows.Forms.DataGridView();
            this.gridViewRetencao = new System.Windows.Forms.DataGridView();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cbbTipoRP = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.mskContrato = new System.Windows.Forms.MaskedTextBox();
            this.mskAnoContrato = new System.Windows.Forms.MaskedTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.dt_anoEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_rp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblObrigatorioValorRP = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mskNuDocumento = new System.Windows.Forms.MaskedTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.mskDataDoc = new _ixvivex.Tauro.Components.MaskDate();
            this.label46 = new System.Windows.Forms.Label();
            this.tabComplemento = new System.Windows.Forms.TabPage();
            this.tabRetencao = new System.Windows.Forms.TabPage();
            this.pnRetencao = new System.Windows.Forms.Panel();
            this.cbbLiquidacaoRetencao = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pnLiquidacao = new System.Windows.Forms.Panel();
            this.dataGridViewCheckBoxColumn8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_liqRetencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_retencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabDocumento = new System.Windows.Forms.TabPage();
            this.pnDocumento = new System.Windows.Forms.Panel();
            this.btnAddDoc = new System.Windows.Forms.Button();
            this.btnCancelarDoc = new System.Windows.Forms.Button();
            this.btnRemoverDoc = new System.Windows.Forms.Button();
            this.cbbLiquidacaoDocumento = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.gridViewDocumento = new System.Windows.Forms.DataGridView();
            this.label40 = new System.Windows.Forms.Label();
            this.mskValorDocumento = new _ixvivex.Tauro.Components.MaskMoney();
            this.label49 = new System.Windows.Forms.Label();
            this.mskValorDoc = new _ixvivex.Tauro.Components.MaskMoney();
            this.label50 = new System.Windows.Forms.Label();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_liquidacaoDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tabDotacao = new System.Windows.Forms.TabPage();
            this.lblTipoCredor = new System.Windows.Forms.Label();
            this.dlCredor = new _ixvivex.Tauro.Components.DataList();
            this.label34 = new System.Windows.Forms.Label();
            this.dlContaContabil = new _ixvivex.Tauro.Components.DataList();
            this.dlSubElemento = new _ixvivex.Tauro.Components.DataList();
            this.lblElementoExecucao = new System.Windows.Forms.Label();
            this.dlElemento = new _ixvivex.Tauro.Components.DataList();
            this.dlFonteRecurso = new _ixvivex.Tauro.Components.DataList();
            this.dlSubFuncao = new _ixvivex.Tauro.Components.DataList();
            this.dlFuncao = new _ixvivex.Tauro.Components.DataList();
            this.dlModalidade = new _ixvivex.Tauro.Components.DataList();
            this.dlBaseLegal = new _ixvivex.Tauro.Components.DataList();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dlContaRetencao = new _ixvivex.Tauro.Components.DataList();
            this.pnlCamposChave = new System.Windows.Forms.Panel();
            this.tabContaCorrente = new System.Windows.Forms.TabPage();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.mskOperacao = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.mskBanco = new System.Windows.Forms.TextBox();
            this.mskAgencia = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.rbOrigemRPNP = new System.Windows.Forms.RadioButton();
            this.rbOrigemEmpenho = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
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
            this.paginasItem.Controls.Add(this.tabDotacao);
            this.paginasItem.Controls.Add(this.tabComplemento);
            this.paginasItem.Controls.Add(this.tabLiquidacao);
            this.paginasItem.Controls.Add(this.tabRetencao);
            this.paginasItem.Controls.Add(this.tabDocumento);
            this.paginasItem.Controls.Add(this.tabContaCorrente);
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
            // tabLiquidacao
            // 
            this.tabLiquidacao.Name = "tabLiquidacao";
            this.tabLiquidacao.Text = "Liquidações";
            this.tabLiquidacao.UseVisualStyleBackColor = true;
            // 
            // tabComplemento
            // 
            this.tabComplemento.Name = "tabComplemento";
            this.tabComplemento.Text = "Complemento";
            this.tabComplemento.UseVisualStyleBackColor = true;
            // 
            // tabRetencao
            // 
            this.tabRetencao.Name = "tabRetencao";
            this.tabRetencao.Text = "Retenções";
            this.tabRetencao.UseVisualStyleBackColor = true;
            // 
            // tabDocumento
            // 
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Text = "Documentos";
            this.tabDocumento.UseVisualStyleBackColor = true;
            // 
            // tabDotacao
            // 
            this.tabDotacao.Name = "tabDotacao";
            this.tabDotacao.Text = "Dotação";
            this.tabDotacao.UseVisualStyleBackColor = true;
            // 
            // tabContaCorrente
            // 
            this.tabContaCorrente.Name = "tabContaCorrente";
            this.tabContaCorrente.Text = "Conta Corrente";
            this.tabContaCorrente.UseVisualStyleBackColor = true;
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
            this.gridConsulta.Size = new System.Drawing.Size(960, 360);
            this.gridConsulta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabConsulta.Controls.Add(this.gridConsulta);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dt_anoEmpenho, this.nu_empenho, this.nm_tipoRP, this.dt_emissao, this.cd_acao, this.cd_itemDespesa, this.cd_fonteRecurso, this.cd_contaDebito, this.vl_rp, this.nm_forneCredor});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gridViewLiquidacao
            // 
            this.gridViewLiquidacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn1, this.nu_liquidacao, this.dt_liquidacao, this.vl_liquidacao, this.vl_movimentacao});
            this.gridViewLiquidacao.AllowUserToAddRows = false;
            this.gridViewLiquidacao.AllowUserToDeleteRows = false;
            this.gridViewLiquidacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewLiquidacao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewLiquidacao.Name = "gridViewLiquidacao";
            this.gridViewLiquidacao.RowHeadersVisible = false;
            this.gridViewLiquidacao.ContextMenuStrip = this.contextMenuStrip;
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn8, this.nu_liqRetencao, this.cd_contaContabil, this.nm_contaContabil, this.vl_retencao});
            this.gridViewRetencao.AllowUserToAddRows = false;
            this.gridViewRetencao.AllowUserToDeleteRows = false;
            this.gridViewRetencao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewRetencao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewRetencao.Name = "gridViewRetencao";
            this.gridViewRetencao.RowHeadersVisible = false;
            this.gridViewRetencao.ContextMenuStrip = this.contextMenuStrip;
            // 
            // gridViewDocumento
            // 
            this.gridViewDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn2, this.nu_liquidacaoDoc, this.dt_documento, this.tp_documento, this.nm_Documento, this.nu_documento, this.vl_documento});
            this.gridViewDocumento.AllowUserToAddRows = false;
            this.gridViewDocumento.AllowUserToDeleteRows = false;
            this.gridViewDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDocumento.BackgroundColor = System.Drawing.Color.White;
            this.gridViewDocumento.Name = "gridViewDocumento";
            this.gridViewDocumento.RowHeadersVisible = false;
            this.gridViewDocumento.ContextMenuStrip = this.contextMenuStrip;
            // 
            // dt_anoEmpenho
            // 
            this.dt_anoEmpenho.DataPropertyName = "dt_anoEmpenho";
            this.dt_anoEmpenho.HeaderText = "Ano";
            this.dt_anoEmpenho.Name = "dt_anoEmpenho";
            // 
            // nu_empenho
            // 
            this.nu_empenho.DataPropertyName = "nu_empenho";
            this.nu_empenho.HeaderText = "Empenho";
            this.nu_empenho.Name = "nu_empenho";
            // 
            // nm_tipoRP
            // 
            this.nm_tipoRP.DataPropertyName = "nm_tipoRP";
            this.nm_tipoRP.HeaderText = "Tipo";
            this.nm_tipoRP.Name = "nm_tipoRP";
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.Name = "dt_emissao";
            // 
            // cd_acao
            // 
            this.cd_acao.DataPropertyName = "cd_acao";
            this.cd_acao.HeaderText = "Ação";
            this.cd_acao.Name = "cd_acao";
            // 
            // cd_itemDespesa
            // 
            this.cd_itemDespesa.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesa.HeaderText = "Elemento";
            this.cd_itemDespesa.Name = "cd_itemDespesa";
            // 
            // cd_fonteRecurso
            // 
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.HeaderText = "Fonte";
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            // 
            // cd_contaDebito
            // 
            this.cd_contaDebito.DataPropertyName = "cd_contaContabil";
            this.cd_contaDebito.HeaderText = "Conta";
            this.cd_contaDebito.Name = "cd_contaDebito";
            // 
            // vl_rp
            // 
            this.vl_rp.DataPropertyName = "vl_rp";
            this.vl_rp.HeaderText = "Valor";
            this.vl_rp.Name = "vl_rp";
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.HeaderText = "Credor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            // 
            // dataGridViewCheckBoxColumn8
            // 
            this.dataGridViewCheckBoxColumn8.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn8.HeaderText = "";
            this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
            // 
            // nu_liqRetencao
            // 
            this.nu_liqRetencao.DataPropertyName = "nu_liquidacao";
            this.nu_liqRetencao.HeaderText = "Liquidação";
            this.nu_liqRetencao.Name = "nu_liqRetencao";
            // 
            // cd_contaContabil
            // 
            this.cd_contaContabil.DataPropertyName = "cd_contaContabil";
            this.cd_contaContabil.HeaderText = "Conta";
            this.cd_contaContabil.Name = "cd_contaContabil";
            // 
            // nm_contaContabil
            // 
            this.nm_contaContabil.DataPropertyName = "nm_contaContabil";
            this.nm_contaContabil.HeaderText = "Descrição";
            this.nm_contaContabil.Name = "nm_contaContabil";
            // 
            // vl_retencao
            // 
            this.vl_retencao.DataPropertyName = "vl_retencao";
            this.vl_retencao.HeaderText = "Valor";
            this.vl_retencao.Name = "vl_retencao";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // nu_liquidacao
            // 
            this.nu_liquidacao.DataPropertyName = "nu_liquidacao";
            this.nu_liquidacao.HeaderText = "Liquidação";
            this.nu_liquidacao.Name = "nu_liquidacao";
            // 
            // dt_liquidacao
            // 
            this.dt_liquidacao.DataPropertyName = "dt_liquidacao";
            this.dt_liquidacao.HeaderText = "Data";
            this.dt_liquidacao.Name = "dt_liquidacao";
            // 
            // vl_liquidacao
            // 
            this.vl_liquidacao.DataPropertyName = "vl_liquidacao";
            this.vl_liquidacao.HeaderText = "Valor";
            this.vl_liquidacao.Name = "vl_liquidacao";
            // 
            // vl_movimentacao
            // 
            this.vl_movimentacao.DataPropertyName = "vl_movimentacao";
            this.vl_movimentacao.HeaderText = "Pago";
            this.vl_movimentacao.Name = "vl_movimentacao";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // nu_liquidacaoDoc
            // 
            this.nu_liquidacaoDoc.DataPropertyName = "nu_liquidacao";
            this.nu_liquidacaoDoc.HeaderText = "Liquidação";
            this.nu_liquidacaoDoc.Name = "nu_liquidacaoDoc";
            // 
            // dt_documento
            // 
            this.dt_documento.DataPropertyName = "dt_documento";
            this.dt_documento.HeaderText = "Data";
            this.dt_documento.Name = "dt_documento";
            // 
            // tp_documento
            // 
            this.tp_documento.DataPropertyName = "tp_documento";
            this.tp_documento.HeaderText = "Tipo";
            this.tp_documento.Name = "tp_documento";
            // 
            // nm_Documento
            // 
            this.nm_Documento.DataPropertyName = "nm_documento";
            this.nm_Documento.HeaderText = "Documento";
            this.nm_Documento.Name = "nm_Documento";
            // 
            // nu_documento
            // 
            this.nu_documento.DataPropertyName = "nu_documento";
            this.nu_documento.HeaderText = "Número";
            this.nu_documento.Name = "nu_documento";
            // 
            // vl_documento
            // 
            this.vl_documento.DataPropertyName = "vl_documento";
            this.vl_documento.HeaderText = "Valor";
            this.vl_documento.Name = "vl_documento";
            // 
            // mskUnidOrc
            // 
            this.mskUnidOrc.Location = new System.Drawing.Point(601, 8);
            this.mskUnidOrc.Name = "mskUnidOrc";
            this.mskUnidOrc.Size = new System.Drawing.Size(220, 20);
            this.mskUnidOrc.TabIndex = 0;
            this.tabDotacao.Controls.Add(this.mskUnidOrc);
            // 
            // txtHistorico
            // 
            this.txtHistorico.Location = new System.Drawing.Point(6, 158);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(948, 20);
            this.txtHistorico.TabIndex = 1;
            this.tabCadastro.Controls.Add(this.txtHistorico);
            // 
            // mskOrgao
            // 
            this.mskOrgao.Location = new System.Drawing.Point(126, 8);
            this.mskOrgao.Name = "mskOrgao";
            this.mskOrgao.Size = new System.Drawing.Size(220, 20);
            this.mskOrgao.TabIndex = 2;
            this.tabDotacao.Controls.Add(this.mskOrgao);
            // 
            // mskEmpenho
            // 
            this.mskEmpenho.Location = new System.Drawing.Point(126, 34);
            this.mskEmpenho.Name = "mskEmpenho";
            this.mskEmpenho.Size = new System.Drawing.Size(220, 20);
            this.mskEmpenho.TabIndex = 3;
            this.tabCadastro.Controls.Add(this.mskEmpenho);
            // 
            // mskDataEmissao
            // 
            this.mskDataEmissao.Location = new System.Drawing.Point(606, 34);
            this.mskDataEmissao.Name = "mskDataEmissao";
            this.mskDataEmissao.NaoValidarExercicio = true;
            this.mskDataEmissao.Size = new System.Drawing.Size(220, 20);
            this.mskDataEmissao.TabIndex = 4;
            this.tabCadastro.Controls.Add(this.mskDataEmissao);
            // 
            // cbbTipo
            // 
            this.cbbTipo.Location = new System.Drawing.Point(126, 60);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipo.Items.AddRange(new object[] { "Ordinário", "Estimativo", "Global" });
            this.cbbTipo.Size = new System.Drawing.Size(220, 20);
            this.cbbTipo.TabIndex = 5;
            this.tabCadastro.Controls.Add(this.cbbTipo);
            // 
            // lblTipoCredor
            // 
            this.lblTipoCredor.Location = new System.Drawing.Point(606, 84);
            this.lblTipoCredor.Name = "lblTipoCredor";
            this.lblTipoCredor.Size = new System.Drawing.Size(220, 20);
            this.lblTipoCredor.TabIndex = 6;
            this.lblTipoCredor.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblTipoCredor);
            // 
            // mskValorRP
            // 
            this.mskValorRP.Location = new System.Drawing.Point(126, 86);
            this.mskValorRP.Name = "mskValorRP";
            this.mskValorRP.Size = new System.Drawing.Size(220, 20);
            this.mskValorRP.TabIndex = 7;
            this.tabCadastro.Controls.Add(this.mskValorRP);
            // 
            // mskAno
            // 
            this.mskAno.Location = new System.Drawing.Point(606, 8);
            this.mskAno.Name = "mskAno";
            this.mskAno.Size = new System.Drawing.Size(220, 20);
            this.mskAno.TabIndex = 8;
            this.tabCadastro.Controls.Add(this.mskAno);
            // 
            // mskValorBaixado
            // 
            this.mskValorBaixado.Location = new System.Drawing.Point(126, 112);
            this.mskValorBaixado.Name = "mskValorBaixado";
            this.mskValorBaixado.ReadOnly = true;
            this.mskValorBaixado.Size = new System.Drawing.Size(220, 20);
            this.mskValorBaixado.TabIndex = 9;
            this.tabCadastro.Controls.Add(this.mskValorBaixado);
            // 
            // mskAcao
            // 
            this.mskAcao.Location = new System.Drawing.Point(126, 60);
            this.mskAcao.Name = "mskAcao";
            this.mskAcao.Size = new System.Drawing.Size(220, 20);
            this.mskAcao.TabIndex = 10;
            this.tabDotacao.Controls.Add(this.mskAcao);
            // 
            // mskValorRetido
            // 
            this.mskValorRetido.Location = new System.Drawing.Point(606, 112);
            this.mskValorRetido.Name = "mskValorRetido";
            this.mskValorRetido.ReadOnly = true;
            this.mskValorRetido.Size = new System.Drawing.Size(220, 20);
            this.mskValorRetido.TabIndex = 11;
            this.tabCadastro.Controls.Add(this.mskValorRetido);
            // 
            // mskValorLiq
            // 
            this.mskValorLiq.Location = new System.Drawing.Point(126, 34);
            this.mskValorLiq.Name = "mskValorLiq";
            this.mskValorLiq.Size = new System.Drawing.Size(220, 20);
            this.mskValorLiq.TabIndex = 12;
            this.pnLiquidacao.Controls.Add(this.mskValorLiq);
            // 
            // cbbTipoDoc
            // 
            this.cbbTipoDoc.Location = new System.Drawing.Point(596, 8);
            this.cbbTipoDoc.Name = "cbbTipoDoc";
            this.cbbTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoDoc.Items.AddRange(new object[] { "Folha de Pagamento", "Recibo", "Diária", "Bilhete de Passagem", "Nota Fiscal", "Repasse Recurso/Convênio", "Documentos Diversos" });
            this.cbbTipoDoc.Size = new System.Drawing.Size(220, 20);
            this.cbbTipoDoc.TabIndex = 13;
            this.pnDocumento.Controls.Add(this.cbbTipoDoc);
            // 
            // mskDataLiq
            // 
            this.mskDataLiq.Location = new System.Drawing.Point(596, 8);
            this.mskDataLiq.Name = "mskDataLiq";
            this.mskDataLiq.NaoValidarExercicio = true;
            this.mskDataLiq.Size = new System.Drawing.Size(220, 20);
            this.mskDataLiq.TabIndex = 14;
            this.pnLiquidacao.Controls.Add(this.mskDataLiq);
            // 
            // btnCancelarLiq
            // 
            this.btnCancelarLiq.Location = new System.Drawing.Point(314, 86);
            this.btnCancelarLiq.Name = "btnCancelarLiq";
            this.btnCancelarLiq.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarLiq.TabIndex = 15;
            this.btnCancelarLiq.Text = "Cancelar";
            this.pnLiquidacao.Controls.Add(this.btnCancelarLiq);
            // 
            // btnRemLiq
            // 
            this.btnRemLiq.Location = new System.Drawing.Point(220, 86);
            this.btnRemLiq.Name = "btnRemLiq";
            this.btnRemLiq.Size = new System.Drawing.Size(90, 23);
            this.btnRemLiq.TabIndex = 16;
            this.btnRemLiq.Text = "Remover";
            this.pnLiquidacao.Controls.Add(this.btnRemLiq);
            // 
            // btnAddLiq
            // 
            this.btnAddLiq.Location = new System.Drawing.Point(126, 86);
            this.btnAddLiq.Name = "btnAddLiq";
            this.btnAddLiq.Size = new System.Drawing.Size(90, 23);
            this.btnAddLiq.TabIndex = 17;
            this.btnAddLiq.Text = "Adicionar";
            this.pnLiquidacao.Controls.Add(this.btnAddLiq);
            // 
            // mskLiq
            // 
            this.mskLiq.Location = new System.Drawing.Point(126, 8);
            this.mskLiq.Name = "mskLiq";
            this.mskLiq.Size = new System.Drawing.Size(220, 20);
            this.mskLiq.TabIndex = 18;
            this.pnLiquidacao.Controls.Add(this.mskLiq);
            // 
            // btnCancelarRetencao
            // 
            this.btnCancelarRetencao.Location = new System.Drawing.Point(314, 60);
            this.btnCancelarRetencao.Name = "btnCancelarRetencao";
            this.btnCancelarRetencao.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRetencao.TabIndex = 19;
            this.btnCancelarRetencao.Text = "Cancelar";
            this.pnRetencao.Controls.Add(this.btnCancelarRetencao);
            // 
            // btnRemRet
            // 
            this.btnRemRet.Location = new System.Drawing.Point(220, 60);
            this.btnRemRet.Name = "btnRemRet";
            this.btnRemRet.Size = new System.Drawing.Size(90, 23);
            this.btnRemRet.TabIndex = 20;
            this.btnRemRet.Text = "Remover";
            this.pnRetencao.Controls.Add(this.btnRemRet);
            // 
            // btnAddRet
            // 
            this.btnAddRet.Location = new System.Drawing.Point(126, 60);
            this.btnAddRet.Name = "btnAddRet";
            this.btnAddRet.Size = new System.Drawing.Size(90, 23);
            this.btnAddRet.TabIndex = 21;
            this.btnAddRet.Text = "Adicionar";
            this.pnRetencao.Controls.Add(this.btnAddRet);
            // 
            // mskValorRetencao
            // 
            this.mskValorRetencao.Location = new System.Drawing.Point(126, 34);
            this.mskValorRetencao.Name = "mskValorRetencao";
            this.mskValorRetencao.Size = new System.Drawing.Size(220, 20);
            this.mskValorRetencao.TabIndex = 22;
            this.pnRetencao.Controls.Add(this.mskValorRetencao);
            // 
            // cbbTipoRP
            // 
            this.cbbTipoRP.Location = new System.Drawing.Point(126, 8);
            this.cbbTipoRP.Name = "cbbTipoRP";
            this.cbbTipoRP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoRP.Items.AddRange(new object[] { "Processado", "Não Processado" });
            this.cbbTipoRP.Size = new System.Drawing.Size(220, 20);
            this.cbbTipoRP.TabIndex = 23;
            this.tabCadastro.Controls.Add(this.cbbTipoRP);
            // 
            // mskContrato
            // 
            this.mskContrato.Location = new System.Drawing.Point(126, 34);
            this.mskContrato.Name = "mskContrato";
            this.mskContrato.Size = new System.Drawing.Size(220, 20);
            this.mskContrato.TabIndex = 24;
            this.tabComplemento.Controls.Add(this.mskContrato);
            // 
            // mskAnoContrato
            // 
            this.mskAnoContrato.Location = new System.Drawing.Point(601, 34);
            this.mskAnoContrato.Name = "mskAnoContrato";
            this.mskAnoContrato.Size = new System.Drawing.Size(220, 20);
            this.mskAnoContrato.TabIndex = 25;
            this.tabComplemento.Controls.Add(this.mskAnoContrato);
            // 
            // lblObrigatorioValorRP
            // 
            this.lblObrigatorioValorRP.Location = new System.Drawing.Point(470, 86);
            this.lblObrigatorioValorRP.Name = "lblObrigatorioValorRP";
            this.lblObrigatorioValorRP.Size = new System.Drawing.Size(220, 20);
            this.lblObrigatorioValorRP.TabIndex = 26;
            this.lblObrigatorioValorRP.AutoEllipsis = true;
            this.lblObrigatorioValorRP.ForeColor = System.Drawing.Color.Red;
            this.lblObrigatorioValorRP.Text = "* informe o valor";
            this.tabCadastro.Controls.Add(this.lblObrigatorioValorRP);
            // 
            // mskNuDocumento
            // 
            this.mskNuDocumento.Location = new System.Drawing.Point(126, 34);
            this.mskNuDocumento.Name = "mskNuDocumento";
            this.mskNuDocumento.Size = new System.Drawing.Size(220, 20);
            this.mskNuDocumento.TabIndex = 27;
            this.pnDocumento.Controls.Add(this.mskNuDocumento);
            // 
            // mskDataDoc
            // 
            this.mskDataDoc.Location = new System.Drawing.Point(596, 34);
            this.mskDataDoc.Name = "mskDataDoc";
            this.mskDataDoc.NaoValidarExercicio = true;
            this.mskDataDoc.Size = new System.Drawing.Size(220, 20);
            this.mskDataDoc.TabIndex = 28;
            this.pnDocumento.Controls.Add(this.mskDataDoc);
            // 
            // cbbLiquidacaoRetencao
            // 
            this.cbbLiquidacaoRetencao.Location = new System.Drawing.Point(126, 8);
            this.cbbLiquidacaoRetencao.Name = "cbbLiquidacaoRetencao";
            this.cbbLiquidacaoRetencao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLiquidacaoRetencao.Size = new System.Drawing.Size(220, 20);
            this.cbbLiquidacaoRetencao.TabIndex = 29;
            this.pnRetencao.Controls.Add(this.cbbLiquidacaoRetencao);
            // 
            // btnAddDoc
            // 
            this.btnAddDoc.Location = new System.Drawing.Point(126, 86);
            this.btnAddDoc.Name = "btnAddDoc";
            this.btnAddDoc.Size = new System.Drawing.Size(90, 23);
            this.btnAddDoc.TabIndex = 30;
            this.btnAddDoc.Text = "Adicionar";
            this.pnDocumento.Controls.Add(this.btnAddDoc);
            // 
            // btnCancelarDoc
            // 
            this.btnCancelarDoc.Location = new System.Drawing.Point(314, 86);
            this.btnCancelarDoc.Name = "btnCancelarDoc";
            this.btnCancelarDoc.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarDoc.TabIndex = 31;
            this.btnCancelarDoc.Text = "Cancelar";
            this.pnDocumento.Controls.Add(this.btnCancelarDoc);
            // 
            // btnRemoverDoc
            // 
            this.btnRemoverDoc.Location = new System.Drawing.Point(220, 86);
            this.btnRemoverDoc.Name = "btnRemoverDoc";
            this.btnRemoverDoc.Size = new System.Drawing.Size(90, 23);
            this.btnRemoverDoc.TabIndex = 32;
            this.btnRemoverDoc.Text = "Remover";
            this.pnDocumento.Controls.Add(this.btnRemoverDoc);
            // 
            // cbbLiquidacaoDocumento
            // 
            this.cbbLiquidacaoDocumento.Location = new System.Drawing.Point(126, 8);
            this.cbbLiquidacaoDocumento.Name = "cbbLiquidacaoDocumento";
            this.cbbLiquidacaoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLiquidacaoDocumento.Size = new System.Drawing.Size(220, 20);
            this.cbbLiquidacaoDocumento.TabIndex = 33;
            this.pnDocumento.Controls.Add(this.cbbLiquidacaoDocumento);
            // 
            // mskValorDocumento
            // 
            this.mskValorDocumento.Location = new System.Drawing.Point(126, 60);
            this.mskValorDocumento.Name = "mskValorDocumento";
            this.mskValorDocumento.Size = new System.Drawing.Size(220, 20);
            this.mskValorDocumento.TabIndex = 34;
            this.pnDocumento.Controls.Add(this.mskValorDocumento);
            // 
            // mskValorDoc
            // 
            this.mskValorDoc.Location = new System.Drawing.Point(126, 262);
            this.mskValorDoc.Name = "mskValorDoc";
            this.mskValorDoc.ReadOnly = true;
            this.mskValorDoc.Size = new System.Drawing.Size(220, 20);
            this.mskValorDoc.TabIndex = 35;
            this.tabDocumento.Controls.Add(this.mskValorDoc);
            // 
            // dlCredor
            // 
            this.dlCredor.Location = new System.Drawing.Point(606, 60);
            this.dlCredor.Name = "dlCredor";
            this.dlCredor.Size = new System.Drawing.Size(360, 20);
            this.dlCredor.TabIndex = 36;
            // configuração do mesmo DataList em alriRiaERP_Analisador/Contabilis_UI/frmCadRepasseFinanceiro.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlCredor_dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCredor_dataListColumn23.BooleanImage.FalseImage = null;
            dlCredor_dataListColumn23.BooleanImage.TrueImage = null;
            dlCredor_dataListColumn23.DataKey = false;
            dlCredor_dataListColumn23.DataPropertyName = "nu_cnpjcpffornecredor";
            dlCredor_dataListColumn23.HeaderText = "CNPJ/CPF";
            dlCredor_dataListColumn23.Name = "nu_cnpjcpffornecredor";
            dlCredor_dataListColumn23.ReturnIf.CellValue = null;
            dlCredor_dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dlCredor_dataListColumn23.ReturnIf.ExceptionMessage = null;
            dlCredor_dataListColumn23.TargetControl = null;
            dlCredor_dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dlCredor_dataListColumn23.Visible = true;
            dlCredor_dataListColumn23.Width = 53;
            _ixvivex.Tauro.Components.DataListColumn dlCredor_dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCredor_dataListColumn24.BooleanImage.FalseImage = null;
            dlCredor_dataListColumn24.BooleanImage.TrueImage = null;
            dlCredor_dataListColumn24.DataKey = false;
            dlCredor_dataListColumn24.DataPropertyName = "nm_fornecredor";
            dlCredor_dataListColumn24.HeaderText = "Razão/Nome";
            dlCredor_dataListColumn24.Name = "nm_fornecredor";
            dlCredor_dataListColumn24.ReturnIf.CellValue = null;
            dlCredor_dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dlCredor_dataListColumn24.ReturnIf.ExceptionMessage = null;
            dlCredor_dataListColumn24.TargetControl = null;
            dlCredor_dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dlCredor_dataListColumn24.Visible = true;
            dlCredor_dataListColumn24.Width = 159;
            _ixvivex.Tauro.Components.DataListColumn dlCredor_dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCredor_dataListColumn25.BooleanImage.FalseImage = null;
            dlCredor_dataListColumn25.BooleanImage.TrueImage = null;
            dlCredor_dataListColumn25.DataKey = true;
            dlCredor_dataListColumn25.DataPropertyName = "fl_entidadeVinculada";
            dlCredor_dataListColumn25.HeaderText = "";
            dlCredor_dataListColumn25.Name = "fl_entidadeVinculada";
            dlCredor_dataListColumn25.ReturnIf.CellValue = null;
            dlCredor_dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dlCredor_dataListColumn25.ReturnIf.ExceptionMessage = null;
            dlCredor_dataListColumn25.TargetControl = null;
            dlCredor_dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
            dlCredor_dataListColumn25.Visible = false;
            dlCredor_dataListColumn25.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_storedProcedureParameter33.DataType = "bit";
            dlCredor_storedProcedureParameter33.Name = "@fl_restosApagar";
            dlCredor_storedProcedureParameter33.Value = null;
            dlCredor_storedProcedureParameter33.ValueByFrmPrincipal = null;
            dlCredor_storedProcedureParameter33.ValueByGlobalVariable = null;
            dlCredor_storedProcedureParameter33.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_storedProcedureParameter34.DataType = "bit";
            dlCredor_storedProcedureParameter34.Name = "@fl_suprimento";
            dlCredor_storedProcedureParameter34.Value = null;
            dlCredor_storedProcedureParameter34.ValueByFrmPrincipal = null;
            dlCredor_storedProcedureParameter34.ValueByGlobalVariable = null;
            dlCredor_storedProcedureParameter34.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_storedProcedureParameter35.DataType = "bit";
            dlCredor_storedProcedureParameter35.Name = "@fl_usuarioFornecedor";
            dlCredor_storedProcedureParameter35.Value = null;
            dlCredor_storedProcedureParameter35.ValueByFrmPrincipal = null;
            dlCredor_storedProcedureParameter35.ValueByGlobalVariable = null;
            dlCredor_storedProcedureParameter35.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_storedProcedureParameter36 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_storedProcedureParameter36.DataType = "varchar";
            dlCredor_storedProcedureParameter36.Name = "@nu_cnpj";
            dlCredor_storedProcedureParameter36.Value = "44555666000172";
            dlCredor_storedProcedureParameter36.ValueByFrmPrincipal = "nu_cnpj";
            dlCredor_storedProcedureParameter36.ValueByGlobalVariable = null;
            dlCredor_storedProcedureParameter36.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_storedProcedureParameter37 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_storedProcedureParameter37.DataType = "varchar";
            dlCredor_storedProcedureParameter37.Name = "@dt_ano";
            dlCredor_storedProcedureParameter37.Value = "2016";
            dlCredor_storedProcedureParameter37.ValueByFrmPrincipal = "anoCompetencia";
            dlCredor_storedProcedureParameter37.ValueByGlobalVariable = null;
            dlCredor_storedProcedureParameter37.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_storedProcedureParameter38 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_storedProcedureParameter38.DataType = "varchar";
            dlCredor_storedProcedureParameter38.Name = "@nu_cnpjcpffornecredor";
            dlCredor_storedProcedureParameter38.Value = null;
            dlCredor_storedProcedureParameter38.ValueByFrmPrincipal = null;
            dlCredor_storedProcedureParameter38.ValueByGlobalVariable = null;
            dlCredor_storedProcedureParameter38.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_storedProcedureParameter39 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_storedProcedureParameter39.DataType = "varchar";
            dlCredor_storedProcedureParameter39.Name = "@ds_autoComplete";
            dlCredor_storedProcedureParameter39.Value = null;
            dlCredor_storedProcedureParameter39.ValueByFrmPrincipal = null;
            dlCredor_storedProcedureParameter39.ValueByGlobalVariable = null;
            dlCredor_storedProcedureParameter39.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCredor_storedProcedureParameter40 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCredor_storedProcedureParameter40.DataType = "char";
            dlCredor_storedProcedureParameter40.Name = "@tp_pessoa";
            dlCredor_storedProcedureParameter40.Value = null;
            dlCredor_storedProcedureParameter40.ValueByFrmPrincipal = null;
            dlCredor_storedProcedureParameter40.ValueByGlobalVariable = null;
            dlCredor_storedProcedureParameter40.ValueBySourceControl = null;
            this.dlCredor.AutoCompleteSearch = true;
            this.dlCredor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlCredor.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlCredor.DataListConfig.DataListColumnCollection.Add(dlCredor_dataListColumn23);
            this.dlCredor.DataListConfig.DataListColumnCollection.Add(dlCredor_dataListColumn24);
            this.dlCredor.DataListConfig.DataListColumnCollection.Add(dlCredor_dataListColumn25);
            this.dlCredor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlCredor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlCredor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlCredor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlCredor.DataListConfig.DataSourceJSON = "";
            this.dlCredor.DataListConfig.DataSourceOffline = false;
            this.dlCredor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlCredor.DataListConfig.ParameterCollection.Add(dlCredor_storedProcedureParameter33);
            this.dlCredor.DataListConfig.ParameterCollection.Add(dlCredor_storedProcedureParameter34);
            this.dlCredor.DataListConfig.ParameterCollection.Add(dlCredor_storedProcedureParameter35);
            this.dlCredor.DataListConfig.ParameterCollection.Add(dlCredor_storedProcedureParameter36);
            this.dlCredor.DataListConfig.ParameterCollection.Add(dlCredor_storedProcedureParameter37);
            this.dlCredor.DataListConfig.ParameterCollection.Add(dlCredor_storedProcedureParameter38);
            this.dlCredor.DataListConfig.ParameterCollection.Add(dlCredor_storedProcedureParameter39);
            this.dlCredor.DataListConfig.ParameterCollection.Add(dlCredor_storedProcedureParameter40);
            this.dlCredor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlCredor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlCredor.DataListConfig.Viewer = null;
            this.dlCredor.DataSource = null;
            this.dlCredor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlCredor.LockSize = true;
            this.dlCredor.MaxLength = 18;
            this.dlCredor.MinLengthSearch = 0;
            this.dlCredor.Offline = false;
            this.dlCredor.ReadOnlyAll = false;
            this.dlCredor.ReadOnlyValue = false;
            this.dlCredor.Required = true;
            this.dlCredor.RequiredText = "Credor";
            this.dlCredor.SelectedText = "";
            this.dlCredor.SelectedValue = "";
            this.dlCredor.WidthValue = 145;
            this.tabCadastro.Controls.Add(this.dlCredor);
            // 
            // dlContaContabil
            // 
            this.dlContaContabil.Location = new System.Drawing.Point(601, 112);
            this.dlContaContabil.Name = "dlContaContabil";
            this.dlContaContabil.Size = new System.Drawing.Size(360, 20);
            this.dlContaContabil.TabIndex = 37;
            // configuração do mesmo DataList em CX/NetBanking/frmNetBankingDespesaExtra.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlContaContabil_dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaContabil_dataListColumn1.BooleanImage.FalseImage = null;
            dlContaContabil_dataListColumn1.BooleanImage.TrueImage = null;
            dlContaContabil_dataListColumn1.DataKey = false;
            dlContaContabil_dataListColumn1.DataPropertyName = "cd_contacontabil";
            dlContaContabil_dataListColumn1.HeaderText = "Conta";
            dlContaContabil_dataListColumn1.Name = "cd_contacontabil";
            dlContaContabil_dataListColumn1.ReturnIf.CellValue = null;
            dlContaContabil_dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaContabil_dataListColumn1.ReturnIf.ExceptionMessage = null;
            dlContaContabil_dataListColumn1.TargetControl = null;
            dlContaContabil_dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dlContaContabil_dataListColumn1.Visible = true;
            dlContaContabil_dataListColumn1.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlContaContabil_dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaContabil_dataListColumn2.BooleanImage.FalseImage = null;
            dlContaContabil_dataListColumn2.BooleanImage.TrueImage = null;
            dlContaContabil_dataListColumn2.DataKey = false;
            dlContaContabil_dataListColumn2.DataPropertyName = "nm_contacontabil";
            dlContaContabil_dataListColumn2.HeaderText = "Nome da Conta";
            dlContaContabil_dataListColumn2.Name = "nm_contacontabil";
            dlContaContabil_dataListColumn2.ReturnIf.CellValue = null;
            dlContaContabil_dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaContabil_dataListColumn2.ReturnIf.ExceptionMessage = null;
            dlContaContabil_dataListColumn2.TargetControl = null;
            dlContaContabil_dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dlContaContabil_dataListColumn2.Visible = true;
            dlContaContabil_dataListColumn2.Width = 200;
            _ixvivex.Tauro.Components.DataListColumn dlContaContabil_dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaContabil_dataListColumn3.BooleanImage.FalseImage = null;
            dlContaContabil_dataListColumn3.BooleanImage.TrueImage = null;
            dlContaContabil_dataListColumn3.DataKey = false;
            dlContaContabil_dataListColumn3.DataPropertyName = "fl_recebelanc";
            dlContaContabil_dataListColumn3.HeaderText = "Lanç.";
            dlContaContabil_dataListColumn3.Name = "fl_recebelanc";
            dlContaContabil_dataListColumn3.ReturnIf.CellValue = null;
            dlContaContabil_dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaContabil_dataListColumn3.ReturnIf.ExceptionMessage = null;
            dlContaContabil_dataListColumn3.TargetControl = null;
            dlContaContabil_dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dlContaContabil_dataListColumn3.Visible = true;
            dlContaContabil_dataListColumn3.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaContabil_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaContabil_dataListColumn4.BooleanImage.FalseImage = null;
            dlContaContabil_dataListColumn4.BooleanImage.TrueImage = null;
            dlContaContabil_dataListColumn4.DataKey = false;
            dlContaContabil_dataListColumn4.DataPropertyName = "fl_natureza";
            dlContaContabil_dataListColumn4.HeaderText = "Natureza";
            dlContaContabil_dataListColumn4.Name = "fl_natureza";
            dlContaContabil_dataListColumn4.ReturnIf.CellValue = null;
            dlContaContabil_dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaContabil_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlContaContabil_dataListColumn4.TargetControl = null;
            dlContaContabil_dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dlContaContabil_dataListColumn4.Visible = true;
            dlContaContabil_dataListColumn4.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContaContabil_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaContabil_dataListColumn5.BooleanImage.FalseImage = null;
            dlContaContabil_dataListColumn5.BooleanImage.TrueImage = null;
            dlContaContabil_dataListColumn5.DataKey = false;
            dlContaContabil_dataListColumn5.DataPropertyName = "tp_superavit";
            dlContaContabil_dataListColumn5.HeaderText = "Superávit";
            dlContaContabil_dataListColumn5.Name = "tp_superavit";
            dlContaContabil_dataListColumn5.ReturnIf.CellValue = null;
            dlContaContabil_dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContaContabil_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlContaContabil_dataListColumn5.TargetControl = null;
            dlContaContabil_dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dlContaContabil_dataListColumn5.Visible = true;
            dlContaContabil_dataListColumn5.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaContabil_storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaContabil_storedProcedureParameter1.DataType = "varchar";
            dlContaContabil_storedProcedureParameter1.Name = "@busca";
            dlContaContabil_storedProcedureParameter1.Value = null;
            dlContaContabil_storedProcedureParameter1.ValueByFrmPrincipal = null;
            dlContaContabil_storedProcedureParameter1.ValueByGlobalVariable = null;
            dlContaContabil_storedProcedureParameter1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaContabil_storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaContabil_storedProcedureParameter2.DataType = "varchar";
            dlContaContabil_storedProcedureParameter2.Name = "@nu_cnpj";
            dlContaContabil_storedProcedureParameter2.Value = "11222333000181";
            dlContaContabil_storedProcedureParameter2.ValueByFrmPrincipal = "nu_cnpj";
            dlContaContabil_storedProcedureParameter2.ValueByGlobalVariable = null;
            dlContaContabil_storedProcedureParameter2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaContabil_storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaContabil_storedProcedureParameter3.DataType = "varchar";
            dlContaContabil_storedProcedureParameter3.Name = "@dt_ano";
            dlContaContabil_storedProcedureParameter3.Value = "2016";
            dlContaContabil_storedProcedureParameter3.ValueByFrmPrincipal = "anoReferencia";
            dlContaContabil_storedProcedureParameter3.ValueByGlobalVariable = null;
            dlContaContabil_storedProcedureParameter3.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaContabil_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaContabil_storedProcedureParameter4.DataType = "varchar";
            dlContaContabil_storedProcedureParameter4.Name = "@sg_uf";
            dlContaContabil_storedProcedureParameter4.Value = "SE";
            dlContaContabil_storedProcedureParameter4.ValueByFrmPrincipal = "sg_uf";
            dlContaContabil_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlContaContabil_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaContabil_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaContabil_storedProcedureParameter5.DataType = "varchar";
            dlContaContabil_storedProcedureParameter5.Name = "@cd_contacontabil";
            dlContaContabil_storedProcedureParameter5.Value = null;
            dlContaContabil_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlContaContabil_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlContaContabil_storedProcedureParameter5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaContabil_storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaContabil_storedProcedureParameter6.DataType = "varchar";
            dlContaContabil_storedProcedureParameter6.Name = "@cd_fonteRecurso";
            dlContaContabil_storedProcedureParameter6.Value = null;
            dlContaContabil_storedProcedureParameter6.ValueByFrmPrincipal = null;
            dlContaContabil_storedProcedureParameter6.ValueByGlobalVariable = null;
            dlContaContabil_storedProcedureParameter6.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaContabil_storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaContabil_storedProcedureParameter7.DataType = "varchar";
            dlContaContabil_storedProcedureParameter7.Name = "@tipo";
            dlContaContabil_storedProcedureParameter7.Value = "D";
            dlContaContabil_storedProcedureParameter7.ValueByFrmPrincipal = null;
            dlContaContabil_storedProcedureParameter7.ValueByGlobalVariable = "";
            dlContaContabil_storedProcedureParameter7.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaContabil_storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaContabil_storedProcedureParameter8.DataType = "varchar";
            dlContaContabil_storedProcedureParameter8.Name = "@tipoIncorporacao";
            dlContaContabil_storedProcedureParameter8.Value = null;
            dlContaContabil_storedProcedureParameter8.ValueByFrmPrincipal = null;
            dlContaContabil_storedProcedureParameter8.ValueByGlobalVariable = null;
            dlContaContabil_storedProcedureParameter8.ValueBySourceControl = null;
            this.dlContaContabil.AutoCompleteSearch = false;
            this.dlContaContabil.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaContabil.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContaContabil.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContaContabil_dataListColumn1, dlContaContabil_dataListColumn2, dlContaContabil_dataListColumn3, dlContaContabil_dataListColumn4, dlContaContabil_dataListColumn5});
            this.dlContaContabil.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaContabil.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaContabil.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(750, 360);
            this.dlContaContabil.DataListConfig.DataListFormSettings.Title = "Listagem de Conta Contábil";
            this.dlContaContabil.DataListConfig.DataSourceJSON = "";
            this.dlContaContabil.DataListConfig.DataSourceOffline = false;
            this.dlContaContabil.DataListConfig.DisplayMember = "nm_contacontabil";
            this.dlContaContabil.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContaContabil_storedProcedureParameter1, dlContaContabil_storedProcedureParameter2, dlContaContabil_storedProcedureParameter3, dlContaContabil_storedProcedureParameter4, dlContaContabil_storedProcedureParameter5, dlContaContabil_storedProcedureParameter6, dlContaContabil_storedProcedureParameter7, dlContaContabil_storedProcedureParameter8});
            this.dlContaContabil.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaContabil.DataListConfig.ValueMember = "cd_contacontabil";
            this.dlContaContabil.DataListConfig.Viewer = null;
            this.dlContaContabil.DataSource = null;
            this.dlContaContabil.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContaContabil.LockSize = true;
            this.dlContaContabil.MaxLength = 34;
            this.dlContaContabil.MinLengthSearch = 0;
            this.dlContaContabil.Offline = false;
            this.dlContaContabil.ReadOnlyAll = false;
            this.dlContaContabil.ReadOnlyValue = false;
            this.dlContaContabil.Required = true;
            this.dlContaContabil.RequiredText = "Conta Contábil";
            this.dlContaContabil.SelectedText = "";
            this.dlContaContabil.SelectedValue = "";
            this.dlContaContabil.WidthValue = 110;
            this.tabDotacao.Controls.Add(this.dlContaContabil);
            // 
            // dlSubElemento
            // 
            this.dlSubElemento.Location = new System.Drawing.Point(126, 86);
            this.dlSubElemento.Name = "dlSubElemento";
            this.dlSubElemento.Size = new System.Drawing.Size(360, 20);
            this.dlSubElemento.TabIndex = 38;
            this.tabDotacao.Controls.Add(this.dlSubElemento);
            // 
            // dlElemento
            // 
            this.dlElemento.Location = new System.Drawing.Point(601, 60);
            this.dlElemento.Name = "dlElemento";
            this.dlElemento.Size = new System.Drawing.Size(360, 20);
            this.dlElemento.TabIndex = 39;
            // configuração do mesmo DataList em RENMENO/SIMA/Documentos/Contab/Contabilis/Contabilis-master/Contabilis-master/Cadastro/frmCadAnulacaoCreditoAdicional.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlElemento_dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlElemento_dataListColumn3.BooleanImage.FalseImage = null;
            dlElemento_dataListColumn3.BooleanImage.TrueImage = null;
            dlElemento_dataListColumn3.DataKey = false;
            dlElemento_dataListColumn3.DataPropertyName = "cd_itemdespesa";
            dlElemento_dataListColumn3.HeaderText = "Código";
            dlElemento_dataListColumn3.Name = "cd_itemdespesa";
            dlElemento_dataListColumn3.ReturnIf.CellValue = null;
            dlElemento_dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlElemento_dataListColumn3.ReturnIf.ExceptionMessage = null;
            dlElemento_dataListColumn3.TargetControl = null;
            dlElemento_dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlElemento_dataListColumn3.Visible = true;
            dlElemento_dataListColumn3.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlElemento_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlElemento_dataListColumn4.BooleanImage.FalseImage = null;
            dlElemento_dataListColumn4.BooleanImage.TrueImage = null;
            dlElemento_dataListColumn4.DataKey = false;
            dlElemento_dataListColumn4.DataPropertyName = "nm_itemdespesa";
            dlElemento_dataListColumn4.HeaderText = "Descrição";
            dlElemento_dataListColumn4.Name = "nm_itemdespesa";
            dlElemento_dataListColumn4.ReturnIf.CellValue = null;
            dlElemento_dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlElemento_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlElemento_dataListColumn4.TargetControl = null;
            dlElemento_dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlElemento_dataListColumn4.Visible = true;
            dlElemento_dataListColumn4.Width = 70;
            _ixvivex.Tauro.Components.DataListColumn dlElemento_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlElemento_dataListColumn5.BooleanImage.FalseImage = null;
            dlElemento_dataListColumn5.BooleanImage.TrueImage = null;
            dlElemento_dataListColumn5.DataKey = false;
            dlElemento_dataListColumn5.DataPropertyName = "fl_recebelanc";
            dlElemento_dataListColumn5.HeaderText = "Lanç.";
            dlElemento_dataListColumn5.Name = "fl_recebelanc";
            dlElemento_dataListColumn5.ReturnIf.CellValue = "S";
            dlElemento_dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Different;
            dlElemento_dataListColumn5.ReturnIf.ExceptionMessage = "O item selecionado não Recebe Lançamento.";
            dlElemento_dataListColumn5.TargetControl = null;
            dlElemento_dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlElemento_dataListColumn5.Visible = true;
            dlElemento_dataListColumn5.Width = 10;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_storedProcedureParameter11.DataType = "int";
            dlElemento_storedProcedureParameter11.Name = "@sq_credito";
            dlElemento_storedProcedureParameter11.Value = null;
            dlElemento_storedProcedureParameter11.ValueByFrmPrincipal = null;
            dlElemento_storedProcedureParameter11.ValueByGlobalVariable = "sqCredito";
            dlElemento_storedProcedureParameter11.ValueBySourceControl = "";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_storedProcedureParameter12.DataType = "bit";
            dlElemento_storedProcedureParameter12.Name = "@fl_solicitacaoDespesa";
            dlElemento_storedProcedureParameter12.Value = null;
            dlElemento_storedProcedureParameter12.ValueByFrmPrincipal = null;
            dlElemento_storedProcedureParameter12.ValueByGlobalVariable = null;
            dlElemento_storedProcedureParameter12.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_storedProcedureParameter13.DataType = "bit";
            dlElemento_storedProcedureParameter13.Name = "@fl_empenhoSemSd";
            dlElemento_storedProcedureParameter13.Value = null;
            dlElemento_storedProcedureParameter13.ValueByFrmPrincipal = null;
            dlElemento_storedProcedureParameter13.ValueByGlobalVariable = null;
            dlElemento_storedProcedureParameter13.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_storedProcedureParameter14.DataType = "bit";
            dlElemento_storedProcedureParameter14.Name = "@fl_trabalhaSD";
            dlElemento_storedProcedureParameter14.Value = null;
            dlElemento_storedProcedureParameter14.ValueByFrmPrincipal = null;
            dlElemento_storedProcedureParameter14.ValueByGlobalVariable = null;
            dlElemento_storedProcedureParameter14.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_storedProcedureParameter15.DataType = "varchar";
            dlElemento_storedProcedureParameter15.Name = "@busca";
            dlElemento_storedProcedureParameter15.Value = null;
            dlElemento_storedProcedureParameter15.ValueByFrmPrincipal = null;
            dlElemento_storedProcedureParameter15.ValueByGlobalVariable = null;
            dlElemento_storedProcedureParameter15.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_storedProcedureParameter16.DataType = "varchar";
            dlElemento_storedProcedureParameter16.Name = "@nu_cnpj";
            dlElemento_storedProcedureParameter16.Value = "22222222000122";
            dlElemento_storedProcedureParameter16.ValueByFrmPrincipal = "nu_cnpj";
            dlElemento_storedProcedureParameter16.ValueByGlobalVariable = null;
            dlElemento_storedProcedureParameter16.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_storedProcedureParameter17.DataType = "varchar";
            dlElemento_storedProcedureParameter17.Name = "@dt_ano";
            dlElemento_storedProcedureParameter17.Value = "2017";
            dlElemento_storedProcedureParameter17.ValueByFrmPrincipal = "anoReferencia";
            dlElemento_storedProcedureParameter17.ValueByGlobalVariable = null;
            dlElemento_storedProcedureParameter17.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_storedProcedureParameter18.DataType = "varchar";
            dlElemento_storedProcedureParameter18.Name = "@cd_acao";
            dlElemento_storedProcedureParameter18.Value = null;
            dlElemento_storedProcedureParameter18.ValueByFrmPrincipal = null;
            dlElemento_storedProcedureParameter18.ValueByGlobalVariable = null;
            dlElemento_storedProcedureParameter18.ValueBySourceControl = "dlAcao";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElemento_storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElemento_storedProcedureParameter19.DataType = "varchar";
            dlElemento_storedProcedureParameter19.Name = "@cd_itemdespesa";
            dlElemento_storedProcedureParameter19.Value = null;
            dlElemento_storedProcedureParameter19.ValueByFrmPrincipal = null;
            dlElemento_storedProcedureParameter19.ValueByGlobalVariable = null;
            dlElemento_storedProcedureParameter19.ValueBySourceControl = null;
            this.dlElemento.AutoCompleteSearch = false;
            this.dlElemento.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.nuEsquerdaZero;
            this.dlElemento.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlElemento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlElemento_dataListColumn3, dlElemento_dataListColumn4, dlElemento_dataListColumn5});
            this.dlElemento.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlElemento.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlElemento.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlElemento.DataListConfig.DataListFormSettings.Title = "Listagem de Elemento Despesa";
            this.dlElemento.DataListConfig.DataSourceJSON = "";
            this.dlElemento.DataListConfig.DataSourceOffline = false;
            this.dlElemento.DataListConfig.DisplayMember = "nm_itemdespesa";
            this.dlElemento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlElemento_storedProcedureParameter11, dlElemento_storedProcedureParameter12, dlElemento_storedProcedureParameter13, dlElemento_storedProcedureParameter14, dlElemento_storedProcedureParameter15, dlElemento_storedProcedureParameter16, dlElemento_storedProcedureParameter17, dlElemento_storedProcedureParameter18, dlElemento_storedProcedureParameter19});
            this.dlElemento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsDespesaNoOrcamento";
            this.dlElemento.DataListConfig.ValueMember = "cd_itemdespesa";
            this.dlElemento.DataListConfig.Viewer = null;
            this.dlElemento.DataSource = null;
            this.dlElemento.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Default;
            this.dlElemento.LockSize = true;
            this.dlElemento.MaxLength = 8;
            this.dlElemento.MinLengthSearch = 8;
            this.dlElemento.Offline = false;
            this.dlElemento.ReadOnlyAll = false;
            this.dlElemento.ReadOnlyValue = false;
            this.dlElemento.Required = true;
            this.dlElemento.RequiredText = "Elemento";
            this.dlElemento.SelectedText = "";
            this.dlElemento.SelectedValue = "";
            this.dlElemento.WidthValue = 56;
            this.tabDotacao.Controls.Add(this.dlElemento);
            // 
            // lblElementoExecucao
            // 
            this.lblElementoExecucao.Location = new System.Drawing.Point(490, 86);
            this.lblElementoExecucao.Name = "lblElementoExecucao";
            this.lblElementoExecucao.Size = new System.Drawing.Size(220, 20);
            this.lblElementoExecucao.TabIndex = 40;
            this.lblElementoExecucao.AutoEllipsis = true;
            this.tabDotacao.Controls.Add(this.lblElementoExecucao);
            // 
            // dlFonteRecurso
            // 
            this.dlFonteRecurso.Location = new System.Drawing.Point(126, 112);
            this.dlFonteRecurso.Name = "dlFonteRecurso";
            this.dlFonteRecurso.Size = new System.Drawing.Size(360, 20);
            this.dlFonteRecurso.TabIndex = 41;
            // configuração do mesmo DataList em frmCadPPAPrevisaoReceita.cs
            _ixvivex.Tauro.Components.DataListColumn dlFonteRecurso_dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFonteRecurso_dataListColumn13.BooleanImage.FalseImage = null;
            dlFonteRecurso_dataListColumn13.BooleanImage.TrueImage = null;
            dlFonteRecurso_dataListColumn13.DataKey = false;
            dlFonteRecurso_dataListColumn13.DataPropertyName = "cd_fonterecurso";
            dlFonteRecurso_dataListColumn13.HeaderText = "Código";
            dlFonteRecurso_dataListColumn13.Name = "cd_fonterecurso";
            dlFonteRecurso_dataListColumn13.ReturnIf.CellValue = null;
            dlFonteRecurso_dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFonteRecurso_dataListColumn13.ReturnIf.ExceptionMessage = null;
            dlFonteRecurso_dataListColumn13.TargetControl = null;
            dlFonteRecurso_dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dlFonteRecurso_dataListColumn13.Visible = true;
            dlFonteRecurso_dataListColumn13.Width = 30;
            _ixvivex.Tauro.Components.DataListColumn dlFonteRecurso_dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFonteRecurso_dataListColumn14.BooleanImage.FalseImage = null;
            dlFonteRecurso_dataListColumn14.BooleanImage.TrueImage = null;
            dlFonteRecurso_dataListColumn14.DataKey = false;
            dlFonteRecurso_dataListColumn14.DataPropertyName = "nm_fonterecurso";
            dlFonteRecurso_dataListColumn14.HeaderText = "Nome";
            dlFonteRecurso_dataListColumn14.Name = "nm_fonterecurso";
            dlFonteRecurso_dataListColumn14.ReturnIf.CellValue = null;
            dlFonteRecurso_dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlFonteRecurso_dataListColumn14.ReturnIf.ExceptionMessage = null;
            dlFonteRecurso_dataListColumn14.TargetControl = null;
            dlFonteRecurso_dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dlFonteRecurso_dataListColumn14.Visible = true;
            dlFonteRecurso_dataListColumn14.Width = 169;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_storedProcedureParameter11.DataType = "bit";
            dlFonteRecurso_storedProcedureParameter11.Name = "@fl_protegido";
            dlFonteRecurso_storedProcedureParameter11.Value = null;
            dlFonteRecurso_storedProcedureParameter11.ValueByFrmPrincipal = null;
            dlFonteRecurso_storedProcedureParameter11.ValueByGlobalVariable = null;
            dlFonteRecurso_storedProcedureParameter11.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_storedProcedureParameter12.DataType = "varchar";
            dlFonteRecurso_storedProcedureParameter12.Name = "@busca";
            dlFonteRecurso_storedProcedureParameter12.Value = null;
            dlFonteRecurso_storedProcedureParameter12.ValueByFrmPrincipal = null;
            dlFonteRecurso_storedProcedureParameter12.ValueByGlobalVariable = null;
            dlFonteRecurso_storedProcedureParameter12.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_storedProcedureParameter13.DataType = "varchar";
            dlFonteRecurso_storedProcedureParameter13.Name = "@sg_uf";
            dlFonteRecurso_storedProcedureParameter13.Value = "BA";
            dlFonteRecurso_storedProcedureParameter13.ValueByFrmPrincipal = "sg_uf";
            dlFonteRecurso_storedProcedureParameter13.ValueByGlobalVariable = null;
            dlFonteRecurso_storedProcedureParameter13.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_storedProcedureParameter14.DataType = "varchar";
            dlFonteRecurso_storedProcedureParameter14.Name = "@cd_fonteRecurso";
            dlFonteRecurso_storedProcedureParameter14.Value = null;
            dlFonteRecurso_storedProcedureParameter14.ValueByFrmPrincipal = null;
            dlFonteRecurso_storedProcedureParameter14.ValueByGlobalVariable = null;
            dlFonteRecurso_storedProcedureParameter14.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_storedProcedureParameter15.DataType = "varchar";
            dlFonteRecurso_storedProcedureParameter15.Name = "@grupo_fonte";
            dlFonteRecurso_storedProcedureParameter15.Value = null;
            dlFonteRecurso_storedProcedureParameter15.ValueByFrmPrincipal = null;
            dlFonteRecurso_storedProcedureParameter15.ValueByGlobalVariable = null;
            dlFonteRecurso_storedProcedureParameter15.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFonteRecurso_storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFonteRecurso_storedProcedureParameter16.DataType = "varchar";
            dlFonteRecurso_storedProcedureParameter16.Name = "@dt_desativacao";
            dlFonteRecurso_storedProcedureParameter16.Value = null;
            dlFonteRecurso_storedProcedureParameter16.ValueByFrmPrincipal = null;
            dlFonteRecurso_storedProcedureParameter16.ValueByGlobalVariable = "dtDesativacao";
            dlFonteRecurso_storedProcedureParameter16.ValueBySourceControl = null;
            this.dlFonteRecurso.AutoCompleteSearch = false;
            this.dlFonteRecurso.AutoCompleteWithZero.AutoComplete = true;
            this.dlFonteRecurso.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Right;
            this.dlFonteRecurso.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlFonteRecurso.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlFonteRecurso_dataListColumn13, dlFonteRecurso_dataListColumn14});
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFonteRecurso.DataListConfig.DataListFormSettings.Title = "Listagem Fonte Recurso";
            this.dlFonteRecurso.DataListConfig.DataSourceJSON = "";
            this.dlFonteRecurso.DataListConfig.DataSourceOffline = false;
            this.dlFonteRecurso.DataListConfig.DisplayMember = "nm_fonterecurso";
            this.dlFonteRecurso.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlFonteRecurso_storedProcedureParameter11, dlFonteRecurso_storedProcedureParameter12, dlFonteRecurso_storedProcedureParameter13, dlFonteRecurso_storedProcedureParameter14, dlFonteRecurso_storedProcedureParameter15, dlFonteRecurso_storedProcedureParameter16});
            this.dlFonteRecurso.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonteRecurso.DataListConfig.ValueMember = "cd_fonterecurso";
            this.dlFonteRecurso.DataListConfig.Viewer = null;
            this.dlFonteRecurso.DataSource = null;
            this.dlFonteRecurso.DataType = _ixvivex.Tauro.Components.DataList.DataListType.STORED_PROCEDURE;
            this.dlFonteRecurso.LockSize = true;
            this.dlFonteRecurso.MaxLength = 7;
            this.dlFonteRecurso.MinLengthSearch = 7;
            this.dlFonteRecurso.Offline = false;
            this.dlFonteRecurso.ReadOnlyAll = false;
            this.dlFonteRecurso.ReadOnlyValue = false;
            this.dlFonteRecurso.Required = true;
            this.dlFonteRecurso.RequiredText = "Fonte Recurso";
            this.dlFonteRecurso.SelectedText = "";
            this.dlFonteRecurso.SelectedValue = "";
            this.dlFonteRecurso.WidthValue = 85;
            this.tabDotacao.Controls.Add(this.dlFonteRecurso);
            // 
            // dlSubFuncao
            // 
            this.dlSubFuncao.Location = new System.Drawing.Point(601, 34);
            this.dlSubFuncao.Name = "dlSubFuncao";
            this.dlSubFuncao.Size = new System.Drawing.Size(360, 20);
            this.dlSubFuncao.TabIndex = 42;
            // configuração do mesmo DataList em Contabilis/Cadastro/frmCadLDOAcao.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlSubFuncao_dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSubFuncao_dataListColumn3.BooleanImage.FalseImage = null;
            dlSubFuncao_dataListColumn3.BooleanImage.TrueImage = null;
            dlSubFuncao_dataListColumn3.DataKey = false;
            dlSubFuncao_dataListColumn3.DataPropertyName = "cd_subfuncao";
            dlSubFuncao_dataListColumn3.HeaderText = "Código";
            dlSubFuncao_dataListColumn3.Name = "cd_subfuncao";
            dlSubFuncao_dataListColumn3.ReturnIf.CellValue = null;
            dlSubFuncao_dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.EqualTo;
            dlSubFuncao_dataListColumn3.ReturnIf.ExceptionMessage = null;
            dlSubFuncao_dataListColumn3.TargetControl = null;
            dlSubFuncao_dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Return;
            dlSubFuncao_dataListColumn3.Visible = true;
            dlSubFuncao_dataListColumn3.Width = 30;
            _ixvivex.Tauro.Components.DataListColumn dlSubFuncao_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSubFuncao_dataListColumn4.BooleanImage.FalseImage = null;
            dlSubFuncao_dataListColumn4.BooleanImage.TrueImage = null;
            dlSubFuncao_dataListColumn4.DataKey = false;
            dlSubFuncao_dataListColumn4.DataPropertyName = "nm_subfuncao";
            dlSubFuncao_dataListColumn4.HeaderText = "Descrição";
            dlSubFuncao_dataListColumn4.Name = "nm_subfuncao";
            dlSubFuncao_dataListColumn4.ReturnIf.CellValue = null;
            dlSubFuncao_dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.EqualTo;
            dlSubFuncao_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlSubFuncao_dataListColumn4.TargetControl = null;
            dlSubFuncao_dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Return;
            dlSubFuncao_dataListColumn4.Visible = true;
            dlSubFuncao_dataListColumn4.Width = 70;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubFuncao_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubFuncao_storedProcedureParameter5.DataType = "varchar";
            dlSubFuncao_storedProcedureParameter5.Name = "@busca";
            dlSubFuncao_storedProcedureParameter5.Value = null;
            dlSubFuncao_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlSubFuncao_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlSubFuncao_storedProcedureParameter5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubFuncao_storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubFuncao_storedProcedureParameter6.DataType = "varchar";
            dlSubFuncao_storedProcedureParameter6.Name = "@cd_subfuncao";
            dlSubFuncao_storedProcedureParameter6.Value = null;
            dlSubFuncao_storedProcedureParameter6.ValueByFrmPrincipal = null;
            dlSubFuncao_storedProcedureParameter6.ValueByGlobalVariable = null;
            dlSubFuncao_storedProcedureParameter6.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubFuncao_storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubFuncao_storedProcedureParameter7.DataType = "varchar";
            dlSubFuncao_storedProcedureParameter7.Name = "@dt_desativacao";
            dlSubFuncao_storedProcedureParameter7.Value = "01/01/2017";
            dlSubFuncao_storedProcedureParameter7.ValueByFrmPrincipal = null;
            dlSubFuncao_storedProcedureParameter7.ValueByGlobalVariable = "dtDesativacao";
            dlSubFuncao_storedProcedureParameter7.ValueBySourceControl = null;
            this.dlSubFuncao.AutoCompleteSearch = false;
            this.dlSubFuncao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSubFuncao.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlSubFuncao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlSubFuncao_dataListColumn3, dlSubFuncao_dataListColumn4});
            this.dlSubFuncao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSubFuncao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSubFuncao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlSubFuncao.DataListConfig.DataListFormSettings.Title = "Listagem SubFunção";
            this.dlSubFuncao.DataListConfig.DataSourceJSON = "";
            this.dlSubFuncao.DataListConfig.DataSourceOffline = false;
            this.dlSubFuncao.DataListConfig.DisplayMember = "nm_subfuncao";
            this.dlSubFuncao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlSubFuncao_storedProcedureParameter5, dlSubFuncao_storedProcedureParameter6, dlSubFuncao_storedProcedureParameter7});
            this.dlSubFuncao.DataListConfig.StoredProcedure = "pc_Subfuncao";
            this.dlSubFuncao.DataListConfig.ValueMember = "cd_subfuncao";
            this.dlSubFuncao.DataListConfig.Viewer = null;
            this.dlSubFuncao.DataSource = null;
            this.dlSubFuncao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Storaged;
            this.dlSubFuncao.LockSize = true;
            this.dlSubFuncao.MaxLength = 3;
            this.dlSubFuncao.MinLengthSearch = 0;
            this.dlSubFuncao.Offline = false;
            this.dlSubFuncao.ReadOnlyAll = false;
            this.dlSubFuncao.ReadOnlyValue = false;
            this.dlSubFuncao.Required = true;
            this.dlSubFuncao.RequiredText = "SubFunção";
            this.dlSubFuncao.SelectedText = "";
            this.dlSubFuncao.SelectedValue = "";
            this.dlSubFuncao.WidthValue = 59;
            this.tabDotacao.Controls.Add(this.dlSubFuncao);
            // 
            // dlFuncao
            // 
            this.dlFuncao.Location = new System.Drawing.Point(126, 34);
            this.dlFuncao.Name = "dlFuncao";
            this.dlFuncao.Size = new System.Drawing.Size(360, 20);
            this.dlFuncao.TabIndex = 43;
            // configuração do mesmo DataList em Contabilis/Cadastro/frmCadLDOAcao.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlFuncao_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncao_dataListColumn5.BooleanImage.FalseImage = null;
            dlFuncao_dataListColumn5.BooleanImage.TrueImage = null;
            dlFuncao_dataListColumn5.DataKey = false;
            dlFuncao_dataListColumn5.DataPropertyName = "cd_funcao";
            dlFuncao_dataListColumn5.HeaderText = "Código";
            dlFuncao_dataListColumn5.Name = "cd_funcao";
            dlFuncao_dataListColumn5.ReturnIf.CellValue = null;
            dlFuncao_dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.EqualTo;
            dlFuncao_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlFuncao_dataListColumn5.TargetControl = null;
            dlFuncao_dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Return;
            dlFuncao_dataListColumn5.Visible = true;
            dlFuncao_dataListColumn5.Width = 30;
            _ixvivex.Tauro.Components.DataListColumn dlFuncao_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFuncao_dataListColumn6.BooleanImage.FalseImage = null;
            dlFuncao_dataListColumn6.BooleanImage.TrueImage = null;
            dlFuncao_dataListColumn6.DataKey = false;
            dlFuncao_dataListColumn6.DataPropertyName = "nm_funcao";
            dlFuncao_dataListColumn6.HeaderText = "Descrição";
            dlFuncao_dataListColumn6.Name = "nm_funcao";
            dlFuncao_dataListColumn6.ReturnIf.CellValue = null;
            dlFuncao_dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.EqualTo;
            dlFuncao_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlFuncao_dataListColumn6.TargetControl = null;
            dlFuncao_dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Return;
            dlFuncao_dataListColumn6.Visible = true;
            dlFuncao_dataListColumn6.Width = 70;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncao_storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncao_storedProcedureParameter8.DataType = "varchar";
            dlFuncao_storedProcedureParameter8.Name = "@busca";
            dlFuncao_storedProcedureParameter8.Value = null;
            dlFuncao_storedProcedureParameter8.ValueByFrmPrincipal = null;
            dlFuncao_storedProcedureParameter8.ValueByGlobalVariable = null;
            dlFuncao_storedProcedureParameter8.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncao_storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncao_storedProcedureParameter9.DataType = "varchar";
            dlFuncao_storedProcedureParameter9.Name = "@cd_funcao";
            dlFuncao_storedProcedureParameter9.Value = null;
            dlFuncao_storedProcedureParameter9.ValueByFrmPrincipal = null;
            dlFuncao_storedProcedureParameter9.ValueByGlobalVariable = null;
            dlFuncao_storedProcedureParameter9.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFuncao_storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFuncao_storedProcedureParameter10.DataType = "varchar";
            dlFuncao_storedProcedureParameter10.Name = "@dt_desativacao";
            dlFuncao_storedProcedureParameter10.Value = "01/01/2017";
            dlFuncao_storedProcedureParameter10.ValueByFrmPrincipal = null;
            dlFuncao_storedProcedureParameter10.ValueByGlobalVariable = "dtDesativacao";
            dlFuncao_storedProcedureParameter10.ValueBySourceControl = null;
            this.dlFuncao.AutoCompleteSearch = false;
            this.dlFuncao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFuncao.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlFuncao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlFuncao_dataListColumn5, dlFuncao_dataListColumn6});
            this.dlFuncao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFuncao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFuncao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlFuncao.DataListConfig.DataListFormSettings.Title = "Listagem Função";
            this.dlFuncao.DataListConfig.DataSourceJSON = "";
            this.dlFuncao.DataListConfig.DataSourceOffline = false;
            this.dlFuncao.DataListConfig.DisplayMember = "nm_funcao";
            this.dlFuncao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlFuncao_storedProcedureParameter8, dlFuncao_storedProcedureParameter9, dlFuncao_storedProcedureParameter10});
            this.dlFuncao.DataListConfig.StoredProcedure = "pc_Funcao";
            this.dlFuncao.DataListConfig.ValueMember = "cd_funcao";
            this.dlFuncao.DataListConfig.Viewer = null;
            this.dlFuncao.DataSource = null;
            this.dlFuncao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Storaged;
            this.dlFuncao.LockSize = true;
            this.dlFuncao.MaxLength = 2;
            this.dlFuncao.MinLengthSearch = 0;
            this.dlFuncao.Offline = false;
            this.dlFuncao.ReadOnlyAll = false;
            this.dlFuncao.ReadOnlyValue = false;
            this.dlFuncao.Required = true;
            this.dlFuncao.RequiredText = "Função";
            this.dlFuncao.SelectedText = "";
            this.dlFuncao.SelectedValue = "";
            this.dlFuncao.WidthValue = 59;
            this.tabDotacao.Controls.Add(this.dlFuncao);
            // 
            // dlModalidade
            // 
            this.dlModalidade.Location = new System.Drawing.Point(126, 8);
            this.dlModalidade.Name = "dlModalidade";
            this.dlModalidade.Size = new System.Drawing.Size(360, 20);
            this.dlModalidade.TabIndex = 44;
            this.tabComplemento.Controls.Add(this.dlModalidade);
            // 
            // dlBaseLegal
            // 
            this.dlBaseLegal.Location = new System.Drawing.Point(601, 8);
            this.dlBaseLegal.Name = "dlBaseLegal";
            this.dlBaseLegal.Size = new System.Drawing.Size(360, 20);
            this.dlBaseLegal.TabIndex = 45;
            // configuração do mesmo DataList em Contabilis/ContabilisForm/MovimentacaoOrcamentaria/LimiteBseLegal/frmCadLimiteBaseLegal.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlBaseLegal_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBaseLegal_dataListColumn4.BooleanImage.FalseImage = null;
            dlBaseLegal_dataListColumn4.BooleanImage.TrueImage = null;
            dlBaseLegal_dataListColumn4.DataKey = false;
            dlBaseLegal_dataListColumn4.DataPropertyName = "cd_baselegal";
            dlBaseLegal_dataListColumn4.HeaderText = "Código";
            dlBaseLegal_dataListColumn4.Name = "cd_baselegal";
            dlBaseLegal_dataListColumn4.ReturnIf.CellValue = null;
            dlBaseLegal_dataListColumn4.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlBaseLegal_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlBaseLegal_dataListColumn4.TargetControl = null;
            dlBaseLegal_dataListColumn4.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlBaseLegal_dataListColumn4.Visible = true;
            dlBaseLegal_dataListColumn4.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlBaseLegal_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBaseLegal_dataListColumn5.BooleanImage.FalseImage = null;
            dlBaseLegal_dataListColumn5.BooleanImage.TrueImage = null;
            dlBaseLegal_dataListColumn5.DataKey = false;
            dlBaseLegal_dataListColumn5.DataPropertyName = "nm_baselegal";
            dlBaseLegal_dataListColumn5.HeaderText = "Nome";
            dlBaseLegal_dataListColumn5.Name = "nm_baselegal";
            dlBaseLegal_dataListColumn5.ReturnIf.CellValue = null;
            dlBaseLegal_dataListColumn5.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlBaseLegal_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlBaseLegal_dataListColumn5.TargetControl = null;
            dlBaseLegal_dataListColumn5.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlBaseLegal_dataListColumn5.Visible = true;
            dlBaseLegal_dataListColumn5.Width = 250;
            _ixvivex.Tauro.Components.DataListColumn dlBaseLegal_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBaseLegal_dataListColumn6.BooleanImage.FalseImage = null;
            dlBaseLegal_dataListColumn6.BooleanImage.TrueImage = null;
            dlBaseLegal_dataListColumn6.DataKey = false;
            dlBaseLegal_dataListColumn6.DataPropertyName = "ds_baseLegal";
            dlBaseLegal_dataListColumn6.HeaderText = "Descrição";
            dlBaseLegal_dataListColumn6.Name = "ds_baseLegal";
            dlBaseLegal_dataListColumn6.ReturnIf.CellValue = null;
            dlBaseLegal_dataListColumn6.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlBaseLegal_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlBaseLegal_dataListColumn6.TargetControl = null;
            dlBaseLegal_dataListColumn6.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlBaseLegal_dataListColumn6.Visible = true;
            dlBaseLegal_dataListColumn6.Width = 200;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_storedProcedureParameter1.DataType = "bit";
            dlBaseLegal_storedProcedureParameter1.Name = "@fl_dispensaInexibilidade";
            dlBaseLegal_storedProcedureParameter1.Value = null;
            dlBaseLegal_storedProcedureParameter1.ValueByFrmPrincipal = null;
            dlBaseLegal_storedProcedureParameter1.ValueByGlobalVariable = null;
            dlBaseLegal_storedProcedureParameter1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_storedProcedureParameter2.DataType = "varchar";
            dlBaseLegal_storedProcedureParameter2.Name = "@busca";
            dlBaseLegal_storedProcedureParameter2.Value = null;
            dlBaseLegal_storedProcedureParameter2.ValueByFrmPrincipal = null;
            dlBaseLegal_storedProcedureParameter2.ValueByGlobalVariable = null;
            dlBaseLegal_storedProcedureParameter2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_storedProcedureParameter3.DataType = "varchar";
            dlBaseLegal_storedProcedureParameter3.Name = "@cd_baselegal";
            dlBaseLegal_storedProcedureParameter3.Value = null;
            dlBaseLegal_storedProcedureParameter3.ValueByFrmPrincipal = null;
            dlBaseLegal_storedProcedureParameter3.ValueByGlobalVariable = null;
            dlBaseLegal_storedProcedureParameter3.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_storedProcedureParameter4.DataType = "varchar";
            dlBaseLegal_storedProcedureParameter4.Name = "@nu_cnpj";
            dlBaseLegal_storedProcedureParameter4.Value = "1";
            dlBaseLegal_storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            dlBaseLegal_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlBaseLegal_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBaseLegal_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBaseLegal_storedProcedureParameter5.DataType = "char";
            dlBaseLegal_storedProcedureParameter5.Name = "@tpModalidade";
            dlBaseLegal_storedProcedureParameter5.Value = null;
            dlBaseLegal_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlBaseLegal_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlBaseLegal_storedProcedureParameter5.ValueBySourceControl = null;
            this.dlBaseLegal.AutoCompleteSearch = false;
            this.dlBaseLegal.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlBaseLegal.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlBaseLegal.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlBaseLegal_dataListColumn4, dlBaseLegal_dataListColumn5, dlBaseLegal_dataListColumn6});
            this.dlBaseLegal.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBaseLegal.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBaseLegal.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(550, 413);
            this.dlBaseLegal.DataListConfig.DataListFormSettings.Title = "Listagem Base Legal";
            this.dlBaseLegal.DataListConfig.DataSourceJSON = "";
            this.dlBaseLegal.DataListConfig.DataSourceOffline = false;
            this.dlBaseLegal.DataListConfig.DisplayMember = "nm_baselegal";
            this.dlBaseLegal.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlBaseLegal_storedProcedureParameter1, dlBaseLegal_storedProcedureParameter2, dlBaseLegal_storedProcedureParameter3, dlBaseLegal_storedProcedureParameter4, dlBaseLegal_storedProcedureParameter5});
            this.dlBaseLegal.DataListConfig.StoredProcedure = "pd_ConsBase_legal";
            this.dlBaseLegal.DataListConfig.ValueMember = "cd_baselegal";
            this.dlBaseLegal.DataListConfig.Viewer = null;
            this.dlBaseLegal.DataSource = null;
            this.dlBaseLegal.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlBaseLegal.LockSize = true;
            this.dlBaseLegal.MaxLength = 20;
            this.dlBaseLegal.MinLengthSearch = 0;
            this.dlBaseLegal.Offline = false;
            this.dlBaseLegal.ReadOnlyAll = false;
            this.dlBaseLegal.ReadOnlyValue = false;
            this.dlBaseLegal.Required = true;
            this.dlBaseLegal.RequiredText = "Base Legal";
            this.dlBaseLegal.SelectedText = "";
            this.dlBaseLegal.SelectedValue = "";
            this.dlBaseLegal.WidthValue = 72;
            this.tabComplemento.Controls.Add(this.dlBaseLegal);
            // 
            // dlContaRetencao
            // 
            this.dlContaRetencao.Location = new System.Drawing.Point(596, 8);
            this.dlContaRetencao.Name = "dlContaRetencao";
            this.dlContaRetencao.Size = new System.Drawing.Size(360, 20);
            this.dlContaRetencao.TabIndex = 46;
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
            this.pnRetencao.Controls.Add(this.dlContaRetencao);
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.Location = new System.Drawing.Point(601, 34);
            this.dlContaCorrente.Name = "dlContaCorrente";
            this.dlContaCorrente.Size = new System.Drawing.Size(360, 20);
            this.dlContaCorrente.TabIndex = 47;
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
            this.dlContaCorrente.Required = false;
            this.dlContaCorrente.RequiredText = "Conta Corrente";
            this.dlContaCorrente.SelectedText = "";
            this.dlContaCorrente.SelectedValue = "";
            this.dlContaCorrente.WidthValue = 77;
            this.tabContaCorrente.Controls.Add(this.dlContaCorrente);
            // 
            // mskOperacao
            // 
            this.mskOperacao.Location = new System.Drawing.Point(126, 34);
            this.mskOperacao.Name = "mskOperacao";
            this.mskOperacao.Size = new System.Drawing.Size(220, 20);
            this.mskOperacao.TabIndex = 48;
            this.tabContaCorrente.Controls.Add(this.mskOperacao);
            // 
            // mskBanco
            // 
            this.mskBanco.Location = new System.Drawing.Point(126, 8);
            this.mskBanco.Name = "mskBanco";
            this.mskBanco.Size = new System.Drawing.Size(220, 20);
            this.mskBanco.TabIndex = 49;
            this.tabContaCorrente.Controls.Add(this.mskBanco);
            // 
            // mskAgencia
            // 
            this.mskAgencia.Location = new System.Drawing.Point(601, 8);
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.Size = new System.Drawing.Size(220, 20);
            this.mskAgencia.TabIndex = 50;
            this.tabContaCorrente.Controls.Add(this.mskAgencia);
            // 
            // rbOrigemRPNP
            // 
            this.rbOrigemRPNP.Location = new System.Drawing.Point(330, 60);
            this.rbOrigemRPNP.Name = "rbOrigemRPNP";
            this.rbOrigemRPNP.Size = new System.Drawing.Size(200, 20);
            this.rbOrigemRPNP.TabIndex = 51;
            this.rbOrigemRPNP.Text = "Liquidação de RP não processado";
            this.pnLiquidacao.Controls.Add(this.rbOrigemRPNP);
            // 
            // rbOrigemEmpenho
            // 
            this.rbOrigemEmpenho.Location = new System.Drawing.Point(126, 60);
            this.rbOrigemEmpenho.Name = "rbOrigemEmpenho";
            this.rbOrigemEmpenho.Size = new System.Drawing.Size(200, 20);
            this.rbOrigemEmpenho.TabIndex = 52;
            this.rbOrigemEmpenho.Text = "Liquidação do empenho";
            this.pnLiquidacao.Controls.Add(this.rbOrigemEmpenho);
            // 
            // paginasItem
            // 
            this.paginasItem.Location = new System.Drawing.Point(6, 184);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.Size = new System.Drawing.Size(960, 330);
            this.paginasItem.TabIndex = 53;
            this.tabCadastro.Controls.Add(this.paginasItem);
            // 
            // pnLiquidacao
            // 
            this.pnLiquidacao.Location = new System.Drawing.Point(6, 8);
            this.pnLiquidacao.Name = "pnLiquidacao";
            this.pnLiquidacao.Size = new System.Drawing.Size(938, 110);
            this.tabLiquidacao.Controls.Add(this.pnLiquidacao);
            // 
            // pnRetencao
            // 
            this.pnRetencao.Location = new System.Drawing.Point(6, 8);
            this.pnRetencao.Name = "pnRetencao";
            this.pnRetencao.Size = new System.Drawing.Size(938, 90);
            this.tabRetencao.Controls.Add(this.pnRetencao);
            // 
            // pnDocumento
            // 
            this.pnDocumento.Location = new System.Drawing.Point(6, 8);
            this.pnDocumento.Name = "pnDocumento";
            this.pnDocumento.Size = new System.Drawing.Size(938, 110);
            this.tabDocumento.Controls.Add(this.pnDocumento);
            // 
            // gridViewLiquidacao
            // 
            this.gridViewLiquidacao.Location = new System.Drawing.Point(6, 124);
            this.gridViewLiquidacao.Name = "gridViewLiquidacao";
            this.gridViewLiquidacao.Size = new System.Drawing.Size(930, 150);
            this.gridViewLiquidacao.TabIndex = 54;
            this.tabLiquidacao.Controls.Add(this.gridViewLiquidacao);
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Location = new System.Drawing.Point(6, 104);
            this.gridViewRetencao.Name = "gridViewRetencao";
            this.gridViewRetencao.Size = new System.Drawing.Size(930, 170);
            this.gridViewRetencao.TabIndex = 55;
            this.tabRetencao.Controls.Add(this.gridViewRetencao);
            // 
            // gridViewDocumento
            // 
            this.gridViewDocumento.Location = new System.Drawing.Point(6, 124);
            this.gridViewDocumento.Name = "gridViewDocumento";
            this.gridViewDocumento.Size = new System.Drawing.Size(930, 130);
            this.gridViewDocumento.TabIndex = 56;
            this.tabDocumento.Controls.Add(this.gridViewDocumento);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(481, 11);
            this.label6.Size = new System.Drawing.Size(116, 16);
            this.label6.Text = "Unid. orçamentária:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label6);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 141);
            this.label7.Size = new System.Drawing.Size(116, 16);
            this.label7.Text = "Histórico:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label7);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 11);
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.Text = "Órgão:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label3);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 37);
            this.label1.Size = new System.Drawing.Size(116, 16);
            this.label1.Text = "Nº do empenho:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label1);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(486, 37);
            this.label9.Size = new System.Drawing.Size(116, 16);
            this.label9.Text = "Data de emissão:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label9);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 63);
            this.label13.Size = new System.Drawing.Size(116, 16);
            this.label13.Text = "Tipo do empenho:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label13);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 89);
            this.label17.Size = new System.Drawing.Size(116, 16);
            this.label17.Text = "Valor do RP:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label17);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(486, 11);
            this.label2.Size = new System.Drawing.Size(116, 16);
            this.label2.Text = "Ano do empenho:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label2);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 115);
            this.label32.Size = new System.Drawing.Size(116, 16);
            this.label32.Text = "Valor baixado:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label32);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(6, 63);
            this.label33.Size = new System.Drawing.Size(116, 16);
            this.label33.Text = "Ação:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label33);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(486, 115);
            this.label26.Size = new System.Drawing.Size(116, 16);
            this.label26.Text = "Valor retido:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label26);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 37);
            this.label27.Size = new System.Drawing.Size(116, 16);
            this.label27.Text = "Valor liquidação:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnLiquidacao.Controls.Add(this.label27);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(476, 11);
            this.label12.Size = new System.Drawing.Size(116, 16);
            this.label12.Text = "Tipo documento:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnDocumento.Controls.Add(this.label12);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(476, 11);
            this.label11.Size = new System.Drawing.Size(116, 16);
            this.label11.Text = "Data liquidação:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnLiquidacao.Controls.Add(this.label11);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 11);
            this.label28.Size = new System.Drawing.Size(116, 16);
            this.label28.Text = "Nº liquidação:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnLiquidacao.Controls.Add(this.label28);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 37);
            this.label21.Size = new System.Drawing.Size(116, 16);
            this.label21.Text = "Valor retenção:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnRetencao.Controls.Add(this.label21);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 11);
            this.label20.Size = new System.Drawing.Size(116, 16);
            this.label20.Text = "Tipo do RP:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 37);
            this.label4.Size = new System.Drawing.Size(116, 16);
            this.label4.Text = "Contrato:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label4);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(481, 37);
            this.label22.Size = new System.Drawing.Size(116, 16);
            this.label22.Text = "Ano do contrato:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label22);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(350, 89);
            this.label15.Size = new System.Drawing.Size(116, 16);
            this.label15.Text = "";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label15);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 37);
            this.label16.Size = new System.Drawing.Size(116, 16);
            this.label16.Text = "Nº documento:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnDocumento.Controls.Add(this.label16);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(476, 37);
            this.label44.Size = new System.Drawing.Size(116, 16);
            this.label44.Text = "Data documento:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnDocumento.Controls.Add(this.label44);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 11);
            this.label38.Size = new System.Drawing.Size(116, 16);
            this.label38.Text = "Nº liquidação:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnRetencao.Controls.Add(this.label38);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 11);
            this.label29.Size = new System.Drawing.Size(116, 16);
            this.label29.Text = "Nº liquidação:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnDocumento.Controls.Add(this.label29);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 63);
            this.label39.Size = new System.Drawing.Size(116, 16);
            this.label39.Text = "Valor documento:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnDocumento.Controls.Add(this.label39);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 265);
            this.label18.Size = new System.Drawing.Size(116, 16);
            this.label18.Text = "Total documentos:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocumento.Controls.Add(this.label18);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(486, 63);
            this.label19.Size = new System.Drawing.Size(116, 16);
            this.label19.Text = "Credor:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label19);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(481, 115);
            this.label24.Size = new System.Drawing.Size(116, 16);
            this.label24.Text = "Conta contábil:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label24);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 89);
            this.label25.Size = new System.Drawing.Size(116, 16);
            this.label25.Text = "Subelemento:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label25);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(481, 63);
            this.label35.Size = new System.Drawing.Size(116, 16);
            this.label35.Text = "Elemento:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label35);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(6, 115);
            this.label85.Size = new System.Drawing.Size(116, 16);
            this.label85.Text = "Fonte de recurso:";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label85);
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(481, 37);
            this.label97.Size = new System.Drawing.Size(116, 16);
            this.label97.Text = "Subfunção:";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label97);
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(6, 37);
            this.label98.Size = new System.Drawing.Size(116, 16);
            this.label98.Text = "Função:";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label98);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 11);
            this.label36.Size = new System.Drawing.Size(116, 16);
            this.label36.Text = "Modalidade:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label36);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(481, 11);
            this.label37.Size = new System.Drawing.Size(116, 16);
            this.label37.Text = "Base legal:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label37);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(476, 11);
            this.label23.Size = new System.Drawing.Size(116, 16);
            this.label23.Text = "Conta de retenção:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnRetencao.Controls.Add(this.label23);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(481, 37);
            this.label48.Size = new System.Drawing.Size(116, 16);
            this.label48.Text = "Conta corrente:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrente.Controls.Add(this.label48);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 37);
            this.label47.Size = new System.Drawing.Size(116, 16);
            this.label47.Text = "Operação:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrente.Controls.Add(this.label47);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(6, 11);
            this.label41.Size = new System.Drawing.Size(116, 16);
            this.label41.Text = "Banco:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrente.Controls.Add(this.label41);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(481, 11);
            this.label42.Size = new System.Drawing.Size(116, 16);
            this.label42.Text = "Agência:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrente.Controls.Add(this.label42);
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
            this.btnGravar.Click += this.btnGravar_Click;
            this.FormClosing += this.frmCadastro_FormClosing;
            this.mskEmpenho.Leave += this.mskEmpenho_Leave;
            this.mskAno.Leave += this.mskAno_Leave;
            this.gridConsulta.DataBindingComplete += this.gridConsulta_DataBindingComplete;
            this.dlSubFuncao.Enter += this.dlSubFuncao_Enter;
            this.dlCredor.AfterCleanValueMember += this.dlCredor_AfterCleanValueMember;
            this.btnBuscar.Click += this.btnBuscar_Click;
            this.btnRetornar.Click += this.btnRetornar_Click;
            this.txtBuscar.KeyDown += this.txtBuscar_KeyDown;
            this.gridConsulta.KeyDown += this.gridConsulta_KeyDown;
            this.mskEmpenho.KeyDown += this.mskEmpenho_KeyDown;
            this.btnAddRet.Click += this.btnAddRet_Click;
            this.btnRemRet.Click += this.btnRemRet_Click;
            this.btnCancelarRetencao.Click += this.btnCancelarRetencao_Click;
            this.btnAddLiq.Click += this.btnAddLiq_Click;
            this.btnRemLiq.Click += this.btnRemLiq_Click;
            this.btnCancelarLiq.Click += this.btnCancelarLiq_Click;
            this.gridViewLiquidacao.CellMouseClick += this.gridViewLiquidacao_CellMouseClick;
            this.gridViewLiquidacao.CellMouseDown += this.gridViewLiquidacao_CellMouseDown;
            this.toolStripMenuEditar.Click += this.toolStripMenuEditar_Click;
            this.gridViewLiquidacao.DataError += this.gridViewLiquidacao_DataError;
            this.cbbTipoRP.SelectedIndexChanged += this.cbbTipoRP_SelectedIndexChanged;
            this.gridViewLiquidacao.DataBindingComplete += this.gridViewLiquidacao_DataBindingComplete;
            this.btnAddDoc.Click += this.btnAddDoc_Click;
            this.btnRemoverDoc.Click += this.btnRemoverDoc_Click;
            this.btnCancelarDoc.Click += this.btnCancelarDoc_Click;
            this.gridViewRetencao.DataBindingComplete += this.gridViewRetencao_DataBindingComplete;
            this.gridViewDocumento.DataBindingComplete += this.gridViewDocumento_DataBindingComplete;
            // 
            // frmCadRestosAPagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 700);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "frmCadRestosAPagar";
            this.Text = "Restos a Pagar";
            this.toolStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.paginas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
