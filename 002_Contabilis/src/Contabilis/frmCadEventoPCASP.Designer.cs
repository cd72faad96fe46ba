namespace Contabilis
{
    partial class frmCadEventoPCASP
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

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadEventoPCASP));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTituloTela = new System.Windows.Forms.Label();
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
            this.lblCampo1 = new System.Windows.Forms.Label();
            this.mskEvento = new System.Windows.Forms.MaskedTextBox();
            this.lblCampo2 = new System.Windows.Forms.Label();
            this.txtNomeEvento = new System.Windows.Forms.TextBox();
            this.lblCampo3 = new System.Windows.Forms.Label();
            this.mskSubEvento = new System.Windows.Forms.MaskedTextBox();
            this.lblCampo4 = new System.Windows.Forms.Label();
            this.txtNomeSubEvento = new System.Windows.Forms.TextBox();
            this.lblItens = new System.Windows.Forms.Label();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.btnAdicionarItem = new System.Windows.Forms.Button();
            this.btnRemoverItem = new System.Windows.Forms.Button();
            this.pgItem = new System.Windows.Forms.PropertyGrid();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.cd_eventoPcasp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_eventoPcasp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subEventoPcasp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_subEventoPcasp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBuscar = new System.Windows.Forms.Panel();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.pnBuscar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTituloTela);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(780, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTituloTela
            // 
            this.lblTituloTela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTituloTela.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloTela.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloTela.Location = new System.Drawing.Point(436, 5);
            this.lblTituloTela.Name = "lblTituloTela";
            this.lblTituloTela.Size = new System.Drawing.Size(340, 20);
            this.lblTituloTela.TabIndex = 1;
            this.lblTituloTela.Text = "Eventos PCASP";
            this.lblTituloTela.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.toolStrip.Size = new System.Drawing.Size(780, 25);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 496);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(780, 24);
            this.statusStrip.TabIndex = 2;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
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
            this.paginas.Size = new System.Drawing.Size(780, 441);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblCampo1);
            this.tabCadastro.Controls.Add(this.mskEvento);
            this.tabCadastro.Controls.Add(this.lblCampo2);
            this.tabCadastro.Controls.Add(this.txtNomeEvento);
            this.tabCadastro.Controls.Add(this.lblCampo3);
            this.tabCadastro.Controls.Add(this.mskSubEvento);
            this.tabCadastro.Controls.Add(this.lblCampo4);
            this.tabCadastro.Controls.Add(this.txtNomeSubEvento);
            this.tabCadastro.Controls.Add(this.lblItens);
            this.tabCadastro.Controls.Add(this.gridItens);
            this.tabCadastro.Controls.Add(this.btnAdicionarItem);
            this.tabCadastro.Controls.Add(this.btnRemoverItem);
            this.tabCadastro.Controls.Add(this.pgItem);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(772, 412);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblCampo1
            // 
            this.lblCampo1.AutoSize = true;
            this.lblCampo1.Location = new System.Drawing.Point(20, 15);
            this.lblCampo1.Name = "lblCampo1";
            this.lblCampo1.Text = "Evento";
            // 
            // mskEvento
            // 
            this.mskEvento.Mask = "000";
            this.mskEvento.Leave += new System.EventHandler(this.mskEvento_Leave);
            this.mskEvento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.mskEvento.Location = new System.Drawing.Point(90, 12);
            this.mskEvento.Name = "mskEvento";
            this.mskEvento.Size = new System.Drawing.Size(40, 20);
            this.mskEvento.TabIndex = 1;
            this.mskEvento.Tag = "Evento";
            // 
            // lblCampo2
            // 
            this.lblCampo2.AutoSize = true;
            this.lblCampo2.ForeColor = System.Drawing.Color.Navy;
            this.lblCampo2.Location = new System.Drawing.Point(135, 15);
            this.lblCampo2.Name = "lblCampo2";
            this.lblCampo2.Text = "(*)";
            // 
            // txtNomeEvento
            // 
            this.txtNomeEvento.MaxLength = 255;
            this.txtNomeEvento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtNomeEvento.Location = new System.Drawing.Point(160, 12);
            this.txtNomeEvento.Name = "txtNomeEvento";
            this.txtNomeEvento.Size = new System.Drawing.Size(420, 20);
            this.txtNomeEvento.TabIndex = 2;
            // 
            // lblCampo3
            // 
            this.lblCampo3.AutoSize = true;
            this.lblCampo3.Location = new System.Drawing.Point(20, 43);
            this.lblCampo3.Name = "lblCampo3";
            this.lblCampo3.Text = "Sub-Evento";
            // 
            // mskSubEvento
            // 
            this.mskSubEvento.Mask = "000";
            this.mskSubEvento.Leave += new System.EventHandler(this.mskEvento_Leave);
            this.mskSubEvento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.mskSubEvento.Location = new System.Drawing.Point(90, 40);
            this.mskSubEvento.Name = "mskSubEvento";
            this.mskSubEvento.Size = new System.Drawing.Size(40, 20);
            this.mskSubEvento.TabIndex = 3;
            this.mskSubEvento.Tag = "Sub-Evento";
            // 
            // lblCampo4
            // 
            this.lblCampo4.AutoSize = true;
            this.lblCampo4.ForeColor = System.Drawing.Color.Navy;
            this.lblCampo4.Location = new System.Drawing.Point(135, 43);
            this.lblCampo4.Name = "lblCampo4";
            this.lblCampo4.Text = "(*)";
            // 
            // txtNomeSubEvento
            // 
            this.txtNomeSubEvento.MaxLength = 255;
            this.txtNomeSubEvento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtNomeSubEvento.Location = new System.Drawing.Point(160, 40);
            this.txtNomeSubEvento.Name = "txtNomeSubEvento";
            this.txtNomeSubEvento.Size = new System.Drawing.Size(420, 20);
            this.txtNomeSubEvento.TabIndex = 4;
            // 
            // lblItens
            // 
            this.lblItens.AutoSize = true;
            this.lblItens.Text = "Itens do evento (débito / crédito)";
            this.lblItens.ForeColor = System.Drawing.Color.Navy;
            this.lblItens.Location = new System.Drawing.Point(20, 72);
            this.lblItens.Name = "lblItens";
            // 
            // gridItens
            // 
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItens.MultiSelect = false;
            this.gridItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItens.SelectionChanged += new System.EventHandler(this.gridItens_SelectionChanged);
            this.gridItens.Location = new System.Drawing.Point(20, 90);
            this.gridItens.Name = "gridItens";
            this.gridItens.Size = new System.Drawing.Size(360, 250);
            this.gridItens.TabIndex = 5;
            // 
            // btnAdicionarItem
            // 
            this.btnAdicionarItem.Text = "Adicionar Item";
            this.btnAdicionarItem.UseVisualStyleBackColor = true;
            this.btnAdicionarItem.Click += new System.EventHandler(this.btnAdicionarItem_Click);
            this.btnAdicionarItem.Location = new System.Drawing.Point(20, 345);
            this.btnAdicionarItem.Name = "btnAdicionarItem";
            this.btnAdicionarItem.Size = new System.Drawing.Size(110, 24);
            this.btnAdicionarItem.TabIndex = 6;
            // 
            // btnRemoverItem
            // 
            this.btnRemoverItem.Text = "Remover Item";
            this.btnRemoverItem.UseVisualStyleBackColor = true;
            this.btnRemoverItem.Click += new System.EventHandler(this.btnRemoverItem_Click);
            this.btnRemoverItem.Location = new System.Drawing.Point(135, 345);
            this.btnRemoverItem.Name = "btnRemoverItem";
            this.btnRemoverItem.Size = new System.Drawing.Size(110, 24);
            this.btnRemoverItem.TabIndex = 7;
            // 
            // pgItem
            // 
            this.pgItem.HelpVisible = true;
            this.pgItem.ToolbarVisible = false;
            this.pgItem.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgItem.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgItem_PropertyValueChanged);
            this.pgItem.Location = new System.Drawing.Point(390, 72);
            this.pgItem.Name = "pgItem";
            this.pgItem.Size = new System.Drawing.Size(370, 297);
            this.pgItem.TabIndex = 8;
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(600, 385);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBuscar);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(772, 412);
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
            this.cd_eventoPcasp,
            this.nm_eventoPcasp,
            this.cd_subEventoPcasp,
            this.nm_subEventoPcasp});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Size = new System.Drawing.Size(766, 363);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // cd_eventoPcasp
            // 
            this.cd_eventoPcasp.DataPropertyName = "cd_eventoPcasp";
            this.cd_eventoPcasp.FillWeight = 15F;
            this.cd_eventoPcasp.HeaderText = "Evento";
            this.cd_eventoPcasp.Name = "cd_eventoPcasp";
            this.cd_eventoPcasp.ReadOnly = true;
            // 
            // nm_eventoPcasp
            // 
            this.nm_eventoPcasp.DataPropertyName = "nm_eventoPcasp";
            this.nm_eventoPcasp.FillWeight = 60F;
            this.nm_eventoPcasp.HeaderText = "Nome do Evento";
            this.nm_eventoPcasp.Name = "nm_eventoPcasp";
            this.nm_eventoPcasp.ReadOnly = true;
            // 
            // cd_subEventoPcasp
            // 
            this.cd_subEventoPcasp.DataPropertyName = "cd_subEventoPcasp";
            this.cd_subEventoPcasp.FillWeight = 15F;
            this.cd_subEventoPcasp.HeaderText = "Sub";
            this.cd_subEventoPcasp.Name = "cd_subEventoPcasp";
            this.cd_subEventoPcasp.ReadOnly = true;
            // 
            // nm_subEventoPcasp
            // 
            this.nm_subEventoPcasp.DataPropertyName = "nm_subEventoPcasp";
            this.nm_subEventoPcasp.FillWeight = 60F;
            this.nm_subEventoPcasp.HeaderText = "Nome do Sub-Evento";
            this.nm_subEventoPcasp.Name = "nm_subEventoPcasp";
            this.nm_subEventoPcasp.ReadOnly = true;
            // 
            // pnBuscar
            // 
            this.pnBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBuscar.Controls.Add(this.lblBuscar);
            this.pnBuscar.Controls.Add(this.btnRetornar);
            this.pnBuscar.Controls.Add(this.btnBuscar);
            this.pnBuscar.Controls.Add(this.txtBuscar);
            this.pnBuscar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBuscar.Location = new System.Drawing.Point(3, 3);
            this.pnBuscar.Name = "pnBuscar";
            this.pnBuscar.Size = new System.Drawing.Size(766, 43);
            this.pnBuscar.TabIndex = 0;
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(40, 14);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Buscar";
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(674, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(594, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(88, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(500, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmCadEventoPCASP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 520);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadEventoPCASP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eventos PCASP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.pnBuscar.ResumeLayout(false);
            this.pnBuscar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTituloTela;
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
        private System.Windows.Forms.Label lblCampo1;
        private System.Windows.Forms.MaskedTextBox mskEvento;
        private System.Windows.Forms.Label lblCampo2;
        private System.Windows.Forms.TextBox txtNomeEvento;
        private System.Windows.Forms.Label lblCampo3;
        private System.Windows.Forms.MaskedTextBox mskSubEvento;
        private System.Windows.Forms.Label lblCampo4;
        private System.Windows.Forms.TextBox txtNomeSubEvento;
        private System.Windows.Forms.Label lblItens;
        private System.Windows.Forms.DataGridView gridItens;
        private System.Windows.Forms.Button btnAdicionarItem;
        private System.Windows.Forms.Button btnRemoverItem;
        private System.Windows.Forms.PropertyGrid pgItem;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_eventoPcasp;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_eventoPcasp;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_subEventoPcasp;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_subEventoPcasp;
        private System.Windows.Forms.Panel pnBuscar;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
    }
}
