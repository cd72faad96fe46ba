namespace Contabilis
{
    partial class frmRelatorioConfiguracao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioConfiguracao));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNovo = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.gbRelatorios = new System.Windows.Forms.GroupBox();
            this.gridRelatorios = new System.Windows.Forms.DataGridView();
            this.col_nm_relatorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbRelatorio = new System.Windows.Forms.GroupBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblTela = new System.Windows.Forms.Label();
            this.cbbTela = new System.Windows.Forms.ComboBox();
            this.lstModelos = new System.Windows.Forms.ListBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.gridItens = new System.Windows.Forms.DataGridView();
            this.col_sg_relatorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nm_classe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.gbRelatorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelatorios)).BeginInit();
            this.gbRelatorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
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
            this.lblTitulo.Location = new System.Drawing.Point(560, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Configuração dos Relatórios Dinâmicos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNovo,
            this.btnGravar,
            this.btnExcluir});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(820, 25);
            // 
            // btnNovo
            // 
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // gbRelatorios
            // 
            this.gbRelatorios.Controls.Add(this.gridRelatorios);
            this.gbRelatorios.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbRelatorios.Location = new System.Drawing.Point(0, 55);
            this.gbRelatorios.Name = "gbRelatorios";
            this.gbRelatorios.Size = new System.Drawing.Size(260, 371);
            this.gbRelatorios.Text = "Relatórios dinâmicos (duplo clique abre)";
            // 
            // gridRelatorios
            // 
            this.gridRelatorios.AllowUserToAddRows = false;
            this.gridRelatorios.AllowUserToDeleteRows = false;
            this.gridRelatorios.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRelatorios.BackgroundColor = System.Drawing.Color.White;
            this.gridRelatorios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_nm_relatorio});
            this.gridRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRelatorios.MultiSelect = false;
            this.gridRelatorios.Name = "gridRelatorios";
            this.gridRelatorios.ReadOnly = true;
            this.gridRelatorios.RowHeadersVisible = false;
            this.gridRelatorios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRelatorios.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRelatorios_CellDoubleClick);
            // 
            // col_nm_relatorio
            // 
            this.col_nm_relatorio.DataPropertyName = "nm_relatorio";
            this.col_nm_relatorio.HeaderText = "Relatório";
            this.col_nm_relatorio.Name = "col_nm_relatorio";
            // 
            // gbRelatorio
            // 
            this.gbRelatorio.Controls.Add(this.gridItens);
            this.gbRelatorio.Controls.Add(this.btnRemover);
            this.gbRelatorio.Controls.Add(this.btnAdicionar);
            this.gbRelatorio.Controls.Add(this.lstModelos);
            this.gbRelatorio.Controls.Add(this.cbbTela);
            this.gbRelatorio.Controls.Add(this.lblTela);
            this.gbRelatorio.Controls.Add(this.txtNome);
            this.gbRelatorio.Controls.Add(this.lblNome);
            this.gbRelatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRelatorio.Location = new System.Drawing.Point(260, 55);
            this.gbRelatorio.Name = "gbRelatorio";
            this.gbRelatorio.Size = new System.Drawing.Size(560, 371);
            this.gbRelatorio.Text = "Relatório dinâmico";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(10, 24);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(60, 21);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(488, 20);
            this.txtNome.TabIndex = 0;
            // 
            // lblTela
            // 
            this.lblTela.AutoSize = true;
            this.lblTela.Location = new System.Drawing.Point(10, 51);
            this.lblTela.Name = "lblTela";
            this.lblTela.Text = "Tela:";
            // 
            // cbbTela
            // 
            this.cbbTela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTela.Location = new System.Drawing.Point(60, 48);
            this.cbbTela.Name = "cbbTela";
            this.cbbTela.Size = new System.Drawing.Size(488, 21);
            this.cbbTela.TabIndex = 1;
            this.cbbTela.SelectionChangeCommitted += new System.EventHandler(this.cbbTela_SelectionChangeCommitted);
            // 
            // lstModelos
            // 
            this.lstModelos.Location = new System.Drawing.Point(10, 76);
            this.lstModelos.Name = "lstModelos";
            this.lstModelos.Size = new System.Drawing.Size(538, 108);
            this.lstModelos.TabIndex = 2;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(392, 188);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionar.TabIndex = 3;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(473, 188);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(75, 23);
            this.btnRemover.TabIndex = 4;
            this.btnRemover.Text = "Remover";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // gridItens
            // 
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.BackgroundColor = System.Drawing.Color.White;
            this.gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_sg_relatorio,
            this.col_nm_classe});
            this.gridItens.Location = new System.Drawing.Point(10, 216);
            this.gridItens.MultiSelect = false;
            this.gridItens.Name = "gridItens";
            this.gridItens.ReadOnly = true;
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItens.Size = new System.Drawing.Size(538, 145);
            this.gridItens.TabIndex = 5;
            // 
            // col_sg_relatorio
            // 
            this.col_sg_relatorio.DataPropertyName = "sg_relatorio";
            this.col_sg_relatorio.HeaderText = "Modelo";
            this.col_sg_relatorio.Name = "col_sg_relatorio";
            // 
            // col_nm_classe
            // 
            this.col_nm_classe.DataPropertyName = "nm_classe";
            this.col_nm_classe.HeaderText = "Tela";
            this.col_nm_classe.Name = "col_nm_classe";
            // 
            // statusStrip
            // 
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
            this.tsMensagem.Text = "Novo relatório dinâmico";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Relatório(s)";
            // 
            // frmRelatorioConfiguracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 450);
            this.Controls.Add(this.gbRelatorio);
            this.Controls.Add(this.gbRelatorios);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioConfiguracao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração dos Relatórios Dinâmicos";
            this.Load += new System.EventHandler(this.frmRelatorioConfiguracao_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioConfiguracao_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.gbRelatorios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRelatorios)).EndInit();
            this.gbRelatorio.ResumeLayout(false);
            this.gbRelatorio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNovo;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.GroupBox gbRelatorios;
        private System.Windows.Forms.DataGridView gridRelatorios;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_relatorio;
        private System.Windows.Forms.GroupBox gbRelatorio;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblTela;
        private System.Windows.Forms.ComboBox cbbTela;
        private System.Windows.Forms.ListBox lstModelos;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.DataGridView gridItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sg_relatorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_classe;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
    }
}
