/*
 * Builds the supplier/creditor screen. It has a toolbar, a status strip, a query tab with a search
 * grid, and a registration tab whose inner tabs hold address, responsible person, certificates,
 * CNAE, bank accounts and portal users. Buttons, grids and fields are wired to handler methods of
 * this partial class. The municipality, CNAE and bank lookups each call a stored procedure, and
 * the municipality lookup takes its @sg_uf value from cbbUf.
 */
namespace Contabilis
{
    partial class frmCadFornecedor
    {
        private System.Windows.Forms.Label lblTopoTitulo;
        /// <summary>
        /// Each lbl_ label captions the control whose name follows the prefix.
        /// </summary>
        private System.Windows.Forms.Label lbl_mskDesativacao;
        private System.Windows.Forms.Label lbl_cbbAtividade;
        private System.Windows.Forms.Label lbl_mskIE;
        private System.Windows.Forms.Label lbl_mskIM;
        private System.Windows.Forms.Label lbl_mskPisPasep;
        private System.Windows.Forms.Label lbl_mskRgPFisica;
        private System.Windows.Forms.Label lbl_txtOrgaoExp;
        private System.Windows.Forms.Label lbl_txtEndereco;
        private System.Windows.Forms.Label lbl_txtNumero;
        private System.Windows.Forms.Label lbl_txtComplemento;
        private System.Windows.Forms.Label lbl_txtBairro;
        private System.Windows.Forms.Label lbl_cbbUf;
        private System.Windows.Forms.Label lbl_mskCep;
        private System.Windows.Forms.Label lbl_dlMunicipio;
        private System.Windows.Forms.Label lbl_mskTelefone;
        private System.Windows.Forms.Label lbl_mskFax;
        private System.Windows.Forms.Label lbl_txtEmail;
        private System.Windows.Forms.Label lbl_mskCpfResp;
        private System.Windows.Forms.Label lbl_txtNomeResp;
        private System.Windows.Forms.Label lbl_mskRgResp;
        private System.Windows.Forms.Label lbl_cbbTipoCert;
        private System.Windows.Forms.Label lbl_txtNumCert;
        private System.Windows.Forms.Label lbl_mskEmissaoCert;
        private System.Windows.Forms.Label lbl_mskValidadeCert;
        private System.Windows.Forms.Label lbl_dlCodigoCNAE;
        private System.Windows.Forms.Label lbl_mskDesativacaoCNAE;
        private System.Windows.Forms.Label lbl_dlBanco;
        private System.Windows.Forms.Label lbl_mskAgencia;
        private System.Windows.Forms.Label lbl_mskConta;
        private System.Windows.Forms.Label lbl_mskOperacao;

