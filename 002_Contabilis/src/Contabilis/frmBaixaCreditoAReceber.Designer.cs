namespace Contabilis
{
    partial class frmBaixaCreditoAReceber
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaixaCreditoAReceber));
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
            this.lblDlCredito = new System.Windows.Forms.Label();
            this.dlCredito = new _ixvivex.Tauro.Components.DataList();
            this.lblTxtParcela = new System.Windows.Forms.Label();
            this.txtParcela = new System.Windows.Forms.TextBox();
            this.lblTxtDataRecebimento = new System.Windows.Forms.Label();
            this.txtDataRecebimento = new System.Windows.Forms.TextBox();
            this.lblTxtValor = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblTxtJuros = new System.Windows.Forms.Label();
            this.txtJuros = new System.Windows.Forms.TextBox();
            this.lblTxtMulta = new System.Windows.Forms.Label();
            this.txtMulta = new System.Windows.Forms.TextBox();
            this.lblTxtDesconto = new System.Windows.Forms.Label();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.lblTxtTipoDocumento = new System.Windows.Forms.Label();
            this.txtTipoDocumento = new System.Windows.Forms.TextBox();
            this.lblTxtDocumento = new System.Windows.Forms.Label();
            this.txtDocumento = new System.Windows.Forms.TextBox();
            this.lblTxtHistorico = new System.Windows.Forms.Label();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.col_sq_baixacredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sq_creditoareceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sq_itemcreditoareceber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_recebimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_historico = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label6.Location = new System.Drawing.Point(330, 3);
            this.label6.Text = "Baixa de Créditos a Receber";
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
            this.paginas.Size = new System.Drawing.Size(560, 358);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblDlCredito);
            this.tabCadastro.Controls.Add(this.dlCredito);
            this.tabCadastro.Controls.Add(this.lblTxtParcela);
            this.tabCadastro.Controls.Add(this.txtParcela);
            this.tabCadastro.Controls.Add(this.lblTxtDataRecebimento);
            this.tabCadastro.Controls.Add(this.txtDataRecebimento);
            this.tabCadastro.Controls.Add(this.lblTxtValor);
            this.tabCadastro.Controls.Add(this.txtValor);
            this.tabCadastro.Controls.Add(this.lblTxtJuros);
            this.tabCadastro.Controls.Add(this.txtJuros);
            this.tabCadastro.Controls.Add(this.lblTxtMulta);
            this.tabCadastro.Controls.Add(this.txtMulta);
            this.tabCadastro.Controls.Add(this.lblTxtDesconto);
            this.tabCadastro.Controls.Add(this.txtDesconto);
            this.tabCadastro.Controls.Add(this.lblTxtTipoDocumento);
            this.tabCadastro.Controls.Add(this.txtTipoDocumento);
            this.tabCadastro.Controls.Add(this.lblTxtDocumento);
            this.tabCadastro.Controls.Add(this.txtDocumento);
            this.tabCadastro.Controls.Add(this.lblTxtHistorico);
            this.tabCadastro.Controls.Add(this.txtHistorico);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // lblDlCredito
            // 
            this.lblDlCredito.AutoSize = true;
            this.lblDlCredito.Location = new System.Drawing.Point(14, 21);
            this.lblDlCredito.Text = "Crédito a Receber (*)";
            this.lblDlCredito.Name = "lblDlCredito";
            // 
            // dlCredito
            // 
            this.dlCredito.BackColor = System.Drawing.Color.Transparent;
            _ixvivex.Tauro.Components.DataListColumn dlCreditoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCreditoColumn1.DataPropertyName = "sq_creditoareceber";
            dlCreditoColumn1.HeaderText = "Código";
            dlCreditoColumn1.Name = "sq_creditoareceber";
            dlCreditoColumn1.Visible = true;
            dlCreditoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlCreditoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlCreditoColumn2.DataPropertyName = "ds_credito";
            dlCreditoColumn2.HeaderText = "Crédito";
            dlCreditoColumn2.Name = "ds_credito";
            dlCreditoColumn2.Visible = true;
            dlCreditoColumn2.Width = 300;
            this.dlCredito.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlCreditoColumn1,
            dlCreditoColumn2});
            this.dlCredito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlCredito.DataListConfig.DataListFormSettings.Title = "Listagem de Crédito a Receber";
            this.dlCredito.DataListConfig.DisplayMember = "ds_credito";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCreditoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCreditoParameter1.DataType = "varchar";
            dlCreditoParameter1.Name = "@nu_cnpj";
            dlCreditoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCreditoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCreditoParameter2.DataType = "varchar";
            dlCreditoParameter2.Name = "@dt_ano";
            dlCreditoParameter2.ValueByFrmPrincipal = "dt_ano";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlCreditoParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlCreditoParameter3.DataType = "varchar";
            dlCreditoParameter3.Name = "@busca";
            this.dlCredito.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlCreditoParameter1,
            dlCreditoParameter2,
            dlCreditoParameter3});
            this.dlCredito.DataListConfig.StoredProcedure = "pc_Credito_areceber";
            this.dlCredito.DataListConfig.ValueMember = "sq_creditoareceber";
            this.dlCredito.Location = new System.Drawing.Point(114, 18);
            this.dlCredito.Size = new System.Drawing.Size(360, 20);
            this.dlCredito.SelectedText = "";
            this.dlCredito.SelectedValue = "";
            this.dlCredito.WidthValue = 71;
            this.dlCredito.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlCredito.Required = true;
            this.dlCredito.RequiredText = "Crédito a Receber";
            this.dlCredito.Name = "dlCredito";
            // 
            // lblTxtParcela
            // 
            this.lblTxtParcela.AutoSize = true;
            this.lblTxtParcela.Location = new System.Drawing.Point(14, 49);
            this.lblTxtParcela.Text = "Parcela (item)";
            this.lblTxtParcela.Name = "lblTxtParcela";
            // 
            // txtParcela
            // 
            this.txtParcela.Location = new System.Drawing.Point(114, 46);
            this.txtParcela.Size = new System.Drawing.Size(80, 20);
            this.txtParcela.MaxLength = 9;
            this.txtParcela.Name = "txtParcela";
            // 
            // lblTxtDataRecebimento
            // 
            this.lblTxtDataRecebimento.AutoSize = true;
            this.lblTxtDataRecebimento.Location = new System.Drawing.Point(14, 77);
            this.lblTxtDataRecebimento.Text = "Recebimento (*)";
            this.lblTxtDataRecebimento.Name = "lblTxtDataRecebimento";
            // 
            // txtDataRecebimento
            // 
            this.txtDataRecebimento.Location = new System.Drawing.Point(114, 74);
            this.txtDataRecebimento.Size = new System.Drawing.Size(100, 20);
            this.txtDataRecebimento.MaxLength = 10;
            this.txtDataRecebimento.Tag = "Recebimento";
            this.txtDataRecebimento.Name = "txtDataRecebimento";
            // 
            // lblTxtValor
            // 
            this.lblTxtValor.AutoSize = true;
            this.lblTxtValor.Location = new System.Drawing.Point(14, 105);
            this.lblTxtValor.Text = "Valor Recebido (*)";
            this.lblTxtValor.Name = "lblTxtValor";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(114, 102);
            this.txtValor.Size = new System.Drawing.Size(120, 20);
            this.txtValor.MaxLength = 15;
            this.txtValor.Tag = "Valor Recebido";
            this.txtValor.Name = "txtValor";
            // 
            // lblTxtJuros
            // 
            this.lblTxtJuros.AutoSize = true;
            this.lblTxtJuros.Location = new System.Drawing.Point(14, 133);
            this.lblTxtJuros.Text = "Juros";
            this.lblTxtJuros.Name = "lblTxtJuros";
            // 
            // txtJuros
            // 
            this.txtJuros.Location = new System.Drawing.Point(114, 130);
            this.txtJuros.Size = new System.Drawing.Size(120, 20);
            this.txtJuros.MaxLength = 15;
            this.txtJuros.Name = "txtJuros";
            // 
            // lblTxtMulta
            // 
            this.lblTxtMulta.AutoSize = true;
            this.lblTxtMulta.Location = new System.Drawing.Point(14, 161);
            this.lblTxtMulta.Text = "Multa";
            this.lblTxtMulta.Name = "lblTxtMulta";
            // 
            // txtMulta
            // 
            this.txtMulta.Location = new System.Drawing.Point(114, 158);
            this.txtMulta.Size = new System.Drawing.Size(120, 20);
            this.txtMulta.MaxLength = 15;
            this.txtMulta.Name = "txtMulta";
            // 
            // lblTxtDesconto
            // 
            this.lblTxtDesconto.AutoSize = true;
            this.lblTxtDesconto.Location = new System.Drawing.Point(14, 189);
            this.lblTxtDesconto.Text = "Desconto";
            this.lblTxtDesconto.Name = "lblTxtDesconto";
            // 
            // txtDesconto
            // 
            this.txtDesconto.Location = new System.Drawing.Point(114, 186);
            this.txtDesconto.Size = new System.Drawing.Size(120, 20);
            this.txtDesconto.MaxLength = 15;
            this.txtDesconto.Name = "txtDesconto";
            // 
            // lblTxtTipoDocumento
            // 
            this.lblTxtTipoDocumento.AutoSize = true;
            this.lblTxtTipoDocumento.Location = new System.Drawing.Point(14, 217);
            this.lblTxtTipoDocumento.Text = "Tipo do Documento";
            this.lblTxtTipoDocumento.Name = "lblTxtTipoDocumento";
            // 
            // txtTipoDocumento
            // 
            this.txtTipoDocumento.Location = new System.Drawing.Point(114, 214);
            this.txtTipoDocumento.Size = new System.Drawing.Size(80, 20);
            this.txtTipoDocumento.MaxLength = 10;
            this.txtTipoDocumento.Name = "txtTipoDocumento";
            // 
            // lblTxtDocumento
            // 
            this.lblTxtDocumento.AutoSize = true;
            this.lblTxtDocumento.Location = new System.Drawing.Point(14, 245);
            this.lblTxtDocumento.Text = "Nº do Documento";
            this.lblTxtDocumento.Name = "lblTxtDocumento";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Location = new System.Drawing.Point(114, 242);
            this.txtDocumento.Size = new System.Drawing.Size(200, 20);
            this.txtDocumento.MaxLength = 30;
            this.txtDocumento.Name = "txtDocumento";
            // 
            // lblTxtHistorico
            // 
            this.lblTxtHistorico.AutoSize = true;
            this.lblTxtHistorico.Location = new System.Drawing.Point(14, 273);
            this.lblTxtHistorico.Text = "Histórico";
            this.lblTxtHistorico.Name = "lblTxtHistorico";
            // 
            // txtHistorico
            // 
            this.txtHistorico.Location = new System.Drawing.Point(114, 270);
            this.txtHistorico.Size = new System.Drawing.Size(360, 20);
            this.txtHistorico.MaxLength = 255;
            this.txtHistorico.Name = "txtHistorico";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(385, 306);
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
            this.col_sq_baixacredito,
            this.col_sq_creditoareceber,
            this.col_sq_itemcreditoareceber,
            this.col_dt_recebimento,
            this.col_vl_baixa,
            this.col_nu_documento,
            this.col_ds_historico});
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
            // col_sq_baixacredito
            // 
            this.col_sq_baixacredito.HeaderText = "Código";
            this.col_sq_baixacredito.Width = 60;
            this.col_sq_baixacredito.ReadOnly = true;
            this.col_sq_baixacredito.DataPropertyName = "sq_baixacredito";
            this.col_sq_baixacredito.Name = "sq_baixacredito";
            // 
            // col_sq_creditoareceber
            // 
            this.col_sq_creditoareceber.HeaderText = "Crédito";
            this.col_sq_creditoareceber.Width = 60;
            this.col_sq_creditoareceber.ReadOnly = true;
            this.col_sq_creditoareceber.DataPropertyName = "sq_creditoareceber";
            this.col_sq_creditoareceber.Name = "sq_creditoareceber";
            // 
            // col_sq_itemcreditoareceber
            // 
            this.col_sq_itemcreditoareceber.HeaderText = "Parcela";
            this.col_sq_itemcreditoareceber.Width = 60;
            this.col_sq_itemcreditoareceber.ReadOnly = true;
            this.col_sq_itemcreditoareceber.DataPropertyName = "sq_itemcreditoareceber";
            this.col_sq_itemcreditoareceber.Name = "sq_itemcreditoareceber";
            // 
            // col_dt_recebimento
            // 
            this.col_dt_recebimento.HeaderText = "Recebimento";
            this.col_dt_recebimento.Width = 80;
            this.col_dt_recebimento.ReadOnly = true;
            this.col_dt_recebimento.DataPropertyName = "dt_recebimento";
            this.col_dt_recebimento.Name = "dt_recebimento";
            // 
            // col_vl_baixa
            // 
            this.col_vl_baixa.HeaderText = "Valor";
            this.col_vl_baixa.Width = 90;
            this.col_vl_baixa.ReadOnly = true;
            this.col_vl_baixa.DataPropertyName = "vl_baixa";
            this.col_vl_baixa.Name = "vl_baixa";
            // 
            // col_nu_documento
            // 
            this.col_nu_documento.HeaderText = "Documento";
            this.col_nu_documento.Width = 100;
            this.col_nu_documento.ReadOnly = true;
            this.col_nu_documento.DataPropertyName = "nu_documento";
            this.col_nu_documento.Name = "nu_documento";
            // 
            // col_ds_historico
            // 
            this.col_ds_historico.HeaderText = "Histórico";
            this.col_ds_historico.Width = 200;
            this.col_ds_historico.ReadOnly = true;
            this.col_ds_historico.DataPropertyName = "ds_historico";
            this.col_ds_historico.Name = "ds_historico";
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
            this.statusStrip.Location = new System.Drawing.Point(0, 413);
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
            // frmBaixaCreditoAReceber
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 437);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBaixaCreditoAReceber";
            this.Text = "Baixa de Créditos a Receber";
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
        private System.Windows.Forms.Label lblDlCredito;
        private _ixvivex.Tauro.Components.DataList dlCredito;
        private System.Windows.Forms.Label lblTxtParcela;
        private System.Windows.Forms.TextBox txtParcela;
        private System.Windows.Forms.Label lblTxtDataRecebimento;
        private System.Windows.Forms.TextBox txtDataRecebimento;
        private System.Windows.Forms.Label lblTxtValor;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label lblTxtJuros;
        private System.Windows.Forms.TextBox txtJuros;
        private System.Windows.Forms.Label lblTxtMulta;
        private System.Windows.Forms.TextBox txtMulta;
        private System.Windows.Forms.Label lblTxtDesconto;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label lblTxtTipoDocumento;
        private System.Windows.Forms.TextBox txtTipoDocumento;
        private System.Windows.Forms.Label lblTxtDocumento;
        private System.Windows.Forms.TextBox txtDocumento;
        private System.Windows.Forms.Label lblTxtHistorico;
        private System.Windows.Forms.TextBox txtHistorico;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_baixacredito;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_creditoareceber;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_itemcreditoareceber;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_recebimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_historico;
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
