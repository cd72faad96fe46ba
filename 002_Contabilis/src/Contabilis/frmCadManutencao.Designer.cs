using System;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Report;
using System.Collections.Generic;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Components;
using System.Collections;
using System.Reflection;

namespace Contabilis
{
    partial class frmCadManutencao : DevComponents.DotNetBar.Office2007Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadManutencao));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter7 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter8 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn11 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn10 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter20 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter21 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter22 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter23 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter24 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn13 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn14 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn15 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter28 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter29 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter30 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.dlPatrimonio = new _ixvivex.Tauro.Components.DataList();
            this.txtMotivoSaida = new System.Windows.Forms.TextBox();
            this.lblMotivoAsteriscos = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.mskDataEntrega = new _ixvivex.Tauro.Components.MaskDate();
            this.label16 = new System.Windows.Forms.Label();
            this.lblEntregaPrevistaAsteriscos = new System.Windows.Forms.Label();
            this.mskDataSaida = new _ixvivex.Tauro.Components.MaskDate();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.mskValorOrcado = new _ixvivex.Tauro.Components.MaskMoney();
            this.label21 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mskCodigo = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.tabRetorno = new System.Windows.Forms.TabPage();
            this.gbNotaFiscal = new System.Windows.Forms.GroupBox();
            this.mskNuNota = new System.Windows.Forms.MaskedTextBox();
            this.dlFornecedor = new _ixvivex.Tauro.Components.DataList();
            this.mskDtEmissaoNF = new _ixvivex.Tauro.Components.MaskDate();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblAsteriscoVlNF = new System.Windows.Forms.Label();
            this.mskValorNF = new _ixvivex.Tauro.Components.MaskMoney();
            this.label2 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblAsteriscoDtEmissao = new System.Windows.Forms.Label();
            this.lblAsteriscoNuNF = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.mskSerieNF = new System.Windows.Forms.MaskedTextBox();
            this.lblAsteriscoNuSerieNF = new System.Windows.Forms.Label();
            this.lblAsteriscoDtRetorno = new System.Windows.Forms.Label();
            this.txtServico = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskDataRetorno = new _ixvivex.Tauro.Components.MaskDate();
            this.label8 = new System.Windows.Forms.Label();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.dlTipoEntrada = new _ixvivex.Tauro.Components.DataList();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.sq_manutencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_patrimonio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_saida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_retorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.openFileDialogNF = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.tabRetorno.SuspendLayout();
            this.gbNotaFiscal.SuspendLayout();
            this.tabAnexos.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(694, 30);
            this.pnTopo.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(429, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(263, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Ordem de Serviço de Manutenção";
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
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(694, 25);
            this.toolStrip.TabIndex = 2;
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
            // paginas
            // 
            this.paginas.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.paginas.Controls.Add(this.tabCadastro);
            this.paginas.Controls.Add(this.tabConsulta);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 55);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(694, 386);
            this.paginas.TabIndex = 4;
            this.paginas.TabStop = false;
            this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.dlPatrimonio);
            this.tabCadastro.Controls.Add(this.txtMotivoSaida);
            this.tabCadastro.Controls.Add(this.lblMotivoAsteriscos);
            this.tabCadastro.Controls.Add(this.label22);
            this.tabCadastro.Controls.Add(this.mskDataEntrega);
            this.tabCadastro.Controls.Add(this.label16);
            this.tabCadastro.Controls.Add(this.lblEntregaPrevistaAsteriscos);
            this.tabCadastro.Controls.Add(this.mskDataSaida);
            this.tabCadastro.Controls.Add(this.label1);
            this.tabCadastro.Controls.Add(this.label9);
            this.tabCadastro.Controls.Add(this.mskValorOrcado);
            this.tabCadastro.Controls.Add(this.label21);
            this.tabCadastro.Controls.Add(this.label26);
            this.tabCadastro.Controls.Add(this.label10);
            this.tabCadastro.Controls.Add(this.mskCodigo);
            this.tabCadastro.Controls.Add(this.label12);
            this.tabCadastro.Controls.Add(this.TabControl);
            this.tabCadastro.Controls.Add(this.dlTipoEntrada);
            this.tabCadastro.Location = new System.Drawing.Point(4, 25);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
            this.tabCadastro.Size = new System.Drawing.Size(686, 357);
            this.tabCadastro.TabIndex = 0;
            this.tabCadastro.Text = "Cadastro";
            this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // dlPatrimonio
            // 
            this.dlPatrimonio.AutoCompleteSearch = true;
            this.dlPatrimonio.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlPatrimonio.BackColor = System.Drawing.Color.Transparent;
            this.dlPatrimonio.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlPatrimonio.DataKeys")));
            this.dlPatrimonio.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn1.BooleanImage.FalseImage = null;
            dataListColumn1.BooleanImage.TrueImage = null;
            dataListColumn1.DataKey = true;
            dataListColumn1.DataPropertyName = "sq_patrimonio";
            dataListColumn1.HeaderText = "";
            dataListColumn1.Name = "sq_patrimonio";
            dataListColumn1.ReturnIf.CellValue = null;
            dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn1.ReturnIf.ExceptionMessage = null;
            dataListColumn1.TargetControl = null;
            dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Leaving;
            dataListColumn1.Visible = false;
            dataListColumn1.Width = 20;
            dataListColumn2.BooleanImage.FalseImage = null;
            dataListColumn2.BooleanImage.TrueImage = null;
            dataListColumn2.DataKey = false;
            dataListColumn2.DataPropertyName = "nu_patrimonio";
            dataListColumn2.HeaderText = "Nr Tombo";
            dataListColumn2.Name = "nu_patrimonio";
            dataListColumn2.ReturnIf.CellValue = null;
            dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn2.ReturnIf.ExceptionMessage = null;
            dataListColumn2.TargetControl = null;
            dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Leaving;
            dataListColumn2.Visible = true;
            dataListColumn2.Width = 15;
            dataListColumn3.BooleanImage.FalseImage = null;
            dataListColumn3.BooleanImage.TrueImage = null;
            dataListColumn3.DataKey = false;
            dataListColumn3.DataPropertyName = "nm_patrimonio";
            dataListColumn3.HeaderText = "Nome";
            dataListColumn3.Name = "nm_patrimonio";
            dataListColumn3.ReturnIf.CellValue = null;
            dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn3.ReturnIf.ExceptionMessage = null;
            dataListColumn3.TargetControl = null;
            dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Leaving;
            dataListColumn3.Visible = true;
            dataListColumn3.Width = 60;
            dataListColumn4.BooleanImage.FalseImage = null;
            dataListColumn4.BooleanImage.TrueImage = null;
            dataListColumn4.DataKey = false;
            dataListColumn4.DataPropertyName = "ds_estado";
            dataListColumn4.HeaderText = "Estado";
            dataListColumn4.Name = "ds_estado";
            dataListColumn4.ReturnIf.CellValue = null;
            dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn4.ReturnIf.ExceptionMessage = null;
            dataListColumn4.TargetControl = null;
            dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Leaving;
            dataListColumn4.Visible = true;
            dataListColumn4.Width = 10;
            dataListColumn5.BooleanImage.FalseImage = null;
            dataListColumn5.BooleanImage.TrueImage = null;
            dataListColumn5.DataKey = false;
            dataListColumn5.DataPropertyName = "ds_situacao";
            dataListColumn5.HeaderText = "Situação";
            dataListColumn5.Name = "ds_situacao";
            dataListColumn5.ReturnIf.CellValue = null;
            dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn5.ReturnIf.ExceptionMessage = null;
            dataListColumn5.TargetControl = null;
            dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Leaving;
            dataListColumn5.Visible = true;
            dataListColumn5.Width = 15;
            this.dlPatrimonio.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5});
            this.dlPatrimonio.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlPatrimonio.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlPatrimonio.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(742, 428);
            this.dlPatrimonio.DataListConfig.DataListFormSettings.Title = "Listagem Patrimônio";
            this.dlPatrimonio.DataListConfig.DataSourceJSON = "";
            this.dlPatrimonio.DataListConfig.DataSourceOffline = false;
            this.dlPatrimonio.DataListConfig.DisplayMember = "nm_patrimonio";
            this.dlPatrimonio.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            storedProcedureParameter1.DataType = "int";
            storedProcedureParameter1.Name = "@sq_patrimonio";
            storedProcedureParameter1.Value = null;
            storedProcedureParameter1.ValueByFrmPrincipal = null;
            storedProcedureParameter1.ValueByGlobalVariable = null;
            storedProcedureParameter1.ValueBySourceControl = null;
            storedProcedureParameter2.DataType = "varchar";
            storedProcedureParameter2.Name = "@nu_cnpj";
            storedProcedureParameter2.Value = "11222333000181";
            storedProcedureParameter2.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter2.ValueByGlobalVariable = null;
            storedProcedureParameter2.ValueBySourceControl = null;
            storedProcedureParameter3.DataType = "varchar";
            storedProcedureParameter3.Name = "@cd_orgao";
            storedProcedureParameter3.Value = null;
            storedProcedureParameter3.ValueByFrmPrincipal = "Orgaos";
            storedProcedureParameter3.ValueByGlobalVariable = null;
            storedProcedureParameter3.ValueBySourceControl = null;
            storedProcedureParameter4.DataType = "varchar";
            storedProcedureParameter4.Name = "@cd_unidorcamentaria";
            storedProcedureParameter4.Value = null;
            storedProcedureParameter4.ValueByFrmPrincipal = "UnidOrcs";
            storedProcedureParameter4.ValueByGlobalVariable = null;
            storedProcedureParameter4.ValueBySourceControl = null;
            storedProcedureParameter5.DataType = "varchar";
            storedProcedureParameter5.Name = "@nu_patrimonio";
            storedProcedureParameter5.Value = null;
            storedProcedureParameter5.ValueByFrmPrincipal = null;
            storedProcedureParameter5.ValueByGlobalVariable = null;
            storedProcedureParameter5.ValueBySourceControl = null;
            storedProcedureParameter6.DataType = "varchar";
            storedProcedureParameter6.Name = "@ds_autoComplete";
            storedProcedureParameter6.Value = null;
            storedProcedureParameter6.ValueByFrmPrincipal = null;
            storedProcedureParameter6.ValueByGlobalVariable = null;
            storedProcedureParameter6.ValueBySourceControl = null;
            storedProcedureParameter7.DataType = "char";
            storedProcedureParameter7.Name = "@tp_situacao";
            storedProcedureParameter7.Value = "A";
            storedProcedureParameter7.ValueByFrmPrincipal = null;
            storedProcedureParameter7.ValueByGlobalVariable = null;
            storedProcedureParameter7.ValueBySourceControl = null;
            storedProcedureParameter8.DataType = "char";
            storedProcedureParameter8.Name = "@tp_bem";
            storedProcedureParameter8.Value = null;
            storedProcedureParameter8.ValueByFrmPrincipal = null;
            storedProcedureParameter8.ValueByGlobalVariable = null;
            storedProcedureParameter8.ValueBySourceControl = null;
            this.dlPatrimonio.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6,
            storedProcedureParameter7,
            storedProcedureParameter8});
            this.dlPatrimonio.DataListConfig.StoredProcedure = "pd_Patrimonio_ConsultarBem";
            this.dlPatrimonio.DataListConfig.ValueMember = "nu_patrimonio";
            this.dlPatrimonio.DataListConfig.Viewer = null;
            this.dlPatrimonio.DataSource = null;
            this.dlPatrimonio.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Contabilis;
            this.dlPatrimonio.Location = new System.Drawing.Point(71, 34);
            this.dlPatrimonio.LockSize = true;
            this.dlPatrimonio.MaxLength = 6;
            this.dlPatrimonio.MinLengthSearch = 0;
            this.dlPatrimonio.Name = "dlPatrimonio";
            this.dlPatrimonio.Offline = false;
            this.dlPatrimonio.ReadOnlyAll = false;
            this.dlPatrimonio.ReadOnlyValue = false;
            this.dlPatrimonio.Required = true;
            this.dlPatrimonio.RequiredText = null;
            this.dlPatrimonio.SelectedText = "";
            this.dlPatrimonio.SelectedValue = "";
            this.dlPatrimonio.Size = new System.Drawing.Size(585, 20);
            this.dlPatrimonio.TabIndex = 43;
            this.dlPatrimonio.WidthValue = 72;
            this.dlPatrimonio.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlPatrimonio_AfterLoadedValueMember);
            // 
            // txtMotivoSaida
            // 
            this.txtMotivoSaida.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotivoSaida.Location = new System.Drawing.Point(71, 89);
            this.txtMotivoSaida.MaxLength = 250;
            this.txtMotivoSaida.Multiline = true;
            this.txtMotivoSaida.Name = "txtMotivoSaida";
            this.txtMotivoSaida.Size = new System.Drawing.Size(581, 39);
            this.txtMotivoSaida.TabIndex = 39;
            this.txtMotivoSaida.Tag = "Motivo";
            // 
            // lblMotivoAsteriscos
            // 
            this.lblMotivoAsteriscos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMotivoAsteriscos.AutoSize = true;
            this.lblMotivoAsteriscos.ForeColor = System.Drawing.Color.Navy;
            this.lblMotivoAsteriscos.Location = new System.Drawing.Point(654, 92);
            this.lblMotivoAsteriscos.Name = "lblMotivoAsteriscos";
            this.lblMotivoAsteriscos.Size = new System.Drawing.Size(17, 13);
            this.lblMotivoAsteriscos.TabIndex = 40;
            this.lblMotivoAsteriscos.Text = "(*)";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(30, 92);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(39, 13);
            this.label22.TabIndex = 38;
            this.label22.Text = "Motivo";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataEntrega
            // 
            this.mskDataEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDataEntrega.BackColor = System.Drawing.Color.Transparent;
            this.mskDataEntrega.Error = null;
            this.mskDataEntrega.LastDate = null;
            this.mskDataEntrega.Location = new System.Drawing.Point(560, 62);
            this.mskDataEntrega.LockedDescription = null;
            this.mskDataEntrega.Name = "mskDataEntrega";
            this.mskDataEntrega.NaoValidarExercicio = false;
            this.mskDataEntrega.ReadOnly = false;
            this.mskDataEntrega.SetDateFromControl = false;
            this.mskDataEntrega.Size = new System.Drawing.Size(94, 21);
            this.mskDataEntrega.TabIndex = 36;
            this.mskDataEntrega.Tag = "Entrega Prevista";
            this.mskDataEntrega.ValidaFeriado = true;
            this.mskDataEntrega.ValidaMesOuDiaFechado = false;
            this.mskDataEntrega.VisibleCalendar = false;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(486, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 35;
            this.label16.Text = "Entrega Prev.";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEntregaPrevistaAsteriscos
            // 
            this.lblEntregaPrevistaAsteriscos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEntregaPrevistaAsteriscos.AutoSize = true;
            this.lblEntregaPrevistaAsteriscos.ForeColor = System.Drawing.Color.Navy;
            this.lblEntregaPrevistaAsteriscos.Location = new System.Drawing.Point(654, 66);
            this.lblEntregaPrevistaAsteriscos.Name = "lblEntregaPrevistaAsteriscos";
            this.lblEntregaPrevistaAsteriscos.Size = new System.Drawing.Size(17, 13);
            this.lblEntregaPrevistaAsteriscos.TabIndex = 37;
            this.lblEntregaPrevistaAsteriscos.Text = "(*)";
            // 
            // mskDataSaida
            // 
            this.mskDataSaida.BackColor = System.Drawing.Color.Transparent;
            this.mskDataSaida.Error = null;
            this.mskDataSaida.LastDate = null;
            this.mskDataSaida.Location = new System.Drawing.Point(71, 62);
            this.mskDataSaida.LockedDescription = null;
            this.mskDataSaida.Name = "mskDataSaida";
            this.mskDataSaida.NaoValidarExercicio = false;
            this.mskDataSaida.ReadOnly = false;
            this.mskDataSaida.SetDateFromControl = false;
            this.mskDataSaida.Size = new System.Drawing.Size(94, 21);
            this.mskDataSaida.TabIndex = 30;
            this.mskDataSaida.Tag = "Data de Saída";
            this.mskDataSaida.ValidaFeriado = true;
            this.mskDataSaida.ValidaMesOuDiaFechado = true;
            this.mskDataSaida.VisibleCalendar = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Data";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(166, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 31;
            this.label9.Text = "(*)";
            // 
            // mskValorOrcado
            // 
            this.mskValorOrcado.CasasDecimais = 2;
            this.mskValorOrcado.Location = new System.Drawing.Point(312, 62);
            this.mskValorOrcado.MaxLength = 18;
            this.mskValorOrcado.Name = "mskValorOrcado";
            this.mskValorOrcado.PermitirNegativo = false;
            this.mskValorOrcado.Size = new System.Drawing.Size(91, 20);
            this.mskValorOrcado.TabIndex = 33;
            this.mskValorOrcado.Tag = "Valor Orçado";
            this.mskValorOrcado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(240, 66);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 13);
            this.label21.TabIndex = 32;
            this.label21.Text = "Valor Orçado";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(405, 66);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 13);
            this.label26.TabIndex = 34;
            this.label26.Text = "(*)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Patrimônio";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskCodigo
            // 
            this.mskCodigo.HidePromptOnLeave = true;
            this.mskCodigo.Location = new System.Drawing.Point(71, 7);
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.PromptChar = ' ';
            this.mskCodigo.ReadOnly = true;
            this.mskCodigo.Size = new System.Drawing.Size(71, 20);
            this.mskCodigo.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(50, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 22;
            this.label12.Text = "N°";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.tabRetorno);
            this.TabControl.Controls.Add(this.tabAnexos);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TabControl.Location = new System.Drawing.Point(3, 134);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(680, 220);
            this.TabControl.TabIndex = 42;
            // 
            // tabRetorno
            // 
            this.tabRetorno.BackColor = System.Drawing.Color.White;
            this.tabRetorno.Controls.Add(this.gbNotaFiscal);
            this.tabRetorno.Controls.Add(this.lblAsteriscoDtRetorno);
            this.tabRetorno.Controls.Add(this.txtServico);
            this.tabRetorno.Controls.Add(this.label3);
            this.tabRetorno.Controls.Add(this.mskDataRetorno);
            this.tabRetorno.Controls.Add(this.label8);
            this.tabRetorno.Location = new System.Drawing.Point(4, 22);
            this.tabRetorno.Name = "tabRetorno";
            this.tabRetorno.Padding = new System.Windows.Forms.Padding(3);
            this.tabRetorno.Size = new System.Drawing.Size(672, 194);
            this.tabRetorno.TabIndex = 3;
            this.tabRetorno.Text = "Retorno";
            // 
            // gbNotaFiscal
            // 
            this.gbNotaFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbNotaFiscal.Controls.Add(this.mskNuNota);
            this.gbNotaFiscal.Controls.Add(this.dlFornecedor);
            this.gbNotaFiscal.Controls.Add(this.mskDtEmissaoNF);
            this.gbNotaFiscal.Controls.Add(this.label4);
            this.gbNotaFiscal.Controls.Add(this.label14);
            this.gbNotaFiscal.Controls.Add(this.lblAsteriscoVlNF);
            this.gbNotaFiscal.Controls.Add(this.mskValorNF);
            this.gbNotaFiscal.Controls.Add(this.label2);
            this.gbNotaFiscal.Controls.Add(this.label30);
            this.gbNotaFiscal.Controls.Add(this.lblAsteriscoDtEmissao);
            this.gbNotaFiscal.Controls.Add(this.lblAsteriscoNuNF);
            this.gbNotaFiscal.Controls.Add(this.label28);
            this.gbNotaFiscal.Controls.Add(this.mskSerieNF);
            this.gbNotaFiscal.Controls.Add(this.lblAsteriscoNuSerieNF);
            this.gbNotaFiscal.Location = new System.Drawing.Point(5, 76);
            this.gbNotaFiscal.Name = "gbNotaFiscal";
            this.gbNotaFiscal.Size = new System.Drawing.Size(662, 110);
            this.gbNotaFiscal.TabIndex = 267;
            this.gbNotaFiscal.TabStop = false;
            this.gbNotaFiscal.Text = "Nota Fiscal";
            // 
            // mskNuNota
            // 
            this.mskNuNota.HidePromptOnLeave = true;
            this.mskNuNota.Location = new System.Drawing.Point(65, 49);
            this.mskNuNota.Mask = "9999999999";
            this.mskNuNota.Name = "mskNuNota";
            this.mskNuNota.PromptChar = ' ';
            this.mskNuNota.Size = new System.Drawing.Size(89, 20);
            this.mskNuNota.TabIndex = 25;
            this.mskNuNota.Tag = "Nº Nota";
            // 
            // dlFornecedor
            // 
            this.dlFornecedor.AutoCompleteSearch = true;
            this.dlFornecedor.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.dlFornecedor.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlFornecedor.DataKeys")));
            this.dlFornecedor.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn11.BooleanImage.FalseImage = null;
            dataListColumn11.BooleanImage.TrueImage = null;
            dataListColumn11.DataKey = false;
            dataListColumn11.DataPropertyName = "nu_cnpjcpffornecredor";
            dataListColumn11.HeaderText = "Cnpj";
            dataListColumn11.Name = "nu_cnpjcpffornecredor";
            dataListColumn11.ReturnIf.CellValue = null;
            dataListColumn11.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn11.ReturnIf.ExceptionMessage = null;
            dataListColumn11.TargetControl = null;
            dataListColumn11.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Leaving;
            dataListColumn11.Visible = true;
            dataListColumn11.Width = 10;
            dataListColumn10.BooleanImage.FalseImage = null;
            dataListColumn10.BooleanImage.TrueImage = null;
            dataListColumn10.DataKey = false;
            dataListColumn10.DataPropertyName = "nm_fornecredor";
            dataListColumn10.HeaderText = "Fornecedor";
            dataListColumn10.Name = "nm_fornecredor";
            dataListColumn10.ReturnIf.CellValue = null;
            dataListColumn10.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn10.ReturnIf.ExceptionMessage = null;
            dataListColumn10.TargetControl = null;
            dataListColumn10.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Leaving;
            dataListColumn10.Visible = true;
            dataListColumn10.Width = 35;
            this.dlFornecedor.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn11,
            dataListColumn10});
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlFornecedor.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(742, 428);
            this.dlFornecedor.DataListConfig.DataListFormSettings.Title = "Listagem Fornecedor";
            this.dlFornecedor.DataListConfig.DataSourceJSON = "";
            this.dlFornecedor.DataListConfig.DataSourceOffline = false;
            this.dlFornecedor.DataListConfig.DisplayMember = "nm_fornecredor";
            this.dlFornecedor.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns1")));
            storedProcedureParameter20.DataType = "varchar";
            storedProcedureParameter20.Name = "@busca";
            storedProcedureParameter20.Value = null;
            storedProcedureParameter20.ValueByFrmPrincipal = null;
            storedProcedureParameter20.ValueByGlobalVariable = null;
            storedProcedureParameter20.ValueBySourceControl = null;
            storedProcedureParameter21.DataType = "varchar";
            storedProcedureParameter21.Name = "@sg_uf";
            storedProcedureParameter21.Value = "SE";
            storedProcedureParameter21.ValueByFrmPrincipal = "sg_uf";
            storedProcedureParameter21.ValueByGlobalVariable = null;
            storedProcedureParameter21.ValueBySourceControl = null;
            storedProcedureParameter22.DataType = "varchar";
            storedProcedureParameter22.Name = "@nu_cnpj";
            storedProcedureParameter22.Value = "11222333000181";
            storedProcedureParameter22.ValueByFrmPrincipal = "nu_cnpj";
            storedProcedureParameter22.ValueByGlobalVariable = null;
            storedProcedureParameter22.ValueBySourceControl = null;
            storedProcedureParameter23.DataType = "varchar";
            storedProcedureParameter23.Name = "@nu_cnpjcpffornecredor";
            storedProcedureParameter23.Value = null;
            storedProcedureParameter23.ValueByFrmPrincipal = null;
            storedProcedureParameter23.ValueByGlobalVariable = null;
            storedProcedureParameter23.ValueBySourceControl = null;
            storedProcedureParameter24.DataType = "varchar";
            storedProcedureParameter24.Name = "@dt_desativacao";
            storedProcedureParameter24.Value = null;
            storedProcedureParameter24.ValueByFrmPrincipal = null;
            storedProcedureParameter24.ValueByGlobalVariable = null;
            storedProcedureParameter24.ValueBySourceControl = null;
            this.dlFornecedor.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter20,
            storedProcedureParameter21,
            storedProcedureParameter22,
            storedProcedureParameter23,
            storedProcedureParameter24});
            this.dlFornecedor.DataListConfig.StoredProcedure = "pc_Fornecedor_credor";
            this.dlFornecedor.DataListConfig.ValueMember = "nu_cnpjcpffornecredor";
            this.dlFornecedor.DataListConfig.Viewer = null;
            this.dlFornecedor.DataSource = null;
            this.dlFornecedor.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Geral;
            this.dlFornecedor.Location = new System.Drawing.Point(65, 23);
            this.dlFornecedor.LockSize = true;
            this.dlFornecedor.MaxLength = 18;
            this.dlFornecedor.MinLengthSearch = 0;
            this.dlFornecedor.Name = "dlFornecedor";
            this.dlFornecedor.Offline = false;
            this.dlFornecedor.ReadOnlyAll = false;
            this.dlFornecedor.ReadOnlyValue = false;
            this.dlFornecedor.Required = false;
            this.dlFornecedor.RequiredText = "Fornecedor";
            this.dlFornecedor.SelectedText = "";
            this.dlFornecedor.SelectedValue = "";
            this.dlFornecedor.Size = new System.Drawing.Size(588, 20);
            this.dlFornecedor.TabIndex = 266;
            this.dlFornecedor.WidthValue = 145;
            // 
            // mskDtEmissaoNF
            // 
            this.mskDtEmissaoNF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDtEmissaoNF.BackColor = System.Drawing.Color.Transparent;
            this.mskDtEmissaoNF.Error = null;
            this.mskDtEmissaoNF.LastDate = null;
            this.mskDtEmissaoNF.Location = new System.Drawing.Point(548, 48);
            this.mskDtEmissaoNF.LockedDescription = null;
            this.mskDtEmissaoNF.Name = "mskDtEmissaoNF";
            this.mskDtEmissaoNF.NaoValidarExercicio = false;
            this.mskDtEmissaoNF.ReadOnly = false;
            this.mskDtEmissaoNF.SetDateFromControl = false;
            this.mskDtEmissaoNF.Size = new System.Drawing.Size(94, 21);
            this.mskDtEmissaoNF.TabIndex = 27;
            this.mskDtEmissaoNF.Tag = "Data Emissão";
            this.mskDtEmissaoNF.ValidaFeriado = true;
            this.mskDtEmissaoNF.ValidaMesOuDiaFechado = false;
            this.mskDtEmissaoNF.VisibleCalendar = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 265;
            this.label4.Text = "Fornecedor";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(515, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Valor";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAsteriscoVlNF
            // 
            this.lblAsteriscoVlNF.AutoSize = true;
            this.lblAsteriscoVlNF.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscoVlNF.Location = new System.Drawing.Point(641, 78);
            this.lblAsteriscoVlNF.Name = "lblAsteriscoVlNF";
            this.lblAsteriscoVlNF.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscoVlNF.TabIndex = 35;
            this.lblAsteriscoVlNF.Text = "(*)";
            this.lblAsteriscoVlNF.Visible = false;
            // 
            // mskValorNF
            // 
            this.mskValorNF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskValorNF.CasasDecimais = 2;
            this.mskValorNF.Location = new System.Drawing.Point(548, 75);
            this.mskValorNF.MaxLength = 18;
            this.mskValorNF.Name = "mskValorNF";
            this.mskValorNF.PermitirNegativo = false;
            this.mskValorNF.Size = new System.Drawing.Size(91, 20);
            this.mskValorNF.TabIndex = 31;
            this.mskValorNF.Tag = "Valor Pago";
            this.mskValorNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(500, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Emissão";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(32, 78);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(31, 13);
            this.label30.TabIndex = 28;
            this.label30.Text = "Série";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAsteriscoDtEmissao
            // 
            this.lblAsteriscoDtEmissao.AutoSize = true;
            this.lblAsteriscoDtEmissao.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscoDtEmissao.Location = new System.Drawing.Point(642, 52);
            this.lblAsteriscoDtEmissao.Name = "lblAsteriscoDtEmissao";
            this.lblAsteriscoDtEmissao.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscoDtEmissao.TabIndex = 34;
            this.lblAsteriscoDtEmissao.Text = "(*)";
            this.lblAsteriscoDtEmissao.Visible = false;
            // 
            // lblAsteriscoNuNF
            // 
            this.lblAsteriscoNuNF.AutoSize = true;
            this.lblAsteriscoNuNF.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscoNuNF.Location = new System.Drawing.Point(154, 53);
            this.lblAsteriscoNuNF.Name = "lblAsteriscoNuNF";
            this.lblAsteriscoNuNF.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscoNuNF.TabIndex = 32;
            this.lblAsteriscoNuNF.Text = "(*)";
            this.lblAsteriscoNuNF.Visible = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(44, 52);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(19, 13);
            this.label28.TabIndex = 24;
            this.label28.Text = "Nº";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskSerieNF
            // 
            this.mskSerieNF.HidePromptOnLeave = true;
            this.mskSerieNF.Location = new System.Drawing.Point(65, 75);
            this.mskSerieNF.Mask = "AA";
            this.mskSerieNF.Name = "mskSerieNF";
            this.mskSerieNF.PromptChar = ' ';
            this.mskSerieNF.Size = new System.Drawing.Size(31, 20);
            this.mskSerieNF.TabIndex = 29;
            this.mskSerieNF.Tag = "Série";
            // 
            // lblAsteriscoNuSerieNF
            // 
            this.lblAsteriscoNuSerieNF.AutoSize = true;
            this.lblAsteriscoNuSerieNF.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscoNuSerieNF.Location = new System.Drawing.Point(98, 79);
            this.lblAsteriscoNuSerieNF.Name = "lblAsteriscoNuSerieNF";
            this.lblAsteriscoNuSerieNF.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscoNuSerieNF.TabIndex = 33;
            this.lblAsteriscoNuSerieNF.Text = "(*)";
            this.lblAsteriscoNuSerieNF.Visible = false;
            // 
            // lblAsteriscoDtRetorno
            // 
            this.lblAsteriscoDtRetorno.AutoSize = true;
            this.lblAsteriscoDtRetorno.ForeColor = System.Drawing.Color.Navy;
            this.lblAsteriscoDtRetorno.Location = new System.Drawing.Point(163, 17);
            this.lblAsteriscoDtRetorno.Name = "lblAsteriscoDtRetorno";
            this.lblAsteriscoDtRetorno.Size = new System.Drawing.Size(17, 13);
            this.lblAsteriscoDtRetorno.TabIndex = 260;
            this.lblAsteriscoDtRetorno.Text = "(*)";
            this.lblAsteriscoDtRetorno.Visible = false;
            // 
            // txtServico
            // 
            this.txtServico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServico.Location = new System.Drawing.Point(70, 39);
            this.txtServico.MaxLength = 250;
            this.txtServico.Multiline = true;
            this.txtServico.Name = "txtServico";
            this.txtServico.Size = new System.Drawing.Size(575, 32);
            this.txtServico.TabIndex = 259;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 258;
            this.label3.Text = "Serviço";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskDataRetorno
            // 
            this.mskDataRetorno.BackColor = System.Drawing.Color.Transparent;
            this.mskDataRetorno.Error = null;
            this.mskDataRetorno.LastDate = null;
            this.mskDataRetorno.Location = new System.Drawing.Point(70, 13);
            this.mskDataRetorno.LockedDescription = null;
            this.mskDataRetorno.Name = "mskDataRetorno";
            this.mskDataRetorno.NaoValidarExercicio = false;
            this.mskDataRetorno.ReadOnly = false;
            this.mskDataRetorno.SetDateFromControl = false;
            this.mskDataRetorno.Size = new System.Drawing.Size(94, 21);
            this.mskDataRetorno.TabIndex = 256;
            this.mskDataRetorno.Tag = "Data de Retorno";
            this.mskDataRetorno.ValidaFeriado = true;
            this.mskDataRetorno.ValidaMesOuDiaFechado = false;
            this.mskDataRetorno.VisibleCalendar = false;
            this.mskDataRetorno.Leave += new System.EventHandler(this.mskDataRetorno_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(37, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 255;
            this.label8.Tag = "Data de Entrada";
            this.label8.Text = "Data";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.docGrid);
            this.tabAnexos.Location = new System.Drawing.Point(4, 22);
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Size = new System.Drawing.Size(672, 194);
            this.tabAnexos.TabIndex = 4;
            this.tabAnexos.Text = "Anexos";
            this.tabAnexos.UseVisualStyleBackColor = true;
            // 
            // docGrid
            // 
            this.docGrid.BackColor = System.Drawing.Color.White;
            this.docGrid.Certificate = null;
            this.docGrid.clsAcessoDados = null;
            this.docGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docGrid.FullPath = null;
            this.docGrid.Keys = null;
            this.docGrid.Location = new System.Drawing.Point(0, 0);
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Select;
            this.docGrid.Name = "docGrid";
            this.docGrid.ParentFormName = null;
            this.docGrid.Permissions = null;
            this.docGrid.RequestAsync = true;
            this.docGrid.Required = false;
            this.docGrid.RequiredFiles = ((System.Collections.Generic.List<string>)(resources.GetObject("docGrid.RequiredFiles")));
            this.docGrid.Size = new System.Drawing.Size(672, 194);
            this.docGrid.SourceTrash = false;
            this.docGrid.SqSistema = 0;
            this.docGrid.TabIndex = 2;
            this.docGrid.ToolStripEnabled = false;
            this.docGrid.WorkRecentFiles = false;
            this.docGrid.WorkTrash = false;
            // 
            // dlTipoEntrada
            // 
            this.dlTipoEntrada.AutoCompleteSearch = false;
            this.dlTipoEntrada.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlTipoEntrada.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoEntrada.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipoEntrada.DataKeys")));
            this.dlTipoEntrada.DataListConfig.DataBase = "alriRia_Contabilis";
            dataListColumn13.BooleanImage.FalseImage = null;
            dataListColumn13.BooleanImage.TrueImage = null;
            dataListColumn13.DataKey = false;
            dataListColumn13.DataPropertyName = "tp_entrada";
            dataListColumn13.HeaderText = "";
            dataListColumn13.Name = "tp_entrada";
            dataListColumn13.ReturnIf.CellValue = null;
            dataListColumn13.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn13.ReturnIf.ExceptionMessage = null;
            dataListColumn13.TargetControl = null;
            dataListColumn13.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Leaving;
            dataListColumn13.Visible = true;
            dataListColumn13.Width = 10;
            dataListColumn14.BooleanImage.FalseImage = null;
            dataListColumn14.BooleanImage.TrueImage = null;
            dataListColumn14.DataKey = false;
            dataListColumn14.DataPropertyName = "nm_tipoentrada";
            dataListColumn14.HeaderText = "";
            dataListColumn14.Name = "nm_tipoentrada";
            dataListColumn14.ReturnIf.CellValue = null;
            dataListColumn14.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn14.ReturnIf.ExceptionMessage = null;
            dataListColumn14.TargetControl = null;
            dataListColumn14.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Leaving;
            dataListColumn14.Visible = true;
            dataListColumn14.Width = 60;
            dataListColumn15.BooleanImage.FalseImage = null;
            dataListColumn15.BooleanImage.TrueImage = null;
            dataListColumn15.DataKey = false;
            dataListColumn15.DataPropertyName = "dt_desativacao";
            dataListColumn15.HeaderText = "";
            dataListColumn15.Name = "dt_desativacao";
            dataListColumn15.ReturnIf.CellValue = null;
            dataListColumn15.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Nothing;
            dataListColumn15.ReturnIf.ExceptionMessage = null;
            dataListColumn15.TargetControl = null;
            dataListColumn15.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.Leaving;
            dataListColumn15.Visible = true;
            dataListColumn15.Width = 30;
            this.dlTipoEntrada.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn13,
            dataListColumn14,
            dataListColumn15});
            this.dlTipoEntrada.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTipoEntrada.DataListConfig.DataListFormSettings.MultiSelect = true;
            this.dlTipoEntrada.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlTipoEntrada.DataListConfig.DataListFormSettings.Title = "Listagem Tipo Entrada";
            this.dlTipoEntrada.DataListConfig.DataSourceJSON = "";
            this.dlTipoEntrada.DataListConfig.DataSourceOffline = false;
            this.dlTipoEntrada.DataListConfig.DisplayMember = "nm_tipoentrada";
            this.dlTipoEntrada.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns2")));
            storedProcedureParameter28.DataType = "varchar";
            storedProcedureParameter28.Name = "@busca";
            storedProcedureParameter28.Value = null;
            storedProcedureParameter28.ValueByFrmPrincipal = null;
            storedProcedureParameter28.ValueByGlobalVariable = null;
            storedProcedureParameter28.ValueBySourceControl = null;
            storedProcedureParameter29.DataType = "varchar";
            storedProcedureParameter29.Name = "@tp_entrada";
            storedProcedureParameter29.Value = null;
            storedProcedureParameter29.ValueByFrmPrincipal = null;
            storedProcedureParameter29.ValueByGlobalVariable = null;
            storedProcedureParameter29.ValueBySourceControl = null;
            storedProcedureParameter30.DataType = "varchar";
            storedProcedureParameter30.Name = "@dt_desativacao";
            storedProcedureParameter30.Value = null;
            storedProcedureParameter30.ValueByFrmPrincipal = null;
            storedProcedureParameter30.ValueByGlobalVariable = null;
            storedProcedureParameter30.ValueBySourceControl = null;
            this.dlTipoEntrada.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter28,
            storedProcedureParameter29,
            storedProcedureParameter30});
            this.dlTipoEntrada.DataListConfig.StoredProcedure = "pc_Tipo_entrada";
            this.dlTipoEntrada.DataListConfig.ValueMember = "tp_entrada";
            this.dlTipoEntrada.DataListConfig.Viewer = null;
            this.dlTipoEntrada.DataSource = null;
            this.dlTipoEntrada.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Contabilis;
            this.dlTipoEntrada.Location = new System.Drawing.Point(312, 34);
            this.dlTipoEntrada.LockSize = true;
            this.dlTipoEntrada.MaxLength = 6;
            this.dlTipoEntrada.MinLengthSearch = 0;
            this.dlTipoEntrada.Name = "dlTipoEntrada";
            this.dlTipoEntrada.Offline = false;
            this.dlTipoEntrada.ReadOnlyAll = false;
            this.dlTipoEntrada.ReadOnlyValue = false;
            this.dlTipoEntrada.Required = false;
            this.dlTipoEntrada.RequiredText = null;
            this.dlTipoEntrada.SelectedText = "";
            this.dlTipoEntrada.SelectedValue = "";
            this.dlTipoEntrada.Size = new System.Drawing.Size(96, 20);
            this.dlTipoEntrada.TabIndex = 44;
            this.dlTipoEntrada.Visible = false;
            this.dlTipoEntrada.WidthValue = 72;
            // 
            // tabConsulta
            // 
            this.tabConsulta.Controls.Add(this.gridConsulta);
            this.tabConsulta.Controls.Add(this.panel1);
            this.tabConsulta.Location = new System.Drawing.Point(4, 25);
            this.tabConsulta.Name = "tabConsulta";
            this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tabConsulta.Size = new System.Drawing.Size(686, 357);
            this.tabConsulta.TabIndex = 1;
            this.tabConsulta.Text = "Consulta";
            // 
            // gridConsulta
            // 
            this.gridConsulta.AllowUserToAddRows = false;
            this.gridConsulta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.gridConsulta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.gridConsulta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConsulta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridConsulta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConsulta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_manutencao,
            this.TargetException,
            this.nu_patrimonio,
            this.nm_produto,
            this.dt_saida,
            this.dt_retorno});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsulta.Location = new System.Drawing.Point(3, 46);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridConsulta.Size = new System.Drawing.Size(680, 308);
            this.gridConsulta.TabIndex = 2;
            this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
            this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
            // 
            // sq_manutencao
            // 
            this.sq_manutencao.DataPropertyName = "sq_manutencao";
            this.sq_manutencao.FillWeight = 38.011F;
            this.sq_manutencao.HeaderText = "Código";
            this.sq_manutencao.Name = "sq_manutencao";
            this.sq_manutencao.ReadOnly = true;
            // 
            // TargetException
            // 
            this.TargetException.DataPropertyName = "sq_manutencao";
            this.TargetException.HeaderText = "TargetException";
            this.TargetException.Name = "TargetException";
            this.TargetException.ReadOnly = true;
            this.TargetException.Visible = false;
            // 
            // nu_patrimonio
            // 
            this.nu_patrimonio.DataPropertyName = "nu_patrimonio";
            this.nu_patrimonio.FillWeight = 67.84712F;
            this.nu_patrimonio.HeaderText = "Nº Patrimonio";
            this.nu_patrimonio.Name = "nu_patrimonio";
            this.nu_patrimonio.ReadOnly = true;
            // 
            // nm_produto
            // 
            this.nm_produto.DataPropertyName = "nm_produto";
            this.nm_produto.FillWeight = 197.0376F;
            this.nm_produto.HeaderText = "Nome";
            this.nm_produto.Name = "nm_produto";
            this.nm_produto.ReadOnly = true;
            // 
            // dt_saida
            // 
            this.dt_saida.DataPropertyName = "dt_saida";
            this.dt_saida.FillWeight = 55.0383F;
            this.dt_saida.HeaderText = "Saida";
            this.dt_saida.Name = "dt_saida";
            this.dt_saida.ReadOnly = true;
            // 
            // dt_retorno
            // 
            this.dt_retorno.DataPropertyName = "dt_retorno";
            this.dt_retorno.FillWeight = 50.6597F;
            this.dt_retorno.HeaderText = "Retorno";
            this.dt_retorno.Name = "dt_retorno";
            this.dt_retorno.ReadOnly = true;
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
            this.panel1.Size = new System.Drawing.Size(680, 43);
            this.panel1.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(65, 14);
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
            this.btnRetornar.Location = new System.Drawing.Point(560, 7);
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
            this.btnBuscar.Location = new System.Drawing.Point(479, 7);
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
            this.txtBuscar.Location = new System.Drawing.Point(181, 11);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(292, 20);
            this.txtBuscar.TabIndex = 3;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // openFileDialogNF
            // 
            this.openFileDialogNF.FileName = "openFileDialogNF";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 441);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(694, 24);
            this.statusStrip.TabIndex = 6;
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Size = new System.Drawing.Size(612, 19);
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
            // frmCadManutencao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(694, 465);
            this.Controls.Add(this.paginas);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCadManutencao";
            this.Tag = "Close";
            this.Text = "Manutenção";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmCadManutencao_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadastro_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.paginas.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            this.TabControl.ResumeLayout(false);
            this.tabRetorno.ResumeLayout(false);
            this.tabRetorno.PerformLayout();
            this.gbNotaFiscal.ResumeLayout(false);
            this.gbNotaFiscal.PerformLayout();
            this.tabAnexos.ResumeLayout(false);
            this.tabConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region "Declaração de Variáveis"

        private Panel pnTopo;
        private Label label6;
        private ToolStrip toolStrip;
        private ToolStripButton btnIncluir;
        private ToolStripButton btnGravar;
        private ToolStripButton btnCancelar;
        private ToolStripButton btnExcluir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnConsultar;
        private ToolStripButton btnImprimir;
        private ToolStripButton btnAutoInsert;
        private ToolStripButton btnAjuda;
        private ToolStripSeparator toolStripSeparator2;
        private TabControl paginas;
        private TabPage tabCadastro;
        private TabPage tabConsulta;
        private DataGridView gridConsulta;
        private Panel panel1;
        private Label label7;
        private Button btnRetornar;
        private Button btnBuscar;
        private TextBox txtBuscar;
        private Label label12;
        private OpenFileDialog openFileDialogNF;
        private DataGridViewTextBoxColumn sq_manutencao;
        private DataGridViewTextBoxColumn TargetException;
        private DataGridViewTextBoxColumn nu_patrimonio;
        private DataGridViewTextBoxColumn nm_produto;
        private DataGridViewTextBoxColumn dt_saida;
        private DataGridViewTextBoxColumn dt_retorno;
        private _ixvivex.Tauro.Components.MaskDate mskDataSaida;
        private System.Windows.Forms.Label label9;
        private _ixvivex.Tauro.Components.MaskMoney mskValorOrcado;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblEntregaPrevistaAsteriscos;
        private System.Windows.Forms.Label label16;
        private _ixvivex.Tauro.Components.MaskDate mskDataEntrega;
        private System.Windows.Forms.Label lblMotivoAsteriscos;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MaskedTextBox mskCodigo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMotivoSaida;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage tabRetorno;
        private System.Windows.Forms.Label lblAsteriscoDtRetorno;
        private Label label8;
        private TabPage tabAnexos;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private Label lblAsteriscoVlNF;
        private TextBox txtServico;
        private Label label3;
        private MaskDate mskDataRetorno;
        private Label label4;
        private Label label14;
        private MaskMoney mskValorNF;
        private Label label2;
        private Label label30;
        private Label lblAsteriscoNuSerieNF;
        private Label lblAsteriscoDtEmissao;
        private Label lblAsteriscoNuNF;
        private Label label28;
        private MaskedTextBox mskSerieNF;
        private MaskedTextBox mskNuNota;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel tsMensagem;
        private ToolStripStatusLabel tsContador;
        private DataList dlPatrimonio;
        private DataList dlTipoEntrada;
        private DataList dlFornecedor;
        private MaskDate mskDtEmissaoNF;
        private GroupBox gbNotaFiscal;
        #endregion
    }
}
