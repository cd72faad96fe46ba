namespace Contabilis
{
    public partial class frmCadLiqRestosAPagar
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
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.mskValorRP = new _ixvivex.Tauro.Components.MaskMoney();
            this.label28 = new System.Windows.Forms.Label();
            this.mskValorBaixado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label22 = new System.Windows.Forms.Label();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabRetencao = new System.Windows.Forms.TabPage();
            this.label44 = new System.Windows.Forms.Label();
            this.mskValorRetido = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskDataLiq = new _ixvivex.Tauro.Components.MaskDate();
            this.label19 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.mskLiq = new System.Windows.Forms.MaskedTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.btnCancelarRetencao = new System.Windows.Forms.Button();
            this.btnContaRetencao = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.mskContaRetencao = new System.Windows.Forms.MaskedTextBox();
            this.btnRemRet = new System.Windows.Forms.Button();
            this.btnAddRet = new System.Windows.Forms.Button();
            this.mskValorRetencao = new _ixvivex.Tauro.Components.MaskMoney();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.lblContaRetencao = new System.Windows.Forms.Label();
            this.gridViewRetencao = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.grbEmpenho = new System.Windows.Forms.GroupBox();
            this.mskDataEmp = new _ixvivex.Tauro.Components.MaskDate();
            this.btnRP = new System.Windows.Forms.Button();
            this.txtTipoEmp = new System.Windows.Forms.TextBox();
            this.txtDotacao = new System.Windows.Forms.TextBox();
            this.txtFornecedor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mskEmpenho = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAnoEmpenho = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabEventoLiquidacao = new System.Windows.Forms.TabPage();
            this.gridViewEventoLiq = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCancelarEventoLiq = new System.Windows.Forms.Button();
            this.btnRemEventoLiq = new System.Windows.Forms.Button();
            this.btnAddEventoLiq = new System.Windows.Forms.Button();
            this.lblItemSubEvento = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.mskItemSubEventoLiq = new System.Windows.Forms.MaskedTextBox();
            this.btnItemSubEventoLiq = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.mskValorEvento = new _ixvivex.Tauro.Components.MaskMoney();
            this.label66 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.lblTitSubEvento = new System.Windows.Forms.Label();
            this.mskValorLiquidado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label12 = new System.Windows.Forms.Label();
            this.mskValorALiquidar = new _ixvivex.Tauro.Components.MaskMoney();
            this.label13 = new System.Windows.Forms.Label();
            this.lblEvento = new System.Windows.Forms.Label();
            this.mskValorTotalEvento = new _ixvivex.Tauro.Components.MaskMoney();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtObservacaoLiq = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.tabDocumento = new System.Windows.Forms.TabPage();
            this.gridViewDocumento = new System.Windows.Forms.DataGridView();
            this.pnDocumento = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.mskValorDocumento = new _ixvivex.Tauro.Components.MaskMoney();
            this.label49 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mskDataDoc = new _ixvivex.Tauro.Components.MaskDate();
            this.label46 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.mskNuDocumento = new System.Windows.Forms.MaskedTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.btnAddDoc = new System.Windows.Forms.Button();
            this.cbbTipoDoc = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnCancelarDoc = new System.Windows.Forms.Button();
            this.btnRemoverDoc = new System.Windows.Forms.Button();
            this.mskValorLiq = new _ixvivex.Tauro.Components.MaskMoney();
            this.label29 = new System.Windows.Forms.Label();
            this.dataGridViewCheckBoxColumn8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_retencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_contaDebitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contaDebitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaCreditada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ContaCreditada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paginasTiposDocs = new System.Windows.Forms.TabControl();
            this.tabDocDiverso = new System.Windows.Forms.TabPage();
            this.tabNota = new System.Windows.Forms.TabPage();
            this.tabFolha = new System.Windows.Forms.TabPage();
            this.tabRepasse = new System.Windows.Forms.TabPage();
            this.tabBilhete = new System.Windows.Forms.TabPage();
            this.tabDiaria = new System.Windows.Forms.TabPage();
            this.tabRecibo = new System.Windows.Forms.TabPage();
            this.mskValidade = new _ixvivex.Tauro.Components.MaskDate();
            this.label11 = new System.Windows.Forms.Label();
            this.mskDataNota = new _ixvivex.Tauro.Components.MaskDate();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskSerie = new System.Windows.Forms.TextBox();
            this.mskValorNota = new _ixvivex.Tauro.Components.MaskMoney();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.mskDataSaida = new _ixvivex.Tauro.Components.MaskDate();
            this.mskFuncionario = new System.Windows.Forms.MaskedTextBox();
            this.lblFuncionario = new System.Windows.Forms.Label();
            this.btnFuncionario = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.mskDataRetorno = new _ixvivex.Tauro.Components.MaskDate();
            this.label60 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.nudQtd = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtDestino = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txmValorDiaria = new _ixvivex.Tauro.Components.MaskMoney();
            this.label32 = new System.Windows.Forms.Label();
            this.txtNomeBeneficiario = new System.Windows.Forms.TextBox();
            this.mskBeneficiario = new System.Windows.Forms.MaskedTextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.mskChegadaBilhete = new _ixvivex.Tauro.Components.MaskDate();
            this.mskSaidaBilhete = new _ixvivex.Tauro.Components.MaskDate();
            this.label81 = new System.Windows.Forms.Label();
            this.txtDestinoBilhete = new System.Windows.Forms.TextBox();
            this.mskEmissaoBilhete = new _ixvivex.Tauro.Components.MaskDate();
            this.mskValorBilhete = new _ixvivex.Tauro.Components.MaskMoney();
            this.label34 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.mskBilhete = new System.Windows.Forms.MaskedTextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.mskConta = new System.Windows.Forms.MaskedTextBox();
            this.mskAgencia = new System.Windows.Forms.MaskedTextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.mskBanco = new System.Windows.Forms.MaskedTextBox();
            this.lblBanco = new System.Windows.Forms.Label();
            this.btnBanco = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.txmValorRepasse = new _ixvivex.Tauro.Components.MaskMoney();
            this.label75 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.mskDataDocDiv = new _ixvivex.Tauro.Components.MaskDate();
            this.txtNomeDoc = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.txmValorDoc = new _ixvivex.Tauro.Components.MaskMoney();
            this.label39 = new System.Windows.Forms.Label();
            this.mskDoc = new System.Windows.Forms.MaskedTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.mskValorFolha = new _ixvivex.Tauro.Components.MaskMoney();
            this.label47 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.mskDataFolha = new _ixvivex.Tauro.Components.MaskDate();
            this.dt_anoEmpenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dotacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_liquidacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tp_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_DocumentoDsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_validade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfBeneficiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_beneficiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_destinoViagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_saida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_chegada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_diaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_diaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.taskManagerLiqRestosAPagar = new _ixvivex.Tauro.Components.TaskManager();
            this.dlSubEvento = new _ixvivex.Tauro.Components.DataList();
            this.dlNota = new _ixvivex.Tauro.Components.DataList();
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
            this.paginasItem.Controls.Add(this.tabRetencao);
            this.paginasItem.Controls.Add(this.tabEventoLiquidacao);
            this.paginasItem.Controls.Add(this.tabDocumento);
            this.paginasItem.Name = "paginasItem";
            // 
            // pnBotoes
            // 
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(600, 30);
            this.tabNota.Controls.Add(this.pnBotoes);
            // 
            // paginasTiposDocs
            // 
            this.paginasTiposDocs.Controls.Add(this.tabBilhete);
            this.paginasTiposDocs.Controls.Add(this.tabRecibo);
            this.paginasTiposDocs.Controls.Add(this.tabDiaria);
            this.paginasTiposDocs.Controls.Add(this.tabRepasse);
            this.paginasTiposDocs.Controls.Add(this.tabFolha);
            this.paginasTiposDocs.Controls.Add(this.tabNota);
            this.paginasTiposDocs.Controls.Add(this.tabDocDiverso);
            this.paginasTiposDocs.Name = "paginasTiposDocs";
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
            // tabRetencao
            // 
            this.tabRetencao.Name = "tabRetencao";
            this.tabRetencao.Text = "Retencao";
            this.tabRetencao.UseVisualStyleBackColor = true;
            // 
            // tabEventoLiquidacao
            // 
            this.tabEventoLiquidacao.Name = "tabEventoLiquidacao";
            this.tabEventoLiquidacao.Text = "Evento liquidacao";
            this.tabEventoLiquidacao.UseVisualStyleBackColor = true;
            // 
            // tabDocumento
            // 
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Text = "Documento";
            this.tabDocumento.UseVisualStyleBackColor = true;
            // 
            // tabDocDiverso
            // 
            this.tabDocDiverso.Name = "tabDocDiverso";
            this.tabDocDiverso.Text = "Doc diverso";
            this.tabDocDiverso.UseVisualStyleBackColor = true;
            // 
            // tabNota
            // 
            this.tabNota.Name = "tabNota";
            this.tabNota.Text = "Nota";
            this.tabNota.UseVisualStyleBackColor = true;
            // 
            // tabFolha
            // 
            this.tabFolha.Name = "tabFolha";
            this.tabFolha.Text = "Folha";
            this.tabFolha.UseVisualStyleBackColor = true;
            // 
            // tabRepasse
            // 
            this.tabRepasse.Name = "tabRepasse";
            this.tabRepasse.Text = "Repasse";
            this.tabRepasse.UseVisualStyleBackColor = true;
            // 
            // tabBilhete
            // 
            this.tabBilhete.Name = "tabBilhete";
            this.tabBilhete.Text = "Bilhete";
            this.tabBilhete.UseVisualStyleBackColor = true;
            // 
            // tabDiaria
            // 
            this.tabDiaria.Name = "tabDiaria";
            this.tabDiaria.Text = "Diaria";
            this.tabDiaria.UseVisualStyleBackColor = true;
            // 
            // tabRecibo
            // 
            this.tabRecibo.Name = "tabRecibo";
            this.tabRecibo.Text = "Recibo";
            this.tabRecibo.UseVisualStyleBackColor = true;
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
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn8, this.dataGridViewCheckBoxColumn9, this.nm_ContaCreditada, this.dt_anoEmpenho, this.nu_empenho, this.TargetException, this.dotacao, this.nu_liquidacao, this.dt_liquidacao, this.vl_liquidacao, this.nm_forneCredor, this.dataGridViewCheckBoxColumn2, this.nm_DocumentoDsp, this.dt_validade, this.nu_contaCorrente, this.nu_cpfBeneficiario, this.nm_destinoViagem, this.nu_cpfFunc});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.cd_contaContabil, this.nm_contaContabil, this.vl_retencao});
            this.gridViewRetencao.AllowUserToAddRows = false;
            this.gridViewRetencao.AllowUserToDeleteRows = false;
            this.gridViewRetencao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewRetencao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewRetencao.Name = "gridViewRetencao";
            // 
            // gridViewEventoLiq
            // 
            this.gridViewEventoLiq.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.cd_contaDebitada, this.nm_contaDebitada, this.cd_contaCreditada, this.vl_evento});
            this.gridViewEventoLiq.AllowUserToAddRows = false;
            this.gridViewEventoLiq.AllowUserToDeleteRows = false;
            this.gridViewEventoLiq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewEventoLiq.BackgroundColor = System.Drawing.Color.White;
            this.gridViewEventoLiq.Name = "gridViewEventoLiq";
            // 
            // gridViewDocumento
            // 
            this.gridViewDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.tp_documento, this.nu_documento, this.dt_documento, this.nm_documento, this.nu_serie, this.sg_uf, this.cd_banco, this.cd_agencia, this.nm_beneficiario, this.nu_matricula, this.dt_saida, this.dt_chegada, this.qt_diaria, this.vl_diaria, this.nm_funcionario, this.nm_banco, this.vl_documento});
            this.gridViewDocumento.AllowUserToAddRows = false;
            this.gridViewDocumento.AllowUserToDeleteRows = false;
            this.gridViewDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDocumento.BackgroundColor = System.Drawing.Color.White;
            this.gridViewDocumento.Name = "gridViewDocumento";
            // 
            // dataGridViewCheckBoxColumn8
            // 
            this.dataGridViewCheckBoxColumn8.DataPropertyName = "dataGridViewCheckBoxColumn8";
            this.dataGridViewCheckBoxColumn8.HeaderText = "Data grid view check box column8";
            this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
            // 
            // cd_contaContabil
            // 
            this.cd_contaContabil.DataPropertyName = "cd_contaContabil";
            this.cd_contaContabil.HeaderText = "Cd conta contabil";
            this.cd_contaContabil.Name = "cd_contaContabil";
            // 
            // nm_contaContabil
            // 
            this.nm_contaContabil.DataPropertyName = "nm_contaContabil";
            this.nm_contaContabil.HeaderText = "Nm conta contabil";
            this.nm_contaContabil.Name = "nm_contaContabil";
            // 
            // vl_retencao
            // 
            this.vl_retencao.DataPropertyName = "vl_retencao";
            this.vl_retencao.HeaderText = "Vl retencao";
            this.vl_retencao.Name = "vl_retencao";
            // 
            // dataGridViewCheckBoxColumn9
            // 
            this.dataGridViewCheckBoxColumn9.DataPropertyName = "dataGridViewCheckBoxColumn9";
            this.dataGridViewCheckBoxColumn9.HeaderText = "Data grid view check box column9";
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            // 
            // cd_contaDebitada
            // 
            this.cd_contaDebitada.DataPropertyName = "cd_contaDebitada";
            this.cd_contaDebitada.HeaderText = "Cd conta debitada";
            this.cd_contaDebitada.Name = "cd_contaDebitada";
            // 
            // nm_contaDebitada
            // 
            this.nm_contaDebitada.DataPropertyName = "nm_contaDebitada";
            this.nm_contaDebitada.HeaderText = "Nm conta debitada";
            this.nm_contaDebitada.Name = "nm_contaDebitada";
            // 
            // cd_contaCreditada
            // 
            this.cd_contaCreditada.DataPropertyName = "cd_contaCreditada";
            this.cd_contaCreditada.HeaderText = "Cd conta creditada";
            this.cd_contaCreditada.Name = "cd_contaCreditada";
            // 
            // nm_ContaCreditada
            // 
            this.nm_ContaCreditada.DataPropertyName = "nm_ContaCreditada";
            this.nm_ContaCreditada.HeaderText = "Nm conta creditada";
            this.nm_ContaCreditada.Name = "nm_ContaCreditada";
            // 
            // vl_evento
            // 
            this.vl_evento.DataPropertyName = "vl_evento";
            this.vl_evento.HeaderText = "Vl evento";
            this.vl_evento.Name = "vl_evento";
            // 
            // dt_anoEmpenho
            // 
            this.dt_anoEmpenho.DataPropertyName = "dt_anoEmpenho";
            this.dt_anoEmpenho.HeaderText = "Dt ano empenho";
            this.dt_anoEmpenho.Name = "dt_anoEmpenho";
            // 
            // nu_empenho
            // 
            this.nu_empenho.DataPropertyName = "nu_empenho";
            this.nu_empenho.HeaderText = "Nu empenho";
            this.nu_empenho.Name = "nu_empenho";
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "TargetException";
            this.TargetException.HeaderText = "Target exception";
            this.TargetException.Name = "TargetException";
            // 
            // dotacao
            // 
            this.dotacao.DataPropertyName = "dotacao";
            this.dotacao.HeaderText = "Dotacao";
            this.dotacao.Name = "dotacao";
            // 
            // nu_liquidacao
            // 
            this.nu_liquidacao.DataPropertyName = "nu_liquidacao";
            this.nu_liquidacao.HeaderText = "Nu liquidacao";
            this.nu_liquidacao.Name = "nu_liquidacao";
            // 
            // dt_liquidacao
            // 
            this.dt_liquidacao.DataPropertyName = "dt_liquidacao";
            this.dt_liquidacao.HeaderText = "Dt liquidacao";
            this.dt_liquidacao.Name = "dt_liquidacao";
            // 
            // vl_liquidacao
            // 
            this.vl_liquidacao.DataPropertyName = "vl_liquidacao";
            this.vl_liquidacao.HeaderText = "Vl liquidacao";
            this.vl_liquidacao.Name = "vl_liquidacao";
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.HeaderText = "Nm forne credor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.HeaderText = "Data grid view check box column2";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // tp_documento
            // 
            this.tp_documento.DataPropertyName = "tp_documento";
            this.tp_documento.HeaderText = "Tp documento";
            this.tp_documento.Name = "tp_documento";
            // 
            // nu_documento
            // 
            this.nu_documento.DataPropertyName = "nu_documento";
            this.nu_documento.HeaderText = "Nu documento";
            this.nu_documento.Name = "nu_documento";
            // 
            // nm_DocumentoDsp
            // 
            this.nm_DocumentoDsp.DataPropertyName = "nm_DocumentoDsp";
            this.nm_DocumentoDsp.HeaderText = "Nm documento dsp";
            this.nm_DocumentoDsp.Name = "nm_DocumentoDsp";
            // 
            // dt_documento
            // 
            this.dt_documento.DataPropertyName = "dt_documento";
            this.dt_documento.HeaderText = "Dt documento";
            this.dt_documento.Name = "dt_documento";
            // 
            // nm_documento
            // 
            this.nm_documento.DataPropertyName = "nm_documento";
            this.nm_documento.HeaderText = "Nm documento";
            this.nm_documento.Name = "nm_documento";
            // 
            // nu_serie
            // 
            this.nu_serie.DataPropertyName = "nu_serie";
            this.nu_serie.HeaderText = "Nu serie";
            this.nu_serie.Name = "nu_serie";
            // 
            // sg_uf
            // 
            this.sg_uf.DataPropertyName = "sg_uf";
            this.sg_uf.HeaderText = "Sg uf";
            this.sg_uf.Name = "sg_uf";
            // 
            // dt_validade
            // 
            this.dt_validade.DataPropertyName = "dt_validade";
            this.dt_validade.HeaderText = "Dt validade";
            this.dt_validade.Name = "dt_validade";
            // 
            // cd_banco
            // 
            this.cd_banco.DataPropertyName = "cd_banco";
            this.cd_banco.HeaderText = "Cd banco";
            this.cd_banco.Name = "cd_banco";
            // 
            // cd_agencia
            // 
            this.cd_agencia.DataPropertyName = "cd_agencia";
            this.cd_agencia.HeaderText = "Cd agencia";
            this.cd_agencia.Name = "cd_agencia";
            // 
            // nu_contaCorrente
            // 
            this.nu_contaCorrente.DataPropertyName = "nu_contaCorrente";
            this.nu_contaCorrente.HeaderText = "Nu conta corrente";
            this.nu_contaCorrente.Name = "nu_contaCorrente";
            // 
            // nu_cpfBeneficiario
            // 
            this.nu_cpfBeneficiario.DataPropertyName = "nu_cpfBeneficiario";
            this.nu_cpfBeneficiario.HeaderText = "Nu cpf beneficiario";
            this.nu_cpfBeneficiario.Name = "nu_cpfBeneficiario";
            // 
            // nm_beneficiario
            // 
            this.nm_beneficiario.DataPropertyName = "nm_beneficiario";
            this.nm_beneficiario.HeaderText = "Nm beneficiario";
            this.nm_beneficiario.Name = "nm_beneficiario";
            // 
            // nm_destinoViagem
            // 
            this.nm_destinoViagem.DataPropertyName = "nm_destinoViagem";
            this.nm_destinoViagem.HeaderText = "Nm destino viagem";
            this.nm_destinoViagem.Name = "nm_destinoViagem";
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.HeaderText = "Nu cpf func";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.HeaderText = "Nu matricula";
            this.nu_matricula.Name = "nu_matricula";
            // 
            // dt_saida
            // 
            this.dt_saida.DataPropertyName = "dt_saida";
            this.dt_saida.HeaderText = "Dt saida";
            this.dt_saida.Name = "dt_saida";
            // 
            // dt_chegada
            // 
            this.dt_chegada.DataPropertyName = "dt_chegada";
            this.dt_chegada.HeaderText = "Dt chegada";
            this.dt_chegada.Name = "dt_chegada";
            // 
            // qt_diaria
            // 
            this.qt_diaria.DataPropertyName = "qt_diaria";
            this.qt_diaria.HeaderText = "Qt diaria";
            this.qt_diaria.Name = "qt_diaria";
            // 
            // vl_diaria
            // 
            this.vl_diaria.DataPropertyName = "vl_diaria";
            this.vl_diaria.HeaderText = "Vl diaria";
            this.vl_diaria.Name = "vl_diaria";
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.HeaderText = "Nm funcionario";
            this.nm_funcionario.Name = "nm_funcionario";
            // 
            // nm_banco
            // 
            this.nm_banco.DataPropertyName = "nm_banco";
            this.nm_banco.HeaderText = "Nm banco";
            this.nm_banco.Name = "nm_banco";
            // 
            // vl_documento
            // 
            this.vl_documento.DataPropertyName = "vl_documento";
            this.vl_documento.HeaderText = "Vl documento";
            this.vl_documento.Name = "vl_documento";
            // 
            // mskValorRP
            // 
            this.mskValorRP.Location = new System.Drawing.Point(128, 10);
            this.mskValorRP.Name = "mskValorRP";
            this.mskValorRP.Size = new System.Drawing.Size(220, 20);
            this.mskValorRP.TabIndex = 0;
            this.tabCadastro.Controls.Add(this.mskValorRP);
            // 
            // mskValorBaixado
            // 
            this.mskValorBaixado.Location = new System.Drawing.Point(628, 10);
            this.mskValorBaixado.Name = "mskValorBaixado";
            this.mskValorBaixado.Size = new System.Drawing.Size(220, 20);
            this.mskValorBaixado.TabIndex = 1;
            this.tabCadastro.Controls.Add(this.mskValorBaixado);
            // 
            // mskValorRetido
            // 
            this.mskValorRetido.Location = new System.Drawing.Point(128, 36);
            this.mskValorRetido.Name = "mskValorRetido";
            this.mskValorRetido.Size = new System.Drawing.Size(220, 20);
            this.mskValorRetido.TabIndex = 2;
            this.tabCadastro.Controls.Add(this.mskValorRetido);
            // 
            // mskDataLiq
            // 
            this.mskDataLiq.Location = new System.Drawing.Point(628, 36);
            this.mskDataLiq.Name = "mskDataLiq";
            this.mskDataLiq.Size = new System.Drawing.Size(220, 20);
            this.mskDataLiq.TabIndex = 3;
            this.tabCadastro.Controls.Add(this.mskDataLiq);
            // 
            // mskLiq
            // 
            this.mskLiq.Location = new System.Drawing.Point(128, 62);
            this.mskLiq.Name = "mskLiq";
            this.mskLiq.Size = new System.Drawing.Size(220, 20);
            this.mskLiq.TabIndex = 4;
            this.tabCadastro.Controls.Add(this.mskLiq);
            // 
            // btnCancelarRetencao
            // 
            this.btnCancelarRetencao.Location = new System.Drawing.Point(512, 62);
            this.btnCancelarRetencao.Name = "btnCancelarRetencao";
            this.btnCancelarRetencao.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRetencao.TabIndex = 5;
            this.btnCancelarRetencao.Text = "Cancelar retencao";
            this.tabCadastro.Controls.Add(this.btnCancelarRetencao);
            // 
            // mskContaRetencao
            // 
            this.mskContaRetencao.Location = new System.Drawing.Point(128, 88);
            this.mskContaRetencao.Name = "mskContaRetencao";
            this.mskContaRetencao.Size = new System.Drawing.Size(220, 20);
            this.mskContaRetencao.TabIndex = 6;
            this.tabCadastro.Controls.Add(this.mskContaRetencao);
            // 
            // btnContaRetencao
            // 
            this.btnContaRetencao.Location = new System.Drawing.Point(352, 88);
            this.btnContaRetencao.Name = "btnContaRetencao";
            this.btnContaRetencao.Size = new System.Drawing.Size(28, 23);
            this.btnContaRetencao.TabIndex = 7;
            this.btnContaRetencao.Text = "...";
            this.tabCadastro.Controls.Add(this.btnContaRetencao);
            // 
            // lblContaRetencao
            // 
            this.lblContaRetencao.Location = new System.Drawing.Point(384, 88);
            this.lblContaRetencao.Name = "lblContaRetencao";
            this.lblContaRetencao.Size = new System.Drawing.Size(220, 20);
            this.lblContaRetencao.TabIndex = 8;
            this.lblContaRetencao.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblContaRetencao);
            // 
            // btnRemRet
            // 
            this.btnRemRet.Location = new System.Drawing.Point(512, 88);
            this.btnRemRet.Name = "btnRemRet";
            this.btnRemRet.Size = new System.Drawing.Size(90, 23);
            this.btnRemRet.TabIndex = 9;
            this.btnRemRet.Text = "Rem ret";
            this.tabCadastro.Controls.Add(this.btnRemRet);
            // 
            // btnAddRet
            // 
            this.btnAddRet.Location = new System.Drawing.Point(12, 114);
            this.btnAddRet.Name = "btnAddRet";
            this.btnAddRet.Size = new System.Drawing.Size(90, 23);
            this.btnAddRet.TabIndex = 10;
            this.btnAddRet.Text = "Add ret";
            this.tabCadastro.Controls.Add(this.btnAddRet);
            // 
            // mskValorRetencao
            // 
            this.mskValorRetencao.Location = new System.Drawing.Point(628, 114);
            this.mskValorRetencao.Name = "mskValorRetencao";
            this.mskValorRetencao.Size = new System.Drawing.Size(220, 20);
            this.mskValorRetencao.TabIndex = 11;
            this.tabCadastro.Controls.Add(this.mskValorRetencao);
            // 
            // mskDataEmp
            // 
            this.mskDataEmp.Location = new System.Drawing.Point(128, 140);
            this.mskDataEmp.Name = "mskDataEmp";
            this.mskDataEmp.NaoValidarExercicio = true;
            this.mskDataEmp.Size = new System.Drawing.Size(220, 20);
            this.mskDataEmp.TabIndex = 12;
            this.tabCadastro.Controls.Add(this.mskDataEmp);
            // 
            // btnRP
            // 
            this.btnRP.Location = new System.Drawing.Point(512, 140);
            this.btnRP.Name = "btnRP";
            this.btnRP.Size = new System.Drawing.Size(90, 23);
            this.btnRP.TabIndex = 13;
            this.btnRP.Text = "Rp";
            this.tabCadastro.Controls.Add(this.btnRP);
            // 
            // txtTipoEmp
            // 
            this.txtTipoEmp.Location = new System.Drawing.Point(128, 166);
            this.txtTipoEmp.Name = "txtTipoEmp";
            this.txtTipoEmp.Size = new System.Drawing.Size(220, 20);
            this.txtTipoEmp.TabIndex = 14;
            this.tabCadastro.Controls.Add(this.txtTipoEmp);
            // 
            // txtDotacao
            // 
            this.txtDotacao.Location = new System.Drawing.Point(628, 166);
            this.txtDotacao.Name = "txtDotacao";
            this.txtDotacao.Size = new System.Drawing.Size(220, 20);
            this.txtDotacao.TabIndex = 15;
            this.tabCadastro.Controls.Add(this.txtDotacao);
            // 
            // txtFornecedor
            // 
            this.txtFornecedor.Location = new System.Drawing.Point(128, 192);
            this.txtFornecedor.Name = "txtFornecedor";
            this.txtFornecedor.Size = new System.Drawing.Size(220, 20);
            this.txtFornecedor.TabIndex = 16;
            this.tabCadastro.Controls.Add(this.txtFornecedor);
            // 
            // mskEmpenho
            // 
            this.mskEmpenho.Location = new System.Drawing.Point(628, 192);
            this.mskEmpenho.Name = "mskEmpenho";
            this.mskEmpenho.Size = new System.Drawing.Size(220, 20);
            this.mskEmpenho.TabIndex = 17;
            this.tabCadastro.Controls.Add(this.mskEmpenho);
            // 
            // txtAnoEmpenho
            // 
            this.txtAnoEmpenho.Location = new System.Drawing.Point(128, 218);
            this.txtAnoEmpenho.Name = "txtAnoEmpenho";
            this.txtAnoEmpenho.Size = new System.Drawing.Size(220, 20);
            this.txtAnoEmpenho.TabIndex = 18;
            this.tabCadastro.Controls.Add(this.txtAnoEmpenho);
            // 
            // btnCancelarEventoLiq
            // 
            this.btnCancelarEventoLiq.Location = new System.Drawing.Point(512, 218);
            this.btnCancelarEventoLiq.Name = "btnCancelarEventoLiq";
            this.btnCancelarEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarEventoLiq.TabIndex = 19;
            this.btnCancelarEventoLiq.Text = "Cancelar evento liq";
            this.tabCadastro.Controls.Add(this.btnCancelarEventoLiq);
            // 
            // btnRemEventoLiq
            // 
            this.btnRemEventoLiq.Location = new System.Drawing.Point(12, 244);
            this.btnRemEventoLiq.Name = "btnRemEventoLiq";
            this.btnRemEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnRemEventoLiq.TabIndex = 20;
            this.btnRemEventoLiq.Text = "Rem evento liq";
            this.tabCadastro.Controls.Add(this.btnRemEventoLiq);
            // 
            // btnAddEventoLiq
            // 
            this.btnAddEventoLiq.Location = new System.Drawing.Point(512, 244);
            this.btnAddEventoLiq.Name = "btnAddEventoLiq";
            this.btnAddEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnAddEventoLiq.TabIndex = 21;
            this.btnAddEventoLiq.Text = "Add evento liq";
            this.tabCadastro.Controls.Add(this.btnAddEventoLiq);
            // 
            // mskItemSubEventoLiq
            // 
            this.mskItemSubEventoLiq.Location = new System.Drawing.Point(128, 270);
            this.mskItemSubEventoLiq.Name = "mskItemSubEventoLiq";
            this.mskItemSubEventoLiq.Size = new System.Drawing.Size(220, 20);
            this.mskItemSubEventoLiq.TabIndex = 22;
            this.tabCadastro.Controls.Add(this.mskItemSubEventoLiq);
            // 
            // lblItemSubEvento
            // 
            this.lblItemSubEvento.Location = new System.Drawing.Point(352, 270);
            this.lblItemSubEvento.Name = "lblItemSubEvento";
            this.lblItemSubEvento.Size = new System.Drawing.Size(220, 20);
            this.lblItemSubEvento.TabIndex = 23;
            this.lblItemSubEvento.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblItemSubEvento);
            // 
            // btnItemSubEventoLiq
            // 
            this.btnItemSubEventoLiq.Location = new System.Drawing.Point(576, 270);
            this.btnItemSubEventoLiq.Name = "btnItemSubEventoLiq";
            this.btnItemSubEventoLiq.Size = new System.Drawing.Size(28, 23);
            this.btnItemSubEventoLiq.TabIndex = 24;
            this.btnItemSubEventoLiq.Text = "...";
            this.tabCadastro.Controls.Add(this.btnItemSubEventoLiq);
            // 
            // mskValorEvento
            // 
            this.mskValorEvento.Location = new System.Drawing.Point(628, 270);
            this.mskValorEvento.Name = "mskValorEvento";
            this.mskValorEvento.Size = new System.Drawing.Size(220, 20);
            this.mskValorEvento.TabIndex = 25;
            this.tabCadastro.Controls.Add(this.mskValorEvento);
            // 
            // lblTitSubEvento
            // 
            this.lblTitSubEvento.Location = new System.Drawing.Point(128, 296);
            this.lblTitSubEvento.Name = "lblTitSubEvento";
            this.lblTitSubEvento.Size = new System.Drawing.Size(220, 20);
            this.lblTitSubEvento.TabIndex = 26;
            this.lblTitSubEvento.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblTitSubEvento);
            // 
            // mskValorLiquidado
            // 
            this.mskValorLiquidado.Location = new System.Drawing.Point(628, 296);
            this.mskValorLiquidado.Name = "mskValorLiquidado";
            this.mskValorLiquidado.Size = new System.Drawing.Size(220, 20);
            this.mskValorLiquidado.TabIndex = 27;
            this.tabCadastro.Controls.Add(this.mskValorLiquidado);
            // 
            // mskValorALiquidar
            // 
            this.mskValorALiquidar.Location = new System.Drawing.Point(128, 322);
            this.mskValorALiquidar.Name = "mskValorALiquidar";
            this.mskValorALiquidar.Size = new System.Drawing.Size(220, 20);
            this.mskValorALiquidar.TabIndex = 28;
            this.tabCadastro.Controls.Add(this.mskValorALiquidar);
            // 
            // lblEvento
            // 
            this.lblEvento.Location = new System.Drawing.Point(628, 322);
            this.lblEvento.Name = "lblEvento";
            this.lblEvento.Size = new System.Drawing.Size(220, 20);
            this.lblEvento.TabIndex = 29;
            this.lblEvento.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblEvento);
            // 
            // mskValorTotalEvento
            // 
            this.mskValorTotalEvento.Location = new System.Drawing.Point(128, 348);
            this.mskValorTotalEvento.Name = "mskValorTotalEvento";
            this.mskValorTotalEvento.Size = new System.Drawing.Size(220, 20);
            this.mskValorTotalEvento.TabIndex = 30;
            this.tabCadastro.Controls.Add(this.mskValorTotalEvento);
            // 
            // txtObservacaoLiq
            // 
            this.txtObservacaoLiq.Location = new System.Drawing.Point(628, 348);
            this.txtObservacaoLiq.Name = "txtObservacaoLiq";
            this.txtObservacaoLiq.Size = new System.Drawing.Size(220, 20);
            this.txtObservacaoLiq.TabIndex = 31;
            this.tabCadastro.Controls.Add(this.txtObservacaoLiq);
            // 
            // mskValorDocumento
            // 
            this.mskValorDocumento.Location = new System.Drawing.Point(128, 374);
            this.mskValorDocumento.Name = "mskValorDocumento";
            this.mskValorDocumento.Size = new System.Drawing.Size(220, 20);
            this.mskValorDocumento.TabIndex = 32;
            this.tabCadastro.Controls.Add(this.mskValorDocumento);
            // 
            // mskDataDoc
            // 
            this.mskDataDoc.Location = new System.Drawing.Point(628, 374);
            this.mskDataDoc.Name = "mskDataDoc";
            this.mskDataDoc.Size = new System.Drawing.Size(220, 20);
            this.mskDataDoc.TabIndex = 33;
            this.tabCadastro.Controls.Add(this.mskDataDoc);
            // 
            // mskNuDocumento
            // 
            this.mskNuDocumento.Location = new System.Drawing.Point(128, 400);
            this.mskNuDocumento.Name = "mskNuDocumento";
            this.mskNuDocumento.Size = new System.Drawing.Size(220, 20);
            this.mskNuDocumento.TabIndex = 34;
            this.tabCadastro.Controls.Add(this.mskNuDocumento);
            // 
            // btnAddDoc
            // 
            this.btnAddDoc.Location = new System.Drawing.Point(8, 3);
            this.btnAddDoc.Name = "btnAddDoc";
            this.btnAddDoc.Size = new System.Drawing.Size(90, 23);
            this.btnAddDoc.TabIndex = 35;
            this.btnAddDoc.Text = "Add doc";
            this.pnBotoes.Controls.Add(this.btnAddDoc);
            // 
            // cbbTipoDoc
            // 
            this.cbbTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoDoc.Items.AddRange(new object[] {
            "Folha de Pagamento",
            "Recibo",
            "Diária",
            "Bilhete de Passagem",
            "Nota Fiscal",
            "Repasse Recurso/Convênio",
            "Documentos Diversos"});
            this.cbbTipoDoc.Location = new System.Drawing.Point(128, 426);
            this.cbbTipoDoc.Name = "cbbTipoDoc";
            this.cbbTipoDoc.Size = new System.Drawing.Size(220, 20);
            this.cbbTipoDoc.TabIndex = 36;
            this.tabCadastro.Controls.Add(this.cbbTipoDoc);
            // 
            // btnCancelarDoc
            // 
            this.btnCancelarDoc.Location = new System.Drawing.Point(200, 3);
            this.btnCancelarDoc.Name = "btnCancelarDoc";
            this.btnCancelarDoc.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarDoc.TabIndex = 37;
            this.btnCancelarDoc.Text = "Cancelar doc";
            this.pnBotoes.Controls.Add(this.btnCancelarDoc);
            // 
            // btnRemoverDoc
            // 
            this.btnRemoverDoc.Location = new System.Drawing.Point(104, 3);
            this.btnRemoverDoc.Name = "btnRemoverDoc";
            this.btnRemoverDoc.Size = new System.Drawing.Size(90, 23);
            this.btnRemoverDoc.TabIndex = 38;
            this.btnRemoverDoc.Text = "Remover doc";
            this.pnBotoes.Controls.Add(this.btnRemoverDoc);
            // 
            // mskValorLiq
            // 
            this.mskValorLiq.Location = new System.Drawing.Point(628, 452);
            this.mskValorLiq.Name = "mskValorLiq";
            this.mskValorLiq.Size = new System.Drawing.Size(220, 20);
            this.mskValorLiq.TabIndex = 39;
            this.tabCadastro.Controls.Add(this.mskValorLiq);
            // 
            // mskValidade
            // 
            this.mskValidade.Location = new System.Drawing.Point(128, 478);
            this.mskValidade.Name = "mskValidade";
            this.mskValidade.Size = new System.Drawing.Size(220, 20);
            this.mskValidade.TabIndex = 40;
            this.tabCadastro.Controls.Add(this.mskValidade);
            // 
            // mskDataNota
            // 
            this.mskDataNota.Location = new System.Drawing.Point(628, 478);
            this.mskDataNota.Name = "mskDataNota";
            this.mskDataNota.Size = new System.Drawing.Size(220, 20);
            this.mskDataNota.TabIndex = 41;
            this.tabCadastro.Controls.Add(this.mskDataNota);
            // 
            // cbbUf
            // 
            this.cbbUf.Location = new System.Drawing.Point(128, 504);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.Size = new System.Drawing.Size(220, 20);
            this.cbbUf.TabIndex = 42;
            this.tabCadastro.Controls.Add(this.cbbUf);
            // 
            // mskSerie
            // 
            this.mskSerie.Location = new System.Drawing.Point(628, 504);
            this.mskSerie.Name = "mskSerie";
            this.mskSerie.Size = new System.Drawing.Size(220, 20);
            this.mskSerie.TabIndex = 43;
            this.tabCadastro.Controls.Add(this.mskSerie);
            // 
            // mskValorNota
            // 
            this.mskValorNota.Location = new System.Drawing.Point(128, 530);
            this.mskValorNota.Name = "mskValorNota";
            this.mskValorNota.Size = new System.Drawing.Size(220, 20);
            this.mskValorNota.TabIndex = 44;
            this.tabCadastro.Controls.Add(this.mskValorNota);
            // 
            // mskDataSaida
            // 
            this.mskDataSaida.Location = new System.Drawing.Point(628, 530);
            this.mskDataSaida.Name = "mskDataSaida";
            this.mskDataSaida.Size = new System.Drawing.Size(220, 20);
            this.mskDataSaida.TabIndex = 45;
            this.tabCadastro.Controls.Add(this.mskDataSaida);
            // 
            // mskFuncionario
            // 
            this.mskFuncionario.Location = new System.Drawing.Point(128, 556);
            this.mskFuncionario.Name = "mskFuncionario";
            this.mskFuncionario.Size = new System.Drawing.Size(220, 20);
            this.mskFuncionario.TabIndex = 46;
            this.tabCadastro.Controls.Add(this.mskFuncionario);
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.Location = new System.Drawing.Point(352, 556);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Size = new System.Drawing.Size(220, 20);
            this.lblFuncionario.TabIndex = 47;
            this.lblFuncionario.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblFuncionario);
            // 
            // btnFuncionario
            // 
            this.btnFuncionario.Location = new System.Drawing.Point(576, 556);
            this.btnFuncionario.Name = "btnFuncionario";
            this.btnFuncionario.Size = new System.Drawing.Size(28, 23);
            this.btnFuncionario.TabIndex = 48;
            this.btnFuncionario.Text = "...";
            this.tabCadastro.Controls.Add(this.btnFuncionario);
            // 
            // mskDataRetorno
            // 
            this.mskDataRetorno.Location = new System.Drawing.Point(628, 556);
            this.mskDataRetorno.Name = "mskDataRetorno";
            this.mskDataRetorno.Size = new System.Drawing.Size(220, 20);
            this.mskDataRetorno.TabIndex = 49;
            this.tabCadastro.Controls.Add(this.mskDataRetorno);
            // 
            // nudQtd
            // 
            this.nudQtd.Location = new System.Drawing.Point(128, 582);
            this.nudQtd.Name = "nudQtd";
            this.nudQtd.Size = new System.Drawing.Size(220, 20);
            this.nudQtd.TabIndex = 50;
            this.tabCadastro.Controls.Add(this.nudQtd);
            // 
            // txtDestino
            // 
            this.txtDestino.Location = new System.Drawing.Point(628, 582);
            this.txtDestino.Name = "txtDestino";
            this.txtDestino.Size = new System.Drawing.Size(220, 20);
            this.txtDestino.TabIndex = 51;
            this.tabCadastro.Controls.Add(this.txtDestino);
            // 
            // txmValorDiaria
            // 
            this.txmValorDiaria.Location = new System.Drawing.Point(128, 608);
            this.txmValorDiaria.Name = "txmValorDiaria";
            this.txmValorDiaria.Size = new System.Drawing.Size(220, 20);
            this.txmValorDiaria.TabIndex = 52;
            this.tabCadastro.Controls.Add(this.txmValorDiaria);
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(628, 608);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(220, 20);
            this.txtNomeBeneficiario.TabIndex = 53;
            this.tabCadastro.Controls.Add(this.txtNomeBeneficiario);
            // 
            // mskBeneficiario
            // 
            this.mskBeneficiario.Location = new System.Drawing.Point(128, 634);
            this.mskBeneficiario.Name = "mskBeneficiario";
            this.mskBeneficiario.Size = new System.Drawing.Size(220, 20);
            this.mskBeneficiario.TabIndex = 54;
            this.tabCadastro.Controls.Add(this.mskBeneficiario);
            // 
            // mskChegadaBilhete
            // 
            this.mskChegadaBilhete.Location = new System.Drawing.Point(628, 634);
            this.mskChegadaBilhete.Name = "mskChegadaBilhete";
            this.mskChegadaBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskChegadaBilhete.TabIndex = 55;
            this.tabCadastro.Controls.Add(this.mskChegadaBilhete);
            // 
            // mskSaidaBilhete
            // 
            this.mskSaidaBilhete.Location = new System.Drawing.Point(128, 660);
            this.mskSaidaBilhete.Name = "mskSaidaBilhete";
            this.mskSaidaBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskSaidaBilhete.TabIndex = 56;
            this.tabCadastro.Controls.Add(this.mskSaidaBilhete);
            // 
            // txtDestinoBilhete
            // 
            this.txtDestinoBilhete.Location = new System.Drawing.Point(628, 660);
            this.txtDestinoBilhete.Name = "txtDestinoBilhete";
            this.txtDestinoBilhete.Size = new System.Drawing.Size(220, 20);
            this.txtDestinoBilhete.TabIndex = 57;
            this.tabCadastro.Controls.Add(this.txtDestinoBilhete);
            // 
            // mskEmissaoBilhete
            // 
            this.mskEmissaoBilhete.Location = new System.Drawing.Point(128, 686);
            this.mskEmissaoBilhete.Name = "mskEmissaoBilhete";
            this.mskEmissaoBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskEmissaoBilhete.TabIndex = 58;
            this.tabCadastro.Controls.Add(this.mskEmissaoBilhete);
            // 
            // mskValorBilhete
            // 
            this.mskValorBilhete.Location = new System.Drawing.Point(628, 686);
            this.mskValorBilhete.Name = "mskValorBilhete";
            this.mskValorBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskValorBilhete.TabIndex = 59;
            this.tabCadastro.Controls.Add(this.mskValorBilhete);
            // 
            // mskBilhete
            // 
            this.mskBilhete.Location = new System.Drawing.Point(128, 712);
            this.mskBilhete.Name = "mskBilhete";
            this.mskBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskBilhete.TabIndex = 60;
            this.tabCadastro.Controls.Add(this.mskBilhete);
            // 
            // mskConta
            // 
            this.mskConta.Location = new System.Drawing.Point(628, 712);
            this.mskConta.Name = "mskConta";
            this.mskConta.Size = new System.Drawing.Size(220, 20);
            this.mskConta.TabIndex = 61;
            this.tabCadastro.Controls.Add(this.mskConta);
            // 
            // mskAgencia
            // 
            this.mskAgencia.Location = new System.Drawing.Point(128, 738);
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.Size = new System.Drawing.Size(220, 20);
            this.mskAgencia.TabIndex = 62;
            this.tabCadastro.Controls.Add(this.mskAgencia);
            // 
            // mskBanco
            // 
            this.mskBanco.Location = new System.Drawing.Point(628, 738);
            this.mskBanco.Name = "mskBanco";
            this.mskBanco.Size = new System.Drawing.Size(220, 20);
            this.mskBanco.TabIndex = 63;
            this.tabCadastro.Controls.Add(this.mskBanco);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(852, 738);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(220, 20);
            this.lblBanco.TabIndex = 64;
            this.lblBanco.AutoEllipsis = true;
            this.tabCadastro.Controls.Add(this.lblBanco);
            // 
            // btnBanco
            // 
            this.btnBanco.Location = new System.Drawing.Point(1076, 738);
            this.btnBanco.Name = "btnBanco";
            this.btnBanco.Size = new System.Drawing.Size(28, 23);
            this.btnBanco.TabIndex = 65;
            this.btnBanco.Text = "...";
            this.tabCadastro.Controls.Add(this.btnBanco);
            // 
            // txmValorRepasse
            // 
            this.txmValorRepasse.Location = new System.Drawing.Point(128, 764);
            this.txmValorRepasse.Name = "txmValorRepasse";
            this.txmValorRepasse.Size = new System.Drawing.Size(220, 20);
            this.txmValorRepasse.TabIndex = 66;
            this.tabCadastro.Controls.Add(this.txmValorRepasse);
            // 
            // mskDataDocDiv
            // 
            this.mskDataDocDiv.Location = new System.Drawing.Point(628, 764);
            this.mskDataDocDiv.Name = "mskDataDocDiv";
            this.mskDataDocDiv.Size = new System.Drawing.Size(220, 20);
            this.mskDataDocDiv.TabIndex = 67;
            this.tabCadastro.Controls.Add(this.mskDataDocDiv);
            // 
            // txtNomeDoc
            // 
            this.txtNomeDoc.Location = new System.Drawing.Point(128, 790);
            this.txtNomeDoc.Name = "txtNomeDoc";
            this.txtNomeDoc.Size = new System.Drawing.Size(220, 20);
            this.txtNomeDoc.TabIndex = 68;
            this.tabCadastro.Controls.Add(this.txtNomeDoc);
            // 
            // txmValorDoc
            // 
            this.txmValorDoc.Location = new System.Drawing.Point(628, 790);
            this.txmValorDoc.Name = "txmValorDoc";
            this.txmValorDoc.Size = new System.Drawing.Size(220, 20);
            this.txmValorDoc.TabIndex = 69;
            this.tabCadastro.Controls.Add(this.txmValorDoc);
            // 
            // mskDoc
            // 
            this.mskDoc.Location = new System.Drawing.Point(128, 816);
            this.mskDoc.Name = "mskDoc";
            this.mskDoc.Size = new System.Drawing.Size(220, 20);
            this.mskDoc.TabIndex = 70;
            this.tabCadastro.Controls.Add(this.mskDoc);
            // 
            // mskValorFolha
            // 
            this.mskValorFolha.Location = new System.Drawing.Point(628, 816);
            this.mskValorFolha.Name = "mskValorFolha";
            this.mskValorFolha.Size = new System.Drawing.Size(220, 20);
            this.mskValorFolha.TabIndex = 71;
            this.tabCadastro.Controls.Add(this.mskValorFolha);
            // 
            // mskDataFolha
            // 
            this.mskDataFolha.Location = new System.Drawing.Point(128, 842);
            this.mskDataFolha.Name = "mskDataFolha";
            this.mskDataFolha.Size = new System.Drawing.Size(220, 20);
            this.mskDataFolha.TabIndex = 72;
            this.tabCadastro.Controls.Add(this.mskDataFolha);
            // 
            // dlSubEvento
            // 
            this.dlSubEvento.Location = new System.Drawing.Point(628, 842);
            this.dlSubEvento.Name = "dlSubEvento";
            this.dlSubEvento.Size = new System.Drawing.Size(360, 20);
            this.dlSubEvento.TabIndex = 73;
            // subeventos do evento PCASP 4 (liquidação), como na liquidação do empenho
            _ixvivex.Tauro.Components.DataListColumn dlSubEvento_coluna1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSubEvento_coluna1.DataPropertyName = "cd_subeventopcasp";
            dlSubEvento_coluna1.HeaderText = "Código";
            dlSubEvento_coluna1.Name = "cd_subeventopcasp";
            dlSubEvento_coluna1.Width = 15;
            _ixvivex.Tauro.Components.DataListColumn dlSubEvento_coluna2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlSubEvento_coluna2.DataPropertyName = "nm_subeventopcasp";
            dlSubEvento_coluna2.HeaderText = "Subevento";
            dlSubEvento_coluna2.Name = "nm_subeventopcasp";
            dlSubEvento_coluna2.Width = 85;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubEvento_parametro1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubEvento_parametro1.DataType = "varchar";
            dlSubEvento_parametro1.Name = "@nu_cnpj";
            dlSubEvento_parametro1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubEvento_parametro2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubEvento_parametro2.DataType = "varchar";
            dlSubEvento_parametro2.Name = "@dt_ano";
            dlSubEvento_parametro2.ValueByFrmPrincipal = "anoReferencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlSubEvento_parametro3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlSubEvento_parametro3.DataType = "varchar";
            dlSubEvento_parametro3.Name = "@cd_eventopcasp";
            dlSubEvento_parametro3.Value = "4";
            this.dlSubEvento.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlSubEvento_coluna1, dlSubEvento_coluna2 });
            this.dlSubEvento.DataListConfig.DataListFormSettings.Title = "Listagem de Subevento";
            this.dlSubEvento.DataListConfig.DisplayMember = "nm_subeventopcasp";
            this.dlSubEvento.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlSubEvento_parametro1, dlSubEvento_parametro2, dlSubEvento_parametro3 });
            this.dlSubEvento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsSubEventoPcasp";
            this.dlSubEvento.DataListConfig.ValueMember = "cd_subeventopcasp";
            this.dlSubEvento.RequiredText = "Subevento";
            this.tabCadastro.Controls.Add(this.dlSubEvento);
            // 
            // dlNota
            // 
            this.dlNota.Location = new System.Drawing.Point(128, 868);
            this.dlNota.Name = "dlNota";
            this.dlNota.Size = new System.Drawing.Size(360, 20);
            this.dlNota.TabIndex = 74;
            this.tabCadastro.Controls.Add(this.dlNota);
            // 
            // paginasItem
            // 
            this.paginasItem.Location = new System.Drawing.Point(8, 900);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.Size = new System.Drawing.Size(960, 200);
            this.paginasItem.TabIndex = 75;
            this.tabCadastro.Controls.Add(this.paginasItem);
            // 
            // paginasTiposDocs
            // 
            this.paginasTiposDocs.Location = new System.Drawing.Point(8, 1106);
            this.paginasTiposDocs.Name = "paginasTiposDocs";
            this.paginasTiposDocs.Size = new System.Drawing.Size(960, 200);
            this.paginasTiposDocs.TabIndex = 76;
            this.paginasTiposDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDocumento.Controls.Add(this.paginasTiposDocs);
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Location = new System.Drawing.Point(8, 1312);
            this.gridViewRetencao.Name = "gridViewRetencao";
            this.gridViewRetencao.Size = new System.Drawing.Size(960, 160);
            this.gridViewRetencao.TabIndex = 77;
            this.tabCadastro.Controls.Add(this.gridViewRetencao);
            // 
            // gridViewEventoLiq
            // 
            this.gridViewEventoLiq.Location = new System.Drawing.Point(8, 1478);
            this.gridViewEventoLiq.Name = "gridViewEventoLiq";
            this.gridViewEventoLiq.Size = new System.Drawing.Size(960, 160);
            this.gridViewEventoLiq.TabIndex = 78;
            this.tabCadastro.Controls.Add(this.gridViewEventoLiq);
            // 
            // gridViewDocumento
            // 
            this.gridViewDocumento.Location = new System.Drawing.Point(8, 1644);
            this.gridViewDocumento.Name = "gridViewDocumento";
            this.gridViewDocumento.Size = new System.Drawing.Size(960, 160);
            this.gridViewDocumento.TabIndex = 79;
            this.tabCadastro.Controls.Add(this.gridViewDocumento);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 13);
            this.label6.Size = new System.Drawing.Size(116, 16);
            this.label6.Text = "Valor rp:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label6);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(508, 13);
            this.label7.Size = new System.Drawing.Size(116, 16);
            this.label7.Text = "Valor baixado:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label7);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 39);
            this.label28.Size = new System.Drawing.Size(116, 16);
            this.label28.Text = "Valor retido:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label28);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(508, 39);
            this.label22.Size = new System.Drawing.Size(116, 16);
            this.label22.Text = "Data liq:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label22);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(8, 65);
            this.label44.Size = new System.Drawing.Size(116, 16);
            this.label44.Text = "Liq:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label44);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 91);
            this.label19.Size = new System.Drawing.Size(116, 16);
            this.label19.Text = "Conta retencao:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label19);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(508, 117);
            this.label25.Size = new System.Drawing.Size(116, 16);
            this.label25.Text = "Valor retencao:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label25);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 143);
            this.label35.Size = new System.Drawing.Size(116, 16);
            this.label35.Text = "Data emp:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label35);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(8, 169);
            this.label85.Size = new System.Drawing.Size(116, 16);
            this.label85.Text = "Tipo emp:";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label85);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(508, 169);
            this.label86.Size = new System.Drawing.Size(116, 16);
            this.label86.Text = "Dotacao:";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label86);
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(8, 195);
            this.label97.Size = new System.Drawing.Size(116, 16);
            this.label97.Text = "Fornecedor:";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label97);
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(508, 195);
            this.label98.Size = new System.Drawing.Size(116, 16);
            this.label98.Text = "Empenho:";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label98);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 221);
            this.label2.Size = new System.Drawing.Size(116, 16);
            this.label2.Text = "Ano empenho:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label2);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 273);
            this.label10.Size = new System.Drawing.Size(116, 16);
            this.label10.Text = "Item sub evento liq:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label10);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(508, 273);
            this.label17.Size = new System.Drawing.Size(116, 16);
            this.label17.Text = "Valor evento:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label17);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(8, 299);
            this.label79.Size = new System.Drawing.Size(116, 16);
            this.label79.Text = "Tit sub evento:";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label79);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(508, 299);
            this.label1.Size = new System.Drawing.Size(116, 16);
            this.label1.Text = "Valor liquidado:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label1);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 325);
            this.label4.Size = new System.Drawing.Size(116, 16);
            this.label4.Text = "Valor aliquidar:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label4);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(508, 325);
            this.label5.Size = new System.Drawing.Size(116, 16);
            this.label5.Text = "Evento:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label5);
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(8, 351);
            this.label77.Size = new System.Drawing.Size(116, 16);
            this.label77.Text = "Valor total evento:";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label77);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(508, 351);
            this.label45.Size = new System.Drawing.Size(116, 16);
            this.label45.Text = "Observacao liq:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label45);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(8, 377);
            this.label66.Size = new System.Drawing.Size(116, 16);
            this.label66.Text = "Valor documento:";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label66);
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(508, 377);
            this.label76.Size = new System.Drawing.Size(116, 16);
            this.label76.Text = "Data doc:";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label76);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 403);
            this.label12.Size = new System.Drawing.Size(116, 16);
            this.label12.Text = "Nu documento:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label12);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 429);
            this.label13.Size = new System.Drawing.Size(116, 16);
            this.label13.Text = "Tipo doc:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label13);
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(508, 455);
            this.label100.Size = new System.Drawing.Size(116, 16);
            this.label100.Text = "Valor liq:";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label100);
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(8, 481);
            this.label101.Size = new System.Drawing.Size(116, 16);
            this.label101.Text = "Validade:";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label101);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(508, 481);
            this.label40.Size = new System.Drawing.Size(116, 16);
            this.label40.Text = "Data nota:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label40);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 507);
            this.label49.Size = new System.Drawing.Size(116, 16);
            this.label49.Text = "Uf:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label49);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(508, 507);
            this.label15.Size = new System.Drawing.Size(116, 16);
            this.label15.Text = "Serie:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label15);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(8, 533);
            this.label46.Size = new System.Drawing.Size(116, 16);
            this.label46.Text = "Valor nota:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label46);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(508, 533);
            this.label16.Size = new System.Drawing.Size(116, 16);
            this.label16.Text = "Data saida:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label16);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(8, 559);
            this.label43.Size = new System.Drawing.Size(116, 16);
            this.label43.Text = "Funcionario:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label43);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(508, 559);
            this.label20.Size = new System.Drawing.Size(116, 16);
            this.label20.Text = "Data retorno:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label20);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 585);
            this.label21.Size = new System.Drawing.Size(116, 16);
            this.label21.Text = "Nud qtd:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label21);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(508, 585);
            this.label29.Size = new System.Drawing.Size(116, 16);
            this.label29.Text = "Destino:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label29);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 611);
            this.label11.Size = new System.Drawing.Size(116, 16);
            this.label11.Text = "Txm valor diaria:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label11);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(508, 611);
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.Text = "Nome beneficiario:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label3);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 637);
            this.label8.Size = new System.Drawing.Size(116, 16);
            this.label8.Text = "Beneficiario:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label8);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(508, 637);
            this.label9.Size = new System.Drawing.Size(116, 16);
            this.label9.Text = "Chegada bilhete:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label9);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 663);
            this.label14.Size = new System.Drawing.Size(116, 16);
            this.label14.Text = "Saida bilhete:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label14);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(508, 663);
            this.label18.Size = new System.Drawing.Size(116, 16);
            this.label18.Text = "Destino bilhete:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label18);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 689);
            this.label26.Size = new System.Drawing.Size(116, 16);
            this.label26.Text = "Emissao bilhete:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label26);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(508, 689);
            this.label23.Size = new System.Drawing.Size(116, 16);
            this.label23.Text = "Valor bilhete:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label23);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 715);
            this.label24.Size = new System.Drawing.Size(116, 16);
            this.label24.Text = "Bilhete:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label24);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(508, 715);
            this.label27.Size = new System.Drawing.Size(116, 16);
            this.label27.Text = "Conta:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label27);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(8, 741);
            this.label42.Size = new System.Drawing.Size(116, 16);
            this.label42.Text = "Agencia:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label42);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(508, 741);
            this.label54.Size = new System.Drawing.Size(116, 16);
            this.label54.Text = "Banco:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label54);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(8, 767);
            this.label56.Size = new System.Drawing.Size(116, 16);
            this.label56.Text = "Txm valor repasse:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label56);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(508, 767);
            this.label53.Size = new System.Drawing.Size(116, 16);
            this.label53.Text = "Data doc div:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label53);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(8, 793);
            this.label60.Size = new System.Drawing.Size(116, 16);
            this.label60.Text = "Nome doc:";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label60);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(508, 793);
            this.label57.Size = new System.Drawing.Size(116, 16);
            this.label57.Text = "Txm valor doc:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label57);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(8, 819);
            this.label48.Size = new System.Drawing.Size(116, 16);
            this.label48.Text = "Doc:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label48);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(508, 819);
            this.label55.Size = new System.Drawing.Size(116, 16);
            this.label55.Text = "Valor folha:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label55);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(8, 845);
            this.label58.Size = new System.Drawing.Size(116, 16);
            this.label58.Text = "Data folha:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label58);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(508, 845);
            this.label31.Size = new System.Drawing.Size(116, 16);
            this.label31.Text = "Sub evento:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label31);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 871);
            this.label33.Size = new System.Drawing.Size(116, 16);
            this.label33.Text = "Nota:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label33);
            // 
            // eventos
            // 
            this.btnCancelarDoc.Click += this.btnCancelarDoc_Click;
            this.btnRemoverDoc.Click += this.btnRemoverDoc_Click;
            this.gridViewDocumento.DataBindingComplete += this.gridViewDocumento_DataBindingComplete;
            this.gridViewDocumento.DataError += this.gridViewDocumento_DataError;
            this.btnFuncionario.Click += this.btnFuncionario_Click;
            this.FormClosing += this.frmCadastro_FormClosing;
            this.btnBuscar.Click += this.btnBuscar_Click;
            this.btnRetornar.Click += this.btnRetornar_Click;
            this.txtBuscar.KeyDown += this.txtBuscar_KeyDown;
            this.gridConsulta.KeyDown += this.gridConsulta_KeyDown;
            this.mskEmpenho.KeyDown += this.mskEmpenho_KeyDown;
            this.btnContaRetencao.Click += this.btnContaRetencao_Click;
            this.mskContaRetencao.TextChanged += this.mskContaRetencao_TextChanged;
            this.toolStripMenuEditar.Click += this.toolStripMenuEditar_Click;
            this.mskEmpenho.TextChanged += this.mskEmpenho_TextChanged;
            this.btnRP.Click += this.btnRP_Click;
            this.btnItemSubEventoLiq.Click += this.btnItemSubEventoLiq_Click;
            this.btnAddDoc.Click += this.btnAddDoc_Click;
            this.btnAddEventoLiq.Click += this.btnAdd_Click;
            this.btnAddRet.Click += this.btnAdd_Click;
            this.paginas.SelectedIndexChanged += this.paginas_SelectedIndexChanged;
            this.Load += this.frmCadastro_Load;
            this.btnIncluir.Click += this.btnIncluir_Click;
            this.btnConsultar.Click += this.btnConsultar_Click;
            this.btnCancelar.Click += this.btnCancelar_Click;
            this.btnExcluir.Click += this.btnExcluir_Click;
            this.btnImprimir.Click += this.btnImprimir_Click;
            this.btnAjuda.Click += this.btnAjuda_Click;
            this.btnGravar.Click += this.btnGravar_Click;
            this.cbbTipoDoc.SelectedIndexChanged += this.cbbTipoDoc_SelectedIndexChanged;
            this.mskBanco.TextChanged += this.mskBanco_TextChanged;
            this.mskBanco.Leave += this.mskBanco_Leave;
            this.btnBanco.Click += this.btnBanco_Click;
            this.mskFuncionario.TextChanged += this.mskFuncionario_TextChanged;
            this.mskAgencia.KeyPress += this.mskAgencia_KeyPress;
            this.mskAgencia.KeyUp += this.mskAgencia_KeyUp;
            // 
            // frmCadLiqRestosAPagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 520);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "frmCadLiqRestosAPagar";
            this.Text = "Liq Restos Apagar";
            this.toolStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.paginas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
