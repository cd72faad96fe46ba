namespace Contabilis
{
    partial class frmRelatorioCronograma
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioCronograma));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabRelatorios = new System.Windows.Forms.TabControl();
            this.tabRelatorioCronograma = new System.Windows.Forms.TabPage();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.rbCronDesemFinPeriodo = new System.Windows.Forms.RadioButton();
            this.rbCronDesemOrcPeriodo = new System.Windows.Forms.RadioButton();
            this.rbPosiDesnbFinMensal = new System.Windows.Forms.RadioButton();
            this.rbPosiDesnbOrcMensal = new System.Windows.Forms.RadioButton();
            this.rbDesemFinMensal = new System.Windows.Forms.RadioButton();
            this.rbDesemOrcMensal = new System.Windows.Forms.RadioButton();
            this.rbRelatorio1 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.lblRelatorio = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.rbQuadroCotaOrc = new System.Windows.Forms.RadioButton();
            this.rbQuadroCotaFinan = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.pnTopo.SuspendLayout();
            this.tabRelatorios.SuspendLayout();
            this.tabRelatorioCronograma.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(628, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(443, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(182, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Relatórios Cronograma";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabRelatorios
            // 
            this.tabRelatorios.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabRelatorios.Controls.Add(this.tabRelatorioCronograma);
            this.tabRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRelatorios.Location = new System.Drawing.Point(0, 30);
            this.tabRelatorios.Name = "tabRelatorios";
            this.tabRelatorios.SelectedIndex = 0;
            this.tabRelatorios.Size = new System.Drawing.Size(628, 406);
            this.tabRelatorios.TabIndex = 0;
            this.tabRelatorios.TabStop = false;
            // 
            // tabRelatorioCronograma
            // 
            this.tabRelatorioCronograma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRelatorioCronograma.Controls.Add(this.radioButton3);
            this.tabRelatorioCronograma.Controls.Add(this.rbQuadroCotaFinan);
            this.tabRelatorioCronograma.Controls.Add(this.rbQuadroCotaOrc);
            this.tabRelatorioCronograma.Controls.Add(this.radioButton2);
            this.tabRelatorioCronograma.Controls.Add(this.radioButton1);
            this.tabRelatorioCronograma.Controls.Add(this.rbCronDesemFinPeriodo);
            this.tabRelatorioCronograma.Controls.Add(this.rbCronDesemOrcPeriodo);
            this.tabRelatorioCronograma.Controls.Add(this.rbPosiDesnbFinMensal);
            this.tabRelatorioCronograma.Controls.Add(this.rbPosiDesnbOrcMensal);
            this.tabRelatorioCronograma.Controls.Add(this.rbDesemFinMensal);
            this.tabRelatorioCronograma.Controls.Add(this.rbDesemOrcMensal);
            this.tabRelatorioCronograma.Controls.Add(this.rbRelatorio1);
            this.tabRelatorioCronograma.Controls.Add(this.panel1);
            this.tabRelatorioCronograma.Location = new System.Drawing.Point(4, 25);
            this.tabRelatorioCronograma.Name = "tabRelatorioCronograma";
            this.tabRelatorioCronograma.Padding = new System.Windows.Forms.Padding(3);
            this.tabRelatorioCronograma.Size = new System.Drawing.Size(620, 377);
            this.tabRelatorioCronograma.TabIndex = 0;
            this.tabRelatorioCronograma.Text = "Relatórios";
            this.tabRelatorioCronograma.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 42);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(221, 17);
            this.radioButton2.TabIndex = 109;
            this.radioButton2.Tag = "relPosicaoCronogramaFinanceiroReceitaMensal.frx";
            this.radioButton2.Text = "Posição da Programação Receita Mensal";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 222);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(102, 17);
            this.radioButton1.TabIndex = 108;
            this.radioButton1.Tag = "relRemanejamentoCronogramaDespesa.frx";
            this.radioButton1.Text = "Remanejamento";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // rbCronDesemFinPeriodo
            // 
            this.rbCronDesemFinPeriodo.AutoSize = true;
            this.rbCronDesemFinPeriodo.Location = new System.Drawing.Point(6, 202);
            this.rbCronDesemFinPeriodo.Name = "rbCronDesemFinPeriodo";
            this.rbCronDesemFinPeriodo.Size = new System.Drawing.Size(256, 17);
            this.rbCronDesemFinPeriodo.TabIndex = 107;
            this.rbCronDesemFinPeriodo.Tag = "relPosicaoCronogramaDespesaPeriodo.frx";
            this.rbCronDesemFinPeriodo.Text = "Posição da Cota Financeira - Bi,Tri, Quadrimestre";
            this.rbCronDesemFinPeriodo.UseVisualStyleBackColor = true;
            // 
            // rbCronDesemOrcPeriodo
            // 
            this.rbCronDesemOrcPeriodo.AutoSize = true;
            this.rbCronDesemOrcPeriodo.Location = new System.Drawing.Point(6, 182);
            this.rbCronDesemOrcPeriodo.Name = "rbCronDesemOrcPeriodo";
            this.rbCronDesemOrcPeriodo.Size = new System.Drawing.Size(270, 17);
            this.rbCronDesemOrcPeriodo.TabIndex = 106;
            this.rbCronDesemOrcPeriodo.Tag = "relPosicaoCronogramaDespesaPeriodo.frx";
            this.rbCronDesemOrcPeriodo.Text = "Posição da Cota Orçamentária - Bi,Tri, Quadrimestre";
            this.rbCronDesemOrcPeriodo.UseVisualStyleBackColor = true;
            // 
            // rbPosiDesnbFinMensal
            // 
            this.rbPosiDesnbFinMensal.AutoSize = true;
            this.rbPosiDesnbFinMensal.Location = new System.Drawing.Point(6, 162);
            this.rbPosiDesnbFinMensal.Name = "rbPosiDesnbFinMensal";
            this.rbPosiDesnbFinMensal.Size = new System.Drawing.Size(192, 17);
            this.rbPosiDesnbFinMensal.TabIndex = 105;
            this.rbPosiDesnbFinMensal.Tag = "relPosicaoCronogramaDespesaMensal.frx";
            this.rbPosiDesnbFinMensal.Text = "Posição da Cota Financeira Mensal";
            this.rbPosiDesnbFinMensal.UseVisualStyleBackColor = true;
            // 
            // rbPosiDesnbOrcMensal
            // 
            this.rbPosiDesnbOrcMensal.AutoSize = true;
            this.rbPosiDesnbOrcMensal.Location = new System.Drawing.Point(6, 142);
            this.rbPosiDesnbOrcMensal.Name = "rbPosiDesnbOrcMensal";
            this.rbPosiDesnbOrcMensal.Size = new System.Drawing.Size(206, 17);
            this.rbPosiDesnbOrcMensal.TabIndex = 104;
            this.rbPosiDesnbOrcMensal.Tag = "relPosicaoCronogramaDespesaMensal.frx";
            this.rbPosiDesnbOrcMensal.Text = "Posição da Cota Orçamentária Mensal";
            this.rbPosiDesnbOrcMensal.UseVisualStyleBackColor = true;
            // 
            // rbDesemFinMensal
            // 
            this.rbDesemFinMensal.AutoSize = true;
            this.rbDesemFinMensal.Location = new System.Drawing.Point(6, 82);
            this.rbDesemFinMensal.Name = "rbDesemFinMensal";
            this.rbDesemFinMensal.Size = new System.Drawing.Size(136, 17);
            this.rbDesemFinMensal.TabIndex = 104;
            this.rbDesemFinMensal.Tag = "relCronogramaFinanceiroDespesaMensal.frx";
            this.rbDesemFinMensal.Text = "Cota Financeira Mensal";
            this.rbDesemFinMensal.UseVisualStyleBackColor = true;
            // 
            // rbDesemOrcMensal
            // 
            this.rbDesemOrcMensal.AutoSize = true;
            this.rbDesemOrcMensal.Location = new System.Drawing.Point(6, 62);
            this.rbDesemOrcMensal.Name = "rbDesemOrcMensal";
            this.rbDesemOrcMensal.Size = new System.Drawing.Size(150, 17);
            this.rbDesemOrcMensal.TabIndex = 104;
            this.rbDesemOrcMensal.Tag = "relCronogramaFinanceiroDespesaMensal.frx";
            this.rbDesemOrcMensal.Text = "Cota Orçamentária Mensal";
            this.rbDesemOrcMensal.UseVisualStyleBackColor = true;
            // 
            // rbRelatorio1
            // 
            this.rbRelatorio1.AutoSize = true;
            this.rbRelatorio1.Checked = true;
            this.rbRelatorio1.Location = new System.Drawing.Point(6, 2);
            this.rbRelatorio1.Name = "rbRelatorio1";
            this.rbRelatorio1.Size = new System.Drawing.Size(165, 17);
            this.rbRelatorio1.TabIndex = 104;
            this.rbRelatorio1.TabStop = true;
            this.rbRelatorio1.Tag = "relCronogramaFinanceiroReceitaMensal.frx";
            this.rbRelatorio1.Text = "Programação Receita Mensal";
            this.rbRelatorio1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbbAno);
            this.panel1.Controls.Add(this.btnFiltrar);
            this.panel1.Controls.Add(this.lblRelatorio);
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 307);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(612, 65);
            this.panel1.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(463, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 109;
            this.label1.Text = "Informe o Ano";
            // 
            // cbbAno
            // 
            this.cbbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(539, 3);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(66, 21);
            this.cbbAno.TabIndex = 108;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Enabled = false;
            this.btnFiltrar.Image = global::Contabilis.Properties.Resources.btnFiltrar;
            this.btnFiltrar.Location = new System.Drawing.Point(511, 26);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(96, 35);
            this.btnFiltrar.TabIndex = 103;
            this.btnFiltrar.TabStop = false;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // lblRelatorio
            // 
            this.lblRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelatorio.ForeColor = System.Drawing.Color.DarkRed;
            this.lblRelatorio.Location = new System.Drawing.Point(6, 9);
            this.lblRelatorio.Name = "lblRelatorio";
            this.lblRelatorio.Size = new System.Drawing.Size(308, 26);
            this.lblRelatorio.TabIndex = 32;
            this.lblRelatorio.Text = "label1";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimirMaior;
            this.btnImprimir.Location = new System.Drawing.Point(411, 26);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(96, 35);
            this.btnImprimir.TabIndex = 31;
            this.btnImprimir.TabStop = false;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // rbQuadroCotaOrc
            // 
            this.rbQuadroCotaOrc.AutoSize = true;
            this.rbQuadroCotaOrc.Location = new System.Drawing.Point(6, 102);
            this.rbQuadroCotaOrc.Name = "rbQuadroCotaOrc";
            this.rbQuadroCotaOrc.Size = new System.Drawing.Size(169, 17);
            this.rbQuadroCotaOrc.TabIndex = 110;
            this.rbQuadroCotaOrc.Tag = "relQuadroCronogramaFinanceiroDespesa.frx";
            this.rbQuadroCotaOrc.Text = "Quadro da Cota Orçamentária ";
            this.rbQuadroCotaOrc.UseVisualStyleBackColor = true;
            // 
            // rbQuadroCotaFinan
            // 
            this.rbQuadroCotaFinan.AutoSize = true;
            this.rbQuadroCotaFinan.Location = new System.Drawing.Point(6, 122);
            this.rbQuadroCotaFinan.Name = "rbQuadroCotaFinan";
            this.rbQuadroCotaFinan.Size = new System.Drawing.Size(152, 17);
            this.rbQuadroCotaFinan.TabIndex = 111;
            this.rbQuadroCotaFinan.Tag = "relQuadroCronogramaFinanceiroDespesa.frx";
            this.rbQuadroCotaFinan.Text = "Quadro da Cota Financeira";
            this.rbQuadroCotaFinan.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 22);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(181, 17);
            this.radioButton3.TabIndex = 112;
            this.radioButton3.Tag = "relQuadroCronogramaReceita.frx";
            this.radioButton3.Text = "Quadro da Programação Receita";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // frmRelatorioCronograma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(628, 436);
            this.Controls.Add(this.tabRelatorios);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioCronograma";
            this.ShowInTaskbar = false;
            this.Text = "Relatórios Cronograma";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRelatorioCronograma_FormClosing);
            this.Load += new System.EventHandler(this.frmRelatorioCronograma_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioCronograma_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.tabRelatorios.ResumeLayout(false);
            this.tabRelatorioCronograma.ResumeLayout(false);
            this.tabRelatorioCronograma.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.TabControl tabRelatorios;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabRelatorioCronograma;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblRelatorio;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.RadioButton rbRelatorio1;
        private System.Windows.Forms.RadioButton rbDesemOrcMensal;
        private System.Windows.Forms.RadioButton rbPosiDesnbOrcMensal;
        private System.Windows.Forms.RadioButton rbDesemFinMensal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.RadioButton rbPosiDesnbFinMensal;
        private System.Windows.Forms.RadioButton rbCronDesemOrcPeriodo;
        private System.Windows.Forms.RadioButton rbCronDesemFinPeriodo;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton rbQuadroCotaOrc;
        private System.Windows.Forms.RadioButton rbQuadroCotaFinan;
        private System.Windows.Forms.RadioButton radioButton3;
    }
}