        /// <summary>
        /// Layout is suspended and the grids' BeginInit runs before any property is set. EndInit
        /// and ResumeLayout run only at the end, so column and size changes are applied together.
        /// Every grid column is created at the top, before its grid's AddRange uses it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadFornecedor));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTopoTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnIncluir = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultar = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.grbPessoa = new System.Windows.Forms.GroupBox();
            this.rdFisica = new System.Windows.Forms.RadioButton();
            this.rdJuridica = new System.Windows.Forms.RadioButton();
            this.mskCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.mskDesativacao = new _ixvivex.Tauro.Components.MaskDate();
            this.txtRazao = new System.Windows.Forms.TextBox();
            this.cbbAtividade = new System.Windows.Forms.ComboBox();
            this.cbbServico = new System.Windows.Forms.ComboBox();
            this.mskIE = new System.Windows.Forms.MaskedTextBox();
            this.mskIM = new System.Windows.Forms.MaskedTextBox();
            this.mskPisPasep = new System.Windows.Forms.MaskedTextBox();
            this.mskRgPFisica = new System.Windows.Forms.TextBox();
            this.txtOrgaoExp = new System.Windows.Forms.TextBox();
            this.chkSimples = new System.Windows.Forms.CheckBox();
            this.chbEppME = new System.Windows.Forms.CheckBox();
            this.chkOscipOng = new System.Windows.Forms.CheckBox();
            this.paginasItem = new System.Windows.Forms.TabControl();
            this.tabEndereco = new System.Windows.Forms.TabPage();
            this.tabResponsavel = new System.Windows.Forms.TabPage();
            this.tabCertidao = new System.Windows.Forms.TabPage();
            this.tabCNAE = new System.Windows.Forms.TabPage();
            this.tabContaCorrente = new System.Windows.Forms.TabPage();
            this.tabUsuariosPortal = new System.Windows.Forms.TabPage();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.mskCep = new System.Windows.Forms.MaskedTextBox();
            this.dlMunicipio = new _ixvivex.Tauro.Components.DataList();
            this.mskTelefone = new System.Windows.Forms.MaskedTextBox();
            this.mskFax = new System.Windows.Forms.MaskedTextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.grbResp = new System.Windows.Forms.GroupBox();
            this.mskCpfResp = new System.Windows.Forms.MaskedTextBox();
            this.txtNomeResp = new System.Windows.Forms.TextBox();
            this.mskRgResp = new System.Windows.Forms.MaskedTextBox();
            this.cbbTipoCert = new System.Windows.Forms.ComboBox();
            this.txtNumCert = new System.Windows.Forms.TextBox();
            this.mskEmissaoCert = new _ixvivex.Tauro.Components.MaskDate();
            this.mskValidadeCert = new _ixvivex.Tauro.Components.MaskDate();
            this.btnAdicionarCert = new System.Windows.Forms.Button();
            this.btnRemoverCert = new System.Windows.Forms.Button();
            this.btnCancelarCertidao = new System.Windows.Forms.Button();
            this.chkTodosCertidao = new System.Windows.Forms.CheckBox();
            this.gridViewCertidao = new System.Windows.Forms.DataGridView();
            this.lblTotalRegistrosCertidao = new System.Windows.Forms.Label();
            this.dlCodigoCNAE = new _ixvivex.Tauro.Components.DataList();
            this.mskDesativacaoCNAE = new _ixvivex.Tauro.Components.MaskDate();
            this.btnAdicionarCNAE = new System.Windows.Forms.Button();
            this.btnRemoverCNAE = new System.Windows.Forms.Button();
            this.btnCancelarCNAE = new System.Windows.Forms.Button();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.gridCNAE = new System.Windows.Forms.DataGridView();
            this.lblTotalRegistroCNAE = new System.Windows.Forms.Label();
            this.dlBanco = new _ixvivex.Tauro.Components.DataList();
            this.mskAgencia = new System.Windows.Forms.TextBox();
            this.mskConta = new System.Windows.Forms.TextBox();
            this.mskOperacao = new System.Windows.Forms.TextBox();
            this.btnAdicionarContaCorrente = new System.Windows.Forms.Button();
            this.btnRemoverContaCorrente = new System.Windows.Forms.Button();
            this.btnCancelarContaCorrente = new System.Windows.Forms.Button();
            this.chkContaCorrente = new System.Windows.Forms.CheckBox();
            this.gridViewContaCorrente = new System.Windows.Forms.DataGridView();
            this.lblTotalRegistrosContaCorrente = new System.Windows.Forms.Label();
            this.gridUsuariosPortal = new System.Windows.Forms.DataGridView();
            this.lblTotalRegistrosUsuariosPortal = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCnpjCpf = new System.Windows.Forms.Label();
            this.lbl_mskDesativacao = new System.Windows.Forms.Label();
            this.lblNome = new System.Windows.Forms.Label();
            this.lbl_cbbAtividade = new System.Windows.Forms.Label();
            this.lblServico = new System.Windows.Forms.Label();
            this.lbl_mskIE = new System.Windows.Forms.Label();
            this.lbl_mskIM = new System.Windows.Forms.Label();
            this.lbl_mskPisPasep = new System.Windows.Forms.Label();
            this.lbl_mskRgPFisica = new System.Windows.Forms.Label();
            this.lbl_txtOrgaoExp = new System.Windows.Forms.Label();
            this.lbl_txtEndereco = new System.Windows.Forms.Label();
            this.lbl_txtNumero = new System.Windows.Forms.Label();
            this.lbl_txtComplemento = new System.Windows.Forms.Label();
            this.lbl_txtBairro = new System.Windows.Forms.Label();
            this.lbl_cbbUf = new System.Windows.Forms.Label();
            this.lbl_mskCep = new System.Windows.Forms.Label();
            this.lbl_dlMunicipio = new System.Windows.Forms.Label();
            this.lbl_mskTelefone = new System.Windows.Forms.Label();
            this.lbl_mskFax = new System.Windows.Forms.Label();
            this.lbl_txtEmail = new System.Windows.Forms.Label();
            this.lbl_mskCpfResp = new System.Windows.Forms.Label();
            this.lbl_txtNomeResp = new System.Windows.Forms.Label();
            this.lbl_mskRgResp = new System.Windows.Forms.Label();
            this.lbl_cbbTipoCert = new System.Windows.Forms.Label();
            this.lbl_txtNumCert = new System.Windows.Forms.Label();
            this.lbl_mskEmissaoCert = new System.Windows.Forms.Label();
            this.lbl_mskValidadeCert = new System.Windows.Forms.Label();
            this.lbl_dlCodigoCNAE = new System.Windows.Forms.Label();
            this.lbl_mskDesativacaoCNAE = new System.Windows.Forms.Label();
            this.lbl_dlBanco = new System.Windows.Forms.Label();
            this.lbl_mskAgencia = new System.Windows.Forms.Label();
            this.lbl_mskConta = new System.Windows.Forms.Label();
            this.lbl_mskOperacao = new System.Windows.Forms.Label();
            this.nu_cnpjCpfForneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkCertidao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_Certidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_tipoCertidao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_validade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_cnae = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cnae = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_desativacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cd_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_tipoOperacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_DesativacaoConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_telefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_rg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissaoRG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_orgExped = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgSituacao = new System.Windows.Forms.DataGridViewImageColumn();
            this.fl_ativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbPessoa.SuspendLayout();
            this.paginasItem.SuspendLayout();
            this.tabEndereco.SuspendLayout();
            this.tabResponsavel.SuspendLayout();
            this.tabCertidao.SuspendLayout();
            this.tabCNAE.SuspendLayout();
            this.tabContaCorrente.SuspendLayout();
            this.tabUsuariosPortal.SuspendLayout();
            this.grbResp.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCertidao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCNAE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContaCorrente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsuariosPortal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(820, 30);
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTopoTitulo.Location = new System.Drawing.Point(415, 3);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.Text = "Fornecedores / Credores";
            this.lblTopoTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnAutoInsert,
            this.toolStripSeparator2,
            this.btnAjuda});
            this.toolStrip.Name = "toolStrip";
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "&Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "&Excluir";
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
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "C&onsultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Inclusão automática";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsContador
            // 
            this.tsContador.Name = "tsContador";
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.TabIndex = 2;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.grbPessoa);
            this.tabCadastro.Controls.Add(this.mskCnpjCpf);
            this.tabCadastro.Controls.Add(this.lblCnpjCpf);
            this.tabCadastro.Controls.Add(this.mskDesativacao);
            this.tabCadastro.Controls.Add(this.lbl_mskDesativacao);
            this.tabCadastro.Controls.Add(this.txtRazao);
            this.tabCadastro.Controls.Add(this.lblNome);
            this.tabCadastro.Controls.Add(this.cbbAtividade);
            this.tabCadastro.Controls.Add(this.lbl_cbbAtividade);
            this.tabCadastro.Controls.Add(this.cbbServico);
            this.tabCadastro.Controls.Add(this.lblServico);
            this.tabCadastro.Controls.Add(this.mskIE);
            this.tabCadastro.Controls.Add(this.lbl_mskIE);
            this.tabCadastro.Controls.Add(this.mskIM);
            this.tabCadastro.Controls.Add(this.lbl_mskIM);
            this.tabCadastro.Controls.Add(this.mskPisPasep);
            this.tabCadastro.Controls.Add(this.lbl_mskPisPasep);
            this.tabCadastro.Controls.Add(this.mskRgPFisica);
            this.tabCadastro.Controls.Add(this.lbl_mskRgPFisica);
            this.tabCadastro.Controls.Add(this.txtOrgaoExp);
            this.tabCadastro.Controls.Add(this.lbl_txtOrgaoExp);
            this.tabCadastro.Controls.Add(this.chkSimples);
            this.tabCadastro.Controls.Add(this.chbEppME);
            this.tabCadastro.Controls.Add(this.chkOscipOng);
            this.tabCadastro.Controls.Add(this.paginasItem);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.AutoScroll = true;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Text = "Consulta";
            this.tabConsulta.UseVisualStyleBackColor = true;
            this.tabConsulta.AutoScroll = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(810, 32);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 9);
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.Name = "label7";
            this.label7.Text = "Buscar:";
            this.label7.AutoSize = true;
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(56, 5);
            this.txtBuscar.Size = new System.Drawing.Size(580, 20);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.TabIndex = 2;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(640, 3);
            this.btnBuscar.Size = new System.Drawing.Size(75, 24);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.TabIndex = 3;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(720, 3);
            this.btnRetornar.Size = new System.Drawing.Size(75, 24);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.TabIndex = 4;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // gridConsulta
            // 
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.TabIndex = 5;
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.ReadOnly = true;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_cnpjCpfForneCredor,
            this.nm_forneCredor,
            this.nm_cidade});
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // grbPessoa
            // 
            this.grbPessoa.Controls.Add(this.rdFisica);
            this.grbPessoa.Controls.Add(this.rdJuridica);
            this.grbPessoa.Location = new System.Drawing.Point(8, 10);
            this.grbPessoa.Size = new System.Drawing.Size(200, 42);
            this.grbPessoa.Name = "grbPessoa";
            this.grbPessoa.Text = "Pessoa";
            // 
            // rdFisica
            // 
            this.rdFisica.Location = new System.Drawing.Point(8, 18);
            this.rdFisica.Size = new System.Drawing.Size(80, 20);
            this.rdFisica.Name = "rdFisica";
            this.rdFisica.TabIndex = 7;
            this.rdFisica.Text = "Física";
            this.rdFisica.UseVisualStyleBackColor = true;
            this.rdFisica.CheckedChanged += new System.EventHandler(this.rdFisica_CheckedChanged);
            this.rdFisica.Click += new System.EventHandler(this.rdFisica_Click);
            // 
            // rdJuridica
            // 
            this.rdJuridica.Location = new System.Drawing.Point(96, 18);
            this.rdJuridica.Size = new System.Drawing.Size(80, 20);
            this.rdJuridica.Name = "rdJuridica";
            this.rdJuridica.TabIndex = 8;
            this.rdJuridica.Text = "Jurídica";
            this.rdJuridica.UseVisualStyleBackColor = true;
            this.rdJuridica.Click += new System.EventHandler(this.rdJuridica_Click);
            this.rdJuridica.CheckedChanged += new System.EventHandler(this.rdJuridica_CheckedChanged);
            // 
            // mskCnpjCpf
            // 
            this.mskCnpjCpf.Location = new System.Drawing.Point(286, 10);
            this.mskCnpjCpf.Size = new System.Drawing.Size(130, 20);
            this.mskCnpjCpf.Name = "mskCnpjCpf";
            this.mskCnpjCpf.TabIndex = 9;
            this.mskCnpjCpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskCnpjCpf.Tag = "CNPJ/CPF";
            this.mskCnpjCpf.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.mskCnpjCpf.Leave += new System.EventHandler(this.mskCnpjCpf_Leave);
            // 
            // mskDesativacao
            // 
            this.mskDesativacao.Location = new System.Drawing.Point(504, 10);
            this.mskDesativacao.Size = new System.Drawing.Size(110, 20);
            this.mskDesativacao.Name = "mskDesativacao";
            this.mskDesativacao.TabIndex = 10;
            this.mskDesativacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtRazao
            // 
            this.txtRazao.Location = new System.Drawing.Point(128, 58);
            this.txtRazao.Size = new System.Drawing.Size(500, 20);
            this.txtRazao.Name = "txtRazao";
            this.txtRazao.TabIndex = 11;
            this.txtRazao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.txtRazao.Tag = "Nome";
            this.txtRazao.MaxLength = 255;
            // 
            // cbbAtividade
            // 
            this.cbbAtividade.Location = new System.Drawing.Point(128, 84);
            this.cbbAtividade.Size = new System.Drawing.Size(250, 20);
            this.cbbAtividade.Name = "cbbAtividade";
            this.cbbAtividade.TabIndex = 12;
            this.cbbAtividade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.cbbAtividade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAtividade.SelectedIndexChanged += new System.EventHandler(this.cbbAtividade_SelectedIndexChanged);
            // 
            // cbbServico
            // 
            this.cbbServico.Location = new System.Drawing.Point(446, 84);
            this.cbbServico.Size = new System.Drawing.Size(250, 20);
            this.cbbServico.Name = "cbbServico";
            this.cbbServico.TabIndex = 13;
            this.cbbServico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.cbbServico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // mskIE
            // 
            this.mskIE.Location = new System.Drawing.Point(128, 110);
            this.mskIE.Size = new System.Drawing.Size(120, 20);
            this.mskIE.Name = "mskIE";
            this.mskIE.TabIndex = 14;
            this.mskIE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskIE.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskIM
            // 
            this.mskIM.Location = new System.Drawing.Point(351, 110);
            this.mskIM.Size = new System.Drawing.Size(120, 20);
            this.mskIM.Name = "mskIM";
            this.mskIM.TabIndex = 15;
            this.mskIM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskIM.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskPisPasep
            // 
            this.mskPisPasep.Location = new System.Drawing.Point(549, 110);
            this.mskPisPasep.Size = new System.Drawing.Size(110, 20);
            this.mskPisPasep.Name = "mskPisPasep";
            this.mskPisPasep.TabIndex = 16;
            this.mskPisPasep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskPisPasep.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskRgPFisica
            // 
            this.mskRgPFisica.Location = new System.Drawing.Point(128, 136);
            this.mskRgPFisica.Size = new System.Drawing.Size(120, 20);
            this.mskRgPFisica.Name = "mskRgPFisica";
            this.mskRgPFisica.TabIndex = 17;
            this.mskRgPFisica.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtOrgaoExp
            // 
            this.txtOrgaoExp.Location = new System.Drawing.Point(326, 136);
            this.txtOrgaoExp.Size = new System.Drawing.Size(80, 20);
            this.txtOrgaoExp.Name = "txtOrgaoExp";
            this.txtOrgaoExp.TabIndex = 18;
            this.txtOrgaoExp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // chkSimples
            // 
            this.chkSimples.Location = new System.Drawing.Point(8, 162);
            this.chkSimples.Size = new System.Drawing.Size(150, 20);
            this.chkSimples.Name = "chkSimples";
            this.chkSimples.TabIndex = 19;
            this.chkSimples.Text = "Optante pelo Simples";
            this.chkSimples.UseVisualStyleBackColor = true;
            // 
            // chbEppME
            // 
            this.chbEppME.Location = new System.Drawing.Point(166, 162);
            this.chbEppME.Size = new System.Drawing.Size(80, 20);
            this.chbEppME.Name = "chbEppME";
            this.chbEppME.TabIndex = 20;
            this.chbEppME.Text = "EPP/ME";
            this.chbEppME.UseVisualStyleBackColor = true;
            // 
            // chkOscipOng
            // 
            this.chkOscipOng.Location = new System.Drawing.Point(254, 162);
            this.chkOscipOng.Size = new System.Drawing.Size(100, 20);
            this.chkOscipOng.Name = "chkOscipOng";
            this.chkOscipOng.TabIndex = 21;
            this.chkOscipOng.Text = "OSCIP/ONG";
            this.chkOscipOng.UseVisualStyleBackColor = true;
            // 
            // paginasItem
            // 
            this.paginasItem.Controls.Add(this.tabEndereco);
            this.paginasItem.Controls.Add(this.tabResponsavel);
            this.paginasItem.Controls.Add(this.tabCertidao);
            this.paginasItem.Controls.Add(this.tabCNAE);
            this.paginasItem.Controls.Add(this.tabContaCorrente);
            this.paginasItem.Controls.Add(this.tabUsuariosPortal);
            this.paginasItem.Location = new System.Drawing.Point(8, 188);
            this.paginasItem.Size = new System.Drawing.Size(764, 250);
            this.paginasItem.Name = "paginasItem";
            this.paginasItem.TabIndex = 22;
            // 
            // tabEndereco
            // 
            this.tabEndereco.Controls.Add(this.txtEndereco);
            this.tabEndereco.Controls.Add(this.lbl_txtEndereco);
            this.tabEndereco.Controls.Add(this.txtNumero);
            this.tabEndereco.Controls.Add(this.lbl_txtNumero);
            this.tabEndereco.Controls.Add(this.txtComplemento);
            this.tabEndereco.Controls.Add(this.lbl_txtComplemento);
            this.tabEndereco.Controls.Add(this.txtBairro);
            this.tabEndereco.Controls.Add(this.lbl_txtBairro);
            this.tabEndereco.Controls.Add(this.cbbUf);
            this.tabEndereco.Controls.Add(this.lbl_cbbUf);
            this.tabEndereco.Controls.Add(this.mskCep);
            this.tabEndereco.Controls.Add(this.lbl_mskCep);
            this.tabEndereco.Controls.Add(this.dlMunicipio);
            this.tabEndereco.Controls.Add(this.lbl_dlMunicipio);
            this.tabEndereco.Controls.Add(this.mskTelefone);
            this.tabEndereco.Controls.Add(this.lbl_mskTelefone);
            this.tabEndereco.Controls.Add(this.mskFax);
            this.tabEndereco.Controls.Add(this.lbl_mskFax);
            this.tabEndereco.Controls.Add(this.txtEmail);
            this.tabEndereco.Controls.Add(this.lbl_txtEmail);
            this.tabEndereco.Name = "tabEndereco";
            this.tabEndereco.Padding = new System.Windows.Forms.Padding(3);
            this.tabEndereco.Text = "Endereço";
            this.tabEndereco.UseVisualStyleBackColor = true;
            // 
            // tabResponsavel
            // 
            this.tabResponsavel.Controls.Add(this.grbResp);
            this.tabResponsavel.Name = "tabResponsavel";
            this.tabResponsavel.Padding = new System.Windows.Forms.Padding(3);
            this.tabResponsavel.Text = "Responsável";
            this.tabResponsavel.UseVisualStyleBackColor = true;
            // 
            // tabCertidao
            // 
            this.tabCertidao.Controls.Add(this.cbbTipoCert);
            this.tabCertidao.Controls.Add(this.lbl_cbbTipoCert);
            this.tabCertidao.Controls.Add(this.txtNumCert);
            this.tabCertidao.Controls.Add(this.lbl_txtNumCert);
            this.tabCertidao.Controls.Add(this.mskEmissaoCert);
            this.tabCertidao.Controls.Add(this.lbl_mskEmissaoCert);
            this.tabCertidao.Controls.Add(this.mskValidadeCert);
            this.tabCertidao.Controls.Add(this.lbl_mskValidadeCert);
            this.tabCertidao.Controls.Add(this.btnAdicionarCert);
            this.tabCertidao.Controls.Add(this.btnRemoverCert);
            this.tabCertidao.Controls.Add(this.btnCancelarCertidao);
            this.tabCertidao.Controls.Add(this.chkTodosCertidao);
            this.tabCertidao.Controls.Add(this.gridViewCertidao);
            this.tabCertidao.Controls.Add(this.lblTotalRegistrosCertidao);
            this.tabCertidao.Name = "tabCertidao";
            this.tabCertidao.Padding = new System.Windows.Forms.Padding(3);
            this.tabCertidao.Text = "Certidões";
            this.tabCertidao.UseVisualStyleBackColor = true;
            // 
            // tabCNAE
            // 
            this.tabCNAE.Controls.Add(this.dlCodigoCNAE);
            this.tabCNAE.Controls.Add(this.lbl_dlCodigoCNAE);
            this.tabCNAE.Controls.Add(this.mskDesativacaoCNAE);
            this.tabCNAE.Controls.Add(this.lbl_mskDesativacaoCNAE);
            this.tabCNAE.Controls.Add(this.btnAdicionarCNAE);
            this.tabCNAE.Controls.Add(this.btnRemoverCNAE);
            this.tabCNAE.Controls.Add(this.btnCancelarCNAE);
            this.tabCNAE.Controls.Add(this.chkTodos);
            this.tabCNAE.Controls.Add(this.gridCNAE);
            this.tabCNAE.Controls.Add(this.lblTotalRegistroCNAE);
            this.tabCNAE.Name = "tabCNAE";
            this.tabCNAE.Padding = new System.Windows.Forms.Padding(3);
            this.tabCNAE.Text = "CNAE";
            this.tabCNAE.UseVisualStyleBackColor = true;
            // 
            // tabContaCorrente
            // 
            this.tabContaCorrente.Controls.Add(this.dlBanco);
            this.tabContaCorrente.Controls.Add(this.lbl_dlBanco);
            this.tabContaCorrente.Controls.Add(this.mskAgencia);
            this.tabContaCorrente.Controls.Add(this.lbl_mskAgencia);
            this.tabContaCorrente.Controls.Add(this.mskConta);
            this.tabContaCorrente.Controls.Add(this.lbl_mskConta);
            this.tabContaCorrente.Controls.Add(this.mskOperacao);
            this.tabContaCorrente.Controls.Add(this.lbl_mskOperacao);
            this.tabContaCorrente.Controls.Add(this.btnAdicionarContaCorrente);
            this.tabContaCorrente.Controls.Add(this.btnRemoverContaCorrente);
            this.tabContaCorrente.Controls.Add(this.btnCancelarContaCorrente);
            this.tabContaCorrente.Controls.Add(this.chkContaCorrente);
            this.tabContaCorrente.Controls.Add(this.gridViewContaCorrente);
            this.tabContaCorrente.Controls.Add(this.lblTotalRegistrosContaCorrente);
            this.tabContaCorrente.Name = "tabContaCorrente";
            this.tabContaCorrente.Padding = new System.Windows.Forms.Padding(3);
            this.tabContaCorrente.Text = "Contas Bancárias";
            this.tabContaCorrente.UseVisualStyleBackColor = true;
            // 
            // tabUsuariosPortal
            // 
            this.tabUsuariosPortal.Controls.Add(this.gridUsuariosPortal);
            this.tabUsuariosPortal.Controls.Add(this.lblTotalRegistrosUsuariosPortal);
            this.tabUsuariosPortal.Name = "tabUsuariosPortal";
            this.tabUsuariosPortal.Padding = new System.Windows.Forms.Padding(3);
            this.tabUsuariosPortal.Text = "Usuários do Portal";
            this.tabUsuariosPortal.UseVisualStyleBackColor = true;
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(128, 8);
            this.txtEndereco.Size = new System.Drawing.Size(400, 20);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.TabIndex = 23;
            this.txtEndereco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(566, 8);
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.TabIndex = 24;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(128, 34);
            this.txtComplemento.Size = new System.Drawing.Size(250, 20);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.TabIndex = 25;
            this.txtComplemento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(436, 34);
            this.txtBairro.Size = new System.Drawing.Size(200, 20);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.TabIndex = 26;
            this.txtBairro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // cbbUf
            // 
            this.cbbUf.Location = new System.Drawing.Point(128, 60);
            this.cbbUf.Size = new System.Drawing.Size(60, 20);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.TabIndex = 27;
            this.cbbUf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUf.Items.AddRange(new object[] {"AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO"});
            // 
            // mskCep
            // 
            this.mskCep.Location = new System.Drawing.Point(236, 60);
            this.mskCep.Size = new System.Drawing.Size(80, 20);
            this.mskCep.Name = "mskCep";
            this.mskCep.TabIndex = 28;
            this.mskCep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskCep.Mask = "00000-000";
            this.mskCep.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // dlMunicipio
            // 
            this.dlMunicipio.Location = new System.Drawing.Point(128, 86);
            this.dlMunicipio.Size = new System.Drawing.Size(420, 20);
            this.dlMunicipio.Name = "dlMunicipio";
            this.dlMunicipio.TabIndex = 29;
            this.dlMunicipio.AutoCompleteSearch = false;
            this.dlMunicipio.BackColor = System.Drawing.Color.Transparent;
            dataListColumn1.DataPropertyName = "cd_municipio";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_municipio";
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 15;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.Add(dataListColumn1);
            dataListColumn2.DataPropertyName = "nm_municipio";
            dataListColumn2.HeaderText = "Município";
            dataListColumn2.Name = "nm_municipio";
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 50;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.Add(dataListColumn2);
            dataListColumn3.DataPropertyName = "sg_uf";
            dataListColumn3.HeaderText = "UF";
            dataListColumn3.Name = "sg_uf";
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 8;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.Add(dataListColumn3);
            this.dlMunicipio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlMunicipio.DataListConfig.DataListFormSettings.Title = "Município";
            this.dlMunicipio.DataListConfig.DisplayMember = "nm_municipio";
            storedProcedureParameter1.DataType = "varchar";
            storedProcedureParameter1.Name = "@sg_uf";
            storedProcedureParameter1.ValueBySourceControl = "cbbUf";
            this.dlMunicipio.DataListConfig.ParameterCollection.Add(storedProcedureParameter1);
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@cd_municipio";
            this.dlMunicipio.DataListConfig.ParameterCollection.Add(storedProcedureParameter2);
            this.dlMunicipio.DataListConfig.StoredProcedure = "pd_ConsMunicipio";
            this.dlMunicipio.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Int;
            this.dlMunicipio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMunicipio.DataKeys")));
            // 
            // mskTelefone
            // 
            this.mskTelefone.Location = new System.Drawing.Point(128, 112);
            this.mskTelefone.Size = new System.Drawing.Size(110, 20);
            this.mskTelefone.Name = "mskTelefone";
            this.mskTelefone.TabIndex = 30;
            this.mskTelefone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskTelefone.Mask = "(99) 0000-00000";
            this.mskTelefone.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // mskFax
            // 
            this.mskFax.Location = new System.Drawing.Point(286, 112);
            this.mskFax.Size = new System.Drawing.Size(110, 20);
            this.mskFax.Name = "mskFax";
            this.mskFax.TabIndex = 31;
            this.mskFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskFax.Mask = "(99) 0000-00000";
            this.mskFax.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(128, 138);
            this.txtEmail.Size = new System.Drawing.Size(300, 20);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 32;
            this.txtEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // grbResp
            // 
            this.grbResp.Controls.Add(this.mskCpfResp);
            this.grbResp.Controls.Add(this.lbl_mskCpfResp);
            this.grbResp.Controls.Add(this.txtNomeResp);
            this.grbResp.Controls.Add(this.lbl_txtNomeResp);
            this.grbResp.Controls.Add(this.mskRgResp);
            this.grbResp.Controls.Add(this.lbl_mskRgResp);
            this.grbResp.Location = new System.Drawing.Point(8, 8);
            this.grbResp.Size = new System.Drawing.Size(600, 98);
            this.grbResp.Name = "grbResp";
            this.grbResp.Text = "Responsável";
            // 
            // mskCpfResp
            // 
            this.mskCpfResp.Location = new System.Drawing.Point(128, 18);
            this.mskCpfResp.Size = new System.Drawing.Size(110, 20);
            this.mskCpfResp.Name = "mskCpfResp";
            this.mskCpfResp.TabIndex = 34;
            this.mskCpfResp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskCpfResp.Mask = "000,000,000-00";
            this.mskCpfResp.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // txtNomeResp
            // 
            this.txtNomeResp.Location = new System.Drawing.Point(128, 44);
            this.txtNomeResp.Size = new System.Drawing.Size(400, 20);
            this.txtNomeResp.Name = "txtNomeResp";
            this.txtNomeResp.TabIndex = 35;
            this.txtNomeResp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // mskRgResp
            // 
            this.mskRgResp.Location = new System.Drawing.Point(128, 70);
            this.mskRgResp.Size = new System.Drawing.Size(120, 20);
            this.mskRgResp.Name = "mskRgResp";
            this.mskRgResp.TabIndex = 36;
            this.mskRgResp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            this.mskRgResp.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // cbbTipoCert
            // 
            this.cbbTipoCert.Location = new System.Drawing.Point(128, 8);
            this.cbbTipoCert.Size = new System.Drawing.Size(250, 20);
            this.cbbTipoCert.Name = "cbbTipoCert";
            this.cbbTipoCert.TabIndex = 37;
            this.cbbTipoCert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTipoCert.SelectedIndexChanged += new System.EventHandler(this.cbbTipoCert_SelectedIndexChanged);
            // 
            // txtNumCert
            // 
            this.txtNumCert.Location = new System.Drawing.Point(441, 8);
            this.txtNumCert.Size = new System.Drawing.Size(120, 20);
            this.txtNumCert.Name = "txtNumCert";
            this.txtNumCert.TabIndex = 38;
            // 
            // mskEmissaoCert
            // 
            this.mskEmissaoCert.Location = new System.Drawing.Point(128, 34);
            this.mskEmissaoCert.Size = new System.Drawing.Size(110, 20);
            this.mskEmissaoCert.Name = "mskEmissaoCert";
            this.mskEmissaoCert.TabIndex = 39;
            // 
            // mskValidadeCert
            // 
            this.mskValidadeCert.Location = new System.Drawing.Point(306, 34);
            this.mskValidadeCert.Size = new System.Drawing.Size(110, 20);
            this.mskValidadeCert.Name = "mskValidadeCert";
            this.mskValidadeCert.TabIndex = 40;
            // 
            // btnAdicionarCert
            // 
            this.btnAdicionarCert.Location = new System.Drawing.Point(424, 34);
            this.btnAdicionarCert.Size = new System.Drawing.Size(75, 24);
            this.btnAdicionarCert.Name = "btnAdicionarCert";
            this.btnAdicionarCert.TabIndex = 41;
            this.btnAdicionarCert.Text = "Adicionar";
            this.btnAdicionarCert.UseVisualStyleBackColor = true;
            this.btnAdicionarCert.Click += new System.EventHandler(this.btnAdicionarCert_Click);
            // 
            // btnRemoverCert
            // 
            this.btnRemoverCert.Location = new System.Drawing.Point(507, 34);
            this.btnRemoverCert.Size = new System.Drawing.Size(75, 24);
            this.btnRemoverCert.Name = "btnRemoverCert";
            this.btnRemoverCert.TabIndex = 42;
            this.btnRemoverCert.Text = "Remover";
            this.btnRemoverCert.UseVisualStyleBackColor = true;
            this.btnRemoverCert.Click += new System.EventHandler(this.btnRemoverCert_Click);
            // 
            // btnCancelarCertidao
            // 
            this.btnCancelarCertidao.Location = new System.Drawing.Point(590, 34);
            this.btnCancelarCertidao.Size = new System.Drawing.Size(75, 24);
            this.btnCancelarCertidao.Name = "btnCancelarCertidao";
            this.btnCancelarCertidao.TabIndex = 43;
            this.btnCancelarCertidao.Text = "Cancelar";
            this.btnCancelarCertidao.Visible = false;
            this.btnCancelarCertidao.UseVisualStyleBackColor = true;
            this.btnCancelarCertidao.Click += new System.EventHandler(this.btnCancelarCertidao_Click);
            // 
            // chkTodosCertidao
            // 
            this.chkTodosCertidao.Location = new System.Drawing.Point(8, 64);
            this.chkTodosCertidao.Size = new System.Drawing.Size(70, 20);
            this.chkTodosCertidao.Name = "chkTodosCertidao";
            this.chkTodosCertidao.TabIndex = 44;
            this.chkTodosCertidao.Text = "Todos";
            this.chkTodosCertidao.UseVisualStyleBackColor = true;
            this.chkTodosCertidao.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // gridViewCertidao
            // 
            this.gridViewCertidao.Location = new System.Drawing.Point(8, 90);
            this.gridViewCertidao.Size = new System.Drawing.Size(736, 100);
            this.gridViewCertidao.Name = "gridViewCertidao";
            this.gridViewCertidao.TabIndex = 45;
            this.gridViewCertidao.AllowUserToAddRows = false;
            this.gridViewCertidao.AllowUserToDeleteRows = false;
            this.gridViewCertidao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewCertidao.BackgroundColor = System.Drawing.Color.White;
            this.gridViewCertidao.RowHeadersVisible = false;
            this.gridViewCertidao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewCertidao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkCertidao,
            this.nu_certidao,
            this.tp_Certidao,
            this.nm_tipoCertidao,
            this.dt_emissao,
            this.dt_validade});
            this.gridViewCertidao.ContextMenuStrip = this.contextMenuStrip;
            this.gridViewCertidao.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewCertidao_CellMouseClick);
            this.gridViewCertidao.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewCertidao_CellMouseDown);
            this.gridViewCertidao.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridViewCertidao_RowsAdded);
            this.gridViewCertidao.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridViewCertidao_RowsRemoved);
            // 
            // lblTotalRegistrosCertidao
            // 
            this.lblTotalRegistrosCertidao.Location = new System.Drawing.Point(8, 196);
            this.lblTotalRegistrosCertidao.Size = new System.Drawing.Size(300, 20);
            this.lblTotalRegistrosCertidao.Name = "lblTotalRegistrosCertidao";
            this.lblTotalRegistrosCertidao.Text = "";
            this.lblTotalRegistrosCertidao.AutoSize = true;
            // 
            // dlCodigoCNAE
            // 
            this.dlCodigoCNAE.Location = new System.Drawing.Point(128, 8);
            this.dlCodigoCNAE.Size = new System.Drawing.Size(420, 20);
            this.dlCodigoCNAE.Name = "dlCodigoCNAE";
            this.dlCodigoCNAE.TabIndex = 47;
            this.dlCodigoCNAE.AutoCompleteSearch = false;
            this.dlCodigoCNAE.BackColor = System.Drawing.Color.Transparent;
            dataListColumn4.DataPropertyName = "cd_cnae";
            dataListColumn4.HeaderText = "Código";
            dataListColumn4.Name = "cd_cnae";
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 15;
            this.dlCodigoCNAE.DataListConfig.DataListColumnCollection.Add(dataListColumn4);
            dataListColumn5.DataPropertyName = "nm_cnae";
            dataListColumn5.HeaderText = "Descrição";
            dataListColumn5.Name = "nm_cnae";
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 60;
            this.dlCodigoCNAE.DataListConfig.DataListColumnCollection.Add(dataListColumn5);
            this.dlCodigoCNAE.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlCodigoCNAE.DataListConfig.DataListFormSettings.Title = "CNAE";
            this.dlCodigoCNAE.DataListConfig.DisplayMember = "nm_cnae";
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@cd_cnae";
            this.dlCodigoCNAE.DataListConfig.ParameterCollection.Add(storedProcedureParameter3);
            this.dlCodigoCNAE.DataListConfig.StoredProcedure = "pc_Cnae";
            this.dlCodigoCNAE.DataListConfig.ValueMember = "cd_cnae";
            this.dlCodigoCNAE.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlCodigoCNAE.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlCodigoCNAE.DataKeys")));
            this.dlCodigoCNAE.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlCodigoCNAE_AfterLoadedValueMember);
            // 
            // mskDesativacaoCNAE
            // 
            this.mskDesativacaoCNAE.Location = new System.Drawing.Point(128, 34);
            this.mskDesativacaoCNAE.Size = new System.Drawing.Size(110, 20);
            this.mskDesativacaoCNAE.Name = "mskDesativacaoCNAE";
            this.mskDesativacaoCNAE.TabIndex = 48;
            // 
            // btnAdicionarCNAE
            // 
            this.btnAdicionarCNAE.Location = new System.Drawing.Point(246, 34);
            this.btnAdicionarCNAE.Size = new System.Drawing.Size(75, 24);
            this.btnAdicionarCNAE.Name = "btnAdicionarCNAE";
            this.btnAdicionarCNAE.TabIndex = 49;
            this.btnAdicionarCNAE.Text = "Adicionar";
            this.btnAdicionarCNAE.UseVisualStyleBackColor = true;
            this.btnAdicionarCNAE.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemoverCNAE
            // 
            this.btnRemoverCNAE.Location = new System.Drawing.Point(329, 34);
            this.btnRemoverCNAE.Size = new System.Drawing.Size(75, 24);
            this.btnRemoverCNAE.Name = "btnRemoverCNAE";
            this.btnRemoverCNAE.TabIndex = 50;
            this.btnRemoverCNAE.Text = "Remover";
            this.btnRemoverCNAE.UseVisualStyleBackColor = true;
            this.btnRemoverCNAE.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnCancelarCNAE
            // 
            this.btnCancelarCNAE.Location = new System.Drawing.Point(412, 34);
            this.btnCancelarCNAE.Size = new System.Drawing.Size(75, 24);
            this.btnCancelarCNAE.Name = "btnCancelarCNAE";
            this.btnCancelarCNAE.TabIndex = 51;
            this.btnCancelarCNAE.Text = "Cancelar";
            this.btnCancelarCNAE.Visible = false;
            this.btnCancelarCNAE.UseVisualStyleBackColor = true;
            // 
            // chkTodos
            // 
            this.chkTodos.Location = new System.Drawing.Point(8, 64);
            this.chkTodos.Size = new System.Drawing.Size(70, 20);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.TabIndex = 52;
            this.chkTodos.Text = "Todos";
            this.chkTodos.UseVisualStyleBackColor = true;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // gridCNAE
            // 
            this.gridCNAE.Location = new System.Drawing.Point(8, 90);
            this.gridCNAE.Size = new System.Drawing.Size(736, 100);
            this.gridCNAE.Name = "gridCNAE";
            this.gridCNAE.TabIndex = 53;
            this.gridCNAE.AllowUserToAddRows = false;
            this.gridCNAE.AllowUserToDeleteRows = false;
            this.gridCNAE.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCNAE.BackgroundColor = System.Drawing.Color.White;
            this.gridCNAE.RowHeadersVisible = false;
            this.gridCNAE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCNAE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.cd_cnae,
            this.nm_cnae,
            this.dt_desativacao});
            this.gridCNAE.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridCNAE_RowsAdded);
            this.gridCNAE.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridCNAE_RowsRemoved);
            // 
            // lblTotalRegistroCNAE
            // 
            this.lblTotalRegistroCNAE.Location = new System.Drawing.Point(8, 196);
            this.lblTotalRegistroCNAE.Size = new System.Drawing.Size(300, 20);
            this.lblTotalRegistroCNAE.Name = "lblTotalRegistroCNAE";
            this.lblTotalRegistroCNAE.Text = "";
            this.lblTotalRegistroCNAE.AutoSize = true;
            // 
            // dlBanco
            // 
            this.dlBanco.Location = new System.Drawing.Point(128, 8);
            this.dlBanco.Size = new System.Drawing.Size(380, 20);
            this.dlBanco.Name = "dlBanco";
            this.dlBanco.TabIndex = 55;
            this.dlBanco.AutoCompleteSearch = false;
            this.dlBanco.BackColor = System.Drawing.Color.Transparent;
            dataListColumn6.DataPropertyName = "cd_banco";
            dataListColumn6.HeaderText = "Código";
            dataListColumn6.Name = "cd_banco";
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 12;
            this.dlBanco.DataListConfig.DataListColumnCollection.Add(dataListColumn6);
            dataListColumn7.DataPropertyName = "nm_banco";
            dataListColumn7.HeaderText = "Banco";
            dataListColumn7.Name = "nm_banco";
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 50;
            this.dlBanco.DataListConfig.DataListColumnCollection.Add(dataListColumn7);
            this.dlBanco.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
            this.dlBanco.DataListConfig.DataListFormSettings.Title = "Banco";
            this.dlBanco.DataListConfig.DisplayMember = "nm_banco";
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@cd_banco";
            this.dlBanco.DataListConfig.ParameterCollection.Add(storedProcedureParameter4);
            this.dlBanco.DataListConfig.StoredProcedure = "pc_Banco";
            this.dlBanco.DataListConfig.ValueMember = "cd_banco";
            this.dlBanco.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Text;
            this.dlBanco.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlBanco.DataKeys")));
            // 
            // mskAgencia
            // 
            this.mskAgencia.Location = new System.Drawing.Point(128, 34);
            this.mskAgencia.Size = new System.Drawing.Size(80, 20);
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.TabIndex = 56;
            // 
            // mskConta
            // 
            this.mskConta.Location = new System.Drawing.Point(261, 34);
            this.mskConta.Size = new System.Drawing.Size(110, 20);
            this.mskConta.Name = "mskConta";
            this.mskConta.TabIndex = 57;
            // 
            // mskOperacao
            // 
            this.mskOperacao.Location = new System.Drawing.Point(439, 34);
            this.mskOperacao.Size = new System.Drawing.Size(50, 20);
            this.mskOperacao.Name = "mskOperacao";
            this.mskOperacao.TabIndex = 58;
            this.mskOperacao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskOperacao_KeyPress);
            // 
            // btnAdicionarContaCorrente
            // 
            this.btnAdicionarContaCorrente.Location = new System.Drawing.Point(497, 34);
            this.btnAdicionarContaCorrente.Size = new System.Drawing.Size(75, 24);
            this.btnAdicionarContaCorrente.Name = "btnAdicionarContaCorrente";
            this.btnAdicionarContaCorrente.TabIndex = 59;
            this.btnAdicionarContaCorrente.Text = "Adicionar";
            this.btnAdicionarContaCorrente.UseVisualStyleBackColor = true;
            this.btnAdicionarContaCorrente.Click += new System.EventHandler(this.btnAdicionarContaCorrente_Click);
            // 
            // btnRemoverContaCorrente
            // 
            this.btnRemoverContaCorrente.Location = new System.Drawing.Point(580, 34);
            this.btnRemoverContaCorrente.Size = new System.Drawing.Size(75, 24);
            this.btnRemoverContaCorrente.Name = "btnRemoverContaCorrente";
            this.btnRemoverContaCorrente.TabIndex = 60;
            this.btnRemoverContaCorrente.Text = "Remover";
            this.btnRemoverContaCorrente.UseVisualStyleBackColor = true;
            this.btnRemoverContaCorrente.Click += new System.EventHandler(this.btnRemoverContaCorrente_Click);
            // 
            // btnCancelarContaCorrente
            // 
            this.btnCancelarContaCorrente.Location = new System.Drawing.Point(663, 34);
            this.btnCancelarContaCorrente.Size = new System.Drawing.Size(75, 24);
            this.btnCancelarContaCorrente.Name = "btnCancelarContaCorrente";
            this.btnCancelarContaCorrente.TabIndex = 61;
            this.btnCancelarContaCorrente.Text = "Cancelar";
            this.btnCancelarContaCorrente.Visible = false;
            this.btnCancelarContaCorrente.UseVisualStyleBackColor = true;
            // 
            // chkContaCorrente
            // 
            this.chkContaCorrente.Location = new System.Drawing.Point(8, 64);
            this.chkContaCorrente.Size = new System.Drawing.Size(70, 20);
            this.chkContaCorrente.Name = "chkContaCorrente";
            this.chkContaCorrente.TabIndex = 62;
            this.chkContaCorrente.Text = "Todas";
            this.chkContaCorrente.UseVisualStyleBackColor = true;
            this.chkContaCorrente.CheckedChanged += new System.EventHandler(this.chkContaCorrente_CheckedChanged);
            // 
            // gridViewContaCorrente
            // 
            this.gridViewContaCorrente.Location = new System.Drawing.Point(8, 90);
            this.gridViewContaCorrente.Size = new System.Drawing.Size(736, 100);
            this.gridViewContaCorrente.Name = "gridViewContaCorrente";
            this.gridViewContaCorrente.TabIndex = 63;
            this.gridViewContaCorrente.AllowUserToAddRows = false;
            this.gridViewContaCorrente.AllowUserToDeleteRows = false;
            this.gridViewContaCorrente.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridViewContaCorrente.BackgroundColor = System.Drawing.Color.White;
            this.gridViewContaCorrente.RowHeadersVisible = false;
            this.gridViewContaCorrente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewContaCorrente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.cd_banco,
            this.cd_agencia,
            this.nu_contaCorrente,
            this.nu_tipoOperacao,
            this.dt_DesativacaoConta});
            this.gridViewContaCorrente.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridViewContaCorrente_RowsAdded);
            this.gridViewContaCorrente.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridViewContaCorrente_RowsRemoved);
            this.gridViewContaCorrente.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewContaCorrente_CellMouseClick);
            this.gridViewContaCorrente.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewContaCorrente_CellMouseDown);
            // 
            // lblTotalRegistrosContaCorrente
            // 
            this.lblTotalRegistrosContaCorrente.Location = new System.Drawing.Point(8, 196);
            this.lblTotalRegistrosContaCorrente.Size = new System.Drawing.Size(300, 20);
            this.lblTotalRegistrosContaCorrente.Name = "lblTotalRegistrosContaCorrente";
            this.lblTotalRegistrosContaCorrente.Text = "";
            this.lblTotalRegistrosContaCorrente.AutoSize = true;
            // 
            // gridUsuariosPortal
            // 
            this.gridUsuariosPortal.Location = new System.Drawing.Point(8, 8);
            this.gridUsuariosPortal.Size = new System.Drawing.Size(736, 170);
            this.gridUsuariosPortal.Name = "gridUsuariosPortal";
            this.gridUsuariosPortal.TabIndex = 65;
            this.gridUsuariosPortal.AllowUserToAddRows = false;
            this.gridUsuariosPortal.AllowUserToDeleteRows = false;
            this.gridUsuariosPortal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridUsuariosPortal.BackgroundColor = System.Drawing.Color.White;
            this.gridUsuariosPortal.RowHeadersVisible = false;
            this.gridUsuariosPortal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUsuariosPortal.ReadOnly = true;
            this.gridUsuariosPortal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nu_cpf,
            this.nm_usuario,
            this.nu_telefone,
            this.ds_email,
            this.nu_rg,
            this.dt_emissaoRG,
            this.sg_orgExped,
            this.imgSituacao,
            this.fl_ativo});
            this.gridUsuariosPortal.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridUsuariosPortal_RowsAdded);
            this.gridUsuariosPortal.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridUsuariosPortal_RowsRemoved);
            // 
            // lblTotalRegistrosUsuariosPortal
            // 
            this.lblTotalRegistrosUsuariosPortal.Location = new System.Drawing.Point(8, 184);
            this.lblTotalRegistrosUsuariosPortal.Size = new System.Drawing.Size(300, 20);
            this.lblTotalRegistrosUsuariosPortal.Name = "lblTotalRegistrosUsuariosPortal";
            this.lblTotalRegistrosUsuariosPortal.Text = "";
            this.lblTotalRegistrosUsuariosPortal.AutoSize = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuEditar});
            // 
            // toolStripMenuEditar
            // 
            this.toolStripMenuEditar.Name = "toolStripMenuEditar";
            this.toolStripMenuEditar.Text = "Editar";
            this.toolStripMenuEditar.Click += new System.EventHandler(this.toolStripMenuEditar_Click);
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.AutoSize = true;
            this.lblCnpjCpf.Location = new System.Drawing.Point(216, 13);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Text = "CNPJ/CPF:";
            // 
            // lbl_mskDesativacao
            // 
            this.lbl_mskDesativacao.AutoSize = true;
            this.lbl_mskDesativacao.Location = new System.Drawing.Point(424, 13);
            this.lbl_mskDesativacao.Name = "lbl_mskDesativacao";
            this.lbl_mskDesativacao.Text = "Desativação:";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(8, 61);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Razão Social:";
            // 
            // lbl_cbbAtividade
            // 
            this.lbl_cbbAtividade.AutoSize = true;
            this.lbl_cbbAtividade.Location = new System.Drawing.Point(8, 87);
            this.lbl_cbbAtividade.Name = "lbl_cbbAtividade";
            this.lbl_cbbAtividade.Text = "Atividade:";
            // 
            // lblServico
            // 
            this.lblServico.AutoSize = true;
            this.lblServico.Location = new System.Drawing.Point(386, 87);
            this.lblServico.Name = "lblServico";
            this.lblServico.Text = "Serviço:";
            // 
            // lbl_mskIE
            // 
            this.lbl_mskIE.AutoSize = true;
            this.lbl_mskIE.Location = new System.Drawing.Point(8, 113);
            this.lbl_mskIE.Name = "lbl_mskIE";
            this.lbl_mskIE.Text = "Insc. Estadual:";
            // 
            // lbl_mskIM
            // 
            this.lbl_mskIM.AutoSize = true;
            this.lbl_mskIM.Location = new System.Drawing.Point(256, 113);
            this.lbl_mskIM.Name = "lbl_mskIM";
            this.lbl_mskIM.Text = "Insc. Municipal:";
            // 
            // lbl_mskPisPasep
            // 
            this.lbl_mskPisPasep.AutoSize = true;
            this.lbl_mskPisPasep.Location = new System.Drawing.Point(479, 113);
            this.lbl_mskPisPasep.Name = "lbl_mskPisPasep";
            this.lbl_mskPisPasep.Text = "PIS/PASEP:";
            // 
            // lbl_mskRgPFisica
            // 
            this.lbl_mskRgPFisica.AutoSize = true;
            this.lbl_mskRgPFisica.Location = new System.Drawing.Point(8, 139);
            this.lbl_mskRgPFisica.Name = "lbl_mskRgPFisica";
            this.lbl_mskRgPFisica.Text = "RG:";
            // 
            // lbl_txtOrgaoExp
            // 
            this.lbl_txtOrgaoExp.AutoSize = true;
            this.lbl_txtOrgaoExp.Location = new System.Drawing.Point(256, 139);
            this.lbl_txtOrgaoExp.Name = "lbl_txtOrgaoExp";
            this.lbl_txtOrgaoExp.Text = "Órgão Exp.:";
            // 
            // lbl_txtEndereco
            // 
            this.lbl_txtEndereco.AutoSize = true;
            this.lbl_txtEndereco.Location = new System.Drawing.Point(8, 11);
            this.lbl_txtEndereco.Name = "lbl_txtEndereco";
            this.lbl_txtEndereco.Text = "Endereço:";
            // 
            // lbl_txtNumero
            // 
            this.lbl_txtNumero.AutoSize = true;
            this.lbl_txtNumero.Location = new System.Drawing.Point(536, 11);
            this.lbl_txtNumero.Name = "lbl_txtNumero";
            this.lbl_txtNumero.Text = "Nº:";
            // 
            // lbl_txtComplemento
            // 
            this.lbl_txtComplemento.AutoSize = true;
            this.lbl_txtComplemento.Location = new System.Drawing.Point(8, 37);
            this.lbl_txtComplemento.Name = "lbl_txtComplemento";
            this.lbl_txtComplemento.Text = "Complemento:";
            // 
            // lbl_txtBairro
            // 
            this.lbl_txtBairro.AutoSize = true;
            this.lbl_txtBairro.Location = new System.Drawing.Point(386, 37);
            this.lbl_txtBairro.Name = "lbl_txtBairro";
            this.lbl_txtBairro.Text = "Bairro:";
            // 
            // lbl_cbbUf
            // 
            this.lbl_cbbUf.AutoSize = true;
            this.lbl_cbbUf.Location = new System.Drawing.Point(8, 63);
            this.lbl_cbbUf.Name = "lbl_cbbUf";
            this.lbl_cbbUf.Text = "UF:";
            // 
            // lbl_mskCep
            // 
            this.lbl_mskCep.AutoSize = true;
            this.lbl_mskCep.Location = new System.Drawing.Point(196, 63);
            this.lbl_mskCep.Name = "lbl_mskCep";
            this.lbl_mskCep.Text = "CEP:";
            // 
            // lbl_dlMunicipio
            // 
            this.lbl_dlMunicipio.AutoSize = true;
            this.lbl_dlMunicipio.Location = new System.Drawing.Point(8, 89);
            this.lbl_dlMunicipio.Name = "lbl_dlMunicipio";
            this.lbl_dlMunicipio.Text = "Município:";
            // 
            // lbl_mskTelefone
            // 
            this.lbl_mskTelefone.AutoSize = true;
            this.lbl_mskTelefone.Location = new System.Drawing.Point(8, 115);
            this.lbl_mskTelefone.Name = "lbl_mskTelefone";
            this.lbl_mskTelefone.Text = "Telefone:";
            // 
            // lbl_mskFax
            // 
            this.lbl_mskFax.AutoSize = true;
            this.lbl_mskFax.Location = new System.Drawing.Point(246, 115);
            this.lbl_mskFax.Name = "lbl_mskFax";
            this.lbl_mskFax.Text = "Fax:";
            // 
            // lbl_txtEmail
            // 
            this.lbl_txtEmail.AutoSize = true;
            this.lbl_txtEmail.Location = new System.Drawing.Point(8, 141);
            this.lbl_txtEmail.Name = "lbl_txtEmail";
            this.lbl_txtEmail.Text = "E-mail:";
            // 
            // lbl_mskCpfResp
            // 
            this.lbl_mskCpfResp.AutoSize = true;
            this.lbl_mskCpfResp.Location = new System.Drawing.Point(8, 21);
            this.lbl_mskCpfResp.Name = "lbl_mskCpfResp";
            this.lbl_mskCpfResp.Text = "CPF:";
            // 
            // lbl_txtNomeResp
            // 
            this.lbl_txtNomeResp.AutoSize = true;
            this.lbl_txtNomeResp.Location = new System.Drawing.Point(8, 47);
            this.lbl_txtNomeResp.Name = "lbl_txtNomeResp";
            this.lbl_txtNomeResp.Text = "Nome:";
            // 
            // lbl_mskRgResp
            // 
            this.lbl_mskRgResp.AutoSize = true;
            this.lbl_mskRgResp.Location = new System.Drawing.Point(8, 73);
            this.lbl_mskRgResp.Name = "lbl_mskRgResp";
            this.lbl_mskRgResp.Text = "RG:";
            // 
            // lbl_cbbTipoCert
            // 
            this.lbl_cbbTipoCert.AutoSize = true;
            this.lbl_cbbTipoCert.Location = new System.Drawing.Point(8, 11);
            this.lbl_cbbTipoCert.Name = "lbl_cbbTipoCert";
            this.lbl_cbbTipoCert.Text = "Certidão:";
            // 
            // lbl_txtNumCert
            // 
            this.lbl_txtNumCert.AutoSize = true;
            this.lbl_txtNumCert.Location = new System.Drawing.Point(386, 11);
            this.lbl_txtNumCert.Name = "lbl_txtNumCert";
            this.lbl_txtNumCert.Text = "Número:";
            // 
            // lbl_mskEmissaoCert
            // 
            this.lbl_mskEmissaoCert.AutoSize = true;
            this.lbl_mskEmissaoCert.Location = new System.Drawing.Point(8, 37);
            this.lbl_mskEmissaoCert.Name = "lbl_mskEmissaoCert";
            this.lbl_mskEmissaoCert.Text = "Emissão:";
            // 
            // lbl_mskValidadeCert
            // 
            this.lbl_mskValidadeCert.AutoSize = true;
            this.lbl_mskValidadeCert.Location = new System.Drawing.Point(246, 37);
            this.lbl_mskValidadeCert.Name = "lbl_mskValidadeCert";
            this.lbl_mskValidadeCert.Text = "Validade:";
            // 
            // lbl_dlCodigoCNAE
            // 
            this.lbl_dlCodigoCNAE.AutoSize = true;
            this.lbl_dlCodigoCNAE.Location = new System.Drawing.Point(8, 11);
            this.lbl_dlCodigoCNAE.Name = "lbl_dlCodigoCNAE";
            this.lbl_dlCodigoCNAE.Text = "CNAE:";
            // 
            // lbl_mskDesativacaoCNAE
            // 
            this.lbl_mskDesativacaoCNAE.AutoSize = true;
            this.lbl_mskDesativacaoCNAE.Location = new System.Drawing.Point(8, 37);
            this.lbl_mskDesativacaoCNAE.Name = "lbl_mskDesativacaoCNAE";
            this.lbl_mskDesativacaoCNAE.Text = "Desativação:";
            // 
            // lbl_dlBanco
            // 
            this.lbl_dlBanco.AutoSize = true;
            this.lbl_dlBanco.Location = new System.Drawing.Point(8, 11);
            this.lbl_dlBanco.Name = "lbl_dlBanco";
            this.lbl_dlBanco.Text = "Banco:";
            // 
            // lbl_mskAgencia
            // 
            this.lbl_mskAgencia.AutoSize = true;
            this.lbl_mskAgencia.Location = new System.Drawing.Point(8, 37);
            this.lbl_mskAgencia.Name = "lbl_mskAgencia";
            this.lbl_mskAgencia.Text = "Agência:";
            // 
            // lbl_mskConta
            // 
            this.lbl_mskConta.AutoSize = true;
            this.lbl_mskConta.Location = new System.Drawing.Point(216, 37);
            this.lbl_mskConta.Name = "lbl_mskConta";
            this.lbl_mskConta.Text = "Conta:";
            // 
            // lbl_mskOperacao
            // 
            this.lbl_mskOperacao.AutoSize = true;
            this.lbl_mskOperacao.Location = new System.Drawing.Point(379, 37);
            this.lbl_mskOperacao.Name = "lbl_mskOperacao";
            this.lbl_mskOperacao.Text = "Operação:";
            // 
            // nu_cnpjCpfForneCredor
            // 
            this.nu_cnpjCpfForneCredor.DataPropertyName = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredor.HeaderText = "CNPJ/CPF";
            this.nu_cnpjCpfForneCredor.FillWeight = 20F;
            this.nu_cnpjCpfForneCredor.Name = "nu_cnpjCpfForneCredor";
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.HeaderText = "Nome";
            this.nm_forneCredor.FillWeight = 50F;
            this.nm_forneCredor.Name = "nm_forneCredor";
            // 
            // nm_cidade
            // 
            this.nm_cidade.DataPropertyName = "nm_cidade";
            this.nm_cidade.HeaderText = "Cidade";
            this.nm_cidade.FillWeight = 20F;
            this.nm_cidade.Name = "nm_cidade";
            // 
            // chkCertidao
            // 
            this.chkCertidao.DataPropertyName = "chk";
            this.chkCertidao.HeaderText = "";
            this.chkCertidao.FillWeight = 5F;
            this.chkCertidao.Name = "chkCertidao";
            // 
            // nu_certidao
            // 
            this.nu_certidao.DataPropertyName = "nu_certidao";
            this.nu_certidao.HeaderText = "Número";
            this.nu_certidao.FillWeight = 15F;
            this.nu_certidao.Name = "nu_certidao";
            this.nu_certidao.ReadOnly = true;
            // 
            // tp_Certidao
            // 
            this.tp_Certidao.DataPropertyName = "tp_certidao";
            this.tp_Certidao.HeaderText = "tp_certidao";
            this.tp_Certidao.Visible = false;
            this.tp_Certidao.Name = "tp_Certidao";
            this.tp_Certidao.ReadOnly = true;
            // 
            // nm_tipoCertidao
            // 
            this.nm_tipoCertidao.DataPropertyName = "nm_tipoCertidao";
            this.nm_tipoCertidao.HeaderText = "Certidão";
            this.nm_tipoCertidao.FillWeight = 40F;
            this.nm_tipoCertidao.Name = "nm_tipoCertidao";
            this.nm_tipoCertidao.ReadOnly = true;
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.FillWeight = 12F;
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.ReadOnly = true;
            // 
            // dt_validade
            // 
            this.dt_validade.DataPropertyName = "dt_validade";
            this.dt_validade.HeaderText = "Validade";
            this.dt_validade.FillWeight = 12F;
            this.dt_validade.Name = "dt_validade";
            this.dt_validade.ReadOnly = true;
            // 
            // chk
            // 
            this.chk.DataPropertyName = "chk";
            this.chk.HeaderText = "";
            this.chk.FillWeight = 5F;
            this.chk.Name = "chk";
            // 
            // cd_cnae
            // 
            this.cd_cnae.DataPropertyName = "cd_cnae";
            this.cd_cnae.HeaderText = "Código";
            this.cd_cnae.FillWeight = 15F;
            this.cd_cnae.Name = "cd_cnae";
            this.cd_cnae.ReadOnly = true;
            // 
            // nm_cnae
            // 
            this.nm_cnae.DataPropertyName = "nm_cnae";
            this.nm_cnae.HeaderText = "Descrição";
            this.nm_cnae.FillWeight = 55F;
            this.nm_cnae.Name = "nm_cnae";
            this.nm_cnae.ReadOnly = true;
            // 
            // dt_desativacao
            // 
            this.dt_desativacao.DataPropertyName = "dt_desativacao";
            this.dt_desativacao.HeaderText = "Desativação";
            this.dt_desativacao.FillWeight = 15F;
            this.dt_desativacao.Name = "dt_desativacao";
            this.dt_desativacao.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "chk";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.FillWeight = 5F;
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // cd_banco
            // 
            this.cd_banco.DataPropertyName = "cd_banco";
            this.cd_banco.HeaderText = "Banco";
            this.cd_banco.FillWeight = 15F;
            this.cd_banco.Name = "cd_banco";
            this.cd_banco.ReadOnly = true;
            // 
            // cd_agencia
            // 
            this.cd_agencia.DataPropertyName = "cd_agencia";
            this.cd_agencia.HeaderText = "Agência";
            this.cd_agencia.FillWeight = 15F;
            this.cd_agencia.Name = "cd_agencia";
            this.cd_agencia.ReadOnly = true;
            // 
            // nu_contaCorrente
            // 
            this.nu_contaCorrente.DataPropertyName = "nu_contacorrente";
            this.nu_contaCorrente.HeaderText = "Conta";
            this.nu_contaCorrente.FillWeight = 20F;
            this.nu_contaCorrente.Name = "nu_contaCorrente";
            this.nu_contaCorrente.ReadOnly = true;
            // 
            // nu_tipoOperacao
            // 
            this.nu_tipoOperacao.DataPropertyName = "nu_tipooperacao";
            this.nu_tipoOperacao.HeaderText = "Operação";
            this.nu_tipoOperacao.FillWeight = 10F;
            this.nu_tipoOperacao.Name = "nu_tipoOperacao";
            this.nu_tipoOperacao.ReadOnly = true;
            // 
            // dt_DesativacaoConta
            // 
            this.dt_DesativacaoConta.DataPropertyName = "dt_desativacao";
            this.dt_DesativacaoConta.HeaderText = "Desativação";
            this.dt_DesativacaoConta.FillWeight = 15F;
            this.dt_DesativacaoConta.Name = "dt_DesativacaoConta";
            this.dt_DesativacaoConta.ReadOnly = true;
            // 
            // nu_cpf
            // 
            this.nu_cpf.DataPropertyName = "nu_cpf";
            this.nu_cpf.HeaderText = "CPF";
            this.nu_cpf.FillWeight = 15F;
            this.nu_cpf.Name = "nu_cpf";
            // 
            // nm_usuario
            // 
            this.nm_usuario.DataPropertyName = "nm_usuario";
            this.nm_usuario.HeaderText = "Nome";
            this.nm_usuario.FillWeight = 30F;
            this.nm_usuario.Name = "nm_usuario";
            // 
            // nu_telefone
            // 
            this.nu_telefone.DataPropertyName = "nu_telefone";
            this.nu_telefone.HeaderText = "Telefone";
            this.nu_telefone.FillWeight = 12F;
            this.nu_telefone.Name = "nu_telefone";
            // 
            // ds_email
            // 
            this.ds_email.DataPropertyName = "ds_email";
            this.ds_email.HeaderText = "E-mail";
            this.ds_email.FillWeight = 20F;
            this.ds_email.Name = "ds_email";
            // 
            // nu_rg
            // 
            this.nu_rg.DataPropertyName = "nu_rg";
            this.nu_rg.HeaderText = "RG";
            this.nu_rg.FillWeight = 10F;
            this.nu_rg.Name = "nu_rg";
            // 
            // dt_emissaoRG
            // 
            this.dt_emissaoRG.DataPropertyName = "dt_emissaoRG";
            this.dt_emissaoRG.HeaderText = "Emissão RG";
            this.dt_emissaoRG.FillWeight = 10F;
            this.dt_emissaoRG.Name = "dt_emissaoRG";
            // 
            // sg_orgExped
            // 
            this.sg_orgExped.DataPropertyName = "sg_orgExped";
            this.sg_orgExped.HeaderText = "Órgão";
            this.sg_orgExped.FillWeight = 8F;
            this.sg_orgExped.Name = "sg_orgExped";
            // 
            // imgSituacao
            // 
            this.imgSituacao.DataPropertyName = "img";
            this.imgSituacao.HeaderText = "Situação";
            this.imgSituacao.FillWeight = 6F;
            this.imgSituacao.Name = "imgSituacao";
            this.imgSituacao.Image = global::Contabilis.Properties.Resources.none;
            // 
            // fl_ativo
            // 
            this.fl_ativo.DataPropertyName = "fl_ativo";
            this.fl_ativo.HeaderText = "Ativo";
            this.fl_ativo.FillWeight = 6F;
            this.fl_ativo.Name = "fl_ativo";
            // 
            // frmCadFornecedor
            // 
            this.ClientSize = new System.Drawing.Size(820, 600);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadFornecedor";
            this.Text = "Fornecedores / Credores";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCertidao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCNAE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContaCorrente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsuariosPortal)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip.PerformLayout();
            this.grbResp.ResumeLayout(false);
            this.grbResp.PerformLayout();
            this.tabUsuariosPortal.ResumeLayout(false);
            this.tabUsuariosPortal.PerformLayout();
            this.tabContaCorrente.ResumeLayout(false);
            this.tabContaCorrente.PerformLayout();
            this.tabCNAE.ResumeLayout(false);
            this.tabCNAE.PerformLayout();
            this.tabCertidao.ResumeLayout(false);
            this.tabCertidao.PerformLayout();
            this.tabResponsavel.ResumeLayout(false);
            this.tabResponsavel.PerformLayout();
            this.tabEndereco.ResumeLayout(false);
            this.tabEndereco.PerformLayout();
            this.paginasItem.ResumeLayout(false);
            this.paginasItem.PerformLayout();
            this.grbPessoa.ResumeLayout(false);
            this.grbPessoa.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.paginas.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
