namespace Contabilis
{
    partial class frmPregao
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnPartida = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.mskLicitacao = new System.Windows.Forms.MaskedTextBox();
            this.btnLicitacao = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.mskAno = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtObjeto = new System.Windows.Forms.TextBox();
            this.lblDataEncerramento = new System.Windows.Forms.Label();
            this.pnBackground = new System.Windows.Forms.Panel();
            this.panel = new System.Windows.Forms.Panel();
            this.lblFornecedores = new System.Windows.Forms.Label();
            this.tvFornecedor = new System.Windows.Forms.TreeView();
            this.lblComissao = new System.Windows.Forms.Label();
            this.tvComissao = new DevComponents.AdvTree.AdvTree();
            this.lblItens = new System.Windows.Forms.Label();
            this.gvItem = new System.Windows.Forms.DataGridView();
            this.lblPropostaFornecedor = new System.Windows.Forms.Label();
            this.findBoxItem = new _ixvivex.Tauro.Components.FindBox();
            this.gvFornecedorProposta = new System.Windows.Forms.DataGridView();
            this.gvFornecedorPropostaLoteGlobal = new System.Windows.Forms.DataGridView();
            this.lblResumo = new System.Windows.Forms.Label();
            this.pnDesclassificacao = new System.Windows.Forms.Panel();
            this.lblRank = new System.Windows.Forms.Label();
            this.gvItemRank = new System.Windows.Forms.DataGridView();
            this.lblTotalFornecedoresRank = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnLance = new System.Windows.Forms.ToolStripButton();
            this.btnRetornar = new System.Windows.Forms.ToolStripButton();
            this.desclassificarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.habilitartoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.col_nu_ordemItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_produtoItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_loteItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qt_itemLicitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgSituacao = new System.Windows.Forms.DataGridViewImageColumn();
            this.nu_ordem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_unitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_reservadoEppMe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_LoteGlobal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredorLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_lote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_situacaoLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_situacaoLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_reservadoEppMeLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_ordemRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_proposta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_percentual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_situacaoRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFornecedorProposta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFornecedorPropostaLoteGlobal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemRank)).BeginInit();
            this.pnPartida.SuspendLayout();
            this.pnBackground.SuspendLayout();
            this.panel.SuspendLayout();
            this.pnDesclassificacao.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravar,
            this.btnLance,
            this.btnRetornar});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // btnGravar
            // 
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "&Gravar";
            this.btnGravar.ToolTipText = "Gravar a classificação das propostas";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnLance
            // 
            this.btnLance.Name = "btnLance";
            this.btnLance.Text = "&Lances";
            this.btnLance.ToolTipText = "Rodadas de lances das propostas classificadas";
            this.btnLance.Click += new System.EventHandler(this.btnLance_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Text = "&Retornar";
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // pnPartida
            // 
            this.pnPartida.BackColor = System.Drawing.Color.White;
            this.pnPartida.Controls.Add(this.label1);
            this.pnPartida.Controls.Add(this.mskLicitacao);
            this.pnPartida.Controls.Add(this.btnLicitacao);
            this.pnPartida.Controls.Add(this.label2);
            this.pnPartida.Controls.Add(this.mskAno);
            this.pnPartida.Controls.Add(this.label3);
            this.pnPartida.Controls.Add(this.txtObjeto);
            this.pnPartida.Controls.Add(this.lblDataEncerramento);
            this.pnPartida.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPartida.Location = new System.Drawing.Point(0, 25);
            this.pnPartida.Name = "pnPartida";
            this.pnPartida.Size = new System.Drawing.Size(1000, 62);
            this.pnPartida.TabIndex = 1;
            this.pnPartida.Paint += new System.Windows.Forms.PaintEventHandler(this.pnPartida_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.Text = "Licitação:";
            // 
            // mskLicitacao
            // 
            this.mskLicitacao.Location = new System.Drawing.Point(80, 6);
            this.mskLicitacao.Name = "mskLicitacao";
            this.mskLicitacao.Size = new System.Drawing.Size(90, 20);
            this.mskLicitacao.TabIndex = 0;
            this.mskLicitacao.TextChanged += new System.EventHandler(this.mskLicitacao_TextChanged);
            this.mskLicitacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskLicitacao_KeyDown);
            this.mskLicitacao.Leave += new System.EventHandler(this.mskLicitacao_Leave);
            // 
            // btnLicitacao
            // 
            this.btnLicitacao.Location = new System.Drawing.Point(172, 5);
            this.btnLicitacao.Name = "btnLicitacao";
            this.btnLicitacao.Size = new System.Drawing.Size(24, 22);
            this.btnLicitacao.TabIndex = 1;
            this.btnLicitacao.Text = "...";
            this.btnLicitacao.UseVisualStyleBackColor = true;
            this.btnLicitacao.Click += new System.EventHandler(this.btnLicitacao_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(210, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 16);
            this.label2.Text = "Ano:";
            // 
            // mskAno
            // 
            this.mskAno.Location = new System.Drawing.Point(246, 6);
            this.mskAno.Name = "mskAno";
            this.mskAno.ReadOnly = true;
            this.mskAno.Size = new System.Drawing.Size(50, 20);
            this.mskAno.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(8, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 16);
            this.label3.Text = "Objeto:";
            // 
            // txtObjeto
            // 
            this.txtObjeto.Location = new System.Drawing.Point(80, 34);
            this.txtObjeto.Name = "txtObjeto";
            this.txtObjeto.ReadOnly = true;
            this.txtObjeto.Size = new System.Drawing.Size(600, 20);
            this.txtObjeto.TabIndex = 3;
            // 
            // lblDataEncerramento
            // 
            this.lblDataEncerramento.AutoSize = false;
            this.lblDataEncerramento.Location = new System.Drawing.Point(700, 36);
            this.lblDataEncerramento.Name = "lblDataEncerramento";
            this.lblDataEncerramento.Size = new System.Drawing.Size(280, 16);
            this.lblDataEncerramento.Text = "";
            this.lblDataEncerramento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDataEncerramento.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDataEncerramento.Visible = false;
            // 
            // pnBackground
            // 
            this.pnBackground.Controls.Add(this.panel);
            this.pnBackground.Controls.Add(this.lblPropostaFornecedor);
            this.pnBackground.Controls.Add(this.findBoxItem);
            this.pnBackground.Controls.Add(this.gvFornecedorProposta);
            this.pnBackground.Controls.Add(this.gvFornecedorPropostaLoteGlobal);
            this.pnBackground.Controls.Add(this.lblResumo);
            this.pnBackground.Controls.Add(this.pnDesclassificacao);
            this.pnBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBackground.Location = new System.Drawing.Point(0, 87);
            this.pnBackground.Name = "pnBackground";
            this.pnBackground.Size = new System.Drawing.Size(1000, 553);
            this.pnBackground.TabIndex = 2;
            this.pnBackground.Paint += new System.Windows.Forms.PaintEventHandler(this.pnBackground_Paint);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.lblFornecedores);
            this.panel.Controls.Add(this.tvFornecedor);
            this.panel.Controls.Add(this.lblComissao);
            this.panel.Controls.Add(this.tvComissao);
            this.panel.Controls.Add(this.lblItens);
            this.panel.Controls.Add(this.gvItem);
            this.panel.Location = new System.Drawing.Point(4, 4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(300, 545);
            this.panel.TabIndex = 0;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // lblFornecedores
            // 
            this.lblFornecedores.AutoSize = false;
            this.lblFornecedores.Location = new System.Drawing.Point(6, 4);
            this.lblFornecedores.Name = "lblFornecedores";
            this.lblFornecedores.Size = new System.Drawing.Size(280, 16);
            this.lblFornecedores.Text = "Fornecedores";
            this.lblFornecedores.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // tvFornecedor
            // 
            this.tvFornecedor.ContextMenuStrip = this.contextMenuStrip;
            this.tvFornecedor.HideSelection = false;
            this.tvFornecedor.Location = new System.Drawing.Point(6, 22);
            this.tvFornecedor.Name = "tvFornecedor";
            this.tvFornecedor.Size = new System.Drawing.Size(288, 170);
            this.tvFornecedor.TabIndex = 0;
            this.tvFornecedor.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvFornecedor_BeforeSelect);
            this.tvFornecedor.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvComissao_NodeMouseClick);
            this.tvFornecedor.Leave += new System.EventHandler(this.tvFornecedor_Leave);
            // 
            // lblComissao
            // 
            this.lblComissao.AutoSize = false;
            this.lblComissao.Location = new System.Drawing.Point(6, 198);
            this.lblComissao.Name = "lblComissao";
            this.lblComissao.Size = new System.Drawing.Size(280, 16);
            this.lblComissao.Text = "Comissão (presentes no pregão)";
            this.lblComissao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // tvComissao
            // 
            this.tvComissao.ImageList = this.imageList;
            this.tvComissao.Location = new System.Drawing.Point(6, 216);
            this.tvComissao.Name = "tvComissao";
            this.tvComissao.Size = new System.Drawing.Size(288, 150);
            this.tvComissao.TabIndex = 1;
            // 
            // lblItens
            // 
            this.lblItens.AutoSize = false;
            this.lblItens.Location = new System.Drawing.Point(6, 372);
            this.lblItens.Name = "lblItens";
            this.lblItens.Size = new System.Drawing.Size(280, 16);
            this.lblItens.Text = "Itens da Licitação";
            this.lblItens.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // gvItem
            // 
            this.gvItem.AllowUserToAddRows = false;
            this.gvItem.AllowUserToDeleteRows = false;
            this.gvItem.BackgroundColor = System.Drawing.Color.White;
            this.gvItem.ReadOnly = true;
            this.gvItem.RowHeadersVisible = false;
            this.gvItem.Location = new System.Drawing.Point(6, 390);
            this.gvItem.Name = "gvItem";
            this.gvItem.Size = new System.Drawing.Size(288, 150);
            this.gvItem.TabIndex = 2;
            // 
            // lblPropostaFornecedor
            // 
            this.lblPropostaFornecedor.AutoSize = false;
            this.lblPropostaFornecedor.Location = new System.Drawing.Point(312, 6);
            this.lblPropostaFornecedor.Name = "lblPropostaFornecedor";
            this.lblPropostaFornecedor.Size = new System.Drawing.Size(400, 16);
            this.lblPropostaFornecedor.Text = "Propostas";
            this.lblPropostaFornecedor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // findBoxItem
            // 
            this.findBoxItem.Location = new System.Drawing.Point(720, 2);
            this.findBoxItem.Name = "findBoxItem";
            this.findBoxItem.Size = new System.Drawing.Size(270, 22);
            this.findBoxItem.TabIndex = 1;
            this.findBoxItem.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.findBoxItem_RowFiltered);
            // 
            // gvFornecedorProposta
            // 
            this.gvFornecedorProposta.AllowUserToAddRows = false;
            this.gvFornecedorProposta.AllowUserToDeleteRows = false;
            this.gvFornecedorProposta.BackgroundColor = System.Drawing.Color.White;
            this.gvFornecedorProposta.ContextMenuStrip = this.contextMenuStrip;
            this.gvFornecedorProposta.MultiSelect = false;
            this.gvFornecedorProposta.ReadOnly = true;
            this.gvFornecedorProposta.RowHeadersVisible = false;
            this.gvFornecedorProposta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvFornecedorProposta.Location = new System.Drawing.Point(312, 26);
            this.gvFornecedorProposta.Name = "gvFornecedorProposta";
            this.gvFornecedorProposta.Size = new System.Drawing.Size(680, 270);
            this.gvFornecedorProposta.TabIndex = 2;
            this.gvFornecedorProposta.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvFornecedorProposta_CellMouseClick);
            this.gvFornecedorProposta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvFornecedorProposta_KeyDown);
            // 
            // gvFornecedorPropostaLoteGlobal
            // 
            this.gvFornecedorPropostaLoteGlobal.AllowUserToAddRows = false;
            this.gvFornecedorPropostaLoteGlobal.AllowUserToDeleteRows = false;
            this.gvFornecedorPropostaLoteGlobal.BackgroundColor = System.Drawing.Color.White;
            this.gvFornecedorPropostaLoteGlobal.ContextMenuStrip = this.contextMenuStrip;
            this.gvFornecedorPropostaLoteGlobal.MultiSelect = false;
            this.gvFornecedorPropostaLoteGlobal.ReadOnly = true;
            this.gvFornecedorPropostaLoteGlobal.RowHeadersVisible = false;
            this.gvFornecedorPropostaLoteGlobal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvFornecedorPropostaLoteGlobal.Location = new System.Drawing.Point(312, 26);
            this.gvFornecedorPropostaLoteGlobal.Name = "gvFornecedorPropostaLoteGlobal";
            this.gvFornecedorPropostaLoteGlobal.Size = new System.Drawing.Size(680, 270);
            this.gvFornecedorPropostaLoteGlobal.TabIndex = 2;
            this.gvFornecedorPropostaLoteGlobal.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvFornecedorProposta_CellMouseClick);
            this.gvFornecedorPropostaLoteGlobal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvFornecedorProposta_KeyDown);
            this.gvFornecedorPropostaLoteGlobal.Visible = false;
            // 
            // lblResumo
            // 
            this.lblResumo.AutoSize = false;
            this.lblResumo.Location = new System.Drawing.Point(312, 300);
            this.lblResumo.Name = "lblResumo";
            this.lblResumo.Size = new System.Drawing.Size(680, 16);
            this.lblResumo.Text = "";
            // 
            // pnDesclassificacao
            // 
            this.pnDesclassificacao.Controls.Add(this.lblRank);
            this.pnDesclassificacao.Controls.Add(this.gvItemRank);
            this.pnDesclassificacao.Controls.Add(this.lblTotalFornecedoresRank);
            this.pnDesclassificacao.Location = new System.Drawing.Point(312, 320);
            this.pnDesclassificacao.Name = "pnDesclassificacao";
            this.pnDesclassificacao.Size = new System.Drawing.Size(680, 229);
            this.pnDesclassificacao.TabIndex = 4;
            this.pnDesclassificacao.Paint += new System.Windows.Forms.PaintEventHandler(this.pnDesclassificacao_Paint);
            // 
            // lblRank
            // 
            this.lblRank.AutoSize = false;
            this.lblRank.Location = new System.Drawing.Point(6, 6);
            this.lblRank.Name = "lblRank";
            this.lblRank.Size = new System.Drawing.Size(660, 16);
            this.lblRank.Text = "Rank de Classificação ::";
            this.lblRank.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // gvItemRank
            // 
            this.gvItemRank.AllowUserToAddRows = false;
            this.gvItemRank.AllowUserToDeleteRows = false;
            this.gvItemRank.BackgroundColor = System.Drawing.Color.White;
            this.gvItemRank.ContextMenuStrip = this.contextMenuStrip;
            this.gvItemRank.ReadOnly = true;
            this.gvItemRank.RowHeadersVisible = false;
            this.gvItemRank.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvItemRank.Location = new System.Drawing.Point(6, 24);
            this.gvItemRank.Name = "gvItemRank";
            this.gvItemRank.Size = new System.Drawing.Size(668, 180);
            this.gvItemRank.TabIndex = 0;
            // 
            // lblTotalFornecedoresRank
            // 
            this.lblTotalFornecedoresRank.AutoSize = false;
            this.lblTotalFornecedoresRank.Location = new System.Drawing.Point(6, 208);
            this.lblTotalFornecedoresRank.Name = "lblTotalFornecedoresRank";
            this.lblTotalFornecedoresRank.Size = new System.Drawing.Size(300, 16);
            this.lblTotalFornecedoresRank.Text = "";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.habilitartoolStripMenuItem,
            this.desclassificarToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            // 
            // habilitartoolStripMenuItem
            // 
            this.habilitartoolStripMenuItem.Name = "habilitartoolStripMenuItem";
            this.habilitartoolStripMenuItem.Text = "Classificar";
            this.habilitartoolStripMenuItem.Click += new System.EventHandler(this.habilitartoolStripMenuItem_Click);
            // 
            // desclassificarToolStripMenuItem
            // 
            this.desclassificarToolStripMenuItem.Name = "desclassificarToolStripMenuItem";
            this.desclassificarToolStripMenuItem.Text = "Desclassificar";
            this.desclassificarToolStripMenuItem.Click += new System.EventHandler(this.desclassificarToolStripMenuItem_Click);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.gvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_nu_ordemItem,
            this.col_nm_produtoItem,
            this.col_nu_loteItem,
            this.col_qt_itemLicitacao});
            // 
            // col_nu_ordemItem
            // 
            this.col_nu_ordemItem.DataPropertyName = "nu_ordem";
            this.col_nu_ordemItem.HeaderText = "Item";
            this.col_nu_ordemItem.Name = "col_nu_ordemItem";
            this.col_nu_ordemItem.Width = 45;
            // 
            // col_nm_produtoItem
            // 
            this.col_nm_produtoItem.DataPropertyName = "nm_produto";
            this.col_nm_produtoItem.HeaderText = "Produto";
            this.col_nm_produtoItem.Name = "col_nm_produtoItem";
            this.col_nm_produtoItem.Width = 220;
            // 
            // col_nu_loteItem
            // 
            this.col_nu_loteItem.DataPropertyName = "nu_lote";
            this.col_nu_loteItem.HeaderText = "Lote";
            this.col_nu_loteItem.Name = "col_nu_loteItem";
            this.col_nu_loteItem.Width = 45;
            // 
            // col_qt_itemLicitacao
            // 
            this.col_qt_itemLicitacao.DataPropertyName = "qt_itemLicitacao";
            this.col_qt_itemLicitacao.HeaderText = "Qtd.";
            this.col_qt_itemLicitacao.Name = "col_qt_itemLicitacao";
            this.col_qt_itemLicitacao.Width = 60;
            this.gvFornecedorProposta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.imgSituacao,
            this.nu_ordem,
            this.nm_produto,
            this.nu_lote,
            this.vl_unitario,
            this.vl_total,
            this.ds_situacao,
            this.fl_reservadoEppMe});
            // 
            // imgSituacao
            // 
            this.imgSituacao.DataPropertyName = "imgSituacao";
            this.imgSituacao.HeaderText = "";
            this.imgSituacao.Name = "imgSituacao";
            this.imgSituacao.Width = 24;
            // 
            // nu_ordem
            // 
            this.nu_ordem.DataPropertyName = "nu_ordem";
            this.nu_ordem.HeaderText = "Item";
            this.nu_ordem.Name = "nu_ordem";
            this.nu_ordem.Width = 45;
            // 
            // nm_produto
            // 
            this.nm_produto.DataPropertyName = "nm_produto";
            this.nm_produto.HeaderText = "Produto";
            this.nm_produto.Name = "nm_produto";
            this.nm_produto.Width = 200;
            // 
            // nu_lote
            // 
            this.nu_lote.DataPropertyName = "nu_lote";
            this.nu_lote.HeaderText = "Lote";
            this.nu_lote.Name = "nu_lote";
            this.nu_lote.Width = 45;
            // 
            // vl_unitario
            // 
            this.vl_unitario.DataPropertyName = "vl_unitario";
            this.vl_unitario.HeaderText = "Valor Unitário";
            this.vl_unitario.Name = "vl_unitario";
            this.vl_unitario.Width = 95;
            this.vl_unitario.DefaultCellStyle.Format = "N2";
            // 
            // vl_total
            // 
            this.vl_total.DataPropertyName = "vl_total";
            this.vl_total.HeaderText = "Valor Total";
            this.vl_total.Name = "vl_total";
            this.vl_total.Width = 95;
            this.vl_total.DefaultCellStyle.Format = "N2";
            // 
            // ds_situacao
            // 
            this.ds_situacao.DataPropertyName = "ds_situacao";
            this.ds_situacao.HeaderText = "Situação";
            this.ds_situacao.Name = "ds_situacao";
            this.ds_situacao.Width = 110;
            // 
            // fl_reservadoEppMe
            // 
            this.fl_reservadoEppMe.DataPropertyName = "fl_reservadoEppMe";
            this.fl_reservadoEppMe.HeaderText = "EPP/ME";
            this.fl_reservadoEppMe.Name = "fl_reservadoEppMe";
            this.fl_reservadoEppMe.Width = 55;
            this.fl_reservadoEppMe.Visible = false;
            this.gvFornecedorPropostaLoteGlobal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_LoteGlobal,
            this.nm_forneCredorLote,
            this.vl_lote,
            this.ds_situacaoLote,
            this.tp_situacaoLote,
            this.fl_reservadoEppMeLote});
            // 
            // nu_LoteGlobal
            // 
            this.nu_LoteGlobal.DataPropertyName = "nu_lote";
            this.nu_LoteGlobal.HeaderText = "Lote";
            this.nu_LoteGlobal.Name = "nu_LoteGlobal";
            this.nu_LoteGlobal.Width = 60;
            // 
            // nm_forneCredorLote
            // 
            this.nm_forneCredorLote.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredorLote.HeaderText = "Fornecedor";
            this.nm_forneCredorLote.Name = "nm_forneCredorLote";
            this.nm_forneCredorLote.Width = 220;
            // 
            // vl_lote
            // 
            this.vl_lote.DataPropertyName = "vl_lote";
            this.vl_lote.HeaderText = "Valor do Lote";
            this.vl_lote.Name = "vl_lote";
            this.vl_lote.Width = 110;
            this.vl_lote.DefaultCellStyle.Format = "N2";
            // 
            // ds_situacaoLote
            // 
            this.ds_situacaoLote.DataPropertyName = "ds_situacao";
            this.ds_situacaoLote.HeaderText = "Situação";
            this.ds_situacaoLote.Name = "ds_situacaoLote";
            this.ds_situacaoLote.Width = 120;
            // 
            // tp_situacaoLote
            // 
            this.tp_situacaoLote.DataPropertyName = "tp_situacao";
            this.tp_situacaoLote.HeaderText = "";
            this.tp_situacaoLote.Name = "tp_situacaoLote";
            this.tp_situacaoLote.Width = 20;
            this.tp_situacaoLote.Visible = false;
            // 
            // fl_reservadoEppMeLote
            // 
            this.fl_reservadoEppMeLote.DataPropertyName = "fl_reservadoEppMe";
            this.fl_reservadoEppMeLote.HeaderText = "";
            this.fl_reservadoEppMeLote.Name = "fl_reservadoEppMeLote";
            this.fl_reservadoEppMeLote.Width = 20;
            this.fl_reservadoEppMeLote.Visible = false;
            this.gvItemRank.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_ordemRank,
            this.nm_forneCredor,
            this.vl_proposta,
            this.nu_percentual,
            this.ds_situacaoRank});
            // 
            // nu_ordemRank
            // 
            this.nu_ordemRank.DataPropertyName = "nu_ordemRank";
            this.nu_ordemRank.HeaderText = "Rank";
            this.nu_ordemRank.Name = "nu_ordemRank";
            this.nu_ordemRank.Width = 45;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.HeaderText = "Fornecedor";
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.Width = 190;
            // 
            // vl_proposta
            // 
            this.vl_proposta.DataPropertyName = "vl_proposta";
            this.vl_proposta.HeaderText = "Proposta";
            this.vl_proposta.Name = "vl_proposta";
            this.vl_proposta.Width = 90;
            this.vl_proposta.DefaultCellStyle.Format = "N2";
            // 
            // nu_percentual
            // 
            this.nu_percentual.DataPropertyName = "nu_percentual";
            this.nu_percentual.HeaderText = "%";
            this.nu_percentual.Name = "nu_percentual";
            this.nu_percentual.Width = 55;
            this.nu_percentual.DefaultCellStyle.Format = "N2";
            // 
            // ds_situacaoRank
            // 
            this.ds_situacaoRank.DataPropertyName = "ds_situacaoRank";
            this.ds_situacaoRank.HeaderText = "Situação";
            this.ds_situacaoRank.Name = "ds_situacaoRank";
            this.ds_situacaoRank.Width = 100;
            // 
            // frmPregao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.pnBackground);
            this.Controls.Add(this.pnPartida);
            this.Controls.Add(this.toolStrip);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmPregao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pregão Presencial";
            ((System.ComponentModel.ISupportInitialize)(this.gvItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFornecedorProposta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFornecedorPropostaLoteGlobal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemRank)).EndInit();
            this.pnPartida.ResumeLayout(false);
            this.pnPartida.PerformLayout();
            this.pnBackground.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.pnDesclassificacao.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnPartida;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mskLicitacao;
        private System.Windows.Forms.Button btnLicitacao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskAno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtObjeto;
        private System.Windows.Forms.Label lblDataEncerramento;
        private System.Windows.Forms.Panel pnBackground;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Label lblFornecedores;
        private System.Windows.Forms.TreeView tvFornecedor;
        private System.Windows.Forms.Label lblComissao;
        private DevComponents.AdvTree.AdvTree tvComissao;
        private System.Windows.Forms.Label lblItens;
        private System.Windows.Forms.DataGridView gvItem;
        private System.Windows.Forms.Label lblPropostaFornecedor;
        private _ixvivex.Tauro.Components.FindBox findBoxItem;
        private System.Windows.Forms.DataGridView gvFornecedorProposta;
        private System.Windows.Forms.DataGridView gvFornecedorPropostaLoteGlobal;
        private System.Windows.Forms.Label lblResumo;
        private System.Windows.Forms.Panel pnDesclassificacao;
        private System.Windows.Forms.Label lblRank;
        private System.Windows.Forms.DataGridView gvItemRank;
        private System.Windows.Forms.Label lblTotalFornecedoresRank;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnLance;
        private System.Windows.Forms.ToolStripButton btnRetornar;
        private System.Windows.Forms.ToolStripMenuItem desclassificarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem habilitartoolStripMenuItem;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_ordemItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_produtoItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_loteItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qt_itemLicitacao;
        private System.Windows.Forms.DataGridViewImageColumn imgSituacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_ordem;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_unitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_reservadoEppMe;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_LoteGlobal;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredorLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_lote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_situacaoLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn tp_situacaoLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_reservadoEppMeLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_ordemRank;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_forneCredor;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_proposta;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_percentual;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_situacaoRank;
    }
}
