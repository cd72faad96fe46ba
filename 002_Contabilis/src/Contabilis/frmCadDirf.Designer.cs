namespace Contabilis
{
    /// <summary>
    /// DIRF: a disposição dos controles que as peças declaram (declarante, declaração, situações e responsável; os
    /// beneficiários com os rendimentos do ano e o plano de saúde).
    /// </summary>
    public partial class frmCadDirf
    {
        private System.Windows.Forms.ImageList imgUsers;
        private System.Windows.Forms.TextBox txtCpfFuncionario;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.btnGravarDirf = new System.Windows.Forms.ToolStripButton();
            this.btnAjuda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDirf = new System.Windows.Forms.ToolStrip();
            this.contextMenuTreeViewBenficiarios = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miDesativar = new System.Windows.Forms.ToolStripMenuItem();
            this.miAtivar = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbbNatureza = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSituacaoEsp = new System.Windows.Forms.CheckBox();
            this.chkDeclaranteInstAdm = new System.Windows.Forms.CheckBox();
            this.chkPlanoPrivAssSaude = new System.Windows.Forms.CheckBox();
            this.chkRendResidentesEX = new System.Windows.Forms.CheckBox();
            this.chkDepCreditoJudicial = new System.Windows.Forms.CheckBox();
            this.chkSocioOstensivo = new System.Windows.Forms.CheckBox();
            this.txtDataEvento = new _ixvivex.Tauro.Components.MaskDate();
            this.label50 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.mskCpfDeclarante = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.mskCnpj = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.contextMenuBeneficiario = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitEditarDependente = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.mskCpfDependente = new System.Windows.Forms.MaskedTextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtValorPago = new _ixvivex.Tauro.Components.MaskMoney();
            this.label111 = new System.Windows.Forms.Label();
            this.cbbParentesco = new System.Windows.Forms.ComboBox();
            this.btnCancEdtDependente = new System.Windows.Forms.Button();
            this.gridDependente = new System.Windows.Forms.DataGridView();
            this.chkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nu_cnpjPlano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_beneficiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp_parentesco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_parentesco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_nascimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pagoAnual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtNomeDependente = new System.Windows.Forms.TextBox();
            this.txtDataNasctoDependente = new _ixvivex.Tauro.Components.MaskDate();
            this.label88 = new System.Windows.Forms.Label();
            this.btnRmvDependente = new System.Windows.Forms.Button();
            this.btnAddDependente = new System.Windows.Forms.Button();
            this.gridRendimentos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.tabControlRendimentos = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabRemuneracao = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabAssitencia = new DevComponents.DotNetBar.TabControlPanel();
            this.tabAssistenciaSaude = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.dlCnpjPlano = new _ixvivex.Tauro.Components.DataList();
            this.advtBeneficiarios = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.gbResponsavel = new System.Windows.Forms.GroupBox();
            this.mskNumRamalResp = new System.Windows.Forms.MaskedTextBox();
            this.mskCpfResp = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mskTelefoneResp = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskFaxResp = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtEmailResp = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtNomeResp = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.dlCodigoReceita = new _ixvivex.Tauro.Components.DataList();
            this.label48 = new System.Windows.Forms.Label();
            this.lblNomeFuncionario = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.mskCPFFuncionario = new System.Windows.Forms.MaskedTextBox();
            this.chkPortadorMolestia = new System.Windows.Forms.CheckBox();
            this.tabControl2 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabDeclarante = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkCertificadorDigital = new System.Windows.Forms.CheckBox();
            this.chkRetificadora = new System.Windows.Forms.CheckBox();
            this.mskNumRecibo = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.nudAnoCalendario = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.nudAnoReferencia = new System.Windows.Forms.NumericUpDown();
            this.lbAno = new System.Windows.Forms.Label();
            this.lbObrigatorioAno = new System.Windows.Forms.Label();
            this.chkPossuiAlimentadoIdentificado = new System.Windows.Forms.CheckBox();
            this.mskDataMolestia = new _ixvivex.Tauro.Components.MaskDate();
            this.label23 = new System.Windows.Forms.Label();
            this.chkPagamentoJogosOlimpicos2016 = new System.Windows.Forms.CheckBox();
            this.chkUniaoDetemMaioriaCapital = new System.Windows.Forms.CheckBox();
            this.colServidores = new DevComponents.AdvTree.ColumnHeader();
            this.node2 = new DevComponents.AdvTree.Node();
            this.chkPossuiPrevidenciaComplementar = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTotalItensRegistros = new System.Windows.Forms.Label();
            this.tsbAtualizar = new System.Windows.Forms.ToolStripButton();
            this.label26 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.node1 = new DevComponents.AdvTree.Node();
            this.findFuncionario = new _ixvivex.Tauro.Components.FindBox();
            this.imgUsers = new System.Windows.Forms.ImageList(this.components);
            this.txtCpfFuncionario = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Size = new System.Drawing.Size(1000, 30);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.TabIndex = 1;
            this.pnTopo.BackColor = System.Drawing.Color.White;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(590, 5);
            this.label6.Size = new System.Drawing.Size(400, 22);
            this.label6.Name = "label6";
            this.label6.TabIndex = 2;
            this.label6.Text = "DIRF - Declaração do Imposto de Renda Retido na Fonte";
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnGravarDirf
            // 
            this.btnGravarDirf.Name = "btnGravarDirf";
            this.btnGravarDirf.Text = "Gravar";
            this.btnGravarDirf.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnAjuda
            // 
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.Text = "Ajuda";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripDirf
            // 
            this.toolStripDirf.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripDirf.Name = "toolStripDirf";
            this.toolStripDirf.TabIndex = 3;
            this.toolStripDirf.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDirf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnGravarDirf, this.tsbAtualizar, this.toolStripSeparator2, this.btnAjuda });
            // 
            // contextMenuTreeViewBenficiarios
            // 
            this.contextMenuTreeViewBenficiarios.Name = "contextMenuTreeViewBenficiarios";
            this.contextMenuTreeViewBenficiarios.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.miAtivar, this.miDesativar });
            // 
            // miDesativar
            // 
            this.miDesativar.Name = "miDesativar";
            this.miDesativar.Text = "Desativar";
            this.miDesativar.Click += new System.EventHandler(this.miDesativar_Click);
            // 
            // miAtivar
            // 
            this.miAtivar.Name = "miAtivar";
            this.miAtivar.Text = "Ativar";
            this.miAtivar.Click += new System.EventHandler(this.miAtivar_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Size = new System.Drawing.Size(960, 60);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 4;
            // 
            // cbbNatureza
            // 
            this.cbbNatureza.Location = new System.Drawing.Point(356, 33);
            this.cbbNatureza.Size = new System.Drawing.Size(364, 21);
            this.cbbNatureza.Name = "cbbNatureza";
            this.cbbNatureza.TabIndex = 5;
            this.cbbNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbNatureza.Items.AddRange(new object[] { "", "0 - Pessoa jurídica de direito privado", "1 - Órgãos, autarquias e fundações da administração pública federal", "2 - Órgãos, autarquias e fundações da administração pública estadual, municipal ou do Distrito Federal", "3 - Empresa pública ou sociedade de economia mista federal", "4 - Empresa pública ou sociedade de economia mista estadual, municipal ou do Distrito Federal", "8 - Entidade com alteração de natureza jurídica" });
            this.cbbNatureza.Tag = "Natureza do Declarante";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(300, 36);
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.Name = "label11";
            this.label11.TabIndex = 6;
            this.label11.Text = "Natureza";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(10, 138);
            this.groupBox1.Size = new System.Drawing.Size(960, 110);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 7;
            this.groupBox1.Text = "Situações do declarante";
            // 
            // chkSituacaoEsp
            // 
            this.chkSituacaoEsp.AutoSize = true;
            this.chkSituacaoEsp.Location = new System.Drawing.Point(630, 46);
            this.chkSituacaoEsp.Size = new System.Drawing.Size(300, 20);
            this.chkSituacaoEsp.Name = "chkSituacaoEsp";
            this.chkSituacaoEsp.TabIndex = 8;
            this.chkSituacaoEsp.Text = "Situação especial";
            // 
            // chkDeclaranteInstAdm
            // 
            this.chkDeclaranteInstAdm.AutoSize = true;
            this.chkDeclaranteInstAdm.Location = new System.Drawing.Point(320, 46);
            this.chkDeclaranteInstAdm.Size = new System.Drawing.Size(300, 20);
            this.chkDeclaranteInstAdm.Name = "chkDeclaranteInstAdm";
            this.chkDeclaranteInstAdm.TabIndex = 9;
            this.chkDeclaranteInstAdm.Text = "Declarante de instituição administradora";
            // 
            // chkPlanoPrivAssSaude
            // 
            this.chkPlanoPrivAssSaude.AutoSize = true;
            this.chkPlanoPrivAssSaude.Location = new System.Drawing.Point(10, 46);
            this.chkPlanoPrivAssSaude.Size = new System.Drawing.Size(300, 20);
            this.chkPlanoPrivAssSaude.Name = "chkPlanoPrivAssSaude";
            this.chkPlanoPrivAssSaude.TabIndex = 10;
            this.chkPlanoPrivAssSaude.Text = "Plano privado de assistência à saúde";
            // 
            // chkRendResidentesEX
            // 
            this.chkRendResidentesEX.AutoSize = true;
            this.chkRendResidentesEX.Location = new System.Drawing.Point(630, 20);
            this.chkRendResidentesEX.Size = new System.Drawing.Size(300, 20);
            this.chkRendResidentesEX.Name = "chkRendResidentesEX";
            this.chkRendResidentesEX.TabIndex = 11;
            this.chkRendResidentesEX.Text = "Rendimentos pagos a residentes no exterior";
            // 
            // chkDepCreditoJudicial
            // 
            this.chkDepCreditoJudicial.AutoSize = true;
            this.chkDepCreditoJudicial.Location = new System.Drawing.Point(320, 20);
            this.chkDepCreditoJudicial.Size = new System.Drawing.Size(300, 20);
            this.chkDepCreditoJudicial.Name = "chkDepCreditoJudicial";
            this.chkDepCreditoJudicial.TabIndex = 12;
            this.chkDepCreditoJudicial.Text = "Depositário de crédito judicial";
            // 
            // chkSocioOstensivo
            // 
            this.chkSocioOstensivo.AutoSize = true;
            this.chkSocioOstensivo.Location = new System.Drawing.Point(10, 20);
            this.chkSocioOstensivo.Size = new System.Drawing.Size(300, 20);
            this.chkSocioOstensivo.Name = "chkSocioOstensivo";
            this.chkSocioOstensivo.TabIndex = 13;
            this.chkSocioOstensivo.Text = "Sócio ostensivo de SCP";
            // 
            // txtDataEvento
            // 
            this.txtDataEvento.Location = new System.Drawing.Point(730, 71);
            this.txtDataEvento.Size = new System.Drawing.Size(90, 20);
            this.txtDataEvento.Name = "txtDataEvento";
            this.txtDataEvento.TabIndex = 14;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(640, 74);
            this.label50.Size = new System.Drawing.Size(86, 13);
            this.label50.Name = "label50";
            this.label50.TabIndex = 15;
            this.label50.Text = "Data do evento";
            // 
            // label21
            // 
            this.label21.AutoSize = false;
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Size = new System.Drawing.Size(200, 100);
            this.label21.Name = "label21";
            this.label21.TabIndex = 16;
            this.label21.Text = "";
            this.label21.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = false;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Size = new System.Drawing.Size(200, 100);
            this.label22.Name = "label22";
            this.label22.TabIndex = 17;
            this.label22.Text = "";
            this.label22.Visible = false;
            // 
            // mskCpfDeclarante
            // 
            this.mskCpfDeclarante.Location = new System.Drawing.Point(160, 33);
            this.mskCpfDeclarante.Size = new System.Drawing.Size(100, 20);
            this.mskCpfDeclarante.Name = "mskCpfDeclarante";
            this.mskCpfDeclarante.TabIndex = 18;
            this.mskCpfDeclarante.Mask = "000,000,000-00";
            this.mskCpfDeclarante.Tag = "CPF do Responsável";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(722, 36);
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.Name = "label20";
            this.label20.TabIndex = 19;
            this.label20.Text = "(*)";
            // 
            // label120
            // 
            this.label120.AutoSize = false;
            this.label120.Location = new System.Drawing.Point(0, 0);
            this.label120.Size = new System.Drawing.Size(200, 100);
            this.label120.Name = "label120";
            this.label120.TabIndex = 20;
            this.label120.Text = "";
            this.label120.Visible = false;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(240, 7);
            this.txtNome.Size = new System.Drawing.Size(480, 20);
            this.txtNome.Name = "txtNome";
            this.txtNome.TabIndex = 21;
            this.txtNome.ReadOnly = true;
            // 
            // mskCnpj
            // 
            this.mskCnpj.Location = new System.Drawing.Point(60, 7);
            this.mskCnpj.Size = new System.Drawing.Size(120, 20);
            this.mskCnpj.Name = "mskCnpj";
            this.mskCnpj.TabIndex = 22;
            this.mskCnpj.Mask = "00,000,000/0000-00";
            this.mskCnpj.ReadOnly = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(262, 36);
            this.label10.Size = new System.Drawing.Size(20, 13);
            this.label10.Name = "label10";
            this.label10.TabIndex = 23;
            this.label10.Text = "(*)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 36);
            this.label9.Size = new System.Drawing.Size(140, 13);
            this.label9.Name = "label9";
            this.label9.TabIndex = 24;
            this.label9.Text = "CPF do responsável";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 10);
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.Name = "label4";
            this.label4.TabIndex = 25;
            this.label4.Text = "Nome";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.Name = "label3";
            this.label3.TabIndex = 26;
            this.label3.Text = "CNPJ";
            // 
            // contextMenuBeneficiario
            // 
            this.contextMenuBeneficiario.Name = "contextMenuBeneficiario";
            this.contextMenuBeneficiario.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mitEditarDependente });
            // 
            // mitEditarDependente
            // 
            this.mitEditarDependente.Name = "mitEditarDependente";
            this.mitEditarDependente.Text = "Editar";
            this.mitEditarDependente.Click += new System.EventHandler(this.mitEditarDependente_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 10);
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.Name = "label5";
            this.label5.TabIndex = 27;
            this.label5.Text = "CNPJ do plano";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 36);
            this.label19.Size = new System.Drawing.Size(27, 13);
            this.label19.Name = "label19";
            this.label19.TabIndex = 28;
            this.label19.Text = "CPF";
            // 
            // mskCpfDependente
            // 
            this.mskCpfDependente.Location = new System.Drawing.Point(104, 33);
            this.mskCpfDependente.Size = new System.Drawing.Size(100, 20);
            this.mskCpfDependente.Name = "mskCpfDependente";
            this.mskCpfDependente.TabIndex = 29;
            this.mskCpfDependente.Mask = "000,000,000-00";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(214, 36);
            this.label91.Size = new System.Drawing.Size(35, 13);
            this.label91.Name = "label91";
            this.label91.TabIndex = 30;
            this.label91.Text = "Nome";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 62);
            this.label18.Size = new System.Drawing.Size(63, 13);
            this.label18.Name = "label18";
            this.label18.TabIndex = 31;
            this.label18.Text = "Nascimento";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(214, 62);
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.Name = "label17";
            this.label17.TabIndex = 32;
            this.label17.Text = "Parentesco";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 88);
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.Name = "label7";
            this.label7.TabIndex = 33;
            this.label7.Text = "Valor pago no ano";
            // 
            // txtValorPago
            // 
            this.txtValorPago.Location = new System.Drawing.Point(104, 85);
            this.txtValorPago.Size = new System.Drawing.Size(100, 20);
            this.txtValorPago.Name = "txtValorPago";
            this.txtValorPago.TabIndex = 34;
            // 
            // label111
            // 
            this.label111.AutoSize = false;
            this.label111.Location = new System.Drawing.Point(0, 0);
            this.label111.Size = new System.Drawing.Size(200, 100);
            this.label111.Name = "label111";
            this.label111.TabIndex = 35;
            this.label111.Text = "";
            this.label111.Visible = false;
            // 
            // cbbParentesco
            // 
            this.cbbParentesco.Location = new System.Drawing.Point(278, 59);
            this.cbbParentesco.Size = new System.Drawing.Size(180, 21);
            this.cbbParentesco.Name = "cbbParentesco";
            this.cbbParentesco.TabIndex = 36;
            this.cbbParentesco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnCancEdtDependente
            // 
            this.btnCancEdtDependente.Location = new System.Drawing.Point(540, 59);
            this.btnCancEdtDependente.Size = new System.Drawing.Size(90, 23);
            this.btnCancEdtDependente.Name = "btnCancEdtDependente";
            this.btnCancEdtDependente.TabIndex = 37;
            this.btnCancEdtDependente.Text = "Cancelar edição";
            this.btnCancEdtDependente.Visible = false;
            this.btnCancEdtDependente.Click += new System.EventHandler(this.btnCancEdtDependente_Click);
            // 
            // gridDependente
            // 
            this.gridDependente.Location = new System.Drawing.Point(10, 114);
            this.gridDependente.Size = new System.Drawing.Size(640, 200);
            this.gridDependente.Name = "gridDependente";
            this.gridDependente.TabIndex = 38;
            this.gridDependente.AllowUserToAddRows = false;
            this.gridDependente.AllowUserToDeleteRows = false;
            this.gridDependente.RowHeadersVisible = false;
            this.gridDependente.BackgroundColor = System.Drawing.Color.White;
            this.gridDependente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDependente.ContextMenuStrip = this.contextMenuBeneficiario;
            this.gridDependente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.chkItem, this.nu_cnpjPlano, this.nu_cpf, this.nm_beneficiario, this.tp_parentesco, this.nm_parentesco, this.dt_nascimento, this.vl_pagoAnual });
            // 
            // chkItem
            // 
            this.chkItem.DataPropertyName = "chkItem";
            this.chkItem.HeaderText = "";
            this.chkItem.Name = "chkItem";
            this.chkItem.Width = 30;
            // 
            // nu_cnpjPlano
            // 
            this.nu_cnpjPlano.DataPropertyName = "nu_cnpjPlano";
            this.nu_cnpjPlano.HeaderText = "CNPJ do plano";
            this.nu_cnpjPlano.Name = "nu_cnpjPlano";
            this.nu_cnpjPlano.Width = 120;
            // 
            // nu_cpf
            // 
            this.nu_cpf.DataPropertyName = "nu_cpf";
            this.nu_cpf.HeaderText = "CPF";
            this.nu_cpf.Name = "nu_cpf";
            this.nu_cpf.Width = 100;
            // 
            // nm_beneficiario
            // 
            this.nm_beneficiario.DataPropertyName = "nm_beneficiario";
            this.nm_beneficiario.HeaderText = "Beneficiário";
            this.nm_beneficiario.Name = "nm_beneficiario";
            this.nm_beneficiario.Width = 200;
            // 
            // tp_parentesco
            // 
            this.tp_parentesco.DataPropertyName = "tp_parentesco";
            this.tp_parentesco.HeaderText = "";
            this.tp_parentesco.Name = "tp_parentesco";
            this.tp_parentesco.Width = 10;
            this.tp_parentesco.Visible = false;
            // 
            // nm_parentesco
            // 
            this.nm_parentesco.DataPropertyName = "nm_parentesco";
            this.nm_parentesco.HeaderText = "Parentesco";
            this.nm_parentesco.Name = "nm_parentesco";
            this.nm_parentesco.Width = 120;
            // 
            // dt_nascimento
            // 
            this.dt_nascimento.DataPropertyName = "dt_nascimento";
            this.dt_nascimento.HeaderText = "Nascimento";
            this.dt_nascimento.Name = "dt_nascimento";
            this.dt_nascimento.Width = 80;
            // 
            // vl_pagoAnual
            // 
            this.vl_pagoAnual.DataPropertyName = "vl_pagoAnual";
            this.vl_pagoAnual.HeaderText = "Valor pago";
            this.vl_pagoAnual.Name = "vl_pagoAnual";
            this.vl_pagoAnual.Width = 90;
            // 
            // txtNomeDependente
            // 
            this.txtNomeDependente.Location = new System.Drawing.Point(254, 33);
            this.txtNomeDependente.Size = new System.Drawing.Size(270, 20);
            this.txtNomeDependente.Name = "txtNomeDependente";
            this.txtNomeDependente.TabIndex = 39;
            // 
            // txtDataNasctoDependente
            // 
            this.txtDataNasctoDependente.Location = new System.Drawing.Point(104, 59);
            this.txtDataNasctoDependente.Size = new System.Drawing.Size(90, 20);
            this.txtDataNasctoDependente.Name = "txtDataNasctoDependente";
            this.txtDataNasctoDependente.TabIndex = 40;
            // 
            // label88
            // 
            this.label88.AutoSize = false;
            this.label88.Location = new System.Drawing.Point(0, 0);
            this.label88.Size = new System.Drawing.Size(200, 100);
            this.label88.Name = "label88";
            this.label88.TabIndex = 41;
            this.label88.Text = "";
            this.label88.Visible = false;
            // 
            // btnRmvDependente
            // 
            this.btnRmvDependente.Location = new System.Drawing.Point(540, 33);
            this.btnRmvDependente.Size = new System.Drawing.Size(90, 23);
            this.btnRmvDependente.Name = "btnRmvDependente";
            this.btnRmvDependente.TabIndex = 42;
            this.btnRmvDependente.Text = "Remover";
            this.btnRmvDependente.Click += new System.EventHandler(this.btnRmvDependente_Click);
            // 
            // btnAddDependente
            // 
            this.btnAddDependente.Location = new System.Drawing.Point(540, 7);
            this.btnAddDependente.Size = new System.Drawing.Size(90, 23);
            this.btnAddDependente.Name = "btnAddDependente";
            this.btnAddDependente.TabIndex = 43;
            this.btnAddDependente.Text = "Adicionar";
            this.btnAddDependente.Click += new System.EventHandler(this.btnAddDependente_Click);
            // 
            // gridRendimentos
            // 
            this.gridRendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRendimentos.Name = "gridRendimentos";
            this.gridRendimentos.TabIndex = 44;
            // 
            // tabControlRendimentos
            // 
            this.tabControlRendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRendimentos.Name = "tabControlRendimentos";
            this.tabControlRendimentos.TabIndex = 45;
            this.tabControlRendimentos.Tabs.Add(this.tabRemuneracao);
            this.tabControlRendimentos.Tabs.Add(this.tabAssistenciaSaude);
            this.tabControlRendimentos.SelectedTabIndex = 0;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabIndex = 46;
            this.tabControlPanel4.TabItem = this.tabRemuneracao;
            // 
            // tabRemuneracao
            // 
            this.tabRemuneracao.Name = "tabRemuneracao";
            this.tabRemuneracao.Text = "Rendimentos";
            this.tabRemuneracao.AttachedControl = this.tabControlPanel4;
            // 
            // tabAssitencia
            // 
            this.tabAssitencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAssitencia.Name = "tabAssitencia";
            this.tabAssitencia.TabIndex = 47;
            this.tabAssitencia.TabItem = this.tabAssistenciaSaude;
            // 
            // tabAssistenciaSaude
            // 
            this.tabAssistenciaSaude.Name = "tabAssistenciaSaude";
            this.tabAssistenciaSaude.Text = "Assistência à Saúde";
            this.tabAssistenciaSaude.AttachedControl = this.tabAssitencia;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Size = new System.Drawing.Size(200, 110);
            this.panel5.Name = "panel5";
            this.panel5.TabIndex = 48;
            // 
            // dlCnpjPlano
            // 
            this.dlCnpjPlano.Location = new System.Drawing.Point(104, 7);
            this.dlCnpjPlano.Size = new System.Drawing.Size(420, 20);
            this.dlCnpjPlano.Name = "dlCnpjPlano";
            this.dlCnpjPlano.TabIndex = 49;
            this.dlCnpjPlano.DataListConfig.DataListFormSettings.Title = "Plano de Saúde";
            this.dlCnpjPlano.DataListConfig.DataBase = "alriRia_Contabilis";
            this.dlCnpjPlano.DataListConfig.StoredProcedure = "pd_ConsFornecedorCredor";
            this.dlCnpjPlano.DataListConfig.ValueMember = "nu_cpfcnpj";
            this.dlCnpjPlano.DataListConfig.DisplayMember = "nm_credor";
            this.dlCnpjPlano.WidthValue = 120;
            // 
            // advtBeneficiarios
            // 
            this.advtBeneficiarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advtBeneficiarios.Name = "advtBeneficiarios";
            this.advtBeneficiarios.TabIndex = 50;
            this.advtBeneficiarios.Columns.Add(this.colServidores);
            this.advtBeneficiarios.NodesConnector = this.nodeConnector1;
            this.advtBeneficiarios.ContextMenuStrip = this.contextMenuTreeViewBenficiarios;
            this.advtBeneficiarios.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advtBeneficiarios_NodeClick);
            this.advtBeneficiarios.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.advtBeneficiarios_AfterNodeSelect);
            // 
            // nodeConnector1
            // 
            // 
            // elementStyle1
            // 
            // 
            // gbResponsavel
            // 
            this.gbResponsavel.Location = new System.Drawing.Point(10, 254);
            this.gbResponsavel.Size = new System.Drawing.Size(960, 84);
            this.gbResponsavel.Name = "gbResponsavel";
            this.gbResponsavel.TabIndex = 51;
            this.gbResponsavel.Text = "Responsável pelo Preenchimento";
            // 
            // mskNumRamalResp
            // 
            this.mskNumRamalResp.Location = new System.Drawing.Point(220, 49);
            this.mskNumRamalResp.Size = new System.Drawing.Size(60, 20);
            this.mskNumRamalResp.Name = "mskNumRamalResp";
            this.mskNumRamalResp.TabIndex = 52;
            // 
            // mskCpfResp
            // 
            this.mskCpfResp.Location = new System.Drawing.Point(60, 21);
            this.mskCpfResp.Size = new System.Drawing.Size(100, 20);
            this.mskCpfResp.Name = "mskCpfResp";
            this.mskCpfResp.TabIndex = 53;
            this.mskCpfResp.Mask = "000,000,000-00";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(180, 52);
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.Name = "label15";
            this.label15.TabIndex = 54;
            this.label15.Text = "Ramal";
            // 
            // mskTelefoneResp
            // 
            this.mskTelefoneResp.Location = new System.Drawing.Point(60, 49);
            this.mskTelefoneResp.Size = new System.Drawing.Size(100, 20);
            this.mskTelefoneResp.Name = "mskTelefoneResp";
            this.mskTelefoneResp.TabIndex = 55;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 52);
            this.label14.Size = new System.Drawing.Size(49, 13);
            this.label14.Name = "label14";
            this.label14.TabIndex = 56;
            this.label14.Text = "Telefone";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 52);
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.Name = "label2";
            this.label2.TabIndex = 57;
            this.label2.Text = "Fax";
            // 
            // mskFaxResp
            // 
            this.mskFaxResp.Location = new System.Drawing.Point(320, 49);
            this.mskFaxResp.Size = new System.Drawing.Size(100, 20);
            this.mskFaxResp.Name = "mskFaxResp";
            this.mskFaxResp.TabIndex = 58;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(430, 52);
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.Name = "label13";
            this.label13.TabIndex = 59;
            this.label13.Text = "E-mail";
            // 
            // txtEmailResp
            // 
            this.txtEmailResp.Location = new System.Drawing.Point(470, 49);
            this.txtEmailResp.Size = new System.Drawing.Size(300, 20);
            this.txtEmailResp.Name = "txtEmailResp";
            this.txtEmailResp.TabIndex = 60;
            // 
            // label8
            // 
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Size = new System.Drawing.Size(200, 100);
            this.label8.Name = "label8";
            this.label8.TabIndex = 61;
            this.label8.Text = "";
            this.label8.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(180, 24);
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 62;
            this.label1.Text = "Nome";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 24);
            this.label12.Size = new System.Drawing.Size(27, 13);
            this.label12.Name = "label12";
            this.label12.TabIndex = 63;
            this.label12.Text = "CPF";
            // 
            // txtNomeResp
            // 
            this.txtNomeResp.Location = new System.Drawing.Point(220, 21);
            this.txtNomeResp.Size = new System.Drawing.Size(400, 20);
            this.txtNomeResp.Name = "txtNomeResp";
            this.txtNomeResp.TabIndex = 64;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 38);
            this.label25.Size = new System.Drawing.Size(100, 13);
            this.label25.Name = "label25";
            this.label25.TabIndex = 65;
            this.label25.Text = "Código da receita";
            // 
            // dlCodigoReceita
            // 
            this.dlCodigoReceita.Location = new System.Drawing.Point(120, 35);
            this.dlCodigoReceita.Size = new System.Drawing.Size(420, 20);
            this.dlCodigoReceita.Name = "dlCodigoReceita";
            this.dlCodigoReceita.TabIndex = 66;
            this.dlCodigoReceita.DataListConfig.DataListFormSettings.Title = "Código da Receita";
            this.dlCodigoReceita.DataListConfig.DataSourceOffline = true;
            this.dlCodigoReceita.DataListConfig.DataSourceJSON = "[{\"cd\":\"0561\",\"nm\":\"Rendimento do trabalho assalariado\"},{\"cd\":\"0588\",\"nm\":\"Rendimento do trabalho sem vínculo empregatício\"},{\"cd\":\"3533\",\"nm\":\"Proventos de aposentadoria, reserva, reforma ou pensão\"}]";
            this.dlCodigoReceita.DataListConfig.ValueMember = "cd";
            this.dlCodigoReceita.DataListConfig.DisplayMember = "nm";
            this.dlCodigoReceita.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Memory;
            this.dlCodigoReceita.WidthValue = 60;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(180, 10);
            this.label48.Size = new System.Drawing.Size(35, 13);
            this.label48.Name = "label48";
            this.label48.TabIndex = 67;
            this.label48.Text = "Nome";
            // 
            // lblNomeFuncionario
            // 
            this.lblNomeFuncionario.AutoSize = true;
            this.lblNomeFuncionario.Location = new System.Drawing.Point(220, 10);
            this.lblNomeFuncionario.Size = new System.Drawing.Size(400, 13);
            this.lblNomeFuncionario.Name = "lblNomeFuncionario";
            this.lblNomeFuncionario.TabIndex = 68;
            this.lblNomeFuncionario.Text = "";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 10);
            this.label41.Size = new System.Drawing.Size(27, 13);
            this.label41.Name = "label41";
            this.label41.TabIndex = 69;
            this.label41.Text = "CPF";
            // 
            // mskCPFFuncionario
            // 
            this.mskCPFFuncionario.Location = new System.Drawing.Point(60, 7);
            this.mskCPFFuncionario.Size = new System.Drawing.Size(100, 20);
            this.mskCPFFuncionario.Name = "mskCPFFuncionario";
            this.mskCPFFuncionario.TabIndex = 70;
            this.mskCPFFuncionario.Mask = "000,000,000-00";
            this.mskCPFFuncionario.ReadOnly = true;
            // 
            // chkPortadorMolestia
            // 
            this.chkPortadorMolestia.AutoSize = true;
            this.chkPortadorMolestia.Location = new System.Drawing.Point(10, 62);
            this.chkPortadorMolestia.Size = new System.Drawing.Size(200, 20);
            this.chkPortadorMolestia.Name = "chkPortadorMolestia";
            this.chkPortadorMolestia.TabIndex = 71;
            this.chkPortadorMolestia.Text = "Portador de moléstia grave";
            // 
            // tabControl2
            // 
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Size = new System.Drawing.Size(1000, 560);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.TabIndex = 72;
            this.tabControl2.Tabs.Add(this.tabDeclarante);
            this.tabControl2.Tabs.Add(this.tabItem3);
            this.tabControl2.SelectedTabIndex = 0;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabIndex = 73;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabItem3
            // 
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "Beneficiários";
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabIndex = 74;
            this.tabControlPanel1.TabItem = this.tabDeclarante;
            // 
            // tabDeclarante
            // 
            this.tabDeclarante.Name = "tabDeclarante";
            this.tabDeclarante.Text = "Declarante";
            this.tabDeclarante.AttachedControl = this.tabControlPanel1;
            // 
            // panelEx2
            // 
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.TabIndex = 75;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 100);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.TabIndex = 76;
            // 
            // panelEx1
            // 
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Size = new System.Drawing.Size(300, 500);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.TabIndex = 77;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(10, 76);
            this.groupBox2.Size = new System.Drawing.Size(960, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 78;
            this.groupBox2.Text = "Declaração";
            // 
            // chkCertificadorDigital
            // 
            this.chkCertificadorDigital.AutoSize = true;
            this.chkCertificadorDigital.Location = new System.Drawing.Point(660, 22);
            this.chkCertificadorDigital.Size = new System.Drawing.Size(200, 20);
            this.chkCertificadorDigital.Name = "chkCertificadorDigital";
            this.chkCertificadorDigital.TabIndex = 79;
            this.chkCertificadorDigital.Text = "Possui certificado digital";
            // 
            // chkRetificadora
            // 
            this.chkRetificadora.AutoSize = true;
            this.chkRetificadora.Location = new System.Drawing.Point(360, 22);
            this.chkRetificadora.Size = new System.Drawing.Size(90, 20);
            this.chkRetificadora.Name = "chkRetificadora";
            this.chkRetificadora.TabIndex = 80;
            this.chkRetificadora.Text = "Retificadora";
            // 
            // mskNumRecibo
            // 
            this.mskNumRecibo.Location = new System.Drawing.Point(520, 21);
            this.mskNumRecibo.Size = new System.Drawing.Size(120, 20);
            this.mskNumRecibo.Name = "mskNumRecibo";
            this.mskNumRecibo.TabIndex = 81;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(460, 24);
            this.label33.Size = new System.Drawing.Size(55, 13);
            this.label33.Name = "label33";
            this.label33.TabIndex = 82;
            this.label33.Text = "Nº recibo";
            // 
            // nudAnoCalendario
            // 
            this.nudAnoCalendario.Location = new System.Drawing.Point(266, 21);
            this.nudAnoCalendario.Size = new System.Drawing.Size(60, 20);
            this.nudAnoCalendario.Name = "nudAnoCalendario";
            this.nudAnoCalendario.TabIndex = 83;
            this.nudAnoCalendario.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nudAnoCalendario.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudAnoCalendario.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(180, 24);
            this.label16.Size = new System.Drawing.Size(82, 13);
            this.label16.Name = "label16";
            this.label16.TabIndex = 84;
            this.label16.Text = "Ano calendário";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(328, 24);
            this.label24.Size = new System.Drawing.Size(20, 13);
            this.label24.Name = "label24";
            this.label24.TabIndex = 85;
            this.label24.Text = "(*)";
            // 
            // nudAnoReferencia
            // 
            this.nudAnoReferencia.Location = new System.Drawing.Point(94, 21);
            this.nudAnoReferencia.Size = new System.Drawing.Size(60, 20);
            this.nudAnoReferencia.Name = "nudAnoReferencia";
            this.nudAnoReferencia.TabIndex = 86;
            this.nudAnoReferencia.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nudAnoReferencia.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudAnoReferencia.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // lbAno
            // 
            this.lbAno.AutoSize = true;
            this.lbAno.Location = new System.Drawing.Point(10, 24);
            this.lbAno.Size = new System.Drawing.Size(80, 13);
            this.lbAno.Name = "lbAno";
            this.lbAno.TabIndex = 87;
            this.lbAno.Text = "Ano referência";
            // 
            // lbObrigatorioAno
            // 
            this.lbObrigatorioAno.AutoSize = true;
            this.lbObrigatorioAno.Location = new System.Drawing.Point(156, 24);
            this.lbObrigatorioAno.Size = new System.Drawing.Size(20, 13);
            this.lbObrigatorioAno.Name = "lbObrigatorioAno";
            this.lbObrigatorioAno.TabIndex = 88;
            this.lbObrigatorioAno.Text = "(*)";
            // 
            // chkPossuiAlimentadoIdentificado
            // 
            this.chkPossuiAlimentadoIdentificado.AutoSize = true;
            this.chkPossuiAlimentadoIdentificado.Location = new System.Drawing.Point(10, 86);
            this.chkPossuiAlimentadoIdentificado.Size = new System.Drawing.Size(220, 20);
            this.chkPossuiAlimentadoIdentificado.Name = "chkPossuiAlimentadoIdentificado";
            this.chkPossuiAlimentadoIdentificado.TabIndex = 89;
            this.chkPossuiAlimentadoIdentificado.Text = "Possui alimentando identificado";
            // 
            // mskDataMolestia
            // 
            this.mskDataMolestia.Location = new System.Drawing.Point(314, 61);
            this.mskDataMolestia.Size = new System.Drawing.Size(90, 20);
            this.mskDataMolestia.Name = "mskDataMolestia";
            this.mskDataMolestia.TabIndex = 90;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(220, 64);
            this.label23.Size = new System.Drawing.Size(90, 13);
            this.label23.Name = "label23";
            this.label23.TabIndex = 91;
            this.label23.Text = "Data da moléstia";
            // 
            // chkPagamentoJogosOlimpicos2016
            // 
            this.chkPagamentoJogosOlimpicos2016.AutoSize = true;
            this.chkPagamentoJogosOlimpicos2016.Location = new System.Drawing.Point(10, 72);
            this.chkPagamentoJogosOlimpicos2016.Size = new System.Drawing.Size(300, 20);
            this.chkPagamentoJogosOlimpicos2016.Name = "chkPagamentoJogosOlimpicos2016";
            this.chkPagamentoJogosOlimpicos2016.TabIndex = 92;
            this.chkPagamentoJogosOlimpicos2016.Text = "Pagamentos dos Jogos Olímpicos 2016";
            // 
            // chkUniaoDetemMaioriaCapital
            // 
            this.chkUniaoDetemMaioriaCapital.AutoSize = true;
            this.chkUniaoDetemMaioriaCapital.Location = new System.Drawing.Point(320, 72);
            this.chkUniaoDetemMaioriaCapital.Size = new System.Drawing.Size(300, 20);
            this.chkUniaoDetemMaioriaCapital.Name = "chkUniaoDetemMaioriaCapital";
            this.chkUniaoDetemMaioriaCapital.TabIndex = 93;
            this.chkUniaoDetemMaioriaCapital.Text = "União detém a maioria do capital";
            // 
            // colServidores
            // 
            this.colServidores.Text = "Servidores";
            this.colServidores.Name = "colServidores";
            // 
            // node2
            // 
            // 
            // chkPossuiPrevidenciaComplementar
            // 
            this.chkPossuiPrevidenciaComplementar.AutoSize = true;
            this.chkPossuiPrevidenciaComplementar.Location = new System.Drawing.Point(240, 86);
            this.chkPossuiPrevidenciaComplementar.Size = new System.Drawing.Size(240, 20);
            this.chkPossuiPrevidenciaComplementar.Name = "chkPossuiPrevidenciaComplementar";
            this.chkPossuiPrevidenciaComplementar.TabIndex = 94;
            this.chkPossuiPrevidenciaComplementar.Text = "Possui previdência complementar";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(200, 24);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 95;
            // 
            // lblTotalItensRegistros
            // 
            this.lblTotalItensRegistros.AutoSize = true;
            this.lblTotalItensRegistros.Location = new System.Drawing.Point(4, 5);
            this.lblTotalItensRegistros.Size = new System.Drawing.Size(280, 13);
            this.lblTotalItensRegistros.Name = "lblTotalItensRegistros";
            this.lblTotalItensRegistros.TabIndex = 96;
            this.lblTotalItensRegistros.Text = "";
            // 
            // tsbAtualizar
            // 
            this.tsbAtualizar.Name = "tsbAtualizar";
            this.tsbAtualizar.Text = "Atualizar";
            this.tsbAtualizar.Click += new System.EventHandler(this.tsbAtualizar_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = false;
            this.label26.Location = new System.Drawing.Point(0, 0);
            this.label26.Size = new System.Drawing.Size(200, 100);
            this.label26.Name = "label26";
            this.label26.TabIndex = 97;
            this.label26.Text = "";
            this.label26.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 98;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.SelectedTabIndex = 0;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabIndex = 99;
            this.tabControlPanel2.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "Servidores";
            this.tabItem1.AttachedControl = this.tabControlPanel2;
            // 
            // node1
            // 
            // 
            // findFuncionario
            // 
            this.findFuncionario.Dock = System.Windows.Forms.DockStyle.Top;
            this.findFuncionario.Size = new System.Drawing.Size(200, 24);
            this.findFuncionario.Name = "findFuncionario";
            this.findFuncionario.TabIndex = 100;
            this.findFuncionario.TextSearchFinishChanged += new System.EventHandler(this.findFuncionario_TextSearchFinishChanged);
            // 
            // imgUsers
            // 
            for (int i = 0; i < 7; i++) this.imgUsers.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // txtCpfFuncionario
            // 
            this.txtCpfFuncionario.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCpfFuncionario.Size = new System.Drawing.Size(200, 20);
            this.txtCpfFuncionario.Name = "txtCpfFuncionario";
            this.txtCpfFuncionario.TabIndex = 101;
            this.pnTopo.Controls.Add(this.label6);
            this.tabControlPanel1.Controls.Add(this.panel1);
            this.tabControlPanel1.Controls.Add(this.groupBox1);
            this.tabControlPanel1.Controls.Add(this.label21);
            this.tabControlPanel1.Controls.Add(this.label22);
            this.tabControlPanel1.Controls.Add(this.label120);
            this.tabControlPanel1.Controls.Add(this.gbResponsavel);
            this.tabControlPanel1.Controls.Add(this.label8);
            this.tabControlPanel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.cbbNatureza);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.mskCpfDeclarante);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.mskCnpj);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chkSituacaoEsp);
            this.groupBox1.Controls.Add(this.chkDeclaranteInstAdm);
            this.groupBox1.Controls.Add(this.chkPlanoPrivAssSaude);
            this.groupBox1.Controls.Add(this.chkRendResidentesEX);
            this.groupBox1.Controls.Add(this.chkDepCreditoJudicial);
            this.groupBox1.Controls.Add(this.chkSocioOstensivo);
            this.groupBox1.Controls.Add(this.txtDataEvento);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.chkPagamentoJogosOlimpicos2016);
            this.groupBox1.Controls.Add(this.chkUniaoDetemMaioriaCapital);
            this.tabAssitencia.Controls.Add(this.label5);
            this.tabAssitencia.Controls.Add(this.label19);
            this.tabAssitencia.Controls.Add(this.mskCpfDependente);
            this.tabAssitencia.Controls.Add(this.label91);
            this.tabAssitencia.Controls.Add(this.label18);
            this.tabAssitencia.Controls.Add(this.label17);
            this.tabAssitencia.Controls.Add(this.label7);
            this.tabAssitencia.Controls.Add(this.txtValorPago);
            this.tabAssitencia.Controls.Add(this.label111);
            this.tabAssitencia.Controls.Add(this.cbbParentesco);
            this.tabAssitencia.Controls.Add(this.btnCancEdtDependente);
            this.tabAssitencia.Controls.Add(this.gridDependente);
            this.tabAssitencia.Controls.Add(this.txtNomeDependente);
            this.tabAssitencia.Controls.Add(this.txtDataNasctoDependente);
            this.tabAssitencia.Controls.Add(this.label88);
            this.tabAssitencia.Controls.Add(this.btnRmvDependente);
            this.tabAssitencia.Controls.Add(this.btnAddDependente);
            this.tabAssitencia.Controls.Add(this.dlCnpjPlano);
            this.tabControlPanel4.Controls.Add(this.gridRendimentos);
            this.panelEx2.Controls.Add(this.tabControlRendimentos);
            this.panelEx2.Controls.Add(this.panel5);
            this.tabControlRendimentos.Controls.Add(this.tabControlPanel4);
            this.tabControlRendimentos.Controls.Add(this.tabAssitencia);
            this.tabControlPanel2.Controls.Add(this.advtBeneficiarios);
            this.tabControlPanel2.Controls.Add(this.panel2);
            this.tabControlPanel2.Controls.Add(this.findFuncionario);
            this.tabControlPanel2.Controls.Add(this.txtCpfFuncionario);
            this.gbResponsavel.Controls.Add(this.mskNumRamalResp);
            this.gbResponsavel.Controls.Add(this.mskCpfResp);
            this.gbResponsavel.Controls.Add(this.label15);
            this.gbResponsavel.Controls.Add(this.mskTelefoneResp);
            this.gbResponsavel.Controls.Add(this.label14);
            this.gbResponsavel.Controls.Add(this.label2);
            this.gbResponsavel.Controls.Add(this.mskFaxResp);
            this.gbResponsavel.Controls.Add(this.label13);
            this.gbResponsavel.Controls.Add(this.txtEmailResp);
            this.gbResponsavel.Controls.Add(this.label1);
            this.gbResponsavel.Controls.Add(this.label12);
            this.gbResponsavel.Controls.Add(this.txtNomeResp);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Controls.Add(this.dlCodigoReceita);
            this.panel5.Controls.Add(this.label48);
            this.panel5.Controls.Add(this.lblNomeFuncionario);
            this.panel5.Controls.Add(this.label41);
            this.panel5.Controls.Add(this.mskCPFFuncionario);
            this.panel5.Controls.Add(this.chkPortadorMolestia);
            this.panel5.Controls.Add(this.chkPossuiAlimentadoIdentificado);
            this.panel5.Controls.Add(this.mskDataMolestia);
            this.panel5.Controls.Add(this.label23);
            this.panel5.Controls.Add(this.chkPossuiPrevidenciaComplementar);
            this.panel5.Controls.Add(this.label26);
            this.tabControl2.Controls.Add(this.tabControlPanel3);
            this.tabControl2.Controls.Add(this.tabControlPanel1);
            this.tabControlPanel3.Controls.Add(this.panelEx2);
            this.tabControlPanel3.Controls.Add(this.expandableSplitter1);
            this.tabControlPanel3.Controls.Add(this.panelEx1);
            this.groupBox2.Controls.Add(this.chkCertificadorDigital);
            this.groupBox2.Controls.Add(this.chkRetificadora);
            this.groupBox2.Controls.Add(this.mskNumRecibo);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.nudAnoCalendario);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.nudAnoReferencia);
            this.groupBox2.Controls.Add(this.lbAno);
            this.groupBox2.Controls.Add(this.lbObrigatorioAno);
            this.panel2.Controls.Add(this.lblTotalItensRegistros);
            this.panelEx1.Controls.Add(this.tabControl1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            // 
            // frmCadDirf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.toolStripDirf);
            this.Controls.Add(this.pnTopo);
            this.KeyPreview = true;
            this.Name = "frmCadDirf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DIRF";
            this.Shown += new System.EventHandler(this.frmCadDirf_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
