namespace Contabilis
{
    partial class frmRelatorioLDO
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioLDO));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblInformativo = new System.Windows.Forms.Label();
            this.lblAno = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.lblResultado = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.grpRelatorios = new System.Windows.Forms.GroupBox();
            this.rdEvolucao = new System.Windows.Forms.RadioButton();
            this.rdMemoriaCalculo = new System.Windows.Forms.RadioButton();
            this.rdMemoriaCalculoFonte = new System.Windows.Forms.RadioButton();
            this.lblRelatorio = new System.Windows.Forms.Label();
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
            this.pnTopo.Size = new System.Drawing.Size(520, 39);
            this.pnTopo.TabIndex = 0;
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 11);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Relatórios da LDO";
            // 
            // lblInformativo
            // 
            this.lblInformativo.Text = "Escolha a LDO e o relatório a imprimir.";
            this.lblInformativo.ForeColor = System.Drawing.Color.Navy;
            this.lblInformativo.Location = new System.Drawing.Point(12, 48);
            this.lblInformativo.Name = "lblInformativo";
            this.lblInformativo.Size = new System.Drawing.Size(496, 30);
            // 
            // lblAno
            // 
            this.lblAno.AutoSize = true;
            this.lblAno.Location = new System.Drawing.Point(12, 88);
            this.lblAno.Name = "lblAno";
            this.lblAno.Text = "LDO";
            // 
            // cbbAno
            // 
            this.cbbAno.Location = new System.Drawing.Point(12, 104);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(100, 21);
            this.cbbAno.TabIndex = 1;
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // grpRelatorios
            // 
            this.grpRelatorios.Location = new System.Drawing.Point(12, 132);
            this.grpRelatorios.Name = "grpRelatorios";
            this.grpRelatorios.Size = new System.Drawing.Size(496, 90);
            this.grpRelatorios.Text = "Relatórios";
            this.rdEvolucao.AutoSize = true;
            this.rdEvolucao.Location = new System.Drawing.Point(10, 20);
            this.rdEvolucao.Name = "rdEvolucao";
            this.rdEvolucao.Tag = "relLdoDemonstrativoEvolucaoReceitaDespesa.frx";
            this.rdEvolucao.Text = "Demonstrativo da Evolução da Receita e da Despesa";
            this.rdEvolucao.Click += new System.EventHandler(this.radio_Click);
            this.grpRelatorios.Controls.Add(this.rdEvolucao);
            this.rdMemoriaCalculo.AutoSize = true;
            this.rdMemoriaCalculo.Location = new System.Drawing.Point(10, 42);
            this.rdMemoriaCalculo.Name = "rdMemoriaCalculo";
            this.rdMemoriaCalculo.Tag = "relLdoMemoriaCalculoReceita.frx";
            this.rdMemoriaCalculo.Text = "Estudo de Estimativa da Receita (por elemento)";
            this.rdMemoriaCalculo.Click += new System.EventHandler(this.radio_Click);
            this.grpRelatorios.Controls.Add(this.rdMemoriaCalculo);
            this.rdMemoriaCalculoFonte.AutoSize = true;
            this.rdMemoriaCalculoFonte.Location = new System.Drawing.Point(10, 64);
            this.rdMemoriaCalculoFonte.Name = "rdMemoriaCalculoFonte";
            this.rdMemoriaCalculoFonte.Tag = "relLdoMemoriaCalculoReceita.frx";
            this.rdMemoriaCalculoFonte.Text = "Estudo de Estimativa da Receita (por fonte)";
            this.rdMemoriaCalculoFonte.Click += new System.EventHandler(this.radio_Click);
            this.grpRelatorios.Controls.Add(this.rdMemoriaCalculoFonte);
            this.lblRelatorio.AutoSize = true;
            this.lblRelatorio.ForeColor = System.Drawing.Color.Navy;
            this.lblRelatorio.Location = new System.Drawing.Point(130, 106);
            this.lblRelatorio.Name = "lblRelatorio";
            this.lblRelatorio.Text = "";
            // 
            // lblResultado
            // 
            this.lblResultado.Text = "";
            this.lblResultado.AutoSize = true;
            this.lblResultado.Location = new System.Drawing.Point(12, 226);
            this.lblResultado.Name = "lblResultado";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.btnImprimir.Location = new System.Drawing.Point(352, 252);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 26);
            this.btnImprimir.TabIndex = 2;
            // 
            // btnFechar
            // 
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            this.btnFechar.Location = new System.Drawing.Point(433, 252);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 26);
            this.btnFechar.TabIndex = 3;
            // 
            // frmRelatorioLDO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(520, 290);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.grpRelatorios);
            this.Controls.Add(this.lblRelatorio);
            this.Controls.Add(this.cbbAno);
            this.Controls.Add(this.lblAno);
            this.Controls.Add(this.lblInformativo);
            this.Controls.Add(this.pnTopo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioLDO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatórios da LDO";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioLDO_KeyUp);
            this.Load += new System.EventHandler(this.frmRelatorioLDO_Load);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblInformativo;
        private System.Windows.Forms.Label lblAno;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.GroupBox grpRelatorios;
        private System.Windows.Forms.RadioButton rdEvolucao;
        private System.Windows.Forms.RadioButton rdMemoriaCalculo;
        private System.Windows.Forms.RadioButton rdMemoriaCalculoFonte;
        private System.Windows.Forms.Label lblRelatorio;
    }
}
