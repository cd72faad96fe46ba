namespace Contabilis
{
    partial class frmMsgAlterarNuProcesso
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblNovoNumero = new System.Windows.Forms.Label();
            this.txtNovoNumero = new System.Windows.Forms.TextBox();
            this.btnSim = new DevComponents.DotNetBar.ButtonX();
            this.btnNao = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(12, 9);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(360, 45);
            this.lblMensagem.TabIndex = 0;
            // 
            // lblNovoNumero
            // 
            this.lblNovoNumero.AutoSize = true;
            this.lblNovoNumero.Location = new System.Drawing.Point(12, 65);
            this.lblNovoNumero.Name = "lblNovoNumero";
            this.lblNovoNumero.Size = new System.Drawing.Size(75, 13);
            this.lblNovoNumero.TabIndex = 1;
            this.lblNovoNumero.Text = "Novo Número:";
            // 
            // txtNovoNumero
            // 
            this.txtNovoNumero.Location = new System.Drawing.Point(100, 62);
            this.txtNovoNumero.Name = "txtNovoNumero";
            this.txtNovoNumero.Size = new System.Drawing.Size(120, 20);
            this.txtNovoNumero.TabIndex = 2;
            this.txtNovoNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNovoNumero_KeyPress);
            // 
            // btnSim
            // 
            this.btnSim.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSim.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSim.Location = new System.Drawing.Point(216, 96);
            this.btnSim.Name = "btnSim";
            this.btnSim.Size = new System.Drawing.Size(75, 23);
            this.btnSim.TabIndex = 3;
            this.btnSim.Text = "Sim";
            this.btnSim.Click += new System.EventHandler(this.btnSim_Click);
            // 
            // btnNao
            // 
            this.btnNao.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNao.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNao.Location = new System.Drawing.Point(297, 96);
            this.btnNao.Name = "btnNao";
            this.btnNao.Size = new System.Drawing.Size(75, 23);
            this.btnNao.TabIndex = 4;
            this.btnNao.Text = "Não";
            this.btnNao.Click += new System.EventHandler(this.btnNao_Click);
            // 
            // frmMsgAlterarNuProcesso
            // 
            this.AcceptButton = this.btnSim;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNao;
            this.ClientSize = new System.Drawing.Size(384, 131);
            this.Controls.Add(this.btnNao);
            this.Controls.Add(this.btnSim);
            this.Controls.Add(this.txtNovoNumero);
            this.Controls.Add(this.lblNovoNumero);
            this.Controls.Add(this.lblMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMsgAlterarNuProcesso";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alterar Número";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblNovoNumero;
        private System.Windows.Forms.TextBox txtNovoNumero;
        private DevComponents.DotNetBar.ButtonX btnSim;
        private DevComponents.DotNetBar.ButtonX btnNao;
    }
}
