namespace Contabilis
{
    public partial class frmCadCreditoAreceber
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.Detalhe = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.label57 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.txtNumParcela = new System.Windows.Forms.TextBox();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.txtValorDocumento = new _ixvivex.Tauro.Components.MaskMoney();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.mskDataVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblAgencia = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mskBanco = new System.Windows.Forms.MaskedTextBox();
            this.lblBanco = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAgencia = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numQtd = new System.Windows.Forms.NumericUpDown();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.findBox1 = new _ixvivex.Tauro.Components.FindBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalRegistro = new System.Windows.Forms.Label();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.pnDados = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.btnCategoria = new System.Windows.Forms.Button();
            this.txtSqReceita = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mskCategoria = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValorContrato = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtNumContrato = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mskDataContrato = new _ixvivex.Tauro.Components.MaskDate();
            this.label27 = new System.Windows.Forms.Label();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.lblRecOuCont = new System.Windows.Forms.Label();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.sgItens = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.mskLancamento = new _ixvivex.Tauro.Components.MaskDate();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.sq_creditoareceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_lancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_ForneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_centrocusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_contrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_centrocusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_historico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dlCredor = new _ixvivex.Tauro.Components.DataList();
            this.label20 = new System.Windows.Forms.Label();
            this.dlCContabil = new _ixvivex.Tauro.Components.DataList();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.dlContaCreditada = new _ixvivex.Tauro.Components.DataList();
            this.dlItemReceita = new _ixvivex.Tauro.Components.DataList();
            this.label11 = new System.Windows.Forms.Label();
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
            this.pnTopo.Size = new System.Drawing.Size(984, 30);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(730, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(250, 20);
            this.label6.Text = "Crédito a Receber";
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnTopo.Controls.Add(this.label6);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnIncluir, this.btnGravar, this.btnExcluir, this.toolStripSeparator1, this.btnConsultar, this.btnCancelar, this.btnImprimir, this.toolStripSeparator2, this.btnAutoInsert, this.btnAjuda});
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip.Name = "toolStrip";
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
            this.btnAutoInsert.Text = "Auto Inserção";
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
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Text = "Editar parcela";
            // 
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tsMensagem});
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStrip.Name = "statusStrip";
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Size = new System.Drawing.Size(984, 363);
            this.paginas.Name = "paginas";
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Size = new System.Drawing.Size(976, 337);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Size = new System.Drawing.Size(976, 337);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // gridConsulta
            // 
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConsulta.Controls.Add(this.gridConsulta);
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.sq_creditoareceber, this.dt_lancamento, this.nm_ForneCredor, this.nu_contrato, this.nm_centrocusto, this.vl_contrato, this.cd_centrocusto, this.ds_historico});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // sq_creditoareceber
            // 
            this.sq_creditoareceber.DataPropertyName = "sq_creditoareceber";
            this.sq_creditoareceber.HeaderText = "Código";
            this.sq_creditoareceber.Name = "sq_creditoareceber";
            // 
            // dt_lancamento
            // 
            this.dt_lancamento.DataPropertyName = "dt_lancamento";
            this.dt_lancamento.HeaderText = "Lançamento";
            this.dt_lancamento.Name = "dt_lancamento";
            this.dt_lancamento.DefaultCellStyle.Format = "dd/MM/yyyy";
            // 
            // nm_ForneCredor
            // 
            this.nm_ForneCredor.DataPropertyName = "nm_ForneCredor";
            this.nm_ForneCredor.HeaderText = "Credor";
            this.nm_ForneCredor.Name = "nm_ForneCredor";
            this.nm_ForneCredor.Width = 220;
            // 
            // nu_contrato
            // 
            this.nu_contrato.DataPropertyName = "nu_contrato";
            this.nu_contrato.HeaderText = "Contrato";
            this.nu_contrato.Name = "nu_contrato";
            // 
            // nm_centrocusto
            // 
            this.nm_centrocusto.DataPropertyName = "nm_centrocusto";
            this.nm_centrocusto.HeaderText = "Centro de Custo";
            this.nm_centrocusto.Name = "nm_centrocusto";
            // 
            // vl_contrato
            // 
            this.vl_contrato.DataPropertyName = "vl_contrato";
            this.vl_contrato.HeaderText = "Valor";
            this.vl_contrato.Name = "vl_contrato";
            this.vl_contrato.DefaultCellStyle.Format = "N2";
            this.vl_contrato.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // cd_centrocusto
            // 
            this.cd_centrocusto.DataPropertyName = "cd_centrocusto";
            this.cd_centrocusto.HeaderText = "Cód. C. Custo";
            this.cd_centrocusto.Name = "cd_centrocusto";
            // 
            // ds_historico
            // 
            this.ds_historico.DataPropertyName = "ds_historico";
            this.ds_historico.HeaderText = "Histórico";
            this.ds_historico.Name = "ds_historico";
            this.ds_historico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(976, 34);
            this.tabConsulta.Controls.Add(this.panel1);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 16);
            this.label7.Text = "Buscar";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel1.Controls.Add(this.label7);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(60, 7);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(500, 20);
            this.txtBuscar.TabIndex = 0;
            this.panel1.Controls.Add(this.txtBuscar);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(566, 6);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(90, 23);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Text = "Buscar";
            this.panel1.Controls.Add(this.btnBuscar);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(662, 6);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(90, 23);
            this.btnRetornar.TabIndex = 2;
            this.btnRetornar.Text = "Retornar";
            this.panel1.Controls.Add(this.btnRetornar);
            // 
            // btnUpDown
            // 
            this.btnUpDown.Location = new System.Drawing.Point(944, 117);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(26, 22);
            this.btnUpDown.TabIndex = 3;
            this.btnUpDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnUpDown.Image = Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Tag = "Expandir";
            this.tabCadastro.Controls.Add(this.btnUpDown);
            // 
            // pnDados
            // 
            this.pnDados.Location = new System.Drawing.Point(3, 3);
            this.pnDados.Name = "pnDados";
            this.pnDados.Size = new System.Drawing.Size(970, 114);
            this.pnDados.TabIndex = 0;
            this.pnDados.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabCadastro.Controls.Add(this.pnDados);
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(970, 114);
            this.groupBox1.Text = "Crédito a Receber";
            this.pnDados.Controls.Add(this.groupBox1);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.Text = "Código";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.label8);
            // 
            // txtSqReceita
            // 
            this.txtSqReceita.Location = new System.Drawing.Point(110, 16);
            this.txtSqReceita.Name = "txtSqReceita";
            this.txtSqReceita.Size = new System.Drawing.Size(60, 20);
            this.txtSqReceita.TabIndex = 0;
            this.txtSqReceita.ReadOnly = true;
            this.txtSqReceita.TabStop = false;
            this.groupBox1.Controls.Add(this.txtSqReceita);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(176, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 16);
            this.label2.Text = "Lançamento";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.label2);
            // 
            // mskLancamento
            // 
            this.mskLancamento.Location = new System.Drawing.Point(254, 16);
            this.mskLancamento.Name = "mskLancamento";
            this.mskLancamento.Size = new System.Drawing.Size(85, 20);
            this.mskLancamento.TabIndex = 1;
            this.groupBox1.Controls.Add(this.mskLancamento);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(345, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 16);
            this.label9.Text = "Contrato";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.label9);
            // 
            // txtNumContrato
            // 
            this.txtNumContrato.Location = new System.Drawing.Point(413, 16);
            this.txtNumContrato.Name = "txtNumContrato";
            this.txtNumContrato.Size = new System.Drawing.Size(110, 20);
            this.txtNumContrato.TabIndex = 2;
            this.groupBox1.Controls.Add(this.txtNumContrato);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(529, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 16);
            this.label17.Text = "Data Contrato";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.label17);
            // 
            // mskDataContrato
            // 
            this.mskDataContrato.Location = new System.Drawing.Point(619, 16);
            this.mskDataContrato.Name = "mskDataContrato";
            this.mskDataContrato.Size = new System.Drawing.Size(85, 20);
            this.mskDataContrato.TabIndex = 3;
            this.groupBox1.Controls.Add(this.mskDataContrato);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(710, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 16);
            this.label16.Text = "Valor";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.label16);
            // 
            // txtValorContrato
            // 
            this.txtValorContrato.Location = new System.Drawing.Point(778, 16);
            this.txtValorContrato.Name = "txtValorContrato";
            this.txtValorContrato.Size = new System.Drawing.Size(100, 20);
            this.txtValorContrato.TabIndex = 4;
            this.txtValorContrato.ReadOnly = true;
            this.txtValorContrato.TabStop = false;
            this.groupBox1.Controls.Add(this.txtValorContrato);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.Text = "Credor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.label1);
            // 
            // dlCredor
            // 
            this.dlCredor.Location = new System.Drawing.Point(110, 40);
            this.dlCredor.Name = "dlCredor";
            this.dlCredor.Size = new System.Drawing.Size(845, 20);
            this.dlCredor.TabIndex = 5;
            this.dlCredor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.dlCredor);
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
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.Text = "Conta Contábil";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.label13);
            // 
            // dlCContabil
            // 
            this.dlCContabil.Location = new System.Drawing.Point(110, 64);
            this.dlCContabil.Name = "dlCContabil";
            this.dlCContabil.Size = new System.Drawing.Size(420, 20);
            this.dlCContabil.TabIndex = 6;
            this.groupBox1.Controls.Add(this.dlCContabil);
            this.dlCContabil.AutoCompleteSearch = false;
            this.dlCContabil.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { DataPropertyName = "cd_ContaContabil", HeaderText = "Conta", Name = "cd_ContaContabil", Visible = true, Width = 20 });
            this.dlCContabil.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { DataPropertyName = "nm_ContaContabil", HeaderText = "Nome", Name = "nm_ContaContabil", Visible = true, Width = 60 });
            this.dlCContabil.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlCContabil.DataListConfig.DataListFormSettings.Title = "Contas Contábeis";
            this.dlCContabil.DataListConfig.DisplayMember = "nm_ContaContabil";
            this.dlCContabil.DataListConfig.ValueMember = "cd_ContaContabil";
            this.dlCContabil.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlCContabil.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { DataType = "varchar", Name = "@busca" });
            this.dlCContabil.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { DataType = "varchar", Name = "@nu_cnpj", ValueByFrmPrincipal = "nu_cnpj" });
            this.dlCContabil.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { DataType = "varchar", Name = "@dt_ano", ValueByFrmPrincipal = "anoReferencia" });
            this.dlCContabil.RequiredText = "Conta Contábil";
            this.dlCContabil.WidthValue = 110;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(536, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 16);
            this.label15.Text = "Categoria";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.label15);
            // 
            // mskCategoria
            // 
            this.mskCategoria.Location = new System.Drawing.Point(624, 64);
            this.mskCategoria.Name = "mskCategoria";
            this.mskCategoria.Size = new System.Drawing.Size(50, 20);
            this.mskCategoria.TabIndex = 7;
            this.groupBox1.Controls.Add(this.mskCategoria);
            // 
            // btnCategoria
            // 
            this.btnCategoria.Location = new System.Drawing.Point(676, 63);
            this.btnCategoria.Name = "btnCategoria";
            this.btnCategoria.Size = new System.Drawing.Size(24, 22);
            this.btnCategoria.TabIndex = 8;
            this.btnCategoria.Text = "...";
            this.groupBox1.Controls.Add(this.btnCategoria);
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(704, 65);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(250, 16);
            this.lblCategoria.AutoEllipsis = true;
            this.groupBox1.Controls.Add(this.lblCategoria);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 16);
            this.label18.Text = "Histórico";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.label18);
            // 
            // txtHistorico
            // 
            this.txtHistorico.Location = new System.Drawing.Point(110, 88);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(845, 20);
            this.txtHistorico.TabIndex = 9;
            this.txtHistorico.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.txtHistorico);
            // 
            // Detalhe
            // 
            this.Detalhe.Location = new System.Drawing.Point(3, 121);
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.Size = new System.Drawing.Size(970, 213);
            this.Detalhe.TabIndex = 1;
            this.Detalhe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Detalhe.Controls.Add(this.tabItens);
            this.tabCadastro.Controls.Add(this.Detalhe);
            // 
            // tabItens
            // 
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(962, 187);
            this.tabItens.Text = "Parcelas";
            this.tabItens.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 16);
            this.label27.Text = "Conta Corrente";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label27);
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.Location = new System.Drawing.Point(110, 6);
            this.dlContaCorrente.Name = "dlContaCorrente";
            this.dlContaCorrente.Size = new System.Drawing.Size(420, 20);
            this.dlContaCorrente.TabIndex = 0;
            this.tabItens.Controls.Add(this.dlContaCorrente);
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
            dlContaCorrente_dataListColumn8.TargetControl = "txtAgencia";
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
            dlContaCorrente_dataListColumn12.TargetControl = "lblAgencia";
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
            this.dlContaCorrente.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { DataType = "varchar", Name = "@nu_cnpj", ValueByFrmPrincipal = "nu_cnpj" });
            this.dlContaCorrente.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { DataType = "varchar", Name = "@dt_ano", ValueByFrmPrincipal = "anoReferencia" });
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
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(536, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 16);
            this.label5.Text = "Banco";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label5);
            // 
            // mskBanco
            // 
            this.mskBanco.Location = new System.Drawing.Point(586, 6);
            this.mskBanco.Name = "mskBanco";
            this.mskBanco.Size = new System.Drawing.Size(40, 20);
            this.mskBanco.ReadOnly = true;
            this.mskBanco.TabStop = false;
            this.tabItens.Controls.Add(this.mskBanco);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(630, 7);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(110, 16);
            this.lblBanco.AutoEllipsis = true;
            this.tabItens.Controls.Add(this.lblBanco);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(744, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 16);
            this.label14.Text = "Agência";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label14);
            // 
            // txtAgencia
            // 
            this.txtAgencia.Location = new System.Drawing.Point(798, 6);
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.Size = new System.Drawing.Size(50, 20);
            this.txtAgencia.ReadOnly = true;
            this.txtAgencia.TabStop = false;
            this.tabItens.Controls.Add(this.txtAgencia);
            // 
            // lblAgencia
            // 
            this.lblAgencia.Location = new System.Drawing.Point(852, 7);
            this.lblAgencia.Name = "lblAgencia";
            this.lblAgencia.Size = new System.Drawing.Size(100, 16);
            this.lblAgencia.AutoEllipsis = true;
            this.tabItens.Controls.Add(this.lblAgencia);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.Text = "Conta Creditada";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label12);
            // 
            // dlContaCreditada
            // 
            this.dlContaCreditada.Location = new System.Drawing.Point(110, 30);
            this.dlContaCreditada.Name = "dlContaCreditada";
            this.dlContaCreditada.Size = new System.Drawing.Size(420, 20);
            this.dlContaCreditada.TabIndex = 1;
            this.tabItens.Controls.Add(this.dlContaCreditada);
            this.dlContaCreditada.AutoCompleteSearch = false;
            this.dlContaCreditada.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { DataPropertyName = "cd_ContaContabil", HeaderText = "Conta", Name = "cd_ContaContabil", Visible = true, Width = 20 });
            this.dlContaCreditada.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { DataPropertyName = "nm_ContaContabil", HeaderText = "Nome", Name = "nm_ContaContabil", Visible = true, Width = 60 });
            this.dlContaCreditada.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlContaCreditada.DataListConfig.DataListFormSettings.Title = "Contas Contábeis";
            this.dlContaCreditada.DataListConfig.DisplayMember = "nm_ContaContabil";
            this.dlContaCreditada.DataListConfig.ValueMember = "cd_ContaContabil";
            this.dlContaCreditada.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            this.dlContaCreditada.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { DataType = "varchar", Name = "@busca" });
            this.dlContaCreditada.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { DataType = "varchar", Name = "@nu_cnpj", ValueByFrmPrincipal = "nu_cnpj" });
            this.dlContaCreditada.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { DataType = "varchar", Name = "@dt_ano", ValueByFrmPrincipal = "anoReferencia" });
            this.dlContaCreditada.RequiredText = "Conta Creditada";
            this.dlContaCreditada.WidthValue = 110;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(536, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 16);
            this.label4.Text = "Item Receita";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label4);
            // 
            // dlItemReceita
            // 
            this.dlItemReceita.Location = new System.Drawing.Point(624, 30);
            this.dlItemReceita.Name = "dlItemReceita";
            this.dlItemReceita.Size = new System.Drawing.Size(330, 20);
            this.dlItemReceita.TabIndex = 2;
            this.tabItens.Controls.Add(this.dlItemReceita);
            // configuração do mesmo DataList em frmCadPPAPrevisaoReceita.cs
            _ixvivex.Tauro.Components.DataListColumn dlItemReceita_dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlItemReceita_dataListColumn1.BooleanImage.FalseImage = null;
            dlItemReceita_dataListColumn1.BooleanImage.TrueImage = null;
            dlItemReceita_dataListColumn1.DataKey = false;
            dlItemReceita_dataListColumn1.DataPropertyName = "cd_itemreceita";
            dlItemReceita_dataListColumn1.HeaderText = "Código";
            dlItemReceita_dataListColumn1.Name = "cd_itemreceita";
            dlItemReceita_dataListColumn1.ReturnIf.CellValue = null;
            dlItemReceita_dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlItemReceita_dataListColumn1.ReturnIf.ExceptionMessage = null;
            dlItemReceita_dataListColumn1.TargetControl = null;
            dlItemReceita_dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dlItemReceita_dataListColumn1.Visible = true;
            dlItemReceita_dataListColumn1.Width = 45;
            _ixvivex.Tauro.Components.DataListColumn dlItemReceita_dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlItemReceita_dataListColumn2.BooleanImage.FalseImage = null;
            dlItemReceita_dataListColumn2.BooleanImage.TrueImage = null;
            dlItemReceita_dataListColumn2.DataKey = false;
            dlItemReceita_dataListColumn2.DataPropertyName = "nm_itemreceita";
            dlItemReceita_dataListColumn2.HeaderText = "Nome";
            dlItemReceita_dataListColumn2.Name = "nm_itemreceita";
            dlItemReceita_dataListColumn2.ReturnIf.CellValue = null;
            dlItemReceita_dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dlItemReceita_dataListColumn2.ReturnIf.ExceptionMessage = null;
            dlItemReceita_dataListColumn2.TargetControl = null;
            dlItemReceita_dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dlItemReceita_dataListColumn2.Visible = true;
            dlItemReceita_dataListColumn2.Width = 221;
            _ixvivex.Tauro.Components.DataListColumn dlItemReceita_dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlItemReceita_dataListColumn3.BooleanImage.FalseImage = null;
            dlItemReceita_dataListColumn3.BooleanImage.TrueImage = null;
            dlItemReceita_dataListColumn3.DataKey = false;
            dlItemReceita_dataListColumn3.DataPropertyName = "fl_recebelanc";
            dlItemReceita_dataListColumn3.HeaderText = "Lanç.";
            dlItemReceita_dataListColumn3.Name = "fl_recebelanc";
            dlItemReceita_dataListColumn3.ReturnIf.CellValue = "S";
            dlItemReceita_dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.NotEquals;
            dlItemReceita_dataListColumn3.ReturnIf.ExceptionMessage = "O item selecionado não Recebe Lançamento.";
            dlItemReceita_dataListColumn3.TargetControl = null;
            dlItemReceita_dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToBeSelected;
            dlItemReceita_dataListColumn3.Visible = true;
            dlItemReceita_dataListColumn3.Width = 32;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemReceita_storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemReceita_storedProcedureParameter1.DataType = "varchar";
            dlItemReceita_storedProcedureParameter1.Name = "@busca";
            dlItemReceita_storedProcedureParameter1.Value = null;
            dlItemReceita_storedProcedureParameter1.ValueByFrmPrincipal = null;
            dlItemReceita_storedProcedureParameter1.ValueByGlobalVariable = null;
            dlItemReceita_storedProcedureParameter1.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemReceita_storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemReceita_storedProcedureParameter2.DataType = "varchar";
            dlItemReceita_storedProcedureParameter2.Name = "@sg_uf";
            dlItemReceita_storedProcedureParameter2.Value = "";
            dlItemReceita_storedProcedureParameter2.ValueByFrmPrincipal = "";
            dlItemReceita_storedProcedureParameter2.ValueByGlobalVariable = null;
            dlItemReceita_storedProcedureParameter2.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemReceita_storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemReceita_storedProcedureParameter3.DataType = "varchar";
            dlItemReceita_storedProcedureParameter3.Name = "@nu_cnpj";
            dlItemReceita_storedProcedureParameter3.Value = "00000000000100";
            dlItemReceita_storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            dlItemReceita_storedProcedureParameter3.ValueByGlobalVariable = null;
            dlItemReceita_storedProcedureParameter3.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemReceita_storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemReceita_storedProcedureParameter4.DataType = "varchar";
            dlItemReceita_storedProcedureParameter4.Name = "@dt_ano";
            dlItemReceita_storedProcedureParameter4.Value = null;
            dlItemReceita_storedProcedureParameter4.ValueByFrmPrincipal = "anoReferencia";
            dlItemReceita_storedProcedureParameter4.ValueByGlobalVariable = null;
            dlItemReceita_storedProcedureParameter4.ValueBySourceControl = null;
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemReceita_storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemReceita_storedProcedureParameter5.DataType = "varchar";
            dlItemReceita_storedProcedureParameter5.Name = "@cd_itemreceita";
            dlItemReceita_storedProcedureParameter5.Value = null;
            dlItemReceita_storedProcedureParameter5.ValueByFrmPrincipal = null;
            dlItemReceita_storedProcedureParameter5.ValueByGlobalVariable = null;
            dlItemReceita_storedProcedureParameter5.ValueBySourceControl = null;
            this.dlItemReceita.AutoCompleteSearch = false;
            this.dlItemReceita.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlItemReceita.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlItemReceita.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dlItemReceita_dataListColumn1, dlItemReceita_dataListColumn2, dlItemReceita_dataListColumn3});
            this.dlItemReceita.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlItemReceita.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlItemReceita.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlItemReceita.DataListConfig.DataListFormSettings.Title = "Listagem de Elemento Receita";
            this.dlItemReceita.DataListConfig.DataSourceJSON = "";
            this.dlItemReceita.DataListConfig.DataSourceOffline = false;
            this.dlItemReceita.DataListConfig.DisplayMember = "nm_itemreceita";
            this.dlItemReceita.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { dlItemReceita_storedProcedureParameter1, dlItemReceita_storedProcedureParameter3, dlItemReceita_storedProcedureParameter4, dlItemReceita_storedProcedureParameter5});
            this.dlItemReceita.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsItemReceita";
            this.dlItemReceita.DataListConfig.ValueMember = "cd_itemreceita";
            this.dlItemReceita.DataListConfig.Viewer = null;
            this.dlItemReceita.DataSource = null;
            this.dlItemReceita.DataType = _ixvivex.Tauro.Components.DataList.DataListType.STORED_PROCEDURE;
            this.dlItemReceita.LockSize = true;
            this.dlItemReceita.MaxLength = 12;
            this.dlItemReceita.MinLengthSearch = 8;
            this.dlItemReceita.Offline = false;
            this.dlItemReceita.ReadOnlyAll = false;
            this.dlItemReceita.ReadOnlyValue = false;
            this.dlItemReceita.Required = true;
            this.dlItemReceita.RequiredText = "Item Receita";
            this.dlItemReceita.SelectedText = "";
            this.dlItemReceita.SelectedValue = "";
            this.dlItemReceita.WidthValue = 85;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.Text = "Parcela";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label10);
            // 
            // txtNumParcela
            // 
            this.txtNumParcela.Location = new System.Drawing.Point(110, 54);
            this.txtNumParcela.Name = "txtNumParcela";
            this.txtNumParcela.Size = new System.Drawing.Size(40, 20);
            this.txtNumParcela.ReadOnly = true;
            this.txtNumParcela.TabStop = false;
            this.tabItens.Controls.Add(this.txtNumParcela);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(156, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 16);
            this.label11.Text = "Qtd.";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label11);
            // 
            // numQtd
            // 
            this.numQtd.Location = new System.Drawing.Point(196, 54);
            this.numQtd.Name = "numQtd";
            this.numQtd.Size = new System.Drawing.Size(50, 20);
            this.numQtd.TabIndex = 3;
            this.numQtd.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numQtd.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.numQtd.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.tabItens.Controls.Add(this.numQtd);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(252, 55);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(40, 16);
            this.label57.Text = "Valor";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label57);
            // 
            // txtValorDocumento
            // 
            this.txtValorDocumento.Location = new System.Drawing.Point(296, 54);
            this.txtValorDocumento.Name = "txtValorDocumento";
            this.txtValorDocumento.Size = new System.Drawing.Size(100, 20);
            this.txtValorDocumento.TabIndex = 4;
            this.txtValorDocumento.Tag = "Valor";
            this.tabItens.Controls.Add(this.txtValorDocumento);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(402, 55);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(120, 16);
            this.label55.Text = "1º Vencimento";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabItens.Controls.Add(this.label55);
            // 
            // mskDataVencimento
            // 
            this.mskDataVencimento.Location = new System.Drawing.Point(526, 54);
            this.mskDataVencimento.Name = "mskDataVencimento";
            this.mskDataVencimento.Size = new System.Drawing.Size(85, 20);
            this.mskDataVencimento.TabIndex = 5;
            this.mskDataVencimento.Tag = "Vencimento";
            this.tabItens.Controls.Add(this.mskDataVencimento);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(624, 52);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(100, 23);
            this.btnAdicionar.TabIndex = 6;
            this.btnAdicionar.Text = "Adicionar";
            this.tabItens.Controls.Add(this.btnAdicionar);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Location = new System.Drawing.Point(730, 52);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(110, 23);
            this.btnCancelarEdicao.TabIndex = 7;
            this.btnCancelarEdicao.Text = "Cancelar Edição";
            this.btnCancelarEdicao.Visible = false;
            this.tabItens.Controls.Add(this.btnCancelarEdicao);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(846, 52);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(100, 23);
            this.btnRemover.TabIndex = 8;
            this.btnRemover.Text = "Remover";
            this.tabItens.Controls.Add(this.btnRemover);
            // 
            // panelEx1
            // 
            this.panelEx1.Location = new System.Drawing.Point(6, 80);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(950, 22);
            this.panelEx1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabItens.Controls.Add(this.panelEx1);
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(4, 2);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(120, 18);
            this.chkAll.TabIndex = 9;
            this.chkAll.Text = "Marcar todas";
            this.panelEx1.Controls.Add(this.chkAll);
            // 
            // lblTotalRegistro
            // 
            this.lblTotalRegistro.Location = new System.Drawing.Point(130, 3);
            this.lblTotalRegistro.Name = "lblTotalRegistro";
            this.lblTotalRegistro.Size = new System.Drawing.Size(300, 16);
            this.panelEx1.Controls.Add(this.lblTotalRegistro);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(560, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 16);
            this.label20.Text = "Localizar";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panelEx1.Controls.Add(this.label20);
            // 
            // findBox1
            // 
            this.findBox1.Location = new System.Drawing.Point(644, 0);
            this.findBox1.Name = "findBox1";
            this.findBox1.Size = new System.Drawing.Size(304, 22);
            this.findBox1.TabIndex = 10;
            this.findBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.findBox1.SuperGridViewSource = this.sgItens;
            this.panelEx1.Controls.Add(this.findBox1);
            // 
            // sgItens
            // 
            this.sgItens.Location = new System.Drawing.Point(6, 104);
            this.sgItens.Name = "sgItens";
            this.sgItens.Size = new System.Drawing.Size(950, 79);
            this.sgItens.TabIndex = 11;
            this.sgItens.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sgItens.ContextMenuStrip = this.contextMenuStrip;
            this.sgItens.PrimaryGrid.CheckBoxes = true;
            this.sgItens.PrimaryGrid.Columns[0].Name = "chkItem";
            this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = "nu_parcela", DataPropertyName = "nu_parcela", HeaderText = "Parcela" });
            this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = "nu_documento", DataPropertyName = "nu_documento", HeaderText = "Documento" });
            this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = "cd_banco", DataPropertyName = "cd_banco", HeaderText = "Banco" });
            this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = "cd_agencia", DataPropertyName = "cd_agencia", HeaderText = "Agência" });
            this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = "nu_contaCorrente", DataPropertyName = "nu_contaCorrente", HeaderText = "Conta Corrente" });
            this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = "nm_contacontabil", DataPropertyName = "nm_contacontabil", HeaderText = "Conta Creditada" });
            this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = "nm_itemReceita", DataPropertyName = "nm_itemReceita", HeaderText = "Item Receita" });
            this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = "vl_documento", DataPropertyName = "vl_documento", HeaderText = "Valor" });
            this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = "vl_recebido", DataPropertyName = "vl_recebido", HeaderText = "Recebido" });
            this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = "dt_vencimento", DataPropertyName = "dt_vencimento", HeaderText = "Vencimento" });
            foreach (string coluna in new[] { "nu_cnpj", "dt_ano", "sq_creditoareceber", "sq_itemcreditoareceber", "cd_contacontabil", "cd_itemReceita", "nm_banco", "nm_agencia", "nm_conta", "imgOK" })
                this.sgItens.PrimaryGrid.Columns.Add(new DevComponents.DotNetBar.SuperGrid.GridColumn { Name = coluna, DataPropertyName = coluna, Visible = false });
            this.tabItens.Controls.Add(this.sgItens);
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
            this.btnBuscar.Click += this.btnBuscar_Click;
            this.btnAdicionar.Click += this.btnAdicionar_Click;
            this.btnRemover.Click += this.btnRemover_Click;
            this.txtBuscar.KeyDown += this.txtBuscar_KeyDown;
            this.gridConsulta.KeyDown += this.gridConsulta_KeyDown;
            this.toolStripMenuItemEditar.Click += this.toolStripMenuItemEditar_Click;
            this.btnCancelarEdicao.Click += this.btnCancelarEdicao_Click;
            this.btnRetornar.Click += this.btnRetornar_Click;
            this.btnCategoria.Click += this.btnCategoria_Click;
            this.mskCategoria.TextChanged += this.mskCategoria_TextChanged;
            this.btnUpDown.Click += this.btnUpDown_Click;
            this.mskLancamento.KeyDown += this.KeyDown;
            this.txtNumContrato.KeyDown += this.KeyDown;
            this.mskDataContrato.KeyDown += this.KeyDown;
            this.mskCategoria.KeyDown += this.KeyDown;
            this.txtHistorico.KeyDown += this.KeyDown;
            this.numQtd.KeyDown += this.KeyDown;
            this.txtValorDocumento.KeyDown += this.KeyDown;
            this.mskDataVencimento.KeyDown += this.KeyDown;
            this.Activated += this.frmCadCreditoAreceber_Activated;
            this.bgwActivate.DoWork += this.bgwActivate_DoWork;
            this.bgwActivate.RunWorkerCompleted += this.bgwActivate_RunWorkerCompleted;
            this.sgItens.DataBindingComplete += this.sgItens_DataBindingComplete;
            // 
            this.chkAll.CheckedChanged += this.chkTodos_CheckedChanged;
            // 
            // frmCadCreditoAreceber
            // 
            this.ClientSize = new System.Drawing.Size(984, 440);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "frmCadCreditoAreceber";
            this.Text = "Crédito a Receber";
            this.toolStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.paginas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
