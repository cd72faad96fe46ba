namespace Contabilis
{
    partial class frmParametrosPatrimonio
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
            this.chkDepreciaPatrimonio = new System.Windows.Forms.CheckBox();
            this.chkResidualDepreciacao = new System.Windows.Forms.CheckBox();
            this.chkTomboAutomatico = new System.Windows.Forms.CheckBox();
            this.chkTomboUGSuperior = new System.Windows.Forms.CheckBox();
            this.chkDataEntrada = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.gbParametros.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbParametros
            // 
            this.gbParametros.Location = new System.Drawing.Point(12, 10);
            this.gbParametros.Controls.Add(this.chkDepreciaPatrimonio);
            this.gbParametros.Controls.Add(this.chkResidualDepreciacao);
            this.gbParametros.Controls.Add(this.chkTomboAutomatico);
            this.gbParametros.Controls.Add(this.chkTomboUGSuperior);
            this.gbParametros.Controls.Add(this.chkDataEntrada);
            this.gbParametros.Size = new System.Drawing.Size(356, 148);
            this.gbParametros.Text = "Patrimônio";
            this.gbParametros.Name = "gbParametros";
            // 
            // chkDepreciaPatrimonio
            // 
            this.chkDepreciaPatrimonio.AutoSize = true;
            this.chkDepreciaPatrimonio.Location = new System.Drawing.Point(14, 22);
            this.chkDepreciaPatrimonio.Text = "Depreciar os bens do patrimônio";
            this.chkDepreciaPatrimonio.Name = "chkDepreciaPatrimonio";
            // 
            // chkResidualDepreciacao
            // 
            this.chkResidualDepreciacao.AutoSize = true;
            this.chkResidualDepreciacao.Location = new System.Drawing.Point(14, 46);
            this.chkResidualDepreciacao.Text = "Depreciar sobre o valor menos o residual";
            this.chkResidualDepreciacao.Name = "chkResidualDepreciacao";
            // 
            // chkTomboAutomatico
            // 
            this.chkTomboAutomatico.AutoSize = true;
            this.chkTomboAutomatico.Location = new System.Drawing.Point(14, 70);
            this.chkTomboAutomatico.Text = "Numerar o tombo automaticamente";
            this.chkTomboAutomatico.Name = "chkTomboAutomatico";
            // 
            // chkTomboUGSuperior
            // 
            this.chkTomboUGSuperior.AutoSize = true;
            this.chkTomboUGSuperior.Location = new System.Drawing.Point(14, 94);
            this.chkTomboUGSuperior.Text = "Numerar o tombo pela unidade gestora superior";
            this.chkTomboUGSuperior.Name = "chkTomboUGSuperior";
            // 
            // chkDataEntrada
            // 
            this.chkDataEntrada.AutoSize = true;
            this.chkDataEntrada.Location = new System.Drawing.Point(14, 118);
            this.chkDataEntrada.Text = "Informar a data de entrada do bem";
            this.chkDataEntrada.Name = "chkDataEntrada";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(212, 168);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(293, 168);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Name = "btnCancelar";
            // 
            // frmParametrosPatrimonio
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancelar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 203);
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
            this.Name = "frmParametrosPatrimonio";
            this.Text = "Parâmetros do Patrimônio";
            this.Load += new System.EventHandler(this.frmParametrosPatrimonio_Load);
            this.gbParametros.ResumeLayout(false);
            this.gbParametros.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbParametros;
        private System.Windows.Forms.CheckBox chkDepreciaPatrimonio;
        private System.Windows.Forms.CheckBox chkResidualDepreciacao;
        private System.Windows.Forms.CheckBox chkTomboAutomatico;
        private System.Windows.Forms.CheckBox chkTomboUGSuperior;
        private System.Windows.Forms.CheckBox chkDataEntrada;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
