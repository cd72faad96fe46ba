namespace Contabilis
{
    partial class frmCadPropostaReformulada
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadPropostaReformulada));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gvItens = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.grpLicitacao = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskLicitacao = new System.Windows.Forms.TextBox();
            this.btnLicitacao = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.mskAno = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtModalidade = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.label8 = new System.Windows.Forms.Label();
            this.mskDataProposta = new _ixvivex.Tauro.Components.MaskDate();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.sq_itemlicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_itemLicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_estimado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_proposta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_vencedora = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_nu_licitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_modalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_proposta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qt_itensVencedores = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(700, 30);
            this.pnTopo.Controls.Add(this.label6);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.label6.Location = new System.Drawing.Point(520, 5);
            this.label6.Name = "label6";
            this.label6.Text = "Proposta Reformulada";
            // 
            // toolStrip
            // 
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(700, 25);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar,
            this.btnAjuda});
            // 
            // statusStrip
            // 
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(700, 24);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            // 
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Controls.Add(this.gvItens);
            this.tabCadastro.Controls.Add(this.lblTotal);
            this.tabCadastro.Controls.Add(this.grpLicitacao);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            // 
            // gvItens
            // 
            this.gvItens.AllowUserToAddRows = false;
            this.gvItens.AllowUserToDeleteRows = false;
            this.gvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItens.BackgroundColor = System.Drawing.Color.White;
            this.gvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvItens.Name = "gvItens";
            this.gvItens.RowHeadersWidth = 20;
            this.gvItens.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvItens_CellEndEdit);
            this.gvItens.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvItens_DataError);
            this.gvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_itemlicitacao,
            this.nm_produto,
            this.sg_unidade,
            this.qt_itemLicitacao,
            this.vl_estimado,
            this.vl_unitario,
            this.vl_proposta,
            this.fl_vencedora});
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(686, 20);
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpLicitacao
            // 
            this.grpLicitacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLicitacao.Name = "grpLicitacao";
            this.grpLicitacao.Size = new System.Drawing.Size(686, 122);
            this.grpLicitacao.TabStop = false;
            this.grpLicitacao.Text = "Licitação e fornecedor";
            this.grpLicitacao.Controls.Add(this.label1);
            this.grpLicitacao.Controls.Add(this.mskLicitacao);
            this.grpLicitacao.Controls.Add(this.btnLicitacao);
            this.grpLicitacao.Controls.Add(this.label2);
            this.grpLicitacao.Controls.Add(this.mskAno);
            this.grpLicitacao.Controls.Add(this.label3);
            this.grpLicitacao.Controls.Add(this.txtModalidade);
            this.grpLicitacao.Controls.Add(this.label4);
            this.grpLicitacao.Controls.Add(this.txtObjeto);
            this.grpLicitacao.Controls.Add(this.label5);
            this.grpLicitacao.Controls.Add(this.dlFornecedor);
            this.grpLicitacao.Controls.Add(this.label8);
            this.grpLicitacao.Controls.Add(this.mskDataProposta);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Text = "Licitação";
            // 
            // mskLicitacao
            // 
            this.mskLicitacao.Location = new System.Drawing.Point(70, 16);
            this.mskLicitacao.Name = "mskLicitacao";
            this.mskLicitacao.ReadOnly = true;
            this.mskLicitacao.Size = new System.Drawing.Size(60, 20);
            this.mskLicitacao.Tag = "Licitação";
            // 
            // btnLicitacao
            // 
            this.btnLicitacao.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnLicitacao.Location = new System.Drawing.Point(132, 14);
            this.btnLicitacao.Name = "btnLicitacao";
            this.btnLicitacao.Size = new System.Drawing.Size(23, 23);
            this.btnLicitacao.TabStop = false;
            this.btnLicitacao.UseVisualStyleBackColor = true;
            this.btnLicitacao.Click += new System.EventHandler(this.btnLicitacao_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 19);
            this.label2.Name = "label2";
            this.label2.Text = "Ano";
            // 
            // mskAno
            // 
            this.mskAno.Location = new System.Drawing.Point(198, 16);
            this.mskAno.Name = "mskAno";
            this.mskAno.ReadOnly = true;
            this.mskAno.Size = new System.Drawing.Size(45, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(258, 19);
            this.label3.Name = "label3";
            this.label3.Text = "Modalidade";
            // 
            // txtModalidade
            // 
            this.txtModalidade.Location = new System.Drawing.Point(322, 16);
            this.txtModalidade.Name = "txtModalidade";
            this.txtModalidade.ReadOnly = true;
            this.txtModalidade.Size = new System.Drawing.Size(350, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 44);
            this.label4.Name = "label4";
            this.label4.Text = "Objeto";
            // 
            // txtObjeto
            // 
            this.txtObjeto.Location = new System.Drawing.Point(70, 41);
            this.txtObjeto.Name = "txtObjeto";
            this.txtObjeto.ReadOnly = true;
            this.txtObjeto.Size = new System.Drawing.Size(602, 20);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 70);
            this.label5.Name = "label5";
            this.label5.Text = "Fornecedor";
            // 
            // dlFornecedor
            // 
            _ixvivex.Tauro.Components.DataListColumn dlFornecedor_col1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFornecedor_col1.DataPropertyName = "nu_cnpjcpffornecredor";
            dlFornecedor_col1.HeaderText = "CNPJ/CPF";
            dlFornecedor_col1.Name = "nu_cnpjcpffornecredor";
            dlFornecedor_col1.Visible = true;
            dlFornecedor_col1.Width = 120;
            _ixvivex.Tauro.Components.DataListColumn dlFornecedor_col2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFornecedor_col2.DataPropertyName = "nm_fornecredor";
            dlFornecedor_col2.HeaderText = "Nome";
            dlFornecedor_col2.Name = "nm_fornecredor";
            dlFornecedor_col2.Visible = true;
            dlFornecedor_col2.Width = 300;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlFornecedor_col1,
            dlFornecedor_col2});
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_par1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_par1.DataType = "varchar";
            dlFornecedor_par1.Name = "@busca";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_par2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_par2.DataType = "varchar";
            dlFornecedor_par2.Name = "@nu_cnpj";
            dlFornecedor_par2.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFornecedor_par3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFornecedor_par3.DataType = "varchar";
            dlFornecedor_par3.Name = "@nu_cnpjcpffornecredor";
            this.dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlFornecedor_par1,
            dlFornecedor_par2,
            dlFornecedor_par3});
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 360);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Fornecedores";
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.Location = new System.Drawing.Point(70, 66);
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Required = true;
            this.dlFornecedor.RequiredText = "Fornecedor";
            this.dlFornecedor.Size = new System.Drawing.Size(420, 20);
            this.dlFornecedor.WidthValue = 110;
            this.dlFornecedor.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFornecedor_AfterLoadedValueMember);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 96);
            this.label8.Name = "label8";
            this.label8.Text = "Data da proposta";
            // 
            // mskDataProposta
            // 
            this.mskDataProposta.BackColor = System.Drawing.Color.Transparent;
            this.mskDataProposta.Location = new System.Drawing.Point(92, 92);
            this.mskDataProposta.LockedDescription = null;
            this.mskDataProposta.Name = "mskDataProposta";
            this.mskDataProposta.ReadOnly = false;
            this.mskDataProposta.Size = new System.Drawing.Size(94, 21);
            this.mskDataProposta.Tag = "Data da Proposta";
            this.mskDataProposta.ValidaFeriado = false;
            this.mskDataProposta.ValidaMesOuDiaFechado = false;
            this.mskDataProposta.VisibleCalendar = false;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_nu_licitacao,
            this.col_nm_modalidade,
            this.col_nm_forneCredor,
            this.col_dt_proposta,
            this.col_vl_total,
            this.col_qt_itensVencedores});
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(686, 43);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 14);
            this.label7.Name = "label7";
            this.label7.Text = "O que está buscando?";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(134, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(300, 20);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(448, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(527, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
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
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Text = "Mensagem";
            this.tsMensagem.Spring = true;
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Registro(s)";
            // 
            // sq_itemlicitacao
            // 
            this.sq_itemlicitacao.DataPropertyName = "sq_itemlicitacao";
            this.sq_itemlicitacao.HeaderText = "Item";
            this.sq_itemlicitacao.FillWeight = 35F;
            this.sq_itemlicitacao.Name = "sq_itemlicitacao";
            this.sq_itemlicitacao.ReadOnly = true;
            // 
            // nm_produto
            // 
            this.nm_produto.DataPropertyName = "nm_produto";
            this.nm_produto.HeaderText = "Produto";
            this.nm_produto.FillWeight = 220F;
            this.nm_produto.Name = "nm_produto";
            this.nm_produto.ReadOnly = true;
            // 
            // sg_unidade
            // 
            this.sg_unidade.DataPropertyName = "sg_unidade";
            this.sg_unidade.HeaderText = "Unid.";
            this.sg_unidade.FillWeight = 40F;
            this.sg_unidade.Name = "sg_unidade";
            this.sg_unidade.ReadOnly = true;
            // 
            // qt_itemLicitacao
            // 
            this.qt_itemLicitacao.DataPropertyName = "qt_itemLicitacao";
            this.qt_itemLicitacao.HeaderText = "Quantidade";
            this.qt_itemLicitacao.FillWeight = 60F;
            this.qt_itemLicitacao.Name = "qt_itemLicitacao";
            this.qt_itemLicitacao.ReadOnly = true;
            this.qt_itemLicitacao.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // vl_estimado
            // 
            this.vl_estimado.DataPropertyName = "vl_estimado";
            this.vl_estimado.HeaderText = "Estimado";
            this.vl_estimado.FillWeight = 70F;
            this.vl_estimado.Name = "vl_estimado";
            this.vl_estimado.ReadOnly = true;
            this.vl_estimado.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // vl_unitario
            // 
            this.vl_unitario.DataPropertyName = "vl_unitario";
            this.vl_unitario.HeaderText = "Preço reformulado";
            this.vl_unitario.FillWeight = 80F;
            this.vl_unitario.Name = "vl_unitario";
            this.vl_unitario.ReadOnly = false;
            this.vl_unitario.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N4", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, BackColor = System.Drawing.Color.FromArgb(255, 255, 192) };
            // 
            // vl_proposta
            // 
            this.vl_proposta.DataPropertyName = "vl_proposta";
            this.vl_proposta.HeaderText = "Proposta original";
            this.vl_proposta.FillWeight = 80F;
            this.vl_proposta.Name = "vl_proposta";
            this.vl_proposta.ReadOnly = true;
            this.vl_proposta.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N4", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // fl_vencedora
            // 
            this.fl_vencedora.DataPropertyName = "fl_vence";
            this.fl_vencedora.HeaderText = "Vence";
            this.fl_vencedora.FillWeight = 40F;
            this.fl_vencedora.Name = "fl_vencedora";
            this.fl_vencedora.ReadOnly = true;
            // 
            // col_nu_licitacao
            // 
            this.col_nu_licitacao.DataPropertyName = "nu_licitacao";
            this.col_nu_licitacao.HeaderText = "Licitação";
            this.col_nu_licitacao.FillWeight = 50F;
            this.col_nu_licitacao.Name = "col_nu_licitacao";
            this.col_nu_licitacao.ReadOnly = true;
            // 
            // col_nm_modalidade
            // 
            this.col_nm_modalidade.DataPropertyName = "nm_modalidade";
            this.col_nm_modalidade.HeaderText = "Modalidade";
            this.col_nm_modalidade.FillWeight = 90F;
            this.col_nm_modalidade.Name = "col_nm_modalidade";
            this.col_nm_modalidade.ReadOnly = true;
            // 
            // col_nm_forneCredor
            // 
            this.col_nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.col_nm_forneCredor.HeaderText = "Fornecedor";
            this.col_nm_forneCredor.FillWeight = 200F;
            this.col_nm_forneCredor.Name = "col_nm_forneCredor";
            this.col_nm_forneCredor.ReadOnly = true;
            // 
            // col_dt_proposta
            // 
            this.col_dt_proposta.DataPropertyName = "dt_proposta";
            this.col_dt_proposta.HeaderText = "Data da proposta";
            this.col_dt_proposta.FillWeight = 60F;
            this.col_dt_proposta.Name = "col_dt_proposta";
            this.col_dt_proposta.ReadOnly = true;
            this.col_dt_proposta.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "d" };
            // 
            // col_vl_total
            // 
            this.col_vl_total.DataPropertyName = "vl_total";
            this.col_vl_total.HeaderText = "Total";
            this.col_vl_total.FillWeight = 80F;
            this.col_vl_total.Name = "col_vl_total";
            this.col_vl_total.ReadOnly = true;
            this.col_vl_total.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // col_qt_itensVencedores
            // 
            this.col_qt_itensVencedores.DataPropertyName = "qt_itensVencedores";
            this.col_qt_itensVencedores.HeaderText = "Itens vencidos";
            this.col_qt_itensVencedores.FillWeight = 60F;
            this.col_qt_itensVencedores.Name = "col_qt_itensVencedores";
            this.col_qt_itensVencedores.ReadOnly = true;
            // 
            // frmCadPropostaReformulada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.statusStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadPropostaReformulada";
            this.ShowInTaskbar = false;
            this.Text = "Proposta Reformulada";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gvItens;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.GroupBox grpLicitacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mskLicitacao;
        private System.Windows.Forms.Button btnLicitacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mskAno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtModalidade;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtObjeto;
        private System.Windows.Forms.Label label5;
        private _ixvivex.Tauro.Components.DataList dlFornecedor;
        private System.Windows.Forms.Label label8;
        private _ixvivex.Tauro.Components.MaskDate mskDataProposta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_itemlicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_itemLicitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_estimado;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_proposta;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fl_vencedora;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_licitacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_modalidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_proposta;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qt_itensVencedores;
    }
}
