namespace Contabilis
{
    partial class frmParametrizacaoTC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametrizacaoTC));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.chkNaoVinculadas = new System.Windows.Forms.CheckBox();
            this.gridContas = new System.Windows.Forms.DataGridView();
            this.btnGravar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridContas)).BeginInit();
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
            this.pnTopo.Size = new System.Drawing.Size(700, 39);
            this.pnTopo.TabIndex = 0;
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Parametrização do Plano de Contas com o Tribunal de Contas";
            // 
            // chkNaoVinculadas
            // 
            this.chkNaoVinculadas.Text = "Somente contas sem conta do TC";
            this.chkNaoVinculadas.AutoSize = true;
            this.chkNaoVinculadas.UseVisualStyleBackColor = true;
            this.chkNaoVinculadas.CheckedChanged += new System.EventHandler(this.chkNaoVinculadas_CheckedChanged);
            this.chkNaoVinculadas.Location = new System.Drawing.Point(12, 48);
            this.chkNaoVinculadas.Name = "chkNaoVinculadas";
            this.chkNaoVinculadas.TabIndex = 1;
            // 
            // gridContas
            // 
            this.gridContas.AllowUserToAddRows = false;
            this.gridContas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridContas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridContas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridContas.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gridContas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridContas_CellEndEdit);
            this.gridContas.Location = new System.Drawing.Point(12, 72);
            this.gridContas.Name = "gridContas";
            this.gridContas.Size = new System.Drawing.Size(676, 316);
            this.gridContas.TabIndex = 2;
            // 
            // btnGravar
            // 
            this.btnGravar.Text = "Gravar";
            this.btnGravar.UseVisualStyleBackColor = true;
            this.btnGravar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            this.btnGravar.Location = new System.Drawing.Point(532, 400);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(75, 26);
            this.btnGravar.TabIndex = 3;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(613, 400);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 4;
            // 
            // frmParametrizacaoTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(700, 440);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGravar);
            this.Controls.Add(this.gridContas);
            this.Controls.Add(this.chkNaoVinculadas);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmParametrizacaoTC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametrização do Plano de Contas com o Tribunal de Contas";
            this.Load += new System.EventHandler(this.frmParametrizacaoTC_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmParametrizacaoTC_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridContas)).EndInit();
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.CheckBox chkNaoVinculadas;
        private System.Windows.Forms.DataGridView gridContas;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
