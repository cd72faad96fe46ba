namespace Contabilis
{
    public partial class frmMsgLiq
    {
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.CheckBox chkImprimirEmpenho;
        private System.Windows.Forms.Button btnSim;
        private System.Windows.Forms.Button btnNao;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblMensagem = new System.Windows.Forms.Label();
            this.chkImprimirEmpenho = new System.Windows.Forms.CheckBox();
            this.btnSim = new System.Windows.Forms.Button();
            this.btnNao = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(12, 9);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(360, 40);
            this.lblMensagem.TabIndex = 0;
            // 
            // chkImprimirEmpenho
            // 
            this.chkImprimirEmpenho.AutoSize = true;
            this.chkImprimirEmpenho.Location = new System.Drawing.Point(12, 56);
            this.chkImprimirEmpenho.Name = "chkImprimirEmpenho";
            this.chkImprimirEmpenho.Size = new System.Drawing.Size(160, 17);
            this.chkImprimirEmpenho.TabIndex = 1;
            this.chkImprimirEmpenho.Text = "Imprimir também o empenho";
            this.chkImprimirEmpenho.UseVisualStyleBackColor = true;
            // 
            // btnSim
            // 
            this.btnSim.Location = new System.Drawing.Point(216, 84);
            this.btnSim.Name = "btnSim";
            this.btnSim.Size = new System.Drawing.Size(75, 23);
            this.btnSim.TabIndex = 2;
            this.btnSim.Text = "Sim";
            this.btnSim.UseVisualStyleBackColor = true;
            this.btnSim.Click += new System.EventHandler(this.btnSim_Click);
            // 
            // btnNao
            // 
            this.btnNao.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNao.Location = new System.Drawing.Point(297, 84);
            this.btnNao.Name = "btnNao";
            this.btnNao.Size = new System.Drawing.Size(75, 23);
            this.btnNao.TabIndex = 3;
            this.btnNao.Text = "Não";
            this.btnNao.UseVisualStyleBackColor = true;
            this.btnNao.Click += new System.EventHandler(this.btnNao_Click);
            // 
            // frmMsgLiq
            // 
            this.AcceptButton = this.btnSim;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNao;
            this.ClientSize = new System.Drawing.Size(384, 118);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.chkImprimirEmpenho);
            this.Controls.Add(this.btnSim);
            this.Controls.Add(this.btnNao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMsgLiq";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Impressão de Liquidação";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
