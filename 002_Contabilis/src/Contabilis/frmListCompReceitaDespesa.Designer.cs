namespace Contabilis
{
    partial class frmListCompReceitaDespesa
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
            System.Windows.Forms.DataGridViewCellStyle valorStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridComparativo = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ANO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RECEITA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESPESA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIFERENCA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFechar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.gridComparativo)).BeginInit();
            this.SuspendLayout();
            // 
            // valorStyle
            // 
            valorStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            valorStyle.Format = "N2";
            // 
            // gridComparativo
            // 
            this.gridComparativo.AllowUserToAddRows = false;
            this.gridComparativo.AllowUserToDeleteRows = false;
            this.gridComparativo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridComparativo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ANO,
            this.RECEITA,
            this.DESPESA,
            this.DIFERENCA});
            this.gridComparativo.Location = new System.Drawing.Point(12, 12);
            this.gridComparativo.Name = "gridComparativo";
            this.gridComparativo.ReadOnly = true;
            this.gridComparativo.RowHeadersVisible = false;
            this.gridComparativo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridComparativo.Size = new System.Drawing.Size(520, 200);
            this.gridComparativo.TabIndex = 0;
            // 
            // ANO
            // 
            this.ANO.DataPropertyName = "ANO";
            this.ANO.HeaderText = "Ano";
            this.ANO.Name = "ANO";
            this.ANO.ReadOnly = true;
            this.ANO.Width = 70;
            // 
            // RECEITA
            // 
            this.RECEITA.DataPropertyName = "RECEITA";
            this.RECEITA.DefaultCellStyle = valorStyle;
            this.RECEITA.HeaderText = "Receita Prevista";
            this.RECEITA.Name = "RECEITA";
            this.RECEITA.ReadOnly = true;
            this.RECEITA.Width = 145;
            // 
            // DESPESA
            // 
            this.DESPESA.DataPropertyName = "DESPESA";
            this.DESPESA.DefaultCellStyle = valorStyle;
            this.DESPESA.HeaderText = "Despesa Fixada";
            this.DESPESA.Name = "DESPESA";
            this.DESPESA.ReadOnly = true;
            this.DESPESA.Width = 145;
            // 
            // DIFERENCA
            // 
            this.DIFERENCA.DataPropertyName = "DIFERENCA";
            this.DIFERENCA.DefaultCellStyle = valorStyle;
            this.DIFERENCA.HeaderText = "Diferença";
            this.DIFERENCA.Name = "DIFERENCA";
            this.DIFERENCA.ReadOnly = true;
            this.DIFERENCA.Width = 145;
            // 
            // btnFechar
            // 
            this.btnFechar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFechar.Location = new System.Drawing.Point(457, 220);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmListCompReceitaDespesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(544, 255);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.gridComparativo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListCompReceitaDespesa";
            this.ShowInTaskbar = false;
            this.Text = "Comparativo Receita X Despesa";
            this.Load += new System.EventHandler(this.frmListCompReceitaDespesa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridComparativo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX gridComparativo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ANO;
        private System.Windows.Forms.DataGridViewTextBoxColumn RECEITA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESPESA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIFERENCA;
        private DevComponents.DotNetBar.ButtonX btnFechar;
    }
}
