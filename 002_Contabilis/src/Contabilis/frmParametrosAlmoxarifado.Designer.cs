namespace Contabilis
{
    partial class frmParametrosAlmoxarifado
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
            this.chkEmpenhoSemSaldo = new System.Windows.Forms.CheckBox();
            this.chkExibirProdutoSaldo = new System.Windows.Forms.CheckBox();
            this.chkRequisicaoFracionada = new System.Windows.Forms.CheckBox();
            this.chkItemInventarioZerado = new System.Windows.Forms.CheckBox();
            this.chkIntegracaoEmpenho = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.gbParametros.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbParametros
            // 
            this.gbParametros.Location = new System.Drawing.Point(12, 10);
            this.gbParametros.Controls.Add(this.chkEmpenhoSemSaldo);
            this.gbParametros.Controls.Add(this.chkExibirProdutoSaldo);
            this.gbParametros.Controls.Add(this.chkRequisicaoFracionada);
            this.gbParametros.Controls.Add(this.chkItemInventarioZerado);
            this.gbParametros.Controls.Add(this.chkIntegracaoEmpenho);
            this.gbParametros.Size = new System.Drawing.Size(356, 148);
            this.gbParametros.Text = "Almoxarifado";
            this.gbParametros.Name = "gbParametros";
            // 
            // chkEmpenhoSemSaldo
            // 
            this.chkEmpenhoSemSaldo.AutoSize = true;
            this.chkEmpenhoSemSaldo.Location = new System.Drawing.Point(14, 22);
            this.chkEmpenhoSemSaldo.Text = "Utilizar empenho sem saldo disponível";
            this.chkEmpenhoSemSaldo.Name = "chkEmpenhoSemSaldo";
            // 
            // chkExibirProdutoSaldo
            // 
            this.chkExibirProdutoSaldo.AutoSize = true;
            this.chkExibirProdutoSaldo.Location = new System.Drawing.Point(14, 46);
            this.chkExibirProdutoSaldo.Text = "Exibir na requisição só produtos com saldo em estoque";
            this.chkExibirProdutoSaldo.Name = "chkExibirProdutoSaldo";
            // 
            // chkRequisicaoFracionada
            // 
            this.chkRequisicaoFracionada.AutoSize = true;
            this.chkRequisicaoFracionada.Location = new System.Drawing.Point(14, 70);
            this.chkRequisicaoFracionada.Text = "Permitir requisição fracionada";
            this.chkRequisicaoFracionada.Name = "chkRequisicaoFracionada";
            // 
            // chkItemInventarioZerado
            // 
            this.chkItemInventarioZerado.AutoSize = true;
            this.chkItemInventarioZerado.Location = new System.Drawing.Point(14, 94);
            this.chkItemInventarioZerado.Text = "Permitir item de inventário com quantidade zero";
            this.chkItemInventarioZerado.Name = "chkItemInventarioZerado";
            // 
            // chkIntegracaoEmpenho
            // 
            this.chkIntegracaoEmpenho.AutoSize = true;
            this.chkIntegracaoEmpenho.Location = new System.Drawing.Point(14, 118);
            this.chkIntegracaoEmpenho.Text = "Integrar as entradas com o empenho";
            this.chkIntegracaoEmpenho.Name = "chkIntegracaoEmpenho";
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
            // frmParametrosAlmoxarifado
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
            this.Name = "frmParametrosAlmoxarifado";
            this.Text = "Parâmetros do Almoxarifado";
            this.Load += new System.EventHandler(this.frmParametrosAlmoxarifado_Load);
            this.gbParametros.ResumeLayout(false);
            this.gbParametros.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbParametros;
        private System.Windows.Forms.CheckBox chkEmpenhoSemSaldo;
        private System.Windows.Forms.CheckBox chkExibirProdutoSaldo;
        private System.Windows.Forms.CheckBox chkRequisicaoFracionada;
        private System.Windows.Forms.CheckBox chkItemInventarioZerado;
        private System.Windows.Forms.CheckBox chkIntegracaoEmpenho;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
