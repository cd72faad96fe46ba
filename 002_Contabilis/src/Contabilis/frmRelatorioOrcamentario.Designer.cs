namespace Contabilis
{
    partial class frmRelatorioOrcamentario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioOrcamentario));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabRelatorios = new System.Windows.Forms.TabControl();
            this.tabRelatorio = new System.Windows.Forms.TabPage();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbAno = new System.Windows.Forms.ComboBox();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.lblRelatorio = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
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
            this.pnTopo.Size = new System.Drawing.Size(752, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(575, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Relatórios Orçamento";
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
            this.tabRelatorios.Size = new System.Drawing.Size(752, 473);
            this.tabRelatorios.TabIndex = 3;
            this.tabRelatorios.TabStop = false;
            // 
            // tabRelatorio
            // 
            this.tabRelatorio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRelatorio.Controls.Add(this.radioButton32);
            this.tabRelatorio.Controls.Add(this.radioButton31);
            this.tabRelatorio.Controls.Add(this.radioButton30);
            this.tabRelatorio.Controls.Add(this.radioButton29);
            this.tabRelatorio.Controls.Add(this.radioButton28);
            this.tabRelatorio.Controls.Add(this.radioButton34);
            this.tabRelatorio.Controls.Add(this.radioButton33);
            this.tabRelatorio.Controls.Add(this.radioButton27);
            this.tabRelatorio.Controls.Add(this.radioButton26);
            this.tabRelatorio.Controls.Add(this.radioButton25);
            this.tabRelatorio.Controls.Add(this.radioButton24);
            this.tabRelatorio.Controls.Add(this.radioButton23);
            this.tabRelatorio.Controls.Add(this.radioButton22);
            this.tabRelatorio.Controls.Add(this.radioButton21);
            this.tabRelatorio.Controls.Add(this.radioButton20);
            this.tabRelatorio.Controls.Add(this.radioButton19);
            this.tabRelatorio.Controls.Add(this.radioButton18);
            this.tabRelatorio.Controls.Add(this.radioButton17);
            this.tabRelatorio.Controls.Add(this.radioButton16);
            this.tabRelatorio.Controls.Add(this.radioButton11);
            this.tabRelatorio.Controls.Add(this.radioButton6);
            this.tabRelatorio.Controls.Add(this.radioButton9);
            this.tabRelatorio.Controls.Add(this.panel1);
            this.tabRelatorio.Controls.Add(this.radioButton8);
            this.tabRelatorio.Controls.Add(this.radioButton15);
            this.tabRelatorio.Controls.Add(this.radioButton7);
            this.tabRelatorio.Controls.Add(this.radioButton10);
            this.tabRelatorio.Controls.Add(this.radioButton14);
            this.tabRelatorio.Controls.Add(this.radioButton4);
            this.tabRelatorio.Controls.Add(this.radioButton5);
            this.tabRelatorio.Controls.Add(this.radioButton3);
            this.tabRelatorio.Controls.Add(this.radioButton1);
            this.tabRelatorio.Controls.Add(this.radioButton13);
            this.tabRelatorio.Controls.Add(this.radioButton12);
            this.tabRelatorio.Controls.Add(this.radioButton2);
            this.tabRelatorio.Location = new System.Drawing.Point(4, 25);
            this.tabRelatorio.Name = "tabRelatorio";
            this.tabRelatorio.Padding = new System.Windows.Forms.Padding(3);
            this.tabRelatorio.Size = new System.Drawing.Size(744, 444);
            this.tabRelatorio.TabIndex = 0;
            this.tabRelatorio.Text = "Relatórios";
            this.tabRelatorio.UseVisualStyleBackColor = true;
            // 
            // radioButton32
            // 
            this.radioButton32.AutoSize = true;
            this.radioButton32.Location = new System.Drawing.Point(433, 258);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(179, 17);
            this.radioButton32.TabIndex = 105;
            this.radioButton32.Tag = "relLdoMemoriaCalculoReceita.frx";
            this.radioButton32.Text = "Estudo de Estimativa da Receita";
            this.radioButton32.UseVisualStyleBackColor = true;
            // 
            // radioButton31
            // 
            this.radioButton31.AutoSize = true;
            this.radioButton31.Location = new System.Drawing.Point(433, 216);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(273, 17);
            this.radioButton31.TabIndex = 42;
            this.radioButton31.Tag = "relQddProposta.frx";
            this.radioButton31.Text = "QDD - Quadro Detalhamento da Despesa (Proposta)";
            this.radioButton31.UseVisualStyleBackColor = true;
            // 
            // radioButton30
            // 
            this.radioButton30.AutoSize = true;
            this.radioButton30.Location = new System.Drawing.Point(433, 132);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new System.Drawing.Size(97, 17);
            this.radioButton30.TabIndex = 40;
            this.radioButton30.Tag = "relResumoAcoes.frx";
            this.radioButton30.Text = "Resumo Ações";
            this.radioButton30.UseVisualStyleBackColor = true;
            // 
            // radioButton29
            // 
            this.radioButton29.AutoSize = true;
            this.radioButton29.Location = new System.Drawing.Point(433, 195);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(293, 17);
            this.radioButton29.TabIndex = 39;
            this.radioButton29.Tag = "relQddComDecreto.frx";
            this.radioButton29.Text = "QDD - Quadro Detalhamento da Despesa (Com Decreto)";
            this.radioButton29.UseVisualStyleBackColor = true;
            // 
            // radioButton28
            // 
            this.radioButton28.AutoSize = true;
            this.radioButton28.Location = new System.Drawing.Point(8, 174);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(316, 17);
            this.radioButton28.TabIndex = 38;
            this.radioButton28.Tag = "relAnexoVIProgramaTrabalhoCategoria.frx";
            this.radioButton28.Text = "V - Programa de Trabalho por Categoria Econômica (Anexo 6)";
            this.radioButton28.UseVisualStyleBackColor = true;
            // 
            // radioButton34
            // 
            this.radioButton34.AutoSize = true;
            this.radioButton34.Location = new System.Drawing.Point(433, 111);
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Size = new System.Drawing.Size(308, 17);
            this.radioButton34.TabIndex = 37;
            this.radioButton34.Tag = "";
            this.radioButton34.Text = "XVIII – Demonstrativo Compatibilidade de Metas LDO x LOA";
            this.radioButton34.UseVisualStyleBackColor = true;
            // 
            // radioButton33
            // 
            this.radioButton33.AutoSize = true;
            this.radioButton33.Location = new System.Drawing.Point(433, 90);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Size = new System.Drawing.Size(266, 17);
            this.radioButton33.TabIndex = 37;
            this.radioButton33.Tag = "relLdoDemonstrativoEvolucaoReceitaDespesa.frx";
            this.radioButton33.Text = "XVII – Demonstrativo Evolução Receita e Despesa";
            this.radioButton33.UseVisualStyleBackColor = true;
            // 
            // radioButton27
            // 
            this.radioButton27.AutoSize = true;
            this.radioButton27.Location = new System.Drawing.Point(433, 69);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(286, 17);
            this.radioButton27.TabIndex = 37;
            this.radioButton27.Tag = "relDemonstrativoDespesaPessoal.frx";
            this.radioButton27.Text = "XVI – Demonstrativo Despesa com Pessoal e Encargos";
            this.radioButton27.UseVisualStyleBackColor = true;
            // 
            // radioButton26
            // 
            this.radioButton26.AutoSize = true;
            this.radioButton26.Location = new System.Drawing.Point(433, 48);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(200, 17);
            this.radioButton26.TabIndex = 36;
            this.radioButton26.Tag = "relDemonstrativoAplicacaoRecursosSaude.frx";
            this.radioButton26.Text = "XV – Aplicação de Recursos - Saúde";
            this.radioButton26.UseVisualStyleBackColor = true;
            // 
            // radioButton25
            // 
            this.radioButton25.AutoSize = true;
            this.radioButton25.Location = new System.Drawing.Point(433, 27);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(308, 17);
            this.radioButton25.TabIndex = 35;
            this.radioButton25.Tag = "relDemonstrativoRecursosFundebProfissionaisMde.frx";
            this.radioButton25.Text = "XIV – Aplic. de Recursos Fundeb Profissionais do Magistério";
            this.radioButton25.UseVisualStyleBackColor = true;
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(433, 6);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(281, 17);
            this.radioButton24.TabIndex = 34;
            this.radioButton24.Tag = "relDemonstrativoAplicacaoRecursosEnsinoBasico.frx";
            this.radioButton24.Text = "XIII – Demonstrativo de Aplicação de Recursos - MDE";
            this.radioButton24.UseVisualStyleBackColor = true;
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(8, 342);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(254, 17);
            this.radioButton23.TabIndex = 33;
            this.radioButton23.Tag = "relQuadroMetasRecursosPrograma.frx";
            this.radioButton23.Text = "XII – Quadro de Metas e Recursos por Programa";
            this.radioButton23.UseVisualStyleBackColor = true;
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(8, 258);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(140, 17);
            this.radioButton22.TabIndex = 12;
            this.radioButton22.Tag = "relAnexoIXDespesa.frx";
            this.radioButton22.Text = "VIII - Despesa (Anexo 9)";
            this.radioButton22.UseVisualStyleBackColor = true;
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(8, 132);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(372, 17);
            this.radioButton21.TabIndex = 7;
            this.radioButton21.Tag = "relAnexoIINatDespesaRecursoConsolidacao.frx";
            this.radioButton21.Text = "IV - Despesa - Categoria Econômica por Recurso Consolidação (Anexo 2)";
            this.radioButton21.UseVisualStyleBackColor = true;
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(8, 111);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(305, 17);
            this.radioButton20.TabIndex = 6;
            this.radioButton20.Tag = "relAnexoIINatDespesaRecurso.frx";
            this.radioButton20.Text = "IV - Despesa - Categoria Econômica por Recurso (Anexo 2)";
            this.radioButton20.UseVisualStyleBackColor = true;
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(433, 321);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(144, 17);
            this.radioButton19.TabIndex = 21;
            this.radioButton19.Tag = "relReceitaSegundoOrigem.frx";
            this.radioButton19.Text = "Receita Segundo Origem";
            this.radioButton19.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(433, 342);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(165, 17);
            this.radioButton18.TabIndex = 22;
            this.radioButton18.Tag = "relLOA.frx";
            this.radioButton18.Text = "LOA - Lei Orçamentária Anual";
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(433, 300);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(207, 17);
            this.radioButton17.TabIndex = 20;
            this.radioButton17.Tag = "relDespesaFixadaPorFonte.frx";
            this.radioButton17.Text = "Despesa Fixada por Fonte de Recurso";
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(8, 300);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(194, 17);
            this.radioButton16.TabIndex = 14;
            this.radioButton16.Tag = "relDespesaPorFonte.frx";
            this.radioButton16.Text = "X - Despesa por Fonte de Recursos";
            this.radioButton16.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(8, 321);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(287, 17);
            this.radioButton11.TabIndex = 15;
            this.radioButton11.Tag = "relReceitaDespesaPrevistaPorFonte.frx";
            this.radioButton11.Text = "XI - Receita e Despesa Prevista por Fonte de Recursos";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(8, 279);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(233, 17);
            this.radioButton6.TabIndex = 13;
            this.radioButton6.Tag = "relReceitaPrevistaPorFonte.frx";
            this.radioButton6.Text = "IX - Receita Prevista por Fonte de Recursos";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(8, 237);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(238, 17);
            this.radioButton9.TabIndex = 11;
            this.radioButton9.Tag = "relAnexoIXDespesaOrgaoFuncao.frx";
            this.radioButton9.Text = "VIII - Despesa por Órgão e Função (Anexo 9)";
            this.radioButton9.UseVisualStyleBackColor = true;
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
            this.panel1.Location = new System.Drawing.Point(3, 374);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 65);
            this.panel1.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(587, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 107;
            this.label1.Text = "Informe o Ano";
            // 
            // cbbAno
            // 
            this.cbbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAno.FormattingEnabled = true;
            this.cbbAno.Location = new System.Drawing.Point(663, 2);
            this.cbbAno.Name = "cbbAno";
            this.cbbAno.Size = new System.Drawing.Size(66, 21);
            this.cbbAno.TabIndex = 106;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Enabled = false;
            this.btnFiltrar.Image = global::Contabilis.Properties.Resources.btnFiltrar;
            this.btnFiltrar.Location = new System.Drawing.Point(633, 25);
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
            this.lblRelatorio.Location = new System.Drawing.Point(6, 5);
            this.lblRelatorio.Name = "lblRelatorio";
            this.lblRelatorio.Size = new System.Drawing.Size(361, 42);
            this.lblRelatorio.TabIndex = 32;
            this.lblRelatorio.Text = "label1";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimirMaior;
            this.btnImprimir.Location = new System.Drawing.Point(533, 25);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(96, 35);
            this.btnImprimir.TabIndex = 31;
            this.btnImprimir.TabStop = false;
            this.btnImprimir.Tag = "";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(8, 216);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(380, 17);
            this.radioButton8.TabIndex = 10;
            this.radioButton8.Tag = "relAnexoVIIIVinculoRecursos.frx";
            this.radioButton8.Text = "VII - Despesa por Função, SubF. e Prog. - Vinculo com Recursos (Anexo 8)";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(433, 279);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(226, 17);
            this.radioButton15.TabIndex = 19;
            this.radioButton15.Tag = "relAnexoDespesaFuncaoFonteRecurso.frx";
            this.radioButton15.Text = "Despesa por Função e Fonte de Recursos";
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Checked = true;
            this.radioButton7.Location = new System.Drawing.Point(8, 6);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(212, 17);
            this.radioButton7.TabIndex = 1;
            this.radioButton7.TabStop = true;
            this.radioButton7.Tag = "relSumarioGeral.frx";
            this.radioButton7.Text = "I - Sumário Geral da Receita e Despesa";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(433, 174);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(222, 17);
            this.radioButton10.TabIndex = 17;
            this.radioButton10.Tag = "relQdd.frx";
            this.radioButton10.Text = "QDD - Quadro Detalhamento da Despesa";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(8, 195);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(412, 17);
            this.radioButton14.TabIndex = 9;
            this.radioButton14.Tag = "relAnexoVIIProgTrabConsolidacao.frx";
            this.radioButton14.Text = "VI - Despesa por Função, SubF. e Prog. por Proj., Ativ. e Oper. Especial (Anexo 7)";
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(8, 153);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(194, 17);
            this.radioButton4.TabIndex = 8;
            this.radioButton4.Tag = "relAnexoVIProgramaTrabalho.frx";
            this.radioButton4.Text = "V - Programa de Trabalho (Anexo 6)";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(433, 237);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(184, 17);
            this.radioButton5.TabIndex = 18;
            this.radioButton5.Tag = "relQdr.frx";
            this.radioButton5.Text = "Quadro Detalhamento da Receita";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(433, 153);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(200, 17);
            this.radioButton3.TabIndex = 16;
            this.radioButton3.Tag = "relAnexoIVEspecificacaoDespesa.frx";
            this.radioButton3.Text = "Especificação da Despesa (Anexo 4)";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(8, 27);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(289, 17);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Tag = "relAnexoICatEconomica.frx";
            this.radioButton1.Text = "II - Receita e Despesa - Categoria Econômica (Anexo 1)";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(8, 90);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(311, 17);
            this.radioButton13.TabIndex = 5;
            this.radioButton13.Tag = "relAnexoIINatDespesaConsolidacao.frx";
            this.radioButton13.Text = "IV - Despesa - Categoria Econômica Consolidação (Anexo 2)";
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(8, 69);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(244, 17);
            this.radioButton12.TabIndex = 4;
            this.radioButton12.Tag = "relAnexoIINatDespesa.frx";
            this.radioButton12.Text = "IV - Despesa - Categoria Econômica (Anexo 2)";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(8, 48);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(238, 17);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Tag = "relAnexoIIResumoReceita.frx";
            this.radioButton2.Text = "III - Receita - Categoria Economica (Anexo 2)";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // frmRelatorioOrcamentario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(752, 503);
            this.Controls.Add(this.tabRelatorios);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioOrcamentario";
            this.ShowInTaskbar = false;
            this.Text = "Relatórios Orçamento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmRelatorioOrcamentario_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioOrcamentario_KeyUp);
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
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblRelatorio;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbAno;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.RadioButton radioButton25;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.RadioButton radioButton27;
        private System.Windows.Forms.RadioButton radioButton28;
        private System.Windows.Forms.RadioButton radioButton29;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.RadioButton radioButton32;
        private System.Windows.Forms.RadioButton radioButton34;
        private System.Windows.Forms.RadioButton radioButton33;
    }
}
