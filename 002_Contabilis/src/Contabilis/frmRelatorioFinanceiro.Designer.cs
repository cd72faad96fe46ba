namespace Contabilis
{
    partial class frmRelatorioFinanceiro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioFinanceiro));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabRelatorios = new System.Windows.Forms.TabControl();
            this.tabRelatorio = new System.Windows.Forms.TabPage();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton93 = new System.Windows.Forms.RadioButton();
            this.radioButton85 = new System.Windows.Forms.RadioButton();
            this.radioButton72 = new System.Windows.Forms.RadioButton();
            this.radioButton69 = new System.Windows.Forms.RadioButton();
            this.radioButton60 = new System.Windows.Forms.RadioButton();
            this.radioButton96 = new System.Windows.Forms.RadioButton();
            this.radioButton45 = new System.Windows.Forms.RadioButton();
            this.radioButton54 = new System.Windows.Forms.RadioButton();
            this.radioButton67 = new System.Windows.Forms.RadioButton();
            this.radioButton44 = new System.Windows.Forms.RadioButton();
            this.radioButton41 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton48 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.rbContasAPagar = new System.Windows.Forms.RadioButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton53 = new System.Windows.Forms.RadioButton();
            this.radioButton51 = new System.Windows.Forms.RadioButton();
            this.radioButton50 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton70 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.lblRelatorio = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.pnTopo.SuspendLayout();
            this.tabRelatorios.SuspendLayout();
            this.tabRelatorio.SuspendLayout();
            this.tabPage1.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(694, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(516, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(177, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Relatórios Financeiros";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabRelatorios
            // 
            this.tabRelatorios.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabRelatorios.Controls.Add(this.tabRelatorio);
            this.tabRelatorios.Controls.Add(this.tabPage1);
            this.tabRelatorios.Location = new System.Drawing.Point(0, 30);
            this.tabRelatorios.Name = "tabRelatorios";
            this.tabRelatorios.SelectedIndex = 0;
            this.tabRelatorios.Size = new System.Drawing.Size(694, 359);
            this.tabRelatorios.TabIndex = 0;
            this.tabRelatorios.TabStop = false;
            this.tabRelatorios.SelectedIndexChanged += new System.EventHandler(this.tabRelatorios_SelectedIndexChanged);
            // 
            // tabRelatorio
            // 
            this.tabRelatorio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRelatorio.Controls.Add(this.radioButton12);
            this.tabRelatorio.Controls.Add(this.radioButton9);
            this.tabRelatorio.Controls.Add(this.radioButton7);
            this.tabRelatorio.Controls.Add(this.radioButton6);
            this.tabRelatorio.Controls.Add(this.radioButton3);
            this.tabRelatorio.Controls.Add(this.radioButton1);
            this.tabRelatorio.Controls.Add(this.radioButton93);
            this.tabRelatorio.Controls.Add(this.radioButton85);
            this.tabRelatorio.Controls.Add(this.radioButton72);
            this.tabRelatorio.Controls.Add(this.radioButton69);
            this.tabRelatorio.Controls.Add(this.radioButton60);
            this.tabRelatorio.Controls.Add(this.radioButton96);
            this.tabRelatorio.Controls.Add(this.radioButton45);
            this.tabRelatorio.Controls.Add(this.radioButton54);
            this.tabRelatorio.Controls.Add(this.radioButton67);
            this.tabRelatorio.Controls.Add(this.radioButton44);
            this.tabRelatorio.Controls.Add(this.radioButton41);
            this.tabRelatorio.Controls.Add(this.radioButton34);
            this.tabRelatorio.Controls.Add(this.radioButton30);
            this.tabRelatorio.Controls.Add(this.radioButton11);
            this.tabRelatorio.Controls.Add(this.radioButton13);
            this.tabRelatorio.Controls.Add(this.radioButton14);
            this.tabRelatorio.Controls.Add(this.radioButton48);
            this.tabRelatorio.Controls.Add(this.radioButton22);
            this.tabRelatorio.Controls.Add(this.radioButton23);
            this.tabRelatorio.Controls.Add(this.radioButton10);
            this.tabRelatorio.Controls.Add(this.radioButton24);
            this.tabRelatorio.Controls.Add(this.radioButton5);
            this.tabRelatorio.Controls.Add(this.rbContasAPagar);
            this.tabRelatorio.Location = new System.Drawing.Point(4, 25);
            this.tabRelatorio.Name = "tabRelatorio";
            this.tabRelatorio.Padding = new System.Windows.Forms.Padding(3);
            this.tabRelatorio.Size = new System.Drawing.Size(686, 330);
            this.tabRelatorio.TabIndex = 0;
            this.tabRelatorio.Text = "Financeiro";
            this.tabRelatorio.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(397, 176);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(189, 17);
            this.radioButton12.TabIndex = 65;
            this.radioButton12.Tag = "relBorderoPedidoRepasse.frx";
            this.radioButton12.Text = "Solicitação de Repasse Financeiro";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(397, 159);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(172, 17);
            this.radioButton9.TabIndex = 64;
            this.radioButton9.Tag = "relExtratoPagamentoFornecedor.frx";
            this.radioButton9.Text = "Extrato Pagamento Fornecedor";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(397, 142);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(173, 17);
            this.radioButton7.TabIndex = 63;
            this.radioButton7.Tag = "relContasAPagarFornecedor.frx";
            this.radioButton7.Text = "Contas a Pagar por Fornecedor";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(397, 108);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(138, 17);
            this.radioButton6.TabIndex = 62;
            this.radioButton6.Tag = "relContasAPagarRazao.frx";
            this.radioButton6.Text = "Contas a Pagar (Razão)";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(397, 91);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(149, 17);
            this.radioButton3.TabIndex = 61;
            this.radioButton3.Tag = "relContasAPagarAnalitico.frx";
            this.radioButton3.Text = "Contas a Pagar (Analítico)";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(397, 40);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(116, 17);
            this.radioButton1.TabIndex = 59;
            this.radioButton1.Tag = "relCreditosAReceber.frx";
            this.radioButton1.Text = "Créditos a Receber";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton93
            // 
            this.radioButton93.AutoSize = true;
            this.radioButton93.Location = new System.Drawing.Point(397, 57);
            this.radioButton93.Name = "radioButton93";
            this.radioButton93.Size = new System.Drawing.Size(190, 17);
            this.radioButton93.TabIndex = 58;
            this.radioButton93.Tag = "relRepasseFinanceiroAnual.frx";
            this.radioButton93.Text = "Demonstrativo Repasse Financeiro";
            this.radioButton93.UseVisualStyleBackColor = true;
            // 
            // radioButton85
            // 
            this.radioButton85.AutoSize = true;
            this.radioButton85.Location = new System.Drawing.Point(13, 295);
            this.radioButton85.Name = "radioButton85";
            this.radioButton85.Size = new System.Drawing.Size(144, 17);
            this.radioButton85.TabIndex = 57;
            this.radioButton85.Tag = "relCapaBordero.frx";
            this.radioButton85.Text = "Capa da Ordem Bancária";
            this.radioButton85.UseVisualStyleBackColor = true;
            // 
            // radioButton72
            // 
            this.radioButton72.AutoSize = true;
            this.radioButton72.Location = new System.Drawing.Point(13, 278);
            this.radioButton72.Name = "radioButton72";
            this.radioButton72.Size = new System.Drawing.Size(101, 17);
            this.radioButton72.TabIndex = 54;
            this.radioButton72.Tag = "relBordero.frx";
            this.radioButton72.Text = "Ordem Bancária";
            this.radioButton72.UseVisualStyleBackColor = true;
            // 
            // radioButton69
            // 
            this.radioButton69.AutoSize = true;
            this.radioButton69.Location = new System.Drawing.Point(397, 6);
            this.radioButton69.Name = "radioButton69";
            this.radioButton69.Size = new System.Drawing.Size(211, 17);
            this.radioButton69.TabIndex = 55;
            this.radioButton69.Tag = "relCompensacaoBancaria.frx";
            this.radioButton69.Text = "Relação das Compensações Bancárias";
            this.radioButton69.UseVisualStyleBackColor = true;
            // 
            // radioButton60
            // 
            this.radioButton60.AutoSize = true;
            this.radioButton60.Location = new System.Drawing.Point(397, 23);
            this.radioButton60.Name = "radioButton60";
            this.radioButton60.Size = new System.Drawing.Size(203, 17);
            this.radioButton60.TabIndex = 56;
            this.radioButton60.Tag = "relRelacaoNotaTransferencia.frx";
            this.radioButton60.Text = "Relação de Transferências Bancárias";
            this.radioButton60.UseVisualStyleBackColor = true;
            // 
            // radioButton96
            // 
            this.radioButton96.AutoSize = true;
            this.radioButton96.Location = new System.Drawing.Point(13, 74);
            this.radioButton96.Name = "radioButton96";
            this.radioButton96.Size = new System.Drawing.Size(174, 17);
            this.radioButton96.TabIndex = 50;
            this.radioButton96.Tag = "relExtratoFornecedorSintetico.frx";
            this.radioButton96.Text = "Extrato de Fornecedor Sintético";
            this.radioButton96.UseVisualStyleBackColor = true;
            // 
            // radioButton45
            // 
            this.radioButton45.AutoSize = true;
            this.radioButton45.Location = new System.Drawing.Point(13, 23);
            this.radioButton45.Name = "radioButton45";
            this.radioButton45.Size = new System.Drawing.Size(197, 17);
            this.radioButton45.TabIndex = 49;
            this.radioButton45.Tag = "relExtratoContaCorrenteSintetica.frx";
            this.radioButton45.Text = "Extrato de Conta Corrente (Sintético)";
            this.radioButton45.UseVisualStyleBackColor = true;
            // 
            // radioButton54
            // 
            this.radioButton54.AutoSize = true;
            this.radioButton54.Location = new System.Drawing.Point(13, 210);
            this.radioButton54.Name = "radioButton54";
            this.radioButton54.Size = new System.Drawing.Size(249, 17);
            this.radioButton54.TabIndex = 44;
            this.radioButton54.Tag = "relContaBancoAnaliticoFonteRecurso.frx";
            this.radioButton54.Text = "Relação Bancária Analítico (Fonte de Recurso)";
            this.radioButton54.UseVisualStyleBackColor = true;
            // 
            // radioButton67
            // 
            this.radioButton67.AutoSize = true;
            this.radioButton67.Location = new System.Drawing.Point(13, 193);
            this.radioButton67.Name = "radioButton67";
            this.radioButton67.Size = new System.Drawing.Size(204, 17);
            this.radioButton67.TabIndex = 45;
            this.radioButton67.Tag = "relContaBancoFonteRecurso.frx";
            this.radioButton67.Text = "Relação Bancária (Fonte de Recurso)";
            this.radioButton67.UseVisualStyleBackColor = true;
            // 
            // radioButton44
            // 
            this.radioButton44.AutoSize = true;
            this.radioButton44.Location = new System.Drawing.Point(13, 244);
            this.radioButton44.Name = "radioButton44";
            this.radioButton44.Size = new System.Drawing.Size(211, 17);
            this.radioButton44.TabIndex = 47;
            this.radioButton44.Tag = "relDemonstrativoConciliacaoBancaria.frx";
            this.radioButton44.Text = "Demonstrativo de Conciliação Bancária";
            this.radioButton44.UseVisualStyleBackColor = true;
            // 
            // radioButton41
            // 
            this.radioButton41.AutoSize = true;
            this.radioButton41.Location = new System.Drawing.Point(13, 261);
            this.radioButton41.Name = "radioButton41";
            this.radioButton41.Size = new System.Drawing.Size(129, 17);
            this.radioButton41.TabIndex = 48;
            this.radioButton41.Tag = "relRepassesFinanceiros.frx";
            this.radioButton41.Text = "Repasses Financeiros";
            this.radioButton41.UseVisualStyleBackColor = true;
            // 
            // radioButton34
            // 
            this.radioButton34.AutoSize = true;
            this.radioButton34.Location = new System.Drawing.Point(13, 159);
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Size = new System.Drawing.Size(210, 17);
            this.radioButton34.TabIndex = 42;
            this.radioButton34.Tag = "relAplicacaoFinanceira.frx";
            this.radioButton34.Text = "Demonstrativo de Aplicação Financeira";
            this.radioButton34.UseVisualStyleBackColor = true;
            // 
            // radioButton30
            // 
            this.radioButton30.AutoSize = true;
            this.radioButton30.Location = new System.Drawing.Point(13, 108);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new System.Drawing.Size(149, 17);
            this.radioButton30.TabIndex = 39;
            this.radioButton30.Tag = "relChequeAvulsoEmitido.frx";
            this.radioButton30.Text = "Cheques Avulsos Emitidos";
            this.radioButton30.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(13, 57);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(130, 17);
            this.radioButton11.TabIndex = 36;
            this.radioButton11.Tag = "relExtratoFornecedor.frx";
            this.radioButton11.Text = "Extrato de Fornecedor";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(13, 176);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(110, 17);
            this.radioButton13.TabIndex = 43;
            this.radioButton13.Tag = "relContaBanco.frx";
            this.radioButton13.Text = "Relação Bancária";
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(13, 227);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(125, 17);
            this.radioButton14.TabIndex = 46;
            this.radioButton14.Tag = "relConciliacaoBancaria.frx";
            this.radioButton14.Text = "Conciliação Bancária";
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // radioButton48
            // 
            this.radioButton48.AutoSize = true;
            this.radioButton48.Location = new System.Drawing.Point(13, 125);
            this.radioButton48.Name = "radioButton48";
            this.radioButton48.Size = new System.Drawing.Size(234, 17);
            this.radioButton48.TabIndex = 41;
            this.radioButton48.Tag = "relRelacaoBancariaSintetica.frx";
            this.radioButton48.Text = "Demonstrativo de Conta Bancária (Sintético)";
            this.radioButton48.UseVisualStyleBackColor = true;
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(13, 142);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(235, 17);
            this.radioButton22.TabIndex = 40;
            this.radioButton22.Tag = "relRelacaoBancaria.frx";
            this.radioButton22.Text = "Demonstrativo de Conta Bancária (Analítico)";
            this.radioButton22.UseVisualStyleBackColor = true;
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(13, 91);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(164, 17);
            this.radioButton23.TabIndex = 37;
            this.radioButton23.Tag = "relChequeEmitido.frx";
            this.radioButton23.Text = "Relação de Recibos Emitidos";
            this.radioButton23.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(13, 40);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(187, 17);
            this.radioButton10.TabIndex = 35;
            this.radioButton10.Tag = "relLivroRazaoFinanceiro.frx";
            this.radioButton10.Text = "Extrato de Conta Corrente (Razão)";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Checked = true;
            this.radioButton24.Location = new System.Drawing.Point(13, 6);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(147, 17);
            this.radioButton24.TabIndex = 35;
            this.radioButton24.TabStop = true;
            this.radioButton24.Tag = "relExtratoContaCorrente.frx";
            this.radioButton24.Text = "Extrato de Conta Corrente";
            this.radioButton24.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(397, 125);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(195, 17);
            this.radioButton5.TabIndex = 33;
            this.radioButton5.Tag = "relContasAPagarCentroCusto.frx";
            this.radioButton5.Text = "Contas a Pagar por Centro de Custo";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // rbContasAPagar
            // 
            this.rbContasAPagar.AutoSize = true;
            this.rbContasAPagar.Location = new System.Drawing.Point(397, 74);
            this.rbContasAPagar.Name = "rbContasAPagar";
            this.rbContasAPagar.Size = new System.Drawing.Size(98, 17);
            this.rbContasAPagar.TabIndex = 33;
            this.rbContasAPagar.Tag = "relContasAPagar.frx";
            this.rbContasAPagar.Text = "Contas a Pagar";
            this.rbContasAPagar.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.radioButton15);
            this.tabPage1.Controls.Add(this.radioButton8);
            this.tabPage1.Controls.Add(this.radioButton2);
            this.tabPage1.Controls.Add(this.radioButton53);
            this.tabPage1.Controls.Add(this.radioButton51);
            this.tabPage1.Controls.Add(this.radioButton50);
            this.tabPage1.Controls.Add(this.radioButton4);
            this.tabPage1.Controls.Add(this.radioButton70);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(686, 330);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Financeiro - Notas";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(13, 146);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(152, 17);
            this.radioButton15.TabIndex = 67;
            this.radioButton15.Tag = "relBorderoAutorizacaoRepasse.frx";
            this.radioButton15.Text = "Nota Autorização Repasse";
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(13, 126);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(172, 17);
            this.radioButton8.TabIndex = 66;
            this.radioButton8.Tag = "relNotaAnulacaoContasAPagar.frx";
            this.radioButton8.Text = "Nota Anulação Contas a Pagar";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(13, 106);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(105, 17);
            this.radioButton2.TabIndex = 65;
            this.radioButton2.Tag = "relNotaPagamentoEmpresa.frx";
            this.radioButton2.Text = "Nota Pagamento";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton53
            // 
            this.radioButton53.AutoSize = true;
            this.radioButton53.Location = new System.Drawing.Point(13, 66);
            this.radioButton53.Name = "radioButton53";
            this.radioButton53.Size = new System.Drawing.Size(176, 17);
            this.radioButton53.TabIndex = 64;
            this.radioButton53.Tag = "relNotaTransferencia.frx";
            this.radioButton53.Text = "Nota de Transferência Bancária";
            this.radioButton53.UseVisualStyleBackColor = true;
            // 
            // radioButton51
            // 
            this.radioButton51.AutoSize = true;
            this.radioButton51.Location = new System.Drawing.Point(13, 46);
            this.radioButton51.Name = "radioButton51";
            this.radioButton51.Size = new System.Drawing.Size(157, 17);
            this.radioButton51.TabIndex = 63;
            this.radioButton51.Tag = "relNotaRepasseRecebido.frx";
            this.radioButton51.Text = "Nota de Repasse Recebido";
            this.radioButton51.UseVisualStyleBackColor = true;
            // 
            // radioButton50
            // 
            this.radioButton50.AutoSize = true;
            this.radioButton50.Location = new System.Drawing.Point(13, 26);
            this.radioButton50.Name = "radioButton50";
            this.radioButton50.Size = new System.Drawing.Size(162, 17);
            this.radioButton50.TabIndex = 62;
            this.radioButton50.Tag = "relNotaRepasseConcedido.frx";
            this.radioButton50.Text = "Nota de Repasse Concedido";
            this.radioButton50.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(13, 86);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(124, 17);
            this.radioButton4.TabIndex = 61;
            this.radioButton4.Tag = "relNotaContasApagar.frx";
            this.radioButton4.Text = "Nota Contas a Pagar";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton70
            // 
            this.radioButton70.AutoSize = true;
            this.radioButton70.Checked = true;
            this.radioButton70.Location = new System.Drawing.Point(13, 6);
            this.radioButton70.Name = "radioButton70";
            this.radioButton70.Size = new System.Drawing.Size(100, 17);
            this.radioButton70.TabIndex = 39;
            this.radioButton70.TabStop = true;
            this.radioButton70.Tag = "relNotaRecibo.frx";
            this.radioButton70.Text = "Nota de Recibo";
            this.radioButton70.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnFiltrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbbMes);
            this.panel1.Controls.Add(this.lblRelatorio);
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.Location = new System.Drawing.Point(3, 389);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(686, 65);
            this.panel1.TabIndex = 32;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Enabled = false;
            this.btnFiltrar.Image = global::Contabilis.Properties.Resources.btnFiltrar;
            this.btnFiltrar.Location = new System.Drawing.Point(585, 26);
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
            this.label1.Location = new System.Drawing.Point(507, 6);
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
            this.cbbMes.Location = new System.Drawing.Point(585, 2);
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
            this.btnImprimir.Location = new System.Drawing.Point(485, 26);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(96, 35);
            this.btnImprimir.TabIndex = 31;
            this.btnImprimir.TabStop = false;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // frmRelatorioFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(694, 453);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabRelatorios);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioFinanceiro";
            this.ShowInTaskbar = false;
            this.Text = "Relatórios Financeiros";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmRelatorioFinanceiro_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioFinanceiro_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.tabRelatorios.ResumeLayout(false);
            this.tabRelatorio.ResumeLayout(false);
            this.tabRelatorio.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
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
        private System.Windows.Forms.RadioButton rbContasAPagar;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton96;
        private System.Windows.Forms.RadioButton radioButton45;
        private System.Windows.Forms.RadioButton radioButton54;
        private System.Windows.Forms.RadioButton radioButton67;
        private System.Windows.Forms.RadioButton radioButton44;
        private System.Windows.Forms.RadioButton radioButton41;
        private System.Windows.Forms.RadioButton radioButton34;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton48;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton93;
        private System.Windows.Forms.RadioButton radioButton85;
        private System.Windows.Forms.RadioButton radioButton72;
        private System.Windows.Forms.RadioButton radioButton69;
        private System.Windows.Forms.RadioButton radioButton60;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.RadioButton radioButton70;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton53;
        private System.Windows.Forms.RadioButton radioButton51;
        private System.Windows.Forms.RadioButton radioButton50;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton15;

    }
}
