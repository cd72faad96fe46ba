namespace Contabilis
{
    partial class frmCadRelacaoRelatorio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadRelacaoRelatorio));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNova = new System.Windows.Forms.ToolStripButton();
            this.btnGravar = new System.Windows.Forms.ToolStripButton();
            this.btnExcluir = new System.Windows.Forms.ToolStripButton();
            this.gbRelacoes = new System.Windows.Forms.GroupBox();
            this.gridRelacoes = new System.Windows.Forms.DataGridView();
            this.col_nm_relacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ds_view = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbRelacao = new System.Windows.Forms.GroupBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblView = new System.Windows.Forms.Label();
            this.cbbView = new System.Windows.Forms.ComboBox();
            this.lblOrientacao = new System.Windows.Forms.Label();
            this.cbbOrientacao = new System.Windows.Forms.ComboBox();
            this.gridColunas = new System.Windows.Forms.DataGridView();
            this.col_fl_exibir = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_headerText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_columnWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsMensagem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsContador = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnTopo.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.gbRelacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelacoes)).BeginInit();
            this.gbRelacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridColunas)).BeginInit();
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
            this.lblTitulo.Location = new System.Drawing.Point(610, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Relações dos Relatórios";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNova,
            this.btnGravar,
            this.btnExcluir});
            this.toolStrip.Location = new System.Drawing.Point(0, 30);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(820, 25);
            // 
            // btnNova
            // 
            this.btnNova.Name = "btnNova";
            this.btnNova.Text = "Nova";
            this.btnNova.Click += new System.EventHandler(this.btnNova_Click);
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
            // gbRelacoes
            // 
            this.gbRelacoes.Controls.Add(this.gridRelacoes);
            this.gbRelacoes.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbRelacoes.Location = new System.Drawing.Point(0, 55);
            this.gbRelacoes.Name = "gbRelacoes";
            this.gbRelacoes.Size = new System.Drawing.Size(300, 371);
            this.gbRelacoes.Text = "Relações gravadas (duplo clique abre)";
            // 
            // gridRelacoes
            // 
            this.gridRelacoes.AllowUserToAddRows = false;
            this.gridRelacoes.AllowUserToDeleteRows = false;
            this.gridRelacoes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRelacoes.BackgroundColor = System.Drawing.Color.White;
            this.gridRelacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_nm_relacao,
            this.col_ds_view});
            this.gridRelacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRelacoes.MultiSelect = false;
            this.gridRelacoes.Name = "gridRelacoes";
            this.gridRelacoes.ReadOnly = true;
            this.gridRelacoes.RowHeadersVisible = false;
            this.gridRelacoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRelacoes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRelacoes_CellDoubleClick);
            // 
            // col_nm_relacao
            // 
            this.col_nm_relacao.DataPropertyName = "nm_relacao";
            this.col_nm_relacao.HeaderText = "Relação";
            this.col_nm_relacao.Name = "col_nm_relacao";
            // 
            // col_ds_view
            // 
            this.col_ds_view.DataPropertyName = "ds_view";
            this.col_ds_view.HeaderText = "Visão";
            this.col_ds_view.Name = "col_ds_view";
            // 
            // gbRelacao
            // 
            this.gbRelacao.Controls.Add(this.gridColunas);
            this.gbRelacao.Controls.Add(this.cbbOrientacao);
            this.gbRelacao.Controls.Add(this.lblOrientacao);
            this.gbRelacao.Controls.Add(this.cbbView);
            this.gbRelacao.Controls.Add(this.lblView);
            this.gbRelacao.Controls.Add(this.txtNome);
            this.gbRelacao.Controls.Add(this.lblNome);
            this.gbRelacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRelacao.Location = new System.Drawing.Point(300, 55);
            this.gbRelacao.Name = "gbRelacao";
            this.gbRelacao.Size = new System.Drawing.Size(520, 371);
            this.gbRelacao.Text = "Relação";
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
            this.txtNome.Location = new System.Drawing.Point(80, 21);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(425, 20);
            this.txtNome.TabIndex = 0;
            // 
            // lblView
            // 
            this.lblView.AutoSize = true;
            this.lblView.Location = new System.Drawing.Point(10, 51);
            this.lblView.Name = "lblView";
            this.lblView.Text = "Visão:";
            // 
            // cbbView
            // 
            this.cbbView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbView.Location = new System.Drawing.Point(80, 48);
            this.cbbView.Name = "cbbView";
            this.cbbView.Size = new System.Drawing.Size(220, 21);
            this.cbbView.TabIndex = 1;
            this.cbbView.SelectionChangeCommitted += new System.EventHandler(this.cbbView_SelectionChangeCommitted);
            // 
            // lblOrientacao
            // 
            this.lblOrientacao.AutoSize = true;
            this.lblOrientacao.Location = new System.Drawing.Point(310, 51);
            this.lblOrientacao.Name = "lblOrientacao";
            this.lblOrientacao.Text = "Página:";
            // 
            // cbbOrientacao
            // 
            this.cbbOrientacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOrientacao.Items.AddRange(new object[] {
            "Retrato",
            "Paisagem"});
            this.cbbOrientacao.Location = new System.Drawing.Point(360, 48);
            this.cbbOrientacao.Name = "cbbOrientacao";
            this.cbbOrientacao.Size = new System.Drawing.Size(145, 21);
            this.cbbOrientacao.TabIndex = 2;
            // 
            // gridColunas
            // 
            this.gridColunas.AllowUserToAddRows = false;
            this.gridColunas.AllowUserToDeleteRows = false;
            this.gridColunas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridColunas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridColunas.BackgroundColor = System.Drawing.Color.White;
            this.gridColunas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_fl_exibir,
            this.col_columnName,
            this.col_headerText,
            this.col_columnWidth});
            this.gridColunas.Location = new System.Drawing.Point(10, 78);
            this.gridColunas.Name = "gridColunas";
            this.gridColunas.RowHeadersVisible = false;
            this.gridColunas.Size = new System.Drawing.Size(495, 283);
            this.gridColunas.TabIndex = 3;
            // 
            // col_fl_exibir
            // 
            this.col_fl_exibir.DataPropertyName = "fl_exibir";
            this.col_fl_exibir.FillWeight = 30F;
            this.col_fl_exibir.HeaderText = "Exibir";
            this.col_fl_exibir.Name = "col_fl_exibir";
            // 
            // col_columnName
            // 
            this.col_columnName.DataPropertyName = "columnName";
            this.col_columnName.HeaderText = "Coluna";
            this.col_columnName.Name = "col_columnName";
            this.col_columnName.ReadOnly = true;
            // 
            // col_headerText
            // 
            this.col_headerText.DataPropertyName = "headerText";
            this.col_headerText.HeaderText = "Título";
            this.col_headerText.Name = "col_headerText";
            // 
            // col_columnWidth
            // 
            this.col_columnWidth.DataPropertyName = "columnWidth";
            this.col_columnWidth.FillWeight = 40F;
            this.col_columnWidth.HeaderText = "Largura";
            this.col_columnWidth.Name = "col_columnWidth";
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
            this.tsMensagem.Text = "Nova relação";
            // 
            // tsContador
            // 
            this.tsContador.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsContador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsContador.Name = "tsContador";
            this.tsContador.Text = "Relação(ões)";
            // 
            // frmCadRelacaoRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 450);
            this.Controls.Add(this.gbRelacao);
            this.Controls.Add(this.gbRelacoes);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadRelacaoRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relações dos Relatórios";
            this.Load += new System.EventHandler(this.frmCadRelacaoRelatorio_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCadRelacaoRelatorio_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.gbRelacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRelacoes)).EndInit();
            this.gbRelacao.ResumeLayout(false);
            this.gbRelacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridColunas)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNova;
        private System.Windows.Forms.ToolStripButton btnGravar;
        private System.Windows.Forms.ToolStripButton btnExcluir;
        private System.Windows.Forms.GroupBox gbRelacoes;
        private System.Windows.Forms.DataGridView gridRelacoes;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nm_relacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ds_view;
        private System.Windows.Forms.GroupBox gbRelacao;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblView;
        private System.Windows.Forms.ComboBox cbbView;
        private System.Windows.Forms.Label lblOrientacao;
        private System.Windows.Forms.ComboBox cbbOrientacao;
        private System.Windows.Forms.DataGridView gridColunas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_fl_exibir;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_headerText;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_columnWidth;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsMensagem;
        private System.Windows.Forms.ToolStripStatusLabel tsContador;
    }
}
