namespace Contabilis
{
    partial class frmCadManutencaoVeiculo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadManutencaoVeiculo));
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
            this.cbbTipo = new System.Windows.Forms.ComboBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.lblObrTipo = new System.Windows.Forms.Label();
            this.mskDataSaida = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataSaida = new System.Windows.Forms.Label();
            this.lblObrDataSaida = new System.Windows.Forms.Label();
            this.mskPrevisao = new _ixvivex.Tauro.Components.MaskDate();
            this.lblPrevisao = new System.Windows.Forms.Label();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.lblornecedor = new System.Windows.Forms.Label();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.mskValorOrcado = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValorOrcado = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.lblObrMotivo = new System.Windows.Forms.Label();
            this.col_nu_placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_manutencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_saida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_fornecredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_orcado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblTitulo.Text = "Manutenção de Veículo";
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
            this.statusStrip.Location = new System.Drawing.Point(0, 380);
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
            this.paginas.Size = new System.Drawing.Size(640, 325);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lbleiculo);
            this.tabCadastro.Controls.Add(this.dlVeiculo);
            this.tabCadastro.Controls.Add(this.lblObreiculo);
            this.tabCadastro.Controls.Add(this.lblTipo);
            this.tabCadastro.Controls.Add(this.cbbTipo);
            this.tabCadastro.Controls.Add(this.lblObrTipo);
            this.tabCadastro.Controls.Add(this.lblDataSaida);
            this.tabCadastro.Controls.Add(this.mskDataSaida);
            this.tabCadastro.Controls.Add(this.lblObrDataSaida);
            this.tabCadastro.Controls.Add(this.lblPrevisao);
            this.tabCadastro.Controls.Add(this.mskPrevisao);
            this.tabCadastro.Controls.Add(this.lblornecedor);
            this.tabCadastro.Controls.Add(this.dlFornecedor);
            this.tabCadastro.Controls.Add(this.lblValorOrcado);
            this.tabCadastro.Controls.Add(this.mskValorOrcado);
            this.tabCadastro.Controls.Add(this.lblMotivo);
            this.tabCadastro.Controls.Add(this.txtMotivo);
            this.tabCadastro.Controls.Add(this.lblObrMotivo);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(632, 296);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(460, 276);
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
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(5, 53);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(120, 13);
            this.lblTipo.Text = "Tipo";
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbTipo
            // 
            this.cbbTipo.Location = new System.Drawing.Point(130, 50);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.Size = new System.Drawing.Size(150, 20);
            this.cbbTipo.TabIndex = 1;
            this.cbbTipo.Tag = "Tipo";
            this.cbbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblObrTipo
            // 
            this.lblObrTipo.AutoSize = true;
            this.lblObrTipo.ForeColor = System.Drawing.Color.Navy;
            this.lblObrTipo.Location = new System.Drawing.Point(284, 53);
            this.lblObrTipo.Name = "lblObrTipo";
            this.lblObrTipo.Text = "(*)";
            // 
            // lblDataSaida
            // 
            this.lblDataSaida.Location = new System.Drawing.Point(5, 83);
            this.lblDataSaida.Name = "lblDataSaida";
            this.lblDataSaida.Size = new System.Drawing.Size(120, 13);
            this.lblDataSaida.Text = "Data de Saída";
            this.lblDataSaida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataSaida
            // 
            this.mskDataSaida.Location = new System.Drawing.Point(130, 80);
            this.mskDataSaida.Name = "mskDataSaida";
            this.mskDataSaida.Size = new System.Drawing.Size(94, 20);
            this.mskDataSaida.TabIndex = 2;
            this.mskDataSaida.Tag = "Data de Saída";
            this.mskDataSaida.NaoValidarExercicio = true;
            this.mskDataSaida.ValidaFeriado = false;
            // 
            // lblObrDataSaida
            // 
            this.lblObrDataSaida.AutoSize = true;
            this.lblObrDataSaida.ForeColor = System.Drawing.Color.Navy;
            this.lblObrDataSaida.Location = new System.Drawing.Point(228, 83);
            this.lblObrDataSaida.Name = "lblObrDataSaida";
            this.lblObrDataSaida.Text = "(*)";
            // 
            // lblPrevisao
            // 
            this.lblPrevisao.Location = new System.Drawing.Point(5, 113);
            this.lblPrevisao.Name = "lblPrevisao";
            this.lblPrevisao.Size = new System.Drawing.Size(120, 13);
            this.lblPrevisao.Text = "Previsão de Entrega";
            this.lblPrevisao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskPrevisao
            // 
            this.mskPrevisao.Location = new System.Drawing.Point(130, 110);
            this.mskPrevisao.Name = "mskPrevisao";
            this.mskPrevisao.Size = new System.Drawing.Size(94, 20);
            this.mskPrevisao.TabIndex = 3;
            this.mskPrevisao.Tag = "Previsão de Entrega";
            this.mskPrevisao.NaoValidarExercicio = true;
            this.mskPrevisao.ValidaFeriado = false;
            // 
            // lblornecedor
            // 
            this.lblornecedor.Location = new System.Drawing.Point(5, 143);
            this.lblornecedor.Name = "lblornecedor";
            this.lblornecedor.Size = new System.Drawing.Size(120, 13);
            this.lblornecedor.Text = "Oficina";
            this.lblornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.Location = new System.Drawing.Point(130, 140);
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Size = new System.Drawing.Size(420, 20);
            this.dlFornecedor.TabIndex = 4;
            this.dlFornecedor.Tag = "Oficina";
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
            // lblValorOrcado
            // 
            this.lblValorOrcado.Location = new System.Drawing.Point(5, 173);
            this.lblValorOrcado.Name = "lblValorOrcado";
            this.lblValorOrcado.Size = new System.Drawing.Size(120, 13);
            this.lblValorOrcado.Text = "Valor Orçado";
            this.lblValorOrcado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorOrcado
            // 
            this.mskValorOrcado.Location = new System.Drawing.Point(130, 170);
            this.mskValorOrcado.Name = "mskValorOrcado";
            this.mskValorOrcado.Size = new System.Drawing.Size(110, 20);
            this.mskValorOrcado.TabIndex = 5;
            this.mskValorOrcado.Tag = "Valor Orçado";
            this.mskValorOrcado.CasasDecimais = 2;
            this.mskValorOrcado.PermitirNegativo = false;
            this.mskValorOrcado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMotivo
            // 
            this.lblMotivo.Location = new System.Drawing.Point(5, 203);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(120, 13);
            this.lblMotivo.Text = "Motivo";
            this.lblMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(130, 200);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(420, 60);
            this.txtMotivo.TabIndex = 6;
            this.txtMotivo.Tag = "Motivo";
            this.txtMotivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.MaxLength = 4000;
            // 
            // lblObrMotivo
            // 
            this.lblObrMotivo.AutoSize = true;
            this.lblObrMotivo.ForeColor = System.Drawing.Color.Navy;
            this.lblObrMotivo.Location = new System.Drawing.Point(554, 203);
            this.lblObrMotivo.Name = "lblObrMotivo";
            this.lblObrMotivo.Text = "(*)";
            // 
            // col_nu_placa
            // 
            this.col_nu_placa.DataPropertyName = "nu_placa";
            this.col_nu_placa.FillWeight = 50F;
            this.col_nu_placa.HeaderText = "Placa";
            this.col_nu_placa.Name = "col_nu_placa";
            this.col_nu_placa.ReadOnly = true;
            // 
            // col_ds_manutencao
            // 
            this.col_ds_manutencao.DataPropertyName = "ds_manutencao";
            this.col_ds_manutencao.FillWeight = 50F;
            this.col_ds_manutencao.HeaderText = "Tipo";
            this.col_ds_manutencao.Name = "col_ds_manutencao";
            this.col_ds_manutencao.ReadOnly = true;
            // 
            // col_dt_saida
            // 
            this.col_dt_saida.DataPropertyName = "dt_saida";
            this.col_dt_saida.FillWeight = 50F;
            this.col_dt_saida.HeaderText = "Saída";
            this.col_dt_saida.Name = "col_dt_saida";
            this.col_dt_saida.ReadOnly = true;
            // 
            // col_nm_fornecredor
            // 
            this.col_nm_fornecredor.DataPropertyName = "nm_fornecredor";
            this.col_nm_fornecredor.FillWeight = 120F;
            this.col_nm_fornecredor.HeaderText = "Oficina";
            this.col_nm_fornecredor.Name = "col_nm_fornecredor";
            this.col_nm_fornecredor.ReadOnly = true;
            // 
            // col_vl_orcado
            // 
            this.col_vl_orcado.DataPropertyName = "vl_orcado";
            this.col_vl_orcado.FillWeight = 50F;
            this.col_vl_orcado.HeaderText = "Orçado";
            this.col_vl_orcado.Name = "col_vl_orcado";
            this.col_vl_orcado.ReadOnly = true;
            // 
            // col_ds_motivo
            // 
            this.col_ds_motivo.DataPropertyName = "ds_motivo";
            this.col_ds_motivo.FillWeight = 150F;
            this.col_ds_motivo.HeaderText = "Motivo";
            this.col_ds_motivo.Name = "col_ds_motivo";
            this.col_ds_motivo.ReadOnly = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBusca);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(632, 296);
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
            this.col_ds_manutencao,
            this.col_dt_saida,
            this.col_nm_fornecredor,
            this.col_vl_orcado,
            this.col_ds_motivo});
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
            // frmCadManutencaoVeiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 404);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadManutencaoVeiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manutenção de Veículo";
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
        private System.Windows.Forms.ComboBox cbbTipo;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Label lblObrTipo;
        private _ixvivex.Tauro.Components.MaskDate mskDataSaida;
        private System.Windows.Forms.Label lblDataSaida;
        private System.Windows.Forms.Label lblObrDataSaida;
        private _ixvivex.Tauro.Components.MaskDate mskPrevisao;
        private System.Windows.Forms.Label lblPrevisao;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private System.Windows.Forms.Label lblornecedor;
        private _ixvivex.Tauro.Components.MaskMoney mskValorOrcado;
        private System.Windows.Forms.Label lblValorOrcado;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.Label lblObrMotivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_manutencao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_saida;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_fornecredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_orcado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_motivo;
    }
}
