namespace Contabilis
{
    partial class frmCompensacao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompensacao));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.lblTxtBanco = new System.Windows.Forms.Label();
            this.txtBanco = new System.Windows.Forms.TextBox();
            this.lblTxtAgencia = new System.Windows.Forms.Label();
            this.txtAgencia = new System.Windows.Forms.TextBox();
            this.lblTxtConta = new System.Windows.Forms.Label();
            this.txtConta = new System.Windows.Forms.TextBox();
            this.lblTxtTipoDocumento = new System.Windows.Forms.Label();
            this.txtTipoDocumento = new System.Windows.Forms.TextBox();
            this.lblTxtDocumento = new System.Windows.Forms.Label();
            this.txtDocumento = new System.Windows.Forms.TextBox();
            this.lblTxtDataDocumento = new System.Windows.Forms.Label();
            this.txtDataDocumento = new System.Windows.Forms.TextBox();
            this.lblTxtValor = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblTxtDataCompensacao = new System.Windows.Forms.Label();
            this.txtDataCompensacao = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.col_cd_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cd_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_contacorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tp_docpagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_compensacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(560, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(440, 3);
            this.label6.Text = "Compensação";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Name = "label6";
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
            this.toolStrip.Size = new System.Drawing.Size(560, 25);
            this.toolStrip.Text = "toolStrip1";
            this.toolStrip.Name = "toolStrip";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnConsultar
            // 
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Text = "Auto Inserção";
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(560, 302);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblTxtBanco);
            this.tabCadastro.Controls.Add(this.txtBanco);
            this.tabCadastro.Controls.Add(this.lblTxtAgencia);
            this.tabCadastro.Controls.Add(this.txtAgencia);
            this.tabCadastro.Controls.Add(this.lblTxtConta);
            this.tabCadastro.Controls.Add(this.txtConta);
            this.tabCadastro.Controls.Add(this.lblTxtTipoDocumento);
            this.tabCadastro.Controls.Add(this.txtTipoDocumento);
            this.tabCadastro.Controls.Add(this.lblTxtDocumento);
            this.tabCadastro.Controls.Add(this.txtDocumento);
            this.tabCadastro.Controls.Add(this.lblTxtDataDocumento);
            this.tabCadastro.Controls.Add(this.txtDataDocumento);
            this.tabCadastro.Controls.Add(this.lblTxtValor);
            this.tabCadastro.Controls.Add(this.txtValor);
            this.tabCadastro.Controls.Add(this.lblTxtDataCompensacao);
            this.tabCadastro.Controls.Add(this.txtDataCompensacao);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // lblTxtBanco
            // 
            this.lblTxtBanco.AutoSize = true;
            this.lblTxtBanco.Location = new System.Drawing.Point(14, 21);
            this.lblTxtBanco.Text = "Banco (*)";
            this.lblTxtBanco.Name = "lblTxtBanco";
            // 
            // txtBanco
            // 
            this.txtBanco.Location = new System.Drawing.Point(134, 18);
            this.txtBanco.Size = new System.Drawing.Size(160, 20);
            this.txtBanco.MaxLength = 8;
            this.txtBanco.Tag = "Banco";
            this.txtBanco.Name = "txtBanco";
            // 
            // lblTxtAgencia
            // 
            this.lblTxtAgencia.AutoSize = true;
            this.lblTxtAgencia.Location = new System.Drawing.Point(14, 49);
            this.lblTxtAgencia.Text = "Agência (*)";
            this.lblTxtAgencia.Name = "lblTxtAgencia";
            // 
            // txtAgencia
            // 
            this.txtAgencia.Location = new System.Drawing.Point(134, 46);
            this.txtAgencia.Size = new System.Drawing.Size(160, 20);
            this.txtAgencia.MaxLength = 10;
            this.txtAgencia.Tag = "Agência";
            this.txtAgencia.Name = "txtAgencia";
            // 
            // lblTxtConta
            // 
            this.lblTxtConta.AutoSize = true;
            this.lblTxtConta.Location = new System.Drawing.Point(14, 77);
            this.lblTxtConta.Text = "Conta Corrente (*)";
            this.lblTxtConta.Name = "lblTxtConta";
            // 
            // txtConta
            // 
            this.txtConta.Location = new System.Drawing.Point(134, 74);
            this.txtConta.Size = new System.Drawing.Size(240, 20);
            this.txtConta.MaxLength = 20;
            this.txtConta.Tag = "Conta Corrente";
            this.txtConta.Name = "txtConta";
            // 
            // lblTxtTipoDocumento
            // 
            this.lblTxtTipoDocumento.AutoSize = true;
            this.lblTxtTipoDocumento.Location = new System.Drawing.Point(14, 105);
            this.lblTxtTipoDocumento.Text = "Tipo do Documento (*)";
            this.lblTxtTipoDocumento.Name = "lblTxtTipoDocumento";
            // 
            // txtTipoDocumento
            // 
            this.txtTipoDocumento.Location = new System.Drawing.Point(134, 102);
            this.txtTipoDocumento.Size = new System.Drawing.Size(160, 20);
            this.txtTipoDocumento.MaxLength = 10;
            this.txtTipoDocumento.Tag = "Tipo do Documento";
            this.txtTipoDocumento.Name = "txtTipoDocumento";
            // 
            // lblTxtDocumento
            // 
            this.lblTxtDocumento.AutoSize = true;
            this.lblTxtDocumento.Location = new System.Drawing.Point(14, 133);
            this.lblTxtDocumento.Text = "Nº do Documento (*)";
            this.lblTxtDocumento.Name = "lblTxtDocumento";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Location = new System.Drawing.Point(134, 130);
            this.txtDocumento.Size = new System.Drawing.Size(240, 20);
            this.txtDocumento.MaxLength = 30;
            this.txtDocumento.Tag = "Nº do Documento";
            this.txtDocumento.Name = "txtDocumento";
            // 
            // lblTxtDataDocumento
            // 
            this.lblTxtDataDocumento.AutoSize = true;
            this.lblTxtDataDocumento.Location = new System.Drawing.Point(14, 161);
            this.lblTxtDataDocumento.Text = "Data do Documento (*)";
            this.lblTxtDataDocumento.Name = "lblTxtDataDocumento";
            // 
            // txtDataDocumento
            // 
            this.txtDataDocumento.Location = new System.Drawing.Point(134, 158);
            this.txtDataDocumento.Size = new System.Drawing.Size(160, 20);
            this.txtDataDocumento.MaxLength = 10;
            this.txtDataDocumento.Tag = "Data do Documento";
            this.txtDataDocumento.Name = "txtDataDocumento";
            // 
            // lblTxtValor
            // 
            this.lblTxtValor.AutoSize = true;
            this.lblTxtValor.Location = new System.Drawing.Point(14, 189);
            this.lblTxtValor.Text = "Valor (*)";
            this.lblTxtValor.Name = "lblTxtValor";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(134, 186);
            this.txtValor.Size = new System.Drawing.Size(160, 20);
            this.txtValor.MaxLength = 15;
            this.txtValor.Tag = "Valor";
            this.txtValor.Name = "txtValor";
            // 
            // lblTxtDataCompensacao
            // 
            this.lblTxtDataCompensacao.AutoSize = true;
            this.lblTxtDataCompensacao.Location = new System.Drawing.Point(14, 217);
            this.lblTxtDataCompensacao.Text = "Data da Compensação";
            this.lblTxtDataCompensacao.Name = "lblTxtDataCompensacao";
            // 
            // txtDataCompensacao
            // 
            this.txtDataCompensacao.Location = new System.Drawing.Point(134, 214);
            this.txtDataCompensacao.Size = new System.Drawing.Size(160, 20);
            this.txtDataCompensacao.MaxLength = 10;
            this.txtDataCompensacao.Name = "txtDataCompensacao";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(385, 250);
            this.lblObrigatorio.Text = "(*) Para campos obrigatórios";
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Name = "lblObrigatorio";
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Name = "tabConsulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_cd_banco,
            this.col_cd_agencia,
            this.col_nu_contacorrente,
            this.col_tp_docpagamento,
            this.col_nu_documento,
            this.col_dt_documento,
            this.col_vl_documento,
            this.col_dt_compensacao});
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellDoubleClick);
            // 
            // col_cd_banco
            // 
            this.col_cd_banco.HeaderText = "Banco";
            this.col_cd_banco.Width = 50;
            this.col_cd_banco.ReadOnly = true;
            this.col_cd_banco.DataPropertyName = "cd_banco";
            this.col_cd_banco.Name = "cd_banco";
            // 
            // col_cd_agencia
            // 
            this.col_cd_agencia.HeaderText = "Agência";
            this.col_cd_agencia.Width = 60;
            this.col_cd_agencia.ReadOnly = true;
            this.col_cd_agencia.DataPropertyName = "cd_agencia";
            this.col_cd_agencia.Name = "cd_agencia";
            // 
            // col_nu_contacorrente
            // 
            this.col_nu_contacorrente.HeaderText = "Conta";
            this.col_nu_contacorrente.Width = 80;
            this.col_nu_contacorrente.ReadOnly = true;
            this.col_nu_contacorrente.DataPropertyName = "nu_contacorrente";
            this.col_nu_contacorrente.Name = "nu_contacorrente";
            // 
            // col_tp_docpagamento
            // 
            this.col_tp_docpagamento.HeaderText = "Tipo";
            this.col_tp_docpagamento.Width = 50;
            this.col_tp_docpagamento.ReadOnly = true;
            this.col_tp_docpagamento.DataPropertyName = "tp_docpagamento";
            this.col_tp_docpagamento.Name = "tp_docpagamento";
            // 
            // col_nu_documento
            // 
            this.col_nu_documento.HeaderText = "Documento";
            this.col_nu_documento.Width = 90;
            this.col_nu_documento.ReadOnly = true;
            this.col_nu_documento.DataPropertyName = "nu_documento";
            this.col_nu_documento.Name = "nu_documento";
            // 
            // col_dt_documento
            // 
            this.col_dt_documento.HeaderText = "Data";
            this.col_dt_documento.Width = 80;
            this.col_dt_documento.ReadOnly = true;
            this.col_dt_documento.DataPropertyName = "dt_documento";
            this.col_dt_documento.Name = "dt_documento";
            // 
            // col_vl_documento
            // 
            this.col_vl_documento.HeaderText = "Valor";
            this.col_vl_documento.Width = 80;
            this.col_vl_documento.ReadOnly = true;
            this.col_vl_documento.DataPropertyName = "vl_documento";
            this.col_vl_documento.Name = "vl_documento";
            // 
            // col_dt_compensacao
            // 
            this.col_dt_compensacao.HeaderText = "Compensação";
            this.col_dt_compensacao.Width = 80;
            this.col_dt_compensacao.ReadOnly = true;
            this.col_dt_compensacao.DataPropertyName = "dt_compensacao";
            this.col_dt_compensacao.Name = "dt_compensacao";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(546, 30);
            this.panel1.Name = "panel1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 8);
            this.label7.Text = "Buscar";
            this.label7.Name = "label7";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(47, 5);
            this.txtBuscar.Size = new System.Drawing.Size(330, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(382, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(462, 4);
            this.btnRetornar.Size = new System.Drawing.Size(75, 23);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Location = new System.Drawing.Point(0, 357);
            this.statusStrip.Size = new System.Drawing.Size(560, 24);
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.Name = "tsMensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Text = "Registro(s)";
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.Name = "tsContador";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Size = new System.Drawing.Size(120, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // frmCompensacao
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 381);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCompensacao";
            this.Text = "Compensação";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.Label lblTxtBanco;
        private System.Windows.Forms.TextBox txtBanco;
        private System.Windows.Forms.Label lblTxtAgencia;
        private System.Windows.Forms.TextBox txtAgencia;
        private System.Windows.Forms.Label lblTxtConta;
        private System.Windows.Forms.TextBox txtConta;
        private System.Windows.Forms.Label lblTxtTipoDocumento;
        private System.Windows.Forms.TextBox txtTipoDocumento;
        private System.Windows.Forms.Label lblTxtDocumento;
        private System.Windows.Forms.TextBox txtDocumento;
        private System.Windows.Forms.Label lblTxtDataDocumento;
        private System.Windows.Forms.TextBox txtDataDocumento;
        private System.Windows.Forms.Label lblTxtValor;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label lblTxtDataCompensacao;
        private System.Windows.Forms.TextBox txtDataCompensacao;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cd_agencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_contacorrente;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tp_docpagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_compensacao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
    }
}
