namespace Contabilis
{
    partial class frmCadAssinaturaRelatorio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAssinaturaRelatorio));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnCancelar = new System.Windows.Forms.ToolStripButton();
            this.gbRelatorios = new System.Windows.Forms.GroupBox();
            this.lstRelatorios = new System.Windows.Forms.ListBox();
            this.txtFiltroRelatorio = new System.Windows.Forms.TextBox();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.gbAssinaturas = new System.Windows.Forms.GroupBox();
            this.gridAssinatura = new System.Windows.Forms.DataGridView();
            this.col_nu_ordem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_funcionario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nu_matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dt_fim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblRelatorio = new System.Windows.Forms.Label();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnEditar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.gbRelatorios.SuspendLayout();
            this.gbAssinaturas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssinatura)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(820, 30);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(598, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Assinatura dos Relatórios";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGravar,
            this.btnCancelar});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(820, 25);
            // 
            // btnGravar
            // 
            this.btnGravar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGravar.Image = global::Contabilis.Properties.Resources.btnGravar;
            this.btnGravar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelar.Image = global::Contabilis.Properties.Resources.btnCancelar;
            this.btnCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // gbRelatorios
            // 
            this.gbRelatorios.Controls.Add(this.lstRelatorios);
            this.gbRelatorios.Controls.Add(this.txtFiltroRelatorio);
            this.gbRelatorios.Controls.Add(this.lblFiltro);
            this.gbRelatorios.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbRelatorios.Location = new System.Drawing.Point(0, 55);
            this.gbRelatorios.Name = "gbRelatorios";
            this.gbRelatorios.Size = new System.Drawing.Size(250, 371);
            this.gbRelatorios.Text = "Relatórios";
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 22);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Buscar";
            // 
            // txtFiltroRelatorio
            // 
            this.txtFiltroRelatorio.Location = new System.Drawing.Point(52, 19);
            this.txtFiltroRelatorio.Name = "txtFiltroRelatorio";
            this.txtFiltroRelatorio.Size = new System.Drawing.Size(188, 20);
            this.txtFiltroRelatorio.TextChanged += new System.EventHandler(this.txtFiltroRelatorio_TextChanged);
            // 
            // lstRelatorios
            // 
            this.lstRelatorios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstRelatorios.FormattingEnabled = true;
            this.lstRelatorios.IntegralHeight = false;
            this.lstRelatorios.Location = new System.Drawing.Point(8, 46);
            this.lstRelatorios.Name = "lstRelatorios";
            this.lstRelatorios.Size = new System.Drawing.Size(232, 317);
            this.lstRelatorios.SelectedIndexChanged += new System.EventHandler(this.lstRelatorios_SelectedIndexChanged);
            // 
            // gbAssinaturas
            // 
            this.gbAssinaturas.Controls.Add(this.gridAssinatura);
            this.gbAssinaturas.Controls.Add(this.pnBotoes);
            this.gbAssinaturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAssinaturas.Location = new System.Drawing.Point(250, 55);
            this.gbAssinaturas.Name = "gbAssinaturas";
            this.gbAssinaturas.Size = new System.Drawing.Size(570, 371);
            this.gbAssinaturas.Text = "Assinaturas do Relatório";
            // 
            // gridAssinatura
            // 
            this.gridAssinatura.AllowUserToAddRows = false;
            this.gridAssinatura.AllowUserToDeleteRows = false;
            this.gridAssinatura.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridAssinatura.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAssinatura.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_nu_ordem,
            this.col_nm_funcionario,
            this.col_nu_matricula,
            this.col_ds_funcao,
            this.col_dt_inicio,
            this.col_dt_fim});
            this.gridAssinatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAssinatura.Location = new System.Drawing.Point(3, 50);
            this.gridAssinatura.MultiSelect = false;
            this.gridAssinatura.Name = "gridAssinatura";
            this.gridAssinatura.ReadOnly = true;
            this.gridAssinatura.RowHeadersVisible = false;
            this.gridAssinatura.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAssinatura.Size = new System.Drawing.Size(564, 318);
            this.gridAssinatura.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAssinatura_CellDoubleClick);
            // 
            // col_nu_ordem
            // 
            this.col_nu_ordem.DataPropertyName = "nu_ordem";
            this.col_nu_ordem.HeaderText = "Ordem";
            this.col_nu_ordem.Name = "nu_ordem";
            this.col_nu_ordem.ReadOnly = true;
            this.col_nu_ordem.Width = 50;
            // 
            // col_nm_funcionario
            // 
            this.col_nm_funcionario.DataPropertyName = "nm_funcionario";
            this.col_nm_funcionario.HeaderText = "Funcionário";
            this.col_nm_funcionario.Name = "nm_funcionario";
            this.col_nm_funcionario.ReadOnly = true;
            this.col_nm_funcionario.Width = 160;
            // 
            // col_nu_matricula
            // 
            this.col_nu_matricula.DataPropertyName = "nu_matricula";
            this.col_nu_matricula.HeaderText = "Matrícula";
            this.col_nu_matricula.Name = "nu_matricula";
            this.col_nu_matricula.ReadOnly = true;
            this.col_nu_matricula.Width = 70;
            // 
            // col_ds_funcao
            // 
            this.col_ds_funcao.DataPropertyName = "ds_funcao";
            this.col_ds_funcao.HeaderText = "Função";
            this.col_ds_funcao.Name = "ds_funcao";
            this.col_ds_funcao.ReadOnly = true;
            this.col_ds_funcao.Width = 130;
            // 
            // col_dt_inicio
            // 
            this.col_dt_inicio.DataPropertyName = "dt_inicio";
            this.col_dt_inicio.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.col_dt_inicio.HeaderText = "Início";
            this.col_dt_inicio.Name = "dt_inicio";
            this.col_dt_inicio.ReadOnly = true;
            this.col_dt_inicio.Width = 70;
            // 
            // col_dt_fim
            // 
            this.col_dt_fim.DataPropertyName = "dt_fim";
            this.col_dt_fim.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.col_dt_fim.HeaderText = "Fim";
            this.col_dt_fim.Name = "dt_fim";
            this.col_dt_fim.ReadOnly = true;
            this.col_dt_fim.Width = 70;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lblRelatorio);
            this.pnBotoes.Controls.Add(this.btnAdicionar);
            this.pnBotoes.Controls.Add(this.btnEditar);
            this.pnBotoes.Controls.Add(this.btnRemover);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBotoes.Location = new System.Drawing.Point(3, 16);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(564, 34);
            // 
            // lblRelatorio
            // 
            this.lblRelatorio.AutoSize = true;
            this.lblRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRelatorio.Location = new System.Drawing.Point(4, 10);
            this.lblRelatorio.Name = "lblRelatorio";
            this.lblRelatorio.Text = "";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Location = new System.Drawing.Point(322, 5);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditar.Location = new System.Drawing.Point(403, 5);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(75, 23);
            this.btnEditar.Text = "Editar";
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Location = new System.Drawing.Point(484, 5);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(75, 23);
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMensagem,
            this.tsContador});
            this.statusStrip.Location = new System.Drawing.Point(0, 426);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(820, 24);
            // 
            // tsMensagem
            // 
            this.tsMensagem.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsMensagem.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsMensagem.Name = "tsMensagem";
            this.tsMensagem.Spring = true;
            this.tsMensagem.Text = "Escolha o relatório e os seus assinantes";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Assinatura(s)";
            // 
            // frmCadAssinaturaRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 450);
            this.Controls.Add(this.gbAssinaturas);
            this.Controls.Add(this.gbRelatorios);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadAssinaturaRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Assinatura dos Relatórios";
            this.Load += new System.EventHandler(this.frmCadAssinaturaRelatorio_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadAssinaturaRelatorio_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.gbRelatorios.ResumeLayout(false);
            this.gbRelatorios.PerformLayout();
            this.gbAssinaturas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAssinatura)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnCancelar;
        private System.Windows.Forms.GroupBox gbRelatorios;
        private System.Windows.Forms.ListBox lstRelatorios;
        private System.Windows.Forms.TextBox txtFiltroRelatorio;
        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.GroupBox gbAssinaturas;
        private System.Windows.Forms.DataGridView gridAssinatura;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_ordem;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_funcionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nu_matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_funcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_inicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dt_fim;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblRelatorio;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
    }
}
