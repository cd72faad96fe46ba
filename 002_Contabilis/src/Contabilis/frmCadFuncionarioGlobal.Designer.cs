namespace Contabilis
{
    /// <summary>
    /// Cadastro de funcionários (fora da folha): a disposição dos controles (CPF, matrícula, nome, sexo, estado civil, nascimento, endereço, contatos e situação; a consulta).
    /// </summary>
    public partial class frmCadFuncionarioGlobal
    {
        private bool consulta = false;
        private System.Data.DataTable DtConsulta = new System.Data.DataTable();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libera os recursos usados.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_mskCpf = new System.Windows.Forms.Label();
            this.mskCpf = new System.Windows.Forms.MaskedTextBox();
            this.lbl_txtMatricula = new System.Windows.Forms.Label();
            this.txtMatricula = new System.Windows.Forms.TextBox();
            this.chkSituacao = new System.Windows.Forms.CheckBox();
            this.lbl_txtNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lbl_cbbSexo = new System.Windows.Forms.Label();
            this.cbbSexo = new System.Windows.Forms.ComboBox();
            this.lbl_cbbEstadoCivil = new System.Windows.Forms.Label();
            this.cbbEstadoCivil = new System.Windows.Forms.ComboBox();
            this.lbl_mskNascimento = new System.Windows.Forms.Label();
            this.mskNascimento = new _ixvivex.Tauro.Components.MaskDate();
            this.lbl_txtEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.lbl_txtBairro = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lbl_mskCep = new System.Windows.Forms.Label();
            this.mskCep = new System.Windows.Forms.MaskedTextBox();
            this.lbl_cbbUf = new System.Windows.Forms.Label();
            this.cbbUf = new System.Windows.Forms.ComboBox();
            this.lbl_txtTelefone = new System.Windows.Forms.Label();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.lbl_txtEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.colCpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMatricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTopoTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(760, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTopoTitulo
            // 
            this.lblTopoTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopoTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopoTitulo.Location = new System.Drawing.Point(350, 3);
            this.lblTopoTitulo.Name = "lblTopoTitulo";
            this.lblTopoTitulo.Size = new System.Drawing.Size(400, 22);
            this.lblTopoTitulo.Text = "Funcionários";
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
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(760, 25);
            this.toolStrip.TabIndex = 1;
            // 
            // btnIncluir
            // 
            this.btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIncluir.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Text = "&Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluir.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluir.Name = "btnExcluir";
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
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            // 
            // btnAutoInsert
            // 
            this.btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAutoInsert.Image = global::Contabilis.Properties.Resources.btnAutoInsert;
            this.btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAutoInsert.CheckOnClick = true;
            this.btnAutoInsert.Name = "btnAutoInsert";
            this.btnAutoInsert.Text = "Auto Inserção";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAjuda
            // 
            this.btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAjuda.Image = global::Contabilis.Properties.Resources.btnAjuda;
            this.btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 396);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(760, 24);
            this.statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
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
            this.paginas.Size = new System.Drawing.Size(760, 341);
            this.paginas.TabIndex = 3;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // lbl_mskCpf
            // 
            this.lbl_mskCpf.AutoSize = true;
            this.lbl_mskCpf.Location = new System.Drawing.Point(10, 21);
            this.lbl_mskCpf.Name = "lbl_mskCpf";
            this.lbl_mskCpf.Size = new System.Drawing.Size(50, 13);
            this.lbl_mskCpf.Text = "CPF (*)";
            // 
            // mskCpf
            // 
            this.mskCpf.Mask = "000,000,000-00";
            this.mskCpf.Tag = "CPF do Funcionário";
            this.mskCpf.Location = new System.Drawing.Point(64, 18);
            this.mskCpf.Name = "mskCpf";
            this.mskCpf.Size = new System.Drawing.Size(100, 20);
            this.mskCpf.TabIndex = 1;
            this.mskCpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lbl_txtMatricula
            // 
            this.lbl_txtMatricula.AutoSize = true;
            this.lbl_txtMatricula.Location = new System.Drawing.Point(180, 21);
            this.lbl_txtMatricula.Name = "lbl_txtMatricula";
            this.lbl_txtMatricula.Size = new System.Drawing.Size(72, 13);
            this.lbl_txtMatricula.Text = "Matrícula (*)";
            // 
            // txtMatricula
            // 
            this.txtMatricula.Tag = "Matrícula";
            this.txtMatricula.Location = new System.Drawing.Point(256, 18);
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(90, 20);
            this.txtMatricula.TabIndex = 2;
            this.txtMatricula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // chkSituacao
            // 
            this.chkSituacao.AutoSize = true;
            this.chkSituacao.Location = new System.Drawing.Point(370, 18);
            this.chkSituacao.Name = "chkSituacao";
            this.chkSituacao.Size = new System.Drawing.Size(80, 20);
            this.chkSituacao.TabIndex = 3;
            this.chkSituacao.Text = "Ativo";
            // 
            // lbl_txtNome
            // 
            this.lbl_txtNome.AutoSize = true;
            this.lbl_txtNome.Location = new System.Drawing.Point(10, 49);
            this.lbl_txtNome.Name = "lbl_txtNome";
            this.lbl_txtNome.Size = new System.Drawing.Size(52, 13);
            this.lbl_txtNome.Text = "Nome (*)";
            // 
            // txtNome
            // 
            this.txtNome.Tag = "Nome do Funcionário";
            this.txtNome.Location = new System.Drawing.Point(66, 46);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(480, 20);
            this.txtNome.TabIndex = 4;
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lbl_cbbSexo
            // 
            this.lbl_cbbSexo.AutoSize = true;
            this.lbl_cbbSexo.Location = new System.Drawing.Point(10, 77);
            this.lbl_cbbSexo.Name = "lbl_cbbSexo";
            this.lbl_cbbSexo.Size = new System.Drawing.Size(31, 13);
            this.lbl_cbbSexo.Text = "Sexo";
            // 
            // cbbSexo
            // 
            this.cbbSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSexo.FormattingEnabled = true;
            this.cbbSexo.Items.AddRange(new object[] {"", "Masculino", "Feminino"});
            this.cbbSexo.Location = new System.Drawing.Point(66, 74);
            this.cbbSexo.Name = "cbbSexo";
            this.cbbSexo.Size = new System.Drawing.Size(100, 21);
            this.cbbSexo.TabIndex = 5;
            // 
            // lbl_cbbEstadoCivil
            // 
            this.lbl_cbbEstadoCivil.AutoSize = true;
            this.lbl_cbbEstadoCivil.Location = new System.Drawing.Point(180, 77);
            this.lbl_cbbEstadoCivil.Name = "lbl_cbbEstadoCivil";
            this.lbl_cbbEstadoCivil.Size = new System.Drawing.Size(63, 13);
            this.lbl_cbbEstadoCivil.Text = "Estado civil";
            // 
            // cbbEstadoCivil
            // 
            this.cbbEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEstadoCivil.FormattingEnabled = true;
            this.cbbEstadoCivil.Items.AddRange(new object[] {"", "Solteiro", "Casado", "Divorciado", "Viúvo"});
            this.cbbEstadoCivil.Location = new System.Drawing.Point(248, 74);
            this.cbbEstadoCivil.Name = "cbbEstadoCivil";
            this.cbbEstadoCivil.Size = new System.Drawing.Size(110, 21);
            this.cbbEstadoCivil.TabIndex = 6;
            // 
            // lbl_mskNascimento
            // 
            this.lbl_mskNascimento.AutoSize = true;
            this.lbl_mskNascimento.Location = new System.Drawing.Point(370, 77);
            this.lbl_mskNascimento.Name = "lbl_mskNascimento";
            this.lbl_mskNascimento.Size = new System.Drawing.Size(63, 13);
            this.lbl_mskNascimento.Text = "Nascimento";
            // 
            // mskNascimento
            // 
            this.mskNascimento.Location = new System.Drawing.Point(438, 74);
            this.mskNascimento.Name = "mskNascimento";
            this.mskNascimento.Size = new System.Drawing.Size(90, 20);
            this.mskNascimento.TabIndex = 7;
            this.mskNascimento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lbl_txtEndereco
            // 
            this.lbl_txtEndereco.AutoSize = true;
            this.lbl_txtEndereco.Location = new System.Drawing.Point(10, 105);
            this.lbl_txtEndereco.Name = "lbl_txtEndereco";
            this.lbl_txtEndereco.Size = new System.Drawing.Size(53, 13);
            this.lbl_txtEndereco.Text = "Endereço";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(66, 102);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(480, 20);
            this.txtEndereco.TabIndex = 8;
            this.txtEndereco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lbl_txtBairro
            // 
            this.lbl_txtBairro.AutoSize = true;
            this.lbl_txtBairro.Location = new System.Drawing.Point(10, 133);
            this.lbl_txtBairro.Name = "lbl_txtBairro";
            this.lbl_txtBairro.Size = new System.Drawing.Size(34, 13);
            this.lbl_txtBairro.Text = "Bairro";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(66, 130);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(200, 20);
            this.txtBairro.TabIndex = 9;
            this.txtBairro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lbl_mskCep
            // 
            this.lbl_mskCep.AutoSize = true;
            this.lbl_mskCep.Location = new System.Drawing.Point(280, 133);
            this.lbl_mskCep.Name = "lbl_mskCep";
            this.lbl_mskCep.Size = new System.Drawing.Size(28, 13);
            this.lbl_mskCep.Text = "CEP";
            // 
            // mskCep
            // 
            this.mskCep.Mask = "00000-000";
            this.mskCep.Location = new System.Drawing.Point(312, 130);
            this.mskCep.Name = "mskCep";
            this.mskCep.Size = new System.Drawing.Size(80, 20);
            this.mskCep.TabIndex = 10;
            this.mskCep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lbl_cbbUf
            // 
            this.lbl_cbbUf.AutoSize = true;
            this.lbl_cbbUf.Location = new System.Drawing.Point(404, 133);
            this.lbl_cbbUf.Name = "lbl_cbbUf";
            this.lbl_cbbUf.Size = new System.Drawing.Size(21, 13);
            this.lbl_cbbUf.Text = "UF";
            // 
            // cbbUf
            // 
            this.cbbUf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbUf.FormattingEnabled = true;
            this.cbbUf.Items.AddRange(new object[] {"", "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO"});
            this.cbbUf.Location = new System.Drawing.Point(430, 130);
            this.cbbUf.Name = "cbbUf";
            this.cbbUf.Size = new System.Drawing.Size(60, 21);
            this.cbbUf.TabIndex = 11;
            // 
            // lbl_txtTelefone
            // 
            this.lbl_txtTelefone.AutoSize = true;
            this.lbl_txtTelefone.Location = new System.Drawing.Point(10, 161);
            this.lbl_txtTelefone.Name = "lbl_txtTelefone";
            this.lbl_txtTelefone.Size = new System.Drawing.Size(49, 13);
            this.lbl_txtTelefone.Text = "Telefone";
            // 
            // txtTelefone
            // 
            this.txtTelefone.Location = new System.Drawing.Point(66, 158);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(130, 20);
            this.txtTelefone.TabIndex = 12;
            this.txtTelefone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // lbl_txtEmail
            // 
            this.lbl_txtEmail.AutoSize = true;
            this.lbl_txtEmail.Location = new System.Drawing.Point(210, 161);
            this.lbl_txtEmail.Name = "lbl_txtEmail";
            this.lbl_txtEmail.Size = new System.Drawing.Size(35, 13);
            this.lbl_txtEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(250, 158);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(296, 20);
            this.txtEmail.TabIndex = 13;
            this.txtEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCampo_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_mskCpf);
            this.groupBox1.Controls.Add(this.mskCpf);
            this.groupBox1.Controls.Add(this.lbl_txtMatricula);
            this.groupBox1.Controls.Add(this.txtMatricula);
            this.groupBox1.Controls.Add(this.chkSituacao);
            this.groupBox1.Controls.Add(this.lbl_txtNome);
            this.groupBox1.Controls.Add(this.txtNome);
            this.groupBox1.Controls.Add(this.lbl_cbbSexo);
            this.groupBox1.Controls.Add(this.cbbSexo);
            this.groupBox1.Controls.Add(this.lbl_cbbEstadoCivil);
            this.groupBox1.Controls.Add(this.cbbEstadoCivil);
            this.groupBox1.Controls.Add(this.lbl_mskNascimento);
            this.groupBox1.Controls.Add(this.mskNascimento);
            this.groupBox1.Controls.Add(this.lbl_txtEndereco);
            this.groupBox1.Controls.Add(this.txtEndereco);
            this.groupBox1.Controls.Add(this.lbl_txtBairro);
            this.groupBox1.Controls.Add(this.txtBairro);
            this.groupBox1.Controls.Add(this.lbl_mskCep);
            this.groupBox1.Controls.Add(this.mskCep);
            this.groupBox1.Controls.Add(this.lbl_cbbUf);
            this.groupBox1.Controls.Add(this.cbbUf);
            this.groupBox1.Controls.Add(this.lbl_txtTelefone);
            this.groupBox1.Controls.Add(this.txtTelefone);
            this.groupBox1.Controls.Add(this.lbl_txtEmail);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 195);
            this.groupBox1.Text = "Funcionário";
            this.groupBox1.TabIndex = 9;
            this.tabCadastro.Controls.Add(this.groupBox1);
            // 
            // tabCadastro
            // 
            this.tabCadastro.AutoScroll = true;
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(752, 312);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            this.gridConsulta.AllowUserToResizeRows = false;
            this.gridConsulta.AutoGenerateColumns = false;
            this.gridConsulta.BackgroundColor = System.Drawing.Color.White;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.RowHeadersVisible = false;
            this.gridConsulta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCpf,
            this.colMatricula,
            this.colNome});
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(0, 30);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(752, 280);
            this.gridConsulta.TabIndex = 10;
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Size = new System.Drawing.Size(752, 312);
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
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(752, 30);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.Text = "Buscar:";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(52, 5);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(510, 20);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(570, 4);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(85, 23);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnRetornar
            // 
            this.btnRetornar.Location = new System.Drawing.Point(660, 4);
            this.btnRetornar.Name = "btnRetornar";
            this.btnRetornar.Size = new System.Drawing.Size(85, 23);
            this.btnRetornar.TabIndex = 2;
            this.btnRetornar.Text = "Retornar";
            this.btnRetornar.UseVisualStyleBackColor = true;
            this.btnRetornar.Click += new System.EventHandler(this.btnRetornar_Click);
            // 
            // colCpf
            // 
            this.colCpf.DataPropertyName = "nu_cpffunc";
            this.colCpf.HeaderText = "CPF";
            this.colCpf.Name = "colCpf";
            this.colCpf.Width = 110;
            this.colCpf.ReadOnly = true;
            // 
            // colMatricula
            // 
            this.colMatricula.DataPropertyName = "nu_matricula";
            this.colMatricula.HeaderText = "Matrícula";
            this.colMatricula.Name = "colMatricula";
            this.colMatricula.Width = 90;
            this.colMatricula.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nm_funcionario";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Width = 260;
            this.colNome.ReadOnly = true;
            // 
            // frmCadFuncionarioGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmCadFuncionarioGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Funcionários";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.Load += new System.EventHandler(this.frmCadastro_Load);
            this.pnTopo.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.tabConsulta.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTopoTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnIncluir;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnConsultar;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private System.Windows.Forms.ToolStripButton btnAutoInsert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnAjuda;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabConsulta;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_mskCpf;
        private System.Windows.Forms.MaskedTextBox mskCpf;
        private System.Windows.Forms.Label lbl_txtMatricula;
        private System.Windows.Forms.TextBox txtMatricula;
        private System.Windows.Forms.CheckBox chkSituacao;
        private System.Windows.Forms.Label lbl_txtNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lbl_cbbSexo;
        private System.Windows.Forms.ComboBox cbbSexo;
        private System.Windows.Forms.Label lbl_cbbEstadoCivil;
        private System.Windows.Forms.ComboBox cbbEstadoCivil;
        private System.Windows.Forms.Label lbl_mskNascimento;
        private _ixvivex.Tauro.Components.MaskDate mskNascimento;
        private System.Windows.Forms.Label lbl_txtEndereco;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label lbl_txtBairro;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label lbl_mskCep;
        private System.Windows.Forms.MaskedTextBox mskCep;
        private System.Windows.Forms.Label lbl_cbbUf;
        private System.Windows.Forms.ComboBox cbbUf;
        private System.Windows.Forms.Label lbl_txtTelefone;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label lbl_txtEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnRetornar;
        private System.Windows.Forms.DataGridView gridConsulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMatricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
    }
}
