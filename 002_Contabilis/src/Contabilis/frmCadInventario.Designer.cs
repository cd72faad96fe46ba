namespace Contabilis
{
    partial class frmCadInventario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadInventario));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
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
            this.lblAlmoxarifado = new System.Windows.Forms.Label();
            this.dlAlmoxarifado = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.lblData = new System.Windows.Forms.Label();
            this.mskDataInventario = new _ixvivex.Tauro.Components.MaskDate();
            this.btnAdicionarItem = new System.Windows.Forms.Button();
            this.btnAlterarItem = new System.Windows.Forms.Button();
            this.btnRemoverItem = new System.Windows.Forms.Button();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.gvItem_sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_sg_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_nu_loteExibicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_dt_validade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_qt_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_vl_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnBusca = new System.Windows.Forms.Panel();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.col_sq_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_inventario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qt_itens = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblTitulo.Text = "Inventário do Almoxarifado";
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
            // lblAlmoxarifado
            // 
            this.lblAlmoxarifado.Name = "lblAlmoxarifado";
            this.lblAlmoxarifado.AutoSize = false;
            this.lblAlmoxarifado.Size = new System.Drawing.Size(100, 13);
            this.lblAlmoxarifado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAlmoxarifado.Location = new System.Drawing.Point(5, 12);
            this.lblAlmoxarifado.Text = "Almoxarifado";
            this.tabCadastro.Controls.Add(this.lblAlmoxarifado);
            // 
            // dlAlmoxarifado
            // 
            this.dlAlmoxarifado.Name = "dlAlmoxarifado";
            this.dlAlmoxarifado.Location = new System.Drawing.Point(110, 9);
            this.dlAlmoxarifado.Size = new System.Drawing.Size(500, 20);
            this.dlAlmoxarifado.AutoCompleteSearch = false;
            this.dlAlmoxarifado.BackColor = System.Drawing.Color.Transparent;
            this.dlAlmoxarifado.WidthValue = 40;
            this.dlAlmoxarifado.DataListConfig.StoredProcedure = "pc_Almoxarifado";
            this.dlAlmoxarifado.DataListConfig.ValueMember = "sq_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.DisplayMember = "nm_almoxarifado";
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Title = "Almoxarifados";
            this.dlAlmoxarifado.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlAlmoxarifado.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlAlmoxarifado_AfterLoadedValueMember);
            this.tabCadastro.Controls.Add(this.dlAlmoxarifado);
            item1.DataPropertyName = "sq_almoxarifado";
            item1.HeaderText = "Código";
            item1.Name = "sq_almoxarifado";
            item1.Visible = true;
            item1.Width = 10;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.Add(item1);
            item2.DataPropertyName = "nm_almoxarifado";
            item2.HeaderText = "Almoxarifado";
            item2.Name = "nm_almoxarifado";
            item2.Visible = true;
            item2.Width = 50;
            this.dlAlmoxarifado.DataListConfig.DataListColumnCollection.Add(item2);
            item3.DataType = "varchar";
            item3.Name = "@busca";
            this.dlAlmoxarifado.DataListConfig.ParameterCollection.Add(item3);
            item4.DataType = "varchar";
            item4.Name = "@nu_cnpj";
            item4.ValueByFrmPrincipal = "nu_cnpj";
            this.dlAlmoxarifado.DataListConfig.ParameterCollection.Add(item4);
            // 
            // lblData
            // 
            this.lblData.Name = "lblData";
            this.lblData.AutoSize = false;
            this.lblData.Size = new System.Drawing.Size(100, 13);
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblData.Location = new System.Drawing.Point(5, 38);
            this.lblData.Text = "Data do Inventário";
            this.tabCadastro.Controls.Add(this.lblData);
            // 
            // mskDataInventario
            // 
            this.mskDataInventario.Name = "mskDataInventario";
            this.mskDataInventario.Location = new System.Drawing.Point(110, 35);
            this.mskDataInventario.Size = new System.Drawing.Size(94, 20);
            this.mskDataInventario.ValidaFeriado = false;
            this.tabCadastro.Controls.Add(this.mskDataInventario);
            // 
            // btnAdicionarItem
            // 
            this.btnAdicionarItem.Name = "btnAdicionarItem";
            this.btnAdicionarItem.Location = new System.Drawing.Point(420, 32);
            this.btnAdicionarItem.Size = new System.Drawing.Size(110, 26);
            this.btnAdicionarItem.Text = "Adicionar Item";
            this.btnAdicionarItem.UseVisualStyleBackColor = true;
            this.btnAdicionarItem.Click += new System.EventHandler(this.btnAdicionarItem_Click);
            this.tabCadastro.Controls.Add(this.btnAdicionarItem);
            // 
            // btnAlterarItem
            // 
            this.btnAlterarItem.Name = "btnAlterarItem";
            this.btnAlterarItem.Location = new System.Drawing.Point(540, 32);
            this.btnAlterarItem.Size = new System.Drawing.Size(110, 26);
            this.btnAlterarItem.Text = "Alterar Item";
            this.btnAlterarItem.UseVisualStyleBackColor = true;
            this.btnAlterarItem.Click += new System.EventHandler(this.btnAlterarItem_Click);
            this.tabCadastro.Controls.Add(this.btnAlterarItem);
            // 
            // btnRemoverItem
            // 
            this.btnRemoverItem.Name = "btnRemoverItem";
            this.btnRemoverItem.Location = new System.Drawing.Point(660, 32);
            this.btnRemoverItem.Size = new System.Drawing.Size(110, 26);
            this.btnRemoverItem.Text = "Remover Item";
            this.btnRemoverItem.UseVisualStyleBackColor = true;
            this.btnRemoverItem.Click += new System.EventHandler(this.btnRemoverItem_Click);
            this.tabCadastro.Controls.Add(this.btnRemoverItem);
            // 
            // gvItem
            // 
            this.gvItem.Name = "gvItem";
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            this.gvItem.AutoGenerateColumns = false;
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.ReadOnly = true;
            this.gvItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvItem.Location = new System.Drawing.Point(6, 64);
            this.gvItem.Size = new System.Drawing.Size(870, 410);
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCadastro.Controls.Add(this.gvItem);
            // 
            // gvItem_sq_produto
            // 
            this.gvItem_sq_produto.Name = "gvItem_sq_produto";
            this.gvItem_sq_produto.DataPropertyName = "sq_produto";
            this.gvItem_sq_produto.HeaderText = "Código";
            this.gvItem_sq_produto.FillWeight = 30F;
            this.gvItem.Columns.Add(this.gvItem_sq_produto);
            // 
            // gvItem_nm_produto
            // 
            this.gvItem_nm_produto.Name = "gvItem_nm_produto";
            this.gvItem_nm_produto.DataPropertyName = "nm_produto";
            this.gvItem_nm_produto.HeaderText = "Produto";
            this.gvItem_nm_produto.FillWeight = 200F;
            this.gvItem.Columns.Add(this.gvItem_nm_produto);
            // 
            // gvItem_sg_unidade
            // 
            this.gvItem_sg_unidade.Name = "gvItem_sg_unidade";
            this.gvItem_sg_unidade.DataPropertyName = "sg_unidade";
            this.gvItem_sg_unidade.HeaderText = "Unidade";
            this.gvItem_sg_unidade.FillWeight = 30F;
            this.gvItem.Columns.Add(this.gvItem_sg_unidade);
            // 
            // gvItem_nu_loteExibicao
            // 
            this.gvItem_nu_loteExibicao.Name = "gvItem_nu_loteExibicao";
            this.gvItem_nu_loteExibicao.DataPropertyName = "nu_loteExibicao";
            this.gvItem_nu_loteExibicao.HeaderText = "Lote";
            this.gvItem_nu_loteExibicao.FillWeight = 50F;
            this.gvItem.Columns.Add(this.gvItem_nu_loteExibicao);
            // 
            // gvItem_dt_validade
            // 
            this.gvItem_dt_validade.Name = "gvItem_dt_validade";
            this.gvItem_dt_validade.DataPropertyName = "dt_validade";
            this.gvItem_dt_validade.HeaderText = "Validade";
            this.gvItem_dt_validade.FillWeight = 50F;
            this.gvItem.Columns.Add(this.gvItem_dt_validade);
            // 
            // gvItem_qt_estoque
            // 
            this.gvItem_qt_estoque.Name = "gvItem_qt_estoque";
            this.gvItem_qt_estoque.DataPropertyName = "qt_estoque";
            this.gvItem_qt_estoque.HeaderText = "Quantidade";
            this.gvItem_qt_estoque.FillWeight = 50F;
            this.gvItem.Columns.Add(this.gvItem_qt_estoque);
            // 
            // gvItem_vl_unitario
            // 
            this.gvItem_vl_unitario.Name = "gvItem_vl_unitario";
            this.gvItem_vl_unitario.DataPropertyName = "vl_unitario";
            this.gvItem_vl_unitario.HeaderText = "Valor Unitário";
            this.gvItem_vl_unitario.FillWeight = 50F;
            this.gvItem.Columns.Add(this.gvItem_vl_unitario);
            // 
            // gvItem_vl_total
            // 
            this.gvItem_vl_total.Name = "gvItem_vl_total";
            this.gvItem_vl_total.DataPropertyName = "vl_total";
            this.gvItem_vl_total.HeaderText = "Total";
            this.gvItem_vl_total.FillWeight = 60F;
            this.gvItem.Columns.Add(this.gvItem_vl_total);
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(6, 480);
            this.lblTotal.Text = "Itens: 0";
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tabCadastro.Controls.Add(this.lblTotal);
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
            // col_sq_almoxarifado
            // 
            this.col_sq_almoxarifado.Name = "col_sq_almoxarifado";
            this.col_sq_almoxarifado.DataPropertyName = "sq_almoxarifado";
            this.col_sq_almoxarifado.HeaderText = "Almoxarifado";
            this.col_sq_almoxarifado.FillWeight = 20F;
            this.gridConsulta.Columns.Add(this.col_sq_almoxarifado);
            // 
            // col_nm_almoxarifado
            // 
            this.col_nm_almoxarifado.Name = "col_nm_almoxarifado";
            this.col_nm_almoxarifado.DataPropertyName = "nm_almoxarifado";
            this.col_nm_almoxarifado.HeaderText = "Nome";
            this.col_nm_almoxarifado.FillWeight = 150F;
            this.gridConsulta.Columns.Add(this.col_nm_almoxarifado);
            // 
            // col_dt_inventario
            // 
            this.col_dt_inventario.Name = "col_dt_inventario";
            this.col_dt_inventario.DataPropertyName = "dt_inventario";
            this.col_dt_inventario.HeaderText = "Data";
            this.col_dt_inventario.FillWeight = 40F;
            this.gridConsulta.Columns.Add(this.col_dt_inventario);
            // 
            // col_qt_itens
            // 
            this.col_qt_itens.Name = "col_qt_itens";
            this.col_qt_itens.DataPropertyName = "qt_itens";
            this.col_qt_itens.HeaderText = "Itens";
            this.col_qt_itens.FillWeight = 20F;
            this.gridConsulta.Columns.Add(this.col_qt_itens);
            // 
            // col_vl_total
            // 
            this.col_vl_total.Name = "col_vl_total";
            this.col_vl_total.DataPropertyName = "vl_total";
            this.col_vl_total.HeaderText = "Valor";
            this.col_vl_total.FillWeight = 40F;
            this.gridConsulta.Columns.Add(this.col_vl_total);
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBusca);
            // 
            // frmCadInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadInventario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventário do Almoxarifado";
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
        private System.Windows.Forms.Label lblAlmoxarifado;
        private _ixvivex.Tauro.Components.DataList dlAlmoxarifado;
        private System.Windows.Forms.Label lblData;
        private _ixvivex.Tauro.Components.MaskDate mskDataInventario;
        private System.Windows.Forms.Button btnAdicionarItem;
        private System.Windows.Forms.Button btnAlterarItem;
        private System.Windows.Forms.Button btnRemoverItem;
        private System.Windows.Forms.DataGridView gvItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_sg_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nu_loteExibicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_dt_validade;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_qt_estoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_vl_unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_vl_total;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Panel pnBusca;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_inventario;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qt_itens;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_total;
    }
}
