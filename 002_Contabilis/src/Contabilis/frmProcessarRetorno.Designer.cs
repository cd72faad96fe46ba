namespace Contabilis
{
    public partial class frmProcessarRetorno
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
            this.lblArquivo = new System.Windows.Forms.Label();
            this.txtArquivo = new System.Windows.Forms.TextBox();
            this.btnAbrir = new System.Windows.Forms.Button();
            this.lblNetbanking = new System.Windows.Forms.Label();
            this.gridRetorno = new System.Windows.Forms.DataGridView();
            this.sq_itemNetBanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nm_favorecido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vl_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dt_pagamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnProcessar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.openFileDialogRetorno = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gridRetorno)).BeginInit();
            this.SuspendLayout();
            // 
            // lblArquivo, txtArquivo, btnAbrir
            // 
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Location = new System.Drawing.Point(12, 15);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Text = "Arquivo de Retorno";
            this.txtArquivo.Location = new System.Drawing.Point(120, 12);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.ReadOnly = true;
            this.txtArquivo.Size = new System.Drawing.Size(420, 20);
            this.btnAbrir.Location = new System.Drawing.Point(546, 10);
            this.btnAbrir.Name = "btnAbrir";
            this.btnAbrir.Size = new System.Drawing.Size(90, 23);
            this.btnAbrir.Text = "Abrir...";
            this.btnAbrir.Click += new System.EventHandler(this.btnAbrir_Click);
            this.lblNetbanking.Location = new System.Drawing.Point(12, 40);
            this.lblNetbanking.Name = "lblNetbanking";
            this.lblNetbanking.Size = new System.Drawing.Size(624, 18);
            // 
            // gridRetorno
            // 
            this.gridRetorno.AllowUserToAddRows = false;
            this.gridRetorno.AllowUserToDeleteRows = false;
            this.gridRetorno.BackgroundColor = System.Drawing.Color.White;
            this.gridRetorno.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sq_itemNetBanking, this.nm_favorecido, this.vl_pagamento, this.dt_pagamento, this.situacao});
            this.gridRetorno.Location = new System.Drawing.Point(12, 62);
            this.gridRetorno.Name = "gridRetorno";
            this.gridRetorno.ReadOnly = true;
            this.gridRetorno.RowHeadersVisible = false;
            this.gridRetorno.Size = new System.Drawing.Size(624, 280);
            this.sq_itemNetBanking.DataPropertyName = "sq_itemNetBanking";
            this.sq_itemNetBanking.HeaderText = "Item";
            this.sq_itemNetBanking.Name = "sq_itemNetBanking";
            this.sq_itemNetBanking.Width = 45;
            this.nm_favorecido.DataPropertyName = "nm_favorecido";
            this.nm_favorecido.HeaderText = "Favorecido";
            this.nm_favorecido.Name = "nm_favorecido";
            this.nm_favorecido.Width = 220;
            this.vl_pagamento.DataPropertyName = "vl_pagamento";
            this.vl_pagamento.DefaultCellStyle.Format = "N2";
            this.vl_pagamento.HeaderText = "Valor";
            this.vl_pagamento.Name = "vl_pagamento";
            this.vl_pagamento.Width = 90;
            this.dt_pagamento.DataPropertyName = "dt_pagamento";
            this.dt_pagamento.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.dt_pagamento.HeaderText = "Pagamento";
            this.dt_pagamento.Name = "dt_pagamento";
            this.dt_pagamento.Width = 80;
            this.situacao.DataPropertyName = "situacao";
            this.situacao.HeaderText = "Situação";
            this.situacao.Name = "situacao";
            this.situacao.Width = 170;
            // 
            // btnProcessar, btnFechar
            // 
            this.btnProcessar.Enabled = false;
            this.btnProcessar.Location = new System.Drawing.Point(440, 350);
            this.btnProcessar.Name = "btnProcessar";
            this.btnProcessar.Size = new System.Drawing.Size(100, 25);
            this.btnProcessar.Text = "Processar";
            this.btnProcessar.Click += new System.EventHandler(this.btnProcessar_Click);
            this.btnFechar.Location = new System.Drawing.Point(546, 350);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 25);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.openFileDialogRetorno.Filter = "Arquivo de retorno (*.txt;*.ret)|*.txt;*.ret|Todos os arquivos|*.*";
            this.openFileDialogRetorno.Title = "Arquivo de Retorno da Ordem Bancária";
            // 
            // frmProcessarRetorno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 386);
            this.Controls.Add(this.lblArquivo);
            this.Controls.Add(this.txtArquivo);
            this.Controls.Add(this.btnAbrir);
            this.Controls.Add(this.lblNetbanking);
            this.Controls.Add(this.gridRetorno);
            this.Controls.Add(this.btnProcessar);
            this.Controls.Add(this.btnFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmProcessarRetorno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Processar Arquivo de Retorno (Ordem Bancária)";
            ((System.ComponentModel.ISupportInitialize)(this.gridRetorno)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblArquivo;
        private System.Windows.Forms.TextBox txtArquivo;
        private System.Windows.Forms.Button btnAbrir;
        private System.Windows.Forms.Label lblNetbanking;
        private System.Windows.Forms.DataGridView gridRetorno;
        private System.Windows.Forms.DataGridViewTextBoxColumn sq_itemNetBanking;
        private System.Windows.Forms.DataGridViewTextBoxColumn nm_favorecido;
        private System.Windows.Forms.DataGridViewTextBoxColumn vl_pagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt_pagamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao;
        private System.Windows.Forms.Button btnProcessar;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.OpenFileDialog openFileDialogRetorno;
    }
}
