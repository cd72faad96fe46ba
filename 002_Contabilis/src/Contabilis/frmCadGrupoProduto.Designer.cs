namespace Contabilis
{
    partial class frmCadGrupoProduto
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.GroupBox gbGrupo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mskGrupo;
        private System.Windows.Forms.Button btnListGrupo;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.DataGridView gridProdutos;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cd_grupo;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblQuantidade;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Button btnCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadGrupoProduto));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.gbGrupo = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskGrupo = new System.Windows.Forms.MaskedTextBox();
            this.btnListGrupo = new System.Windows.Forms.Button();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.gridProdutos = new System.Windows.Forms.DataGridView();
            this.sq_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cd_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnGravar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnTopo.SuspendLayout();
            this.gbGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(520, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblTitulo.Location = new System.Drawing.Point(260, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(255, 22);
            this.lblTitulo.Text = "Migrar Produtos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbGrupo
            // 
            this.gbGrupo.Controls.Add(this.label1);
            this.gbGrupo.Controls.Add(this.mskGrupo);
            this.gbGrupo.Controls.Add(this.btnListGrupo);
            this.gbGrupo.Controls.Add(this.lblGrupo);
            this.gbGrupo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbGrupo.Name = "gbGrupo";
            this.gbGrupo.Size = new System.Drawing.Size(520, 50);
            this.gbGrupo.TabIndex = 1;
            this.gbGrupo.TabStop = false;
            this.gbGrupo.Text = "Novo grupo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Grupo:";
            // 
            // mskGrupo
            // 
            this.mskGrupo.Location = new System.Drawing.Point(52, 18);
            this.mskGrupo.Mask = "9999";
            this.mskGrupo.Name = "mskGrupo";
            this.mskGrupo.Size = new System.Drawing.Size(50, 20);
            this.mskGrupo.TabIndex = 0;
            this.mskGrupo.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mskGrupo.TextChanged += new System.EventHandler(this.mskGrupo_TextChanged);
            // 
            // btnListGrupo
            // 
            this.btnListGrupo.Image = global::Contabilis.Properties.Resources.btnList;
            this.btnListGrupo.Location = new System.Drawing.Point(106, 16);
            this.btnListGrupo.Name = "btnListGrupo";
            this.btnListGrupo.Size = new System.Drawing.Size(26, 24);
            this.btnListGrupo.TabIndex = 1;
            this.btnListGrupo.Click += new System.EventHandler(this.btnListGrupo_Click);
            // 
            // lblGrupo
            // 
            this.lblGrupo.Location = new System.Drawing.Point(138, 22);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(370, 16);
            // 
            // gridProdutos
            // 
            this.gridProdutos.AllowUserToAddRows = false;
            this.gridProdutos.AllowUserToDeleteRows = false;
            this.gridProdutos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridProdutos.BackgroundColor = System.Drawing.Color.White;
            this.gridProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_produto,
            this.nm_produto,
            this.cd_grupo});
            this.gridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProdutos.Name = "gridProdutos";
            this.gridProdutos.ReadOnly = true;
            this.gridProdutos.RowHeadersVisible = false;
            this.gridProdutos.TabIndex = 2;
            // 
            // sq_produto
            // 
            this.sq_produto.DataPropertyName = "sq_produto";
            this.sq_produto.FillWeight = 15F;
            this.sq_produto.HeaderText = "Código";
            this.sq_produto.Name = "sq_produto";
            // 
            // nm_produto
            // 
            this.nm_produto.DataPropertyName = "nm_produto";
            this.nm_produto.FillWeight = 65F;
            this.nm_produto.HeaderText = "Produto";
            this.nm_produto.Name = "nm_produto";
            // 
            // cd_grupo
            // 
            this.cd_grupo.DataPropertyName = "cd_grupo";
            this.cd_grupo.FillWeight = 20F;
            this.cd_grupo.HeaderText = "Grupo atual";
            this.cd_grupo.Name = "cd_grupo";
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lblQuantidade);
            this.pnBotoes.Controls.Add(this.progressBar);
            this.pnBotoes.Controls.Add(this.btnGravar);
            this.pnBotoes.Controls.Add(this.btnCancelar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(520, 36);
            this.pnBotoes.TabIndex = 3;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(8, 11);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(100, 16);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(110, 9);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(230, 18);
            // 
            // btnGravar
            // 
            this.btnGravar.Location = new System.Drawing.Point(354, 6);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(75, 24);
            this.btnGravar.TabIndex = 0;
            this.btnGravar.Text = "&Gravar";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(435, 6);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 24);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "&Cancelar";
            // 
            // frmCadGrupoProduto
            // 
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(520, 340);
            this.Controls.Add(this.gridProdutos);
            this.Controls.Add(this.gbGrupo);
            this.Controls.Add(this.pnTopo);
            this.Controls.Add(this.pnBotoes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCadGrupoProduto";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Migrar Produtos";
            this.Load += new System.EventHandler(this.frmCadGrupoProduto_Load);
            this.pnTopo.ResumeLayout(false);
            this.gbGrupo.ResumeLayout(false);
            this.gbGrupo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
