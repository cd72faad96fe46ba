namespace Contabilis
{
    partial class frmCadAutoInfracao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAutoInfracao));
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
            this.lblDlNotificacao = new System.Windows.Forms.Label();
            this.dlNotificacao = new _ixvivex.Tauro.Components.DataList();
            this.lblMskData = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.lblMskVencimento = new System.Windows.Forms.Label();
            this.mskVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblTxtMultaInfracao = new System.Windows.Forms.Label();
            this.txtMultaInfracao = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtMulta = new System.Windows.Forms.Label();
            this.txtMulta = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtJuros = new System.Windows.Forms.Label();
            this.txtJuros = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtCorrecao = new System.Windows.Forms.Label();
            this.txtCorrecao = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtCorrigido = new System.Windows.Forms.Label();
            this.txtCorrigido = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtTotal = new System.Windows.Forms.Label();
            this.txtTotal = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtInfringencia = new System.Windows.Forms.Label();
            this.txtInfringencia = new System.Windows.Forms.TextBox();
            this.lblTxtPenalidade = new System.Windows.Forms.Label();
            this.txtPenalidade = new System.Windows.Forms.TextBox();
            this.lblTxtMultaAplicada = new System.Windows.Forms.Label();
            this.txtMultaAplicada = new System.Windows.Forms.TextBox();
            this.lblTxtObservacao = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_autoinfracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_autoinfracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnTopo.Size = new System.Drawing.Size(640, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(488, 3);
            this.label6.Text = "Auto de Infração";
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
            this.toolStrip.Size = new System.Drawing.Size(640, 25);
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
            this.paginas.Size = new System.Drawing.Size(640, 401);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.lblDlNotificacao);
            this.tabCadastro.Controls.Add(this.dlNotificacao);
            this.tabCadastro.Controls.Add(this.lblMskData);
            this.tabCadastro.Controls.Add(this.mskData);
            this.tabCadastro.Controls.Add(this.lblMskVencimento);
            this.tabCadastro.Controls.Add(this.mskVencimento);
            this.tabCadastro.Controls.Add(this.lblTxtMultaInfracao);
            this.tabCadastro.Controls.Add(this.txtMultaInfracao);
            this.tabCadastro.Controls.Add(this.lblTxtMulta);
            this.tabCadastro.Controls.Add(this.txtMulta);
            this.tabCadastro.Controls.Add(this.lblTxtJuros);
            this.tabCadastro.Controls.Add(this.txtJuros);
            this.tabCadastro.Controls.Add(this.lblTxtCorrecao);
            this.tabCadastro.Controls.Add(this.txtCorrecao);
            this.tabCadastro.Controls.Add(this.lblTxtCorrigido);
            this.tabCadastro.Controls.Add(this.txtCorrigido);
            this.tabCadastro.Controls.Add(this.lblTxtTotal);
            this.tabCadastro.Controls.Add(this.txtTotal);
            this.tabCadastro.Controls.Add(this.lblTxtInfringencia);
            this.tabCadastro.Controls.Add(this.txtInfringencia);
            this.tabCadastro.Controls.Add(this.lblTxtPenalidade);
            this.tabCadastro.Controls.Add(this.txtPenalidade);
            this.tabCadastro.Controls.Add(this.lblTxtMultaAplicada);
            this.tabCadastro.Controls.Add(this.txtMultaAplicada);
            this.tabCadastro.Controls.Add(this.lblTxtObservacao);
            this.tabCadastro.Controls.Add(this.txtObservacao);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // lblDlNotificacao
            // 
            this.lblDlNotificacao.AutoSize = true;
            this.lblDlNotificacao.Location = new System.Drawing.Point(14, 21);
            this.lblDlNotificacao.Text = "Notificação";
            this.lblDlNotificacao.Name = "lblDlNotificacao";
            // 
            // dlNotificacao
            // 
            this.dlNotificacao.BackColor = System.Drawing.Color.Transparent;
            this.dlNotificacao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlNotificacao.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlNotificacaoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlNotificacaoColumn1.DataPropertyName = "sq_notificacao";
            dlNotificacaoColumn1.HeaderText = "Código";
            dlNotificacaoColumn1.Name = "sq_notificacao";
            dlNotificacaoColumn1.Visible = true;
            dlNotificacaoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlNotificacaoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlNotificacaoColumn2.DataPropertyName = "ds_notificacao";
            dlNotificacaoColumn2.HeaderText = "Nome";
            dlNotificacaoColumn2.Name = "ds_notificacao";
            dlNotificacaoColumn2.Visible = true;
            dlNotificacaoColumn2.Width = 300;
            this.dlNotificacao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlNotificacaoColumn1,
            dlNotificacaoColumn2});
            this.dlNotificacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlNotificacao.DataListConfig.DataListFormSettings.Title = "Listagem de Notificação";
            this.dlNotificacao.DataListConfig.DisplayMember = "ds_notificacao";
            this.dlNotificacao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlNotificacaoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlNotificacaoParameter1.DataType = "varchar";
            dlNotificacaoParameter1.Name = "@nu_cnpj";
            dlNotificacaoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlNotificacaoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlNotificacaoParameter2.DataType = "varchar";
            dlNotificacaoParameter2.Name = "@busca";
            this.dlNotificacao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlNotificacaoParameter1,
            dlNotificacaoParameter2});
            this.dlNotificacao.DataListConfig.StoredProcedure = "pc_Notificacao";
            this.dlNotificacao.DataListConfig.ValueMember = "sq_notificacao";
            this.dlNotificacao.Location = new System.Drawing.Point(114, 18);
            this.dlNotificacao.Size = new System.Drawing.Size(420, 20);
            this.dlNotificacao.Required = true;
            this.dlNotificacao.RequiredText = "Notificação";
            this.dlNotificacao.SelectedText = "";
            this.dlNotificacao.SelectedValue = "";
            this.dlNotificacao.WidthValue = 71;
            this.dlNotificacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlNotificacao.Name = "dlNotificacao";
            // 
            // lblMskData
            // 
            this.lblMskData.AutoSize = true;
            this.lblMskData.Location = new System.Drawing.Point(14, 49);
            this.lblMskData.Text = "Data";
            this.lblMskData.Name = "lblMskData";
            // 
            // mskData
            // 
            this.mskData.Location = new System.Drawing.Point(114, 46);
            this.mskData.Size = new System.Drawing.Size(80, 20);
            this.mskData.Required = true;
            this.mskData.RequiredText = "Data";
            this.mskData.Name = "mskData";
            // 
            // lblMskVencimento
            // 
            this.lblMskVencimento.AutoSize = true;
            this.lblMskVencimento.Location = new System.Drawing.Point(206, 49);
            this.lblMskVencimento.Text = "Vencimento";
            this.lblMskVencimento.Name = "lblMskVencimento";
            // 
            // mskVencimento
            // 
            this.mskVencimento.Location = new System.Drawing.Point(306, 46);
            this.mskVencimento.Size = new System.Drawing.Size(80, 20);
            this.mskVencimento.Required = true;
            this.mskVencimento.RequiredText = "Vencimento";
            this.mskVencimento.Name = "mskVencimento";
            // 
            // lblTxtMultaInfracao
            // 
            this.lblTxtMultaInfracao.AutoSize = true;
            this.lblTxtMultaInfracao.Location = new System.Drawing.Point(14, 77);
            this.lblTxtMultaInfracao.Text = "Multa infração";
            this.lblTxtMultaInfracao.Name = "lblTxtMultaInfracao";
            // 
            // txtMultaInfracao
            // 
            this.txtMultaInfracao.Location = new System.Drawing.Point(114, 74);
            this.txtMultaInfracao.Size = new System.Drawing.Size(100, 20);
            this.txtMultaInfracao.Name = "txtMultaInfracao";
            // 
            // lblTxtMulta
            // 
            this.lblTxtMulta.AutoSize = true;
            this.lblTxtMulta.Location = new System.Drawing.Point(226, 77);
            this.lblTxtMulta.Text = "Multa";
            this.lblTxtMulta.Name = "lblTxtMulta";
            // 
            // txtMulta
            // 
            this.txtMulta.Location = new System.Drawing.Point(326, 74);
            this.txtMulta.Size = new System.Drawing.Size(100, 20);
            this.txtMulta.Name = "txtMulta";
            // 
            // lblTxtJuros
            // 
            this.lblTxtJuros.AutoSize = true;
            this.lblTxtJuros.Location = new System.Drawing.Point(14, 105);
            this.lblTxtJuros.Text = "Juros";
            this.lblTxtJuros.Name = "lblTxtJuros";
            // 
            // txtJuros
            // 
            this.txtJuros.Location = new System.Drawing.Point(114, 102);
            this.txtJuros.Size = new System.Drawing.Size(100, 20);
            this.txtJuros.Name = "txtJuros";
            // 
            // lblTxtCorrecao
            // 
            this.lblTxtCorrecao.AutoSize = true;
            this.lblTxtCorrecao.Location = new System.Drawing.Point(226, 105);
            this.lblTxtCorrecao.Text = "Correção";
            this.lblTxtCorrecao.Name = "lblTxtCorrecao";
            // 
            // txtCorrecao
            // 
            this.txtCorrecao.Location = new System.Drawing.Point(326, 102);
            this.txtCorrecao.Size = new System.Drawing.Size(100, 20);
            this.txtCorrecao.Name = "txtCorrecao";
            // 
            // lblTxtCorrigido
            // 
            this.lblTxtCorrigido.AutoSize = true;
            this.lblTxtCorrigido.Location = new System.Drawing.Point(14, 133);
            this.lblTxtCorrigido.Text = "Corrigido";
            this.lblTxtCorrigido.Name = "lblTxtCorrigido";
            // 
            // txtCorrigido
            // 
            this.txtCorrigido.Location = new System.Drawing.Point(114, 130);
            this.txtCorrigido.Size = new System.Drawing.Size(100, 20);
            this.txtCorrigido.Name = "txtCorrigido";
            // 
            // lblTxtTotal
            // 
            this.lblTxtTotal.AutoSize = true;
            this.lblTxtTotal.Location = new System.Drawing.Point(226, 133);
            this.lblTxtTotal.Text = "Total";
            this.lblTxtTotal.Name = "lblTxtTotal";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(326, 130);
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.Name = "txtTotal";
            // 
            // lblTxtInfringencia
            // 
            this.lblTxtInfringencia.AutoSize = true;
            this.lblTxtInfringencia.Location = new System.Drawing.Point(14, 161);
            this.lblTxtInfringencia.Text = "Infringência";
            this.lblTxtInfringencia.Name = "lblTxtInfringencia";
            // 
            // txtInfringencia
            // 
            this.txtInfringencia.Location = new System.Drawing.Point(114, 158);
            this.txtInfringencia.Size = new System.Drawing.Size(420, 20);
            this.txtInfringencia.MaxLength = 500;
            this.txtInfringencia.Name = "txtInfringencia";
            // 
            // lblTxtPenalidade
            // 
            this.lblTxtPenalidade.AutoSize = true;
            this.lblTxtPenalidade.Location = new System.Drawing.Point(14, 189);
            this.lblTxtPenalidade.Text = "Penalidade";
            this.lblTxtPenalidade.Name = "lblTxtPenalidade";
            // 
            // txtPenalidade
            // 
            this.txtPenalidade.Location = new System.Drawing.Point(114, 186);
            this.txtPenalidade.Size = new System.Drawing.Size(420, 20);
            this.txtPenalidade.MaxLength = 500;
            this.txtPenalidade.Name = "txtPenalidade";
            // 
            // lblTxtMultaAplicada
            // 
            this.lblTxtMultaAplicada.AutoSize = true;
            this.lblTxtMultaAplicada.Location = new System.Drawing.Point(14, 217);
            this.lblTxtMultaAplicada.Text = "Multa aplicada";
            this.lblTxtMultaAplicada.Name = "lblTxtMultaAplicada";
            // 
            // txtMultaAplicada
            // 
            this.txtMultaAplicada.Location = new System.Drawing.Point(114, 214);
            this.txtMultaAplicada.Size = new System.Drawing.Size(420, 20);
            this.txtMultaAplicada.MaxLength = 500;
            this.txtMultaAplicada.Name = "txtMultaAplicada";
            // 
            // lblTxtObservacao
            // 
            this.lblTxtObservacao.AutoSize = true;
            this.lblTxtObservacao.Location = new System.Drawing.Point(14, 245);
            this.lblTxtObservacao.Text = "Observação";
            this.lblTxtObservacao.Name = "lblTxtObservacao";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(114, 242);
            this.txtObservacao.Size = new System.Drawing.Size(420, 50);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.MaxLength = 2000;
            this.txtObservacao.Name = "txtObservacao";
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.Location = new System.Drawing.Point(465, 355);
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
            this.sq_autoinfracao,
            this.dt_autoinfracao,
            this.vl_total});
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
            // sq_autoinfracao
            // 
            this.sq_autoinfracao.HeaderText = "Código";
            this.sq_autoinfracao.Width = 60;
            this.sq_autoinfracao.ReadOnly = true;
            this.sq_autoinfracao.DataPropertyName = "sq_autoinfracao";
            this.sq_autoinfracao.Name = "sq_autoinfracao";
            // 
            // dt_autoinfracao
            // 
            this.dt_autoinfracao.HeaderText = "Data";
            this.dt_autoinfracao.Width = 80;
            this.dt_autoinfracao.ReadOnly = true;
            this.dt_autoinfracao.DataPropertyName = "dt_autoinfracao";
            this.dt_autoinfracao.Name = "dt_autoinfracao";
            // 
            // vl_total
            // 
            this.vl_total.HeaderText = "Total";
            this.vl_total.Width = 90;
            this.vl_total.ReadOnly = true;
            this.vl_total.DataPropertyName = "vl_total";
            this.vl_total.Name = "vl_total";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(626, 30);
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
            this.txtBuscar.Size = new System.Drawing.Size(410, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(462, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(542, 4);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 456);
            this.statusStrip.Size = new System.Drawing.Size(640, 24);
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
            // frmCadAutoInfracao
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadAutoInfracao";
            this.Text = "Auto de Infração";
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
        private System.Windows.Forms.Label lblDlNotificacao;
        private _ixvivex.Tauro.Components.DataList dlNotificacao;
        private System.Windows.Forms.Label lblMskData;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label lblMskVencimento;
        private _ixvivex.Tauro.Components.MaskDate mskVencimento;
        private System.Windows.Forms.Label lblTxtMultaInfracao;
        private _ixvivex.Tauro.Components.MaskMoney txtMultaInfracao;
        private System.Windows.Forms.Label lblTxtMulta;
        private _ixvivex.Tauro.Components.MaskMoney txtMulta;
        private System.Windows.Forms.Label lblTxtJuros;
        private _ixvivex.Tauro.Components.MaskMoney txtJuros;
        private System.Windows.Forms.Label lblTxtCorrecao;
        private _ixvivex.Tauro.Components.MaskMoney txtCorrecao;
        private System.Windows.Forms.Label lblTxtCorrigido;
        private _ixvivex.Tauro.Components.MaskMoney txtCorrigido;
        private System.Windows.Forms.Label lblTxtTotal;
        private _ixvivex.Tauro.Components.MaskMoney txtTotal;
        private System.Windows.Forms.Label lblTxtInfringencia;
        private System.Windows.Forms.TextBox txtInfringencia;
        private System.Windows.Forms.Label lblTxtPenalidade;
        private System.Windows.Forms.TextBox txtPenalidade;
        private System.Windows.Forms.Label lblTxtMultaAplicada;
        private System.Windows.Forms.TextBox txtMultaAplicada;
        private System.Windows.Forms.Label lblTxtObservacao;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_autoinfracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_autoinfracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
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
