namespace ContabilisComponents.Processo
{
    partial class Processo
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNovo = new System.Windows.Forms.ToolStripButton();
            this.btnAbrir = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReceber = new System.Windows.Forms.ToolStripButton();
            this.btnEncaminhar = new System.Windows.Forms.ToolStripButton();
            this.btnConcluir = new System.Windows.Forms.ToolStripButton();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAtualizar = new System.Windows.Forms.ToolStripButton();
            this.lstSituacoes = new System.Windows.Forms.ListBox();
            this.pnProcessos = new System.Windows.Forms.Panel();
            this.pnBusca = new System.Windows.Forms.Panel();
            this.txtBusca = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.lblContador = new System.Windows.Forms.Label();
            this.lblFuncionario = new System.Windows.Forms.Label();
            this.dlFuncionario = new _ixvivex.Tauro.Components.DataList();
            this.gvProcessos = new System.Windows.Forms.DataGridView();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAssunto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInteressados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetorDe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetorPara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTramitacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxEncaminhar = new System.Windows.Forms.GroupBox();
            this.lblSetorDestino = new System.Windows.Forms.Label();
            this.dlSetorDestino = new _ixvivex.Tauro.Components.DataList();
            this.lblTipoDespacho = new System.Windows.Forms.Label();
            this.dlTipoDespacho = new _ixvivex.Tauro.Components.DataList();
            this.lblDespacho = new System.Windows.Forms.Label();
            this.txtDespacho = new System.Windows.Forms.TextBox();
            this.toolStrip.SuspendLayout();
            this.pnProcessos.SuspendLayout();
            this.pnBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvProcessos)).BeginInit();
            this.gbxEncaminhar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNovo, this.btnAbrir, this.sep1, this.btnReceber, this.btnEncaminhar, this.btnConcluir, this.sep2, this.btnAtualizar});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 0;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo Processo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Text = "Abrir";
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            this.btnReceber.Name = "btnReceber";
            this.btnReceber.Text = "Receber";
            this.btnReceber.Click += new System.EventHandler(this.btnReceber_Click);
            this.btnEncaminhar.Name = "btnEncaminhar";
            this.btnEncaminhar.Text = "Encaminhar";
            this.btnEncaminhar.Click += new System.EventHandler(this.btnEncaminhar_Click);
            this.btnConcluir.Name = "btnConcluir";
            this.btnConcluir.Text = "Concluir (Arquivar)";
            this.btnConcluir.Click += new System.EventHandler(this.btnConcluir_Click);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // lstSituacoes
            // 
            this.lstSituacoes.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstSituacoes.IntegralHeight = false;
            this.lstSituacoes.Name = "lstSituacoes";
            this.lstSituacoes.Size = new System.Drawing.Size(190, 400);
            this.lstSituacoes.TabIndex = 1;
            this.lstSituacoes.SelectedIndexChanged += new System.EventHandler(this.lstSituacoes_SelectedIndexChanged);
            // 
            // pnProcessos
            // 
            this.pnProcessos.Controls.Add(this.gvProcessos);
            this.pnProcessos.Controls.Add(this.gbxEncaminhar);
            this.pnProcessos.Controls.Add(this.pnBusca);
            this.pnProcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnProcessos.Name = "pnProcessos";
            this.pnProcessos.TabIndex = 2;
            // 
            // pnBusca
            // 
            this.pnBusca.Controls.Add(this.txtBusca);
            this.pnBusca.Controls.Add(this.btnBuscar);
            this.pnBusca.Controls.Add(this.lblContador);
            this.pnBusca.Controls.Add(this.lblFuncionario);
            this.pnBusca.Controls.Add(this.dlFuncionario);
            this.pnBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBusca.Name = "pnBusca";
            this.pnBusca.Size = new System.Drawing.Size(600, 30);
            this.txtBusca.Location = new System.Drawing.Point(6, 5);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(300, 20);
            this.txtBusca.TabIndex = 0;
            this.btnBuscar.Location = new System.Drawing.Point(310, 3);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 24);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            this.lblContador.AutoSize = true;
            this.lblContador.Location = new System.Drawing.Point(400, 9);
            this.lblContador.Name = "lblContador";
            this.lblContador.Text = "Processo(s): 0";
            this.lblFuncionario.AutoSize = true;
            this.lblFuncionario.Location = new System.Drawing.Point(500, 9);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Text = "Funcionário";
            this.lblFuncionario.Visible = false;
            this.dlFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.dlFuncionario.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_cpfFunc", DataPropertyName = "nu_cpfFunc", HeaderText = "CPF", Width = 100, Visible = true });
            this.dlFuncionario.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_funcionario", DataPropertyName = "nm_funcionario", HeaderText = "Nome", Width = 300, Visible = true });
            this.dlFuncionario.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_matricula", DataPropertyName = "nu_matricula", HeaderText = "Matrícula", Width = 80, Visible = true });
            this.dlFuncionario.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlFuncionario.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlFuncionario.DataListConfig.StoredProcedure = "pc_Funcionario";
            this.dlFuncionario.DataListConfig.ValueMember = "nu_cpfFunc";
            this.dlFuncionario.DataListConfig.DisplayMember = "nm_funcionario";
            this.dlFuncionario.DataListConfig.DataListFormSettings.Title = "Funcionários do Processo";
            this.dlFuncionario.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlFuncionario.Location = new System.Drawing.Point(570, 5);
            this.dlFuncionario.MinLengthSearch = 0;
            this.dlFuncionario.Name = "dlFuncionario";
            this.dlFuncionario.Size = new System.Drawing.Size(400, 20);
            this.dlFuncionario.Visible = false;
            this.dlFuncionario.WidthValue = 100;
            this.dlFuncionario.AfterLoadedValueMember += new _ixvivex.Tauro.Components.DataList.AfterLoadedValueMemberHandler(this.dlFuncionario_AfterLoadedValueMember);
            // 
            // gvProcessos
            // 
            this.gvProcessos.AllowUserToAddRows = false;
            this.gvProcessos.AllowUserToDeleteRows = false;
            this.gvProcessos.AllowUserToResizeRows = false;
            this.gvProcessos.AutoGenerateColumns = false;
            this.gvProcessos.BackgroundColor = System.Drawing.Color.White;
            this.gvProcessos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvProcessos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumero, this.colData, this.colAssunto, this.colInteressados, this.colAcao, this.colSetorDe, this.colSetorPara, this.colTramitacao});
            this.gvProcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvProcessos.MultiSelect = false;
            this.gvProcessos.Name = "gvProcessos";
            this.gvProcessos.ReadOnly = true;
            this.gvProcessos.RowHeadersVisible = false;
            this.gvProcessos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvProcessos.TabIndex = 2;
            this.gvProcessos.SelectionChanged += new System.EventHandler(this.gvProcessos_SelectionChanged);
            this.gvProcessos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((s, e) => this.btnAbrir_Click(s, e));
            this.colNumero.DataPropertyName = "nu_processoAno";
            this.colNumero.HeaderText = "Número";
            this.colNumero.Name = "colNumero";
            this.colNumero.Width = 80;
            this.colData.DataPropertyName = "dt_processo";
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.Width = 75;
            this.colAssunto.DataPropertyName = "nm_assunto";
            this.colAssunto.HeaderText = "Assunto";
            this.colAssunto.Name = "colAssunto";
            this.colAssunto.Width = 200;
            this.colInteressados.DataPropertyName = "nm_interessados";
            this.colInteressados.HeaderText = "Partes Envolvidas";
            this.colInteressados.Name = "colInteressados";
            this.colInteressados.Width = 180;
            this.colAcao.DataPropertyName = "ds_acao";
            this.colAcao.HeaderText = "Situação";
            this.colAcao.Name = "colAcao";
            this.colAcao.Width = 85;
            this.colSetorDe.DataPropertyName = "nm_setorDe";
            this.colSetorDe.HeaderText = "De";
            this.colSetorDe.Name = "colSetorDe";
            this.colSetorDe.Width = 140;
            this.colSetorPara.DataPropertyName = "nm_setorPara";
            this.colSetorPara.HeaderText = "Para";
            this.colSetorPara.Name = "colSetorPara";
            this.colSetorPara.Width = 140;
            this.colTramitacao.DataPropertyName = "dt_tramitacao";
            this.colTramitacao.HeaderText = "Tramitação";
            this.colTramitacao.Name = "colTramitacao";
            this.colTramitacao.Width = 110;
            // 
            // gbxEncaminhar
            // 
            this.gbxEncaminhar.Controls.Add(this.lblSetorDestino);
            this.gbxEncaminhar.Controls.Add(this.dlSetorDestino);
            this.gbxEncaminhar.Controls.Add(this.lblTipoDespacho);
            this.gbxEncaminhar.Controls.Add(this.dlTipoDespacho);
            this.gbxEncaminhar.Controls.Add(this.lblDespacho);
            this.gbxEncaminhar.Controls.Add(this.txtDespacho);
            this.gbxEncaminhar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbxEncaminhar.Enabled = false;
            this.gbxEncaminhar.Name = "gbxEncaminhar";
            this.gbxEncaminhar.Size = new System.Drawing.Size(600, 102);
            this.gbxEncaminhar.TabIndex = 3;
            this.gbxEncaminhar.TabStop = false;
            this.gbxEncaminhar.Text = "Encaminhar o processo recebido";
            this.lblSetorDestino.AutoSize = true;
            this.lblSetorDestino.Location = new System.Drawing.Point(8, 22);
            this.lblSetorDestino.Name = "lblSetorDestino";
            this.lblSetorDestino.Text = "Setor destino";
            this.dlSetorDestino.BackColor = System.Drawing.Color.Transparent;
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nu_setor", DataPropertyName = "nu_setor", HeaderText = "Setor", Width = 70, Visible = true });
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_setor", DataPropertyName = "nm_setor", HeaderText = "Nome", Width = 260, Visible = true });
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "cd_orgao", DataPropertyName = "cd_orgao", HeaderText = "Órgão", Width = 60, Visible = true });
            this.dlSetorDestino.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_unidOrcamentaria", DataPropertyName = "nm_unidOrcamentaria", HeaderText = "Unidade", Width = 200, Visible = true });
            this.dlSetorDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@nu_cnpj", DataType = "varchar", ValueByFrmPrincipal = "nu_cnpjReferencia" });
            this.dlSetorDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@dt_ano", DataType = "varchar", ValueByFrmPrincipal = "anoReferencia" });
            this.dlSetorDestino.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlSetorDestino.DataListConfig.StoredProcedure = "pd_Processo_ObterSetorDestino";
            this.dlSetorDestino.DataListConfig.ValueMember = "nu_setor";
            this.dlSetorDestino.DataListConfig.DisplayMember = "nm_setor";
            this.dlSetorDestino.DataListConfig.DataListFormSettings.Title = "Setor de Destino";
            this.dlSetorDestino.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(560, 380);
            this.dlSetorDestino.Location = new System.Drawing.Point(100, 19);
            this.dlSetorDestino.MinLengthSearch = 0;
            this.dlSetorDestino.Name = "dlSetorDestino";
            this.dlSetorDestino.Size = new System.Drawing.Size(480, 20);
            this.dlSetorDestino.TabIndex = 0;
            this.dlSetorDestino.WidthValue = 70;
            this.lblTipoDespacho.AutoSize = true;
            this.lblTipoDespacho.Location = new System.Drawing.Point(8, 48);
            this.lblTipoDespacho.Name = "lblTipoDespacho";
            this.lblTipoDespacho.Text = "Tipo despacho";
            this.dlTipoDespacho.BackColor = System.Drawing.Color.Transparent;
            this.dlTipoDespacho.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "tp_despacho", DataPropertyName = "tp_despacho", HeaderText = "Código", Width = 60, Visible = true });
            this.dlTipoDespacho.DataListConfig.DataListColumnCollection.Add(new _ixvivex.Tauro.Components.DataListColumn { Name = "nm_despacho", DataPropertyName = "nm_despacho", HeaderText = "Descrição", Width = 300, Visible = true });
            this.dlTipoDespacho.DataListConfig.ParameterCollection.Add(new _ixvivex.Tauro.Components.StoredProcedureParameter { Name = "@busca", DataType = "varchar" });
            this.dlTipoDespacho.DataListConfig.StoredProcedure = "pc_Tipo_despacho";
            this.dlTipoDespacho.DataListConfig.ValueMember = "tp_despacho";
            this.dlTipoDespacho.DataListConfig.DisplayMember = "nm_despacho";
            this.dlTipoDespacho.DataListConfig.DataListFormSettings.Title = "Tipo de Despacho";
            this.dlTipoDespacho.DataListConfig.DataListFormSettings.Size = new System.Drawing.Size(480, 360);
            this.dlTipoDespacho.Location = new System.Drawing.Point(100, 45);
            this.dlTipoDespacho.MinLengthSearch = 0;
            this.dlTipoDespacho.Name = "dlTipoDespacho";
            this.dlTipoDespacho.Size = new System.Drawing.Size(480, 20);
            this.dlTipoDespacho.TabIndex = 1;
            this.dlTipoDespacho.WidthValue = 70;
            this.lblDespacho.AutoSize = true;
            this.lblDespacho.Location = new System.Drawing.Point(8, 74);
            this.lblDespacho.Name = "lblDespacho";
            this.lblDespacho.Text = "Despacho";
            this.txtDespacho.Location = new System.Drawing.Point(100, 71);
            this.txtDespacho.Name = "txtDespacho";
            this.txtDespacho.Size = new System.Drawing.Size(480, 20);
            this.txtDespacho.TabIndex = 2;
            // 
            // Processo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.ControlBox = false;
            this.Controls.Add(this.pnProcessos);
            this.Controls.Add(this.lstSituacoes);
            this.Controls.Add(this.toolStrip);
            this.Name = "Processo";
            this.ShowIcon = false;
            this.Text = "Processo";
            this.VisibleChanged += new System.EventHandler(this.Processo_VisibleChanged);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnBusca.ResumeLayout(false);
            this.pnBusca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvProcessos)).EndInit();
            this.gbxEncaminhar.ResumeLayout(false);
            this.gbxEncaminhar.PerformLayout();
            this.pnProcessos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNovo;
        private System.Windows.Forms.ToolStripButton btnAbrir;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton btnReceber;
        private System.Windows.Forms.ToolStripButton btnEncaminhar;
        private System.Windows.Forms.ToolStripButton btnConcluir;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton btnAtualizar;
        private System.Windows.Forms.ListBox lstSituacoes;
        private System.Windows.Forms.Panel pnProcessos;
        private System.Windows.Forms.Panel pnBusca;
        private System.Windows.Forms.TextBox txtBusca;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Label lblContador;
        private System.Windows.Forms.Label lblFuncionario;
        private _ixvivex.Tauro.Components.DataList dlFuncionario;
        private System.Windows.Forms.DataGridView gvProcessos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAssunto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInteressados;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSetorDe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSetorPara;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTramitacao;
        private System.Windows.Forms.GroupBox gbxEncaminhar;
        private System.Windows.Forms.Label lblSetorDestino;
        private _ixvivex.Tauro.Components.DataList dlSetorDestino;
        private System.Windows.Forms.Label lblTipoDespacho;
        private _ixvivex.Tauro.Components.DataList dlTipoDespacho;
        private System.Windows.Forms.Label lblDespacho;
        private System.Windows.Forms.TextBox txtDespacho;
    }
}
