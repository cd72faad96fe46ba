namespace Contabilis
{
    partial class frmEncerramentoAno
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

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEncerramentoAno));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblInformativo = new System.Windows.Forms.Label();
            this.gridCheckList = new System.Windows.Forms.DataGridView();
            this.btnCheckList = new System.Windows.Forms.Button();
            this.btnDetalhar = new System.Windows.Forms.Button();
            this.btnGerar = new System.Windows.Forms.Button();
            this.lblLancamentos = new System.Windows.Forms.Label();
            this.gridLancamentos = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLancamentos)).BeginInit();
            this.pnTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(600, 39);
            this.pnTopo.TabIndex = 0;
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Encerramento do Exercício";
            // 
            // lblInformativo
            // 
            this.lblInformativo.Text = "Os saldos das variações patrimoniais (classes 3 e 4) são encerrados contra a conta de resultado do exercício (2.3.7.1.1) e o exercício fica encerrado.";
            this.lblInformativo.ForeColor = System.Drawing.Color.Navy;
            this.lblInformativo.Location = new System.Drawing.Point(12, 46);
            this.lblInformativo.Name = "lblInformativo";
            this.lblInformativo.Size = new System.Drawing.Size(576, 30);
            // 
            // gridCheckList
            // 
            this.gridCheckList.AllowUserToAddRows = false;
            this.gridCheckList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheckList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheckList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCheckList.ReadOnly = true;
            this.gridCheckList.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gridCheckList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheckList_CellEnter);
            this.gridCheckList.Location = new System.Drawing.Point(12, 80);
            this.gridCheckList.Name = "gridCheckList";
            this.gridCheckList.Size = new System.Drawing.Size(576, 150);
            this.gridCheckList.TabIndex = 1;
            // 
            // btnCheckList
            // 
            this.btnCheckList.Text = "CheckList";
            this.btnCheckList.UseVisualStyleBackColor = true;
            this.btnCheckList.Click += new System.EventHandler(this.btnCheckList_Click);
            this.btnCheckList.Location = new System.Drawing.Point(12, 236);
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Size = new System.Drawing.Size(90, 26);
            this.btnCheckList.TabIndex = 2;
            // 
            // btnDetalhar
            // 
            this.btnDetalhar.Text = "Detalhar";
            this.btnDetalhar.UseVisualStyleBackColor = true;
            this.btnDetalhar.Click += new System.EventHandler(this.btnDetalhar_Click);
            this.btnDetalhar.Location = new System.Drawing.Point(108, 236);
            this.btnDetalhar.Name = "btnDetalhar";
            this.btnDetalhar.Size = new System.Drawing.Size(90, 26);
            this.btnDetalhar.TabIndex = 3;
            // 
            // btnGerar
            // 
            this.btnGerar.Text = "Gerar";
            this.btnGerar.UseVisualStyleBackColor = true;
            this.btnGerar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            this.btnGerar.Location = new System.Drawing.Point(498, 236);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(90, 26);
            this.btnGerar.TabIndex = 4;
            // 
            // lblLancamentos
            // 
            this.lblLancamentos.Text = "Lançamentos de encerramento";
            this.lblLancamentos.AutoSize = true;
            this.lblLancamentos.ForeColor = System.Drawing.Color.Navy;
            this.lblLancamentos.Location = new System.Drawing.Point(12, 270);
            this.lblLancamentos.Name = "lblLancamentos";
            // 
            // gridLancamentos
            // 
            this.gridLancamentos.AllowUserToAddRows = false;
            this.gridLancamentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridLancamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLancamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLancamentos.ReadOnly = true;
            this.gridLancamentos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gridLancamentos.Location = new System.Drawing.Point(12, 288);
            this.gridLancamentos.Name = "gridLancamentos";
            this.gridLancamentos.Size = new System.Drawing.Size(576, 170);
            this.gridLancamentos.TabIndex = 5;
            // 
            // frmEncerramentoAno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(600, 470);
            this.Controls.Add(this.gridLancamentos);
            this.Controls.Add(this.lblLancamentos);
            this.Controls.Add(this.btnGerar);
            this.Controls.Add(this.btnDetalhar);
            this.Controls.Add(this.btnCheckList);
            this.Controls.Add(this.gridCheckList);
            this.Controls.Add(this.lblInformativo);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmEncerramentoAno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Encerramento do Exercício";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEncerramentoAno_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheckList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLancamentos)).EndInit();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblInformativo;
        private System.Windows.Forms.DataGridView gridCheckList;
        private System.Windows.Forms.Button btnCheckList;
        private System.Windows.Forms.Button btnDetalhar;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.Label lblLancamentos;
        private System.Windows.Forms.DataGridView gridLancamentos;
    }
}
