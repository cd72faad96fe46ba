namespace Contabilis
{
    partial class frmParametrosTributos
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametrosTributos));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabTributos = new System.Windows.Forms.TabPage();
            this.lblDlTributoIptu = new System.Windows.Forms.Label();
            this.dlTributoIptu = new _ixvivex.Tauro.Components.DataList();
            this.lblDlTributoTlf = new System.Windows.Forms.Label();
            this.dlTributoTlf = new _ixvivex.Tauro.Components.DataList();
            this.lblDlTributoTff = new System.Windows.Forms.Label();
            this.dlTributoTff = new _ixvivex.Tauro.Components.DataList();
            this.lblDlTributoAlvara = new System.Windows.Forms.Label();
            this.dlTributoAlvara = new _ixvivex.Tauro.Components.DataList();
            this.lblDlTributoCertidao = new System.Windows.Forms.Label();
            this.dlTributoCertidao = new _ixvivex.Tauro.Components.DataList();
            this.lblDlTributoTransferencia = new System.Windows.Forms.Label();
            this.dlTributoTransferencia = new _ixvivex.Tauro.Components.DataList();
            this.lblDlTributoNfse = new System.Windows.Forms.Label();
            this.dlTributoNfse = new _ixvivex.Tauro.Components.DataList();
            this.lblDlTributoIssRetido = new System.Windows.Forms.Label();
            this.dlTributoIssRetido = new _ixvivex.Tauro.Components.DataList();
            this.lblDlTributoConcessao = new System.Windows.Forms.Label();
            this.dlTributoConcessao = new _ixvivex.Tauro.Components.DataList();
            this.lblDlTributoAutoInfracao = new System.Windows.Forms.Label();
            this.dlTributoAutoInfracao = new _ixvivex.Tauro.Components.DataList();
            this.tabValores = new System.Windows.Forms.TabPage();
            this.lblTxtPercJuros = new System.Windows.Forms.Label();
            this.txtPercJuros = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtAnosPrescricao = new System.Windows.Forms.Label();
            this.txtAnosPrescricao = new System.Windows.Forms.TextBox();
            this.lblTxtDiaLimiteDesif = new System.Windows.Forms.Label();
            this.txtDiaLimiteDesif = new System.Windows.Forms.TextBox();
            this.lblTxtTaxaExpediente = new System.Windows.Forms.Label();
            this.txtTaxaExpediente = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtDepartamento = new System.Windows.Forms.Label();
            this.txtDepartamento = new System.Windows.Forms.TextBox();
            this.lblTxtTarefa = new System.Windows.Forms.Label();
            this.txtTarefa = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtHectare = new System.Windows.Forms.Label();
            this.txtHectare = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtHonorarioExecutada = new System.Windows.Forms.Label();
            this.txtHonorarioExecutada = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblTxtHonorarioGerada = new System.Windows.Forms.Label();
            this.txtHonorarioGerada = new _ixvivex.Tauro.Components.MaskMoney();
            this.chkAlterarNumeroPublico = new System.Windows.Forms.CheckBox();
            this.chkAlterarInscricao = new System.Windows.Forms.CheckBox();
            this.chkAlterarContribuinte = new System.Windows.Forms.CheckBox();
            this.chkBloquearDividaAtiva = new System.Windows.Forms.CheckBox();
            this.tabFormulas = new System.Windows.Forms.TabPage();
            this.lblTxtFormulaIptu = new System.Windows.Forms.Label();
            this.txtFormulaIptu = new System.Windows.Forms.TextBox();
            this.lblTxtFormulaBaseIptu = new System.Windows.Forms.Label();
            this.txtFormulaBaseIptu = new System.Windows.Forms.TextBox();
            this.lblTxtFormulaTerreno = new System.Windows.Forms.Label();
            this.txtFormulaTerreno = new System.Windows.Forms.TextBox();
            this.lblTxtFormulaConstrucao = new System.Windows.Forms.Label();
            this.txtFormulaConstrucao = new System.Windows.Forms.TextBox();
            this.lblTxtFormulaNumPublico = new System.Windows.Forms.Label();
            this.txtFormulaNumPublico = new System.Windows.Forms.TextBox();
            this.lblTxtFormulaInscMunicipal = new System.Windows.Forms.Label();
            this.txtFormulaInscMunicipal = new System.Windows.Forms.TextBox();
            this.tabTextos = new System.Windows.Forms.TabPage();
            this.lblTxtCartaCobranca = new System.Windows.Forms.Label();
            this.txtCartaCobranca = new System.Windows.Forms.TextBox();
            this.lblTxtCertidaoDividaAtiva = new System.Windows.Forms.Label();
            this.txtCertidaoDividaAtiva = new System.Windows.Forms.TextBox();
            this.lblTxtTermoConfissao = new System.Windows.Forms.Label();
            this.txtTermoConfissao = new System.Windows.Forms.TextBox();
            this.lblTxtInicioPeticao = new System.Windows.Forms.Label();
            this.txtInicioPeticao = new System.Windows.Forms.TextBox();
            this.lblTxtFinalPeticao = new System.Windows.Forms.Label();
            this.txtFinalPeticao = new System.Windows.Forms.TextBox();
            this.tabLinks = new System.Windows.Forms.TabPage();
            this.lblTxtLinkAlvara = new System.Windows.Forms.Label();
            this.txtLinkAlvara = new System.Windows.Forms.TextBox();
            this.lblTxtLinkCertidao = new System.Windows.Forms.Label();
            this.txtLinkCertidao = new System.Windows.Forms.TextBox();
            this.lblTxtLinkNfse = new System.Windows.Forms.Label();
            this.txtLinkNfse = new System.Windows.Forms.TextBox();
            this.lblTxtLinkIssBanco = new System.Windows.Forms.Label();
            this.txtLinkIssBanco = new System.Windows.Forms.TextBox();
            this.lblTxtLinkIssRetido = new System.Windows.Forms.Label();
            this.txtLinkIssRetido = new System.Windows.Forms.TextBox();
            this.lblTxtLinkRequerimento = new System.Windows.Forms.Label();
            this.txtLinkRequerimento = new System.Windows.Forms.TextBox();
            this.lblTxtLinkItbi = new System.Windows.Forms.Label();
            this.txtLinkItbi = new System.Windows.Forms.TextBox();
            this.lblTxtLinkAidf = new System.Windows.Forms.Label();
            this.txtLinkAidf = new System.Windows.Forms.TextBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabTributos.SuspendLayout();
            this.tabValores.SuspendLayout();
            this.tabFormulas.SuspendLayout();
            this.tabTextos.SuspendLayout();
            this.tabLinks.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Size = new System.Drawing.Size(700, 30);
            this.pnTopo.Name = "pnTopo";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(485, 3);
            this.label6.Text = "Parâmetros dos Tributos";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Name = "label6";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravar,
            this.btnCancelar});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Size = new System.Drawing.Size(700, 25);
            this.toolStrip.Name = "toolStrip";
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
            // paginas
            // 
            this.paginas.Controls.Add(this.tabTributos);
            this.paginas.Controls.Add(this.tabValores);
            this.paginas.Controls.Add(this.tabFormulas);
            this.paginas.Controls.Add(this.tabTextos);
            this.paginas.Controls.Add(this.tabLinks);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.SelectedIndex = 0;
            this.paginas.Name = "paginas";
            // 
            // tabTributos
            // 
            this.tabTributos.Controls.Add(this.lblDlTributoIptu);
            this.tabTributos.Controls.Add(this.dlTributoIptu);
            this.tabTributos.Controls.Add(this.lblDlTributoTlf);
            this.tabTributos.Controls.Add(this.dlTributoTlf);
            this.tabTributos.Controls.Add(this.lblDlTributoTff);
            this.tabTributos.Controls.Add(this.dlTributoTff);
            this.tabTributos.Controls.Add(this.lblDlTributoAlvara);
            this.tabTributos.Controls.Add(this.dlTributoAlvara);
            this.tabTributos.Controls.Add(this.lblDlTributoCertidao);
            this.tabTributos.Controls.Add(this.dlTributoCertidao);
            this.tabTributos.Controls.Add(this.lblDlTributoTransferencia);
            this.tabTributos.Controls.Add(this.dlTributoTransferencia);
            this.tabTributos.Controls.Add(this.lblDlTributoNfse);
            this.tabTributos.Controls.Add(this.dlTributoNfse);
            this.tabTributos.Controls.Add(this.lblDlTributoIssRetido);
            this.tabTributos.Controls.Add(this.dlTributoIssRetido);
            this.tabTributos.Controls.Add(this.lblDlTributoConcessao);
            this.tabTributos.Controls.Add(this.dlTributoConcessao);
            this.tabTributos.Controls.Add(this.lblDlTributoAutoInfracao);
            this.tabTributos.Controls.Add(this.dlTributoAutoInfracao);
            this.tabTributos.Location = new System.Drawing.Point(4, 22);
            this.tabTributos.Padding = new System.Windows.Forms.Padding(3);
            this.tabTributos.Text = "Tributos";
            this.tabTributos.UseVisualStyleBackColor = true;
            this.tabTributos.Name = "tabTributos";
            // 
            // lblDlTributoIptu
            // 
            this.lblDlTributoIptu.AutoSize = true;
            this.lblDlTributoIptu.Location = new System.Drawing.Point(12, 15);
            this.lblDlTributoIptu.Text = "IPTU";
            this.lblDlTributoIptu.Name = "lblDlTributoIptu";
            // 
            // dlTributoIptu
            // 
            this.dlTributoIptu.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoIptu.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoIptu.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoIptuColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoIptuColumn1.DataPropertyName = "sq_tributo";
            dlTributoIptuColumn1.HeaderText = "Código";
            dlTributoIptuColumn1.Name = "sq_tributo";
            dlTributoIptuColumn1.Visible = true;
            dlTributoIptuColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoIptuColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoIptuColumn2.DataPropertyName = "nm_tributo";
            dlTributoIptuColumn2.HeaderText = "Nome";
            dlTributoIptuColumn2.Name = "nm_tributo";
            dlTributoIptuColumn2.Visible = true;
            dlTributoIptuColumn2.Width = 300;
            this.dlTributoIptu.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoIptuColumn1,
            dlTributoIptuColumn2});
            this.dlTributoIptu.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoIptu.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributoIptu.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoIptu.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoIptuParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoIptuParameter1.DataType = "varchar";
            dlTributoIptuParameter1.Name = "@nu_cnpj";
            dlTributoIptuParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoIptuParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoIptuParameter2.DataType = "varchar";
            dlTributoIptuParameter2.Name = "@busca";
            this.dlTributoIptu.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoIptuParameter1,
            dlTributoIptuParameter2});
            this.dlTributoIptu.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoIptu.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoIptu.Location = new System.Drawing.Point(162, 12);
            this.dlTributoIptu.Size = new System.Drawing.Size(400, 20);
            this.dlTributoIptu.SelectedText = "";
            this.dlTributoIptu.SelectedValue = "";
            this.dlTributoIptu.WidthValue = 71;
            this.dlTributoIptu.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoIptu.Name = "dlTributoIptu";
            // 
            // lblDlTributoTlf
            // 
            this.lblDlTributoTlf.AutoSize = true;
            this.lblDlTributoTlf.Location = new System.Drawing.Point(12, 41);
            this.lblDlTributoTlf.Text = "TLF";
            this.lblDlTributoTlf.Name = "lblDlTributoTlf";
            // 
            // dlTributoTlf
            // 
            this.dlTributoTlf.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoTlf.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoTlf.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoTlfColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoTlfColumn1.DataPropertyName = "sq_tributo";
            dlTributoTlfColumn1.HeaderText = "Código";
            dlTributoTlfColumn1.Name = "sq_tributo";
            dlTributoTlfColumn1.Visible = true;
            dlTributoTlfColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoTlfColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoTlfColumn2.DataPropertyName = "nm_tributo";
            dlTributoTlfColumn2.HeaderText = "Nome";
            dlTributoTlfColumn2.Name = "nm_tributo";
            dlTributoTlfColumn2.Visible = true;
            dlTributoTlfColumn2.Width = 300;
            this.dlTributoTlf.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoTlfColumn1,
            dlTributoTlfColumn2});
            this.dlTributoTlf.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoTlf.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributoTlf.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoTlf.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoTlfParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoTlfParameter1.DataType = "varchar";
            dlTributoTlfParameter1.Name = "@nu_cnpj";
            dlTributoTlfParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoTlfParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoTlfParameter2.DataType = "varchar";
            dlTributoTlfParameter2.Name = "@busca";
            this.dlTributoTlf.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoTlfParameter1,
            dlTributoTlfParameter2});
            this.dlTributoTlf.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoTlf.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoTlf.Location = new System.Drawing.Point(162, 38);
            this.dlTributoTlf.Size = new System.Drawing.Size(400, 20);
            this.dlTributoTlf.SelectedText = "";
            this.dlTributoTlf.SelectedValue = "";
            this.dlTributoTlf.WidthValue = 71;
            this.dlTributoTlf.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoTlf.Name = "dlTributoTlf";
            // 
            // lblDlTributoTff
            // 
            this.lblDlTributoTff.AutoSize = true;
            this.lblDlTributoTff.Location = new System.Drawing.Point(12, 67);
            this.lblDlTributoTff.Text = "TFF";
            this.lblDlTributoTff.Name = "lblDlTributoTff";
            // 
            // dlTributoTff
            // 
            this.dlTributoTff.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoTff.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoTff.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoTffColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoTffColumn1.DataPropertyName = "sq_tributo";
            dlTributoTffColumn1.HeaderText = "Código";
            dlTributoTffColumn1.Name = "sq_tributo";
            dlTributoTffColumn1.Visible = true;
            dlTributoTffColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoTffColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoTffColumn2.DataPropertyName = "nm_tributo";
            dlTributoTffColumn2.HeaderText = "Nome";
            dlTributoTffColumn2.Name = "nm_tributo";
            dlTributoTffColumn2.Visible = true;
            dlTributoTffColumn2.Width = 300;
            this.dlTributoTff.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoTffColumn1,
            dlTributoTffColumn2});
            this.dlTributoTff.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoTff.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributoTff.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoTff.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoTffParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoTffParameter1.DataType = "varchar";
            dlTributoTffParameter1.Name = "@nu_cnpj";
            dlTributoTffParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoTffParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoTffParameter2.DataType = "varchar";
            dlTributoTffParameter2.Name = "@busca";
            this.dlTributoTff.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoTffParameter1,
            dlTributoTffParameter2});
            this.dlTributoTff.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoTff.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoTff.Location = new System.Drawing.Point(162, 64);
            this.dlTributoTff.Size = new System.Drawing.Size(400, 20);
            this.dlTributoTff.SelectedText = "";
            this.dlTributoTff.SelectedValue = "";
            this.dlTributoTff.WidthValue = 71;
            this.dlTributoTff.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoTff.Name = "dlTributoTff";
            // 
            // lblDlTributoAlvara
            // 
            this.lblDlTributoAlvara.AutoSize = true;
            this.lblDlTributoAlvara.Location = new System.Drawing.Point(12, 93);
            this.lblDlTributoAlvara.Text = "Alvará";
            this.lblDlTributoAlvara.Name = "lblDlTributoAlvara";
            // 
            // dlTributoAlvara
            // 
            this.dlTributoAlvara.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoAlvara.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoAlvara.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoAlvaraColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoAlvaraColumn1.DataPropertyName = "sq_tributo";
            dlTributoAlvaraColumn1.HeaderText = "Código";
            dlTributoAlvaraColumn1.Name = "sq_tributo";
            dlTributoAlvaraColumn1.Visible = true;
            dlTributoAlvaraColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoAlvaraColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoAlvaraColumn2.DataPropertyName = "nm_tributo";
            dlTributoAlvaraColumn2.HeaderText = "Nome";
            dlTributoAlvaraColumn2.Name = "nm_tributo";
            dlTributoAlvaraColumn2.Visible = true;
            dlTributoAlvaraColumn2.Width = 300;
            this.dlTributoAlvara.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoAlvaraColumn1,
            dlTributoAlvaraColumn2});
            this.dlTributoAlvara.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoAlvara.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributoAlvara.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoAlvara.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoAlvaraParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoAlvaraParameter1.DataType = "varchar";
            dlTributoAlvaraParameter1.Name = "@nu_cnpj";
            dlTributoAlvaraParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoAlvaraParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoAlvaraParameter2.DataType = "varchar";
            dlTributoAlvaraParameter2.Name = "@busca";
            this.dlTributoAlvara.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoAlvaraParameter1,
            dlTributoAlvaraParameter2});
            this.dlTributoAlvara.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoAlvara.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoAlvara.Location = new System.Drawing.Point(162, 90);
            this.dlTributoAlvara.Size = new System.Drawing.Size(400, 20);
            this.dlTributoAlvara.SelectedText = "";
            this.dlTributoAlvara.SelectedValue = "";
            this.dlTributoAlvara.WidthValue = 71;
            this.dlTributoAlvara.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoAlvara.Name = "dlTributoAlvara";
            // 
            // lblDlTributoCertidao
            // 
            this.lblDlTributoCertidao.AutoSize = true;
            this.lblDlTributoCertidao.Location = new System.Drawing.Point(12, 119);
            this.lblDlTributoCertidao.Text = "Certidão";
            this.lblDlTributoCertidao.Name = "lblDlTributoCertidao";
            // 
            // dlTributoCertidao
            // 
            this.dlTributoCertidao.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoCertidao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoCertidao.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoCertidaoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoCertidaoColumn1.DataPropertyName = "sq_tributo";
            dlTributoCertidaoColumn1.HeaderText = "Código";
            dlTributoCertidaoColumn1.Name = "sq_tributo";
            dlTributoCertidaoColumn1.Visible = true;
            dlTributoCertidaoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoCertidaoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoCertidaoColumn2.DataPropertyName = "nm_tributo";
            dlTributoCertidaoColumn2.HeaderText = "Nome";
            dlTributoCertidaoColumn2.Name = "nm_tributo";
            dlTributoCertidaoColumn2.Visible = true;
            dlTributoCertidaoColumn2.Width = 300;
            this.dlTributoCertidao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoCertidaoColumn1,
            dlTributoCertidaoColumn2});
            this.dlTributoCertidao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoCertidao.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributoCertidao.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoCertidao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoCertidaoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoCertidaoParameter1.DataType = "varchar";
            dlTributoCertidaoParameter1.Name = "@nu_cnpj";
            dlTributoCertidaoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoCertidaoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoCertidaoParameter2.DataType = "varchar";
            dlTributoCertidaoParameter2.Name = "@busca";
            this.dlTributoCertidao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoCertidaoParameter1,
            dlTributoCertidaoParameter2});
            this.dlTributoCertidao.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoCertidao.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoCertidao.Location = new System.Drawing.Point(162, 116);
            this.dlTributoCertidao.Size = new System.Drawing.Size(400, 20);
            this.dlTributoCertidao.SelectedText = "";
            this.dlTributoCertidao.SelectedValue = "";
            this.dlTributoCertidao.WidthValue = 71;
            this.dlTributoCertidao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoCertidao.Name = "dlTributoCertidao";
            // 
            // lblDlTributoTransferencia
            // 
            this.lblDlTributoTransferencia.AutoSize = true;
            this.lblDlTributoTransferencia.Location = new System.Drawing.Point(12, 145);
            this.lblDlTributoTransferencia.Text = "ITBI (transferência)";
            this.lblDlTributoTransferencia.Name = "lblDlTributoTransferencia";
            // 
            // dlTributoTransferencia
            // 
            this.dlTributoTransferencia.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoTransferencia.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoTransferencia.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoTransferenciaColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoTransferenciaColumn1.DataPropertyName = "sq_tributo";
            dlTributoTransferenciaColumn1.HeaderText = "Código";
            dlTributoTransferenciaColumn1.Name = "sq_tributo";
            dlTributoTransferenciaColumn1.Visible = true;
            dlTributoTransferenciaColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoTransferenciaColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoTransferenciaColumn2.DataPropertyName = "nm_tributo";
            dlTributoTransferenciaColumn2.HeaderText = "Nome";
            dlTributoTransferenciaColumn2.Name = "nm_tributo";
            dlTributoTransferenciaColumn2.Visible = true;
            dlTributoTransferenciaColumn2.Width = 300;
            this.dlTributoTransferencia.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoTransferenciaColumn1,
            dlTributoTransferenciaColumn2});
            this.dlTributoTransferencia.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoTransferencia.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributoTransferencia.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoTransferencia.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoTransferenciaParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoTransferenciaParameter1.DataType = "varchar";
            dlTributoTransferenciaParameter1.Name = "@nu_cnpj";
            dlTributoTransferenciaParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoTransferenciaParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoTransferenciaParameter2.DataType = "varchar";
            dlTributoTransferenciaParameter2.Name = "@busca";
            this.dlTributoTransferencia.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoTransferenciaParameter1,
            dlTributoTransferenciaParameter2});
            this.dlTributoTransferencia.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoTransferencia.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoTransferencia.Location = new System.Drawing.Point(162, 142);
            this.dlTributoTransferencia.Size = new System.Drawing.Size(400, 20);
            this.dlTributoTransferencia.SelectedText = "";
            this.dlTributoTransferencia.SelectedValue = "";
            this.dlTributoTransferencia.WidthValue = 71;
            this.dlTributoTransferencia.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoTransferencia.Name = "dlTributoTransferencia";
            // 
            // lblDlTributoNfse
            // 
            this.lblDlTributoNfse.AutoSize = true;
            this.lblDlTributoNfse.Location = new System.Drawing.Point(12, 171);
            this.lblDlTributoNfse.Text = "ISS (NFS-e)";
            this.lblDlTributoNfse.Name = "lblDlTributoNfse";
            // 
            // dlTributoNfse
            // 
            this.dlTributoNfse.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoNfse.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoNfse.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoNfseColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoNfseColumn1.DataPropertyName = "sq_tributo";
            dlTributoNfseColumn1.HeaderText = "Código";
            dlTributoNfseColumn1.Name = "sq_tributo";
            dlTributoNfseColumn1.Visible = true;
            dlTributoNfseColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoNfseColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoNfseColumn2.DataPropertyName = "nm_tributo";
            dlTributoNfseColumn2.HeaderText = "Nome";
            dlTributoNfseColumn2.Name = "nm_tributo";
            dlTributoNfseColumn2.Visible = true;
            dlTributoNfseColumn2.Width = 300;
            this.dlTributoNfse.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoNfseColumn1,
            dlTributoNfseColumn2});
            this.dlTributoNfse.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoNfse.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributoNfse.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoNfse.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoNfseParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoNfseParameter1.DataType = "varchar";
            dlTributoNfseParameter1.Name = "@nu_cnpj";
            dlTributoNfseParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoNfseParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoNfseParameter2.DataType = "varchar";
            dlTributoNfseParameter2.Name = "@busca";
            this.dlTributoNfse.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoNfseParameter1,
            dlTributoNfseParameter2});
            this.dlTributoNfse.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoNfse.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoNfse.Location = new System.Drawing.Point(162, 168);
            this.dlTributoNfse.Size = new System.Drawing.Size(400, 20);
            this.dlTributoNfse.SelectedText = "";
            this.dlTributoNfse.SelectedValue = "";
            this.dlTributoNfse.WidthValue = 71;
            this.dlTributoNfse.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoNfse.Name = "dlTributoNfse";
            // 
            // lblDlTributoIssRetido
            // 
            this.lblDlTributoIssRetido.AutoSize = true;
            this.lblDlTributoIssRetido.Location = new System.Drawing.Point(12, 197);
            this.lblDlTributoIssRetido.Text = "ISS retido";
            this.lblDlTributoIssRetido.Name = "lblDlTributoIssRetido";
            // 
            // dlTributoIssRetido
            // 
            this.dlTributoIssRetido.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoIssRetido.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoIssRetido.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoIssRetidoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoIssRetidoColumn1.DataPropertyName = "sq_tributo";
            dlTributoIssRetidoColumn1.HeaderText = "Código";
            dlTributoIssRetidoColumn1.Name = "sq_tributo";
            dlTributoIssRetidoColumn1.Visible = true;
            dlTributoIssRetidoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoIssRetidoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoIssRetidoColumn2.DataPropertyName = "nm_tributo";
            dlTributoIssRetidoColumn2.HeaderText = "Nome";
            dlTributoIssRetidoColumn2.Name = "nm_tributo";
            dlTributoIssRetidoColumn2.Visible = true;
            dlTributoIssRetidoColumn2.Width = 300;
            this.dlTributoIssRetido.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoIssRetidoColumn1,
            dlTributoIssRetidoColumn2});
            this.dlTributoIssRetido.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoIssRetido.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributoIssRetido.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoIssRetido.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoIssRetidoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoIssRetidoParameter1.DataType = "varchar";
            dlTributoIssRetidoParameter1.Name = "@nu_cnpj";
            dlTributoIssRetidoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoIssRetidoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoIssRetidoParameter2.DataType = "varchar";
            dlTributoIssRetidoParameter2.Name = "@busca";
            this.dlTributoIssRetido.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoIssRetidoParameter1,
            dlTributoIssRetidoParameter2});
            this.dlTributoIssRetido.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoIssRetido.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoIssRetido.Location = new System.Drawing.Point(162, 194);
            this.dlTributoIssRetido.Size = new System.Drawing.Size(400, 20);
            this.dlTributoIssRetido.SelectedText = "";
            this.dlTributoIssRetido.SelectedValue = "";
            this.dlTributoIssRetido.WidthValue = 71;
            this.dlTributoIssRetido.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoIssRetido.Name = "dlTributoIssRetido";
            // 
            // lblDlTributoConcessao
            // 
            this.lblDlTributoConcessao.AutoSize = true;
            this.lblDlTributoConcessao.Location = new System.Drawing.Point(12, 223);
            this.lblDlTributoConcessao.Text = "Concessão";
            this.lblDlTributoConcessao.Name = "lblDlTributoConcessao";
            // 
            // dlTributoConcessao
            // 
            this.dlTributoConcessao.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoConcessao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoConcessao.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoConcessaoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoConcessaoColumn1.DataPropertyName = "sq_tributo";
            dlTributoConcessaoColumn1.HeaderText = "Código";
            dlTributoConcessaoColumn1.Name = "sq_tributo";
            dlTributoConcessaoColumn1.Visible = true;
            dlTributoConcessaoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoConcessaoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoConcessaoColumn2.DataPropertyName = "nm_tributo";
            dlTributoConcessaoColumn2.HeaderText = "Nome";
            dlTributoConcessaoColumn2.Name = "nm_tributo";
            dlTributoConcessaoColumn2.Visible = true;
            dlTributoConcessaoColumn2.Width = 300;
            this.dlTributoConcessao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoConcessaoColumn1,
            dlTributoConcessaoColumn2});
            this.dlTributoConcessao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoConcessao.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributoConcessao.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoConcessao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoConcessaoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoConcessaoParameter1.DataType = "varchar";
            dlTributoConcessaoParameter1.Name = "@nu_cnpj";
            dlTributoConcessaoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoConcessaoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoConcessaoParameter2.DataType = "varchar";
            dlTributoConcessaoParameter2.Name = "@busca";
            this.dlTributoConcessao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoConcessaoParameter1,
            dlTributoConcessaoParameter2});
            this.dlTributoConcessao.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoConcessao.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoConcessao.Location = new System.Drawing.Point(162, 220);
            this.dlTributoConcessao.Size = new System.Drawing.Size(400, 20);
            this.dlTributoConcessao.SelectedText = "";
            this.dlTributoConcessao.SelectedValue = "";
            this.dlTributoConcessao.WidthValue = 71;
            this.dlTributoConcessao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoConcessao.Name = "dlTributoConcessao";
            // 
            // lblDlTributoAutoInfracao
            // 
            this.lblDlTributoAutoInfracao.AutoSize = true;
            this.lblDlTributoAutoInfracao.Location = new System.Drawing.Point(12, 249);
            this.lblDlTributoAutoInfracao.Text = "Auto de infração";
            this.lblDlTributoAutoInfracao.Name = "lblDlTributoAutoInfracao";
            // 
            // dlTributoAutoInfracao
            // 
            this.dlTributoAutoInfracao.BackColor = System.Drawing.Color.Transparent;
            this.dlTributoAutoInfracao.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTributoAutoInfracao.DataKeys")));
            _ixvivex.Tauro.Components.DataListColumn dlTributoAutoInfracaoColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoAutoInfracaoColumn1.DataPropertyName = "sq_tributo";
            dlTributoAutoInfracaoColumn1.HeaderText = "Código";
            dlTributoAutoInfracaoColumn1.Name = "sq_tributo";
            dlTributoAutoInfracaoColumn1.Visible = true;
            dlTributoAutoInfracaoColumn1.Width = 60;
            _ixvivex.Tauro.Components.DataListColumn dlTributoAutoInfracaoColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            dlTributoAutoInfracaoColumn2.DataPropertyName = "nm_tributo";
            dlTributoAutoInfracaoColumn2.HeaderText = "Nome";
            dlTributoAutoInfracaoColumn2.Name = "nm_tributo";
            dlTributoAutoInfracaoColumn2.Visible = true;
            dlTributoAutoInfracaoColumn2.Width = 300;
            this.dlTributoAutoInfracao.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dlTributoAutoInfracaoColumn1,
            dlTributoAutoInfracaoColumn2});
            this.dlTributoAutoInfracao.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(506, 413);
            this.dlTributoAutoInfracao.DataListConfig.DataListFormSettings.Title = "Listagem de Tributo";
            this.dlTributoAutoInfracao.DataListConfig.DisplayMember = "nm_tributo";
            this.dlTributoAutoInfracao.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoAutoInfracaoParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoAutoInfracaoParameter1.DataType = "varchar";
            dlTributoAutoInfracaoParameter1.Name = "@nu_cnpj";
            dlTributoAutoInfracaoParameter1.ValueByFrmPrincipal = "nu_cnpj";
            _ixvivex.Tauro.Components.StoredProcedureParameter dlTributoAutoInfracaoParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            dlTributoAutoInfracaoParameter2.DataType = "varchar";
            dlTributoAutoInfracaoParameter2.Name = "@busca";
            this.dlTributoAutoInfracao.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            dlTributoAutoInfracaoParameter1,
            dlTributoAutoInfracaoParameter2});
            this.dlTributoAutoInfracao.DataListConfig.StoredProcedure = "pc_Tributo";
            this.dlTributoAutoInfracao.DataListConfig.ValueMember = "sq_tributo";
            this.dlTributoAutoInfracao.Location = new System.Drawing.Point(162, 246);
            this.dlTributoAutoInfracao.Size = new System.Drawing.Size(400, 20);
            this.dlTributoAutoInfracao.SelectedText = "";
            this.dlTributoAutoInfracao.SelectedValue = "";
            this.dlTributoAutoInfracao.WidthValue = 71;
            this.dlTributoAutoInfracao.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Numeric;
            this.dlTributoAutoInfracao.Name = "dlTributoAutoInfracao";
            // 
            // tabValores
            // 
            this.tabValores.Controls.Add(this.lblTxtPercJuros);
            this.tabValores.Controls.Add(this.txtPercJuros);
            this.tabValores.Controls.Add(this.lblTxtAnosPrescricao);
            this.tabValores.Controls.Add(this.txtAnosPrescricao);
            this.tabValores.Controls.Add(this.lblTxtTaxaExpediente);
            this.tabValores.Controls.Add(this.txtTaxaExpediente);
            this.tabValores.Controls.Add(this.lblTxtDepartamento);
            this.tabValores.Controls.Add(this.txtDepartamento);
            this.tabValores.Controls.Add(this.lblTxtTarefa);
            this.tabValores.Controls.Add(this.txtTarefa);
            this.tabValores.Controls.Add(this.lblTxtHectare);
            this.tabValores.Controls.Add(this.txtHectare);
            this.tabValores.Controls.Add(this.lblTxtHonorarioExecutada);
            this.tabValores.Controls.Add(this.txtHonorarioExecutada);
            this.tabValores.Controls.Add(this.lblTxtHonorarioGerada);
            this.tabValores.Controls.Add(this.txtHonorarioGerada);
            this.tabValores.Controls.Add(this.lblTxtDiaLimiteDesif);
            this.tabValores.Controls.Add(this.txtDiaLimiteDesif);
            this.tabValores.Controls.Add(this.chkAlterarNumeroPublico);
            this.tabValores.Controls.Add(this.chkAlterarInscricao);
            this.tabValores.Controls.Add(this.chkAlterarContribuinte);
            this.tabValores.Controls.Add(this.chkBloquearDividaAtiva);
            this.tabValores.Location = new System.Drawing.Point(4, 22);
            this.tabValores.Padding = new System.Windows.Forms.Padding(3);
            this.tabValores.Text = "Valores";
            this.tabValores.UseVisualStyleBackColor = true;
            this.tabValores.Name = "tabValores";
            // 
            // lblTxtPercJuros
            // 
            this.lblTxtPercJuros.AutoSize = true;
            this.lblTxtPercJuros.Location = new System.Drawing.Point(12, 15);
            this.lblTxtPercJuros.Text = "% Juros ao mês";
            this.lblTxtPercJuros.Name = "lblTxtPercJuros";
            // 
            // txtPercJuros
            // 
            this.txtPercJuros.Location = new System.Drawing.Point(162, 12);
            this.txtPercJuros.Size = new System.Drawing.Size(90, 20);
            this.txtPercJuros.Name = "txtPercJuros";
            // 
            // lblTxtAnosPrescricao
            // 
            this.lblTxtAnosPrescricao.AutoSize = true;
            this.lblTxtAnosPrescricao.Location = new System.Drawing.Point(264, 15);
            this.lblTxtAnosPrescricao.Text = "Anos p/ prescrição";
            this.lblTxtAnosPrescricao.Name = "lblTxtAnosPrescricao";
            // 
            // txtAnosPrescricao
            // 
            this.txtAnosPrescricao.Location = new System.Drawing.Point(414, 12);
            this.txtAnosPrescricao.Size = new System.Drawing.Size(50, 20);
            this.txtAnosPrescricao.Name = "txtAnosPrescricao";
            // 
            // lblTxtDiaLimiteDesif
            // 
            this.lblTxtDiaLimiteDesif.AutoSize = true;
            this.lblTxtDiaLimiteDesif.Location = new System.Drawing.Point(12, 119);
            this.lblTxtDiaLimiteDesif.Text = "Dia limite DESIF/ISS";
            this.lblTxtDiaLimiteDesif.Name = "lblTxtDiaLimiteDesif";
            // 
            // txtDiaLimiteDesif
            // 
            this.txtDiaLimiteDesif.Location = new System.Drawing.Point(162, 116);
            this.txtDiaLimiteDesif.Size = new System.Drawing.Size(50, 20);
            this.txtDiaLimiteDesif.Name = "txtDiaLimiteDesif";
            // 
            // lblTxtTaxaExpediente
            // 
            this.lblTxtTaxaExpediente.AutoSize = true;
            this.lblTxtTaxaExpediente.Location = new System.Drawing.Point(12, 41);
            this.lblTxtTaxaExpediente.Text = "Taxa expediente refis";
            this.lblTxtTaxaExpediente.Name = "lblTxtTaxaExpediente";
            // 
            // txtTaxaExpediente
            // 
            this.txtTaxaExpediente.Location = new System.Drawing.Point(162, 38);
            this.txtTaxaExpediente.Size = new System.Drawing.Size(90, 20);
            this.txtTaxaExpediente.Name = "txtTaxaExpediente";
            // 
            // lblTxtDepartamento
            // 
            this.lblTxtDepartamento.AutoSize = true;
            this.lblTxtDepartamento.Location = new System.Drawing.Point(264, 41);
            this.lblTxtDepartamento.Text = "Departamento";
            this.lblTxtDepartamento.Name = "lblTxtDepartamento";
            // 
            // txtDepartamento
            // 
            this.txtDepartamento.Location = new System.Drawing.Point(414, 38);
            this.txtDepartamento.Size = new System.Drawing.Size(200, 20);
            this.txtDepartamento.Name = "txtDepartamento";
            // 
            // lblTxtTarefa
            // 
            this.lblTxtTarefa.AutoSize = true;
            this.lblTxtTarefa.Location = new System.Drawing.Point(12, 67);
            this.lblTxtTarefa.Text = "Valor da tarefa";
            this.lblTxtTarefa.Name = "lblTxtTarefa";
            // 
            // txtTarefa
            // 
            this.txtTarefa.Location = new System.Drawing.Point(162, 64);
            this.txtTarefa.Size = new System.Drawing.Size(90, 20);
            this.txtTarefa.Name = "txtTarefa";
            // 
            // lblTxtHectare
            // 
            this.lblTxtHectare.AutoSize = true;
            this.lblTxtHectare.Location = new System.Drawing.Point(264, 67);
            this.lblTxtHectare.Text = "Valor do hectare";
            this.lblTxtHectare.Name = "lblTxtHectare";
            // 
            // txtHectare
            // 
            this.txtHectare.Location = new System.Drawing.Point(414, 64);
            this.txtHectare.Size = new System.Drawing.Size(90, 20);
            this.txtHectare.Name = "txtHectare";
            // 
            // lblTxtHonorarioExecutada
            // 
            this.lblTxtHonorarioExecutada.AutoSize = true;
            this.lblTxtHonorarioExecutada.Location = new System.Drawing.Point(12, 93);
            this.lblTxtHonorarioExecutada.Text = "Honorários executada";
            this.lblTxtHonorarioExecutada.Name = "lblTxtHonorarioExecutada";
            // 
            // txtHonorarioExecutada
            // 
            this.txtHonorarioExecutada.Location = new System.Drawing.Point(162, 90);
            this.txtHonorarioExecutada.Size = new System.Drawing.Size(90, 20);
            this.txtHonorarioExecutada.Name = "txtHonorarioExecutada";
            // 
            // lblTxtHonorarioGerada
            // 
            this.lblTxtHonorarioGerada.AutoSize = true;
            this.lblTxtHonorarioGerada.Location = new System.Drawing.Point(264, 93);
            this.lblTxtHonorarioGerada.Text = "Honorários gerada";
            this.lblTxtHonorarioGerada.Name = "lblTxtHonorarioGerada";
            // 
            // txtHonorarioGerada
            // 
            this.txtHonorarioGerada.Location = new System.Drawing.Point(414, 90);
            this.txtHonorarioGerada.Size = new System.Drawing.Size(90, 20);
            this.txtHonorarioGerada.Name = "txtHonorarioGerada";
            // 
            // chkAlterarNumeroPublico
            // 
            this.chkAlterarNumeroPublico.AutoSize = true;
            this.chkAlterarNumeroPublico.Location = new System.Drawing.Point(12, 170);
            this.chkAlterarNumeroPublico.Text = "Permitir alterar o número público do imóvel";
            this.chkAlterarNumeroPublico.UseVisualStyleBackColor = true;
            this.chkAlterarNumeroPublico.Name = "chkAlterarNumeroPublico";
            // 
            // chkAlterarInscricao
            // 
            this.chkAlterarInscricao.AutoSize = true;
            this.chkAlterarInscricao.Location = new System.Drawing.Point(12, 194);
            this.chkAlterarInscricao.Text = "Permitir alterar a inscrição municipal do econômico";
            this.chkAlterarInscricao.UseVisualStyleBackColor = true;
            this.chkAlterarInscricao.Name = "chkAlterarInscricao";
            // 
            // chkAlterarContribuinte
            // 
            this.chkAlterarContribuinte.AutoSize = true;
            this.chkAlterarContribuinte.Location = new System.Drawing.Point(12, 218);
            this.chkAlterarContribuinte.Text = "Permitir alterar os dados do contribuinte no econômico";
            this.chkAlterarContribuinte.UseVisualStyleBackColor = true;
            this.chkAlterarContribuinte.Name = "chkAlterarContribuinte";
            // 
            // chkBloquearDividaAtiva
            // 
            this.chkBloquearDividaAtiva.AutoSize = true;
            this.chkBloquearDividaAtiva.Location = new System.Drawing.Point(12, 242);
            this.chkBloquearDividaAtiva.Text = "Bloquear arrecadações em dívida ativa a quem não é da procuradoria";
            this.chkBloquearDividaAtiva.UseVisualStyleBackColor = true;
            this.chkBloquearDividaAtiva.Name = "chkBloquearDividaAtiva";
            // 
            // tabFormulas
            // 
            this.tabFormulas.Controls.Add(this.lblTxtFormulaIptu);
            this.tabFormulas.Controls.Add(this.txtFormulaIptu);
            this.tabFormulas.Controls.Add(this.lblTxtFormulaBaseIptu);
            this.tabFormulas.Controls.Add(this.txtFormulaBaseIptu);
            this.tabFormulas.Controls.Add(this.lblTxtFormulaTerreno);
            this.tabFormulas.Controls.Add(this.txtFormulaTerreno);
            this.tabFormulas.Controls.Add(this.lblTxtFormulaConstrucao);
            this.tabFormulas.Controls.Add(this.txtFormulaConstrucao);
            this.tabFormulas.Controls.Add(this.lblTxtFormulaNumPublico);
            this.tabFormulas.Controls.Add(this.txtFormulaNumPublico);
            this.tabFormulas.Controls.Add(this.lblTxtFormulaInscMunicipal);
            this.tabFormulas.Controls.Add(this.txtFormulaInscMunicipal);
            this.tabFormulas.Location = new System.Drawing.Point(4, 22);
            this.tabFormulas.Padding = new System.Windows.Forms.Padding(3);
            this.tabFormulas.Text = "Fórmulas";
            this.tabFormulas.UseVisualStyleBackColor = true;
            this.tabFormulas.Name = "tabFormulas";
            // 
            // lblTxtFormulaIptu
            // 
            this.lblTxtFormulaIptu.AutoSize = true;
            this.lblTxtFormulaIptu.Location = new System.Drawing.Point(12, 15);
            this.lblTxtFormulaIptu.Text = "IPTU";
            this.lblTxtFormulaIptu.Name = "lblTxtFormulaIptu";
            // 
            // txtFormulaIptu
            // 
            this.txtFormulaIptu.Location = new System.Drawing.Point(162, 12);
            this.txtFormulaIptu.Size = new System.Drawing.Size(500, 20);
            this.txtFormulaIptu.Name = "txtFormulaIptu";
            // 
            // lblTxtFormulaBaseIptu
            // 
            this.lblTxtFormulaBaseIptu.AutoSize = true;
            this.lblTxtFormulaBaseIptu.Location = new System.Drawing.Point(12, 41);
            this.lblTxtFormulaBaseIptu.Text = "Base do IPTU";
            this.lblTxtFormulaBaseIptu.Name = "lblTxtFormulaBaseIptu";
            // 
            // txtFormulaBaseIptu
            // 
            this.txtFormulaBaseIptu.Location = new System.Drawing.Point(162, 38);
            this.txtFormulaBaseIptu.Size = new System.Drawing.Size(500, 20);
            this.txtFormulaBaseIptu.Name = "txtFormulaBaseIptu";
            // 
            // lblTxtFormulaTerreno
            // 
            this.lblTxtFormulaTerreno.AutoSize = true;
            this.lblTxtFormulaTerreno.Location = new System.Drawing.Point(12, 67);
            this.lblTxtFormulaTerreno.Text = "Terreno";
            this.lblTxtFormulaTerreno.Name = "lblTxtFormulaTerreno";
            // 
            // txtFormulaTerreno
            // 
            this.txtFormulaTerreno.Location = new System.Drawing.Point(162, 64);
            this.txtFormulaTerreno.Size = new System.Drawing.Size(500, 20);
            this.txtFormulaTerreno.Name = "txtFormulaTerreno";
            // 
            // lblTxtFormulaConstrucao
            // 
            this.lblTxtFormulaConstrucao.AutoSize = true;
            this.lblTxtFormulaConstrucao.Location = new System.Drawing.Point(12, 93);
            this.lblTxtFormulaConstrucao.Text = "Construção";
            this.lblTxtFormulaConstrucao.Name = "lblTxtFormulaConstrucao";
            // 
            // txtFormulaConstrucao
            // 
            this.txtFormulaConstrucao.Location = new System.Drawing.Point(162, 90);
            this.txtFormulaConstrucao.Size = new System.Drawing.Size(500, 20);
            this.txtFormulaConstrucao.Name = "txtFormulaConstrucao";
            // 
            // lblTxtFormulaNumPublico
            // 
            this.lblTxtFormulaNumPublico.AutoSize = true;
            this.lblTxtFormulaNumPublico.Location = new System.Drawing.Point(12, 119);
            this.lblTxtFormulaNumPublico.Text = "Número público";
            this.lblTxtFormulaNumPublico.Name = "lblTxtFormulaNumPublico";
            // 
            // txtFormulaNumPublico
            // 
            this.txtFormulaNumPublico.Location = new System.Drawing.Point(162, 116);
            this.txtFormulaNumPublico.Size = new System.Drawing.Size(500, 20);
            this.txtFormulaNumPublico.Name = "txtFormulaNumPublico";
            // 
            // lblTxtFormulaInscMunicipal
            // 
            this.lblTxtFormulaInscMunicipal.AutoSize = true;
            this.lblTxtFormulaInscMunicipal.Location = new System.Drawing.Point(12, 145);
            this.lblTxtFormulaInscMunicipal.Text = "Inscrição municipal";
            this.lblTxtFormulaInscMunicipal.Name = "lblTxtFormulaInscMunicipal";
            // 
            // txtFormulaInscMunicipal
            // 
            this.txtFormulaInscMunicipal.Location = new System.Drawing.Point(162, 142);
            this.txtFormulaInscMunicipal.Size = new System.Drawing.Size(500, 20);
            this.txtFormulaInscMunicipal.Name = "txtFormulaInscMunicipal";
            // 
            // tabTextos
            // 
            this.tabTextos.Controls.Add(this.lblTxtCartaCobranca);
            this.tabTextos.Controls.Add(this.txtCartaCobranca);
            this.tabTextos.Controls.Add(this.lblTxtCertidaoDividaAtiva);
            this.tabTextos.Controls.Add(this.txtCertidaoDividaAtiva);
            this.tabTextos.Controls.Add(this.lblTxtTermoConfissao);
            this.tabTextos.Controls.Add(this.txtTermoConfissao);
            this.tabTextos.Controls.Add(this.lblTxtInicioPeticao);
            this.tabTextos.Controls.Add(this.txtInicioPeticao);
            this.tabTextos.Controls.Add(this.lblTxtFinalPeticao);
            this.tabTextos.Controls.Add(this.txtFinalPeticao);
            this.tabTextos.Location = new System.Drawing.Point(4, 22);
            this.tabTextos.Padding = new System.Windows.Forms.Padding(3);
            this.tabTextos.Text = "Textos";
            this.tabTextos.UseVisualStyleBackColor = true;
            this.tabTextos.Name = "tabTextos";
            // 
            // lblTxtCartaCobranca
            // 
            this.lblTxtCartaCobranca.AutoSize = true;
            this.lblTxtCartaCobranca.Location = new System.Drawing.Point(12, 15);
            this.lblTxtCartaCobranca.Text = "Carta de cobrança";
            this.lblTxtCartaCobranca.Name = "lblTxtCartaCobranca";
            // 
            // txtCartaCobranca
            // 
            this.txtCartaCobranca.Location = new System.Drawing.Point(162, 12);
            this.txtCartaCobranca.Size = new System.Drawing.Size(500, 60);
            this.txtCartaCobranca.Multiline = true;
            this.txtCartaCobranca.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCartaCobranca.Name = "txtCartaCobranca";
            // 
            // lblTxtCertidaoDividaAtiva
            // 
            this.lblTxtCertidaoDividaAtiva.AutoSize = true;
            this.lblTxtCertidaoDividaAtiva.Location = new System.Drawing.Point(12, 85);
            this.lblTxtCertidaoDividaAtiva.Text = "Certidão dívida ativa";
            this.lblTxtCertidaoDividaAtiva.Name = "lblTxtCertidaoDividaAtiva";
            // 
            // txtCertidaoDividaAtiva
            // 
            this.txtCertidaoDividaAtiva.Location = new System.Drawing.Point(162, 82);
            this.txtCertidaoDividaAtiva.Size = new System.Drawing.Size(500, 60);
            this.txtCertidaoDividaAtiva.Multiline = true;
            this.txtCertidaoDividaAtiva.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCertidaoDividaAtiva.Name = "txtCertidaoDividaAtiva";
            // 
            // lblTxtTermoConfissao
            // 
            this.lblTxtTermoConfissao.AutoSize = true;
            this.lblTxtTermoConfissao.Location = new System.Drawing.Point(12, 155);
            this.lblTxtTermoConfissao.Text = "Termo de confissão";
            this.lblTxtTermoConfissao.Name = "lblTxtTermoConfissao";
            // 
            // txtTermoConfissao
            // 
            this.txtTermoConfissao.Location = new System.Drawing.Point(162, 152);
            this.txtTermoConfissao.Size = new System.Drawing.Size(500, 60);
            this.txtTermoConfissao.Multiline = true;
            this.txtTermoConfissao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTermoConfissao.Name = "txtTermoConfissao";
            // 
            // lblTxtInicioPeticao
            // 
            this.lblTxtInicioPeticao.AutoSize = true;
            this.lblTxtInicioPeticao.Location = new System.Drawing.Point(12, 225);
            this.lblTxtInicioPeticao.Text = "Início da petição";
            this.lblTxtInicioPeticao.Name = "lblTxtInicioPeticao";
            // 
            // txtInicioPeticao
            // 
            this.txtInicioPeticao.Location = new System.Drawing.Point(162, 222);
            this.txtInicioPeticao.Size = new System.Drawing.Size(500, 40);
            this.txtInicioPeticao.Multiline = true;
            this.txtInicioPeticao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInicioPeticao.Name = "txtInicioPeticao";
            // 
            // lblTxtFinalPeticao
            // 
            this.lblTxtFinalPeticao.AutoSize = true;
            this.lblTxtFinalPeticao.Location = new System.Drawing.Point(12, 295);
            this.lblTxtFinalPeticao.Text = "Final da petição";
            this.lblTxtFinalPeticao.Name = "lblTxtFinalPeticao";
            // 
            // txtFinalPeticao
            // 
            this.txtFinalPeticao.Location = new System.Drawing.Point(162, 292);
            this.txtFinalPeticao.Size = new System.Drawing.Size(500, 40);
            this.txtFinalPeticao.Multiline = true;
            this.txtFinalPeticao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFinalPeticao.Name = "txtFinalPeticao";
            // 
            // tabLinks
            // 
            this.tabLinks.Controls.Add(this.lblTxtLinkAlvara);
            this.tabLinks.Controls.Add(this.txtLinkAlvara);
            this.tabLinks.Controls.Add(this.lblTxtLinkCertidao);
            this.tabLinks.Controls.Add(this.txtLinkCertidao);
            this.tabLinks.Controls.Add(this.lblTxtLinkNfse);
            this.tabLinks.Controls.Add(this.txtLinkNfse);
            this.tabLinks.Controls.Add(this.lblTxtLinkIssBanco);
            this.tabLinks.Controls.Add(this.txtLinkIssBanco);
            this.tabLinks.Controls.Add(this.lblTxtLinkIssRetido);
            this.tabLinks.Controls.Add(this.txtLinkIssRetido);
            this.tabLinks.Controls.Add(this.lblTxtLinkRequerimento);
            this.tabLinks.Controls.Add(this.txtLinkRequerimento);
            this.tabLinks.Controls.Add(this.lblTxtLinkItbi);
            this.tabLinks.Controls.Add(this.txtLinkItbi);
            this.tabLinks.Controls.Add(this.lblTxtLinkAidf);
            this.tabLinks.Controls.Add(this.txtLinkAidf);
            this.tabLinks.Location = new System.Drawing.Point(4, 22);
            this.tabLinks.Padding = new System.Windows.Forms.Padding(3);
            this.tabLinks.Text = "Endereços";
            this.tabLinks.UseVisualStyleBackColor = true;
            this.tabLinks.Name = "tabLinks";
            // 
            // lblTxtLinkAlvara
            // 
            this.lblTxtLinkAlvara.AutoSize = true;
            this.lblTxtLinkAlvara.Location = new System.Drawing.Point(12, 15);
            this.lblTxtLinkAlvara.Text = "Alvará";
            this.lblTxtLinkAlvara.Name = "lblTxtLinkAlvara";
            // 
            // txtLinkAlvara
            // 
            this.txtLinkAlvara.Location = new System.Drawing.Point(162, 12);
            this.txtLinkAlvara.Size = new System.Drawing.Size(500, 20);
            this.txtLinkAlvara.Name = "txtLinkAlvara";
            // 
            // lblTxtLinkCertidao
            // 
            this.lblTxtLinkCertidao.AutoSize = true;
            this.lblTxtLinkCertidao.Location = new System.Drawing.Point(12, 41);
            this.lblTxtLinkCertidao.Text = "Certidão";
            this.lblTxtLinkCertidao.Name = "lblTxtLinkCertidao";
            // 
            // txtLinkCertidao
            // 
            this.txtLinkCertidao.Location = new System.Drawing.Point(162, 38);
            this.txtLinkCertidao.Size = new System.Drawing.Size(500, 20);
            this.txtLinkCertidao.Name = "txtLinkCertidao";
            // 
            // lblTxtLinkNfse
            // 
            this.lblTxtLinkNfse.AutoSize = true;
            this.lblTxtLinkNfse.Location = new System.Drawing.Point(12, 67);
            this.lblTxtLinkNfse.Text = "NFS-e";
            this.lblTxtLinkNfse.Name = "lblTxtLinkNfse";
            // 
            // txtLinkNfse
            // 
            this.txtLinkNfse.Location = new System.Drawing.Point(162, 64);
            this.txtLinkNfse.Size = new System.Drawing.Size(500, 20);
            this.txtLinkNfse.Name = "txtLinkNfse";
            // 
            // lblTxtLinkIssBanco
            // 
            this.lblTxtLinkIssBanco.AutoSize = true;
            this.lblTxtLinkIssBanco.Location = new System.Drawing.Point(12, 93);
            this.lblTxtLinkIssBanco.Text = "ISS banco";
            this.lblTxtLinkIssBanco.Name = "lblTxtLinkIssBanco";
            // 
            // txtLinkIssBanco
            // 
            this.txtLinkIssBanco.Location = new System.Drawing.Point(162, 90);
            this.txtLinkIssBanco.Size = new System.Drawing.Size(500, 20);
            this.txtLinkIssBanco.Name = "txtLinkIssBanco";
            // 
            // lblTxtLinkIssRetido
            // 
            this.lblTxtLinkIssRetido.AutoSize = true;
            this.lblTxtLinkIssRetido.Location = new System.Drawing.Point(12, 119);
            this.lblTxtLinkIssRetido.Text = "ISS retido";
            this.lblTxtLinkIssRetido.Name = "lblTxtLinkIssRetido";
            // 
            // txtLinkIssRetido
            // 
            this.txtLinkIssRetido.Location = new System.Drawing.Point(162, 116);
            this.txtLinkIssRetido.Size = new System.Drawing.Size(500, 20);
            this.txtLinkIssRetido.Name = "txtLinkIssRetido";
            // 
            // lblTxtLinkRequerimento
            // 
            this.lblTxtLinkRequerimento.AutoSize = true;
            this.lblTxtLinkRequerimento.Location = new System.Drawing.Point(12, 145);
            this.lblTxtLinkRequerimento.Text = "Requerimento";
            this.lblTxtLinkRequerimento.Name = "lblTxtLinkRequerimento";
            // 
            // txtLinkRequerimento
            // 
            this.txtLinkRequerimento.Location = new System.Drawing.Point(162, 142);
            this.txtLinkRequerimento.Size = new System.Drawing.Size(500, 20);
            this.txtLinkRequerimento.Name = "txtLinkRequerimento";
            // 
            // lblTxtLinkItbi
            // 
            this.lblTxtLinkItbi.AutoSize = true;
            this.lblTxtLinkItbi.Location = new System.Drawing.Point(12, 171);
            this.lblTxtLinkItbi.Text = "ITBI";
            this.lblTxtLinkItbi.Name = "lblTxtLinkItbi";
            // 
            // txtLinkItbi
            // 
            this.txtLinkItbi.Location = new System.Drawing.Point(162, 168);
            this.txtLinkItbi.Size = new System.Drawing.Size(500, 20);
            this.txtLinkItbi.Name = "txtLinkItbi";
            // 
            // lblTxtLinkAidf
            // 
            this.lblTxtLinkAidf.AutoSize = true;
            this.lblTxtLinkAidf.Location = new System.Drawing.Point(12, 197);
            this.lblTxtLinkAidf.Text = "AIDF";
            this.lblTxtLinkAidf.Name = "lblTxtLinkAidf";
            // 
            // txtLinkAidf
            // 
            this.txtLinkAidf.Location = new System.Drawing.Point(162, 194);
            this.txtLinkAidf.Size = new System.Drawing.Size(500, 20);
            this.txtLinkAidf.Name = "txtLinkAidf";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem});
            this.statusStrip.Location = new System.Drawing.Point(0, 496);
            this.statusStrip.Size = new System.Drawing.Size(700, 24);
            this.statusStrip.Name = "statusStrip";
            // 
            // tsMensagem
            // 
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "";
            this.tsMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsMensagem.Name = "tsMensagem";
            // 
            // frmParametrosTributos
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmParametrosTributos";
            this.Text = "Parâmetros dos Tributos";
            this.Load += new System.EventHandler(this.frmParametrosTributos_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabLinks.ResumeLayout(false);
            this.tabLinks.PerformLayout();
            this.tabTextos.ResumeLayout(false);
            this.tabTextos.PerformLayout();
            this.tabFormulas.ResumeLayout(false);
            this.tabFormulas.PerformLayout();
            this.tabValores.ResumeLayout(false);
            this.tabValores.PerformLayout();
            this.tabTributos.ResumeLayout(false);
            this.tabTributos.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabTributos;
        private System.Windows.Forms.Label lblDlTributoIptu;
        private _ixvivex.Tauro.Components.DataList dlTributoIptu;
        private System.Windows.Forms.Label lblDlTributoTlf;
        private _ixvivex.Tauro.Components.DataList dlTributoTlf;
        private System.Windows.Forms.Label lblDlTributoTff;
        private _ixvivex.Tauro.Components.DataList dlTributoTff;
        private System.Windows.Forms.Label lblDlTributoAlvara;
        private _ixvivex.Tauro.Components.DataList dlTributoAlvara;
        private System.Windows.Forms.Label lblDlTributoCertidao;
        private _ixvivex.Tauro.Components.DataList dlTributoCertidao;
        private System.Windows.Forms.Label lblDlTributoTransferencia;
        private _ixvivex.Tauro.Components.DataList dlTributoTransferencia;
        private System.Windows.Forms.Label lblDlTributoNfse;
        private _ixvivex.Tauro.Components.DataList dlTributoNfse;
        private System.Windows.Forms.Label lblDlTributoIssRetido;
        private _ixvivex.Tauro.Components.DataList dlTributoIssRetido;
        private System.Windows.Forms.Label lblDlTributoConcessao;
        private _ixvivex.Tauro.Components.DataList dlTributoConcessao;
        private System.Windows.Forms.Label lblDlTributoAutoInfracao;
        private _ixvivex.Tauro.Components.DataList dlTributoAutoInfracao;
        private System.Windows.Forms.TabPage tabValores;
        private System.Windows.Forms.Label lblTxtPercJuros;
        private _ixvivex.Tauro.Components.MaskMoney txtPercJuros;
        private System.Windows.Forms.Label lblTxtAnosPrescricao;
        private System.Windows.Forms.TextBox txtAnosPrescricao;
        private System.Windows.Forms.Label lblTxtDiaLimiteDesif;
        private System.Windows.Forms.TextBox txtDiaLimiteDesif;
        private System.Windows.Forms.Label lblTxtTaxaExpediente;
        private _ixvivex.Tauro.Components.MaskMoney txtTaxaExpediente;
        private System.Windows.Forms.Label lblTxtDepartamento;
        private System.Windows.Forms.TextBox txtDepartamento;
        private System.Windows.Forms.Label lblTxtTarefa;
        private _ixvivex.Tauro.Components.MaskMoney txtTarefa;
        private System.Windows.Forms.Label lblTxtHectare;
        private _ixvivex.Tauro.Components.MaskMoney txtHectare;
        private System.Windows.Forms.Label lblTxtHonorarioExecutada;
        private _ixvivex.Tauro.Components.MaskMoney txtHonorarioExecutada;
        private System.Windows.Forms.Label lblTxtHonorarioGerada;
        private _ixvivex.Tauro.Components.MaskMoney txtHonorarioGerada;
        private System.Windows.Forms.CheckBox chkAlterarNumeroPublico;
        private System.Windows.Forms.CheckBox chkAlterarInscricao;
        private System.Windows.Forms.CheckBox chkAlterarContribuinte;
        private System.Windows.Forms.CheckBox chkBloquearDividaAtiva;
        private System.Windows.Forms.TabPage tabFormulas;
        private System.Windows.Forms.Label lblTxtFormulaIptu;
        private System.Windows.Forms.TextBox txtFormulaIptu;
        private System.Windows.Forms.Label lblTxtFormulaBaseIptu;
        private System.Windows.Forms.TextBox txtFormulaBaseIptu;
        private System.Windows.Forms.Label lblTxtFormulaTerreno;
        private System.Windows.Forms.TextBox txtFormulaTerreno;
        private System.Windows.Forms.Label lblTxtFormulaConstrucao;
        private System.Windows.Forms.TextBox txtFormulaConstrucao;
        private System.Windows.Forms.Label lblTxtFormulaNumPublico;
        private System.Windows.Forms.TextBox txtFormulaNumPublico;
        private System.Windows.Forms.Label lblTxtFormulaInscMunicipal;
        private System.Windows.Forms.TextBox txtFormulaInscMunicipal;
        private System.Windows.Forms.TabPage tabTextos;
        private System.Windows.Forms.Label lblTxtCartaCobranca;
        private System.Windows.Forms.TextBox txtCartaCobranca;
        private System.Windows.Forms.Label lblTxtCertidaoDividaAtiva;
        private System.Windows.Forms.TextBox txtCertidaoDividaAtiva;
        private System.Windows.Forms.Label lblTxtTermoConfissao;
        private System.Windows.Forms.TextBox txtTermoConfissao;
        private System.Windows.Forms.Label lblTxtInicioPeticao;
        private System.Windows.Forms.TextBox txtInicioPeticao;
        private System.Windows.Forms.Label lblTxtFinalPeticao;
        private System.Windows.Forms.TextBox txtFinalPeticao;
        private System.Windows.Forms.TabPage tabLinks;
        private System.Windows.Forms.Label lblTxtLinkAlvara;
        private System.Windows.Forms.TextBox txtLinkAlvara;
        private System.Windows.Forms.Label lblTxtLinkCertidao;
        private System.Windows.Forms.TextBox txtLinkCertidao;
        private System.Windows.Forms.Label lblTxtLinkNfse;
        private System.Windows.Forms.TextBox txtLinkNfse;
        private System.Windows.Forms.Label lblTxtLinkIssBanco;
        private System.Windows.Forms.TextBox txtLinkIssBanco;
        private System.Windows.Forms.Label lblTxtLinkIssRetido;
        private System.Windows.Forms.TextBox txtLinkIssRetido;
        private System.Windows.Forms.Label lblTxtLinkRequerimento;
        private System.Windows.Forms.TextBox txtLinkRequerimento;
        private System.Windows.Forms.Label lblTxtLinkItbi;
        private System.Windows.Forms.TextBox txtLinkItbi;
        private System.Windows.Forms.Label lblTxtLinkAidf;
        private System.Windows.Forms.TextBox txtLinkAidf;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
    }
}
