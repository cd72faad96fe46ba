namespace Contabilis
{
    partial class frmParametrosProcesso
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
            this.gbParametros = new System.Windows.Forms.GroupBox();
            this.chkDataHora = new System.Windows.Forms.CheckBox();
            this.chkRoteiro = new System.Windows.Forms.CheckBox();
            this.chkNumeracaoDiaria = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.gbParametros.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbParametros
            // 
            this.gbParametros.Controls.Add(this.chkDataHora);
            this.gbParametros.Controls.Add(this.chkRoteiro);
            this.gbParametros.Controls.Add(this.chkNumeracaoDiaria);
            this.gbParametros.Location = new System.Drawing.Point(12, 10);
            this.gbParametros.Size = new System.Drawing.Size(356, 100);
            this.gbParametros.Text = "Processo";
            this.gbParametros.Name = "gbParametros";
            // 
            // chkDataHora
            // 
            this.chkDataHora.AutoSize = true;
            this.chkDataHora.Location = new System.Drawing.Point(14, 22);
            this.chkDataHora.Text = "Registrar data e hora na abertura e na tramitação";
            this.chkDataHora.Name = "chkDataHora";
            // 
            // chkRoteiro
            // 
            this.chkRoteiro.AutoSize = true;
            this.chkRoteiro.Location = new System.Drawing.Point(14, 46);
            this.chkRoteiro.Text = "Tramitar pelo roteiro do tipo de solicitação";
            this.chkRoteiro.Name = "chkRoteiro";
            // 
            // chkNumeracaoDiaria
            // 
            this.chkNumeracaoDiaria.AutoSize = true;
            this.chkNumeracaoDiaria.Location = new System.Drawing.Point(14, 70);
            this.chkNumeracaoDiaria.Text = "Numeração diária dos processos";
            this.chkNumeracaoDiaria.Name = "chkNumeracaoDiaria";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(212, 120);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(293, 120);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Name = "btnCancelar";
            // 
            // frmParametrosProcesso
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 155);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.ShowIcon = false;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Controls.Add(this.gbParametros);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmParametrosProcesso";
            this.Text = "Parâmetros do Processo";
            this.Load += new System.EventHandler(this.frmParametrosProcesso_Load);
            this.gbParametros.ResumeLayout(false);
            this.gbParametros.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbParametros;
        private System.Windows.Forms.CheckBox chkDataHora;
        private System.Windows.Forms.CheckBox chkRoteiro;
        private System.Windows.Forms.CheckBox chkNumeracaoDiaria;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
