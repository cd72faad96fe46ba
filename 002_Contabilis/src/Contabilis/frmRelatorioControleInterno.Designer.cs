namespace Contabilis
{
    partial class frmRelatorioControleInterno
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioControleInterno));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabRelatorios = new System.Windows.Forms.TabControl();
            this.tabRelatorio = new System.Windows.Forms.TabPage();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton54 = new System.Windows.Forms.RadioButton();
            this.radioButton48 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton45 = new System.Windows.Forms.RadioButton();
            this.radioButton49 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.rbRelatorio1 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.lblRelatorio = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.pnTopo.SuspendLayout();
            this.tabRelatorios.SuspendLayout();
            this.tabRelatorio.SuspendLayout();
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
            this.label6.Location = new System.Drawing.Point(418, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(209, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Relatórios Controle Interno";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabRelatorios
            // 
            this.tabRelatorios.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabRelatorios.Controls.Add(this.tabRelatorio);
            this.tabRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRelatorios.Location = new System.Drawing.Point(0, 30);
            this.tabRelatorios.Name = "tabRelatorios";
            this.tabRelatorios.SelectedIndex = 0;
            this.tabRelatorios.Size = new System.Drawing.Size(628, 406);
            this.tabRelatorios.TabIndex = 0;
            this.tabRelatorios.TabStop = false;
            // 
            // tabRelatorio
            // 
            this.tabRelatorio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRelatorio.Controls.Add(this.radioButton14);
            this.tabRelatorio.Controls.Add(this.radioButton13);
            this.tabRelatorio.Controls.Add(this.radioButton11);
            this.tabRelatorio.Controls.Add(this.radioButton9);
            this.tabRelatorio.Controls.Add(this.radioButton6);
            this.tabRelatorio.Controls.Add(this.radioButton5);
            this.tabRelatorio.Controls.Add(this.radioButton10);
            this.tabRelatorio.Controls.Add(this.radioButton12);
            this.tabRelatorio.Controls.Add(this.radioButton4);
            this.tabRelatorio.Controls.Add(this.radioButton54);
            this.tabRelatorio.Controls.Add(this.radioButton48);
            this.tabRelatorio.Controls.Add(this.radioButton7);
            this.tabRelatorio.Controls.Add(this.radioButton3);
            this.tabRelatorio.Controls.Add(this.radioButton8);
            this.tabRelatorio.Controls.Add(this.radioButton45);
            this.tabRelatorio.Controls.Add(this.radioButton49);
            this.tabRelatorio.Controls.Add(this.radioButton2);
            this.tabRelatorio.Controls.Add(this.radioButton15);
            this.tabRelatorio.Controls.Add(this.radioButton1);
            this.tabRelatorio.Controls.Add(this.rbRelatorio1);
            this.tabRelatorio.Controls.Add(this.panel1);
            this.tabRelatorio.Location = new System.Drawing.Point(4, 25);
            this.tabRelatorio.Name = "tabRelatorio";
            this.tabRelatorio.Padding = new System.Windows.Forms.Padding(3);
            this.tabRelatorio.Size = new System.Drawing.Size(620, 377);
            this.tabRelatorio.TabIndex = 0;
            this.tabRelatorio.Text = "Relatórios";
            this.tabRelatorio.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(335, 102);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(194, 17);
            this.radioButton14.TabIndex = 118;
            this.radioButton14.Tag = "relFilaPagamento.frx";
            this.radioButton14.Text = "Pagamentos em Ordem Cronológica";
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(335, 62);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(256, 17);
            this.radioButton13.TabIndex = 117;
            this.radioButton13.Tag = "relDemonstrativoMovDividaAtiva.frx";
            this.radioButton13.Text = "Demonstrativo da Movimentação da Divida Ativa";
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(335, 42);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(258, 17);
            this.radioButton11.TabIndex = 116;
            this.radioButton11.Tag = "relControleMovBensPatrimoniais.frx";
            this.radioButton11.Text = "Controle da Movimentação dos Bens Patrimoniais";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(6, 82);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(306, 17);
            this.radioButton9.TabIndex = 115;
            this.radioButton9.Tag = "relDemonstrativoDespCategoriaAnalitico.frx";
            this.radioButton9.Text = "Despesa Orçamentária por Categoria Econômica - Analítico";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(335, 22);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(276, 17);
            this.radioButton6.TabIndex = 114;
            this.radioButton6.Tag = "relDemonsDespONGAnaliticoPorMes.frx";
            this.radioButton6.Text = "Despesa Anual Entidades s/ Fins Lucrativos Por Mês";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(335, 2);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(234, 17);
            this.radioButton5.TabIndex = 113;
            this.radioButton5.Tag = "relDemonsDespONGAnalitico.frx";
            this.radioButton5.Text = "Despesa Anual Entidades s/ Fins Lucrativos";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(6, 262);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(288, 17);
            this.radioButton10.TabIndex = 112;
            this.radioButton10.Tag = "relAplicacaoFundeb.frx";
            this.radioButton10.Text = "Demonstrativo da Aplicação dos Recursos do FUNDEB";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(6, 62);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(303, 17);
            this.radioButton12.TabIndex = 111;
            this.radioButton12.Tag = "relDemonstrativoDespCategoriaResumo.frx";
            this.radioButton12.Text = "Despesa Orçamentária por Categoria Econômica (Resumo)";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(6, 242);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(168, 17);
            this.radioButton4.TabIndex = 110;
            this.radioButton4.Tag = "relCertificadoControleInterno.frx";
            this.radioButton4.Text = "Certificado do Controle Interno";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton54
            // 
            this.radioButton54.AutoSize = true;
            this.radioButton54.Location = new System.Drawing.Point(6, 222);
            this.radioButton54.Name = "radioButton54";
            this.radioButton54.Size = new System.Drawing.Size(177, 17);
            this.radioButton54.TabIndex = 109;
            this.radioButton54.Tag = "relDemonstrativoRepasseSaude.frx";
            this.radioButton54.Text = "Demonstrativo Repasses Saúde";
            this.radioButton54.UseVisualStyleBackColor = true;
            // 
            // radioButton48
            // 
            this.radioButton48.AutoSize = true;
            this.radioButton48.Location = new System.Drawing.Point(6, 202);
            this.radioButton48.Name = "radioButton48";
            this.radioButton48.Size = new System.Drawing.Size(195, 17);
            this.radioButton48.TabIndex = 108;
            this.radioButton48.Tag = "relDemonstrativoRepasseEducacao.frx";
            this.radioButton48.Text = "Demonstrativo Repasses Educação";
            this.radioButton48.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(6, 122);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(198, 17);
            this.radioButton7.TabIndex = 107;
            this.radioButton7.Tag = "relDemonstrativoDespSubElementoResumo.frx";
            this.radioButton7.Text = "Despesa por Subelemento (Resumo)";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 102);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(150, 17);
            this.radioButton3.TabIndex = 107;
            this.radioButton3.Tag = "relDemonstrativoDespSubElemento.frx";
            this.radioButton3.Text = "Despesa por Subelemento";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(5, 182);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(249, 17);
            this.radioButton8.TabIndex = 106;
            this.radioButton8.Tag = "relSaldosProdutosEmpenhadosAlmoxarifado.frx";
            this.radioButton8.Text = "Saldo Produtos Empenhados Material Consumo";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton45
            // 
            this.radioButton45.AutoSize = true;
            this.radioButton45.Location = new System.Drawing.Point(6, 162);
            this.radioButton45.Name = "radioButton45";
            this.radioButton45.Size = new System.Drawing.Size(215, 17);
            this.radioButton45.TabIndex = 106;
            this.radioButton45.Tag = "relRelacaoEmpenhoLiquidacao.frx";
            this.radioButton45.Text = "Bens Mov e Imov / Mat Consumo Liquid";
            this.radioButton45.UseVisualStyleBackColor = true;
            // 
            // radioButton49
            // 
            this.radioButton49.AutoSize = true;
            this.radioButton49.Location = new System.Drawing.Point(6, 142);
            this.radioButton49.Name = "radioButton49";
            this.radioButton49.Size = new System.Drawing.Size(210, 17);
            this.radioButton49.TabIndex = 105;
            this.radioButton49.Tag = "relComparaNotasLiquidacaoAlmoxarifado.frx";
            this.radioButton49.Text = "Comparativo Liquidação x Almoxarifado";
            this.radioButton49.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 42);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(268, 17);
            this.radioButton2.TabIndex = 104;
            this.radioButton2.Tag = "relDemonstrativoDespesaOrcPorTipoResumo.frx";
            this.radioButton2.Text = "Despesa Pessoal, Custeio e Investimento (Resumo)";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 22);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(263, 17);
            this.radioButton1.TabIndex = 104;
            this.radioButton1.Tag = "relDemonstrativoDespesaOrcPorTipoPorUO.frx";
            this.radioButton1.Text = "Despesa Pessoal, Custeio e Investimento por U.O.";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // rbRelatorio1
            // 
            this.rbRelatorio1.AutoSize = true;
            this.rbRelatorio1.Checked = true;
            this.rbRelatorio1.Location = new System.Drawing.Point(6, 2);
            this.rbRelatorio1.Name = "rbRelatorio1";
            this.rbRelatorio1.Size = new System.Drawing.Size(220, 17);
            this.rbRelatorio1.TabIndex = 104;
            this.rbRelatorio1.TabStop = true;
            this.rbRelatorio1.Tag = "relDemonstrativoDespesaOrcPorTipo.frx";
            this.rbRelatorio1.Text = "Despesa Pessoal, Custeio e Investimento";
            this.rbRelatorio1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnFiltrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbbMes);
            this.panel1.Controls.Add(this.lblRelatorio);
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 307);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(612, 65);
            this.panel1.TabIndex = 32;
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
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(433, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Informe o Mês";
            // 
            // cbbMes
            // 
            this.cbbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMes.BackColor = System.Drawing.Color.White;
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(511, 2);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(95, 21);
            this.cbbMes.TabIndex = 51;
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
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(335, 82);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(206, 17);
            this.radioButton15.TabIndex = 104;
            this.radioButton15.Tag = "relFichaDotacao.frx";
            this.radioButton15.Text = "Ficha Diária de Dotação Orçamentária";
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // frmRelatorioControleInterno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(628, 436);
            this.Controls.Add(this.tabRelatorios);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioControleInterno";
            this.ShowInTaskbar = false;
            this.Text = "Relatórios Controle Interno";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmRelatorioControleInterno_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioControleInterno_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.tabRelatorios.ResumeLayout(false);
            this.tabRelatorio.ResumeLayout(false);
            this.tabRelatorio.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.TabControl tabRelatorios;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabRelatorio;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblRelatorio;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.RadioButton rbRelatorio1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton45;
        private System.Windows.Forms.RadioButton radioButton49;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton54;
        private System.Windows.Forms.RadioButton radioButton48;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton15;
    }
}
