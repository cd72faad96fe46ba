namespace Contabilis
{
    partial class frmCadCreditoAdicional
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadCreditoAdicional));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.mskCredito = new System.Windows.Forms.MaskedTextBox();
            this.mskDataCredito = new _ixvivex.Tauro.Components.MaskDate();
            this.cbbTipoOperacao = new System.Windows.Forms.ComboBox();
            this.dlLeiAutorizativa = new _ixvivex.Tauro.Components.DataList();
            this.mskDataPubLei = new _ixvivex.Tauro.Components.MaskDate();
            this.mskTotalSuperavit = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskTotalExcesso = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskTotalOperacaoCredito = new _ixvivex.Tauro.Components.MaskMoney();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabItens = new System.Windows.Forms.TabPage();
            this.pnDotacao = new System.Windows.Forms.Panel();
            this.rdSuplementar = new System.Windows.Forms.RadioButton();
            this.rdAnular = new System.Windows.Forms.RadioButton();
            this.dlEntidade = new _ixvivex.Tauro.Components.DataList();
            this.dlAcao = new _ixvivex.Tauro.Components.DataList();
            this.dlElemento = new _ixvivex.Tauro.Components.DataList();
            this.dlFonte = new _ixvivex.Tauro.Components.DataList();
            this.mskOrgao = new System.Windows.Forms.MaskedTextBox();
            this.lblOrgao = new System.Windows.Forms.Label();
            this.mskUnidOrc = new System.Windows.Forms.MaskedTextBox();
            this.lblUnidOrc = new System.Windows.Forms.Label();
            this.mskFuncao = new System.Windows.Forms.MaskedTextBox();
            this.lblFuncao = new System.Windows.Forms.Label();
            this.mskSubFuncao = new System.Windows.Forms.MaskedTextBox();
            this.lblSubFuncao = new System.Windows.Forms.Label();
            this.mskPrograma = new System.Windows.Forms.MaskedTextBox();
            this.lblPrograma = new System.Windows.Forms.Label();
            this.mskValor = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskSaldoDotacao = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.pnlMensagem = new System.Windows.Forms.Panel();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.gridViewSuplementacao = new System.Windows.Forms.DataGridView();
            this.gridViewAnulacao = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.nu_cnpjAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidGestoraAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acaoDsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_acaoAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_programaAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_programaAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgaoAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_orgaoAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentariaAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidOrcamentariaAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_funcaoAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcaoAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subFuncaoAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_subFuncaoAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemDespesaAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonteRecursoAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Alteracao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidGestoraAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acaoAnulacaoDsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_acaoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_acaoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_programaAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_programaAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_orgaoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_orgaoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_unidOrcamentariaAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_unidOrcamentariaAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_funcaoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcaoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_subFuncaoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_subFuncaoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_itemDespesaAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_itemDespesaAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_fonteRecursoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_fonteRecursoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_AlteracaoAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkSuplementacao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chkAnulacao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNuCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDtPubCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNmTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNuLei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNmLei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVlAdicao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVlAnulacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSuplementacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnulacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(800, 30);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Text = "Créditos Adicionais";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Location = new System.Drawing.Point(540, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(255, 20);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnIncluir, this.btnGravar, this.btnCancelar, this.btnExcluir, this.toolStripSeparator1, this.btnConsultar });
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(800, 25);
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
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsMensagem, this.tsContador });
            this.statusStrip.Location = new System.Drawing.Point(0, 576);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(800, 24);
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            this.tsContador.Name = "tsContador";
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
            this.paginas.Size = new System.Drawing.Size(800, 521);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pnCadastro);
            this.tabCadastro.Controls.Add(this.btnUpDown);
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Size = new System.Drawing.Size(792, 492);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.mskCredito);
            this.pnCadastro.Controls.Add(this.mskDataCredito);
            this.pnCadastro.Controls.Add(this.cbbTipoOperacao);
            this.pnCadastro.Controls.Add(this.dlLeiAutorizativa);
            this.pnCadastro.Controls.Add(this.mskDataPubLei);
            this.pnCadastro.Controls.Add(this.mskTotalSuperavit);
            this.pnCadastro.Controls.Add(this.mskTotalExcesso);
            this.pnCadastro.Controls.Add(this.mskTotalOperacaoCredito);
            this.pnCadastro.Controls.Add(this.txtObservacao);
            this.pnCadastro.Controls.Add(this.label1);
            this.pnCadastro.Controls.Add(this.label2);
            this.pnCadastro.Controls.Add(this.label3);
            this.pnCadastro.Controls.Add(this.label4);
            this.pnCadastro.Controls.Add(this.label5);
            this.pnCadastro.Controls.Add(this.label8);
            this.pnCadastro.Controls.Add(this.label9);
            this.pnCadastro.Controls.Add(this.label10);
            this.pnCadastro.Controls.Add(this.label11);
            this.pnCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(786, 120);
            this.pnCadastro.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "Decreto";
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "Data";
            this.label2.Location = new System.Drawing.Point(170, 13);
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "Fundamento";
            this.label3.Location = new System.Drawing.Point(330, 13);
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Text = "Lei Autorizativa";
            this.label4.Location = new System.Drawing.Point(8, 41);
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Text = "Publicação";
            this.label5.Location = new System.Drawing.Point(560, 41);
            this.label5.Name = "label5";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Text = "Superávit";
            this.label8.Location = new System.Drawing.Point(8, 69);
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Text = "Excesso Arrec.";
            this.label9.Location = new System.Drawing.Point(250, 69);
            this.label9.Name = "label9";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Text = "Operação Crédito";
            this.label10.Location = new System.Drawing.Point(500, 69);
            this.label10.Name = "label10";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Text = "Observação";
            this.label11.Location = new System.Drawing.Point(8, 97);
            this.label11.Name = "label11";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Text = "Entidade";
            this.label12.Location = new System.Drawing.Point(8, 35);
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Text = "Ação";
            this.label13.Location = new System.Drawing.Point(8, 59);
            this.label13.Name = "label13";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Text = "Órgão";
            this.label14.Location = new System.Drawing.Point(8, 83);
            this.label14.Name = "label14";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Text = "Unidade";
            this.label15.Location = new System.Drawing.Point(390, 83);
            this.label15.Name = "label15";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Text = "Função";
            this.label16.Location = new System.Drawing.Point(8, 107);
            this.label16.Name = "label16";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Text = "SubFunção";
            this.label17.Location = new System.Drawing.Point(390, 107);
            this.label17.Name = "label17";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Text = "Programa";
            this.label18.Location = new System.Drawing.Point(8, 131);
            this.label18.Name = "label18";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Text = "Elemento";
            this.label19.Location = new System.Drawing.Point(8, 155);
            this.label19.Name = "label19";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Text = "Fonte";
            this.label20.Location = new System.Drawing.Point(390, 155);
            this.label20.Name = "label20";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Text = "Valor";
            this.label21.Location = new System.Drawing.Point(8, 179);
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Text = "Saldo Dotação";
            this.label22.Location = new System.Drawing.Point(210, 179);
            this.label22.Name = "label22";
            // 
            // mskCredito
            // 
            this.mskCredito.Mask = "999999";
            this.mskCredito.PromptChar = ' ';
            this.mskCredito.Location = new System.Drawing.Point(60, 10);
            this.mskCredito.Name = "mskCredito";
            this.mskCredito.Size = new System.Drawing.Size(70, 20);
            this.mskCredito.TabIndex = 1;
            this.mskCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAto_KeyDown);
            // 
            // mskDataCredito
            // 
            this.mskDataCredito.Required = true;
            this.mskDataCredito.RequiredText = "Data do Decreto";
            this.mskDataCredito.Location = new System.Drawing.Point(205, 8);
            this.mskDataCredito.Name = "mskDataCredito";
            this.mskDataCredito.Size = new System.Drawing.Size(110, 22);
            this.mskDataCredito.TabIndex = 2;
            this.mskDataCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAto_KeyDown);
            // 
            // cbbTipoOperacao
            // 
            this.cbbTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoOperacao.Location = new System.Drawing.Point(400, 10);
            this.cbbTipoOperacao.Name = "cbbTipoOperacao";
            this.cbbTipoOperacao.Size = new System.Drawing.Size(250, 21);
            this.cbbTipoOperacao.TabIndex = 3;
            this.cbbTipoOperacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAto_KeyDown);
            // 
            // dlLeiAutorizativa
            // 
            this.dlLeiAutorizativa.BackColor = System.Drawing.Color.Transparent;
            _ixvivex.Tauro.Components.DataListColumn dlLeiAutorizativaCol0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLeiAutorizativaCol0.DataPropertyName = "nu_leiAutorizativa";
            dlLeiAutorizativaCol0.HeaderText = "Lei";
            dlLeiAutorizativaCol0.Name = "nu_leiAutorizativa";
            dlLeiAutorizativaCol0.Visible = true;
            dlLeiAutorizativaCol0.Width = 15;
            this.dlLeiAutorizativa.DataListConfig.DataListColumnCollection.Add(dlLeiAutorizativaCol0);
            _ixvivex.Tauro.Components.DataListColumn dlLeiAutorizativaCol1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLeiAutorizativaCol1.DataPropertyName = "nm_leiAutorizativa";
            dlLeiAutorizativaCol1.HeaderText = "Descrição";
            dlLeiAutorizativaCol1.Name = "nm_leiAutorizativa";
            dlLeiAutorizativaCol1.Visible = true;
            dlLeiAutorizativaCol1.Width = 60;
            this.dlLeiAutorizativa.DataListConfig.DataListColumnCollection.Add(dlLeiAutorizativaCol1);
            _ixvivex.Tauro.Components.DataListColumn dlLeiAutorizativaCol2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLeiAutorizativaCol2.DataPropertyName = "dt_publicacao";
            dlLeiAutorizativaCol2.HeaderText = "Publicação";
            dlLeiAutorizativaCol2.Name = "dt_publicacao";
            dlLeiAutorizativaCol2.Visible = true;
            dlLeiAutorizativaCol2.Width = 20;
            dlLeiAutorizativaCol2.TargetControl = "mskDataPubLei";
            dlLeiAutorizativaCol2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlLeiAutorizativa.DataListConfig.DataListColumnCollection.Add(dlLeiAutorizativaCol2);
            _ixvivex.Tauro.Components.DataListColumn dlLeiAutorizativaCol3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLeiAutorizativaCol3.DataPropertyName = "dt_anoLei";
            dlLeiAutorizativaCol3.HeaderText = "Ano";
            dlLeiAutorizativaCol3.Name = "dt_anoLei";
            dlLeiAutorizativaCol3.Visible = true;
            dlLeiAutorizativaCol3.Width = 10;
            this.dlLeiAutorizativa.DataListConfig.DataListColumnCollection.Add(dlLeiAutorizativaCol3);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLeiAutorizativaPar0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLeiAutorizativaPar0.DataType = "varchar";
            dlLeiAutorizativaPar0.Name = "@busca";
            this.dlLeiAutorizativa.DataListConfig.ParameterCollection.Add(dlLeiAutorizativaPar0);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLeiAutorizativaPar1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLeiAutorizativaPar1.DataType = "varchar";
            dlLeiAutorizativaPar1.Name = "@nu_cnpj";
            dlLeiAutorizativaPar1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlLeiAutorizativa.DataListConfig.ParameterCollection.Add(dlLeiAutorizativaPar1);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLeiAutorizativaPar2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLeiAutorizativaPar2.DataType = "varchar";
            dlLeiAutorizativaPar2.Name = "@dt_ano";
            dlLeiAutorizativaPar2.ValueByFrmPrincipal = "anoReferencia";
            this.dlLeiAutorizativa.DataListConfig.ParameterCollection.Add(dlLeiAutorizativaPar2);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLeiAutorizativaPar3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLeiAutorizativaPar3.DataType = "varchar";
            dlLeiAutorizativaPar3.Name = "@sg_uf";
            dlLeiAutorizativaPar3.ValueByFrmPrincipal = "sg_uf";
            this.dlLeiAutorizativa.DataListConfig.ParameterCollection.Add(dlLeiAutorizativaPar3);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLeiAutorizativaPar4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLeiAutorizativaPar4.DataType = "varchar";
            dlLeiAutorizativaPar4.Name = "@tp_creditoFundamento";
            dlLeiAutorizativaPar4.ValueBySourceControl = "cbbTipoOperacao";
            this.dlLeiAutorizativa.DataListConfig.ParameterCollection.Add(dlLeiAutorizativaPar4);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLeiAutorizativaPar5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLeiAutorizativaPar5.DataType = "varchar";
            dlLeiAutorizativaPar5.Name = "@nu_leiAutorizativa";
            this.dlLeiAutorizativa.DataListConfig.ParameterCollection.Add(dlLeiAutorizativaPar5);
            this.dlLeiAutorizativa.DataListConfig.DataListFormSettings.Title = "Listagem de Leis Autorizativas";
            this.dlLeiAutorizativa.DataListConfig.DisplayMember = "nm_leiAutorizativa";
            this.dlLeiAutorizativa.DataListConfig.StoredProcedure = "pd_ConsLei_autorizativa";
            this.dlLeiAutorizativa.DataListConfig.ValueMember = "nu_leiAutorizativa";
            this.dlLeiAutorizativa.MaxLength = 6;
            this.dlLeiAutorizativa.Required = true;
            this.dlLeiAutorizativa.RequiredText = "Lei Autorizativa";
            this.dlLeiAutorizativa.SelectedText = "";
            this.dlLeiAutorizativa.SelectedValue = "";
            this.dlLeiAutorizativa.WidthValue = 80;
            this.dlLeiAutorizativa.Location = new System.Drawing.Point(100, 38);
            this.dlLeiAutorizativa.Name = "dlLeiAutorizativa";
            this.dlLeiAutorizativa.Size = new System.Drawing.Size(440, 20);
            this.dlLeiAutorizativa.TabIndex = 4;
            // 
            // mskDataPubLei
            // 
            this.mskDataPubLei.ReadOnly = true;
            this.mskDataPubLei.Location = new System.Drawing.Point(625, 36);
            this.mskDataPubLei.Name = "mskDataPubLei";
            this.mskDataPubLei.Size = new System.Drawing.Size(110, 22);
            this.mskDataPubLei.TabIndex = 5;
            this.mskDataPubLei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAto_KeyDown);
            // 
            // mskTotalSuperavit
            // 
            this.mskTotalSuperavit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTotalSuperavit.Location = new System.Drawing.Point(100, 66);
            this.mskTotalSuperavit.Name = "mskTotalSuperavit";
            this.mskTotalSuperavit.Size = new System.Drawing.Size(120, 20);
            this.mskTotalSuperavit.TabIndex = 6;
            this.mskTotalSuperavit.TextChanged += new System.EventHandler(this.mskTotalAnulacao_TextChanged);
            // 
            // mskTotalExcesso
            // 
            this.mskTotalExcesso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTotalExcesso.Location = new System.Drawing.Point(340, 66);
            this.mskTotalExcesso.Name = "mskTotalExcesso";
            this.mskTotalExcesso.Size = new System.Drawing.Size(120, 20);
            this.mskTotalExcesso.TabIndex = 7;
            this.mskTotalExcesso.TextChanged += new System.EventHandler(this.mskTotalAnulacao_TextChanged);
            // 
            // mskTotalOperacaoCredito
            // 
            this.mskTotalOperacaoCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskTotalOperacaoCredito.Location = new System.Drawing.Point(600, 66);
            this.mskTotalOperacaoCredito.Name = "mskTotalOperacaoCredito";
            this.mskTotalOperacaoCredito.Size = new System.Drawing.Size(120, 20);
            this.mskTotalOperacaoCredito.TabIndex = 8;
            this.mskTotalOperacaoCredito.TextChanged += new System.EventHandler(this.mskTotalAnulacao_TextChanged);
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.MaxLength = 4000;
            this.txtObservacao.Location = new System.Drawing.Point(100, 94);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(660, 20);
            this.txtObservacao.TabIndex = 9;
            // 
            // btnUpDown
            // 
            this.btnUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
            this.btnUpDown.Tag = "Expandir";
            this.btnUpDown.Location = new System.Drawing.Point(764, 125);
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.Size = new System.Drawing.Size(22, 20);
            this.btnUpDown.TabIndex = 10;
            this.btnUpDown.Click += new System.EventHandler(this.btnUpDown_Click);
            // 
            // paginasItem
            // 
            this.paginasItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.paginasItem.Controls.Add(this.tabItens);
            this.paginasItem.Location = new System.Drawing.Point(3, 127);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.Size = new System.Drawing.Size(786, 362);
            this.paginasItem.TabIndex = 11;
            // 
            // tabItens
            // 
            this.tabItens.Controls.Add(this.gridViewSuplementacao);
            this.tabItens.Controls.Add(this.gridViewAnulacao);
            this.tabItens.Controls.Add(this.lblTotal);
            this.tabItens.Controls.Add(this.pnDotacao);
            this.tabItens.Location = new System.Drawing.Point(4, 22);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(778, 336);
            this.tabItens.TabIndex = 0;
            this.tabItens.Text = "Itens do Decreto";
            this.tabItens.UseVisualStyleBackColor = true;
            // 
            // pnDotacao
            // 
            this.pnDotacao.Controls.Add(this.rdSuplementar);
            this.pnDotacao.Controls.Add(this.rdAnular);
            this.pnDotacao.Controls.Add(this.dlEntidade);
            this.pnDotacao.Controls.Add(this.dlAcao);
            this.pnDotacao.Controls.Add(this.mskOrgao);
            this.pnDotacao.Controls.Add(this.mskUnidOrc);
            this.pnDotacao.Controls.Add(this.mskFuncao);
            this.pnDotacao.Controls.Add(this.mskSubFuncao);
            this.pnDotacao.Controls.Add(this.mskPrograma);
            this.pnDotacao.Controls.Add(this.lblOrgao);
            this.pnDotacao.Controls.Add(this.lblUnidOrc);
            this.pnDotacao.Controls.Add(this.lblFuncao);
            this.pnDotacao.Controls.Add(this.lblSubFuncao);
            this.pnDotacao.Controls.Add(this.lblPrograma);
            this.pnDotacao.Controls.Add(this.dlElemento);
            this.pnDotacao.Controls.Add(this.dlFonte);
            this.pnDotacao.Controls.Add(this.mskValor);
            this.pnDotacao.Controls.Add(this.mskSaldoDotacao);
            this.pnDotacao.Controls.Add(this.btnAdicionar);
            this.pnDotacao.Controls.Add(this.btnRemover);
            this.pnDotacao.Controls.Add(this.btnCancelarEdicao);
            this.pnDotacao.Controls.Add(this.pnlMensagem);
            this.pnDotacao.Controls.Add(this.label12);
            this.pnDotacao.Controls.Add(this.label13);
            this.pnDotacao.Controls.Add(this.label14);
            this.pnDotacao.Controls.Add(this.label15);
            this.pnDotacao.Controls.Add(this.label16);
            this.pnDotacao.Controls.Add(this.label17);
            this.pnDotacao.Controls.Add(this.label18);
            this.pnDotacao.Controls.Add(this.label19);
            this.pnDotacao.Controls.Add(this.label20);
            this.pnDotacao.Controls.Add(this.label21);
            this.pnDotacao.Controls.Add(this.label22);
            this.pnDotacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDotacao.Location = new System.Drawing.Point(0, 0);
            this.pnDotacao.Name = "pnDotacao";
            this.pnDotacao.Size = new System.Drawing.Size(778, 200);
            this.pnDotacao.TabIndex = 0;
            // 
            // rdSuplementar
            // 
            this.rdSuplementar.AutoSize = true;
            this.rdSuplementar.Checked = true;
            this.rdSuplementar.Text = "Suplementar (adição)";
            this.rdSuplementar.Location = new System.Drawing.Point(70, 6);
            this.rdSuplementar.Name = "rdSuplementar";
            this.rdSuplementar.Size = new System.Drawing.Size(140, 17);
            this.rdSuplementar.TabIndex = 0;
            // 
            // rdAnular
            // 
            this.rdAnular.AutoSize = true;
            this.rdAnular.Text = "Anular (redução)";
            this.rdAnular.Location = new System.Drawing.Point(230, 6);
            this.rdAnular.Name = "rdAnular";
            this.rdAnular.Size = new System.Drawing.Size(120, 17);
            this.rdAnular.TabIndex = 1;
            // 
            // dlEntidade
            // 
            this.dlEntidade.BackColor = System.Drawing.Color.Transparent;
            _ixvivex.Tauro.Components.DataListColumn dlEntidadeCol0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEntidadeCol0.DataPropertyName = "nu_cnpj";
            dlEntidadeCol0.HeaderText = "CNPJ";
            dlEntidadeCol0.Name = "nu_cnpj";
            dlEntidadeCol0.Visible = true;
            dlEntidadeCol0.Width = 25;
            this.dlEntidade.DataListConfig.DataListColumnCollection.Add(dlEntidadeCol0);
            _ixvivex.Tauro.Components.DataListColumn dlEntidadeCol1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlEntidadeCol1.DataPropertyName = "nm_unidGestora";
            dlEntidadeCol1.HeaderText = "Entidade";
            dlEntidadeCol1.Name = "nm_unidGestora";
            dlEntidadeCol1.Visible = true;
            dlEntidadeCol1.Width = 75;
            this.dlEntidade.DataListConfig.DataListColumnCollection.Add(dlEntidadeCol1);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEntidadePar0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEntidadePar0.DataType = "varchar";
            dlEntidadePar0.Name = "@nu_cnpj";
            dlEntidadePar0.ValueByFrmPrincipal = "nu_cnpj";
            this.dlEntidade.DataListConfig.ParameterCollection.Add(dlEntidadePar0);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlEntidadePar1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlEntidadePar1.DataType = "varchar";
            dlEntidadePar1.Name = "@dt_ano";
            dlEntidadePar1.ValueByFrmPrincipal = "anoReferencia";
            this.dlEntidade.DataListConfig.ParameterCollection.Add(dlEntidadePar1);
            this.dlEntidade.DataListConfig.DataListFormSettings.Title = "Listagem de Entidades";
            this.dlEntidade.DataListConfig.DisplayMember = "nm_unidGestora";
            this.dlEntidade.DataListConfig.StoredProcedure = "pd_ConsUGInferiores";
            this.dlEntidade.DataListConfig.ValueMember = "nu_cnpj";
            this.dlEntidade.MaxLength = 14;
            this.dlEntidade.Required = true;
            this.dlEntidade.RequiredText = "Entidade";
            this.dlEntidade.SelectedText = "";
            this.dlEntidade.SelectedValue = "";
            this.dlEntidade.WidthValue = 80;
            this.dlEntidade.Location = new System.Drawing.Point(70, 32);
            this.dlEntidade.Name = "dlEntidade";
            this.dlEntidade.Size = new System.Drawing.Size(690, 20);
            this.dlEntidade.TabIndex = 2;
            // 
            // dlAcao
            // 
            this.dlAcao.BackColor = System.Drawing.Color.Transparent;
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol0.DataPropertyName = "cd_acao";
            dlAcaoCol0.HeaderText = "Ação";
            dlAcaoCol0.Name = "cd_acao";
            dlAcaoCol0.Visible = true;
            dlAcaoCol0.Width = 15;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol0);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol1.DataPropertyName = "nm_acao";
            dlAcaoCol1.HeaderText = "Descrição";
            dlAcaoCol1.Name = "nm_acao";
            dlAcaoCol1.Visible = true;
            dlAcaoCol1.Width = 55;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol1);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol2.DataPropertyName = "cd_orgao";
            dlAcaoCol2.HeaderText = "Órgão";
            dlAcaoCol2.Name = "cd_orgao";
            dlAcaoCol2.Visible = false;
            dlAcaoCol2.Width = 0;
            dlAcaoCol2.TargetControl = "mskOrgao";
            dlAcaoCol2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol2);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol3.DataPropertyName = "nm_orgao";
            dlAcaoCol3.HeaderText = "nm_orgao";
            dlAcaoCol3.Name = "nm_orgao";
            dlAcaoCol3.Visible = false;
            dlAcaoCol3.Width = 0;
            dlAcaoCol3.TargetControl = "lblOrgao";
            dlAcaoCol3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol3);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol4 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol4.DataPropertyName = "cd_unidorcamentaria";
            dlAcaoCol4.HeaderText = "Unidade";
            dlAcaoCol4.Name = "cd_unidorcamentaria";
            dlAcaoCol4.Visible = false;
            dlAcaoCol4.Width = 0;
            dlAcaoCol4.TargetControl = "mskUnidOrc";
            dlAcaoCol4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol4);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol5 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol5.DataPropertyName = "nm_unidOrcamentaria";
            dlAcaoCol5.HeaderText = "nm_unid";
            dlAcaoCol5.Name = "nm_unidOrcamentaria";
            dlAcaoCol5.Visible = false;
            dlAcaoCol5.Width = 0;
            dlAcaoCol5.TargetControl = "lblUnidOrc";
            dlAcaoCol5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol5);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol6.DataPropertyName = "cd_funcao";
            dlAcaoCol6.HeaderText = "Função";
            dlAcaoCol6.Name = "cd_funcao";
            dlAcaoCol6.Visible = false;
            dlAcaoCol6.Width = 0;
            dlAcaoCol6.TargetControl = "mskFuncao";
            dlAcaoCol6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol6);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol7.DataPropertyName = "nm_funcao";
            dlAcaoCol7.HeaderText = "nm_funcao";
            dlAcaoCol7.Name = "nm_funcao";
            dlAcaoCol7.Visible = false;
            dlAcaoCol7.Width = 0;
            dlAcaoCol7.TargetControl = "lblFuncao";
            dlAcaoCol7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol7);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol8 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol8.DataPropertyName = "cd_subfuncao";
            dlAcaoCol8.HeaderText = "SubFunção";
            dlAcaoCol8.Name = "cd_subfuncao";
            dlAcaoCol8.Visible = false;
            dlAcaoCol8.Width = 0;
            dlAcaoCol8.TargetControl = "mskSubFuncao";
            dlAcaoCol8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol8);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol9 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol9.DataPropertyName = "nm_subFuncao";
            dlAcaoCol9.HeaderText = "nm_subfuncao";
            dlAcaoCol9.Name = "nm_subFuncao";
            dlAcaoCol9.Visible = false;
            dlAcaoCol9.Width = 0;
            dlAcaoCol9.TargetControl = "lblSubFuncao";
            dlAcaoCol9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol9);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol10 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol10.DataPropertyName = "cd_programa";
            dlAcaoCol10.HeaderText = "Programa";
            dlAcaoCol10.Name = "cd_programa";
            dlAcaoCol10.Visible = true;
            dlAcaoCol10.Width = 10;
            dlAcaoCol10.TargetControl = "mskPrograma";
            dlAcaoCol10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol10);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol11 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol11.DataPropertyName = "nm_programa";
            dlAcaoCol11.HeaderText = "nm_programa";
            dlAcaoCol11.Name = "nm_programa";
            dlAcaoCol11.Visible = false;
            dlAcaoCol11.Width = 0;
            dlAcaoCol11.TargetControl = "lblPrograma";
            dlAcaoCol11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.intoControl;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol11);
            _ixvivex.Tauro.Components.DataListColumn dlAcaoCol12 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcaoCol12.DataPropertyName = "cd_acaoDsp";
            dlAcaoCol12.HeaderText = "cd_acaoDsp";
            dlAcaoCol12.Name = "cd_acaoDsp";
            dlAcaoCol12.Visible = false;
            dlAcaoCol12.Width = 0;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcaoCol12);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcaoPar0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcaoPar0.DataType = "varchar";
            dlAcaoPar0.Name = "@busca";
            this.dlAcao.DataListConfig.ParameterCollection.Add(dlAcaoPar0);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcaoPar1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcaoPar1.DataType = "varchar";
            dlAcaoPar1.Name = "@nu_cnpj";
            dlAcaoPar1.ValueBySourceControl = "dlEntidade";
            this.dlAcao.DataListConfig.ParameterCollection.Add(dlAcaoPar1);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcaoPar2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcaoPar2.DataType = "varchar";
            dlAcaoPar2.Name = "@dt_ano";
            dlAcaoPar2.ValueByFrmPrincipal = "anoReferencia";
            this.dlAcao.DataListConfig.ParameterCollection.Add(dlAcaoPar2);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcaoPar3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcaoPar3.DataType = "varchar";
            dlAcaoPar3.Name = "@orgaos";
            dlAcaoPar3.ValueByFrmPrincipal = "Orgaos";
            this.dlAcao.DataListConfig.ParameterCollection.Add(dlAcaoPar3);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcaoPar4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcaoPar4.DataType = "varchar";
            dlAcaoPar4.Name = "@unidOrcs";
            dlAcaoPar4.ValueByFrmPrincipal = "UnidOrcs";
            this.dlAcao.DataListConfig.ParameterCollection.Add(dlAcaoPar4);
            _ixvivex.Tauro.Components.RequiredControl dlAcaoReq = new _ixvivex.Tauro.Components.RequiredControl();
            dlAcaoReq.ControlName = "dlEntidade";
            dlAcaoReq.Text = "Informe a Entidade.";
            this.dlAcao.RequiredControlsOnBeforeShow.Add(dlAcaoReq);
            this.dlAcao.DataListConfig.DataListFormSettings.Title = "Listagem de Ações";
            this.dlAcao.DataListConfig.DisplayMember = "nm_acao";
            this.dlAcao.DataListConfig.StoredProcedure = "pd_ConsAcao";
            this.dlAcao.DataListConfig.ValueMember = "cd_acao";
            this.dlAcao.MaxLength = 6;
            this.dlAcao.Required = true;
            this.dlAcao.RequiredText = "Ação";
            this.dlAcao.SelectedText = "";
            this.dlAcao.SelectedValue = "";
            this.dlAcao.WidthValue = 80;
            this.dlAcao.Location = new System.Drawing.Point(70, 56);
            this.dlAcao.Name = "dlAcao";
            this.dlAcao.Size = new System.Drawing.Size(690, 20);
            this.dlAcao.TabIndex = 3;
            // 
            // mskOrgao
            // 
            this.mskOrgao.ReadOnly = true;
            this.mskOrgao.TabStop = false;
            this.mskOrgao.Location = new System.Drawing.Point(70, 80);
            this.mskOrgao.Name = "mskOrgao";
            this.mskOrgao.Size = new System.Drawing.Size(60, 20);
            // 
            // lblOrgao
            // 
            this.lblOrgao.AutoEllipsis = true;
            this.lblOrgao.Location = new System.Drawing.Point(134, 83);
            this.lblOrgao.Name = "lblOrgao";
            this.lblOrgao.Size = new System.Drawing.Size(250, 16);
            // 
            // mskUnidOrc
            // 
            this.mskUnidOrc.ReadOnly = true;
            this.mskUnidOrc.TabStop = false;
            this.mskUnidOrc.Location = new System.Drawing.Point(450, 80);
            this.mskUnidOrc.Name = "mskUnidOrc";
            this.mskUnidOrc.Size = new System.Drawing.Size(60, 20);
            // 
            // lblUnidOrc
            // 
            this.lblUnidOrc.AutoEllipsis = true;
            this.lblUnidOrc.Location = new System.Drawing.Point(514, 83);
            this.lblUnidOrc.Name = "lblUnidOrc";
            this.lblUnidOrc.Size = new System.Drawing.Size(250, 16);
            // 
            // mskFuncao
            // 
            this.mskFuncao.ReadOnly = true;
            this.mskFuncao.TabStop = false;
            this.mskFuncao.Location = new System.Drawing.Point(70, 104);
            this.mskFuncao.Name = "mskFuncao";
            this.mskFuncao.Size = new System.Drawing.Size(60, 20);
            // 
            // lblFuncao
            // 
            this.lblFuncao.AutoEllipsis = true;
            this.lblFuncao.Location = new System.Drawing.Point(134, 107);
            this.lblFuncao.Name = "lblFuncao";
            this.lblFuncao.Size = new System.Drawing.Size(250, 16);
            // 
            // mskSubFuncao
            // 
            this.mskSubFuncao.ReadOnly = true;
            this.mskSubFuncao.TabStop = false;
            this.mskSubFuncao.Location = new System.Drawing.Point(450, 104);
            this.mskSubFuncao.Name = "mskSubFuncao";
            this.mskSubFuncao.Size = new System.Drawing.Size(60, 20);
            // 
            // lblSubFuncao
            // 
            this.lblSubFuncao.AutoEllipsis = true;
            this.lblSubFuncao.Location = new System.Drawing.Point(514, 107);
            this.lblSubFuncao.Name = "lblSubFuncao";
            this.lblSubFuncao.Size = new System.Drawing.Size(250, 16);
            // 
            // mskPrograma
            // 
            this.mskPrograma.ReadOnly = true;
            this.mskPrograma.TabStop = false;
            this.mskPrograma.Location = new System.Drawing.Point(70, 128);
            this.mskPrograma.Name = "mskPrograma";
            this.mskPrograma.Size = new System.Drawing.Size(60, 20);
            // 
            // lblPrograma
            // 
            this.lblPrograma.AutoEllipsis = true;
            this.lblPrograma.Location = new System.Drawing.Point(134, 131);
            this.lblPrograma.Name = "lblPrograma";
            this.lblPrograma.Size = new System.Drawing.Size(250, 16);
            // 
            // dlElemento
            // 
            this.dlElemento.BackColor = System.Drawing.Color.Transparent;
            _ixvivex.Tauro.Components.DataListColumn dlElementoCol0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlElementoCol0.DataPropertyName = "cd_itemDespesa";
            dlElementoCol0.HeaderText = "Código";
            dlElementoCol0.Name = "cd_itemDespesa";
            dlElementoCol0.Visible = true;
            dlElementoCol0.Width = 20;
            this.dlElemento.DataListConfig.DataListColumnCollection.Add(dlElementoCol0);
            _ixvivex.Tauro.Components.DataListColumn dlElementoCol1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlElementoCol1.DataPropertyName = "nm_itemDespesa";
            dlElementoCol1.HeaderText = "Descrição";
            dlElementoCol1.Name = "nm_itemDespesa";
            dlElementoCol1.Visible = true;
            dlElementoCol1.Width = 70;
            this.dlElemento.DataListConfig.DataListColumnCollection.Add(dlElementoCol1);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElementoPar0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElementoPar0.DataType = "varchar";
            dlElementoPar0.Name = "@busca";
            this.dlElemento.DataListConfig.ParameterCollection.Add(dlElementoPar0);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElementoPar1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElementoPar1.DataType = "varchar";
            dlElementoPar1.Name = "@nu_cnpj";
            dlElementoPar1.ValueBySourceControl = "dlEntidade";
            this.dlElemento.DataListConfig.ParameterCollection.Add(dlElementoPar1);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElementoPar2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElementoPar2.DataType = "varchar";
            dlElementoPar2.Name = "@dt_ano";
            dlElementoPar2.ValueByFrmPrincipal = "anoReferencia";
            this.dlElemento.DataListConfig.ParameterCollection.Add(dlElementoPar2);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlElementoPar3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlElementoPar3.DataType = "bit";
            dlElementoPar3.Name = "@fl_acaoDotacao";
            this.dlElemento.DataListConfig.ParameterCollection.Add(dlElementoPar3);
            _ixvivex.Tauro.Components.RequiredControl dlElementoReq = new _ixvivex.Tauro.Components.RequiredControl();
            dlElementoReq.ControlName = "dlAcao";
            dlElementoReq.Text = "Informe a Ação.";
            this.dlElemento.RequiredControlsOnBeforeShow.Add(dlElementoReq);
            this.dlElemento.DataListConfig.DataListFormSettings.Title = "Listagem de Elementos de Despesa";
            this.dlElemento.DataListConfig.DisplayMember = "nm_itemDespesa";
            this.dlElemento.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsItemDespesa";
            this.dlElemento.DataListConfig.ValueMember = "cd_itemDespesa";
            this.dlElemento.MaxLength = 8;
            this.dlElemento.Required = true;
            this.dlElemento.RequiredText = "Elemento";
            this.dlElemento.SelectedText = "";
            this.dlElemento.SelectedValue = "";
            this.dlElemento.WidthValue = 80;
            this.dlElemento.Location = new System.Drawing.Point(70, 152);
            this.dlElemento.Name = "dlElemento";
            this.dlElemento.Size = new System.Drawing.Size(310, 20);
            this.dlElemento.TabIndex = 4;
            this.dlElemento.DataListConfig.ParameterCollection[3].Value = "1";
            // 
            // dlFonte
            // 
            this.dlFonte.BackColor = System.Drawing.Color.Transparent;
            _ixvivex.Tauro.Components.DataListColumn dlFonteCol0 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFonteCol0.DataPropertyName = "cd_fonteRecurso";
            dlFonteCol0.HeaderText = "Código";
            dlFonteCol0.Name = "cd_fonteRecurso";
            dlFonteCol0.Visible = true;
            dlFonteCol0.Width = 20;
            this.dlFonte.DataListConfig.DataListColumnCollection.Add(dlFonteCol0);
            _ixvivex.Tauro.Components.DataListColumn dlFonteCol1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlFonteCol1.DataPropertyName = "nm_fonteRecurso";
            dlFonteCol1.HeaderText = "Descrição";
            dlFonteCol1.Name = "nm_fonteRecurso";
            dlFonteCol1.Visible = true;
            dlFonteCol1.Width = 70;
            this.dlFonte.DataListConfig.DataListColumnCollection.Add(dlFonteCol1);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFontePar0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFontePar0.DataType = "varchar";
            dlFontePar0.Name = "@busca";
            this.dlFonte.DataListConfig.ParameterCollection.Add(dlFontePar0);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlFontePar1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlFontePar1.DataType = "varchar";
            dlFontePar1.Name = "@sg_uf";
            dlFontePar1.ValueByFrmPrincipal = "sg_uf";
            this.dlFonte.DataListConfig.ParameterCollection.Add(dlFontePar1);
            _ixvivex.Tauro.Components.RequiredControl dlFonteReq = new _ixvivex.Tauro.Components.RequiredControl();
            dlFonteReq.ControlName = "dlElemento";
            dlFonteReq.Text = "Informe o Elemento.";
            this.dlFonte.RequiredControlsOnBeforeShow.Add(dlFonteReq);
            this.dlFonte.DataListConfig.DataListFormSettings.Title = "Listagem de Fontes de Recurso";
            this.dlFonte.DataListConfig.DisplayMember = "nm_fonteRecurso";
            this.dlFonte.DataListConfig.StoredProcedure = "pd_Contabilidade_ConsFonteRecurso";
            this.dlFonte.DataListConfig.ValueMember = "cd_fonteRecurso";
            this.dlFonte.MaxLength = 7;
            this.dlFonte.Required = true;
            this.dlFonte.RequiredText = "Fonte";
            this.dlFonte.SelectedText = "";
            this.dlFonte.SelectedValue = "";
            this.dlFonte.WidthValue = 80;
            this.dlFonte.Location = new System.Drawing.Point(450, 152);
            this.dlFonte.Name = "dlFonte";
            this.dlFonte.Size = new System.Drawing.Size(310, 20);
            this.dlFonte.TabIndex = 5;
            // 
            // mskValor
            // 
            this.mskValor.Required = true;
            this.mskValor.RequiredText = "Valor";
            this.mskValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValor.Location = new System.Drawing.Point(70, 176);
            this.mskValor.Name = "mskValor";
            this.mskValor.Size = new System.Drawing.Size(120, 20);
            this.mskValor.TabIndex = 6;
            // 
            // mskSaldoDotacao
            // 
            this.mskSaldoDotacao.ReadOnly = true;
            this.mskSaldoDotacao.TabStop = false;
            this.mskSaldoDotacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSaldoDotacao.Location = new System.Drawing.Point(290, 176);
            this.mskSaldoDotacao.Name = "mskSaldoDotacao";
            this.mskSaldoDotacao.Size = new System.Drawing.Size(120, 20);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Location = new System.Drawing.Point(450, 174);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionar.TabIndex = 7;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Text = "Remover";
            this.btnRemover.Location = new System.Drawing.Point(530, 174);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(75, 23);
            this.btnRemover.TabIndex = 7;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Text = "Cancelar Edição";
            this.btnCancelarEdicao.Location = new System.Drawing.Point(610, 174);
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Size = new System.Drawing.Size(100, 23);
            this.btnCancelarEdicao.TabIndex = 7;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click);
            // 
            // pnlMensagem
            // 
            this.pnlMensagem.Controls.Add(this.lblMensagem);
            this.pnlMensagem.Visible = false;
            this.pnlMensagem.Location = new System.Drawing.Point(390, 2);
            this.pnlMensagem.Name = "pnlMensagem";
            this.pnlMensagem.Size = new System.Drawing.Size(380, 24);
            this.pnlMensagem.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMensagem_Paint);
            // 
            // lblMensagem
            // 
            this.lblMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensagem.ForeColor = System.Drawing.Color.Red;
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMensagem.Location = new System.Drawing.Point(0, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(380, 24);
            // 
            // gridViewSuplementacao
            // 
            this.gridViewSuplementacao.AllowUserToAddRows = false;
            this.gridViewSuplementacao.AllowUserToDeleteRows = false;
            this.gridViewSuplementacao.AutoGenerateColumns = false;
            this.gridViewSuplementacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.gridViewSuplementacao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewSuplementacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewSuplementacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.chkSuplementacao, this.nu_cnpjAdicao, this.nm_unidGestoraAdicao, this.cd_acaoDsp, this.cd_acao, this.nm_acaoAdicao, this.cd_programaAdicao, this.nm_programaAdicao, this.cd_orgaoAdicao, this.nm_orgaoAdicao, this.cd_unidOrcamentariaAdicao, this.nm_unidOrcamentariaAdicao, this.cd_funcaoAdicao, this.nm_funcaoAdicao, this.cd_subFuncaoAdicao, this.nm_subFuncaoAdicao, this.cd_itemDespesa, this.nm_itemDespesaAdicao, this.cd_fonteRecurso, this.nm_fonteRecursoAdicao, this.vl_Alteracao });
            this.gridViewSuplementacao.ContextMenuStrip = this.contextMenuStrip;
            this.gridViewSuplementacao.RowHeadersVisible = false;
            this.gridViewSuplementacao.Location = new System.Drawing.Point(3, 204);
            this.gridViewSuplementacao.Name = "gridViewSuplementacao";
            this.gridViewSuplementacao.Size = new System.Drawing.Size(384, 108);
            this.gridViewSuplementacao.TabIndex = 0;
            this.gridViewSuplementacao.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewSuplementacao_CellMouseClick);
            this.chkSuplementacao.HeaderText = "";
            this.chkSuplementacao.Name = "chkSuplementacao";
            this.chkSuplementacao.Width = 22;
            this.nu_cnpjAdicao.DataPropertyName = "nu_cnpj";
            this.nu_cnpjAdicao.HeaderText = "CNPJ";
            this.nu_cnpjAdicao.Name = "nu_cnpjAdicao";
            this.nu_cnpjAdicao.ReadOnly = true;
            this.nu_cnpjAdicao.Visible = false;
            this.nm_unidGestoraAdicao.DataPropertyName = "nm_unidGestora";
            this.nm_unidGestoraAdicao.HeaderText = "Entidade";
            this.nm_unidGestoraAdicao.Name = "nm_unidGestoraAdicao";
            this.nm_unidGestoraAdicao.ReadOnly = true;
            this.nm_unidGestoraAdicao.Width = 110;
            this.cd_acaoDsp.DataPropertyName = "cd_acaoDsp";
            this.cd_acaoDsp.HeaderText = "Ação";
            this.cd_acaoDsp.Name = "cd_acaoDsp";
            this.cd_acaoDsp.ReadOnly = true;
            this.cd_acaoDsp.Width = 55;
            this.cd_acao.DataPropertyName = "cd_acao";
            this.cd_acao.HeaderText = "cd_acao";
            this.cd_acao.Name = "cd_acao";
            this.cd_acao.ReadOnly = true;
            this.cd_acao.Visible = false;
            this.nm_acaoAdicao.DataPropertyName = "nm_acao";
            this.nm_acaoAdicao.HeaderText = "Nome da Ação";
            this.nm_acaoAdicao.Name = "nm_acaoAdicao";
            this.nm_acaoAdicao.ReadOnly = true;
            this.nm_acaoAdicao.Visible = false;
            this.cd_programaAdicao.DataPropertyName = "cd_programa";
            this.cd_programaAdicao.HeaderText = "Programa";
            this.cd_programaAdicao.Name = "cd_programaAdicao";
            this.cd_programaAdicao.ReadOnly = true;
            this.cd_programaAdicao.Visible = false;
            this.nm_programaAdicao.DataPropertyName = "nm_programa";
            this.nm_programaAdicao.HeaderText = "nm_programa";
            this.nm_programaAdicao.Name = "nm_programaAdicao";
            this.nm_programaAdicao.ReadOnly = true;
            this.nm_programaAdicao.Visible = false;
            this.cd_orgaoAdicao.DataPropertyName = "cd_orgao";
            this.cd_orgaoAdicao.HeaderText = "Órgão";
            this.cd_orgaoAdicao.Name = "cd_orgaoAdicao";
            this.cd_orgaoAdicao.ReadOnly = true;
            this.cd_orgaoAdicao.Visible = false;
            this.nm_orgaoAdicao.DataPropertyName = "nm_orgao";
            this.nm_orgaoAdicao.HeaderText = "nm_orgao";
            this.nm_orgaoAdicao.Name = "nm_orgaoAdicao";
            this.nm_orgaoAdicao.ReadOnly = true;
            this.nm_orgaoAdicao.Visible = false;
            this.cd_unidOrcamentariaAdicao.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentariaAdicao.HeaderText = "Unidade";
            this.cd_unidOrcamentariaAdicao.Name = "cd_unidOrcamentariaAdicao";
            this.cd_unidOrcamentariaAdicao.ReadOnly = true;
            this.cd_unidOrcamentariaAdicao.Visible = false;
            this.nm_unidOrcamentariaAdicao.DataPropertyName = "nm_unidOrcamentaria";
            this.nm_unidOrcamentariaAdicao.HeaderText = "nm_unid";
            this.nm_unidOrcamentariaAdicao.Name = "nm_unidOrcamentariaAdicao";
            this.nm_unidOrcamentariaAdicao.ReadOnly = true;
            this.nm_unidOrcamentariaAdicao.Visible = false;
            this.cd_funcaoAdicao.DataPropertyName = "cd_funcao";
            this.cd_funcaoAdicao.HeaderText = "Função";
            this.cd_funcaoAdicao.Name = "cd_funcaoAdicao";
            this.cd_funcaoAdicao.ReadOnly = true;
            this.cd_funcaoAdicao.Visible = false;
            this.nm_funcaoAdicao.DataPropertyName = "nm_funcao";
            this.nm_funcaoAdicao.HeaderText = "nm_funcao";
            this.nm_funcaoAdicao.Name = "nm_funcaoAdicao";
            this.nm_funcaoAdicao.ReadOnly = true;
            this.nm_funcaoAdicao.Visible = false;
            this.cd_subFuncaoAdicao.DataPropertyName = "cd_subFuncao";
            this.cd_subFuncaoAdicao.HeaderText = "SubFunção";
            this.cd_subFuncaoAdicao.Name = "cd_subFuncaoAdicao";
            this.cd_subFuncaoAdicao.ReadOnly = true;
            this.cd_subFuncaoAdicao.Visible = false;
            this.nm_subFuncaoAdicao.DataPropertyName = "nm_subFuncao";
            this.nm_subFuncaoAdicao.HeaderText = "nm_subfuncao";
            this.nm_subFuncaoAdicao.Name = "nm_subFuncaoAdicao";
            this.nm_subFuncaoAdicao.ReadOnly = true;
            this.nm_subFuncaoAdicao.Visible = false;
            this.cd_itemDespesa.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesa.HeaderText = "Elemento";
            this.cd_itemDespesa.Name = "cd_itemDespesa";
            this.cd_itemDespesa.ReadOnly = true;
            this.cd_itemDespesa.Width = 65;
            this.nm_itemDespesaAdicao.DataPropertyName = "nm_itemDespesa";
            this.nm_itemDespesaAdicao.HeaderText = "nm_item";
            this.nm_itemDespesaAdicao.Name = "nm_itemDespesaAdicao";
            this.nm_itemDespesaAdicao.ReadOnly = true;
            this.nm_itemDespesaAdicao.Visible = false;
            this.cd_fonteRecurso.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecurso.HeaderText = "Fonte";
            this.cd_fonteRecurso.Name = "cd_fonteRecurso";
            this.cd_fonteRecurso.ReadOnly = true;
            this.cd_fonteRecurso.Width = 55;
            this.nm_fonteRecursoAdicao.DataPropertyName = "nm_fonteRecurso";
            this.nm_fonteRecursoAdicao.HeaderText = "nm_fonte";
            this.nm_fonteRecursoAdicao.Name = "nm_fonteRecursoAdicao";
            this.nm_fonteRecursoAdicao.ReadOnly = true;
            this.nm_fonteRecursoAdicao.Visible = false;
            this.vl_Alteracao.DataPropertyName = "vl_alteracao";
            this.vl_Alteracao.HeaderText = "Valor";
            this.vl_Alteracao.Name = "vl_Alteracao";
            this.vl_Alteracao.ReadOnly = true;
            this.vl_Alteracao.Width = 85;
            this.vl_Alteracao.DefaultCellStyle.Format = "N2";
            this.vl_Alteracao.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // gridViewAnulacao
            // 
            this.gridViewAnulacao.AllowUserToAddRows = false;
            this.gridViewAnulacao.AllowUserToDeleteRows = false;
            this.gridViewAnulacao.AutoGenerateColumns = false;
            this.gridViewAnulacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gridViewAnulacao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewAnulacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewAnulacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.chkAnulacao, this.nu_cnpjAnulacao, this.nm_unidGestoraAnulacao, this.cd_acaoAnulacaoDsp, this.cd_acaoAnulacao, this.nm_acaoAnulacao, this.cd_programaAnulacao, this.nm_programaAnulacao, this.cd_orgaoAnulacao, this.nm_orgaoAnulacao, this.cd_unidOrcamentariaAnulacao, this.nm_unidOrcamentariaAnulacao, this.cd_funcaoAnulacao, this.nm_funcaoAnulacao, this.cd_subFuncaoAnulacao, this.nm_subFuncaoAnulacao, this.cd_itemDespesaAnulacao, this.nm_itemDespesaAnulacao, this.cd_fonteRecursoAnulacao, this.nm_fonteRecursoAnulacao, this.vl_AlteracaoAnulacao });
            this.gridViewAnulacao.ContextMenuStrip = this.contextMenuStrip;
            this.gridViewAnulacao.RowHeadersVisible = false;
            this.gridViewAnulacao.Location = new System.Drawing.Point(391, 204);
            this.gridViewAnulacao.Name = "gridViewAnulacao";
            this.gridViewAnulacao.Size = new System.Drawing.Size(384, 108);
            this.gridViewAnulacao.TabIndex = 0;
            this.gridViewAnulacao.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewSuplementacao_CellMouseClick);
            this.chkAnulacao.HeaderText = "";
            this.chkAnulacao.Name = "chkAnulacao";
            this.chkAnulacao.Width = 22;
            this.nu_cnpjAnulacao.DataPropertyName = "nu_cnpj";
            this.nu_cnpjAnulacao.HeaderText = "CNPJ";
            this.nu_cnpjAnulacao.Name = "nu_cnpjAnulacao";
            this.nu_cnpjAnulacao.ReadOnly = true;
            this.nu_cnpjAnulacao.Visible = false;
            this.nm_unidGestoraAnulacao.DataPropertyName = "nm_unidGestora";
            this.nm_unidGestoraAnulacao.HeaderText = "Entidade";
            this.nm_unidGestoraAnulacao.Name = "nm_unidGestoraAnulacao";
            this.nm_unidGestoraAnulacao.ReadOnly = true;
            this.nm_unidGestoraAnulacao.Width = 110;
            this.cd_acaoAnulacaoDsp.DataPropertyName = "cd_acaoDsp";
            this.cd_acaoAnulacaoDsp.HeaderText = "Ação";
            this.cd_acaoAnulacaoDsp.Name = "cd_acaoAnulacaoDsp";
            this.cd_acaoAnulacaoDsp.ReadOnly = true;
            this.cd_acaoAnulacaoDsp.Width = 55;
            this.cd_acaoAnulacao.DataPropertyName = "cd_acao";
            this.cd_acaoAnulacao.HeaderText = "cd_acao";
            this.cd_acaoAnulacao.Name = "cd_acaoAnulacao";
            this.cd_acaoAnulacao.ReadOnly = true;
            this.cd_acaoAnulacao.Visible = false;
            this.nm_acaoAnulacao.DataPropertyName = "nm_acao";
            this.nm_acaoAnulacao.HeaderText = "Nome da Ação";
            this.nm_acaoAnulacao.Name = "nm_acaoAnulacao";
            this.nm_acaoAnulacao.ReadOnly = true;
            this.nm_acaoAnulacao.Visible = false;
            this.cd_programaAnulacao.DataPropertyName = "cd_programa";
            this.cd_programaAnulacao.HeaderText = "Programa";
            this.cd_programaAnulacao.Name = "cd_programaAnulacao";
            this.cd_programaAnulacao.ReadOnly = true;
            this.cd_programaAnulacao.Visible = false;
            this.nm_programaAnulacao.DataPropertyName = "nm_programa";
            this.nm_programaAnulacao.HeaderText = "nm_programa";
            this.nm_programaAnulacao.Name = "nm_programaAnulacao";
            this.nm_programaAnulacao.ReadOnly = true;
            this.nm_programaAnulacao.Visible = false;
            this.cd_orgaoAnulacao.DataPropertyName = "cd_orgao";
            this.cd_orgaoAnulacao.HeaderText = "Órgão";
            this.cd_orgaoAnulacao.Name = "cd_orgaoAnulacao";
            this.cd_orgaoAnulacao.ReadOnly = true;
            this.cd_orgaoAnulacao.Visible = false;
            this.nm_orgaoAnulacao.DataPropertyName = "nm_orgao";
            this.nm_orgaoAnulacao.HeaderText = "nm_orgao";
            this.nm_orgaoAnulacao.Name = "nm_orgaoAnulacao";
            this.nm_orgaoAnulacao.ReadOnly = true;
            this.nm_orgaoAnulacao.Visible = false;
            this.cd_unidOrcamentariaAnulacao.DataPropertyName = "cd_unidOrcamentaria";
            this.cd_unidOrcamentariaAnulacao.HeaderText = "Unidade";
            this.cd_unidOrcamentariaAnulacao.Name = "cd_unidOrcamentariaAnulacao";
            this.cd_unidOrcamentariaAnulacao.ReadOnly = true;
            this.cd_unidOrcamentariaAnulacao.Visible = false;
            this.nm_unidOrcamentariaAnulacao.DataPropertyName = "nm_unidOrcamentaria";
            this.nm_unidOrcamentariaAnulacao.HeaderText = "nm_unid";
            this.nm_unidOrcamentariaAnulacao.Name = "nm_unidOrcamentariaAnulacao";
            this.nm_unidOrcamentariaAnulacao.ReadOnly = true;
            this.nm_unidOrcamentariaAnulacao.Visible = false;
            this.cd_funcaoAnulacao.DataPropertyName = "cd_funcao";
            this.cd_funcaoAnulacao.HeaderText = "Função";
            this.cd_funcaoAnulacao.Name = "cd_funcaoAnulacao";
            this.cd_funcaoAnulacao.ReadOnly = true;
            this.cd_funcaoAnulacao.Visible = false;
            this.nm_funcaoAnulacao.DataPropertyName = "nm_funcao";
            this.nm_funcaoAnulacao.HeaderText = "nm_funcao";
            this.nm_funcaoAnulacao.Name = "nm_funcaoAnulacao";
            this.nm_funcaoAnulacao.ReadOnly = true;
            this.nm_funcaoAnulacao.Visible = false;
            this.cd_subFuncaoAnulacao.DataPropertyName = "cd_subFuncao";
            this.cd_subFuncaoAnulacao.HeaderText = "SubFunção";
            this.cd_subFuncaoAnulacao.Name = "cd_subFuncaoAnulacao";
            this.cd_subFuncaoAnulacao.ReadOnly = true;
            this.cd_subFuncaoAnulacao.Visible = false;
            this.nm_subFuncaoAnulacao.DataPropertyName = "nm_subFuncao";
            this.nm_subFuncaoAnulacao.HeaderText = "nm_subfuncao";
            this.nm_subFuncaoAnulacao.Name = "nm_subFuncaoAnulacao";
            this.nm_subFuncaoAnulacao.ReadOnly = true;
            this.nm_subFuncaoAnulacao.Visible = false;
            this.cd_itemDespesaAnulacao.DataPropertyName = "cd_itemDespesa";
            this.cd_itemDespesaAnulacao.HeaderText = "Elemento";
            this.cd_itemDespesaAnulacao.Name = "cd_itemDespesaAnulacao";
            this.cd_itemDespesaAnulacao.ReadOnly = true;
            this.cd_itemDespesaAnulacao.Width = 65;
            this.nm_itemDespesaAnulacao.DataPropertyName = "nm_itemDespesa";
            this.nm_itemDespesaAnulacao.HeaderText = "nm_item";
            this.nm_itemDespesaAnulacao.Name = "nm_itemDespesaAnulacao";
            this.nm_itemDespesaAnulacao.ReadOnly = true;
            this.nm_itemDespesaAnulacao.Visible = false;
            this.cd_fonteRecursoAnulacao.DataPropertyName = "cd_fonteRecurso";
            this.cd_fonteRecursoAnulacao.HeaderText = "Fonte";
            this.cd_fonteRecursoAnulacao.Name = "cd_fonteRecursoAnulacao";
            this.cd_fonteRecursoAnulacao.ReadOnly = true;
            this.cd_fonteRecursoAnulacao.Width = 55;
            this.nm_fonteRecursoAnulacao.DataPropertyName = "nm_fonteRecurso";
            this.nm_fonteRecursoAnulacao.HeaderText = "nm_fonte";
            this.nm_fonteRecursoAnulacao.Name = "nm_fonteRecursoAnulacao";
            this.nm_fonteRecursoAnulacao.ReadOnly = true;
            this.nm_fonteRecursoAnulacao.Visible = false;
            this.vl_AlteracaoAnulacao.DataPropertyName = "vl_alteracao";
            this.vl_AlteracaoAnulacao.HeaderText = "Valor";
            this.vl_AlteracaoAnulacao.Name = "vl_AlteracaoAnulacao";
            this.vl_AlteracaoAnulacao.ReadOnly = true;
            this.vl_AlteracaoAnulacao.Width = 85;
            this.vl_AlteracaoAnulacao.DefaultCellStyle.Format = "N2";
            this.vl_AlteracaoAnulacao.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Text = "Adições: 0,00          Anulações: 0,00          Recursos: 0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotal.Location = new System.Drawing.Point(0, 316);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(778, 20);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Size = new System.Drawing.Size(792, 492);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(786, 32);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Text = "Buscar";
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(50, 6);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(430, 20);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Location = new System.Drawing.Point(486, 4);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.Location = new System.Drawing.Point(566, 4);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 23);
            this.btnRetornar.TabIndex = 2;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colNuCredito, this.colDtPubCredito, this.colNmTipo, this.colNuLei, this.colNmLei, this.colVlAdicao, this.colVlAnulacao });
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Location = new System.Drawing.Point(3, 35);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(786, 454);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            this.colNuCredito.DataPropertyName = "nu_credito";
            this.colNuCredito.HeaderText = "Decreto";
            this.colNuCredito.Name = "colNuCredito";
            this.colNuCredito.Width = 70;
            this.colDtPubCredito.DataPropertyName = "dt_pubCredito";
            this.colDtPubCredito.HeaderText = "Data";
            this.colDtPubCredito.Name = "colDtPubCredito";
            this.colDtPubCredito.Width = 75;
            this.colNmTipo.DataPropertyName = "nm_tipoCreditoFundamento";
            this.colNmTipo.HeaderText = "Fundamento";
            this.colNmTipo.Name = "colNmTipo";
            this.colNmTipo.Width = 130;
            this.colNuLei.DataPropertyName = "nu_leiAutorizativa";
            this.colNuLei.HeaderText = "Lei";
            this.colNuLei.Name = "colNuLei";
            this.colNuLei.Width = 55;
            this.colNmLei.DataPropertyName = "nm_leiAutorizativa";
            this.colNmLei.HeaderText = "Lei Autorizativa";
            this.colNmLei.Name = "colNmLei";
            this.colNmLei.Width = 200;
            this.colVlAdicao.DataPropertyName = "vl_adicao";
            this.colVlAdicao.HeaderText = "Adições";
            this.colVlAdicao.Name = "colVlAdicao";
            this.colVlAdicao.Width = 90;
            this.colVlAdicao.DefaultCellStyle.Format = "N2";
            this.colVlAdicao.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colVlAnulacao.DataPropertyName = "vl_anulacao";
            this.colVlAnulacao.HeaderText = "Anulações";
            this.colVlAnulacao.Name = "colVlAnulacao";
            this.colVlAnulacao.Width = 90;
            this.colVlAnulacao.DefaultCellStyle.Format = "N2";
            this.colVlAnulacao.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItemEditar });
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemEditar.Text = "Editar";
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // frmCadCreditoAdicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadCreditoAdicional";
            this.Text = "Créditos Adicionais";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSuplementacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnulacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.MaskedTextBox mskCredito;
        private _ixvivex.Tauro.Components.MaskDate mskDataCredito;
        private System.Windows.Forms.ComboBox cbbTipoOperacao;
        private _ixvivex.Tauro.Components.DataList dlLeiAutorizativa;
        private _ixvivex.Tauro.Components.MaskDate mskDataPubLei;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalSuperavit;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalExcesso;
        private _ixvivex.Tauro.Components.MaskMoney mskTotalOperacaoCredito;
        private System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Button btnUpDown;
        private System.Windows.Forms.TabControl paginasItem;
        private System.Windows.Forms.TabPage tabItens;
        private System.Windows.Forms.Panel pnDotacao;
        private System.Windows.Forms.RadioButton rdSuplementar;
        private System.Windows.Forms.RadioButton rdAnular;
        private _ixvivex.Tauro.Components.DataList dlEntidade;
        private _ixvivex.Tauro.Components.DataList dlAcao;
        private _ixvivex.Tauro.Components.DataList dlElemento;
        private _ixvivex.Tauro.Components.DataList dlFonte;
        private System.Windows.Forms.MaskedTextBox mskOrgao;
        private System.Windows.Forms.Label lblOrgao;
        private System.Windows.Forms.MaskedTextBox mskUnidOrc;
        private System.Windows.Forms.Label lblUnidOrc;
        private System.Windows.Forms.MaskedTextBox mskFuncao;
        private System.Windows.Forms.Label lblFuncao;
        private System.Windows.Forms.MaskedTextBox mskSubFuncao;
        private System.Windows.Forms.Label lblSubFuncao;
        private System.Windows.Forms.MaskedTextBox mskPrograma;
        private System.Windows.Forms.Label lblPrograma;
        private _ixvivex.Tauro.Components.MaskMoney mskValor;
        private _ixvivex.Tauro.Components.MaskMoney mskSaldoDotacao;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnCancelarEdicao;
        private System.Windows.Forms.Panel pnlMensagem;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.DataGridView gridViewSuplementacao;
        private System.Windows.Forms.DataGridView gridViewAnulacao;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidGestoraAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acaoDsp;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_acaoAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_programaAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_programaAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_orgaoAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgaoAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_unidOrcamentariaAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidOrcamentariaAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_funcaoAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcaoAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_subFuncaoAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_subFuncaoAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemDespesaAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fonteRecursoAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_Alteracao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cnpjAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidGestoraAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acaoAnulacaoDsp;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_acaoAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_acaoAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_programaAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_programaAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_orgaoAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_orgaoAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_unidOrcamentariaAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_unidOrcamentariaAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_funcaoAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_funcaoAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_subFuncaoAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_subFuncaoAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_itemDespesaAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_itemDespesaAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_fonteRecursoAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_fonteRecursoAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_AlteracaoAnulacao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkSuplementacao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkAnulacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNuCredito;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDtPubCredito;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNmTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNuLei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNmLei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVlAdicao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVlAnulacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
    }
}
