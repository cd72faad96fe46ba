namespace Contabilis
{
    public partial class frmExportacaoProgresso
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblArquivo;
        private System.Windows.Forms.ProgressBar progressBar;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblArquivo = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Gerando arquivo:";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point(12, 30);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(400, 16);
            this.lblArquivo.TabIndex = 1;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 52);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(400, 20);
            this.progressBar.TabIndex = 2;
            // 
            // frmExportacaoProgresso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 86);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblArquivo);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmExportacaoProgresso";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exportação";
            this.Shown += new System.EventHandler(this.frmExportacaoProgresso_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
