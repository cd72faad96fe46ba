namespace Contabilis
{
    partial class frmAprovacaoSDProgresso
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAprovacaoSDProgresso));
            this.lblSolicitacao = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblSolicitacao
            // 
            this.lblSolicitacao.Location = new System.Drawing.Point(12, 14);
            this.lblSolicitacao.AutoSize = true;
            this.lblSolicitacao.TabIndex = 0;
            this.lblSolicitacao.Text = "Solicitação";
            this.lblSolicitacao.Name = "lblSolicitacao";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 40);
            this.progressBar.Size = new System.Drawing.Size(354, 22);
            this.progressBar.TabIndex = 1;
            this.progressBar.Minimum = 0;
            this.progressBar.Name = "progressBar";
            // 
            // frmAprovacaoSDProgresso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 90);
            this.Controls.Add(this.lblSolicitacao);
            this.Controls.Add(this.progressBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.ControlBox = false;
            this.Name = "frmAprovacaoSDProgresso";
            this.Text = "Aprovando Solicitações de Despesa";
            this.Shown += new System.EventHandler(this.frmAprovacaoSDProgresso_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSolicitacao;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
