// Peça de leiaute do assistente de alteração em grupo (as outras peças declaram os controles e leem os campos):
// à esquerda os quatro passos, no meio uma aba por grupo de dados marcado na árvore, embaixo os botões.
namespace Contabilis
{
    partial class frmCadFuncionarioRHCascata
    {
        private System.Windows.Forms.MonthCalendar monthBrush;
        private System.Windows.Forms.CheckBox chkDeclaraSefip;
        private System.Windows.Forms.CheckBox chkDeclaraRais;
        private System.Windows.Forms.CheckBox cbTipoMedico;
        private System.Windows.Forms.CheckBox cbTipoEnfermeiro;
        private System.Windows.Forms.CheckBox cbTipoOdonto;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pnPasso1 = new System.Windows.Forms.Panel();
            this.lblSelecaoCampos = new System.Windows.Forms.Label();
            this.pnPasso2 = new System.Windows.Forms.Panel();
            this.lbldados = new System.Windows.Forms.Label();
            this.pnPasso3 = new System.Windows.Forms.Panel();
            this.lblFuncionario = new System.Windows.Forms.Label();
            this.pnPasso4 = new System.Windows.Forms.Panel();
            this.lblAlteracao = new System.Windows.Forms.Label();
            this.pnBotes1 = new System.Windows.Forms.Panel();
            this.btnVoltar = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnParar = new DevComponents.DotNetBar.ButtonX();
            this.btnSair = new DevComponents.DotNetBar.ButtonX();
            this.tbWizard = new System.Windows.Forms.TabControl();
            this.tbPasso1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.treeView = new System.Windows.Forms.TreeView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnMarcarTodos = new DevComponents.DotNetBar.ButtonX();
            this.btnDesmarcarTodos = new DevComponents.DotNetBar.ButtonX();
            this.tbLotacao = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.pnLotacao = new System.Windows.Forms.Panel();
            this.pnMesLotacao = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cbbMesLotacao = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pnOrgao = new System.Windows.Forms.Panel();
            this.lblOrg = new System.Windows.Forms.Label();
            this.dlOrgao = new _ixvivex.Tauro.Components.DataList();
            this.lblListOrgao = new System.Windows.Forms.Label();
            this.pnUniOrc = new System.Windows.Forms.Panel();
            this.lblUniOrc = new System.Windows.Forms.Label();
            this.dlUnidadeOrc = new _ixvivex.Tauro.Components.DataList();
            this.lblListUniOrc = new System.Windows.Forms.Label();
            this.pnLocalTrabalho = new System.Windows.Forms.Panel();
            this.lblLocalTrab = new System.Windows.Forms.Label();
            this.dlLocalTrabalho = new _ixvivex.Tauro.Components.DataList();
            this.lblListLocalTrabalho = new System.Windows.Forms.Label();
            this.pnRegFuncao = new System.Windows.Forms.Panel();
            this.lblRegFuncao = new System.Windows.Forms.Label();
            this.dlRegimeFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.lblListRegFuncao = new System.Windows.Forms.Label();
            this.lblRegimeFuncionario = new System.Windows.Forms.Label();
            this.pnCC = new System.Windows.Forms.Panel();
            this.lblCC = new System.Windows.Forms.Label();
            this.mskCCusto = new System.Windows.Forms.MaskedTextBox();
            this.lblCCusto = new System.Windows.Forms.Label();
            this.lblListCC = new System.Windows.Forms.Label();
            this.tbBanco = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.pnDadosBanco = new System.Windows.Forms.Panel();
            this.pnBanco = new System.Windows.Forms.Panel();
            this.lblBanco = new System.Windows.Forms.Label();
            this.dlBanco = new _ixvivex.Tauro.Components.DataList();
            this.pnAgencia = new System.Windows.Forms.Panel();
            this.lblAgencia = new System.Windows.Forms.Label();
            this.mskAgencia = new System.Windows.Forms.MaskedTextBox();
            this.pnOperacao = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.mskTipoOperacao = new System.Windows.Forms.MaskedTextBox();
            this.tbEnio = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.pnEnio = new System.Windows.Forms.Panel();
            this.gbEnio = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelEnio = new System.Windows.Forms.FlowLayoutPanel();
            this.chkAnuenio = new System.Windows.Forms.CheckBox();
            this.chkBienio = new System.Windows.Forms.CheckBox();
            this.chkTrienio = new System.Windows.Forms.CheckBox();
            this.chkQuadrienio = new System.Windows.Forms.CheckBox();
            this.chkQuinquenio = new System.Windows.Forms.CheckBox();
            this.pnEventosEspeciais = new System.Windows.Forms.Panel();
            this.chkOutros = new System.Windows.Forms.CheckBox();
            this.panelAjustarQuantidade = new System.Windows.Forms.Panel();
            this.chkAjustarEnio = new System.Windows.Forms.CheckBox();
            this.lblCessado = new System.Windows.Forms.Label();
            this.mskAnoMesAjusteEnio = new System.Windows.Forms.TextBox();
            this.tbLancamento = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.pnLancamento = new System.Windows.Forms.Panel();
            this.pnGerarLancamento = new System.Windows.Forms.Panel();
            this.chkGerarLancamento = new System.Windows.Forms.CheckBox();
            this.pnGerarAdiantamento = new System.Windows.Forms.Panel();
            this.chkGerarAdiantamento = new System.Windows.Forms.CheckBox();
            this.tbConcurso = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.pnConcurso = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbbConcurso = new System.Windows.Forms.ComboBox();
            this.tbSefip = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.pnSefip = new System.Windows.Forms.Panel();
            this.pnDeclaraSefip = new System.Windows.Forms.Panel();
            this.lblDeclaraSefip = new System.Windows.Forms.Label();
            this.chkDeclaraSefip = new System.Windows.Forms.CheckBox();
            this.pnTpOcorrencia = new System.Windows.Forms.Panel();
            this.lblTpOcorrencia = new System.Windows.Forms.Label();
            this.dlTipoOcorrencia = new _ixvivex.Tauro.Components.DataList();
            this.pnTpCategoria = new System.Windows.Forms.Panel();
            this.lblTpCategoria = new System.Windows.Forms.Label();
            this.dlTpCategoria = new _ixvivex.Tauro.Components.DataList();
            this.lblListTpCategoria = new System.Windows.Forms.Label();
            this.tbRais = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.pnRais = new System.Windows.Forms.Panel();
            this.pnDeclaraRais = new System.Windows.Forms.Panel();
            this.lblDeclaraRais = new System.Windows.Forms.Label();
            this.chkDeclaraRais = new System.Windows.Forms.CheckBox();
            this.pnVinculo = new System.Windows.Forms.Panel();
            this.lblVinculoRais = new System.Windows.Forms.Label();
            this.dlVinculoRais = new _ixvivex.Tauro.Components.DataList();
            this.lblListVinculoRais = new System.Windows.Forms.Label();
            this.tbSiope = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.pnSiope = new System.Windows.Forms.Panel();
            this.pnMesSIOPE = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.cbbMesSIOPE = new System.Windows.Forms.ComboBox();
            this.pnAplicacaoSIOPE = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.cbTipoMedico = new System.Windows.Forms.CheckBox();
            this.cbTipoEnfermeiro = new System.Windows.Forms.CheckBox();
            this.cbTipoOdonto = new System.Windows.Forms.CheckBox();
            this.pnCategoriaSIOPE = new System.Windows.Forms.Panel();
            this.label129 = new System.Windows.Forms.Label();
            this.dlSiope = new _ixvivex.Tauro.Components.DataList();
            this.pnSiopeSituacao = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.dlSiopeSituacao = new _ixvivex.Tauro.Components.DataList();
            this.tbContracheque = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.pnContraCheque = new System.Windows.Forms.Panel();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.chkAtivoContraCheque = new System.Windows.Forms.CheckBox();
            this.chkSolicitarAlteracao = new System.Windows.Forms.CheckBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtSenhaContraCheque = new System.Windows.Forms.TextBox();
            this.tbSindicato = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label93 = new System.Windows.Forms.Label();
            this.dlSindicato = new _ixvivex.Tauro.Components.DataList();
            this.tbPasso3 = new System.Windows.Forms.TabPage();
            this.toolStripFuncionario = new System.Windows.Forms.ToolStrip();
            this.txtPesquisar = new System.Windows.Forms.ToolStripTextBox();
            this.tsPesquisar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsExcluir = new System.Windows.Forms.ToolStripButton();
            this.gridAlteracaoGrupo = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.im_status = new System.Windows.Forms.DataGridViewImageColumn();
            this.nu_matriculaGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cpffuncGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_funcionarioGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_erroMensagem = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ds_erroMensagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lblTotalFunc = new System.Windows.Forms.Label();
            this.lblProcessando = new System.Windows.Forms.Label();
            this.pbAlteracaoEmGrupo = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.monthBrush = new System.Windows.Forms.MonthCalendar();
            this.imageListGif = new System.Windows.Forms.ImageList(this.components);
            this.timerGif = new System.Windows.Forms.Timer(this.components);
            this.inputDialog = new _ixvivex.Tauro.Components.InputDialog(this.components);
            this.SuspendLayout();
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(180, 480);
            // 
            // pnPasso1
            // 
            this.pnPasso1.BackColor = System.Drawing.Color.Transparent;
            this.pnPasso1.Location = new System.Drawing.Point(8, 16);
            this.pnPasso1.Name = "pnPasso1";
            this.pnPasso1.Size = new System.Drawing.Size(164, 32);
            // 
            // lblSelecaoCampos
            // 
            this.lblSelecaoCampos.AutoSize = true;
            this.lblSelecaoCampos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSelecaoCampos.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lblSelecaoCampos.Location = new System.Drawing.Point(8, 8);
            this.lblSelecaoCampos.Name = "lblSelecaoCampos";
            this.lblSelecaoCampos.Text = "1. Seleção dos campos";
            // 
            // pnPasso2
            // 
            this.pnPasso2.BackColor = System.Drawing.Color.Transparent;
            this.pnPasso2.Location = new System.Drawing.Point(8, 56);
            this.pnPasso2.Name = "pnPasso2";
            this.pnPasso2.Size = new System.Drawing.Size(164, 32);
            // 
            // lbldados
            // 
            this.lbldados.AutoSize = true;
            this.lbldados.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbldados.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbldados.Location = new System.Drawing.Point(8, 8);
            this.lbldados.Name = "lbldados";
            this.lbldados.Text = "2. Dados";
            // 
            // pnPasso3
            // 
            this.pnPasso3.BackColor = System.Drawing.Color.Transparent;
            this.pnPasso3.Location = new System.Drawing.Point(8, 96);
            this.pnPasso3.Name = "pnPasso3";
            this.pnPasso3.Size = new System.Drawing.Size(164, 32);
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.AutoSize = true;
            this.lblFuncionario.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblFuncionario.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lblFuncionario.Location = new System.Drawing.Point(8, 8);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Text = "3. Funcionários";
            // 
            // pnPasso4
            // 
            this.pnPasso4.BackColor = System.Drawing.Color.Transparent;
            this.pnPasso4.Location = new System.Drawing.Point(8, 136);
            this.pnPasso4.Name = "pnPasso4";
            this.pnPasso4.Size = new System.Drawing.Size(164, 32);
            // 
            // lblAlteracao
            // 
            this.lblAlteracao.AutoSize = true;
            this.lblAlteracao.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAlteracao.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lblAlteracao.Location = new System.Drawing.Point(8, 8);
            this.lblAlteracao.Name = "lblAlteracao";
            this.lblAlteracao.Text = "4. Alteração";
            // 
            // pnBotes1
            // 
            this.pnBotes1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotes1.Name = "pnBotes1";
            this.pnBotes1.Size = new System.Drawing.Size(820, 44);
            // 
            // btnVoltar
            // 
            this.btnVoltar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVoltar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVoltar.Location = new System.Drawing.Point(400, 10);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 26);
            this.btnVoltar.Text = "< &Voltar";
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Location = new System.Drawing.Point(506, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 26);
            this.btnNext.Text = "&Avançar >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnParar
            // 
            this.btnParar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnParar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnParar.Visible = false;
            this.btnParar.Location = new System.Drawing.Point(612, 10);
            this.btnParar.Name = "btnParar";
            this.btnParar.Size = new System.Drawing.Size(90, 26);
            this.btnParar.Text = "&Parar";
            this.btnParar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSair
            // 
            this.btnSair.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSair.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSair.Location = new System.Drawing.Point(708, 10);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.Text = "&Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // tbWizard
            // 
            this.tbWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWizard.Name = "tbWizard";
            // 
            // tbPasso1
            // 
            this.tbPasso1.BackColor = System.Drawing.Color.White;
            this.tbPasso1.Padding = new System.Windows.Forms.Padding(6);
            this.tbPasso1.Name = "tbPasso1";
            this.tbPasso1.Text = "Campos";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label1.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(560, 32);
            this.label1.Text = "Marque os campos que serão alterados nos funcionários";
            // 
            // treeView
            // 
            this.treeView.CheckBoxes = true;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Name = "treeView";
            this.treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(560, 36);
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMarcarTodos.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMarcarTodos.Location = new System.Drawing.Point(0, 6);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(110, 24);
            this.btnMarcarTodos.Text = "&Marcar todos";
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDesmarcarTodos.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(116, 6);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(110, 24);
            this.btnDesmarcarTodos.Text = "&Desmarcar todos";
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // tbLotacao
            // 
            this.tbLotacao.BackColor = System.Drawing.Color.White;
            this.tbLotacao.Padding = new System.Windows.Forms.Padding(6);
            this.tbLotacao.Name = "tbLotacao";
            this.tbLotacao.Text = "Lotação";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label9.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(560, 32);
            this.label9.Text = "Lotação";
            // 
            // pnLotacao
            // 
            this.pnLotacao.AutoScroll = true;
            this.pnLotacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLotacao.Name = "pnLotacao";
            // 
            // pnMesLotacao
            // 
            this.pnMesLotacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMesLotacao.Name = "pnMesLotacao";
            this.pnMesLotacao.Size = new System.Drawing.Size(560, 34);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 9);
            this.label11.Name = "label11";
            this.label11.Text = "Mês da lotação";
            // 
            // cbbMesLotacao
            // 
            this.cbbMesLotacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMesLotacao.Location = new System.Drawing.Point(150, 6);
            this.cbbMesLotacao.Name = "cbbMesLotacao";
            this.cbbMesLotacao.Size = new System.Drawing.Size(160, 21);
            this.cbbMesLotacao.SelectedIndexChanged += new System.EventHandler(this.cbbMes_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(320, 9);
            this.label12.Name = "label12";
            this.label12.Text = "a partir do mês escolhido";
            // 
            // pnOrgao
            // 
            this.pnOrgao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnOrgao.Name = "pnOrgao";
            this.pnOrgao.Size = new System.Drawing.Size(560, 34);
            // 
            // lblOrg
            // 
            this.lblOrg.AutoSize = true;
            this.lblOrg.Location = new System.Drawing.Point(10, 9);
            this.lblOrg.Name = "lblOrg";
            this.lblOrg.Text = "Órgão";
            // 
            // dlOrgao
            // 
            this.dlOrgao.AutoCompleteSearch = false;
            this.dlOrgao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlOrgao.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgao.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlOrgao_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlOrgao_0.DataPropertyName = "cd_orgao";
            dataListColumn_dlOrgao_0.HeaderText = "Código";
            dataListColumn_dlOrgao_0.Name = "cd_orgao";
            dataListColumn_dlOrgao_0.Visible = true;
            dataListColumn_dlOrgao_0.Width = 60;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlOrgao_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlOrgao_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlOrgao_1.DataPropertyName = "nm_orgao";
            dataListColumn_dlOrgao_1.HeaderText = "Órgão";
            dataListColumn_dlOrgao_1.Name = "nm_orgao";
            dataListColumn_dlOrgao_1.Visible = true;
            dataListColumn_dlOrgao_1.Width = 300;
            this.dlOrgao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlOrgao_1);
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlOrgao.DataListConfig.DataListFormSettings.Title = "Órgãos";
            this.dlOrgao.DataListConfig.DisplayMember = "nm_orgao";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlOrgao_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlOrgao_0.DataType = "varchar";
            storedProcedureParameter_dlOrgao_0.Name = "@nu_cnpj";
            storedProcedureParameter_dlOrgao_0.ValueByFrmPrincipal = "nu_cnpj";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlOrgao_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlOrgao_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlOrgao_1.DataType = "varchar";
            storedProcedureParameter_dlOrgao_1.Name = "@dt_ano";
            storedProcedureParameter_dlOrgao_1.ValueByFrmPrincipal = "anoReferencia";
            this.dlOrgao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlOrgao_1);
            this.dlOrgao.DataListConfig.StoredProcedure = "pd_Global_ObterOrgao";
            this.dlOrgao.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlOrgao.LockSize = true;
            this.dlOrgao.MaxLength = 10;
            this.dlOrgao.WidthValue = 60;
            this.dlOrgao.Location = new System.Drawing.Point(150, 6);
            this.dlOrgao.Name = "dlOrgao";
            this.dlOrgao.Size = new System.Drawing.Size(340, 20);
            // 
            // lblListOrgao
            // 
            this.lblListOrgao.AutoSize = true;
            this.lblListOrgao.Location = new System.Drawing.Point(496, 9);
            this.lblListOrgao.Name = "lblListOrgao";
            this.lblListOrgao.Text = "";
            // 
            // pnUniOrc
            // 
            this.pnUniOrc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnUniOrc.Name = "pnUniOrc";
            this.pnUniOrc.Size = new System.Drawing.Size(560, 34);
            // 
            // lblUniOrc
            // 
            this.lblUniOrc.AutoSize = true;
            this.lblUniOrc.Location = new System.Drawing.Point(10, 9);
            this.lblUniOrc.Name = "lblUniOrc";
            this.lblUniOrc.Text = "Unidade Orçamentária";
            // 
            // dlUnidadeOrc
            // 
            this.dlUnidadeOrc.AutoCompleteSearch = false;
            this.dlUnidadeOrc.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlUnidadeOrc.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidadeOrc.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlUnidadeOrc_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlUnidadeOrc_0.DataPropertyName = "cd_unidOrcamentaria";
            dataListColumn_dlUnidadeOrc_0.HeaderText = "Código";
            dataListColumn_dlUnidadeOrc_0.Name = "cd_unidOrcamentaria";
            dataListColumn_dlUnidadeOrc_0.Visible = true;
            dataListColumn_dlUnidadeOrc_0.Width = 60;
            this.dlUnidadeOrc.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlUnidadeOrc_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlUnidadeOrc_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlUnidadeOrc_1.DataPropertyName = "nm_unidOrcamentaria";
            dataListColumn_dlUnidadeOrc_1.HeaderText = "Unidade";
            dataListColumn_dlUnidadeOrc_1.Name = "nm_unidOrcamentaria";
            dataListColumn_dlUnidadeOrc_1.Visible = true;
            dataListColumn_dlUnidadeOrc_1.Width = 300;
            this.dlUnidadeOrc.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlUnidadeOrc_1);
            this.dlUnidadeOrc.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlUnidadeOrc.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlUnidadeOrc.DataListConfig.DataListFormSettings.Title = "Unidades Orçamentárias";
            this.dlUnidadeOrc.DataListConfig.DisplayMember = "nm_unidOrcamentaria";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUnidadeOrc_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUnidadeOrc_0.DataType = "varchar";
            storedProcedureParameter_dlUnidadeOrc_0.Name = "@nu_cnpj";
            storedProcedureParameter_dlUnidadeOrc_0.ValueByFrmPrincipal = "nu_cnpj";
            this.dlUnidadeOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUnidadeOrc_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUnidadeOrc_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUnidadeOrc_1.DataType = "varchar";
            storedProcedureParameter_dlUnidadeOrc_1.Name = "@dt_ano";
            storedProcedureParameter_dlUnidadeOrc_1.ValueByFrmPrincipal = "anoReferencia";
            this.dlUnidadeOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUnidadeOrc_1);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlUnidadeOrc_2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlUnidadeOrc_2.DataType = "varchar";
            storedProcedureParameter_dlUnidadeOrc_2.Name = "@cd_orgao";
            storedProcedureParameter_dlUnidadeOrc_2.ValueBySourceControl = "dlOrgao";
            this.dlUnidadeOrc.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlUnidadeOrc_2);
            this.dlUnidadeOrc.DataListConfig.StoredProcedure = "pd_Global_ObterUnidOrcamentaria";
            this.dlUnidadeOrc.DataListConfig.ValueMember = "cd_unidOrcamentaria";
            this.dlUnidadeOrc.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlUnidadeOrc.LockSize = true;
            this.dlUnidadeOrc.MaxLength = 10;
            this.dlUnidadeOrc.WidthValue = 60;
            this.dlUnidadeOrc.Location = new System.Drawing.Point(150, 6);
            this.dlUnidadeOrc.Name = "dlUnidadeOrc";
            this.dlUnidadeOrc.Size = new System.Drawing.Size(340, 20);
            // 
            // lblListUniOrc
            // 
            this.lblListUniOrc.AutoSize = true;
            this.lblListUniOrc.Location = new System.Drawing.Point(496, 9);
            this.lblListUniOrc.Name = "lblListUniOrc";
            this.lblListUniOrc.Text = "";
            // 
            // pnLocalTrabalho
            // 
            this.pnLocalTrabalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLocalTrabalho.Name = "pnLocalTrabalho";
            this.pnLocalTrabalho.Size = new System.Drawing.Size(560, 34);
            // 
            // lblLocalTrab
            // 
            this.lblLocalTrab.AutoSize = true;
            this.lblLocalTrab.Location = new System.Drawing.Point(10, 9);
            this.lblLocalTrab.Name = "lblLocalTrab";
            this.lblLocalTrab.Text = "Local de Trabalho";
            // 
            // dlLocalTrabalho
            // 
            this.dlLocalTrabalho.AutoCompleteSearch = false;
            this.dlLocalTrabalho.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlLocalTrabalho.BackColor = System.Drawing.Color.Transparent;
            this.dlLocalTrabalho.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlLocalTrabalho_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlLocalTrabalho_0.DataPropertyName = "cd_localtrabalho";
            dataListColumn_dlLocalTrabalho_0.HeaderText = "Código";
            dataListColumn_dlLocalTrabalho_0.Name = "cd_localtrabalho";
            dataListColumn_dlLocalTrabalho_0.Visible = true;
            dataListColumn_dlLocalTrabalho_0.Width = 60;
            this.dlLocalTrabalho.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlLocalTrabalho_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlLocalTrabalho_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlLocalTrabalho_1.DataPropertyName = "nm_localtrabalho";
            dataListColumn_dlLocalTrabalho_1.HeaderText = "Local";
            dataListColumn_dlLocalTrabalho_1.Name = "nm_localtrabalho";
            dataListColumn_dlLocalTrabalho_1.Visible = true;
            dataListColumn_dlLocalTrabalho_1.Width = 300;
            this.dlLocalTrabalho.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlLocalTrabalho_1);
            this.dlLocalTrabalho.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlLocalTrabalho.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlLocalTrabalho.DataListConfig.DataListFormSettings.Title = "Locais de Trabalho";
            this.dlLocalTrabalho.DataListConfig.DisplayMember = "nm_localtrabalho";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlLocalTrabalho_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlLocalTrabalho_0.DataType = "varchar";
            storedProcedureParameter_dlLocalTrabalho_0.Name = "@busca";
            this.dlLocalTrabalho.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlLocalTrabalho_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlLocalTrabalho_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlLocalTrabalho_1.DataType = "varchar";
            storedProcedureParameter_dlLocalTrabalho_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlLocalTrabalho_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlLocalTrabalho.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlLocalTrabalho_1);
            this.dlLocalTrabalho.DataListConfig.StoredProcedure = "pc_Local_trabalho";
            this.dlLocalTrabalho.DataListConfig.ValueMember = "cd_localtrabalho";
            this.dlLocalTrabalho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlLocalTrabalho.LockSize = true;
            this.dlLocalTrabalho.MaxLength = 10;
            this.dlLocalTrabalho.WidthValue = 60;
            this.dlLocalTrabalho.Location = new System.Drawing.Point(150, 6);
            this.dlLocalTrabalho.Name = "dlLocalTrabalho";
            this.dlLocalTrabalho.Size = new System.Drawing.Size(340, 20);
            // 
            // lblListLocalTrabalho
            // 
            this.lblListLocalTrabalho.AutoSize = true;
            this.lblListLocalTrabalho.Location = new System.Drawing.Point(496, 9);
            this.lblListLocalTrabalho.Name = "lblListLocalTrabalho";
            this.lblListLocalTrabalho.Text = "";
            // 
            // pnRegFuncao
            // 
            this.pnRegFuncao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnRegFuncao.Name = "pnRegFuncao";
            this.pnRegFuncao.Size = new System.Drawing.Size(560, 34);
            // 
            // lblRegFuncao
            // 
            this.lblRegFuncao.AutoSize = true;
            this.lblRegFuncao.Location = new System.Drawing.Point(10, 9);
            this.lblRegFuncao.Name = "lblRegFuncao";
            this.lblRegFuncao.Text = "Regime da Função";
            // 
            // dlRegimeFuncionario
            // 
            this.dlRegimeFuncionario.AutoCompleteSearch = false;
            this.dlRegimeFuncionario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlRegimeFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlRegimeFuncionario.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlRegimeFuncionario_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlRegimeFuncionario_0.DataPropertyName = "sq_tipo";
            dataListColumn_dlRegimeFuncionario_0.HeaderText = "Código";
            dataListColumn_dlRegimeFuncionario_0.Name = "sq_tipo";
            dataListColumn_dlRegimeFuncionario_0.Visible = true;
            dataListColumn_dlRegimeFuncionario_0.Width = 60;
            this.dlRegimeFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlRegimeFuncionario_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlRegimeFuncionario_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlRegimeFuncionario_1.DataPropertyName = "nm_tiporegime";
            dataListColumn_dlRegimeFuncionario_1.HeaderText = "Regime";
            dataListColumn_dlRegimeFuncionario_1.Name = "nm_tiporegime";
            dataListColumn_dlRegimeFuncionario_1.Visible = true;
            dataListColumn_dlRegimeFuncionario_1.Width = 300;
            this.dlRegimeFuncionario.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlRegimeFuncionario_1);
            this.dlRegimeFuncionario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlRegimeFuncionario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlRegimeFuncionario.DataListConfig.DataListFormSettings.Title = "Regimes";
            this.dlRegimeFuncionario.DataListConfig.DisplayMember = "nm_tiporegime";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlRegimeFuncionario_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlRegimeFuncionario_0.DataType = "varchar";
            storedProcedureParameter_dlRegimeFuncionario_0.Name = "@busca";
            this.dlRegimeFuncionario.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlRegimeFuncionario_0);
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlRegimeFuncionario_1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlRegimeFuncionario_1.DataType = "varchar";
            storedProcedureParameter_dlRegimeFuncionario_1.Name = "@nu_cnpj";
            storedProcedureParameter_dlRegimeFuncionario_1.ValueByFrmPrincipal = "nu_cnpj";
            this.dlRegimeFuncionario.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlRegimeFuncionario_1);
            this.dlRegimeFuncionario.DataListConfig.StoredProcedure = "pc_Tipo_regime_funcionario";
            this.dlRegimeFuncionario.DataListConfig.ValueMember = "sq_tipo";
            this.dlRegimeFuncionario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlRegimeFuncionario.LockSize = true;
            this.dlRegimeFuncionario.MaxLength = 10;
            this.dlRegimeFuncionario.WidthValue = 60;
            this.dlRegimeFuncionario.Location = new System.Drawing.Point(150, 6);
            this.dlRegimeFuncionario.Name = "dlRegimeFuncionario";
            this.dlRegimeFuncionario.Size = new System.Drawing.Size(340, 20);
            // 
            // lblListRegFuncao
            // 
            this.lblListRegFuncao.AutoSize = true;
            this.lblListRegFuncao.Location = new System.Drawing.Point(496, 9);
            this.lblListRegFuncao.Name = "lblListRegFuncao";
            this.lblListRegFuncao.Text = "";
            // 
            // lblRegimeFuncionario
            // 
            this.lblRegimeFuncionario.AutoSize = true;
            this.lblRegimeFuncionario.Location = new System.Drawing.Point(520, 9);
            this.lblRegimeFuncionario.Name = "lblRegimeFuncionario";
            this.lblRegimeFuncionario.Text = "";
            // 
            // pnCC
            // 
            this.pnCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCC.Name = "pnCC";
            this.pnCC.Size = new System.Drawing.Size(560, 34);
            // 
            // lblCC
            // 
            this.lblCC.AutoSize = true;
            this.lblCC.Location = new System.Drawing.Point(10, 9);
            this.lblCC.Name = "lblCC";
            this.lblCC.Text = "Centro de Custo";
            // 
            // mskCCusto
            // 
            this.mskCCusto.Mask = "99999";
            this.mskCCusto.Location = new System.Drawing.Point(150, 6);
            this.mskCCusto.Name = "mskCCusto";
            this.mskCCusto.Size = new System.Drawing.Size(60, 20);
            // 
            // lblCCusto
            // 
            this.lblCCusto.AutoSize = true;
            this.lblCCusto.Location = new System.Drawing.Point(220, 9);
            this.lblCCusto.Name = "lblCCusto";
            this.lblCCusto.Text = "";
            // 
            // lblListCC
            // 
            this.lblListCC.AutoSize = true;
            this.lblListCC.Location = new System.Drawing.Point(400, 9);
            this.lblListCC.Name = "lblListCC";
            this.lblListCC.Text = "";
            // 
            // tbBanco
            // 
            this.tbBanco.BackColor = System.Drawing.Color.White;
            this.tbBanco.Padding = new System.Windows.Forms.Padding(6);
            this.tbBanco.Name = "tbBanco";
            this.tbBanco.Text = "Dados Bancários";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label2.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(560, 32);
            this.label2.Text = "Dados Bancários";
            // 
            // pnDadosBanco
            // 
            this.pnDadosBanco.AutoScroll = true;
            this.pnDadosBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDadosBanco.Name = "pnDadosBanco";
            // 
            // pnBanco
            // 
            this.pnBanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBanco.Name = "pnBanco";
            this.pnBanco.Size = new System.Drawing.Size(560, 34);
            // 
            // lblBanco
            // 
            this.lblBanco.AutoSize = true;
            this.lblBanco.Location = new System.Drawing.Point(10, 9);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Text = "Banco";
            // 
            // dlBanco
            // 
            this.dlBanco.AutoCompleteSearch = false;
            this.dlBanco.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlBanco.BackColor = System.Drawing.Color.Transparent;
            this.dlBanco.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlBanco_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlBanco_0.DataPropertyName = "cd_banco";
            dataListColumn_dlBanco_0.HeaderText = "Código";
            dataListColumn_dlBanco_0.Name = "cd_banco";
            dataListColumn_dlBanco_0.Visible = true;
            dataListColumn_dlBanco_0.Width = 60;
            this.dlBanco.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlBanco_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlBanco_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlBanco_1.DataPropertyName = "nm_banco";
            dataListColumn_dlBanco_1.HeaderText = "Banco";
            dataListColumn_dlBanco_1.Name = "nm_banco";
            dataListColumn_dlBanco_1.Visible = true;
            dataListColumn_dlBanco_1.Width = 300;
            this.dlBanco.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlBanco_1);
            this.dlBanco.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBanco.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBanco.DataListConfig.DataListFormSettings.Title = "Bancos";
            this.dlBanco.DataListConfig.DisplayMember = "nm_banco";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlBanco_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlBanco_0.DataType = "varchar";
            storedProcedureParameter_dlBanco_0.Name = "@busca";
            this.dlBanco.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlBanco_0);
            this.dlBanco.DataListConfig.StoredProcedure = "pc_Banco";
            this.dlBanco.DataListConfig.ValueMember = "cd_banco";
            this.dlBanco.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlBanco.LockSize = true;
            this.dlBanco.MaxLength = 10;
            this.dlBanco.WidthValue = 60;
            this.dlBanco.Location = new System.Drawing.Point(150, 6);
            this.dlBanco.Name = "dlBanco";
            this.dlBanco.Size = new System.Drawing.Size(340, 20);
            this.dlBanco.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlBanco_AfterLoadedValueMember);
            this.dlBanco.ValueChanged += new System.EventHandler(this.dlBanco_ValueChanged);
            // 
            // pnAgencia
            // 
            this.pnAgencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnAgencia.Name = "pnAgencia";
            this.pnAgencia.Size = new System.Drawing.Size(560, 34);
            // 
            // lblAgencia
            // 
            this.lblAgencia.AutoSize = true;
            this.lblAgencia.Location = new System.Drawing.Point(10, 9);
            this.lblAgencia.Name = "lblAgencia";
            this.lblAgencia.Text = "Agência";
            // 
            // mskAgencia
            // 
            this.mskAgencia.Location = new System.Drawing.Point(150, 6);
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.Size = new System.Drawing.Size(80, 20);
            // 
            // pnOperacao
            // 
            this.pnOperacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnOperacao.Name = "pnOperacao";
            this.pnOperacao.Size = new System.Drawing.Size(560, 34);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 9);
            this.label16.Name = "label16";
            this.label16.Text = "Operação";
            // 
            // mskTipoOperacao
            // 
            this.mskTipoOperacao.Mask = "999";
            this.mskTipoOperacao.Location = new System.Drawing.Point(150, 6);
            this.mskTipoOperacao.Name = "mskTipoOperacao";
            this.mskTipoOperacao.Size = new System.Drawing.Size(50, 20);
            // 
            // tbEnio
            // 
            this.tbEnio.BackColor = System.Drawing.Color.White;
            this.tbEnio.Padding = new System.Windows.Forms.Padding(6);
            this.tbEnio.Name = "tbEnio";
            this.tbEnio.Text = "Ênios";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label4.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(560, 32);
            this.label4.Text = "Ênios / Eventos Especiais";
            // 
            // pnEnio
            // 
            this.pnEnio.AutoScroll = true;
            this.pnEnio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnEnio.Name = "pnEnio";
            // 
            // gbEnio
            // 
            this.gbEnio.Location = new System.Drawing.Point(10, 6);
            this.gbEnio.Name = "gbEnio";
            this.gbEnio.Size = new System.Drawing.Size(540, 170);
            this.gbEnio.Text = "Ênios";
            // 
            // flowLayoutPanelEnio
            // 
            this.flowLayoutPanelEnio.Location = new System.Drawing.Point(10, 20);
            this.flowLayoutPanelEnio.Name = "flowLayoutPanelEnio";
            this.flowLayoutPanelEnio.Size = new System.Drawing.Size(520, 30);
            // 
            // chkAnuenio
            // 
            this.chkAnuenio.AutoSize = true;
            this.chkAnuenio.Name = "chkAnuenio";
            this.chkAnuenio.Text = "Anuênio";
            // 
            // chkBienio
            // 
            this.chkBienio.AutoSize = true;
            this.chkBienio.Name = "chkBienio";
            this.chkBienio.Text = "Biênio";
            // 
            // chkTrienio
            // 
            this.chkTrienio.AutoSize = true;
            this.chkTrienio.Name = "chkTrienio";
            this.chkTrienio.Text = "Triênio";
            // 
            // chkQuadrienio
            // 
            this.chkQuadrienio.AutoSize = true;
            this.chkQuadrienio.Name = "chkQuadrienio";
            this.chkQuadrienio.Text = "Quadriênio";
            // 
            // chkQuinquenio
            // 
            this.chkQuinquenio.AutoSize = true;
            this.chkQuinquenio.Name = "chkQuinquenio";
            this.chkQuinquenio.Text = "Quinquênio";
            // 
            // pnEventosEspeciais
            // 
            this.pnEventosEspeciais.Location = new System.Drawing.Point(10, 56);
            this.pnEventosEspeciais.Name = "pnEventosEspeciais";
            this.pnEventosEspeciais.Size = new System.Drawing.Size(520, 30);
            // 
            // chkOutros
            // 
            this.chkOutros.AutoSize = true;
            this.chkOutros.Location = new System.Drawing.Point(4, 6);
            this.chkOutros.Name = "chkOutros";
            this.chkOutros.Text = "Eventos especiais";
            // 
            // panelAjustarQuantidade
            // 
            this.panelAjustarQuantidade.Location = new System.Drawing.Point(10, 92);
            this.panelAjustarQuantidade.Name = "panelAjustarQuantidade";
            this.panelAjustarQuantidade.Size = new System.Drawing.Size(520, 56);
            // 
            // chkAjustarEnio
            // 
            this.chkAjustarEnio.AutoSize = true;
            this.chkAjustarEnio.Location = new System.Drawing.Point(4, 6);
            this.chkAjustarEnio.Name = "chkAjustarEnio";
            this.chkAjustarEnio.Text = "Ajustar a quantidade de ênios";
            // 
            // lblCessado
            // 
            this.lblCessado.AutoSize = true;
            this.lblCessado.Location = new System.Drawing.Point(4, 34);
            this.lblCessado.Name = "lblCessado";
            this.lblCessado.Text = "Cessado em (ano/mês)";
            // 
            // mskAnoMesAjusteEnio
            // 
            this.mskAnoMesAjusteEnio.ReadOnly = true;
            this.mskAnoMesAjusteEnio.Location = new System.Drawing.Point(150, 31);
            this.mskAnoMesAjusteEnio.Name = "mskAnoMesAjusteEnio";
            this.mskAnoMesAjusteEnio.Size = new System.Drawing.Size(70, 20);
            // 
            // tbLancamento
            // 
            this.tbLancamento.BackColor = System.Drawing.Color.White;
            this.tbLancamento.Padding = new System.Windows.Forms.Padding(6);
            this.tbLancamento.Name = "tbLancamento";
            this.tbLancamento.Text = "Lançamento";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label17.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label17.Dock = System.Windows.Forms.DockStyle.Top;
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(560, 32);
            this.label17.Text = "Lançamento";
            // 
            // pnLancamento
            // 
            this.pnLancamento.AutoScroll = true;
            this.pnLancamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLancamento.Name = "pnLancamento";
            // 
            // pnGerarLancamento
            // 
            this.pnGerarLancamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnGerarLancamento.Name = "pnGerarLancamento";
            this.pnGerarLancamento.Size = new System.Drawing.Size(560, 34);
            // 
            // chkGerarLancamento
            // 
            this.chkGerarLancamento.AutoSize = true;
            this.chkGerarLancamento.Location = new System.Drawing.Point(10, 8);
            this.chkGerarLancamento.Name = "chkGerarLancamento";
            this.chkGerarLancamento.Text = "Gerar lançamentos automáticos (fixos)";
            // 
            // pnGerarAdiantamento
            // 
            this.pnGerarAdiantamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnGerarAdiantamento.Name = "pnGerarAdiantamento";
            this.pnGerarAdiantamento.Size = new System.Drawing.Size(560, 34);
            // 
            // chkGerarAdiantamento
            // 
            this.chkGerarAdiantamento.AutoSize = true;
            this.chkGerarAdiantamento.Location = new System.Drawing.Point(10, 8);
            this.chkGerarAdiantamento.Name = "chkGerarAdiantamento";
            this.chkGerarAdiantamento.Text = "Gerar adiantamento quinzenal";
            // 
            // tbConcurso
            // 
            this.tbConcurso.BackColor = System.Drawing.Color.White;
            this.tbConcurso.Padding = new System.Windows.Forms.Padding(6);
            this.tbConcurso.Name = "tbConcurso";
            this.tbConcurso.Text = "Concurso";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label18.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(560, 32);
            this.label18.Text = "Concurso";
            // 
            // pnConcurso
            // 
            this.pnConcurso.AutoScroll = true;
            this.pnConcurso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnConcurso.Name = "pnConcurso";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(10, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 60);
            this.groupBox1.Text = "Concurso";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 27);
            this.label22.Name = "label22";
            this.label22.Text = "Concurso";
            // 
            // cbbConcurso
            // 
            this.cbbConcurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbConcurso.Location = new System.Drawing.Point(150, 24);
            this.cbbConcurso.Name = "cbbConcurso";
            this.cbbConcurso.Size = new System.Drawing.Size(200, 21);
            // 
            // tbSefip
            // 
            this.tbSefip.BackColor = System.Drawing.Color.White;
            this.tbSefip.Padding = new System.Windows.Forms.Padding(6);
            this.tbSefip.Name = "tbSefip";
            this.tbSefip.Text = "Sefip";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label19.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label19.Dock = System.Windows.Forms.DockStyle.Top;
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(560, 32);
            this.label19.Text = "SEFIP";
            // 
            // pnSefip
            // 
            this.pnSefip.AutoScroll = true;
            this.pnSefip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSefip.Name = "pnSefip";
            // 
            // pnDeclaraSefip
            // 
            this.pnDeclaraSefip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDeclaraSefip.Name = "pnDeclaraSefip";
            this.pnDeclaraSefip.Size = new System.Drawing.Size(560, 34);
            // 
            // lblDeclaraSefip
            // 
            this.lblDeclaraSefip.AutoSize = true;
            this.lblDeclaraSefip.Location = new System.Drawing.Point(10, 9);
            this.lblDeclaraSefip.Name = "lblDeclaraSefip";
            this.lblDeclaraSefip.Text = "Declara SEFIP";
            // 
            // chkDeclaraSefip
            // 
            this.chkDeclaraSefip.AutoSize = true;
            this.chkDeclaraSefip.Location = new System.Drawing.Point(150, 8);
            this.chkDeclaraSefip.Name = "chkDeclaraSefip";
            this.chkDeclaraSefip.Text = "Sim";
            // 
            // pnTpOcorrencia
            // 
            this.pnTpOcorrencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTpOcorrencia.Name = "pnTpOcorrencia";
            this.pnTpOcorrencia.Size = new System.Drawing.Size(560, 34);
            // 
            // lblTpOcorrencia
            // 
            this.lblTpOcorrencia.AutoSize = true;
            this.lblTpOcorrencia.Location = new System.Drawing.Point(10, 9);
            this.lblTpOcorrencia.Name = "lblTpOcorrencia";
            this.lblTpOcorrencia.Text = "Ocorrência";
            // 
            // dlTipoOcorrencia
            // 
            this.dlTipoOcorrencia.AutoCompleteSearch = false;
            this.dlTipoOcorrencia.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTipoOcorrencia.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoOcorrencia.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlTipoOcorrencia_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlTipoOcorrencia_0.DataPropertyName = "tp_ocorrencia";
            dataListColumn_dlTipoOcorrencia_0.HeaderText = "Código";
            dataListColumn_dlTipoOcorrencia_0.Name = "tp_ocorrencia";
            dataListColumn_dlTipoOcorrencia_0.Visible = true;
            dataListColumn_dlTipoOcorrencia_0.Width = 60;
            this.dlTipoOcorrencia.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlTipoOcorrencia_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlTipoOcorrencia_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlTipoOcorrencia_1.DataPropertyName = "nm_tpOcorrencia";
            dataListColumn_dlTipoOcorrencia_1.HeaderText = "Ocorrência";
            dataListColumn_dlTipoOcorrencia_1.Name = "nm_tpOcorrencia";
            dataListColumn_dlTipoOcorrencia_1.Visible = true;
            dataListColumn_dlTipoOcorrencia_1.Width = 300;
            this.dlTipoOcorrencia.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlTipoOcorrencia_1);
            this.dlTipoOcorrencia.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTipoOcorrencia.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTipoOcorrencia.DataListConfig.DataListFormSettings.Title = "Ocorrências da SEFIP";
            this.dlTipoOcorrencia.DataListConfig.DisplayMember = "nm_tpOcorrencia";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlTipoOcorrencia_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlTipoOcorrencia_0.DataType = "varchar";
            storedProcedureParameter_dlTipoOcorrencia_0.Name = "@busca";
            this.dlTipoOcorrencia.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlTipoOcorrencia_0);
            this.dlTipoOcorrencia.DataListConfig.StoredProcedure = "pd_RH_ConsOcorrenciaSefip";
            this.dlTipoOcorrencia.DataListConfig.ValueMember = "tp_ocorrencia";
            this.dlTipoOcorrencia.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlTipoOcorrencia.LockSize = true;
            this.dlTipoOcorrencia.MaxLength = 10;
            this.dlTipoOcorrencia.WidthValue = 60;
            this.dlTipoOcorrencia.Location = new System.Drawing.Point(150, 6);
            this.dlTipoOcorrencia.Name = "dlTipoOcorrencia";
            this.dlTipoOcorrencia.Size = new System.Drawing.Size(340, 20);
            // 
            // pnTpCategoria
            // 
            this.pnTpCategoria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTpCategoria.Name = "pnTpCategoria";
            this.pnTpCategoria.Size = new System.Drawing.Size(560, 34);
            // 
            // lblTpCategoria
            // 
            this.lblTpCategoria.AutoSize = true;
            this.lblTpCategoria.Location = new System.Drawing.Point(10, 9);
            this.lblTpCategoria.Name = "lblTpCategoria";
            this.lblTpCategoria.Text = "Categoria";
            // 
            // dlTpCategoria
            // 
            this.dlTpCategoria.AutoCompleteSearch = false;
            this.dlTpCategoria.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTpCategoria.BackColor = System.Drawing.Color.Transparent;
            this.dlTpCategoria.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlTpCategoria_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlTpCategoria_0.DataPropertyName = "tp_categoria";
            dataListColumn_dlTpCategoria_0.HeaderText = "Código";
            dataListColumn_dlTpCategoria_0.Name = "tp_categoria";
            dataListColumn_dlTpCategoria_0.Visible = true;
            dataListColumn_dlTpCategoria_0.Width = 60;
            this.dlTpCategoria.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlTpCategoria_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlTpCategoria_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlTpCategoria_1.DataPropertyName = "nm_tpCategoria";
            dataListColumn_dlTpCategoria_1.HeaderText = "Categoria";
            dataListColumn_dlTpCategoria_1.Name = "nm_tpCategoria";
            dataListColumn_dlTpCategoria_1.Visible = true;
            dataListColumn_dlTpCategoria_1.Width = 300;
            this.dlTpCategoria.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlTpCategoria_1);
            this.dlTpCategoria.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTpCategoria.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTpCategoria.DataListConfig.DataListFormSettings.Title = "Categorias da SEFIP";
            this.dlTpCategoria.DataListConfig.DisplayMember = "nm_tpCategoria";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlTpCategoria_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlTpCategoria_0.DataType = "varchar";
            storedProcedureParameter_dlTpCategoria_0.Name = "@busca";
            this.dlTpCategoria.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlTpCategoria_0);
            this.dlTpCategoria.DataListConfig.StoredProcedure = "pd_RH_ConsCategoriaSefip";
            this.dlTpCategoria.DataListConfig.ValueMember = "tp_categoria";
            this.dlTpCategoria.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlTpCategoria.LockSize = true;
            this.dlTpCategoria.MaxLength = 10;
            this.dlTpCategoria.WidthValue = 60;
            this.dlTpCategoria.Location = new System.Drawing.Point(150, 6);
            this.dlTpCategoria.Name = "dlTpCategoria";
            this.dlTpCategoria.Size = new System.Drawing.Size(340, 20);
            // 
            // lblListTpCategoria
            // 
            this.lblListTpCategoria.AutoSize = true;
            this.lblListTpCategoria.Location = new System.Drawing.Point(496, 9);
            this.lblListTpCategoria.Name = "lblListTpCategoria";
            this.lblListTpCategoria.Text = "";
            // 
            // tbRais
            // 
            this.tbRais.BackColor = System.Drawing.Color.White;
            this.tbRais.Padding = new System.Windows.Forms.Padding(6);
            this.tbRais.Name = "tbRais";
            this.tbRais.Text = "Rais";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label20.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(560, 32);
            this.label20.Text = "RAIS";
            // 
            // pnRais
            // 
            this.pnRais.AutoScroll = true;
            this.pnRais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRais.Name = "pnRais";
            // 
            // pnDeclaraRais
            // 
            this.pnDeclaraRais.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDeclaraRais.Name = "pnDeclaraRais";
            this.pnDeclaraRais.Size = new System.Drawing.Size(560, 34);
            // 
            // lblDeclaraRais
            // 
            this.lblDeclaraRais.AutoSize = true;
            this.lblDeclaraRais.Location = new System.Drawing.Point(10, 9);
            this.lblDeclaraRais.Name = "lblDeclaraRais";
            this.lblDeclaraRais.Text = "Declara RAIS";
            // 
            // chkDeclaraRais
            // 
            this.chkDeclaraRais.AutoSize = true;
            this.chkDeclaraRais.Location = new System.Drawing.Point(150, 8);
            this.chkDeclaraRais.Name = "chkDeclaraRais";
            this.chkDeclaraRais.Text = "Sim";
            // 
            // pnVinculo
            // 
            this.pnVinculo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnVinculo.Name = "pnVinculo";
            this.pnVinculo.Size = new System.Drawing.Size(560, 34);
            // 
            // lblVinculoRais
            // 
            this.lblVinculoRais.AutoSize = true;
            this.lblVinculoRais.Location = new System.Drawing.Point(10, 9);
            this.lblVinculoRais.Name = "lblVinculoRais";
            this.lblVinculoRais.Text = "Vínculo";
            // 
            // dlVinculoRais
            // 
            this.dlVinculoRais.AutoCompleteSearch = false;
            this.dlVinculoRais.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlVinculoRais.BackColor = System.Drawing.Color.Transparent;
            this.dlVinculoRais.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlVinculoRais_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlVinculoRais_0.DataPropertyName = "tp_vinculoRais";
            dataListColumn_dlVinculoRais_0.HeaderText = "Código";
            dataListColumn_dlVinculoRais_0.Name = "tp_vinculoRais";
            dataListColumn_dlVinculoRais_0.Visible = true;
            dataListColumn_dlVinculoRais_0.Width = 60;
            this.dlVinculoRais.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlVinculoRais_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlVinculoRais_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlVinculoRais_1.DataPropertyName = "nm_tpVinculoRais";
            dataListColumn_dlVinculoRais_1.HeaderText = "Vínculo";
            dataListColumn_dlVinculoRais_1.Name = "nm_tpVinculoRais";
            dataListColumn_dlVinculoRais_1.Visible = true;
            dataListColumn_dlVinculoRais_1.Width = 300;
            this.dlVinculoRais.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlVinculoRais_1);
            this.dlVinculoRais.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlVinculoRais.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlVinculoRais.DataListConfig.DataListFormSettings.Title = "Vínculos da RAIS";
            this.dlVinculoRais.DataListConfig.DisplayMember = "nm_tpVinculoRais";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlVinculoRais_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlVinculoRais_0.DataType = "varchar";
            storedProcedureParameter_dlVinculoRais_0.Name = "@busca";
            this.dlVinculoRais.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlVinculoRais_0);
            this.dlVinculoRais.DataListConfig.StoredProcedure = "pd_RH_ConsVinculoRais";
            this.dlVinculoRais.DataListConfig.ValueMember = "tp_vinculoRais";
            this.dlVinculoRais.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlVinculoRais.LockSize = true;
            this.dlVinculoRais.MaxLength = 10;
            this.dlVinculoRais.WidthValue = 60;
            this.dlVinculoRais.Location = new System.Drawing.Point(150, 6);
            this.dlVinculoRais.Name = "dlVinculoRais";
            this.dlVinculoRais.Size = new System.Drawing.Size(340, 20);
            // 
            // lblListVinculoRais
            // 
            this.lblListVinculoRais.AutoSize = true;
            this.lblListVinculoRais.Location = new System.Drawing.Point(496, 9);
            this.lblListVinculoRais.Name = "lblListVinculoRais";
            this.lblListVinculoRais.Text = "";
            // 
            // tbSiope
            // 
            this.tbSiope.BackColor = System.Drawing.Color.White;
            this.tbSiope.Padding = new System.Windows.Forms.Padding(6);
            this.tbSiope.Name = "tbSiope";
            this.tbSiope.Text = "SIOPE";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label8.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(560, 32);
            this.label8.Text = "SIOPE";
            // 
            // pnSiope
            // 
            this.pnSiope.AutoScroll = true;
            this.pnSiope.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSiope.Name = "pnSiope";
            // 
            // pnMesSIOPE
            // 
            this.pnMesSIOPE.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMesSIOPE.Name = "pnMesSIOPE";
            this.pnMesSIOPE.Size = new System.Drawing.Size(560, 34);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 9);
            this.label13.Name = "label13";
            this.label13.Text = "Mês";
            // 
            // cbbMesSIOPE
            // 
            this.cbbMesSIOPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMesSIOPE.Location = new System.Drawing.Point(150, 6);
            this.cbbMesSIOPE.Name = "cbbMesSIOPE";
            this.cbbMesSIOPE.Size = new System.Drawing.Size(160, 21);
            this.cbbMesSIOPE.SelectedIndexChanged += new System.EventHandler(this.cbbMes_SelectedIndexChanged);
            // 
            // pnAplicacaoSIOPE
            // 
            this.pnAplicacaoSIOPE.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnAplicacaoSIOPE.Name = "pnAplicacaoSIOPE";
            this.pnAplicacaoSIOPE.Size = new System.Drawing.Size(560, 34);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 9);
            this.label10.Name = "label10";
            this.label10.Text = "Aplicação (profissional)";
            // 
            // cbTipoMedico
            // 
            this.cbTipoMedico.AutoSize = true;
            this.cbTipoMedico.Location = new System.Drawing.Point(150, 8);
            this.cbTipoMedico.Name = "cbTipoMedico";
            this.cbTipoMedico.Text = "Médico";
            // 
            // cbTipoEnfermeiro
            // 
            this.cbTipoEnfermeiro.AutoSize = true;
            this.cbTipoEnfermeiro.Location = new System.Drawing.Point(230, 8);
            this.cbTipoEnfermeiro.Name = "cbTipoEnfermeiro";
            this.cbTipoEnfermeiro.Text = "Enfermeiro";
            // 
            // cbTipoOdonto
            // 
            this.cbTipoOdonto.AutoSize = true;
            this.cbTipoOdonto.Location = new System.Drawing.Point(330, 8);
            this.cbTipoOdonto.Name = "cbTipoOdonto";
            this.cbTipoOdonto.Text = "Odontólogo";
            // 
            // pnCategoriaSIOPE
            // 
            this.pnCategoriaSIOPE.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCategoriaSIOPE.Name = "pnCategoriaSIOPE";
            this.pnCategoriaSIOPE.Size = new System.Drawing.Size(560, 34);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(10, 9);
            this.label129.Name = "label129";
            this.label129.Text = "Categoria";
            // 
            // dlSiope
            // 
            this.dlSiope.AutoCompleteSearch = false;
            this.dlSiope.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSiope.BackColor = System.Drawing.Color.Transparent;
            this.dlSiope.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiope_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiope_0.DataPropertyName = "cd_categoria";
            dataListColumn_dlSiope_0.HeaderText = "Código";
            dataListColumn_dlSiope_0.Name = "cd_categoria";
            dataListColumn_dlSiope_0.Visible = true;
            dataListColumn_dlSiope_0.Width = 60;
            this.dlSiope.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiope_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiope_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiope_1.DataPropertyName = "nm_categoria";
            dataListColumn_dlSiope_1.HeaderText = "Categoria";
            dataListColumn_dlSiope_1.Name = "nm_categoria";
            dataListColumn_dlSiope_1.Visible = true;
            dataListColumn_dlSiope_1.Width = 250;
            this.dlSiope.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiope_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiope_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiope_2.DataPropertyName = "tp_categoria";
            dataListColumn_dlSiope_2.HeaderText = "Tipo";
            dataListColumn_dlSiope_2.Name = "tp_categoria";
            dataListColumn_dlSiope_2.Visible = true;
            dataListColumn_dlSiope_2.Width = 40;
            dataListColumn_dlSiope_2.TargetControl = "txtCategoriaSiope";
            this.dlSiope.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiope_2);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiope_3 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiope_3.DataPropertyName = "nm_tipocategoria";
            dataListColumn_dlSiope_3.HeaderText = "Descrição";
            dataListColumn_dlSiope_3.Name = "nm_tipocategoria";
            dataListColumn_dlSiope_3.Visible = true;
            dataListColumn_dlSiope_3.Width = 150;
            dataListColumn_dlSiope_3.TargetControl = "lblListCategoriaSiope";
            this.dlSiope.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiope_3);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiope_4 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiope_4.DataPropertyName = "sq_tiposiope";
            dataListColumn_dlSiope_4.HeaderText = "Seq.";
            dataListColumn_dlSiope_4.Name = "sq_tiposiope";
            dataListColumn_dlSiope_4.Visible = true;
            dataListColumn_dlSiope_4.Width = 40;
            dataListColumn_dlSiope_4.DataKey = true;
            this.dlSiope.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiope_4);
            this.dlSiope.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSiope.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSiope.DataListConfig.DataListFormSettings.Title = "Categorias do SIOPE";
            this.dlSiope.DataListConfig.DisplayMember = "nm_categoria";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlSiope_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlSiope_0.DataType = "varchar";
            storedProcedureParameter_dlSiope_0.Name = "@busca";
            this.dlSiope.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlSiope_0);
            this.dlSiope.DataListConfig.StoredProcedure = "pd_RH_Tipo_siope";
            this.dlSiope.DataListConfig.ValueMember = "cd_categoria";
            this.dlSiope.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlSiope.LockSize = true;
            this.dlSiope.MaxLength = 10;
            this.dlSiope.WidthValue = 60;
            this.dlSiope.Required = true;
            this.dlSiope.RequiredText = "Categoria SIOPE";
            this.dlSiope.Location = new System.Drawing.Point(150, 6);
            this.dlSiope.Name = "dlSiope";
            this.dlSiope.Size = new System.Drawing.Size(340, 20);
            this.dlSiope.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSiope_AfterLoadedValueMember);
            // 
            // pnSiopeSituacao
            // 
            this.pnSiopeSituacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSiopeSituacao.Name = "pnSiopeSituacao";
            this.pnSiopeSituacao.Size = new System.Drawing.Size(560, 34);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 9);
            this.label21.Name = "label21";
            this.label21.Text = "Situação";
            // 
            // dlSiopeSituacao
            // 
            this.dlSiopeSituacao.AutoCompleteSearch = false;
            this.dlSiopeSituacao.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSiopeSituacao.BackColor = System.Drawing.Color.Transparent;
            this.dlSiopeSituacao.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiopeSituacao_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiopeSituacao_0.DataPropertyName = "cd_siopeSituacao";
            dataListColumn_dlSiopeSituacao_0.HeaderText = "Código";
            dataListColumn_dlSiopeSituacao_0.Name = "cd_siopeSituacao";
            dataListColumn_dlSiopeSituacao_0.Visible = true;
            dataListColumn_dlSiopeSituacao_0.Width = 60;
            this.dlSiopeSituacao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiopeSituacao_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiopeSituacao_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiopeSituacao_1.DataPropertyName = "nm_siopesituacao";
            dataListColumn_dlSiopeSituacao_1.HeaderText = "Situação";
            dataListColumn_dlSiopeSituacao_1.Name = "nm_siopesituacao";
            dataListColumn_dlSiopeSituacao_1.Visible = true;
            dataListColumn_dlSiopeSituacao_1.Width = 250;
            this.dlSiopeSituacao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiopeSituacao_1);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSiopeSituacao_2 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSiopeSituacao_2.DataPropertyName = "id_siopeSituacao";
            dataListColumn_dlSiopeSituacao_2.HeaderText = "Id";
            dataListColumn_dlSiopeSituacao_2.Name = "id_siopeSituacao";
            dataListColumn_dlSiopeSituacao_2.Visible = true;
            dataListColumn_dlSiopeSituacao_2.Width = 40;
            dataListColumn_dlSiopeSituacao_2.DataKey = true;
            this.dlSiopeSituacao.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSiopeSituacao_2);
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSiopeSituacao.DataListConfig.DataListFormSettings.Title = "Situações do SIOPE";
            this.dlSiopeSituacao.DataListConfig.DisplayMember = "nm_siopesituacao";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlSiopeSituacao_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlSiopeSituacao_0.DataType = "varchar";
            storedProcedureParameter_dlSiopeSituacao_0.Name = "@busca";
            this.dlSiopeSituacao.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlSiopeSituacao_0);
            this.dlSiopeSituacao.DataListConfig.StoredProcedure = "pd_RH_Tipo_Siope_Situacao";
            this.dlSiopeSituacao.DataListConfig.ValueMember = "cd_siopeSituacao";
            this.dlSiopeSituacao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlSiopeSituacao.LockSize = true;
            this.dlSiopeSituacao.MaxLength = 10;
            this.dlSiopeSituacao.WidthValue = 60;
            this.dlSiopeSituacao.Required = true;
            this.dlSiopeSituacao.RequiredText = "Situação";
            this.dlSiopeSituacao.Location = new System.Drawing.Point(150, 6);
            this.dlSiopeSituacao.Name = "dlSiopeSituacao";
            this.dlSiopeSituacao.Size = new System.Drawing.Size(340, 20);
            // 
            // tbContracheque
            // 
            this.tbContracheque.BackColor = System.Drawing.Color.White;
            this.tbContracheque.Padding = new System.Windows.Forms.Padding(6);
            this.tbContracheque.Name = "tbContracheque";
            this.tbContracheque.Text = "Contracheque";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label7.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(560, 32);
            this.label7.Text = "ContraCheque Online";
            // 
            // pnContraCheque
            // 
            this.pnContraCheque.AutoScroll = true;
            this.pnContraCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnContraCheque.Name = "pnContraCheque";
            // 
            // groupBox15
            // 
            this.groupBox15.Location = new System.Drawing.Point(10, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(540, 110);
            this.groupBox15.Text = "Acesso ao contracheque online";
            // 
            // chkAtivoContraCheque
            // 
            this.chkAtivoContraCheque.AutoSize = true;
            this.chkAtivoContraCheque.Location = new System.Drawing.Point(12, 22);
            this.chkAtivoContraCheque.Name = "chkAtivoContraCheque";
            this.chkAtivoContraCheque.Text = "Ativo";
            // 
            // chkSolicitarAlteracao
            // 
            this.chkSolicitarAlteracao.AutoSize = true;
            this.chkSolicitarAlteracao.Location = new System.Drawing.Point(12, 46);
            this.chkSolicitarAlteracao.Name = "chkSolicitarAlteracao";
            this.chkSolicitarAlteracao.Text = "Solicitar a alteração da senha no primeiro acesso";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(12, 77);
            this.label69.Name = "label69";
            this.label69.Text = "Senha";
            // 
            // txtSenhaContraCheque
            // 
            this.txtSenhaContraCheque.UseSystemPasswordChar = true;
            this.txtSenhaContraCheque.Location = new System.Drawing.Point(150, 74);
            this.txtSenhaContraCheque.Name = "txtSenhaContraCheque";
            this.txtSenhaContraCheque.Size = new System.Drawing.Size(140, 20);
            // 
            // tbSindicato
            // 
            this.tbSindicato.BackColor = System.Drawing.Color.White;
            this.tbSindicato.Padding = new System.Windows.Forms.Padding(6);
            this.tbSindicato.Name = "tbSindicato";
            this.tbSindicato.Text = "Sindicato";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label6.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(560, 32);
            this.label6.Text = "Sindicato";
            // 
            // panel15
            // 
            this.panel15.AutoScroll = true;
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Name = "panel15";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(10, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(540, 60);
            this.groupBox2.Text = "Sindicato do cargo";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(10, 27);
            this.label93.Name = "label93";
            this.label93.Text = "Sindicato";
            // 
            // dlSindicato
            // 
            this.dlSindicato.AutoCompleteSearch = false;
            this.dlSindicato.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlSindicato.BackColor = System.Drawing.Color.Transparent;
            this.dlSindicato.DataListConfig.DataBase = "alriRia_Contabilis";
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSindicato_0 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSindicato_0.DataPropertyName = "nu_cnpjsindicato";
            dataListColumn_dlSindicato_0.HeaderText = "CNPJ";
            dataListColumn_dlSindicato_0.Name = "nu_cnpjsindicato";
            dataListColumn_dlSindicato_0.Visible = true;
            dataListColumn_dlSindicato_0.Width = 120;
            this.dlSindicato.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSindicato_0);
            _ixvivex.Tauro.Components.DataListColumn dataListColumn_dlSindicato_1 = new _ixvivex.Tauro.Components.DataListColumn();
            dataListColumn_dlSindicato_1.DataPropertyName = "nm_sindicato";
            dataListColumn_dlSindicato_1.HeaderText = "Sindicato";
            dataListColumn_dlSindicato_1.Name = "nm_sindicato";
            dataListColumn_dlSindicato_1.Visible = true;
            dataListColumn_dlSindicato_1.Width = 300;
            this.dlSindicato.DataListConfig.DataListColumnCollection.Add(dataListColumn_dlSindicato_1);
            this.dlSindicato.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlSindicato.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlSindicato.DataListConfig.DataListFormSettings.Title = "Sindicatos";
            this.dlSindicato.DataListConfig.DisplayMember = "nm_sindicato";
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter_dlSindicato_0 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            storedProcedureParameter_dlSindicato_0.DataType = "varchar";
            storedProcedureParameter_dlSindicato_0.Name = "@busca";
            this.dlSindicato.DataListConfig.ParameterCollection.Add(storedProcedureParameter_dlSindicato_0);
            this.dlSindicato.DataListConfig.StoredProcedure = "pc_Sindicato";
            this.dlSindicato.DataListConfig.ValueMember = "nu_cnpjsindicato";
            this.dlSindicato.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Normal;
            this.dlSindicato.LockSize = true;
            this.dlSindicato.MaxLength = 14;
            this.dlSindicato.WidthValue = 60;
            this.dlSindicato.Location = new System.Drawing.Point(150, 24);
            this.dlSindicato.Name = "dlSindicato";
            this.dlSindicato.Size = new System.Drawing.Size(340, 20);
            // 
            // tbPasso3
            // 
            this.tbPasso3.BackColor = System.Drawing.Color.White;
            this.tbPasso3.Name = "tbPasso3";
            this.tbPasso3.Text = "Funcionários";
            // 
            // toolStripFuncionario
            // 
            this.toolStripFuncionario.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFuncionario.Name = "toolStripFuncionario";
            // 
            // txtPesquisar
            // 
            this.txtPesquisar.ToolTipText = "Nome, CPF ou matrícula (vazio: todos os ativos)";
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Size = new System.Drawing.Size(220, 25);
            // 
            // tsPesquisar
            // 
            this.tsPesquisar.Name = "tsPesquisar";
            this.tsPesquisar.Text = "&Adicionar";
            this.tsPesquisar.Click += new System.EventHandler(this.tsPesquisar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsExcluir
            // 
            this.tsExcluir.Name = "tsExcluir";
            this.tsExcluir.Text = "&Retirar da lista";
            this.tsExcluir.Click += new System.EventHandler(this.tsExcluir_Click);
            this.toolStripFuncionario.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.txtPesquisar, this.tsPesquisar, this.toolStripSeparator1, this.tsExcluir });
            // 
            // gridAlteracaoGrupo
            // 
            this.gridAlteracaoGrupo.AllowUserToAddRows = false;
            this.gridAlteracaoGrupo.AllowUserToDeleteRows = false;
            this.gridAlteracaoGrupo.ReadOnly = true;
            this.gridAlteracaoGrupo.RowHeadersVisible = false;
            this.gridAlteracaoGrupo.BackgroundColor = System.Drawing.Color.White;
            this.gridAlteracaoGrupo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAlteracaoGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAlteracaoGrupo.Name = "gridAlteracaoGrupo";
            this.gridAlteracaoGrupo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAlteracaoGrupo_CellContentClick);
            this.gridAlteracaoGrupo.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAlteracaoGrupo_CellMouseEnter);
            // 
            // im_status
            // 
            this.im_status.DataPropertyName = "im_status";
            this.im_status.HeaderText = "";
            this.im_status.Width = 30;
            this.im_status.Visible = true;
            this.im_status.Name = "im_status";
            // 
            // nu_matriculaGrupo
            // 
            this.nu_matriculaGrupo.DataPropertyName = "nu_matricula";
            this.nu_matriculaGrupo.HeaderText = "Matrícula";
            this.nu_matriculaGrupo.Width = 90;
            this.nu_matriculaGrupo.Visible = true;
            this.nu_matriculaGrupo.Name = "nu_matriculaGrupo";
            // 
            // nu_cpffuncGrupo
            // 
            this.nu_cpffuncGrupo.DataPropertyName = "nu_cpfFunc";
            this.nu_cpffuncGrupo.HeaderText = "CPF";
            this.nu_cpffuncGrupo.Width = 100;
            this.nu_cpffuncGrupo.Visible = true;
            this.nu_cpffuncGrupo.Name = "nu_cpffuncGrupo";
            // 
            // nm_funcionarioGrupo
            // 
            this.nm_funcionarioGrupo.DataPropertyName = "nm_funcionario";
            this.nm_funcionarioGrupo.HeaderText = "Nome";
            this.nm_funcionarioGrupo.Width = 260;
            this.nm_funcionarioGrupo.Visible = true;
            this.nm_funcionarioGrupo.Name = "nm_funcionarioGrupo";
            // 
            // ds_status
            // 
            this.ds_status.DataPropertyName = "ds_status";
            this.ds_status.HeaderText = "Situação";
            this.ds_status.Width = 80;
            this.ds_status.Visible = true;
            this.ds_status.Name = "ds_status";
            // 
            // lb_erroMensagem
            // 
            this.lb_erroMensagem.DataPropertyName = "lb_erroMensagem";
            this.lb_erroMensagem.HeaderText = "Erro";
            this.lb_erroMensagem.Width = 60;
            this.lb_erroMensagem.Visible = false;
            this.lb_erroMensagem.Name = "lb_erroMensagem";
            // 
            // ds_erroMensagem
            // 
            this.ds_erroMensagem.DataPropertyName = "ds_erroMensagem";
            this.ds_erroMensagem.HeaderText = "Mensagem";
            this.ds_erroMensagem.Width = 200;
            this.ds_erroMensagem.Visible = false;
            this.ds_erroMensagem.Name = "ds_erroMensagem";
            this.gridAlteracaoGrupo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.im_status, this.nu_matriculaGrupo, this.nu_cpffuncGrupo, this.nm_funcionarioGrupo, this.ds_status, this.lb_erroMensagem, this.ds_erroMensagem });
            // 
            // panelEx4
            // 
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(560, 30);
            // 
            // lblTotalFunc
            // 
            this.lblTotalFunc.AutoSize = true;
            this.lblTotalFunc.Location = new System.Drawing.Point(6, 8);
            this.lblTotalFunc.Name = "lblTotalFunc";
            this.lblTotalFunc.Text = "Total de funcionários: 0";
            // 
            // lblProcessando
            // 
            this.lblProcessando.AutoSize = true;
            this.lblProcessando.Location = new System.Drawing.Point(190, 8);
            this.lblProcessando.Name = "lblProcessando";
            this.lblProcessando.Text = "";
            // 
            // pbAlteracaoEmGrupo
            // 
            this.pbAlteracaoEmGrupo.TextVisible = true;
            this.pbAlteracaoEmGrupo.Location = new System.Drawing.Point(400, 5);
            this.pbAlteracaoEmGrupo.Name = "pbAlteracaoEmGrupo";
            this.pbAlteracaoEmGrupo.Size = new System.Drawing.Size(200, 20);
            // 
            // monthBrush
            // 
            this.monthBrush.MaxSelectionCount = 1;
            this.monthBrush.Visible = false;
            this.monthBrush.Location = new System.Drawing.Point(0, 0);
            this.monthBrush.Name = "monthBrush";
            // 
            // imageListGif
            // 
            this.imageListGif.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListGif.Images.AddRange(new System.Drawing.Image[] { global::Contabilis.Properties.Resources.icoCarregando, global::Contabilis.Properties.Resources.icoCarregando, global::Contabilis.Properties.Resources.icoCarregando, global::Contabilis.Properties.Resources.icoCarregando, global::Contabilis.Properties.Resources.icoCarregando, global::Contabilis.Properties.Resources.icoCarregando, global::Contabilis.Properties.Resources.icoCarregando });
            // 
            // timerGif
            // 
            this.timerGif.Interval = 150;
            this.timerGif.Tick += new System.EventHandler(this.timerGif_Tick);
            // 
            // inputDialog
            // 
            this.panel11.Controls.Add(this.pnPasso1);
            this.panel11.Controls.Add(this.pnPasso2);
            this.panel11.Controls.Add(this.pnPasso3);
            this.panel11.Controls.Add(this.pnPasso4);
            this.pnPasso1.Controls.Add(this.lblSelecaoCampos);
            this.pnPasso2.Controls.Add(this.lbldados);
            this.pnPasso3.Controls.Add(this.lblFuncionario);
            this.pnPasso4.Controls.Add(this.lblAlteracao);
            this.pnBotes1.Controls.Add(this.btnVoltar);
            this.pnBotes1.Controls.Add(this.btnNext);
            this.pnBotes1.Controls.Add(this.btnParar);
            this.pnBotes1.Controls.Add(this.btnSair);
            this.pnBotes1.Controls.Add(this.monthBrush);
            this.tbWizard.Controls.Add(this.tbPasso1);
            this.tbWizard.Controls.Add(this.tbLotacao);
            this.tbWizard.Controls.Add(this.tbBanco);
            this.tbWizard.Controls.Add(this.tbEnio);
            this.tbWizard.Controls.Add(this.tbLancamento);
            this.tbWizard.Controls.Add(this.tbConcurso);
            this.tbWizard.Controls.Add(this.tbSefip);
            this.tbWizard.Controls.Add(this.tbRais);
            this.tbWizard.Controls.Add(this.tbSiope);
            this.tbWizard.Controls.Add(this.tbContracheque);
            this.tbWizard.Controls.Add(this.tbSindicato);
            this.tbWizard.Controls.Add(this.tbPasso3);
            this.tbPasso1.Controls.Add(this.treeView);
            this.tbPasso1.Controls.Add(this.panel7);
            this.tbPasso1.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.btnMarcarTodos);
            this.panel7.Controls.Add(this.btnDesmarcarTodos);
            this.tbLotacao.Controls.Add(this.pnLotacao);
            this.tbLotacao.Controls.Add(this.label9);
            this.pnLotacao.Controls.Add(this.pnCC);
            this.pnLotacao.Controls.Add(this.pnRegFuncao);
            this.pnLotacao.Controls.Add(this.pnLocalTrabalho);
            this.pnLotacao.Controls.Add(this.pnUniOrc);
            this.pnLotacao.Controls.Add(this.pnOrgao);
            this.pnLotacao.Controls.Add(this.pnMesLotacao);
            this.pnMesLotacao.Controls.Add(this.label11);
            this.pnMesLotacao.Controls.Add(this.cbbMesLotacao);
            this.pnMesLotacao.Controls.Add(this.label12);
            this.pnOrgao.Controls.Add(this.lblOrg);
            this.pnOrgao.Controls.Add(this.dlOrgao);
            this.pnOrgao.Controls.Add(this.lblListOrgao);
            this.pnUniOrc.Controls.Add(this.lblUniOrc);
            this.pnUniOrc.Controls.Add(this.dlUnidadeOrc);
            this.pnUniOrc.Controls.Add(this.lblListUniOrc);
            this.pnLocalTrabalho.Controls.Add(this.lblLocalTrab);
            this.pnLocalTrabalho.Controls.Add(this.dlLocalTrabalho);
            this.pnLocalTrabalho.Controls.Add(this.lblListLocalTrabalho);
            this.pnRegFuncao.Controls.Add(this.lblRegFuncao);
            this.pnRegFuncao.Controls.Add(this.dlRegimeFuncionario);
            this.pnRegFuncao.Controls.Add(this.lblListRegFuncao);
            this.pnRegFuncao.Controls.Add(this.lblRegimeFuncionario);
            this.pnCC.Controls.Add(this.lblCC);
            this.pnCC.Controls.Add(this.mskCCusto);
            this.pnCC.Controls.Add(this.lblCCusto);
            this.pnCC.Controls.Add(this.lblListCC);
            this.tbBanco.Controls.Add(this.pnDadosBanco);
            this.tbBanco.Controls.Add(this.label2);
            this.pnDadosBanco.Controls.Add(this.pnOperacao);
            this.pnDadosBanco.Controls.Add(this.pnAgencia);
            this.pnDadosBanco.Controls.Add(this.pnBanco);
            this.pnBanco.Controls.Add(this.lblBanco);
            this.pnBanco.Controls.Add(this.dlBanco);
            this.pnAgencia.Controls.Add(this.lblAgencia);
            this.pnAgencia.Controls.Add(this.mskAgencia);
            this.pnOperacao.Controls.Add(this.label16);
            this.pnOperacao.Controls.Add(this.mskTipoOperacao);
            this.tbEnio.Controls.Add(this.pnEnio);
            this.tbEnio.Controls.Add(this.label4);
            this.pnEnio.Controls.Add(this.gbEnio);
            this.gbEnio.Controls.Add(this.flowLayoutPanelEnio);
            this.gbEnio.Controls.Add(this.pnEventosEspeciais);
            this.gbEnio.Controls.Add(this.panelAjustarQuantidade);
            this.flowLayoutPanelEnio.Controls.Add(this.chkAnuenio);
            this.flowLayoutPanelEnio.Controls.Add(this.chkBienio);
            this.flowLayoutPanelEnio.Controls.Add(this.chkTrienio);
            this.flowLayoutPanelEnio.Controls.Add(this.chkQuadrienio);
            this.flowLayoutPanelEnio.Controls.Add(this.chkQuinquenio);
            this.pnEventosEspeciais.Controls.Add(this.chkOutros);
            this.panelAjustarQuantidade.Controls.Add(this.chkAjustarEnio);
            this.panelAjustarQuantidade.Controls.Add(this.lblCessado);
            this.panelAjustarQuantidade.Controls.Add(this.mskAnoMesAjusteEnio);
            this.tbLancamento.Controls.Add(this.pnLancamento);
            this.tbLancamento.Controls.Add(this.label17);
            this.pnLancamento.Controls.Add(this.pnGerarAdiantamento);
            this.pnLancamento.Controls.Add(this.pnGerarLancamento);
            this.pnGerarLancamento.Controls.Add(this.chkGerarLancamento);
            this.pnGerarAdiantamento.Controls.Add(this.chkGerarAdiantamento);
            this.tbConcurso.Controls.Add(this.pnConcurso);
            this.tbConcurso.Controls.Add(this.label18);
            this.pnConcurso.Controls.Add(this.groupBox1);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.cbbConcurso);
            this.tbSefip.Controls.Add(this.pnSefip);
            this.tbSefip.Controls.Add(this.label19);
            this.pnSefip.Controls.Add(this.pnTpCategoria);
            this.pnSefip.Controls.Add(this.pnTpOcorrencia);
            this.pnSefip.Controls.Add(this.pnDeclaraSefip);
            this.pnDeclaraSefip.Controls.Add(this.lblDeclaraSefip);
            this.pnDeclaraSefip.Controls.Add(this.chkDeclaraSefip);
            this.pnTpOcorrencia.Controls.Add(this.lblTpOcorrencia);
            this.pnTpOcorrencia.Controls.Add(this.dlTipoOcorrencia);
            this.pnTpCategoria.Controls.Add(this.lblTpCategoria);
            this.pnTpCategoria.Controls.Add(this.dlTpCategoria);
            this.pnTpCategoria.Controls.Add(this.lblListTpCategoria);
            this.tbRais.Controls.Add(this.pnRais);
            this.tbRais.Controls.Add(this.label20);
            this.pnRais.Controls.Add(this.pnVinculo);
            this.pnRais.Controls.Add(this.pnDeclaraRais);
            this.pnDeclaraRais.Controls.Add(this.lblDeclaraRais);
            this.pnDeclaraRais.Controls.Add(this.chkDeclaraRais);
            this.pnVinculo.Controls.Add(this.lblVinculoRais);
            this.pnVinculo.Controls.Add(this.dlVinculoRais);
            this.pnVinculo.Controls.Add(this.lblListVinculoRais);
            this.tbSiope.Controls.Add(this.pnSiope);
            this.tbSiope.Controls.Add(this.label8);
            this.pnSiope.Controls.Add(this.pnSiopeSituacao);
            this.pnSiope.Controls.Add(this.pnCategoriaSIOPE);
            this.pnSiope.Controls.Add(this.pnAplicacaoSIOPE);
            this.pnSiope.Controls.Add(this.pnMesSIOPE);
            this.pnMesSIOPE.Controls.Add(this.label13);
            this.pnMesSIOPE.Controls.Add(this.cbbMesSIOPE);
            this.pnAplicacaoSIOPE.Controls.Add(this.label10);
            this.pnAplicacaoSIOPE.Controls.Add(this.cbTipoMedico);
            this.pnAplicacaoSIOPE.Controls.Add(this.cbTipoEnfermeiro);
            this.pnAplicacaoSIOPE.Controls.Add(this.cbTipoOdonto);
            this.pnCategoriaSIOPE.Controls.Add(this.label129);
            this.pnCategoriaSIOPE.Controls.Add(this.dlSiope);
            this.pnSiopeSituacao.Controls.Add(this.label21);
            this.pnSiopeSituacao.Controls.Add(this.dlSiopeSituacao);
            this.tbContracheque.Controls.Add(this.pnContraCheque);
            this.tbContracheque.Controls.Add(this.label7);
            this.pnContraCheque.Controls.Add(this.groupBox15);
            this.groupBox15.Controls.Add(this.chkAtivoContraCheque);
            this.groupBox15.Controls.Add(this.chkSolicitarAlteracao);
            this.groupBox15.Controls.Add(this.label69);
            this.groupBox15.Controls.Add(this.txtSenhaContraCheque);
            this.tbSindicato.Controls.Add(this.panel15);
            this.tbSindicato.Controls.Add(this.label6);
            this.panel15.Controls.Add(this.groupBox2);
            this.groupBox2.Controls.Add(this.label93);
            this.groupBox2.Controls.Add(this.dlSindicato);
            this.tbPasso3.Controls.Add(this.gridAlteracaoGrupo);
            this.tbPasso3.Controls.Add(this.panelEx4);
            this.tbPasso3.Controls.Add(this.toolStripFuncionario);
            this.panelEx4.Controls.Add(this.lblTotalFunc);
            this.panelEx4.Controls.Add(this.lblProcessando);
            this.panelEx4.Controls.Add(this.pbAlteracaoEmGrupo);
            // 
            // frmCadFuncionarioRHCascata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 540);
            this.MinimumSize = new System.Drawing.Size(760, 520);
            this.Name = "frmCadFuncionarioRHCascata";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração em Grupo de Funcionários";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadFuncionarioRHCascata_FormClosing);
            this.Load += new System.EventHandler(this.frmCadFuncionarioRHCascata_Load);
            this.Controls.Add(this.tbWizard);
            this.Controls.Add(this.pnBotes1);
            this.Controls.Add(this.panel11);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
