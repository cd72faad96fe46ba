namespace ContabilisComponents.Processo.Forms
{
    /// <summary>
    /// Cadastro do processo (protocolo): a disposição dos controles — o processo e a solicitação, os dados do processo jurídico,
    /// as partes envolvidas, a petição, a tramitação (setor de origem, de destino, destinatário e despacho), o roteiro, os
    /// documentos exigidos e os anexos.
    /// </summary>
    partial class frmCadProcesso
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravarProcesso = new System.Windows.Forms.ToolStripButton();
            this.btnExcluirProcesso = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.sepRascunho = new System.Windows.Forms.ToolStripSeparator();
            this.btnModoRascunho = new System.Windows.Forms.ToolStripButton();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.tabPeticao = new System.Windows.Forms.TabPage();
            this.tabTramitar = new System.Windows.Forms.TabPage();
            this.tabRoteiro = new System.Windows.Forms.TabPage();
            this.tabDocExigidos = new System.Windows.Forms.TabPage();
            this.tabAnexo = new System.Windows.Forms.TabPage();
            this.gbxProcesso = new System.Windows.Forms.GroupBox();
            this.lblNuProcesso = new System.Windows.Forms.Label();
            this.mskNuProcesso = new System.Windows.Forms.MaskedTextBox();
            this.lblDataEntrada = new System.Windows.Forms.Label();
            this.txtDataEntrada = new _ixvivex.Tauro.Components.MaskDate();
            this.chkTipoJuridico = new System.Windows.Forms.CheckBox();
            this.chkExclusivo = new System.Windows.Forms.CheckBox();
            this.lblTipoSolicitacao = new System.Windows.Forms.Label();
            this.dlTipoSolicitacao = new _ixvivex.Tauro.Components.DataList();
            this.lblSolicitacao = new System.Windows.Forms.Label();
            this.dlSolicitacao = new _ixvivex.Tauro.Components.DataList();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.pnJuridico = new System.Windows.Forms.Panel();
            this.lblCNJ = new System.Windows.Forms.Label();
            this.mskCNJ = new System.Windows.Forms.MaskedTextBox();
            this.lblProcurador = new System.Windows.Forms.Label();
            this.dlProcurador = new _ixvivex.Tauro.Components.DataList();
            this.lblTipoDireito = new System.Windows.Forms.Label();
            this.dlTipoDireito = new _ixvivex.Tauro.Components.DataList();
            this.lblPossibilidade = new System.Windows.Forms.Label();
            this.cbPossibilidade = new System.Windows.Forms.ComboBox();
            this.lblPedido = new System.Windows.Forms.Label();
            this.mskPedido = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblAceito = new System.Windows.Forms.Label();
            this.mskAceito = new _ixvivex.Tauro.Components.MaskMoney();
            this.grbPartesEnvolvidas = new System.Windows.Forms.GroupBox();
            this.tabControlInteressado = new System.Windows.Forms.TabControl();
            this.tabParteEnvolvida = new System.Windows.Forms.TabPage();
            this.pnTipoParteEnvolvida = new System.Windows.Forms.Panel();
            this.lblTipoParteEnvolvida = new System.Windows.Forms.Label();
            this.dlTipoParteEnvolvida = new _ixvivex.Tauro.Components.DataList();
            this.rdOrgao = new System.Windows.Forms.RadioButton();
            this.rdFornecedor = new System.Windows.Forms.RadioButton();
            this.rdFuncionario = new System.Windows.Forms.RadioButton();
            this.rdContibuinte = new System.Windows.Forms.RadioButton();
            this.lblParteEnvolvida = new System.Windows.Forms.Label();
            this.dlParteEnvolvida = new _ixvivex.Tauro.Components.DataList();
            this.lblUnidOrcamentaria = new System.Windows.Forms.Label();
            this.dlUnidOrcamentaria = new _ixvivex.Tauro.Components.DataList();
            this.tsParteEnvolvida = new System.Windows.Forms.ToolStrip();
            this.btnAdicionarInteressado = new System.Windows.Forms.ToolStripButton();
            this.btnRemoverInteressado = new System.Windows.Forms.ToolStripButton();
            this.btnCancelarInteressado = new System.Windows.Forms.Button();
            this.pnInteressados = new System.Windows.Forms.Panel();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.gvInteressados = new System.Windows.Forms.DataGridView();
            this.lblTotalRegistro = new System.Windows.Forms.Label();
            this.colChkItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoInteressado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsParteEnvolvida = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarParteEnvolvida = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDataPeticao = new System.Windows.Forms.Label();
            this.mskDataPeticao = new _ixvivex.Tauro.Components.MaskDate();
            this.lblLocalizacao = new System.Windows.Forms.Label();
            this.txtLocalizacao = new System.Windows.Forms.TextBox();
            this.lblPeticao = new System.Windows.Forms.Label();
            this.txtPeticao = new System.Windows.Forms.TextBox();
            this.splitTramitacao = new System.Windows.Forms.SplitContainer();
            this.gbxSetorOrigem = new System.Windows.Forms.GroupBox();
            this.lblOrgaoOrigem = new System.Windows.Forms.Label();
            this.dlOrgaoOrigem = new _ixvivex.Tauro.Components.DataList();
            this.lblUnidOrcOrigem = new System.Windows.Forms.Label();
            this.dlUnidOrcOrigem = new _ixvivex.Tauro.Components.DataList();
            this.lblSetorOrigem = new System.Windows.Forms.Label();
            this.dlSetorOrigem = new _ixvivex.Tauro.Components.DataList();
            this.gbxSetorDestino = new System.Windows.Forms.GroupBox();
            this.lblOrgaoDestino = new System.Windows.Forms.Label();
            this.dlOrgaoDestino = new _ixvivex.Tauro.Components.DataList();
            this.lblUnidOrcDestino = new System.Windows.Forms.Label();
            this.dlUnidOrcDestino = new _ixvivex.Tauro.Components.DataList();
            this.lblSetorDestino = new System.Windows.Forms.Label();
            this.dlSetorDestino = new _ixvivex.Tauro.Components.DataList();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.dlUsuario = new _ixvivex.Tauro.Components.DataList();
            this.wbLotacaoInexistente = new DevComponents.DotNetBar.Controls.WarningBox();
            this.btnTramitacaoCollapsed = new DevComponents.DotNetBar.ButtonX();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabDespacho = new System.Windows.Forms.TabPage();
            this.tabSetores = new System.Windows.Forms.TabPage();
            this.lblTipoDespacho = new System.Windows.Forms.Label();
            this.dlTipoDespacho = new _ixvivex.Tauro.Components.DataList();
            this.lblObrDespacho = new System.Windows.Forms.Label();
            this.txtDespacho = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.gvSetores = new System.Windows.Forms.DataGridView();
            this.gvRoteiro = new System.Windows.Forms.DataGridView();
            this.gvDocumento = new System.Windows.Forms.DataGridView();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.bgwPartesEnvolvidas = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(860, 32);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.TabIndex = 0;
            this.pnTopo.Controls.Add(this.lblTitulo);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(560, 6);
            this.lblTitulo.Size = new System.Drawing.Size(290, 22);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTitulo.Text = "Processo";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnGravarProcesso, this.btnExcluirProcesso, this.btnCancelar, this.sepRascunho, this.btnModoRascunho });
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Name = "toolStrip";
            // 
            // btnGravarProcesso
            // 
            this.btnGravarProcesso.Name = "btnGravarProcesso";
            this.btnGravarProcesso.Text = "Enviar";
            this.btnGravarProcesso.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGravarProcesso.Click += new System.EventHandler(this.btnGravarProcesso_Click);
            // 
            // btnExcluirProcesso
            // 
            this.btnExcluirProcesso.Name = "btnExcluirProcesso";
            this.btnExcluirProcesso.Text = "Excluir";
            this.btnExcluirProcesso.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnExcluirProcesso.Click += new System.EventHandler(this.btnExcluirProcesso_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnModoRascunho
            // 
            this.btnModoRascunho.Name = "btnModoRascunho";
            this.btnModoRascunho.Text = "Modo Rascunho";
            this.btnModoRascunho.CheckOnClick = true;
            this.btnModoRascunho.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnModoRascunho.ToolTipText = "Grava o processo como rascunho, sem enviá-lo";
            this.sepRascunho.Name = "sepRascunho";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Controls.Add(this.tabCadastro);
            this.tabControl.Controls.Add(this.tabPeticao);
            this.tabControl.Controls.Add(this.tabTramitar);
            this.tabControl.Controls.Add(this.tabRoteiro);
            this.tabControl.Controls.Add(this.tabDocExigidos);
            this.tabControl.Controls.Add(this.tabAnexo);
            this.tabControl.Location = new System.Drawing.Point(0, 57);
            this.tabControl.Size = new System.Drawing.Size(860, 583);
            this.tabControl.Name = "tabControl";
            this.tabControl.TabIndex = 1;
            // 
            // tabCadastro
            // 
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabPeticao
            // 
            this.tabPeticao.Name = "tabPeticao";
            this.tabPeticao.Text = "Petição";
            this.tabPeticao.UseVisualStyleBackColor = true;
            this.tabPeticao.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabTramitar
            // 
            this.tabTramitar.Name = "tabTramitar";
            this.tabTramitar.Text = "Tramitação";
            this.tabTramitar.UseVisualStyleBackColor = true;
            this.tabTramitar.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabRoteiro
            // 
            this.tabRoteiro.Name = "tabRoteiro";
            this.tabRoteiro.Text = "Roteiro";
            this.tabRoteiro.UseVisualStyleBackColor = true;
            this.tabRoteiro.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabDocExigidos
            // 
            this.tabDocExigidos.Name = "tabDocExigidos";
            this.tabDocExigidos.Text = "Documentos Exigidos";
            this.tabDocExigidos.UseVisualStyleBackColor = true;
            this.tabDocExigidos.Padding = new System.Windows.Forms.Padding(3);
            // 
            // tabAnexo
            // 
            this.tabAnexo.Name = "tabAnexo";
            this.tabAnexo.Text = "Anexo";
            this.tabAnexo.UseVisualStyleBackColor = true;
            this.tabAnexo.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Controls.Add(this.pnInteressados);
            this.tabCadastro.Controls.Add(this.grbPartesEnvolvidas);
            this.tabCadastro.Controls.Add(this.pnJuridico);
            this.tabCadastro.Controls.Add(this.gbxProcesso);
            // 
            // gbxProcesso
            // 
            this.gbxProcesso.Text = "Processo";
            this.gbxProcesso.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxProcesso.Location = new System.Drawing.Point(3, 3);
            this.gbxProcesso.Size = new System.Drawing.Size(846, 150);
            this.gbxProcesso.Name = "gbxProcesso";
            this.gbxProcesso.TabIndex = 0;
            this.gbxProcesso.Controls.Add(this.lblNuProcesso);
            this.gbxProcesso.Controls.Add(this.mskNuProcesso);
            this.gbxProcesso.Controls.Add(this.lblDataEntrada);
            this.gbxProcesso.Controls.Add(this.txtDataEntrada);
            this.gbxProcesso.Controls.Add(this.chkTipoJuridico);
            this.gbxProcesso.Controls.Add(this.chkExclusivo);
            this.gbxProcesso.Controls.Add(this.lblTipoSolicitacao);
            this.gbxProcesso.Controls.Add(this.dlTipoSolicitacao);
            this.gbxProcesso.Controls.Add(this.lblSolicitacao);
            this.gbxProcesso.Controls.Add(this.dlSolicitacao);
            this.gbxProcesso.Controls.Add(this.lblDescricao);
            this.gbxProcesso.Controls.Add(this.txtDescricao);
            // 
            // lblNuProcesso
            // 
            this.lblNuProcesso.Location = new System.Drawing.Point(10, 22);
            this.lblNuProcesso.Size = new System.Drawing.Size(80, 15);
            this.lblNuProcesso.Name = "lblNuProcesso";
            this.lblNuProcesso.Text = "Nº Processo";
            // 
            // mskNuProcesso
            // 
            this.mskNuProcesso.Location = new System.Drawing.Point(110, 19);
            this.mskNuProcesso.Size = new System.Drawing.Size(90, 20);
            this.mskNuProcesso.Name = "mskNuProcesso";
            this.mskNuProcesso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            this.mskNuProcesso.TabIndex = 0;
            this.mskNuProcesso.ReadOnly = true;
            this.mskNuProcesso.TabStop = false;
            // 
            // lblDataEntrada
            // 
            this.lblDataEntrada.Location = new System.Drawing.Point(215, 22);
            this.lblDataEntrada.Size = new System.Drawing.Size(40, 15);
            this.lblDataEntrada.Name = "lblDataEntrada";
            this.lblDataEntrada.Text = "Data";
            // 
            // txtDataEntrada
            // 
            this.txtDataEntrada.Location = new System.Drawing.Point(255, 18);
            this.txtDataEntrada.Size = new System.Drawing.Size(100, 21);
            this.txtDataEntrada.Name = "txtDataEntrada";
            this.txtDataEntrada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            this.txtDataEntrada.TabIndex = 1;
            this.txtDataEntrada.ReadOnly = true;
            this.txtDataEntrada.BackColor = System.Drawing.Color.Transparent;
            // 
            // chkTipoJuridico
            // 
            this.chkTipoJuridico.Location = new System.Drawing.Point(380, 20);
            this.chkTipoJuridico.Size = new System.Drawing.Size(130, 18);
            this.chkTipoJuridico.Name = "chkTipoJuridico";
            this.chkTipoJuridico.TabIndex = 2;
            this.chkTipoJuridico.Text = "Processo Jurídico";
            this.chkTipoJuridico.CheckedChanged += new System.EventHandler(this.chkTipoJuridico_CheckedChanged);
            // 
            // chkExclusivo
            // 
            this.chkExclusivo.Location = new System.Drawing.Point(520, 20);
            this.chkExclusivo.Size = new System.Drawing.Size(200, 18);
            this.chkExclusivo.Name = "chkExclusivo";
            this.chkExclusivo.TabIndex = 3;
            this.chkExclusivo.Text = "Destino pessoal (confidencial)";
            // 
            // lblTipoSolicitacao
            // 
            this.lblTipoSolicitacao.Location = new System.Drawing.Point(10, 48);
            this.lblTipoSolicitacao.Size = new System.Drawing.Size(100, 15);
            this.lblTipoSolicitacao.Name = "lblTipoSolicitacao";
            this.lblTipoSolicitacao.Text = "Tipo Solicitação";
            // 
            // dlTipoSolicitacao
            // 
            this.dlTipoSolicitacao.Location = new System.Drawing.Point(110, 45);
            this.dlTipoSolicitacao.Size = new System.Drawing.Size(720, 20);
            this.dlTipoSolicitacao.Name = "dlTipoSolicitacao";
            this.dlTipoSolicitacao.TabIndex = 4;
            this.dlTipoSolicitacao.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoSolicitacao.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "sq_tiposolicitacao", DataPropertyName = "sq_tiposolicitacao", HeaderText = "Código", Width = 60, Visible = true });
            this.dlTipoSolicitacao.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_tiposolicitacao", DataPropertyName = "nm_tiposolicitacao", HeaderText = "Tipo de Solicitação", Width = 300, Visible = true });
            this.dlTipoSolicitacao.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlTipoSolicitacao.DataListConfig.StoredProcedure = "pc_Tipo_solicitacao";
            this.dlTipoSolicitacao.DataListConfig.ValueMember = "sq_tiposolicitacao";
            this.dlTipoSolicitacao.DataListConfig.DisplayMember = "nm_tiposolicitacao";
            this.dlTipoSolicitacao.DataListConfig.DataListFormSettings.Title = "Tipo de Solicitação";
            this.dlTipoSolicitacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlTipoSolicitacao.WidthValue = 90;
            this.dlTipoSolicitacao.MinLengthSearch = 0;
            // 
            // lblSolicitacao
            // 
            this.lblSolicitacao.Location = new System.Drawing.Point(10, 74);
            this.lblSolicitacao.Size = new System.Drawing.Size(100, 15);
            this.lblSolicitacao.Name = "lblSolicitacao";
            this.lblSolicitacao.Text = "Solicitação";
            // 
            // dlSolicitacao
            // 
            this.dlSolicitacao.Location = new System.Drawing.Point(110, 71);
            this.dlSolicitacao.Size = new System.Drawing.Size(720, 20);
            this.dlSolicitacao.Name = "dlSolicitacao";
            this.dlSolicitacao.TabIndex = 5;
            this.dlSolicitacao.BackColor = System.Drawing.Color.Transparent;
            this.dlSolicitacao.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "sq_solicitacao", DataPropertyName = "sq_solicitacao", HeaderText = "Código", Width = 60, Visible = true });
            this.dlSolicitacao.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_solicitacao", DataPropertyName = "nm_solicitacao", HeaderText = "Solicitação", Width = 300, Visible = true });
            this.dlSolicitacao.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_tipoSolicitacao", DataPropertyName = "nm_tipoSolicitacao", HeaderText = "Tipo", Width = 200, Visible = true });
            this.dlSolicitacao.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "sq_tipoSolicitacao", DataPropertyName = "sq_tipoSolicitacao", HeaderText = "", Width = 0, Visible = false });
            this.dlSolicitacao.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlSolicitacao.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@sq_tiposolicitacao", DataType = "varchar", ValueBySourceControl = "dlTipoSolicitacao" });
            this.dlSolicitacao.DataListConfig.StoredProcedure = "pd_Processo_Solicitacao_Processo";
            this.dlSolicitacao.DataListConfig.ValueMember = "sq_solicitacao";
            this.dlSolicitacao.DataListConfig.DisplayMember = "nm_solicitacao";
            this.dlSolicitacao.DataListConfig.DataListFormSettings.Title = "Solicitação de Processo";
            this.dlSolicitacao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlSolicitacao.WidthValue = 90;
            this.dlSolicitacao.MinLengthSearch = 0;
            this.dlSolicitacao.Required = true;
            this.dlSolicitacao.RequiredText = "Solicitação";
            this.dlSolicitacao.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSolicitacao_AfterLoadedValueMember);
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(10, 99);
            this.lblDescricao.Size = new System.Drawing.Size(100, 15);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Assunto";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(110, 97);
            this.txtDescricao.Size = new System.Drawing.Size(720, 44);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.TabIndex = 6;
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Tag = "Assunto";
            this.txtDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // pnJuridico
            // 
            this.pnJuridico.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnJuridico.Visible = false;
            this.pnJuridico.Location = new System.Drawing.Point(3, 153);
            this.pnJuridico.Size = new System.Drawing.Size(846, 78);
            this.pnJuridico.Name = "pnJuridico";
            this.pnJuridico.TabIndex = 1;
            this.pnJuridico.Controls.Add(this.lblCNJ);
            this.pnJuridico.Controls.Add(this.mskCNJ);
            this.pnJuridico.Controls.Add(this.lblProcurador);
            this.pnJuridico.Controls.Add(this.dlProcurador);
            this.pnJuridico.Controls.Add(this.lblTipoDireito);
            this.pnJuridico.Controls.Add(this.dlTipoDireito);
            this.pnJuridico.Controls.Add(this.lblPossibilidade);
            this.pnJuridico.Controls.Add(this.cbPossibilidade);
            this.pnJuridico.Controls.Add(this.lblPedido);
            this.pnJuridico.Controls.Add(this.mskPedido);
            this.pnJuridico.Controls.Add(this.lblAceito);
            this.pnJuridico.Controls.Add(this.mskAceito);
            // 
            // lblCNJ
            // 
            this.lblCNJ.Location = new System.Drawing.Point(10, 6);
            this.lblCNJ.Size = new System.Drawing.Size(100, 15);
            this.lblCNJ.Name = "lblCNJ";
            this.lblCNJ.Text = "Nº CNJ";
            // 
            // mskCNJ
            // 
            this.mskCNJ.Location = new System.Drawing.Point(110, 3);
            this.mskCNJ.Size = new System.Drawing.Size(180, 20);
            this.mskCNJ.Name = "mskCNJ";
            this.mskCNJ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            this.mskCNJ.TabIndex = 0;
            this.mskCNJ.Mask = "0000000-00.0000.0.00.0000";
            // 
            // lblPossibilidade
            // 
            this.lblPossibilidade.Location = new System.Drawing.Point(310, 6);
            this.lblPossibilidade.Size = new System.Drawing.Size(80, 15);
            this.lblPossibilidade.Name = "lblPossibilidade";
            this.lblPossibilidade.Text = "Possibilidade";
            // 
            // cbPossibilidade
            // 
            this.cbPossibilidade.Location = new System.Drawing.Point(390, 3);
            this.cbPossibilidade.Size = new System.Drawing.Size(150, 21);
            this.cbPossibilidade.Name = "cbPossibilidade";
            this.cbPossibilidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            this.cbPossibilidade.TabIndex = 1;
            this.cbPossibilidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPossibilidade.Items.AddRange(new object[] { "", "Provável", "Possível", "Remota" });
            // 
            // lblProcurador
            // 
            this.lblProcurador.Location = new System.Drawing.Point(10, 31);
            this.lblProcurador.Size = new System.Drawing.Size(100, 15);
            this.lblProcurador.Name = "lblProcurador";
            this.lblProcurador.Text = "Procurador";
            // 
            // dlProcurador
            // 
            this.dlProcurador.Location = new System.Drawing.Point(110, 28);
            this.dlProcurador.Size = new System.Drawing.Size(430, 20);
            this.dlProcurador.Name = "dlProcurador";
            this.dlProcurador.TabIndex = 2;
            this.dlProcurador.BackColor = System.Drawing.Color.Transparent;
            this.dlProcurador.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_cpfFunc", DataPropertyName = "nu_cpfFunc", HeaderText = "CPF", Width = 100, Visible = true });
            this.dlProcurador.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_funcionario", DataPropertyName = "nm_funcionario", HeaderText = "Nome", Width = 300, Visible = true });
            this.dlProcurador.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_matricula", DataPropertyName = "nu_matricula", HeaderText = "Matrícula", Width = 80, Visible = true });
            this.dlProcurador.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlProcurador.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlProcurador.DataListConfig.StoredProcedure = "pc_Funcionario";
            this.dlProcurador.DataListConfig.ValueMember = "nu_cpfFunc";
            this.dlProcurador.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlProcurador.DataListConfig.DataListFormSettings.Title = "Procurador";
            this.dlProcurador.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlProcurador.WidthValue = 110;
            this.dlProcurador.MinLengthSearch = 0;
            this.dlProcurador.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlProcurador_AfterLoadedValueMember);
            // 
            // lblTipoDireito
            // 
            this.lblTipoDireito.Location = new System.Drawing.Point(10, 56);
            this.lblTipoDireito.Size = new System.Drawing.Size(100, 15);
            this.lblTipoDireito.Name = "lblTipoDireito";
            this.lblTipoDireito.Text = "Tipo Direito";
            // 
            // dlTipoDireito
            // 
            this.dlTipoDireito.Location = new System.Drawing.Point(110, 53);
            this.dlTipoDireito.Size = new System.Drawing.Size(430, 20);
            this.dlTipoDireito.Name = "dlTipoDireito";
            this.dlTipoDireito.TabIndex = 3;
            this.dlTipoDireito.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoDireito.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "tp_direito", DataPropertyName = "tp_direito", HeaderText = "Código", Width = 60, Visible = true });
            this.dlTipoDireito.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_tipodireito", DataPropertyName = "nm_tipodireito", HeaderText = "Tipo de Direito", Width = 300, Visible = true });
            this.dlTipoDireito.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlTipoDireito.DataListConfig.StoredProcedure = "pc_Tipo_direito";
            this.dlTipoDireito.DataListConfig.ValueMember = "tp_direito";
            this.dlTipoDireito.DataListConfig.DisplayMember = "nm_tipodireito";
            this.dlTipoDireito.DataListConfig.DataListFormSettings.Title = "Tipo de Direito";
            this.dlTipoDireito.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlTipoDireito.WidthValue = 90;
            this.dlTipoDireito.MinLengthSearch = 0;
            // 
            // lblPedido
            // 
            this.lblPedido.Location = new System.Drawing.Point(560, 31);
            this.lblPedido.Size = new System.Drawing.Size(80, 15);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Text = "Valor Pedido";
            // 
            // mskPedido
            // 
            this.mskPedido.Location = new System.Drawing.Point(645, 28);
            this.mskPedido.Size = new System.Drawing.Size(120, 20);
            this.mskPedido.Name = "mskPedido";
            this.mskPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            this.mskPedido.TabIndex = 4;
            // 
            // lblAceito
            // 
            this.lblAceito.Location = new System.Drawing.Point(560, 56);
            this.lblAceito.Size = new System.Drawing.Size(80, 15);
            this.lblAceito.Name = "lblAceito";
            this.lblAceito.Text = "Valor Aceito";
            // 
            // mskAceito
            // 
            this.mskAceito.Location = new System.Drawing.Point(645, 53);
            this.mskAceito.Size = new System.Drawing.Size(120, 20);
            this.mskAceito.Name = "mskAceito";
            this.mskAceito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            this.mskAceito.TabIndex = 5;
            // 
            // grbPartesEnvolvidas
            // 
            this.grbPartesEnvolvidas.Text = "Partes Envolvidas";
            this.grbPartesEnvolvidas.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbPartesEnvolvidas.Location = new System.Drawing.Point(3, 231);
            this.grbPartesEnvolvidas.Size = new System.Drawing.Size(846, 132);
            this.grbPartesEnvolvidas.Name = "grbPartesEnvolvidas";
            this.grbPartesEnvolvidas.TabIndex = 2;
            this.grbPartesEnvolvidas.Controls.Add(this.tabControlInteressado);
            this.grbPartesEnvolvidas.Controls.Add(this.tsParteEnvolvida);
            // 
            // tsParteEnvolvida
            // 
            this.tsParteEnvolvida.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnAdicionarInteressado, this.btnRemoverInteressado });
            this.tsParteEnvolvida.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsParteEnvolvida.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsParteEnvolvida.Name = "tsParteEnvolvida";
            // 
            // btnAdicionarInteressado
            // 
            this.btnAdicionarInteressado.Name = "btnAdicionarInteressado";
            this.btnAdicionarInteressado.Text = "Adicionar";
            this.btnAdicionarInteressado.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAdicionarInteressado.Click += new System.EventHandler(this.btnAdicionarInteressado_Click);
            // 
            // btnRemoverInteressado
            // 
            this.btnRemoverInteressado.Name = "btnRemoverInteressado";
            this.btnRemoverInteressado.Text = "Remover marcados";
            this.btnRemoverInteressado.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRemoverInteressado.Click += new System.EventHandler(this.btnRemoverInteressado_Click);
            // 
            // tabControlInteressado
            // 
            this.tabControlInteressado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlInteressado.Controls.Add(this.tabParteEnvolvida);
            this.tabControlInteressado.Location = new System.Drawing.Point(3, 16);
            this.tabControlInteressado.Size = new System.Drawing.Size(840, 88);
            this.tabControlInteressado.Name = "tabControlInteressado";
            this.tabControlInteressado.TabIndex = 0;
            // 
            // tabParteEnvolvida
            // 
            this.tabParteEnvolvida.Name = "tabParteEnvolvida";
            this.tabParteEnvolvida.Text = "Parte Envolvida";
            this.tabParteEnvolvida.UseVisualStyleBackColor = true;
            this.tabParteEnvolvida.Controls.Add(this.rdOrgao);
            this.tabParteEnvolvida.Controls.Add(this.rdFornecedor);
            this.tabParteEnvolvida.Controls.Add(this.rdFuncionario);
            this.tabParteEnvolvida.Controls.Add(this.rdContibuinte);
            this.tabParteEnvolvida.Controls.Add(this.pnTipoParteEnvolvida);
            this.tabParteEnvolvida.Controls.Add(this.lblParteEnvolvida);
            this.tabParteEnvolvida.Controls.Add(this.dlParteEnvolvida);
            this.tabParteEnvolvida.Controls.Add(this.lblUnidOrcamentaria);
            this.tabParteEnvolvida.Controls.Add(this.dlUnidOrcamentaria);
            this.tabParteEnvolvida.Controls.Add(this.btnCancelarInteressado);
            // 
            // rdOrgao
            // 
            this.rdOrgao.Location = new System.Drawing.Point(8, 4);
            this.rdOrgao.Size = new System.Drawing.Size(95, 18);
            this.rdOrgao.Name = "rdOrgao";
            this.rdOrgao.Text = "Órgão";
            // 
            // rdFornecedor
            // 
            this.rdFornecedor.Location = new System.Drawing.Point(108, 4);
            this.rdFornecedor.Size = new System.Drawing.Size(95, 18);
            this.rdFornecedor.Name = "rdFornecedor";
            this.rdFornecedor.Text = "Fornecedor";
            // 
            // rdFuncionario
            // 
            this.rdFuncionario.Location = new System.Drawing.Point(208, 4);
            this.rdFuncionario.Size = new System.Drawing.Size(95, 18);
            this.rdFuncionario.Name = "rdFuncionario";
            this.rdFuncionario.Text = "Funcionário";
            // 
            // rdContibuinte
            // 
            this.rdContibuinte.Location = new System.Drawing.Point(308, 4);
            this.rdContibuinte.Size = new System.Drawing.Size(95, 18);
            this.rdContibuinte.Name = "rdContibuinte";
            this.rdContibuinte.Text = "Contribuinte";
            this.rdContibuinte.Checked = true;
            this.rdOrgao.CheckedChanged += new System.EventHandler(this.rdOrgao_CheckedChanged);
            this.rdFornecedor.CheckedChanged += new System.EventHandler(this.rdFornecedor_CheckedChanged);
            this.rdFuncionario.CheckedChanged += new System.EventHandler(this.rdFuncionario_CheckedChanged);
            this.rdContibuinte.CheckedChanged += new System.EventHandler(this.rdContibuinte_CheckedChanged);
            // 
            // pnTipoParteEnvolvida
            // 
            this.pnTipoParteEnvolvida.Location = new System.Drawing.Point(410, 0);
            this.pnTipoParteEnvolvida.Size = new System.Drawing.Size(420, 24);
            this.pnTipoParteEnvolvida.Name = "pnTipoParteEnvolvida";
            this.pnTipoParteEnvolvida.Visible = false;
            this.pnTipoParteEnvolvida.Controls.Add(this.lblTipoParteEnvolvida);
            this.pnTipoParteEnvolvida.Controls.Add(this.dlTipoParteEnvolvida);
            // 
            // lblTipoParteEnvolvida
            // 
            this.lblTipoParteEnvolvida.Location = new System.Drawing.Point(0, 5);
            this.lblTipoParteEnvolvida.Size = new System.Drawing.Size(80, 15);
            this.lblTipoParteEnvolvida.Name = "lblTipoParteEnvolvida";
            this.lblTipoParteEnvolvida.Text = "Tipo da parte";
            // 
            // dlTipoParteEnvolvida
            // 
            this.dlTipoParteEnvolvida.Location = new System.Drawing.Point(85, 2);
            this.dlTipoParteEnvolvida.Size = new System.Drawing.Size(330, 20);
            this.dlTipoParteEnvolvida.Name = "dlTipoParteEnvolvida";
            this.dlTipoParteEnvolvida.TabIndex = 0;
            this.dlTipoParteEnvolvida.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoParteEnvolvida.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "tp_interessado", DataPropertyName = "tp_interessado", HeaderText = "Código", Width = 60, Visible = true });
            this.dlTipoParteEnvolvida.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "ds_TipoInteressado", DataPropertyName = "ds_TipoInteressado", HeaderText = "Tipo", Width = 200, Visible = true });
            this.dlTipoParteEnvolvida.DataListConfig.DataSourceJSON = "[{\"tp_interessado\":\"1\",\"ds_TipoInteressado\":\"Advogado\"},{\"tp_interessado\":\"2\",\"ds_TipoInteressado\":\"Testemunha\"},{\"tp_interessado\":\"3\",\"ds_TipoInteressado\":\"Réu\"},{\"tp_interessado\":\"4\",\"ds_TipoInteressado\":\"Outros\"}]";
            this.dlTipoParteEnvolvida.DataListConfig.DataSourceOffline = true;
            this.dlTipoParteEnvolvida.DataListConfig.ValueMember = "tp_interessado";
            this.dlTipoParteEnvolvida.DataListConfig.DisplayMember = "ds_TipoInteressado";
            this.dlTipoParteEnvolvida.DataListConfig.DataListFormSettings.Title = "Tipo da Parte Envolvida";
            this.dlTipoParteEnvolvida.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlTipoParteEnvolvida.WidthValue = 50;
            this.dlTipoParteEnvolvida.MinLengthSearch = 0;
            // 
            // lblParteEnvolvida
            // 
            this.lblParteEnvolvida.Location = new System.Drawing.Point(8, 31);
            this.lblParteEnvolvida.Size = new System.Drawing.Size(60, 15);
            this.lblParteEnvolvida.Name = "lblParteEnvolvida";
            this.lblParteEnvolvida.Text = "Parte";
            // 
            // dlParteEnvolvida
            // 
            this.dlParteEnvolvida.Location = new System.Drawing.Point(70, 28);
            this.dlParteEnvolvida.Size = new System.Drawing.Size(420, 20);
            this.dlParteEnvolvida.Name = "dlParteEnvolvida";
            this.dlParteEnvolvida.TabIndex = 1;
            this.dlParteEnvolvida.BackColor = System.Drawing.Color.Transparent;
            this.dlParteEnvolvida.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "codigo", DataPropertyName = "codigo", HeaderText = "Código", Width = 120, Visible = true });
            this.dlParteEnvolvida.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nome", DataPropertyName = "nome", HeaderText = "Nome", Width = 300, Visible = true });
            this.dlParteEnvolvida.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_matricula", DataPropertyName = "nu_matricula", HeaderText = "Matrícula", Width = 80, Visible = true });
            this.dlParteEnvolvida.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlParteEnvolvida.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlParteEnvolvida.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@tipo", DataType = "varchar", ValueByGlobalVariable = "tpFiltro" });
            this.dlParteEnvolvida.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlParteEnvolvida.DataListConfig.StoredProcedure = "pd_Processo_ObterParteEnvolvidaPorTipo";
            this.dlParteEnvolvida.DataListConfig.ValueMember = "codigo";
            this.dlParteEnvolvida.DataListConfig.DisplayMember = "nome";
            this.dlParteEnvolvida.DataListConfig.DataListFormSettings.Title = "Parte Envolvida";
            this.dlParteEnvolvida.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlParteEnvolvida.WidthValue = 120;
            this.dlParteEnvolvida.MinLengthSearch = 0;
            this.dlParteEnvolvida.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlParteEnvolvida_AfterLoadedValueMember);
            // 
            // lblUnidOrcamentaria
            // 
            this.lblUnidOrcamentaria.Location = new System.Drawing.Point(500, 31);
            this.lblUnidOrcamentaria.Size = new System.Drawing.Size(55, 15);
            this.lblUnidOrcamentaria.Name = "lblUnidOrcamentaria";
            this.lblUnidOrcamentaria.Text = "Unidade";
            // 
            // dlUnidOrcamentaria
            // 
            this.dlUnidOrcamentaria.Location = new System.Drawing.Point(555, 28);
            this.dlUnidOrcamentaria.Size = new System.Drawing.Size(200, 20);
            this.dlUnidOrcamentaria.Name = "dlUnidOrcamentaria";
            this.dlUnidOrcamentaria.TabIndex = 2;
            this.dlUnidOrcamentaria.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrcamentaria.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "cd_unidorcamentaria", DataPropertyName = "cd_unidorcamentaria", HeaderText = "Código", Width = 60, Visible = true });
            this.dlUnidOrcamentaria.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_unidorcamentaria", DataPropertyName = "nm_unidorcamentaria", HeaderText = "Unidade Orçamentária", Width = 300, Visible = true });
            this.dlUnidOrcamentaria.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlUnidOrcamentaria.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlUnidOrcamentaria.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlUnidOrcamentaria.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@cd_orgao", DataType = "varchar", ValueBySourceControl = "dlParteEnvolvida" });
            this.dlUnidOrcamentaria.DataListConfig.StoredProcedure = "pc_Unid_orcamentaria";
            this.dlUnidOrcamentaria.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrcamentaria.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidOrcamentaria.DataListConfig.DataListFormSettings.Title = "Unidade Orçamentária";
            this.dlUnidOrcamentaria.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlUnidOrcamentaria.WidthValue = 60;
            this.dlUnidOrcamentaria.MinLengthSearch = 0;
            this.dlUnidOrcamentaria.ReadOnlyAll = true;
            // 
            // btnCancelarInteressado
            // 
            this.btnCancelarInteressado.Location = new System.Drawing.Point(760, 27);
            this.btnCancelarInteressado.Size = new System.Drawing.Size(70, 22);
            this.btnCancelarInteressado.Name = "btnCancelarInteressado";
            this.btnCancelarInteressado.TabIndex = 3;
            this.btnCancelarInteressado.Text = "Cancelar";
            this.btnCancelarInteressado.Visible = false;
            this.btnCancelarInteressado.UseVisualStyleBackColor = true;
            this.btnCancelarInteressado.Click += new System.EventHandler(this.btnCancelarInteressado_Click);
            // 
            // pnInteressados
            // 
            this.pnInteressados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInteressados.Location = new System.Drawing.Point(3, 363);
            this.pnInteressados.Size = new System.Drawing.Size(846, 190);
            this.pnInteressados.Name = "pnInteressados";
            this.pnInteressados.TabIndex = 3;
            this.pnInteressados.Controls.Add(this.gvInteressados);
            this.pnInteressados.Controls.Add(this.chkAll);
            this.pnInteressados.Controls.Add(this.lblTotalRegistro);
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(6, 3);
            this.chkAll.Size = new System.Drawing.Size(120, 18);
            this.chkAll.Name = "chkAll";
            this.chkAll.TabIndex = 0;
            this.chkAll.Text = "Marcar todos";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // lblTotalRegistro
            // 
            this.lblTotalRegistro.Location = new System.Drawing.Point(700, 4);
            this.lblTotalRegistro.Size = new System.Drawing.Size(140, 15);
            this.lblTotalRegistro.Name = "lblTotalRegistro";
            this.lblTotalRegistro.Text = "Registro(s): 0";
            this.lblTotalRegistro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gvInteressados
            // 
            this.gvInteressados.AllowUserToAddRows = false;
            this.gvInteressados.AllowUserToDeleteRows = false;
            this.gvInteressados.AllowUserToResizeRows = false;
            this.gvInteressados.BackgroundColor = System.Drawing.Color.White;
            this.gvInteressados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvInteressados.RowHeadersVisible = false;
            this.gvInteressados.Location = new System.Drawing.Point(3, 24);
            this.gvInteressados.Size = new System.Drawing.Size(840, 160);
            this.gvInteressados.Name = "gvInteressados";
            this.gvInteressados.TabIndex = 1;
            this.gvInteressados.AutoGenerateColumns = false;
            this.gvInteressados.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gvInteressados.ContextMenuStrip = this.cmsParteEnvolvida;
            this.gvInteressados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colChkItem, this.colCodigo, this.colNome, this.colTipoInteressado });
            this.gvInteressados.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvInteressados_DataBindingComplete);
            this.gvInteressados.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvInteressados_CellMouseClick);
            // 
            // colChkItem
            // 
            this.colChkItem.Name = "chkItem";
            this.colChkItem.DataPropertyName = "chkInteressado";
            this.colChkItem.HeaderText = "";
            this.colChkItem.Width = 30;
            this.colChkItem.ReadOnly = false;
            // 
            // colCodigo
            // 
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.DataPropertyName = "codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Width = 140;
            this.colCodigo.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.Name = "colNome";
            this.colNome.DataPropertyName = "nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Width = 480;
            this.colNome.ReadOnly = true;
            // 
            // colTipoInteressado
            // 
            this.colTipoInteressado.Name = "colTipoInteressado";
            this.colTipoInteressado.DataPropertyName = "ds_TipoInteressado";
            this.colTipoInteressado.HeaderText = "Tipo";
            this.colTipoInteressado.Width = 150;
            this.colTipoInteressado.ReadOnly = true;
            // 
            // cmsParteEnvolvida
            // 
            this.cmsParteEnvolvida.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.editarParteEnvolvida });
            this.cmsParteEnvolvida.Name = "cmsParteEnvolvida";
            // 
            // editarParteEnvolvida
            // 
            this.editarParteEnvolvida.Name = "editarParteEnvolvida";
            this.editarParteEnvolvida.Text = "Editar";
            this.editarParteEnvolvida.Click += new System.EventHandler(this.editarParteEnvolvida_Click);
            this.tabPeticao.Controls.Add(this.lblDataPeticao);
            this.tabPeticao.Controls.Add(this.mskDataPeticao);
            this.tabPeticao.Controls.Add(this.lblLocalizacao);
            this.tabPeticao.Controls.Add(this.txtLocalizacao);
            this.tabPeticao.Controls.Add(this.lblPeticao);
            this.tabPeticao.Controls.Add(this.txtPeticao);
            // 
            // lblDataPeticao
            // 
            this.lblDataPeticao.Location = new System.Drawing.Point(10, 14);
            this.lblDataPeticao.Size = new System.Drawing.Size(100, 15);
            this.lblDataPeticao.Name = "lblDataPeticao";
            this.lblDataPeticao.Text = "Data Petição";
            // 
            // mskDataPeticao
            // 
            this.mskDataPeticao.Location = new System.Drawing.Point(110, 10);
            this.mskDataPeticao.Size = new System.Drawing.Size(100, 21);
            this.mskDataPeticao.Name = "mskDataPeticao";
            this.mskDataPeticao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            this.mskDataPeticao.TabIndex = 0;
            this.mskDataPeticao.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblLocalizacao
            // 
            this.lblLocalizacao.Location = new System.Drawing.Point(10, 42);
            this.lblLocalizacao.Size = new System.Drawing.Size(100, 15);
            this.lblLocalizacao.Name = "lblLocalizacao";
            this.lblLocalizacao.Text = "Localização";
            // 
            // txtLocalizacao
            // 
            this.txtLocalizacao.Location = new System.Drawing.Point(110, 39);
            this.txtLocalizacao.Size = new System.Drawing.Size(720, 20);
            this.txtLocalizacao.Name = "txtLocalizacao";
            this.txtLocalizacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Proximo_KeyDown);
            this.txtLocalizacao.TabIndex = 1;
            // 
            // lblPeticao
            // 
            this.lblPeticao.Location = new System.Drawing.Point(10, 68);
            this.lblPeticao.Size = new System.Drawing.Size(100, 15);
            this.lblPeticao.Name = "lblPeticao";
            this.lblPeticao.Text = "Petição";
            // 
            // txtPeticao
            // 
            this.txtPeticao.Location = new System.Drawing.Point(110, 65);
            this.txtPeticao.Size = new System.Drawing.Size(720, 200);
            this.txtPeticao.Name = "txtPeticao";
            this.txtPeticao.TabIndex = 2;
            this.txtPeticao.Multiline = true;
            this.txtPeticao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tabTramitar.Controls.Add(this.splitTramitacao);
            // 
            // splitTramitacao
            // 
            this.splitTramitacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTramitacao.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitTramitacao.Location = new System.Drawing.Point(3, 3);
            this.splitTramitacao.Size = new System.Drawing.Size(846, 550);
            this.splitTramitacao.Name = "splitTramitacao";
            this.splitTramitacao.TabIndex = 0;
            this.splitTramitacao.SplitterDistance = 250;
            this.splitTramitacao.Panel1.Controls.Add(this.gbxSetorDestino);
            this.splitTramitacao.Panel1.Controls.Add(this.gbxSetorOrigem);
            this.splitTramitacao.Panel1.Controls.Add(this.wbLotacaoInexistente);
            this.splitTramitacao.Panel2.Controls.Add(this.tabControl2);
            this.splitTramitacao.Panel2.Controls.Add(this.btnTramitacaoCollapsed);
            // 
            // gbxSetorOrigem
            // 
            this.gbxSetorOrigem.Text = "Origem";
            this.gbxSetorOrigem.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxSetorOrigem.Location = new System.Drawing.Point(0, 0);
            this.gbxSetorOrigem.Size = new System.Drawing.Size(846, 100);
            this.gbxSetorOrigem.Name = "gbxSetorOrigem";
            this.gbxSetorOrigem.TabIndex = 0;
            this.gbxSetorOrigem.Controls.Add(this.lblOrgaoOrigem);
            this.gbxSetorOrigem.Controls.Add(this.dlOrgaoOrigem);
            this.gbxSetorOrigem.Controls.Add(this.lblUnidOrcOrigem);
            this.gbxSetorOrigem.Controls.Add(this.dlUnidOrcOrigem);
            this.gbxSetorOrigem.Controls.Add(this.lblSetorOrigem);
            this.gbxSetorOrigem.Controls.Add(this.dlSetorOrigem);
            // 
            // lblSetorOrigem
            // 
            this.lblSetorOrigem.Location = new System.Drawing.Point(10, 22);
            this.lblSetorOrigem.Size = new System.Drawing.Size(100, 15);
            this.lblSetorOrigem.Name = "lblSetorOrigem";
            this.lblSetorOrigem.Text = "Setor";
            // 
            // dlSetorOrigem
            // 
            this.dlSetorOrigem.Location = new System.Drawing.Point(110, 19);
            this.dlSetorOrigem.Size = new System.Drawing.Size(720, 20);
            this.dlSetorOrigem.Name = "dlSetorOrigem";
            this.dlSetorOrigem.TabIndex = 0;
            this.dlSetorOrigem.BackColor = System.Drawing.Color.Transparent;
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_setor", DataPropertyName = "nu_setor", HeaderText = "Setor", Width = 70, Visible = true });
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_setor", DataPropertyName = "nm_setor", HeaderText = "Nome", Width = 260, Visible = true });
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "cd_orgao", DataPropertyName = "cd_orgao", HeaderText = "Órgão", Width = 60, Visible = true });
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "cd_unidOrcamentaria", DataPropertyName = "cd_unidOrcamentaria", HeaderText = "Unidade", Width = 70, Visible = true });
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_unidOrcamentaria", DataPropertyName = "nm_unidOrcamentaria", HeaderText = "Nome da Unidade", Width = 200, Visible = true });
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "sq_setor", DataPropertyName = "sq_setor", HeaderText = "", Width = 0, Visible = false });
            this.dlSetorOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlSetorOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlSetorOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cpffunc", DataType = "varchar", ValueByFrmPrincipal = "nu_cpfUsuario" });
            this.dlSetorOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@sq_solicitacao", DataType = "varchar", ValueBySourceControl = "dlSolicitacao" });
            this.dlSetorOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlSetorOrigem.DataListConfig.StoredProcedure = "pd_Global_ConsSetorLotacao";
            this.dlSetorOrigem.DataListConfig.ValueMember = "nu_setor";
            this.dlSetorOrigem.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetorOrigem.DataListConfig.DataListFormSettings.Title = "Setor de Origem (lotação)";
            this.dlSetorOrigem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlSetorOrigem.WidthValue = 90;
            this.dlSetorOrigem.MinLengthSearch = 0;
            this.dlSetorOrigem.Required = true;
            this.dlSetorOrigem.RequiredText = "Setor de Origem";
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection["cd_orgao"].TargetControl = "dlOrgaoOrigem";
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection["cd_unidOrcamentaria"].TargetControl = "dlUnidOrcOrigem";
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_orgao", DataPropertyName = "nm_orgao", Visible = false, TargetControl = "dlOrgaoOrigem", TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text });
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection["nm_unidOrcamentaria"].TargetControl = "dlUnidOrcOrigem";
            this.dlSetorOrigem.DataListConfig.DataListColumnCollection["nm_unidOrcamentaria"].TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            this.dlSetorOrigem.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSetorOrigem_AfterLoadedValueMember);
            // 
            // lblOrgaoOrigem
            // 
            this.lblOrgaoOrigem.Location = new System.Drawing.Point(10, 48);
            this.lblOrgaoOrigem.Size = new System.Drawing.Size(100, 15);
            this.lblOrgaoOrigem.Name = "lblOrgaoOrigem";
            this.lblOrgaoOrigem.Text = "Órgão";
            // 
            // dlOrgaoOrigem
            // 
            this.dlOrgaoOrigem.Location = new System.Drawing.Point(110, 45);
            this.dlOrgaoOrigem.Size = new System.Drawing.Size(720, 20);
            this.dlOrgaoOrigem.Name = "dlOrgaoOrigem";
            this.dlOrgaoOrigem.TabIndex = 1;
            this.dlOrgaoOrigem.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgaoOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "cd_orgao", DataPropertyName = "cd_orgao", HeaderText = "Código", Width = 60, Visible = true });
            this.dlOrgaoOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_orgao", DataPropertyName = "nm_orgao", HeaderText = "Órgão", Width = 300, Visible = true });
            this.dlOrgaoOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlOrgaoOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlOrgaoOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlOrgaoOrigem.DataListConfig.StoredProcedure = "pc_Orgao";
            this.dlOrgaoOrigem.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgaoOrigem.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgaoOrigem.DataListConfig.DataListFormSettings.Title = "Órgão";
            this.dlOrgaoOrigem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlOrgaoOrigem.WidthValue = 90;
            this.dlOrgaoOrigem.MinLengthSearch = 0;
            this.dlOrgaoOrigem.ReadOnlyAll = true;
            // 
            // lblUnidOrcOrigem
            // 
            this.lblUnidOrcOrigem.Location = new System.Drawing.Point(10, 74);
            this.lblUnidOrcOrigem.Size = new System.Drawing.Size(100, 15);
            this.lblUnidOrcOrigem.Name = "lblUnidOrcOrigem";
            this.lblUnidOrcOrigem.Text = "Unidade";
            // 
            // dlUnidOrcOrigem
            // 
            this.dlUnidOrcOrigem.Location = new System.Drawing.Point(110, 71);
            this.dlUnidOrcOrigem.Size = new System.Drawing.Size(720, 20);
            this.dlUnidOrcOrigem.Name = "dlUnidOrcOrigem";
            this.dlUnidOrcOrigem.TabIndex = 2;
            this.dlUnidOrcOrigem.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrcOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "cd_unidorcamentaria", DataPropertyName = "cd_unidorcamentaria", HeaderText = "Código", Width = 60, Visible = true });
            this.dlUnidOrcOrigem.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_unidorcamentaria", DataPropertyName = "nm_unidorcamentaria", HeaderText = "Unidade", Width = 300, Visible = true });
            this.dlUnidOrcOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlUnidOrcOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlUnidOrcOrigem.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlUnidOrcOrigem.DataListConfig.StoredProcedure = "pc_Unid_orcamentaria";
            this.dlUnidOrcOrigem.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrcOrigem.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidOrcOrigem.DataListConfig.DataListFormSettings.Title = "Unidade Orçamentária";
            this.dlUnidOrcOrigem.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlUnidOrcOrigem.WidthValue = 90;
            this.dlUnidOrcOrigem.MinLengthSearch = 0;
            this.dlUnidOrcOrigem.ReadOnlyAll = true;
            // 
            // gbxSetorDestino
            // 
            this.gbxSetorDestino.Text = "Destino";
            this.gbxSetorDestino.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxSetorDestino.Location = new System.Drawing.Point(0, 100);
            this.gbxSetorDestino.Size = new System.Drawing.Size(846, 126);
            this.gbxSetorDestino.Name = "gbxSetorDestino";
            this.gbxSetorDestino.TabIndex = 1;
            this.gbxSetorDestino.Controls.Add(this.lblOrgaoDestino);
            this.gbxSetorDestino.Controls.Add(this.dlOrgaoDestino);
            this.gbxSetorDestino.Controls.Add(this.lblUnidOrcDestino);
            this.gbxSetorDestino.Controls.Add(this.dlUnidOrcDestino);
            this.gbxSetorDestino.Controls.Add(this.lblSetorDestino);
            this.gbxSetorDestino.Controls.Add(this.dlSetorDestino);
            this.gbxSetorDestino.Controls.Add(this.lblUsuario);
            this.gbxSetorDestino.Controls.Add(this.dlUsuario);
            // 
            // lblSetorDestino
            // 
            this.lblSetorDestino.Location = new System.Drawing.Point(10, 22);
            this.lblSetorDestino.Size = new System.Drawing.Size(100, 15);
            this.lblSetorDestino.Name = "lblSetorDestino";
            this.lblSetorDestino.Text = "Setor";
            // 
            // dlSetorDestino
            // 
            this.dlSetorDestino.Location = new System.Drawing.Point(110, 19);
            this.dlSetorDestino.Size = new System.Drawing.Size(720, 20);
            this.dlSetorDestino.Name = "dlSetorDestino";
            this.dlSetorDestino.TabIndex = 0;
            this.dlSetorDestino.BackColor = System.Drawing.Color.Transparent;
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_setor", DataPropertyName = "nu_setor", HeaderText = "Setor", Width = 70, Visible = true });
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_setor", DataPropertyName = "nm_setor", HeaderText = "Nome", Width = 260, Visible = true });
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "cd_orgao", DataPropertyName = "cd_orgao", HeaderText = "Órgão", Width = 60, Visible = true });
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "cd_unidOrcamentaria", DataPropertyName = "cd_unidOrcamentaria", HeaderText = "Unidade", Width = 70, Visible = true });
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_unidOrcamentaria", DataPropertyName = "nm_unidOrcamentaria", HeaderText = "Nome da Unidade", Width = 200, Visible = true });
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "sq_setor", DataPropertyName = "sq_setor", HeaderText = "", Width = 0, Visible = false });
            this.dlSetorDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlSetorDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlSetorDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlSetorDestino.DataListConfig.StoredProcedure = "pd_Processo_ObterSetorDestino";
            this.dlSetorDestino.DataListConfig.ValueMember = "nu_setor";
            this.dlSetorDestino.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetorDestino.DataListConfig.DataListFormSettings.Title = "Setor de Destino";
            this.dlSetorDestino.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlSetorDestino.WidthValue = 90;
            this.dlSetorDestino.MinLengthSearch = 0;
            this.dlSetorDestino.Required = true;
            this.dlSetorDestino.RequiredText = "Setor de Destino";
            this.dlSetorDestino.DataListConfig.DataListColumnCollection["cd_orgao"].TargetControl = "dlOrgaoDestino";
            this.dlSetorDestino.DataListConfig.DataListColumnCollection["cd_unidOrcamentaria"].TargetControl = "dlUnidOrcDestino";
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_orgao", DataPropertyName = "nm_orgao", Visible = false, TargetControl = "dlOrgaoDestino", TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text });
            this.dlSetorDestino.DataListConfig.DataListColumnCollection["nm_unidOrcamentaria"].TargetControl = "dlUnidOrcDestino";
            this.dlSetorDestino.DataListConfig.DataListColumnCollection["nm_unidOrcamentaria"].TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Text;
            this.dlSetorDestino.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlSetorDestino_AfterLoadedValueMember);
            // 
            // lblOrgaoDestino
            // 
            this.lblOrgaoDestino.Location = new System.Drawing.Point(10, 48);
            this.lblOrgaoDestino.Size = new System.Drawing.Size(100, 15);
            this.lblOrgaoDestino.Name = "lblOrgaoDestino";
            this.lblOrgaoDestino.Text = "Órgão";
            // 
            // dlOrgaoDestino
            // 
            this.dlOrgaoDestino.Location = new System.Drawing.Point(110, 45);
            this.dlOrgaoDestino.Size = new System.Drawing.Size(720, 20);
            this.dlOrgaoDestino.Name = "dlOrgaoDestino";
            this.dlOrgaoDestino.TabIndex = 1;
            this.dlOrgaoDestino.BackColor = System.Drawing.Color.Transparent;
            this.dlOrgaoDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "cd_orgao", DataPropertyName = "cd_orgao", HeaderText = "Código", Width = 60, Visible = true });
            this.dlOrgaoDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_orgao", DataPropertyName = "nm_orgao", HeaderText = "Órgão", Width = 300, Visible = true });
            this.dlOrgaoDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlOrgaoDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlOrgaoDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlOrgaoDestino.DataListConfig.StoredProcedure = "pc_Orgao";
            this.dlOrgaoDestino.DataListConfig.ValueMember = "cd_orgao";
            this.dlOrgaoDestino.DataListConfig.DisplayMember = "nm_orgao";
            this.dlOrgaoDestino.DataListConfig.DataListFormSettings.Title = "Órgão";
            this.dlOrgaoDestino.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlOrgaoDestino.WidthValue = 90;
            this.dlOrgaoDestino.MinLengthSearch = 0;
            this.dlOrgaoDestino.ReadOnlyAll = true;
            // 
            // lblUnidOrcDestino
            // 
            this.lblUnidOrcDestino.Location = new System.Drawing.Point(10, 74);
            this.lblUnidOrcDestino.Size = new System.Drawing.Size(100, 15);
            this.lblUnidOrcDestino.Name = "lblUnidOrcDestino";
            this.lblUnidOrcDestino.Text = "Unidade";
            // 
            // dlUnidOrcDestino
            // 
            this.dlUnidOrcDestino.Location = new System.Drawing.Point(110, 71);
            this.dlUnidOrcDestino.Size = new System.Drawing.Size(720, 20);
            this.dlUnidOrcDestino.Name = "dlUnidOrcDestino";
            this.dlUnidOrcDestino.TabIndex = 2;
            this.dlUnidOrcDestino.BackColor = System.Drawing.Color.Transparent;
            this.dlUnidOrcDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "cd_unidorcamentaria", DataPropertyName = "cd_unidorcamentaria", HeaderText = "Código", Width = 60, Visible = true });
            this.dlUnidOrcDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_unidorcamentaria", DataPropertyName = "nm_unidorcamentaria", HeaderText = "Unidade", Width = 300, Visible = true });
            this.dlUnidOrcDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlUnidOrcDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlUnidOrcDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlUnidOrcDestino.DataListConfig.StoredProcedure = "pc_Unid_orcamentaria";
            this.dlUnidOrcDestino.DataListConfig.ValueMember = "cd_unidorcamentaria";
            this.dlUnidOrcDestino.DataListConfig.DisplayMember = "nm_unidorcamentaria";
            this.dlUnidOrcDestino.DataListConfig.DataListFormSettings.Title = "Unidade Orçamentária";
            this.dlUnidOrcDestino.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlUnidOrcDestino.WidthValue = 90;
            this.dlUnidOrcDestino.MinLengthSearch = 0;
            this.dlUnidOrcDestino.ReadOnlyAll = true;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(10, 100);
            this.lblUsuario.Size = new System.Drawing.Size(100, 15);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Text = "Destinatário";
            // 
            // dlUsuario
            // 
            this.dlUsuario.Location = new System.Drawing.Point(110, 97);
            this.dlUsuario.Size = new System.Drawing.Size(720, 20);
            this.dlUsuario.Name = "dlUsuario";
            this.dlUsuario.TabIndex = 3;
            this.dlUsuario.BackColor = System.Drawing.Color.Transparent;
            this.dlUsuario.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_cpfFunc", DataPropertyName = "nu_cpfFunc", HeaderText = "CPF", Width = 110, Visible = true });
            this.dlUsuario.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_funcionario", DataPropertyName = "nm_funcionario", HeaderText = "Nome", Width = 300, Visible = true });
            this.dlUsuario.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_matricula", DataPropertyName = "nu_matricula", HeaderText = "Matrícula", Width = 80, Visible = true });
            this.dlUsuario.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlUsuario.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlUsuario.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@cd_orgao", DataType = "varchar", ValueBySourceControl = "dlOrgaoDestino" });
            this.dlUsuario.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@cd_unidOrcamentaria", DataType = "varchar", ValueBySourceControl = "dlUnidOrcDestino" });
            this.dlUsuario.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_setor", DataType = "varchar", ValueBySourceControl = "dlSetorDestino" });
            this.dlUsuario.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlUsuario.DataListConfig.StoredProcedure = "pd_Processo_ObterUsuarioSetor";
            this.dlUsuario.DataListConfig.ValueMember = "nu_cpfFunc";
            this.dlUsuario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlUsuario.DataListConfig.DataListFormSettings.Title = "Destinatário";
            this.dlUsuario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlUsuario.WidthValue = 110;
            this.dlUsuario.MinLengthSearch = 0;
            this.dlUsuario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlUsuario_AfterLoadedValueMember);
            // 
            // wbLotacaoInexistente
            // 
            this.wbLotacaoInexistente.Dock = System.Windows.Forms.DockStyle.Top;
            this.wbLotacaoInexistente.Visible = false;
            this.wbLotacaoInexistente.BackColor = System.Drawing.Color.LightYellow;
            this.wbLotacaoInexistente.Location = new System.Drawing.Point(0, 226);
            this.wbLotacaoInexistente.Size = new System.Drawing.Size(846, 24);
            this.wbLotacaoInexistente.Name = "wbLotacaoInexistente";
            this.wbLotacaoInexistente.TabIndex = 2;
            // 
            // btnTramitacaoCollapsed
            // 
            this.btnTramitacaoCollapsed.Location = new System.Drawing.Point(820, 0);
            this.btnTramitacaoCollapsed.Size = new System.Drawing.Size(22, 20);
            this.btnTramitacaoCollapsed.Name = "btnTramitacaoCollapsed";
            this.btnTramitacaoCollapsed.TabIndex = 1;
            this.btnTramitacaoCollapsed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnTramitacaoCollapsed.Image = global::ContabilisComponents.Properties.Resources.btnAcima;
            this.btnTramitacaoCollapsed.Tooltip = "Aumentar";
            this.btnTramitacaoCollapsed.Click += new System.EventHandler(this.btnTramitacaoCollapsed_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Size = new System.Drawing.Size(846, 296);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.TabIndex = 0;
            this.tabControl2.Controls.Add(this.tabDespacho);
            this.tabControl2.Controls.Add(this.tabSetores);
            // 
            // tabDespacho
            // 
            this.tabDespacho.Name = "tabDespacho";
            this.tabDespacho.Text = "Despacho";
            this.tabDespacho.UseVisualStyleBackColor = true;
            // 
            // tabSetores
            // 
            this.tabSetores.Name = "tabSetores";
            this.tabSetores.Text = "Setores";
            this.tabSetores.UseVisualStyleBackColor = true;
            this.tabDespacho.Controls.Add(this.lblTipoDespacho);
            this.tabDespacho.Controls.Add(this.dlTipoDespacho);
            this.tabDespacho.Controls.Add(this.lblObrDespacho);
            this.tabDespacho.Controls.Add(this.txtDespacho);
            // 
            // lblTipoDespacho
            // 
            this.lblTipoDespacho.Location = new System.Drawing.Point(10, 14);
            this.lblTipoDespacho.Size = new System.Drawing.Size(90, 15);
            this.lblTipoDespacho.Name = "lblTipoDespacho";
            this.lblTipoDespacho.Text = "Tipo Despacho";
            // 
            // dlTipoDespacho
            // 
            this.dlTipoDespacho.Location = new System.Drawing.Point(110, 11);
            this.dlTipoDespacho.Size = new System.Drawing.Size(560, 20);
            this.dlTipoDespacho.Name = "dlTipoDespacho";
            this.dlTipoDespacho.TabIndex = 0;
            this.dlTipoDespacho.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoDespacho.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "tp_despacho", DataPropertyName = "tp_despacho", HeaderText = "Código", Width = 60, Visible = true });
            this.dlTipoDespacho.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_despacho", DataPropertyName = "nm_despacho", HeaderText = "Descrição", Width = 300, Visible = true });
            this.dlTipoDespacho.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@tp_despacho", DataType = "int" });
            this.dlTipoDespacho.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlTipoDespacho.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_desativacao", DataType = "varchar" });
            this.dlTipoDespacho.DataListConfig.StoredProcedure = "pc_Tipo_despacho";
            this.dlTipoDespacho.DataListConfig.ValueMember = "tp_despacho";
            this.dlTipoDespacho.DataListConfig.DisplayMember = "nm_despacho";
            this.dlTipoDespacho.DataListConfig.DataListFormSettings.Title = "Tipo de Despacho";
            this.dlTipoDespacho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlTipoDespacho.WidthValue = 90;
            this.dlTipoDespacho.MinLengthSearch = 0;
            // 
            // lblObrDespacho
            // 
            this.lblObrDespacho.Location = new System.Drawing.Point(100, 12);
            this.lblObrDespacho.Size = new System.Drawing.Size(10, 15);
            this.lblObrDespacho.Name = "lblObrDespacho";
            this.lblObrDespacho.Text = "*";
            this.lblObrDespacho.ForeColor = System.Drawing.Color.Red;
            this.lblObrDespacho.Visible = false;
            // 
            // txtDespacho
            // 
            this.txtDespacho.Location = new System.Drawing.Point(110, 38);
            this.txtDespacho.Size = new System.Drawing.Size(720, 200);
            this.txtDespacho.Name = "txtDespacho";
            this.txtDespacho.TabIndex = 1;
            this.tabSetores.Controls.Add(this.gvSetores);
            // 
            // gvSetores
            // 
            this.gvSetores.AllowUserToAddRows = false;
            this.gvSetores.AllowUserToDeleteRows = false;
            this.gvSetores.AllowUserToResizeRows = false;
            this.gvSetores.BackgroundColor = System.Drawing.Color.White;
            this.gvSetores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvSetores.RowHeadersVisible = false;
            this.gvSetores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvSetores.ReadOnly = true;
            this.gvSetores.Location = new System.Drawing.Point(0, 0);
            this.gvSetores.Size = new System.Drawing.Size(838, 270);
            this.gvSetores.Name = "gvSetores";
            this.gvSetores.TabIndex = 0;
            this.tabRoteiro.Controls.Add(this.gvRoteiro);
            // 
            // gvRoteiro
            // 
            this.gvRoteiro.AllowUserToAddRows = false;
            this.gvRoteiro.AllowUserToDeleteRows = false;
            this.gvRoteiro.AllowUserToResizeRows = false;
            this.gvRoteiro.BackgroundColor = System.Drawing.Color.White;
            this.gvRoteiro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvRoteiro.RowHeadersVisible = false;
            this.gvRoteiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvRoteiro.Location = new System.Drawing.Point(3, 3);
            this.gvRoteiro.Size = new System.Drawing.Size(846, 550);
            this.gvRoteiro.Name = "gvRoteiro";
            this.gvRoteiro.TabIndex = 0;
            this.tabDocExigidos.Controls.Add(this.gvDocumento);
            // 
            // gvDocumento
            // 
            this.gvDocumento.AllowUserToAddRows = false;
            this.gvDocumento.AllowUserToDeleteRows = false;
            this.gvDocumento.AllowUserToResizeRows = false;
            this.gvDocumento.BackgroundColor = System.Drawing.Color.White;
            this.gvDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvDocumento.RowHeadersVisible = false;
            this.gvDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvDocumento.Location = new System.Drawing.Point(3, 3);
            this.gvDocumento.Size = new System.Drawing.Size(846, 550);
            this.gvDocumento.Name = "gvDocumento";
            this.gvDocumento.TabIndex = 0;
            this.tabAnexo.Controls.Add(this.docGrid);
            // 
            // docGrid
            // 
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.ParentFormName = "frmCadProcesso";
            this.docGrid.SqSistema = 2;
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Edit;
            this.docGrid.RequestAsync = true;
            this.docGrid.Location = new System.Drawing.Point(3, 3);
            this.docGrid.Size = new System.Drawing.Size(846, 550);
            this.docGrid.Name = "docGrid";
            this.docGrid.TabIndex = 0;
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // bgwPartesEnvolvidas
            // 
            this.bgwPartesEnvolvidas.WorkerSupportsCancellation = true;
            this.bgwPartesEnvolvidas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPartesEnvolvidas_DoWork);
            this.bgwPartesEnvolvidas.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPartesEnvolvidas_RunWorkerCompleted);
            // 
            // frmCadProcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 640);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Name = "frmCadProcesso";
            this.Text = "Processo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmCadProcesso_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravarProcesso;
        private System.Windows.Forms.ToolStripButton btnExcluirProcesso;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.ToolStripSeparator sepRascunho;
        private System.Windows.Forms.ToolStripButton btnModoRascunho;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabCadastro;
        private System.Windows.Forms.TabPage tabPeticao;
        private System.Windows.Forms.TabPage tabTramitar;
        private System.Windows.Forms.TabPage tabRoteiro;
        private System.Windows.Forms.TabPage tabDocExigidos;
        private System.Windows.Forms.TabPage tabAnexo;
        private System.Windows.Forms.GroupBox gbxProcesso;
        private System.Windows.Forms.Label lblNuProcesso;
        private System.Windows.Forms.MaskedTextBox mskNuProcesso;
        private System.Windows.Forms.Label lblDataEntrada;
        private _ixvivex.Tauro.Components.MaskDate txtDataEntrada;
        private System.Windows.Forms.CheckBox chkTipoJuridico;
        private System.Windows.Forms.CheckBox chkExclusivo;
        private System.Windows.Forms.Label lblTipoSolicitacao;
        private _ixvivex.Tauro.Components.DataList dlTipoSolicitacao;
        private System.Windows.Forms.Label lblSolicitacao;
        private _ixvivex.Tauro.Components.DataList dlSolicitacao;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Panel pnJuridico;
        private System.Windows.Forms.Label lblCNJ;
        private System.Windows.Forms.MaskedTextBox mskCNJ;
        private System.Windows.Forms.Label lblProcurador;
        private _ixvivex.Tauro.Components.DataList dlProcurador;
        private System.Windows.Forms.Label lblTipoDireito;
        private _ixvivex.Tauro.Components.DataList dlTipoDireito;
        private System.Windows.Forms.Label lblPossibilidade;
        private System.Windows.Forms.ComboBox cbPossibilidade;
        private System.Windows.Forms.Label lblPedido;
        private _ixvivex.Tauro.Components.MaskMoney mskPedido;
        private System.Windows.Forms.Label lblAceito;
        private _ixvivex.Tauro.Components.MaskMoney mskAceito;
        private System.Windows.Forms.GroupBox grbPartesEnvolvidas;
        private System.Windows.Forms.TabControl tabControlInteressado;
        private System.Windows.Forms.TabPage tabParteEnvolvida;
        private System.Windows.Forms.Panel pnTipoParteEnvolvida;
        private System.Windows.Forms.Label lblTipoParteEnvolvida;
        private _ixvivex.Tauro.Components.DataList dlTipoParteEnvolvida;
        private System.Windows.Forms.RadioButton rdOrgao;
        private System.Windows.Forms.RadioButton rdFornecedor;
        private System.Windows.Forms.RadioButton rdFuncionario;
        private System.Windows.Forms.RadioButton rdContibuinte;
        private System.Windows.Forms.Label lblParteEnvolvida;
        private _ixvivex.Tauro.Components.DataList dlParteEnvolvida;
        private System.Windows.Forms.Label lblUnidOrcamentaria;
        private _ixvivex.Tauro.Components.DataList dlUnidOrcamentaria;
        private System.Windows.Forms.ToolStrip tsParteEnvolvida;
        private System.Windows.Forms.ToolStripButton btnAdicionarInteressado;
        private System.Windows.Forms.ToolStripButton btnRemoverInteressado;
        private System.Windows.Forms.Button btnCancelarInteressado;
        private System.Windows.Forms.Panel pnInteressados;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.DataGridView gvInteressados;
        private System.Windows.Forms.Label lblTotalRegistro;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colChkItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoInteressado;
        private System.Windows.Forms.ContextMenuStrip cmsParteEnvolvida;
        private System.Windows.Forms.ToolStripMenuItem editarParteEnvolvida;
        private System.Windows.Forms.Label lblDataPeticao;
        private _ixvivex.Tauro.Components.MaskDate mskDataPeticao;
        private System.Windows.Forms.Label lblLocalizacao;
        private System.Windows.Forms.TextBox txtLocalizacao;
        private System.Windows.Forms.Label lblPeticao;
        private System.Windows.Forms.TextBox txtPeticao;
        private System.Windows.Forms.SplitContainer splitTramitacao;
        private System.Windows.Forms.GroupBox gbxSetorOrigem;
        private System.Windows.Forms.Label lblOrgaoOrigem;
        private _ixvivex.Tauro.Components.DataList dlOrgaoOrigem;
        private System.Windows.Forms.Label lblUnidOrcOrigem;
        private _ixvivex.Tauro.Components.DataList dlUnidOrcOrigem;
        private System.Windows.Forms.Label lblSetorOrigem;
        private _ixvivex.Tauro.Components.DataList dlSetorOrigem;
        private System.Windows.Forms.GroupBox gbxSetorDestino;
        private System.Windows.Forms.Label lblOrgaoDestino;
        private _ixvivex.Tauro.Components.DataList dlOrgaoDestino;
        private System.Windows.Forms.Label lblUnidOrcDestino;
        private _ixvivex.Tauro.Components.DataList dlUnidOrcDestino;
        private System.Windows.Forms.Label lblSetorDestino;
        private _ixvivex.Tauro.Components.DataList dlSetorDestino;
        private System.Windows.Forms.Label lblUsuario;
        private _ixvivex.Tauro.Components.DataList dlUsuario;
        private DevComponents.DotNetBar.Controls.WarningBox wbLotacaoInexistente;
        private DevComponents.DotNetBar.ButtonX btnTramitacaoCollapsed;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabDespacho;
        private System.Windows.Forms.TabPage tabSetores;
        private System.Windows.Forms.Label lblTipoDespacho;
        private _ixvivex.Tauro.Components.DataList dlTipoDespacho;
        private System.Windows.Forms.Label lblObrDespacho;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx txtDespacho;
        private System.Windows.Forms.DataGridView gvSetores;
        private System.Windows.Forms.DataGridView gvRoteiro;
        private System.Windows.Forms.DataGridView gvDocumento;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.ComponentModel.BackgroundWorker bgwPartesEnvolvidas;
    }
}
