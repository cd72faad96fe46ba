using Tauro = _ixvivex.Tauro;

namespace Contabilis
{
    partial class frmCadContribuinteRecadastramento
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadContribuinteRecadastramento));
            Tauro.Components.DataListColumn dataListColumn1 = new Tauro.Components.DataListColumn();
            Tauro.Components.DataListColumn dataListColumn2 = new Tauro.Components.DataListColumn();
            Tauro.Components.DataListColumn dataListColumn3 = new Tauro.Components.DataListColumn();
            Tauro.Components.DataListColumn dataListColumn4 = new Tauro.Components.DataListColumn();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.DataListColumn dataListColumn5 = new Tauro.Components.DataListColumn();
            Tauro.Components.DataListColumn dataListColumn6 = new Tauro.Components.DataListColumn();
            Tauro.Components.DataListColumn dataListColumn7 = new Tauro.Components.DataListColumn();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.DataListColumn dataListColumn8 = new Tauro.Components.DataListColumn();
            Tauro.Components.DataListColumn dataListColumn9 = new Tauro.Components.DataListColumn();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.DataListColumn dataListColumn10 = new Tauro.Components.DataListColumn();
            Tauro.Components.DataListColumn dataListColumn11 = new Tauro.Components.DataListColumn();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.DataListColumn dataListColumn12 = new Tauro.Components.DataListColumn();
            Tauro.Components.DataListColumn dataListColumn13 = new Tauro.Components.DataListColumn();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new Tauro.Components.StoredProcedureParameter();
            Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReprovar = new System.Windows.Forms.ToolStripButton();
            this.btnAprovar = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabContribuinte = new System.Windows.Forms.TabControl();
            this.tabEndereco = new System.Windows.Forms.TabPage();
            this.dlMunicipio = new Tauro.Components.DataList();
            this.dlLogradouro = new Tauro.Components.DataList();
            this.dlBairro = new Tauro.Components.DataList();
            this.dlPais = new Tauro.Components.DataList();
            this.label5 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.mskCep = new System.Windows.Forms.MaskedTextBox();
            this.lblCep = new System.Windows.Forms.Label();
            this.txtLogradouro = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.grbContribuinte = new System.Windows.Forms.GroupBox();
            this.dlAgenteImobiliario = new Tauro.Components.DataList();
            this.label44 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskCelular = new System.Windows.Forms.MaskedTextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mskTelefone = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.grbPessoa = new System.Windows.Forms.GroupBox();
            this.rdJuridica = new System.Windows.Forms.RadioButton();
            this.rdFisica = new System.Windows.Forms.RadioButton();
            this.lblCnpjCpf = new System.Windows.Forms.Label();
            this.mskCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.warningBox = new DevComponents.DotNetBar.Controls.WarningBox();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_contribuinteRecadastramento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpfCnpjContribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_contribuinte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_logradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_bairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_complemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_logradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_telefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_celular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_pais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_pais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_municipio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_municipio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_bairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_logradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_bairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_logradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_agente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_responsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_aprovacaoReprovacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icon_aprovacao = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwActivate = new System.ComponentModel.BackgroundWorker();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipInfoUTC = new System.Windows.Forms.ToolTip(this.components);
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            this.taskManagerContribuinte = new Tauro.Components.TaskManager(this.components);
            this.highlighterOldNew = new Tauro.Components.HighlighterOldNew(this.components);
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabContribuinte.SuspendLayout();
            this.tabEndereco.SuspendLayout();
            this.grbContribuinte.SuspendLayout();
            this.grbPessoa.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tsMovimentacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(816, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(579, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(236, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Recadastramento Contribuinte";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnAjuda,
            this.toolStripSeparator2,
            this.btnReprovar,
            this.btnAprovar});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(816, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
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
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(23, 22);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Size = new System.Drawing.Size(23, 22);
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnReprovar
            // 
            this.btnReprovar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnReprovar.CheckOnClick = true;
            this.btnReprovar.Image = global::Contabilis.Properties.Resources.icoNegativo;
            this.btnReprovar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReprovar.Name = "btnReprovar";
            this.btnReprovar.Size = new System.Drawing.Size(74, 22);
            this.btnReprovar.Text = "Reprovar";
            this.btnReprovar.CheckedChanged += new System.EventHandler(this.btnReprovar_CheckedChanged);
            // 
            // btnAprovar
            // 
            this.btnAprovar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAprovar.CheckOnClick = true;
            this.btnAprovar.Image = global::Contabilis.Properties.Resources.icoPositivo;
            this.btnAprovar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAprovar.Name = "btnAprovar";
            this.btnAprovar.Size = new System.Drawing.Size(69, 22);
            this.btnAprovar.Text = "Aprovar";
            this.btnAprovar.CheckedChanged += new System.EventHandler(this.btnAprovar_CheckedChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 477);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(816, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(734, 19);
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Size = new System.Drawing.Size(67, 19);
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
            this.paginas.Size = new System.Drawing.Size(816, 422);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.tabContribuinte);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.grbContribuinte);
            this.tabCadastro.Controls.Add(this.warningBox);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(808, 393);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // tabContribuinte
            // 
            this.tabContribuinte.Controls.Add(this.tabEndereco);
            this.tabContribuinte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContribuinte.Location = new System.Drawing.Point(3, 192);
            this.tabContribuinte.Name = "tabContribuinte";
            this.tabContribuinte.SelectedIndex = 0;
            this.tabContribuinte.Size = new System.Drawing.Size(802, 198);
            this.tabContribuinte.TabIndex = 1062;
            // 
            // tabEndereco
            // 
            this.tabEndereco.BackColor = System.Drawing.Color.White;
            this.tabEndereco.Controls.Add(this.dlMunicipio);
            this.tabEndereco.Controls.Add(this.dlLogradouro);
            this.tabEndereco.Controls.Add(this.dlBairro);
            this.tabEndereco.Controls.Add(this.dlPais);
            this.tabEndereco.Controls.Add(this.label5);
            this.tabEndereco.Controls.Add(this.label45);
            this.tabEndereco.Controls.Add(this.label19);
            this.tabEndereco.Controls.Add(this.cbbUf);
            this.tabEndereco.Controls.Add(this.label8);
            this.tabEndereco.Controls.Add(this.txtComplemento);
            this.tabEndereco.Controls.Add(this.txtNumero);
            this.tabEndereco.Controls.Add(this.label51);
            this.tabEndereco.Controls.Add(this.label13);
            this.tabEndereco.Controls.Add(this.mskCep);
            this.tabEndereco.Controls.Add(this.lblCep);
            this.tabEndereco.Controls.Add(this.txtLogradouro);
            this.tabEndereco.Controls.Add(this.label15);
            this.tabEndereco.Controls.Add(this.txtBairro);
            this.tabEndereco.Location = new System.Drawing.Point(4, 22);
            this.tabEndereco.Name = "tabEndereco";
            this.tabEndereco.Padding = new System.Windows.Forms.Padding(3);
            this.tabEndereco.Size = new System.Drawing.Size(794, 172);
            this.tabEndereco.TabIndex = 4;
            this.tabEndereco.Text = "Endereço";
            // 
            // dlMunicipio
            // 
            this.dlMunicipio.AccessibleName = "cd_municipio";
            this.dlMunicipio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlMunicipio.AutoCompleteSearch = false;
            this.dlMunicipio.AutoCompleteWithZero.ZeroDirection = Tauro.Components.AutoCompleteWithZero.Direction.None;
            this.dlMunicipio.BackColor = System.Drawing.Color.Transparent;
            this.dlMunicipio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlMunicipio.DataKeys")));
            this.dlMunicipio.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "cd_municipio";
            dataListColumn1.HeaderText = "Código";
            dataListColumn1.Name = "cd_municipio";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 35;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_municipio";
            dataListColumn2.HeaderText = "Nome";
            dataListColumn2.Name = "nm_municipio";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 220;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "dt_desativacao";
            dataListColumn3.HeaderText = "";
            dataListColumn3.Name = "dt_desativacao";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 220;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "sg_uf";
            dataListColumn4.HeaderText = "UF";
            dataListColumn4.Name = "sg_uf";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 25;
            this.dlMunicipio.DataListConfig.DataListColumnCollection.AddRange(new Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4});
            this.dlMunicipio.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlMunicipio.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlMunicipio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlMunicipio.DataListConfig.DataListFormSettings.Title = "Listagem de Município";
            this.dlMunicipio.DataListConfig.DataSourceJSON = "";
            this.dlMunicipio.DataListConfig.DataSourceOffline = false;
            this.dlMunicipio.DataListConfig.DisplayMember = "nm_municipio";
            this.dlMunicipio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@busca";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@cd_municipio";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = null;
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "char";
            storedProcedureParameter5.Name = "@sg_uf";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = "";
            this.dlMunicipio.DataListConfig.ParameterCollection.AddRange(new Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5});
            this.dlMunicipio.DataListConfig.StoredProcedure = "pd_ConsMunicipio";
            this.dlMunicipio.DataListConfig.ValueMember = "cd_municipio";
            this.dlMunicipio.DataListConfig.Viewer = null;
            this.dlMunicipio.DataSource = null;
            this.dlMunicipio.DataType = Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlMunicipio.Location = new System.Drawing.Point(66, 61);
            this.dlMunicipio.LockSize = true;
            this.dlMunicipio.MaxLength = 7;
            this.dlMunicipio.MinLengthSearch = 0;
            this.dlMunicipio.Name = "dlMunicipio";
            this.dlMunicipio.Offline = false;
            this.dlMunicipio.ReadOnlyAll = false;
            this.dlMunicipio.ReadOnlyValue = false;
            this.dlMunicipio.Required = false;
            this.dlMunicipio.RequiredText = null;
            this.dlMunicipio.SelectedText = "";
            this.dlMunicipio.SelectedValue = "";
            this.dlMunicipio.Size = new System.Drawing.Size(691, 20);
            this.dlMunicipio.TabIndex = 12;
            this.dlMunicipio.WidthValue = 72;
            this.dlMunicipio.AfterLoadedValueMember += new Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlMunicipio_AfterLoadedValueMember);
            // 
            // dlLogradouro
            // 
            this.dlLogradouro.AccessibleDescription = "txtLogradouro";
            this.dlLogradouro.AccessibleName = "sq_logradouro";
            this.dlLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlLogradouro.AutoCompleteSearch = false;
            this.dlLogradouro.AutoCompleteWithZero.ZeroDirection = Tauro.Components.AutoCompleteWithZero.Direction.None;
            this.dlLogradouro.BackColor = System.Drawing.Color.Transparent;
            this.dlLogradouro.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlLogradouro.DataKeys")));
            this.dlLogradouro.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "sq_logradouro";
            dataListColumn5.HeaderText = "Código";
            dataListColumn5.Name = "sq_logradouro";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 27;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "tp_logradouro";
            dataListColumn6.HeaderText = "Tipo";
            dataListColumn6.Name = "tp_logradouro";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 30;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_logradouro";
            dataListColumn7.HeaderText = "Nome";
            dataListColumn7.Name = "nm_logradouro";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 242;
            this.dlLogradouro.DataListConfig.DataListColumnCollection.AddRange(new Tauro.Components.DataListColumn[] {
            dataListColumn5,
            dataListColumn6,
            dataListColumn7});
            this.dlLogradouro.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlLogradouro.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlLogradouro.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlLogradouro.DataListConfig.DataListFormSettings.Title = "Listagem de Logradouro";
            this.dlLogradouro.DataListConfig.DataSourceJSON = "";
            this.dlLogradouro.DataListConfig.DataSourceOffline = false;
            this.dlLogradouro.DataListConfig.DisplayMember = "nm_logradouro";
            this.dlLogradouro.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter6.DataType = "int";
            storedProcedureParameter6.Name = "@sq_logradouro";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "varchar";
            storedProcedureParameter7.Name = "@busca";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "varchar";
            storedProcedureParameter8.Name = "@nu_cnpj";
            storedProcedureParameter8.Value = "11222333000181";
            storedProcedureParameter8.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            this.dlLogradouro.DataListConfig.ParameterCollection.AddRange(new Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8});
            this.dlLogradouro.DataListConfig.StoredProcedure = "pc_Logradouro";
            this.dlLogradouro.DataListConfig.ValueMember = "sq_logradouro";
            this.dlLogradouro.DataListConfig.Viewer = null;
            this.dlLogradouro.DataSource = null;
            this.dlLogradouro.DataType = Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlLogradouro.Location = new System.Drawing.Point(66, 113);
            this.dlLogradouro.LockSize = true;
            this.dlLogradouro.MaxLength = 6;
            this.dlLogradouro.MinLengthSearch = 0;
            this.dlLogradouro.Name = "dlLogradouro";
            this.dlLogradouro.Offline = false;
            this.dlLogradouro.ReadOnlyAll = false;
            this.dlLogradouro.ReadOnlyValue = false;
            this.dlLogradouro.Required = false;
            this.dlLogradouro.RequiredText = "";
            this.dlLogradouro.SelectedText = "";
            this.dlLogradouro.SelectedValue = "";
            this.dlLogradouro.Size = new System.Drawing.Size(548, 20);
            this.dlLogradouro.TabIndex = 15;
            this.dlLogradouro.WidthValue = 72;
            this.dlLogradouro.AfterLoadedValueMember += new Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlLogradouro_AfterLoadedValueMember);
            // 
            // dlBairro
            // 
            this.dlBairro.AccessibleDescription = "txtBairro";
            this.dlBairro.AccessibleName = "sq_bairro";
            this.dlBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlBairro.AutoCompleteSearch = false;
            this.dlBairro.AutoCompleteWithZero.ZeroDirection = Tauro.Components.AutoCompleteWithZero.Direction.None;
            this.dlBairro.BackColor = System.Drawing.Color.Transparent;
            this.dlBairro.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlBairro.DataKeys")));
            this.dlBairro.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "sq_bairro";
            dataListColumn8.HeaderText = "Código";
            dataListColumn8.Name = "sq_bairro";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 20;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "nm_bairro";
            dataListColumn9.HeaderText = "Nome";
            dataListColumn9.Name = "nm_bairro";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 179;
            this.dlBairro.DataListConfig.DataListColumnCollection.AddRange(new Tauro.Components.DataListColumn[] {
            dataListColumn8,
            dataListColumn9});
            this.dlBairro.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBairro.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBairro.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlBairro.DataListConfig.DataListFormSettings.Title = "Listagem de Bairro";
            this.dlBairro.DataListConfig.DataSourceJSON = null;
            this.dlBairro.DataListConfig.DataSourceOffline = false;
            this.dlBairro.DataListConfig.DisplayMember = "nm_bairro";
            this.dlBairro.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@sq_bairro";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@busca";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@nu_cnpj";
            storedProcedureParameter11.Value = "11222333000181";
            storedProcedureParameter11.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            this.dlBairro.DataListConfig.ParameterCollection.AddRange(new Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11});
            this.dlBairro.DataListConfig.StoredProcedure = "pc_Bairro";
            this.dlBairro.DataListConfig.ValueMember = "sq_bairro";
            this.dlBairro.DataListConfig.Viewer = null;
            this.dlBairro.DataSource = null;
            this.dlBairro.DataType = Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlBairro.Location = new System.Drawing.Point(66, 87);
            this.dlBairro.LockSize = true;
            this.dlBairro.MaxLength = 5;
            this.dlBairro.MinLengthSearch = 0;
            this.dlBairro.Name = "dlBairro";
            this.dlBairro.Offline = false;
            this.dlBairro.ReadOnlyAll = false;
            this.dlBairro.ReadOnlyValue = false;
            this.dlBairro.Required = false;
            this.dlBairro.RequiredText = "";
            this.dlBairro.SelectedText = "";
            this.dlBairro.SelectedValue = "";
            this.dlBairro.Size = new System.Drawing.Size(548, 20);
            this.dlBairro.TabIndex = 13;
            this.dlBairro.WidthValue = 72;
            this.dlBairro.AfterLoadedValueMember += new Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlBairro_AfterLoadedValueMember);
            // 
            // dlPais
            // 
            this.dlPais.AccessibleName = "cd_pais";
            this.dlPais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlPais.AutoCompleteSearch = false;
            this.dlPais.AutoCompleteWithZero.ZeroDirection = Tauro.Components.AutoCompleteWithZero.Direction.None;
            this.dlPais.BackColor = System.Drawing.Color.Transparent;
            this.dlPais.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPais.DataKeys")));
            this.dlPais.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "cd_pais";
            dataListColumn10.HeaderText = "Código";
            dataListColumn10.Name = "cd_pais";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 20;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nm_pais";
            dataListColumn11.HeaderText = "Nome";
            dataListColumn11.Name = "nm_pais";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 179;
            this.dlPais.DataListConfig.DataListColumnCollection.AddRange(new Tauro.Components.DataListColumn[] {
            dataListColumn10,
            dataListColumn11});
            this.dlPais.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPais.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPais.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlPais.DataListConfig.DataListFormSettings.Title = "Listagem de País";
            this.dlPais.DataListConfig.DataSourceJSON = null;
            this.dlPais.DataListConfig.DataSourceOffline = false;
            this.dlPais.DataListConfig.DisplayMember = "nm_pais";
            this.dlPais.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns3")));
            storedProcedureParameter12.DataType = "int";
            storedProcedureParameter12.Name = "@cd_pais";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@busca";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            this.dlPais.DataListConfig.ParameterCollection.AddRange(new Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter12,
            storedProcedureParameter13});
            this.dlPais.DataListConfig.StoredProcedure = "pc_Pais";
            this.dlPais.DataListConfig.ValueMember = "cd_pais";
            this.dlPais.DataListConfig.Viewer = null;
            this.dlPais.DataSource = null;
            this.dlPais.DataType = Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlPais.Location = new System.Drawing.Point(66, 8);
            this.dlPais.LockSize = true;
            this.dlPais.MaxLength = 3;
            this.dlPais.MinLengthSearch = 0;
            this.dlPais.Name = "dlPais";
            this.dlPais.Offline = false;
            this.dlPais.ReadOnlyAll = false;
            this.dlPais.ReadOnlyValue = false;
            this.dlPais.Required = false;
            this.dlPais.RequiredText = "País";
            this.dlPais.SelectedText = "";
            this.dlPais.SelectedValue = "";
            this.dlPais.Size = new System.Drawing.Size(691, 20);
            this.dlPais.TabIndex = 10;
            this.dlPais.WidthValue = 72;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 1083;
            this.label5.Text = "País";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(9, 64);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(54, 13);
            this.label45.TabIndex = 1079;
            this.label45.Text = "Município";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(42, 38);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 13);
            this.label19.TabIndex = 1078;
            this.label19.Text = "UF";
            // 
            // cbbUf
            // 
            this.cbbUf.AccessibleName = "sg_uf";
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUf.FormattingEnabled = true;
            this.cbbUf.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MG",
            "MS",
            "MT",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbbUf.Location = new System.Drawing.Point(66, 34);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.Size = new System.Drawing.Size(48, 21);
            this.cbbUf.TabIndex = 11;
            this.cbbUf.Tag = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 1074;
            this.label8.Text = "Compl.";
            // 
            // txtComplemento
            // 
            this.txtComplemento.AccessibleName = "ds_complemento";
            this.txtComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComplemento.Location = new System.Drawing.Point(66, 138);
            this.txtComplemento.MaxLength = 120;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(691, 20);
            this.txtComplemento.TabIndex = 17;
            this.txtComplemento.Tag = "";
            // 
            // txtNumero
            // 
            this.txtNumero.AccessibleName = "nu_logradouro";
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.Location = new System.Drawing.Point(667, 113);
            this.txtNumero.MaxLength = 5;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(90, 20);
            this.txtNumero.TabIndex = 16;
            this.txtNumero.Tag = "";
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(620, 116);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(44, 13);
            this.label51.TabIndex = 1073;
            this.label51.Text = "Número";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(2, 116);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 1072;
            this.label13.Text = "Logradouro";
            // 
            // mskCep
            // 
            this.mskCep.AccessibleName = "nu_cep";
            this.mskCep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCep.HidePromptOnLeave = true;
            this.mskCep.Location = new System.Drawing.Point(667, 87);
            this.mskCep.Mask = "99,999-999";
            this.mskCep.Name = "mskCep";
            this.mskCep.PromptChar = ' ';
            this.mskCep.Size = new System.Drawing.Size(90, 20);
            this.mskCep.TabIndex = 14;
            this.mskCep.Tag = "";
            this.mskCep.Visible = false;
            // 
            // lblCep
            // 
            this.lblCep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCep.AutoSize = true;
            this.lblCep.Location = new System.Drawing.Point(636, 90);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(28, 13);
            this.lblCep.TabIndex = 1070;
            this.lblCep.Text = "CEP";
            this.lblCep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCep.Visible = false;
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.AccessibleDescription = "dlLogradouro";
            this.txtLogradouro.AccessibleName = "ds_logradouro";
            this.txtLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogradouro.Location = new System.Drawing.Point(66, 113);
            this.txtLogradouro.MaxLength = 120;
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new System.Drawing.Size(548, 20);
            this.txtLogradouro.TabIndex = 20;
            this.txtLogradouro.Tag = "";
            this.txtLogradouro.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(29, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 1071;
            this.label15.Text = "Bairro";
            // 
            // txtBairro
            // 
            this.txtBairro.AccessibleDescription = "dlBairro";
            this.txtBairro.AccessibleName = "ds_bairro";
            this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairro.Location = new System.Drawing.Point(66, 87);
            this.txtBairro.MaxLength = 120;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(548, 20);
            this.txtBairro.TabIndex = 16;
            this.txtBairro.Tag = "";
            this.txtBairro.Visible = false;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(617, 372);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 13);
            this.label12.TabIndex = 1005;
            this.label12.Text = "(*) Para campos obrigatórios";
            // 
            // grbContribuinte
            // 
            this.grbContribuinte.Controls.Add(this.dlAgenteImobiliario);
            this.grbContribuinte.Controls.Add(this.label44);
            this.grbContribuinte.Controls.Add(this.label2);
            this.grbContribuinte.Controls.Add(this.mskCelular);
            this.grbContribuinte.Controls.Add(this.txtEmail);
            this.grbContribuinte.Controls.Add(this.label16);
            this.grbContribuinte.Controls.Add(this.mskTelefone);
            this.grbContribuinte.Controls.Add(this.label18);
            this.grbContribuinte.Controls.Add(this.lblNome);
            this.grbContribuinte.Controls.Add(this.txtNome);
            this.grbContribuinte.Controls.Add(this.grbPessoa);
            this.grbContribuinte.Controls.Add(this.label10);
            this.grbContribuinte.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbContribuinte.Location = new System.Drawing.Point(3, 36);
            this.grbContribuinte.Name = "grbContribuinte";
            this.grbContribuinte.Size = new System.Drawing.Size(802, 156);
            this.grbContribuinte.TabIndex = 1061;
            this.grbContribuinte.TabStop = false;
            // 
            // dlAgenteImobiliario
            // 
            this.dlAgenteImobiliario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlAgenteImobiliario.AutoCompleteSearch = false;
            this.dlAgenteImobiliario.AutoCompleteWithZero.ZeroDirection = Tauro.Components.AutoCompleteWithZero.Direction.None;
            this.dlAgenteImobiliario.BackColor = System.Drawing.Color.Transparent;
            this.dlAgenteImobiliario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlAgenteImobiliario.DataKeys")));
            this.dlAgenteImobiliario.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "sq_agenteImobiliario";
            dataListColumn12.HeaderText = "Código";
            dataListColumn12.Name = "sq_agenteImobiliario";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 20;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_agenteImobiliario";
            dataListColumn13.HeaderText = "Nome";
            dataListColumn13.Name = "nm_agenteImobiliario";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = Tauro.Components.DataListColumn.ControlValueDirection.Input;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 179;
            this.dlAgenteImobiliario.DataListConfig.DataListColumnCollection.AddRange(new Tauro.Components.DataListColumn[] {
            dataListColumn12,
            dataListColumn13});
            this.dlAgenteImobiliario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlAgenteImobiliario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlAgenteImobiliario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlAgenteImobiliario.DataListConfig.DataListFormSettings.Title = "Listagem de Agente Imobiliário";
            this.dlAgenteImobiliario.DataListConfig.DataSourceJSON = "";
            this.dlAgenteImobiliario.DataListConfig.DataSourceOffline = false;
            this.dlAgenteImobiliario.DataListConfig.DisplayMember = "nm_agenteImobiliario";
            this.dlAgenteImobiliario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns4")));
            storedProcedureParameter14.DataType = "smallint";
            storedProcedureParameter14.Name = "@sq_agenteimobiliario";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@busca";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@nu_cnpj";
            storedProcedureParameter16.Value = "11222333000181";
            storedProcedureParameter16.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            this.dlAgenteImobiliario.DataListConfig.ParameterCollection.AddRange(new Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16});
            this.dlAgenteImobiliario.DataListConfig.StoredProcedure = "pc_Agente_imobiliario";
            this.dlAgenteImobiliario.DataListConfig.ValueMember = "sq_agenteImobiliario";
            this.dlAgenteImobiliario.DataListConfig.Viewer = null;
            this.dlAgenteImobiliario.DataSource = null;
            this.dlAgenteImobiliario.DataType = Tauro.Components.DataList.DataListType.StoredProcedure;
            this.dlAgenteImobiliario.Location = new System.Drawing.Point(337, 117);
            this.dlAgenteImobiliario.LockSize = true;
            this.dlAgenteImobiliario.MaxLength = 5;
            this.dlAgenteImobiliario.MinLengthSearch = 0;
            this.dlAgenteImobiliario.Name = "dlAgenteImobiliario";
            this.dlAgenteImobiliario.Offline = false;
            this.dlAgenteImobiliario.ReadOnlyAll = false;
            this.dlAgenteImobiliario.ReadOnlyValue = false;
            this.dlAgenteImobiliario.Required = true;
            this.dlAgenteImobiliario.RequiredText = "Agente Imobiliário";
            this.dlAgenteImobiliario.SelectedText = "";
            this.dlAgenteImobiliario.SelectedValue = "";
            this.dlAgenteImobiliario.Size = new System.Drawing.Size(340, 20);
            this.dlAgenteImobiliario.TabIndex = 1138;
            this.dlAgenteImobiliario.WidthValue = 72;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(293, 120);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(41, 13);
            this.label44.TabIndex = 1139;
            this.label44.Text = "Agente";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 1068;
            this.label2.Text = "Celular";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCelular
            // 
            this.mskCelular.AccessibleName = "nu_celular";
            this.mskCelular.HidePromptOnLeave = true;
            this.mskCelular.Location = new System.Drawing.Point(70, 117);
            this.mskCelular.Mask = "(99)9999-9999";
            this.mskCelular.Name = "mskCelular";
            this.mskCelular.PromptChar = ' ';
            this.mskCelular.Size = new System.Drawing.Size(91, 20);
            this.mskCelular.TabIndex = 7;
            this.mskCelular.Tag = "";
            // 
            // txtEmail
            // 
            this.txtEmail.AccessibleName = "ds_email";
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.Location = new System.Drawing.Point(337, 86);
            this.txtEmail.MaxLength = 120;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(424, 20);
            this.txtEmail.TabIndex = 6;
            this.txtEmail.Tag = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(18, 89);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 1057;
            this.label16.Text = "Telefone";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskTelefone
            // 
            this.mskTelefone.AccessibleName = "nu_telefone";
            this.mskTelefone.HidePromptOnLeave = true;
            this.mskTelefone.Location = new System.Drawing.Point(70, 86);
            this.mskTelefone.Mask = "(99)9999-9999";
            this.mskTelefone.Name = "mskTelefone";
            this.mskTelefone.PromptChar = ' ';
            this.mskTelefone.Size = new System.Drawing.Size(91, 20);
            this.mskTelefone.TabIndex = 5;
            this.mskTelefone.Tag = "";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(299, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 1060;
            this.label18.Text = "E-mail";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(32, 59);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(35, 13);
            this.lblNome.TabIndex = 1054;
            this.lblNome.Text = "Nome";
            this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNome
            // 
            this.txtNome.AccessibleName = "nm_contribuinte";
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(70, 56);
            this.txtNome.MaxLength = 120;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(691, 20);
            this.txtNome.TabIndex = 4;
            this.txtNome.Tag = "Nome";
            // 
            // grbPessoa
            // 
            this.grbPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbPessoa.Controls.Add(this.rdJuridica);
            this.grbPessoa.Controls.Add(this.rdFisica);
            this.grbPessoa.Controls.Add(this.lblCnpjCpf);
            this.grbPessoa.Controls.Add(this.mskCnpjCpf);
            this.grbPessoa.Location = new System.Drawing.Point(29, 11);
            this.grbPessoa.Name = "grbPessoa";
            this.grbPessoa.Size = new System.Drawing.Size(752, 38);
            this.grbPessoa.TabIndex = 0;
            this.grbPessoa.TabStop = false;
            this.grbPessoa.Text = "Pessoa";
            // 
            // rdJuridica
            // 
            this.rdJuridica.AutoSize = true;
            this.rdJuridica.Location = new System.Drawing.Point(69, 14);
            this.rdJuridica.Name = "rdJuridica";
            this.rdJuridica.Size = new System.Drawing.Size(63, 17);
            this.rdJuridica.TabIndex = 2;
            this.rdJuridica.Text = "Jurídica";
            this.rdJuridica.UseVisualStyleBackColor = true;
            this.rdJuridica.Click += new System.EventHandler(this.rdJuridica_Click);
            // 
            // rdFisica
            // 
            this.rdFisica.AutoSize = true;
            this.rdFisica.Checked = true;
            this.rdFisica.Location = new System.Drawing.Point(9, 15);
            this.rdFisica.Name = "rdFisica";
            this.rdFisica.Size = new System.Drawing.Size(54, 17);
            this.rdFisica.TabIndex = 1;
            this.rdFisica.TabStop = true;
            this.rdFisica.Text = "Física";
            this.rdFisica.UseVisualStyleBackColor = true;
            this.rdFisica.Click += new System.EventHandler(this.rdFisica_Click);
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCnpjCpf.AutoSize = true;
            this.lblCnpjCpf.Location = new System.Drawing.Point(587, 14);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(34, 13);
            this.lblCnpjCpf.TabIndex = 0;
            this.lblCnpjCpf.Text = "CNPJ";
            this.lblCnpjCpf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCnpjCpf
            // 
            this.mskCnpjCpf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCnpjCpf.HidePromptOnLeave = true;
            this.mskCnpjCpf.Location = new System.Drawing.Point(624, 11);
            this.mskCnpjCpf.Mask = "99,999,999/9999-99";
            this.mskCnpjCpf.Name = "mskCnpjCpf";
            this.mskCnpjCpf.PromptChar = ' ';
            this.mskCnpjCpf.Size = new System.Drawing.Size(108, 20);
            this.mskCnpjCpf.TabIndex = 3;
            this.mskCnpjCpf.Tag = "";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(764, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 1055;
            this.label10.Text = "(*)";
            // 
            // warningBox
            // 
            this.warningBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.warningBox.CloseButtonVisible = false;
            this.warningBox.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Red;
            this.warningBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningBox.Image = ((System.Drawing.Image)(resources.GetObject("warningBox.Image")));
            this.warningBox.Location = new System.Drawing.Point(3, 3);
            this.warningBox.Name = "warningBox";
            this.warningBox.OptionsButtonVisible = false;
            this.warningBox.Size = new System.Drawing.Size(802, 33);
            this.warningBox.TabIndex = 1069;
            this.warningBox.Text = "<b>Warning Box</b> control with <i>text-markup</i> support.";
            this.warningBox.Visible = false;
            this.warningBox.VisibleChanged += new System.EventHandler(this.warningBox_VisibleChanged);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(808, 393);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetException,
            this.sq_contribuinteRecadastramento,
            this.sq_contribuinte,
            this.nu_cpfCnpjContribuinte,
            this.nm_contribuinte,
            this.ds_logradouro,
            this.ds_bairro,
            this.ds_email,
            this.ds_complemento,
            this.nu_logradouro,
            this.nu_cep,
            this.nu_telefone,
            this.nu_celular,
            this.sq_pais,
            this.nm_pais,
            this.sg_uf,
            this.cd_municipio,
            this.nm_municipio,
            this.sq_bairro,
            this.sq_logradouro,
            this.nm_bairro,
            this.nm_logradouro,
            this.nm_agente,
            this.nm_responsavel,
            this.dt_aprovacaoReprovacao,
            this.icon_aprovacao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridConsulta.Size = new System.Drawing.Size(802, 344);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "sq_contribuinte";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.Visible = false;
            // 
            // sq_contribuinteRecadastramento
            // 
            this.sq_contribuinteRecadastramento.DataPropertyName = "sq_contribuinteRecadastramento";
            this.sq_contribuinteRecadastramento.FillWeight = 50.78216F;
            this.sq_contribuinteRecadastramento.HeaderText = "Código";
            this.sq_contribuinteRecadastramento.Name = "sq_contribuinteRecadastramento";
            this.sq_contribuinteRecadastramento.ReadOnly = true;
            // 
            // sq_contribuinte
            // 
            this.sq_contribuinte.DataPropertyName = "sq_contribuinte";
            this.sq_contribuinte.FillWeight = 64.06091F;
            this.sq_contribuinte.HeaderText = "sq_contribuinte";
            this.sq_contribuinte.Name = "sq_contribuinte";
            this.sq_contribuinte.Visible = false;
            // 
            // nu_cpfCnpjContribuinte
            // 
            this.nu_cpfCnpjContribuinte.DataPropertyName = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.FillWeight = 66.07742F;
            this.nu_cpfCnpjContribuinte.HeaderText = "CPF/CNPJ";
            this.nu_cpfCnpjContribuinte.Name = "nu_cpfCnpjContribuinte";
            this.nu_cpfCnpjContribuinte.ReadOnly = true;
            // 
            // nm_contribuinte
            // 
            this.nm_contribuinte.DataPropertyName = "nm_contribuinte";
            this.nm_contribuinte.FillWeight = 142.1576F;
            this.nm_contribuinte.HeaderText = "Contribuinte";
            this.nm_contribuinte.Name = "nm_contribuinte";
            this.nm_contribuinte.ReadOnly = true;
            // 
            // ds_logradouro
            // 
            this.ds_logradouro.DataPropertyName = "ds_logradouro";
            this.ds_logradouro.HeaderText = "ds_logradouro";
            this.ds_logradouro.Name = "ds_logradouro";
            this.ds_logradouro.Visible = false;
            // 
            // ds_bairro
            // 
            this.ds_bairro.DataPropertyName = "ds_bairro";
            this.ds_bairro.HeaderText = "ds_bairro";
            this.ds_bairro.Name = "ds_bairro";
            this.ds_bairro.Visible = false;
            // 
            // ds_email
            // 
            this.ds_email.DataPropertyName = "ds_email";
            this.ds_email.HeaderText = "ds_email";
            this.ds_email.Name = "ds_email";
            this.ds_email.Visible = false;
            // 
            // ds_complemento
            // 
            this.ds_complemento.DataPropertyName = "ds_complemento";
            this.ds_complemento.HeaderText = "ds_complemento";
            this.ds_complemento.Name = "ds_complemento";
            this.ds_complemento.Visible = false;
            // 
            // nu_logradouro
            // 
            this.nu_logradouro.DataPropertyName = "nu_logradouro";
            this.nu_logradouro.HeaderText = "nu_logradouro";
            this.nu_logradouro.Name = "nu_logradouro";
            this.nu_logradouro.Visible = false;
            // 
            // nu_cep
            // 
            this.nu_cep.DataPropertyName = "nu_cep";
            this.nu_cep.HeaderText = "nu_cep";
            this.nu_cep.Name = "nu_cep";
            this.nu_cep.Visible = false;
            // 
            // nu_telefone
            // 
            this.nu_telefone.DataPropertyName = "nu_telefone";
            this.nu_telefone.HeaderText = "nu_telefone";
            this.nu_telefone.Name = "nu_telefone";
            this.nu_telefone.Visible = false;
            // 
            // nu_celular
            // 
            this.nu_celular.DataPropertyName = "nu_celular";
            this.nu_celular.HeaderText = "nu_celular";
            this.nu_celular.Name = "nu_celular";
            this.nu_celular.ReadOnly = true;
            this.nu_celular.Visible = false;
            // 
            // sq_pais
            // 
            this.sq_pais.DataPropertyName = "sq_pais";
            this.sq_pais.HeaderText = "País";
            this.sq_pais.Name = "sq_pais";
            this.sq_pais.ReadOnly = true;
            this.sq_pais.Visible = false;
            // 
            // nm_pais
            // 
            this.nm_pais.DataPropertyName = "nm_pais";
            this.nm_pais.HeaderText = "nm_pais";
            this.nm_pais.Name = "nm_pais";
            this.nm_pais.ReadOnly = true;
            this.nm_pais.Visible = false;
            // 
            // sg_uf
            // 
            this.sg_uf.DataPropertyName = "sg_uf";
            this.sg_uf.HeaderText = "Sigla Estado";
            this.sg_uf.Name = "sg_uf";
            this.sg_uf.ReadOnly = true;
            this.sg_uf.Visible = false;
            // 
            // cd_municipio
            // 
            this.cd_municipio.DataPropertyName = "cd_municipio";
            this.cd_municipio.HeaderText = "cd_municipio";
            this.cd_municipio.Name = "cd_municipio";
            this.cd_municipio.ReadOnly = true;
            this.cd_municipio.Visible = false;
            // 
            // nm_municipio
            // 
            this.nm_municipio.DataPropertyName = "nm_municipio";
            this.nm_municipio.HeaderText = "Nome Município";
            this.nm_municipio.Name = "nm_municipio";
            this.nm_municipio.ReadOnly = true;
            this.nm_municipio.Visible = false;
            // 
            // sq_bairro
            // 
            this.sq_bairro.DataPropertyName = "sq_bairro";
            this.sq_bairro.HeaderText = "Bairro";
            this.sq_bairro.Name = "sq_bairro";
            this.sq_bairro.ReadOnly = true;
            this.sq_bairro.Visible = false;
            // 
            // sq_logradouro
            // 
            this.sq_logradouro.DataPropertyName = "sq_logradouro";
            this.sq_logradouro.HeaderText = "Logradouro";
            this.sq_logradouro.Name = "sq_logradouro";
            this.sq_logradouro.ReadOnly = true;
            this.sq_logradouro.Visible = false;
            // 
            // nm_bairro
            // 
            this.nm_bairro.DataPropertyName = "nm_bairro";
            this.nm_bairro.HeaderText = "Nome Bairro";
            this.nm_bairro.Name = "nm_bairro";
            this.nm_bairro.ReadOnly = true;
            this.nm_bairro.Visible = false;
            // 
            // nm_logradouro
            // 
            this.nm_logradouro.DataPropertyName = "nm_logradouro";
            this.nm_logradouro.HeaderText = "Nome Logradouro";
            this.nm_logradouro.Name = "nm_logradouro";
            this.nm_logradouro.ReadOnly = true;
            this.nm_logradouro.Visible = false;
            // 
            // nm_agente
            // 
            this.nm_agente.DataPropertyName = "nm_agente";
            this.nm_agente.FillWeight = 122.2221F;
            this.nm_agente.HeaderText = "Agente";
            this.nm_agente.Name = "nm_agente";
            this.nm_agente.ReadOnly = true;
            // 
            // nm_responsavel
            // 
            this.nm_responsavel.DataPropertyName = "nm_responsavel";
            this.nm_responsavel.FillWeight = 136.1649F;
            this.nm_responsavel.HeaderText = "Resp. pela aprovação";
            this.nm_responsavel.Name = "nm_responsavel";
            this.nm_responsavel.ReadOnly = true;
            // 
            // dt_aprovacaoReprovacao
            // 
            this.dt_aprovacaoReprovacao.DataPropertyName = "dt_aprovacaoReprovacao";
            this.dt_aprovacaoReprovacao.FillWeight = 136.1649F;
            this.dt_aprovacaoReprovacao.HeaderText = "Data";
            this.dt_aprovacaoReprovacao.Name = "dt_aprovacaoReprovacao";
            this.dt_aprovacaoReprovacao.ReadOnly = true;
            // 
            // icon_aprovacao
            // 
            this.icon_aprovacao.DataPropertyName = "icon_aprovacao";
            this.icon_aprovacao.FillWeight = 13.36998F;
            this.icon_aprovacao.HeaderText = " ";
            this.icon_aprovacao.Name = "icon_aprovacao";
            this.icon_aprovacao.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnRetornar);
            this.panel1.Controls.Add(this.btnBuscar);
            this.panel1.Controls.Add(this.txtBuscar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(802, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(142, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            this.btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetornar.Image = global::Contabilis.Properties.Resources.btnRetornar;
            this.btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetornar.Location = new System.Drawing.Point(591, 7);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(75, 26);
            this.btnRetornar.TabIndex = 5;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBuscar.Image = global::Contabilis.Properties.Resources.btnBuscar;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(512, 7);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 26);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBuscar.Location = new System.Drawing.Point(258, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(248, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditar});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItemEditar
            // 
            this.toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            this.toolStripMenuItemEditar.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemEditar.Text = "Editar";
            // 
            // toolTipInfoUTC
            // 
            this.toolTipInfoUTC.IsBalloon = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(159, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(162, 25);
            this.miniToolStrip.TabIndex = 10;
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEmpenhoCopia});
            this.tsMovimentacao.Location = new System.Drawing.Point(2, 0);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(162, 25);
            this.tsMovimentacao.TabIndex = 10;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // btnEmpenhoCopia
            // 
            this.btnEmpenhoCopia.Image = global::Contabilis.Properties.Resources.icoCopy;
            this.btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            this.btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
            this.btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // taskManagerContribuinte
            // 
            this.taskManagerContribuinte.ShowProgressBox = false;
            this.taskManagerContribuinte.Tittle = null;
            // 
            // highlighterOldNew
            // 
            this.highlighterOldNew.ContainerControl = this;
            this.highlighterOldNew.TableName = "Contribuinte";
            // 
            // frmCadContribuinteRecadastramento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(816, 501);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCadContribuinteRecadastramento";
            this.ShowInTaskbar = false;
            this.Tag = "Close";
            this.Text = "Recadastramento Contribuinte";
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabContribuinte.ResumeLayout(false);
            this.tabEndereco.ResumeLayout(false);
            this.tabEndereco.PerformLayout();
            this.grbContribuinte.ResumeLayout(false);
            this.grbContribuinte.PerformLayout();
            this.grbPessoa.ResumeLayout(false);
            this.grbPessoa.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.tsMovimentacao.ResumeLayout(false);
            this.tsMovimentacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Data.DataTable DtConsulta = new System.Data.DataTable();
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditar;
        private System.ComponentModel.BackgroundWorker bgwActivate;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.ToolTip toolTipInfoUTC;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private System.Windows.Forms.ToolStrip tsMovimentacao;
        private System.Windows.Forms.ToolStripButton btnEmpenhoCopia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grbContribuinte;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskCelular;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox mskTelefone;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.GroupBox grbPessoa;
        private System.Windows.Forms.RadioButton rdJuridica;
        private System.Windows.Forms.RadioButton rdFisica;
        private System.Windows.Forms.Label lblCnpjCpf;
        private System.Windows.Forms.MaskedTextBox mskCnpjCpf;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabControl tabContribuinte;
        private System.Windows.Forms.TabPage tabEndereco;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbbUf;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox mskCep;
        private System.Windows.Forms.Label lblCep;
        private System.Windows.Forms.TextBox txtLogradouro;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label label5;
        private Tauro.Components.DataList dlPais;
        private Tauro.Components.DataList dlBairro;
        private Tauro.Components.DataList dlLogradouro;
        private Tauro.Components.DataList dlMunicipio;
        private Tauro.Components.TaskManager taskManagerContribuinte;
        private Tauro.Components.HighlighterOldNew highlighterOldNew;
        private System.Windows.Forms.ToolStripButton btnReprovar;
        private System.Windows.Forms.ToolStripButton btnAprovar;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetException;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuinteRecadastramento;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cpfCnpjContribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_logradouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_bairro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_email;
        private System.Windows.Forms.DataGridViewTextBoxColumn ds_complemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_logradouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_cep;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_telefone;
        private System.Windows.Forms.DataGridViewTextBoxColumn nu_celular;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_pais;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_pais;
        private System.Windows.Forms.DataGridViewTextBoxColumn sg_uf;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_municipio;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_municipio;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_bairro;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_logradouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_bairro;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_logradouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_agente;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_responsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_aprovacaoReprovacao;
        private System.Windows.Forms.DataGridViewImageColumn icon_aprovacao;
        private Tauro.Components.DataList dlAgenteImobiliario;
        private System.Windows.Forms.Label label44;
    }
}
