namespace Contabilis
{
    partial class frmRelatorioFiscal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioFiscal));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.gbRelatorios = new System.Windows.Forms.GroupBox();
            this.rbBalancoOrcamentario = new System.Windows.Forms.RadioButton();
            this.rbReceitaCorrenteLiquida = new System.Windows.Forms.RadioButton();
            this.rbDespesaPessoal = new System.Windows.Forms.RadioButton();
            this.lblMes = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.pnTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(460, 39);
            this.pnTopo.TabIndex = 0;
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Relatórios Fiscais (LRF)";
            // 
            // gbRelatorios
            // 
            this.gbRelatorios.Text = "Relatórios";
            this.gbRelatorios.Location = new System.Drawing.Point(12, 48);
            this.gbRelatorios.Name = "gbRelatorios";
            this.gbRelatorios.Size = new System.Drawing.Size(436, 112);
            this.gbRelatorios.TabIndex = 1;
            // 
            // rbBalancoOrcamentario
            // 
            this.gbRelatorios.Controls.Add(this.rbBalancoOrcamentario);
            this.rbBalancoOrcamentario.Text = "RREO - Anexo I - Balanço Orçamentário";
            this.rbBalancoOrcamentario.AutoSize = true;
            this.rbBalancoOrcamentario.UseVisualStyleBackColor = true;
            this.rbBalancoOrcamentario.Tag = "relanexoXIIBalancoOrcamentario.frx";
            this.rbBalancoOrcamentario.Checked = true;
            this.rbBalancoOrcamentario.Location = new System.Drawing.Point(14, 22);
            this.rbBalancoOrcamentario.Name = "rbBalancoOrcamentario";
            this.rbBalancoOrcamentario.TabIndex = 2;
            // 
            // rbReceitaCorrenteLiquida
            // 
            this.gbRelatorios.Controls.Add(this.rbReceitaCorrenteLiquida);
            this.rbReceitaCorrenteLiquida.Text = "RREO - Anexo III - Receita Corrente Líquida";
            this.rbReceitaCorrenteLiquida.AutoSize = true;
            this.rbReceitaCorrenteLiquida.UseVisualStyleBackColor = true;
            this.rbReceitaCorrenteLiquida.Tag = "relReceitaCorrenteLiquida.frx";
            this.rbReceitaCorrenteLiquida.Location = new System.Drawing.Point(14, 46);
            this.rbReceitaCorrenteLiquida.Name = "rbReceitaCorrenteLiquida";
            this.rbReceitaCorrenteLiquida.TabIndex = 3;
            // 
            // rbDespesaPessoal
            // 
            this.gbRelatorios.Controls.Add(this.rbDespesaPessoal);
            this.rbDespesaPessoal.Text = "RGF - Anexo I - Despesa com Pessoal";
            this.rbDespesaPessoal.AutoSize = true;
            this.rbDespesaPessoal.UseVisualStyleBackColor = true;
            this.rbDespesaPessoal.Tag = "relRGFDespesaPessoal.frx";
            this.rbDespesaPessoal.Location = new System.Drawing.Point(14, 70);
            this.rbDespesaPessoal.Name = "rbDespesaPessoal";
            this.rbDespesaPessoal.TabIndex = 4;
            // 
            // lblMes
            // 
            this.lblMes.Text = "Mês";
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(12, 176);
            this.lblMes.Name = "lblMes";
            // 
            // cbbMes
            // 
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.Location = new System.Drawing.Point(50, 172);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(130, 21);
            this.cbbMes.TabIndex = 4;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.btnImprimir.Location = new System.Drawing.Point(292, 172);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 26);
            this.btnImprimir.TabIndex = 5;
            // 
            // btnFechar
            // 
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.Location = new System.Drawing.Point(373, 172);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 6;
            // 
            // frmRelatorioFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(460, 212);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.cbbMes);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.gbRelatorios);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioFiscal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatórios Fiscais (LRF)";
            this.Load += new System.EventHandler(this.frmRelatorioFiscal_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioFiscal_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.GroupBox gbRelatorios;
        private System.Windows.Forms.RadioButton rbBalancoOrcamentario;
        private System.Windows.Forms.RadioButton rbReceitaCorrenteLiquida;
        private System.Windows.Forms.RadioButton rbDespesaPessoal;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnFechar;
    }
}
