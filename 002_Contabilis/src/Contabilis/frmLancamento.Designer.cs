namespace Contabilis
{
    partial class frmLancamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLancamento));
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
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.lblCampo2 = new System.Windows.Forms.Label();
            this.lblCampo3 = new System.Windows.Forms.Label();
            this.mskDocumento = new System.Windows.Forms.TextBox();
            this.lblCampo4 = new System.Windows.Forms.Label();
            this.lblCampo5 = new System.Windows.Forms.Label();
            this.cbEvento = new System.Windows.Forms.ComboBox();
            this.lblCampo6 = new System.Windows.Forms.Label();
            this.lblCampo7 = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblCampo8 = new System.Windows.Forms.Label();
            this.lblCampo9 = new System.Windows.Forms.Label();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.lblItens = new System.Windows.Forms.Label();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaContabilDebitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_contaContabilCreditada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnTopo.Size = new System.Drawing.Size(640, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTituloTela
            // 
            this.lblTituloTela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTituloTela.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloTela.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloTela.Location = new System.Drawing.Point(296, 5);
            this.lblTituloTela.Name = "lblTituloTela";
            this.lblTituloTela.Size = new System.Drawing.Size(340, 20);
            this.lblTituloTela.TabIndex = 1;
            this.lblTituloTela.Text = "Lançamento Contábil";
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
            this.statusStrip.Location = new System.Drawing.Point(0, 446);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(640, 24);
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
            this.paginas.Size = new System.Drawing.Size(640, 391);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblCampo1);
            this.tabCadastro.Controls.Add(this.mskData);
            this.tabCadastro.Controls.Add(this.lblCampo2);
            this.tabCadastro.Controls.Add(this.lblCampo3);
            this.tabCadastro.Controls.Add(this.mskDocumento);
            this.tabCadastro.Controls.Add(this.lblCampo4);
            this.tabCadastro.Controls.Add(this.lblCampo5);
            this.tabCadastro.Controls.Add(this.cbEvento);
            this.tabCadastro.Controls.Add(this.lblCampo6);
            this.tabCadastro.Controls.Add(this.lblCampo7);
            this.tabCadastro.Controls.Add(this.txtValor);
            this.tabCadastro.Controls.Add(this.lblCampo8);
            this.tabCadastro.Controls.Add(this.lblCampo9);
            this.tabCadastro.Controls.Add(this.txtHistorico);
            this.tabCadastro.Controls.Add(this.lblItens);
            this.tabCadastro.Controls.Add(this.gridItens);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(632, 362);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblCampo1
            // 
            this.lblCampo1.AutoSize = true;
            this.lblCampo1.Location = new System.Drawing.Point(20, 15);
            this.lblCampo1.Name = "lblCampo1";
            this.lblCampo1.Text = "Data";
            // 
            // mskData
            // 
            this.mskData.NaoValidarExercicio = true;
            this.mskData.ValidaFeriado = false;
            this.mskData.Location = new System.Drawing.Point(100, 12);
            this.mskData.Name = "mskData";
            this.mskData.Size = new System.Drawing.Size(94, 20);
            this.mskData.TabIndex = 1;
            this.mskData.Tag = "Data";
            // 
            // lblCampo2
            // 
            this.lblCampo2.AutoSize = true;
            this.lblCampo2.ForeColor = System.Drawing.Color.Navy;
            this.lblCampo2.Location = new System.Drawing.Point(199, 15);
            this.lblCampo2.Name = "lblCampo2";
            this.lblCampo2.Text = "(*)";
            // 
            // lblCampo3
            // 
            this.lblCampo3.AutoSize = true;
            this.lblCampo3.Location = new System.Drawing.Point(240, 15);
            this.lblCampo3.Name = "lblCampo3";
            this.lblCampo3.Text = "Documento";
            // 
            // mskDocumento
            // 
            this.mskDocumento.MaxLength = 60;
            this.mskDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.mskDocumento.Location = new System.Drawing.Point(310, 12);
            this.mskDocumento.Name = "mskDocumento";
            this.mskDocumento.Size = new System.Drawing.Size(110, 20);
            this.mskDocumento.TabIndex = 2;
            this.mskDocumento.Tag = "Documento";
            // 
            // lblCampo4
            // 
            this.lblCampo4.AutoSize = true;
            this.lblCampo4.ForeColor = System.Drawing.Color.Navy;
            this.lblCampo4.Location = new System.Drawing.Point(425, 15);
            this.lblCampo4.Name = "lblCampo4";
            this.lblCampo4.Text = "(*)";
            // 
            // lblCampo5
            // 
            this.lblCampo5.AutoSize = true;
            this.lblCampo5.Location = new System.Drawing.Point(20, 43);
            this.lblCampo5.Name = "lblCampo5";
            this.lblCampo5.Text = "Evento";
            // 
            // cbEvento
            // 
            this.cbEvento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEvento.SelectedIndexChanged += new System.EventHandler(this.cbEvento_SelectedIndexChanged);
            this.cbEvento.Location = new System.Drawing.Point(100, 40);
            this.cbEvento.Name = "cbEvento";
            this.cbEvento.Size = new System.Drawing.Size(480, 21);
            this.cbEvento.TabIndex = 3;
            this.cbEvento.Tag = "Evento";
            // 
            // lblCampo6
            // 
            this.lblCampo6.AutoSize = true;
            this.lblCampo6.ForeColor = System.Drawing.Color.Navy;
            this.lblCampo6.Location = new System.Drawing.Point(585, 43);
            this.lblCampo6.Name = "lblCampo6";
            this.lblCampo6.Text = "(*)";
            // 
            // lblCampo7
            // 
            this.lblCampo7.AutoSize = true;
            this.lblCampo7.Location = new System.Drawing.Point(20, 71);
            this.lblCampo7.Name = "lblCampo7";
            this.lblCampo7.Text = "Valor";
            // 
            // txtValor
            // 
            this.txtValor.MaxLength = 20;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.campo_KeyDown);
            this.txtValor.Location = new System.Drawing.Point(100, 68);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(110, 20);
            this.txtValor.TabIndex = 4;
            this.txtValor.Tag = "Valor";
            // 
            // lblCampo8
            // 
            this.lblCampo8.AutoSize = true;
            this.lblCampo8.ForeColor = System.Drawing.Color.Navy;
            this.lblCampo8.Location = new System.Drawing.Point(215, 71);
            this.lblCampo8.Name = "lblCampo8";
            this.lblCampo8.Text = "(*)";
            // 
            // lblCampo9
            // 
            this.lblCampo9.AutoSize = true;
            this.lblCampo9.Location = new System.Drawing.Point(20, 99);
            this.lblCampo9.Name = "lblCampo9";
            this.lblCampo9.Text = "Histórico";
            // 
            // txtHistorico
            // 
            this.txtHistorico.Multiline = true;
            this.txtHistorico.Location = new System.Drawing.Point(100, 96);
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(480, 40);
            this.txtHistorico.TabIndex = 5;
            this.txtHistorico.Tag = "Histórico";
            // 
            // lblItens
            // 
            this.lblItens.AutoSize = true;
            this.lblItens.Text = "Lançamentos do evento (débito / crédito)";
            this.lblItens.ForeColor = System.Drawing.Color.Navy;
            this.lblItens.Location = new System.Drawing.Point(20, 142);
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
            this.gridItens.Location = new System.Drawing.Point(20, 160);
            this.gridItens.Name = "gridItens";
            this.gridItens.Size = new System.Drawing.Size(590, 170);
            this.gridItens.TabIndex = 6;
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(460, 335);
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
            this.tabConsulta.Size = new System.Drawing.Size(632, 362);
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
            this.nu_documento,
            this.dt_movimentacao,
            this.cd_contaContabilDebitada,
            this.cd_contaContabilCreditada,
            this.vl_movimentacao,
            this.ds_movimentacao});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Size = new System.Drawing.Size(626, 313);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // nu_documento
            // 
            this.nu_documento.DataPropertyName = "nu_documento";
            this.nu_documento.FillWeight = 25F;
            this.nu_documento.HeaderText = "Documento";
            this.nu_documento.Name = "nu_documento";
            this.nu_documento.ReadOnly = true;
            // 
            // dt_movimentacao
            // 
            this.dt_movimentacao.DataPropertyName = "dt_movimentacao";
            this.dt_movimentacao.FillWeight = 25F;
            this.dt_movimentacao.HeaderText = "Data";
            this.dt_movimentacao.Name = "dt_movimentacao";
            this.dt_movimentacao.ReadOnly = true;
            // 
            // cd_contaContabilDebitada
            // 
            this.cd_contaContabilDebitada.DataPropertyName = "cd_contaContabilDebitada";
            this.cd_contaContabilDebitada.FillWeight = 30F;
            this.cd_contaContabilDebitada.HeaderText = "Débito";
            this.cd_contaContabilDebitada.Name = "cd_contaContabilDebitada";
            this.cd_contaContabilDebitada.ReadOnly = true;
            // 
            // cd_contaContabilCreditada
            // 
            this.cd_contaContabilCreditada.DataPropertyName = "cd_contaContabilCreditada";
            this.cd_contaContabilCreditada.FillWeight = 30F;
            this.cd_contaContabilCreditada.HeaderText = "Crédito";
            this.cd_contaContabilCreditada.Name = "cd_contaContabilCreditada";
            this.cd_contaContabilCreditada.ReadOnly = true;
            // 
            // vl_movimentacao
            // 
            this.vl_movimentacao.DataPropertyName = "vl_movimentacao";
            this.vl_movimentacao.FillWeight = 25F;
            this.vl_movimentacao.HeaderText = "Valor";
            this.vl_movimentacao.Name = "vl_movimentacao";
            this.vl_movimentacao.ReadOnly = true;
            // 
            // ds_movimentacao
            // 
            this.ds_movimentacao.DataPropertyName = "ds_movimentacao";
            this.ds_movimentacao.FillWeight = 60F;
            this.ds_movimentacao.HeaderText = "Histórico";
            this.ds_movimentacao.Name = "ds_movimentacao";
            this.ds_movimentacao.ReadOnly = true;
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
            this.pnBuscar.Size = new System.Drawing.Size(626, 43);
            this.pnBuscar.TabIndex = 0;
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(40, 14);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Buscar";
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(534, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(454, 7);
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
            this.txtBuscar.Size = new System.Drawing.Size(360, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // frmLancamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 470);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmLancamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lançamento Contábil";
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
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label lblCampo2;
        private System.Windows.Forms.Label lblCampo3;
        private System.Windows.Forms.TextBox mskDocumento;
        private System.Windows.Forms.Label lblCampo4;
        private System.Windows.Forms.Label lblCampo5;
        private System.Windows.Forms.ComboBox cbEvento;
        private System.Windows.Forms.Label lblCampo6;
        private System.Windows.Forms.Label lblCampo7;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label lblCampo8;
        private System.Windows.Forms.Label lblCampo9;
        private System.Windows.Forms.TextBox txtHistorico;
        private System.Windows.Forms.Label lblItens;
        private System.Windows.Forms.DataGridView gridItens;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaContabilDebitada;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_contaContabilCreditada;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_movimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_movimentacao;
        private System.Windows.Forms.Panel pnBuscar;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
    }
}
