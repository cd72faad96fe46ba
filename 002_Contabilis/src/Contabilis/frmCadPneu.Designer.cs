namespace Contabilis
{
    partial class frmCadPneu
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadPneu));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.pnBusca = new System.Windows.Forms.Panel();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.dlVeiculo = new _ixvivex.Tauro.Components.DataList();
            this.lbleiculo = new System.Windows.Forms.Label();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblObreiculo = new System.Windows.Forms.Label();
            this.txtFabricante = new System.Windows.Forms.TextBox();
            this.lblFabricante = new System.Windows.Forms.Label();
            this.lblObrFabricante = new System.Windows.Forms.Label();
            this.txtModelo = new System.Windows.Forms.TextBox();
            this.lblModelo = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.lblSerie = new System.Windows.Forms.Label();
            this.cbbEstado = new System.Windows.Forms.ComboBox();
            this.lblEstado = new System.Windows.Forms.Label();
            this.lblObrEstado = new System.Windows.Forms.Label();
            this.nudQuantidade = new System.Windows.Forms.NumericUpDown();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.lblObrQuantidade = new System.Windows.Forms.Label();
            this.mskValorPneu = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValorPneu = new System.Windows.Forms.Label();
            this.lblObrValorPneu = new System.Windows.Forms.Label();
            this.nudVidaUtil = new System.Windows.Forms.NumericUpDown();
            this.lblVidaUtil = new System.Windows.Forms.Label();
            this.mskDataCompra = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataCompra = new System.Windows.Forms.Label();
            this.lblObrDataCompra = new System.Windows.Forms.Label();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.lblornecedor = new System.Windows.Forms.Label();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.txtNotaFiscal = new System.Windows.Forms.TextBox();
            this.lblNotaFiscal = new System.Windows.Forms.Label();
            this.mskEmissao = new _ixvivex.Tauro.Components.MaskDate();
            this.lblEmissao = new System.Windows.Forms.Label();
            this.mskValorNota = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValorNota = new System.Windows.Forms.Label();
            this.col_nu_placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_fabricante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qt_pneu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_pneu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_compra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.pnBusca.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(640, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(280, 5);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(350, 20);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Pneu";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnImprimir,
            this.btnAutoInsert});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(640, 25);
            this.toolStrip.TabIndex = 1;

            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            this.btnAutoInsert.CheckOnClick = true;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 520);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(640, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Registro(s)";
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(640, 465);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lbleiculo);
            this.tabCadastro.Controls.Add(this.dlVeiculo);
            this.tabCadastro.Controls.Add(this.lblObreiculo);
            this.tabCadastro.Controls.Add(this.lblFabricante);
            this.tabCadastro.Controls.Add(this.txtFabricante);
            this.tabCadastro.Controls.Add(this.lblObrFabricante);
            this.tabCadastro.Controls.Add(this.lblModelo);
            this.tabCadastro.Controls.Add(this.txtModelo);
            this.tabCadastro.Controls.Add(this.lblSerie);
            this.tabCadastro.Controls.Add(this.txtSerie);
            this.tabCadastro.Controls.Add(this.lblEstado);
            this.tabCadastro.Controls.Add(this.cbbEstado);
            this.tabCadastro.Controls.Add(this.lblObrEstado);
            this.tabCadastro.Controls.Add(this.lblQuantidade);
            this.tabCadastro.Controls.Add(this.nudQuantidade);
            this.tabCadastro.Controls.Add(this.lblObrQuantidade);
            this.tabCadastro.Controls.Add(this.lblValorPneu);
            this.tabCadastro.Controls.Add(this.mskValorPneu);
            this.tabCadastro.Controls.Add(this.lblObrValorPneu);
            this.tabCadastro.Controls.Add(this.lblVidaUtil);
            this.tabCadastro.Controls.Add(this.nudVidaUtil);
            this.tabCadastro.Controls.Add(this.lblDataCompra);
            this.tabCadastro.Controls.Add(this.mskDataCompra);
            this.tabCadastro.Controls.Add(this.lblObrDataCompra);
            this.tabCadastro.Controls.Add(this.lblornecedor);
            this.tabCadastro.Controls.Add(this.dlFornecedor);
            this.tabCadastro.Controls.Add(this.lblNotaFiscal);
            this.tabCadastro.Controls.Add(this.txtNotaFiscal);
            this.tabCadastro.Controls.Add(this.lblEmissao);
            this.tabCadastro.Controls.Add(this.mskEmissao);
            this.tabCadastro.Controls.Add(this.lblValorNota);
            this.tabCadastro.Controls.Add(this.mskValorNota);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(632, 436);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(460, 416);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            // 
            // lbleiculo
            // 
            this.lbleiculo.Location = new System.Drawing.Point(5, 23);
            this.lbleiculo.Name = "lbleiculo";
            this.lbleiculo.Size = new System.Drawing.Size(120, 13);
            this.lbleiculo.Text = "Veículo";
            this.lbleiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlVeiculo
            // 
            this.dlVeiculo.Location = new System.Drawing.Point(130, 20);
            this.dlVeiculo.Name = "dlVeiculo";
            this.dlVeiculo.Size = new System.Drawing.Size(420, 20);
            this.dlVeiculo.TabIndex = 0;
            this.dlVeiculo.Tag = "Veículo";
            this.dlVeiculo.AutoCompleteSearch = false;
            this.dlVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.dlVeiculo.WidthValue = 60;
            this.dlVeiculo.Required = true;
            dataListColumn1.DataPropertyName = "sq_veiculo";
            dataListColumn1.HeaderText = "Cód.";
            dataListColumn1.Name = "sq_veiculo";
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 8;
            this.dlVeiculo.DataListConfig.DataListColumnCollection.Add(dataListColumn1);
            dataListColumn2.DataPropertyName = "nu_placa";
            dataListColumn2.HeaderText = "Placa";
            dataListColumn2.Name = "nu_placa";
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 10;
            this.dlVeiculo.DataListConfig.DataListColumnCollection.Add(dataListColumn2);
            dataListColumn3.DataPropertyName = "nm_modelo";
            dataListColumn3.HeaderText = "Modelo";
            dataListColumn3.Name = "nm_modelo";
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 30;
            this.dlVeiculo.DataListConfig.DataListColumnCollection.Add(dataListColumn3);
            this.dlVeiculo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlVeiculo.DataListConfig.DataListFormSettings.Title = "Listagem de Veículos";
            this.dlVeiculo.DataListConfig.DisplayMember = "nm_modelo";
            this.dlVeiculo.DataListConfig.ValueMember = "sq_veiculo";
            this.dlVeiculo.DataListConfig.StoredProcedure = "pd_Frota_ConsVeiculo";
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@busca";
            this.dlVeiculo.DataListConfig.ParameterCollection.Add(storedProcedureParameter4);
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@nu_cnpj";
            storedProcedureParameter5.ValueByFrmPrincipal = "nu_cnpj";
            this.dlVeiculo.DataListConfig.ParameterCollection.Add(storedProcedureParameter5);
            // 
            // lblObreiculo
            // 
            this.lblObreiculo.AutoSize = true;
            this.lblObreiculo.ForeColor = System.Drawing.Color.Navy;
            this.lblObreiculo.Location = new System.Drawing.Point(554, 23);
            this.lblObreiculo.Name = "lblObreiculo";
            this.lblObreiculo.Text = "(*)";
            // 
            // lblFabricante
            // 
            this.lblFabricante.Location = new System.Drawing.Point(5, 53);
            this.lblFabricante.Name = "lblFabricante";
            this.lblFabricante.Size = new System.Drawing.Size(120, 13);
            this.lblFabricante.Text = "Fabricante";
            this.lblFabricante.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFabricante
            // 
            this.txtFabricante.Location = new System.Drawing.Point(130, 50);
            this.txtFabricante.Name = "txtFabricante";
            this.txtFabricante.Size = new System.Drawing.Size(250, 20);
            this.txtFabricante.TabIndex = 1;
            this.txtFabricante.Tag = "Fabricante";
            this.txtFabricante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtFabricante.MaxLength = 255;
            // 
            // lblObrFabricante
            // 
            this.lblObrFabricante.AutoSize = true;
            this.lblObrFabricante.ForeColor = System.Drawing.Color.Navy;
            this.lblObrFabricante.Location = new System.Drawing.Point(384, 53);
            this.lblObrFabricante.Name = "lblObrFabricante";
            this.lblObrFabricante.Text = "(*)";
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(5, 83);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(120, 13);
            this.lblModelo.Text = "Modelo";
            this.lblModelo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new System.Drawing.Point(130, 80);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(250, 20);
            this.txtModelo.TabIndex = 2;
            this.txtModelo.Tag = "Modelo";
            this.txtModelo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtModelo.MaxLength = 255;
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(5, 113);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(120, 13);
            this.lblSerie.Text = "Nº de Série";
            this.lblSerie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new System.Drawing.Point(130, 110);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(150, 20);
            this.txtSerie.TabIndex = 3;
            this.txtSerie.Tag = "Nº de Série";
            this.txtSerie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtSerie.MaxLength = 255;
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(5, 143);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(120, 13);
            this.lblEstado.Text = "Estado";
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbEstado
            // 
            this.cbbEstado.Location = new System.Drawing.Point(130, 140);
            this.cbbEstado.Name = "cbbEstado";
            this.cbbEstado.Size = new System.Drawing.Size(150, 20);
            this.cbbEstado.TabIndex = 4;
            this.cbbEstado.Tag = "Estado";
            this.cbbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblObrEstado
            // 
            this.lblObrEstado.AutoSize = true;
            this.lblObrEstado.ForeColor = System.Drawing.Color.Navy;
            this.lblObrEstado.Location = new System.Drawing.Point(284, 143);
            this.lblObrEstado.Name = "lblObrEstado";
            this.lblObrEstado.Text = "(*)";
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(5, 173);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(120, 13);
            this.lblQuantidade.Text = "Quantidade";
            this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudQuantidade
            // 
            this.nudQuantidade.Location = new System.Drawing.Point(130, 170);
            this.nudQuantidade.Name = "nudQuantidade";
            this.nudQuantidade.Size = new System.Drawing.Size(70, 20);
            this.nudQuantidade.TabIndex = 5;
            this.nudQuantidade.Tag = "Quantidade";
            this.nudQuantidade.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblObrQuantidade
            // 
            this.lblObrQuantidade.AutoSize = true;
            this.lblObrQuantidade.ForeColor = System.Drawing.Color.Navy;
            this.lblObrQuantidade.Location = new System.Drawing.Point(204, 173);
            this.lblObrQuantidade.Name = "lblObrQuantidade";
            this.lblObrQuantidade.Text = "(*)";
            // 
            // lblValorPneu
            // 
            this.lblValorPneu.Location = new System.Drawing.Point(5, 203);
            this.lblValorPneu.Name = "lblValorPneu";
            this.lblValorPneu.Size = new System.Drawing.Size(120, 13);
            this.lblValorPneu.Text = "Valor Unitário";
            this.lblValorPneu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorPneu
            // 
            this.mskValorPneu.Location = new System.Drawing.Point(130, 200);
            this.mskValorPneu.Name = "mskValorPneu";
            this.mskValorPneu.Size = new System.Drawing.Size(100, 20);
            this.mskValorPneu.TabIndex = 6;
            this.mskValorPneu.Tag = "Valor Unitário";
            this.mskValorPneu.CasasDecimais = 2;
            this.mskValorPneu.PermitirNegativo = false;
            this.mskValorPneu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblObrValorPneu
            // 
            this.lblObrValorPneu.AutoSize = true;
            this.lblObrValorPneu.ForeColor = System.Drawing.Color.Navy;
            this.lblObrValorPneu.Location = new System.Drawing.Point(234, 203);
            this.lblObrValorPneu.Name = "lblObrValorPneu";
            this.lblObrValorPneu.Text = "(*)";
            // 
            // lblVidaUtil
            // 
            this.lblVidaUtil.Location = new System.Drawing.Point(5, 233);
            this.lblVidaUtil.Name = "lblVidaUtil";
            this.lblVidaUtil.Size = new System.Drawing.Size(120, 13);
            this.lblVidaUtil.Text = "Vida Útil (Km)";
            this.lblVidaUtil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudVidaUtil
            // 
            this.nudVidaUtil.Location = new System.Drawing.Point(130, 230);
            this.nudVidaUtil.Name = "nudVidaUtil";
            this.nudVidaUtil.Size = new System.Drawing.Size(90, 20);
            this.nudVidaUtil.TabIndex = 7;
            this.nudVidaUtil.Tag = "Vida Útil (Km)";
            this.nudVidaUtil.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudVidaUtil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDataCompra
            // 
            this.lblDataCompra.Location = new System.Drawing.Point(5, 263);
            this.lblDataCompra.Name = "lblDataCompra";
            this.lblDataCompra.Size = new System.Drawing.Size(120, 13);
            this.lblDataCompra.Text = "Data da Compra";
            this.lblDataCompra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataCompra
            // 
            this.mskDataCompra.Location = new System.Drawing.Point(130, 260);
            this.mskDataCompra.Name = "mskDataCompra";
            this.mskDataCompra.Size = new System.Drawing.Size(94, 20);
            this.mskDataCompra.TabIndex = 8;
            this.mskDataCompra.Tag = "Data da Compra";
            this.mskDataCompra.NaoValidarExercicio = true;
            this.mskDataCompra.ValidaFeriado = false;
            // 
            // lblObrDataCompra
            // 
            this.lblObrDataCompra.AutoSize = true;
            this.lblObrDataCompra.ForeColor = System.Drawing.Color.Navy;
            this.lblObrDataCompra.Location = new System.Drawing.Point(228, 263);
            this.lblObrDataCompra.Name = "lblObrDataCompra";
            this.lblObrDataCompra.Text = "(*)";
            // 
            // lblornecedor
            // 
            this.lblornecedor.Location = new System.Drawing.Point(5, 293);
            this.lblornecedor.Name = "lblornecedor";
            this.lblornecedor.Size = new System.Drawing.Size(120, 13);
            this.lblornecedor.Text = "Fornecedor";
            this.lblornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.Location = new System.Drawing.Point(130, 290);
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Size = new System.Drawing.Size(420, 20);
            this.dlFornecedor.TabIndex = 9;
            this.dlFornecedor.Tag = "Fornecedor";
            this.dlFornecedor.AutoCompleteSearch = false;
            this.dlFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.dlFornecedor.WidthValue = 110;
            dataListColumn6.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn6.HeaderText = "CNPJ/CPF";
            dataListColumn6.Name = "nu_cnpjcpffornecredor";
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 15;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.Add(dataListColumn6);
            dataListColumn7.DataPropertyName = "nm_fornecredor";
            dataListColumn7.HeaderText = "Nome";
            dataListColumn7.Name = "nm_fornecredor";
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 50;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.Add(dataListColumn7);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Fornecedores";
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@busca";
            this.dlFornecedor.DataListConfig.ParameterCollection.Add(storedProcedureParameter8);
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@nu_cnpj";
            storedProcedureParameter9.ValueByFrmPrincipal = "nu_cnpj";
            this.dlFornecedor.DataListConfig.ParameterCollection.Add(storedProcedureParameter9);
            // 
            // lblNotaFiscal
            // 
            this.lblNotaFiscal.Location = new System.Drawing.Point(5, 323);
            this.lblNotaFiscal.Name = "lblNotaFiscal";
            this.lblNotaFiscal.Size = new System.Drawing.Size(120, 13);
            this.lblNotaFiscal.Text = "Nota Fiscal";
            this.lblNotaFiscal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotaFiscal
            // 
            this.txtNotaFiscal.Location = new System.Drawing.Point(130, 320);
            this.txtNotaFiscal.Name = "txtNotaFiscal";
            this.txtNotaFiscal.Size = new System.Drawing.Size(120, 20);
            this.txtNotaFiscal.TabIndex = 10;
            this.txtNotaFiscal.Tag = "Nota Fiscal";
            this.txtNotaFiscal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtNotaFiscal.MaxLength = 60;
            // 
            // lblEmissao
            // 
            this.lblEmissao.Location = new System.Drawing.Point(5, 353);
            this.lblEmissao.Name = "lblEmissao";
            this.lblEmissao.Size = new System.Drawing.Size(120, 13);
            this.lblEmissao.Text = "Emissão da Nota";
            this.lblEmissao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskEmissao
            // 
            this.mskEmissao.Location = new System.Drawing.Point(130, 350);
            this.mskEmissao.Name = "mskEmissao";
            this.mskEmissao.Size = new System.Drawing.Size(94, 20);
            this.mskEmissao.TabIndex = 11;
            this.mskEmissao.Tag = "Emissão da Nota";
            this.mskEmissao.NaoValidarExercicio = true;
            this.mskEmissao.ValidaFeriado = false;
            // 
            // lblValorNota
            // 
            this.lblValorNota.Location = new System.Drawing.Point(5, 383);
            this.lblValorNota.Name = "lblValorNota";
            this.lblValorNota.Size = new System.Drawing.Size(120, 13);
            this.lblValorNota.Text = "Valor da Nota";
            this.lblValorNota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorNota
            // 
            this.mskValorNota.Location = new System.Drawing.Point(130, 380);
            this.mskValorNota.Name = "mskValorNota";
            this.mskValorNota.Size = new System.Drawing.Size(100, 20);
            this.mskValorNota.TabIndex = 12;
            this.mskValorNota.Tag = "Valor da Nota";
            this.mskValorNota.CasasDecimais = 2;
            this.mskValorNota.PermitirNegativo = false;
            this.mskValorNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // col_nu_placa
            // 
            this.col_nu_placa.DataPropertyName = "nu_placa";
            this.col_nu_placa.FillWeight = 60F;
            this.col_nu_placa.HeaderText = "Placa";
            this.col_nu_placa.Name = "col_nu_placa";
            this.col_nu_placa.ReadOnly = true;
            // 
            // col_nm_fabricante
            // 
            this.col_nm_fabricante.DataPropertyName = "nm_fabricante";
            this.col_nm_fabricante.FillWeight = 100F;
            this.col_nm_fabricante.HeaderText = "Fabricante";
            this.col_nm_fabricante.Name = "col_nm_fabricante";
            this.col_nm_fabricante.ReadOnly = true;
            // 
            // col_nm_modelo
            // 
            this.col_nm_modelo.DataPropertyName = "nm_modelo";
            this.col_nm_modelo.FillWeight = 100F;
            this.col_nm_modelo.HeaderText = "Modelo";
            this.col_nm_modelo.Name = "col_nm_modelo";
            this.col_nm_modelo.ReadOnly = true;
            // 
            // col_qt_pneu
            // 
            this.col_qt_pneu.DataPropertyName = "qt_pneu";
            this.col_qt_pneu.FillWeight = 40F;
            this.col_qt_pneu.HeaderText = "Qtde";
            this.col_qt_pneu.Name = "col_qt_pneu";
            this.col_qt_pneu.ReadOnly = true;
            // 
            // col_vl_pneu
            // 
            this.col_vl_pneu.DataPropertyName = "vl_pneu";
            this.col_vl_pneu.FillWeight = 60F;
            this.col_vl_pneu.HeaderText = "Valor";
            this.col_vl_pneu.Name = "col_vl_pneu";
            this.col_vl_pneu.ReadOnly = true;
            // 
            // col_dt_compra
            // 
            this.col_dt_compra.DataPropertyName = "dt_compra";
            this.col_dt_compra.FillWeight = 60F;
            this.col_dt_compra.HeaderText = "Compra";
            this.col_dt_compra.Name = "col_dt_compra";
            this.col_dt_compra.ReadOnly = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBusca);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(632, 436);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_nu_placa,
            this.col_nm_fabricante,
            this.col_nm_modelo,
            this.col_qt_pneu,
            this.col_vl_pneu,
            this.col_dt_compra});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // pnBusca
            // 
            this.pnBusca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBusca.Controls.Add(this.lblBuscar);
            this.pnBusca.Controls.Add(this.btnRetornar);
            this.pnBusca.Controls.Add(this.btnBuscar);
            this.pnBusca.Controls.Add(this.txtBuscar);
            this.pnBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBusca.Location = new System.Drawing.Point(3, 3);
            this.pnBusca.Name = "pnBusca";
            this.pnBusca.Size = new System.Drawing.Size(626, 43);
            this.pnBusca.TabIndex = 0;
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(85, 14);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Buscar";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(132, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(252, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(388, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(468, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // frmCadPneu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 544);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadPneu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pneu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.pnBusca.ResumeLayout(false);
            this.pnBusca.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel pnBusca;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblObrigatorio;
        private _ixvivex.Tauro.Components.DataList dlVeiculo;
        private System.Windows.Forms.Label lbleiculo;
        private System.Windows.Forms.Label lblObreiculo;
        private System.Windows.Forms.TextBox txtFabricante;
        private System.Windows.Forms.Label lblFabricante;
        private System.Windows.Forms.Label lblObrFabricante;
        private System.Windows.Forms.TextBox txtModelo;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.ComboBox cbbEstado;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.Label lblObrEstado;
        private System.Windows.Forms.NumericUpDown nudQuantidade;
        private System.Windows.Forms.Label lblQuantidade;
        private System.Windows.Forms.Label lblObrQuantidade;
        private _ixvivex.Tauro.Components.MaskMoney mskValorPneu;
        private System.Windows.Forms.Label lblValorPneu;
        private System.Windows.Forms.Label lblObrValorPneu;
        private System.Windows.Forms.NumericUpDown nudVidaUtil;
        private System.Windows.Forms.Label lblVidaUtil;
        private _ixvivex.Tauro.Components.MaskDate mskDataCompra;
        private System.Windows.Forms.Label lblDataCompra;
        private System.Windows.Forms.Label lblObrDataCompra;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private System.Windows.Forms.Label lblornecedor;
        private System.Windows.Forms.TextBox txtNotaFiscal;
        private System.Windows.Forms.Label lblNotaFiscal;
        private _ixvivex.Tauro.Components.MaskDate mskEmissao;
        private System.Windows.Forms.Label lblEmissao;
        private _ixvivex.Tauro.Components.MaskMoney mskValorNota;
        private System.Windows.Forms.Label lblValorNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_fabricante;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qt_pneu;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_pneu;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_compra;
    }
}
