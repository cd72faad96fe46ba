using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Report;
using _ixvivex.Web;
using Ionic.Zip;
using ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadEntrega : Office2007Form
    {
        //-----------------------//
        #region Layout
        //-----------------------//
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadEntrega));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn9 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn12 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn16 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn17 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn18 = new _ixvivex.Tauro.Components.DataListColumn();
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
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter18 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter19 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.RequiredControl requiredControl1 = new _ixvivex.Tauro.Components.RequiredControl();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            statusStrip = new System.Windows.Forms.StatusStrip();
            tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            gbFornecedor = new System.Windows.Forms.GroupBox();
            label25 = new System.Windows.Forms.Label();
            dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            txtEmail = new System.Windows.Forms.TextBox();
            lblAlmoxarifado = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            gbEmpenho = new System.Windows.Forms.GroupBox();
            dlEmpenho = new _ixvivex.Tauro.Components.DataList();
            mskDataEmp = new _ixvivex.Tauro.Components.MaskDate();
            txtTipoEmp = new System.Windows.Forms.TextBox();
            txtDotacao = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label97 = new System.Windows.Forms.Label();
            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItemEditar = new System.Windows.Forms.ToolStripMenuItem();
            tsMovimentacao = new System.Windows.Forms.ToolStrip();
            btnEmpenhoCopia = new System.Windows.Forms.ToolStripButton();
            panel2 = new System.Windows.Forms.Panel();
            rbDocDiv = new System.Windows.Forms.RadioButton();
            rbBilhetePassagem = new System.Windows.Forms.RadioButton();
            rbRecibo = new System.Windows.Forms.RadioButton();
            rbNF = new System.Windows.Forms.RadioButton();
            tabDocs = new System.Windows.Forms.TabControl();
            tabNF = new System.Windows.Forms.TabPage();
            pnNF = new System.Windows.Forms.Panel();
            label26 = new System.Windows.Forms.Label();
            lblUF = new System.Windows.Forms.Label();
            cbbUfNotaFiscal = new System.Windows.Forms.ComboBox();
            lblEmissaoNF = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            mskDtEmissaoNF = new _ixvivex.Tauro.Components.MaskDate();
            lblAsteriscosDtNota = new System.Windows.Forms.Label();
            mskDtValNF = new _ixvivex.Tauro.Components.MaskDate();
            mskNuSerie = new System.Windows.Forms.MaskedTextBox();
            lblNrSerie = new System.Windows.Forms.Label();
            mskVlNF = new _ixvivex.Tauro.Components.MaskMoney();
            label4 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            lblAsteriscosUFNota = new System.Windows.Forms.Label();
            mskNuNotaNF = new System.Windows.Forms.MaskedTextBox();
            lblAsteriscosNuSerie = new System.Windows.Forms.Label();
            lblAsteriscosNrNota = new System.Windows.Forms.Label();
            lblNrNF = new System.Windows.Forms.Label();
            tabDocDiversos = new System.Windows.Forms.TabPage();
            pnDocDiversos = new System.Windows.Forms.Panel();
            mskVlDocDiv = new _ixvivex.Tauro.Components.MaskMoney();
            label24 = new System.Windows.Forms.Label();
            txtNomeDoc = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            mskDtDocDiv = new _ixvivex.Tauro.Components.MaskDate();
            mskNuDocDiv = new System.Windows.Forms.MaskedTextBox();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            tabRecibo = new System.Windows.Forms.TabPage();
            pnRecibo = new System.Windows.Forms.Panel();
            mskVlRecibo = new _ixvivex.Tauro.Components.MaskMoney();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            mskDtRecibo = new _ixvivex.Tauro.Components.MaskDate();
            mskNuRecibo = new System.Windows.Forms.MaskedTextBox();
            label5 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            tabBilhetePassagem = new System.Windows.Forms.TabPage();
            pnBilhetePassagem = new System.Windows.Forms.Panel();
            label92 = new System.Windows.Forms.Label();
            txtNomeBeneficiario = new System.Windows.Forms.TextBox();
            txtDestinoBilhete = new System.Windows.Forms.TextBox();
            label81 = new System.Windows.Forms.Label();
            mskChegadaBilhete = new _ixvivex.Tauro.Components.MaskDate();
            label96 = new System.Windows.Forms.Label();
            mskSaidaBilhete = new _ixvivex.Tauro.Components.MaskDate();
            label90 = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            mskBeneficiario = new System.Windows.Forms.MaskedTextBox();
            label28 = new System.Windows.Forms.Label();
            label93 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label91 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            mskEmissaoBilhete = new _ixvivex.Tauro.Components.MaskDate();
            label31 = new System.Windows.Forms.Label();
            mskValorBilhete = new _ixvivex.Tauro.Components.MaskMoney();
            label34 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            mskBilhete = new System.Windows.Forms.MaskedTextBox();
            label36 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            Item = new System.Windows.Forms.TabControl();
            tabAnexos = new System.Windows.Forms.TabPage();
            docGrid = new _ixvivex.Tauro.Components.DocGrid();
            gpDocumentos = new DevComponents.DotNetBar.Controls.GroupPanel();
            panel3 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label6 = new System.Windows.Forms.Label();
            paginas = new System.Windows.Forms.TabControl();
            tabCadastro = new System.Windows.Forms.TabPage();
            panel4 = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            mskDtCadastro = new _ixvivex.Tauro.Components.MaskDate();
            wbxInfoProcesso = new DevComponents.DotNetBar.Controls.WarningBox();
            tabConsulta = new System.Windows.Forms.TabPage();
            gridConsulta = new System.Windows.Forms.DataGridView();
            TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nu_empenho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nm_fornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ds_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nu_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sg_uf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            vl_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            label38 = new System.Windows.Forms.Label();
            btnRetornar = new System.Windows.Forms.Button();
            btnBuscar = new System.Windows.Forms.Button();
            txtBuscar = new System.Windows.Forms.TextBox();
            toolStrip = new System.Windows.Forms.ToolStrip();
            btnIncluir = new System.Windows.Forms.ToolStripButton();
            btnGravar = new System.Windows.Forms.ToolStripButton();
            btnCancelar = new System.Windows.Forms.ToolStripButton();
            btnExcluir = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnConsultar = new System.Windows.Forms.ToolStripButton();
            btnImprimir = new System.Windows.Forms.ToolStripButton();
            btnAutoInsert = new System.Windows.Forms.ToolStripButton();
            btnAjuda = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            statusStrip.SuspendLayout();
            gbFornecedor.SuspendLayout();
            gbEmpenho.SuspendLayout();
            contextMenuStrip.SuspendLayout();
            tsMovimentacao.SuspendLayout();
            panel2.SuspendLayout();
            tabDocs.SuspendLayout();
            tabNF.SuspendLayout();
            pnNF.SuspendLayout();
            tabDocDiversos.SuspendLayout();
            pnDocDiversos.SuspendLayout();
            tabRecibo.SuspendLayout();
            pnRecibo.SuspendLayout();
            tabBilhetePassagem.SuspendLayout();
            pnBilhetePassagem.SuspendLayout();
            Item.SuspendLayout();
            tabAnexos.SuspendLayout();
            gpDocumentos.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            paginas.SuspendLayout();
            tabCadastro.SuspendLayout();
            panel4.SuspendLayout();
            tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridConsulta).BeginInit();
            panel1.SuspendLayout();
            toolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsMensagem, tsContador });
            statusStrip.Location = new System.Drawing.Point(0, 399);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(788, 24);
            statusStrip.TabIndex = 2;
            // 
            // tsMensagem
            // 
            tsMensagem.BackColor = System.Drawing.SystemColors.Control;
            tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            tsMensagem.Name = "tsMensagem";
            tsMensagem.Size = new System.Drawing.Size(706, 19);
            tsMensagem.Spring = true;
            tsMensagem.Text = "Mensagem";
            // 
            // tsContador
            // 
            tsContador.BackColor = System.Drawing.SystemColors.Control;
            tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            tsContador.Name = "tsContador";
            tsContador.Size = new System.Drawing.Size(67, 19);
            tsContador.Text = "Registro(s)";
            // 
            // gbFornecedor
            // 
            gbFornecedor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbFornecedor.Controls.Add(label25);
            gbFornecedor.Controls.Add(dlFornecedor);
            gbFornecedor.Controls.Add(txtEmail);
            gbFornecedor.Controls.Add(lblAlmoxarifado);
            gbFornecedor.Controls.Add(label2);
            gbFornecedor.Location = new System.Drawing.Point(6, 25);
            gbFornecedor.Name = "gbFornecedor";
            gbFornecedor.Size = new System.Drawing.Size(420, 61);
            gbFornecedor.TabIndex = 0;
            gbFornecedor.TabStop = false;
            gbFornecedor.Text = "Fornecedor";
            // 
            // label25
            // 
            label25.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label25.AutoSize = true;
            label25.ForeColor = System.Drawing.Color.Navy;
            label25.Location = new System.Drawing.Point(398, 40);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(17, 13);
            label25.TabIndex = 69;
            label25.Text = "(*)";
            // 
            // dlFornecedor
            // 
            dlFornecedor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dlFornecedor.AutoCompleteSearch = true;
            dlFornecedor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            dlFornecedor.BackColor = System.Drawing.Color.Transparent;
            dlFornecedor.DataKeys = (System.Collections.Generic.IDictionary<string, object>)resources.GetObject("dlFornecedor.DataKeys");
            dlFornecedor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn1.HeaderText = "CNPJ/CPF";
            dataListColumn1.Name = "nu_cnpjcpffornecredor";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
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
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 159;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "ds_email";
            dataListColumn3.HeaderText = "";
            dataListColumn3.Name = "ds_email";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = "txtEmail";
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn3.Visible = false;
            dataListColumn3.Width = 20;
            dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dataListColumn1, dataListColumn2, dataListColumn3 });
            dlFornecedor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            dlFornecedor.DataListConfig.DataListFormSettings.MultiSelect = false;
            dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(592, 442);
            dlFornecedor.DataListConfig.DataListFormSettings.Title = "Listagem de Fornecedor/Credor";
            dlFornecedor.DataListConfig.DataSourceJSON = "";
            dlFornecedor.DataListConfig.DataSourceOffline = false;
            dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            dlFornecedor.DataListConfig.GroupByColumns = (System.Collections.Generic.List<string>)resources.GetObject("resource.GroupByColumns");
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
            storedProcedureParameter3.DataType = "bit";
            storedProcedureParameter3.Name = "@fl_usuarioFornecedor";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = null;
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@nu_cnpj";
            storedProcedureParameter4.Value = "11222333000181";
            storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@dt_ano";
            storedProcedureParameter5.Value = "2016";
            storedProcedureParameter5.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "char";
            storedProcedureParameter7.Name = "@tp_pessoa";
            storedProcedureParameter7.Value = null;
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { storedProcedureParameter1, storedProcedureParameter2, storedProcedureParameter3, storedProcedureParameter4, storedProcedureParameter5, storedProcedureParameter6, storedProcedureParameter7 });
            dlFornecedor.DataListConfig.StoredProcedure = "pd_Fornecedor_credor";
            dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            dlFornecedor.DataListConfig.Viewer = null;
            dlFornecedor.DataSource = null;
            dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.CnpjCpf;
            dlFornecedor.Location = new System.Drawing.Point(58, 14);
            dlFornecedor.LockSize = true;
            dlFornecedor.MaxLength = 18;
            dlFornecedor.MinLengthSearch = 0;
            dlFornecedor.Name = "dlFornecedor";
            dlFornecedor.Offline = false;
            dlFornecedor.ReadOnlyAll = false;
            dlFornecedor.ReadOnlyValue = false;
            dlFornecedor.Required = true;
            dlFornecedor.RequiredText = "Fornecedor";
            dlFornecedor.SelectedText = "";
            dlFornecedor.SelectedValue = "";
            dlFornecedor.Size = new System.Drawing.Size(356, 20);
            dlFornecedor.TabIndex = 0;
            dlFornecedor.TimerToSearch = 500;
            dlFornecedor.WidthValue = 145;
            dlFornecedor.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // txtEmail
            // 
            txtEmail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtEmail.Location = new System.Drawing.Point(58, 37);
            txtEmail.MaxLength = 255;
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(338, 20);
            txtEmail.TabIndex = 1;
            txtEmail.Tag = "E-mail";
            txtEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // lblAlmoxarifado
            // 
            lblAlmoxarifado.AutoSize = true;
            lblAlmoxarifado.Location = new System.Drawing.Point(22, 19);
            lblAlmoxarifado.Name = "lblAlmoxarifado";
            lblAlmoxarifado.Size = new System.Drawing.Size(34, 13);
            lblAlmoxarifado.TabIndex = 9;
            lblAlmoxarifado.Text = "CNPJ";
            lblAlmoxarifado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(32, 13);
            label2.TabIndex = 12;
            label2.Text = "Email";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbEmpenho
            // 
            gbEmpenho.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbEmpenho.Controls.Add(dlEmpenho);
            gbEmpenho.Controls.Add(mskDataEmp);
            gbEmpenho.Controls.Add(txtTipoEmp);
            gbEmpenho.Controls.Add(txtDotacao);
            gbEmpenho.Controls.Add(label3);
            gbEmpenho.Controls.Add(label10);
            gbEmpenho.Controls.Add(label17);
            gbEmpenho.Controls.Add(label97);
            gbEmpenho.Location = new System.Drawing.Point(7, 86);
            gbEmpenho.Name = "gbEmpenho";
            gbEmpenho.Size = new System.Drawing.Size(419, 60);
            gbEmpenho.TabIndex = 1;
            gbEmpenho.TabStop = false;
            gbEmpenho.Text = "Empenho";
            // 
            // dlEmpenho
            // 
            dlEmpenho.AutoCompleteSearch = false;
            dlEmpenho.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            dlEmpenho.BackColor = System.Drawing.Color.Transparent;
            dlEmpenho.DataKeys = (System.Collections.Generic.IDictionary<string, object>)resources.GetObject("dlEmpenho.DataKeys");
            dlEmpenho.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = true;
            dataListColumn4.DataPropertyName = "sq_empenho";
            dataListColumn4.HeaderText = "Seq.";
            dataListColumn4.Name = "sq_empenho";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn4.Visible = false;
            dataListColumn4.Width = 64;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "nu_empenho";
            dataListColumn5.HeaderText = "Emp.";
            dataListColumn5.Name = "nu_empenho";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 48;
            dataListColumn6.BooleanImage.FalseImage = null;
            dataListColumn6.BooleanImage.TrueImage = null;
            dataListColumn6.DataKey = false;
            dataListColumn6.DataPropertyName = "dt_ano";
            dataListColumn6.HeaderText = "Ano";
            dataListColumn6.Name = "dt_ano";
            dataListColumn6.ReturnIf.CellValue = null;
            dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn6.ReturnIf.ExceptionMessage = null;
            dataListColumn6.TargetControl = null;
            dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn6.Visible = false;
            dataListColumn6.Width = 41;
            dataListColumn7.BooleanImage.FalseImage = null;
            dataListColumn7.BooleanImage.TrueImage = null;
            dataListColumn7.DataKey = true;
            dataListColumn7.DataPropertyName = "tp_empenho";
            dataListColumn7.HeaderText = "Tipo";
            dataListColumn7.Name = "tp_empenho";
            dataListColumn7.ReturnIf.CellValue = null;
            dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn7.ReturnIf.ExceptionMessage = null;
            dataListColumn7.TargetControl = "txtTipoEmp";
            dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn7.Visible = false;
            dataListColumn7.Width = 20;
            dataListColumn8.BooleanImage.FalseImage = null;
            dataListColumn8.BooleanImage.TrueImage = null;
            dataListColumn8.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
            dataListColumn8.DataKey = true;
            dataListColumn8.DataPropertyName = "dt_emissao";
            dataListColumn8.HeaderText = "Emissão";
            dataListColumn8.Name = "dt_emissao";
            dataListColumn8.ReturnIf.CellValue = null;
            dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn8.ReturnIf.ExceptionMessage = null;
            dataListColumn8.TargetControl = "mskDataEmp";
            dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn8.Visible = true;
            dataListColumn8.Width = 72;
            dataListColumn9.BooleanImage.FalseImage = null;
            dataListColumn9.BooleanImage.TrueImage = null;
            dataListColumn9.DataKey = true;
            dataListColumn9.DataPropertyName = "dotacao";
            dataListColumn9.HeaderText = "Dotacao";
            dataListColumn9.Name = "dotacao";
            dataListColumn9.ReturnIf.CellValue = null;
            dataListColumn9.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn9.ReturnIf.ExceptionMessage = null;
            dataListColumn9.TargetControl = "txtDotacao";
            dataListColumn9.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn9.Visible = true;
            dataListColumn9.Width = 130;
            dataListColumn10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Money;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "vl_empenhado";
            dataListColumn10.HeaderText = "Vl. Emp.";
            dataListColumn10.Name = "vl_empenhado";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = "mskVlEmp";
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 85;
            dataListColumn11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Money;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "vl_liquidado";
            dataListColumn11.HeaderText = "Vl. Liq.";
            dataListColumn11.Name = "vl_liquidado";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = "mskValorLiquidado";
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn11.Visible = false;
            dataListColumn11.Width = 85;
            dataListColumn12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn12.BooleanImage.FalseImage = null;
            dataListColumn12.BooleanImage.TrueImage = null;
            dataListColumn12.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Money;
            dataListColumn12.DataKey = false;
            dataListColumn12.DataPropertyName = "vl_aLiquidar";
            dataListColumn12.HeaderText = "Vl. a Liq.";
            dataListColumn12.Name = "vl_aLiquidar";
            dataListColumn12.ReturnIf.CellValue = null;
            dataListColumn12.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn12.ReturnIf.ExceptionMessage = null;
            dataListColumn12.TargetControl = "mskVlEmpALiq";
            dataListColumn12.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn12.Visible = true;
            dataListColumn12.Width = 85;
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "nm_forneCredor";
            dataListColumn13.HeaderText = "Fornecedor";
            dataListColumn13.Name = "nm_forneCredor";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = "txtFornecedor";
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 162;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = true;
            dataListColumn14.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn14.HeaderText = "CNPJ/CPF";
            dataListColumn14.Name = "nu_cnpjcpffornecredor";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = "";
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn14.Visible = false;
            dataListColumn14.Width = 20;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "ds_empenho";
            dataListColumn15.HeaderText = "Histórico";
            dataListColumn15.Name = "ds_empenho";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = "txtObservacaoLiq";
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 97;
            dataListColumn16.BooleanImage.FalseImage = null;
            dataListColumn16.BooleanImage.TrueImage = null;
            dataListColumn16.DataKey = true;
            dataListColumn16.DataPropertyName = "cd_categoria";
            dataListColumn16.HeaderText = "";
            dataListColumn16.Name = "cd_categoria";
            dataListColumn16.ReturnIf.CellValue = null;
            dataListColumn16.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn16.ReturnIf.ExceptionMessage = null;
            dataListColumn16.TargetControl = "";
            dataListColumn16.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn16.Visible = false;
            dataListColumn16.Width = 20;
            dataListColumn17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataListColumn17.BooleanImage.FalseImage = null;
            dataListColumn17.BooleanImage.TrueImage = null;
            dataListColumn17.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Money;
            dataListColumn17.DataKey = true;
            dataListColumn17.DataPropertyName = "vl_pago";
            dataListColumn17.HeaderText = "";
            dataListColumn17.Name = "vl_pago";
            dataListColumn17.ReturnIf.CellValue = null;
            dataListColumn17.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn17.ReturnIf.ExceptionMessage = null;
            dataListColumn17.TargetControl = "mskValorPago";
            dataListColumn17.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn17.Visible = false;
            dataListColumn17.Width = 85;
            dataListColumn18.BooleanImage.FalseImage = null;
            dataListColumn18.BooleanImage.TrueImage = null;
            dataListColumn18.DataKey = true;
            dataListColumn18.DataPropertyName = "cd_itemdespesaexecucao";
            dataListColumn18.HeaderText = "";
            dataListColumn18.Name = "cd_itemdespesaexecucao";
            dataListColumn18.ReturnIf.CellValue = null;
            dataListColumn18.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.None;
            dataListColumn18.ReturnIf.ExceptionMessage = null;
            dataListColumn18.TargetControl = null;
            dataListColumn18.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Default;
            dataListColumn18.Visible = false;
            dataListColumn18.Width = 20;
            dlEmpenho.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] { dataListColumn4, dataListColumn5, dataListColumn6, dataListColumn7, dataListColumn8, dataListColumn9, dataListColumn10, dataListColumn11, dataListColumn12, dataListColumn13, dataListColumn14, dataListColumn15, dataListColumn16, dataListColumn17, dataListColumn18 });
            dlEmpenho.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            dlEmpenho.DataListConfig.DataListFormSettings.MultiSelect = false;
            dlEmpenho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(735, 413);
            dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem Empenho a Liquidar";
            dlEmpenho.DataListConfig.DataSourceJSON = "";
            dlEmpenho.DataListConfig.DataSourceOffline = false;
            dlEmpenho.DataListConfig.DisplayMember = "";
            dlEmpenho.DataListConfig.GroupByColumns = (System.Collections.Generic.List<string>)resources.GetObject("resource.GroupByColumns1");
            storedProcedureParameter8.DataType = "int";
            storedProcedureParameter8.Name = "@sq_empenho";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            storedProcedureParameter9.DataType = "int";
            storedProcedureParameter9.Name = "@nu_empenho";
            storedProcedureParameter9.Value = null;
            storedProcedureParameter9.ValueByFrmPrincipal = null;
            storedProcedureParameter9.ValueByGlobalVariable = null;
            storedProcedureParameter9.ValueBySourceControl = null;
            storedProcedureParameter10.DataType = "bit";
            storedProcedureParameter10.Name = "@fl_NaoincluirEmpMes";
            storedProcedureParameter10.Value = null;
            storedProcedureParameter10.ValueByFrmPrincipal = null;
            storedProcedureParameter10.ValueByGlobalVariable = null;
            storedProcedureParameter10.ValueBySourceControl = null;
            storedProcedureParameter11.DataType = "bit";
            storedProcedureParameter11.Name = "@fl_EmpenhoFolha";
            storedProcedureParameter11.Value = null;
            storedProcedureParameter11.ValueByFrmPrincipal = null;
            storedProcedureParameter11.ValueByGlobalVariable = null;
            storedProcedureParameter11.ValueBySourceControl = null;
            storedProcedureParameter12.DataType = "bit";
            storedProcedureParameter12.Name = "@fl_ignorarResolucao";
            storedProcedureParameter12.Value = "true";
            storedProcedureParameter12.ValueByFrmPrincipal = null;
            storedProcedureParameter12.ValueByGlobalVariable = null;
            storedProcedureParameter12.ValueBySourceControl = null;
            storedProcedureParameter13.DataType = "bit";
            storedProcedureParameter13.Name = "@fl_entregaDocumento";
            storedProcedureParameter13.Value = "1";
            storedProcedureParameter13.ValueByFrmPrincipal = null;
            storedProcedureParameter13.ValueByGlobalVariable = null;
            storedProcedureParameter13.ValueBySourceControl = null;
            storedProcedureParameter14.DataType = "varchar";
            storedProcedureParameter14.Name = "@nu_cnpj";
            storedProcedureParameter14.Value = "11222333000262";
            storedProcedureParameter14.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter14.ValueByGlobalVariable = null;
            storedProcedureParameter14.ValueBySourceControl = null;
            storedProcedureParameter15.DataType = "varchar";
            storedProcedureParameter15.Name = "@dt_ano";
            storedProcedureParameter15.Value = "2016";
            storedProcedureParameter15.ValueByFrmPrincipal = "anoReferencia";
            storedProcedureParameter15.ValueByGlobalVariable = null;
            storedProcedureParameter15.ValueBySourceControl = null;
            storedProcedureParameter16.DataType = "varchar";
            storedProcedureParameter16.Name = "@dt_anoMes";
            storedProcedureParameter16.Value = null;
            storedProcedureParameter16.ValueByFrmPrincipal = null;
            storedProcedureParameter16.ValueByGlobalVariable = null;
            storedProcedureParameter16.ValueBySourceControl = null;
            storedProcedureParameter17.DataType = "varchar";
            storedProcedureParameter17.Name = "@listElemento";
            storedProcedureParameter17.Value = null;
            storedProcedureParameter17.ValueByFrmPrincipal = null;
            storedProcedureParameter17.ValueByGlobalVariable = null;
            storedProcedureParameter17.ValueBySourceControl = null;
            storedProcedureParameter18.DataType = "varchar";
            storedProcedureParameter18.Name = "@orgaos";
            storedProcedureParameter18.Value = null;
            storedProcedureParameter18.ValueByFrmPrincipal = null;
            storedProcedureParameter18.ValueByGlobalVariable = null;
            storedProcedureParameter18.ValueBySourceControl = null;
            storedProcedureParameter19.DataType = "varchar";
            storedProcedureParameter19.Name = "@unidOrcs";
            storedProcedureParameter19.Value = null;
            storedProcedureParameter19.ValueByFrmPrincipal = null;
            storedProcedureParameter19.ValueByGlobalVariable = null;
            storedProcedureParameter19.ValueBySourceControl = null;
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@dt_base";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@nu_cnpjForneCredor";
            storedProcedureParameter21.Value = null;
            storedProcedureParameter21.ValueByFrmPrincipal = null;
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = "dlFornecedor";
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@ds_autoComplete";
            storedProcedureParameter22.Value = null;
            storedProcedureParameter22.ValueByFrmPrincipal = null;
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            dlEmpenho.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] { storedProcedureParameter8, storedProcedureParameter9, storedProcedureParameter10, storedProcedureParameter11, storedProcedureParameter12, storedProcedureParameter13, storedProcedureParameter14, storedProcedureParameter15, storedProcedureParameter16, storedProcedureParameter17, storedProcedureParameter18, storedProcedureParameter19, storedProcedureParameter20, storedProcedureParameter21, storedProcedureParameter22 });
            dlEmpenho.DataListConfig.StoredProcedure = "pd_ConsEmpenhoALiquidar";
            dlEmpenho.DataListConfig.ValueMember = "nu_empenho";
            dlEmpenho.DataListConfig.Viewer = null;
            dlEmpenho.DataSource = null;
            dlEmpenho.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Integer;
            dlEmpenho.Location = new System.Drawing.Point(52, 14);
            dlEmpenho.LockSize = true;
            dlEmpenho.MaxLength = 6;
            dlEmpenho.MinLengthSearch = 0;
            dlEmpenho.Name = "dlEmpenho";
            dlEmpenho.Offline = false;
            dlEmpenho.ReadOnlyAll = false;
            dlEmpenho.ReadOnlyValue = true;
            dlEmpenho.Required = true;
            requiredControl1.ControlName = "dlFornecedor";
            requiredControl1.Text = "Fornecedor";
            dlEmpenho.RequiredControlsOnBeforeShow.AddRange(new _ixvivex.Tauro.Components.RequiredControl[] { requiredControl1 });
            dlEmpenho.RequiredText = "Empenho";
            dlEmpenho.SelectedText = "";
            dlEmpenho.SelectedValue = "";
            dlEmpenho.Size = new System.Drawing.Size(89, 20);
            dlEmpenho.TabIndex = 2;
            dlEmpenho.TimerToSearch = 500;
            dlEmpenho.WidthValue = 40;
            dlEmpenho.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // mskDataEmp
            // 
            mskDataEmp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskDataEmp.BackColor = System.Drawing.Color.Transparent;
            mskDataEmp.Error = null;
            mskDataEmp.LastDate = null;
            mskDataEmp.Location = new System.Drawing.Point(281, 14);
            mskDataEmp.LockedDescription = null;
            mskDataEmp.Name = "mskDataEmp";
            mskDataEmp.NaoValidarExercicio = false;
            mskDataEmp.ReadOnly = true;
            mskDataEmp.SetDateFromControl = false;
            mskDataEmp.Size = new System.Drawing.Size(94, 21);
            mskDataEmp.TabIndex = 65;
            mskDataEmp.TabStop = false;
            mskDataEmp.ValidaFeriado = true;
            mskDataEmp.ValidaMesOuDiaFechado = false;
            mskDataEmp.VisibleCalendar = false;
            // 
            // txtTipoEmp
            // 
            txtTipoEmp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtTipoEmp.Location = new System.Drawing.Point(281, 36);
            txtTipoEmp.MaxLength = 255;
            txtTipoEmp.Name = "txtTipoEmp";
            txtTipoEmp.ReadOnly = true;
            txtTipoEmp.Size = new System.Drawing.Size(128, 20);
            txtTipoEmp.TabIndex = 6;
            txtTipoEmp.TabStop = false;
            txtTipoEmp.Tag = "";
            // 
            // txtDotacao
            // 
            txtDotacao.Location = new System.Drawing.Point(52, 36);
            txtDotacao.MaxLength = 255;
            txtDotacao.Name = "txtDotacao";
            txtDotacao.ReadOnly = true;
            txtDotacao.Size = new System.Drawing.Size(133, 20);
            txtDotacao.TabIndex = 6;
            txtDotacao.TabStop = false;
            txtDotacao.Tag = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(4, 39);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(48, 13);
            label3.TabIndex = 59;
            label3.Text = "Dotação";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(253, 18);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(30, 13);
            label10.TabIndex = 59;
            label10.Text = "Data";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            label17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(255, 39);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(28, 13);
            label17.TabIndex = 59;
            label17.Text = "Tipo";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new System.Drawing.Point(33, 18);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(19, 13);
            label97.TabIndex = 59;
            label97.Text = "Nº";
            label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItemEditar });
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new System.Drawing.Size(105, 26);
            // 
            // toolStripMenuItemEditar
            // 
            toolStripMenuItemEditar.Name = "toolStripMenuItemEditar";
            toolStripMenuItemEditar.Size = new System.Drawing.Size(104, 22);
            toolStripMenuItemEditar.Text = "Editar";
            // 
            // tsMovimentacao
            // 
            tsMovimentacao.BackColor = System.Drawing.Color.Transparent;
            tsMovimentacao.Dock = System.Windows.Forms.DockStyle.None;
            tsMovimentacao.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnEmpenhoCopia });
            tsMovimentacao.Location = new System.Drawing.Point(2, 0);
            tsMovimentacao.Name = "tsMovimentacao";
            tsMovimentacao.Size = new System.Drawing.Size(193, 25);
            tsMovimentacao.TabIndex = 10;
            tsMovimentacao.Text = "toolStrip1";
            // 
            // btnEmpenhoCopia
            // 
            btnEmpenhoCopia.Image = Contabilis.Properties.Resources.icoCopy;
            btnEmpenhoCopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnEmpenhoCopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEmpenhoCopia.Name = "btnEmpenhoCopia";
            btnEmpenhoCopia.Size = new System.Drawing.Size(159, 22);
            btnEmpenhoCopia.Text = "Copiar itens de Empenho";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(rbDocDiv);
            panel2.Controls.Add(rbBilhetePassagem);
            panel2.Controls.Add(rbRecibo);
            panel2.Controls.Add(rbNF);
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(345, 29);
            panel2.TabIndex = 1;
            // 
            // rbDocDiv
            // 
            rbDocDiv.AutoSize = true;
            rbDocDiv.Location = new System.Drawing.Point(250, 5);
            rbDocDiv.Name = "rbDocDiv";
            rbDocDiv.Size = new System.Drawing.Size(92, 17);
            rbDocDiv.TabIndex = 69;
            rbDocDiv.Text = "Doc. Diversos";
            rbDocDiv.UseVisualStyleBackColor = true;
            rbDocDiv.CheckedChanged += new System.EventHandler(rbDocumento_CheckedChanged);
            // 
            // rbBilhetePassagem
            // 
            rbBilhetePassagem.AutoSize = true;
            rbBilhetePassagem.Location = new System.Drawing.Point(141, 5);
            rbBilhetePassagem.Name = "rbBilhetePassagem";
            rbBilhetePassagem.Size = new System.Drawing.Size(112, 17);
            rbBilhetePassagem.TabIndex = 68;
            rbBilhetePassagem.Text = "Bilhete Passagem ";
            rbBilhetePassagem.UseVisualStyleBackColor = true;
            rbBilhetePassagem.CheckedChanged += new System.EventHandler(rbDocumento_CheckedChanged);
            // 
            // rbRecibo
            // 
            rbRecibo.AutoSize = true;
            rbRecibo.Location = new System.Drawing.Point(83, 5);
            rbRecibo.Name = "rbRecibo";
            rbRecibo.Size = new System.Drawing.Size(59, 17);
            rbRecibo.TabIndex = 68;
            rbRecibo.Text = "Recibo";
            rbRecibo.UseVisualStyleBackColor = true;
            rbRecibo.CheckedChanged += new System.EventHandler(rbDocumento_CheckedChanged);
            // 
            // rbNF
            // 
            rbNF.AutoSize = true;
            rbNF.Checked = true;
            rbNF.Location = new System.Drawing.Point(7, 5);
            rbNF.Name = "rbNF";
            rbNF.Size = new System.Drawing.Size(78, 17);
            rbNF.TabIndex = 0;
            rbNF.TabStop = true;
            rbNF.Text = "Nota Fiscal";
            rbNF.UseVisualStyleBackColor = true;
            rbNF.CheckedChanged += new System.EventHandler(rbDocumento_CheckedChanged);
            // 
            // tabDocs
            // 
            tabDocs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabDocs.Controls.Add(tabNF);
            tabDocs.Controls.Add(tabDocDiversos);
            tabDocs.Controls.Add(tabRecibo);
            tabDocs.Controls.Add(tabBilhetePassagem);
            tabDocs.Location = new System.Drawing.Point(-9, 2);
            tabDocs.Margin = new System.Windows.Forms.Padding(0);
            tabDocs.Name = "tabDocs";
            tabDocs.SelectedIndex = 0;
            tabDocs.Size = new System.Drawing.Size(362, 131);
            tabDocs.TabIndex = 70;
            // 
            // tabNF
            // 
            tabNF.BackColor = System.Drawing.SystemColors.Control;
            tabNF.Controls.Add(pnNF);
            tabNF.Location = new System.Drawing.Point(4, 22);
            tabNF.Name = "tabNF";
            tabNF.Padding = new System.Windows.Forms.Padding(3);
            tabNF.Size = new System.Drawing.Size(354, 105);
            tabNF.TabIndex = 0;
            tabNF.Text = "tabNF";
            // 
            // pnNF
            // 
            pnNF.BackColor = System.Drawing.Color.White;
            pnNF.Controls.Add(label26);
            pnNF.Controls.Add(lblUF);
            pnNF.Controls.Add(cbbUfNotaFiscal);
            pnNF.Controls.Add(lblEmissaoNF);
            pnNF.Controls.Add(label1);
            pnNF.Controls.Add(mskDtEmissaoNF);
            pnNF.Controls.Add(lblAsteriscosDtNota);
            pnNF.Controls.Add(mskDtValNF);
            pnNF.Controls.Add(mskNuSerie);
            pnNF.Controls.Add(lblNrSerie);
            pnNF.Controls.Add(mskVlNF);
            pnNF.Controls.Add(label4);
            pnNF.Controls.Add(label12);
            pnNF.Controls.Add(label13);
            pnNF.Controls.Add(lblAsteriscosUFNota);
            pnNF.Controls.Add(mskNuNotaNF);
            pnNF.Controls.Add(lblAsteriscosNuSerie);
            pnNF.Controls.Add(lblAsteriscosNrNota);
            pnNF.Controls.Add(lblNrNF);
            pnNF.Dock = System.Windows.Forms.DockStyle.Fill;
            pnNF.Location = new System.Drawing.Point(3, 3);
            pnNF.Name = "pnNF";
            pnNF.Size = new System.Drawing.Size(348, 99);
            pnNF.TabIndex = 2;
            // 
            // label26
            // 
            label26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(183, 63);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(48, 13);
            label26.TabIndex = 52;
            label26.Text = "Validade";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUF
            // 
            lblUF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblUF.AutoSize = true;
            lblUF.Location = new System.Drawing.Point(210, 37);
            lblUF.Name = "lblUF";
            lblUF.Size = new System.Drawing.Size(21, 13);
            lblUF.TabIndex = 43;
            lblUF.Text = "UF";
            // 
            // cbbUfNotaFiscal
            // 
            cbbUfNotaFiscal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbbUfNotaFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbbUfNotaFiscal.FormattingEnabled = true;
            cbbUfNotaFiscal.ItemHeight = 13;
            cbbUfNotaFiscal.Items.AddRange(new object[] { "", "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" });
            cbbUfNotaFiscal.Location = new System.Drawing.Point(233, 33);
            cbbUfNotaFiscal.Name = "cbbUfNotaFiscal";
            cbbUfNotaFiscal.Size = new System.Drawing.Size(91, 21);
            cbbUfNotaFiscal.TabIndex = 5;
            cbbUfNotaFiscal.Tag = "UF";
            cbbUfNotaFiscal.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // lblEmissaoNF
            // 
            lblEmissaoNF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblEmissaoNF.AutoSize = true;
            lblEmissaoNF.Location = new System.Drawing.Point(185, 11);
            lblEmissaoNF.Name = "lblEmissaoNF";
            lblEmissaoNF.Size = new System.Drawing.Size(46, 13);
            lblEmissaoNF.TabIndex = 41;
            lblEmissaoNF.Text = "Emissão";
            lblEmissaoNF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(327, 37);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(17, 13);
            label1.TabIndex = 46;
            label1.Text = "(*)";
            // 
            // mskDtEmissaoNF
            // 
            mskDtEmissaoNF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskDtEmissaoNF.BackColor = System.Drawing.Color.Transparent;
            mskDtEmissaoNF.Error = null;
            mskDtEmissaoNF.LastDate = null;
            mskDtEmissaoNF.Location = new System.Drawing.Point(233, 7);
            mskDtEmissaoNF.LockedDescription = null;
            mskDtEmissaoNF.Name = "mskDtEmissaoNF";
            mskDtEmissaoNF.NaoValidarExercicio = false;
            mskDtEmissaoNF.ReadOnly = false;
            mskDtEmissaoNF.SetDateFromControl = false;
            mskDtEmissaoNF.Size = new System.Drawing.Size(94, 21);
            mskDtEmissaoNF.TabIndex = 3;
            mskDtEmissaoNF.Tag = "Data Emissão NF";
            mskDtEmissaoNF.ValidaFeriado = false;
            mskDtEmissaoNF.ValidaMesOuDiaFechado = false;
            mskDtEmissaoNF.VisibleCalendar = false;
            mskDtEmissaoNF.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // lblAsteriscosDtNota
            // 
            lblAsteriscosDtNota.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblAsteriscosDtNota.AutoSize = true;
            lblAsteriscosDtNota.ForeColor = System.Drawing.Color.Navy;
            lblAsteriscosDtNota.Location = new System.Drawing.Point(327, 11);
            lblAsteriscosDtNota.Name = "lblAsteriscosDtNota";
            lblAsteriscosDtNota.Size = new System.Drawing.Size(17, 13);
            lblAsteriscosDtNota.TabIndex = 42;
            lblAsteriscosDtNota.Text = "(*)";
            // 
            // mskDtValNF
            // 
            mskDtValNF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskDtValNF.BackColor = System.Drawing.Color.Transparent;
            mskDtValNF.Error = null;
            mskDtValNF.LastDate = null;
            mskDtValNF.Location = new System.Drawing.Point(233, 59);
            mskDtValNF.LockedDescription = null;
            mskDtValNF.Name = "mskDtValNF";
            mskDtValNF.NaoValidarExercicio = false;
            mskDtValNF.ReadOnly = false;
            mskDtValNF.SetDateFromControl = false;
            mskDtValNF.Size = new System.Drawing.Size(94, 21);
            mskDtValNF.TabIndex = 7;
            mskDtValNF.Tag = "";
            mskDtValNF.ValidaFeriado = false;
            mskDtValNF.ValidaMesOuDiaFechado = false;
            mskDtValNF.VisibleCalendar = false;
            mskDtValNF.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // mskNuSerie
            // 
            mskNuSerie.HidePromptOnLeave = true;
            mskNuSerie.Location = new System.Drawing.Point(40, 33);
            mskNuSerie.Mask = "AAA";
            mskNuSerie.Name = "mskNuSerie";
            mskNuSerie.PromptChar = ' ';
            mskNuSerie.Size = new System.Drawing.Size(87, 20);
            mskNuSerie.TabIndex = 4;
            mskNuSerie.Tag = "Nº Série";
            mskNuSerie.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // lblNrSerie
            // 
            lblNrSerie.AutoSize = true;
            lblNrSerie.Location = new System.Drawing.Point(7, 37);
            lblNrSerie.Name = "lblNrSerie";
            lblNrSerie.Size = new System.Drawing.Size(31, 13);
            lblNrSerie.TabIndex = 39;
            lblNrSerie.Text = "Série";
            lblNrSerie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskVlNF
            // 
            mskVlNF.CasasDecimais = 2;
            mskVlNF.Location = new System.Drawing.Point(40, 59);
            mskVlNF.MaxLength = 18;
            mskVlNF.Name = "mskVlNF";
            mskVlNF.PermitirNegativo = false;
            mskVlNF.Size = new System.Drawing.Size(87, 20);
            mskVlNF.TabIndex = 6;
            mskVlNF.Tag = "Valor Doc. NF";
            mskVlNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mskVlNF.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.Navy;
            label4.Location = new System.Drawing.Point(129, 37);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(17, 13);
            label4.TabIndex = 45;
            label4.Text = "(*)";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ForeColor = System.Drawing.Color.Navy;
            label12.Location = new System.Drawing.Point(129, 63);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(17, 13);
            label12.TabIndex = 49;
            label12.Text = "(*)";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(7, 63);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(31, 13);
            label13.TabIndex = 48;
            label13.Text = "Valor";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAsteriscosUFNota
            // 
            lblAsteriscosUFNota.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblAsteriscosUFNota.AutoSize = true;
            lblAsteriscosUFNota.ForeColor = System.Drawing.Color.Navy;
            lblAsteriscosUFNota.Location = new System.Drawing.Point(356, 56);
            lblAsteriscosUFNota.Name = "lblAsteriscosUFNota";
            lblAsteriscosUFNota.Size = new System.Drawing.Size(17, 13);
            lblAsteriscosUFNota.TabIndex = 44;
            lblAsteriscosUFNota.Text = "(*)";
            // 
            // mskNuNotaNF
            // 
            mskNuNotaNF.HidePromptOnLeave = true;
            mskNuNotaNF.Location = new System.Drawing.Point(40, 7);
            mskNuNotaNF.Mask = "9999999999";
            mskNuNotaNF.Name = "mskNuNotaNF";
            mskNuNotaNF.PromptChar = ' ';
            mskNuNotaNF.Size = new System.Drawing.Size(87, 20);
            mskNuNotaNF.TabIndex = 2;
            mskNuNotaNF.Tag = "Nº Nota";
            mskNuNotaNF.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // lblAsteriscosNuSerie
            // 
            lblAsteriscosNuSerie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblAsteriscosNuSerie.AutoSize = true;
            lblAsteriscosNuSerie.ForeColor = System.Drawing.Color.Navy;
            lblAsteriscosNuSerie.Location = new System.Drawing.Point(356, 32);
            lblAsteriscosNuSerie.Name = "lblAsteriscosNuSerie";
            lblAsteriscosNuSerie.Size = new System.Drawing.Size(17, 13);
            lblAsteriscosNuSerie.TabIndex = 40;
            lblAsteriscosNuSerie.Text = "(*)";
            // 
            // lblAsteriscosNrNota
            // 
            lblAsteriscosNrNota.AutoSize = true;
            lblAsteriscosNrNota.ForeColor = System.Drawing.Color.Navy;
            lblAsteriscosNrNota.Location = new System.Drawing.Point(129, 11);
            lblAsteriscosNrNota.Name = "lblAsteriscosNrNota";
            lblAsteriscosNrNota.Size = new System.Drawing.Size(17, 13);
            lblAsteriscosNrNota.TabIndex = 38;
            lblAsteriscosNrNota.Text = "(*)";
            // 
            // lblNrNF
            // 
            lblNrNF.AutoSize = true;
            lblNrNF.Location = new System.Drawing.Point(21, 11);
            lblNrNF.Name = "lblNrNF";
            lblNrNF.Size = new System.Drawing.Size(19, 13);
            lblNrNF.TabIndex = 37;
            lblNrNF.Text = "Nº";
            lblNrNF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabDocDiversos
            // 
            tabDocDiversos.BackColor = System.Drawing.SystemColors.Control;
            tabDocDiversos.Controls.Add(pnDocDiversos);
            tabDocDiversos.Location = new System.Drawing.Point(4, 22);
            tabDocDiversos.Name = "tabDocDiversos";
            tabDocDiversos.Padding = new System.Windows.Forms.Padding(3);
            tabDocDiversos.Size = new System.Drawing.Size(354, 105);
            tabDocDiversos.TabIndex = 1;
            tabDocDiversos.Text = "tabPage2";
            // 
            // pnDocDiversos
            // 
            pnDocDiversos.BackColor = System.Drawing.Color.White;
            pnDocDiversos.Controls.Add(mskVlDocDiv);
            pnDocDiversos.Controls.Add(label24);
            pnDocDiversos.Controls.Add(txtNomeDoc);
            pnDocDiversos.Controls.Add(label23);
            pnDocDiversos.Controls.Add(label16);
            pnDocDiversos.Controls.Add(label18);
            pnDocDiversos.Controls.Add(label19);
            pnDocDiversos.Controls.Add(label20);
            pnDocDiversos.Controls.Add(mskDtDocDiv);
            pnDocDiversos.Controls.Add(mskNuDocDiv);
            pnDocDiversos.Controls.Add(label21);
            pnDocDiversos.Controls.Add(label22);
            pnDocDiversos.Dock = System.Windows.Forms.DockStyle.Fill;
            pnDocDiversos.Location = new System.Drawing.Point(3, 3);
            pnDocDiversos.Margin = new System.Windows.Forms.Padding(0);
            pnDocDiversos.Name = "pnDocDiversos";
            pnDocDiversos.Size = new System.Drawing.Size(348, 99);
            pnDocDiversos.TabIndex = 2;
            // 
            // mskVlDocDiv
            // 
            mskVlDocDiv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskVlDocDiv.CasasDecimais = 2;
            mskVlDocDiv.Location = new System.Drawing.Point(246, 8);
            mskVlDocDiv.MaxLength = 18;
            mskVlDocDiv.Name = "mskVlDocDiv";
            mskVlDocDiv.PermitirNegativo = false;
            mskVlDocDiv.Size = new System.Drawing.Size(78, 20);
            mskVlDocDiv.TabIndex = 4;
            mskVlDocDiv.Tag = "Valor Doc. Diversos";
            mskVlDocDiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mskVlDocDiv.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // label24
            // 
            label24.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label24.AutoSize = true;
            label24.ForeColor = System.Drawing.Color.Navy;
            label24.Location = new System.Drawing.Point(324, 60);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(17, 13);
            label24.TabIndex = 55;
            label24.Text = "(*)";
            // 
            // txtNomeDoc
            // 
            txtNomeDoc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtNomeDoc.Location = new System.Drawing.Point(55, 57);
            txtNomeDoc.MaxLength = 120;
            txtNomeDoc.Name = "txtNomeDoc";
            txtNomeDoc.Size = new System.Drawing.Size(269, 20);
            txtNomeDoc.TabIndex = 6;
            txtNomeDoc.Tag = "Nome Doc";
            txtNomeDoc.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(19, 60);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(35, 13);
            label23.TabIndex = 54;
            label23.Text = "Nome";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label16.AutoSize = true;
            label16.ForeColor = System.Drawing.Color.Navy;
            label16.Location = new System.Drawing.Point(324, 11);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(17, 13);
            label16.TabIndex = 52;
            label16.Text = "(*)";
            // 
            // label18
            // 
            label18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(213, 11);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(31, 13);
            label18.TabIndex = 51;
            label18.Text = "Valor";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = System.Drawing.Color.Navy;
            label19.Location = new System.Drawing.Point(147, 36);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(17, 13);
            label19.TabIndex = 45;
            label19.Text = "(*)";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(8, 35);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(46, 13);
            label20.TabIndex = 44;
            label20.Text = "Emissão";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtDocDiv
            // 
            mskDtDocDiv.BackColor = System.Drawing.Color.Transparent;
            mskDtDocDiv.Error = null;
            mskDtDocDiv.LastDate = null;
            mskDtDocDiv.Location = new System.Drawing.Point(55, 32);
            mskDtDocDiv.LockedDescription = null;
            mskDtDocDiv.Name = "mskDtDocDiv";
            mskDtDocDiv.NaoValidarExercicio = false;
            mskDtDocDiv.ReadOnly = false;
            mskDtDocDiv.SetDateFromControl = false;
            mskDtDocDiv.Size = new System.Drawing.Size(94, 21);
            mskDtDocDiv.TabIndex = 5;
            mskDtDocDiv.Tag = "Data Emissão Doc. Diversos";
            mskDtDocDiv.ValidaFeriado = false;
            mskDtDocDiv.ValidaMesOuDiaFechado = false;
            mskDtDocDiv.VisibleCalendar = false;
            mskDtDocDiv.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // mskNuDocDiv
            // 
            mskNuDocDiv.HidePromptOnLeave = true;
            mskNuDocDiv.Location = new System.Drawing.Point(55, 7);
            mskNuDocDiv.Mask = "9999999999";
            mskNuDocDiv.Name = "mskNuDocDiv";
            mskNuDocDiv.PromptChar = ' ';
            mskNuDocDiv.Size = new System.Drawing.Size(91, 20);
            mskNuDocDiv.TabIndex = 3;
            mskNuDocDiv.Tag = "Nº Doc. Diversos";
            mskNuDocDiv.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ForeColor = System.Drawing.Color.Navy;
            label21.Location = new System.Drawing.Point(147, 11);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(17, 13);
            label21.TabIndex = 41;
            label21.Text = "(*)";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(35, 11);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(19, 13);
            label22.TabIndex = 40;
            label22.Text = "Nº";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabRecibo
            // 
            tabRecibo.BackColor = System.Drawing.SystemColors.Control;
            tabRecibo.Controls.Add(pnRecibo);
            tabRecibo.Location = new System.Drawing.Point(4, 22);
            tabRecibo.Name = "tabRecibo";
            tabRecibo.Padding = new System.Windows.Forms.Padding(3);
            tabRecibo.Size = new System.Drawing.Size(354, 105);
            tabRecibo.TabIndex = 2;
            tabRecibo.Text = "tabPage3";
            // 
            // pnRecibo
            // 
            pnRecibo.BackColor = System.Drawing.Color.White;
            pnRecibo.Controls.Add(mskVlRecibo);
            pnRecibo.Controls.Add(label14);
            pnRecibo.Controls.Add(label15);
            pnRecibo.Controls.Add(label9);
            pnRecibo.Controls.Add(label11);
            pnRecibo.Controls.Add(mskDtRecibo);
            pnRecibo.Controls.Add(mskNuRecibo);
            pnRecibo.Controls.Add(label5);
            pnRecibo.Controls.Add(label8);
            pnRecibo.Dock = System.Windows.Forms.DockStyle.Fill;
            pnRecibo.Location = new System.Drawing.Point(3, 3);
            pnRecibo.Name = "pnRecibo";
            pnRecibo.Size = new System.Drawing.Size(348, 99);
            pnRecibo.TabIndex = 2;
            // 
            // mskVlRecibo
            // 
            mskVlRecibo.CasasDecimais = 2;
            mskVlRecibo.Location = new System.Drawing.Point(59, 32);
            mskVlRecibo.MaxLength = 18;
            mskVlRecibo.Name = "mskVlRecibo";
            mskVlRecibo.PermitirNegativo = false;
            mskVlRecibo.Size = new System.Drawing.Size(91, 20);
            mskVlRecibo.TabIndex = 4;
            mskVlRecibo.Tag = "Valor Doc. Recibo";
            mskVlRecibo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            mskVlRecibo.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ForeColor = System.Drawing.Color.Navy;
            label14.Location = new System.Drawing.Point(151, 36);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(17, 13);
            label14.TabIndex = 52;
            label14.Text = "(*)";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(26, 36);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(31, 13);
            label15.TabIndex = 51;
            label15.Text = "Valor";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ForeColor = System.Drawing.Color.Navy;
            label9.Location = new System.Drawing.Point(151, 60);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(17, 13);
            label9.TabIndex = 45;
            label9.Text = "(*)";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(11, 61);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(46, 13);
            label11.TabIndex = 44;
            label11.Text = "Emissão";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtRecibo
            // 
            mskDtRecibo.BackColor = System.Drawing.Color.Transparent;
            mskDtRecibo.Error = null;
            mskDtRecibo.LastDate = null;
            mskDtRecibo.Location = new System.Drawing.Point(59, 57);
            mskDtRecibo.LockedDescription = null;
            mskDtRecibo.Name = "mskDtRecibo";
            mskDtRecibo.NaoValidarExercicio = false;
            mskDtRecibo.ReadOnly = false;
            mskDtRecibo.SetDateFromControl = false;
            mskDtRecibo.Size = new System.Drawing.Size(94, 21);
            mskDtRecibo.TabIndex = 5;
            mskDtRecibo.Tag = "Data Emissão Recibo";
            mskDtRecibo.ValidaFeriado = false;
            mskDtRecibo.ValidaMesOuDiaFechado = false;
            mskDtRecibo.VisibleCalendar = false;
            mskDtRecibo.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // mskNuRecibo
            // 
            mskNuRecibo.HidePromptOnLeave = true;
            mskNuRecibo.Location = new System.Drawing.Point(59, 7);
            mskNuRecibo.Mask = "9999999999";
            mskNuRecibo.Name = "mskNuRecibo";
            mskNuRecibo.PromptChar = ' ';
            mskNuRecibo.Size = new System.Drawing.Size(91, 20);
            mskNuRecibo.TabIndex = 3;
            mskNuRecibo.Tag = "Nº Doc. Recibo";
            mskNuRecibo.KeyDown += new System.Windows.Forms.KeyEventHandler(Generico_KeyDown);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.Navy;
            label5.Location = new System.Drawing.Point(151, 11);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(17, 13);
            label5.TabIndex = 41;
            label5.Text = "(*)";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(37, 11);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(19, 13);
            label8.TabIndex = 40;
            label8.Text = "Nº";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabBilhetePassagem
            // 
            tabBilhetePassagem.Controls.Add(pnBilhetePassagem);
            tabBilhetePassagem.Location = new System.Drawing.Point(4, 22);
            tabBilhetePassagem.Name = "tabBilhetePassagem";
            tabBilhetePassagem.Padding = new System.Windows.Forms.Padding(3);
            tabBilhetePassagem.Size = new System.Drawing.Size(354, 105);
            tabBilhetePassagem.TabIndex = 3;
            tabBilhetePassagem.Text = "tabPage1";
            tabBilhetePassagem.UseVisualStyleBackColor = true;
            // 
            // pnBilhetePassagem
            // 
            pnBilhetePassagem.BackColor = System.Drawing.Color.White;
            pnBilhetePassagem.Controls.Add(label92);
            pnBilhetePassagem.Controls.Add(txtNomeBeneficiario);
            pnBilhetePassagem.Controls.Add(txtDestinoBilhete);
            pnBilhetePassagem.Controls.Add(label81);
            pnBilhetePassagem.Controls.Add(mskChegadaBilhete);
            pnBilhetePassagem.Controls.Add(label96);
            pnBilhetePassagem.Controls.Add(mskSaidaBilhete);
            pnBilhetePassagem.Controls.Add(label90);
            pnBilhetePassagem.Controls.Add(label95);
            pnBilhetePassagem.Controls.Add(mskBeneficiario);
            pnBilhetePassagem.Controls.Add(label28);
            pnBilhetePassagem.Controls.Add(label93);
            pnBilhetePassagem.Controls.Add(label30);
            pnBilhetePassagem.Controls.Add(label27);
            pnBilhetePassagem.Controls.Add(label91);
            pnBilhetePassagem.Controls.Add(label29);
            pnBilhetePassagem.Controls.Add(mskEmissaoBilhete);
            pnBilhetePassagem.Controls.Add(label31);
            pnBilhetePassagem.Controls.Add(mskValorBilhete);
            pnBilhetePassagem.Controls.Add(label34);
            pnBilhetePassagem.Controls.Add(label35);
            pnBilhetePassagem.Controls.Add(mskBilhete);
            pnBilhetePassagem.Controls.Add(label36);
            pnBilhetePassagem.Controls.Add(label37);
            pnBilhetePassagem.Dock = System.Windows.Forms.DockStyle.Fill;
            pnBilhetePassagem.Location = new System.Drawing.Point(3, 3);
            pnBilhetePassagem.Name = "pnBilhetePassagem";
            pnBilhetePassagem.Size = new System.Drawing.Size(348, 99);
            pnBilhetePassagem.TabIndex = 3;
            // 
            // label92
            // 
            label92.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label92.AutoSize = true;
            label92.Location = new System.Drawing.Point(184, 53);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(50, 13);
            label92.TabIndex = 121;
            label92.Text = "Chegada";
            label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeBeneficiario
            // 
            txtNomeBeneficiario.Location = new System.Drawing.Point(41, 49);
            txtNomeBeneficiario.MaxLength = 100;
            txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            txtNomeBeneficiario.Size = new System.Drawing.Size(120, 20);
            txtNomeBeneficiario.TabIndex = 5;
            txtNomeBeneficiario.Tag = "Nome Beneficiário";
            // 
            // txtDestinoBilhete
            // 
            txtDestinoBilhete.Location = new System.Drawing.Point(41, 71);
            txtDestinoBilhete.MaxLength = 100;
            txtDestinoBilhete.Name = "txtDestinoBilhete";
            txtDestinoBilhete.Size = new System.Drawing.Size(120, 20);
            txtDestinoBilhete.TabIndex = 7;
            txtDestinoBilhete.Tag = "Destino";
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new System.Drawing.Point(1, 73);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(43, 13);
            label81.TabIndex = 123;
            label81.Text = "Destino";
            label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskChegadaBilhete
            // 
            mskChegadaBilhete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskChegadaBilhete.BackColor = System.Drawing.Color.Transparent;
            mskChegadaBilhete.Error = null;
            mskChegadaBilhete.LastDate = null;
            mskChegadaBilhete.Location = new System.Drawing.Point(237, 49);
            mskChegadaBilhete.LockedDescription = null;
            mskChegadaBilhete.Name = "mskChegadaBilhete";
            mskChegadaBilhete.NaoValidarExercicio = false;
            mskChegadaBilhete.ReadOnly = false;
            mskChegadaBilhete.SetDateFromControl = false;
            mskChegadaBilhete.Size = new System.Drawing.Size(94, 21);
            mskChegadaBilhete.TabIndex = 6;
            mskChegadaBilhete.Tag = "Chegada";
            mskChegadaBilhete.ValidaFeriado = false;
            mskChegadaBilhete.ValidaMesOuDiaFechado = false;
            mskChegadaBilhete.VisibleCalendar = false;
            // 
            // label96
            // 
            label96.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label96.AutoSize = true;
            label96.ForeColor = System.Drawing.Color.Navy;
            label96.Location = new System.Drawing.Point(330, 53);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(17, 13);
            label96.TabIndex = 120;
            label96.Text = "(*)";
            // 
            // mskSaidaBilhete
            // 
            mskSaidaBilhete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskSaidaBilhete.BackColor = System.Drawing.Color.Transparent;
            mskSaidaBilhete.Error = null;
            mskSaidaBilhete.LastDate = null;
            mskSaidaBilhete.Location = new System.Drawing.Point(237, 27);
            mskSaidaBilhete.LockedDescription = null;
            mskSaidaBilhete.Name = "mskSaidaBilhete";
            mskSaidaBilhete.NaoValidarExercicio = false;
            mskSaidaBilhete.ReadOnly = false;
            mskSaidaBilhete.SetDateFromControl = false;
            mskSaidaBilhete.Size = new System.Drawing.Size(94, 21);
            mskSaidaBilhete.TabIndex = 4;
            mskSaidaBilhete.Tag = "Saída";
            mskSaidaBilhete.ValidaFeriado = false;
            mskSaidaBilhete.ValidaMesOuDiaFechado = false;
            mskSaidaBilhete.VisibleCalendar = false;
            // 
            // label90
            // 
            label90.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(202, 31);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(36, 13);
            label90.TabIndex = 118;
            label90.Text = "Saída";
            label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label95
            // 
            label95.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label95.AutoSize = true;
            label95.ForeColor = System.Drawing.Color.Navy;
            label95.Location = new System.Drawing.Point(330, 31);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(17, 13);
            label95.TabIndex = 117;
            label95.Text = "(*)";
            // 
            // mskBeneficiario
            // 
            mskBeneficiario.HidePromptOnLeave = true;
            mskBeneficiario.Location = new System.Drawing.Point(41, 27);
            mskBeneficiario.Mask = "999,999,999-99";
            mskBeneficiario.Name = "mskBeneficiario";
            mskBeneficiario.PromptChar = ' ';
            mskBeneficiario.Size = new System.Drawing.Size(87, 20);
            mskBeneficiario.TabIndex = 3;
            mskBeneficiario.Tag = "CPF Beneficiário";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(3, 53);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(35, 13);
            label28.TabIndex = 114;
            label28.Text = "Nome";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(3, 30);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(38, 13);
            label93.TabIndex = 114;
            label93.Text = "Benef.";
            label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.ForeColor = System.Drawing.Color.Navy;
            label30.Location = new System.Drawing.Point(160, 53);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(17, 13);
            label30.TabIndex = 115;
            label30.Text = "(*)";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.ForeColor = System.Drawing.Color.Navy;
            label27.Location = new System.Drawing.Point(160, 74);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(17, 13);
            label27.TabIndex = 115;
            label27.Text = "(*)";
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.ForeColor = System.Drawing.Color.Navy;
            label91.Location = new System.Drawing.Point(130, 30);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(17, 13);
            label91.TabIndex = 115;
            label91.Text = "(*)";
            // 
            // label29
            // 
            label29.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(189, 9);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(46, 13);
            label29.TabIndex = 62;
            label29.Text = "Emissão";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskEmissaoBilhete
            // 
            mskEmissaoBilhete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskEmissaoBilhete.BackColor = System.Drawing.Color.Transparent;
            mskEmissaoBilhete.Error = null;
            mskEmissaoBilhete.LastDate = null;
            mskEmissaoBilhete.Location = new System.Drawing.Point(237, 5);
            mskEmissaoBilhete.LockedDescription = null;
            mskEmissaoBilhete.Name = "mskEmissaoBilhete";
            mskEmissaoBilhete.NaoValidarExercicio = false;
            mskEmissaoBilhete.ReadOnly = false;
            mskEmissaoBilhete.SetDateFromControl = false;
            mskEmissaoBilhete.Size = new System.Drawing.Size(94, 21);
            mskEmissaoBilhete.TabIndex = 2;
            mskEmissaoBilhete.Tag = "Data Emissão Bilhete";
            mskEmissaoBilhete.ValidaFeriado = false;
            mskEmissaoBilhete.ValidaMesOuDiaFechado = false;
            mskEmissaoBilhete.VisibleCalendar = false;
            // 
            // label31
            // 
            label31.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label31.AutoSize = true;
            label31.ForeColor = System.Drawing.Color.Navy;
            label31.Location = new System.Drawing.Point(330, 9);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(17, 13);
            label31.TabIndex = 63;
            label31.Text = "(*)";
            // 
            // mskValorBilhete
            // 
            mskValorBilhete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            mskValorBilhete.CasasDecimais = 2;
            mskValorBilhete.Location = new System.Drawing.Point(237, 71);
            mskValorBilhete.MaxLength = 18;
            mskValorBilhete.Name = "mskValorBilhete";
            mskValorBilhete.PermitirNegativo = false;
            mskValorBilhete.Size = new System.Drawing.Size(92, 20);
            mskValorBilhete.TabIndex = 8;
            mskValorBilhete.Tag = "Valor Bilhete";
            mskValorBilhete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            label34.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label34.AutoSize = true;
            label34.ForeColor = System.Drawing.Color.Navy;
            label34.Location = new System.Drawing.Point(330, 75);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(17, 13);
            label34.TabIndex = 68;
            label34.Text = "(*)";
            // 
            // label35
            // 
            label35.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(204, 75);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(31, 13);
            label35.TabIndex = 67;
            label35.Text = "Valor";
            label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskBilhete
            // 
            mskBilhete.HidePromptOnLeave = true;
            mskBilhete.Location = new System.Drawing.Point(41, 5);
            mskBilhete.Name = "mskBilhete";
            mskBilhete.PromptChar = ' ';
            mskBilhete.Size = new System.Drawing.Size(87, 20);
            mskBilhete.TabIndex = 1;
            mskBilhete.Tag = "Bilhete";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.ForeColor = System.Drawing.Color.Navy;
            label36.Location = new System.Drawing.Point(130, 9);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(17, 13);
            label36.TabIndex = 60;
            label36.Text = "(*)";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(1, 9);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(39, 13);
            label37.TabIndex = 59;
            label37.Text = "Bilhete";
            label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Item
            // 
            Item.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Item.Controls.Add(tabAnexos);
            Item.Location = new System.Drawing.Point(3, 148);
            Item.Name = "Item";
            Item.SelectedIndex = 0;
            Item.Size = new System.Drawing.Size(774, 111);
            Item.TabIndex = 33;
            Item.TabStop = false;
            // 
            // tabAnexos
            // 
            tabAnexos.Controls.Add(docGrid);
            tabAnexos.Location = new System.Drawing.Point(4, 22);
            tabAnexos.Name = "tabAnexos";
            tabAnexos.Size = new System.Drawing.Size(766, 85);
            tabAnexos.TabIndex = 8;
            tabAnexos.Text = "Anexos";
            tabAnexos.UseVisualStyleBackColor = true;
            // 
            // docGrid
            // 
            docGrid.BackColor = System.Drawing.Color.White;
            docGrid.Certificate = null;
            docGrid.clsAcessoDados = null;
            docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            docGrid.FullPath = null;
            docGrid.Keys = null;
            docGrid.Location = new System.Drawing.Point(0, 0);
            docGrid.Mode = DocGridMode.Edit;
            docGrid.Name = "docGrid";
            docGrid.ParentFormName = "frmCadProcesso";
            docGrid.Permissions = null;
            docGrid.RequestAsync = false;
            docGrid.Required = true;
            docGrid.RequiredFiles = (System.Collections.Generic.List<string>)resources.GetObject("docGrid.RequiredFiles");
            docGrid.Size = new System.Drawing.Size(766, 85);
            docGrid.SourceTrash = false;
            docGrid.SqSistema = 0;
            docGrid.TabIndex = 0;
            docGrid.TabStop = false;
            docGrid.ToolStripEnabled = false;
            docGrid.WorkRecentFiles = false;
            docGrid.WorkTrash = false;
            // 
            // gpDocumentos
            // 
            gpDocumentos.BackColor = System.Drawing.SystemColors.Control;
            gpDocumentos.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            gpDocumentos.Controls.Add(panel2);
            gpDocumentos.Controls.Add(tabDocs);
            gpDocumentos.Location = new System.Drawing.Point(426, 3);
            gpDocumentos.Name = "gpDocumentos";
            gpDocumentos.Size = new System.Drawing.Size(348, 142);
            gpDocumentos.Style.BackColor = System.Drawing.Color.White;
            gpDocumentos.Style.BackColor2 = System.Drawing.Color.White;
            gpDocumentos.Style.BackColorGradientAngle = 90;
            gpDocumentos.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpDocumentos.Style.BorderBottomWidth = 1;
            gpDocumentos.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            gpDocumentos.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpDocumentos.Style.BorderLeftWidth = 1;
            gpDocumentos.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpDocumentos.Style.BorderRightWidth = 1;
            gpDocumentos.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpDocumentos.Style.BorderTopWidth = 1;
            gpDocumentos.Style.CornerDiameter = 2;
            gpDocumentos.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            gpDocumentos.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            gpDocumentos.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            gpDocumentos.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            gpDocumentos.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gpDocumentos.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gpDocumentos.TabIndex = 3;
            gpDocumentos.Text = "Documento";
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.White;
            panel3.Controls.Add(pictureBox1);
            panel3.Controls.Add(label6);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(788, 50);
            panel3.TabIndex = 72;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Contabilis.Properties.Resources.icoEntregaDoc;
            pictureBox1.Location = new System.Drawing.Point(18, 7);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(34, 35);
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(54, 16);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(190, 20);
            label6.TabIndex = 2;
            label6.Text = "Entrega de Documentos";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // paginas
            // 
            paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            paginas.Controls.Add(tabCadastro);
            paginas.Controls.Add(tabConsulta);
            paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            paginas.Location = new System.Drawing.Point(0, 75);
            paginas.Name = "paginas";
            paginas.SelectedIndex = 0;
            paginas.Size = new System.Drawing.Size(788, 324);
            paginas.TabIndex = 73;
            paginas.TabStop = false;
            // 
            // tabCadastro
            // 
            tabCadastro.Controls.Add(panel4);
            tabCadastro.Controls.Add(wbxInfoProcesso);
            tabCadastro.Location = new System.Drawing.Point(4, 25);
            tabCadastro.Name = "tabCadastro";
            tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            tabCadastro.Size = new System.Drawing.Size(780, 295);
            tabCadastro.TabIndex = 0;
            tabCadastro.Text = "Cadastro";
            // 
            // panel4
            // 
            panel4.Controls.Add(label7);
            panel4.Controls.Add(mskDtCadastro);
            panel4.Controls.Add(gpDocumentos);
            panel4.Controls.Add(gbFornecedor);
            panel4.Controls.Add(Item);
            panel4.Controls.Add(gbEmpenho);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(3, 36);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(774, 256);
            panel4.TabIndex = 47;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(19, 8);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(44, 13);
            label7.TabIndex = 46;
            label7.Text = "Entrega";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDtCadastro
            // 
            mskDtCadastro.BackColor = System.Drawing.Color.Transparent;
            mskDtCadastro.Error = null;
            mskDtCadastro.LastDate = null;
            mskDtCadastro.Location = new System.Drawing.Point(64, 5);
            mskDtCadastro.LockedDescription = null;
            mskDtCadastro.Name = "mskDtCadastro";
            mskDtCadastro.NaoValidarExercicio = false;
            mskDtCadastro.ReadOnly = false;
            mskDtCadastro.SetDateFromControl = false;
            mskDtCadastro.Size = new System.Drawing.Size(94, 21);
            mskDtCadastro.TabIndex = 45;
            mskDtCadastro.Tag = "";
            mskDtCadastro.ValidaFeriado = false;
            mskDtCadastro.ValidaMesOuDiaFechado = false;
            mskDtCadastro.VisibleCalendar = false;
            // 
            // wbxInfoProcesso
            // 
            wbxInfoProcesso.BackColor = System.Drawing.Color.FromArgb(196, 219, 249);
            wbxInfoProcesso.CloseButtonVisible = false;
            wbxInfoProcesso.Dock = System.Windows.Forms.DockStyle.Top;
            wbxInfoProcesso.Image = (System.Drawing.Image)resources.GetObject("wbxInfoProcesso.Image");
            wbxInfoProcesso.Location = new System.Drawing.Point(3, 3);
            wbxInfoProcesso.Name = "wbxInfoProcesso";
            wbxInfoProcesso.OptionsButtonVisible = false;
            wbxInfoProcesso.Size = new System.Drawing.Size(774, 33);
            wbxInfoProcesso.TabIndex = 47;
            wbxInfoProcesso.Text = "<b>Maio</b> - 22/05/2017 - Fila: 36 - Processo: 0000055.";
            wbxInfoProcesso.Visible = false;
            // 
            // tabConsulta
            // 
            tabConsulta.Controls.Add(gridConsulta);
            tabConsulta.Controls.Add(panel1);
            tabConsulta.Location = new System.Drawing.Point(4, 25);
            tabConsulta.Name = "tabConsulta";
            tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            tabConsulta.Size = new System.Drawing.Size(780, 295);
            tabConsulta.TabIndex = 1;
            tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            gridConsulta.AllowUserToAddRows = false;
            gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { TargetException, nu_empenho, nm_fornecedor, ds_email, nu_documento, sg_uf, vl_documento });
            gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            gridConsulta.Location = new System.Drawing.Point(3, 46);
            gridConsulta.Name = "gridConsulta";
            gridConsulta.Size = new System.Drawing.Size(774, 246);
            gridConsulta.TabIndex = 2;
            gridConsulta.DoubleClick += new System.EventHandler(btnRetornar_Click);
            // 
            // TargetException
            // 
            TargetException.DataPropertyName = "nu_empenho";
            TargetException.HeaderText = "TargetException";
            TargetException.Name = "TargetException";
            TargetException.Visible = false;
            // 
            // nu_empenho
            // 
            nu_empenho.DataPropertyName = "nu_empenho";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            nu_empenho.DefaultCellStyle = dataGridViewCellStyle2;
            nu_empenho.FillWeight = 50F;
            nu_empenho.HeaderText = "Empenho";
            nu_empenho.Name = "nu_empenho";
            nu_empenho.ReadOnly = true;
            // 
            // nm_fornecedor
            // 
            nm_fornecedor.DataPropertyName = "nm_fornecedor";
            nm_fornecedor.FillWeight = 140F;
            nm_fornecedor.HeaderText = "Fornecedor";
            nm_fornecedor.Name = "nm_fornecedor";
            nm_fornecedor.ReadOnly = true;
            // 
            // ds_email
            // 
            ds_email.DataPropertyName = "ds_email";
            ds_email.FillWeight = 140F;
            ds_email.HeaderText = "E-mail";
            ds_email.Name = "ds_email";
            ds_email.ReadOnly = true;
            // 
            // nu_documento
            // 
            nu_documento.DataPropertyName = "nu_documento";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            nu_documento.DefaultCellStyle = dataGridViewCellStyle3;
            nu_documento.FillWeight = 50F;
            nu_documento.HeaderText = "Nº Doc";
            nu_documento.Name = "nu_documento";
            nu_documento.ReadOnly = true;
            // 
            // sg_uf
            // 
            sg_uf.DataPropertyName = "sg_uf";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            sg_uf.DefaultCellStyle = dataGridViewCellStyle4;
            sg_uf.FillWeight = 30F;
            sg_uf.HeaderText = "UF";
            sg_uf.Name = "sg_uf";
            sg_uf.ReadOnly = true;
            // 
            // vl_documento
            // 
            vl_documento.DataPropertyName = "vl_documento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            vl_documento.DefaultCellStyle = dataGridViewCellStyle5;
            vl_documento.FillWeight = 60F;
            vl_documento.HeaderText = "Valor Doc";
            vl_documento.Name = "vl_documento";
            vl_documento.ReadOnly = true;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(label38);
            panel1.Controls.Add(btnRetornar);
            panel1.Controls.Add(btnBuscar);
            panel1.Controls.Add(txtBuscar);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(774, 43);
            panel1.TabIndex = 0;
            // 
            // label38
            // 
            label38.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(58, 14);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(115, 13);
            label38.TabIndex = 6;
            label38.Text = "O que está buscando?";
            // 
            // btnRetornar
            // 
            btnRetornar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnRetornar.Image = Contabilis.Properties.Resources.btnRetornar;
            btnRetornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRetornar.Location = new System.Drawing.Point(578, 7);
            btnRetornar.Name = "btnRetornar";
            btnRetornar.Size = new System.Drawing.Size(75, 26);
            btnRetornar.TabIndex = 5;
            btnRetornar.Text = "Retornar";
            btnRetornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnRetornar.UseVisualStyleBackColor = true;
            btnRetornar.Click += new System.EventHandler(btnRetornar_Click);
            // 
            // btnBuscar
            // 
            btnBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnBuscar.Image = Contabilis.Properties.Resources.btnBuscar;
            btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBuscar.Location = new System.Drawing.Point(497, 7);
            btnBuscar.Name = "btnBuscar";
            btnBuscar.Size = new System.Drawing.Size(75, 26);
            btnBuscar.TabIndex = 4;
            btnBuscar.Text = "Buscar";
            btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnBuscar.UseVisualStyleBackColor = true;
            btnBuscar.Click += new System.EventHandler(btnBuscar_Click);
            // 
            // txtBuscar
            // 
            txtBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtBuscar.Location = new System.Drawing.Point(179, 11);
            txtBuscar.Name = "txtBuscar";
            txtBuscar.Size = new System.Drawing.Size(312, 20);
            txtBuscar.TabIndex = 3;
            txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBuscar_KeyDown);
            // 
            // toolStrip
            // 
            toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnIncluir, btnGravar, btnCancelar, btnExcluir, toolStripSeparator1, btnConsultar, btnImprimir, btnAutoInsert, btnAjuda, toolStripSeparator2 });
            toolStrip.Location = new System.Drawing.Point(0, 50);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new System.Drawing.Size(788, 25);
            toolStrip.TabIndex = 74;
            toolStrip.Text = "toolStrip";
            // 
            // btnIncluir
            // 
            btnIncluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnIncluir.Image = Contabilis.Properties.Resources.btnIncluir;
            btnIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnIncluir.Name = "btnIncluir";
            btnIncluir.Size = new System.Drawing.Size(23, 22);
            btnIncluir.Text = "&Incluir";
            btnIncluir.Click += new System.EventHandler(btnIncluir_Click);
            // 
            // btnGravar
            // 
            btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnGravar.Image = Contabilis.Properties.Resources.btnGravar;
            btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnGravar.Name = "btnGravar";
            btnGravar.Size = new System.Drawing.Size(23, 22);
            btnGravar.Text = "Gravar";
            btnGravar.Click += new System.EventHandler(btnGravar_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnCancelar.Image = Contabilis.Properties.Resources.btnCancelar;
            btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(23, 22);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
            // 
            // btnExcluir
            // 
            btnExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExcluir.Image = Contabilis.Properties.Resources.btnExcluir;
            btnExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(23, 22);
            btnExcluir.Text = "Excluir";
            btnExcluir.Visible = false;
            btnExcluir.Click += new System.EventHandler(btnExcluir_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnConsultar
            // 
            btnConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnConsultar.Image = Contabilis.Properties.Resources.btnConsultar;
            btnConsultar.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnConsultar.Name = "btnConsultar";
            btnConsultar.Size = new System.Drawing.Size(23, 22);
            btnConsultar.Text = "Consultar";
            btnConsultar.Click += new System.EventHandler(btnConsultar_Click);
            // 
            // btnImprimir
            // 
            btnImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnImprimir.Image = Contabilis.Properties.Resources.btnImprimir;
            btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new System.Drawing.Size(23, 22);
            btnImprimir.Text = "Imprimir";
            btnImprimir.Click += new System.EventHandler(btnImprimir_Click);
            // 
            // btnAutoInsert
            // 
            btnAutoInsert.CheckOnClick = true;
            btnAutoInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAutoInsert.Image = Contabilis.Properties.Resources.btnAutoInsert;
            btnAutoInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAutoInsert.Name = "btnAutoInsert";
            btnAutoInsert.Size = new System.Drawing.Size(23, 22);
            btnAutoInsert.Text = "Auto Inserção";
            // 
            // btnAjuda
            // 
            btnAjuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAjuda.Image = Contabilis.Properties.Resources.btnAjuda;
            btnAjuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAjuda.Name = "btnAjuda";
            btnAjuda.Size = new System.Drawing.Size(23, 22);
            btnAjuda.Text = "Ajuda";
            btnAjuda.Click += new System.EventHandler(btnAjuda_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // frmCadEntrega
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            ClientSize = new System.Drawing.Size(788, 423);
            Controls.Add(paginas);
            Controls.Add(statusStrip);
            Controls.Add(toolStrip);
            Controls.Add(panel3);
            DoubleBuffered = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frmCadEntrega";
            ShowInTaskbar = false;
            Tag = "Close";
            Text = "Entrega de Documentos";
            Load += new System.EventHandler(frmCadastro_Load);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            gbFornecedor.ResumeLayout(false);
            gbFornecedor.PerformLayout();
            gbEmpenho.ResumeLayout(false);
            gbEmpenho.PerformLayout();
            contextMenuStrip.ResumeLayout(false);
            tsMovimentacao.ResumeLayout(false);
            tsMovimentacao.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tabDocs.ResumeLayout(false);
            tabNF.ResumeLayout(false);
            pnNF.ResumeLayout(false);
            pnNF.PerformLayout();
            tabDocDiversos.ResumeLayout(false);
            pnDocDiversos.ResumeLayout(false);
            pnDocDiversos.PerformLayout();
            tabRecibo.ResumeLayout(false);
            pnRecibo.ResumeLayout(false);
            pnRecibo.PerformLayout();
            tabBilhetePassagem.ResumeLayout(false);
            pnBilhetePassagem.ResumeLayout(false);
            pnBilhetePassagem.PerformLayout();
            Item.ResumeLayout(false);
            tabAnexos.ResumeLayout(false);
            gpDocumentos.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            paginas.ResumeLayout(false);
            tabCadastro.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridConsulta).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}

