namespace Contabilis
{
    partial class frmCadTransferencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadTransferencia));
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.lblNumero = new System.Windows.Forms.Label();
            this.mskNumero = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.lblSetorOrigem = new System.Windows.Forms.Label();
            this.dlSetorOrigem = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.txtOrgaoOrigem = new System.Windows.Forms.TextBox();
            this.lblSetorDestino = new System.Windows.Forms.Label();
            this.dlSetorDestino = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.txtOrgaoDestino = new System.Windows.Forms.TextBox();
            this.gbBem = new System.Windows.Forms.GroupBox();
            this.dlPatrimonio = new _ixvivex.Tauro.Components.DataList();
            _ixvivex.Tauro.Components.DataListColumn item13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn item17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter item18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter item21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.gvItem_nu_patrimonio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_nm_patrimonio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItem_nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBusca = new System.Windows.Forms.Panel();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.col_nu_transferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_transferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_setororigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_setordestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qt_itens = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lblTitulo.Text = "Transferência de Bens";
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
            // btnExcluir
            // 
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Size = new System.Drawing.Size(23, 22);
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            this.toolStrip.Items.Add(this.btnExcluir);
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
            // lblNumero
            // 
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.AutoSize = false;
            this.lblNumero.Size = new System.Drawing.Size(100, 13);
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNumero.Location = new System.Drawing.Point(5, 12);
            this.lblNumero.Text = "Nº";
            this.tabCadastro.Controls.Add(this.lblNumero);
            // 
            // mskNumero
            // 
            this.mskNumero.Name = "mskNumero";
            this.mskNumero.Location = new System.Drawing.Point(110, 9);
            this.mskNumero.Size = new System.Drawing.Size(60, 20);
            this.mskNumero.ReadOnly = true;
            this.mskNumero.TabStop = false;
            this.tabCadastro.Controls.Add(this.mskNumero);
            // 
            // lblData
            // 
            this.lblData.Name = "lblData";
            this.lblData.AutoSize = false;
            this.lblData.Size = new System.Drawing.Size(50, 13);
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblData.Location = new System.Drawing.Point(180, 12);
            this.lblData.Text = "Data";
            this.tabCadastro.Controls.Add(this.lblData);
            // 
            // mskData
            // 
            this.mskData.Name = "mskData";
            this.mskData.Location = new System.Drawing.Point(235, 9);
            this.mskData.Size = new System.Drawing.Size(94, 20);
            this.mskData.ValidaFeriado = false;
            this.tabCadastro.Controls.Add(this.mskData);
            // 
            // lblMotivo
            // 
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.AutoSize = false;
            this.lblMotivo.Size = new System.Drawing.Size(100, 13);
            this.lblMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMotivo.Location = new System.Drawing.Point(5, 38);
            this.lblMotivo.Text = "Motivo";
            this.tabCadastro.Controls.Add(this.lblMotivo);
            // 
            // txtMotivo
            // 
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Location = new System.Drawing.Point(110, 35);
            this.txtMotivo.Size = new System.Drawing.Size(600, 20);
            this.txtMotivo.MaxLength = 4000;
            this.tabCadastro.Controls.Add(this.txtMotivo);
            // 
            // lblSetorOrigem
            // 
            this.lblSetorOrigem.Name = "lblSetorOrigem";
            this.lblSetorOrigem.AutoSize = false;
            this.lblSetorOrigem.Size = new System.Drawing.Size(100, 13);
            this.lblSetorOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSetorOrigem.Location = new System.Drawing.Point(5, 67);
            this.lblSetorOrigem.Text = "Setor de origem";
            this.tabCadastro.Controls.Add(this.lblSetorOrigem);
            // 
            // dlSetorOrigem
            // 
            this.dlSetorOrigem.Name = "dlSetorOrigem";
            this.dlSetorOrigem.Location = new System.Drawing.Point(110, 64);
            this.dlSetorOrigem.Size = new System.Drawing.Size(400, 20);
            this.dlSetorOrigem.AutoCompleteSearch = false;
            this.dlSetorOrigem.BackColor = System.Drawing.Color.Transparent;
            this.dlSetorOrigem.WidthValue = 60;
            this.dlSetorOrigem.DataListConfig.StoredProcedure = "pd_Global_ObterSetor";
            this.dlSetorOrigem.DataListConfig.ValueMember = "nu_setor";
            this.dlSetorOrigem.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetorOrigem.DataListConfig.DataListFormSettings.Title = "Setores";
            this.dlSetorOrigem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlSetorOrigem.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSetorOrigem_AfterLoadedValueMember);
            this.tabCadastro.Controls.Add(this.dlSetorOrigem);
            item1.DataPropertyName = "sq_setor";
            item1.HeaderText = "sq_setor";
            item1.Name = "sq_setor";
            item1.Visible = false;
            item1.Width = 10;
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(item1);
            item2.DataPropertyName = "nu_setor";
            item2.HeaderText = "Setor";
            item2.Name = "nu_setor";
            item2.Visible = true;
            item2.Width = 12;
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(item2);
            item3.DataPropertyName = "nm_setor";
            item3.HeaderText = "Nome";
            item3.Name = "nm_setor";
            item3.Visible = true;
            item3.Width = 40;
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(item3);
            item4.DataPropertyName = "nm_orgao";
            item4.HeaderText = "Órgão";
            item4.Name = "nm_orgao";
            item4.Visible = true;
            item4.Width = 30;
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(item4);
            item5.DataType = "varchar";
            item5.Name = "@busca";
            this.dlSetorOrigem.DataListConfig.ParameterCollection.Add(item5);
            item6.DataType = "varchar";
            item6.Name = "@nu_cnpj";
            item6.ValueByFrmPrincipal = "nu_cnpj";
            this.dlSetorOrigem.DataListConfig.ParameterCollection.Add(item6);
            // 
            // txtOrgaoOrigem
            // 
            this.txtOrgaoOrigem.Name = "txtOrgaoOrigem";
            this.txtOrgaoOrigem.Location = new System.Drawing.Point(515, 64);
            this.txtOrgaoOrigem.Size = new System.Drawing.Size(340, 20);
            this.txtOrgaoOrigem.ReadOnly = true;
            this.txtOrgaoOrigem.TabStop = false;
            this.tabCadastro.Controls.Add(this.txtOrgaoOrigem);
            // 
            // lblSetorDestino
            // 
            this.lblSetorDestino.Name = "lblSetorDestino";
            this.lblSetorDestino.AutoSize = false;
            this.lblSetorDestino.Size = new System.Drawing.Size(100, 13);
            this.lblSetorDestino.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSetorDestino.Location = new System.Drawing.Point(5, 93);
            this.lblSetorDestino.Text = "Setor de destino";
            this.tabCadastro.Controls.Add(this.lblSetorDestino);
            // 
            // dlSetorDestino
            // 
            this.dlSetorDestino.Name = "dlSetorDestino";
            this.dlSetorDestino.Location = new System.Drawing.Point(110, 90);
            this.dlSetorDestino.Size = new System.Drawing.Size(400, 20);
            this.dlSetorDestino.AutoCompleteSearch = false;
            this.dlSetorDestino.BackColor = System.Drawing.Color.Transparent;
            this.dlSetorDestino.WidthValue = 60;
            this.dlSetorDestino.DataListConfig.StoredProcedure = "pd_Global_ObterSetor";
            this.dlSetorDestino.DataListConfig.ValueMember = "nu_setor";
            this.dlSetorDestino.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetorDestino.DataListConfig.DataListFormSettings.Title = "Setores";
            this.dlSetorDestino.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.dlSetorDestino.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSetorDestino_AfterLoadedValueMember);
            this.tabCadastro.Controls.Add(this.dlSetorDestino);
            item7.DataPropertyName = "sq_setor";
            item7.HeaderText = "sq_setor";
            item7.Name = "sq_setor";
            item7.Visible = false;
            item7.Width = 10;
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(item7);
            item8.DataPropertyName = "nu_setor";
            item8.HeaderText = "Setor";
            item8.Name = "nu_setor";
            item8.Visible = true;
            item8.Width = 12;
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(item8);
            item9.DataPropertyName = "nm_setor";
            item9.HeaderText = "Nome";
            item9.Name = "nm_setor";
            item9.Visible = true;
            item9.Width = 40;
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(item9);
            item10.DataPropertyName = "nm_orgao";
            item10.HeaderText = "Órgão";
            item10.Name = "nm_orgao";
            item10.Visible = true;
            item10.Width = 30;
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(item10);
            item11.DataType = "varchar";
            item11.Name = "@busca";
            this.dlSetorDestino.DataListConfig.ParameterCollection.Add(item11);
            item12.DataType = "varchar";
            item12.Name = "@nu_cnpj";
            item12.ValueByFrmPrincipal = "nu_cnpj";
            this.dlSetorDestino.DataListConfig.ParameterCollection.Add(item12);
            // 
            // txtOrgaoDestino
            // 
            this.txtOrgaoDestino.Name = "txtOrgaoDestino";
            this.txtOrgaoDestino.Location = new System.Drawing.Point(515, 90);
            this.txtOrgaoDestino.Size = new System.Drawing.Size(340, 20);
            this.txtOrgaoDestino.ReadOnly = true;
            this.txtOrgaoDestino.TabStop = false;
            this.tabCadastro.Controls.Add(this.txtOrgaoDestino);
            // 
            // gbBem
            // 
            this.gbBem.Name = "gbBem";
            this.gbBem.Location = new System.Drawing.Point(6, 116);
            this.gbBem.Size = new System.Drawing.Size(870, 52);
            this.gbBem.Text = "Bem lotado no setor de origem";
            this.tabCadastro.Controls.Add(this.gbBem);
            // 
            // dlPatrimonio
            // 
            this.dlPatrimonio.Name = "dlPatrimonio";
            this.dlPatrimonio.Location = new System.Drawing.Point(10, 20);
            this.dlPatrimonio.Size = new System.Drawing.Size(560, 20);
            this.dlPatrimonio.AutoCompleteSearch = false;
            this.dlPatrimonio.BackColor = System.Drawing.Color.Transparent;
            this.dlPatrimonio.WidthValue = 80;
            this.dlPatrimonio.DataListConfig.StoredProcedure = "pd_Patrimonio_ConsultarBem";
            this.dlPatrimonio.DataListConfig.ValueMember = "nu_patrimonio";
            this.dlPatrimonio.DataListConfig.DisplayMember = "nm_patrimonio";
            this.dlPatrimonio.DataListConfig.DataListFormSettings.Title = "Bens";
            this.dlPatrimonio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(640, 420);
            this.gbBem.Controls.Add(this.dlPatrimonio);
            item13.DataPropertyName = "sq_patrimonio";
            item13.HeaderText = "sq";
            item13.Name = "sq_patrimonio";
            item13.Visible = false;
            item13.Width = 5;
            this.dlPatrimonio.DataListConfig.DataListColumnCollection.Add(item13);
            item14.DataPropertyName = "nu_patrimonio";
            item14.HeaderText = "Tombo";
            item14.Name = "nu_patrimonio";
            item14.Visible = true;
            item14.Width = 10;
            this.dlPatrimonio.DataListConfig.DataListColumnCollection.Add(item14);
            item15.DataPropertyName = "nm_patrimonio";
            item15.HeaderText = "Bem";
            item15.Name = "nm_patrimonio";
            item15.Visible = true;
            item15.Width = 40;
            this.dlPatrimonio.DataListConfig.DataListColumnCollection.Add(item15);
            item16.DataPropertyName = "nm_setor";
            item16.HeaderText = "Setor";
            item16.Name = "nm_setor";
            item16.Visible = true;
            item16.Width = 20;
            this.dlPatrimonio.DataListConfig.DataListColumnCollection.Add(item16);
            item17.DataPropertyName = "ds_situacao";
            item17.HeaderText = "Situação";
            item17.Name = "ds_situacao";
            item17.Visible = true;
            item17.Width = 10;
            this.dlPatrimonio.DataListConfig.DataListColumnCollection.Add(item17);
            item18.DataType = "varchar";
            item18.Name = "@busca";
            this.dlPatrimonio.DataListConfig.ParameterCollection.Add(item18);
            item19.DataType = "varchar";
            item19.Name = "@nu_cnpj";
            item19.ValueByFrmPrincipal = "nu_cnpj";
            this.dlPatrimonio.DataListConfig.ParameterCollection.Add(item19);
            item20.DataType = "char";
            item20.Name = "@tp_situacao";
            item20.Value = "A";
            this.dlPatrimonio.DataListConfig.ParameterCollection.Add(item20);
            item21.DataType = "int";
            item21.Name = "@sq_setor";
            this.dlPatrimonio.DataListConfig.ParameterCollection.Add(item21);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Location = new System.Drawing.Point(640, 17);
            this.btnAdicionar.Size = new System.Drawing.Size(100, 26);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.gbBem.Controls.Add(this.btnAdicionar);
            // 
            // btnRemover
            // 
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Location = new System.Drawing.Point(745, 17);
            this.btnRemover.Size = new System.Drawing.Size(100, 26);
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            this.gbBem.Controls.Add(this.btnRemover);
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
            this.gvItem.Location = new System.Drawing.Point(6, 172);
            this.gvItem.Size = new System.Drawing.Size(870, 310);
            this.gvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCadastro.Controls.Add(this.gvItem);
            // 
            // gvItem_nu_patrimonio
            // 
            this.gvItem_nu_patrimonio.Name = "gvItem_nu_patrimonio";
            this.gvItem_nu_patrimonio.DataPropertyName = "nu_patrimonio";
            this.gvItem_nu_patrimonio.HeaderText = "Tombo";
            this.gvItem_nu_patrimonio.FillWeight = 40F;
            this.gvItem.Columns.Add(this.gvItem_nu_patrimonio);
            // 
            // gvItem_nm_patrimonio
            // 
            this.gvItem_nm_patrimonio.Name = "gvItem_nm_patrimonio";
            this.gvItem_nm_patrimonio.DataPropertyName = "nm_patrimonio";
            this.gvItem_nm_patrimonio.HeaderText = "Bem";
            this.gvItem_nm_patrimonio.FillWeight = 250F;
            this.gvItem.Columns.Add(this.gvItem_nm_patrimonio);
            // 
            // gvItem_nm_setor
            // 
            this.gvItem_nm_setor.Name = "gvItem_nm_setor";
            this.gvItem_nm_setor.DataPropertyName = "nm_setor";
            this.gvItem_nm_setor.HeaderText = "Setor atual";
            this.gvItem_nm_setor.FillWeight = 120F;
            this.gvItem.Columns.Add(this.gvItem_nm_setor);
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
            // col_nu_transferencia
            // 
            this.col_nu_transferencia.Name = "col_nu_transferencia";
            this.col_nu_transferencia.DataPropertyName = "nu_transferencia";
            this.col_nu_transferencia.HeaderText = "Nº";
            this.col_nu_transferencia.FillWeight = 20F;
            this.gridConsulta.Columns.Add(this.col_nu_transferencia);
            // 
            // col_dt_transferencia
            // 
            this.col_dt_transferencia.Name = "col_dt_transferencia";
            this.col_dt_transferencia.DataPropertyName = "dt_transferencia";
            this.col_dt_transferencia.HeaderText = "Data";
            this.col_dt_transferencia.FillWeight = 40F;
            this.gridConsulta.Columns.Add(this.col_dt_transferencia);
            // 
            // col_nm_setororigem
            // 
            this.col_nm_setororigem.Name = "col_nm_setororigem";
            this.col_nm_setororigem.DataPropertyName = "nm_setororigem";
            this.col_nm_setororigem.HeaderText = "De";
            this.col_nm_setororigem.FillWeight = 100F;
            this.gridConsulta.Columns.Add(this.col_nm_setororigem);
            // 
            // col_nm_setordestino
            // 
            this.col_nm_setordestino.Name = "col_nm_setordestino";
            this.col_nm_setordestino.DataPropertyName = "nm_setordestino";
            this.col_nm_setordestino.HeaderText = "Para";
            this.col_nm_setordestino.FillWeight = 100F;
            this.gridConsulta.Columns.Add(this.col_nm_setordestino);
            // 
            // col_ds_motivo
            // 
            this.col_ds_motivo.Name = "col_ds_motivo";
            this.col_ds_motivo.DataPropertyName = "ds_motivo";
            this.col_ds_motivo.HeaderText = "Motivo";
            this.col_ds_motivo.FillWeight = 150F;
            this.gridConsulta.Columns.Add(this.col_ds_motivo);
            // 
            // col_qt_itens
            // 
            this.col_qt_itens.Name = "col_qt_itens";
            this.col_qt_itens.DataPropertyName = "qt_itens";
            this.col_qt_itens.HeaderText = "Bens";
            this.col_qt_itens.FillWeight = 20F;
            this.gridConsulta.Columns.Add(this.col_qt_itens);
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBusca);
            // 
            // frmCadTransferencia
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
            this.Name = "frmCadTransferencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transferência de Bens";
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
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox mskNumero;
        private System.Windows.Forms.Label lblData;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Label lblSetorOrigem;
        private _ixvivex.Tauro.Components.DataList dlSetorOrigem;
        private System.Windows.Forms.TextBox txtOrgaoOrigem;
        private System.Windows.Forms.Label lblSetorDestino;
        private _ixvivex.Tauro.Components.DataList dlSetorDestino;
        private System.Windows.Forms.TextBox txtOrgaoDestino;
        private System.Windows.Forms.GroupBox gbBem;
        private _ixvivex.Tauro.Components.DataList dlPatrimonio;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.DataGridView gvItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nu_patrimonio;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nm_patrimonio;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItem_nm_setor;
        private System.Windows.Forms.Panel pnBusca;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_transferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_transferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_setororigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_setordestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_motivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qt_itens;
    }
}
