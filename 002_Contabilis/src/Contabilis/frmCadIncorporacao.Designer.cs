namespace Contabilis
{
    partial class frmCadIncorporacao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadIncorporacao));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.pnBusca = new System.Windows.Forms.Panel();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.lblObrigatorio = new System.Windows.Forms.Label();
            this.tabItens = new System.Windows.Forms.TabControl();
            this.tabReceita = new System.Windows.Forms.TabPage();
            this.tabDespesa = new System.Windows.Forms.TabPage();
            this.tabMovimentacao = new System.Windows.Forms.TabPage();
            this.tabRetencao = new System.Windows.Forms.TabPage();
            this.tabParametro = new System.Windows.Forms.TabPage();
            this.lblMes = new System.Windows.Forms.Label();
            this.cboMes = new System.Windows.Forms.ComboBox();
            this.lblData = new System.Windows.Forms.Label();
            this.mskData = new _ixvivex.Tauro.Components.MaskDate();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.lblOrgao = new System.Windows.Forms.Label();
            this.dlUnidade = new _ixvivex.Tauro.Components.DataList();
            this.lblUnidade = new System.Windows.Forms.Label();
            this.dlItemReceita = new _ixvivex.Tauro.Components.DataList();
            this.lblItemReceita = new System.Windows.Forms.Label();
            this.lblValorReceita = new System.Windows.Forms.Label();
            this.mskValorReceita = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarReceita = new System.Windows.Forms.Button();
            this.btnRemoverReceita = new System.Windows.Forms.Button();
            this.gridReceita = new System.Windows.Forms.DataGridView();
            this.col_Receita_cd_itemreceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Receita_nm_itemreceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Receita_vl_receita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dlAcao = new _ixvivex.Tauro.Components.DataList();
            this.lblAcao = new System.Windows.Forms.Label();
            this.dlItemDespesa = new _ixvivex.Tauro.Components.DataList();
            this.lblItemDespesa = new System.Windows.Forms.Label();
            this.lblFonte = new System.Windows.Forms.Label();
            this.txtFonte = new System.Windows.Forms.TextBox();
            this.lblEmpenhado = new System.Windows.Forms.Label();
            this.mskEmpenhado = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblLiquidado = new System.Windows.Forms.Label();
            this.mskLiquidado = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblPago = new System.Windows.Forms.Label();
            this.mskPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarDespesa = new System.Windows.Forms.Button();
            this.btnRemoverDespesa = new System.Windows.Forms.Button();
            this.gridDespesa = new System.Windows.Forms.DataGridView();
            this.col_Despesa_cd_acao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Despesa_cd_itemdespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Despesa_nm_itemdespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Despesa_cd_fonterecurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Despesa_vl_empenhado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Despesa_vl_liquidado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Despesa_vl_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblEvento = new System.Windows.Forms.Label();
            this.txtEvento = new System.Windows.Forms.TextBox();
            this.txtSubEvento = new System.Windows.Forms.TextBox();
            this.lblValorEvento = new System.Windows.Forms.Label();
            this.mskValorEvento = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarEvento = new System.Windows.Forms.Button();
            this.btnRemoverEvento = new System.Windows.Forms.Button();
            this.gridEvento = new System.Windows.Forms.DataGridView();
            this.col_Evento_cd_eventopcasp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Evento_cd_subeventopcasp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Evento_vl_evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTipoMov = new System.Windows.Forms.Label();
            this.cboTipoMov = new System.Windows.Forms.ComboBox();
            this.chkRestos = new System.Windows.Forms.CheckBox();
            this.dlContaDebito = new _ixvivex.Tauro.Components.DataList();
            this.lblContaDebito = new System.Windows.Forms.Label();
            this.dlContaCredito = new _ixvivex.Tauro.Components.DataList();
            this.lblContaCredito = new System.Windows.Forms.Label();
            this.lblValorMov = new System.Windows.Forms.Label();
            this.mskValorMov = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarMov = new System.Windows.Forms.Button();
            this.btnRemoverMov = new System.Windows.Forms.Button();
            this.gridMovimentacao = new System.Windows.Forms.DataGridView();
            this.col_Movimentacao_cd_contacontabildebitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Movimentacao_cd_contacontabilcreditada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Movimentacao_fl_restosAPagar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_Movimentacao_vl_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAbertura = new System.Windows.Forms.Label();
            this.btnRemoverAbertura = new System.Windows.Forms.Button();
            this.gridAbertura = new System.Windows.Forms.DataGridView();
            this.col_Abertura_cd_contacontabildebitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Abertura_cd_contacontabilcreditada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Abertura_vl_movimentacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dlContaRetencao = new _ixvivex.Tauro.Components.DataList();
            this.lblContaRetencao = new System.Windows.Forms.Label();
            this.lblValorRetencao = new System.Windows.Forms.Label();
            this.mskValorRetencao = new _ixvivex.Tauro.Components.MaskMoney();
            this.btnAdicionarRetencao = new System.Windows.Forms.Button();
            this.btnRemoverRetencao = new System.Windows.Forms.Button();
            this.gridRetencao = new System.Windows.Forms.DataGridView();
            this.col_Retencao_cd_contacontabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Retencao_nm_contacontabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Retencao_vl_retencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dlContaBancoReceita = new _ixvivex.Tauro.Components.DataList();
            this.lblContaBancoReceita = new System.Windows.Forms.Label();
            this.dlContaBancoDespesa = new _ixvivex.Tauro.Components.DataList();
            this.lblContaBancoDespesa = new System.Windows.Forms.Label();
            this.btnAdicionarParametro = new System.Windows.Forms.Button();
            this.btnRemoverParametro = new System.Windows.Forms.Button();
            this.gridParametro = new System.Windows.Forms.DataGridView();
            this.col_Parametro_cd_orgao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Parametro_cd_unidorcamentaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Parametro_cd_contabancoreceita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Parametro_cd_contabancodespesa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sq_incorporacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_mes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_incorporacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_receita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_vl_empenhado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.pnBusca.SuspendLayout();
            this.tabItens.SuspendLayout();
            this.tabReceita.SuspendLayout();
            this.tabDespesa.SuspendLayout();
            this.tabMovimentacao.SuspendLayout();
            this.tabRetencao.SuspendLayout();
            this.tabParametro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAbertura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRetencao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametro)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(820, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(410, 5);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(400, 20);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Incorporação de Unidade";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncluir,
            this.btnGravar,
            this.btnCancelar,
            this.btnExcluir,
            this.toolStripSeparator1,
            this.btnConsultar});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(820, 25);
            this.toolStrip.TabIndex = 1;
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
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 416);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(820, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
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
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(820, 361);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabItens);
            this.tabCadastro.Controls.Add(this.lblObrigatorio);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(812, 332);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // lblObrigatorio
            // 
            this.lblObrigatorio.AutoSize = true;
            this.lblObrigatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblObrigatorio.Location = new System.Drawing.Point(640, 13);
            this.lblObrigatorio.Name = "lblObrigatorio";
            this.lblObrigatorio.Text = "(*) Mês, data e unidade";
            // 
            // tabItens
            // 
            this.tabItens.Controls.Add(this.tabReceita);
            this.tabItens.Controls.Add(this.tabDespesa);
            this.tabItens.Controls.Add(this.tabMovimentacao);
            this.tabItens.Controls.Add(this.tabRetencao);
            this.tabItens.Controls.Add(this.tabParametro);
            this.tabItens.Location = new System.Drawing.Point(5, 64);
            this.tabItens.Name = "tabItens";
            this.tabItens.SelectedIndex = 0;
            this.tabItens.Size = new System.Drawing.Size(800, 266);
            this.tabItens.TabIndex = 10;
            // 
            // tabReceita
            // 
            this.tabReceita.Name = "tabReceita";
            this.tabReceita.Padding = new System.Windows.Forms.Padding(3);
            this.tabReceita.Text = "Receitas";
            this.tabReceita.UseVisualStyleBackColor = true;
            // 
            // tabDespesa
            // 
            this.tabDespesa.Name = "tabDespesa";
            this.tabDespesa.Padding = new System.Windows.Forms.Padding(3);
            this.tabDespesa.Text = "Despesas";
            this.tabDespesa.UseVisualStyleBackColor = true;
            // 
            // tabMovimentacao
            // 
            this.tabMovimentacao.Name = "tabMovimentacao";
            this.tabMovimentacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabMovimentacao.Text = "Movimentações e Abertura de Saldos";
            this.tabMovimentacao.UseVisualStyleBackColor = true;
            // 
            // tabRetencao
            // 
            this.tabRetencao.Name = "tabRetencao";
            this.tabRetencao.Padding = new System.Windows.Forms.Padding(3);
            this.tabRetencao.Text = "Retenções";
            this.tabRetencao.UseVisualStyleBackColor = true;
            // 
            // tabParametro
            // 
            this.tabParametro.Name = "tabParametro";
            this.tabParametro.Padding = new System.Windows.Forms.Padding(3);
            this.tabParametro.Text = "Parâmetros";
            this.tabParametro.UseVisualStyleBackColor = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.pnBusca);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(812, 332);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_sq_incorporacao,
            this.col_nm_mes,
            this.col_dt_incorporacao,
            this.col_vl_receita,
            this.col_vl_empenhado});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.MultiSelect = false;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // col_sq_incorporacao
            // 
            this.col_sq_incorporacao.DataPropertyName = "sq_incorporacao";
            this.col_sq_incorporacao.FillWeight = 30F;
            this.col_sq_incorporacao.HeaderText = "Nº";
            this.col_sq_incorporacao.Name = "col_sq_incorporacao";
            this.col_sq_incorporacao.ReadOnly = true;
            // 
            // col_nm_mes
            // 
            this.col_nm_mes.DataPropertyName = "nm_mes";
            this.col_nm_mes.FillWeight = 50F;
            this.col_nm_mes.HeaderText = "Mês";
            this.col_nm_mes.Name = "col_nm_mes";
            this.col_nm_mes.ReadOnly = true;
            // 
            // col_dt_incorporacao
            // 
            this.col_dt_incorporacao.DataPropertyName = "dt_incorporacao";
            this.col_dt_incorporacao.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.col_dt_incorporacao.FillWeight = 50F;
            this.col_dt_incorporacao.HeaderText = "Data";
            this.col_dt_incorporacao.Name = "col_dt_incorporacao";
            this.col_dt_incorporacao.ReadOnly = true;
            // 
            // col_vl_receita
            // 
            this.col_vl_receita.DataPropertyName = "vl_receita";
            this.col_vl_receita.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_vl_receita.DefaultCellStyle.Format = "N2";
            this.col_vl_receita.FillWeight = 60F;
            this.col_vl_receita.HeaderText = "Receita";
            this.col_vl_receita.Name = "col_vl_receita";
            this.col_vl_receita.ReadOnly = true;
            // 
            // col_vl_empenhado
            // 
            this.col_vl_empenhado.DataPropertyName = "vl_empenhado";
            this.col_vl_empenhado.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_vl_empenhado.DefaultCellStyle.Format = "N2";
            this.col_vl_empenhado.FillWeight = 60F;
            this.col_vl_empenhado.HeaderText = "Despesa Empenhada";
            this.col_vl_empenhado.Name = "col_vl_empenhado";
            this.col_vl_empenhado.ReadOnly = true;
            // 
            // pnBusca
            // 
            this.pnBusca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBusca.Controls.Add(this.lblBuscar);
            this.pnBusca.Controls.Add(this.btnRetornar);
            this.pnBusca.Controls.Add(this.btnBuscar);
            this.pnBusca.Controls.Add(this.txtBuscar);
            this.pnBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBusca.Location = new System.Drawing.Point(3, 3);
            this.pnBusca.Name = "pnBusca";
            this.pnBusca.Size = new System.Drawing.Size(806, 43);
            this.pnBusca.TabIndex = 0;
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(85, 14);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.Text = "Buscar";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(132, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(252, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(388, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(468, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);

            this.tabReceita.Controls.Add(this.dlItemReceita);
            this.tabReceita.Controls.Add(this.lblItemReceita);
            this.tabReceita.Controls.Add(this.lblValorReceita);
            this.tabReceita.Controls.Add(this.mskValorReceita);
            this.tabReceita.Controls.Add(this.btnAdicionarReceita);
            this.tabReceita.Controls.Add(this.btnRemoverReceita);
            this.tabReceita.Controls.Add(this.gridReceita);
            this.tabDespesa.Controls.Add(this.dlAcao);
            this.tabDespesa.Controls.Add(this.lblAcao);
            this.tabDespesa.Controls.Add(this.dlItemDespesa);
            this.tabDespesa.Controls.Add(this.lblItemDespesa);
            this.tabDespesa.Controls.Add(this.lblFonte);
            this.tabDespesa.Controls.Add(this.txtFonte);
            this.tabDespesa.Controls.Add(this.lblEmpenhado);
            this.tabDespesa.Controls.Add(this.mskEmpenhado);
            this.tabDespesa.Controls.Add(this.lblLiquidado);
            this.tabDespesa.Controls.Add(this.mskLiquidado);
            this.tabDespesa.Controls.Add(this.lblPago);
            this.tabDespesa.Controls.Add(this.mskPago);
            this.tabDespesa.Controls.Add(this.btnAdicionarDespesa);
            this.tabDespesa.Controls.Add(this.btnRemoverDespesa);
            this.tabDespesa.Controls.Add(this.gridDespesa);
            this.tabDespesa.Controls.Add(this.lblEvento);
            this.tabDespesa.Controls.Add(this.txtEvento);
            this.tabDespesa.Controls.Add(this.txtSubEvento);
            this.tabDespesa.Controls.Add(this.lblValorEvento);
            this.tabDespesa.Controls.Add(this.mskValorEvento);
            this.tabDespesa.Controls.Add(this.btnAdicionarEvento);
            this.tabDespesa.Controls.Add(this.btnRemoverEvento);
            this.tabDespesa.Controls.Add(this.gridEvento);
            this.tabMovimentacao.Controls.Add(this.lblTipoMov);
            this.tabMovimentacao.Controls.Add(this.cboTipoMov);
            this.tabMovimentacao.Controls.Add(this.chkRestos);
            this.tabMovimentacao.Controls.Add(this.dlContaDebito);
            this.tabMovimentacao.Controls.Add(this.lblContaDebito);
            this.tabMovimentacao.Controls.Add(this.dlContaCredito);
            this.tabMovimentacao.Controls.Add(this.lblContaCredito);
            this.tabMovimentacao.Controls.Add(this.lblValorMov);
            this.tabMovimentacao.Controls.Add(this.mskValorMov);
            this.tabMovimentacao.Controls.Add(this.btnAdicionarMov);
            this.tabMovimentacao.Controls.Add(this.btnRemoverMov);
            this.tabMovimentacao.Controls.Add(this.gridMovimentacao);
            this.tabMovimentacao.Controls.Add(this.lblAbertura);
            this.tabMovimentacao.Controls.Add(this.btnRemoverAbertura);
            this.tabMovimentacao.Controls.Add(this.gridAbertura);
            this.tabRetencao.Controls.Add(this.dlContaRetencao);
            this.tabRetencao.Controls.Add(this.lblContaRetencao);
            this.tabRetencao.Controls.Add(this.lblValorRetencao);
            this.tabRetencao.Controls.Add(this.mskValorRetencao);
            this.tabRetencao.Controls.Add(this.btnAdicionarRetencao);
            this.tabRetencao.Controls.Add(this.btnRemoverRetencao);
            this.tabRetencao.Controls.Add(this.gridRetencao);
            this.tabParametro.Controls.Add(this.dlContaBancoReceita);
            this.tabParametro.Controls.Add(this.lblContaBancoReceita);
            this.tabParametro.Controls.Add(this.dlContaBancoDespesa);
            this.tabParametro.Controls.Add(this.lblContaBancoDespesa);
            this.tabParametro.Controls.Add(this.btnAdicionarParametro);
            this.tabParametro.Controls.Add(this.btnRemoverParametro);
            this.tabParametro.Controls.Add(this.gridParametro);
            this.tabCadastro.Controls.Add(this.lblMes);
            this.tabCadastro.Controls.Add(this.cboMes);
            this.tabCadastro.Controls.Add(this.lblData);
            this.tabCadastro.Controls.Add(this.mskData);
            this.tabCadastro.Controls.Add(this.dlOrgao);
            this.tabCadastro.Controls.Add(this.lblOrgao);
            this.tabCadastro.Controls.Add(this.dlUnidade);
            this.tabCadastro.Controls.Add(this.lblUnidade);
            // 
            // lblMes
            // 
            this.lblMes.Location = new System.Drawing.Point(5, 13);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(100, 13);
            this.lblMes.Text = "Mês";
            this.lblMes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboMes
            // 
            this.cboMes.Location = new System.Drawing.Point(110, 10);
            this.cboMes.Name = "cboMes";
            this.cboMes.Size = new System.Drawing.Size(130, 20);
            this.cboMes.TabIndex = 1;
            this.cboMes.Tag = "Mês";
            this.cboMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMes.Items.AddRange(new object[] { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" });
            this.cboMes.SelectedIndexChanged += new System.EventHandler(this.cboMes_SelectedIndexChanged);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(260, 13);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(60, 13);
            this.lblData.Text = "Data";
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskData
            // 
            this.mskData.Location = new System.Drawing.Point(325, 10);
            this.mskData.Name = "mskData";
            this.mskData.Size = new System.Drawing.Size(94, 20);
            this.mskData.TabIndex = 2;
            this.mskData.Tag = "Data";
            this.mskData.ValidaFeriado = false;
            // 
            // dlOrgao
            // 
            this.dlOrgao.Location = new System.Drawing.Point(110, 36);
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Size = new System.Drawing.Size(300, 20);
            this.dlOrgao.TabIndex = 3;
            this.dlOrgao.Tag = "Órgão";
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.WidthValue = 80;
            _ixvivex.Tauro.Components.DataListColumn dlOrgao_coluna1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlOrgao_coluna1.DataPropertyName = "cd_orgao";
            dlOrgao_coluna1.HeaderText = "Código";
            dlOrgao_coluna1.Name = "cd_orgao";
            dlOrgao_coluna1.Visible = true;
            dlOrgao_coluna1.Width = 15;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dlOrgao_coluna1);
            _ixvivex.Tauro.Components.DataListColumn dlOrgao_coluna2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlOrgao_coluna2.DataPropertyName = "nm_orgao";
            dlOrgao_coluna2.HeaderText = "Órgão";
            dlOrgao_coluna2.Name = "nm_orgao";
            dlOrgao_coluna2.Visible = true;
            dlOrgao_coluna2.Width = 60;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dlOrgao_coluna2);
            this.dlOrgao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Órgãos";
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataListConfig.StoredProcedure = "pc_Orgao";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlOrgao_parametro3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlOrgao_parametro3.DataType = "varchar";
            dlOrgao_parametro3.Name = "@busca";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(dlOrgao_parametro3);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlOrgao_parametro4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlOrgao_parametro4.DataType = "varchar";
            dlOrgao_parametro4.Name = "@nu_cnpj";
            dlOrgao_parametro4.ValueByFrmPrincipal = "nu_cnpj";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(dlOrgao_parametro4);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlOrgao_parametro5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlOrgao_parametro5.DataType = "varchar";
            dlOrgao_parametro5.Name = "@dt_ano";
            dlOrgao_parametro5.ValueByFrmPrincipal = "anoReferencia";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(dlOrgao_parametro5);
            // 
            // lblOrgao
            // 
            this.lblOrgao.Location = new System.Drawing.Point(5, 39);
            this.lblOrgao.Name = "lblOrgao";
            this.lblOrgao.Size = new System.Drawing.Size(100, 13);
            this.lblOrgao.Text = "Órgão";
            this.lblOrgao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlUnidade
            // 
            this.dlUnidade.Location = new System.Drawing.Point(480, 36);
            this.dlUnidade.Name = "dlUnidade";
            this.dlUnidade.Size = new System.Drawing.Size(320, 20);
            this.dlUnidade.TabIndex = 4;
            this.dlUnidade.Tag = "Unidade Orçamentária";
            this.dlUnidade.AutoCompleteSearch = false;
            this.dlUnidade.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidade.WidthValue = 80;
            _ixvivex.Tauro.Components.DataListColumn dlUnidade_coluna6 = new _ixvivex.Tauro.Components.DataListColumn();
            dlUnidade_coluna6.DataPropertyName = "cd_unidorcamentaria";
            dlUnidade_coluna6.HeaderText = "Código";
            dlUnidade_coluna6.Name = "cd_unidorcamentaria";
            dlUnidade_coluna6.Visible = true;
            dlUnidade_coluna6.Width = 15;
            this.dlUnidade.DataListConfig.DataListColumnCollection.Add(dlUnidade_coluna6);
            _ixvivex.Tauro.Components.DataListColumn dlUnidade_coluna7 = new _ixvivex.Tauro.Components.DataListColumn();
            dlUnidade_coluna7.DataPropertyName = "nm_unidorcamentaria";
            dlUnidade_coluna7.HeaderText = "Unidade";
            dlUnidade_coluna7.Name = "nm_unidorcamentaria";
            dlUnidade_coluna7.Visible = true;
            dlUnidade_coluna7.Width = 60;
            this.dlUnidade.DataListConfig.DataListColumnCollection.Add(dlUnidade_coluna7);
            this.dlUnidade.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlUnidade.DataListConfig.DataListFormSettings.Title = "Unidades Orçamentárias";
            this.dlUnidade.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidade.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidade.DataListConfig.StoredProcedure = "pc_Unid_orcamentaria";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlUnidade_parametro8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlUnidade_parametro8.DataType = "varchar";
            dlUnidade_parametro8.Name = "@busca";
            this.dlUnidade.DataListConfig.ParameterCollection.Add(dlUnidade_parametro8);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlUnidade_parametro9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlUnidade_parametro9.DataType = "varchar";
            dlUnidade_parametro9.Name = "@nu_cnpj";
            dlUnidade_parametro9.ValueByFrmPrincipal = "nu_cnpj";
            this.dlUnidade.DataListConfig.ParameterCollection.Add(dlUnidade_parametro9);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlUnidade_parametro10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlUnidade_parametro10.DataType = "varchar";
            dlUnidade_parametro10.Name = "@dt_ano";
            dlUnidade_parametro10.ValueByFrmPrincipal = "anoReferencia";
            this.dlUnidade.DataListConfig.ParameterCollection.Add(dlUnidade_parametro10);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlUnidade_parametro11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlUnidade_parametro11.DataType = "varchar";
            dlUnidade_parametro11.Name = "@cd_orgao";
            dlUnidade_parametro11.ValueBySourceControl = "dlOrgao";
            this.dlUnidade.DataListConfig.ParameterCollection.Add(dlUnidade_parametro11);
            // 
            // lblUnidade
            // 
            this.lblUnidade.Location = new System.Drawing.Point(415, 39);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(60, 13);
            this.lblUnidade.Text = "Unidade";
            this.lblUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlItemReceita
            // 
            this.dlItemReceita.Location = new System.Drawing.Point(105, 8);
            this.dlItemReceita.Name = "dlItemReceita";
            this.dlItemReceita.Size = new System.Drawing.Size(560, 20);
            this.dlItemReceita.TabIndex = 5;
            this.dlItemReceita.Tag = "Item de Receita";
            this.dlItemReceita.AutoCompleteSearch = false;
            this.dlItemReceita.BackColor = System.Drawing.Color.Transparent;
            this.dlItemReceita.WidthValue = 110;
            _ixvivex.Tauro.Components.DataListColumn dlItemReceita_coluna12 = new _ixvivex.Tauro.Components.DataListColumn();
            dlItemReceita_coluna12.DataPropertyName = "cd_itemreceita";
            dlItemReceita_coluna12.HeaderText = "Código";
            dlItemReceita_coluna12.Name = "cd_itemreceita";
            dlItemReceita_coluna12.Visible = true;
            dlItemReceita_coluna12.Width = 20;
            this.dlItemReceita.DataListConfig.DataListColumnCollection.Add(dlItemReceita_coluna12);
            _ixvivex.Tauro.Components.DataListColumn dlItemReceita_coluna13 = new _ixvivex.Tauro.Components.DataListColumn();
            dlItemReceita_coluna13.DataPropertyName = "nm_itemreceita";
            dlItemReceita_coluna13.HeaderText = "Item de Receita";
            dlItemReceita_coluna13.Name = "nm_itemreceita";
            dlItemReceita_coluna13.Visible = true;
            dlItemReceita_coluna13.Width = 60;
            this.dlItemReceita.DataListConfig.DataListColumnCollection.Add(dlItemReceita_coluna13);
            this.dlItemReceita.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlItemReceita.DataListConfig.DataListFormSettings.Title = "Itens de Receita";
            this.dlItemReceita.DataListConfig.DisplayMember = "nm_itemreceita";
            this.dlItemReceita.DataListConfig.ValueMember = "cd_itemreceita";
            this.dlItemReceita.DataListConfig.StoredProcedure = "pc_Item_receita";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemReceita_parametro14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemReceita_parametro14.DataType = "varchar";
            dlItemReceita_parametro14.Name = "@busca";
            this.dlItemReceita.DataListConfig.ParameterCollection.Add(dlItemReceita_parametro14);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemReceita_parametro15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemReceita_parametro15.DataType = "varchar";
            dlItemReceita_parametro15.Name = "@nu_cnpj";
            dlItemReceita_parametro15.ValueByFrmPrincipal = "nu_cnpj";
            this.dlItemReceita.DataListConfig.ParameterCollection.Add(dlItemReceita_parametro15);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemReceita_parametro16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemReceita_parametro16.DataType = "varchar";
            dlItemReceita_parametro16.Name = "@dt_ano";
            dlItemReceita_parametro16.ValueByFrmPrincipal = "anoReferencia";
            this.dlItemReceita.DataListConfig.ParameterCollection.Add(dlItemReceita_parametro16);
            // 
            // lblItemReceita
            // 
            this.lblItemReceita.Location = new System.Drawing.Point(0, 11);
            this.lblItemReceita.Name = "lblItemReceita";
            this.lblItemReceita.Size = new System.Drawing.Size(100, 13);
            this.lblItemReceita.Text = "Item de Receita";
            this.lblItemReceita.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorReceita
            // 
            this.lblValorReceita.Location = new System.Drawing.Point(0, 37);
            this.lblValorReceita.Name = "lblValorReceita";
            this.lblValorReceita.Size = new System.Drawing.Size(100, 13);
            this.lblValorReceita.Text = "Valor";
            this.lblValorReceita.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorReceita
            // 
            this.mskValorReceita.Location = new System.Drawing.Point(105, 34);
            this.mskValorReceita.Name = "mskValorReceita";
            this.mskValorReceita.Size = new System.Drawing.Size(110, 20);
            this.mskValorReceita.TabIndex = 6;
            this.mskValorReceita.Tag = "Valor da Receita";
            this.mskValorReceita.CasasDecimais = 2;
            this.mskValorReceita.PermitirNegativo = false;
            this.mskValorReceita.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAdicionarReceita
            // 
            this.btnAdicionarReceita.Location = new System.Drawing.Point(230, 32);
            this.btnAdicionarReceita.Name = "btnAdicionarReceita";
            this.btnAdicionarReceita.Size = new System.Drawing.Size(90, 24);
            this.btnAdicionarReceita.TabIndex = 7;
            this.btnAdicionarReceita.Text = "Adicionar";
            this.btnAdicionarReceita.UseVisualStyleBackColor = true;
            this.btnAdicionarReceita.Click += new System.EventHandler(this.btnAdicionarReceita_Click);
            // 
            // btnRemoverReceita
            // 
            this.btnRemoverReceita.Location = new System.Drawing.Point(325, 32);
            this.btnRemoverReceita.Name = "btnRemoverReceita";
            this.btnRemoverReceita.Size = new System.Drawing.Size(90, 24);
            this.btnRemoverReceita.TabIndex = 8;
            this.btnRemoverReceita.Text = "Remover";
            this.btnRemoverReceita.UseVisualStyleBackColor = true;
            this.btnRemoverReceita.Click += new System.EventHandler(this.btnRemoverReceita_Click);
            // 
            // gridReceita
            // 
            this.gridReceita.Location = new System.Drawing.Point(5, 62);
            this.gridReceita.Name = "gridReceita";
            this.gridReceita.Size = new System.Drawing.Size(775, 160);
            this.gridReceita.TabIndex = 9;
            this.gridReceita.AllowUserToAddRows = false;
            this.gridReceita.AllowUserToDeleteRows = false;
            this.gridReceita.AutoGenerateColumns = false;
            this.gridReceita.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridReceita.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridReceita.MultiSelect = false;
            this.gridReceita.ReadOnly = true;
            this.gridReceita.RowHeadersWidth = 20;
            this.gridReceita.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridReceita.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_Receita_cd_itemreceita, this.col_Receita_nm_itemreceita, this.col_Receita_vl_receita });
            this.col_Receita_cd_itemreceita.DataPropertyName = "cd_itemreceita";
            this.col_Receita_cd_itemreceita.HeaderText = "Item";
            this.col_Receita_cd_itemreceita.Name = "col_Receita_cd_itemreceita";
            this.col_Receita_cd_itemreceita.FillWeight = 40F;
            this.col_Receita_cd_itemreceita.ReadOnly = true;
            this.col_Receita_nm_itemreceita.DataPropertyName = "nm_itemreceita";
            this.col_Receita_nm_itemreceita.HeaderText = "Descrição";
            this.col_Receita_nm_itemreceita.Name = "col_Receita_nm_itemreceita";
            this.col_Receita_nm_itemreceita.FillWeight = 120F;
            this.col_Receita_nm_itemreceita.ReadOnly = true;
            this.col_Receita_vl_receita.DataPropertyName = "vl_receita";
            this.col_Receita_vl_receita.HeaderText = "Valor";
            this.col_Receita_vl_receita.Name = "col_Receita_vl_receita";
            this.col_Receita_vl_receita.FillWeight = 40F;
            this.col_Receita_vl_receita.ReadOnly = true;
            this.col_Receita_vl_receita.DefaultCellStyle.Format = "N2";
            this.col_Receita_vl_receita.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // dlAcao
            // 
            this.dlAcao.Location = new System.Drawing.Point(105, 8);
            this.dlAcao.Name = "dlAcao";
            this.dlAcao.Size = new System.Drawing.Size(560, 20);
            this.dlAcao.TabIndex = 10;
            this.dlAcao.Tag = "Ação";
            this.dlAcao.AutoCompleteSearch = false;
            this.dlAcao.BackColor = System.Drawing.Color.Transparent;
            this.dlAcao.WidthValue = 80;
            _ixvivex.Tauro.Components.DataListColumn dlAcao_coluna17 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_coluna17.DataPropertyName = "cd_acao";
            dlAcao_coluna17.HeaderText = "Código";
            dlAcao_coluna17.Name = "cd_acao";
            dlAcao_coluna17.Visible = true;
            dlAcao_coluna17.Width = 15;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcao_coluna17);
            _ixvivex.Tauro.Components.DataListColumn dlAcao_coluna18 = new _ixvivex.Tauro.Components.DataListColumn();
            dlAcao_coluna18.DataPropertyName = "nm_acao";
            dlAcao_coluna18.HeaderText = "Ação";
            dlAcao_coluna18.Name = "nm_acao";
            dlAcao_coluna18.Visible = true;
            dlAcao_coluna18.Width = 60;
            this.dlAcao.DataListConfig.DataListColumnCollection.Add(dlAcao_coluna18);
            this.dlAcao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlAcao.DataListConfig.DataListFormSettings.Title = "Ações";
            this.dlAcao.DataListConfig.DisplayMember = "nm_acao";
            this.dlAcao.DataListConfig.ValueMember = "cd_acao";
            this.dlAcao.DataListConfig.StoredProcedure = "pc_Acao";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_parametro19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_parametro19.DataType = "varchar";
            dlAcao_parametro19.Name = "@busca";
            this.dlAcao.DataListConfig.ParameterCollection.Add(dlAcao_parametro19);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_parametro20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_parametro20.DataType = "varchar";
            dlAcao_parametro20.Name = "@nu_cnpj";
            dlAcao_parametro20.ValueByFrmPrincipal = "nu_cnpj";
            this.dlAcao.DataListConfig.ParameterCollection.Add(dlAcao_parametro20);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlAcao_parametro21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlAcao_parametro21.DataType = "varchar";
            dlAcao_parametro21.Name = "@dt_ano";
            dlAcao_parametro21.ValueByFrmPrincipal = "anoReferencia";
            this.dlAcao.DataListConfig.ParameterCollection.Add(dlAcao_parametro21);
            // 
            // lblAcao
            // 
            this.lblAcao.Location = new System.Drawing.Point(0, 11);
            this.lblAcao.Name = "lblAcao";
            this.lblAcao.Size = new System.Drawing.Size(100, 13);
            this.lblAcao.Text = "Ação";
            this.lblAcao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlItemDespesa
            // 
            this.dlItemDespesa.Location = new System.Drawing.Point(105, 33);
            this.dlItemDespesa.Name = "dlItemDespesa";
            this.dlItemDespesa.Size = new System.Drawing.Size(560, 20);
            this.dlItemDespesa.TabIndex = 11;
            this.dlItemDespesa.Tag = "Item de Despesa";
            this.dlItemDespesa.AutoCompleteSearch = false;
            this.dlItemDespesa.BackColor = System.Drawing.Color.Transparent;
            this.dlItemDespesa.WidthValue = 110;
            _ixvivex.Tauro.Components.DataListColumn dlItemDespesa_coluna22 = new _ixvivex.Tauro.Components.DataListColumn();
            dlItemDespesa_coluna22.DataPropertyName = "cd_itemdespesa";
            dlItemDespesa_coluna22.HeaderText = "Código";
            dlItemDespesa_coluna22.Name = "cd_itemdespesa";
            dlItemDespesa_coluna22.Visible = true;
            dlItemDespesa_coluna22.Width = 20;
            this.dlItemDespesa.DataListConfig.DataListColumnCollection.Add(dlItemDespesa_coluna22);
            _ixvivex.Tauro.Components.DataListColumn dlItemDespesa_coluna23 = new _ixvivex.Tauro.Components.DataListColumn();
            dlItemDespesa_coluna23.DataPropertyName = "nm_itemdespesa";
            dlItemDespesa_coluna23.HeaderText = "Item de Despesa";
            dlItemDespesa_coluna23.Name = "nm_itemdespesa";
            dlItemDespesa_coluna23.Visible = true;
            dlItemDespesa_coluna23.Width = 60;
            this.dlItemDespesa.DataListConfig.DataListColumnCollection.Add(dlItemDespesa_coluna23);
            this.dlItemDespesa.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlItemDespesa.DataListConfig.DataListFormSettings.Title = "Itens de Despesa";
            this.dlItemDespesa.DataListConfig.DisplayMember = "nm_itemdespesa";
            this.dlItemDespesa.DataListConfig.ValueMember = "cd_itemdespesa";
            this.dlItemDespesa.DataListConfig.StoredProcedure = "pc_Item_despesa";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemDespesa_parametro24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemDespesa_parametro24.DataType = "varchar";
            dlItemDespesa_parametro24.Name = "@busca";
            this.dlItemDespesa.DataListConfig.ParameterCollection.Add(dlItemDespesa_parametro24);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemDespesa_parametro25 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemDespesa_parametro25.DataType = "varchar";
            dlItemDespesa_parametro25.Name = "@nu_cnpj";
            dlItemDespesa_parametro25.ValueByFrmPrincipal = "nu_cnpj";
            this.dlItemDespesa.DataListConfig.ParameterCollection.Add(dlItemDespesa_parametro25);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlItemDespesa_parametro26 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlItemDespesa_parametro26.DataType = "varchar";
            dlItemDespesa_parametro26.Name = "@dt_ano";
            dlItemDespesa_parametro26.ValueByFrmPrincipal = "anoReferencia";
            this.dlItemDespesa.DataListConfig.ParameterCollection.Add(dlItemDespesa_parametro26);
            // 
            // lblItemDespesa
            // 
            this.lblItemDespesa.Location = new System.Drawing.Point(0, 36);
            this.lblItemDespesa.Name = "lblItemDespesa";
            this.lblItemDespesa.Size = new System.Drawing.Size(100, 13);
            this.lblItemDespesa.Text = "Item de Despesa";
            this.lblItemDespesa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFonte
            // 
            this.lblFonte.Location = new System.Drawing.Point(0, 61);
            this.lblFonte.Name = "lblFonte";
            this.lblFonte.Size = new System.Drawing.Size(100, 13);
            this.lblFonte.Text = "Fonte";
            this.lblFonte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFonte
            // 
            this.txtFonte.Location = new System.Drawing.Point(105, 58);
            this.txtFonte.Name = "txtFonte";
            this.txtFonte.Size = new System.Drawing.Size(60, 20);
            this.txtFonte.TabIndex = 12;
            this.txtFonte.Tag = "Fonte de Recurso";
            this.txtFonte.MaxLength = 10;
            // 
            // lblEmpenhado
            // 
            this.lblEmpenhado.Location = new System.Drawing.Point(170, 61);
            this.lblEmpenhado.Name = "lblEmpenhado";
            this.lblEmpenhado.Size = new System.Drawing.Size(70, 13);
            this.lblEmpenhado.Text = "Empenhado";
            this.lblEmpenhado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskEmpenhado
            // 
            this.mskEmpenhado.Location = new System.Drawing.Point(245, 58);
            this.mskEmpenhado.Name = "mskEmpenhado";
            this.mskEmpenhado.Size = new System.Drawing.Size(95, 20);
            this.mskEmpenhado.TabIndex = 13;
            this.mskEmpenhado.Tag = "Empenhado";
            this.mskEmpenhado.CasasDecimais = 2;
            this.mskEmpenhado.PermitirNegativo = false;
            this.mskEmpenhado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLiquidado
            // 
            this.lblLiquidado.Location = new System.Drawing.Point(345, 61);
            this.lblLiquidado.Name = "lblLiquidado";
            this.lblLiquidado.Size = new System.Drawing.Size(60, 13);
            this.lblLiquidado.Text = "Liquidado";
            this.lblLiquidado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskLiquidado
            // 
            this.mskLiquidado.Location = new System.Drawing.Point(410, 58);
            this.mskLiquidado.Name = "mskLiquidado";
            this.mskLiquidado.Size = new System.Drawing.Size(95, 20);
            this.mskLiquidado.TabIndex = 14;
            this.mskLiquidado.Tag = "Liquidado";
            this.mskLiquidado.CasasDecimais = 2;
            this.mskLiquidado.PermitirNegativo = false;
            this.mskLiquidado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPago
            // 
            this.lblPago.Location = new System.Drawing.Point(510, 61);
            this.lblPago.Name = "lblPago";
            this.lblPago.Size = new System.Drawing.Size(40, 13);
            this.lblPago.Text = "Pago";
            this.lblPago.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskPago
            // 
            this.mskPago.Location = new System.Drawing.Point(555, 58);
            this.mskPago.Name = "mskPago";
            this.mskPago.Size = new System.Drawing.Size(95, 20);
            this.mskPago.TabIndex = 15;
            this.mskPago.Tag = "Pago";
            this.mskPago.CasasDecimais = 2;
            this.mskPago.PermitirNegativo = false;
            this.mskPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAdicionarDespesa
            // 
            this.btnAdicionarDespesa.Location = new System.Drawing.Point(660, 56);
            this.btnAdicionarDespesa.Name = "btnAdicionarDespesa";
            this.btnAdicionarDespesa.Size = new System.Drawing.Size(90, 24);
            this.btnAdicionarDespesa.TabIndex = 16;
            this.btnAdicionarDespesa.Text = "Adicionar";
            this.btnAdicionarDespesa.UseVisualStyleBackColor = true;
            this.btnAdicionarDespesa.Click += new System.EventHandler(this.btnAdicionarDespesa_Click);
            // 
            // btnRemoverDespesa
            // 
            this.btnRemoverDespesa.Location = new System.Drawing.Point(660, 82);
            this.btnRemoverDespesa.Name = "btnRemoverDespesa";
            this.btnRemoverDespesa.Size = new System.Drawing.Size(90, 24);
            this.btnRemoverDespesa.TabIndex = 17;
            this.btnRemoverDespesa.Text = "Remover";
            this.btnRemoverDespesa.UseVisualStyleBackColor = true;
            this.btnRemoverDespesa.Click += new System.EventHandler(this.btnRemoverDespesa_Click);
            // 
            // gridDespesa
            // 
            this.gridDespesa.Location = new System.Drawing.Point(5, 110);
            this.gridDespesa.Name = "gridDespesa";
            this.gridDespesa.Size = new System.Drawing.Size(775, 60);
            this.gridDespesa.TabIndex = 18;
            this.gridDespesa.AllowUserToAddRows = false;
            this.gridDespesa.AllowUserToDeleteRows = false;
            this.gridDespesa.AutoGenerateColumns = false;
            this.gridDespesa.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDespesa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDespesa.MultiSelect = false;
            this.gridDespesa.ReadOnly = true;
            this.gridDespesa.RowHeadersWidth = 20;
            this.gridDespesa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDespesa.SelectionChanged += new System.EventHandler(this.gridDespesa_SelectionChanged);
            this.gridDespesa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_Despesa_cd_acao, this.col_Despesa_cd_itemdespesa, this.col_Despesa_nm_itemdespesa, this.col_Despesa_cd_fonterecurso, this.col_Despesa_vl_empenhado, this.col_Despesa_vl_liquidado, this.col_Despesa_vl_pago });
            this.col_Despesa_cd_acao.DataPropertyName = "cd_acao";
            this.col_Despesa_cd_acao.HeaderText = "Ação";
            this.col_Despesa_cd_acao.Name = "col_Despesa_cd_acao";
            this.col_Despesa_cd_acao.FillWeight = 25F;
            this.col_Despesa_cd_acao.ReadOnly = true;
            this.col_Despesa_cd_itemdespesa.DataPropertyName = "cd_itemdespesa";
            this.col_Despesa_cd_itemdespesa.HeaderText = "Item";
            this.col_Despesa_cd_itemdespesa.Name = "col_Despesa_cd_itemdespesa";
            this.col_Despesa_cd_itemdespesa.FillWeight = 35F;
            this.col_Despesa_cd_itemdespesa.ReadOnly = true;
            this.col_Despesa_nm_itemdespesa.DataPropertyName = "nm_itemdespesa";
            this.col_Despesa_nm_itemdespesa.HeaderText = "Descrição";
            this.col_Despesa_nm_itemdespesa.Name = "col_Despesa_nm_itemdespesa";
            this.col_Despesa_nm_itemdespesa.FillWeight = 90F;
            this.col_Despesa_nm_itemdespesa.ReadOnly = true;
            this.col_Despesa_cd_fonterecurso.DataPropertyName = "cd_fonterecurso";
            this.col_Despesa_cd_fonterecurso.HeaderText = "Fonte";
            this.col_Despesa_cd_fonterecurso.Name = "col_Despesa_cd_fonterecurso";
            this.col_Despesa_cd_fonterecurso.FillWeight = 20F;
            this.col_Despesa_cd_fonterecurso.ReadOnly = true;
            this.col_Despesa_vl_empenhado.DataPropertyName = "vl_empenhado";
            this.col_Despesa_vl_empenhado.HeaderText = "Empenhado";
            this.col_Despesa_vl_empenhado.Name = "col_Despesa_vl_empenhado";
            this.col_Despesa_vl_empenhado.FillWeight = 35F;
            this.col_Despesa_vl_empenhado.ReadOnly = true;
            this.col_Despesa_vl_empenhado.DefaultCellStyle.Format = "N2";
            this.col_Despesa_vl_empenhado.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Despesa_vl_liquidado.DataPropertyName = "vl_liquidado";
            this.col_Despesa_vl_liquidado.HeaderText = "Liquidado";
            this.col_Despesa_vl_liquidado.Name = "col_Despesa_vl_liquidado";
            this.col_Despesa_vl_liquidado.FillWeight = 35F;
            this.col_Despesa_vl_liquidado.ReadOnly = true;
            this.col_Despesa_vl_liquidado.DefaultCellStyle.Format = "N2";
            this.col_Despesa_vl_liquidado.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Despesa_vl_pago.DataPropertyName = "vl_pago";
            this.col_Despesa_vl_pago.HeaderText = "Pago";
            this.col_Despesa_vl_pago.Name = "col_Despesa_vl_pago";
            this.col_Despesa_vl_pago.FillWeight = 35F;
            this.col_Despesa_vl_pago.ReadOnly = true;
            this.col_Despesa_vl_pago.DefaultCellStyle.Format = "N2";
            this.col_Despesa_vl_pago.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // lblEvento
            // 
            this.lblEvento.Location = new System.Drawing.Point(0, 179);
            this.lblEvento.Name = "lblEvento";
            this.lblEvento.Size = new System.Drawing.Size(100, 13);
            this.lblEvento.Text = "Evento / Sub";
            this.lblEvento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEvento
            // 
            this.txtEvento.Location = new System.Drawing.Point(105, 176);
            this.txtEvento.Name = "txtEvento";
            this.txtEvento.Size = new System.Drawing.Size(50, 20);
            this.txtEvento.TabIndex = 19;
            this.txtEvento.Tag = "Evento";
            this.txtEvento.MaxLength = 10;
            // 
            // txtSubEvento
            // 
            this.txtSubEvento.Location = new System.Drawing.Point(160, 176);
            this.txtSubEvento.Name = "txtSubEvento";
            this.txtSubEvento.Size = new System.Drawing.Size(50, 20);
            this.txtSubEvento.TabIndex = 20;
            this.txtSubEvento.Tag = "Subevento";
            this.txtSubEvento.MaxLength = 10;
            // 
            // lblValorEvento
            // 
            this.lblValorEvento.Location = new System.Drawing.Point(215, 179);
            this.lblValorEvento.Name = "lblValorEvento";
            this.lblValorEvento.Size = new System.Drawing.Size(40, 13);
            this.lblValorEvento.Text = "Valor";
            this.lblValorEvento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorEvento
            // 
            this.mskValorEvento.Location = new System.Drawing.Point(260, 176);
            this.mskValorEvento.Name = "mskValorEvento";
            this.mskValorEvento.Size = new System.Drawing.Size(95, 20);
            this.mskValorEvento.TabIndex = 21;
            this.mskValorEvento.Tag = "Valor do Evento";
            this.mskValorEvento.CasasDecimais = 2;
            this.mskValorEvento.PermitirNegativo = false;
            this.mskValorEvento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAdicionarEvento
            // 
            this.btnAdicionarEvento.Location = new System.Drawing.Point(365, 174);
            this.btnAdicionarEvento.Name = "btnAdicionarEvento";
            this.btnAdicionarEvento.Size = new System.Drawing.Size(90, 24);
            this.btnAdicionarEvento.TabIndex = 22;
            this.btnAdicionarEvento.Text = "Adicionar";
            this.btnAdicionarEvento.UseVisualStyleBackColor = true;
            this.btnAdicionarEvento.Click += new System.EventHandler(this.btnAdicionarEvento_Click);
            // 
            // btnRemoverEvento
            // 
            this.btnRemoverEvento.Location = new System.Drawing.Point(460, 174);
            this.btnRemoverEvento.Name = "btnRemoverEvento";
            this.btnRemoverEvento.Size = new System.Drawing.Size(90, 24);
            this.btnRemoverEvento.TabIndex = 23;
            this.btnRemoverEvento.Text = "Remover";
            this.btnRemoverEvento.UseVisualStyleBackColor = true;
            this.btnRemoverEvento.Click += new System.EventHandler(this.btnRemoverEvento_Click);
            // 
            // gridEvento
            // 
            this.gridEvento.Location = new System.Drawing.Point(5, 202);
            this.gridEvento.Name = "gridEvento";
            this.gridEvento.Size = new System.Drawing.Size(775, 38);
            this.gridEvento.TabIndex = 24;
            this.gridEvento.AllowUserToAddRows = false;
            this.gridEvento.AllowUserToDeleteRows = false;
            this.gridEvento.AutoGenerateColumns = false;
            this.gridEvento.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEvento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEvento.MultiSelect = false;
            this.gridEvento.ReadOnly = true;
            this.gridEvento.RowHeadersWidth = 20;
            this.gridEvento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEvento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_Evento_cd_eventopcasp, this.col_Evento_cd_subeventopcasp, this.col_Evento_vl_evento });
            this.col_Evento_cd_eventopcasp.DataPropertyName = "cd_eventopcasp";
            this.col_Evento_cd_eventopcasp.HeaderText = "Evento";
            this.col_Evento_cd_eventopcasp.Name = "col_Evento_cd_eventopcasp";
            this.col_Evento_cd_eventopcasp.FillWeight = 20F;
            this.col_Evento_cd_eventopcasp.ReadOnly = true;
            this.col_Evento_cd_subeventopcasp.DataPropertyName = "cd_subeventopcasp";
            this.col_Evento_cd_subeventopcasp.HeaderText = "Subevento";
            this.col_Evento_cd_subeventopcasp.Name = "col_Evento_cd_subeventopcasp";
            this.col_Evento_cd_subeventopcasp.FillWeight = 20F;
            this.col_Evento_cd_subeventopcasp.ReadOnly = true;
            this.col_Evento_vl_evento.DataPropertyName = "vl_evento";
            this.col_Evento_vl_evento.HeaderText = "Valor";
            this.col_Evento_vl_evento.Name = "col_Evento_vl_evento";
            this.col_Evento_vl_evento.FillWeight = 40F;
            this.col_Evento_vl_evento.ReadOnly = true;
            this.col_Evento_vl_evento.DefaultCellStyle.Format = "N2";
            this.col_Evento_vl_evento.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // lblTipoMov
            // 
            this.lblTipoMov.Location = new System.Drawing.Point(0, 11);
            this.lblTipoMov.Name = "lblTipoMov";
            this.lblTipoMov.Size = new System.Drawing.Size(100, 13);
            this.lblTipoMov.Text = "Lançar em";
            this.lblTipoMov.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTipoMov
            // 
            this.cboTipoMov.Location = new System.Drawing.Point(105, 8);
            this.cboTipoMov.Name = "cboTipoMov";
            this.cboTipoMov.Size = new System.Drawing.Size(180, 20);
            this.cboTipoMov.TabIndex = 25;
            this.cboTipoMov.Tag = "Lançar em";
            this.cboTipoMov.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoMov.Items.AddRange(new object[] { "Movimentações do mês", "Abertura de saldos" });
            // 
            // chkRestos
            // 
            this.chkRestos.Location = new System.Drawing.Point(300, 8);
            this.chkRestos.Name = "chkRestos";
            this.chkRestos.Size = new System.Drawing.Size(130, 20);
            this.chkRestos.TabIndex = 26;
            this.chkRestos.Tag = "Restos a Pagar";
            this.chkRestos.Text = "Restos a Pagar";
            // 
            // dlContaDebito
            // 
            this.dlContaDebito.Location = new System.Drawing.Point(105, 33);
            this.dlContaDebito.Name = "dlContaDebito";
            this.dlContaDebito.Size = new System.Drawing.Size(560, 20);
            this.dlContaDebito.TabIndex = 27;
            this.dlContaDebito.Tag = "Conta Debitada";
            this.dlContaDebito.AutoCompleteSearch = false;
            this.dlContaDebito.BackColor = System.Drawing.Color.Transparent;
            this.dlContaDebito.WidthValue = 130;
            _ixvivex.Tauro.Components.DataListColumn dlContaDebito_coluna27 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDebito_coluna27.DataPropertyName = "cd_ContaContabil";
            dlContaDebito_coluna27.HeaderText = "Conta";
            dlContaDebito_coluna27.Name = "cd_ContaContabil";
            dlContaDebito_coluna27.Visible = true;
            dlContaDebito_coluna27.Width = 20;
            this.dlContaDebito.DataListConfig.DataListColumnCollection.Add(dlContaDebito_coluna27);
            _ixvivex.Tauro.Components.DataListColumn dlContaDebito_coluna28 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaDebito_coluna28.DataPropertyName = "nm_ContaContabil";
            dlContaDebito_coluna28.HeaderText = "Nome";
            dlContaDebito_coluna28.Name = "nm_ContaContabil";
            dlContaDebito_coluna28.Visible = true;
            dlContaDebito_coluna28.Width = 60;
            this.dlContaDebito.DataListConfig.DataListColumnCollection.Add(dlContaDebito_coluna28);
            this.dlContaDebito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlContaDebito.DataListConfig.DataListFormSettings.Title = "Contas Contábeis";
            this.dlContaDebito.DataListConfig.DisplayMember = "nm_ContaContabil";
            this.dlContaDebito.DataListConfig.ValueMember = "cd_ContaContabil";
            this.dlContaDebito.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDebito_parametro29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDebito_parametro29.DataType = "varchar";
            dlContaDebito_parametro29.Name = "@busca";
            this.dlContaDebito.DataListConfig.ParameterCollection.Add(dlContaDebito_parametro29);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDebito_parametro30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDebito_parametro30.DataType = "varchar";
            dlContaDebito_parametro30.Name = "@nu_cnpj";
            dlContaDebito_parametro30.ValueByFrmPrincipal = "nu_cnpj";
            this.dlContaDebito.DataListConfig.ParameterCollection.Add(dlContaDebito_parametro30);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDebito_parametro31 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDebito_parametro31.DataType = "varchar";
            dlContaDebito_parametro31.Name = "@dt_ano";
            dlContaDebito_parametro31.ValueByFrmPrincipal = "anoReferencia";
            this.dlContaDebito.DataListConfig.ParameterCollection.Add(dlContaDebito_parametro31);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaDebito_parametro32 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaDebito_parametro32.DataType = "varchar";
            dlContaDebito_parametro32.Name = "@sg_uf";
            dlContaDebito_parametro32.ValueByFrmPrincipal = "sg_uf";
            this.dlContaDebito.DataListConfig.ParameterCollection.Add(dlContaDebito_parametro32);
            // 
            // lblContaDebito
            // 
            this.lblContaDebito.Location = new System.Drawing.Point(0, 36);
            this.lblContaDebito.Name = "lblContaDebito";
            this.lblContaDebito.Size = new System.Drawing.Size(100, 13);
            this.lblContaDebito.Text = "Conta Debitada";
            this.lblContaDebito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlContaCredito
            // 
            this.dlContaCredito.Location = new System.Drawing.Point(105, 58);
            this.dlContaCredito.Name = "dlContaCredito";
            this.dlContaCredito.Size = new System.Drawing.Size(560, 20);
            this.dlContaCredito.TabIndex = 28;
            this.dlContaCredito.Tag = "Conta Creditada";
            this.dlContaCredito.AutoCompleteSearch = false;
            this.dlContaCredito.BackColor = System.Drawing.Color.Transparent;
            this.dlContaCredito.WidthValue = 130;
            _ixvivex.Tauro.Components.DataListColumn dlContaCredito_coluna33 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCredito_coluna33.DataPropertyName = "cd_ContaContabil";
            dlContaCredito_coluna33.HeaderText = "Conta";
            dlContaCredito_coluna33.Name = "cd_ContaContabil";
            dlContaCredito_coluna33.Visible = true;
            dlContaCredito_coluna33.Width = 20;
            this.dlContaCredito.DataListConfig.DataListColumnCollection.Add(dlContaCredito_coluna33);
            _ixvivex.Tauro.Components.DataListColumn dlContaCredito_coluna34 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaCredito_coluna34.DataPropertyName = "nm_ContaContabil";
            dlContaCredito_coluna34.HeaderText = "Nome";
            dlContaCredito_coluna34.Name = "nm_ContaContabil";
            dlContaCredito_coluna34.Visible = true;
            dlContaCredito_coluna34.Width = 60;
            this.dlContaCredito.DataListConfig.DataListColumnCollection.Add(dlContaCredito_coluna34);
            this.dlContaCredito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlContaCredito.DataListConfig.DataListFormSettings.Title = "Contas Contábeis";
            this.dlContaCredito.DataListConfig.DisplayMember = "nm_ContaContabil";
            this.dlContaCredito.DataListConfig.ValueMember = "cd_ContaContabil";
            this.dlContaCredito.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCredito_parametro35 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCredito_parametro35.DataType = "varchar";
            dlContaCredito_parametro35.Name = "@busca";
            this.dlContaCredito.DataListConfig.ParameterCollection.Add(dlContaCredito_parametro35);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCredito_parametro36 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCredito_parametro36.DataType = "varchar";
            dlContaCredito_parametro36.Name = "@nu_cnpj";
            dlContaCredito_parametro36.ValueByFrmPrincipal = "nu_cnpj";
            this.dlContaCredito.DataListConfig.ParameterCollection.Add(dlContaCredito_parametro36);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCredito_parametro37 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCredito_parametro37.DataType = "varchar";
            dlContaCredito_parametro37.Name = "@dt_ano";
            dlContaCredito_parametro37.ValueByFrmPrincipal = "anoReferencia";
            this.dlContaCredito.DataListConfig.ParameterCollection.Add(dlContaCredito_parametro37);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaCredito_parametro38 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaCredito_parametro38.DataType = "varchar";
            dlContaCredito_parametro38.Name = "@sg_uf";
            dlContaCredito_parametro38.ValueByFrmPrincipal = "sg_uf";
            this.dlContaCredito.DataListConfig.ParameterCollection.Add(dlContaCredito_parametro38);
            // 
            // lblContaCredito
            // 
            this.lblContaCredito.Location = new System.Drawing.Point(0, 61);
            this.lblContaCredito.Name = "lblContaCredito";
            this.lblContaCredito.Size = new System.Drawing.Size(100, 13);
            this.lblContaCredito.Text = "Conta Creditada";
            this.lblContaCredito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorMov
            // 
            this.lblValorMov.Location = new System.Drawing.Point(0, 86);
            this.lblValorMov.Name = "lblValorMov";
            this.lblValorMov.Size = new System.Drawing.Size(100, 13);
            this.lblValorMov.Text = "Valor";
            this.lblValorMov.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorMov
            // 
            this.mskValorMov.Location = new System.Drawing.Point(105, 83);
            this.mskValorMov.Name = "mskValorMov";
            this.mskValorMov.Size = new System.Drawing.Size(110, 20);
            this.mskValorMov.TabIndex = 29;
            this.mskValorMov.Tag = "Valor da Movimentação";
            this.mskValorMov.CasasDecimais = 2;
            this.mskValorMov.PermitirNegativo = false;
            this.mskValorMov.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAdicionarMov
            // 
            this.btnAdicionarMov.Location = new System.Drawing.Point(230, 81);
            this.btnAdicionarMov.Name = "btnAdicionarMov";
            this.btnAdicionarMov.Size = new System.Drawing.Size(90, 24);
            this.btnAdicionarMov.TabIndex = 30;
            this.btnAdicionarMov.Text = "Adicionar";
            this.btnAdicionarMov.UseVisualStyleBackColor = true;
            this.btnAdicionarMov.Click += new System.EventHandler(this.btnAdicionarMov_Click);
            // 
            // btnRemoverMov
            // 
            this.btnRemoverMov.Location = new System.Drawing.Point(325, 81);
            this.btnRemoverMov.Name = "btnRemoverMov";
            this.btnRemoverMov.Size = new System.Drawing.Size(90, 24);
            this.btnRemoverMov.TabIndex = 31;
            this.btnRemoverMov.Text = "Remover";
            this.btnRemoverMov.UseVisualStyleBackColor = true;
            this.btnRemoverMov.Click += new System.EventHandler(this.btnRemoverMov_Click);
            // 
            // gridMovimentacao
            // 
            this.gridMovimentacao.Location = new System.Drawing.Point(5, 108);
            this.gridMovimentacao.Name = "gridMovimentacao";
            this.gridMovimentacao.Size = new System.Drawing.Size(775, 50);
            this.gridMovimentacao.TabIndex = 32;
            this.gridMovimentacao.AllowUserToAddRows = false;
            this.gridMovimentacao.AllowUserToDeleteRows = false;
            this.gridMovimentacao.AutoGenerateColumns = false;
            this.gridMovimentacao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMovimentacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMovimentacao.MultiSelect = false;
            this.gridMovimentacao.ReadOnly = true;
            this.gridMovimentacao.RowHeadersWidth = 20;
            this.gridMovimentacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMovimentacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_Movimentacao_cd_contacontabildebitada, this.col_Movimentacao_cd_contacontabilcreditada, this.col_Movimentacao_fl_restosAPagar, this.col_Movimentacao_vl_movimentacao });
            this.col_Movimentacao_cd_contacontabildebitada.DataPropertyName = "cd_contacontabildebitada";
            this.col_Movimentacao_cd_contacontabildebitada.HeaderText = "Débito";
            this.col_Movimentacao_cd_contacontabildebitada.Name = "col_Movimentacao_cd_contacontabildebitada";
            this.col_Movimentacao_cd_contacontabildebitada.FillWeight = 40F;
            this.col_Movimentacao_cd_contacontabildebitada.ReadOnly = true;
            this.col_Movimentacao_cd_contacontabilcreditada.DataPropertyName = "cd_contacontabilcreditada";
            this.col_Movimentacao_cd_contacontabilcreditada.HeaderText = "Crédito";
            this.col_Movimentacao_cd_contacontabilcreditada.Name = "col_Movimentacao_cd_contacontabilcreditada";
            this.col_Movimentacao_cd_contacontabilcreditada.FillWeight = 40F;
            this.col_Movimentacao_cd_contacontabilcreditada.ReadOnly = true;
            this.col_Movimentacao_fl_restosAPagar.DataPropertyName = "fl_restosAPagar";
            this.col_Movimentacao_fl_restosAPagar.HeaderText = "RP";
            this.col_Movimentacao_fl_restosAPagar.Name = "col_Movimentacao_fl_restosAPagar";
            this.col_Movimentacao_fl_restosAPagar.FillWeight = 10F;
            this.col_Movimentacao_fl_restosAPagar.ReadOnly = true;
            this.col_Movimentacao_vl_movimentacao.DataPropertyName = "vl_movimentacao";
            this.col_Movimentacao_vl_movimentacao.HeaderText = "Valor";
            this.col_Movimentacao_vl_movimentacao.Name = "col_Movimentacao_vl_movimentacao";
            this.col_Movimentacao_vl_movimentacao.FillWeight = 35F;
            this.col_Movimentacao_vl_movimentacao.ReadOnly = true;
            this.col_Movimentacao_vl_movimentacao.DefaultCellStyle.Format = "N2";
            this.col_Movimentacao_vl_movimentacao.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // lblAbertura
            // 
            this.lblAbertura.Location = new System.Drawing.Point(0, 166);
            this.lblAbertura.Name = "lblAbertura";
            this.lblAbertura.Size = new System.Drawing.Size(120, 13);
            this.lblAbertura.Text = "Abertura de saldos";
            this.lblAbertura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRemoverAbertura
            // 
            this.btnRemoverAbertura.Location = new System.Drawing.Point(690, 160);
            this.btnRemoverAbertura.Name = "btnRemoverAbertura";
            this.btnRemoverAbertura.Size = new System.Drawing.Size(90, 24);
            this.btnRemoverAbertura.TabIndex = 33;
            this.btnRemoverAbertura.Text = "Remover";
            this.btnRemoverAbertura.UseVisualStyleBackColor = true;
            this.btnRemoverAbertura.Click += new System.EventHandler(this.btnRemoverAbertura_Click);
            // 
            // gridAbertura
            // 
            this.gridAbertura.Location = new System.Drawing.Point(5, 187);
            this.gridAbertura.Name = "gridAbertura";
            this.gridAbertura.Size = new System.Drawing.Size(775, 52);
            this.gridAbertura.TabIndex = 34;
            this.gridAbertura.AllowUserToAddRows = false;
            this.gridAbertura.AllowUserToDeleteRows = false;
            this.gridAbertura.AutoGenerateColumns = false;
            this.gridAbertura.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAbertura.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAbertura.MultiSelect = false;
            this.gridAbertura.ReadOnly = true;
            this.gridAbertura.RowHeadersWidth = 20;
            this.gridAbertura.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAbertura.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_Abertura_cd_contacontabildebitada, this.col_Abertura_cd_contacontabilcreditada, this.col_Abertura_vl_movimentacao });
            this.col_Abertura_cd_contacontabildebitada.DataPropertyName = "cd_contacontabildebitada";
            this.col_Abertura_cd_contacontabildebitada.HeaderText = "Débito";
            this.col_Abertura_cd_contacontabildebitada.Name = "col_Abertura_cd_contacontabildebitada";
            this.col_Abertura_cd_contacontabildebitada.FillWeight = 40F;
            this.col_Abertura_cd_contacontabildebitada.ReadOnly = true;
            this.col_Abertura_cd_contacontabilcreditada.DataPropertyName = "cd_contacontabilcreditada";
            this.col_Abertura_cd_contacontabilcreditada.HeaderText = "Crédito";
            this.col_Abertura_cd_contacontabilcreditada.Name = "col_Abertura_cd_contacontabilcreditada";
            this.col_Abertura_cd_contacontabilcreditada.FillWeight = 40F;
            this.col_Abertura_cd_contacontabilcreditada.ReadOnly = true;
            this.col_Abertura_vl_movimentacao.DataPropertyName = "vl_movimentacao";
            this.col_Abertura_vl_movimentacao.HeaderText = "Valor";
            this.col_Abertura_vl_movimentacao.Name = "col_Abertura_vl_movimentacao";
            this.col_Abertura_vl_movimentacao.FillWeight = 35F;
            this.col_Abertura_vl_movimentacao.ReadOnly = true;
            this.col_Abertura_vl_movimentacao.DefaultCellStyle.Format = "N2";
            this.col_Abertura_vl_movimentacao.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // dlContaRetencao
            // 
            this.dlContaRetencao.Location = new System.Drawing.Point(105, 8);
            this.dlContaRetencao.Name = "dlContaRetencao";
            this.dlContaRetencao.Size = new System.Drawing.Size(560, 20);
            this.dlContaRetencao.TabIndex = 35;
            this.dlContaRetencao.Tag = "Conta de Retenção";
            this.dlContaRetencao.AutoCompleteSearch = false;
            this.dlContaRetencao.BackColor = System.Drawing.Color.Transparent;
            this.dlContaRetencao.WidthValue = 130;
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_coluna39 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_coluna39.DataPropertyName = "cd_ContaContabil";
            dlContaRetencao_coluna39.HeaderText = "Conta";
            dlContaRetencao_coluna39.Name = "cd_ContaContabil";
            dlContaRetencao_coluna39.Visible = true;
            dlContaRetencao_coluna39.Width = 20;
            this.dlContaRetencao.DataListConfig.DataListColumnCollection.Add(dlContaRetencao_coluna39);
            _ixvivex.Tauro.Components.DataListColumn dlContaRetencao_coluna40 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaRetencao_coluna40.DataPropertyName = "nm_ContaContabil";
            dlContaRetencao_coluna40.HeaderText = "Nome";
            dlContaRetencao_coluna40.Name = "nm_ContaContabil";
            dlContaRetencao_coluna40.Visible = true;
            dlContaRetencao_coluna40.Width = 60;
            this.dlContaRetencao.DataListConfig.DataListColumnCollection.Add(dlContaRetencao_coluna40);
            this.dlContaRetencao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlContaRetencao.DataListConfig.DataListFormSettings.Title = "Contas Contábeis";
            this.dlContaRetencao.DataListConfig.DisplayMember = "nm_ContaContabil";
            this.dlContaRetencao.DataListConfig.ValueMember = "cd_ContaContabil";
            this.dlContaRetencao.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_parametro41 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_parametro41.DataType = "varchar";
            dlContaRetencao_parametro41.Name = "@busca";
            this.dlContaRetencao.DataListConfig.ParameterCollection.Add(dlContaRetencao_parametro41);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_parametro42 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_parametro42.DataType = "varchar";
            dlContaRetencao_parametro42.Name = "@nu_cnpj";
            dlContaRetencao_parametro42.ValueByFrmPrincipal = "nu_cnpj";
            this.dlContaRetencao.DataListConfig.ParameterCollection.Add(dlContaRetencao_parametro42);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_parametro43 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_parametro43.DataType = "varchar";
            dlContaRetencao_parametro43.Name = "@dt_ano";
            dlContaRetencao_parametro43.ValueByFrmPrincipal = "anoReferencia";
            this.dlContaRetencao.DataListConfig.ParameterCollection.Add(dlContaRetencao_parametro43);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaRetencao_parametro44 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaRetencao_parametro44.DataType = "varchar";
            dlContaRetencao_parametro44.Name = "@sg_uf";
            dlContaRetencao_parametro44.ValueByFrmPrincipal = "sg_uf";
            this.dlContaRetencao.DataListConfig.ParameterCollection.Add(dlContaRetencao_parametro44);
            // 
            // lblContaRetencao
            // 
            this.lblContaRetencao.Location = new System.Drawing.Point(0, 11);
            this.lblContaRetencao.Name = "lblContaRetencao";
            this.lblContaRetencao.Size = new System.Drawing.Size(100, 13);
            this.lblContaRetencao.Text = "Conta";
            this.lblContaRetencao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorRetencao
            // 
            this.lblValorRetencao.Location = new System.Drawing.Point(0, 37);
            this.lblValorRetencao.Name = "lblValorRetencao";
            this.lblValorRetencao.Size = new System.Drawing.Size(100, 13);
            this.lblValorRetencao.Text = "Valor";
            this.lblValorRetencao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorRetencao
            // 
            this.mskValorRetencao.Location = new System.Drawing.Point(105, 34);
            this.mskValorRetencao.Name = "mskValorRetencao";
            this.mskValorRetencao.Size = new System.Drawing.Size(110, 20);
            this.mskValorRetencao.TabIndex = 36;
            this.mskValorRetencao.Tag = "Valor da Retenção";
            this.mskValorRetencao.CasasDecimais = 2;
            this.mskValorRetencao.PermitirNegativo = false;
            this.mskValorRetencao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAdicionarRetencao
            // 
            this.btnAdicionarRetencao.Location = new System.Drawing.Point(230, 32);
            this.btnAdicionarRetencao.Name = "btnAdicionarRetencao";
            this.btnAdicionarRetencao.Size = new System.Drawing.Size(90, 24);
            this.btnAdicionarRetencao.TabIndex = 37;
            this.btnAdicionarRetencao.Text = "Adicionar";
            this.btnAdicionarRetencao.UseVisualStyleBackColor = true;
            this.btnAdicionarRetencao.Click += new System.EventHandler(this.btnAdicionarRetencao_Click);
            // 
            // btnRemoverRetencao
            // 
            this.btnRemoverRetencao.Location = new System.Drawing.Point(325, 32);
            this.btnRemoverRetencao.Name = "btnRemoverRetencao";
            this.btnRemoverRetencao.Size = new System.Drawing.Size(90, 24);
            this.btnRemoverRetencao.TabIndex = 38;
            this.btnRemoverRetencao.Text = "Remover";
            this.btnRemoverRetencao.UseVisualStyleBackColor = true;
            this.btnRemoverRetencao.Click += new System.EventHandler(this.btnRemoverRetencao_Click);
            // 
            // gridRetencao
            // 
            this.gridRetencao.Location = new System.Drawing.Point(5, 62);
            this.gridRetencao.Name = "gridRetencao";
            this.gridRetencao.Size = new System.Drawing.Size(775, 160);
            this.gridRetencao.TabIndex = 39;
            this.gridRetencao.AllowUserToAddRows = false;
            this.gridRetencao.AllowUserToDeleteRows = false;
            this.gridRetencao.AutoGenerateColumns = false;
            this.gridRetencao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRetencao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRetencao.MultiSelect = false;
            this.gridRetencao.ReadOnly = true;
            this.gridRetencao.RowHeadersWidth = 20;
            this.gridRetencao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRetencao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_Retencao_cd_contacontabil, this.col_Retencao_nm_contacontabil, this.col_Retencao_vl_retencao });
            this.col_Retencao_cd_contacontabil.DataPropertyName = "cd_contacontabil";
            this.col_Retencao_cd_contacontabil.HeaderText = "Conta";
            this.col_Retencao_cd_contacontabil.Name = "col_Retencao_cd_contacontabil";
            this.col_Retencao_cd_contacontabil.FillWeight = 40F;
            this.col_Retencao_cd_contacontabil.ReadOnly = true;
            this.col_Retencao_nm_contacontabil.DataPropertyName = "nm_contacontabil";
            this.col_Retencao_nm_contacontabil.HeaderText = "Descrição";
            this.col_Retencao_nm_contacontabil.Name = "col_Retencao_nm_contacontabil";
            this.col_Retencao_nm_contacontabil.FillWeight = 120F;
            this.col_Retencao_nm_contacontabil.ReadOnly = true;
            this.col_Retencao_vl_retencao.DataPropertyName = "vl_retencao";
            this.col_Retencao_vl_retencao.HeaderText = "Valor";
            this.col_Retencao_vl_retencao.Name = "col_Retencao_vl_retencao";
            this.col_Retencao_vl_retencao.FillWeight = 40F;
            this.col_Retencao_vl_retencao.ReadOnly = true;
            this.col_Retencao_vl_retencao.DefaultCellStyle.Format = "N2";
            this.col_Retencao_vl_retencao.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // dlContaBancoReceita
            // 
            this.dlContaBancoReceita.Location = new System.Drawing.Point(105, 8);
            this.dlContaBancoReceita.Name = "dlContaBancoReceita";
            this.dlContaBancoReceita.Size = new System.Drawing.Size(560, 20);
            this.dlContaBancoReceita.TabIndex = 40;
            this.dlContaBancoReceita.Tag = "Conta Bancária da Receita";
            this.dlContaBancoReceita.AutoCompleteSearch = false;
            this.dlContaBancoReceita.BackColor = System.Drawing.Color.Transparent;
            this.dlContaBancoReceita.WidthValue = 130;
            _ixvivex.Tauro.Components.DataListColumn dlContaBancoReceita_coluna45 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBancoReceita_coluna45.DataPropertyName = "cd_ContaContabil";
            dlContaBancoReceita_coluna45.HeaderText = "Conta";
            dlContaBancoReceita_coluna45.Name = "cd_ContaContabil";
            dlContaBancoReceita_coluna45.Visible = true;
            dlContaBancoReceita_coluna45.Width = 20;
            this.dlContaBancoReceita.DataListConfig.DataListColumnCollection.Add(dlContaBancoReceita_coluna45);
            _ixvivex.Tauro.Components.DataListColumn dlContaBancoReceita_coluna46 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBancoReceita_coluna46.DataPropertyName = "nm_ContaContabil";
            dlContaBancoReceita_coluna46.HeaderText = "Nome";
            dlContaBancoReceita_coluna46.Name = "nm_ContaContabil";
            dlContaBancoReceita_coluna46.Visible = true;
            dlContaBancoReceita_coluna46.Width = 60;
            this.dlContaBancoReceita.DataListConfig.DataListColumnCollection.Add(dlContaBancoReceita_coluna46);
            this.dlContaBancoReceita.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlContaBancoReceita.DataListConfig.DataListFormSettings.Title = "Contas Contábeis";
            this.dlContaBancoReceita.DataListConfig.DisplayMember = "nm_ContaContabil";
            this.dlContaBancoReceita.DataListConfig.ValueMember = "cd_ContaContabil";
            this.dlContaBancoReceita.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBancoReceita_parametro47 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBancoReceita_parametro47.DataType = "varchar";
            dlContaBancoReceita_parametro47.Name = "@busca";
            this.dlContaBancoReceita.DataListConfig.ParameterCollection.Add(dlContaBancoReceita_parametro47);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBancoReceita_parametro48 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBancoReceita_parametro48.DataType = "varchar";
            dlContaBancoReceita_parametro48.Name = "@nu_cnpj";
            dlContaBancoReceita_parametro48.ValueByFrmPrincipal = "nu_cnpj";
            this.dlContaBancoReceita.DataListConfig.ParameterCollection.Add(dlContaBancoReceita_parametro48);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBancoReceita_parametro49 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBancoReceita_parametro49.DataType = "varchar";
            dlContaBancoReceita_parametro49.Name = "@dt_ano";
            dlContaBancoReceita_parametro49.ValueByFrmPrincipal = "anoReferencia";
            this.dlContaBancoReceita.DataListConfig.ParameterCollection.Add(dlContaBancoReceita_parametro49);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBancoReceita_parametro50 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBancoReceita_parametro50.DataType = "varchar";
            dlContaBancoReceita_parametro50.Name = "@sg_uf";
            dlContaBancoReceita_parametro50.ValueByFrmPrincipal = "sg_uf";
            this.dlContaBancoReceita.DataListConfig.ParameterCollection.Add(dlContaBancoReceita_parametro50);
            // 
            // lblContaBancoReceita
            // 
            this.lblContaBancoReceita.Location = new System.Drawing.Point(0, 11);
            this.lblContaBancoReceita.Name = "lblContaBancoReceita";
            this.lblContaBancoReceita.Size = new System.Drawing.Size(100, 13);
            this.lblContaBancoReceita.Text = "Banco Receita";
            this.lblContaBancoReceita.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlContaBancoDespesa
            // 
            this.dlContaBancoDespesa.Location = new System.Drawing.Point(105, 33);
            this.dlContaBancoDespesa.Name = "dlContaBancoDespesa";
            this.dlContaBancoDespesa.Size = new System.Drawing.Size(560, 20);
            this.dlContaBancoDespesa.TabIndex = 41;
            this.dlContaBancoDespesa.Tag = "Conta Bancária da Despesa";
            this.dlContaBancoDespesa.AutoCompleteSearch = false;
            this.dlContaBancoDespesa.BackColor = System.Drawing.Color.Transparent;
            this.dlContaBancoDespesa.WidthValue = 130;
            _ixvivex.Tauro.Components.DataListColumn dlContaBancoDespesa_coluna51 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBancoDespesa_coluna51.DataPropertyName = "cd_ContaContabil";
            dlContaBancoDespesa_coluna51.HeaderText = "Conta";
            dlContaBancoDespesa_coluna51.Name = "cd_ContaContabil";
            dlContaBancoDespesa_coluna51.Visible = true;
            dlContaBancoDespesa_coluna51.Width = 20;
            this.dlContaBancoDespesa.DataListConfig.DataListColumnCollection.Add(dlContaBancoDespesa_coluna51);
            _ixvivex.Tauro.Components.DataListColumn dlContaBancoDespesa_coluna52 = new _ixvivex.Tauro.Components.DataListColumn();
            dlContaBancoDespesa_coluna52.DataPropertyName = "nm_ContaContabil";
            dlContaBancoDespesa_coluna52.HeaderText = "Nome";
            dlContaBancoDespesa_coluna52.Name = "nm_ContaContabil";
            dlContaBancoDespesa_coluna52.Visible = true;
            dlContaBancoDespesa_coluna52.Width = 60;
            this.dlContaBancoDespesa.DataListConfig.DataListColumnCollection.Add(dlContaBancoDespesa_coluna52);
            this.dlContaBancoDespesa.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlContaBancoDespesa.DataListConfig.DataListFormSettings.Title = "Contas Contábeis";
            this.dlContaBancoDespesa.DataListConfig.DisplayMember = "nm_ContaContabil";
            this.dlContaBancoDespesa.DataListConfig.ValueMember = "cd_ContaContabil";
            this.dlContaBancoDespesa.DataListConfig.StoredProcedure = "pd_ListContaContabil";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBancoDespesa_parametro53 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBancoDespesa_parametro53.DataType = "varchar";
            dlContaBancoDespesa_parametro53.Name = "@busca";
            this.dlContaBancoDespesa.DataListConfig.ParameterCollection.Add(dlContaBancoDespesa_parametro53);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBancoDespesa_parametro54 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBancoDespesa_parametro54.DataType = "varchar";
            dlContaBancoDespesa_parametro54.Name = "@nu_cnpj";
            dlContaBancoDespesa_parametro54.ValueByFrmPrincipal = "nu_cnpj";
            this.dlContaBancoDespesa.DataListConfig.ParameterCollection.Add(dlContaBancoDespesa_parametro54);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBancoDespesa_parametro55 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBancoDespesa_parametro55.DataType = "varchar";
            dlContaBancoDespesa_parametro55.Name = "@dt_ano";
            dlContaBancoDespesa_parametro55.ValueByFrmPrincipal = "anoReferencia";
            this.dlContaBancoDespesa.DataListConfig.ParameterCollection.Add(dlContaBancoDespesa_parametro55);
            _ixvivex.Tauro.Components.StoredProcedureParameter dlContaBancoDespesa_parametro56 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlContaBancoDespesa_parametro56.DataType = "varchar";
            dlContaBancoDespesa_parametro56.Name = "@sg_uf";
            dlContaBancoDespesa_parametro56.ValueByFrmPrincipal = "sg_uf";
            this.dlContaBancoDespesa.DataListConfig.ParameterCollection.Add(dlContaBancoDespesa_parametro56);
            // 
            // lblContaBancoDespesa
            // 
            this.lblContaBancoDespesa.Location = new System.Drawing.Point(0, 36);
            this.lblContaBancoDespesa.Name = "lblContaBancoDespesa";
            this.lblContaBancoDespesa.Size = new System.Drawing.Size(100, 13);
            this.lblContaBancoDespesa.Text = "Banco Despesa";
            this.lblContaBancoDespesa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAdicionarParametro
            // 
            this.btnAdicionarParametro.Location = new System.Drawing.Point(105, 58);
            this.btnAdicionarParametro.Name = "btnAdicionarParametro";
            this.btnAdicionarParametro.Size = new System.Drawing.Size(90, 24);
            this.btnAdicionarParametro.TabIndex = 42;
            this.btnAdicionarParametro.Text = "Adicionar";
            this.btnAdicionarParametro.UseVisualStyleBackColor = true;
            this.btnAdicionarParametro.Click += new System.EventHandler(this.btnAdicionarParametro_Click);
            // 
            // btnRemoverParametro
            // 
            this.btnRemoverParametro.Location = new System.Drawing.Point(200, 58);
            this.btnRemoverParametro.Name = "btnRemoverParametro";
            this.btnRemoverParametro.Size = new System.Drawing.Size(90, 24);
            this.btnRemoverParametro.TabIndex = 43;
            this.btnRemoverParametro.Text = "Remover";
            this.btnRemoverParametro.UseVisualStyleBackColor = true;
            this.btnRemoverParametro.Click += new System.EventHandler(this.btnRemoverParametro_Click);
            // 
            // gridParametro
            // 
            this.gridParametro.Location = new System.Drawing.Point(5, 88);
            this.gridParametro.Name = "gridParametro";
            this.gridParametro.Size = new System.Drawing.Size(775, 135);
            this.gridParametro.TabIndex = 44;
            this.gridParametro.AllowUserToAddRows = false;
            this.gridParametro.AllowUserToDeleteRows = false;
            this.gridParametro.AutoGenerateColumns = false;
            this.gridParametro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridParametro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParametro.MultiSelect = false;
            this.gridParametro.ReadOnly = true;
            this.gridParametro.RowHeadersWidth = 20;
            this.gridParametro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridParametro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_Parametro_cd_orgao, this.col_Parametro_cd_unidorcamentaria, this.col_Parametro_cd_contabancoreceita, this.col_Parametro_cd_contabancodespesa });
            this.col_Parametro_cd_orgao.DataPropertyName = "cd_orgao";
            this.col_Parametro_cd_orgao.HeaderText = "Órgão";
            this.col_Parametro_cd_orgao.Name = "col_Parametro_cd_orgao";
            this.col_Parametro_cd_orgao.FillWeight = 20F;
            this.col_Parametro_cd_orgao.ReadOnly = true;
            this.col_Parametro_cd_unidorcamentaria.DataPropertyName = "cd_unidorcamentaria";
            this.col_Parametro_cd_unidorcamentaria.HeaderText = "Unidade";
            this.col_Parametro_cd_unidorcamentaria.Name = "col_Parametro_cd_unidorcamentaria";
            this.col_Parametro_cd_unidorcamentaria.FillWeight = 25F;
            this.col_Parametro_cd_unidorcamentaria.ReadOnly = true;
            this.col_Parametro_cd_contabancoreceita.DataPropertyName = "cd_contabancoreceita";
            this.col_Parametro_cd_contabancoreceita.HeaderText = "Banco Receita";
            this.col_Parametro_cd_contabancoreceita.Name = "col_Parametro_cd_contabancoreceita";
            this.col_Parametro_cd_contabancoreceita.FillWeight = 50F;
            this.col_Parametro_cd_contabancoreceita.ReadOnly = true;
            this.col_Parametro_cd_contabancodespesa.DataPropertyName = "cd_contabancodespesa";
            this.col_Parametro_cd_contabancodespesa.HeaderText = "Banco Despesa";
            this.col_Parametro_cd_contabancodespesa.Name = "col_Parametro_cd_contabancodespesa";
            this.col_Parametro_cd_contabancodespesa.FillWeight = 50F;
            this.col_Parametro_cd_contabancodespesa.ReadOnly = true;
            // 
            // frmCadIncorporacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 440);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadIncorporacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Incorporação de Unidade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAbertura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRetencao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametro)).EndInit();
            this.pnTopo.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.pnBusca.ResumeLayout(false);
            this.pnBusca.PerformLayout();
            this.tabItens.ResumeLayout(false);
            this.tabReceita.ResumeLayout(false);
            this.tabReceita.PerformLayout();
            this.tabDespesa.ResumeLayout(false);
            this.tabDespesa.PerformLayout();
            this.tabMovimentacao.ResumeLayout(false);
            this.tabMovimentacao.PerformLayout();
            this.tabRetencao.ResumeLayout(false);
            this.tabRetencao.PerformLayout();
            this.tabParametro.ResumeLayout(false);
            this.tabParametro.PerformLayout();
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
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.Panel pnBusca;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label lblObrigatorio;
        private System.Windows.Forms.TabControl tabItens;
        private System.Windows.Forms.TabPage tabReceita;
        private System.Windows.Forms.TabPage tabDespesa;
        private System.Windows.Forms.TabPage tabMovimentacao;
        private System.Windows.Forms.TabPage tabRetencao;
        private System.Windows.Forms.TabPage tabParametro;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.ComboBox cboMes;
        private System.Windows.Forms.Label lblData;
        private _ixvivex.Tauro.Components.MaskDate mskData;
        private _ixvivex.Tauro.Components.DataList dlOrgao;
        private System.Windows.Forms.Label lblOrgao;
        private _ixvivex.Tauro.Components.DataList dlUnidade;
        private System.Windows.Forms.Label lblUnidade;
        private _ixvivex.Tauro.Components.DataList dlItemReceita;
        private System.Windows.Forms.Label lblItemReceita;
        private System.Windows.Forms.Label lblValorReceita;
        private _ixvivex.Tauro.Components.MaskMoney mskValorReceita;
        private System.Windows.Forms.Button btnAdicionarReceita;
        private System.Windows.Forms.Button btnRemoverReceita;
        private System.Windows.Forms.DataGridView gridReceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Receita_cd_itemreceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Receita_nm_itemreceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Receita_vl_receita;
        private _ixvivex.Tauro.Components.DataList dlAcao;
        private System.Windows.Forms.Label lblAcao;
        private _ixvivex.Tauro.Components.DataList dlItemDespesa;
        private System.Windows.Forms.Label lblItemDespesa;
        private System.Windows.Forms.Label lblFonte;
        private System.Windows.Forms.TextBox txtFonte;
        private System.Windows.Forms.Label lblEmpenhado;
        private _ixvivex.Tauro.Components.MaskMoney mskEmpenhado;
        private System.Windows.Forms.Label lblLiquidado;
        private _ixvivex.Tauro.Components.MaskMoney mskLiquidado;
        private System.Windows.Forms.Label lblPago;
        private _ixvivex.Tauro.Components.MaskMoney mskPago;
        private System.Windows.Forms.Button btnAdicionarDespesa;
        private System.Windows.Forms.Button btnRemoverDespesa;
        private System.Windows.Forms.DataGridView gridDespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Despesa_cd_acao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Despesa_cd_itemdespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Despesa_nm_itemdespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Despesa_cd_fonterecurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Despesa_vl_empenhado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Despesa_vl_liquidado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Despesa_vl_pago;
        private System.Windows.Forms.Label lblEvento;
        private System.Windows.Forms.TextBox txtEvento;
        private System.Windows.Forms.TextBox txtSubEvento;
        private System.Windows.Forms.Label lblValorEvento;
        private _ixvivex.Tauro.Components.MaskMoney mskValorEvento;
        private System.Windows.Forms.Button btnAdicionarEvento;
        private System.Windows.Forms.Button btnRemoverEvento;
        private System.Windows.Forms.DataGridView gridEvento;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Evento_cd_eventopcasp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Evento_cd_subeventopcasp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Evento_vl_evento;
        private System.Windows.Forms.Label lblTipoMov;
        private System.Windows.Forms.ComboBox cboTipoMov;
        private System.Windows.Forms.CheckBox chkRestos;
        private _ixvivex.Tauro.Components.DataList dlContaDebito;
        private System.Windows.Forms.Label lblContaDebito;
        private _ixvivex.Tauro.Components.DataList dlContaCredito;
        private System.Windows.Forms.Label lblContaCredito;
        private System.Windows.Forms.Label lblValorMov;
        private _ixvivex.Tauro.Components.MaskMoney mskValorMov;
        private System.Windows.Forms.Button btnAdicionarMov;
        private System.Windows.Forms.Button btnRemoverMov;
        private System.Windows.Forms.DataGridView gridMovimentacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Movimentacao_cd_contacontabildebitada;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Movimentacao_cd_contacontabilcreditada;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_Movimentacao_fl_restosAPagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Movimentacao_vl_movimentacao;
        private System.Windows.Forms.Label lblAbertura;
        private System.Windows.Forms.Button btnRemoverAbertura;
        private System.Windows.Forms.DataGridView gridAbertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Abertura_cd_contacontabildebitada;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Abertura_cd_contacontabilcreditada;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Abertura_vl_movimentacao;
        private _ixvivex.Tauro.Components.DataList dlContaRetencao;
        private System.Windows.Forms.Label lblContaRetencao;
        private System.Windows.Forms.Label lblValorRetencao;
        private _ixvivex.Tauro.Components.MaskMoney mskValorRetencao;
        private System.Windows.Forms.Button btnAdicionarRetencao;
        private System.Windows.Forms.Button btnRemoverRetencao;
        private System.Windows.Forms.DataGridView gridRetencao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Retencao_cd_contacontabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Retencao_nm_contacontabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Retencao_vl_retencao;
        private _ixvivex.Tauro.Components.DataList dlContaBancoReceita;
        private System.Windows.Forms.Label lblContaBancoReceita;
        private _ixvivex.Tauro.Components.DataList dlContaBancoDespesa;
        private System.Windows.Forms.Label lblContaBancoDespesa;
        private System.Windows.Forms.Button btnAdicionarParametro;
        private System.Windows.Forms.Button btnRemoverParametro;
        private System.Windows.Forms.DataGridView gridParametro;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Parametro_cd_orgao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Parametro_cd_unidorcamentaria;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Parametro_cd_contabancoreceita;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Parametro_cd_contabancodespesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sq_incorporacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_mes;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_incorporacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_receita;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_vl_empenhado;
    }
}
