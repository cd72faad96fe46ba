namespace Contabilis
{
    partial class frmEmissaoRecibo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmissaoRecibo));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter9 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter10 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter11 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter12 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter13 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter14 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter15 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter16 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter17 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn19 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn20 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn21 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn22 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn23 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn24 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn25 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn26 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn27 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn28 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn29 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.cd_banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_agencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_contaCorrente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_bruto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_retencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_iss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_inss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_irrf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_outrasRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_Extenso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_forneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_cnpjCpfForneCredor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_cidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ds_cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.mskValorOutrasRet = new _ixvivex.Tauro.Components.MaskMoney();
            this.label23 = new System.Windows.Forms.Label();
            this.mskValorIss = new _ixvivex.Tauro.Components.MaskMoney();
            this.label14 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.mskValorIrrf = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorBruto = new _ixvivex.Tauro.Components.MaskMoney();
            this.mskValorInss = new _ixvivex.Tauro.Components.MaskMoney();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.toolStripCheque = new System.Windows.Forms.ToolStrip();
            this.btnNovoCheque = new System.Windows.Forms.ToolStripButton();
            this.btnGravarCheque = new System.Windows.Forms.ToolStripButton();
            this.btnCancelarCheque = new System.Windows.Forms.ToolStripButton();
            this.btnExcluirCheque = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConsultaCheque = new System.Windows.Forms.ToolStripButton();
            this.btnImprimirCheque = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnImprimirReciboComData = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimirReciboSemData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbImpressora = new System.Windows.Forms.ToolStripComboBox();
            this.pnlCheque = new System.Windows.Forms.Panel();
            this.dlBeneficiario = new _ixvivex.Tauro.Components.DataList();
            this.cbbMesCheque = new System.Windows.Forms.ComboBox();
            this.mskDia = new System.Windows.Forms.MaskedTextBox();
            this.txtValorExtenso = new System.Windows.Forms.TextBox();
            this.mskValorCheque = new _ixvivex.Tauro.Components.MaskMoney();
            this.label19 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblAno = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCidade = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.mskCheque = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mskAgencia = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskBanco = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dlContaCorrente = new _ixvivex.Tauro.Components.DataList();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dlChequeAvulso = new _ixvivex.Tauro.Components.DataList();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPesquisarAdicao = new _ixvivex.Tauro.Components.FindBox();
            this.pnProgress = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblSumario = new System.Windows.Forms.Label();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.tsMovimentacao = new System.Windows.Forms.ToolStrip();
            this.bgwCheque = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.toolStripCheque.SuspendLayout();
            this.pnlCheque.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.pnProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.pnTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cd_banco,
            this.cd_agencia,
            this.nu_contaCorrente,
            this.nu_cheque,
            this.vl_documento,
            this.vl_bruto,
            this.vl_retencao,
            this.vl_iss,
            this.vl_inss,
            this.vl_irrf,
            this.vl_outrasRet,
            this.vl_Extenso,
            this.nm_forneCredor,
            this.nu_cnpjCpfForneCredor,
            this.dt_emissao,
            this.nm_cidade,
            this.Dia,
            this.Mes,
            this.Ano,
            this.ds_cheque});
            this.gridConsulta.Location = new System.Drawing.Point(0, 25);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.Size = new System.Drawing.Size(809, 150);
            this.gridConsulta.TabIndex = 2;
            this.gridConsulta.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridConsulta_CellEnter);
            // 
            // cd_banco
            // 
            this.cd_banco.DataPropertyName = "cd_banco";
            this.cd_banco.FillWeight = 44.4971F;
            this.cd_banco.HeaderText = "Banco";
            this.cd_banco.Name = "cd_banco";
            this.cd_banco.ReadOnly = true;
            // 
            // cd_agencia
            // 
            this.cd_agencia.DataPropertyName = "cd_agencia";
            this.cd_agencia.FillWeight = 67.88206F;
            this.cd_agencia.HeaderText = "Agência";
            this.cd_agencia.Name = "cd_agencia";
            this.cd_agencia.ReadOnly = true;
            this.cd_agencia.Visible = false;
            // 
            // nu_contaCorrente
            // 
            this.nu_contaCorrente.DataPropertyName = "nu_contaCorrente";
            this.nu_contaCorrente.FillWeight = 89.57206F;
            this.nu_contaCorrente.HeaderText = "Conta";
            this.nu_contaCorrente.Name = "nu_contaCorrente";
            this.nu_contaCorrente.ReadOnly = true;
            // 
            // nu_cheque
            // 
            this.nu_cheque.DataPropertyName = "nu_cheque";
            this.nu_cheque.FillWeight = 87.86102F;
            this.nu_cheque.HeaderText = "Recibo Nº";
            this.nu_cheque.Name = "nu_cheque";
            this.nu_cheque.ReadOnly = true;
            // 
            // vl_documento
            // 
            this.vl_documento.DataPropertyName = "vl_documento";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.vl_documento.DefaultCellStyle = dataGridViewCellStyle2;
            this.vl_documento.FillWeight = 96.23864F;
            this.vl_documento.HeaderText = "Valor";
            this.vl_documento.Name = "vl_documento";
            this.vl_documento.ReadOnly = true;
            // 
            // vl_bruto
            // 
            this.vl_bruto.DataPropertyName = "vl_bruto";
            this.vl_bruto.HeaderText = "Valor Bruto";
            this.vl_bruto.Name = "vl_bruto";
            this.vl_bruto.ReadOnly = true;
            this.vl_bruto.Visible = false;
            // 
            // vl_retencao
            // 
            this.vl_retencao.DataPropertyName = "vl_retencao";
            this.vl_retencao.HeaderText = "Valor Retido";
            this.vl_retencao.Name = "vl_retencao";
            this.vl_retencao.ReadOnly = true;
            this.vl_retencao.Visible = false;
            // 
            // vl_iss
            // 
            this.vl_iss.DataPropertyName = "vl_iss";
            this.vl_iss.HeaderText = "Valor ISS";
            this.vl_iss.Name = "vl_iss";
            this.vl_iss.ReadOnly = true;
            this.vl_iss.Visible = false;
            // 
            // vl_inss
            // 
            this.vl_inss.DataPropertyName = "vl_inss";
            this.vl_inss.HeaderText = "Valor INSS";
            this.vl_inss.Name = "vl_inss";
            this.vl_inss.ReadOnly = true;
            this.vl_inss.Visible = false;
            // 
            // vl_irrf
            // 
            this.vl_irrf.DataPropertyName = "vl_irrf";
            this.vl_irrf.HeaderText = "Valor IRRF";
            this.vl_irrf.Name = "vl_irrf";
            this.vl_irrf.ReadOnly = true;
            this.vl_irrf.Visible = false;
            // 
            // vl_outrasRet
            // 
            this.vl_outrasRet.DataPropertyName = "vl_outrasRet";
            this.vl_outrasRet.HeaderText = "Valor Outras";
            this.vl_outrasRet.Name = "vl_outrasRet";
            this.vl_outrasRet.ReadOnly = true;
            this.vl_outrasRet.Visible = false;
            // 
            // vl_Extenso
            // 
            this.vl_Extenso.DataPropertyName = "vl_Extenso";
            this.vl_Extenso.HeaderText = "vl_Extenso";
            this.vl_Extenso.Name = "vl_Extenso";
            this.vl_Extenso.ReadOnly = true;
            this.vl_Extenso.Visible = false;
            // 
            // nm_forneCredor
            // 
            this.nm_forneCredor.DataPropertyName = "nm_forneCredor";
            this.nm_forneCredor.FillWeight = 277.6875F;
            this.nm_forneCredor.HeaderText = "Beneficiário";
            this.nm_forneCredor.Name = "nm_forneCredor";
            this.nm_forneCredor.ReadOnly = true;
            // 
            // nu_cnpjCpfForneCredor
            // 
            this.nu_cnpjCpfForneCredor.DataPropertyName = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredor.HeaderText = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredor.Name = "nu_cnpjCpfForneCredor";
            this.nu_cnpjCpfForneCredor.ReadOnly = true;
            this.nu_cnpjCpfForneCredor.Visible = false;
            // 
            // dt_emissao
            // 
            this.dt_emissao.DataPropertyName = "dt_emissao";
            this.dt_emissao.FillWeight = 87.94922F;
            this.dt_emissao.HeaderText = "Emissão";
            this.dt_emissao.Name = "dt_emissao";
            this.dt_emissao.ReadOnly = true;
            // 
            // nm_cidade
            // 
            this.nm_cidade.DataPropertyName = "nm_cidade";
            this.nm_cidade.HeaderText = "nm_cidade";
            this.nm_cidade.Name = "nm_cidade";
            this.nm_cidade.ReadOnly = true;
            this.nm_cidade.Visible = false;
            // 
            // Dia
            // 
            this.Dia.DataPropertyName = "Dia";
            this.Dia.HeaderText = "Dia";
            this.Dia.Name = "Dia";
            this.Dia.ReadOnly = true;
            this.Dia.Visible = false;
            // 
            // Mes
            // 
            this.Mes.DataPropertyName = "Mes";
            this.Mes.HeaderText = "Mes";
            this.Mes.Name = "Mes";
            this.Mes.ReadOnly = true;
            this.Mes.Visible = false;
            // 
            // Ano
            // 
            this.Ano.DataPropertyName = "Ano";
            this.Ano.HeaderText = "Ano";
            this.Ano.Name = "Ano";
            this.Ano.ReadOnly = true;
            this.Ano.Visible = false;
            // 
            // ds_cheque
            // 
            this.ds_cheque.DataPropertyName = "ds_cheque";
            this.ds_cheque.HeaderText = "Descrição";
            this.ds_cheque.Name = "ds_cheque";
            this.ds_cheque.ReadOnly = true;
            this.ds_cheque.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.groupPanel1);
            this.panel1.Controls.Add(this.toolStripCheque);
            this.panel1.Controls.Add(this.pnlCheque);
            this.panel1.Location = new System.Drawing.Point(0, 233);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(811, 257);
            this.panel1.TabIndex = 11;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label15);
            this.groupPanel1.Controls.Add(this.txtObservacao);
            this.groupPanel1.Controls.Add(this.mskValorOutrasRet);
            this.groupPanel1.Controls.Add(this.label23);
            this.groupPanel1.Controls.Add(this.mskValorIss);
            this.groupPanel1.Controls.Add(this.label14);
            this.groupPanel1.Controls.Add(this.label28);
            this.groupPanel1.Controls.Add(this.mskValorIrrf);
            this.groupPanel1.Controls.Add(this.mskValorBruto);
            this.groupPanel1.Controls.Add(this.mskValorInss);
            this.groupPanel1.Controls.Add(this.label8);
            this.groupPanel1.Controls.Add(this.label12);
            this.groupPanel1.Location = new System.Drawing.Point(584, 34);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(224, 216);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 2;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 6;
            this.groupPanel1.Text = "Resumo";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(76, 89);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 90;
            this.label15.Text = "Outras";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtObservacao.Location = new System.Drawing.Point(5, 107);
            this.txtObservacao.MaxLength = 300;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(210, 90);
            this.txtObservacao.TabIndex = 5;
            this.txtObservacao.Tag = "Observação";
            // 
            // mskValorOutrasRet
            // 
            this.mskValorOutrasRet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorOutrasRet.CasasDecimais = 2;
            this.mskValorOutrasRet.Location = new System.Drawing.Point(117, 85);
            this.mskValorOutrasRet.MaxLength = 18;
            this.mskValorOutrasRet.Name = "mskValorOutrasRet";
            this.mskValorOutrasRet.PermitirNegativo = false;
            this.mskValorOutrasRet.Size = new System.Drawing.Size(98, 20);
            this.mskValorOutrasRet.TabIndex = 89;
            this.mskValorOutrasRet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorOutrasRet.TextChanged += new System.EventHandler(this.mskValorBruto_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Location = new System.Drawing.Point(90, 27);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(24, 13);
            this.label23.TabIndex = 51;
            this.label23.Text = "ISS";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorIss
            // 
            this.mskValorIss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorIss.CasasDecimais = 2;
            this.mskValorIss.Location = new System.Drawing.Point(117, 22);
            this.mskValorIss.MaxLength = 18;
            this.mskValorIss.Name = "mskValorIss";
            this.mskValorIss.PermitirNegativo = false;
            this.mskValorIss.Size = new System.Drawing.Size(98, 20);
            this.mskValorIss.TabIndex = 2;
            this.mskValorIss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorIss.TextChanged += new System.EventHandler(this.mskValorBruto_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(82, 68);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 13);
            this.label14.TabIndex = 88;
            this.label14.Text = "IRRF";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(55, 4);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 13);
            this.label28.TabIndex = 57;
            this.label28.Text = "Valor Bruto";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorIrrf
            // 
            this.mskValorIrrf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorIrrf.CasasDecimais = 2;
            this.mskValorIrrf.Location = new System.Drawing.Point(117, 64);
            this.mskValorIrrf.MaxLength = 18;
            this.mskValorIrrf.Name = "mskValorIrrf";
            this.mskValorIrrf.PermitirNegativo = false;
            this.mskValorIrrf.Size = new System.Drawing.Size(98, 20);
            this.mskValorIrrf.TabIndex = 86;
            this.mskValorIrrf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorIrrf.TextChanged += new System.EventHandler(this.mskValorBruto_TextChanged);
            // 
            // mskValorBruto
            // 
            this.mskValorBruto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorBruto.CasasDecimais = 2;
            this.mskValorBruto.Location = new System.Drawing.Point(117, 1);
            this.mskValorBruto.MaxLength = 18;
            this.mskValorBruto.Name = "mskValorBruto";
            this.mskValorBruto.PermitirNegativo = false;
            this.mskValorBruto.Size = new System.Drawing.Size(98, 20);
            this.mskValorBruto.TabIndex = 1;
            this.mskValorBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorBruto.TextChanged += new System.EventHandler(this.mskValorBruto_TextChanged);
            // 
            // mskValorInss
            // 
            this.mskValorInss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorInss.CasasDecimais = 2;
            this.mskValorInss.Location = new System.Drawing.Point(117, 43);
            this.mskValorInss.MaxLength = 18;
            this.mskValorInss.Name = "mskValorInss";
            this.mskValorInss.PermitirNegativo = false;
            this.mskValorInss.Size = new System.Drawing.Size(98, 20);
            this.mskValorInss.TabIndex = 86;
            this.mskValorInss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorInss.TextChanged += new System.EventHandler(this.mskValorBruto_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(5, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 84;
            this.label8.Text = "Obs.";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(82, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 87;
            this.label12.Text = "INSS";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripCheque
            // 
            this.toolStripCheque.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNovoCheque,
            this.btnGravarCheque,
            this.btnCancelarCheque,
            this.btnExcluirCheque,
            this.toolStripSeparator1,
            this.btnConsultaCheque,
            this.btnImprimirCheque,
            this.toolStripSeparator2,
            this.toolStripDropDownButton2,
            this.toolStripLabel1,
            this.cbImpressora});
            this.toolStripCheque.Location = new System.Drawing.Point(0, 0);
            this.toolStripCheque.Name = "toolStripCheque";
            this.toolStripCheque.Size = new System.Drawing.Size(811, 25);
            this.toolStripCheque.TabIndex = 3;
            // 
            // btnNovoCheque
            // 
            this.btnNovoCheque.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNovoCheque.Image = global::Contabilis.Properties.Resources.btnIncluir;
            this.btnNovoCheque.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNovoCheque.Name = "btnNovoCheque";
            this.btnNovoCheque.Size = new System.Drawing.Size(23, 22);
            this.btnNovoCheque.Text = "Incluir Recibo";
            this.btnNovoCheque.Click += new System.EventHandler(this.btnNovoCheque_Click);
            // 
            // btnGravarCheque
            // 
            this.btnGravarCheque.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravarCheque.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravarCheque.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravarCheque.Name = "btnGravarCheque";
            this.btnGravarCheque.Size = new System.Drawing.Size(23, 22);
            this.btnGravarCheque.Text = "Gravar Recibo";
            this.btnGravarCheque.Click += new System.EventHandler(this.btnGravarCheque_Click);
            // 
            // btnCancelarCheque
            // 
            this.btnCancelarCheque.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelarCheque.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelarCheque.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelarCheque.Name = "btnCancelarCheque";
            this.btnCancelarCheque.Size = new System.Drawing.Size(23, 22);
            this.btnCancelarCheque.Text = "Cancelar";
            this.btnCancelarCheque.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluirCheque
            // 
            this.btnExcluirCheque.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcluirCheque.Image = global::Contabilis.Properties.Resources.btnExcluir;
            this.btnExcluirCheque.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcluirCheque.Name = "btnExcluirCheque";
            this.btnExcluirCheque.Size = new System.Drawing.Size(23, 22);
            this.btnExcluirCheque.Text = "Excluir Recibo";
            this.btnExcluirCheque.Click += new System.EventHandler(this.btnExcluirCheque_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnConsultaCheque
            // 
            this.btnConsultaCheque.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConsultaCheque.Image = global::Contabilis.Properties.Resources.btnConsultar;
            this.btnConsultaCheque.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConsultaCheque.Name = "btnConsultaCheque";
            this.btnConsultaCheque.Size = new System.Drawing.Size(23, 22);
            this.btnConsultaCheque.Text = "Consultar Recibo";
            this.btnConsultaCheque.Click += new System.EventHandler(this.btnConsultaCheque_Click);
            // 
            // btnImprimirCheque
            // 
            this.btnImprimirCheque.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImprimirCheque.Image = global::Contabilis.Properties.Resources.btnImprimir;
            this.btnImprimirCheque.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimirCheque.Name = "btnImprimirCheque";
            this.btnImprimirCheque.Size = new System.Drawing.Size(23, 22);
            this.btnImprimirCheque.Text = "Imprimir Recibo";
            this.btnImprimirCheque.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImprimirReciboComData,
            this.btnImprimirReciboSemData});
            this.toolStripDropDownButton2.Image = global::Contabilis.Properties.Resources.btnCopiaCheque;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(106, 22);
            this.toolStripDropDownButton2.Text = "Emitir Recibo";
            // 
            // btnImprimirReciboComData
            // 
            this.btnImprimirReciboComData.Image = global::Contabilis.Properties.Resources.icoCalendar;
            this.btnImprimirReciboComData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImprimirReciboComData.Name = "btnImprimirReciboComData";
            this.btnImprimirReciboComData.Size = new System.Drawing.Size(126, 22);
            this.btnImprimirReciboComData.Text = "Com data";
            this.btnImprimirReciboComData.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // btnImprimirReciboSemData
            // 
            this.btnImprimirReciboSemData.Image = global::Contabilis.Properties.Resources.icoCalendarBlock;
            this.btnImprimirReciboSemData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImprimirReciboSemData.Name = "btnImprimirReciboSemData";
            this.btnImprimirReciboSemData.Size = new System.Drawing.Size(126, 22);
            this.btnImprimirReciboSemData.Text = "Sem data";
            this.btnImprimirReciboSemData.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel1.Text = "Impressora";
            // 
            // cbImpressora
            // 
            this.cbImpressora.Items.AddRange(new object[] {
            "Laser",
            "Jato de Tinta"});
            this.cbImpressora.Name = "cbImpressora";
            this.cbImpressora.Size = new System.Drawing.Size(121, 25);
            // 
            // pnlCheque
            // 
            this.pnlCheque.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCheque.BackColor = System.Drawing.Color.FloralWhite;
            this.pnlCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCheque.Controls.Add(this.dlBeneficiario);
            this.pnlCheque.Controls.Add(this.cbbMesCheque);
            this.pnlCheque.Controls.Add(this.mskDia);
            this.pnlCheque.Controls.Add(this.txtValorExtenso);
            this.pnlCheque.Controls.Add(this.mskValorCheque);
            this.pnlCheque.Controls.Add(this.label19);
            this.pnlCheque.Controls.Add(this.panel7);
            this.pnlCheque.Controls.Add(this.lblAno);
            this.pnlCheque.Controls.Add(this.label16);
            this.pnlCheque.Controls.Add(this.label13);
            this.pnlCheque.Controls.Add(this.lblCidade);
            this.pnlCheque.Controls.Add(this.label11);
            this.pnlCheque.Controls.Add(this.panel6);
            this.pnlCheque.Controls.Add(this.label10);
            this.pnlCheque.Controls.Add(this.label9);
            this.pnlCheque.Controls.Add(this.label7);
            this.pnlCheque.Controls.Add(this.panel5);
            this.pnlCheque.Controls.Add(this.panel4);
            this.pnlCheque.Controls.Add(this.panel3);
            this.pnlCheque.Controls.Add(this.label5);
            this.pnlCheque.Controls.Add(this.mskCheque);
            this.pnlCheque.Controls.Add(this.label4);
            this.pnlCheque.Controls.Add(this.label3);
            this.pnlCheque.Controls.Add(this.mskAgencia);
            this.pnlCheque.Controls.Add(this.label1);
            this.pnlCheque.Controls.Add(this.mskBanco);
            this.pnlCheque.Controls.Add(this.label6);
            this.pnlCheque.Controls.Add(this.label2);
            this.pnlCheque.Controls.Add(this.dlContaCorrente);
            this.pnlCheque.Location = new System.Drawing.Point(4, 34);
            this.pnlCheque.Name = "pnlCheque";
            this.pnlCheque.Size = new System.Drawing.Size(574, 216);
            this.pnlCheque.TabIndex = 4;
            // 
            // dlBeneficiario
            // 
            this.dlBeneficiario.AutoCompleteSearch = false;
            this.dlBeneficiario.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlBeneficiario.BackColor = System.Drawing.Color.Transparent;
            this.dlBeneficiario.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlBeneficiario.DataKeys")));
            this.dlBeneficiario.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = false;
            dataListColumn1.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn1.HeaderText = "CNPJ/CPF";
            dataListColumn1.Name = "nu_cnpjcpffornecredor";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn1.Visible = true;
            dataListColumn1.Width = 53;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nm_fornecredor";
            dataListColumn2.HeaderText = "Razão/Nome";
            dataListColumn2.Name = "nm_fornecredor";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 159;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_porte";
            dataListColumn3.HeaderText = "EPP/ME";
            dataListColumn3.Name = "ds_porte";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 20;
            this.dlBeneficiario.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3});
            this.dlBeneficiario.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlBeneficiario.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlBeneficiario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            this.dlBeneficiario.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            this.dlBeneficiario.DataListConfig.DataSourceJSON = "";
            this.dlBeneficiario.DataListConfig.DataSourceOffline = false;
            this.dlBeneficiario.DataListConfig.DisplayMember = "";
            this.dlBeneficiario.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "bit";
            storedProcedureParameter1.Name = "@fl_restosApagar";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "bit";
            storedProcedureParameter2.Name = "@fl_suprimento";
            storedProcedureParameter2.Value = null;
            storedProcedureParameter2.ValueByFrmPrincipal = null;
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@nu_cnpj";
            storedProcedureParameter3.Value = "123";
            storedProcedureParameter3.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@dt_ano";
            storedProcedureParameter4.Value = "2018";
            storedProcedureParameter4.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            this.dlBeneficiario.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5});
            this.dlBeneficiario.DataListConfig.StoredProcedure = "pd_ListFornecedorCredor";
            this.dlBeneficiario.DataListConfig.ValueMember = "nm_fornecredor";
            this.dlBeneficiario.DataListConfig.Viewer = null;
            this.dlBeneficiario.DataSource = null;
            this.dlBeneficiario.DataType = _ixvivex.Tauro.Components.DataList.DataListType.SingleGridFill;
            this.dlBeneficiario.Location = new System.Drawing.Point(36, 113);
            this.dlBeneficiario.LockSize = false;
            this.dlBeneficiario.MaxLength = 6;
            this.dlBeneficiario.MinLengthSearch = 0;
            this.dlBeneficiario.Name = "dlBeneficiario";
            this.dlBeneficiario.Offline = false;
            this.dlBeneficiario.ReadOnlyAll = false;
            this.dlBeneficiario.ReadOnlyValue = false;
            this.dlBeneficiario.Required = true;
            this.dlBeneficiario.RequiredText = "Fornecedor";
            this.dlBeneficiario.SelectedText = "";
            this.dlBeneficiario.SelectedValue = "";
            this.dlBeneficiario.Size = new System.Drawing.Size(663, 20);
            this.dlBeneficiario.TabIndex = 86;
            this.dlBeneficiario.WidthValue = 512;
            this.dlBeneficiario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlBeneficiario_AfterLoadedValueMember);
            // 
            // cbbMesCheque
            // 
            this.cbbMesCheque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMesCheque.FormattingEnabled = true;
            this.cbbMesCheque.Items.AddRange(new object[] {
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro"});
            this.cbbMesCheque.Location = new System.Drawing.Point(375, 143);
            this.cbbMesCheque.Name = "cbbMesCheque";
            this.cbbMesCheque.Size = new System.Drawing.Size(112, 21);
            this.cbbMesCheque.TabIndex = 84;
            // 
            // mskDia
            // 
            this.mskDia.Enabled = false;
            this.mskDia.HidePromptOnLeave = true;
            this.mskDia.Location = new System.Drawing.Point(321, 143);
            this.mskDia.Mask = "99";
            this.mskDia.Name = "mskDia";
            this.mskDia.PromptChar = ' ';
            this.mskDia.Size = new System.Drawing.Size(32, 20);
            this.mskDia.TabIndex = 83;
            this.mskDia.Tag = "Dia";
            // 
            // txtValorExtenso
            // 
            this.txtValorExtenso.Enabled = false;
            this.txtValorExtenso.Location = new System.Drawing.Point(16, 87);
            this.txtValorExtenso.Name = "txtValorExtenso";
            this.txtValorExtenso.ReadOnly = true;
            this.txtValorExtenso.Size = new System.Drawing.Size(532, 20);
            this.txtValorExtenso.TabIndex = 4;
            // 
            // mskValorCheque
            // 
            this.mskValorCheque.CasasDecimais = 2;
            this.mskValorCheque.Enabled = false;
            this.mskValorCheque.Location = new System.Drawing.Point(423, 27);
            this.mskValorCheque.MaxLength = 18;
            this.mskValorCheque.Name = "mskValorCheque";
            this.mskValorCheque.PermitirNegativo = false;
            this.mskValorCheque.ReadOnly = true;
            this.mskValorCheque.Size = new System.Drawing.Size(125, 20);
            this.mskValorCheque.TabIndex = 3;
            this.mskValorCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorCheque.TextChanged += new System.EventHandler(this.mskValor_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(328, 195);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 78;
            this.label19.Text = "Assinatura";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel7.Location = new System.Drawing.Point(149, 191);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(400, 2);
            this.panel7.TabIndex = 77;
            // 
            // lblAno
            // 
            this.lblAno.AutoSize = true;
            this.lblAno.Location = new System.Drawing.Point(509, 149);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(26, 13);
            this.lblAno.TabIndex = 75;
            this.lblAno.Text = "Ano";
            this.lblAno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(488, 153);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 13);
            this.label16.TabIndex = 74;
            this.label16.Text = "de";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(355, 153);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 13);
            this.label13.TabIndex = 71;
            this.label13.Text = "de";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.Location = new System.Drawing.Point(146, 149);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(40, 13);
            this.lblCidade.TabIndex = 70;
            this.lblCidade.Text = "Cidade";
            this.lblCidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(311, 153);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(10, 13);
            this.label11.TabIndex = 69;
            this.label11.Text = ",";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel6.Location = new System.Drawing.Point(141, 164);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(408, 2);
            this.panel6.TabIndex = 68;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(24, 175);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 13);
            this.label10.TabIndex = 67;
            this.label10.Text = "Gestão Pública";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(18, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 16);
            this.label9.TabIndex = 67;
            this.label9.Text = "CONTABILIS";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 66;
            this.label7.Text = "a";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel5.Location = new System.Drawing.Point(15, 107);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(534, 2);
            this.panel5.TabIndex = 65;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel4.Location = new System.Drawing.Point(15, 135);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(534, 2);
            this.panel4.TabIndex = 64;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel3.Location = new System.Drawing.Point(114, 84);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(435, 2);
            this.panel3.TabIndex = 63;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(420, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 62;
            this.label5.Text = "R$";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCheque
            // 
            this.mskCheque.Enabled = false;
            this.mskCheque.HidePromptOnLeave = true;
            this.mskCheque.Location = new System.Drawing.Point(302, 27);
            this.mskCheque.Mask = "AAAAAAAAAA";
            this.mskCheque.Name = "mskCheque";
            this.mskCheque.PromptChar = ' ';
            this.mskCheque.Size = new System.Drawing.Size(109, 20);
            this.mskCheque.TabIndex = 2;
            this.mskCheque.Tag = "Nº Cheque";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(299, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "Recibo Nº";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(156, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 58;
            this.label3.Text = "Conta";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskAgencia
            // 
            this.mskAgencia.Enabled = false;
            this.mskAgencia.HidePromptOnLeave = true;
            this.mskAgencia.Location = new System.Drawing.Point(77, 27);
            this.mskAgencia.Mask = "999999";
            this.mskAgencia.Name = "mskAgencia";
            this.mskAgencia.PromptChar = ' ';
            this.mskAgencia.ReadOnly = true;
            this.mskAgencia.Size = new System.Drawing.Size(68, 20);
            this.mskAgencia.TabIndex = 55;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "Agência";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskBanco
            // 
            this.mskBanco.Enabled = false;
            this.mskBanco.HidePromptOnLeave = true;
            this.mskBanco.Location = new System.Drawing.Point(16, 27);
            this.mskBanco.Mask = "999";
            this.mskBanco.Name = "mskBanco";
            this.mskBanco.PromptChar = ' ';
            this.mskBanco.ReadOnly = true;
            this.mskBanco.Size = new System.Drawing.Size(47, 20);
            this.mskBanco.TabIndex = 53;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(13, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 42);
            this.label6.TabIndex = 54;
            this.label6.Text = "Pague por este recibo a quantia de";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 54;
            this.label2.Text = "Banco";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dlContaCorrente
            // 
            this.dlContaCorrente.AutoCompleteSearch = false;
            this.dlContaCorrente.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlContaCorrente.BackColor = System.Drawing.Color.Transparent;
            this.dlContaCorrente.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlContaCorrente.DataKeys")));
            this.dlContaCorrente.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "cd_banco";
            dataListColumn4.HeaderText = "Banco";
            dataListColumn4.Name = "cd_banco";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = "mskBanco";
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 39;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "cd_agencia";
            dataListColumn5.HeaderText = "Agência";
            dataListColumn5.Name = "cd_agencia";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = "mskAgencia";
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 41;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "nu_contaCorrente";
            dataListColumn6.HeaderText = "Conta";
            dataListColumn6.Name = "nu_contaCorrente";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = "mskConta";
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn6.Visible = true;
            dataListColumn6.Width = 66;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = false;
            dataListColumn7.DataPropertyName = "nm_conta";
            dataListColumn7.HeaderText = "Nome Conta";
            dataListColumn7.Name = "nm_conta";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = null;
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn7.Visible = true;
            dataListColumn7.Width = 219;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.DataKey = false;
            dataListColumn8.DataPropertyName = "cd_fonteRecurso";
            dataListColumn8.HeaderText = "Fonte";
            dataListColumn8.Name = "cd_fonteRecurso";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = null;
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 64;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = false;
            dataListColumn9.DataPropertyName = "fontesRecurso";
            dataListColumn9.HeaderText = "fontesRecurso";
            dataListColumn9.Name = "fontesRecurso";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = null;
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn9.Visible = false;
            dataListColumn9.Width = 20;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nu_convenio";
            dataListColumn10.HeaderText = "Convenio";
            dataListColumn10.Name = "nu_convenio";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 90;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nu_seqFebraban";
            dataListColumn11.HeaderText = "nu_seqFebraban";
            dataListColumn11.Name = "nu_seqFebraban";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 20;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "SaldoAtual";
            dataListColumn12.HeaderText = "SaldoAtual";
            dataListColumn12.Name = "SaldoAtual";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = null;
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn12.Visible = false;
            dataListColumn12.Width = 20;
            this.dlContaCorrente.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8,
            dataListColumn9,
            dataListColumn10,
            dataListColumn11,
            dataListColumn12});
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(638, 413);
            this.dlContaCorrente.DataListConfig.DataListFormSettings.Title = "Listagem Conta Corrente";
            this.dlContaCorrente.DataListConfig.DataSourceJSON = "";
            this.dlContaCorrente.DataListConfig.DataSourceOffline = false;
            this.dlContaCorrente.DataListConfig.DisplayMember = "";
            this.dlContaCorrente.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter6.DataType = "bit";
            storedProcedureParameter6.Name = "@todasContas";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "bit";
            storedProcedureParameter7.Name = "@conveniada";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "bit";
            storedProcedureParameter8.Name = "@fl_comFonteRecurso";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "bit";
            storedProcedureParameter9.Name = "@fl_consultaSaldo";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "varchar";
            storedProcedureParameter10.Name = "@nu_cnpj";
            storedProcedureParameter10.Value = "132";
            storedProcedureParameter10.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "varchar";
            storedProcedureParameter11.Name = "@dt_ano";
            storedProcedureParameter11.Value = "2018";
            storedProcedureParameter11.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "varchar";
            storedProcedureParameter12.Name = "@nu_contacorrente";
            storedProcedureParameter12.Value = null;
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "varchar";
            storedProcedureParameter13.Name = "@cd_agencia";
            storedProcedureParameter13.Value = null;
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@cd_banco";
            storedProcedureParameter14.Value = null;
            storedProcedureParameter14.ValueByFrmPrincipal = null;
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@cd_fonteRecurso";
            storedProcedureParameter15.Value = null;
            storedProcedureParameter15.ValueByFrmPrincipal = null;
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@dt_desativacao";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@dt_anomes";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            this.dlContaCorrente.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8,
            storedProcedureParameter9,
            storedProcedureParameter10,
            storedProcedureParameter11,
            storedProcedureParameter12,
            storedProcedureParameter13,
            storedProcedureParameter14,
            storedProcedureParameter15,
            storedProcedureParameter16,
            storedProcedureParameter17});
            this.dlContaCorrente.DataListConfig.StoredProcedure = "pd_ListContaCorrente";
            this.dlContaCorrente.DataListConfig.ValueMember = "nu_contaCorrente";
            this.dlContaCorrente.DataListConfig.Viewer = null;
            this.dlContaCorrente.DataSource = null;
            this.dlContaCorrente.DataType = _ixvivex.Tauro.Components.DataList.DataListType.SingleGridFill;
            this.dlContaCorrente.Location = new System.Drawing.Point(159, 27);
            this.dlContaCorrente.LockSize = false;
            this.dlContaCorrente.MaxLength = 10;
            this.dlContaCorrente.MinLengthSearch = 0;
            this.dlContaCorrente.Name = "dlContaCorrente";
            this.dlContaCorrente.Offline = false;
            this.dlContaCorrente.ReadOnlyAll = false;
            this.dlContaCorrente.ReadOnlyValue = true;
            this.dlContaCorrente.Required = false;
            this.dlContaCorrente.RequiredText = null;
            this.dlContaCorrente.SelectedText = "";
            this.dlContaCorrente.SelectedValue = "";
            this.dlContaCorrente.Size = new System.Drawing.Size(260, 20);
            this.dlContaCorrente.TabIndex = 85;
            this.dlContaCorrente.WidthValue = 109;
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.dlChequeAvulso);
            this.panelEx1.Controls.Add(this.cbbMes);
            this.panelEx1.Controls.Add(this.label18);
            this.panelEx1.Controls.Add(this.txtPesquisarAdicao);
            this.panelEx1.Controls.Add(this.pnProgress);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.gridConsulta);
            this.panelEx1.Location = new System.Drawing.Point(0, 30);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(811, 201);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // dlChequeAvulso
            // 
            this.dlChequeAvulso.AutoCompleteSearch = false;
            this.dlChequeAvulso.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlChequeAvulso.BackColor = System.Drawing.Color.Transparent;
            this.dlChequeAvulso.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlChequeAvulso.DataKeys")));
            this.dlChequeAvulso.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "cd_banco";
            dataListColumn13.HeaderText = "Banco";
            dataListColumn13.Name = "cd_banco";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = "mskBanco";
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn13.Visible = false;
            dataListColumn13.Width = 61;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "cd_agencia";
            dataListColumn14.HeaderText = "Agência";
            dataListColumn14.Name = "cd_agencia";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = "mskAgencia";
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 88;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "nu_contacorrente";
            dataListColumn15.HeaderText = "Conta";
            dataListColumn15.Name = "nu_contacorrente";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = "mskConta";
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 58;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = false;
            dataListColumn16.DataPropertyName = "nu_cheque";
            dataListColumn16.HeaderText = "Cheque";
            dataListColumn16.Name = "nu_cheque";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = "mskCheque";
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn16.Visible = true;
            dataListColumn16.Width = 58;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.DataKey = false;
            dataListColumn17.DataPropertyName = "dt_cheque";
            dataListColumn17.HeaderText = "Data";
            dataListColumn17.Name = "dt_cheque";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = null;
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn17.Visible = true;
            dataListColumn17.Width = 69;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = false;
            dataListColumn18.DataPropertyName = "nm_forneCredor";
            dataListColumn18.HeaderText = "Credor";
            dataListColumn18.Name = "nm_forneCredor";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = "txtBeneficiario";
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn18.Visible = true;
            dataListColumn18.Width = 238;
            dataListColumn19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn19.BooleanImage.FalseImage = null;
            dataListColumn19.BooleanImage.TrueImage = null;
            dataListColumn19.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn19.DataKey = false;
            dataListColumn19.DataPropertyName = "vl_cheque";
            dataListColumn19.HeaderText = "Valor";
            dataListColumn19.Name = "vl_cheque";
            dataListColumn19.ReturnIf.CellValue = null;
            dataListColumn19.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn19.ReturnIf.ExceptionMessage = null;
            dataListColumn19.TargetControl = "mskValorCheque";
            dataListColumn19.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn19.Visible = true;
            dataListColumn19.Width = 85;
            dataListColumn20.BooleanImage.FalseImage = null;
            dataListColumn20.BooleanImage.TrueImage = null;
            dataListColumn20.DataKey = false;
            dataListColumn20.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn20.HeaderText = "";
            dataListColumn20.Name = "nu_cnpjcpffornecredor";
            dataListColumn20.ReturnIf.CellValue = null;
            dataListColumn20.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn20.ReturnIf.ExceptionMessage = null;
            dataListColumn20.TargetControl = null;
            dataListColumn20.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn20.Visible = false;
            dataListColumn20.Width = 20;
            dataListColumn21.BooleanImage.FalseImage = null;
            dataListColumn21.BooleanImage.TrueImage = null;
            dataListColumn21.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn21.DataKey = false;
            dataListColumn21.DataPropertyName = "vl_bruto";
            dataListColumn21.HeaderText = "";
            dataListColumn21.Name = "vl_bruto";
            dataListColumn21.ReturnIf.CellValue = null;
            dataListColumn21.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn21.ReturnIf.ExceptionMessage = null;
            dataListColumn21.TargetControl = "mskValorBruto";
            dataListColumn21.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn21.Visible = false;
            dataListColumn21.Width = 20;
            dataListColumn22.BooleanImage.FalseImage = null;
            dataListColumn22.BooleanImage.TrueImage = null;
            dataListColumn22.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn22.DataKey = false;
            dataListColumn22.DataPropertyName = "vl_iss";
            dataListColumn22.HeaderText = "";
            dataListColumn22.Name = "vl_iss";
            dataListColumn22.ReturnIf.CellValue = null;
            dataListColumn22.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn22.ReturnIf.ExceptionMessage = null;
            dataListColumn22.TargetControl = "mskValorIss";
            dataListColumn22.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn22.Visible = false;
            dataListColumn22.Width = 20;
            dataListColumn23.BooleanImage.FalseImage = null;
            dataListColumn23.BooleanImage.TrueImage = null;
            dataListColumn23.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn23.DataKey = false;
            dataListColumn23.DataPropertyName = "vl_inss";
            dataListColumn23.HeaderText = "";
            dataListColumn23.Name = "vl_inss";
            dataListColumn23.ReturnIf.CellValue = null;
            dataListColumn23.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn23.ReturnIf.ExceptionMessage = null;
            dataListColumn23.TargetControl = "mskValorInss";
            dataListColumn23.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn23.Visible = false;
            dataListColumn23.Width = 20;
            dataListColumn24.BooleanImage.FalseImage = null;
            dataListColumn24.BooleanImage.TrueImage = null;
            dataListColumn24.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn24.DataKey = false;
            dataListColumn24.DataPropertyName = "vl_irrf";
            dataListColumn24.HeaderText = "";
            dataListColumn24.Name = "vl_irrf";
            dataListColumn24.ReturnIf.CellValue = null;
            dataListColumn24.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn24.ReturnIf.ExceptionMessage = null;
            dataListColumn24.TargetControl = "mskValorIrrf";
            dataListColumn24.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn24.Visible = false;
            dataListColumn24.Width = 20;
            dataListColumn25.BooleanImage.FalseImage = null;
            dataListColumn25.BooleanImage.TrueImage = null;
            dataListColumn25.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Currency;
            dataListColumn25.DataKey = false;
            dataListColumn25.DataPropertyName = "vl_outrasRet";
            dataListColumn25.HeaderText = "";
            dataListColumn25.Name = "vl_outrasRet";
            dataListColumn25.ReturnIf.CellValue = null;
            dataListColumn25.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn25.ReturnIf.ExceptionMessage = null;
            dataListColumn25.TargetControl = "mskValorOutrasRet";
            dataListColumn25.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn25.Visible = false;
            dataListColumn25.Width = 20;
            dataListColumn26.BooleanImage.FalseImage = null;
            dataListColumn26.BooleanImage.TrueImage = null;
            dataListColumn26.DataKey = false;
            dataListColumn26.DataPropertyName = "dt_dia";
            dataListColumn26.HeaderText = "";
            dataListColumn26.Name = "dt_dia";
            dataListColumn26.ReturnIf.CellValue = null;
            dataListColumn26.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn26.ReturnIf.ExceptionMessage = null;
            dataListColumn26.TargetControl = null;
            dataListColumn26.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn26.Visible = false;
            dataListColumn26.Width = 20;
            dataListColumn27.BooleanImage.FalseImage = null;
            dataListColumn27.BooleanImage.TrueImage = null;
            dataListColumn27.DataKey = false;
            dataListColumn27.DataPropertyName = "nm_mes";
            dataListColumn27.HeaderText = "";
            dataListColumn27.Name = "nm_mes";
            dataListColumn27.ReturnIf.CellValue = null;
            dataListColumn27.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn27.ReturnIf.ExceptionMessage = null;
            dataListColumn27.TargetControl = "cbbMes";
            dataListColumn27.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn27.Visible = true;
            dataListColumn27.Width = 20;
            dataListColumn28.BooleanImage.FalseImage = null;
            dataListColumn28.BooleanImage.TrueImage = null;
            dataListColumn28.DataKey = false;
            dataListColumn28.DataPropertyName = "ds_observacao";
            dataListColumn28.HeaderText = "";
            dataListColumn28.Name = "ds_observacao";
            dataListColumn28.ReturnIf.CellValue = null;
            dataListColumn28.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn28.ReturnIf.ExceptionMessage = null;
            dataListColumn28.TargetControl = "txtObservacao";
            dataListColumn28.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn28.Visible = false;
            dataListColumn28.Width = 20;
            dataListColumn29.BooleanImage.FalseImage = null;
            dataListColumn29.BooleanImage.TrueImage = null;
            dataListColumn29.DataKey = false;
            dataListColumn29.DataPropertyName = "dt_ano";
            dataListColumn29.HeaderText = "";
            dataListColumn29.Name = "dt_ano";
            dataListColumn29.ReturnIf.CellValue = null;
            dataListColumn29.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Default;
            dataListColumn29.ReturnIf.ExceptionMessage = null;
            dataListColumn29.TargetControl = "lblAno";
            dataListColumn29.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn29.Visible = false;
            dataListColumn29.Width = 20;
            this.dlChequeAvulso.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14,
            dataListColumn15,
            dataListColumn16,
            dataListColumn17,
            dataListColumn18,
            dataListColumn19,
            dataListColumn20,
            dataListColumn21,
            dataListColumn22,
            dataListColumn23,
            dataListColumn24,
            dataListColumn25,
            dataListColumn26,
            dataListColumn27,
            dataListColumn28,
            dataListColumn29});
            this.dlChequeAvulso.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlChequeAvulso.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlChequeAvulso.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(700, 450);
            this.dlChequeAvulso.DataListConfig.DataListFormSettings.Title = "Listagem de Cheque Avulso";
            this.dlChequeAvulso.DataListConfig.DataSourceJSON = "";
            this.dlChequeAvulso.DataListConfig.DataSourceOffline = false;
            this.dlChequeAvulso.DataListConfig.DisplayMember = "";
            this.dlChequeAvulso.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@busca";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@nu_cnpj";
            storedProcedureParameter19.Value = "3213";
            storedProcedureParameter19.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@dt_ano";
            storedProcedureParameter20.Value = "2018";
            storedProcedureParameter20.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@cd_banco";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@cd_agencia";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@nu_contacorrente";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@nu_cheque";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            this.dlChequeAvulso.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter18,
            storedProcedureParameter19,
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24});
            this.dlChequeAvulso.DataListConfig.StoredProcedure = "pd_Contabilidade_ObterChequeAvulso";
            this.dlChequeAvulso.DataListConfig.ValueMember = "nu_cheque";
            this.dlChequeAvulso.DataListConfig.Viewer = null;
            this.dlChequeAvulso.DataSource = null;
            this.dlChequeAvulso.DataType = _ixvivex.Tauro.Components.DataList.DataListType.MultiplaGrid;
            this.dlChequeAvulso.Location = new System.Drawing.Point(576, 91);
            this.dlChequeAvulso.LockSize = false;
            this.dlChequeAvulso.MaxLength = 6;
            this.dlChequeAvulso.MinLengthSearch = 0;
            this.dlChequeAvulso.Name = "dlChequeAvulso";
            this.dlChequeAvulso.Offline = false;
            this.dlChequeAvulso.ReadOnlyAll = false;
            this.dlChequeAvulso.ReadOnlyValue = false;
            this.dlChequeAvulso.Required = false;
            this.dlChequeAvulso.RequiredText = null;
            this.dlChequeAvulso.SelectedText = "";
            this.dlChequeAvulso.SelectedValue = "";
            this.dlChequeAvulso.Size = new System.Drawing.Size(223, 20);
            this.dlChequeAvulso.TabIndex = 7;
            this.dlChequeAvulso.Visible = false;
            this.dlChequeAvulso.WidthValue = 72;
            this.dlChequeAvulso.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlChequeAvulso_AfterLoadedValueMember);
            // 
            // cbbMes
            // 
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(35, 2);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(124, 21);
            this.cbbMes.TabIndex = 0;
            this.cbbMes.SelectedIndexChanged += new System.EventHandler(this.cbbMes_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DimGray;
            this.label18.Location = new System.Drawing.Point(4, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(30, 13);
            this.label18.TabIndex = 798;
            this.label18.Text = "Mês";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPesquisarAdicao
            // 
            this.txtPesquisarAdicao.AdvTree = null;
            this.txtPesquisarAdicao.AllowGridViewDoubleClickOnEnter = false;
            this.txtPesquisarAdicao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPesquisarAdicao.BackColor = System.Drawing.Color.Transparent;
            this.txtPesquisarAdicao.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.txtPesquisarAdicao.ExceptionColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarAdicao.ExceptionColumns")));
            this.txtPesquisarAdicao.FontTextBox = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisarAdicao.GridViewSource = this.gridConsulta;
            this.txtPesquisarAdicao.HideTreeResultSearch = false;
            this.txtPesquisarAdicao.InvisibleColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("txtPesquisarAdicao.InvisibleColumns")));
            this.txtPesquisarAdicao.Location = new System.Drawing.Point(540, 3);
            this.txtPesquisarAdicao.Margin = new System.Windows.Forms.Padding(2);
            this.txtPesquisarAdicao.Name = "txtPesquisarAdicao";
            this.txtPesquisarAdicao.Size = new System.Drawing.Size(268, 20);
            this.txtPesquisarAdicao.SuperGridViewSource = null;
            this.txtPesquisarAdicao.TabIndex = 1;
            this.txtPesquisarAdicao.WorkFilterCellsGrid = false;
            this.txtPesquisarAdicao.RowFiltered += new _ixvivex.Tauro.RowFilteredEventHandler(this.txtPesquisarAdicao_RowFiltered);
            // 
            // pnProgress
            // 
            this.pnProgress.BackColor = System.Drawing.Color.White;
            this.pnProgress.Controls.Add(this.label17);
            this.pnProgress.Controls.Add(this.pictureBox3);
            this.pnProgress.Location = new System.Drawing.Point(4, 47);
            this.pnProgress.Name = "pnProgress";
            this.pnProgress.Size = new System.Drawing.Size(159, 25);
            this.pnProgress.TabIndex = 797;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(26, 2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.TabIndex = 75;
            this.label17.Text = "Carregando...";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.InitialImage")));
            this.pictureBox3.Location = new System.Drawing.Point(3, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(23, 20);
            this.pictureBox3.TabIndex = 74;
            this.pictureBox3.TabStop = false;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx2.Controls.Add(this.lblSumario);
            this.panelEx2.Location = new System.Drawing.Point(1, 173);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(808, 27);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 74;
            // 
            // lblSumario
            // 
            this.lblSumario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumario.Location = new System.Drawing.Point(529, 4);
            this.lblSumario.Name = "lblSumario";
            this.lblSumario.Size = new System.Drawing.Size(276, 18);
            this.lblSumario.TabIndex = 74;
            this.lblSumario.Text = "Registro(s): 0      Total : R$ 0,0000";
            this.lblSumario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label20);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(811, 30);
            this.pnTopo.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(670, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 20);
            this.label20.TabIndex = 1;
            this.label20.Text = "Recibos Emitidos";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.Location = new System.Drawing.Point(0, 3);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(102, 25);
            this.miniToolStrip.TabIndex = 75;
            // 
            // tsMovimentacao
            // 
            this.tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMovimentacao.Location = new System.Drawing.Point(3, 2);
            this.tsMovimentacao.Name = "tsMovimentacao";
            this.tsMovimentacao.Size = new System.Drawing.Size(102, 25);
            this.tsMovimentacao.TabIndex = 75;
            this.tsMovimentacao.Text = "toolStrip1";
            // 
            // bgwCheque
            // 
            this.bgwCheque.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCheque_DoWork);
            this.bgwCheque.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCheque_RunWorkerCompleted);
            // 
            // frmEmissaoRecibo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(811, 490);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmEmissaoRecibo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Close";
            this.Text = "Recibos Emitidos";
            this.Load += new System.EventHandler(this.frmEmissaoRecibo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEmissaoCheque_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.toolStripCheque.ResumeLayout(false);
            this.toolStripCheque.PerformLayout();
            this.pnlCheque.ResumeLayout(false);
            this.pnlCheque.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.pnProgress.ResumeLayout(false);
            this.pnProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
