namespace Contabilis
{
    partial class frmCadContribuinte
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadContribuinte));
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
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.grbPessoa = new System.Windows.Forms.GroupBox();
            this.rdFisica = new System.Windows.Forms.RadioButton();
            this.rdJuridica = new System.Windows.Forms.RadioButton();
            this.lblCnpjCpf = new System.Windows.Forms.Label();
            this.mskCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.grbContribuinte = new System.Windows.Forms.GroupBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.mskTelefone = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mskCelular = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.tabContribuinte = new System.Windows.Forms.TabControl();
            this.tabEndereco = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.dlPais = new _ixvivex.Tauro.Components.DataList();
            this.label19 = new System.Windows.Forms.Label();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dlMunicipio = new _ixvivex.Tauro.Components.DataList();
            this.lblCep = new System.Windows.Forms.Label();
            this.mskCep = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dlBairro = new _ixvivex.Tauro.Components.DataList();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dlLogradouro = new _ixvivex.Tauro.Components.DataList();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.tabDocumentos = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRg = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtOrgExpedidorRG = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mskDataNascimento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblPis = new System.Windows.Forms.Label();
            this.txtPis = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskCNH = new System.Windows.Forms.MaskedTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cbbCategoriaCNH = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mskCrea = new System.Windows.Forms.TextBox();
            this.lblNumeroNire = new System.Windows.Forms.Label();
            this.txtNire = new System.Windows.Forms.TextBox();
            this.lblDataNire = new System.Windows.Forms.Label();
            this.mskDataNire = new _ixvivex.Tauro.Components.MaskDate();
            this.tabDependente = new System.Windows.Forms.TabPage();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.gridViewItem = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sq_contribuinteDependente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_dependente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfCnpjDependente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkTodosItens = new System.Windows.Forms.CheckBox();
            this.txtPesquisarItemEmpenho = new _ixvivex.Tauro.Components.FindBox();
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.pnDependente = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.dlDependente = new _ixvivex.Tauro.Components.DataList();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnCancelarEdicao = new System.Windows.Forms.Button();
            this.tabAnexo = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfCnpjContribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_telefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.taskManagerContribuinte = new _ixvivex.Tauro.Components.TaskManager(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.grbPessoa.SuspendLayout();
            this.grbContribuinte.SuspendLayout();
            this.tabContribuinte.SuspendLayout();
            this.tabEndereco.SuspendLayout();
            this.tabDocumentos.SuspendLayout();
            this.tabDependente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.panel5.SuspendLayout();
            this.pnDependente.SuspendLayout();
            this.tabAnexo.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(720, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(604, 3);
            this.label6.Text = "Contribuinte";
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
            this.btnAutoInsert,
            this.btnAjuda});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(720, 25);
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
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(720, 481);
            this.paginas.TabStop = false;
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.grbPessoa);
            this.tabCadastro.Controls.Add(this.lblCnpjCpf);
            this.tabCadastro.Controls.Add(this.mskCnpjCpf);
            this.tabCadastro.Controls.Add(this.label10);
            this.tabCadastro.Controls.Add(this.grbContribuinte);
            this.tabCadastro.Controls.Add(this.tabContribuinte);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Name = "tabCadastro";
            // 
            // grbPessoa
            // 
            this.grbPessoa.Controls.Add(this.rdFisica);
            this.grbPessoa.Controls.Add(this.rdJuridica);
            this.grbPessoa.Location = new System.Drawing.Point(12, 6);
            this.grbPessoa.Size = new System.Drawing.Size(200, 44);
            this.grbPessoa.Text = "Pessoa";
            this.grbPessoa.Name = "grbPessoa";
            // 
            // rdFisica
            // 
            this.rdFisica.AutoSize = true;
            this.rdFisica.Location = new System.Drawing.Point(12, 18);
            this.rdFisica.Text = "Física";
            this.rdFisica.UseVisualStyleBackColor = true;
            this.rdFisica.Checked = true;
            this.rdFisica.Name = "rdFisica";
            this.rdFisica.CheckedChanged += new System.EventHandler(this.rdFisica_CheckedChanged);
            this.rdFisica.Click += new System.EventHandler(this.rdFisica_Click);
            // 
            // rdJuridica
            // 
            this.rdJuridica.AutoSize = true;
            this.rdJuridica.Location = new System.Drawing.Point(100, 18);
            this.rdJuridica.Text = "Jurídica";
            this.rdJuridica.UseVisualStyleBackColor = true;
            this.rdJuridica.Name = "rdJuridica";
            this.rdJuridica.CheckedChanged += new System.EventHandler(this.rdJuridica_CheckedChanged);
            this.rdJuridica.Click += new System.EventHandler(this.rdJuridica_Click);
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.AutoSize = true;
            this.lblCnpjCpf.Location = new System.Drawing.Point(230, 24);
            this.lblCnpjCpf.Text = "CPF";
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            // 
            // mskCnpjCpf
            // 
            this.mskCnpjCpf.Location = new System.Drawing.Point(290, 21);
            this.mskCnpjCpf.Size = new System.Drawing.Size(130, 20);
            this.mskCnpjCpf.Mask = "999,999,999-99";
            this.mskCnpjCpf.Name = "mskCnpjCpf";
            this.mskCnpjCpf.Leave += new System.EventHandler(this.mskCnpjCpf_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(424, 24);
            this.label10.Text = "(*)";
            this.label10.Name = "label10";
            // 
            // grbContribuinte
            // 
            this.grbContribuinte.Controls.Add(this.lblNome);
            this.grbContribuinte.Controls.Add(this.txtNome);
            this.grbContribuinte.Controls.Add(this.label2);
            this.grbContribuinte.Controls.Add(this.label16);
            this.grbContribuinte.Controls.Add(this.mskTelefone);
            this.grbContribuinte.Controls.Add(this.label18);
            this.grbContribuinte.Controls.Add(this.mskCelular);
            this.grbContribuinte.Controls.Add(this.label12);
            this.grbContribuinte.Controls.Add(this.txtEmail);
            this.grbContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grbContribuinte.Location = new System.Drawing.Point(12, 54);
            this.grbContribuinte.Size = new System.Drawing.Size(684, 76);
            this.grbContribuinte.Text = "Contribuinte";
            this.grbContribuinte.Name = "grbContribuinte";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(10, 22);
            this.lblNome.Text = "Nome";
            this.lblNome.Name = "lblNome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(80, 19);
            this.txtNome.Size = new System.Drawing.Size(520, 20);
            this.txtNome.MaxLength = 150;
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Name = "txtNome";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(606, 22);
            this.label2.Text = "(*)";
            this.label2.Name = "label2";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 48);
            this.label16.Text = "Telefone";
            this.label16.Name = "label16";
            // 
            // mskTelefone
            // 
            this.mskTelefone.Location = new System.Drawing.Point(80, 45);
            this.mskTelefone.Size = new System.Drawing.Size(100, 20);
            this.mskTelefone.Mask = "(99) 9999-9999";
            this.mskTelefone.Name = "mskTelefone";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(190, 48);
            this.label18.Text = "Celular";
            this.label18.Name = "label18";
            // 
            // mskCelular
            // 
            this.mskCelular.Location = new System.Drawing.Point(240, 45);
            this.mskCelular.Size = new System.Drawing.Size(110, 20);
            this.mskCelular.Mask = "(99) 99999-9999";
            this.mskCelular.Name = "mskCelular";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(360, 48);
            this.label12.Text = "E-mail";
            this.label12.Name = "label12";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(410, 45);
            this.txtEmail.Size = new System.Drawing.Size(190, 20);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            // 
            // tabContribuinte
            // 
            this.tabContribuinte.Controls.Add(this.tabEndereco);
            this.tabContribuinte.Controls.Add(this.tabDocumentos);
            this.tabContribuinte.Controls.Add(this.tabDependente);
            this.tabContribuinte.Controls.Add(this.tabAnexo);
            this.tabContribuinte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabContribuinte.Location = new System.Drawing.Point(12, 136);
            this.tabContribuinte.SelectedIndex = 0;
            this.tabContribuinte.Size = new System.Drawing.Size(684, 320);
            this.tabContribuinte.Name = "tabContribuinte";
            // 
            // tabEndereco
            // 
            this.tabEndereco.Controls.Add(this.label45);
            this.tabEndereco.Controls.Add(this.dlPais);
            this.tabEndereco.Controls.Add(this.label19);
            this.tabEndereco.Controls.Add(this.cbbUf);
            this.tabEndereco.Controls.Add(this.label8);
            this.tabEndereco.Controls.Add(this.dlMunicipio);
            this.tabEndereco.Controls.Add(this.lblCep);
            this.tabEndereco.Controls.Add(this.mskCep);
            this.tabEndereco.Controls.Add(this.label5);
            this.tabEndereco.Controls.Add(this.dlBairro);
            this.tabEndereco.Controls.Add(this.txtBairro);
            this.tabEndereco.Controls.Add(this.label15);
            this.tabEndereco.Controls.Add(this.dlLogradouro);
            this.tabEndereco.Controls.Add(this.txtEndereco);
            this.tabEndereco.Controls.Add(this.label51);
            this.tabEndereco.Controls.Add(this.txtNumero);
            this.tabEndereco.Controls.Add(this.label13);
            this.tabEndereco.Controls.Add(this.txtComplemento);
            this.tabEndereco.Location = new System.Drawing.Point(4, 22);
            this.tabEndereco.Padding = new System.Windows.Forms.Padding(3);
            this.tabEndereco.Text = "Endereço";
            this.tabEndereco.UseVisualStyleBackColor = true;
            this.tabEndereco.Name = "tabEndereco";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 14);
            this.label45.Text = "País";
            this.label45.Name = "label45";
            // 
            // dlPais
            // 
            this.dlPais.BackColor = System.Drawing.Color.Transparent;
            this.dlPais.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPais.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlPaisColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlPaisColumn1.DataPropertyName = "cd_pais";
            dlPaisColumn1.HeaderText = "Código";
            dlPaisColumn1.Name = "cd_pais";
            dlPaisColumn1.Visible = true;
            dlPaisColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlPaisColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlPaisColumn2.DataPropertyName = "nm_pais";
            dlPaisColumn2.HeaderText = "Nome";
            dlPaisColumn2.Name = "nm_pais";
            dlPaisColumn2.Visible = true;
            dlPaisColumn2.Width = 300;
            this.dlPais.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlPaisColumn1,
            dlPaisColumn2});
            this.dlPais.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlPais.DataListConfig.DataListFormSettings.Title = "Listagem de País";
            this.dlPais.DataListConfig.DisplayMember = "nm_pais";
            this.dlPais.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlPaisParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlPaisParameter1.DataType = "varchar";
            dlPaisParameter1.Name = "@busca";
            this.dlPais.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlPaisParameter1});
            this.dlPais.DataListConfig.StoredProcedure = "pc_Pais";
            this.dlPais.DataListConfig.ValueMember = "cd_pais";
            this.dlPais.Location = new System.Drawing.Point(90, 11);
            this.dlPais.Size = new System.Drawing.Size(300, 20);
            this.dlPais.SelectedText = "";
            this.dlPais.SelectedValue = "";
            this.dlPais.WidthValue = 71;
            this.dlPais.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlPais.Name = "dlPais";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(400, 14);
            this.label19.Text = "UF";
            this.label19.Name = "label19";
            // 
            // cbbUf
            // 
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUf.FormattingEnabled = true;
            this.cbbUf.Location = new System.Drawing.Point(430, 11);
            this.cbbUf.Size = new System.Drawing.Size(60, 21);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.Click += new System.EventHandler(this.cbbUf_Click);
            this.cbbUf.SelectionChangeCommitted += new System.EventHandler(this.cbbUf_SelectionChangeCommitted);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 40);
            this.label8.Text = "Município";
            this.label8.Name = "label8";
            // 
            // dlMunicipio
            // 
            this.dlMunicipio.BackColor = System.Drawing.Color.Transparent;
            this.dlMunicipio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMunicipio.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlMunicipioColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMunicipioColumn1.DataPropertyName = "cd_municipio";
            dlMunicipioColumn1.HeaderText = "Código";
            dlMunicipioColumn1.Name = "cd_municipio";
            dlMunicipioColumn1.Visible = true;
            dlMunicipioColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlMunicipioColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlMunicipioColumn2.DataPropertyName = "nm_municipio";
            dlMunicipioColumn2.HeaderText = "Nome";
            dlMunicipioColumn2.Name = "nm_municipio";
            dlMunicipioColumn2.Visible = true;
            dlMunicipioColumn2.Width = 300;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlMunicipioColumn1,
            dlMunicipioColumn2});
            this.dlMunicipio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlMunicipio.DataListConfig.DataListFormSettings.Title = "Listagem de Município";
            this.dlMunicipio.DataListConfig.DisplayMember = "nm_municipio";
            this.dlMunicipio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlMunicipioParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlMunicipioParameter1.DataType = "varchar";
            dlMunicipioParameter1.Name = "@sg_uf";
            dlMunicipioParameter1.ValueBySourceControl = "cbbUf";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlMunicipioParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlMunicipioParameter2.DataType = "varchar";
            dlMunicipioParameter2.Name = "@busca";
            this.dlMunicipio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlMunicipioParameter1,
            dlMunicipioParameter2});
            this.dlMunicipio.DataListConfig.StoredProcedure = "pc_Municipio";
            this.dlMunicipio.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipio.Location = new System.Drawing.Point(90, 37);
            this.dlMunicipio.Size = new System.Drawing.Size(400, 20);
            this.dlMunicipio.SelectedText = "";
            this.dlMunicipio.SelectedValue = "";
            this.dlMunicipio.WidthValue = 71;
            this.dlMunicipio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlMunicipio.Name = "dlMunicipio";
            this.dlMunicipio.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlMunicipio_AfterLoadedValueMember);
            // 
            // lblCep
            // 
            this.lblCep.AutoSize = true;
            this.lblCep.Location = new System.Drawing.Point(500, 40);
            this.lblCep.Text = "CEP";
            this.lblCep.Name = "lblCep";
            // 
            // mskCep
            // 
            this.mskCep.Location = new System.Drawing.Point(535, 37);
            this.mskCep.Size = new System.Drawing.Size(80, 20);
            this.mskCep.Mask = "99,999-999";
            this.mskCep.Name = "mskCep";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 66);
            this.label5.Text = "Bairro";
            this.label5.Name = "label5";
            // 
            // dlBairro
            // 
            this.dlBairro.BackColor = System.Drawing.Color.Transparent;
            this.dlBairro.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlBairro.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlBairroColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBairroColumn1.DataPropertyName = "sq_bairro";
            dlBairroColumn1.HeaderText = "Código";
            dlBairroColumn1.Name = "sq_bairro";
            dlBairroColumn1.Visible = true;
            dlBairroColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlBairroColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlBairroColumn2.DataPropertyName = "nm_bairro";
            dlBairroColumn2.HeaderText = "Nome";
            dlBairroColumn2.Name = "nm_bairro";
            dlBairroColumn2.Visible = true;
            dlBairroColumn2.Width = 300;
            this.dlBairro.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlBairroColumn1,
            dlBairroColumn2});
            this.dlBairro.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlBairro.DataListConfig.DataListFormSettings.Title = "Listagem de Bairro";
            this.dlBairro.DataListConfig.DisplayMember = "nm_bairro";
            this.dlBairro.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBairroParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBairroParameter1.DataType = "varchar";
            dlBairroParameter1.Name = "@nu_cnpj";
            dlBairroParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlBairroParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlBairroParameter2.DataType = "varchar";
            dlBairroParameter2.Name = "@busca";
            this.dlBairro.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlBairroParameter1,
            dlBairroParameter2});
            this.dlBairro.DataListConfig.StoredProcedure = "pc_Bairro";
            this.dlBairro.DataListConfig.ValueMember = "sq_bairro";
            this.dlBairro.Location = new System.Drawing.Point(90, 63);
            this.dlBairro.Size = new System.Drawing.Size(400, 20);
            this.dlBairro.SelectedText = "";
            this.dlBairro.SelectedValue = "";
            this.dlBairro.WidthValue = 71;
            this.dlBairro.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlBairro.Name = "dlBairro";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(90, 63);
            this.txtBairro.Size = new System.Drawing.Size(400, 20);
            this.txtBairro.MaxLength = 100;
            this.txtBairro.Name = "txtBairro";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 92);
            this.label15.Text = "Logradouro";
            this.label15.Name = "label15";
            // 
            // dlLogradouro
            // 
            this.dlLogradouro.BackColor = System.Drawing.Color.Transparent;
            this.dlLogradouro.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlLogradouro.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlLogradouroColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLogradouroColumn1.DataPropertyName = "sq_logradouro";
            dlLogradouroColumn1.HeaderText = "Código";
            dlLogradouroColumn1.Name = "sq_logradouro";
            dlLogradouroColumn1.Visible = true;
            dlLogradouroColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlLogradouroColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlLogradouroColumn2.DataPropertyName = "nm_logradouro";
            dlLogradouroColumn2.HeaderText = "Nome";
            dlLogradouroColumn2.Name = "nm_logradouro";
            dlLogradouroColumn2.Visible = true;
            dlLogradouroColumn2.Width = 300;
            this.dlLogradouro.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlLogradouroColumn1,
            dlLogradouroColumn2});
            this.dlLogradouro.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlLogradouro.DataListConfig.DataListFormSettings.Title = "Listagem de Logradouro";
            this.dlLogradouro.DataListConfig.DisplayMember = "nm_logradouro";
            this.dlLogradouro.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLogradouroParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLogradouroParameter1.DataType = "varchar";
            dlLogradouroParameter1.Name = "@nu_cnpj";
            dlLogradouroParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlLogradouroParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlLogradouroParameter2.DataType = "varchar";
            dlLogradouroParameter2.Name = "@busca";
            this.dlLogradouro.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlLogradouroParameter1,
            dlLogradouroParameter2});
            this.dlLogradouro.DataListConfig.StoredProcedure = "pc_Logradouro";
            this.dlLogradouro.DataListConfig.ValueMember = "sq_logradouro";
            this.dlLogradouro.Location = new System.Drawing.Point(90, 89);
            this.dlLogradouro.Size = new System.Drawing.Size(400, 20);
            this.dlLogradouro.SelectedText = "";
            this.dlLogradouro.SelectedValue = "";
            this.dlLogradouro.WidthValue = 71;
            this.dlLogradouro.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlLogradouro.Name = "dlLogradouro";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(90, 89);
            this.txtEndereco.Size = new System.Drawing.Size(400, 20);
            this.txtEndereco.MaxLength = 150;
            this.txtEndereco.Name = "txtEndereco";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(500, 92);
            this.label51.Text = "Número";
            this.label51.Name = "label51";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(555, 89);
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.MaxLength = 10;
            this.txtNumero.Name = "txtNumero";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 118);
            this.label13.Text = "Complemento";
            this.label13.Name = "label13";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(90, 115);
            this.txtComplemento.Size = new System.Drawing.Size(525, 20);
            this.txtComplemento.MaxLength = 100;
            this.txtComplemento.Name = "txtComplemento";
            // 
            // tabDocumentos
            // 
            this.tabDocumentos.Controls.Add(this.label3);
            this.tabDocumentos.Controls.Add(this.txtRg);
            this.tabDocumentos.Controls.Add(this.label20);
            this.tabDocumentos.Controls.Add(this.txtOrgExpedidorRG);
            this.tabDocumentos.Controls.Add(this.label9);
            this.tabDocumentos.Controls.Add(this.mskDataNascimento);
            this.tabDocumentos.Controls.Add(this.lblPis);
            this.tabDocumentos.Controls.Add(this.txtPis);
            this.tabDocumentos.Controls.Add(this.label1);
            this.tabDocumentos.Controls.Add(this.mskCNH);
            this.tabDocumentos.Controls.Add(this.label40);
            this.tabDocumentos.Controls.Add(this.cbbCategoriaCNH);
            this.tabDocumentos.Controls.Add(this.label4);
            this.tabDocumentos.Controls.Add(this.mskCrea);
            this.tabDocumentos.Controls.Add(this.lblNumeroNire);
            this.tabDocumentos.Controls.Add(this.txtNire);
            this.tabDocumentos.Controls.Add(this.lblDataNire);
            this.tabDocumentos.Controls.Add(this.mskDataNire);
            this.tabDocumentos.Location = new System.Drawing.Point(4, 22);
            this.tabDocumentos.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocumentos.Text = "Documentos";
            this.tabDocumentos.UseVisualStyleBackColor = true;
            this.tabDocumentos.Name = "tabDocumentos";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 14);
            this.label3.Text = "RG";
            this.label3.Name = "label3";
            // 
            // txtRg
            // 
            this.txtRg.Location = new System.Drawing.Point(110, 11);
            this.txtRg.Size = new System.Drawing.Size(120, 20);
            this.txtRg.Mask = "";
            this.txtRg.Name = "txtRg";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(240, 14);
            this.label20.Text = "Órgão Expedidor";
            this.label20.Name = "label20";
            // 
            // txtOrgExpedidorRG
            // 
            this.txtOrgExpedidorRG.Location = new System.Drawing.Point(340, 11);
            this.txtOrgExpedidorRG.Size = new System.Drawing.Size(80, 20);
            this.txtOrgExpedidorRG.MaxLength = 20;
            this.txtOrgExpedidorRG.Name = "txtOrgExpedidorRG";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(430, 14);
            this.label9.Text = "Nascimento";
            this.label9.Name = "label9";
            // 
            // mskDataNascimento
            // 
            this.mskDataNascimento.Location = new System.Drawing.Point(500, 11);
            this.mskDataNascimento.Size = new System.Drawing.Size(80, 20);
            this.mskDataNascimento.Name = "mskDataNascimento";
            // 
            // lblPis
            // 
            this.lblPis.AutoSize = true;
            this.lblPis.Location = new System.Drawing.Point(10, 40);
            this.lblPis.Text = "PIS/PASEP";
            this.lblPis.Name = "lblPis";
            // 
            // txtPis
            // 
            this.txtPis.Location = new System.Drawing.Point(110, 37);
            this.txtPis.Size = new System.Drawing.Size(120, 20);
            this.txtPis.Mask = "999,99999,99-9";
            this.txtPis.Name = "txtPis";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 66);
            this.label1.Text = "CNH";
            this.label1.Name = "label1";
            // 
            // mskCNH
            // 
            this.mskCNH.Location = new System.Drawing.Point(110, 63);
            this.mskCNH.Size = new System.Drawing.Size(120, 20);
            this.mskCNH.Mask = "99999999999";
            this.mskCNH.Name = "mskCNH";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(240, 66);
            this.label40.Text = "Categoria";
            this.label40.Name = "label40";
            // 
            // cbbCategoriaCNH
            // 
            this.cbbCategoriaCNH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbbCategoriaCNH.FormattingEnabled = true;
            this.cbbCategoriaCNH.Location = new System.Drawing.Point(340, 63);
            this.cbbCategoriaCNH.Size = new System.Drawing.Size(60, 21);
            this.cbbCategoriaCNH.Name = "cbbCategoriaCNH";
            this.cbbCategoriaCNH.Items.AddRange(new object[] { "A", "B", "AB", "C", "D", "E" });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 92);
            this.label4.Text = "CREA";
            this.label4.Name = "label4";
            // 
            // mskCrea
            // 
            this.mskCrea.Location = new System.Drawing.Point(110, 89);
            this.mskCrea.Size = new System.Drawing.Size(120, 20);
            this.mskCrea.MaxLength = 20;
            this.mskCrea.Name = "mskCrea";
            // 
            // lblNumeroNire
            // 
            this.lblNumeroNire.AutoSize = true;
            this.lblNumeroNire.Location = new System.Drawing.Point(10, 118);
            this.lblNumeroNire.Text = "NIRE";
            this.lblNumeroNire.Name = "lblNumeroNire";
            // 
            // txtNire
            // 
            this.txtNire.Location = new System.Drawing.Point(110, 115);
            this.txtNire.Size = new System.Drawing.Size(120, 20);
            this.txtNire.MaxLength = 20;
            this.txtNire.Name = "txtNire";
            // 
            // lblDataNire
            // 
            this.lblDataNire.AutoSize = true;
            this.lblDataNire.Location = new System.Drawing.Point(240, 118);
            this.lblDataNire.Text = "Data NIRE";
            this.lblDataNire.Name = "lblDataNire";
            // 
            // mskDataNire
            // 
            this.mskDataNire.Location = new System.Drawing.Point(340, 115);
            this.mskDataNire.Size = new System.Drawing.Size(80, 20);
            this.mskDataNire.Name = "mskDataNire";
            // 
            // tabDependente
            // 
            this.tabDependente.Controls.Add(this.panelEx3);
            this.tabDependente.Controls.Add(this.pnDependente);
            this.tabDependente.Location = new System.Drawing.Point(4, 22);
            this.tabDependente.Padding = new System.Windows.Forms.Padding(3);
            this.tabDependente.Text = "Dependentes";
            this.tabDependente.UseVisualStyleBackColor = true;
            this.tabDependente.Name = "tabDependente";
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.gridViewItem);
            this.panelEx3.Controls.Add(this.panel5);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(3, 40);
            this.panelEx3.Name = "panelEx3";
            // 
            // gridViewItem
            // 
            this.gridViewItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkItem,
            this.sq_contribuinteDependente,
            this.nm_dependente,
            this.nu_cpfCnpjDependente});
            this.gridViewItem.AllowUserToAddRows = false;
            this.gridViewItem.AllowUserToDeleteRows = false;
            this.gridViewItem.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridViewItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewItem.MultiSelect = false;
            this.gridViewItem.ReadOnly = false;
            this.gridViewItem.RowHeadersVisible = false;
            this.gridViewItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewItem.AutoGenerateColumns = false;
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseDown);
            this.gridViewItem.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridViewItem_CellMouseClick);
            this.gridViewItem.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewItem_DataBindingComplete);
            // 
            // chkItem
            // 
            this.chkItem.HeaderText = "";
            this.chkItem.Width = 30;
            this.chkItem.Name = "chkItem";
            this.chkItem.DataPropertyName = "chkItem";
            // 
            // sq_contribuinteDependente
            // 
            this.sq_contribuinteDependente.HeaderText = "Código";
            this.sq_contribuinteDependente.Width = 70;
            this.sq_contribuinteDependente.Visible = true;
            this.sq_contribuinteDependente.ReadOnly = true;
            this.sq_contribuinteDependente.Name = "sq_contribuinteDependente";
            this.sq_contribuinteDependente.DataPropertyName = "sq_contribuinteDependente";
            // 
            // nm_dependente
            // 
            this.nm_dependente.HeaderText = "Nome";
            this.nm_dependente.Width = 300;
            this.nm_dependente.Visible = true;
            this.nm_dependente.ReadOnly = true;
            this.nm_dependente.Name = "nm_dependente";
            this.nm_dependente.DataPropertyName = "nm_dependente";
            // 
            // nu_cpfCnpjDependente
            // 
            this.nu_cpfCnpjDependente.HeaderText = "CPF/CNPJ";
            this.nu_cpfCnpjDependente.Width = 130;
            this.nu_cpfCnpjDependente.Visible = true;
            this.nu_cpfCnpjDependente.ReadOnly = true;
            this.nu_cpfCnpjDependente.Name = "nu_cpfCnpjDependente";
            this.nu_cpfCnpjDependente.DataPropertyName = "nu_cpfCnpjDependente";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkTodosItens);
            this.panel5.Controls.Add(this.txtPesquisarItemEmpenho);
            this.panel5.Controls.Add(this.lblTotalRegistros);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Size = new System.Drawing.Size(600, 26);
            this.panel5.Name = "panel5";
            // 
            // chkTodosItens
            // 
            this.chkTodosItens.AutoSize = true;
            this.chkTodosItens.Location = new System.Drawing.Point(6, 5);
            this.chkTodosItens.Text = "Todos";
            this.chkTodosItens.UseVisualStyleBackColor = true;
            this.chkTodosItens.Name = "chkTodosItens";
            this.chkTodosItens.CheckedChanged += new System.EventHandler(this.chkTodosItens_CheckedChanged);
            // 
            // txtPesquisarItemEmpenho
            // 
            this.txtPesquisarItemEmpenho.Location = new System.Drawing.Point(80, 2);
            this.txtPesquisarItemEmpenho.Size = new System.Drawing.Size(250, 22);
            this.txtPesquisarItemEmpenho.Name = "txtPesquisarItemEmpenho";
            // 
            // lblTotalRegistros
            // 
            this.lblTotalRegistros.AutoSize = true;
            this.lblTotalRegistros.Location = new System.Drawing.Point(340, 6);
            this.lblTotalRegistros.Text = "0 Registro(s)";
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            // 
            // pnDependente
            // 
            this.pnDependente.Controls.Add(this.label17);
            this.pnDependente.Controls.Add(this.dlDependente);
            this.pnDependente.Controls.Add(this.btnAdicionar);
            this.pnDependente.Controls.Add(this.btnRemover);
            this.pnDependente.Controls.Add(this.btnCancelarEdicao);
            this.pnDependente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDependente.Size = new System.Drawing.Size(600, 37);
            this.pnDependente.Name = "pnDependente";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 11);
            this.label17.Text = "Dependente";
            this.label17.Name = "label17";
            // 
            // dlDependente
            // 
            this.dlDependente.BackColor = System.Drawing.Color.Transparent;
            this.dlDependente.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlDependente.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlDependenteColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlDependenteColumn1.DataPropertyName = "sq_contribuinte";
            dlDependenteColumn1.HeaderText = "Código";
            dlDependenteColumn1.Name = "sq_contribuinte";
            dlDependenteColumn1.Visible = true;
            dlDependenteColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlDependenteColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlDependenteColumn2.DataPropertyName = "nm_contribuinte";
            dlDependenteColumn2.HeaderText = "Nome";
            dlDependenteColumn2.Name = "nm_contribuinte";
            dlDependenteColumn2.Visible = true;
            dlDependenteColumn2.Width = 300;
            _ixvivex.Tauro.Components.DataListColumn dlDependenteColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            dlDependenteColumn3.DataPropertyName = "nu_cpfcnpjcontribuinte";
            dlDependenteColumn3.HeaderText = "CPF/CNPJ";
            dlDependenteColumn3.Name = "nu_cpfcnpjcontribuinte";
            dlDependenteColumn3.Visible = true;
            dlDependenteColumn3.Width = 120;
            this.dlDependente.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlDependenteColumn1,
            dlDependenteColumn2,
            dlDependenteColumn3});
            this.dlDependente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlDependente.DataListConfig.DataListFormSettings.Title = "Listagem de Contribuinte";
            this.dlDependente.DataListConfig.DisplayMember = "nm_contribuinte";
            this.dlDependente.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlDependenteParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlDependenteParameter1.DataType = "varchar";
            dlDependenteParameter1.Name = "@nu_cnpj";
            dlDependenteParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlDependenteParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlDependenteParameter2.DataType = "varchar";
            dlDependenteParameter2.Name = "@busca";
            this.dlDependente.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlDependenteParameter1,
            dlDependenteParameter2});
            this.dlDependente.DataListConfig.StoredProcedure = "pd_Tributos_ObterContribuinte";
            this.dlDependente.DataListConfig.ValueMember = "sq_contribuinte";
            this.dlDependente.Location = new System.Drawing.Point(80, 8);
            this.dlDependente.Size = new System.Drawing.Size(320, 20);
            this.dlDependente.Required = true;
            this.dlDependente.RequiredText = "Dependente";
            this.dlDependente.SelectedText = "";
            this.dlDependente.SelectedValue = "";
            this.dlDependente.WidthValue = 71;
            this.dlDependente.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlDependente.Name = "dlDependente";
            this.dlDependente.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlDependente_AfterLoadedValueMember);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(410, 7);
            this.btnAdicionar.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click_1);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(490, 7);
            this.btnRemover.Size = new System.Drawing.Size(75, 23);
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click_1);
            // 
            // btnCancelarEdicao
            // 
            this.btnCancelarEdicao.Location = new System.Drawing.Point(570, 7);
            this.btnCancelarEdicao.Size = new System.Drawing.Size(75, 23);
            this.btnCancelarEdicao.Text = "Cancelar";
            this.btnCancelarEdicao.UseVisualStyleBackColor = true;
            this.btnCancelarEdicao.Visible = false;
            this.btnCancelarEdicao.Name = "btnCancelarEdicao";
            this.btnCancelarEdicao.Click += new System.EventHandler(this.btnCancelarEdicao_Click_1);
            // 
            // tabAnexo
            // 
            this.tabAnexo.Controls.Add(this.docGrid);
            this.tabAnexo.Location = new System.Drawing.Point(4, 22);
            this.tabAnexo.Text = "Anexos";
            this.tabAnexo.UseVisualStyleBackColor = true;
            this.tabAnexo.Name = "tabAnexo";
            // 
            // docGrid
            // 
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Database;
            this.docGrid.Name = "docGrid";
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
            this.sq_contribuinte,
            this.nu_cpfCnpjContribuinte,
            this.nm_contribuinte,
            this.ds_email,
            this.nu_telefone});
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
            // 
            // sq_contribuinte
            // 
            this.sq_contribuinte.HeaderText = "Código";
            this.sq_contribuinte.Width = 60;
            this.sq_contribuinte.Visible = true;
            this.sq_contribuinte.ReadOnly = true;
            this.sq_contribuinte.Name = "sq_contribuinte";
            this.sq_contribuinte.DataPropertyName = "sq_contribuinte";
            // 
            // nu_cpfCnpjContribuinte
            // 
            this.nu_cpfCnpjContribuinte.HeaderText = "CPF/CNPJ";
            this.nu_cpfCnpjContribuinte.Width = 120;
            this.nu_cpfCnpjContribuinte.Visible = true;
            this.nu_cpfCnpjContribuinte.ReadOnly = true;
            this.nu_cpfCnpjContribuinte.Name = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.DataPropertyName = "nu_cpfCnpjContribuinte";
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.HeaderText = "Nome";
            this.nm_contribuinte.Width = 280;
            this.nm_contribuinte.Visible = true;
            this.nm_contribuinte.ReadOnly = true;
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            // 
            // ds_email
            // 
            this.ds_email.HeaderText = "E-mail";
            this.ds_email.Width = 150;
            this.ds_email.Visible = true;
            this.ds_email.ReadOnly = true;
            this.ds_email.Name = "ds_email";
            this.ds_email.DataPropertyName = "ds_email";
            // 
            // nu_telefone
            // 
            this.nu_telefone.HeaderText = "Telefone";
            this.nu_telefone.Width = 100;
            this.nu_telefone.Visible = true;
            this.nu_telefone.ReadOnly = true;
            this.nu_telefone.Name = "nu_telefone";
            this.nu_telefone.DataPropertyName = "nu_telefone";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Size = new System.Drawing.Size(706, 30);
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
            this.txtBuscar.Size = new System.Drawing.Size(490, 20);
            this.txtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(542, 4);
            this.btnBuscar.Size = new System.Drawing.Size(75, 23);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(622, 4);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 536);
            this.statusStrip.Size = new System.Drawing.Size(720, 24);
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
            this.toolStripMenuItemEditar.Click += new System.EventHandler(this.toolStripMenuItemEditar_Click);
            // 
            // taskManagerContribuinte
            // 
            // 
            // frmCadContribuinte
            // 
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 560);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadContribuinte";
            this.Text = "Contribuinte";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.tabConsulta.ResumeLayout(false);
            this.tabConsulta.PerformLayout();
            this.tabAnexo.ResumeLayout(false);
            this.tabAnexo.PerformLayout();
            this.pnDependente.ResumeLayout(false);
            this.pnDependente.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.tabDependente.ResumeLayout(false);
            this.tabDependente.PerformLayout();
            this.tabDocumentos.ResumeLayout(false);
            this.tabDocumentos.PerformLayout();
            this.tabEndereco.ResumeLayout(false);
            this.tabEndereco.PerformLayout();
            this.tabContribuinte.ResumeLayout(false);
            this.grbContribuinte.ResumeLayout(false);
            this.grbContribuinte.PerformLayout();
            this.grbPessoa.ResumeLayout(false);
            this.grbPessoa.PerformLayout();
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

        private System.Windows.Forms.Panel pnDependente;
    }
}
