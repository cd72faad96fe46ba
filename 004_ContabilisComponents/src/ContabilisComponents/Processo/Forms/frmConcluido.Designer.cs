namespace ContabilisComponents.Processo.Forms
{
    partial class frmConcluido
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConcluido));
            _ixvivex.Tauro.Components.DataListColumn colTpDespacho = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.DataListColumn colNmDespacho = new _ixvivex.Tauro.Components.DataListColumn();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramTpDespacho = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramBusca = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            _ixvivex.Tauro.Components.StoredProcedureParameter paramDtDesativacao = new _ixvivex.Tauro.Components.StoredProcedureParameter();
            this.tbItens = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTipoDocumeto = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnDespachar = new System.Windows.Forms.ToolStripButton();
            this.gbxProcesso = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mskNuProcesso = new System.Windows.Forms.MaskedTextBox();
            this.txtAssunto = new System.Windows.Forms.TextBox();
            this.lblAssunto = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbxDespacho = new System.Windows.Forms.GroupBox();
            this.dlTipoDespacho = new _ixvivex.Tauro.Components.DataList();
            this.lblObrDespacho = new System.Windows.Forms.Label();
            this.txtDespacho = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabConcluido = new System.Windows.Forms.TabPage();
            this.tabAnexo = new System.Windows.Forms.TabPage();
            this.docGrid = new _ixvivex.Tauro.Components.DocGrid();
            this.txtDataEntrada = new _ixvivex.Tauro.Components.MaskDate();
            this.label50 = new System.Windows.Forms.Label();
            this.pnDtCadastro = new System.Windows.Forms.Panel();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.gbxProcesso.SuspendLayout();
            this.gbxDespacho.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabConcluido.SuspendLayout();
            this.tabAnexo.SuspendLayout();
            this.pnDtCadastro.SuspendLayout();
            this.SuspendLayout();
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
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTipoDocumeto);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 25);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(735, 30);
            this.pnTopo.TabIndex = 1;
            // 
            // lblTipoDocumeto
            // 
            this.lblTipoDocumeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTipoDocumeto.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoDocumeto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoDocumeto.Location = new System.Drawing.Point(573, 6);
            this.lblTipoDocumeto.Name = "lblTipoDocumeto";
            this.lblTipoDocumeto.Size = new System.Drawing.Size(157, 20);
            this.lblTipoDocumeto.TabIndex = 1;
            this.lblTipoDocumeto.Text = "Concluído";
            this.lblTipoDocumeto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDespachar});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(735, 25);
            this.toolStrip.TabIndex = 6;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnDespachar
            // 
            this.btnDespachar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnDespachar.Image = global::ContabilisComponents.Properties.Resources.btnGravar;
            this.btnDespachar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDespachar.Name = "btnDespachar";
            this.btnDespachar.Size = new System.Drawing.Size(72, 22);
            this.btnDespachar.Text = "Concluir";
            this.btnDespachar.Click += new System.EventHandler(this.btnDespachar_Click);
            // 
            // gbxProcesso
            // 
            this.gbxProcesso.BackColor = System.Drawing.SystemColors.Window;
            this.gbxProcesso.Controls.Add(this.pnDtCadastro);
            this.gbxProcesso.Controls.Add(this.label13);
            this.gbxProcesso.Controls.Add(this.mskNuProcesso);
            this.gbxProcesso.Controls.Add(this.txtAssunto);
            this.gbxProcesso.Controls.Add(this.lblAssunto);
            this.gbxProcesso.Controls.Add(this.label5);
            this.gbxProcesso.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxProcesso.Location = new System.Drawing.Point(3, 3);
            this.gbxProcesso.Name = "gbxProcesso";
            this.gbxProcesso.Size = new System.Drawing.Size(721, 65);
            this.gbxProcesso.TabIndex = 0;
            this.gbxProcesso.TabStop = false;
            this.gbxProcesso.Text = "Processo";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 158;
            this.label13.Text = "Processo";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mskNuProcesso
            // 
            this.mskNuProcesso.BackColor = System.Drawing.SystemColors.Window;
            this.mskNuProcesso.HidePromptOnLeave = true;
            this.mskNuProcesso.Location = new System.Drawing.Point(76, 14);
            this.mskNuProcesso.Name = "mskNuProcesso";
            this.mskNuProcesso.PromptChar = ' ';
            this.mskNuProcesso.ReadOnly = true;
            this.mskNuProcesso.Size = new System.Drawing.Size(59, 20);
            this.mskNuProcesso.TabIndex = 0;
            this.mskNuProcesso.Tag = "";
            // 
            // txtAssunto
            // 
            this.txtAssunto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssunto.BackColor = System.Drawing.SystemColors.Window;
            this.txtAssunto.Location = new System.Drawing.Point(76, 36);
            this.txtAssunto.MaxLength = 300;
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.ReadOnly = true;
            this.txtAssunto.Size = new System.Drawing.Size(625, 20);
            this.txtAssunto.TabIndex = 1;
            this.txtAssunto.Tag = "";
            // 
            // lblAssunto
            // 
            this.lblAssunto.AutoSize = true;
            this.lblAssunto.Location = new System.Drawing.Point(30, 40);
            this.lblAssunto.Name = "lblAssunto";
            this.lblAssunto.Size = new System.Drawing.Size(45, 13);
            this.lblAssunto.TabIndex = 327;
            this.lblAssunto.Text = "Assunto";
            this.lblAssunto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(700, 218);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 325;
            this.label5.Text = "(*)";
            // 
            // gbxDespacho
            // 
            this.gbxDespacho.BackColor = System.Drawing.SystemColors.Window;
            this.gbxDespacho.Controls.Add(this.lblObrDespacho);
            this.gbxDespacho.Controls.Add(this.txtDespacho);
            this.gbxDespacho.Controls.Add(this.label1);
            this.gbxDespacho.Controls.Add(this.label79);
            this.gbxDespacho.Controls.Add(this.dlTipoDespacho);
            this.gbxDespacho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxDespacho.Location = new System.Drawing.Point(3, 68);
            this.gbxDespacho.Name = "gbxDespacho";
            this.gbxDespacho.Padding = new System.Windows.Forms.Padding(5);
            this.gbxDespacho.Size = new System.Drawing.Size(721, 282);
            this.gbxDespacho.TabIndex = 1;
            this.gbxDespacho.TabStop = false;
            this.gbxDespacho.Text = "Despacho";
            // 
            // dlTipoDespacho
            // 
            this.dlTipoDespacho.AutoCompleteSearch = false;
            this.dlTipoDespacho.AutoCompleteWithZero.ZeroDirection = default(_ixvivex.Tauro.Components.AutoCompleteWithZero.Direction);
            this.dlTipoDespacho.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoDespacho.DataKeys = ((System.Collections.Generic.IDictionary<string, object>)(resources.GetObject("dlTipoDespacho.DataKeys")));
            this.dlTipoDespacho.DataListConfig.DataBase = "alriRia_Contabilis";
            colTpDespacho.BooleanImage.FalseImage = null;
            colTpDespacho.BooleanImage.TrueImage = null;
            colTpDespacho.DataKey = false;
            colTpDespacho.DataPropertyName = "tp_despacho";
            colTpDespacho.HeaderText = "Código";
            colTpDespacho.Name = "tp_despacho";
            colTpDespacho.ReturnIf.CellValue = null;
            colTpDespacho.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            colTpDespacho.ReturnIf.ExceptionMessage = null;
            colTpDespacho.TargetControl = null;
            colTpDespacho.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            colTpDespacho.Visible = true;
            colTpDespacho.Width = 20;
            colNmDespacho.BooleanImage.FalseImage = null;
            colNmDespacho.BooleanImage.TrueImage = null;
            colNmDespacho.DataKey = false;
            colNmDespacho.DataPropertyName = "nm_despacho";
            colNmDespacho.HeaderText = "Descrição";
            colNmDespacho.Name = "nm_despacho";
            colNmDespacho.ReturnIf.CellValue = null;
            colNmDespacho.ReturnIf.CellValueCondition = default(_ixvivex.Tauro.Components.ReturnIf.Condition);
            colNmDespacho.ReturnIf.ExceptionMessage = null;
            colNmDespacho.TargetControl = null;
            colNmDespacho.TargetControlValueDirection = default(_ixvivex.Tauro.Components.DataListColumn.ControlValueDirection);
            colNmDespacho.Visible = true;
            colNmDespacho.Width = 20;
            this.dlTipoDespacho.DataListConfig.DataListColumnCollection.AddRange(new _ixvivex.Tauro.Components.DataListColumn[] {
            colTpDespacho,
            colNmDespacho});
            this.dlTipoDespacho.DataListConfig.DataListFormSettings.MultiFieldsInValueMember = false;
            this.dlTipoDespacho.DataListConfig.DataListFormSettings.MultiSelect = false;
            this.dlTipoDespacho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlTipoDespacho.DataListConfig.DataListFormSettings.Title = "Tipo de Despacho";
            this.dlTipoDespacho.DataListConfig.DataSourceJSON = "";
            this.dlTipoDespacho.DataListConfig.DataSourceOffline = false;
            this.dlTipoDespacho.DataListConfig.DisplayMember = "nm_despacho";
            this.dlTipoDespacho.DataListConfig.GroupByColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.GroupByColumns")));
            paramTpDespacho.DataType = "int";
            paramTpDespacho.Name = "@tp_despacho";
            paramTpDespacho.Value = null;
            paramTpDespacho.ValueByFrmPrincipal = null;
            paramTpDespacho.ValueByGlobalVariable = null;
            paramTpDespacho.ValueBySourceControl = null;
            paramBusca.DataType = "varchar";
            paramBusca.Name = "@busca";
            paramBusca.Value = null;
            paramBusca.ValueByFrmPrincipal = null;
            paramBusca.ValueByGlobalVariable = null;
            paramBusca.ValueBySourceControl = null;
            paramDtDesativacao.DataType = "varchar";
            paramDtDesativacao.Name = "@dt_desativacao";
            paramDtDesativacao.Value = null;
            paramDtDesativacao.ValueByFrmPrincipal = null;
            paramDtDesativacao.ValueByGlobalVariable = null;
            paramDtDesativacao.ValueBySourceControl = null;
            this.dlTipoDespacho.DataListConfig.ParameterCollection.AddRange(new _ixvivex.Tauro.Components.StoredProcedureParameter[] {
            paramTpDespacho,
            paramBusca,
            paramDtDesativacao});
            this.dlTipoDespacho.DataListConfig.StoredProcedure = "pc_Tipo_despacho";
            this.dlTipoDespacho.DataListConfig.ValueMember = "tp_despacho";
            this.dlTipoDespacho.DataListConfig.Viewer = null;
            this.dlTipoDespacho.DataSource = null;
            this.dlTipoDespacho.DataType = default(_ixvivex.Tauro.Components.DataList.DataListType);
            this.dlTipoDespacho.Location = new System.Drawing.Point(76, 17);
            this.dlTipoDespacho.LockSize = true;
            this.dlTipoDespacho.MaxLength = 6;
            this.dlTipoDespacho.MinLengthSearch = 0;
            this.dlTipoDespacho.Name = "dlTipoDespacho";
            this.dlTipoDespacho.Offline = false;
            this.dlTipoDespacho.ReadOnlyAll = false;
            this.dlTipoDespacho.ReadOnlyValue = false;
            this.dlTipoDespacho.Required = true;
            this.dlTipoDespacho.RequiredText = "Tipo de Despacho";
            this.dlTipoDespacho.SelectedText = "";
            this.dlTipoDespacho.SelectedValue = "";
            this.dlTipoDespacho.Size = new System.Drawing.Size(558, 20);
            this.dlTipoDespacho.TabIndex = 0;
            this.dlTipoDespacho.WidthValue = 90;
            // 
            // lblObrDespacho
            // 
            this.lblObrDespacho.BackColor = System.Drawing.Color.Transparent;
            this.lblObrDespacho.ForeColor = System.Drawing.Color.Navy;
            this.lblObrDespacho.Location = new System.Drawing.Point(701, 43);
            this.lblObrDespacho.Name = "lblObrDespacho";
            this.lblObrDespacho.Size = new System.Drawing.Size(17, 13);
            this.lblObrDespacho.TabIndex = 420;
            this.lblObrDespacho.Text = "(*)";
            this.lblObrDespacho.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblObrDespacho.Visible = false;
            // 
            // txtDespacho
            // 
            this.txtDespacho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDespacho.BackgroundStyle.Class = "RichTextBoxBorder";
            this.txtDespacho.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDespacho.Location = new System.Drawing.Point(76, 43);
            this.txtDespacho.Name = "txtDespacho";
            this.txtDespacho.Size = new System.Drawing.Size(624, 232);
            this.txtDespacho.TabIndex = 1;
            this.txtDespacho.Tag = "Despacho";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(40, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 354;
            this.label1.Text = "Texto";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.Location = new System.Drawing.Point(46, 21);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(28, 13);
            this.label79.TabIndex = 353;
            this.label79.Text = "Tipo";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabConcluido);
            this.tabControl.Controls.Add(this.tabAnexo);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 55);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(735, 379);
            this.tabControl.TabIndex = 357;
            // 
            // tabConcluido
            // 
            this.tabConcluido.Controls.Add(this.gbxDespacho);
            this.tabConcluido.Controls.Add(this.gbxProcesso);
            this.tabConcluido.Location = new System.Drawing.Point(4, 22);
            this.tabConcluido.Name = "tabConcluido";
            this.tabConcluido.Padding = new System.Windows.Forms.Padding(3);
            this.tabConcluido.Size = new System.Drawing.Size(727, 353);
            this.tabConcluido.TabIndex = 0;
            this.tabConcluido.Text = "Concluir";
            this.tabConcluido.UseVisualStyleBackColor = true;
            // 
            // tabAnexo
            // 
            this.tabAnexo.Controls.Add(this.docGrid);
            this.tabAnexo.Location = new System.Drawing.Point(4, 22);
            this.tabAnexo.Margin = new System.Windows.Forms.Padding(0);
            this.tabAnexo.Name = "tabAnexo";
            this.tabAnexo.Size = new System.Drawing.Size(727, 353);
            this.tabAnexo.TabIndex = 1;
            this.tabAnexo.Text = "Anexo";
            this.tabAnexo.UseVisualStyleBackColor = true;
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
            this.docGrid.Mode = _ixvivex.Tauro.Components.DocGridMode.Edit;
            this.docGrid.Name = "docGrid";
            this.docGrid.ParentFormName = "frmCadProcesso";
            this.docGrid.Permissions = null;
            this.docGrid.RequestAsync = true;
            this.docGrid.Required = false;
            this.docGrid.RequiredFiles = ((System.Collections.Generic.List<string>)(resources.GetObject("docGrid.RequiredFiles")));
            this.docGrid.Size = new System.Drawing.Size(727, 353);
            this.docGrid.SourceTrash = false;
            this.docGrid.SqSistema = 2;
            this.docGrid.TabIndex = 1;
            this.docGrid.ToolStripEnabled = false;
            this.docGrid.WorkRecentFiles = false;
            this.docGrid.WorkTrash = false;
            // 
            // txtDataEntrada
            // 
            this.txtDataEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataEntrada.BackColor = System.Drawing.Color.Transparent;
            this.txtDataEntrada.Location = new System.Drawing.Point(109, 1);
            this.txtDataEntrada.LockedDescription = null;
            this.txtDataEntrada.Name = "txtDataEntrada";
            this.txtDataEntrada.NaoValidarExercicio = false;
            this.txtDataEntrada.ReadOnly = true;
            this.txtDataEntrada.Size = new System.Drawing.Size(92, 21);
            this.txtDataEntrada.TabIndex = 389;
            this.txtDataEntrada.ValidaFeriado = false;
            this.txtDataEntrada.ValidaMesOuDiaFechado = false;
            this.txtDataEntrada.VisibleCalendar = false;
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Location = new System.Drawing.Point(57, 4);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(49, 13);
            this.label50.TabIndex = 390;
            this.label50.Text = "Cadastro";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnDtCadastro
            // 
            this.pnDtCadastro.Controls.Add(this.txtDataEntrada);
            this.pnDtCadastro.Controls.Add(this.label50);
            this.pnDtCadastro.Location = new System.Drawing.Point(500, 13);
            this.pnDtCadastro.Name = "pnDtCadastro";
            this.pnDtCadastro.Size = new System.Drawing.Size(202, 22);
            this.pnDtCadastro.TabIndex = 328;
            this.pnDtCadastro.Visible = false;
            // 
            // frmConcluido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(735, 434);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.toolStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConcluido";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concluído";
            this.Activated += new System.EventHandler(this.frmConcluido_Activated);
            this.Load += new System.EventHandler(this.frmConcluido_Load);
            this.pnTopo.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.gbxProcesso.ResumeLayout(false);
            this.gbxProcesso.PerformLayout();
            this.gbxDespacho.ResumeLayout(false);
            this.gbxDespacho.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabConcluido.ResumeLayout(false);
            this.tabAnexo.ResumeLayout(false);
            this.pnDtCadastro.ResumeLayout(false);
            this.pnDtCadastro.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.TabPage tbItens;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblTipoDocumeto;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnDespachar;
        private System.Windows.Forms.GroupBox gbxProcesso;
        private System.Windows.Forms.TextBox txtAssunto;
        private System.Windows.Forms.Label lblAssunto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox mskNuProcesso;
        private System.Windows.Forms.GroupBox gbxDespacho;
        private System.Windows.Forms.Label lblObrDespacho;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx txtDespacho;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabConcluido;
        private System.Windows.Forms.TabPage tabAnexo;
        private _ixvivex.Tauro.Components.DocGrid docGrid;
        private _ixvivex.Tauro.Components.DataList dlTipoDespacho;
        private _ixvivex.Tauro.Components.MaskDate txtDataEntrada;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Panel pnDtCadastro;
    }
}
