namespace Contabilis
{
    partial class frmCadBaixaRequisicao
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadBaixaRequisicao));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gbRequisicao = new System.Windows.Forms.GroupBox();
            this.lblDataBaixa = new System.Windows.Forms.Label();
            this.mskDataBaixa = new _ixvivex.Tauro.Components.MaskDate();
            this.lblRequisicao = new System.Windows.Forms.Label();
            this.dlRequisicao = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblSolicitante = new System.Windows.Forms.Label();
            this.txtSolicitante = new System.Windows.Forms.TextBox();
            this.lblDataSolic = new System.Windows.Forms.Label();
            this.mskDataSolic = new System.Windows.Forms.TextBox();
            this.lblSetor = new System.Windows.Forms.Label();
            this.txtSetor = new System.Windows.Forms.TextBox();
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.dlAlmoxarifado = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.btnConferir = new System.Windows.Forms.Button();
            this.gbRequisitado = new System.Windows.Forms.GroupBox();
            this.gridRequisitado = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.colReqProduto = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colReqNome = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colReqUnidade = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colReqPedida = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colReqAprovada = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colReqEstoque = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colReqRestante = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.lblRequisitado = new System.Windows.Forms.Label();
            this.txtRequisitado = new _ixvivex.Tauro.Components.FindBox();
            this.lblAlmoxarifadoBaixa = new System.Windows.Forms.Label();
            this.dlAlmoxarifadoBaixa = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblLote = new System.Windows.Forms.Label();
            this.dlLote = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item27 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblQtdEstLote = new System.Windows.Forms.Label();
            this.mskQtdEstLote = new System.Windows.Forms.TextBox();
            this.txtValidade = new System.Windows.Forms.TextBox();
            this.lblQtdAtender = new System.Windows.Forms.Label();
            this.mskQtdAtender = new System.Windows.Forms.TextBox();
            this.btnAtender = new System.Windows.Forms.Button();
            this.gbConferido = new System.Windows.Forms.GroupBox();
            this.gridConferido = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.colConfAlmoxarifado = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colConfProduto = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colConfUnidade = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colConfLote = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colConfAprovada = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.colConfAtendida = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pnBusca = new System.Windows.Forms.Panel();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.col_sq_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_funcSolicitante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Size = new System.Drawing.Size(900, 30);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTitulo.Location = new System.Drawing.Point(490, 5);
            this.lblTitulo.Size = new System.Drawing.Size(400, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Baixa de Requisição";
            this.pnTopo.Controls.Add(this.lblTitulo);
            // 
            // toolStrip
            // 
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(900, 25);
            // 
            // btnIncluir
            // 
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Size = new System.Drawing.Size(23, 22);
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            this.toolStrip.Items.Add(this.btnIncluir);
            // 
            // btnGravar
            // 
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Size = new System.Drawing.Size(23, 22);
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            this.toolStrip.Items.Add(this.btnGravar);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Size = new System.Drawing.Size(23, 22);
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.toolStrip.Items.Add(this.btnCancelar);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStrip.Items.Add(this.toolStripSeparator1);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultar.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultar.Size = new System.Drawing.Size(23, 22);
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            this.toolStrip.Items.Add(this.btnConsultar);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.toolStrip.Items.Add(this.btnImprimir);
            // 
            // statusStrip
            // 
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(900, 24);
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            // 
            // tsContador
            // 
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Registro(s)";
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.statusStrip.Items.Add(this.tsMensagem);
            this.statusStrip.Items.Add(this.tsContador);
            // 
            // paginas
            // 
            this.paginas.Name = "paginas";
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.paginas.Controls.Add(this.tabCadastro);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.paginas.Controls.Add(this.tabConsulta);
            // 
            // gbRequisicao
            // 
            this.gbRequisicao.Name = "gbRequisicao";
            this.gbRequisicao.Location = new System.Drawing.Point(6, 3);
            this.gbRequisicao.Size = new System.Drawing.Size(870, 120);
            this.gbRequisicao.Text = "Requisição";
            this.tabCadastro.Controls.Add(this.gbRequisicao);
            // 
            // lblDataBaixa
            // 
            this.lblDataBaixa.Name = "lblDataBaixa";
            this.lblDataBaixa.AutoSize = false;
            this.lblDataBaixa.Size = new System.Drawing.Size(100, 13);
            this.lblDataBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataBaixa.Location = new System.Drawing.Point(5, 22);
            this.lblDataBaixa.Text = "Data da Baixa";
            this.gbRequisicao.Controls.Add(this.lblDataBaixa);
            // 
            // mskDataBaixa
            // 
            this.mskDataBaixa.Name = "mskDataBaixa";
            this.mskDataBaixa.Location = new System.Drawing.Point(110, 19);
            this.mskDataBaixa.Size = new System.Drawing.Size(94, 20);
            this.mskDataBaixa.Required = true;
            this.mskDataBaixa.RequiredText = "Data da Baixa";
            this.mskDataBaixa.ValidaFeriado = false;
            this.gbRequisicao.Controls.Add(this.mskDataBaixa);
            // 
            // lblRequisicao
            // 
            this.lblRequisicao.Name = "lblRequisicao";
            this.lblRequisicao.AutoSize = false;
            this.lblRequisicao.Size = new System.Drawing.Size(80, 13);
            this.lblRequisicao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRequisicao.Location = new System.Drawing.Point(210, 22);
            this.lblRequisicao.Text = "Requisição";
            this.gbRequisicao.Controls.Add(this.lblRequisicao);
            // 
            // dlRequisicao
            // 
            this.dlRequisicao.Name = "dlRequisicao";
            this.dlRequisicao.Location = new System.Drawing.Point(295, 19);
            this.dlRequisicao.Size = new System.Drawing.Size(560, 20);
            this.dlRequisicao.AutoCompleteSearch = false;
            this.dlRequisicao.BackColor = System.Drawing.Color.Transparent;
            this.dlRequisicao.WidthValue = 60;
            this.dlRequisicao.DataListConfig.StoredProcedure = "pd_Almoxarifado_ConsRequisicao";
            this.dlRequisicao.DataListConfig.ValueMember = "sq_requisicao";
            this.dlRequisicao.DataListConfig.DisplayMember = "nm_funcSolicitante";
            this.dlRequisicao.DataListConfig.DataListFormSettings.Title = "Requisições a atender";
            this.dlRequisicao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlRequisicao.Required = true;
            this.dlRequisicao.RequiredText = "Requisição";
            this.dlRequisicao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlRequisicao_AfterLoadedValueMember);
            this.dlRequisicao.AfterCleanValueMember += new _ixvivex.Tauro.Components.DataList.AfterCleanValueMemberHandler(this.dlRequisicao_AfterCleanValueMember);
            this.gbRequisicao.Controls.Add(this.dlRequisicao);
            item1.DataPropertyName = "sq_requisicao";
            item1.HeaderText = "Nº";
            item1.Name = "sq_requisicao";
            item1.Visible = true;
            item1.Width = 6;
            this.dlRequisicao.DataListConfig.DataListColumnCollection.Add(item1);
            item2.DataPropertyName = "dt_requisicao";
            item2.HeaderText = "Data";
            item2.Name = "dt_requisicao";
            item2.Visible = true;
            item2.Width = 10;
            this.dlRequisicao.DataListConfig.DataListColumnCollection.Add(item2);
            item3.DataPropertyName = "nm_funcSolicitante";
            item3.HeaderText = "Solicitante";
            item3.Name = "nm_funcSolicitante";
            item3.Visible = true;
            item3.Width = 30;
            this.dlRequisicao.DataListConfig.DataListColumnCollection.Add(item3);
            item4.DataPropertyName = "nm_setor";
            item4.HeaderText = "Setor";
            item4.Name = "nm_setor";
            item4.Visible = true;
            item4.Width = 25;
            this.dlRequisicao.DataListConfig.DataListColumnCollection.Add(item4);
            item5.DataPropertyName = "nm_almoxarifado";
            item5.HeaderText = "Almoxarifado";
            item5.Name = "nm_almoxarifado";
            item5.Visible = true;
            item5.Width = 20;
            this.dlRequisicao.DataListConfig.DataListColumnCollection.Add(item5);
            item6.DataPropertyName = "ds_situacao";
            item6.HeaderText = "Situação";
            item6.Name = "ds_situacao";
            item6.Visible = true;
            item6.Width = 10;
            this.dlRequisicao.DataListConfig.DataListColumnCollection.Add(item6);
            item7.DataType = "varchar";
            item7.Name = "@busca";
            this.dlRequisicao.DataListConfig.ParameterCollection.Add(item7);
            item8.DataType = "varchar";
            item8.Name = "@nu_cnpj";
            item8.ValueByFrmPrincipal = "nu_cnpj";
            this.dlRequisicao.DataListConfig.ParameterCollection.Add(item8);
            item9.DataType = "varchar";
            item9.Name = "@dt_ano";
            item9.ValueByFrmPrincipal = "anoReferencia";
            this.dlRequisicao.DataListConfig.ParameterCollection.Add(item9);
            item10.DataType = "varchar";
            item10.Name = "@tp_situacao";
            item10.Value = "2";
            this.dlRequisicao.DataListConfig.ParameterCollection.Add(item10);
            // 
            // lblSolicitante
            // 
            this.lblSolicitante.Name = "lblSolicitante";
            this.lblSolicitante.AutoSize = false;
            this.lblSolicitante.Size = new System.Drawing.Size(100, 13);
            this.lblSolicitante.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSolicitante.Location = new System.Drawing.Point(5, 48);
            this.lblSolicitante.Text = "Solicitante";
            this.gbRequisicao.Controls.Add(this.lblSolicitante);
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.Location = new System.Drawing.Point(110, 45);
            this.txtSolicitante.Size = new System.Drawing.Size(360, 20);
            this.txtSolicitante.ReadOnly = true;
            this.txtSolicitante.TabStop = false;
            this.gbRequisicao.Controls.Add(this.txtSolicitante);
            // 
            // lblDataSolic
            // 
            this.lblDataSolic.Name = "lblDataSolic";
            this.lblDataSolic.AutoSize = false;
            this.lblDataSolic.Size = new System.Drawing.Size(50, 13);
            this.lblDataSolic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataSolic.Location = new System.Drawing.Point(470, 48);
            this.lblDataSolic.Text = "Data";
            this.gbRequisicao.Controls.Add(this.lblDataSolic);
            // 
            // mskDataSolic
            // 
            this.mskDataSolic.Name = "mskDataSolic";
            this.mskDataSolic.Location = new System.Drawing.Point(525, 45);
            this.mskDataSolic.Size = new System.Drawing.Size(80, 20);
            this.mskDataSolic.ReadOnly = true;
            this.mskDataSolic.TabStop = false;
            this.gbRequisicao.Controls.Add(this.mskDataSolic);
            // 
            // lblSetor
            // 
            this.lblSetor.Name = "lblSetor";
            this.lblSetor.AutoSize = false;
            this.lblSetor.Size = new System.Drawing.Size(100, 13);
            this.lblSetor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSetor.Location = new System.Drawing.Point(5, 74);
            this.lblSetor.Text = "Setor";
            this.gbRequisicao.Controls.Add(this.lblSetor);
            // 
            // txtSetor
            // 
            this.txtSetor.Name = "txtSetor";
            this.txtSetor.Location = new System.Drawing.Point(110, 71);
            this.txtSetor.Size = new System.Drawing.Size(495, 20);
            this.txtSetor.ReadOnly = true;
            this.txtSetor.TabStop = false;
            this.gbRequisicao.Controls.Add(this.txtSetor);
            // 
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.AutoSize = false;
            this.lblAlmoxarifado.Size = new System.Drawing.Size(100, 13);
            this.lblAlmoxarifado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAlmoxarifado.Location = new System.Drawing.Point(5, 98);
            this.lblAlmoxarifado.Text = "Almoxarifado";
            this.gbRequisicao.Controls.Add(this.lblAlmoxarifado);
            // 
            // dlAlmoxarifado
            // 
            this.dlAlmoxarifado.Name = "dlAlmoxarifado";
            this.dlAlmoxarifado.Location = new System.Drawing.Point(110, 95);
            this.dlAlmoxarifado.Size = new System.Drawing.Size(495, 20);
            this.dlAlmoxarifado.AutoCompleteSearch = false;
            this.dlAlmoxarifado.BackColor = System.Drawing.Color.Transparent;
            this.dlAlmoxarifado.WidthValue = 60;
            this.dlAlmoxarifado.DataListConfig.StoredProcedure = "pc_Almoxarifado";
            this.dlAlmoxarifado.DataListConfig.ValueMember = "sq_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.DisplayMember = "nm_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Title = "Almoxarifados";
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlAlmoxarifado.Required = true;
            this.dlAlmoxarifado.RequiredText = "Almoxarifado";
            this.gbRequisicao.Controls.Add(this.dlAlmoxarifado);
            item11.DataPropertyName = "sq_almoxarifado";
            item11.HeaderText = "Código";
            item11.Name = "sq_almoxarifado";
            item11.Visible = true;
            item11.Width = 10;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.Add(item11);
            item12.DataPropertyName = "nm_almoxarifado";
            item12.HeaderText = "Almoxarifado";
            item12.Name = "nm_almoxarifado";
            item12.Visible = true;
            item12.Width = 50;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.Add(item12);
            item13.DataType = "varchar";
            item13.Name = "@busca";
            this.dlAlmoxarifado.DataListConfig.ParameterCollection.Add(item13);
            item14.DataType = "varchar";
            item14.Name = "@nu_cnpj";
            item14.ValueByFrmPrincipal = "nu_cnpj";
            this.dlAlmoxarifado.DataListConfig.ParameterCollection.Add(item14);
            // 
            // btnConferir
            // 
            this.btnConferir.Name = "btnConferir";
            this.btnConferir.Location = new System.Drawing.Point(640, 90);
            this.btnConferir.Size = new System.Drawing.Size(215, 26);
            this.btnConferir.Text = "Conferir os itens com estoque";
            this.btnConferir.UseVisualStyleBackColor = true;
            this.btnConferir.Click += new System.EventHandler(this.btnConferir_Click);
            this.gbRequisicao.Controls.Add(this.btnConferir);
            // 
            // gbRequisitado
            // 
            this.gbRequisitado.Name = "gbRequisitado";
            this.gbRequisitado.Location = new System.Drawing.Point(6, 126);
            this.gbRequisitado.Size = new System.Drawing.Size(870, 200);
            this.gbRequisitado.Text = "Itens a atender (duplo clique escolhe o produto)";
            this.tabCadastro.Controls.Add(this.gbRequisitado);
            // 
            // gridRequisitado
            // 
            this.gridRequisitado.Name = "gridRequisitado";
            this.gridRequisitado.Location = new System.Drawing.Point(6, 18);
            this.gridRequisitado.Size = new System.Drawing.Size(858, 120);
            this.gridRequisitado.CellDoubleClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.gridRequisitado_CellDoubleClick);
            this.gbRequisitado.Controls.Add(this.gridRequisitado);
            // 
            // colReqProduto
            // 
            this.colReqProduto.HeaderText = "Código";
            this.colReqProduto.DataPropertyName = "sq_produto";
            this.gridRequisitado.PrimaryGrid.Columns.Add(this.colReqProduto);
            // 
            // colReqNome
            // 
            this.colReqNome.HeaderText = "Produto";
            this.colReqNome.DataPropertyName = "nm_produto";
            this.gridRequisitado.PrimaryGrid.Columns.Add(this.colReqNome);
            // 
            // colReqUnidade
            // 
            this.colReqUnidade.HeaderText = "Unidade";
            this.colReqUnidade.DataPropertyName = "sg_unidade";
            this.gridRequisitado.PrimaryGrid.Columns.Add(this.colReqUnidade);
            // 
            // colReqPedida
            // 
            this.colReqPedida.HeaderText = "Pedida";
            this.colReqPedida.DataPropertyName = "qt_produto";
            this.gridRequisitado.PrimaryGrid.Columns.Add(this.colReqPedida);
            // 
            // colReqAprovada
            // 
            this.colReqAprovada.HeaderText = "Aprovada";
            this.colReqAprovada.DataPropertyName = "qt_aprovado";
            this.gridRequisitado.PrimaryGrid.Columns.Add(this.colReqAprovada);
            // 
            // colReqEstoque
            // 
            this.colReqEstoque.HeaderText = "Estoque";
            this.colReqEstoque.DataPropertyName = "qt_estoque";
            this.gridRequisitado.PrimaryGrid.Columns.Add(this.colReqEstoque);
            // 
            // colReqRestante
            // 
            this.colReqRestante.HeaderText = "A atender";
            this.colReqRestante.DataPropertyName = "qt_restante";
            this.gridRequisitado.PrimaryGrid.Columns.Add(this.colReqRestante);
            // 
            // lblRequisitado
            // 
            this.lblRequisitado.Name = "lblRequisitado";
            this.lblRequisitado.AutoSize = false;
            this.lblRequisitado.Size = new System.Drawing.Size(60, 13);
            this.lblRequisitado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRequisitado.Location = new System.Drawing.Point(5, 148);
            this.lblRequisitado.Text = "Produto";
            this.gbRequisitado.Controls.Add(this.lblRequisitado);
            // 
            // txtRequisitado
            // 
            this.txtRequisitado.Name = "txtRequisitado";
            this.txtRequisitado.Location = new System.Drawing.Point(70, 144);
            this.txtRequisitado.Size = new System.Drawing.Size(250, 22);
            this.gbRequisitado.Controls.Add(this.txtRequisitado);
            // 
            // lblAlmoxarifadoBaixa
            // 
            this.lblAlmoxarifadoBaixa.Name = "lblAlmoxarifadoBaixa";
            this.lblAlmoxarifadoBaixa.AutoSize = false;
            this.lblAlmoxarifadoBaixa.Size = new System.Drawing.Size(75, 13);
            this.lblAlmoxarifadoBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAlmoxarifadoBaixa.Location = new System.Drawing.Point(325, 148);
            this.lblAlmoxarifadoBaixa.Text = "Almoxarifado";
            this.gbRequisitado.Controls.Add(this.lblAlmoxarifadoBaixa);
            // 
            // dlAlmoxarifadoBaixa
            // 
            this.dlAlmoxarifadoBaixa.Name = "dlAlmoxarifadoBaixa";
            this.dlAlmoxarifadoBaixa.Location = new System.Drawing.Point(405, 145);
            this.dlAlmoxarifadoBaixa.Size = new System.Drawing.Size(300, 20);
            this.dlAlmoxarifadoBaixa.AutoCompleteSearch = false;
            this.dlAlmoxarifadoBaixa.BackColor = System.Drawing.Color.Transparent;
            this.dlAlmoxarifadoBaixa.WidthValue = 40;
            this.dlAlmoxarifadoBaixa.DataListConfig.StoredProcedure = "pc_Almoxarifado";
            this.dlAlmoxarifadoBaixa.DataListConfig.ValueMember = "sq_almoxarifado";
            this.dlAlmoxarifadoBaixa.DataListConfig.DisplayMember = "nm_almoxarifado";
            this.dlAlmoxarifadoBaixa.DataListConfig.DataListFormSettings.Title = "Almoxarifados";
            this.dlAlmoxarifadoBaixa.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.gbRequisitado.Controls.Add(this.dlAlmoxarifadoBaixa);
            item15.DataPropertyName = "sq_almoxarifado";
            item15.HeaderText = "Código";
            item15.Name = "sq_almoxarifado";
            item15.Visible = true;
            item15.Width = 10;
            this.dlAlmoxarifadoBaixa.DataListConfig.DataListColumnCollection.Add(item15);
            item16.DataPropertyName = "nm_almoxarifado";
            item16.HeaderText = "Almoxarifado";
            item16.Name = "nm_almoxarifado";
            item16.Visible = true;
            item16.Width = 50;
            this.dlAlmoxarifadoBaixa.DataListConfig.DataListColumnCollection.Add(item16);
            item17.DataType = "varchar";
            item17.Name = "@busca";
            this.dlAlmoxarifadoBaixa.DataListConfig.ParameterCollection.Add(item17);
            item18.DataType = "varchar";
            item18.Name = "@nu_cnpj";
            item18.ValueByFrmPrincipal = "nu_cnpj";
            this.dlAlmoxarifadoBaixa.DataListConfig.ParameterCollection.Add(item18);
            // 
            // lblLote
            // 
            this.lblLote.Name = "lblLote";
            this.lblLote.AutoSize = false;
            this.lblLote.Size = new System.Drawing.Size(60, 13);
            this.lblLote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLote.Location = new System.Drawing.Point(5, 174);
            this.lblLote.Text = "Lote";
            this.gbRequisitado.Controls.Add(this.lblLote);
            // 
            // dlLote
            // 
            this.dlLote.Name = "dlLote";
            this.dlLote.Location = new System.Drawing.Point(70, 171);
            this.dlLote.Size = new System.Drawing.Size(250, 20);
            this.dlLote.AutoCompleteSearch = false;
            this.dlLote.BackColor = System.Drawing.Color.Transparent;
            this.dlLote.WidthValue = 90;
            this.dlLote.DataListConfig.StoredProcedure = "pd_Global_ConsLotesProduto";
            this.dlLote.DataListConfig.ValueMember = "nu_loteExibicao";
            this.dlLote.DataListConfig.DisplayMember = "nu_loteExibicao";
            this.dlLote.DataListConfig.DataListFormSettings.Title = "Lotes do produto no almoxarifado";
            this.dlLote.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlLote.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlLote_AfterLoadedValueMember);
            this.gbRequisitado.Controls.Add(this.dlLote);
            item19.DataPropertyName = "nu_loteExibicao";
            item19.HeaderText = "Lote";
            item19.Name = "nu_loteExibicao";
            item19.Visible = true;
            item19.Width = 15;
            this.dlLote.DataListConfig.DataListColumnCollection.Add(item19);
            item20.DataPropertyName = "nu_lote";
            item20.HeaderText = "nu_lote";
            item20.Name = "nu_lote";
            item20.Visible = false;
            item20.Width = 5;
            this.dlLote.DataListConfig.DataListColumnCollection.Add(item20);
            item21.DataPropertyName = "dt_validade";
            item21.HeaderText = "Validade";
            item21.Name = "dt_validade";
            item21.Visible = true;
            item21.Width = 10;
            this.dlLote.DataListConfig.DataListColumnCollection.Add(item21);
            item22.DataPropertyName = "qt_estoque";
            item22.HeaderText = "Estoque";
            item22.Name = "qt_estoque";
            item22.Visible = true;
            item22.Width = 10;
            this.dlLote.DataListConfig.DataListColumnCollection.Add(item22);
            item23.DataType = "varchar";
            item23.Name = "@nu_cnpj";
            item23.ValueByFrmPrincipal = "nu_cnpj";
            this.dlLote.DataListConfig.ParameterCollection.Add(item23);
            item24.DataType = "varchar";
            item24.Name = "@dt_ano";
            item24.ValueByFrmPrincipal = "anoReferencia";
            this.dlLote.DataListConfig.ParameterCollection.Add(item24);
            item25.DataType = "int";
            item25.Name = "@sq_produto";
            this.dlLote.DataListConfig.ParameterCollection.Add(item25);
            item26.DataType = "int";
            item26.Name = "@sq_almoxarifado";
            item26.ValueBySourceControl = "dlAlmoxarifadoBaixa";
            this.dlLote.DataListConfig.ParameterCollection.Add(item26);
            item27.DataType = "varchar";
            item27.Name = "@dt_movimentacao";
            item27.ValueBySourceControl = "mskDataBaixa";
            this.dlLote.DataListConfig.ParameterCollection.Add(item27);
            // 
            // lblQtdEstLote
            // 
            this.lblQtdEstLote.Name = "lblQtdEstLote";
            this.lblQtdEstLote.AutoSize = false;
            this.lblQtdEstLote.Size = new System.Drawing.Size(75, 13);
            this.lblQtdEstLote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQtdEstLote.Location = new System.Drawing.Point(325, 174);
            this.lblQtdEstLote.Text = "Estoque";
            this.gbRequisitado.Controls.Add(this.lblQtdEstLote);
            // 
            // mskQtdEstLote
            // 
            this.mskQtdEstLote.Name = "mskQtdEstLote";
            this.mskQtdEstLote.Location = new System.Drawing.Point(405, 171);
            this.mskQtdEstLote.Size = new System.Drawing.Size(70, 20);
            this.mskQtdEstLote.ReadOnly = true;
            this.mskQtdEstLote.TabStop = false;
            this.mskQtdEstLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gbRequisitado.Controls.Add(this.mskQtdEstLote);
            // 
            // txtValidade
            // 
            this.txtValidade.Name = "txtValidade";
            this.txtValidade.Location = new System.Drawing.Point(480, 171);
            this.txtValidade.Size = new System.Drawing.Size(80, 20);
            this.txtValidade.ReadOnly = true;
            this.txtValidade.TabStop = false;
            this.gbRequisitado.Controls.Add(this.txtValidade);
            // 
            // lblQtdAtender
            // 
            this.lblQtdAtender.Name = "lblQtdAtender";
            this.lblQtdAtender.AutoSize = false;
            this.lblQtdAtender.Size = new System.Drawing.Size(55, 13);
            this.lblQtdAtender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQtdAtender.Location = new System.Drawing.Point(560, 174);
            this.lblQtdAtender.Text = "Atender";
            this.gbRequisitado.Controls.Add(this.lblQtdAtender);
            // 
            // mskQtdAtender
            // 
            this.mskQtdAtender.Name = "mskQtdAtender";
            this.mskQtdAtender.Location = new System.Drawing.Point(620, 171);
            this.mskQtdAtender.Size = new System.Drawing.Size(70, 20);
            this.mskQtdAtender.Text = "0";
            this.mskQtdAtender.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskQtdAtender.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskReq_KeyDown);
            this.gbRequisitado.Controls.Add(this.mskQtdAtender);
            // 
            // btnAtender
            // 
            this.btnAtender.Name = "btnAtender";
            this.btnAtender.Location = new System.Drawing.Point(710, 168);
            this.btnAtender.Size = new System.Drawing.Size(150, 26);
            this.btnAtender.Text = "Atender";
            this.btnAtender.UseVisualStyleBackColor = true;
            this.btnAtender.Click += new System.EventHandler(this.btnAtender_Click);
            this.gbRequisitado.Controls.Add(this.btnAtender);
            // 
            // gbConferido
            // 
            this.gbConferido.Name = "gbConferido";
            this.gbConferido.Location = new System.Drawing.Point(6, 330);
            this.gbConferido.Size = new System.Drawing.Size(870, 190);
            this.gbConferido.Text = "Itens conferidos (a baixar)";
            this.gbConferido.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCadastro.Controls.Add(this.gbConferido);
            // 
            // gridConferido
            // 
            this.gridConferido.Name = "gridConferido";
            this.gridConferido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbConferido.Controls.Add(this.gridConferido);
            // 
            // colConfAlmoxarifado
            // 
            this.colConfAlmoxarifado.HeaderText = "Almoxarifado";
            this.colConfAlmoxarifado.DataPropertyName = "nm_almoxarifado";
            this.colConfAlmoxarifado.Name = "Almoxarifado";
            this.gridConferido.PrimaryGrid.Columns.Add(this.colConfAlmoxarifado);
            // 
            // colConfProduto
            // 
            this.colConfProduto.HeaderText = "Produto";
            this.colConfProduto.DataPropertyName = "nm_produto";
            this.gridConferido.PrimaryGrid.Columns.Add(this.colConfProduto);
            // 
            // colConfUnidade
            // 
            this.colConfUnidade.HeaderText = "Unidade";
            this.colConfUnidade.DataPropertyName = "sg_unidade";
            this.gridConferido.PrimaryGrid.Columns.Add(this.colConfUnidade);
            // 
            // colConfLote
            // 
            this.colConfLote.HeaderText = "Lote";
            this.colConfLote.DataPropertyName = "nu_lote";
            this.gridConferido.PrimaryGrid.Columns.Add(this.colConfLote);
            // 
            // colConfAprovada
            // 
            this.colConfAprovada.HeaderText = "Aprovada";
            this.colConfAprovada.DataPropertyName = "qt_aprovado";
            this.gridConferido.PrimaryGrid.Columns.Add(this.colConfAprovada);
            // 
            // colConfAtendida
            // 
            this.colConfAtendida.HeaderText = "Atendida";
            this.colConfAtendida.DataPropertyName = "qt_atendida";
            this.gridConferido.PrimaryGrid.Columns.Add(this.colConfAtendida);
            // 
            // imageList
            // 
            this.imageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // pnBusca
            // 
            this.pnBusca.Name = "pnBusca";
            this.pnBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBusca.Size = new System.Drawing.Size(600, 43);
            this.pnBusca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblBuscar
            // 
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(85, 14);
            this.lblBuscar.Text = "Buscar";
            this.pnBusca.Controls.Add(this.lblBuscar);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Location = new System.Drawing.Point(132, 11);
            this.txtBuscar.Size = new System.Drawing.Size(252, 20);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            this.pnBusca.Controls.Add(this.txtBuscar);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Location = new System.Drawing.Point(388, 7);
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.pnBusca.Controls.Add(this.btnBuscar);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Location = new System.Drawing.Point(468, 7);
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            this.pnBusca.Controls.Add(this.btnRetornar);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // col_sq_requisicao
            // 
            this.col_sq_requisicao.Name = "col_sq_requisicao";
            this.col_sq_requisicao.DataPropertyName = "sq_requisicao";
            this.col_sq_requisicao.HeaderText = "Requisição";
            this.col_sq_requisicao.FillWeight = 30F;
            this.gridConsulta.Columns.Add(this.col_sq_requisicao);
            // 
            // col_dt_requisicao
            // 
            this.col_dt_requisicao.Name = "col_dt_requisicao";
            this.col_dt_requisicao.DataPropertyName = "dt_requisicao";
            this.col_dt_requisicao.HeaderText = "Data";
            this.col_dt_requisicao.FillWeight = 40F;
            this.gridConsulta.Columns.Add(this.col_dt_requisicao);
            // 
            // col_nm_funcSolicitante
            // 
            this.col_nm_funcSolicitante.Name = "col_nm_funcSolicitante";
            this.col_nm_funcSolicitante.DataPropertyName = "nm_funcSolicitante";
            this.col_nm_funcSolicitante.HeaderText = "Solicitante";
            this.col_nm_funcSolicitante.FillWeight = 120F;
            this.gridConsulta.Columns.Add(this.col_nm_funcSolicitante);
            // 
            // col_nm_setor
            // 
            this.col_nm_setor.Name = "col_nm_setor";
            this.col_nm_setor.DataPropertyName = "nm_setor";
            this.col_nm_setor.HeaderText = "Setor";
            this.col_nm_setor.FillWeight = 100F;
            this.gridConsulta.Columns.Add(this.col_nm_setor);
            // 
            // col_nm_almoxarifado
            // 
            this.col_nm_almoxarifado.Name = "col_nm_almoxarifado";
            this.col_nm_almoxarifado.DataPropertyName = "nm_almoxarifado";
            this.col_nm_almoxarifado.HeaderText = "Almoxarifado";
            this.col_nm_almoxarifado.FillWeight = 80F;
            this.gridConsulta.Columns.Add(this.col_nm_almoxarifado);
            // 
            // col_ds_situacao
            // 
            this.col_ds_situacao.Name = "col_ds_situacao";
            this.col_ds_situacao.DataPropertyName = "ds_situacao";
            this.col_ds_situacao.HeaderText = "Situação";
            this.col_ds_situacao.FillWeight = 50F;
            this.gridConsulta.Columns.Add(this.col_ds_situacao);
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBusca);
            // 
            // frmCadBaixaRequisicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadBaixaRequisicao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Baixa de Requisição";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.GroupBox gbRequisicao;
        private System.Windows.Forms.Label lblDataBaixa;
        private _ixvivex.Tauro.Components.MaskDate mskDataBaixa;
        private System.Windows.Forms.Label lblRequisicao;
        private _ixvivex.Tauro.Components.DataList dlRequisicao;
        private System.Windows.Forms.Label lblSolicitante;
        private System.Windows.Forms.TextBox txtSolicitante;
        private System.Windows.Forms.Label lblDataSolic;
        private System.Windows.Forms.TextBox mskDataSolic;
        private System.Windows.Forms.Label lblSetor;
        private System.Windows.Forms.TextBox txtSetor;
        private System.Windows.Forms.Label lblAlmoxarifado;
        private _ixvivex.Tauro.Components.DataList dlAlmoxarifado;
        private System.Windows.Forms.Button btnConferir;
        private System.Windows.Forms.GroupBox gbRequisitado;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridRequisitado;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colReqProduto;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colReqNome;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colReqUnidade;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colReqPedida;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colReqAprovada;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colReqEstoque;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colReqRestante;
        private System.Windows.Forms.Label lblRequisitado;
        private _ixvivex.Tauro.Components.FindBox txtRequisitado;
        private System.Windows.Forms.Label lblAlmoxarifadoBaixa;
        private _ixvivex.Tauro.Components.DataList dlAlmoxarifadoBaixa;
        private System.Windows.Forms.Label lblLote;
        private _ixvivex.Tauro.Components.DataList dlLote;
        private System.Windows.Forms.Label lblQtdEstLote;
        private System.Windows.Forms.TextBox mskQtdEstLote;
        private System.Windows.Forms.TextBox txtValidade;
        private System.Windows.Forms.Label lblQtdAtender;
        private System.Windows.Forms.TextBox mskQtdAtender;
        private System.Windows.Forms.Button btnAtender;
        private System.Windows.Forms.GroupBox gbConferido;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridConferido;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colConfAlmoxarifado;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colConfProduto;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colConfUnidade;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colConfLote;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colConfAprovada;
        private DevComponents.DotNetBar.SuperGrid.GridColumn colConfAtendida;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Panel pnBusca;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_funcSolicitante;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_situacao;
    }
}
