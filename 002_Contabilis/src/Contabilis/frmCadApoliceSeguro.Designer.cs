namespace Contabilis
{
    partial class frmCadApoliceSeguro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadApoliceSeguro));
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
            this.dlSeguradora = new _ixvivex.Tauro.Components.DataList();
            this.lbleguradora = new System.Windows.Forms.Label();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblObreguradora = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.lblObrNumero = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.lblObrNome = new System.Windows.Forms.Label();
            this.mskInicio = new _ixvivex.Tauro.Components.MaskDate();
            this.lblInicio = new System.Windows.Forms.Label();
            this.lblObrInicio = new System.Windows.Forms.Label();
            this.mskFim = new _ixvivex.Tauro.Components.MaskDate();
            this.lblFim = new System.Windows.Forms.Label();
            this.lblObrFim = new System.Windows.Forms.Label();
            this.mskFranquia = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblFranquia = new System.Windows.Forms.Label();
            this.mskPremio = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblPremio = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.lblObservacao = new System.Windows.Forms.Label();
            this.col_nm_seguradora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_apolice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_apolice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_premio = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblTitulo.Text = "Apólice de Seguro";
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
            this.statusStrip.Location = new System.Drawing.Point(0, 410);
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
            this.paginas.Size = new System.Drawing.Size(640, 355);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lbleguradora);
            this.tabCadastro.Controls.Add(this.dlSeguradora);
            this.tabCadastro.Controls.Add(this.lblObreguradora);
            this.tabCadastro.Controls.Add(this.lblNumero);
            this.tabCadastro.Controls.Add(this.txtNumero);
            this.tabCadastro.Controls.Add(this.lblObrNumero);
            this.tabCadastro.Controls.Add(this.lblNome);
            this.tabCadastro.Controls.Add(this.txtNome);
            this.tabCadastro.Controls.Add(this.lblObrNome);
            this.tabCadastro.Controls.Add(this.lblInicio);
            this.tabCadastro.Controls.Add(this.mskInicio);
            this.tabCadastro.Controls.Add(this.lblObrInicio);
            this.tabCadastro.Controls.Add(this.lblFim);
            this.tabCadastro.Controls.Add(this.mskFim);
            this.tabCadastro.Controls.Add(this.lblObrFim);
            this.tabCadastro.Controls.Add(this.lblFranquia);
            this.tabCadastro.Controls.Add(this.mskFranquia);
            this.tabCadastro.Controls.Add(this.lblPremio);
            this.tabCadastro.Controls.Add(this.mskPremio);
            this.tabCadastro.Controls.Add(this.lblObservacao);
            this.tabCadastro.Controls.Add(this.txtObservacao);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(632, 326);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(460, 306);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            // 
            // lbleguradora
            // 
            this.lbleguradora.Location = new System.Drawing.Point(5, 23);
            this.lbleguradora.Name = "lbleguradora";
            this.lbleguradora.Size = new System.Drawing.Size(120, 13);
            this.lbleguradora.Text = "Seguradora";
            this.lbleguradora.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlSeguradora
            // 
            this.dlSeguradora.Location = new System.Drawing.Point(130, 20);
            this.dlSeguradora.Name = "dlSeguradora";
            this.dlSeguradora.Size = new System.Drawing.Size(420, 20);
            this.dlSeguradora.TabIndex = 0;
            this.dlSeguradora.Tag = "Seguradora";
            this.dlSeguradora.AutoCompleteSearch = false;
            this.dlSeguradora.BackColor = System.Drawing.Color.Transparent;
            this.dlSeguradora.WidthValue = 110;
            this.dlSeguradora.Required = true;
            dataListColumn1.DataPropertyName = "nu_cnpjseguradora";
            dataListColumn1.HeaderText = "CNPJ";
            dataListColumn1.Name = "nu_cnpjseguradora";
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 15;
            this.dlSeguradora.DataListConfig.DataListColumnCollection.Add(dataListColumn1);
            dataListColumn2.DataPropertyName = "nm_seguradora";
            dataListColumn2.HeaderText = "Seguradora";
            dataListColumn2.Name = "nm_seguradora";
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 50;
            this.dlSeguradora.DataListConfig.DataListColumnCollection.Add(dataListColumn2);
            this.dlSeguradora.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlSeguradora.DataListConfig.DataListFormSettings.Title = "Seguradoras";
            this.dlSeguradora.DataListConfig.DisplayMember = "nm_seguradora";
            this.dlSeguradora.DataListConfig.ValueMember = "nu_cnpjseguradora";
            this.dlSeguradora.DataListConfig.StoredProcedure = "pc_Seguradora";
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@busca";
            this.dlSeguradora.DataListConfig.ParameterCollection.Add(storedProcedureParameter3);
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            this.dlSeguradora.DataListConfig.ParameterCollection.Add(storedProcedureParameter4);
            // 
            // lblObreguradora
            // 
            this.lblObreguradora.AutoSize = true;
            this.lblObreguradora.ForeColor = System.Drawing.Color.Navy;
            this.lblObreguradora.Location = new System.Drawing.Point(554, 23);
            this.lblObreguradora.Name = "lblObreguradora";
            this.lblObreguradora.Text = "(*)";
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(5, 53);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(120, 13);
            this.lblNumero.Text = "Número";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(130, 50);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(150, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.Tag = "Número";
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtNumero.MaxLength = 60;
            // 
            // lblObrNumero
            // 
            this.lblObrNumero.AutoSize = true;
            this.lblObrNumero.ForeColor = System.Drawing.Color.Navy;
            this.lblObrNumero.Location = new System.Drawing.Point(284, 53);
            this.lblObrNumero.Name = "lblObrNumero";
            this.lblObrNumero.Text = "(*)";
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(5, 83);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(120, 13);
            this.lblNome.Text = "Descrição";
            this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(130, 80);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(380, 20);
            this.txtNome.TabIndex = 2;
            this.txtNome.Tag = "Descrição";
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtNome.MaxLength = 255;
            // 
            // lblObrNome
            // 
            this.lblObrNome.AutoSize = true;
            this.lblObrNome.ForeColor = System.Drawing.Color.Navy;
            this.lblObrNome.Location = new System.Drawing.Point(514, 83);
            this.lblObrNome.Name = "lblObrNome";
            this.lblObrNome.Text = "(*)";
            // 
            // lblInicio
            // 
            this.lblInicio.Location = new System.Drawing.Point(5, 113);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(120, 13);
            this.lblInicio.Text = "Início da Vigência";
            this.lblInicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskInicio
            // 
            this.mskInicio.Location = new System.Drawing.Point(130, 110);
            this.mskInicio.Name = "mskInicio";
            this.mskInicio.Size = new System.Drawing.Size(94, 20);
            this.mskInicio.TabIndex = 3;
            this.mskInicio.Tag = "Início da Vigência";
            this.mskInicio.NaoValidarExercicio = true;
            this.mskInicio.ValidaFeriado = false;
            // 
            // lblObrInicio
            // 
            this.lblObrInicio.AutoSize = true;
            this.lblObrInicio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrInicio.Location = new System.Drawing.Point(228, 113);
            this.lblObrInicio.Name = "lblObrInicio";
            this.lblObrInicio.Text = "(*)";
            // 
            // lblFim
            // 
            this.lblFim.Location = new System.Drawing.Point(5, 143);
            this.lblFim.Name = "lblFim";
            this.lblFim.Size = new System.Drawing.Size(120, 13);
            this.lblFim.Text = "Fim da Vigência";
            this.lblFim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskFim
            // 
            this.mskFim.Location = new System.Drawing.Point(130, 140);
            this.mskFim.Name = "mskFim";
            this.mskFim.Size = new System.Drawing.Size(94, 20);
            this.mskFim.TabIndex = 4;
            this.mskFim.Tag = "Fim da Vigência";
            this.mskFim.NaoValidarExercicio = true;
            this.mskFim.ValidaFeriado = false;
            // 
            // lblObrFim
            // 
            this.lblObrFim.AutoSize = true;
            this.lblObrFim.ForeColor = System.Drawing.Color.Navy;
            this.lblObrFim.Location = new System.Drawing.Point(228, 143);
            this.lblObrFim.Name = "lblObrFim";
            this.lblObrFim.Text = "(*)";
            // 
            // lblFranquia
            // 
            this.lblFranquia.Location = new System.Drawing.Point(5, 173);
            this.lblFranquia.Name = "lblFranquia";
            this.lblFranquia.Size = new System.Drawing.Size(120, 13);
            this.lblFranquia.Text = "Valor da Franquia";
            this.lblFranquia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskFranquia
            // 
            this.mskFranquia.Location = new System.Drawing.Point(130, 170);
            this.mskFranquia.Name = "mskFranquia";
            this.mskFranquia.Size = new System.Drawing.Size(120, 20);
            this.mskFranquia.TabIndex = 5;
            this.mskFranquia.Tag = "Valor da Franquia";
            this.mskFranquia.CasasDecimais = 2;
            this.mskFranquia.PermitirNegativo = false;
            this.mskFranquia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPremio
            // 
            this.lblPremio.Location = new System.Drawing.Point(5, 203);
            this.lblPremio.Name = "lblPremio";
            this.lblPremio.Size = new System.Drawing.Size(120, 13);
            this.lblPremio.Text = "Valor do Prêmio";
            this.lblPremio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskPremio
            // 
            this.mskPremio.Location = new System.Drawing.Point(130, 200);
            this.mskPremio.Name = "mskPremio";
            this.mskPremio.Size = new System.Drawing.Size(120, 20);
            this.mskPremio.TabIndex = 6;
            this.mskPremio.Tag = "Valor do Prêmio";
            this.mskPremio.CasasDecimais = 2;
            this.mskPremio.PermitirNegativo = false;
            this.mskPremio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(5, 233);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(120, 13);
            this.lblObservacao.Text = "Observação";
            this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(130, 230);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(420, 60);
            this.txtObservacao.TabIndex = 7;
            this.txtObservacao.Tag = "Observação";
            this.txtObservacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.MaxLength = 4000;
            // 
            // col_nm_seguradora
            // 
            this.col_nm_seguradora.DataPropertyName = "nm_seguradora";
            this.col_nm_seguradora.FillWeight = 150F;
            this.col_nm_seguradora.HeaderText = "Seguradora";
            this.col_nm_seguradora.Name = "col_nm_seguradora";
            this.col_nm_seguradora.ReadOnly = true;
            // 
            // col_nu_apolice
            // 
            this.col_nu_apolice.DataPropertyName = "nu_apolice";
            this.col_nu_apolice.FillWeight = 60F;
            this.col_nu_apolice.HeaderText = "Número";
            this.col_nu_apolice.Name = "col_nu_apolice";
            this.col_nu_apolice.ReadOnly = true;
            // 
            // col_nm_apolice
            // 
            this.col_nm_apolice.DataPropertyName = "nm_apolice";
            this.col_nm_apolice.FillWeight = 150F;
            this.col_nm_apolice.HeaderText = "Descrição";
            this.col_nm_apolice.Name = "col_nm_apolice";
            this.col_nm_apolice.ReadOnly = true;
            // 
            // col_vl_premio
            // 
            this.col_vl_premio.DataPropertyName = "vl_premio";
            this.col_vl_premio.FillWeight = 60F;
            this.col_vl_premio.HeaderText = "Prêmio";
            this.col_vl_premio.Name = "col_vl_premio";
            this.col_vl_premio.ReadOnly = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBusca);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(632, 326);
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
            this.col_nm_seguradora,
            this.col_nu_apolice,
            this.col_nm_apolice,
            this.col_vl_premio});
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
            // frmCadApoliceSeguro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 434);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadApoliceSeguro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Apólice de Seguro";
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
        private _ixvivex.Tauro.Components.DataList dlSeguradora;
        private System.Windows.Forms.Label lbleguradora;
        private System.Windows.Forms.Label lblObreguradora;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblObrNumero;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.Label lblObrNome;
        private _ixvivex.Tauro.Components.MaskDate mskInicio;
        private System.Windows.Forms.Label lblInicio;
        private System.Windows.Forms.Label lblObrInicio;
        private _ixvivex.Tauro.Components.MaskDate mskFim;
        private System.Windows.Forms.Label lblFim;
        private System.Windows.Forms.Label lblObrFim;
        private _ixvivex.Tauro.Components.MaskMoney mskFranquia;
        private System.Windows.Forms.Label lblFranquia;
        private _ixvivex.Tauro.Components.MaskMoney mskPremio;
        private System.Windows.Forms.Label lblPremio;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label lblObservacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_seguradora;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_apolice;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_apolice;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_premio;
    }
}
