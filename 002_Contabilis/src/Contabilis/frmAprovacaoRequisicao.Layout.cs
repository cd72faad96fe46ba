/*
 * Builds the requisition approval window. It has a white title strip docked at the top, a footer
 * with the print button docked at the bottom, and a tab control filling the rest with three pages
 * in the order Em Análise, Aprovadas, Não Aprovadas. Each page repeats one pattern. A requisition
 * grid has a checkbox column, a "Marcar todas" box, a record counter and two buttons named after
 * the other two states. Below it, an items grid has its own search box and counter. Each items
 * grid also has a hidden quantity text box wired to focus and key handlers.
 */
namespace Contabilis
{
    partial class frmAprovacaoRequisicao
    {
        /// <summary>
        /// Starts null; InitializeComponent assigns a new Container as its first step.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// SuspendLayout at the start, and ResumeLayout(false) plus PerformLayout at the end, make
        /// layout run once after all the property changes. The form adds tabAprovReq, then
        /// pnRodape, then pnTopo, and docking is applied from the last-added control. So the panels
        /// claim their edges first and the tab control fills the rest: 660 minus 30 minus 36 gives
        /// the 594 height set on tabAprovReq. Reordering those Add calls changes this. On a
        /// requisition grid the FillWeights sum to 422, so Solicitante at 120 gets about 28 percent
        /// of the width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAprovacaoRequisicao));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.tabAprovReq = new System.Windows.Forms.TabControl();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.btnImprimirSD = new System.Windows.Forms.Button();
            this.tabEmAnalise = new System.Windows.Forms.TabPage();
            this.lblPesqEmAnalise = new System.Windows.Forms.Label();
            this.txtPesquisarEmAnalise = new _ixvivex.Tauro.Components.FindBox();
            this.chkTodosEmAnalise = new System.Windows.Forms.CheckBox();
            this.lblTotalEmAnalise = new System.Windows.Forms.Label();
            this.btnAprovar = new System.Windows.Forms.Button();
            this.btnNaoAprovar = new System.Windows.Forms.Button();
            this.gvEmAnalise = new System.Windows.Forms.DataGridView();
            this.chkEmAnaliseCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gvEmAnalise_sq_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvEmAnalise_dt_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvEmAnalise_nm_funcSolicitante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvEmAnalise_nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvEmAnalise_nm_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvEmAnalise_status_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblItensEmAnalise = new System.Windows.Forms.Label();
            this.txtPesqItensEmAnalise = new _ixvivex.Tauro.Components.FindBox();
            this.lblTotalItemEmAnalise = new System.Windows.Forms.Label();
            this.btnPermitirTodos = new System.Windows.Forms.Button();
            this.txtQtAprovadaGvEmAnalise = new System.Windows.Forms.TextBox();
            this.gvItensEmAnalise = new System.Windows.Forms.DataGridView();
            this.gvItensEmAnalise_sq_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensEmAnalise_sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensEmAnalise_nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensEmAnalise_sg_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensEmAnalise_qt_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensEmAnalise_qt_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_aprovadoGvEmAnalise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabAprovada = new System.Windows.Forms.TabPage();
            this.lblPesqAprovada = new System.Windows.Forms.Label();
            this.txtPesquisarAprovada = new System.Windows.Forms.TextBox();
            this.chkTodosAprovada = new System.Windows.Forms.CheckBox();
            this.lblTotalAprovada = new System.Windows.Forms.Label();
            this.btnEmAnalise = new System.Windows.Forms.Button();
            this.btnNaoAprovar2 = new System.Windows.Forms.Button();
            this.gvAprovada = new System.Windows.Forms.DataGridView();
            this.chkAprovadoCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gvAprovada_sq_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvAprovada_dt_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvAprovada_nm_funcSolicitante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvAprovada_nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvAprovada_nm_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvAprovada_status_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblItensAprovada = new System.Windows.Forms.Label();
            this.txtPesqItensAprov = new _ixvivex.Tauro.Components.FindBox();
            this.lblTotalItemAprovada = new System.Windows.Forms.Label();
            this.txtQtAprovadaGvAprovadas = new System.Windows.Forms.TextBox();
            this.gvItensAprovados = new System.Windows.Forms.DataGridView();
            this.gvItensAprovados_sq_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensAprovados_sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensAprovados_nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensAprovados_sg_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensAprovados_qt_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensAprovados_qt_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_aprovadoGvAprovado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabNaoAprovada = new System.Windows.Forms.TabPage();
            this.lblPesqNaoAprovada = new System.Windows.Forms.Label();
            this.txtPesquisarNaoAprovada = new System.Windows.Forms.TextBox();
            this.chkTodosNaoAprovada = new System.Windows.Forms.CheckBox();
            this.lblTotalNaoAprovada = new System.Windows.Forms.Label();
            this.btnEmAnalise2 = new System.Windows.Forms.Button();
            this.btnAprovar2 = new System.Windows.Forms.Button();
            this.gvNaoAprovada = new System.Windows.Forms.DataGridView();
            this.chkNaoAprovadoCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gvNaoAprovada_sq_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvNaoAprovada_dt_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvNaoAprovada_nm_funcSolicitante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvNaoAprovada_nm_setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvNaoAprovada_nm_almoxarifado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvNaoAprovada_status_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblItensNaoAprovada = new System.Windows.Forms.Label();
            this.txtPesqItensNaoAprov = new _ixvivex.Tauro.Components.FindBox();
            this.lblTotalItemNaoAprovada = new System.Windows.Forms.Label();
            this.btnPermitirTodosGvNaoApro = new System.Windows.Forms.Button();
            this.txtQtAprovadaGvNaoAprovada = new System.Windows.Forms.TextBox();
            this.gvItensNaoAprovado = new System.Windows.Forms.DataGridView();
            this.gvItensNaoAprovado_sq_requisicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensNaoAprovado_sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensNaoAprovado_nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensNaoAprovado_sg_unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensNaoAprovado_qt_estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvItensNaoAprovado_qt_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qt_aprovadoGvNaoAprovado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Size = new System.Drawing.Size(980, 30);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTitulo.Location = new System.Drawing.Point(570, 5);
            this.lblTitulo.Size = new System.Drawing.Size(400, 20);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Aprovação de Requisição";
            this.pnTopo.Controls.Add(this.lblTitulo);
            // 
            // tabAprovReq
            // 
            this.tabAprovReq.Name = "tabAprovReq";
            this.tabAprovReq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAprovReq.Size = new System.Drawing.Size(980, 594);
            this.tabAprovReq.SelectedIndexChanged += new System.EventHandler(this.tabSD_SelectedIndexChanged);
            // 
            // pnRodape
            // 
            this.pnRodape.Name = "pnRodape";
            this.pnRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodape.Size = new System.Drawing.Size(980, 36);
            // 
            // btnImprimirSD
            // 
            this.btnImprimirSD.Name = "btnImprimirSD";
            this.btnImprimirSD.Location = new System.Drawing.Point(840, 5);
            this.btnImprimirSD.Size = new System.Drawing.Size(130, 26);
            this.btnImprimirSD.Text = "Imprimir Termo";
            this.btnImprimirSD.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimirSD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimirSD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimirSD.UseVisualStyleBackColor = true;
            this.btnImprimirSD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimirSD.Click += new System.EventHandler(this.btnImprimirSD_Click);
            this.pnRodape.Controls.Add(this.btnImprimirSD);
            // 
            // tabEmAnalise
            // 
            this.tabEmAnalise.Name = "tabEmAnalise";
            this.tabEmAnalise.Text = "Em Análise";
            this.tabEmAnalise.UseVisualStyleBackColor = true;
            this.tabEmAnalise.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmAnalise.Size = new System.Drawing.Size(972, 568);
            this.tabAprovReq.Controls.Add(this.tabEmAnalise);
            // 
            // lblPesqEmAnalise
            // 
            this.lblPesqEmAnalise.Name = "lblPesqEmAnalise";
            this.lblPesqEmAnalise.AutoSize = true;
            this.lblPesqEmAnalise.Location = new System.Drawing.Point(6, 10);
            this.lblPesqEmAnalise.Text = "Pesquisar";
            this.tabEmAnalise.Controls.Add(this.lblPesqEmAnalise);
            // 
            // txtPesquisarEmAnalise
            // 
            this.txtPesquisarEmAnalise.Name = "txtPesquisarEmAnalise";
            this.txtPesquisarEmAnalise.Location = new System.Drawing.Point(70, 6);
            this.txtPesquisarEmAnalise.Size = new System.Drawing.Size(300, 22);
            this.txtPesquisarEmAnalise.GridViewSource = this.gvEmAnalise;
            this.txtPesquisarEmAnalise.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.txtPesquisarEmAnalise_RowFiltered);
            this.tabEmAnalise.Controls.Add(this.txtPesquisarEmAnalise);
            // 
            // chkTodosEmAnalise
            // 
            this.chkTodosEmAnalise.Name = "chkTodosEmAnalise";
            this.chkTodosEmAnalise.AutoSize = true;
            this.chkTodosEmAnalise.Location = new System.Drawing.Point(390, 9);
            this.chkTodosEmAnalise.Text = "Marcar todas";
            this.chkTodosEmAnalise.CheckedChanged += new System.EventHandler(this.chkTodosEmAnalise_CheckedChanged);
            this.tabEmAnalise.Controls.Add(this.chkTodosEmAnalise);
            // 
            // lblTotalEmAnalise
            // 
            this.lblTotalEmAnalise.Name = "lblTotalEmAnalise";
            this.lblTotalEmAnalise.AutoSize = true;
            this.lblTotalEmAnalise.Location = new System.Drawing.Point(520, 10);
            this.lblTotalEmAnalise.Text = "Registros: 0";
            this.tabEmAnalise.Controls.Add(this.lblTotalEmAnalise);
            // 
            // btnAprovar
            // 
            this.btnAprovar.Name = "btnAprovar";
            this.btnAprovar.Location = new System.Drawing.Point(720, 4);
            this.btnAprovar.Size = new System.Drawing.Size(110, 26);
            this.btnAprovar.Text = "Aprovar";
            this.btnAprovar.UseVisualStyleBackColor = true;
            this.btnAprovar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAprovar.Click += new System.EventHandler(this.btnAprovar_Click);
            this.tabEmAnalise.Controls.Add(this.btnAprovar);
            // 
            // btnNaoAprovar
            // 
            this.btnNaoAprovar.Name = "btnNaoAprovar";
            this.btnNaoAprovar.Location = new System.Drawing.Point(840, 4);
            this.btnNaoAprovar.Size = new System.Drawing.Size(110, 26);
            this.btnNaoAprovar.Text = "Não Aprovar";
            this.btnNaoAprovar.UseVisualStyleBackColor = true;
            this.btnNaoAprovar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNaoAprovar.Click += new System.EventHandler(this.btnNaoAprovar_Click);
            this.tabEmAnalise.Controls.Add(this.btnNaoAprovar);
            // 
            // gvEmAnalise
            // 
            this.gvEmAnalise.Name = "gvEmAnalise";
            this.gvEmAnalise.AllowUserToAddRows = false;
            this.gvEmAnalise.AllowUserToDeleteRows = false;
            this.gvEmAnalise.AutoGenerateColumns = false;
            this.gvEmAnalise.RowHeadersVisible = false;
            this.gvEmAnalise.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvEmAnalise.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmAnalise.Location = new System.Drawing.Point(6, 34);
            this.gvEmAnalise.Size = new System.Drawing.Size(956, 220);
            this.gvEmAnalise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gvEmAnalise.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvEmAnalise_RowEnter);
            this.tabEmAnalise.Controls.Add(this.gvEmAnalise);
            // 
            // chkEmAnaliseCol
            // 
            this.chkEmAnaliseCol.Name = "chkEmAnaliseCol";
            this.chkEmAnaliseCol.DataPropertyName = "chkEmAnalise";
            this.chkEmAnaliseCol.HeaderText = "";
            this.chkEmAnaliseCol.FillWeight = 12F;
            this.gvEmAnalise.Columns.Add(this.chkEmAnaliseCol);
            // 
            // gvEmAnalise_sq_requisicao
            // 
            this.gvEmAnalise_sq_requisicao.Name = "gvEmAnalise_sq_requisicao";
            this.gvEmAnalise_sq_requisicao.DataPropertyName = "sq_requisicao";
            this.gvEmAnalise_sq_requisicao.HeaderText = "Requisição";
            this.gvEmAnalise_sq_requisicao.FillWeight = 30F;
            this.gvEmAnalise_sq_requisicao.ReadOnly = true;
            this.gvEmAnalise.Columns.Add(this.gvEmAnalise_sq_requisicao);
            // 
            // gvEmAnalise_dt_requisicao
            // 
            this.gvEmAnalise_dt_requisicao.Name = "gvEmAnalise_dt_requisicao";
            this.gvEmAnalise_dt_requisicao.DataPropertyName = "dt_requisicao";
            this.gvEmAnalise_dt_requisicao.HeaderText = "Data";
            this.gvEmAnalise_dt_requisicao.FillWeight = 35F;
            this.gvEmAnalise_dt_requisicao.ReadOnly = true;
            this.gvEmAnalise.Columns.Add(this.gvEmAnalise_dt_requisicao);
            // 
            // gvEmAnalise_nm_funcSolicitante
            // 
            this.gvEmAnalise_nm_funcSolicitante.Name = "gvEmAnalise_nm_funcSolicitante";
            this.gvEmAnalise_nm_funcSolicitante.DataPropertyName = "nm_funcSolicitante";
            this.gvEmAnalise_nm_funcSolicitante.HeaderText = "Solicitante";
            this.gvEmAnalise_nm_funcSolicitante.FillWeight = 120F;
            this.gvEmAnalise_nm_funcSolicitante.ReadOnly = true;
            this.gvEmAnalise.Columns.Add(this.gvEmAnalise_nm_funcSolicitante);
            // 
            // gvEmAnalise_nm_setor
            // 
            this.gvEmAnalise_nm_setor.Name = "gvEmAnalise_nm_setor";
            this.gvEmAnalise_nm_setor.DataPropertyName = "nm_setor";
            this.gvEmAnalise_nm_setor.HeaderText = "Setor";
            this.gvEmAnalise_nm_setor.FillWeight = 100F;
            this.gvEmAnalise_nm_setor.ReadOnly = true;
            this.gvEmAnalise.Columns.Add(this.gvEmAnalise_nm_setor);
            // 
            // gvEmAnalise_nm_almoxarifado
            // 
            this.gvEmAnalise_nm_almoxarifado.Name = "gvEmAnalise_nm_almoxarifado";
            this.gvEmAnalise_nm_almoxarifado.DataPropertyName = "nm_almoxarifado";
            this.gvEmAnalise_nm_almoxarifado.HeaderText = "Almoxarifado";
            this.gvEmAnalise_nm_almoxarifado.FillWeight = 80F;
            this.gvEmAnalise_nm_almoxarifado.ReadOnly = true;
            this.gvEmAnalise.Columns.Add(this.gvEmAnalise_nm_almoxarifado);
            // 
            // gvEmAnalise_status_requisicao
            // 
            this.gvEmAnalise_status_requisicao.Name = "gvEmAnalise_status_requisicao";
            this.gvEmAnalise_status_requisicao.DataPropertyName = "status_requisicao";
            this.gvEmAnalise_status_requisicao.HeaderText = "Situação";
            this.gvEmAnalise_status_requisicao.FillWeight = 45F;
            this.gvEmAnalise_status_requisicao.ReadOnly = true;
            this.gvEmAnalise.Columns.Add(this.gvEmAnalise_status_requisicao);
            // 
            // lblItensEmAnalise
            // 
            this.lblItensEmAnalise.Name = "lblItensEmAnalise";
            this.lblItensEmAnalise.AutoSize = true;
            this.lblItensEmAnalise.Location = new System.Drawing.Point(6, 266);
            this.lblItensEmAnalise.Text = "Itens da requisição";
            this.tabEmAnalise.Controls.Add(this.lblItensEmAnalise);
            // 
            // txtPesqItensEmAnalise
            // 
            this.txtPesqItensEmAnalise.Name = "txtPesqItensEmAnalise";
            this.txtPesqItensEmAnalise.Location = new System.Drawing.Point(120, 262);
            this.txtPesqItensEmAnalise.Size = new System.Drawing.Size(250, 22);
            this.txtPesqItensEmAnalise.GridViewSource = this.gvItensEmAnalise;
            this.txtPesqItensEmAnalise.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.txtPesqItensEmAnalise_RowFiltered);
            this.tabEmAnalise.Controls.Add(this.txtPesqItensEmAnalise);
            // 
            // lblTotalItemEmAnalise
            // 
            this.lblTotalItemEmAnalise.Name = "lblTotalItemEmAnalise";
            this.lblTotalItemEmAnalise.AutoSize = true;
            this.lblTotalItemEmAnalise.Location = new System.Drawing.Point(390, 266);
            this.lblTotalItemEmAnalise.Text = "Registros: 0";
            this.tabEmAnalise.Controls.Add(this.lblTotalItemEmAnalise);
            // 
            // btnPermitirTodos
            // 
            this.btnPermitirTodos.Name = "btnPermitirTodos";
            this.btnPermitirTodos.Location = new System.Drawing.Point(780, 260);
            this.btnPermitirTodos.Size = new System.Drawing.Size(175, 26);
            this.btnPermitirTodos.Text = "Aprovar o que foi pedido";
            this.btnPermitirTodos.UseVisualStyleBackColor = true;
            this.btnPermitirTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPermitirTodos.Click += new System.EventHandler(this.btnPermitirTodos_Click);
            this.tabEmAnalise.Controls.Add(this.btnPermitirTodos);
            // 
            // txtQtAprovadaGvEmAnalise
            // 
            this.txtQtAprovadaGvEmAnalise.Name = "txtQtAprovadaGvEmAnalise";
            this.txtQtAprovadaGvEmAnalise.Location = new System.Drawing.Point(600, 300);
            this.txtQtAprovadaGvEmAnalise.Size = new System.Drawing.Size(80, 20);
            this.txtQtAprovadaGvEmAnalise.Visible = false;
            this.txtQtAprovadaGvEmAnalise.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtValor_PreviewKeyDown);
            this.txtQtAprovadaGvEmAnalise.Leave += new System.EventHandler(this.txtValor_Leave);
            this.txtQtAprovadaGvEmAnalise.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtAprovadoEmAnalise_KeyDown);
            this.txtQtAprovadaGvEmAnalise.Enter += new System.EventHandler(this.txtQtAprovadaGvEmAnalise_Enter);
            this.tabEmAnalise.Controls.Add(this.txtQtAprovadaGvEmAnalise);
            // 
            // gvItensEmAnalise
            // 
            this.gvItensEmAnalise.Name = "gvItensEmAnalise";
            this.gvItensEmAnalise.AllowUserToAddRows = false;
            this.gvItensEmAnalise.AllowUserToDeleteRows = false;
            this.gvItensEmAnalise.AutoGenerateColumns = false;
            this.gvItensEmAnalise.RowHeadersVisible = false;
            this.gvItensEmAnalise.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItensEmAnalise.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvItensEmAnalise.Location = new System.Drawing.Point(6, 290);
            this.gvItensEmAnalise.Size = new System.Drawing.Size(956, 250);
            this.gvItensEmAnalise.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItensEmAnalise.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItensEmAnalise_CellMouseClick);
            this.gvItensEmAnalise.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gvItensEmAnalise_Scroll);
            this.tabEmAnalise.Controls.Add(this.gvItensEmAnalise);
            // 
            // gvItensEmAnalise_sq_requisicao
            // 
            this.gvItensEmAnalise_sq_requisicao.Name = "gvItensEmAnalise_sq_requisicao";
            this.gvItensEmAnalise_sq_requisicao.DataPropertyName = "sq_requisicao";
            this.gvItensEmAnalise_sq_requisicao.HeaderText = "Requisição";
            this.gvItensEmAnalise_sq_requisicao.FillWeight = 30F;
            this.gvItensEmAnalise_sq_requisicao.ReadOnly = true;
            this.gvItensEmAnalise.Columns.Add(this.gvItensEmAnalise_sq_requisicao);
            // 
            // gvItensEmAnalise_sq_produto
            // 
            this.gvItensEmAnalise_sq_produto.Name = "gvItensEmAnalise_sq_produto";
            this.gvItensEmAnalise_sq_produto.DataPropertyName = "sq_produto";
            this.gvItensEmAnalise_sq_produto.HeaderText = "Código";
            this.gvItensEmAnalise_sq_produto.FillWeight = 30F;
            this.gvItensEmAnalise_sq_produto.ReadOnly = true;
            this.gvItensEmAnalise.Columns.Add(this.gvItensEmAnalise_sq_produto);
            // 
            // gvItensEmAnalise_nm_produto
            // 
            this.gvItensEmAnalise_nm_produto.Name = "gvItensEmAnalise_nm_produto";
            this.gvItensEmAnalise_nm_produto.DataPropertyName = "nm_produto";
            this.gvItensEmAnalise_nm_produto.HeaderText = "Produto";
            this.gvItensEmAnalise_nm_produto.FillWeight = 200F;
            this.gvItensEmAnalise_nm_produto.ReadOnly = true;
            this.gvItensEmAnalise.Columns.Add(this.gvItensEmAnalise_nm_produto);
            // 
            // gvItensEmAnalise_sg_unidade
            // 
            this.gvItensEmAnalise_sg_unidade.Name = "gvItensEmAnalise_sg_unidade";
            this.gvItensEmAnalise_sg_unidade.DataPropertyName = "sg_unidade";
            this.gvItensEmAnalise_sg_unidade.HeaderText = "Unidade";
            this.gvItensEmAnalise_sg_unidade.FillWeight = 30F;
            this.gvItensEmAnalise_sg_unidade.ReadOnly = true;
            this.gvItensEmAnalise.Columns.Add(this.gvItensEmAnalise_sg_unidade);
            // 
            // gvItensEmAnalise_qt_estoque
            // 
            this.gvItensEmAnalise_qt_estoque.Name = "gvItensEmAnalise_qt_estoque";
            this.gvItensEmAnalise_qt_estoque.DataPropertyName = "qt_estoque";
            this.gvItensEmAnalise_qt_estoque.HeaderText = "Estoque";
            this.gvItensEmAnalise_qt_estoque.FillWeight = 40F;
            this.gvItensEmAnalise_qt_estoque.ReadOnly = true;
            this.gvItensEmAnalise.Columns.Add(this.gvItensEmAnalise_qt_estoque);
            // 
            // gvItensEmAnalise_qt_produto
            // 
            this.gvItensEmAnalise_qt_produto.Name = "gvItensEmAnalise_qt_produto";
            this.gvItensEmAnalise_qt_produto.DataPropertyName = "qt_produto";
            this.gvItensEmAnalise_qt_produto.HeaderText = "Pedida";
            this.gvItensEmAnalise_qt_produto.FillWeight = 40F;
            this.gvItensEmAnalise_qt_produto.ReadOnly = true;
            this.gvItensEmAnalise.Columns.Add(this.gvItensEmAnalise_qt_produto);
            // 
            // qt_aprovadoGvEmAnalise
            // 
            this.qt_aprovadoGvEmAnalise.Name = "qt_aprovadoGvEmAnalise";
            this.qt_aprovadoGvEmAnalise.DataPropertyName = "qt_aprovado";
            this.qt_aprovadoGvEmAnalise.HeaderText = "Aprovada";
            this.qt_aprovadoGvEmAnalise.FillWeight = 40F;
            this.qt_aprovadoGvEmAnalise.ReadOnly = true;
            this.gvItensEmAnalise.Columns.Add(this.qt_aprovadoGvEmAnalise);
            this.txtQtAprovadaGvEmAnalise.BringToFront();
            // 
            // tabAprovada
            // 
            this.tabAprovada.Name = "tabAprovada";
            this.tabAprovada.Text = "Aprovadas";
            this.tabAprovada.UseVisualStyleBackColor = true;
            this.tabAprovada.Padding = new System.Windows.Forms.Padding(3);
            this.tabAprovada.Size = new System.Drawing.Size(972, 568);
            this.tabAprovReq.Controls.Add(this.tabAprovada);
            // 
            // lblPesqAprovada
            // 
            this.lblPesqAprovada.Name = "lblPesqAprovada";
            this.lblPesqAprovada.AutoSize = true;
            this.lblPesqAprovada.Location = new System.Drawing.Point(6, 10);
            this.lblPesqAprovada.Text = "Pesquisar";
            this.tabAprovada.Controls.Add(this.lblPesqAprovada);
            // 
            // txtPesquisarAprovada
            // 
            this.txtPesquisarAprovada.Name = "txtPesquisarAprovada";
            this.txtPesquisarAprovada.Location = new System.Drawing.Point(70, 6);
            this.txtPesquisarAprovada.Size = new System.Drawing.Size(300, 22);
            this.txtPesquisarAprovada.TextChanged += new System.EventHandler(this.txtPesquisarAprovada_TextChanged);
            this.tabAprovada.Controls.Add(this.txtPesquisarAprovada);
            // 
            // chkTodosAprovada
            // 
            this.chkTodosAprovada.Name = "chkTodosAprovada";
            this.chkTodosAprovada.AutoSize = true;
            this.chkTodosAprovada.Location = new System.Drawing.Point(390, 9);
            this.chkTodosAprovada.Text = "Marcar todas";
            this.chkTodosAprovada.CheckedChanged += new System.EventHandler(this.chkTodosAprovada_CheckedChanged);
            this.tabAprovada.Controls.Add(this.chkTodosAprovada);
            // 
            // lblTotalAprovada
            // 
            this.lblTotalAprovada.Name = "lblTotalAprovada";
            this.lblTotalAprovada.AutoSize = true;
            this.lblTotalAprovada.Location = new System.Drawing.Point(520, 10);
            this.lblTotalAprovada.Text = "Registros: 0";
            this.tabAprovada.Controls.Add(this.lblTotalAprovada);
            // 
            // btnEmAnalise
            // 
            this.btnEmAnalise.Name = "btnEmAnalise";
            this.btnEmAnalise.Location = new System.Drawing.Point(720, 4);
            this.btnEmAnalise.Size = new System.Drawing.Size(110, 26);
            this.btnEmAnalise.Text = "Em Análise";
            this.btnEmAnalise.UseVisualStyleBackColor = true;
            this.btnEmAnalise.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmAnalise.Click += new System.EventHandler(this.btnEmAnalise_Click);
            this.tabAprovada.Controls.Add(this.btnEmAnalise);
            // 
            // btnNaoAprovar2
            // 
            this.btnNaoAprovar2.Name = "btnNaoAprovar2";
            this.btnNaoAprovar2.Location = new System.Drawing.Point(840, 4);
            this.btnNaoAprovar2.Size = new System.Drawing.Size(110, 26);
            this.btnNaoAprovar2.Text = "Não Aprovar";
            this.btnNaoAprovar2.UseVisualStyleBackColor = true;
            this.btnNaoAprovar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNaoAprovar2.Click += new System.EventHandler(this.btnNaoAprovar2_Click);
            this.tabAprovada.Controls.Add(this.btnNaoAprovar2);
            // 
            // gvAprovada
            // 
            this.gvAprovada.Name = "gvAprovada";
            this.gvAprovada.AllowUserToAddRows = false;
            this.gvAprovada.AllowUserToDeleteRows = false;
            this.gvAprovada.AutoGenerateColumns = false;
            this.gvAprovada.RowHeadersVisible = false;
            this.gvAprovada.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvAprovada.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvAprovada.Location = new System.Drawing.Point(6, 34);
            this.gvAprovada.Size = new System.Drawing.Size(956, 220);
            this.gvAprovada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gvAprovada.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvAprovada_RowEnter);
            this.tabAprovada.Controls.Add(this.gvAprovada);
            // 
            // chkAprovadoCol
            // 
            this.chkAprovadoCol.Name = "chkAprovadoCol";
            this.chkAprovadoCol.DataPropertyName = "chkAprovado";
            this.chkAprovadoCol.HeaderText = "";
            this.chkAprovadoCol.FillWeight = 12F;
            this.gvAprovada.Columns.Add(this.chkAprovadoCol);
            // 
            // gvAprovada_sq_requisicao
            // 
            this.gvAprovada_sq_requisicao.Name = "gvAprovada_sq_requisicao";
            this.gvAprovada_sq_requisicao.DataPropertyName = "sq_requisicao";
            this.gvAprovada_sq_requisicao.HeaderText = "Requisição";
            this.gvAprovada_sq_requisicao.FillWeight = 30F;
            this.gvAprovada_sq_requisicao.ReadOnly = true;
            this.gvAprovada.Columns.Add(this.gvAprovada_sq_requisicao);
            // 
            // gvAprovada_dt_requisicao
            // 
            this.gvAprovada_dt_requisicao.Name = "gvAprovada_dt_requisicao";
            this.gvAprovada_dt_requisicao.DataPropertyName = "dt_requisicao";
            this.gvAprovada_dt_requisicao.HeaderText = "Data";
            this.gvAprovada_dt_requisicao.FillWeight = 35F;
            this.gvAprovada_dt_requisicao.ReadOnly = true;
            this.gvAprovada.Columns.Add(this.gvAprovada_dt_requisicao);
            // 
            // gvAprovada_nm_funcSolicitante
            // 
            this.gvAprovada_nm_funcSolicitante.Name = "gvAprovada_nm_funcSolicitante";
            this.gvAprovada_nm_funcSolicitante.DataPropertyName = "nm_funcSolicitante";
            this.gvAprovada_nm_funcSolicitante.HeaderText = "Solicitante";
            this.gvAprovada_nm_funcSolicitante.FillWeight = 120F;
            this.gvAprovada_nm_funcSolicitante.ReadOnly = true;
            this.gvAprovada.Columns.Add(this.gvAprovada_nm_funcSolicitante);
            // 
            // gvAprovada_nm_setor
            // 
            this.gvAprovada_nm_setor.Name = "gvAprovada_nm_setor";
            this.gvAprovada_nm_setor.DataPropertyName = "nm_setor";
            this.gvAprovada_nm_setor.HeaderText = "Setor";
            this.gvAprovada_nm_setor.FillWeight = 100F;
            this.gvAprovada_nm_setor.ReadOnly = true;
            this.gvAprovada.Columns.Add(this.gvAprovada_nm_setor);
            // 
            // gvAprovada_nm_almoxarifado
            // 
            this.gvAprovada_nm_almoxarifado.Name = "gvAprovada_nm_almoxarifado";
            this.gvAprovada_nm_almoxarifado.DataPropertyName = "nm_almoxarifado";
            this.gvAprovada_nm_almoxarifado.HeaderText = "Almoxarifado";
            this.gvAprovada_nm_almoxarifado.FillWeight = 80F;
            this.gvAprovada_nm_almoxarifado.ReadOnly = true;
            this.gvAprovada.Columns.Add(this.gvAprovada_nm_almoxarifado);
            // 
            // gvAprovada_status_requisicao
            // 
            this.gvAprovada_status_requisicao.Name = "gvAprovada_status_requisicao";
            this.gvAprovada_status_requisicao.DataPropertyName = "status_requisicao";
            this.gvAprovada_status_requisicao.HeaderText = "Situação";
            this.gvAprovada_status_requisicao.FillWeight = 45F;
            this.gvAprovada_status_requisicao.ReadOnly = true;
            this.gvAprovada.Columns.Add(this.gvAprovada_status_requisicao);
            // 
            // lblItensAprovada
            // 
            this.lblItensAprovada.Name = "lblItensAprovada";
            this.lblItensAprovada.AutoSize = true;
            this.lblItensAprovada.Location = new System.Drawing.Point(6, 266);
            this.lblItensAprovada.Text = "Itens da requisição";
            this.tabAprovada.Controls.Add(this.lblItensAprovada);
            // 
            // txtPesqItensAprov
            // 
            this.txtPesqItensAprov.Name = "txtPesqItensAprov";
            this.txtPesqItensAprov.Location = new System.Drawing.Point(120, 262);
            this.txtPesqItensAprov.Size = new System.Drawing.Size(250, 22);
            this.txtPesqItensAprov.GridViewSource = this.gvItensAprovados;
            this.txtPesqItensAprov.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.txtPesqItensAprov_RowFiltered);
            this.tabAprovada.Controls.Add(this.txtPesqItensAprov);
            // 
            // lblTotalItemAprovada
            // 
            this.lblTotalItemAprovada.Name = "lblTotalItemAprovada";
            this.lblTotalItemAprovada.AutoSize = true;
            this.lblTotalItemAprovada.Location = new System.Drawing.Point(390, 266);
            this.lblTotalItemAprovada.Text = "Registros: 0";
            this.tabAprovada.Controls.Add(this.lblTotalItemAprovada);
            // 
            // txtQtAprovadaGvAprovadas
            // 
            this.txtQtAprovadaGvAprovadas.Name = "txtQtAprovadaGvAprovadas";
            this.txtQtAprovadaGvAprovadas.Location = new System.Drawing.Point(600, 300);
            this.txtQtAprovadaGvAprovadas.Size = new System.Drawing.Size(80, 20);
            this.txtQtAprovadaGvAprovadas.Visible = false;
            this.txtQtAprovadaGvAprovadas.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtQtAtendidaAprovadas_PreviewKeyDown);
            this.txtQtAprovadaGvAprovadas.Leave += new System.EventHandler(this.txtQtAtendidaAprovadas_Leave);
            this.txtQtAprovadaGvAprovadas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtAtendidaAprovadas_KeyDown);
            this.txtQtAprovadaGvAprovadas.Enter += new System.EventHandler(this.txtQtAprovadaGvAprovadas_Enter);
            this.tabAprovada.Controls.Add(this.txtQtAprovadaGvAprovadas);
            // 
            // gvItensAprovados
            // 
            this.gvItensAprovados.Name = "gvItensAprovados";
            this.gvItensAprovados.AllowUserToAddRows = false;
            this.gvItensAprovados.AllowUserToDeleteRows = false;
            this.gvItensAprovados.AutoGenerateColumns = false;
            this.gvItensAprovados.RowHeadersVisible = false;
            this.gvItensAprovados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItensAprovados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvItensAprovados.Location = new System.Drawing.Point(6, 290);
            this.gvItensAprovados.Size = new System.Drawing.Size(956, 250);
            this.gvItensAprovados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItensAprovados.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItensAprovados_CellMouseClick);
            this.gvItensAprovados.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gvItensAprovados_Scroll);
            this.tabAprovada.Controls.Add(this.gvItensAprovados);
            // 
            // gvItensAprovados_sq_requisicao
            // 
            this.gvItensAprovados_sq_requisicao.Name = "gvItensAprovados_sq_requisicao";
            this.gvItensAprovados_sq_requisicao.DataPropertyName = "sq_requisicao";
            this.gvItensAprovados_sq_requisicao.HeaderText = "Requisição";
            this.gvItensAprovados_sq_requisicao.FillWeight = 30F;
            this.gvItensAprovados_sq_requisicao.ReadOnly = true;
            this.gvItensAprovados.Columns.Add(this.gvItensAprovados_sq_requisicao);
            // 
            // gvItensAprovados_sq_produto
            // 
            this.gvItensAprovados_sq_produto.Name = "gvItensAprovados_sq_produto";
            this.gvItensAprovados_sq_produto.DataPropertyName = "sq_produto";
            this.gvItensAprovados_sq_produto.HeaderText = "Código";
            this.gvItensAprovados_sq_produto.FillWeight = 30F;
            this.gvItensAprovados_sq_produto.ReadOnly = true;
            this.gvItensAprovados.Columns.Add(this.gvItensAprovados_sq_produto);
            // 
            // gvItensAprovados_nm_produto
            // 
            this.gvItensAprovados_nm_produto.Name = "gvItensAprovados_nm_produto";
            this.gvItensAprovados_nm_produto.DataPropertyName = "nm_produto";
            this.gvItensAprovados_nm_produto.HeaderText = "Produto";
            this.gvItensAprovados_nm_produto.FillWeight = 200F;
            this.gvItensAprovados_nm_produto.ReadOnly = true;
            this.gvItensAprovados.Columns.Add(this.gvItensAprovados_nm_produto);
            // 
            // gvItensAprovados_sg_unidade
            // 
            this.gvItensAprovados_sg_unidade.Name = "gvItensAprovados_sg_unidade";
            this.gvItensAprovados_sg_unidade.DataPropertyName = "sg_unidade";
            this.gvItensAprovados_sg_unidade.HeaderText = "Unidade";
            this.gvItensAprovados_sg_unidade.FillWeight = 30F;
            this.gvItensAprovados_sg_unidade.ReadOnly = true;
            this.gvItensAprovados.Columns.Add(this.gvItensAprovados_sg_unidade);
            // 
            // gvItensAprovados_qt_estoque
            // 
            this.gvItensAprovados_qt_estoque.Name = "gvItensAprovados_qt_estoque";
            this.gvItensAprovados_qt_estoque.DataPropertyName = "qt_estoque";
            this.gvItensAprovados_qt_estoque.HeaderText = "Estoque";
            this.gvItensAprovados_qt_estoque.FillWeight = 40F;
            this.gvItensAprovados_qt_estoque.ReadOnly = true;
            this.gvItensAprovados.Columns.Add(this.gvItensAprovados_qt_estoque);
            // 
            // gvItensAprovados_qt_produto
            // 
            this.gvItensAprovados_qt_produto.Name = "gvItensAprovados_qt_produto";
            this.gvItensAprovados_qt_produto.DataPropertyName = "qt_produto";
            this.gvItensAprovados_qt_produto.HeaderText = "Pedida";
            this.gvItensAprovados_qt_produto.FillWeight = 40F;
            this.gvItensAprovados_qt_produto.ReadOnly = true;
            this.gvItensAprovados.Columns.Add(this.gvItensAprovados_qt_produto);
            // 
            // qt_aprovadoGvAprovado
            // 
            this.qt_aprovadoGvAprovado.Name = "qt_aprovadoGvAprovado";
            this.qt_aprovadoGvAprovado.DataPropertyName = "qt_aprovado";
            this.qt_aprovadoGvAprovado.HeaderText = "Aprovada";
            this.qt_aprovadoGvAprovado.FillWeight = 40F;
            this.qt_aprovadoGvAprovado.ReadOnly = true;
            this.gvItensAprovados.Columns.Add(this.qt_aprovadoGvAprovado);
            this.txtQtAprovadaGvAprovadas.BringToFront();
            // 
            // tabNaoAprovada
            // 
            this.tabNaoAprovada.Name = "tabNaoAprovada";
            this.tabNaoAprovada.Text = "Não Aprovadas";
            this.tabNaoAprovada.UseVisualStyleBackColor = true;
            this.tabNaoAprovada.Padding = new System.Windows.Forms.Padding(3);
            this.tabNaoAprovada.Size = new System.Drawing.Size(972, 568);
            this.tabAprovReq.Controls.Add(this.tabNaoAprovada);
            // 
            // lblPesqNaoAprovada
            // 
            this.lblPesqNaoAprovada.Name = "lblPesqNaoAprovada";
            this.lblPesqNaoAprovada.AutoSize = true;
            this.lblPesqNaoAprovada.Location = new System.Drawing.Point(6, 10);
            this.lblPesqNaoAprovada.Text = "Pesquisar";
            this.tabNaoAprovada.Controls.Add(this.lblPesqNaoAprovada);
            // 
            // txtPesquisarNaoAprovada
            // 
            this.txtPesquisarNaoAprovada.Name = "txtPesquisarNaoAprovada";
            this.txtPesquisarNaoAprovada.Location = new System.Drawing.Point(70, 6);
            this.txtPesquisarNaoAprovada.Size = new System.Drawing.Size(300, 22);
            this.txtPesquisarNaoAprovada.TextChanged += new System.EventHandler(this.txtPesquisarNaoAprovada_TextChanged);
            this.tabNaoAprovada.Controls.Add(this.txtPesquisarNaoAprovada);
            // 
            // chkTodosNaoAprovada
            // 
            this.chkTodosNaoAprovada.Name = "chkTodosNaoAprovada";
            this.chkTodosNaoAprovada.AutoSize = true;
            this.chkTodosNaoAprovada.Location = new System.Drawing.Point(390, 9);
            this.chkTodosNaoAprovada.Text = "Marcar todas";
            this.chkTodosNaoAprovada.CheckedChanged += new System.EventHandler(this.chkTodosNaoAprovada_CheckedChanged);
            this.tabNaoAprovada.Controls.Add(this.chkTodosNaoAprovada);
            // 
            // lblTotalNaoAprovada
            // 
            this.lblTotalNaoAprovada.Name = "lblTotalNaoAprovada";
            this.lblTotalNaoAprovada.AutoSize = true;
            this.lblTotalNaoAprovada.Location = new System.Drawing.Point(520, 10);
            this.lblTotalNaoAprovada.Text = "Registros: 0";
            this.tabNaoAprovada.Controls.Add(this.lblTotalNaoAprovada);
            // 
            // btnEmAnalise2
            // 
            this.btnEmAnalise2.Name = "btnEmAnalise2";
            this.btnEmAnalise2.Location = new System.Drawing.Point(720, 4);
            this.btnEmAnalise2.Size = new System.Drawing.Size(110, 26);
            this.btnEmAnalise2.Text = "Em Análise";
            this.btnEmAnalise2.UseVisualStyleBackColor = true;
            this.btnEmAnalise2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmAnalise2.Click += new System.EventHandler(this.btnEmAnalise2_Click);
            this.tabNaoAprovada.Controls.Add(this.btnEmAnalise2);
            // 
            // btnAprovar2
            // 
            this.btnAprovar2.Name = "btnAprovar2";
            this.btnAprovar2.Location = new System.Drawing.Point(840, 4);
            this.btnAprovar2.Size = new System.Drawing.Size(110, 26);
            this.btnAprovar2.Text = "Aprovar";
            this.btnAprovar2.UseVisualStyleBackColor = true;
            this.btnAprovar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAprovar2.Click += new System.EventHandler(this.btnAprovar2_Click);
            this.tabNaoAprovada.Controls.Add(this.btnAprovar2);
            // 
            // gvNaoAprovada
            // 
            this.gvNaoAprovada.Name = "gvNaoAprovada";
            this.gvNaoAprovada.AllowUserToAddRows = false;
            this.gvNaoAprovada.AllowUserToDeleteRows = false;
            this.gvNaoAprovada.AutoGenerateColumns = false;
            this.gvNaoAprovada.RowHeadersVisible = false;
            this.gvNaoAprovada.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvNaoAprovada.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvNaoAprovada.Location = new System.Drawing.Point(6, 34);
            this.gvNaoAprovada.Size = new System.Drawing.Size(956, 220);
            this.gvNaoAprovada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gvNaoAprovada.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvNaoAprovada_RowEnter);
            this.tabNaoAprovada.Controls.Add(this.gvNaoAprovada);
            // 
            // chkNaoAprovadoCol
            // 
            this.chkNaoAprovadoCol.Name = "chkNaoAprovadoCol";
            this.chkNaoAprovadoCol.DataPropertyName = "chkNaoAprovado";
            this.chkNaoAprovadoCol.HeaderText = "";
            this.chkNaoAprovadoCol.FillWeight = 12F;
            this.gvNaoAprovada.Columns.Add(this.chkNaoAprovadoCol);
            // 
            // gvNaoAprovada_sq_requisicao
            // 
            this.gvNaoAprovada_sq_requisicao.Name = "gvNaoAprovada_sq_requisicao";
            this.gvNaoAprovada_sq_requisicao.DataPropertyName = "sq_requisicao";
            this.gvNaoAprovada_sq_requisicao.HeaderText = "Requisição";
            this.gvNaoAprovada_sq_requisicao.FillWeight = 30F;
            this.gvNaoAprovada_sq_requisicao.ReadOnly = true;
            this.gvNaoAprovada.Columns.Add(this.gvNaoAprovada_sq_requisicao);
            // 
            // gvNaoAprovada_dt_requisicao
            // 
            this.gvNaoAprovada_dt_requisicao.Name = "gvNaoAprovada_dt_requisicao";
            this.gvNaoAprovada_dt_requisicao.DataPropertyName = "dt_requisicao";
            this.gvNaoAprovada_dt_requisicao.HeaderText = "Data";
            this.gvNaoAprovada_dt_requisicao.FillWeight = 35F;
            this.gvNaoAprovada_dt_requisicao.ReadOnly = true;
            this.gvNaoAprovada.Columns.Add(this.gvNaoAprovada_dt_requisicao);
            // 
            // gvNaoAprovada_nm_funcSolicitante
            // 
            this.gvNaoAprovada_nm_funcSolicitante.Name = "gvNaoAprovada_nm_funcSolicitante";
            this.gvNaoAprovada_nm_funcSolicitante.DataPropertyName = "nm_funcSolicitante";
            this.gvNaoAprovada_nm_funcSolicitante.HeaderText = "Solicitante";
            this.gvNaoAprovada_nm_funcSolicitante.FillWeight = 120F;
            this.gvNaoAprovada_nm_funcSolicitante.ReadOnly = true;
            this.gvNaoAprovada.Columns.Add(this.gvNaoAprovada_nm_funcSolicitante);
            // 
            // gvNaoAprovada_nm_setor
            // 
            this.gvNaoAprovada_nm_setor.Name = "gvNaoAprovada_nm_setor";
            this.gvNaoAprovada_nm_setor.DataPropertyName = "nm_setor";
            this.gvNaoAprovada_nm_setor.HeaderText = "Setor";
            this.gvNaoAprovada_nm_setor.FillWeight = 100F;
            this.gvNaoAprovada_nm_setor.ReadOnly = true;
            this.gvNaoAprovada.Columns.Add(this.gvNaoAprovada_nm_setor);
            // 
            // gvNaoAprovada_nm_almoxarifado
            // 
            this.gvNaoAprovada_nm_almoxarifado.Name = "gvNaoAprovada_nm_almoxarifado";
            this.gvNaoAprovada_nm_almoxarifado.DataPropertyName = "nm_almoxarifado";
            this.gvNaoAprovada_nm_almoxarifado.HeaderText = "Almoxarifado";
            this.gvNaoAprovada_nm_almoxarifado.FillWeight = 80F;
            this.gvNaoAprovada_nm_almoxarifado.ReadOnly = true;
            this.gvNaoAprovada.Columns.Add(this.gvNaoAprovada_nm_almoxarifado);
            // 
            // gvNaoAprovada_status_requisicao
            // 
            this.gvNaoAprovada_status_requisicao.Name = "gvNaoAprovada_status_requisicao";
            this.gvNaoAprovada_status_requisicao.DataPropertyName = "status_requisicao";
            this.gvNaoAprovada_status_requisicao.HeaderText = "Situação";
            this.gvNaoAprovada_status_requisicao.FillWeight = 45F;
            this.gvNaoAprovada_status_requisicao.ReadOnly = true;
            this.gvNaoAprovada.Columns.Add(this.gvNaoAprovada_status_requisicao);
            // 
            // lblItensNaoAprovada
            // 
            this.lblItensNaoAprovada.Name = "lblItensNaoAprovada";
            this.lblItensNaoAprovada.AutoSize = true;
            this.lblItensNaoAprovada.Location = new System.Drawing.Point(6, 266);
            this.lblItensNaoAprovada.Text = "Itens da requisição";
            this.tabNaoAprovada.Controls.Add(this.lblItensNaoAprovada);
            // 
            // txtPesqItensNaoAprov
            // 
            this.txtPesqItensNaoAprov.Name = "txtPesqItensNaoAprov";
            this.txtPesqItensNaoAprov.Location = new System.Drawing.Point(120, 262);
            this.txtPesqItensNaoAprov.Size = new System.Drawing.Size(250, 22);
            this.txtPesqItensNaoAprov.GridViewSource = this.gvItensNaoAprovado;
            this.txtPesqItensNaoAprov.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.txtPesqItensNaoAprov_RowFiltered);
            this.tabNaoAprovada.Controls.Add(this.txtPesqItensNaoAprov);
            // 
            // lblTotalItemNaoAprovada
            // 
            this.lblTotalItemNaoAprovada.Name = "lblTotalItemNaoAprovada";
            this.lblTotalItemNaoAprovada.AutoSize = true;
            this.lblTotalItemNaoAprovada.Location = new System.Drawing.Point(390, 266);
            this.lblTotalItemNaoAprovada.Text = "Registros: 0";
            this.tabNaoAprovada.Controls.Add(this.lblTotalItemNaoAprovada);
            // 
            // btnPermitirTodosGvNaoApro
            // 
            this.btnPermitirTodosGvNaoApro.Name = "btnPermitirTodosGvNaoApro";
            this.btnPermitirTodosGvNaoApro.Location = new System.Drawing.Point(780, 260);
            this.btnPermitirTodosGvNaoApro.Size = new System.Drawing.Size(175, 26);
            this.btnPermitirTodosGvNaoApro.Text = "Aprovar o que foi pedido";
            this.btnPermitirTodosGvNaoApro.UseVisualStyleBackColor = true;
            this.btnPermitirTodosGvNaoApro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPermitirTodosGvNaoApro.Click += new System.EventHandler(this.btnPermitirTodosGvNaoApro_Click);
            this.tabNaoAprovada.Controls.Add(this.btnPermitirTodosGvNaoApro);
            // 
            // txtQtAprovadaGvNaoAprovada
            // 
            this.txtQtAprovadaGvNaoAprovada.Name = "txtQtAprovadaGvNaoAprovada";
            this.txtQtAprovadaGvNaoAprovada.Location = new System.Drawing.Point(600, 300);
            this.txtQtAprovadaGvNaoAprovada.Size = new System.Drawing.Size(80, 20);
            this.txtQtAprovadaGvNaoAprovada.Visible = false;
            this.txtQtAprovadaGvNaoAprovada.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtQtAtendidaNaoAprovada_PreviewKeyDown);
            this.txtQtAprovadaGvNaoAprovada.Leave += new System.EventHandler(this.txtQtAtendidaNaoAprovada_Leave);
            this.txtQtAprovadaGvNaoAprovada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtAtendidaNaoAprovada_KeyDown);
            this.txtQtAprovadaGvNaoAprovada.Enter += new System.EventHandler(this.txtQtAprovadaGvNaoAprovada_Enter);
            this.tabNaoAprovada.Controls.Add(this.txtQtAprovadaGvNaoAprovada);
            // 
            // gvItensNaoAprovado
            // 
            this.gvItensNaoAprovado.Name = "gvItensNaoAprovado";
            this.gvItensNaoAprovado.AllowUserToAddRows = false;
            this.gvItensNaoAprovado.AllowUserToDeleteRows = false;
            this.gvItensNaoAprovado.AutoGenerateColumns = false;
            this.gvItensNaoAprovado.RowHeadersVisible = false;
            this.gvItensNaoAprovado.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvItensNaoAprovado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvItensNaoAprovado.Location = new System.Drawing.Point(6, 290);
            this.gvItensNaoAprovado.Size = new System.Drawing.Size(956, 250);
            this.gvItensNaoAprovado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gvItensNaoAprovado.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvItensNaoAprovado_CellMouseClick);
            this.gvItensNaoAprovado.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gvItensNaoAprovado_Scroll);
            this.tabNaoAprovada.Controls.Add(this.gvItensNaoAprovado);
            // 
            // gvItensNaoAprovado_sq_requisicao
            // 
            this.gvItensNaoAprovado_sq_requisicao.Name = "gvItensNaoAprovado_sq_requisicao";
            this.gvItensNaoAprovado_sq_requisicao.DataPropertyName = "sq_requisicao";
            this.gvItensNaoAprovado_sq_requisicao.HeaderText = "Requisição";
            this.gvItensNaoAprovado_sq_requisicao.FillWeight = 30F;
            this.gvItensNaoAprovado_sq_requisicao.ReadOnly = true;
            this.gvItensNaoAprovado.Columns.Add(this.gvItensNaoAprovado_sq_requisicao);
            // 
            // gvItensNaoAprovado_sq_produto
            // 
            this.gvItensNaoAprovado_sq_produto.Name = "gvItensNaoAprovado_sq_produto";
            this.gvItensNaoAprovado_sq_produto.DataPropertyName = "sq_produto";
            this.gvItensNaoAprovado_sq_produto.HeaderText = "Código";
            this.gvItensNaoAprovado_sq_produto.FillWeight = 30F;
            this.gvItensNaoAprovado_sq_produto.ReadOnly = true;
            this.gvItensNaoAprovado.Columns.Add(this.gvItensNaoAprovado_sq_produto);
            // 
            // gvItensNaoAprovado_nm_produto
            // 
            this.gvItensNaoAprovado_nm_produto.Name = "gvItensNaoAprovado_nm_produto";
            this.gvItensNaoAprovado_nm_produto.DataPropertyName = "nm_produto";
            this.gvItensNaoAprovado_nm_produto.HeaderText = "Produto";
            this.gvItensNaoAprovado_nm_produto.FillWeight = 200F;
            this.gvItensNaoAprovado_nm_produto.ReadOnly = true;
            this.gvItensNaoAprovado.Columns.Add(this.gvItensNaoAprovado_nm_produto);
            // 
            // gvItensNaoAprovado_sg_unidade
            // 
            this.gvItensNaoAprovado_sg_unidade.Name = "gvItensNaoAprovado_sg_unidade";
            this.gvItensNaoAprovado_sg_unidade.DataPropertyName = "sg_unidade";
            this.gvItensNaoAprovado_sg_unidade.HeaderText = "Unidade";
            this.gvItensNaoAprovado_sg_unidade.FillWeight = 30F;
            this.gvItensNaoAprovado_sg_unidade.ReadOnly = true;
            this.gvItensNaoAprovado.Columns.Add(this.gvItensNaoAprovado_sg_unidade);
            // 
            // gvItensNaoAprovado_qt_estoque
            // 
            this.gvItensNaoAprovado_qt_estoque.Name = "gvItensNaoAprovado_qt_estoque";
            this.gvItensNaoAprovado_qt_estoque.DataPropertyName = "qt_estoque";
            this.gvItensNaoAprovado_qt_estoque.HeaderText = "Estoque";
            this.gvItensNaoAprovado_qt_estoque.FillWeight = 40F;
            this.gvItensNaoAprovado_qt_estoque.ReadOnly = true;
            this.gvItensNaoAprovado.Columns.Add(this.gvItensNaoAprovado_qt_estoque);
            // 
            // gvItensNaoAprovado_qt_produto
            // 
            this.gvItensNaoAprovado_qt_produto.Name = "gvItensNaoAprovado_qt_produto";
            this.gvItensNaoAprovado_qt_produto.DataPropertyName = "qt_produto";
            this.gvItensNaoAprovado_qt_produto.HeaderText = "Pedida";
            this.gvItensNaoAprovado_qt_produto.FillWeight = 40F;
            this.gvItensNaoAprovado_qt_produto.ReadOnly = true;
            this.gvItensNaoAprovado.Columns.Add(this.gvItensNaoAprovado_qt_produto);
            // 
            // qt_aprovadoGvNaoAprovado
            // 
            this.qt_aprovadoGvNaoAprovado.Name = "qt_aprovadoGvNaoAprovado";
            this.qt_aprovadoGvNaoAprovado.DataPropertyName = "qt_aprovado";
            this.qt_aprovadoGvNaoAprovado.HeaderText = "Aprovada";
            this.qt_aprovadoGvNaoAprovado.FillWeight = 40F;
            this.qt_aprovadoGvNaoAprovado.ReadOnly = true;
            this.gvItensNaoAprovado.Columns.Add(this.qt_aprovadoGvNaoAprovado);
            this.txtQtAprovadaGvNaoAprovada.BringToFront();
            // 
            // frmAprovacaoRequisicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 660);
            this.Controls.Add(this.tabAprovReq);
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAprovacaoRequisicao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aprovação de Requisição";
            this.Load += new System.EventHandler(this.frmAprovacaoRequisicao_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.TabControl tabAprovReq;
        private System.Windows.Forms.Panel pnRodape;
        private System.Windows.Forms.Button btnImprimirSD;
        private System.Windows.Forms.TabPage tabEmAnalise;
        private System.Windows.Forms.Label lblPesqEmAnalise;
        /// <summary>
        /// Bound to gvEmAnalise through GridViewSource and reports through RowFiltered. The
        /// requisition searches on the Aprovadas and Não Aprovadas tabs are plain text boxes
        /// handled through TextChanged instead.
        /// </summary>
        private _ixvivex.Tauro.Components.FindBox txtPesquisarEmAnalise;
        private System.Windows.Forms.CheckBox chkTodosEmAnalise;
        private System.Windows.Forms.Label lblTotalEmAnalise;
        private System.Windows.Forms.Button btnAprovar;
        private System.Windows.Forms.Button btnNaoAprovar;
        /// <summary>
        /// AutoGenerateColumns is off, so only the seven declared columns appear, each bound by
        /// DataPropertyName. The checkbox column is the only one not marked read-only.
        /// </summary>
        private System.Windows.Forms.DataGridView gvEmAnalise;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkEmAnaliseCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvEmAnalise_sq_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvEmAnalise_dt_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvEmAnalise_nm_funcSolicitante;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvEmAnalise_nm_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvEmAnalise_nm_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvEmAnalise_status_requisicao;
        private System.Windows.Forms.Label lblItensEmAnalise;
        private _ixvivex.Tauro.Components.FindBox txtPesqItensEmAnalise;
        private System.Windows.Forms.Label lblTotalItemEmAnalise;
        private System.Windows.Forms.Button btnPermitirTodos;
        /// <summary>
        /// Starts hidden and is brought to front after its tab's controls are added, so when shown
        /// it draws above the items grid. Its handlers are the txtValor_* pair plus
        /// txtQtAprovadoEmAnalise_KeyDown, unlike the txtQtAtendida* handlers on the other tabs.
        /// </summary>
        private System.Windows.Forms.TextBox txtQtAprovadaGvEmAnalise;
        /// <summary>
        /// Anchored on all four sides, so it takes any extra height when the form grows. The
        /// requisition grid above is anchored only top, left and right and keeps its 220-pixel
        /// height. Here the FillWeights sum to 410, so Produto at 200 gets about 49 percent of the
        /// width.
        /// </summary>
        private System.Windows.Forms.DataGridView gvItensEmAnalise;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensEmAnalise_sq_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensEmAnalise_sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensEmAnalise_nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensEmAnalise_sg_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensEmAnalise_qt_estoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensEmAnalise_qt_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_aprovadoGvEmAnalise;
        private System.Windows.Forms.TabPage tabAprovada;
        private System.Windows.Forms.Label lblPesqAprovada;
        private System.Windows.Forms.TextBox txtPesquisarAprovada;
        private System.Windows.Forms.CheckBox chkTodosAprovada;
        private System.Windows.Forms.Label lblTotalAprovada;
        private System.Windows.Forms.Button btnEmAnalise;
        private System.Windows.Forms.Button btnNaoAprovar2;
        private System.Windows.Forms.DataGridView gvAprovada;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkAprovadoCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvAprovada_sq_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvAprovada_dt_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvAprovada_nm_funcSolicitante;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvAprovada_nm_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvAprovada_nm_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvAprovada_status_requisicao;
        private System.Windows.Forms.Label lblItensAprovada;
        private _ixvivex.Tauro.Components.FindBox txtPesqItensAprov;
        private System.Windows.Forms.Label lblTotalItemAprovada;
        private System.Windows.Forms.TextBox txtQtAprovadaGvAprovadas;
        private System.Windows.Forms.DataGridView gvItensAprovados;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensAprovados_sq_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensAprovados_sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensAprovados_nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensAprovados_sg_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensAprovados_qt_estoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensAprovados_qt_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_aprovadoGvAprovado;
        private System.Windows.Forms.TabPage tabNaoAprovada;
        private System.Windows.Forms.Label lblPesqNaoAprovada;
        private System.Windows.Forms.TextBox txtPesquisarNaoAprovada;
        private System.Windows.Forms.CheckBox chkTodosNaoAprovada;
        private System.Windows.Forms.Label lblTotalNaoAprovada;
        private System.Windows.Forms.Button btnEmAnalise2;
        private System.Windows.Forms.Button btnAprovar2;
        private System.Windows.Forms.DataGridView gvNaoAprovada;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkNaoAprovadoCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvNaoAprovada_sq_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvNaoAprovada_dt_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvNaoAprovada_nm_funcSolicitante;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvNaoAprovada_nm_setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvNaoAprovada_nm_almoxarifado;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvNaoAprovada_status_requisicao;
        private System.Windows.Forms.Label lblItensNaoAprovada;
        private _ixvivex.Tauro.Components.FindBox txtPesqItensNaoAprov;
        private System.Windows.Forms.Label lblTotalItemNaoAprovada;
        private System.Windows.Forms.Button btnPermitirTodosGvNaoApro;
        private System.Windows.Forms.TextBox txtQtAprovadaGvNaoAprovada;
        private System.Windows.Forms.DataGridView gvItensNaoAprovado;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensNaoAprovado_sq_requisicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensNaoAprovado_sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensNaoAprovado_nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensNaoAprovado_sg_unidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensNaoAprovado_qt_estoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvItensNaoAprovado_qt_produto;
        /// <summary>
        /// Binds qt_aprovado and is read-only like its counterparts, so no grid cell edits the
        /// approved quantity directly.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn qt_aprovadoGvNaoAprovado;
    }
}
