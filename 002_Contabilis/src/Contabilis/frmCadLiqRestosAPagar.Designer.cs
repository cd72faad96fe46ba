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
            this.paginasItem.Controls.Add(this.tabDocumento);
            this.paginasItem.Controls.Add(this.tabRetencao);
            this.paginasItem.Controls.Add(this.tabEventoLiquidacao);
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
            this.tabRetencao.Text = "Retenções";
            this.tabRetencao.UseVisualStyleBackColor = true;
            // 
            // tabEventoLiquidacao
            // 
            this.tabEventoLiquidacao.Name = "tabEventoLiquidacao";
            this.tabEventoLiquidacao.Text = "Eventos da liquidação";
            this.tabEventoLiquidacao.UseVisualStyleBackColor = true;
            // 
            // tabDocumento
            // 
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Text = "Documentos";
            this.tabDocumento.UseVisualStyleBackColor = true;
            // 
            // tabDocDiverso
            // 
            this.tabDocDiverso.Name = "tabDocDiverso";
            this.tabDocDiverso.Text = "Doc. diverso";
            this.tabDocDiverso.UseVisualStyleBackColor = true;
            // 
            // tabNota
            // 
            this.tabNota.Name = "tabNota";
            this.tabNota.Text = "Nota fiscal";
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
            this.tabDiaria.Text = "Diária";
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
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dt_anoEmpenho, this.nu_empenho, this.TargetException, this.dotacao, this.nu_liquidacao, this.dt_liquidacao, this.vl_liquidacao, this.nm_forneCredor});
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
            this.gridViewRetencao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn8, this.cd_contaContabil, this.nm_contaContabil, this.vl_retencao});
            this.gridViewRetencao.AllowUserToAddRows = false;
            this.gridViewRetencao.AllowUserToDeleteRows = false;
            this.gridViewRetencao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewRetencao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewRetencao.Name = "gridViewRetencao";
            // 
            // gridViewEventoLiq
            // 
            this.gridViewEventoLiq.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn9, this.cd_contaDebitada, this.nm_contaDebitada, this.cd_contaCreditada, this.nm_ContaCreditada, this.vl_evento});
            this.gridViewEventoLiq.AllowUserToAddRows = false;
            this.gridViewEventoLiq.AllowUserToDeleteRows = false;
            this.gridViewEventoLiq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewEventoLiq.BackgroundColor = System.Drawing.Color.White;
            this.gridViewEventoLiq.Name = "gridViewEventoLiq";
            // 
            // gridViewDocumento
            // 
            this.gridViewDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn2, this.tp_documento, this.nu_documento, this.nm_DocumentoDsp, this.dt_documento, this.nm_documento, this.nu_serie, this.sg_uf, this.dt_validade, this.cd_banco, this.cd_agencia, this.nu_contaCorrente, this.nu_cpfBeneficiario, this.nm_beneficiario, this.nm_destinoViagem, this.nu_cpfFunc, this.nu_matricula, this.dt_saida, this.dt_chegada, this.qt_diaria, this.vl_diaria, this.nm_funcionario, this.nm_banco, this.vl_documento});
            this.gridViewDocumento.AllowUserToAddRows = false;
            this.gridViewDocumento.AllowUserToDeleteRows = false;
            this.gridViewDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewDocumento.BackgroundColor = System.Drawing.Color.White;
            this.gridViewDocumento.Name = "gridViewDocumento";
            // 
            // dataGridViewCheckBoxColumn8
            // 
            this.dataGridViewCheckBoxColumn8.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn8.HeaderText = "";
            this.dataGridViewCheckBoxColumn8.Width = 24;
            this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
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
            // dataGridViewCheckBoxColumn9
            // 
            this.dataGridViewCheckBoxColumn9.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn9.HeaderText = "";
            this.dataGridViewCheckBoxColumn9.Width = 24;
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            // 
            // cd_contaDebitada
            // 
            this.cd_contaDebitada.DataPropertyName = "cd_contaDebitada";
            this.cd_contaDebitada.HeaderText = "Código conta debitada";
            this.cd_contaDebitada.Name = "cd_contaDebitada";
            // 
            // nm_contaDebitada
            // 
            this.nm_contaDebitada.DataPropertyName = "nm_contaDebitada";
            this.nm_contaDebitada.HeaderText = "Conta debitada";
            this.nm_contaDebitada.Name = "nm_contaDebitada";
            // 
            // cd_contaCreditada
            // 
            this.cd_contaCreditada.DataPropertyName = "cd_contaCreditada";
            this.cd_contaCreditada.HeaderText = "Código conta creditada";
            this.cd_contaCreditada.Name = "cd_contaCreditada";
            // 
            // nm_ContaCreditada
            // 
            this.nm_ContaCreditada.DataPropertyName = "nm_contaCreditada";
            this.nm_ContaCreditada.HeaderText = "Conta creditada (nome)";
            this.nm_ContaCreditada.Width = 200;
            this.nm_ContaCreditada.Name = "nm_ContaCreditada";
            // 
            // vl_evento
            // 
            this.vl_evento.DataPropertyName = "vl_evento";
            this.vl_evento.HeaderText = "Valor evento";
            this.vl_evento.Name = "vl_evento";
            // 
            // dt_anoEmpenho
            // 
            this.dt_anoEmpenho.DataPropertyName = "dt_anoEmpenho";
            this.dt_anoEmpenho.HeaderText = "Ano empenho";
            this.dt_anoEmpenho.Name = "dt_anoEmpenho";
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
            // dotacao
            // 
            this.dotacao.DataPropertyName = "dotacao";
            this.dotacao.HeaderText = "Dotação";
            this.dotacao.Name = "dotacao";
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
            // vl_liquidacao
            // 
            this.vl_liquidacao.DataPropertyName = "vl_liquidacao";
            this.vl_liquidacao.HeaderText = "Valor liquidação";
            this.vl_liquidacao.Name = "vl_liquidacao";
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.HeaderText = "Credor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Width = 24;
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // tp_documento
            // 
            this.tp_documento.DataPropertyName = "tp_documento";
            this.tp_documento.HeaderText = "Tipo documento";
            this.tp_documento.Name = "tp_documento";
            // 
            // nu_documento
            // 
            this.nu_documento.DataPropertyName = "nu_documento";
            this.nu_documento.HeaderText = "Nº documento";
            this.nu_documento.Name = "nu_documento";
            // 
            // nm_DocumentoDsp
            // 
            this.nm_DocumentoDsp.DataPropertyName = "nm_documentoDsp";
            this.nm_DocumentoDsp.HeaderText = "Documento (despesa)";
            this.nm_DocumentoDsp.Name = "nm_DocumentoDsp";
            // 
            // dt_documento
            // 
            this.dt_documento.DataPropertyName = "dt_documento";
            this.dt_documento.HeaderText = "Data documento";
            this.dt_documento.Name = "dt_documento";
            // 
            // nm_documento
            // 
            this.nm_documento.DataPropertyName = "nm_documento";
            this.nm_documento.HeaderText = "Documento";
            this.nm_documento.Name = "nm_documento";
            // 
            // nu_serie
            // 
            this.nu_serie.DataPropertyName = "nu_serie";
            this.nu_serie.HeaderText = "Nº série";
            this.nu_serie.Name = "nu_serie";
            // 
            // sg_uf
            // 
            this.sg_uf.DataPropertyName = "sg_uf";
            this.sg_uf.HeaderText = "UF";
            this.sg_uf.Name = "sg_uf";
            // 
            // dt_validade
            // 
            this.dt_validade.DataPropertyName = "dt_validade";
            this.dt_validade.HeaderText = "Validade";
            this.dt_validade.Name = "dt_validade";
            // 
            // cd_banco
            // 
            this.cd_banco.DataPropertyName = "cd_banco";
            this.cd_banco.HeaderText = "Código banco";
            this.cd_banco.Name = "cd_banco";
            // 
            // cd_agencia
            // 
            this.cd_agencia.DataPropertyName = "cd_agencia";
            this.cd_agencia.HeaderText = "Código agência";
            this.cd_agencia.Name = "cd_agencia";
            // 
            // nu_contaCorrente
            // 
            this.nu_contaCorrente.DataPropertyName = "nu_contaCorrente";
            this.nu_contaCorrente.HeaderText = "Conta corrente";
            this.nu_contaCorrente.Name = "nu_contaCorrente";
            // 
            // nu_cpfBeneficiario
            // 
            this.nu_cpfBeneficiario.DataPropertyName = "nu_cpfBeneficiario";
            this.nu_cpfBeneficiario.HeaderText = "CPF beneficiário";
            this.nu_cpfBeneficiario.Name = "nu_cpfBeneficiario";
            // 
            // nm_beneficiario
            // 
            this.nm_beneficiario.DataPropertyName = "nm_beneficiario";
            this.nm_beneficiario.HeaderText = "Beneficiário";
            this.nm_beneficiario.Name = "nm_beneficiario";
            // 
            // nm_destinoViagem
            // 
            this.nm_destinoViagem.DataPropertyName = "nm_destinoViagem";
            this.nm_destinoViagem.HeaderText = "Destino";
            this.nm_destinoViagem.Name = "nm_destinoViagem";
            // 
            // nu_cpfFunc
            // 
            this.nu_cpfFunc.DataPropertyName = "nu_cpfFunc";
            this.nu_cpfFunc.HeaderText = "CPF funcionário";
            this.nu_cpfFunc.Name = "nu_cpfFunc";
            // 
            // nu_matricula
            // 
            this.nu_matricula.DataPropertyName = "nu_matricula";
            this.nu_matricula.HeaderText = "Nº matrícula";
            this.nu_matricula.Name = "nu_matricula";
            // 
            // dt_saida
            // 
            this.dt_saida.DataPropertyName = "dt_saida";
            this.dt_saida.HeaderText = "Data saída";
            this.dt_saida.Name = "dt_saida";
            // 
            // dt_chegada
            // 
            this.dt_chegada.DataPropertyName = "dt_chegada";
            this.dt_chegada.HeaderText = "Data chegada";
            this.dt_chegada.Name = "dt_chegada";
            // 
            // qt_diaria
            // 
            this.qt_diaria.DataPropertyName = "qt_diaria";
            this.qt_diaria.HeaderText = "Qtd. diária";
            this.qt_diaria.Name = "qt_diaria";
            // 
            // vl_diaria
            // 
            this.vl_diaria.DataPropertyName = "vl_diaria";
            this.vl_diaria.HeaderText = "Valor diária";
            this.vl_diaria.Name = "vl_diaria";
            // 
            // nm_funcionario
            // 
            this.nm_funcionario.DataPropertyName = "nm_funcionario";
            this.nm_funcionario.HeaderText = "Funcionário";
            this.nm_funcionario.Name = "nm_funcionario";
            // 
            // nm_banco
            // 
            this.nm_banco.DataPropertyName = "nm_banco";
            this.nm_banco.HeaderText = "Banco";
            this.nm_banco.Name = "nm_banco";
            // 
            // vl_documento
            // 
            this.vl_documento.DataPropertyName = "vl_documento";
            this.vl_documento.HeaderText = "Valor documento";
            this.vl_documento.Name = "vl_documento";
            // 
            // mskValorRP
            // 
            this.mskValorRP.Name = "mskValorRP";
            // 
            // mskValorBaixado
            // 
            this.mskValorBaixado.Name = "mskValorBaixado";
            // 
            // mskValorRetido
            // 
            this.mskValorRetido.Name = "mskValorRetido";
            // 
            // mskDataLiq
            // 
            this.mskDataLiq.Name = "mskDataLiq";
            // 
            // mskLiq
            // 
            this.mskLiq.Name = "mskLiq";
            // 
            // btnCancelarRetencao
            // 
            this.btnCancelarRetencao.Name = "btnCancelarRetencao";
            this.btnCancelarRetencao.Text = "Cancelar";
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
            // btnRemRet
            // 
            this.btnRemRet.Name = "btnRemRet";
            this.btnRemRet.Text = "Remover";
            // 
            // btnAddRet
            // 
            this.btnAddRet.Name = "btnAddRet";
            this.btnAddRet.Text = "Adicionar";
            // 
            // mskValorRetencao
            // 
            this.mskValorRetencao.Name = "mskValorRetencao";
            // 
            // mskDataEmp
            // 
            this.mskDataEmp.Name = "mskDataEmp";
            this.mskDataEmp.NaoValidarExercicio = true;
            // 
            // btnRP
            // 
            this.btnRP.Name = "btnRP";
            this.btnRP.Text = "...";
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
            // mskEmpenho
            // 
            this.mskEmpenho.Name = "mskEmpenho";
            // 
            // txtAnoEmpenho
            // 
            this.txtAnoEmpenho.Name = "txtAnoEmpenho";
            // 
            // btnCancelarEventoLiq
            // 
            this.btnCancelarEventoLiq.Name = "btnCancelarEventoLiq";
            this.btnCancelarEventoLiq.Text = "Cancelar";
            // 
            // btnRemEventoLiq
            // 
            this.btnRemEventoLiq.Name = "btnRemEventoLiq";
            this.btnRemEventoLiq.Text = "Remover";
            // 
            // btnAddEventoLiq
            // 
            this.btnAddEventoLiq.Name = "btnAddEventoLiq";
            this.btnAddEventoLiq.Text = "Adicionar";
            // 
            // mskItemSubEventoLiq
            // 
            this.mskItemSubEventoLiq.Name = "mskItemSubEventoLiq";
            // 
            // lblItemSubEvento
            // 
            this.lblItemSubEvento.Name = "lblItemSubEvento";
            this.lblItemSubEvento.AutoEllipsis = true;
            // 
            // btnItemSubEventoLiq
            // 
            this.btnItemSubEventoLiq.Name = "btnItemSubEventoLiq";
            this.btnItemSubEventoLiq.Text = "...";
            // 
            // mskValorEvento
            // 
            this.mskValorEvento.Name = "mskValorEvento";
            // 
            // lblTitSubEvento
            // 
            this.lblTitSubEvento.Name = "lblTitSubEvento";
            this.lblTitSubEvento.TabIndex = 26;
            this.lblTitSubEvento.AutoEllipsis = true;
            // 
            // mskValorLiquidado
            // 
            this.mskValorLiquidado.Name = "mskValorLiquidado";
            // 
            // mskValorALiquidar
            // 
            this.mskValorALiquidar.Name = "mskValorALiquidar";
            // 
            // lblEvento
            // 
            this.lblEvento.Name = "lblEvento";
            this.lblEvento.TabIndex = 29;
            this.lblEvento.AutoEllipsis = true;
            // 
            // mskValorTotalEvento
            // 
            this.mskValorTotalEvento.Name = "mskValorTotalEvento";
            // 
            // txtObservacaoLiq
            // 
            this.txtObservacaoLiq.Name = "txtObservacaoLiq";
            // 
            // mskValorDocumento
            // 
            this.mskValorDocumento.Name = "mskValorDocumento";
            // 
            // mskDataDoc
            // 
            this.mskDataDoc.Name = "mskDataDoc";
            // 
            // mskNuDocumento
            // 
            this.mskNuDocumento.Name = "mskNuDocumento";
            // 
            // btnAddDoc
            // 
            this.btnAddDoc.Location = new System.Drawing.Point(8, 3);
            this.btnAddDoc.Name = "btnAddDoc";
            this.btnAddDoc.Size = new System.Drawing.Size(90, 23);
            this.btnAddDoc.TabIndex = 35;
            this.btnAddDoc.Text = "Adicionar";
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
            this.cbbTipoDoc.Name = "cbbTipoDoc";
            // 
            // btnCancelarDoc
            // 
            this.btnCancelarDoc.Location = new System.Drawing.Point(200, 3);
            this.btnCancelarDoc.Name = "btnCancelarDoc";
            this.btnCancelarDoc.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarDoc.TabIndex = 37;
            this.btnCancelarDoc.Text = "Cancelar";
            this.pnBotoes.Controls.Add(this.btnCancelarDoc);
            // 
            // btnRemoverDoc
            // 
            this.btnRemoverDoc.Location = new System.Drawing.Point(104, 3);
            this.btnRemoverDoc.Name = "btnRemoverDoc";
            this.btnRemoverDoc.Size = new System.Drawing.Size(90, 23);
            this.btnRemoverDoc.TabIndex = 38;
            this.btnRemoverDoc.Text = "Remover";
            this.pnBotoes.Controls.Add(this.btnRemoverDoc);
            // 
            // mskValorLiq
            // 
            this.mskValorLiq.Name = "mskValorLiq";
            // 
            // mskValidade
            // 
            this.mskValidade.Name = "mskValidade";
            // 
            // mskDataNota
            // 
            this.mskDataNota.Name = "mskDataNota";
            // 
            // cbbUf
            // 
            this.cbbUf.Name = "cbbUf";
            // 
            // mskSerie
            // 
            this.mskSerie.Name = "mskSerie";
            // 
            // mskValorNota
            // 
            this.mskValorNota.Name = "mskValorNota";
            // 
            // mskDataSaida
            // 
            this.mskDataSaida.Name = "mskDataSaida";
            // 
            // mskFuncionario
            // 
            this.mskFuncionario.Name = "mskFuncionario";
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.AutoEllipsis = true;
            // 
            // btnFuncionario
            // 
            this.btnFuncionario.Name = "btnFuncionario";
            this.btnFuncionario.Text = "...";
            // 
            // mskDataRetorno
            // 
            this.mskDataRetorno.Name = "mskDataRetorno";
            // 
            // nudQtd
            // 
            this.nudQtd.Name = "nudQtd";
            // 
            // txtDestino
            // 
            this.txtDestino.Name = "txtDestino";
            // 
            // txmValorDiaria
            // 
            this.txmValorDiaria.Name = "txmValorDiaria";
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            // 
            // mskBeneficiario
            // 
            this.mskBeneficiario.Name = "mskBeneficiario";
            // 
            // mskChegadaBilhete
            // 
            this.mskChegadaBilhete.Name = "mskChegadaBilhete";
            // 
            // mskSaidaBilhete
            // 
            this.mskSaidaBilhete.Name = "mskSaidaBilhete";
            // 
            // txtDestinoBilhete
            // 
            this.txtDestinoBilhete.Name = "txtDestinoBilhete";
            // 
            // mskEmissaoBilhete
            // 
            this.mskEmissaoBilhete.Name = "mskEmissaoBilhete";
            // 
            // mskValorBilhete
            // 
            this.mskValorBilhete.Name = "mskValorBilhete";
            // 
            // mskBilhete
            // 
            this.mskBilhete.Name = "mskBilhete";
            // 
            // mskConta
            // 
            this.mskConta.Name = "mskConta";
            // 
            // mskAgencia
            // 
            this.mskAgencia.Name = "mskAgencia";
            // 
            // mskBanco
            // 
            this.mskBanco.Name = "mskBanco";
            // 
            // lblBanco
            // 
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.AutoEllipsis = true;
            // 
            // btnBanco
            // 
            this.btnBanco.Name = "btnBanco";
            this.btnBanco.Text = "...";
            // 
            // txmValorRepasse
            // 
            this.txmValorRepasse.Name = "txmValorRepasse";
            // 
            // mskDataDocDiv
            // 
            this.mskDataDocDiv.Name = "mskDataDocDiv";
            // 
            // txtNomeDoc
            // 
            this.txtNomeDoc.Name = "txtNomeDoc";
            // 
            // txmValorDoc
            // 
            this.txmValorDoc.Name = "txmValorDoc";
            // 
            // mskDoc
            // 
            this.mskDoc.Name = "mskDoc";
            // 
            // mskValorFolha
            // 
            this.mskValorFolha.Name = "mskValorFolha";
            // 
            // mskDataFolha
            // 
            this.mskDataFolha.Name = "mskDataFolha";
            // 
            // dlSubEvento
            // 
            this.dlSubEvento.Name = "dlSubEvento";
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
            // 
            // dlNota
            // 
            this.dlNota.Name = "dlNota";
            // 
            // paginasItem
            // 
            this.paginasItem.Name = "paginasItem";
            // 
            // paginasTiposDocs
            // 
            this.paginasTiposDocs.Name = "paginasTiposDocs";
            // 
            // gridViewRetencao
            // 
            this.gridViewRetencao.Name = "gridViewRetencao";
            // 
            // gridViewEventoLiq
            // 
            this.gridViewEventoLiq.Name = "gridViewEventoLiq";
            // 
            // gridViewDocumento
            // 
            this.gridViewDocumento.Name = "gridViewDocumento";
            // 
            // layout: os campos do cabeçalho na página Cadastro, os de cada item na sua aba
            // 
            this.label6.Location = new System.Drawing.Point(6, 11);
            this.label6.Size = new System.Drawing.Size(116, 16);
            this.label6.Text = "Restos a pagar:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label6);
            this.mskEmpenho.Location = new System.Drawing.Point(126, 8);
            this.mskEmpenho.Size = new System.Drawing.Size(80, 20);
            this.mskEmpenho.TabIndex = 10;
            this.tabCadastro.Controls.Add(this.mskEmpenho);
            this.btnRP.Location = new System.Drawing.Point(210, 7);
            this.btnRP.Size = new System.Drawing.Size(28, 23);
            this.btnRP.TabIndex = 14;
            this.tabCadastro.Controls.Add(this.btnRP);
            this.label7.Location = new System.Drawing.Point(481, 11);
            this.label7.Size = new System.Drawing.Size(116, 16);
            this.label7.Text = "Ano do empenho:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label7);
            this.txtAnoEmpenho.Location = new System.Drawing.Point(601, 8);
            this.txtAnoEmpenho.Size = new System.Drawing.Size(80, 20);
            this.txtAnoEmpenho.TabIndex = 23;
            this.tabCadastro.Controls.Add(this.txtAnoEmpenho);
            this.label28.Location = new System.Drawing.Point(6, 37);
            this.label28.Size = new System.Drawing.Size(116, 16);
            this.label28.Text = "Data do empenho:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label28);
            this.mskDataEmp.Location = new System.Drawing.Point(126, 34);
            this.mskDataEmp.Size = new System.Drawing.Size(220, 20);
            this.mskDataEmp.TabIndex = 32;
            this.tabCadastro.Controls.Add(this.mskDataEmp);
            this.label22.Location = new System.Drawing.Point(481, 37);
            this.label22.Size = new System.Drawing.Size(116, 16);
            this.label22.Text = "Tipo:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label22);
            this.txtTipoEmp.Location = new System.Drawing.Point(601, 34);
            this.txtTipoEmp.Size = new System.Drawing.Size(220, 20);
            this.txtTipoEmp.TabIndex = 41;
            this.tabCadastro.Controls.Add(this.txtTipoEmp);
            this.label44.Location = new System.Drawing.Point(6, 63);
            this.label44.Size = new System.Drawing.Size(116, 16);
            this.label44.Text = "Credor:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label44);
            this.txtFornecedor.Location = new System.Drawing.Point(126, 60);
            this.txtFornecedor.Size = new System.Drawing.Size(695, 20);
            this.txtFornecedor.TabIndex = 50;
            this.tabCadastro.Controls.Add(this.txtFornecedor);
            this.label19.Location = new System.Drawing.Point(6, 89);
            this.label19.Size = new System.Drawing.Size(116, 16);
            this.label19.Text = "Dotação:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label19);
            this.txtDotacao.Location = new System.Drawing.Point(126, 86);
            this.txtDotacao.Size = new System.Drawing.Size(695, 20);
            this.txtDotacao.TabIndex = 59;
            this.tabCadastro.Controls.Add(this.txtDotacao);
            this.label25.Location = new System.Drawing.Point(6, 115);
            this.label25.Size = new System.Drawing.Size(116, 16);
            this.label25.Text = "Liquidação Nº:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label25);
            this.mskLiq.Location = new System.Drawing.Point(126, 112);
            this.mskLiq.Size = new System.Drawing.Size(80, 20);
            this.mskLiq.TabIndex = 68;
            this.tabCadastro.Controls.Add(this.mskLiq);
            this.label35.Location = new System.Drawing.Point(481, 115);
            this.label35.Size = new System.Drawing.Size(116, 16);
            this.label35.Text = "Data da liquidação:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label35);
            this.mskDataLiq.Location = new System.Drawing.Point(601, 112);
            this.mskDataLiq.Size = new System.Drawing.Size(220, 20);
            this.mskDataLiq.TabIndex = 77;
            this.tabCadastro.Controls.Add(this.mskDataLiq);
            this.label85.Location = new System.Drawing.Point(6, 141);
            this.label85.Size = new System.Drawing.Size(116, 16);
            this.label85.Text = "Tipo de documento:";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label85);
            this.cbbTipoDoc.Location = new System.Drawing.Point(126, 138);
            this.cbbTipoDoc.Size = new System.Drawing.Size(220, 20);
            this.cbbTipoDoc.TabIndex = 86;
            this.tabCadastro.Controls.Add(this.cbbTipoDoc);
            this.label86.Location = new System.Drawing.Point(481, 141);
            this.label86.Size = new System.Drawing.Size(116, 16);
            this.label86.Text = "Valor da liquidação:";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label86);
            this.mskValorLiq.Location = new System.Drawing.Point(601, 138);
            this.mskValorLiq.Size = new System.Drawing.Size(220, 20);
            this.mskValorLiq.TabIndex = 95;
            this.tabCadastro.Controls.Add(this.mskValorLiq);
            this.label97.Location = new System.Drawing.Point(6, 167);
            this.label97.Size = new System.Drawing.Size(116, 16);
            this.label97.Text = "Subevento:";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label97);
            this.dlSubEvento.Location = new System.Drawing.Point(126, 164);
            this.dlSubEvento.Size = new System.Drawing.Size(360, 20);
            this.dlSubEvento.TabIndex = 104;
            this.tabCadastro.Controls.Add(this.dlSubEvento);
            this.label98.Location = new System.Drawing.Point(481, 167);
            this.label98.Size = new System.Drawing.Size(116, 16);
            this.label98.Text = "Valor retido:";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label98);
            this.mskValorRetido.Location = new System.Drawing.Point(601, 164);
            this.mskValorRetido.Size = new System.Drawing.Size(220, 20);
            this.mskValorRetido.TabIndex = 113;
            this.tabCadastro.Controls.Add(this.mskValorRetido);
            this.label2.Location = new System.Drawing.Point(6, 193);
            this.label2.Size = new System.Drawing.Size(116, 16);
            this.label2.Text = "Histórico:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label2);
            this.txtObservacaoLiq.Location = new System.Drawing.Point(126, 190);
            this.txtObservacaoLiq.Size = new System.Drawing.Size(695, 20);
            this.txtObservacaoLiq.TabIndex = 122;
            this.tabCadastro.Controls.Add(this.txtObservacaoLiq);
            this.label10.Location = new System.Drawing.Point(6, 219);
            this.label10.Size = new System.Drawing.Size(116, 16);
            this.label10.Text = "Valor do RP:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label10);
            this.mskValorRP.Location = new System.Drawing.Point(126, 216);
            this.mskValorRP.Size = new System.Drawing.Size(220, 20);
            this.mskValorRP.TabIndex = 131;
            this.tabCadastro.Controls.Add(this.mskValorRP);
            this.label17.Location = new System.Drawing.Point(481, 219);
            this.label17.Size = new System.Drawing.Size(116, 16);
            this.label17.Text = "Valor baixado:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label17);
            this.mskValorBaixado.Location = new System.Drawing.Point(601, 216);
            this.mskValorBaixado.Size = new System.Drawing.Size(220, 20);
            this.mskValorBaixado.TabIndex = 140;
            this.tabCadastro.Controls.Add(this.mskValorBaixado);
            this.label79.Location = new System.Drawing.Point(6, 245);
            this.label79.Size = new System.Drawing.Size(116, 16);
            this.label79.Text = "Valor liquidado:";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label79);
            this.mskValorLiquidado.Location = new System.Drawing.Point(126, 242);
            this.mskValorLiquidado.Size = new System.Drawing.Size(220, 20);
            this.mskValorLiquidado.TabIndex = 149;
            this.tabCadastro.Controls.Add(this.mskValorLiquidado);
            this.label1.Location = new System.Drawing.Point(481, 245);
            this.label1.Size = new System.Drawing.Size(116, 16);
            this.label1.Text = "Valor a liquidar:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabCadastro.Controls.Add(this.label1);
            this.mskValorALiquidar.Location = new System.Drawing.Point(601, 242);
            this.mskValorALiquidar.Size = new System.Drawing.Size(220, 20);
            this.mskValorALiquidar.TabIndex = 158;
            this.tabCadastro.Controls.Add(this.mskValorALiquidar);
            this.paginasItem.Location = new System.Drawing.Point(6, 272);
            this.paginasItem.Size = new System.Drawing.Size(960, 330);
            this.paginasItem.TabIndex = 162;
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.pnDocumento.Location = new System.Drawing.Point(6, 6);
            this.pnDocumento.Size = new System.Drawing.Size(940, 172);
            this.pnDocumento.TabIndex = 166;
            this.tabDocumento.Controls.Add(this.pnDocumento);
            this.paginasTiposDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginasTiposDocs.TabIndex = 169;
            this.pnDocumento.Controls.Add(this.paginasTiposDocs);
            this.gridViewDocumento.Location = new System.Drawing.Point(6, 184);
            this.gridViewDocumento.Size = new System.Drawing.Size(930, 110);
            this.gridViewDocumento.TabIndex = 173;
            this.tabDocumento.Controls.Add(this.gridViewDocumento);
            this.label4.Location = new System.Drawing.Point(6, 11);
            this.label4.Size = new System.Drawing.Size(116, 16);
            this.label4.Text = "Nota fiscal:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label4);
            this.dlNota.Location = new System.Drawing.Point(126, 8);
            this.dlNota.Size = new System.Drawing.Size(360, 20);
            this.dlNota.TabIndex = 182;
            this.tabNota.Controls.Add(this.dlNota);
            this.label5.Location = new System.Drawing.Point(481, 11);
            this.label5.Size = new System.Drawing.Size(116, 16);
            this.label5.Text = "Série:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label5);
            this.mskSerie.Location = new System.Drawing.Point(601, 8);
            this.mskSerie.Size = new System.Drawing.Size(80, 20);
            this.mskSerie.TabIndex = 191;
            this.tabNota.Controls.Add(this.mskSerie);
            this.label77.Location = new System.Drawing.Point(6, 37);
            this.label77.Size = new System.Drawing.Size(116, 16);
            this.label77.Text = "UF:";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label77);
            this.cbbUf.Location = new System.Drawing.Point(126, 34);
            this.cbbUf.Size = new System.Drawing.Size(60, 20);
            this.cbbUf.TabIndex = 200;
            this.tabNota.Controls.Add(this.cbbUf);
            this.label45.Location = new System.Drawing.Point(481, 37);
            this.label45.Size = new System.Drawing.Size(116, 16);
            this.label45.Text = "Data:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label45);
            this.mskDataNota.Location = new System.Drawing.Point(601, 34);
            this.mskDataNota.Size = new System.Drawing.Size(220, 20);
            this.mskDataNota.TabIndex = 209;
            this.tabNota.Controls.Add(this.mskDataNota);
            this.label66.Location = new System.Drawing.Point(6, 63);
            this.label66.Size = new System.Drawing.Size(116, 16);
            this.label66.Text = "Validade:";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label66);
            this.mskValidade.Location = new System.Drawing.Point(126, 60);
            this.mskValidade.Size = new System.Drawing.Size(220, 20);
            this.mskValidade.TabIndex = 218;
            this.tabNota.Controls.Add(this.mskValidade);
            this.label76.Location = new System.Drawing.Point(481, 63);
            this.label76.Size = new System.Drawing.Size(116, 16);
            this.label76.Text = "Valor:";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabNota.Controls.Add(this.label76);
            this.mskValorNota.Location = new System.Drawing.Point(601, 60);
            this.mskValorNota.Size = new System.Drawing.Size(220, 20);
            this.mskValorNota.TabIndex = 227;
            this.tabNota.Controls.Add(this.mskValorNota);
            this.label12.Location = new System.Drawing.Point(6, 11);
            this.label12.Size = new System.Drawing.Size(116, 16);
            this.label12.Text = "Número:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRecibo.Controls.Add(this.label12);
            this.mskNuDocumento.Location = new System.Drawing.Point(126, 8);
            this.mskNuDocumento.Size = new System.Drawing.Size(220, 20);
            this.mskNuDocumento.TabIndex = 236;
            this.tabRecibo.Controls.Add(this.mskNuDocumento);
            this.label13.Location = new System.Drawing.Point(481, 11);
            this.label13.Size = new System.Drawing.Size(116, 16);
            this.label13.Text = "Data:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRecibo.Controls.Add(this.label13);
            this.mskDataDoc.Location = new System.Drawing.Point(601, 8);
            this.mskDataDoc.Size = new System.Drawing.Size(220, 20);
            this.mskDataDoc.TabIndex = 245;
            this.tabRecibo.Controls.Add(this.mskDataDoc);
            this.label100.Location = new System.Drawing.Point(6, 37);
            this.label100.Size = new System.Drawing.Size(116, 16);
            this.label100.Text = "Valor:";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRecibo.Controls.Add(this.label100);
            this.mskValorDocumento.Location = new System.Drawing.Point(126, 34);
            this.mskValorDocumento.Size = new System.Drawing.Size(220, 20);
            this.mskValorDocumento.TabIndex = 254;
            this.tabRecibo.Controls.Add(this.mskValorDocumento);
            this.label101.Location = new System.Drawing.Point(6, 11);
            this.label101.Size = new System.Drawing.Size(116, 16);
            this.label101.Text = "Data:";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabFolha.Controls.Add(this.label101);
            this.mskDataFolha.Location = new System.Drawing.Point(126, 8);
            this.mskDataFolha.Size = new System.Drawing.Size(220, 20);
            this.mskDataFolha.TabIndex = 263;
            this.tabFolha.Controls.Add(this.mskDataFolha);
            this.label40.Location = new System.Drawing.Point(481, 11);
            this.label40.Size = new System.Drawing.Size(116, 16);
            this.label40.Text = "Valor:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabFolha.Controls.Add(this.label40);
            this.mskValorFolha.Location = new System.Drawing.Point(601, 8);
            this.mskValorFolha.Size = new System.Drawing.Size(220, 20);
            this.mskValorFolha.TabIndex = 272;
            this.tabFolha.Controls.Add(this.mskValorFolha);
            this.label49.Location = new System.Drawing.Point(6, 11);
            this.label49.Size = new System.Drawing.Size(116, 16);
            this.label49.Text = "Funcionário:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label49);
            this.mskFuncionario.Location = new System.Drawing.Point(126, 8);
            this.mskFuncionario.Size = new System.Drawing.Size(100, 20);
            this.mskFuncionario.TabIndex = 281;
            this.tabDiaria.Controls.Add(this.mskFuncionario);
            this.btnFuncionario.Location = new System.Drawing.Point(230, 7);
            this.btnFuncionario.Size = new System.Drawing.Size(28, 23);
            this.btnFuncionario.TabIndex = 285;
            this.tabDiaria.Controls.Add(this.btnFuncionario);
            this.lblFuncionario.Location = new System.Drawing.Point(262, 8);
            this.lblFuncionario.Size = new System.Drawing.Size(360, 20);
            this.lblFuncionario.TabIndex = 289;
            this.tabDiaria.Controls.Add(this.lblFuncionario);
            this.label15.Location = new System.Drawing.Point(6, 37);
            this.label15.Size = new System.Drawing.Size(116, 16);
            this.label15.Text = "Saída:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label15);
            this.mskDataSaida.Location = new System.Drawing.Point(126, 34);
            this.mskDataSaida.Size = new System.Drawing.Size(220, 20);
            this.mskDataSaida.TabIndex = 298;
            this.tabDiaria.Controls.Add(this.mskDataSaida);
            this.label46.Location = new System.Drawing.Point(481, 37);
            this.label46.Size = new System.Drawing.Size(116, 16);
            this.label46.Text = "Retorno:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label46);
            this.mskDataRetorno.Location = new System.Drawing.Point(601, 34);
            this.mskDataRetorno.Size = new System.Drawing.Size(220, 20);
            this.mskDataRetorno.TabIndex = 307;
            this.tabDiaria.Controls.Add(this.mskDataRetorno);
            this.label16.Location = new System.Drawing.Point(6, 63);
            this.label16.Size = new System.Drawing.Size(116, 16);
            this.label16.Text = "Destino:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label16);
            this.txtDestino.Location = new System.Drawing.Point(126, 60);
            this.txtDestino.Size = new System.Drawing.Size(220, 20);
            this.txtDestino.TabIndex = 316;
            this.tabDiaria.Controls.Add(this.txtDestino);
            this.label43.Location = new System.Drawing.Point(481, 63);
            this.label43.Size = new System.Drawing.Size(116, 16);
            this.label43.Text = "Quantidade:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label43);
            this.nudQtd.Location = new System.Drawing.Point(601, 60);
            this.nudQtd.Size = new System.Drawing.Size(60, 20);
            this.nudQtd.TabIndex = 325;
            this.tabDiaria.Controls.Add(this.nudQtd);
            this.label20.Location = new System.Drawing.Point(6, 89);
            this.label20.Size = new System.Drawing.Size(116, 16);
            this.label20.Text = "Valor da diária:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDiaria.Controls.Add(this.label20);
            this.txmValorDiaria.Location = new System.Drawing.Point(126, 86);
            this.txmValorDiaria.Size = new System.Drawing.Size(220, 20);
            this.txmValorDiaria.TabIndex = 334;
            this.tabDiaria.Controls.Add(this.txmValorDiaria);
            this.label21.Location = new System.Drawing.Point(6, 11);
            this.label21.Size = new System.Drawing.Size(116, 16);
            this.label21.Text = "Bilhete:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label21);
            this.mskBilhete.Location = new System.Drawing.Point(126, 8);
            this.mskBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskBilhete.TabIndex = 343;
            this.tabBilhete.Controls.Add(this.mskBilhete);
            this.label29.Location = new System.Drawing.Point(481, 11);
            this.label29.Size = new System.Drawing.Size(116, 16);
            this.label29.Text = "Emissão:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label29);
            this.mskEmissaoBilhete.Location = new System.Drawing.Point(601, 8);
            this.mskEmissaoBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskEmissaoBilhete.TabIndex = 352;
            this.tabBilhete.Controls.Add(this.mskEmissaoBilhete);
            this.label11.Location = new System.Drawing.Point(6, 37);
            this.label11.Size = new System.Drawing.Size(116, 16);
            this.label11.Text = "CPF beneficiário:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label11);
            this.mskBeneficiario.Location = new System.Drawing.Point(126, 34);
            this.mskBeneficiario.Size = new System.Drawing.Size(220, 20);
            this.mskBeneficiario.TabIndex = 361;
            this.tabBilhete.Controls.Add(this.mskBeneficiario);
            this.label3.Location = new System.Drawing.Point(481, 37);
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.Text = "Beneficiário:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label3);
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(601, 34);
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(220, 20);
            this.txtNomeBeneficiario.TabIndex = 370;
            this.tabBilhete.Controls.Add(this.txtNomeBeneficiario);
            this.label8.Location = new System.Drawing.Point(6, 63);
            this.label8.Size = new System.Drawing.Size(116, 16);
            this.label8.Text = "Destino:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label8);
            this.txtDestinoBilhete.Location = new System.Drawing.Point(126, 60);
            this.txtDestinoBilhete.Size = new System.Drawing.Size(220, 20);
            this.txtDestinoBilhete.TabIndex = 379;
            this.tabBilhete.Controls.Add(this.txtDestinoBilhete);
            this.label9.Location = new System.Drawing.Point(481, 63);
            this.label9.Size = new System.Drawing.Size(116, 16);
            this.label9.Text = "Valor:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label9);
            this.mskValorBilhete.Location = new System.Drawing.Point(601, 60);
            this.mskValorBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskValorBilhete.TabIndex = 388;
            this.tabBilhete.Controls.Add(this.mskValorBilhete);
            this.label14.Location = new System.Drawing.Point(6, 89);
            this.label14.Size = new System.Drawing.Size(116, 16);
            this.label14.Text = "Saída:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label14);
            this.mskSaidaBilhete.Location = new System.Drawing.Point(126, 86);
            this.mskSaidaBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskSaidaBilhete.TabIndex = 397;
            this.tabBilhete.Controls.Add(this.mskSaidaBilhete);
            this.label18.Location = new System.Drawing.Point(481, 89);
            this.label18.Size = new System.Drawing.Size(116, 16);
            this.label18.Text = "Chegada:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabBilhete.Controls.Add(this.label18);
            this.mskChegadaBilhete.Location = new System.Drawing.Point(601, 86);
            this.mskChegadaBilhete.Size = new System.Drawing.Size(220, 20);
            this.mskChegadaBilhete.TabIndex = 406;
            this.tabBilhete.Controls.Add(this.mskChegadaBilhete);
            this.label26.Location = new System.Drawing.Point(6, 11);
            this.label26.Size = new System.Drawing.Size(116, 16);
            this.label26.Text = "Banco:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRepasse.Controls.Add(this.label26);
            this.mskBanco.Location = new System.Drawing.Point(126, 8);
            this.mskBanco.Size = new System.Drawing.Size(60, 20);
            this.mskBanco.TabIndex = 415;
            this.tabRepasse.Controls.Add(this.mskBanco);
            this.btnBanco.Location = new System.Drawing.Point(190, 7);
            this.btnBanco.Size = new System.Drawing.Size(28, 23);
            this.btnBanco.TabIndex = 419;
            this.tabRepasse.Controls.Add(this.btnBanco);
            this.lblBanco.Location = new System.Drawing.Point(222, 8);
            this.lblBanco.Size = new System.Drawing.Size(250, 20);
            this.lblBanco.TabIndex = 423;
            this.tabRepasse.Controls.Add(this.lblBanco);
            this.label23.Location = new System.Drawing.Point(481, 11);
            this.label23.Size = new System.Drawing.Size(116, 16);
            this.label23.Text = "Agência:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRepasse.Controls.Add(this.label23);
            this.mskAgencia.Location = new System.Drawing.Point(601, 8);
            this.mskAgencia.Size = new System.Drawing.Size(220, 20);
            this.mskAgencia.TabIndex = 432;
            this.tabRepasse.Controls.Add(this.mskAgencia);
            this.label24.Location = new System.Drawing.Point(6, 37);
            this.label24.Size = new System.Drawing.Size(116, 16);
            this.label24.Text = "Conta:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRepasse.Controls.Add(this.label24);
            this.mskConta.Location = new System.Drawing.Point(126, 34);
            this.mskConta.Size = new System.Drawing.Size(220, 20);
            this.mskConta.TabIndex = 441;
            this.tabRepasse.Controls.Add(this.mskConta);
            this.label27.Location = new System.Drawing.Point(481, 37);
            this.label27.Size = new System.Drawing.Size(116, 16);
            this.label27.Text = "Valor:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRepasse.Controls.Add(this.label27);
            this.txmValorRepasse.Location = new System.Drawing.Point(601, 34);
            this.txmValorRepasse.Size = new System.Drawing.Size(220, 20);
            this.txmValorRepasse.TabIndex = 450;
            this.tabRepasse.Controls.Add(this.txmValorRepasse);
            this.label42.Location = new System.Drawing.Point(6, 11);
            this.label42.Size = new System.Drawing.Size(116, 16);
            this.label42.Text = "Número:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocDiverso.Controls.Add(this.label42);
            this.mskDoc.Location = new System.Drawing.Point(126, 8);
            this.mskDoc.Size = new System.Drawing.Size(220, 20);
            this.mskDoc.TabIndex = 459;
            this.tabDocDiverso.Controls.Add(this.mskDoc);
            this.label54.Location = new System.Drawing.Point(481, 11);
            this.label54.Size = new System.Drawing.Size(116, 16);
            this.label54.Text = "Documento:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocDiverso.Controls.Add(this.label54);
            this.txtNomeDoc.Location = new System.Drawing.Point(601, 8);
            this.txtNomeDoc.Size = new System.Drawing.Size(220, 20);
            this.txtNomeDoc.TabIndex = 468;
            this.tabDocDiverso.Controls.Add(this.txtNomeDoc);
            this.label56.Location = new System.Drawing.Point(6, 37);
            this.label56.Size = new System.Drawing.Size(116, 16);
            this.label56.Text = "Data:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocDiverso.Controls.Add(this.label56);
            this.mskDataDocDiv.Location = new System.Drawing.Point(126, 34);
            this.mskDataDocDiv.Size = new System.Drawing.Size(220, 20);
            this.mskDataDocDiv.TabIndex = 477;
            this.tabDocDiverso.Controls.Add(this.mskDataDocDiv);
            this.label53.Location = new System.Drawing.Point(481, 37);
            this.label53.Size = new System.Drawing.Size(116, 16);
            this.label53.Text = "Valor:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabDocDiverso.Controls.Add(this.label53);
            this.txmValorDoc.Location = new System.Drawing.Point(601, 34);
            this.txmValorDoc.Size = new System.Drawing.Size(220, 20);
            this.txmValorDoc.TabIndex = 486;
            this.tabDocDiverso.Controls.Add(this.txmValorDoc);
            this.label60.Location = new System.Drawing.Point(6, 11);
            this.label60.Size = new System.Drawing.Size(116, 16);
            this.label60.Text = "Conta de retenção:";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRetencao.Controls.Add(this.label60);
            this.mskContaRetencao.Location = new System.Drawing.Point(126, 8);
            this.mskContaRetencao.Size = new System.Drawing.Size(100, 20);
            this.mskContaRetencao.TabIndex = 495;
            this.tabRetencao.Controls.Add(this.mskContaRetencao);
            this.btnContaRetencao.Location = new System.Drawing.Point(230, 7);
            this.btnContaRetencao.Size = new System.Drawing.Size(28, 23);
            this.btnContaRetencao.TabIndex = 499;
            this.tabRetencao.Controls.Add(this.btnContaRetencao);
            this.lblContaRetencao.Location = new System.Drawing.Point(262, 8);
            this.lblContaRetencao.Size = new System.Drawing.Size(440, 20);
            this.lblContaRetencao.TabIndex = 503;
            this.tabRetencao.Controls.Add(this.lblContaRetencao);
            this.label57.Location = new System.Drawing.Point(6, 37);
            this.label57.Size = new System.Drawing.Size(116, 16);
            this.label57.Text = "Valor retido:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabRetencao.Controls.Add(this.label57);
            this.mskValorRetencao.Location = new System.Drawing.Point(126, 34);
            this.mskValorRetencao.Size = new System.Drawing.Size(220, 20);
            this.mskValorRetencao.TabIndex = 512;
            this.tabRetencao.Controls.Add(this.mskValorRetencao);
            this.btnAddRet.Location = new System.Drawing.Point(126, 60);
            this.btnAddRet.Size = new System.Drawing.Size(90, 23);
            this.btnAddRet.TabIndex = 516;
            this.tabRetencao.Controls.Add(this.btnAddRet);
            this.btnRemRet.Location = new System.Drawing.Point(220, 60);
            this.btnRemRet.Size = new System.Drawing.Size(90, 23);
            this.btnRemRet.TabIndex = 520;
            this.tabRetencao.Controls.Add(this.btnRemRet);
            this.btnCancelarRetencao.Location = new System.Drawing.Point(314, 60);
            this.btnCancelarRetencao.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarRetencao.TabIndex = 524;
            this.tabRetencao.Controls.Add(this.btnCancelarRetencao);
            this.btnCancelarRetencao.Visible = false;
            this.gridViewRetencao.Location = new System.Drawing.Point(6, 90);
            this.gridViewRetencao.Size = new System.Drawing.Size(930, 200);
            this.gridViewRetencao.TabIndex = 529;
            this.tabRetencao.Controls.Add(this.gridViewRetencao);
            this.label48.Location = new System.Drawing.Point(6, 11);
            this.label48.Size = new System.Drawing.Size(116, 16);
            this.label48.Text = "Débito / crédito:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabEventoLiquidacao.Controls.Add(this.label48);
            this.mskItemSubEventoLiq.Location = new System.Drawing.Point(126, 8);
            this.mskItemSubEventoLiq.Size = new System.Drawing.Size(220, 20);
            this.mskItemSubEventoLiq.TabIndex = 538;
            this.tabEventoLiquidacao.Controls.Add(this.mskItemSubEventoLiq);
            this.btnItemSubEventoLiq.Location = new System.Drawing.Point(350, 7);
            this.btnItemSubEventoLiq.Size = new System.Drawing.Size(28, 23);
            this.btnItemSubEventoLiq.TabIndex = 542;
            this.tabEventoLiquidacao.Controls.Add(this.btnItemSubEventoLiq);
            this.lblItemSubEvento.Location = new System.Drawing.Point(382, 8);
            this.lblItemSubEvento.Size = new System.Drawing.Size(560, 20);
            this.lblItemSubEvento.TabIndex = 546;
            this.tabEventoLiquidacao.Controls.Add(this.lblItemSubEvento);
            this.label55.Location = new System.Drawing.Point(6, 37);
            this.label55.Size = new System.Drawing.Size(116, 16);
            this.label55.Text = "Valor do evento:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabEventoLiquidacao.Controls.Add(this.label55);
            this.mskValorEvento.Location = new System.Drawing.Point(126, 34);
            this.mskValorEvento.Size = new System.Drawing.Size(220, 20);
            this.mskValorEvento.TabIndex = 555;
            this.tabEventoLiquidacao.Controls.Add(this.mskValorEvento);
            this.label58.Location = new System.Drawing.Point(481, 37);
            this.label58.Size = new System.Drawing.Size(116, 16);
            this.label58.Text = "Total dos eventos:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabEventoLiquidacao.Controls.Add(this.label58);
            this.mskValorTotalEvento.Location = new System.Drawing.Point(601, 34);
            this.mskValorTotalEvento.Size = new System.Drawing.Size(220, 20);
            this.mskValorTotalEvento.TabIndex = 564;
            this.tabEventoLiquidacao.Controls.Add(this.mskValorTotalEvento);
            this.btnAddEventoLiq.Location = new System.Drawing.Point(126, 60);
            this.btnAddEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnAddEventoLiq.TabIndex = 568;
            this.tabEventoLiquidacao.Controls.Add(this.btnAddEventoLiq);
            this.btnRemEventoLiq.Location = new System.Drawing.Point(220, 60);
            this.btnRemEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnRemEventoLiq.TabIndex = 572;
            this.tabEventoLiquidacao.Controls.Add(this.btnRemEventoLiq);
            this.btnCancelarEventoLiq.Location = new System.Drawing.Point(314, 60);
            this.btnCancelarEventoLiq.Size = new System.Drawing.Size(90, 23);
            this.btnCancelarEventoLiq.TabIndex = 576;
            this.tabEventoLiquidacao.Controls.Add(this.btnCancelarEventoLiq);
            this.btnCancelarEventoLiq.Visible = false;
            this.gridViewEventoLiq.Location = new System.Drawing.Point(6, 90);
            this.gridViewEventoLiq.Size = new System.Drawing.Size(930, 200);
            this.gridViewEventoLiq.TabIndex = 581;
            this.tabEventoLiquidacao.Controls.Add(this.gridViewEventoLiq);
            this.btnCancelarDoc.Visible = false;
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
            this.btnRemEventoLiq.Click += this.btnRemover_Click;
            this.btnRemRet.Click += this.btnRemover_Click;
            this.gridViewDocumento.CellMouseDown += this.gridViewItem_CellMouseDown;
            this.gridViewDocumento.CellMouseClick += this.gridViewItem_CellMouseClick;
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
            this.ClientSize = new System.Drawing.Size(984, 640);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "frmCadLiqRestosAPagar";
            this.Text = "Liquidação de Restos a Pagar";
            this.toolStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.paginas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
