namespace Contabilis
{
    public partial class frmCadEmpenho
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
            this.label2 = new System.Windows.Forms.Label();
            this.mskEmpenho = new System.Windows.Forms.MaskedTextBox();
            this.cbbTipo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbbNatureza = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cbbCategoria = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabDotacao = new System.Windows.Forms.TabPage();
            this.tabComplemento = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSubFuncao = new System.Windows.Forms.Label();
            this.lblFuncao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.label38 = new System.Windows.Forms.Label();
            this.mskAnoLicitacao = new System.Windows.Forms.MaskedTextBox();
            this.mskLicitacao = new System.Windows.Forms.MaskedTextBox();
            this.lbAnoLicitacao = new System.Windows.Forms.Label();
            this.lbLicitacao = new System.Windows.Forms.Label();
            this.mskDispensaInexigibilidade = new System.Windows.Forms.MaskedTextBox();
            this.lbDispensa = new System.Windows.Forms.Label();
            this.lbAnoDispensa = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.mskAnoConvenio = new System.Windows.Forms.MaskedTextBox();
            this.mskAnoContrato = new System.Windows.Forms.MaskedTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.mskAnoObra = new System.Windows.Forms.MaskedTextBox();
            this.mskObra = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtValorItem = new _ixvivex.Tauro.Components.MaskMoney();
            this.label15 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.mskSubFuncao = new System.Windows.Forms.MaskedTextBox();
            this.mskFuncao = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mskPrograma = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblPrograma = new System.Windows.Forms.Label();
            this.lblOrgao = new System.Windows.Forms.Label();
            this.mskOrgao = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblUnidOrc = new System.Windows.Forms.Label();
            this.mskUnidOrc = new System.Windows.Forms.MaskedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.mskDataEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.mskDisponivel = new _ixvivex.Tauro.Components.MaskMoney();
            this.label20 = new System.Windows.Forms.Label();
            this.mskValorEmpenho = new _ixvivex.Tauro.Components.MaskMoney();
            this.label23 = new System.Windows.Forms.Label();
            this.mskSaldoAnterior = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.mskValorAnulado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label29 = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.lblCentroCusto = new System.Windows.Forms.Label();
            this.btnCentroCusto = new System.Windows.Forms.Button();
            this.mskCentroCusto = new System.Windows.Forms.MaskedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.lblElementoExecucao = new System.Windows.Forms.Label();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.label10 = new System.Windows.Forms.Label();
            this.nudCasasDecimais = new System.Windows.Forms.NumericUpDown();
            this.tabResumo = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.mskTotalLiquidado = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskTotalPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label41 = new System.Windows.Forms.Label();
            this.mskTotalaLiquidar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label42 = new System.Windows.Forms.Label();
            this.mskTotalPagar = new _ixvivex.Tauro.Components.MaskMoney();
            this.gridViewResumo = new System.Windows.Forms.DataGridView();
            this.btnAlterarProcesso = new System.Windows.Forms.Button();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.tipoEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vlEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obsEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mskValorReforcado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label44 = new System.Windows.Forms.Label();
            this.btnListLicitacao = new System.Windows.Forms.Button();
            this.btnListDispensa = new System.Windows.Forms.Button();
            this.lblAnoDispensaObrigatorio = new System.Windows.Forms.Label();
            this.lblDispensaObrigatorio = new System.Windows.Forms.Label();
            this.lblAnoLicitacaoObrigatorio = new System.Windows.Forms.Label();
            this.mskDataSd = new _ixvivex.Tauro.Components.MaskDate();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.lblProduto = new System.Windows.Forms.Label();
            this.txtUnidade = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.btnAddProduto = new System.Windows.Forms.Button();
            this.lblEspecificacao = new System.Windows.Forms.Label();
            this.nudCasasDecimaisQtd = new System.Windows.Forms.NumericUpDown();
            this.mskQtdItem = new _ixvivex.Tauro.Components.MaskMoney();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtPesquisarItemEmpenho = new _ixvivex.Tauro.Components.FindBox();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.label51 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.tabLicitacao_Dispensa = new System.Windows.Forms.TabControl();
            this.tabLicitacao = new System.Windows.Forms.TabPage();
            this.tabDispensa = new System.Windows.Forms.TabPage();
            this.label55 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.pnContratoInferior = new System.Windows.Forms.Panel();
            this.pnContratoSuperior = new System.Windows.Forms.Panel();
            this.pnObraInferior = new System.Windows.Forms.Panel();
            this.pnObraSuperior = new System.Windows.Forms.Panel();
            this.pnConvenioSuperior = new System.Windows.Forms.Panel();
            this.pnConvenioInferior = new System.Windows.Forms.Panel();
            this.pnLicitacaoInferior = new System.Windows.Forms.Panel();
            this.pnLicitacaoSuperior = new System.Windows.Forms.Panel();
            this.pnDispensaSuperior = new System.Windows.Forms.Panel();
            this.pnDispensaInferior = new System.Windows.Forms.Panel();
            this.lblLicitacaoObrigatoria = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label62 = new System.Windows.Forms.Label();
            this.lblLicitacaoDispensa = new System.Windows.Forms.Label();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.label63 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnProcessoLicitatorio = new DevComponents.DotNetBar.PanelEx();
            this.pnObra = new DevComponents.DotNetBar.PanelEx();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.label68 = new System.Windows.Forms.Label();
            this.pnContrato = new DevComponents.DotNetBar.PanelEx();
            this.panelEx21 = new DevComponents.DotNetBar.PanelEx();
            this.label67 = new System.Windows.Forms.Label();
            this.pnConvenio = new DevComponents.DotNetBar.PanelEx();
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtPesquisarResumo = new _ixvivex.Tauro.Components.FindBox();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.gpResumo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mskAnoDispensaInexigibilidade = new System.Windows.Forms.MaskedTextBox();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.dgAnexos = new _ixvivex.Tauro.Components.DocGrid();
            this.dlAcao = new _ixvivex.Tauro.Components.DataList();
            this.dlElemento = new _ixvivex.Tauro.Components.DataList();
            this.dlFonteRecurso = new _ixvivex.Tauro.Components.DataList();
            this.dlSubElemento = new _ixvivex.Tauro.Components.DataList();
            this.dlCredor = new _ixvivex.Tauro.Components.DataList();
            this.label16 = new System.Windows.Forms.Label();
            this.dlBaseLegal = new _ixvivex.Tauro.Components.DataList();
            this.dlModalidade = new _ixvivex.Tauro.Components.DataList();
            this.dlConvenio = new _ixvivex.Tauro.Components.DataList();
            this.dlContrato = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidTCDispensa = new _ixvivex.Tauro.Components.DataList();
            this.lblOrigem = new System.Windows.Forms.Label();
            this.dlOrigem = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidTCLicitacao = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidTCObra = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidTCContrato = new _ixvivex.Tauro.Components.DataList();
            this.dlUnidTCConvenio = new _ixvivex.Tauro.Components.DataList();
            this.dlProduto = new _ixvivex.Tauro.Components.DataList();
            this.dlResolucao = new _ixvivex.Tauro.Components.DataList();
            this.lblResolucao = new System.Windows.Forms.Label();
            this.taskManagerEmpenho = new _ixvivex.Tauro.Components.TaskManager();
            this.dlEmpenhoACopiar = new _ixvivex.Tauro.Components.DataList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabResumoEmpenhoCota = new System.Windows.Forms.TabControl();
            this.tabCotaCronograma = new System.Windows.Forms.TabPage();
            this.mskVlSaldoAnteriorCota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label31 = new System.Windows.Forms.Label();
            this.mskVlEmpenhoCota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label37 = new System.Windows.Forms.Label();
            this.mskVlDisponivelCota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label61 = new System.Windows.Forms.Label();
            this.nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acaoDsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_empenhado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_Fornecredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnProcesso = new DevComponents.DotNetBar.PanelEx();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.mskAnoProcessoAdm = new System.Windows.Forms.MaskedTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.label65 = new System.Windows.Forms.Label();
            this.dlProcessoAdm = new _ixvivex.Tauro.Components.DataList();
            this.tabContaCorrente = new System.Windows.Forms.TabPage();
            this.mskOperacao = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.mskBanco = new System.Windows.Forms.TextBox();
            this.mskAgencia = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_Unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_ItemEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ItemEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dlSolicitacaoDespesa = new _ixvivex.Tauro.Components.DataList();
            this.label64 = new System.Windows.Forms.Label();
            this.mskVlTotalItem = new System.Windows.Forms.MaskedTextBox();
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
            // tsMovimentacao
            // 
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnEmpenhoCopia});
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripMenuItemEditar});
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
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Text = "Tool strip menu item editar";
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Text = "Empenho copia";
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
            // Detalhe
            // 
            this.Detalhe.Controls.Add(this.tabDotacao);
            this.Detalhe.Controls.Add(this.tabComplemento);
            this.Detalhe.Controls.Add(this.tabItens);
            this.Detalhe.Controls.Add(this.tabResumo);
            this.tabLicitacao_Dispensa.Controls.Add(this.tabLicitacao);
            this.tabLicitacao_Dispensa.Controls.Add(this.tabDispensa);
            this.Detalhe.Controls.Add(this.tabAnexos);
            this.tabResumoEmpenhoCota.Controls.Add(this.tabPage2);
            this.tabResumoEmpenhoCota.Controls.Add(this.tabCotaCronograma);
            this.Detalhe.Controls.Add(this.tabContaCorrente);
            this.Detalhe.Name = "Detalhe";
            // 
            // tabLicitacao_Dispensa
            // 
            this.tabLicitacao_Dispensa.Name = "tabLicitacao_Dispensa";
            // 
            // tabResumoEmpenhoCota
            // 
            this.tabResumoEmpenhoCota.Name = "tabResumoEmpenhoCota";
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
            // 
            // pnCadastro
            // 
            this.pnCadastro.Location = new System.Drawing.Point(0, 0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(960, 236);
            this.tabCadastro.Controls.Add(this.pnCadastro);
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabDotacao
            // 
            this.tabDotacao.Name = "tabDotacao";
            this.tabDotacao.Text = "Dotacao";
            this.tabDotacao.UseVisualStyleBackColor = true;
            // 
            // tabComplemento
            // 
            this.tabComplemento.Name = "tabComplemento";
            this.tabComplemento.Text = "Complemento";
            this.tabComplemento.UseVisualStyleBackColor = true;
            // 
            // tabItens
            // 
            this.tabItens.Name = "tabItens";
            this.tabItens.Text = "Itens";
            this.tabItens.UseVisualStyleBackColor = true;
            // 
            // tabResumo
            // 
            this.tabResumo.Name = "tabResumo";
            this.tabResumo.Text = "Resumo";
            this.tabResumo.UseVisualStyleBackColor = true;
            // 
            // tabLicitacao
            // 
            this.tabLicitacao.Name = "tabLicitacao";
            this.tabLicitacao.Text = "Licitacao";
            this.tabLicitacao.UseVisualStyleBackColor = true;
            // 
            // tabDispensa
            // 
            this.tabDispensa.Name = "tabDispensa";
            this.tabDispensa.Text = "Dispensa";
            this.tabDispensa.UseVisualStyleBackColor = true;
            // 
            // tabAnexos
            // 
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Page2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabCotaCronograma
            // 
            this.tabCotaCronograma.Name = "tabCotaCronograma";
            this.tabCotaCronograma.Text = "Cota cronograma";
            this.tabCotaCronograma.UseVisualStyleBackColor = true;
            // 
            // tabContaCorrente
            // 
            this.tabContaCorrente.Name = "tabContaCorrente";
            this.tabContaCorrente.Text = "Conta corrente";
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
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.nu_empenho, this.TargetException, this.dt_emissao, this.nm_tipoEmpenho, this.cd_acao, this.cd_acaoDsp, this.cd_fonteRecurso, this.cd_itemDespesa, this.vl_empenhado, this.nm_Fornecredor});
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
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.chkItem, this.sq_produto, this.nm_produto, this.ds_produto, this.sg_Unidade, this.qt_ItemEmpenho, this.vl_ItemEmpenho, this.vl_total});
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            this.gridViewItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewItem.BackgroundColor = System.Drawing.Color.White;
            this.gridViewItem.Name = "gridViewItem";
            // 
            // gridViewResumo
            // 
            this.gridViewResumo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.tipoEmpenho, this.nrEmpenho, this.dtEmpenho, this.vlEmpenho, this.obsEmpenho});
            this.gridViewResumo.AllowUserToAddRows = false;
            this.gridViewResumo.AllowUserToDeleteRows = false;
            this.gridViewResumo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewResumo.BackgroundColor = System.Drawing.Color.White;
            this.gridViewResumo.Name = "gridViewResumo";
            // 
            // tipoEmpenho
            // 
            this.tipoEmpenho.DataPropertyName = "nm_tipoEmpenho";
            this.tipoEmpenho.HeaderText = "Tipo";
            this.tipoEmpenho.Width = 90;
            this.tipoEmpenho.Name = "tipoEmpenho";
            // 
            // nrEmpenho
            // 
            this.nrEmpenho.DataPropertyName = "nu_empenho";
            this.nrEmpenho.HeaderText = "Número";
            this.nrEmpenho.Name = "nrEmpenho";
            // 
            // dtEmpenho
            // 
            this.dtEmpenho.DataPropertyName = "dt_emissao";
            this.dtEmpenho.HeaderText = "Data";
            this.dtEmpenho.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.dtEmpenho.Name = "dtEmpenho";
            // 
            // vlEmpenho
            // 
            this.vlEmpenho.DataPropertyName = "vl_empenho";
            this.vlEmpenho.HeaderText = "Valor";
            this.vlEmpenho.DefaultCellStyle.Format = "N2";
            this.vlEmpenho.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vlEmpenho.Name = "vlEmpenho";
            // 
            // obsEmpenho
            // 
            this.obsEmpenho.DataPropertyName = "ds_empenho";
            this.obsEmpenho.HeaderText = "Observação";
            this.obsEmpenho.Width = 400;
            this.obsEmpenho.Name = "obsEmpenho";
            // 
            // nu_empenho
            // 
            this.nu_empenho.DataPropertyName = "nu_empenho";
            this.nu_empenho.HeaderText = "Nº empenho";
            this.nu_empenho.Name = "nu_empenho";
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "TargetException";
            this.TargetException.HeaderText = "Target exception";
            this.TargetException.Name = "TargetException";
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.HeaderText = "Data emissão";
            this.dt_emissao.Name = "dt_emissao";
            // 
            // nm_tipoEmpenho
            // 
            this.nm_tipoEmpenho.DataPropertyName = "nm_tipoEmpenho";
            this.nm_tipoEmpenho.HeaderText = "Tipo empenho";
            this.nm_tipoEmpenho.Name = "nm_tipoEmpenho";
            // 
            // cd_acao
            // 
            this.cd_acao.DataPropertyName = "cd_acao";
            this.cd_acao.HeaderText = "Código ação";
            this.cd_acao.Name = "cd_acao";
            // 
            // cd_acaoDsp
            // 
            this.cd_acaoDsp.DataPropertyName = "cd_acaoDsp";
            this.cd_acaoDsp.HeaderText = "Código ação dsp";
            this.cd_acaoDsp.Name = "cd_acaoDsp";
            // 
            // cd_fonteRecurso
            // 
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.HeaderText = "Código fonte recurso";
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            // 
            // cd_itemDespesa
            // 
            this.cd_itemDespesa.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesa.HeaderText = "Código item despesa";
            this.cd_itemDespesa.Name = "cd_itemDespesa";
            // 
            // vl_empenhado
            // 
            this.vl_empenhado.DataPropertyName = "vl_empenhado";
            this.vl_empenhado.HeaderText = "Valor empenhado";
            this.vl_empenhado.Name = "vl_empenhado";
            // 
            // nm_Fornecredor
            // 
            this.nm_Fornecredor.DataPropertyName = "nm_Fornecredor";
            this.nm_Fornecredor.HeaderText = "Credor";
            this.nm_Fornecredor.Name = "nm_Fornecredor";
            // 
            // chkItem
            // 
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.HeaderText = "Item";
            this.chkItem.Name = "chkItem";
            // 
            // sq_produto
            // 
            this.sq_produto.DataPropertyName = "sq_produto";
            this.sq_produto.HeaderText = "Seq. produto";
            this.sq_produto.Name = "sq_produto";
            // 
            // nm_produto
            // 
            this.nm_produto.DataPropertyName = "nm_produto";
            this.nm_produto.HeaderText = "Produto";
            this.nm_produto.Name = "nm_produto";
            // 
            // ds_produto
            // 
            this.ds_produto.DataPropertyName = "ds_produto";
            this.ds_produto.HeaderText = "Produto";
            this.ds_produto.Name = "ds_produto";
            // 
            // sg_Unidade
            // 
            this.sg_Unidade.DataPropertyName = "sg_Unidade";
            this.sg_Unidade.HeaderText = "Unidade";
            this.sg_Unidade.Name = "sg_Unidade";
            // 
            // qt_ItemEmpenho
            // 
            this.qt_ItemEmpenho.DataPropertyName = "qt_ItemEmpenho";
            this.qt_ItemEmpenho.HeaderText = "Qtd. item empenho";
            this.qt_ItemEmpenho.Name = "qt_ItemEmpenho";
            // 
            // vl_ItemEmpenho
            // 
            this.vl_ItemEmpenho.DataPropertyName = "vl_ItemEmpenho";
            this.vl_ItemEmpenho.HeaderText = "Valor item empenho";
            this.vl_ItemEmpenho.Name = "vl_ItemEmpenho";
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            this.vl_total.HeaderText = "Valor total";
            this.vl_total.Name = "vl_total";
            // 
            // mskEmpenho
            // 
            this.mskEmpenho.Location = new System.Drawing.Point(126, 8);
            this.mskEmpenho.Name = "mskEmpenho";
            this.mskEmpenho.Size = new System.Drawing.Size(220, 20);
            this.mskEmpenho.TabIndex = 0;
            this.pnCadastro.Controls.Add(this.mskEmpenho);
            // 
            // cbbTipo
            // 
            this.cbbTipo.Location = new System.Drawing.Point(606, 8);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.Size = new System.Drawing.Size(220, 20);
            this.cbbTipo.TabIndex = 1;
            this.cbbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipo.Items.AddRange(new object[] { "Ordinário", "Estimativo", "Global" });
            this.pnCadastro.Controls.Add(this.cbbTipo);
            // 
            // txtHistorico
            // 
            this.txtHistorico.Location = new System.Drawing.Point(6, 210);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(948, 20);
            this.txtHistorico.TabIndex = 2;
            this.pnCadastro.Controls.Add(this.txtHistorico);
            // 
            // cbbNatureza
            // 
            this.cbbNatureza.Location = new System.Drawing.Point(606, 34);
            this.cbbNatureza.Name = "cbbNatureza";
            this.cbbNatureza.Size = new System.Drawing.Size(220, 20);
            this.cbbNatureza.TabIndex = 3;
            this.cbbNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbNatureza.Items.AddRange(new object[] { "Normal", "Adiantamento" });
            this.pnCadastro.Controls.Add(this.cbbNatureza);
            // 
            // cbbCategoria
            // 
            this.cbbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCategoria.Location = new System.Drawing.Point(126, 60);
            this.cbbCategoria.Name = "cbbCategoria";
            this.cbbCategoria.Size = new System.Drawing.Size(220, 20);
            this.cbbCategoria.TabIndex = 4;
            this.pnCadastro.Controls.Add(this.cbbCategoria);
            // 
            // mskAnoLicitacao
            // 
            this.mskAnoLicitacao.Location = new System.Drawing.Point(126, 34);
            this.mskAnoLicitacao.Name = "mskAnoLicitacao";
            this.mskAnoLicitacao.Size = new System.Drawing.Size(220, 20);
            this.mskAnoLicitacao.TabIndex = 5;
            this.tabLicitacao.Controls.Add(this.mskAnoLicitacao);
            // 
            // lbAnoLicitacao
            // 
            this.lbAnoLicitacao.Location = new System.Drawing.Point(350, 34);
            this.lbAnoLicitacao.Name = "lbAnoLicitacao";
            this.lbAnoLicitacao.Size = new System.Drawing.Size(220, 20);
            this.lbAnoLicitacao.TabIndex = 6;
            this.tabLicitacao.Controls.Add(this.lbAnoLicitacao);
            // 
            // lblAnoLicitacaoObrigatorio
            // 
            this.lblAnoLicitacaoObrigatorio.Location = new System.Drawing.Point(574, 34);
            this.lblAnoLicitacaoObrigatorio.Name = "lblAnoLicitacaoObrigatorio";
            this.lblAnoLicitacaoObrigatorio.Size = new System.Drawing.Size(220, 20);
            this.lblAnoLicitacaoObrigatorio.TabIndex = 7;
            this.lblAnoLicitacaoObrigatorio.AutoEllipsis = true;
            this.tabLicitacao.Controls.Add(this.lblAnoLicitacaoObrigatorio);
            // 
            // mskLicitacao
            // 
            this.mskLicitacao.Location = new System.Drawing.Point(126, 8);
            this.mskLicitacao.Name = "mskLicitacao";
            this.mskLicitacao.Size = new System.Drawing.Size(220, 20);
            this.mskLicitacao.TabIndex = 8;
            this.tabLicitacao.Controls.Add(this.mskLicitacao);
            // 
            // lbLicitacao
            // 
            this.lbLicitacao.Location = new System.Drawing.Point(350, 8);
            this.lbLicitacao.Name = "lbLicitacao";
            this.lbLicitacao.Size = new System.Drawing.Size(220, 20);
            this.lbLicitacao.TabIndex = 9;
            this.tabLicitacao.Controls.Add(this.lbLicitacao);
            // 
            // lblLicitacaoObrigatoria
            // 
            this.lblLicitacaoObrigatoria.Location = new System.Drawing.Point(574, 8);
            this.lblLicitacaoObrigatoria.Name = "lblLicitacaoObrigatoria";
            this.lblLicitacaoObrigatoria.Size = new System.Drawing.Size(220, 20);
            this.lblLicitacaoObrigatoria.TabIndex = 10;
            this.lblLicitacaoObrigatoria.AutoEllipsis = true;
            this.tabLicitacao.Controls.Add(this.lblLicitacaoObrigatoria);
            // 
            // lblLicitacaoDispensa
            // 
            this.lblLicitacaoDispensa.Location = new System.Drawing.Point(601, 242);
            this.lblLicitacaoDispensa.Name = "lblLicitacaoDispensa";
            this.lblLicitacaoDispensa.Size = new System.Drawing.Size(220, 20);
            this.lblLicitacaoDispensa.TabIndex = 11;
            this.lblLicitacaoDispensa.AutoEllipsis = true;
            this.tabComplemento.Controls.Add(this.lblLicitacaoDispensa);
            // 
            // mskDispensaInexigibilidade
            // 
            this.mskDispensaInexigibilidade.Location = new System.Drawing.Point(126, 8);
            this.mskDispensaInexigibilidade.Name = "mskDispensaInexigibilidade";
            this.mskDispensaInexigibilidade.Size = new System.Drawing.Size(220, 20);
            this.mskDispensaInexigibilidade.TabIndex = 12;
            this.tabDispensa.Controls.Add(this.mskDispensaInexigibilidade);
            // 
            // lbDispensa
            // 
            this.lbDispensa.Location = new System.Drawing.Point(350, 8);
            this.lbDispensa.Name = "lbDispensa";
            this.lbDispensa.Size = new System.Drawing.Size(220, 20);
            this.lbDispensa.TabIndex = 13;
            this.tabDispensa.Controls.Add(this.lbDispensa);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(220, 138);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(90, 23);
            this.btnRemover.TabIndex = 14;
            this.btnRemover.Text = "Remover";
            this.tabItens.Controls.Add(this.btnRemover);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(126, 138);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(90, 23);
            this.btnAdicionar.TabIndex = 15;
            this.btnAdicionar.Text = "Adicionar";
            this.tabItens.Controls.Add(this.btnAdicionar);
            // 
            // mskAnoConvenio
            // 
            this.mskAnoConvenio.Location = new System.Drawing.Point(601, 60);
            this.mskAnoConvenio.Name = "mskAnoConvenio";
            this.mskAnoConvenio.Size = new System.Drawing.Size(220, 20);
            this.mskAnoConvenio.TabIndex = 16;
            this.tabComplemento.Controls.Add(this.mskAnoConvenio);
            // 
            // mskAnoContrato
            // 
            this.mskAnoContrato.Location = new System.Drawing.Point(601, 34);
            this.mskAnoContrato.Name = "mskAnoContrato";
            this.mskAnoContrato.Size = new System.Drawing.Size(220, 20);
            this.mskAnoContrato.TabIndex = 17;
            this.tabComplemento.Controls.Add(this.mskAnoContrato);
            // 
            // mskAnoObra
            // 
            this.mskAnoObra.Location = new System.Drawing.Point(601, 86);
            this.mskAnoObra.Name = "mskAnoObra";
            this.mskAnoObra.Size = new System.Drawing.Size(220, 20);
            this.mskAnoObra.TabIndex = 18;
            this.tabComplemento.Controls.Add(this.mskAnoObra);
            // 
            // mskObra
            // 
            this.mskObra.Location = new System.Drawing.Point(126, 86);
            this.mskObra.Name = "mskObra";
            this.mskObra.Size = new System.Drawing.Size(220, 20);
            this.mskObra.TabIndex = 19;
            this.tabComplemento.Controls.Add(this.mskObra);
            // 
            // txtValorItem
            // 
            this.txtValorItem.Location = new System.Drawing.Point(601, 60);
            this.txtValorItem.Name = "txtValorItem";
            this.txtValorItem.Size = new System.Drawing.Size(220, 20);
            this.txtValorItem.TabIndex = 20;
            this.tabItens.Controls.Add(this.txtValorItem);
            // 
            // mskSubFuncao
            // 
            this.mskSubFuncao.Location = new System.Drawing.Point(126, 112);
            this.mskSubFuncao.Name = "mskSubFuncao";
            this.mskSubFuncao.Size = new System.Drawing.Size(220, 20);
            this.mskSubFuncao.TabIndex = 21;
            this.tabDotacao.Controls.Add(this.mskSubFuncao);
            // 
            // lblSubFuncao
            // 
            this.lblSubFuncao.Location = new System.Drawing.Point(350, 112);
            this.lblSubFuncao.Name = "lblSubFuncao";
            this.lblSubFuncao.Size = new System.Drawing.Size(220, 20);
            this.lblSubFuncao.TabIndex = 22;
            this.lblSubFuncao.AutoEllipsis = true;
            this.tabDotacao.Controls.Add(this.lblSubFuncao);
            // 
            // mskFuncao
            // 
            this.mskFuncao.Location = new System.Drawing.Point(126, 86);
            this.mskFuncao.Name = "mskFuncao";
            this.mskFuncao.Size = new System.Drawing.Size(220, 20);
            this.mskFuncao.TabIndex = 23;
            this.tabDotacao.Controls.Add(this.mskFuncao);
            // 
            // lblFuncao
            // 
            this.lblFuncao.Location = new System.Drawing.Point(350, 86);
            this.lblFuncao.Name = "lblFuncao";
            this.lblFuncao.Size = new System.Drawing.Size(220, 20);
            this.lblFuncao.TabIndex = 24;
            this.lblFuncao.AutoEllipsis = true;
            this.tabDotacao.Controls.Add(this.lblFuncao);
            // 
            // mskPrograma
            // 
            this.mskPrograma.Location = new System.Drawing.Point(126, 138);
            this.mskPrograma.Name = "mskPrograma";
            this.mskPrograma.Size = new System.Drawing.Size(220, 20);
            this.mskPrograma.TabIndex = 25;
            this.tabDotacao.Controls.Add(this.mskPrograma);
            // 
            // lblPrograma
            // 
            this.lblPrograma.Location = new System.Drawing.Point(350, 138);
            this.lblPrograma.Name = "lblPrograma";
            this.lblPrograma.Size = new System.Drawing.Size(220, 20);
            this.lblPrograma.TabIndex = 26;
            this.lblPrograma.AutoEllipsis = true;
            this.tabDotacao.Controls.Add(this.lblPrograma);
            // 
            // mskOrgao
            // 
            this.mskOrgao.Location = new System.Drawing.Point(126, 34);
            this.mskOrgao.Name = "mskOrgao";
            this.mskOrgao.Size = new System.Drawing.Size(220, 20);
            this.mskOrgao.TabIndex = 27;
            this.tabDotacao.Controls.Add(this.mskOrgao);
            // 
            // lblOrgao
            // 
            this.lblOrgao.Location = new System.Drawing.Point(350, 34);
            this.lblOrgao.Name = "lblOrgao";
            this.lblOrgao.Size = new System.Drawing.Size(220, 20);
            this.lblOrgao.TabIndex = 28;
            this.lblOrgao.AutoEllipsis = true;
            this.tabDotacao.Controls.Add(this.lblOrgao);
            // 
            // mskUnidOrc
            // 
            this.mskUnidOrc.Location = new System.Drawing.Point(126, 60);
            this.mskUnidOrc.Name = "mskUnidOrc";
            this.mskUnidOrc.Size = new System.Drawing.Size(220, 20);
            this.mskUnidOrc.TabIndex = 29;
            this.tabDotacao.Controls.Add(this.mskUnidOrc);
            // 
            // lblUnidOrc
            // 
            this.lblUnidOrc.Location = new System.Drawing.Point(350, 60);
            this.lblUnidOrc.Name = "lblUnidOrc";
            this.lblUnidOrc.Size = new System.Drawing.Size(220, 20);
            this.lblUnidOrc.TabIndex = 30;
            this.lblUnidOrc.AutoEllipsis = true;
            this.tabDotacao.Controls.Add(this.lblUnidOrc);
            // 
            // mskDataEmissao
            // 
            this.mskDataEmissao.Location = new System.Drawing.Point(126, 34);
            this.mskDataEmissao.Name = "mskDataEmissao";
            this.mskDataEmissao.Size = new System.Drawing.Size(220, 20);
            this.mskDataEmissao.TabIndex = 31;
            this.pnCadastro.Controls.Add(this.mskDataEmissao);
            // 
            // mskDisponivel
            // 
            this.mskDisponivel.Location = new System.Drawing.Point(126, 60);
            this.mskDisponivel.Name = "mskDisponivel";
            this.mskDisponivel.Size = new System.Drawing.Size(220, 20);
            this.mskDisponivel.TabIndex = 32;
            this.tabPage2.Controls.Add(this.mskDisponivel);
            // 
            // mskValorEmpenho
            // 
            this.mskValorEmpenho.Location = new System.Drawing.Point(591, 34);
            this.mskValorEmpenho.Name = "mskValorEmpenho";
            this.mskValorEmpenho.Size = new System.Drawing.Size(220, 20);
            this.mskValorEmpenho.TabIndex = 33;
            this.tabPage2.Controls.Add(this.mskValorEmpenho);
            // 
            // mskSaldoAnterior
            // 
            this.mskSaldoAnterior.Location = new System.Drawing.Point(126, 8);
            this.mskSaldoAnterior.Name = "mskSaldoAnterior";
            this.mskSaldoAnterior.Size = new System.Drawing.Size(220, 20);
            this.mskSaldoAnterior.TabIndex = 34;
            this.tabPage2.Controls.Add(this.mskSaldoAnterior);
            // 
            // mskValorAnulado
            // 
            this.mskValorAnulado.Location = new System.Drawing.Point(591, 8);
            this.mskValorAnulado.Name = "mskValorAnulado";
            this.mskValorAnulado.Size = new System.Drawing.Size(220, 20);
            this.mskValorAnulado.TabIndex = 35;
            this.tabPage2.Controls.Add(this.mskValorAnulado);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Location = new System.Drawing.Point(314, 138);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarEdicao.TabIndex = 36;
            this.btnCancelarEdicao.Text = "Cancelar edicao";
            this.tabItens.Controls.Add(this.btnCancelarEdicao);
            // 
            // mskCentroCusto
            // 
            this.mskCentroCusto.Location = new System.Drawing.Point(126, 112);
            this.mskCentroCusto.Name = "mskCentroCusto";
            this.mskCentroCusto.Size = new System.Drawing.Size(220, 20);
            this.mskCentroCusto.TabIndex = 37;
            this.tabComplemento.Controls.Add(this.mskCentroCusto);
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(350, 112);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(220, 20);
            this.lblCentroCusto.TabIndex = 38;
            this.lblCentroCusto.AutoEllipsis = true;
            this.tabComplemento.Controls.Add(this.lblCentroCusto);
            // 
            // btnCentroCusto
            // 
            this.btnCentroCusto.Location = new System.Drawing.Point(574, 112);
            this.btnCentroCusto.Name = "btnCentroCusto";
            this.btnCentroCusto.Size = new System.Drawing.Size(28, 23);
            this.btnCentroCusto.TabIndex = 39;
            this.btnCentroCusto.Text = "...";
            this.tabComplemento.Controls.Add(this.btnCentroCusto);
            // 
            // nudCasasDecimais
            // 
            this.nudCasasDecimais.Location = new System.Drawing.Point(601, 86);
            this.nudCasasDecimais.Name = "nudCasasDecimais";
            this.nudCasasDecimais.Size = new System.Drawing.Size(220, 20);
            this.nudCasasDecimais.TabIndex = 40;
            this.tabItens.Controls.Add(this.nudCasasDecimais);
            // 
            // mskTotalLiquidado
            // 
            this.mskTotalLiquidado.Location = new System.Drawing.Point(126, 8);
            this.mskTotalLiquidado.Name = "mskTotalLiquidado";
            this.mskTotalLiquidado.Size = new System.Drawing.Size(220, 20);
            this.mskTotalLiquidado.TabIndex = 41;
            this.tabResumo.Controls.Add(this.mskTotalLiquidado);
            // 
            // mskTotalPago
            // 
            this.mskTotalPago.Location = new System.Drawing.Point(601, 8);
            this.mskTotalPago.Name = "mskTotalPago";
            this.mskTotalPago.Size = new System.Drawing.Size(220, 20);
            this.mskTotalPago.TabIndex = 42;
            this.tabResumo.Controls.Add(this.mskTotalPago);
            // 
            // mskTotalaLiquidar
            // 
            this.mskTotalaLiquidar.Location = new System.Drawing.Point(126, 34);
            this.mskTotalaLiquidar.Name = "mskTotalaLiquidar";
            this.mskTotalaLiquidar.Size = new System.Drawing.Size(220, 20);
            this.mskTotalaLiquidar.TabIndex = 43;
            this.tabResumo.Controls.Add(this.mskTotalaLiquidar);
            // 
            // mskTotalPagar
            // 
            this.mskTotalPagar.Location = new System.Drawing.Point(601, 34);
            this.mskTotalPagar.Name = "mskTotalPagar";
            this.mskTotalPagar.Size = new System.Drawing.Size(220, 20);
            this.mskTotalPagar.TabIndex = 44;
            this.tabResumo.Controls.Add(this.mskTotalPagar);
            // 
            // btnAlterarProcesso
            // 
            this.btnAlterarProcesso.Location = new System.Drawing.Point(616, 164);
            this.btnAlterarProcesso.Name = "btnAlterarProcesso";
            this.btnAlterarProcesso.Size = new System.Drawing.Size(90, 23);
            this.btnAlterarProcesso.TabIndex = 45;
            this.btnAlterarProcesso.Text = "Alterar processo";
            this.pnCadastro.Controls.Add(this.btnAlterarProcesso);
            // 
            // mskValorReforcado
            // 
            this.mskValorReforcado.Location = new System.Drawing.Point(126, 34);
            this.mskValorReforcado.Name = "mskValorReforcado";
            this.mskValorReforcado.Size = new System.Drawing.Size(220, 20);
            this.mskValorReforcado.TabIndex = 46;
            this.tabPage2.Controls.Add(this.mskValorReforcado);
            // 
            // btnListLicitacao
            // 
            this.btnListLicitacao.Location = new System.Drawing.Point(798, 34);
            this.btnListLicitacao.Name = "btnListLicitacao";
            this.btnListLicitacao.Size = new System.Drawing.Size(90, 23);
            this.btnListLicitacao.TabIndex = 47;
            this.btnListLicitacao.Text = "List licitacao";
            this.tabLicitacao.Controls.Add(this.btnListLicitacao);
            // 
            // btnListDispensa
            // 
            this.btnListDispensa.Location = new System.Drawing.Point(798, 34);
            this.btnListDispensa.Name = "btnListDispensa";
            this.btnListDispensa.Size = new System.Drawing.Size(90, 23);
            this.btnListDispensa.TabIndex = 48;
            this.btnListDispensa.Text = "List dispensa";
            this.tabDispensa.Controls.Add(this.btnListDispensa);
            // 
            // lblAnoDispensaObrigatorio
            // 
            this.lblAnoDispensaObrigatorio.Location = new System.Drawing.Point(574, 34);
            this.lblAnoDispensaObrigatorio.Name = "lblAnoDispensaObrigatorio";
            this.lblAnoDispensaObrigatorio.Size = new System.Drawing.Size(220, 20);
            this.lblAnoDispensaObrigatorio.TabIndex = 49;
            this.lblAnoDispensaObrigatorio.AutoEllipsis = true;
            this.tabDispensa.Controls.Add(this.lblAnoDispensaObrigatorio);
            // 
            // lblDispensaObrigatorio
            // 
            this.lblDispensaObrigatorio.Location = new System.Drawing.Point(574, 8);
            this.lblDispensaObrigatorio.Name = "lblDispensaObrigatorio";
            this.lblDispensaObrigatorio.Size = new System.Drawing.Size(220, 20);
            this.lblDispensaObrigatorio.TabIndex = 50;
            this.lblDispensaObrigatorio.AutoEllipsis = true;
            this.tabDispensa.Controls.Add(this.lblDispensaObrigatorio);
            // 
            // mskDataSd
            // 
            this.mskDataSd.Location = new System.Drawing.Point(606, 60);
            this.mskDataSd.Name = "mskDataSd";
            this.mskDataSd.Size = new System.Drawing.Size(220, 20);
            this.mskDataSd.TabIndex = 51;
            this.pnCadastro.Controls.Add(this.mskDataSd);
            // 
            // txtUnidade
            // 
            this.txtUnidade.Location = new System.Drawing.Point(126, 34);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Size = new System.Drawing.Size(220, 20);
            this.txtUnidade.TabIndex = 52;
            this.tabItens.Controls.Add(this.txtUnidade);
            // 
            // btnAddProduto
            // 
            this.btnAddProduto.Location = new System.Drawing.Point(714, 8);
            this.btnAddProduto.Name = "btnAddProduto";
            this.btnAddProduto.Size = new System.Drawing.Size(90, 23);
            this.btnAddProduto.TabIndex = 53;
            this.btnAddProduto.Text = "Add produto";
            this.tabItens.Controls.Add(this.btnAddProduto);
            // 
            // lblEspecificacao
            // 
            this.lblEspecificacao.Location = new System.Drawing.Point(350, 34);
            this.lblEspecificacao.Name = "lblEspecificacao";
            this.lblEspecificacao.Size = new System.Drawing.Size(220, 20);
            this.lblEspecificacao.TabIndex = 54;
            this.lblEspecificacao.AutoEllipsis = true;
            this.tabItens.Controls.Add(this.lblEspecificacao);
            // 
            // nudCasasDecimaisQtd
            // 
            this.nudCasasDecimaisQtd.Location = new System.Drawing.Point(126, 112);
            this.nudCasasDecimaisQtd.Name = "nudCasasDecimaisQtd";
            this.nudCasasDecimaisQtd.Size = new System.Drawing.Size(220, 20);
            this.nudCasasDecimaisQtd.TabIndex = 55;
            this.tabItens.Controls.Add(this.nudCasasDecimaisQtd);
            // 
            // mskQtdItem
            // 
            this.mskQtdItem.Location = new System.Drawing.Point(126, 60);
            this.mskQtdItem.Name = "mskQtdItem";
            this.mskQtdItem.Size = new System.Drawing.Size(220, 20);
            this.mskQtdItem.TabIndex = 56;
            this.tabItens.Controls.Add(this.mskQtdItem);
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.Location = new System.Drawing.Point(408, 138);
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.Size = new System.Drawing.Size(200, 20);
            this.chkTodosItens.TabIndex = 57;
            this.chkTodosItens.Text = "Todos itens";
            this.tabItens.Controls.Add(this.chkTodosItens);
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.Location = new System.Drawing.Point(612, 138);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Size = new System.Drawing.Size(220, 20);
            this.lblTotalRegistros.TabIndex = 58;
            this.lblTotalRegistros.AutoEllipsis = true;
            this.tabItens.Controls.Add(this.lblTotalRegistros);
            // 
            // btnUpDown
            // 
            this.btnUpDown.Location = new System.Drawing.Point(930, 212);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(24, 23);
            this.btnUpDown.TabIndex = 59;
            this.btnUpDown.Text = "Up down";
            this.tabCadastro.Controls.Add(this.btnUpDown);
            // 
            // mskAnoDispensaInexigibilidade
            // 
            this.mskAnoDispensaInexigibilidade.Location = new System.Drawing.Point(126, 34);
            this.mskAnoDispensaInexigibilidade.Name = "mskAnoDispensaInexigibilidade";
            this.mskAnoDispensaInexigibilidade.Size = new System.Drawing.Size(220, 20);
            this.mskAnoDispensaInexigibilidade.TabIndex = 60;
            this.tabDispensa.Controls.Add(this.mskAnoDispensaInexigibilidade);
            // 
            // lbAnoDispensa
            // 
            this.lbAnoDispensa.Location = new System.Drawing.Point(350, 34);
            this.lbAnoDispensa.Name = "lbAnoDispensa";
            this.lbAnoDispensa.Size = new System.Drawing.Size(220, 20);
            this.lbAnoDispensa.TabIndex = 61;
            this.tabDispensa.Controls.Add(this.lbAnoDispensa);
            // 
            // dlAcao
            // 
            this.dlAcao.Location = new System.Drawing.Point(126, 8);
            this.dlAcao.Name = "dlAcao";
            this.dlAcao.Size = new System.Drawing.Size(360, 20);
            this.dlAcao.TabIndex = 62;
            // configuração do mesmo DataList em RENMENO/SIMA/Documentos/Contab/Contabilis/Contabilis-master/Contabilis-master/Cadastro/frmCadAnulacaoCreditoAdicional.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn6.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn6.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn6.DataKey = false;
            dlAcao_dataListColumn6.DataPropertyName = "cd_acao";
            dlAcao_dataListColumn6.HeaderText = "Ação";
            dlAcao_dataListColumn6.Name = "cd_acao";
            dlAcao_dataListColumn6.ReturnIf.CellValue = null;
            dlAcao_dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn6.TargetControl = null;
            dlAcao_dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn6.Visible = true;
            dlAcao_dataListColumn6.Width = 64;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn7.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn7.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn7.DataKey = false;
            dlAcao_dataListColumn7.DataPropertyName = "nm_acao";
            dlAcao_dataListColumn7.HeaderText = "Descrição";
            dlAcao_dataListColumn7.Name = "nm_acao";
            dlAcao_dataListColumn7.ReturnIf.CellValue = null;
            dlAcao_dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn7.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn7.TargetControl = null;
            dlAcao_dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn7.Visible = true;
            dlAcao_dataListColumn7.Width = 324;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn8.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn8.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn8.DataKey = false;
            dlAcao_dataListColumn8.DataPropertyName = "cd_orgao";
            dlAcao_dataListColumn8.HeaderText = "Órgão";
            dlAcao_dataListColumn8.Name = "cd_orgao";
            dlAcao_dataListColumn8.ReturnIf.CellValue = null;
            dlAcao_dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn8.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn8.TargetControl = "mskOrgao";
            dlAcao_dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn8.Visible = true;
            dlAcao_dataListColumn8.Width = 71;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn9.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn9.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn9.DataKey = false;
            dlAcao_dataListColumn9.DataPropertyName = "cd_unidorcamentaria";
            dlAcao_dataListColumn9.HeaderText = "Unidade";
            dlAcao_dataListColumn9.Name = "cd_unidorcamentaria";
            dlAcao_dataListColumn9.ReturnIf.CellValue = null;
            dlAcao_dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn9.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn9.TargetControl = "mskUnidOrc";
            dlAcao_dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn9.Visible = true;
            dlAcao_dataListColumn9.Width = 77;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn10.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn10.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn10.DataKey = false;
            dlAcao_dataListColumn10.DataPropertyName = "cd_funcao";
            dlAcao_dataListColumn10.HeaderText = "Função";
            dlAcao_dataListColumn10.Name = "cd_funcao";
            dlAcao_dataListColumn10.ReturnIf.CellValue = null;
            dlAcao_dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn10.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn10.TargetControl = "mskFuncao";
            dlAcao_dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn10.Visible = true;
            dlAcao_dataListColumn10.Width = 71;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn11.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn11.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn11.DataKey = false;
            dlAcao_dataListColumn11.DataPropertyName = "cd_subfuncao";
            dlAcao_dataListColumn11.HeaderText = "SubFunção";
            dlAcao_dataListColumn11.Name = "cd_subfuncao";
            dlAcao_dataListColumn11.ReturnIf.CellValue = null;
            dlAcao_dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn11.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn11.TargetControl = "mskSubFuncao";
            dlAcao_dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn11.Visible = true;
            dlAcao_dataListColumn11.Width = 94;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn12.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn12.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn12.DataKey = false;
            dlAcao_dataListColumn12.DataPropertyName = "cd_programa";
            dlAcao_dataListColumn12.HeaderText = "Programa";
            dlAcao_dataListColumn12.Name = "cd_programa";
            dlAcao_dataListColumn12.ReturnIf.CellValue = null;
            dlAcao_dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn12.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn12.TargetControl = "mskPrograma";
            dlAcao_dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn12.Visible = true;
            dlAcao_dataListColumn12.Width = 77;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn13.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn13.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn13.DataKey = false;
            dlAcao_dataListColumn13.DataPropertyName = "nm_orgao";
            dlAcao_dataListColumn13.HeaderText = "";
            dlAcao_dataListColumn13.Name = "nm_orgao";
            dlAcao_dataListColumn13.ReturnIf.CellValue = null;
            dlAcao_dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn13.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn13.TargetControl = "lblOrgao";
            dlAcao_dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn13.Visible = false;
            dlAcao_dataListColumn13.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn14.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn14.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn14.DataKey = false;
            dlAcao_dataListColumn14.DataPropertyName = "nm_unidorcamentaria";
            dlAcao_dataListColumn14.HeaderText = "";
            dlAcao_dataListColumn14.Name = "nm_unidorcamentaria";
            dlAcao_dataListColumn14.ReturnIf.CellValue = null;
            dlAcao_dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn14.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn14.TargetControl = "lblUnidOrc";
            dlAcao_dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn14.Visible = false;
            dlAcao_dataListColumn14.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn15.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn15.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn15.DataKey = false;
            dlAcao_dataListColumn15.DataPropertyName = "nm_funcao";
            dlAcao_dataListColumn15.HeaderText = "";
            dlAcao_dataListColumn15.Name = "nm_funcao";
            dlAcao_dataListColumn15.ReturnIf.CellValue = null;
            dlAcao_dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn15.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn15.TargetControl = "lblFuncao";
            dlAcao_dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn15.Visible = false;
            dlAcao_dataListColumn15.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn16.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn16.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn16.DataKey = false;
            dlAcao_dataListColumn16.DataPropertyName = "nm_subfuncao";
            dlAcao_dataListColumn16.HeaderText = "";
            dlAcao_dataListColumn16.Name = "nm_subfuncao";
            dlAcao_dataListColumn16.ReturnIf.CellValue = null;
            dlAcao_dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn16.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn16.TargetControl = "lblSubFuncao";
            dlAcao_dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn16.Visible = false;
            dlAcao_dataListColumn16.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_dataListColumn17.BooleanImage.FalseImage = null;
            dlAcao_dataListColumn17.BooleanImage.TrueImage = null;
            dlAcao_dataListColumn17.DataKey = false;
            dlAcao_dataListColumn17.DataPropertyName = "nm_programa";
            dlAcao_dataListColumn17.HeaderText = "";
            dlAcao_dataListColumn17.Name = "nm_programa";
            dlAcao_dataListColumn17.ReturnIf.CellValue = null;
            dlAcao_dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NoNenhum;
            dlAcao_dataListColumn17.ReturnIf.ExceptionMessage = null;
            dlAcao_dataListColumn17.TargetControl = "lblPrograma";
            dlAcao_dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            dlAcao_dataListColumn17.Visible = false;
            dlAcao_dataListColumn17.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter20.DataType = "int";
            dlAcao_storedProcedureParameter20.Name = "@sq_credito";
            dlAcao_storedProcedureParameter20.Value = null;
            dlAcao_storedProcedureParameter20.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter20.ValueByGlobalVariable = "sqCredito";
            dlAcao_storedProcedureParameter20.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter21.DataType = "bit";
            dlAcao_storedProcedureParameter21.Name = "@telaEmpenho";
            dlAcao_storedProcedureParameter21.Value = null;
            dlAcao_storedProcedureParameter21.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter21.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter21.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter22.DataType = "bit";
            dlAcao_storedProcedureParameter22.Name = "@fl_semSuperior";
            dlAcao_storedProcedureParameter22.Value = null;
            dlAcao_storedProcedureParameter22.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter22.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter22.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter23.DataType = "varchar";
            dlAcao_storedProcedureParameter23.Name = "@busca";
            dlAcao_storedProcedureParameter23.Value = null;
            dlAcao_storedProcedureParameter23.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter23.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter23.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter24.DataType = "varchar";
            dlAcao_storedProcedureParameter24.Name = "@nu_cnpj";
            dlAcao_storedProcedureParameter24.Value = "33333333000133";
            dlAcao_storedProcedureParameter24.ValueByFrmPrincipal = "nu_cnpj";
            dlAcao_storedProcedureParameter24.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter24.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter25.DataType = "varchar";
            dlAcao_storedProcedureParameter25.Name = "@dt_ano";
            dlAcao_storedProcedureParameter25.Value = "2017";
            dlAcao_storedProcedureParameter25.ValueByFrmPrincipal = "anoReferencia";
            dlAcao_storedProcedureParameter25.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter25.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter26.DataType = "varchar";
            dlAcao_storedProcedureParameter26.Name = "@cd_acao";
            dlAcao_storedProcedureParameter26.Value = null;
            dlAcao_storedProcedureParameter26.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter26.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter26.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter27.DataType = "varchar";
            dlAcao_storedProcedureParameter27.Name = "@cd_acaoDsp";
            dlAcao_storedProcedureParameter27.Value = null;
            dlAcao_storedProcedureParameter27.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter27.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter27.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter28.DataType = "varchar";
            dlAcao_storedProcedureParameter28.Name = "@cd_orgao";
            dlAcao_storedProcedureParameter28.Value = null;
            dlAcao_storedProcedureParameter28.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter28.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter28.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter29.DataType = "varchar";
            dlAcao_storedProcedureParameter29.Name = "@dt_movimento";
            dlAcao_storedProcedureParameter29.Value = null;
            dlAcao_storedProcedureParameter29.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter29.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter29.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter30.DataType = "varchar";
            dlAcao_storedProcedureParameter30.Name = "@cd_unidOrcamentaria";
            dlAcao_storedProcedureParameter30.Value = null;
            dlAcao_storedProcedureParameter30.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter30.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter30.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter31.DataType = "varchar";
            dlAcao_storedProcedureParameter31.Name = "@listaOrgao";
            dlAcao_storedProcedureParameter31.Value = null;
            dlAcao_storedProcedureParameter31.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter31.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter31.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter32.DataType = "varchar";
            dlAcao_storedProcedureParameter32.Name = "@listaUnidOrcamentaria";
            dlAcao_storedProcedureParameter32.Value = null;
            dlAcao_storedProcedureParameter32.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter32.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter32.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter33 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter33.DataType = "varchar";
            dlAcao_storedProcedureParameter33.Name = "@orgaos";
            dlAcao_storedProcedureParameter33.Value = null;
            dlAcao_storedProcedureParameter33.ValueByFrmPrincipal = "Orgaos";
            dlAcao_storedProcedureParameter33.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter33.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter34 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter34.DataType = "varchar";
            dlAcao_storedProcedureParameter34.Name = "@unidOrcs";
            dlAcao_storedProcedureParameter34.Value = null;
            dlAcao_storedProcedureParameter34.ValueByFrmPrincipal = "UnidOrcs";
            dlAcao_storedProcedureParameter34.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter34.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_storedProcedureParameter35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_storedProcedureParameter35.DataType = "varchar";
            dlAcao_storedProcedureParameter35.Name = "@cd_acaoSuperior";
            dlAcao_storedProcedureParameter35.Value = null;
            dlAcao_storedProcedureParameter35.ValueByFrmPrincipal = null;
            dlAcao_storedProcedureParameter35.ValueByGlobalVariable = null;
            dlAcao_storedProcedureParameter35.ValueBySourceControl = null;
            this.dlAcao.AutoCompleteSearch = false;
            this.dlAcao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.nuEsquerdaZero;
            this.dlAcao.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlAcao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlAcao_dataListColumn6, dlAcao_dataListColumn7, dlAcao_dataListColumn8, dlAcao_dataListColumn9, dlAcao_dataListColumn10, dlAcao_dataListColumn11, dlAcao_dataListColumn12, dlAcao_dataListColumn13, dlAcao_dataListColumn14, dlAcao_dataListColumn15, dlAcao_dataListColumn16, dlAcao_dataListColumn17});
            this.dlAcao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlAcao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAcao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(612, 413);
            this.dlAcao.DataListConfig.DataListFormSettings.Title = "Listagem Ação";
            this.dlAcao.DataListConfig.DataSourceJSON = "";
            this.dlAcao.DataListConfig.DataSourceOffline = false;
            this.dlAcao.DataListConfig.DisplayMember = "nm_acao";
            this.dlAcao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlAcao_storedProcedureParameter20, dlAcao_storedProcedureParameter21, dlAcao_storedProcedureParameter22, dlAcao_storedProcedureParameter23, dlAcao_storedProcedureParameter24, dlAcao_storedProcedureParameter25, dlAcao_storedProcedureParameter26, dlAcao_storedProcedureParameter27, dlAcao_storedProcedureParameter28, dlAcao_storedProcedureParameter29, dlAcao_storedProcedureParameter30, dlAcao_storedProcedureParameter31, dlAcao_storedProcedureParameter32, dlAcao_storedProcedureParameter33, dlAcao_storedProcedureParameter34, dlAcao_storedProcedureParameter35});
            this.dlAcao.DataListConfig.StoredProcedure = "pd_ConsAcaoNoOrcamento";
            this.dlAcao.DataListConfig.ValueMember = "cd_acao";
            this.dlAcao.DataListConfig.Viewer = null;
            this.dlAcao.DataSource = null;
            this.dlAcao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Default;
            this.dlAcao.LockSize = true;
            this.dlAcao.MaxLength = 4;
            this.dlAcao.MinLengthSearch = 4;
            this.dlAcao.Offline = false;
            this.dlAcao.ReadOnlyAll = false;
            this.dlAcao.ReadOnlyValue = false;
            this.dlAcao.Required = true;
            this.dlAcao.RequiredText = "Ação";
            this.dlAcao.SelectedText = "";
            this.dlAcao.SelectedValue = "";
            this.dlAcao.WidthValue = 56;
            this.tabDotacao.Controls.Add(this.dlAcao);
            // 
            // dlElemento
            // 
            this.dlElemento.Location = new System.Drawing.Point(126, 164);
            this.dlElemento.Name = "dlElemento";
            this.dlElemento.Size = new System.Drawing.Size(360, 20);
            this.dlElemento.TabIndex = 63;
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
            this.lblElementoExecucao.Location = new System.Drawing.Point(490, 190);
            this.lblElementoExecucao.Name = "lblElementoExecucao";
            this.lblElementoExecucao.Size = new System.Drawing.Size(220, 20);
            this.lblElementoExecucao.TabIndex = 64;
            this.lblElementoExecucao.AutoEllipsis = true;
            this.tabDotacao.Controls.Add(this.lblElementoExecucao);
            // 
            // dlFonteRecurso
            // 
            this.dlFonteRecurso.Location = new System.Drawing.Point(126, 216);
            this.dlFonteRecurso.Name = "dlFonteRecurso";
            this.dlFonteRecurso.Size = new System.Drawing.Size(360, 20);
            this.dlFonteRecurso.TabIndex = 65;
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
            // dlSubElemento
            // 
            this.dlSubElemento.Location = new System.Drawing.Point(126, 190);
            this.dlSubElemento.Name = "dlSubElemento";
            this.dlSubElemento.Size = new System.Drawing.Size(360, 20);
            this.dlSubElemento.TabIndex = 66;
            // subelementos do Tribunal de Contas (Item_despesa_tc) do estado da unidade gestora
            _ixvivex.Tauro.Components.DataListColumn dlSubElemento_dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSubElemento_dataListColumn1.DataPropertyName = "cd_itemdespesatc";
            dlSubElemento_dataListColumn1.HeaderText = "Código";
            dlSubElemento_dataListColumn1.Name = "cd_itemdespesatc";
            dlSubElemento_dataListColumn1.Visible = true;
            dlSubElemento_dataListColumn1.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlSubElemento_dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSubElemento_dataListColumn2.DataPropertyName = "nm_itemdespesatc";
            dlSubElemento_dataListColumn2.HeaderText = "Subelemento";
            dlSubElemento_dataListColumn2.Name = "nm_itemdespesatc";
            dlSubElemento_dataListColumn2.Visible = true;
            dlSubElemento_dataListColumn2.Width = 80;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubElemento_storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubElemento_storedProcedureParameter1.DataType = "varchar";
            dlSubElemento_storedProcedureParameter1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubElemento_storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubElemento_storedProcedureParameter2.DataType = "varchar";
            dlSubElemento_storedProcedureParameter2.Name = "@sg_uf";
            dlSubElemento_storedProcedureParameter2.ValueByFrmPrincipal = "sg_uf";
            this.dlSubElemento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlSubElemento_dataListColumn1, dlSubElemento_dataListColumn2 });
            this.dlSubElemento.DataListConfig.DataListFormSettings.Title = "Listagem de Subelemento";
            this.dlSubElemento.DataListConfig.DisplayMember = "nm_itemdespesatc";
            this.dlSubElemento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlSubElemento_storedProcedureParameter1, dlSubElemento_storedProcedureParameter2 });
            this.dlSubElemento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsItemDespesaTc";
            this.dlSubElemento.DataListConfig.ValueMember = "cd_itemdespesatc";
            this.dlSubElemento.RequiredText = "Subelemento";
            this.tabDotacao.Controls.Add(this.dlSubElemento);
            // 
            // dlCredor
            // 
            this.dlCredor.Location = new System.Drawing.Point(126, 138);
            this.dlCredor.Name = "dlCredor";
            this.dlCredor.Size = new System.Drawing.Size(360, 20);
            this.dlCredor.TabIndex = 67;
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
            this.pnCadastro.Controls.Add(this.dlCredor);
            // 
            // dlBaseLegal
            // 
            this.dlBaseLegal.Location = new System.Drawing.Point(126, 8);
            this.dlBaseLegal.Name = "dlBaseLegal";
            this.dlBaseLegal.Size = new System.Drawing.Size(360, 20);
            this.dlBaseLegal.TabIndex = 68;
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
            // dlModalidade
            // 
            this.dlModalidade.Location = new System.Drawing.Point(601, 8);
            this.dlModalidade.Name = "dlModalidade";
            this.dlModalidade.Size = new System.Drawing.Size(360, 20);
            this.dlModalidade.TabIndex = 69;
            this.tabComplemento.Controls.Add(this.dlModalidade);
            // 
            // dlConvenio
            // 
            this.dlConvenio.Location = new System.Drawing.Point(126, 60);
            this.dlConvenio.Name = "dlConvenio";
            this.dlConvenio.Size = new System.Drawing.Size(360, 20);
            this.dlConvenio.TabIndex = 70;
            // configuração do mesmo DataList em Contabilis/frmCadCancelamentoConvenio.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn3.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn3.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn3.DataKey = true;
            dlConvenio_dataListColumn3.DataPropertyName = "sq_convenio";
            dlConvenio_dataListColumn3.HeaderText = "sq_convenio";
            dlConvenio_dataListColumn3.Name = "sq_convenio";
            dlConvenio_dataListColumn3.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn3.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn3.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn3.TargetControl = null;
            dlConvenio_dataListColumn3.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn3.Visible = false;
            dlConvenio_dataListColumn3.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn4.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn4.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn4.DataKey = false;
            dlConvenio_dataListColumn4.DataPropertyName = "dt_convenio";
            dlConvenio_dataListColumn4.HeaderText = "dt_contrato";
            dlConvenio_dataListColumn4.Name = "dt_convenio";
            dlConvenio_dataListColumn4.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn4.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn4.TargetControl = null;
            dlConvenio_dataListColumn4.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn4.Visible = false;
            dlConvenio_dataListColumn4.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn5.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn5.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn5.DataKey = true;
            dlConvenio_dataListColumn5.DataPropertyName = "nu_convenio";
            dlConvenio_dataListColumn5.HeaderText = "Número";
            dlConvenio_dataListColumn5.Name = "nu_convenio";
            dlConvenio_dataListColumn5.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn5.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn5.TargetControl = null;
            dlConvenio_dataListColumn5.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn5.Visible = true;
            dlConvenio_dataListColumn5.Width = 65;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn6.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn6.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn6.DataKey = false;
            dlConvenio_dataListColumn6.DataPropertyName = "dt_ano";
            dlConvenio_dataListColumn6.HeaderText = "Ano";
            dlConvenio_dataListColumn6.Name = "dt_ano";
            dlConvenio_dataListColumn6.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn6.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn6.TargetControl = "mskAno";
            dlConvenio_dataListColumn6.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn6.Visible = true;
            dlConvenio_dataListColumn6.Width = 35;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn7.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn7.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn7.DataKey = true;
            dlConvenio_dataListColumn7.DataPropertyName = "tp_convenio";
            dlConvenio_dataListColumn7.HeaderText = "tp_convenio";
            dlConvenio_dataListColumn7.Name = "tp_convenio";
            dlConvenio_dataListColumn7.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn7.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn7.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn7.TargetControl = null;
            dlConvenio_dataListColumn7.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn7.Visible = false;
            dlConvenio_dataListColumn7.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn8.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn8.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn8.DataKey = false;
            dlConvenio_dataListColumn8.DataPropertyName = "nm_tipoConvenio";
            dlConvenio_dataListColumn8.HeaderText = "Tipo";
            dlConvenio_dataListColumn8.Name = "nm_tipoConvenio";
            dlConvenio_dataListColumn8.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn8.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn8.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn8.TargetControl = "txtTipo";
            dlConvenio_dataListColumn8.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn8.Visible = true;
            dlConvenio_dataListColumn8.Width = 136;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn9.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn9.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn9.DataKey = false;
            dlConvenio_dataListColumn9.DataPropertyName = "ds_objeto";
            dlConvenio_dataListColumn9.HeaderText = "Objeto";
            dlConvenio_dataListColumn9.Name = "ds_objeto";
            dlConvenio_dataListColumn9.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn9.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn9.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn9.TargetControl = "txtObjeto";
            dlConvenio_dataListColumn9.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn9.Visible = true;
            dlConvenio_dataListColumn9.Width = 136;
            _ixvivex.Tauro.Components.DataListColumn dlConvenio_dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            dlConvenio_dataListColumn10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dlConvenio_dataListColumn10.BooleanImage.FalseImage = null;
            dlConvenio_dataListColumn10.BooleanImage.TrueImage = null;
            dlConvenio_dataListColumn10.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dlConvenio_dataListColumn10.DataKey = false;
            dlConvenio_dataListColumn10.DataPropertyName = "vl_total";
            dlConvenio_dataListColumn10.HeaderText = "Valor";
            dlConvenio_dataListColumn10.Name = "vl_total";
            dlConvenio_dataListColumn10.ReturnIf.CellValue = null;
            dlConvenio_dataListColumn10.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            dlConvenio_dataListColumn10.ReturnIf.ExceptionMessage = null;
            dlConvenio_dataListColumn10.TargetControl = "mskValorTotal";
            dlConvenio_dataListColumn10.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            dlConvenio_dataListColumn10.Visible = true;
            dlConvenio_dataListColumn10.Width = 136;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter4.DataType = "bit";
            dlConvenio_storedProcedureParameter4.Name = "@fl_ativo";
            dlConvenio_storedProcedureParameter4.Value = "1";
            dlConvenio_storedProcedureParameter4.ValueByFrmPrincipal = null;
            dlConvenio_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter5.DataType = "varchar";
            dlConvenio_storedProcedureParameter5.Name = "@busca";
            dlConvenio_storedProcedureParameter5.Value = null;
            dlConvenio_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlConvenio_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter6.DataType = "varchar";
            dlConvenio_storedProcedureParameter6.Name = "@dt_anomes";
            dlConvenio_storedProcedureParameter6.Value = null;
            dlConvenio_storedProcedureParameter6.ValueByFrmPrincipal = null;
            dlConvenio_storedProcedureParameter6.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter6.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter7.DataType = "varchar";
            dlConvenio_storedProcedureParameter7.Name = "@nu_cnpj";
            dlConvenio_storedProcedureParameter7.Value = "11222333000181";
            dlConvenio_storedProcedureParameter7.ValueByFrmPrincipal = "nu_cnpj";
            dlConvenio_storedProcedureParameter7.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter7.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter8.DataType = "varchar";
            dlConvenio_storedProcedureParameter8.Name = "@dt_ano";
            dlConvenio_storedProcedureParameter8.Value = "2016";
            dlConvenio_storedProcedureParameter8.ValueByFrmPrincipal = "anoReferencia";
            dlConvenio_storedProcedureParameter8.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter8.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter9.DataType = "varchar";
            dlConvenio_storedProcedureParameter9.Name = "@sg_uf";
            dlConvenio_storedProcedureParameter9.Value = "SE";
            dlConvenio_storedProcedureParameter9.ValueByFrmPrincipal = "sg_uf";
            dlConvenio_storedProcedureParameter9.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter9.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter10.DataType = "varchar";
            dlConvenio_storedProcedureParameter10.Name = "@nu_convenio";
            dlConvenio_storedProcedureParameter10.Value = null;
            dlConvenio_storedProcedureParameter10.ValueByFrmPrincipal = null;
            dlConvenio_storedProcedureParameter10.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter10.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlConvenio_storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlConvenio_storedProcedureParameter11.DataType = "varchar";
            dlConvenio_storedProcedureParameter11.Name = "@tp_convenio";
            dlConvenio_storedProcedureParameter11.Value = null;
            dlConvenio_storedProcedureParameter11.ValueByFrmPrincipal = null;
            dlConvenio_storedProcedureParameter11.ValueByGlobalVariable = null;
            dlConvenio_storedProcedureParameter11.ValueBySourceControl = null;
            this.dlConvenio.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlConvenio.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlConvenio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlConvenio_dataListColumn3, dlConvenio_dataListColumn4, dlConvenio_dataListColumn5, dlConvenio_dataListColumn6, dlConvenio_dataListColumn7, dlConvenio_dataListColumn8, dlConvenio_dataListColumn9, dlConvenio_dataListColumn10});
            this.dlConvenio.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlConvenio.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlConvenio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(660, 348);
            this.dlConvenio.DataListConfig.DataListFormSettings.Title = "Listagem Convênio";
            this.dlConvenio.DataListConfig.DataSourceJSON = "";
            this.dlConvenio.DataListConfig.DataSourceOffline = false;
            this.dlConvenio.DataListConfig.DisplayMember = "";
            this.dlConvenio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlConvenio_storedProcedureParameter4, dlConvenio_storedProcedureParameter5, dlConvenio_storedProcedureParameter6, dlConvenio_storedProcedureParameter7, dlConvenio_storedProcedureParameter8, dlConvenio_storedProcedureParameter9, dlConvenio_storedProcedureParameter10, dlConvenio_storedProcedureParameter11});
            this.dlConvenio.DataListConfig.StoredProcedure = "pd_convenio_ObterConvenio";
            this.dlConvenio.DataListConfig.ValueMember = "nu_convenio";
            this.dlConvenio.DataListConfig.Viewer = null;
            this.dlConvenio.DataSource = null;
            this.dlConvenio.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlConvenio.LockSize = true;
            this.dlConvenio.MaxLength = 6;
            this.dlConvenio.MinLengthSearch = 0;
            this.dlConvenio.Offline = false;
            this.dlConvenio.ReadOnlyAll = false;
            this.dlConvenio.ReadOnlyValue = false;
            this.dlConvenio.Required = false;
            this.dlConvenio.RequiredText = "Nº Convêncio";
            this.dlConvenio.SelectedText = "";
            this.dlConvenio.SelectedValue = "";
            this.dlConvenio.WidthValue = 45;
            this.tabComplemento.Controls.Add(this.dlConvenio);
            // 
            // dlContrato
            // 
            this.dlContrato.Location = new System.Drawing.Point(126, 34);
            this.dlContrato.Name = "dlContrato";
            this.dlContrato.Size = new System.Drawing.Size(360, 20);
            this.dlContrato.TabIndex = 71;
            // configuração do mesmo DataList em Sagres_2018/Exportacao/Wizard/frmSagresExportacao.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn10.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn10.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn10.DataKey = false;
            dlContrato_dataListColumn10.DataPropertyName = "nu_contrato";
            dlContrato_dataListColumn10.HeaderText = "Número";
            dlContrato_dataListColumn10.Name = "nu_contrato";
            dlContrato_dataListColumn10.ReturnIf.CellValue = null;
            dlContrato_dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn10.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn10.TargetControl = null;
            dlContrato_dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn10.Visible = true;
            dlContrato_dataListColumn10.Width = 50;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn11.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn11.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn11.DataKey = true;
            dlContrato_dataListColumn11.DataPropertyName = "dt_ano";
            dlContrato_dataListColumn11.HeaderText = "";
            dlContrato_dataListColumn11.Name = "dt_ano";
            dlContrato_dataListColumn11.ReturnIf.CellValue = null;
            dlContrato_dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn11.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn11.TargetControl = null;
            dlContrato_dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn11.Visible = false;
            dlContrato_dataListColumn11.Width = 30;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn12.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn12.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn12.DataKey = true;
            dlContrato_dataListColumn12.DataPropertyName = "dt_anoContrato";
            dlContrato_dataListColumn12.HeaderText = "Ano";
            dlContrato_dataListColumn12.Name = "dt_anoContrato";
            dlContrato_dataListColumn12.ReturnIf.CellValue = null;
            dlContrato_dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn12.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn12.TargetControl = null;
            dlContrato_dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn12.Visible = true;
            dlContrato_dataListColumn12.Width = 30;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn13.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn13.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn13.DataKey = true;
            dlContrato_dataListColumn13.DataPropertyName = "nm_tipoContrato";
            dlContrato_dataListColumn13.HeaderText = "Tipo";
            dlContrato_dataListColumn13.Name = "nm_tipoContrato";
            dlContrato_dataListColumn13.ReturnIf.CellValue = null;
            dlContrato_dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn13.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn13.TargetControl = null;
            dlContrato_dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn13.Visible = true;
            dlContrato_dataListColumn13.Width = 136;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn14.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn14.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn14.DataKey = true;
            dlContrato_dataListColumn14.DataPropertyName = "ds_objeto";
            dlContrato_dataListColumn14.HeaderText = "Objeto";
            dlContrato_dataListColumn14.Name = "ds_objeto";
            dlContrato_dataListColumn14.ReturnIf.CellValue = null;
            dlContrato_dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn14.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn14.TargetControl = null;
            dlContrato_dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn14.Visible = true;
            dlContrato_dataListColumn14.Width = 136;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dlContrato_dataListColumn15.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn15.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn15.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dlContrato_dataListColumn15.DataKey = true;
            dlContrato_dataListColumn15.DataPropertyName = "vl_total";
            dlContrato_dataListColumn15.HeaderText = "Valor";
            dlContrato_dataListColumn15.Name = "vl_total";
            dlContrato_dataListColumn15.ReturnIf.CellValue = null;
            dlContrato_dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn15.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn15.TargetControl = null;
            dlContrato_dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn15.Visible = true;
            dlContrato_dataListColumn15.Width = 136;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn16.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn16.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn16.DataKey = true;
            dlContrato_dataListColumn16.DataPropertyName = "sq_contrato";
            dlContrato_dataListColumn16.HeaderText = "";
            dlContrato_dataListColumn16.Name = "sq_contrato";
            dlContrato_dataListColumn16.ReturnIf.CellValue = null;
            dlContrato_dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn16.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn16.TargetControl = null;
            dlContrato_dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn16.Visible = false;
            dlContrato_dataListColumn16.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn17.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn17.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn17.DataKey = true;
            dlContrato_dataListColumn17.DataPropertyName = "dt_anoMes";
            dlContrato_dataListColumn17.HeaderText = "";
            dlContrato_dataListColumn17.Name = "dt_anoMes";
            dlContrato_dataListColumn17.ReturnIf.CellValue = null;
            dlContrato_dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn17.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn17.TargetControl = null;
            dlContrato_dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn17.Visible = false;
            dlContrato_dataListColumn17.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn18.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn18.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn18.DataKey = true;
            dlContrato_dataListColumn18.DataPropertyName = "dt_assinatura";
            dlContrato_dataListColumn18.HeaderText = "";
            dlContrato_dataListColumn18.Name = "dt_assinatura";
            dlContrato_dataListColumn18.ReturnIf.CellValue = null;
            dlContrato_dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn18.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn18.TargetControl = null;
            dlContrato_dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn18.Visible = false;
            dlContrato_dataListColumn18.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn19.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn19.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn19.DataKey = true;
            dlContrato_dataListColumn19.DataPropertyName = "tp_contrato";
            dlContrato_dataListColumn19.HeaderText = "";
            dlContrato_dataListColumn19.Name = "tp_contrato";
            dlContrato_dataListColumn19.ReturnIf.CellValue = null;
            dlContrato_dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn19.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn19.TargetControl = null;
            dlContrato_dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn19.Visible = false;
            dlContrato_dataListColumn19.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn20.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn20.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn20.DataKey = true;
            dlContrato_dataListColumn20.DataPropertyName = "cd_baseLegal";
            dlContrato_dataListColumn20.HeaderText = "";
            dlContrato_dataListColumn20.Name = "cd_baseLegal";
            dlContrato_dataListColumn20.ReturnIf.CellValue = null;
            dlContrato_dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn20.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn20.TargetControl = null;
            dlContrato_dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn20.Visible = false;
            dlContrato_dataListColumn20.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn21.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn21.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn21.DataKey = true;
            dlContrato_dataListColumn21.DataPropertyName = "nm_baseLegal";
            dlContrato_dataListColumn21.HeaderText = "";
            dlContrato_dataListColumn21.Name = "nm_baseLegal";
            dlContrato_dataListColumn21.ReturnIf.CellValue = null;
            dlContrato_dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn21.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn21.TargetControl = null;
            dlContrato_dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn21.Visible = false;
            dlContrato_dataListColumn21.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn22.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn22.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn22.DataKey = true;
            dlContrato_dataListColumn22.DataPropertyName = "dt_cancelamento";
            dlContrato_dataListColumn22.HeaderText = "";
            dlContrato_dataListColumn22.Name = "dt_cancelamento";
            dlContrato_dataListColumn22.ReturnIf.CellValue = null;
            dlContrato_dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn22.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn22.TargetControl = null;
            dlContrato_dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn22.Visible = false;
            dlContrato_dataListColumn22.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlContrato_dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContrato_dataListColumn23.BooleanImage.FalseImage = null;
            dlContrato_dataListColumn23.BooleanImage.TrueImage = null;
            dlContrato_dataListColumn23.DataKey = true;
            dlContrato_dataListColumn23.DataPropertyName = "ds_motivo";
            dlContrato_dataListColumn23.HeaderText = "";
            dlContrato_dataListColumn23.Name = "ds_motivo";
            dlContrato_dataListColumn23.ReturnIf.CellValue = null;
            dlContrato_dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlContrato_dataListColumn23.ReturnIf.ExceptionMessage = null;
            dlContrato_dataListColumn23.TargetControl = null;
            dlContrato_dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.None;
            dlContrato_dataListColumn23.Visible = false;
            dlContrato_dataListColumn23.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter18.DataType = "int";
            dlContrato_storedProcedureParameter18.Name = "@sq_contrato";
            dlContrato_storedProcedureParameter18.Value = null;
            dlContrato_storedProcedureParameter18.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter18.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter18.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter19.DataType = "bit";
            dlContrato_storedProcedureParameter19.Name = "@fl_anosAnteriores";
            dlContrato_storedProcedureParameter19.Value = null;
            dlContrato_storedProcedureParameter19.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter19.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter19.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter20.DataType = "bit";
            dlContrato_storedProcedureParameter20.Name = "@fl_todosAnos";
            dlContrato_storedProcedureParameter20.Value = "1";
            dlContrato_storedProcedureParameter20.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter20.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter20.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter21.DataType = "varchar";
            dlContrato_storedProcedureParameter21.Name = "@busca";
            dlContrato_storedProcedureParameter21.Value = null;
            dlContrato_storedProcedureParameter21.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter21.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter21.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter22.DataType = "varchar";
            dlContrato_storedProcedureParameter22.Name = "@nu_cnpj";
            dlContrato_storedProcedureParameter22.Value = "12345678000190";
            dlContrato_storedProcedureParameter22.ValueByFrmPrincipal = "nu_cnpj";
            dlContrato_storedProcedureParameter22.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter22.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter23.DataType = "varchar";
            dlContrato_storedProcedureParameter23.Name = "@dt_ano";
            dlContrato_storedProcedureParameter23.Value = "2016";
            dlContrato_storedProcedureParameter23.ValueByFrmPrincipal = "anoReferencia";
            dlContrato_storedProcedureParameter23.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter23.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter24.DataType = "varchar";
            dlContrato_storedProcedureParameter24.Name = "@dt_anomes";
            dlContrato_storedProcedureParameter24.Value = null;
            dlContrato_storedProcedureParameter24.ValueByFrmPrincipal = "anoMesReferencia";
            dlContrato_storedProcedureParameter24.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter24.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter25.DataType = "varchar";
            dlContrato_storedProcedureParameter25.Name = "@sg_uf";
            dlContrato_storedProcedureParameter25.Value = null;
            dlContrato_storedProcedureParameter25.ValueByFrmPrincipal = "sg_uf";
            dlContrato_storedProcedureParameter25.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter25.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter26.DataType = "varchar";
            dlContrato_storedProcedureParameter26.Name = "@nu_contrato";
            dlContrato_storedProcedureParameter26.Value = null;
            dlContrato_storedProcedureParameter26.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter26.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter26.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter27.DataType = "varchar";
            dlContrato_storedProcedureParameter27.Name = "@tp_contrato";
            dlContrato_storedProcedureParameter27.Value = null;
            dlContrato_storedProcedureParameter27.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter27.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter27.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContrato_storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContrato_storedProcedureParameter28.DataType = "varchar";
            dlContrato_storedProcedureParameter28.Name = "@dt_anoContrato";
            dlContrato_storedProcedureParameter28.Value = null;
            dlContrato_storedProcedureParameter28.ValueByFrmPrincipal = null;
            dlContrato_storedProcedureParameter28.ValueByGlobalVariable = null;
            dlContrato_storedProcedureParameter28.ValueBySourceControl = null;
            this.dlContrato.AutoCompleteSearch = false;
            this.dlContrato.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContrato.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlContrato.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlContrato_dataListColumn10, dlContrato_dataListColumn11, dlContrato_dataListColumn12, dlContrato_dataListColumn13, dlContrato_dataListColumn14, dlContrato_dataListColumn15, dlContrato_dataListColumn16, dlContrato_dataListColumn17, dlContrato_dataListColumn18, dlContrato_dataListColumn19, dlContrato_dataListColumn20, dlContrato_dataListColumn21, dlContrato_dataListColumn22, dlContrato_dataListColumn23});
            this.dlContrato.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContrato.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContrato.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(660, 348);
            this.dlContrato.DataListConfig.DataListFormSettings.Title = "Listagem Contrato";
            this.dlContrato.DataListConfig.DataSourceJSON = "";
            this.dlContrato.DataListConfig.DataSourceOffline = false;
            this.dlContrato.DataListConfig.DisplayMember = "sq_contrato";
            this.dlContrato.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlContrato_storedProcedureParameter18, dlContrato_storedProcedureParameter19, dlContrato_storedProcedureParameter20, dlContrato_storedProcedureParameter21, dlContrato_storedProcedureParameter22, dlContrato_storedProcedureParameter23, dlContrato_storedProcedureParameter24, dlContrato_storedProcedureParameter25, dlContrato_storedProcedureParameter26, dlContrato_storedProcedureParameter27, dlContrato_storedProcedureParameter28});
            this.dlContrato.DataListConfig.StoredProcedure = "pd_ObterContrato";
            this.dlContrato.DataListConfig.ValueMember = "nu_contrato";
            this.dlContrato.DataListConfig.Viewer = null;
            this.dlContrato.DataSource = null;
            this.dlContrato.DataType = _ixvivex.Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlContrato.LockSize = false;
            this.dlContrato.MaxLength = 6;
            this.dlContrato.MinLengthSearch = 0;
            this.dlContrato.Offline = false;
            this.dlContrato.ReadOnlyAll = false;
            this.dlContrato.ReadOnlyValue = false;
            this.dlContrato.Required = true;
            this.dlContrato.RequiredText = "Contrato";
            this.dlContrato.SelectedText = "";
            this.dlContrato.SelectedValue = "";
            this.dlContrato.Visible = false;
            this.dlContrato.WidthValue = 0;
            this.tabComplemento.Controls.Add(this.dlContrato);
            // 
            // dlUnidTCDispensa
            // 
            this.dlUnidTCDispensa.Location = new System.Drawing.Point(601, 216);
            this.dlUnidTCDispensa.Name = "dlUnidTCDispensa";
            this.dlUnidTCDispensa.Size = new System.Drawing.Size(360, 20);
            this.dlUnidTCDispensa.TabIndex = 72;
            this.tabComplemento.Controls.Add(this.dlUnidTCDispensa);
            // 
            // dlOrigem
            // 
            this.dlOrigem.Location = new System.Drawing.Point(126, 164);
            this.dlOrigem.Name = "dlOrigem";
            this.dlOrigem.Size = new System.Drawing.Size(360, 20);
            this.dlOrigem.TabIndex = 73;
            this.tabComplemento.Controls.Add(this.dlOrigem);
            // 
            // lblOrigem
            // 
            this.lblOrigem.Location = new System.Drawing.Point(490, 164);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(220, 20);
            this.lblOrigem.TabIndex = 74;
            this.lblOrigem.AutoEllipsis = true;
            this.tabComplemento.Controls.Add(this.lblOrigem);
            // 
            // dlUnidTCLicitacao
            // 
            this.dlUnidTCLicitacao.Location = new System.Drawing.Point(126, 216);
            this.dlUnidTCLicitacao.Name = "dlUnidTCLicitacao";
            this.dlUnidTCLicitacao.Size = new System.Drawing.Size(360, 20);
            this.dlUnidTCLicitacao.TabIndex = 75;
            this.tabComplemento.Controls.Add(this.dlUnidTCLicitacao);
            // 
            // dlUnidTCObra
            // 
            this.dlUnidTCObra.Location = new System.Drawing.Point(126, 242);
            this.dlUnidTCObra.Name = "dlUnidTCObra";
            this.dlUnidTCObra.Size = new System.Drawing.Size(360, 20);
            this.dlUnidTCObra.TabIndex = 76;
            this.tabComplemento.Controls.Add(this.dlUnidTCObra);
            // 
            // dlUnidTCContrato
            // 
            this.dlUnidTCContrato.Location = new System.Drawing.Point(126, 190);
            this.dlUnidTCContrato.Name = "dlUnidTCContrato";
            this.dlUnidTCContrato.Size = new System.Drawing.Size(360, 20);
            this.dlUnidTCContrato.TabIndex = 77;
            this.tabComplemento.Controls.Add(this.dlUnidTCContrato);
            // 
            // dlUnidTCConvenio
            // 
            this.dlUnidTCConvenio.Location = new System.Drawing.Point(601, 190);
            this.dlUnidTCConvenio.Name = "dlUnidTCConvenio";
            this.dlUnidTCConvenio.Size = new System.Drawing.Size(360, 20);
            this.dlUnidTCConvenio.TabIndex = 78;
            this.tabComplemento.Controls.Add(this.dlUnidTCConvenio);
            // 
            // dlProduto
            // 
            this.dlProduto.Location = new System.Drawing.Point(126, 8);
            this.dlProduto.Name = "dlProduto";
            this.dlProduto.Size = new System.Drawing.Size(360, 20);
            this.dlProduto.TabIndex = 79;
            // configuração do mesmo DataList em Codigo-Fonte/Guiche/frmCadItemInventario.Designer.cs
            _ixvivex.Tauro.Components.DataListColumn dlProduto_dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_dataListColumn1.BooleanImage.FalseImage = null;
            dlProduto_dataListColumn1.BooleanImage.TrueImage = null;
            dlProduto_dataListColumn1.DataKey = false;
            dlProduto_dataListColumn1.DataPropertyName = "sq_produto";
            dlProduto_dataListColumn1.HeaderText = "Cód";
            dlProduto_dataListColumn1.Name = "sq_produto";
            dlProduto_dataListColumn1.ReturnIf.CellValue = null;
            dlProduto_dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlProduto_dataListColumn1.ReturnIf.ExceptionMessage = null;
            dlProduto_dataListColumn1.TargetControl = null;
            dlProduto_dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dlProduto_dataListColumn1.Visible = true;
            dlProduto_dataListColumn1.Width = 5;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_dataListColumn2.BooleanImage.FalseImage = null;
            dlProduto_dataListColumn2.BooleanImage.TrueImage = null;
            dlProduto_dataListColumn2.DataKey = false;
            dlProduto_dataListColumn2.DataPropertyName = "nm_produto";
            dlProduto_dataListColumn2.HeaderText = "Nome";
            dlProduto_dataListColumn2.Name = "nm_produto";
            dlProduto_dataListColumn2.ReturnIf.CellValue = null;
            dlProduto_dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlProduto_dataListColumn2.ReturnIf.ExceptionMessage = null;
            dlProduto_dataListColumn2.TargetControl = null;
            dlProduto_dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dlProduto_dataListColumn2.Visible = true;
            dlProduto_dataListColumn2.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_dataListColumn3.BooleanImage.FalseImage = null;
            dlProduto_dataListColumn3.BooleanImage.TrueImage = null;
            dlProduto_dataListColumn3.DataKey = true;
            dlProduto_dataListColumn3.DataPropertyName = "nm_grupo";
            dlProduto_dataListColumn3.HeaderText = "Grupo";
            dlProduto_dataListColumn3.Name = "nm_grupo";
            dlProduto_dataListColumn3.ReturnIf.CellValue = null;
            dlProduto_dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlProduto_dataListColumn3.ReturnIf.ExceptionMessage = null;
            dlProduto_dataListColumn3.TargetControl = "lblNmGrupo";
            dlProduto_dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dlProduto_dataListColumn3.Visible = true;
            dlProduto_dataListColumn3.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_dataListColumn4.BooleanImage.FalseImage = null;
            dlProduto_dataListColumn4.BooleanImage.TrueImage = null;
            dlProduto_dataListColumn4.DataKey = true;
            dlProduto_dataListColumn4.DataPropertyName = "sg_unidade";
            dlProduto_dataListColumn4.HeaderText = "UND";
            dlProduto_dataListColumn4.Name = "sg_unidade";
            dlProduto_dataListColumn4.ReturnIf.CellValue = null;
            dlProduto_dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlProduto_dataListColumn4.ReturnIf.ExceptionMessage = null;
            dlProduto_dataListColumn4.TargetControl = "mskUnidade";
            dlProduto_dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dlProduto_dataListColumn4.Visible = true;
            dlProduto_dataListColumn4.Width = 5;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_dataListColumn5.BooleanImage.FalseImage = null;
            dlProduto_dataListColumn5.BooleanImage.TrueImage = null;
            dlProduto_dataListColumn5.DataKey = true;
            dlProduto_dataListColumn5.DataPropertyName = "ds_produto";
            dlProduto_dataListColumn5.HeaderText = "";
            dlProduto_dataListColumn5.Name = "ds_produto";
            dlProduto_dataListColumn5.ReturnIf.CellValue = null;
            dlProduto_dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlProduto_dataListColumn5.ReturnIf.ExceptionMessage = null;
            dlProduto_dataListColumn5.TargetControl = null;
            dlProduto_dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dlProduto_dataListColumn5.Visible = false;
            dlProduto_dataListColumn5.Width = 20;
            _ixvivex.Tauro.Components.DataListColumn dlProduto_dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlProduto_dataListColumn6.BooleanImage.FalseImage = null;
            dlProduto_dataListColumn6.BooleanImage.TrueImage = null;
            dlProduto_dataListColumn6.DataKey = false;
            dlProduto_dataListColumn6.DataPropertyName = "cd_grupo";
            dlProduto_dataListColumn6.HeaderText = "";
            dlProduto_dataListColumn6.Name = "cd_grupo";
            dlProduto_dataListColumn6.ReturnIf.CellValue = null;
            dlProduto_dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
            dlProduto_dataListColumn6.ReturnIf.ExceptionMessage = null;
            dlProduto_dataListColumn6.TargetControl = "mskGrupo";
            dlProduto_dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ToControl;
            dlProduto_dataListColumn6.Visible = false;
            dlProduto_dataListColumn6.Width = 20;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter1.DataType = "int";
            dlProduto_storedProcedureParameter1.Name = "@sq_produto";
            dlProduto_storedProcedureParameter1.Value = null;
            dlProduto_storedProcedureParameter1.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter1.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter2.DataType = "int";
            dlProduto_storedProcedureParameter2.Name = "@sq_almoxarifado";
            dlProduto_storedProcedureParameter2.Value = null;
            dlProduto_storedProcedureParameter2.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter2.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter3.DataType = "int";
            dlProduto_storedProcedureParameter3.Name = "@sq_empenho";
            dlProduto_storedProcedureParameter3.Value = null;
            dlProduto_storedProcedureParameter3.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter3.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter3.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter4.DataType = "bit";
            dlProduto_storedProcedureParameter4.Name = "@fl_estoque";
            dlProduto_storedProcedureParameter4.Value = null;
            dlProduto_storedProcedureParameter4.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter5.DataType = "bit";
            dlProduto_storedProcedureParameter5.Name = "@fl_catalogo";
            dlProduto_storedProcedureParameter5.Value = null;
            dlProduto_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter5.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter6.DataType = "bit";
            dlProduto_storedProcedureParameter6.Name = "@fl_ativo";
            dlProduto_storedProcedureParameter6.Value = "1";
            dlProduto_storedProcedureParameter6.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter6.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter6.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter7.DataType = "bit";
            dlProduto_storedProcedureParameter7.Name = "@fl_comSaldo";
            dlProduto_storedProcedureParameter7.Value = null;
            dlProduto_storedProcedureParameter7.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter7.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter7.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter8.DataType = "varchar";
            dlProduto_storedProcedureParameter8.Name = "@busca";
            dlProduto_storedProcedureParameter8.Value = null;
            dlProduto_storedProcedureParameter8.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter8.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter8.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter9.DataType = "varchar";
            dlProduto_storedProcedureParameter9.Name = "@nu_cnpj";
            dlProduto_storedProcedureParameter9.Value = "12345678000190";
            dlProduto_storedProcedureParameter9.ValueByFrmPrincipal = "nu_cnpj";
            dlProduto_storedProcedureParameter9.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter9.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter10.DataType = "varchar";
            dlProduto_storedProcedureParameter10.Name = "@dt_ano";
            dlProduto_storedProcedureParameter10.Value = "12345678000190";
            dlProduto_storedProcedureParameter10.ValueByFrmPrincipal = "anoReferencia";
            dlProduto_storedProcedureParameter10.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter10.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter11.DataType = "varchar";
            dlProduto_storedProcedureParameter11.Name = "@dt_anoMes";
            dlProduto_storedProcedureParameter11.Value = null;
            dlProduto_storedProcedureParameter11.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter11.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter11.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter12.DataType = "varchar";
            dlProduto_storedProcedureParameter12.Name = "@nu_lote";
            dlProduto_storedProcedureParameter12.Value = null;
            dlProduto_storedProcedureParameter12.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter12.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter12.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter13.DataType = "varchar";
            dlProduto_storedProcedureParameter13.Name = "@cd_grupo";
            dlProduto_storedProcedureParameter13.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter13.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter13.ValueBySourceControl = "";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter14.DataType = "varchar";
            dlProduto_storedProcedureParameter14.Name = "@dt_estoque";
            dlProduto_storedProcedureParameter14.Value = null;
            dlProduto_storedProcedureParameter14.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter14.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter14.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter15.DataType = "varchar";
            dlProduto_storedProcedureParameter15.Name = "@ds_autoComplete";
            dlProduto_storedProcedureParameter15.Value = null;
            dlProduto_storedProcedureParameter15.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter15.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter15.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter16.DataType = "varchar";
            dlProduto_storedProcedureParameter16.Name = "@nu_cnpjEmpenho";
            dlProduto_storedProcedureParameter16.Value = null;
            dlProduto_storedProcedureParameter16.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter16.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter16.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlProduto_storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlProduto_storedProcedureParameter17.DataType = "varchar";
            dlProduto_storedProcedureParameter17.Name = "@dt_anoEmpenho";
            dlProduto_storedProcedureParameter17.Value = null;
            dlProduto_storedProcedureParameter17.ValueByFrmPrincipal = null;
            dlProduto_storedProcedureParameter17.ValueByGlobalVariable = null;
            dlProduto_storedProcedureParameter17.ValueBySourceControl = null;
            this.dlProduto.AutoCompleteSearch = true;
            this.dlProduto.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlProduto.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlProduto.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlProduto_dataListColumn1, dlProduto_dataListColumn2, dlProduto_dataListColumn3, dlProduto_dataListColumn4, dlProduto_dataListColumn5, dlProduto_dataListColumn6});
            this.dlProduto.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlProduto.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlProduto.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 450);
            this.dlProduto.DataListConfig.DataListFormSettings.Title = "Listagem Produto";
            this.dlProduto.DataListConfig.DataSourceJSON = "";
            this.dlProduto.DataListConfig.DataSourceOffline = false;
            this.dlProduto.DataListConfig.DisplayMember = "nm_produto";
            this.dlProduto.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlProduto_storedProcedureParameter1, dlProduto_storedProcedureParameter2, dlProduto_storedProcedureParameter3, dlProduto_storedProcedureParameter4, dlProduto_storedProcedureParameter5, dlProduto_storedProcedureParameter6, dlProduto_storedProcedureParameter7, dlProduto_storedProcedureParameter8, dlProduto_storedProcedureParameter9, dlProduto_storedProcedureParameter10, dlProduto_storedProcedureParameter11, dlProduto_storedProcedureParameter12, dlProduto_storedProcedureParameter13, dlProduto_storedProcedureParameter14, dlProduto_storedProcedureParameter15, dlProduto_storedProcedureParameter16, dlProduto_storedProcedureParameter17});
            this.dlProduto.DataListConfig.StoredProcedure = "pd_Almoxarifado_ConsProdutoAlmoxarifado";
            this.dlProduto.DataListConfig.ValueMember = "sq_produto";
            this.dlProduto.DataListConfig.Viewer = null;
            this.dlProduto.DataSource = null;
            this.dlProduto.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Database;
            this.dlProduto.LockSize = true;
            this.dlProduto.MaxLength = 8;
            this.dlProduto.MinLengthSearch = 0;
            this.dlProduto.Offline = false;
            this.dlProduto.ReadOnlyAll = false;
            this.dlProduto.ReadOnlyValue = false;
            this.dlProduto.Required = true;
            this.dlProduto.RequiredText = "Produto";
            this.dlProduto.SelectedText = "";
            this.dlProduto.SelectedValue = "";
            this.dlProduto.WidthValue = 69;
            this.tabItens.Controls.Add(this.dlProduto);
            // 
            // lblProduto
            // 
            this.lblProduto.Location = new System.Drawing.Point(490, 8);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(220, 20);
            this.lblProduto.TabIndex = 80;
            this.lblProduto.AutoEllipsis = true;
            this.tabItens.Controls.Add(this.lblProduto);
            // 
            // dlResolucao
            // 
            this.dlResolucao.Location = new System.Drawing.Point(126, 112);
            this.dlResolucao.Name = "dlResolucao";
            this.dlResolucao.Size = new System.Drawing.Size(360, 20);
            this.dlResolucao.TabIndex = 81;
            this.pnCadastro.Controls.Add(this.dlResolucao);
            // 
            // lblResolucao
            // 
            this.lblResolucao.Location = new System.Drawing.Point(490, 112);
            this.lblResolucao.Name = "lblResolucao";
            this.lblResolucao.Size = new System.Drawing.Size(220, 20);
            this.lblResolucao.TabIndex = 82;
            this.lblResolucao.AutoEllipsis = true;
            this.pnCadastro.Controls.Add(this.lblResolucao);
            // 
            // dlEmpenhoACopiar
            // 
            this.dlEmpenhoACopiar.Location = new System.Drawing.Point(126, 164);
            this.dlEmpenhoACopiar.Name = "dlEmpenhoACopiar";
            this.dlEmpenhoACopiar.Size = new System.Drawing.Size(360, 20);
            this.dlEmpenhoACopiar.TabIndex = 83;
            this.pnCadastro.Controls.Add(this.dlEmpenhoACopiar);
            // 
            // mskVlSaldoAnteriorCota
            // 
            this.mskVlSaldoAnteriorCota.Location = new System.Drawing.Point(126, 8);
            this.mskVlSaldoAnteriorCota.Name = "mskVlSaldoAnteriorCota";
            this.mskVlSaldoAnteriorCota.Size = new System.Drawing.Size(220, 20);
            this.mskVlSaldoAnteriorCota.TabIndex = 84;
            this.tabCotaCronograma.Controls.Add(this.mskVlSaldoAnteriorCota);
            // 
            // mskVlEmpenhoCota
            // 
            this.mskVlEmpenhoCota.Location = new System.Drawing.Point(591, 8);
            this.mskVlEmpenhoCota.Name = "mskVlEmpenhoCota";
            this.mskVlEmpenhoCota.Size = new System.Drawing.Size(220, 20);
            this.mskVlEmpenhoCota.TabIndex = 85;
            this.tabCotaCronograma.Controls.Add(this.mskVlEmpenhoCota);
            // 
            // mskVlDisponivelCota
            // 
            this.mskVlDisponivelCota.Location = new System.Drawing.Point(126, 34);
            this.mskVlDisponivelCota.Name = "mskVlDisponivelCota";
            this.mskVlDisponivelCota.Size = new System.Drawing.Size(220, 20);
            this.mskVlDisponivelCota.TabIndex = 86;
            this.tabCotaCronograma.Controls.Add(this.mskVlDisponivelCota);
            // 
            // mskAnoProcessoAdm
            // 
            this.mskAnoProcessoAdm.Location = new System.Drawing.Point(126, 138);
            this.mskAnoProcessoAdm.Name = "mskAnoProcessoAdm";
            this.mskAnoProcessoAdm.Size = new System.Drawing.Size(220, 20);
            this.mskAnoProcessoAdm.TabIndex = 87;
            this.tabComplemento.Controls.Add(this.mskAnoProcessoAdm);
            // 
            // dlProcessoAdm
            // 
            this.dlProcessoAdm.Location = new System.Drawing.Point(601, 138);
            this.dlProcessoAdm.Name = "dlProcessoAdm";
            this.dlProcessoAdm.Size = new System.Drawing.Size(360, 20);
            this.dlProcessoAdm.TabIndex = 88;
            this.tabComplemento.Controls.Add(this.dlProcessoAdm);
            // 
            // mskOperacao
            // 
            this.mskOperacao.Location = new System.Drawing.Point(601, 34);
            this.mskOperacao.Name = "mskOperacao";
            this.mskOperacao.Size = new System.Drawing.Size(220, 20);
            this.mskOperacao.TabIndex = 89;
            this.tabContaCorrente.Controls.Add(this.mskOperacao);
            // 
            // mskBanco
            // 
            this.mskBanco.Location = new System.Drawing.Point(126, 8);
            this.mskBanco.Name = "mskBanco";
            this.mskBanco.Size = new System.Drawing.Size(220, 20);
            this.mskBanco.TabIndex = 90;
            this.tabContaCorrente.Controls.Add(this.mskBanco);
            // 
            // mskAgencia
            // 
            this.mskAgencia.Location = new System.Drawing.Point(601, 8);
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.Size = new System.Drawing.Size(220, 20);
            this.mskAgencia.TabIndex = 91;
            this.tabContaCorrente.Controls.Add(this.mskAgencia);
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.Location = new System.Drawing.Point(126, 34);
            this.dlContaCorrente.Name = "dlContaCorrente";
            this.dlContaCorrente.Size = new System.Drawing.Size(360, 20);
            this.dlContaCorrente.TabIndex = 92;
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
            // dlSolicitacaoDespesa
            // 
            this.dlSolicitacaoDespesa.Location = new System.Drawing.Point(126, 86);
            this.dlSolicitacaoDespesa.Name = "dlSolicitacaoDespesa";
            this.dlSolicitacaoDespesa.Size = new System.Drawing.Size(360, 20);
            this.dlSolicitacaoDespesa.TabIndex = 93;
            this.pnCadastro.Controls.Add(this.dlSolicitacaoDespesa);
            // 
            // mskVlTotalItem
            // 
            this.mskVlTotalItem.Location = new System.Drawing.Point(126, 86);
            this.mskVlTotalItem.Name = "mskVlTotalItem";
            this.mskVlTotalItem.Size = new System.Drawing.Size(220, 20);
            this.mskVlTotalItem.TabIndex = 94;
            this.tabItens.Controls.Add(this.mskVlTotalItem);
            // 
            // Detalhe
            // 
            this.Detalhe.Location = new System.Drawing.Point(0, 238);
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.Size = new System.Drawing.Size(960, 470);
            this.Detalhe.TabIndex = 95;
            this.tabCadastro.Controls.Add(this.Detalhe);
            // 
            // tabLicitacao_Dispensa
            // 
            this.tabLicitacao_Dispensa.Location = new System.Drawing.Point(6, 268);
            this.tabLicitacao_Dispensa.Name = "tabLicitacao_Dispensa";
            this.tabLicitacao_Dispensa.Size = new System.Drawing.Size(930, 100);
            this.tabLicitacao_Dispensa.TabIndex = 96;
            this.tabComplemento.Controls.Add(this.tabLicitacao_Dispensa);
            // 
            // tabResumoEmpenhoCota
            // 
            this.tabResumoEmpenhoCota.Location = new System.Drawing.Point(6, 242);
            this.tabResumoEmpenhoCota.Name = "tabResumoEmpenhoCota";
            this.tabResumoEmpenhoCota.Size = new System.Drawing.Size(930, 170);
            this.tabResumoEmpenhoCota.TabIndex = 97;
            this.tabDotacao.Controls.Add(this.tabResumoEmpenhoCota);
            // 
            // gridViewItem
            // 
            this.gridViewItem.Location = new System.Drawing.Point(6, 164);
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.Size = new System.Drawing.Size(930, 200);
            this.gridViewItem.TabIndex = 98;
            this.tabItens.Controls.Add(this.gridViewItem);
            // 
            // gridViewResumo
            // 
            this.gridViewResumo.Location = new System.Drawing.Point(6, 60);
            this.gridViewResumo.Name = "gridViewResumo";
            this.gridViewResumo.Size = new System.Drawing.Size(930, 230);
            this.gridViewResumo.TabIndex = 99;
            this.tabResumo.Controls.Add(this.gridViewResumo);
            // 
            // txtPesquisarItemEmpenho
            // 
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(6, 330);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(938, 24);
            this.txtPesquisarItemEmpenho.TabIndex = 100;
            this.tabItens.Controls.Add(this.txtPesquisarItemEmpenho);
            // 
            // txtPesquisarResumo
            // 
            this.txtPesquisarResumo.Location = new System.Drawing.Point(6, 226);
            this.txtPesquisarResumo.Name = "txtPesquisarResumo";
            this.txtPesquisarResumo.Size = new System.Drawing.Size(938, 24);
            this.txtPesquisarResumo.TabIndex = 101;
            this.tabResumo.Controls.Add(this.txtPesquisarResumo);
            // 
            // dgAnexos
            // 
            this.dgAnexos.Location = new System.Drawing.Point(6, 8);
            this.dgAnexos.Name = "dgAnexos";
            this.dgAnexos.Size = new System.Drawing.Size(930, 380);
            this.dgAnexos.TabIndex = 102;
            this.tabAnexos.Controls.Add(this.dgAnexos);
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.Location = new System.Drawing.Point(490, 164);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(120, 25);
            this.tsMovimentacao.TabIndex = 103;
            this.pnCadastro.Controls.Add(this.tsMovimentacao);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 11);
            this.label6.Size = new System.Drawing.Size(116, 16);
            this.label6.Text = "Empenho:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label6);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(486, 11);
            this.label7.Size = new System.Drawing.Size(116, 16);
            this.label7.Text = "Tipo:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label7);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 193);
            this.label2.Size = new System.Drawing.Size(116, 16);
            this.label2.Text = "Historico:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label2);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(486, 37);
            this.label11.Size = new System.Drawing.Size(116, 16);
            this.label11.Text = "Natureza:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label11);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 63);
            this.label12.Size = new System.Drawing.Size(116, 16);
            this.label12.Text = "Categoria:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label12);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 37);
            this.label14.Size = new System.Drawing.Size(116, 16);
            this.label14.Text = "Ano licitacao:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabLicitacao.Controls.Add(this.label14);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 11);
            this.label13.Size = new System.Drawing.Size(116, 16);
            this.label13.Text = "Licitacao:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabLicitacao.Controls.Add(this.label13);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 11);
            this.label25.Size = new System.Drawing.Size(116, 16);
            this.label25.Text = "Dispensa inexigibilidade:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDispensa.Controls.Add(this.label25);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(481, 63);
            this.label24.Size = new System.Drawing.Size(116, 16);
            this.label24.Text = "Ano convenio:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label24);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(481, 37);
            this.label9.Size = new System.Drawing.Size(116, 16);
            this.label9.Text = "Ano contrato:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label9);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(481, 89);
            this.label8.Size = new System.Drawing.Size(116, 16);
            this.label8.Text = "Ano obra:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label8);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(6, 89);
            this.label26.Size = new System.Drawing.Size(116, 16);
            this.label26.Text = "Obra:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label26);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(481, 63);
            this.label27.Size = new System.Drawing.Size(116, 16);
            this.label27.Text = "Valor item:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label27);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 115);
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.Text = "Sub funcao:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label3);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 89);
            this.label1.Size = new System.Drawing.Size(116, 16);
            this.label1.Text = "Funcao:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label1);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 141);
            this.label38.Size = new System.Drawing.Size(116, 16);
            this.label38.Text = "Programa:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label38);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(6, 37);
            this.label43.Size = new System.Drawing.Size(116, 16);
            this.label43.Text = "Orgao:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label43);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(6, 63);
            this.label57.Size = new System.Drawing.Size(116, 16);
            this.label57.Text = "Unid orc:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label57);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(6, 37);
            this.label56.Size = new System.Drawing.Size(116, 16);
            this.label56.Text = "Data emissao:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label56);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 63);
            this.label47.Size = new System.Drawing.Size(116, 16);
            this.label47.Text = "Disponivel:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabPage2.Controls.Add(this.label47);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(471, 37);
            this.label48.Size = new System.Drawing.Size(116, 16);
            this.label48.Text = "Valor empenho:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabPage2.Controls.Add(this.label48);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(6, 11);
            this.label49.Size = new System.Drawing.Size(116, 16);
            this.label49.Text = "Saldo anterior:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabPage2.Controls.Add(this.label49);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(471, 11);
            this.label50.Size = new System.Drawing.Size(116, 16);
            this.label50.Text = "Valor anulado:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabPage2.Controls.Add(this.label50);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(6, 115);
            this.label46.Size = new System.Drawing.Size(116, 16);
            this.label46.Text = "Centro custo:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label46);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(481, 89);
            this.label45.Size = new System.Drawing.Size(116, 16);
            this.label45.Text = "Nud casas decimais:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label45);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 11);
            this.label15.Size = new System.Drawing.Size(116, 16);
            this.label15.Text = "Total liquidado:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumo.Controls.Add(this.label15);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(481, 11);
            this.label58.Size = new System.Drawing.Size(116, 16);
            this.label58.Text = "Total pago:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumo.Controls.Add(this.label58);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(6, 37);
            this.label59.Size = new System.Drawing.Size(116, 16);
            this.label59.Text = "Totala liquidar:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumo.Controls.Add(this.label59);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(481, 37);
            this.label17.Size = new System.Drawing.Size(116, 16);
            this.label17.Text = "Total pagar:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabResumo.Controls.Add(this.label17);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 37);
            this.label4.Size = new System.Drawing.Size(116, 16);
            this.label4.Text = "Valor reforcado:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabPage2.Controls.Add(this.label4);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 481);
            this.label19.Size = new System.Drawing.Size(116, 16);
            this.label19.Text = "Ano dispensa obrigatorio:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label19);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(508, 481);
            this.label18.Size = new System.Drawing.Size(116, 16);
            this.label18.Text = "Dispensa obrigatorio:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label18);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(486, 63);
            this.label22.Size = new System.Drawing.Size(116, 16);
            this.label22.Text = "Data sd:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label22);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 37);
            this.label32.Size = new System.Drawing.Size(116, 16);
            this.label32.Text = "Unidade:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label32);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(508, 533);
            this.label33.Size = new System.Drawing.Size(116, 16);
            this.label33.Text = "Especificacao:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label33);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 115);
            this.label20.Size = new System.Drawing.Size(116, 16);
            this.label20.Text = "Nud casas decimais qtd:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label20);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 63);
            this.label23.Size = new System.Drawing.Size(116, 16);
            this.label23.Text = "Qtd item:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label23);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(508, 585);
            this.label28.Size = new System.Drawing.Size(116, 16);
            this.label28.Text = "Total registros:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label28);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 37);
            this.label29.Size = new System.Drawing.Size(116, 16);
            this.label29.Text = "Ano dispensa inexigibilidade:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDispensa.Controls.Add(this.label29);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 11);
            this.label36.Size = new System.Drawing.Size(116, 16);
            this.label36.Text = "Acao:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label36);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 167);
            this.label10.Size = new System.Drawing.Size(116, 16);
            this.label10.Text = "Elemento:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label10);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(6, 219);
            this.label40.Size = new System.Drawing.Size(116, 16);
            this.label40.Text = "Fonte recurso:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label40);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 193);
            this.label39.Size = new System.Drawing.Size(116, 16);
            this.label39.Text = "Sub elemento:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDotacao.Controls.Add(this.label39);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(6, 141);
            this.label41.Size = new System.Drawing.Size(116, 16);
            this.label41.Text = "Credor:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label41);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 11);
            this.label42.Size = new System.Drawing.Size(116, 16);
            this.label42.Text = "Base legal:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label42);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(481, 11);
            this.label44.Size = new System.Drawing.Size(116, 16);
            this.label44.Text = "Modalidade:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label44);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 63);
            this.label35.Size = new System.Drawing.Size(116, 16);
            this.label35.Text = "Convenio:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label35);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 37);
            this.label21.Size = new System.Drawing.Size(116, 16);
            this.label21.Text = "Contrato:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label21);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(481, 219);
            this.label52.Size = new System.Drawing.Size(116, 16);
            this.label52.Text = "Unid tcdispensa:";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label52);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 167);
            this.label53.Size = new System.Drawing.Size(116, 16);
            this.label53.Text = "Origem:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label53);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(6, 219);
            this.label51.Size = new System.Drawing.Size(116, 16);
            this.label51.Text = "Unid tclicitacao:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label51);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 245);
            this.label5.Size = new System.Drawing.Size(116, 16);
            this.label5.Text = "Unid tcobra:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label5);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(6, 193);
            this.label54.Size = new System.Drawing.Size(116, 16);
            this.label54.Text = "Unid tccontrato:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label54);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(481, 193);
            this.label55.Size = new System.Drawing.Size(116, 16);
            this.label55.Text = "Unid tcconvenio:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label55);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(6, 11);
            this.label60.Size = new System.Drawing.Size(116, 16);
            this.label60.Text = "Produto:";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label60);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(6, 115);
            this.label62.Size = new System.Drawing.Size(116, 16);
            this.label62.Text = "Resolucao:";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label62);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(6, 167);
            this.label63.Size = new System.Drawing.Size(116, 16);
            this.label63.Text = "Empenho acopiar:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label63);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(6, 11);
            this.label68.Size = new System.Drawing.Size(116, 16);
            this.label68.Text = "Vl saldo anterior cota:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCotaCronograma.Controls.Add(this.label68);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(471, 11);
            this.label67.Size = new System.Drawing.Size(116, 16);
            this.label67.Text = "Vl empenho cota:";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCotaCronograma.Controls.Add(this.label67);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 37);
            this.label16.Size = new System.Drawing.Size(116, 16);
            this.label16.Text = "Vl disponivel cota:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCotaCronograma.Controls.Add(this.label16);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 141);
            this.label31.Size = new System.Drawing.Size(116, 16);
            this.label31.Text = "Ano processo adm:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label31);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(481, 141);
            this.label37.Size = new System.Drawing.Size(116, 16);
            this.label37.Text = "Processo adm:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabComplemento.Controls.Add(this.label37);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(481, 37);
            this.label61.Size = new System.Drawing.Size(116, 16);
            this.label61.Text = "Operacao:";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrente.Controls.Add(this.label61);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 11);
            this.label30.Size = new System.Drawing.Size(116, 16);
            this.label30.Text = "Banco:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrente.Controls.Add(this.label30);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(481, 11);
            this.label34.Size = new System.Drawing.Size(116, 16);
            this.label34.Text = "Agencia:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrente.Controls.Add(this.label34);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(6, 37);
            this.label65.Size = new System.Drawing.Size(116, 16);
            this.label65.Text = "Conta corrente:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabContaCorrente.Controls.Add(this.label65);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(6, 89);
            this.label70.Size = new System.Drawing.Size(116, 16);
            this.label70.Text = "Solicitacao despesa:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnCadastro.Controls.Add(this.label70);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(6, 89);
            this.label71.Size = new System.Drawing.Size(116, 16);
            this.label71.Text = "Vl total item:";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label71);
            // 
            // bgwActivate
            // 
            // 
            // eventos
            // 
            this.btnUpDown.Click += this.btnUpDown_Click;
            this.dlAcao.AfterLoadedValueMember += this.dlAcao_AfterLoadedValueMember;
            this.dlElemento.AfterLoadedValueMember += this.dlElemento_AfterLoadedValueMember;
            this.dlBaseLegal.AfterCleanValueMember += this.dlBaseLegal_AfterCleanValueMember;
            this.dlBaseLegal.AfterLoadedValueMember += this.dlBaseLegal_AfterLoadedValueMember;
            this.dlUnidTCLicitacao.AfterLoadedValueMember += this.dlUnidTCLicitacao_AfterLoadedValueMember;
            this.dlUnidTCLicitacao.AfterCleanValueMember += this.dlUnidTCLicitacao_AfterCleanValueMember;
            this.dlUnidTCLicitacao.ValueChanged += this.dlUnidTCLicitacao_ValueChanged;
            this.dlAcao.AfterCleanValueMember += this.dlAcao_AfterCleanValueMember;
            this.dlAcao.ValueChanged += this.dlAcao_ValueChanged;
            this.dlFonteRecurso.AfterLoadedValueMember += this.dlFonteRecurso_AfterLoadedValueMember;
            this.dlCredor.AfterLoadedValueMember += this.dlCredor_AfterLoadedValueMember;
            this.dlProduto.AfterLoadedValueMember += this.dlProduto_AfterLoadedValueMember;
            this.dlProduto.AfterCleanValueMember += this.dlProduto_AfterCleanValueMember;
            this.dlProduto.ValueChanged += this.dlProduto_ValueChanged;
            this.txtHistorico.TextChanged += this.txtHistorico_TextChanged;
            this.dlSubElemento.AfterLoadedValueMember += this.dlSubElemento_AfterLoadedValueMember;
            this.dlElemento.AfterCleanValueMember += this.dlElemento_AfterCleanValueMember;
            this.dlSubElemento.AfterCleanValueMember += this.dlSubElemento_AfterCleanValueMember;
            this.groupBox8.Enter += this.groupBox8_Enter;
            this.btnEmpenhoCopia.Click += this.btnEmpenhoCopia_Click;
            this.dlEmpenhoACopiar.AfterLoadedValueMember += this.dlEmpenhoACopiar_AfterLoadedValueMember;
            this.mskAnoContrato.TextChanged += this.mskAnoContrato_TextChanged;
            this.dlUnidTCDispensa.AfterLoadedValueMember += this.dlUnidTCDispensa_AfterLoadedValueMember;
            this.dlCredor.AfterCleanValueMember += this.dlCredor_AfterCleanValueMember;
            this.btnAdicionar.Click += this.btnAdicionar_Click;
            this.btnRemover.Click += this.btnRemover_Click;
            this.btnRetornar.Click += this.btnRetornar_Click;
            this.txtBuscar.KeyDown += this.txtBuscar_KeyDown;
            this.gridConsulta.KeyDown += this.gridConsulta_KeyDown;
            this.toolStripMenuItemEditar.Click += this.toolStripMenuItemEditar_Click;
            this.gridViewItem.CellMouseDown += this.gridViewItem_CellMouseDown;
            this.btnCancelarEdicao.Click += this.btnCancelarEdicao_Click;
            this.gridViewItem.CellMouseClick += this.gridViewItem_CellMouseClick;
            this.btnCentroCusto.Click += this.btnCentroCusto_Click;
            this.mskCentroCusto.TextChanged += this.mskCentroCusto_TextChanged;
            this.Activated += this.frmCadEmpenho_Activated;
            this.bgwActivate.DoWork += this.bgwActivate_DoWork;
            this.bgwActivate.RunWorkerCompleted += this.bgwActivate_RunWorkerCompleted;
            this.cbbCategoria.SelectedIndexChanged += this.cbbCategoria_SelectedIndexChanged;
            this.nudCasasDecimais.ValueChanged += this.nudCasasDecimais_ValueChanged;
            this.btnAlterarProcesso.Click += this.btnAlterarProcesso_Click;
            this.btnListLicitacao.Click += this.btnListLicitacao_Click;
            this.btnListDispensa.Click += this.btnListDispensa_Click;
            this.btnAddProduto.Click += this.btnAddProduto_Click;
            this.nudCasasDecimaisQtd.ValueChanged += this.nudCasasDecimaisQtd_ValueChanged;
            this.mskQtdItem.Leave += this.txtQtdItem_Leave;
            this.mskQtdItem.Leave += this.AtualizarValorTotalItem;
            this.txtValorItem.Leave += this.AtualizarValorTotalItem;
            this.mskDataEmissao.KeyDown += this.txtCodigo_KeyDown;
            this.cbbTipo.KeyDown += this.txtCodigo_KeyDown;
            this.cbbNatureza.KeyDown += this.txtCodigo_KeyDown;
            this.cbbCategoria.KeyDown += this.txtCodigo_KeyDown;
            this.mskQtdItem.KeyDown += this.txtCodigo_KeyDown;
            this.txtValorItem.KeyDown += this.txtCodigo_KeyDown;
            this.chkTodosItens.CheckedChanged += this.chkTodosItens_CheckedChanged;
            this.gridViewItem.DataBindingComplete += this.gridViewItem_DataBindingComplete;
            this.mskAnoLicitacao.TextChanged += this.mskAnoLicitacao_TextChanged;
            this.mskAnoDispensaInexigibilidade.TextChanged += this.mskAnoDispensaInexigibilidade_TextChanged;
            this.btnBuscar.Click += this.btnBuscar_Click;
            this.mskAnoObra.KeyDown += this.mskAnoObra_KeyDown;
            this.btnGravar.Click += this.btnGravar_Click;
            this.FormClosing += this.frmCadastro_FormClosing;
            this.paginas.SelectedIndexChanged += this.paginas_SelectedIndexChanged;
            this.Load += this.frmCadastro_Load;
            this.btnIncluir.Click += this.btnIncluir_Click;
            this.btnConsultar.Click += this.btnConsultar_Click;
            this.btnCancelar.Click += this.btnCancelar_Click;
            this.btnExcluir.Click += this.btnExcluir_Click;
            this.btnImprimir.Click += this.btnImprimir_Click;
            this.btnAjuda.Click += this.btnAjuda_Click;
            this.dlSolicitacaoDespesa.AfterLoadedValueMember += this.dlSolicitacaoDespesa_AfterLoadedValueMember;
            // 
            // frmCadEmpenho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 760);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "frmCadEmpenho";
            this.Text = "Empenho";
            this.toolStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.paginas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
