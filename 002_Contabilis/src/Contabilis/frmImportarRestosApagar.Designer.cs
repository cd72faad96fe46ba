namespace Contabilis
{
    partial class frmImportarRestosApagar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportarRestosApagar));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblInformativo = new System.Windows.Forms.Label();
            this.lblExercicio = new System.Windows.Forms.Label();
            this.lblResultado = new System.Windows.Forms.Label();
            this.btnImportar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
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
            this.pnTopo.Size = new System.Drawing.Size(520, 39);
            this.pnTopo.TabIndex = 0;
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Importar Restos a Pagar do Exercício Anterior";
            // 
            // lblInformativo
            // 
            this.lblInformativo.Text = "Os empenhos do exercício anterior não pagos no seu fim são inscritos em restos a pagar: o liquidado e não pago como processado, o não liquidado como não processado.";
            this.lblInformativo.ForeColor = System.Drawing.Color.Navy;
            this.lblInformativo.Location = new System.Drawing.Point(12, 48);
            this.lblInformativo.Name = "lblInformativo";
            this.lblInformativo.Size = new System.Drawing.Size(496, 30);
            // 
            // lblExercicio
            // 
            this.lblExercicio.AutoSize = true;
            this.lblExercicio.Location = new System.Drawing.Point(12, 88);
            this.lblExercicio.Name = "lblExercicio";
            this.lblExercicio.Text = "";
            // 
            // lblResultado
            // 
            this.lblResultado.Text = "";
            this.lblResultado.AutoSize = true;
            this.lblResultado.Location = new System.Drawing.Point(12, 136);
            this.lblResultado.Name = "lblResultado";
            // 
            // btnImportar
            // 
            this.btnImportar.Text = "Importar";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            this.btnImportar.Location = new System.Drawing.Point(352, 162);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(75, 26);
            this.btnImportar.TabIndex = 3;
            // 
            // btnFechar
            // 
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.Location = new System.Drawing.Point(433, 162);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 4;
            // 
            // frmImportarRestosApagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(520, 200);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.lblExercicio);
            this.Controls.Add(this.lblInformativo);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmImportarRestosApagar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Restos a Pagar do Exercício Anterior";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmImportarRestosApagar_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblInformativo;
        private System.Windows.Forms.Label lblExercicio;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Button btnFechar;
    }
}
