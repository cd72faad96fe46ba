using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    partial class frmCadIpvaVeiculo
    {
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadIpvaVeiculo));
            _ixvivex.Tauro.Components.DataListColumn dataListColumn1 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn2 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn3 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn4 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn5 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn6 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn7 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn dataListColumn8 = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter1 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter2 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter3 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter4 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter5 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter storedProcedureParameter6 = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabCadastro = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.mskValorTotalIpva = new _ixvivex.Tauro.Components.MaskMoney();
            this.gB_Veiculo = new System.Windows.Forms.GroupBox();
            this.mskPlaca = new System.Windows.Forms.MaskedTextBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.dlVeiculo = new _ixvivex.Tauro.Components.DataList();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.gB_Infracao = new System.Windows.Forms.GroupBox();
            this.mskValorDesconto = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.lblSeguro = new System.Windows.Forms.Label();
            this.mskValorSeguro = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblDataVencimento = new System.Windows.Forms.Label();
            this.txtDataPagamento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDtPagamento = new System.Windows.Forms.Label();
            this.lblNrRecurso = new System.Windows.Forms.Label();
            this.lblValorIpva = new System.Windows.Forms.Label();
            this.txtDataVencimento = new _ixvivex.Tauro.Components.MaskDate();
            this.lblDtRetorno = new System.Windows.Forms.Label();
            this.mskValorIpva = new _ixvivex.Tauro.Components.MaskMoney();
            this.lblValorInfracao = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabConsulta = new System.Windows.Forms.TabPage();
            this.gridConsulta = new System.Windows.Forms.DataGridView();
            this.TargetException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sq_veiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nu_placa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_modelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_ipva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_seguro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetornar = new System.Windows.Forms.Button();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.tbItens = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.paginas.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gB_Veiculo.SuspendLayout();
            this.gB_Infracao.SuspendLayout();
            this.tabConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
			// 
			// pnTopo
			// 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(687, 30);
            this.pnTopo.TabIndex = 0;
			// 
			// label6
			// 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(465, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(217, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Licenciamento Anual / IPVA";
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
            this.toolStrip.Size = new System.Drawing.Size(687, 25);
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
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 278);
            this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(687, 24);
			this.statusStrip.TabIndex = 2;
			// 
			// tsMensagem
			// 
			this.tsMensagem.BackColor = System.Drawing.SystemColors.Control;
			this.tsMensagem.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
						| System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
						| System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
			this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsMensagem.Name = "tsMensagem";
			this.tsMensagem.Size = new System.Drawing.Size(605, 19);
			this.tsMensagem.Spring = true;
			this.tsMensagem.Text = "Mensagem";
			// 
			// tsContador
			// 
			this.tsContador.BackColor = System.Drawing.SystemColors.Control;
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
			this.paginas.Size = new System.Drawing.Size(687, 223);
			this.paginas.TabIndex = 3;
			this.paginas.TabStop = false;
			this.paginas.SelectedIndexChanged += new System.EventHandler(this.paginas_SelectedIndexChanged);
			// 
			// tabCadastro
			// 
            this.tabCadastro.Controls.Add(this.groupBox6);
            this.tabCadastro.Controls.Add(this.gB_Veiculo);
			this.tabCadastro.Controls.Add(this.gB_Infracao);
			this.tabCadastro.Controls.Add(this.label3);
			this.tabCadastro.Location = new System.Drawing.Point(4, 25);
			this.tabCadastro.Name = "tabCadastro";
			this.tabCadastro.Padding = new System.Windows.Forms.Padding(3);
			this.tabCadastro.Size = new System.Drawing.Size(679, 194);
			this.tabCadastro.TabIndex = 0;
			this.tabCadastro.Text = "Cadastro";
			this.tabCadastro.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.BackColor = System.Drawing.Color.White;
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.mskValorTotalIpva);
            this.groupBox6.Location = new System.Drawing.Point(486, 7);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(185, 76);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Resumo";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(25, 36);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 13);
            this.label28.TabIndex = 7;
            this.label28.Text = "Valor";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskValorTotalIpva
            // 
            this.mskValorTotalIpva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskValorTotalIpva.CasasDecimais = 2;
            this.mskValorTotalIpva.Location = new System.Drawing.Point(59, 33);
            this.mskValorTotalIpva.MaxLength = 18;
            this.mskValorTotalIpva.Name = "mskValorTotalIpva";
            this.mskValorTotalIpva.PermitirNegativo = false;
            this.mskValorTotalIpva.ReadOnly = true;
            this.mskValorTotalIpva.Size = new System.Drawing.Size(89, 20);
            this.mskValorTotalIpva.TabIndex = 8;
            this.mskValorTotalIpva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskValorTotalIpva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
			// 
			// gB_Veiculo
			// 
            this.gB_Veiculo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
			this.gB_Veiculo.Controls.Add(this.mskPlaca);
			this.gB_Veiculo.Controls.Add(this.lblPlaca);
			this.gB_Veiculo.Controls.Add(this.dlVeiculo);
			this.gB_Veiculo.Controls.Add(this.lblCodigo);
			this.gB_Veiculo.Location = new System.Drawing.Point(8, 7);
			this.gB_Veiculo.Name = "gB_Veiculo";
			this.gB_Veiculo.Size = new System.Drawing.Size(472, 76);
			this.gB_Veiculo.TabIndex = 1;
			this.gB_Veiculo.TabStop = false;
			this.gB_Veiculo.Text = "Veículo";
			// 
			// mskPlaca
			// 
			this.mskPlaca.HidePromptOnLeave = true;
			this.mskPlaca.Location = new System.Drawing.Point(68, 43);
			this.mskPlaca.Mask = ">LLL-0000";
			this.mskPlaca.Name = "mskPlaca";
			this.mskPlaca.PromptChar = ' ';
			this.mskPlaca.ReadOnly = true;
			this.mskPlaca.Size = new System.Drawing.Size(84, 20);
			this.mskPlaca.TabIndex = 5;
			this.mskPlaca.Tag = "";
			// 
			// lblPlaca
			// 
			this.lblPlaca.AutoSize = true;
			this.lblPlaca.Location = new System.Drawing.Point(31, 46);
			this.lblPlaca.Name = "lblPlaca";
			this.lblPlaca.Size = new System.Drawing.Size(34, 13);
			this.lblPlaca.TabIndex = 4;
			this.lblPlaca.Text = "Placa";
			this.lblPlaca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dlVeiculo
			// 
			this.dlVeiculo.AutoCompleteSearch = false;
			this.dlVeiculo.AutoCompleteWithZero.ZeroDirection = _ixvivex.Tauro.Components.AutoCompleteWithZero.Direction.Left;
            this.dlVeiculo.BackColor = System.Drawing.Color.Transparent;
			this.dlVeiculo.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlVeiculo.DataKeys")));
			this.dlVeiculo.DataListConfig.DataBase = "alriRia_Contabilis";
			dataListColumn1.BooleanImage.FalseImage = null;
			dataListColumn1.BooleanImage.TrueImage = null;
			dataListColumn1.DataKey = false;
			dataListColumn1.DataPropertyName = "sq_veiculo";
			dataListColumn1.HeaderText = "Cód.";
			dataListColumn1.Name = "sq_veiculo";
			dataListColumn1.ReturnIf.CellValue = null;
			dataListColumn1.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
			dataListColumn1.ReturnIf.ExceptionMessage = null;
			dataListColumn1.TargetControl = null;
			dataListColumn1.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
			dataListColumn1.Visible = true;
			dataListColumn1.Width = 8;
			dataListColumn2.BooleanImage.FalseImage = null;
			dataListColumn2.BooleanImage.TrueImage = null;
			dataListColumn2.DataKey = false;
			dataListColumn2.DataPropertyName = "nu_placa";
			dataListColumn2.HeaderText = "Placa";
			dataListColumn2.Name = "nu_placa";
			dataListColumn2.ReturnIf.CellValue = null;
			dataListColumn2.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
			dataListColumn2.ReturnIf.ExceptionMessage = null;
			dataListColumn2.TargetControl = "mskPlaca";
			dataListColumn2.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
			dataListColumn2.Visible = true;
			dataListColumn2.Width = 10;
			dataListColumn3.BooleanImage.FalseImage = null;
			dataListColumn3.BooleanImage.TrueImage = null;
			dataListColumn3.DataKey = false;
			dataListColumn3.DataPropertyName = "nm_modelo";
			dataListColumn3.HeaderText = "Modelo";
			dataListColumn3.Name = "nm_modelo";
			dataListColumn3.ReturnIf.CellValue = null;
			dataListColumn3.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
			dataListColumn3.ReturnIf.ExceptionMessage = null;
			dataListColumn3.TargetControl = null;
			dataListColumn3.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
			dataListColumn3.Visible = true;
			dataListColumn3.Width = 25;
			dataListColumn4.BooleanImage.FalseImage = null;
			dataListColumn4.BooleanImage.TrueImage = null;
			dataListColumn4.DataKey = false;
			dataListColumn4.DataPropertyName = "nu_chassi";
			dataListColumn4.HeaderText = "Chassi";
			dataListColumn4.Name = "nu_chassi";
			dataListColumn4.ReturnIf.CellValue = null;
			dataListColumn4.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
			dataListColumn4.ReturnIf.ExceptionMessage = null;
			dataListColumn4.TargetControl = null;
			dataListColumn4.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
			dataListColumn4.Visible = true;
			dataListColumn4.Width = 15;
			dataListColumn5.BooleanImage.FalseImage = null;
			dataListColumn5.BooleanImage.TrueImage = null;
			dataListColumn5.DataKey = false;
			dataListColumn5.DataPropertyName = "nm_cor";
			dataListColumn5.HeaderText = "Cor";
			dataListColumn5.Name = "nm_cor";
			dataListColumn5.ReturnIf.CellValue = null;
			dataListColumn5.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
			dataListColumn5.ReturnIf.ExceptionMessage = null;
			dataListColumn5.TargetControl = null;
			dataListColumn5.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
			dataListColumn5.Visible = true;
			dataListColumn5.Width = 10;
			dataListColumn6.BooleanImage.FalseImage = null;
			dataListColumn6.BooleanImage.TrueImage = null;
			dataListColumn6.DataKey = false;
			dataListColumn6.DataPropertyName = "dt_anofabricacao";
			dataListColumn6.HeaderText = "Fabricação";
			dataListColumn6.Name = "dt_anofabricacao";
			dataListColumn6.ReturnIf.CellValue = null;
			dataListColumn6.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
			dataListColumn6.ReturnIf.ExceptionMessage = null;
			dataListColumn6.TargetControl = null;
			dataListColumn6.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
			dataListColumn6.Visible = true;
			dataListColumn6.Width = 10;
			dataListColumn7.BooleanImage.FalseImage = null;
			dataListColumn7.BooleanImage.TrueImage = null;
			dataListColumn7.DataKey = false;
			dataListColumn7.DataPropertyName = "dt_anomodelo";
			dataListColumn7.HeaderText = "Modelo";
			dataListColumn7.Name = "dt_anomodelo";
			dataListColumn7.ReturnIf.CellValue = null;
			dataListColumn7.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
			dataListColumn7.ReturnIf.ExceptionMessage = null;
			dataListColumn7.TargetControl = null;
			dataListColumn7.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
			dataListColumn7.Visible = true;
			dataListColumn7.Width = 10;
			dataListColumn8.BooleanImage.FalseImage = null;
			dataListColumn8.BooleanImage.TrueImage = null;
			dataListColumn8.CellFormat = _ixvivex.Tauro.Components.DataListColumn.Format.Date;
			dataListColumn8.DataKey = false;
			dataListColumn8.DataPropertyName = "dt_aquisicao";
			dataListColumn8.HeaderText = "Aquisição";
			dataListColumn8.Name = "dt_aquisicao";
			dataListColumn8.ReturnIf.CellValue = null;
			dataListColumn8.ReturnIf.CellValueCondition = _ixvivex.Tauro.Components.ReturnIf.Condition.Equal;
			dataListColumn8.ReturnIf.ExceptionMessage = null;
			dataListColumn8.TargetControl = null;
			dataListColumn8.TargetControlValueDirection = _ixvivex.Tauro.Components.DataListColumn.ControlValueDirection.ControlToGrid;
			dataListColumn8.Visible = true;
			dataListColumn8.Width = 12;
			this.dlVeiculo.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            dataListColumn1,
            dataListColumn2,
            dataListColumn3,
            dataListColumn4,
            dataListColumn5,
            dataListColumn6,
            dataListColumn7,
            dataListColumn8});
			this.dlVeiculo.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
			this.dlVeiculo.DataListConfig.DataListFormSettings.MultiSelect = false;
			this.dlVeiculo.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(600, 400);
			this.dlVeiculo.DataListConfig.DataListFormSettings.Title = "Listagem de Veículos";
			this.dlVeiculo.DataListConfig.DataSourceJSON = "";
			this.dlVeiculo.DataListConfig.DataSourceOffline = false;
			this.dlVeiculo.DataListConfig.DisplayMember = "nm_modelo";
            this.dlVeiculo.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
			storedProcedureParameter1.DataType = "int";
			storedProcedureParameter1.Name = "@sq_veiculo";
			storedProcedureParameter1.Value = null;
			storedProcedureParameter1.ValueByFrmPrincipal = null;
			storedProcedureParameter1.ValueByGlobalVariable = null;
			storedProcedureParameter1.ValueBySourceControl = null;
			storedProcedureParameter2.DataType = "bit";
			storedProcedureParameter2.Name = "@fl_disponivel";
			storedProcedureParameter2.Value = null;
			storedProcedureParameter2.ValueByFrmPrincipal = null;
			storedProcedureParameter2.ValueByGlobalVariable = null;
			storedProcedureParameter2.ValueBySourceControl = null;
			storedProcedureParameter3.DataType = "varchar";
			storedProcedureParameter3.Name = "@busca";
			storedProcedureParameter3.Value = null;
			storedProcedureParameter3.ValueByFrmPrincipal = null;
			storedProcedureParameter3.ValueByGlobalVariable = null;
			storedProcedureParameter3.ValueBySourceControl = null;
			storedProcedureParameter4.DataType = "varchar";
			storedProcedureParameter4.Name = "@nu_cnpj";
			storedProcedureParameter4.Value = "11111111000111";
			storedProcedureParameter4.ValueByFrmPrincipal = "nu_cnpj";
			storedProcedureParameter4.ValueByGlobalVariable = null;
			storedProcedureParameter4.ValueBySourceControl = null;
			storedProcedureParameter5.DataType = "varchar";
			storedProcedureParameter5.Name = "@nu_placa";
			storedProcedureParameter5.Value = null;
			storedProcedureParameter5.ValueByFrmPrincipal = null;
			storedProcedureParameter5.ValueByGlobalVariable = null;
			storedProcedureParameter5.ValueBySourceControl = null;
			storedProcedureParameter6.DataType = "varchar";
			storedProcedureParameter6.Name = "@dt_desativacao";
			storedProcedureParameter6.Value = null;
			storedProcedureParameter6.ValueByFrmPrincipal = null;
			storedProcedureParameter6.ValueByGlobalVariable = null;
			storedProcedureParameter6.ValueBySourceControl = null;
			this.dlVeiculo.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            storedProcedureParameter1,
            storedProcedureParameter2,
            storedProcedureParameter3,
            storedProcedureParameter4,
            storedProcedureParameter5,
            storedProcedureParameter6});
			this.dlVeiculo.DataListConfig.StoredProcedure = "pd_Frota_ConsVeiculo";
			this.dlVeiculo.DataListConfig.ValueMember = "sq_veiculo";
			this.dlVeiculo.DataListConfig.Viewer = null;
			this.dlVeiculo.DataSource = null;
			this.dlVeiculo.DataType = _ixvivex.Tauro.Components.DataList.DataListType.Component;
			this.dlVeiculo.Location = new System.Drawing.Point(68, 18);
			this.dlVeiculo.LockSize = true;
			this.dlVeiculo.MaxLength = 6;
			this.dlVeiculo.MinLengthSearch = 0;
			this.dlVeiculo.Name = "dlVeiculo";
			this.dlVeiculo.Offline = false;
			this.dlVeiculo.ReadOnlyAll = false;
			this.dlVeiculo.ReadOnlyValue = false;
			this.dlVeiculo.Required = true;
			this.dlVeiculo.RequiredText = null;
			this.dlVeiculo.SelectedText = "";
			this.dlVeiculo.SelectedValue = "";
			this.dlVeiculo.Size = new System.Drawing.Size(385, 20);
			this.dlVeiculo.TabIndex = 3;
			this.dlVeiculo.WidthValue = 61;
			// 
			// lblCodigo
			// 
			this.lblCodigo.AutoSize = true;
			this.lblCodigo.Location = new System.Drawing.Point(36, 21);
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Size = new System.Drawing.Size(29, 13);
			this.lblCodigo.TabIndex = 2;
			this.lblCodigo.Text = "Cód.";
			this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gB_Infracao
			// 
			this.gB_Infracao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
			this.gB_Infracao.Controls.Add(this.mskValorDesconto);
			this.gB_Infracao.Controls.Add(this.lblDesconto);
			this.gB_Infracao.Controls.Add(this.lblSeguro);
			this.gB_Infracao.Controls.Add(this.mskValorSeguro);
			this.gB_Infracao.Controls.Add(this.lblDataVencimento);
			this.gB_Infracao.Controls.Add(this.txtDataPagamento);
			this.gB_Infracao.Controls.Add(this.lblDtPagamento);
			this.gB_Infracao.Controls.Add(this.lblNrRecurso);
			this.gB_Infracao.Controls.Add(this.lblValorIpva);
			this.gB_Infracao.Controls.Add(this.txtDataVencimento);
			this.gB_Infracao.Controls.Add(this.lblDtRetorno);
			this.gB_Infracao.Controls.Add(this.mskValorIpva);
			this.gB_Infracao.Controls.Add(this.lblValorInfracao);
			this.gB_Infracao.Location = new System.Drawing.Point(8, 89);
			this.gB_Infracao.Name = "gB_Infracao";
			this.gB_Infracao.Size = new System.Drawing.Size(663, 103);
			this.gB_Infracao.TabIndex = 9;
			this.gB_Infracao.TabStop = false;
			this.gB_Infracao.Text = "Licenciamento e Seguro Obrigatório";
			// 
			// mskValorDesconto
			// 
			this.mskValorDesconto.CasasDecimais = 2;
			this.mskValorDesconto.ForeColor = System.Drawing.Color.Black;
			this.mskValorDesconto.Location = new System.Drawing.Point(67, 74);
			this.mskValorDesconto.MaxLength = 20;
			this.mskValorDesconto.Name = "mskValorDesconto";
			this.mskValorDesconto.PermitirNegativo = false;
			this.mskValorDesconto.Size = new System.Drawing.Size(82, 20);
			this.mskValorDesconto.TabIndex = 22;
			this.mskValorDesconto.Tag = "";
			this.mskValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mskValorDesconto.TextChanged += new System.EventHandler(this.CalcularValorTotal_TextChanged);
			this.mskValorDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
			// 
			// lblDesconto
			// 
			this.lblDesconto.AutoSize = true;
			this.lblDesconto.Location = new System.Drawing.Point(12, 77);
			this.lblDesconto.Name = "lblDesconto";
			this.lblDesconto.Size = new System.Drawing.Size(53, 13);
			this.lblDesconto.TabIndex = 21;
			this.lblDesconto.Text = "Desconto";
			// 
			// lblSeguro
			// 
			this.lblSeguro.AutoSize = true;
			this.lblSeguro.ForeColor = System.Drawing.Color.Navy;
			this.lblSeguro.Location = new System.Drawing.Point(151, 53);
			this.lblSeguro.Name = "lblSeguro";
			this.lblSeguro.Size = new System.Drawing.Size(17, 13);
			this.lblSeguro.TabIndex = 18;
			this.lblSeguro.Text = "(*)";
			// 
			// mskValorSeguro
			// 
			this.mskValorSeguro.CasasDecimais = 2;
			this.mskValorSeguro.ForeColor = System.Drawing.Color.Black;
			this.mskValorSeguro.Location = new System.Drawing.Point(67, 49);
			this.mskValorSeguro.MaxLength = 20;
			this.mskValorSeguro.Name = "mskValorSeguro";
			this.mskValorSeguro.PermitirNegativo = false;
			this.mskValorSeguro.Size = new System.Drawing.Size(82, 20);
			this.mskValorSeguro.TabIndex = 17;
			this.mskValorSeguro.Tag = "Seguro";
			this.mskValorSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mskValorSeguro.TextChanged += new System.EventHandler(this.CalcularValorTotal_TextChanged);
			this.mskValorSeguro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
			// 
			// lblDataVencimento
			// 
            this.lblDataVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDataVencimento.AutoSize = true;
			this.lblDataVencimento.ForeColor = System.Drawing.Color.Navy;
			this.lblDataVencimento.Location = new System.Drawing.Point(634, 26);
			this.lblDataVencimento.Name = "lblDataVencimento";
			this.lblDataVencimento.Size = new System.Drawing.Size(17, 13);
			this.lblDataVencimento.TabIndex = 15;
			this.lblDataVencimento.Text = "(*)";
			// 
			// txtDataPagamento
			// 
            this.txtDataPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataPagamento.BackColor = System.Drawing.Color.Transparent;
			this.txtDataPagamento.Location = new System.Drawing.Point(539, 48);
			this.txtDataPagamento.LockedDescription = null;
			this.txtDataPagamento.Name = "txtDataPagamento";
			this.txtDataPagamento.NaoValidarExercicio = false;
            this.txtDataPagamento.ReadOnly = false;
			this.txtDataPagamento.Size = new System.Drawing.Size(105, 21);
			this.txtDataPagamento.TabIndex = 20;
			this.txtDataPagamento.Tag = "";
			this.txtDataPagamento.ValidaFeriado = false;
			this.txtDataPagamento.ValidaMesOuDiaFechado = false;
			this.txtDataPagamento.VisibleCalendar = false;
			this.txtDataPagamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
			// 
			// lblDtPagamento
			// 
            this.lblDtPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDtPagamento.AutoSize = true;
			this.lblDtPagamento.Location = new System.Drawing.Point(475, 51);
			this.lblDtPagamento.Name = "lblDtPagamento";
			this.lblDtPagamento.Size = new System.Drawing.Size(61, 13);
			this.lblDtPagamento.TabIndex = 19;
			this.lblDtPagamento.Text = "Pagamento";
			this.lblDtPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblNrRecurso
			// 
			this.lblNrRecurso.AutoSize = true;
			this.lblNrRecurso.Location = new System.Drawing.Point(24, 52);
			this.lblNrRecurso.Name = "lblNrRecurso";
			this.lblNrRecurso.Size = new System.Drawing.Size(41, 13);
			this.lblNrRecurso.TabIndex = 16;
			this.lblNrRecurso.Text = "Seguro";
			// 
			// lblValorIpva
			// 
			this.lblValorIpva.AutoSize = true;
			this.lblValorIpva.ForeColor = System.Drawing.Color.Navy;
			this.lblValorIpva.Location = new System.Drawing.Point(151, 28);
			this.lblValorIpva.Name = "lblValorIpva";
			this.lblValorIpva.Size = new System.Drawing.Size(17, 13);
			this.lblValorIpva.TabIndex = 12;
			this.lblValorIpva.Text = "(*)";
			// 
			// txtDataVencimento
			// 
            this.txtDataVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataVencimento.BackColor = System.Drawing.Color.Transparent;
			this.txtDataVencimento.Location = new System.Drawing.Point(538, 22);
			this.txtDataVencimento.LockedDescription = null;
			this.txtDataVencimento.Name = "txtDataVencimento";
			this.txtDataVencimento.NaoValidarExercicio = false;
            this.txtDataVencimento.ReadOnly = false;
			this.txtDataVencimento.Size = new System.Drawing.Size(95, 21);
			this.txtDataVencimento.TabIndex = 14;
			this.txtDataVencimento.Tag = "Vencimento";
			this.txtDataVencimento.ValidaFeriado = false;
			this.txtDataVencimento.ValidaMesOuDiaFechado = false;
			this.txtDataVencimento.VisibleCalendar = false;
			this.txtDataVencimento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
			// 
			// lblDtRetorno
			// 
            this.lblDtRetorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDtRetorno.AutoSize = true;
			this.lblDtRetorno.Location = new System.Drawing.Point(473, 25);
			this.lblDtRetorno.Name = "lblDtRetorno";
			this.lblDtRetorno.Size = new System.Drawing.Size(63, 13);
			this.lblDtRetorno.TabIndex = 13;
			this.lblDtRetorno.Text = "Vencimento";
			this.lblDtRetorno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mskValorIpva
			// 
			this.mskValorIpva.CasasDecimais = 2;
			this.mskValorIpva.ForeColor = System.Drawing.Color.Black;
			this.mskValorIpva.Location = new System.Drawing.Point(67, 24);
			this.mskValorIpva.MaxLength = 20;
			this.mskValorIpva.Name = "mskValorIpva";
			this.mskValorIpva.PermitirNegativo = false;
			this.mskValorIpva.Size = new System.Drawing.Size(82, 20);
			this.mskValorIpva.TabIndex = 11;
			this.mskValorIpva.Tag = "Valor";
			this.mskValorIpva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mskValorIpva.TextChanged += new System.EventHandler(this.CalcularValorTotal_TextChanged);
			this.mskValorIpva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_Proximo);
			// 
			// lblValorInfracao
			// 
			this.lblValorInfracao.AutoSize = true;
			this.lblValorInfracao.Location = new System.Drawing.Point(33, 27);
			this.lblValorInfracao.Name = "lblValorInfracao";
			this.lblValorInfracao.Size = new System.Drawing.Size(31, 13);
			this.lblValorInfracao.TabIndex = 10;
			this.lblValorInfracao.Tag = "Modelo";
			this.lblValorInfracao.Text = "Valor";
			this.lblValorInfracao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(398, 199);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(139, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "(*) Para campos obrigatórios";
			// 
			// tabConsulta
			// 
			this.tabConsulta.Controls.Add(this.gridConsulta);
			this.tabConsulta.Controls.Add(this.panel1);
			this.tabConsulta.Location = new System.Drawing.Point(4, 25);
			this.tabConsulta.Name = "tabConsulta";
			this.tabConsulta.Padding = new System.Windows.Forms.Padding(3);
			this.tabConsulta.Size = new System.Drawing.Size(679, 194);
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
            this.sq_veiculo,
            this.nu_placa,
            this.nm_modelo,
            this.dt_vencimento,
            this.dt_pagamento,
            this.vl_ipva,
            this.vl_seguro,
            this.vl_desconto,
            this.vl_total});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridConsulta.DefaultCellStyle = dataGridViewCellStyle5;
			this.gridConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridConsulta.Location = new System.Drawing.Point(3, 46);
			this.gridConsulta.Name = "gridConsulta";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridConsulta.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
			this.gridConsulta.RowHeadersVisible = false;
			this.gridConsulta.Size = new System.Drawing.Size(673, 145);
			this.gridConsulta.TabIndex = 1;
			this.gridConsulta.DoubleClick += new System.EventHandler(this.btnRetornar_Click);
			this.gridConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsulta_KeyDown);
			// 
			// TargetException
			// 
			this.TargetException.DataPropertyName = "nu_placa";
			this.TargetException.HeaderText = "TargetException";
			this.TargetException.Name = "TargetException";
			this.TargetException.ReadOnly = true;
			this.TargetException.Visible = false;
			// 
			// sq_veiculo
			// 
			this.sq_veiculo.DataPropertyName = "sq_veiculo";
			this.sq_veiculo.FillWeight = 8F;
			this.sq_veiculo.HeaderText = "Cód.";
			this.sq_veiculo.Name = "sq_veiculo";
			this.sq_veiculo.ReadOnly = true;
			// 
			// nu_placa
			// 
			this.nu_placa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.nu_placa.DataPropertyName = "nu_placa";
			dataGridViewCellStyle3.NullValue = null;
			this.nu_placa.DefaultCellStyle = dataGridViewCellStyle3;
			this.nu_placa.FillWeight = 12F;
			this.nu_placa.HeaderText = "Placa     ";
			this.nu_placa.Name = "nu_placa";
			this.nu_placa.ReadOnly = true;
			this.nu_placa.Width = 74;
			// 
			// nm_modelo
			// 
			this.nm_modelo.DataPropertyName = "nm_modelo";
			this.nm_modelo.FillWeight = 20F;
			this.nm_modelo.HeaderText = "Veículo";
			this.nm_modelo.Name = "nm_modelo";
			this.nm_modelo.ReadOnly = true;
			// 
			// dt_vencimento
			// 
			this.dt_vencimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.dt_vencimento.DataPropertyName = "dt_vencimento";
			dataGridViewCellStyle7.Format = "d";
			dataGridViewCellStyle7.NullValue = null;
			this.dt_vencimento.DefaultCellStyle = dataGridViewCellStyle7;
			this.dt_vencimento.FillWeight = 10F;
			this.dt_vencimento.HeaderText = "Vencimento";
			this.dt_vencimento.Name = "dt_vencimento";
			this.dt_vencimento.ReadOnly = true;
			this.dt_vencimento.Width = 88;
			// 
			// dt_pagamento
			// 
			this.dt_pagamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.dt_pagamento.DataPropertyName = "dt_pagamento";
			dataGridViewCellStyle8.Format = "d";
			dataGridViewCellStyle8.NullValue = null;
			this.dt_pagamento.DefaultCellStyle = dataGridViewCellStyle8;
			this.dt_pagamento.FillWeight = 10F;
			this.dt_pagamento.HeaderText = "Pagamento";
			this.dt_pagamento.Name = "dt_pagamento";
			this.dt_pagamento.ReadOnly = true;
			this.dt_pagamento.Width = 86;
			// 
			// vl_ipva
			// 
			this.vl_ipva.DataPropertyName = "vl_ipva";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "C2";
			dataGridViewCellStyle9.NullValue = null;
			this.vl_ipva.DefaultCellStyle = dataGridViewCellStyle9;
			this.vl_ipva.FillWeight = 10F;
			this.vl_ipva.HeaderText = "Ipva";
			this.vl_ipva.Name = "vl_ipva";
			this.vl_ipva.ReadOnly = true;
			// 
			// vl_seguro
			// 
			this.vl_seguro.DataPropertyName = "vl_seguro";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "C2";
			dataGridViewCellStyle10.NullValue = null;
			this.vl_seguro.DefaultCellStyle = dataGridViewCellStyle10;
			this.vl_seguro.FillWeight = 10F;
			this.vl_seguro.HeaderText = "Seguro";
			this.vl_seguro.Name = "vl_seguro";
			this.vl_seguro.ReadOnly = true;
			// 
			// vl_desconto
			// 
			this.vl_desconto.DataPropertyName = "vl_desconto";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "C2";
			dataGridViewCellStyle4.NullValue = null;
			this.vl_desconto.DefaultCellStyle = dataGridViewCellStyle4;
			this.vl_desconto.FillWeight = 10F;
			this.vl_desconto.HeaderText = "Desconto";
			this.vl_desconto.Name = "vl_desconto";
			this.vl_desconto.ReadOnly = true;
			// 
			// vl_total
			// 
			this.vl_total.DataPropertyName = "vl_total";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "C2";
			this.vl_total.DefaultCellStyle = dataGridViewCellStyle6;
			this.vl_total.FillWeight = 10F;
			this.vl_total.HeaderText = "Total";
			this.vl_total.Name = "vl_total";
			this.vl_total.ReadOnly = true;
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
			this.panel1.Size = new System.Drawing.Size(673, 43);
			this.panel1.TabIndex = 0;
			// 
			// label7
			// 
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 14);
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
			this.btnRetornar.Location = new System.Drawing.Point(594, 7);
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
			this.btnBuscar.Location = new System.Drawing.Point(515, 7);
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
			this.txtBuscar.Location = new System.Drawing.Point(124, 11);
			this.txtBuscar.Name = "txtBuscar";
			this.txtBuscar.Size = new System.Drawing.Size(385, 20);
			this.txtBuscar.TabIndex = 3;
			this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
			// 
			// tbItens
			// 
			this.tbItens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbItens.Location = new System.Drawing.Point(4, 25);
			this.tbItens.Name = "tbItens";
			this.tbItens.Size = new System.Drawing.Size(761, 163);
			this.tbItens.TabIndex = 3;
			this.tbItens.Text = "Ítens";
			this.tbItens.UseVisualStyleBackColor = true;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.Color.Navy;
			this.label19.Location = new System.Drawing.Point(570, 37);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(0, 13);
			this.label19.TabIndex = 108;
			// 
			// frmCadIpvaVeiculo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247))))); // $C2D9F7
			this.ClientSize = new System.Drawing.Size(687, 302);
			this.Controls.Add(this.paginas);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.pnTopo);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmCadIpvaVeiculo";
			this.ShowInTaskbar = false;
			this.Tag = "Close";
			this.Text = "Licenciamento Anual / IPVA";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadIpvaVeiculo_FormClosing);
			this.Load += new System.EventHandler(this.frmCadIpvaVeiculo_Load);
			this.pnTopo.ResumeLayout(false);
			this.pnTopo.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.paginas.ResumeLayout(false);
			this.tabCadastro.ResumeLayout(false);
			this.tabCadastro.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.gB_Veiculo.ResumeLayout(false);
			this.gB_Veiculo.PerformLayout();
			this.gB_Infracao.ResumeLayout(false);
			this.gB_Infracao.PerformLayout();
			this.tabConsulta.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion		
    }
}
