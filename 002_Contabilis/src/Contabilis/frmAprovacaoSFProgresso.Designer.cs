namespace Contabilis
{
    partial class frmAprovacaoSFProgresso
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Windows Form

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblOperacao = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblItem = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblOperacao
            // 
            this.lblOperacao.Text = "Conferindo o saldo dos itens no empenho...";
            this.lblOperacao.AutoSize = true;
            this.lblOperacao.Location = new System.Drawing.Point(12, 10);
            this.lblOperacao.Name = "lblOperacao";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 30);
            this.progressBar.Size = new System.Drawing.Size(356, 18);
            this.progressBar.Name = "progressBar";
            // 
            // lblItem
            // 
            this.lblItem.Text = "";
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(12, 55);
            this.lblItem.Name = "lblItem";
            // 
            // frmAprovacaoSFProgresso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 80);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.ShowIcon = false;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Controls.Add(this.lblOperacao);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblItem);
            this.Name = "frmAprovacaoSFProgresso";
            this.Text = "Solicitação de Fornecimento";
            this.Shown += new System.EventHandler(this.frmAprovacaoSFProgresso_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblOperacao;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblItem;
    }
}
