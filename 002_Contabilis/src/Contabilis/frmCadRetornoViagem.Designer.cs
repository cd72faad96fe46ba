namespace Contabilis
{
    partial class frmCadRetornoViagem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadRetornoViagem));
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
            this.dlViagem = new _ixvivex.Tauro.Components.DataList();
            this.lbliagem = new System.Windows.Forms.Label();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblObriagem = new System.Windows.Forms.Label();
            this.mskDataChegada = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDataChegada = new System.Windows.Forms.Label();
            this.lblObrDataChegada = new System.Windows.Forms.Label();
            this.mskHoraChegada = new System.Windows.Forms.MaskedTextBox();
            this.lblHoraChegada = new System.Windows.Forms.Label();
            this.lblObrHoraChegada = new System.Windows.Forms.Label();
            this.nudKmChegada = new System.Windows.Forms.NumericUpDown();
            this.lblKmChegada = new System.Windows.Forms.Label();
            this.lblObrKmChegada = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.col_sq_viagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_condutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_saida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_km_saida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_chegada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_km_chegada = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblTitulo.Text = "Retorno de Viagem";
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
            this.statusStrip.Location = new System.Drawing.Point(0, 320);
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
            this.paginas.Size = new System.Drawing.Size(640, 265);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lbliagem);
            this.tabCadastro.Controls.Add(this.dlViagem);
            this.tabCadastro.Controls.Add(this.lblObriagem);
            this.tabCadastro.Controls.Add(this.lblDataChegada);
            this.tabCadastro.Controls.Add(this.mskDataChegada);
            this.tabCadastro.Controls.Add(this.lblObrDataChegada);
            this.tabCadastro.Controls.Add(this.lblHoraChegada);
            this.tabCadastro.Controls.Add(this.mskHoraChegada);
            this.tabCadastro.Controls.Add(this.lblObrHoraChegada);
            this.tabCadastro.Controls.Add(this.lblKmChegada);
            this.tabCadastro.Controls.Add(this.nudKmChegada);
            this.tabCadastro.Controls.Add(this.lblObrKmChegada);
            this.tabCadastro.Controls.Add(this.lblObservacao);
            this.tabCadastro.Controls.Add(this.txtObservacao);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(632, 236);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(460, 216);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            // 
            // lbliagem
            // 
            this.lbliagem.Location = new System.Drawing.Point(5, 23);
            this.lbliagem.Name = "lbliagem";
            this.lbliagem.Size = new System.Drawing.Size(120, 13);
            this.lbliagem.Text = "Viagem";
            this.lbliagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlViagem
            // 
            this.dlViagem.Location = new System.Drawing.Point(130, 20);
            this.dlViagem.Name = "dlViagem";
            this.dlViagem.Size = new System.Drawing.Size(420, 20);
            this.dlViagem.TabIndex = 0;
            this.dlViagem.Tag = "Viagem";
            this.dlViagem.AutoCompleteSearch = false;
            this.dlViagem.BackColor = System.Drawing.Color.Transparent;
            this.dlViagem.WidthValue = 60;
            this.dlViagem.Required = true;
            dataListColumn1.DataPropertyName = "sq_viagem";
            dataListColumn1.HeaderText = "Viagem";
            dataListColumn1.Name = "sq_viagem";
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 8;
            this.dlViagem.DataListConfig.DataListColumnCollection.Add(dataListColumn1);
            dataListColumn2.DataPropertyName = "nu_placa";
            dataListColumn2.HeaderText = "Placa";
            dataListColumn2.Name = "nu_placa";
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 10;
            this.dlViagem.DataListConfig.DataListColumnCollection.Add(dataListColumn2);
            dataListColumn3.DataPropertyName = "nm_modelo";
            dataListColumn3.HeaderText = "Veículo";
            dataListColumn3.Name = "nm_modelo";
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            this.dlViagem.DataListConfig.DataListColumnCollection.Add(dataListColumn3);
            dataListColumn4.DataPropertyName = "nm_condutor";
            dataListColumn4.HeaderText = "Condutor";
            dataListColumn4.Name = "nm_condutor";
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 25;
            this.dlViagem.DataListConfig.DataListColumnCollection.Add(dataListColumn4);
            dataListColumn5.DataPropertyName = "dt_saida";
            dataListColumn5.HeaderText = "Saída";
            dataListColumn5.Name = "dt_saida";
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 15;
            this.dlViagem.DataListConfig.DataListColumnCollection.Add(dataListColumn5);
            dataListColumn6.DataPropertyName = "km_saida";
            dataListColumn6.HeaderText = "Km Saída";
            dataListColumn6.Name = "km_saida";
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 10;
            this.dlViagem.DataListConfig.DataListColumnCollection.Add(dataListColumn6);
            this.dlViagem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlViagem.DataListConfig.DataListFormSettings.Title = "Viagens autorizadas sem retorno";
            this.dlViagem.DataListConfig.DisplayMember = "nm_modelo";
            this.dlViagem.DataListConfig.ValueMember = "sq_viagem";
            this.dlViagem.DataListConfig.StoredProcedure = "pd_Frota_ConsViagem";
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@busca";
            this.dlViagem.DataListConfig.ParameterCollection.Add(storedProcedureParameter7);
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            this.dlViagem.DataListConfig.ParameterCollection.Add(storedProcedureParameter8);
            storedProcedureParameter9.DataType = "varchar";
            storedProcedureParameter9.Name = "@dt_ano";
            storedProcedureParameter9.ValueByFrmPrincipal = "anoReferencia";
            this.dlViagem.DataListConfig.ParameterCollection.Add(storedProcedureParameter9);
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@tp_status";
            storedProcedureParameter10.Value = "A";
            this.dlViagem.DataListConfig.ParameterCollection.Add(storedProcedureParameter10);
            // 
            // lblObriagem
            // 
            this.lblObriagem.AutoSize = true;
            this.lblObriagem.ForeColor = System.Drawing.Color.Navy;
            this.lblObriagem.Location = new System.Drawing.Point(554, 23);
            this.lblObriagem.Name = "lblObriagem";
            this.lblObriagem.Text = "(*)";
            // 
            // lblDataChegada
            // 
            this.lblDataChegada.Location = new System.Drawing.Point(5, 53);
            this.lblDataChegada.Name = "lblDataChegada";
            this.lblDataChegada.Size = new System.Drawing.Size(120, 13);
            this.lblDataChegada.Text = "Data da Chegada";
            this.lblDataChegada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataChegada
            // 
            this.mskDataChegada.Location = new System.Drawing.Point(130, 50);
            this.mskDataChegada.Name = "mskDataChegada";
            this.mskDataChegada.Size = new System.Drawing.Size(94, 20);
            this.mskDataChegada.TabIndex = 1;
            this.mskDataChegada.Tag = "Data da Chegada";
            this.mskDataChegada.NaoValidarExercicio = true;
            this.mskDataChegada.ValidaFeriado = false;
            // 
            // lblObrDataChegada
            // 
            this.lblObrDataChegada.AutoSize = true;
            this.lblObrDataChegada.ForeColor = System.Drawing.Color.Navy;
            this.lblObrDataChegada.Location = new System.Drawing.Point(228, 53);
            this.lblObrDataChegada.Name = "lblObrDataChegada";
            this.lblObrDataChegada.Text = "(*)";
            // 
            // lblHoraChegada
            // 
            this.lblHoraChegada.Location = new System.Drawing.Point(5, 83);
            this.lblHoraChegada.Name = "lblHoraChegada";
            this.lblHoraChegada.Size = new System.Drawing.Size(120, 13);
            this.lblHoraChegada.Text = "Hora da Chegada";
            this.lblHoraChegada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskHoraChegada
            // 
            this.mskHoraChegada.Location = new System.Drawing.Point(130, 80);
            this.mskHoraChegada.Name = "mskHoraChegada";
            this.mskHoraChegada.Size = new System.Drawing.Size(50, 20);
            this.mskHoraChegada.TabIndex = 2;
            this.mskHoraChegada.Tag = "Hora da Chegada";
            this.mskHoraChegada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.mskHoraChegada.Mask = "00:00";
            // 
            // lblObrHoraChegada
            // 
            this.lblObrHoraChegada.AutoSize = true;
            this.lblObrHoraChegada.ForeColor = System.Drawing.Color.Navy;
            this.lblObrHoraChegada.Location = new System.Drawing.Point(184, 83);
            this.lblObrHoraChegada.Name = "lblObrHoraChegada";
            this.lblObrHoraChegada.Text = "(*)";
            // 
            // lblKmChegada
            // 
            this.lblKmChegada.Location = new System.Drawing.Point(5, 113);
            this.lblKmChegada.Name = "lblKmChegada";
            this.lblKmChegada.Size = new System.Drawing.Size(120, 13);
            this.lblKmChegada.Text = "Km de Chegada";
            this.lblKmChegada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudKmChegada
            // 
            this.nudKmChegada.Location = new System.Drawing.Point(130, 110);
            this.nudKmChegada.Name = "nudKmChegada";
            this.nudKmChegada.Size = new System.Drawing.Size(90, 20);
            this.nudKmChegada.TabIndex = 3;
            this.nudKmChegada.Tag = "Km de Chegada";
            this.nudKmChegada.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudKmChegada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblObrKmChegada
            // 
            this.lblObrKmChegada.AutoSize = true;
            this.lblObrKmChegada.ForeColor = System.Drawing.Color.Navy;
            this.lblObrKmChegada.Location = new System.Drawing.Point(224, 113);
            this.lblObrKmChegada.Name = "lblObrKmChegada";
            this.lblObrKmChegada.Text = "(*)";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(5, 143);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(120, 13);
            this.lblObservacao.Text = "Observação";
            this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(130, 140);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(420, 60);
            this.txtObservacao.TabIndex = 4;
            this.txtObservacao.Tag = "Observação";
            this.txtObservacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.MaxLength = 4000;
            // 
            // col_sq_viagem
            // 
            this.col_sq_viagem.DataPropertyName = "sq_viagem";
            this.col_sq_viagem.FillWeight = 30F;
            this.col_sq_viagem.HeaderText = "Viagem";
            this.col_sq_viagem.Name = "col_sq_viagem";
            this.col_sq_viagem.ReadOnly = true;
            // 
            // col_nm_modelo
            // 
            this.col_nm_modelo.DataPropertyName = "nm_modelo";
            this.col_nm_modelo.FillWeight = 100F;
            this.col_nm_modelo.HeaderText = "Veículo";
            this.col_nm_modelo.Name = "col_nm_modelo";
            this.col_nm_modelo.ReadOnly = true;
            // 
            // col_nm_condutor
            // 
            this.col_nm_condutor.DataPropertyName = "nm_condutor";
            this.col_nm_condutor.FillWeight = 120F;
            this.col_nm_condutor.HeaderText = "Condutor";
            this.col_nm_condutor.Name = "col_nm_condutor";
            this.col_nm_condutor.ReadOnly = true;
            // 
            // col_dt_saida
            // 
            this.col_dt_saida.DataPropertyName = "dt_saida";
            this.col_dt_saida.FillWeight = 60F;
            this.col_dt_saida.HeaderText = "Saída";
            this.col_dt_saida.Name = "col_dt_saida";
            this.col_dt_saida.ReadOnly = true;
            // 
            // col_km_saida
            // 
            this.col_km_saida.DataPropertyName = "km_saida";
            this.col_km_saida.FillWeight = 50F;
            this.col_km_saida.HeaderText = "Km Saída";
            this.col_km_saida.Name = "col_km_saida";
            this.col_km_saida.ReadOnly = true;
            // 
            // col_dt_chegada
            // 
            this.col_dt_chegada.DataPropertyName = "dt_chegada";
            this.col_dt_chegada.FillWeight = 60F;
            this.col_dt_chegada.HeaderText = "Chegada";
            this.col_dt_chegada.Name = "col_dt_chegada";
            this.col_dt_chegada.ReadOnly = true;
            // 
            // col_nu_placa
            // 
            this.col_nu_placa.DataPropertyName = "nu_placa";
            this.col_nu_placa.FillWeight = 50F;
            this.col_nu_placa.HeaderText = "Placa";
            this.col_nu_placa.Name = "col_nu_placa";
            this.col_nu_placa.ReadOnly = true;
            // 
            // col_km_chegada
            // 
            this.col_km_chegada.DataPropertyName = "km_chegada";
            this.col_km_chegada.FillWeight = 50F;
            this.col_km_chegada.HeaderText = "Km Chegada";
            this.col_km_chegada.Name = "col_km_chegada";
            this.col_km_chegada.ReadOnly = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBusca);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(632, 236);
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
            this.col_sq_viagem,
            this.col_nm_modelo,
            this.col_nm_condutor,
            this.col_dt_saida,
            this.col_km_saida,
            this.col_dt_chegada,
            this.col_nu_placa,
            this.col_km_chegada});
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
            // frmCadRetornoViagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 344);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadRetornoViagem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Retorno de Viagem";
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
        private _ixvivex.Tauro.Components.DataList dlViagem;
        private System.Windows.Forms.Label lbliagem;
        private System.Windows.Forms.Label lblObriagem;
        private _ixvivex.Tauro.Components.MaskDate mskDataChegada;
        private System.Windows.Forms.Label lblDataChegada;
        private System.Windows.Forms.Label lblObrDataChegada;
        private System.Windows.Forms.MaskedTextBox mskHoraChegada;
        private System.Windows.Forms.Label lblHoraChegada;
        private System.Windows.Forms.Label lblObrHoraChegada;
        private System.Windows.Forms.NumericUpDown nudKmChegada;
        private System.Windows.Forms.Label lblKmChegada;
        private System.Windows.Forms.Label lblObrKmChegada;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_viagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_modelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_condutor;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_saida;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_km_saida;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_chegada;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_placa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_km_chegada;
    }
}
