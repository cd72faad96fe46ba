namespace Contabilis
{
    partial class frmParametrosRH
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametrosRH));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabParametros = new System.Windows.Forms.TabControl();
            this.tabRecursosHumanos = new System.Windows.Forms.TabPage();
            this.paginasRH = new System.Windows.Forms.TabControl();
            this.tabDiversos = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.cbbPagarMediaFerias13Aut = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.cbbExibirDataPagamentoRelatorio = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cbbAplicarPercentualNaMargem = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cbbCalcularMargemPorMatricula = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbbPlanoCargoIntegral = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbbAfastamentoFolha = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cbbAtoAdm = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbbContSindicalSB = new System.Windows.Forms.ComboBox();
            this.grupoMesReferenciaRH = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cbbMesRH = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbFGTS = new System.Windows.Forms.ComboBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtDescricaoRegimeProprio = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbEnioAfastamento = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbbFaltaDia = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbCalcularEnioCargoEfetivo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbbExibirAssPrefeito = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.cbbTrabalhaPagamentoRH = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cbbPericulosidadeSobreBase = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cbbInsalubridadeSobreBase = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cbbMatriculaAutomatica = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cbbHoraExtraSobreRem = new System.Windows.Forms.ComboBox();
            this.cbbDescFaltaDSR = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tabFerias = new System.Windows.Forms.TabPage();
            this.grupoFerias = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cbbCalcularAbonoFeriasSobreFeriasTerco = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cbbTrabalharFeriasCLT = new System.Windows.Forms.ComboBox();
            this.cbbMesContabilFeriasigualMesReferencia = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cbbAbonoFerias = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cbbFeriasMesPosteriorGozo = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cbbTercoFeriasMesGozo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbbApenasTercoFerias = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cbbAnteciparFerias = new System.Windows.Forms.ComboBox();
            this.cbbTercoFerias = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tab13 = new System.Windows.Forms.TabPage();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.mskNuAvosParaCalculoMedia13 = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.cbbCalcularMediaSalarioBase13 = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cbbPagar13ComMediaDosEventos = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbbPagarAvo13PorMes = new System.Windows.Forms.ComboBox();
            this.cbbAgrupar13UltimaParcela = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbbLancarMedia13PrimeiraParc = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.nudPerc13 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbAgrupar13 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbb1Parcela13Aniv = new System.Windows.Forms.ComboBox();
            this.cbbCalcularMediaFerias13SeisMeses = new System.Windows.Forms.ComboBox();
            this.cbb1Parcela13MesesTrabalhados = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nuAvos13 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.toolTipAjuda = new System.Windows.Forms.ToolTip(this.components);
            this.pnTopo.SuspendLayout();
            this.tabParametros.SuspendLayout();
            this.tabRecursosHumanos.SuspendLayout();
            this.paginasRH.SuspendLayout();
            this.tabDiversos.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.grupoMesReferenciaRH.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.tabFerias.SuspendLayout();
            this.grupoFerias.SuspendLayout();
            this.tab13.SuspendLayout();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mskNuAvosParaCalculoMedia13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPerc13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuAvos13)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopo
            // 
            this.pnTopo.BackColor = System.Drawing.Color.White;
            this.pnTopo.Controls.Add(this.label6);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Location = new System.Drawing.Point(0, 0);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(464, 30);
            this.pnTopo.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(365, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Parâmetros";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabParametros
            // 
            this.tabParametros.Controls.Add(this.tabRecursosHumanos);
            this.tabParametros.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabParametros.Location = new System.Drawing.Point(0, 30);
            this.tabParametros.Name = "tabParametros";
            this.tabParametros.SelectedIndex = 0;
            this.tabParametros.Size = new System.Drawing.Size(464, 394);
            this.tabParametros.TabIndex = 2;
            // 
            // tabRecursosHumanos
            // 
            this.tabRecursosHumanos.AutoScroll = true;
            this.tabRecursosHumanos.Controls.Add(this.paginasRH);
            this.tabRecursosHumanos.Location = new System.Drawing.Point(4, 22);
            this.tabRecursosHumanos.Name = "tabRecursosHumanos";
            this.tabRecursosHumanos.Padding = new System.Windows.Forms.Padding(3);
            this.tabRecursosHumanos.Size = new System.Drawing.Size(456, 368);
            this.tabRecursosHumanos.TabIndex = 8;
            this.tabRecursosHumanos.Text = "Recursos Humanos";
            this.tabRecursosHumanos.UseVisualStyleBackColor = true;
            // 
            // paginasRH
            // 
            this.paginasRH.Controls.Add(this.tabDiversos);
            this.paginasRH.Controls.Add(this.tabFerias);
            this.paginasRH.Controls.Add(this.tab13);
            this.paginasRH.Location = new System.Drawing.Point(3, 3);
            this.paginasRH.Name = "paginasRH";
            this.paginasRH.SelectedIndex = 0;
            this.paginasRH.Size = new System.Drawing.Size(434, 685);
            this.paginasRH.TabIndex = 9;
            // 
            // tabDiversos
            // 
            this.tabDiversos.Controls.Add(this.groupBox19);
            this.tabDiversos.Location = new System.Drawing.Point(4, 22);
            this.tabDiversos.Name = "tabDiversos";
            this.tabDiversos.Padding = new System.Windows.Forms.Padding(3);
            this.tabDiversos.Size = new System.Drawing.Size(426, 659);
            this.tabDiversos.TabIndex = 4;
            this.tabDiversos.Text = "Diversos";
            this.tabDiversos.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.cbbPagarMediaFerias13Aut);
            this.groupBox19.Controls.Add(this.label2);
            this.groupBox19.Controls.Add(this.label46);
            this.groupBox19.Controls.Add(this.cbbExibirDataPagamentoRelatorio);
            this.groupBox19.Controls.Add(this.label43);
            this.groupBox19.Controls.Add(this.cbbAplicarPercentualNaMargem);
            this.groupBox19.Controls.Add(this.label42);
            this.groupBox19.Controls.Add(this.cbbCalcularMargemPorMatricula);
            this.groupBox19.Controls.Add(this.label20);
            this.groupBox19.Controls.Add(this.cbbPlanoCargoIntegral);
            this.groupBox19.Controls.Add(this.label22);
            this.groupBox19.Controls.Add(this.cbbAfastamentoFolha);
            this.groupBox19.Controls.Add(this.label21);
            this.groupBox19.Controls.Add(this.textBox1);
            this.groupBox19.Controls.Add(this.cbbAtoAdm);
            this.groupBox19.Controls.Add(this.label19);
            this.groupBox19.Controls.Add(this.cbbContSindicalSB);
            this.groupBox19.Controls.Add(this.grupoMesReferenciaRH);
            this.groupBox19.Controls.Add(this.label9);
            this.groupBox19.Controls.Add(this.cbbFGTS);
            this.groupBox19.Controls.Add(this.groupBox22);
            this.groupBox19.Controls.Add(this.label8);
            this.groupBox19.Controls.Add(this.label5);
            this.groupBox19.Controls.Add(this.cbbEnioAfastamento);
            this.groupBox19.Controls.Add(this.label7);
            this.groupBox19.Controls.Add(this.cbbFaltaDia);
            this.groupBox19.Controls.Add(this.label3);
            this.groupBox19.Controls.Add(this.cbbCalcularEnioCargoEfetivo);
            this.groupBox19.Controls.Add(this.label4);
            this.groupBox19.Controls.Add(this.cbbExibirAssPrefeito);
            this.groupBox19.Controls.Add(this.label53);
            this.groupBox19.Controls.Add(this.cbbTrabalhaPagamentoRH);
            this.groupBox19.Controls.Add(this.label49);
            this.groupBox19.Controls.Add(this.cbbPericulosidadeSobreBase);
            this.groupBox19.Controls.Add(this.label50);
            this.groupBox19.Controls.Add(this.cbbInsalubridadeSobreBase);
            this.groupBox19.Controls.Add(this.label38);
            this.groupBox19.Controls.Add(this.cbbMatriculaAutomatica);
            this.groupBox19.Controls.Add(this.label37);
            this.groupBox19.Controls.Add(this.cbbHoraExtraSobreRem);
            this.groupBox19.Controls.Add(this.cbbDescFaltaDSR);
            this.groupBox19.Controls.Add(this.label34);
            this.groupBox19.Location = new System.Drawing.Point(2, 2);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(421, 652);
            this.groupBox19.TabIndex = 42;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Diversos";
            // 
            // cbbPagarMediaFerias13Aut
            // 
            this.cbbPagarMediaFerias13Aut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbPagarMediaFerias13Aut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPagarMediaFerias13Aut.FormattingEnabled = true;
            this.cbbPagarMediaFerias13Aut.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbPagarMediaFerias13Aut.Location = new System.Drawing.Point(342, 485);
            this.cbbPagarMediaFerias13Aut.Name = "cbbPagarMediaFerias13Aut";
            this.cbbPagarMediaFerias13Aut.Size = new System.Drawing.Size(74, 21);
            this.cbbPagarMediaFerias13Aut.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 488);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 15);
            this.label2.TabIndex = 237;
            this.label2.Text = "19 - Lancar Médias 13º e Férias Automaticamente";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(4, 458);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(205, 14);
            this.label46.TabIndex = 81;
            this.label46.Text = "18 - Exibir Data de Pagamento no Relatório";
            // 
            // cbbExibirDataPagamentoRelatorio
            // 
            this.cbbExibirDataPagamentoRelatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbExibirDataPagamentoRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbExibirDataPagamentoRelatorio.FormattingEnabled = true;
            this.cbbExibirDataPagamentoRelatorio.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbExibirDataPagamentoRelatorio.Location = new System.Drawing.Point(342, 459);
            this.cbbExibirDataPagamentoRelatorio.Name = "cbbExibirDataPagamentoRelatorio";
            this.cbbExibirDataPagamentoRelatorio.Size = new System.Drawing.Size(74, 21);
            this.cbbExibirDataPagamentoRelatorio.TabIndex = 18;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(4, 431);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(205, 14);
            this.label43.TabIndex = 77;
            this.label43.Text = "17 - Aplicar Percentual Na Margem";
            // 
            // cbbAplicarPercentualNaMargem
            // 
            this.cbbAplicarPercentualNaMargem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAplicarPercentualNaMargem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAplicarPercentualNaMargem.FormattingEnabled = true;
            this.cbbAplicarPercentualNaMargem.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbAplicarPercentualNaMargem.Location = new System.Drawing.Point(342, 432);
            this.cbbAplicarPercentualNaMargem.Name = "cbbAplicarPercentualNaMargem";
            this.cbbAplicarPercentualNaMargem.Size = new System.Drawing.Size(74, 21);
            this.cbbAplicarPercentualNaMargem.TabIndex = 17;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(4, 404);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(205, 14);
            this.label42.TabIndex = 75;
            this.label42.Text = "16 - Calcular Margem Por Matrícula";
            // 
            // cbbCalcularMargemPorMatricula
            // 
            this.cbbCalcularMargemPorMatricula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbCalcularMargemPorMatricula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCalcularMargemPorMatricula.FormattingEnabled = true;
            this.cbbCalcularMargemPorMatricula.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbCalcularMargemPorMatricula.Location = new System.Drawing.Point(342, 405);
            this.cbbCalcularMargemPorMatricula.Name = "cbbCalcularMargemPorMatricula";
            this.cbbCalcularMargemPorMatricula.Size = new System.Drawing.Size(74, 21);
            this.cbbCalcularMargemPorMatricula.TabIndex = 16;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(4, 377);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(205, 14);
            this.label20.TabIndex = 69;
            this.label20.Text = "15 - Plano de Cargo Integral";
            // 
            // cbbPlanoCargoIntegral
            // 
            this.cbbPlanoCargoIntegral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbPlanoCargoIntegral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPlanoCargoIntegral.FormattingEnabled = true;
            this.cbbPlanoCargoIntegral.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbPlanoCargoIntegral.Location = new System.Drawing.Point(342, 378);
            this.cbbPlanoCargoIntegral.Name = "cbbPlanoCargoIntegral";
            this.cbbPlanoCargoIntegral.Size = new System.Drawing.Size(74, 21);
            this.cbbPlanoCargoIntegral.TabIndex = 15;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(4, 350);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(205, 14);
            this.label22.TabIndex = 67;
            this.label22.Text = "14 - Exibir Afastamento na Folha Analítica";
            // 
            // cbbAfastamentoFolha
            // 
            this.cbbAfastamentoFolha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAfastamentoFolha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAfastamentoFolha.FormattingEnabled = true;
            this.cbbAfastamentoFolha.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbAfastamentoFolha.Location = new System.Drawing.Point(342, 351);
            this.cbbAfastamentoFolha.Name = "cbbAfastamentoFolha";
            this.cbbAfastamentoFolha.Size = new System.Drawing.Size(74, 21);
            this.cbbAfastamentoFolha.TabIndex = 14;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 516);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(205, 14);
            this.label21.TabIndex = 64;
            this.label21.Text = "20 - Limite Constitucional";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(342, 513);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(74, 20);
            this.textBox1.TabIndex = 20;
            // 
            // cbbAtoAdm
            // 
            this.cbbAtoAdm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAtoAdm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAtoAdm.FormattingEnabled = true;
            this.cbbAtoAdm.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbAtoAdm.Location = new System.Drawing.Point(342, 324);
            this.cbbAtoAdm.Name = "cbbAtoAdm";
            this.cbbAtoAdm.Size = new System.Drawing.Size(74, 21);
            this.cbbAtoAdm.TabIndex = 13;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(4, 327);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(315, 18);
            this.label19.TabIndex = 63;
            this.label19.Text = "13 - Não Verificar o Ato Administrativo no Fechamento da Folha";
            // 
            // cbbContSindicalSB
            // 
            this.cbbContSindicalSB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbContSindicalSB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbContSindicalSB.FormattingEnabled = true;
            this.cbbContSindicalSB.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbContSindicalSB.Location = new System.Drawing.Point(342, 195);
            this.cbbContSindicalSB.Name = "cbbContSindicalSB";
            this.cbbContSindicalSB.Size = new System.Drawing.Size(74, 21);
            this.cbbContSindicalSB.TabIndex = 8;
            // 
            // grupoMesReferenciaRH
            // 
            this.grupoMesReferenciaRH.Controls.Add(this.label45);
            this.grupoMesReferenciaRH.Controls.Add(this.cbbMesRH);
            this.grupoMesReferenciaRH.Location = new System.Drawing.Point(4, 594);
            this.grupoMesReferenciaRH.Name = "grupoMesReferenciaRH";
            this.grupoMesReferenciaRH.Size = new System.Drawing.Size(417, 48);
            this.grupoMesReferenciaRH.TabIndex = 22;
            this.grupoMesReferenciaRH.TabStop = false;
            this.grupoMesReferenciaRH.Text = "Mês Fechado";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(7, 24);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(155, 13);
            this.label45.TabIndex = 2;
            this.label45.Text = "22 - Selecionar o Mês Fechado";
            // 
            // cbbMesRH
            // 
            this.cbbMesRH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMesRH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMesRH.Enabled = false;
            this.cbbMesRH.FormattingEnabled = true;
            this.cbbMesRH.Location = new System.Drawing.Point(262, 20);
            this.cbbMesRH.Name = "cbbMesRH";
            this.cbbMesRH.Size = new System.Drawing.Size(147, 21);
            this.cbbMesRH.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(4, 198);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(267, 15);
            this.label9.TabIndex = 61;
            this.label9.Text = "8 - Contribuição Sindical sobre o Salário Base";
            // 
            // cbbFGTS
            // 
            this.cbbFGTS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFGTS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFGTS.FormattingEnabled = true;
            this.cbbFGTS.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbFGTS.Location = new System.Drawing.Point(342, 298);
            this.cbbFGTS.Name = "cbbFGTS";
            this.cbbFGTS.Size = new System.Drawing.Size(74, 21);
            this.cbbFGTS.TabIndex = 12;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label35);
            this.groupBox22.Controls.Add(this.txtDescricaoRegimeProprio);
            this.groupBox22.Location = new System.Drawing.Point(4, 554);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(417, 38);
            this.groupBox22.TabIndex = 21;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Regime Próprio";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(4, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(205, 14);
            this.label35.TabIndex = 6;
            this.label35.Text = "21 - Descrição do Regime Próprio (se houver)";
            // 
            // txtDescricaoRegimeProprio
            // 
            this.txtDescricaoRegimeProprio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoRegimeProprio.Location = new System.Drawing.Point(338, 12);
            this.txtDescricaoRegimeProprio.Name = "txtDescricaoRegimeProprio";
            this.txtDescricaoRegimeProprio.Size = new System.Drawing.Size(74, 20);
            this.txtDescricaoRegimeProprio.TabIndex = 41;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(4, 302);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(267, 15);
            this.label8.TabIndex = 59;
            this.label8.Text = "12 - Calcular FGTS";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(267, 15);
            this.label5.TabIndex = 57;
            this.label5.Text = "5 - Calcular Ênio com Afastamento";
            // 
            // cbbEnioAfastamento
            // 
            this.cbbEnioAfastamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbEnioAfastamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbEnioAfastamento.FormattingEnabled = true;
            this.cbbEnioAfastamento.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbEnioAfastamento.Location = new System.Drawing.Point(342, 117);
            this.cbbEnioAfastamento.Name = "cbbEnioAfastamento";
            this.cbbEnioAfastamento.Size = new System.Drawing.Size(74, 21);
            this.cbbEnioAfastamento.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 250);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(267, 15);
            this.label7.TabIndex = 55;
            this.label7.Text = "10 - Calcular Falta por Dia";
            // 
            // cbbFaltaDia
            // 
            this.cbbFaltaDia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFaltaDia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFaltaDia.FormattingEnabled = true;
            this.cbbFaltaDia.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbFaltaDia.Location = new System.Drawing.Point(342, 247);
            this.cbbFaltaDia.Name = "cbbFaltaDia";
            this.cbbFaltaDia.Size = new System.Drawing.Size(74, 21);
            this.cbbFaltaDia.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(267, 15);
            this.label3.TabIndex = 53;
            this.label3.Text = "4 - Calcular Ênio com o Maior Cargo Efetivo";
            // 
            // cbbCalcularEnioCargoEfetivo
            // 
            this.cbbCalcularEnioCargoEfetivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbCalcularEnioCargoEfetivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCalcularEnioCargoEfetivo.FormattingEnabled = true;
            this.cbbCalcularEnioCargoEfetivo.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbCalcularEnioCargoEfetivo.Location = new System.Drawing.Point(342, 91);
            this.cbbCalcularEnioCargoEfetivo.Name = "cbbCalcularEnioCargoEfetivo";
            this.cbbCalcularEnioCargoEfetivo.Size = new System.Drawing.Size(74, 21);
            this.cbbCalcularEnioCargoEfetivo.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 276);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(267, 15);
            this.label4.TabIndex = 51;
            this.label4.Text = "11 - Exibir assinatura do Prefeito";
            // 
            // cbbExibirAssPrefeito
            // 
            this.cbbExibirAssPrefeito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbExibirAssPrefeito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbExibirAssPrefeito.FormattingEnabled = true;
            this.cbbExibirAssPrefeito.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbExibirAssPrefeito.Location = new System.Drawing.Point(342, 273);
            this.cbbExibirAssPrefeito.Name = "cbbExibirAssPrefeito";
            this.cbbExibirAssPrefeito.Size = new System.Drawing.Size(74, 21);
            this.cbbExibirAssPrefeito.TabIndex = 11;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(4, 42);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(267, 15);
            this.label53.TabIndex = 45;
            this.label53.Text = "2 - Trabalha com Informe de Pagamento";
            // 
            // cbbTrabalhaPagamentoRH
            // 
            this.cbbTrabalhaPagamentoRH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTrabalhaPagamentoRH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTrabalhaPagamentoRH.FormattingEnabled = true;
            this.cbbTrabalhaPagamentoRH.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbTrabalhaPagamentoRH.Location = new System.Drawing.Point(342, 39);
            this.cbbTrabalhaPagamentoRH.Name = "cbbTrabalhaPagamentoRH";
            this.cbbTrabalhaPagamentoRH.Size = new System.Drawing.Size(74, 21);
            this.cbbTrabalhaPagamentoRH.TabIndex = 2;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(4, 172);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(267, 15);
            this.label49.TabIndex = 43;
            this.label49.Text = "7 - Calcular Periculosidade sobre o Salário Base";
            // 
            // cbbPericulosidadeSobreBase
            // 
            this.cbbPericulosidadeSobreBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbPericulosidadeSobreBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPericulosidadeSobreBase.FormattingEnabled = true;
            this.cbbPericulosidadeSobreBase.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbPericulosidadeSobreBase.Location = new System.Drawing.Point(342, 169);
            this.cbbPericulosidadeSobreBase.Name = "cbbPericulosidadeSobreBase";
            this.cbbPericulosidadeSobreBase.Size = new System.Drawing.Size(74, 21);
            this.cbbPericulosidadeSobreBase.TabIndex = 7;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(4, 146);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(267, 15);
            this.label50.TabIndex = 41;
            this.label50.Text = "6 - Calcular Insalubridade sobre o Salário Base";
            // 
            // cbbInsalubridadeSobreBase
            // 
            this.cbbInsalubridadeSobreBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbInsalubridadeSobreBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbInsalubridadeSobreBase.FormattingEnabled = true;
            this.cbbInsalubridadeSobreBase.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbInsalubridadeSobreBase.Location = new System.Drawing.Point(342, 143);
            this.cbbInsalubridadeSobreBase.Name = "cbbInsalubridadeSobreBase";
            this.cbbInsalubridadeSobreBase.Size = new System.Drawing.Size(74, 21);
            this.cbbInsalubridadeSobreBase.TabIndex = 6;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(4, 16);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(267, 15);
            this.label38.TabIndex = 39;
            this.label38.Text = "1 - Gerar Matrícula Automaticamente";
            // 
            // cbbMatriculaAutomatica
            // 
            this.cbbMatriculaAutomatica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMatriculaAutomatica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMatriculaAutomatica.FormattingEnabled = true;
            this.cbbMatriculaAutomatica.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbMatriculaAutomatica.Location = new System.Drawing.Point(342, 13);
            this.cbbMatriculaAutomatica.Name = "cbbMatriculaAutomatica";
            this.cbbMatriculaAutomatica.Size = new System.Drawing.Size(74, 21);
            this.cbbMatriculaAutomatica.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(4, 68);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(267, 15);
            this.label37.TabIndex = 6;
            this.label37.Text = "3 - Pagar Hora-Extra com Base na Remuneração";
            // 
            // cbbHoraExtraSobreRem
            // 
            this.cbbHoraExtraSobreRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbHoraExtraSobreRem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbHoraExtraSobreRem.FormattingEnabled = true;
            this.cbbHoraExtraSobreRem.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbHoraExtraSobreRem.Location = new System.Drawing.Point(342, 65);
            this.cbbHoraExtraSobreRem.Name = "cbbHoraExtraSobreRem";
            this.cbbHoraExtraSobreRem.Size = new System.Drawing.Size(74, 21);
            this.cbbHoraExtraSobreRem.TabIndex = 3;
            // 
            // cbbDescFaltaDSR
            // 
            this.cbbDescFaltaDSR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbDescFaltaDSR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDescFaltaDSR.FormattingEnabled = true;
            this.cbbDescFaltaDSR.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbDescFaltaDSR.Location = new System.Drawing.Point(342, 221);
            this.cbbDescFaltaDSR.Name = "cbbDescFaltaDSR";
            this.cbbDescFaltaDSR.Size = new System.Drawing.Size(74, 21);
            this.cbbDescFaltaDSR.TabIndex = 9;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(4, 223);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(338, 17);
            this.label34.TabIndex = 6;
            this.label34.Text = "9 - O funcionário perderá os dias de DSR e feriados, além da falta";
            // 
            // tabFerias
            // 
            this.tabFerias.Controls.Add(this.grupoFerias);
            this.tabFerias.Location = new System.Drawing.Point(4, 22);
            this.tabFerias.Name = "tabFerias";
            this.tabFerias.Padding = new System.Windows.Forms.Padding(3);
            this.tabFerias.Size = new System.Drawing.Size(426, 659);
            this.tabFerias.TabIndex = 5;
            this.tabFerias.Text = "Férias";
            this.tabFerias.UseVisualStyleBackColor = true;
            // 
            // grupoFerias
            // 
            this.grupoFerias.Controls.Add(this.label47);
            this.grupoFerias.Controls.Add(this.cbbCalcularAbonoFeriasSobreFeriasTerco);
            this.grupoFerias.Controls.Add(this.label44);
            this.grupoFerias.Controls.Add(this.cbbTrabalharFeriasCLT);
            this.grupoFerias.Controls.Add(this.cbbMesContabilFeriasigualMesReferencia);
            this.grupoFerias.Controls.Add(this.label52);
            this.grupoFerias.Controls.Add(this.cbbAbonoFerias);
            this.grupoFerias.Controls.Add(this.label40);
            this.grupoFerias.Controls.Add(this.cbbFeriasMesPosteriorGozo);
            this.grupoFerias.Controls.Add(this.label29);
            this.grupoFerias.Controls.Add(this.cbbTercoFeriasMesGozo);
            this.grupoFerias.Controls.Add(this.label17);
            this.grupoFerias.Controls.Add(this.cbbApenasTercoFerias);
            this.grupoFerias.Controls.Add(this.label41);
            this.grupoFerias.Controls.Add(this.label18);
            this.grupoFerias.Controls.Add(this.cbbAnteciparFerias);
            this.grupoFerias.Controls.Add(this.cbbTercoFerias);
            this.grupoFerias.Controls.Add(this.label30);
            this.grupoFerias.Location = new System.Drawing.Point(2, 6);
            this.grupoFerias.Name = "grupoFerias";
            this.grupoFerias.Size = new System.Drawing.Size(422, 261);
            this.grupoFerias.TabIndex = 9;
            this.grupoFerias.TabStop = false;
            this.grupoFerias.Text = "Férias";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(4, 234);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(249, 14);
            this.label47.TabIndex = 87;
            this.label47.Text = "9 - Calcular Abono Férias Sobre Férias e Terço";
            // 
            // cbbCalcularAbonoFeriasSobreFeriasTerco
            // 
            this.cbbCalcularAbonoFeriasSobreFeriasTerco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbCalcularAbonoFeriasSobreFeriasTerco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCalcularAbonoFeriasSobreFeriasTerco.FormattingEnabled = true;
            this.cbbCalcularAbonoFeriasSobreFeriasTerco.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbCalcularAbonoFeriasSobreFeriasTerco.Location = new System.Drawing.Point(343, 230);
            this.cbbCalcularAbonoFeriasSobreFeriasTerco.Name = "cbbCalcularAbonoFeriasSobreFeriasTerco";
            this.cbbCalcularAbonoFeriasSobreFeriasTerco.Size = new System.Drawing.Size(74, 21);
            this.cbbCalcularAbonoFeriasSobreFeriasTerco.TabIndex = 9;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(4, 207);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(205, 14);
            this.label44.TabIndex = 85;
            this.label44.Text = "8 - Trabalhar Férias CLT";
            // 
            // cbbTrabalharFeriasCLT
            // 
            this.cbbTrabalharFeriasCLT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTrabalharFeriasCLT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTrabalharFeriasCLT.FormattingEnabled = true;
            this.cbbTrabalharFeriasCLT.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbTrabalharFeriasCLT.Location = new System.Drawing.Point(343, 203);
            this.cbbTrabalharFeriasCLT.Name = "cbbTrabalharFeriasCLT";
            this.cbbTrabalharFeriasCLT.Size = new System.Drawing.Size(74, 21);
            this.cbbTrabalharFeriasCLT.TabIndex = 8;
            // 
            // cbbMesContabilFeriasigualMesReferencia
            // 
            this.cbbMesContabilFeriasigualMesReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMesContabilFeriasigualMesReferencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMesContabilFeriasigualMesReferencia.Enabled = false;
            this.cbbMesContabilFeriasigualMesReferencia.FormattingEnabled = true;
            this.cbbMesContabilFeriasigualMesReferencia.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbMesContabilFeriasigualMesReferencia.Location = new System.Drawing.Point(343, 176);
            this.cbbMesContabilFeriasigualMesReferencia.Name = "cbbMesContabilFeriasigualMesReferencia";
            this.cbbMesContabilFeriasigualMesReferencia.Size = new System.Drawing.Size(74, 21);
            this.cbbMesContabilFeriasigualMesReferencia.TabIndex = 7;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(4, 179);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(224, 13);
            this.label52.TabIndex = 56;
            this.label52.Text = "7 - Mês contábil igual ao mês de Competência";
            // 
            // cbbAbonoFerias
            // 
            this.cbbAbonoFerias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAbonoFerias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAbonoFerias.FormattingEnabled = true;
            this.cbbAbonoFerias.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbAbonoFerias.Location = new System.Drawing.Point(343, 149);
            this.cbbAbonoFerias.Name = "cbbAbonoFerias";
            this.cbbAbonoFerias.Size = new System.Drawing.Size(74, 21);
            this.cbbAbonoFerias.TabIndex = 6;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(4, 150);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(248, 13);
            this.label40.TabIndex = 54;
            this.label40.Text = "6 - Pagar Abono de Férias na Folha Normal anterior";
            this.toolTipAjuda.SetToolTip(this.label40, " ");
            // 
            // cbbFeriasMesPosteriorGozo
            // 
            this.cbbFeriasMesPosteriorGozo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbFeriasMesPosteriorGozo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFeriasMesPosteriorGozo.FormattingEnabled = true;
            this.cbbFeriasMesPosteriorGozo.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbFeriasMesPosteriorGozo.Location = new System.Drawing.Point(343, 95);
            this.cbbFeriasMesPosteriorGozo.Name = "cbbFeriasMesPosteriorGozo";
            this.cbbFeriasMesPosteriorGozo.Size = new System.Drawing.Size(74, 21);
            this.cbbFeriasMesPosteriorGozo.TabIndex = 4;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 98);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(202, 13);
            this.label29.TabIndex = 52;
            this.label29.Text = "4 - Pagar Férias no mês posterior ao gozo";
            // 
            // cbbTercoFeriasMesGozo
            // 
            this.cbbTercoFeriasMesGozo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTercoFeriasMesGozo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTercoFeriasMesGozo.FormattingEnabled = true;
            this.cbbTercoFeriasMesGozo.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbTercoFeriasMesGozo.Location = new System.Drawing.Point(343, 68);
            this.cbbTercoFeriasMesGozo.Name = "cbbTercoFeriasMesGozo";
            this.cbbTercoFeriasMesGozo.Size = new System.Drawing.Size(74, 21);
            this.cbbTercoFeriasMesGozo.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 72);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(205, 13);
            this.label17.TabIndex = 50;
            this.label17.Text = "3 - Pagar Terço de Férias no mês de gozo";
            // 
            // cbbApenasTercoFerias
            // 
            this.cbbApenasTercoFerias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbApenasTercoFerias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbApenasTercoFerias.FormattingEnabled = true;
            this.cbbApenasTercoFerias.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbApenasTercoFerias.Location = new System.Drawing.Point(343, 42);
            this.cbbApenasTercoFerias.Name = "cbbApenasTercoFerias";
            this.cbbApenasTercoFerias.Size = new System.Drawing.Size(74, 21);
            this.cbbApenasTercoFerias.TabIndex = 2;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(4, 46);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(256, 13);
            this.label41.TabIndex = 48;
            this.label41.Text = "2 - Pagar Apenas Terço de Férias na Folha de Férias";
            this.toolTipAjuda.SetToolTip(this.label41, "Pagar Apenas Terço de Férias na Folha de Férias");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(245, 13);
            this.label18.TabIndex = 42;
            this.label18.Text = "1 - Pagar Terço de Férias na Folha Normal anterior";
            this.toolTipAjuda.SetToolTip(this.label18, "Pagar Terço de Férias na Folha Normal no mês anterior ao gozo das Férias");
            // 
            // cbbAnteciparFerias
            // 
            this.cbbAnteciparFerias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAnteciparFerias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAnteciparFerias.FormattingEnabled = true;
            this.cbbAnteciparFerias.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbAnteciparFerias.Location = new System.Drawing.Point(343, 122);
            this.cbbAnteciparFerias.Name = "cbbAnteciparFerias";
            this.cbbAnteciparFerias.Size = new System.Drawing.Size(74, 21);
            this.cbbAnteciparFerias.TabIndex = 5;
            // 
            // cbbTercoFerias
            // 
            this.cbbTercoFerias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTercoFerias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTercoFerias.FormattingEnabled = true;
            this.cbbTercoFerias.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbTercoFerias.Location = new System.Drawing.Point(343, 16);
            this.cbbTercoFerias.Name = "cbbTercoFerias";
            this.cbbTercoFerias.Size = new System.Drawing.Size(74, 21);
            this.cbbTercoFerias.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 124);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(98, 13);
            this.label30.TabIndex = 45;
            this.label30.Text = "5 - Antecipar Férias";
            // 
            // tab13
            // 
            this.tab13.AutoScroll = true;
            this.tab13.Controls.Add(this.groupBox27);
            this.tab13.Location = new System.Drawing.Point(4, 22);
            this.tab13.Name = "tab13";
            this.tab13.Padding = new System.Windows.Forms.Padding(3);
            this.tab13.Size = new System.Drawing.Size(426, 659);
            this.tab13.TabIndex = 0;
            this.tab13.Text = "13º (Décimo Terceiro)";
            this.tab13.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.mskNuAvosParaCalculoMedia13);
            this.groupBox27.Controls.Add(this.label48);
            this.groupBox27.Controls.Add(this.label51);
            this.groupBox27.Controls.Add(this.cbbCalcularMediaSalarioBase13);
            this.groupBox27.Controls.Add(this.label39);
            this.groupBox27.Controls.Add(this.cbbPagar13ComMediaDosEventos);
            this.groupBox27.Controls.Add(this.label24);
            this.groupBox27.Controls.Add(this.cbbPagarAvo13PorMes);
            this.groupBox27.Controls.Add(this.cbbAgrupar13UltimaParcela);
            this.groupBox27.Controls.Add(this.label15);
            this.groupBox27.Controls.Add(this.cbbLancarMedia13PrimeiraParc);
            this.groupBox27.Controls.Add(this.label14);
            this.groupBox27.Controls.Add(this.label13);
            this.groupBox27.Controls.Add(this.nudPerc13);
            this.groupBox27.Controls.Add(this.label1);
            this.groupBox27.Controls.Add(this.cbbAgrupar13);
            this.groupBox27.Controls.Add(this.label36);
            this.groupBox27.Controls.Add(this.label12);
            this.groupBox27.Controls.Add(this.cbb1Parcela13Aniv);
            this.groupBox27.Controls.Add(this.cbbCalcularMediaFerias13SeisMeses);
            this.groupBox27.Controls.Add(this.cbb1Parcela13MesesTrabalhados);
            this.groupBox27.Controls.Add(this.label11);
            this.groupBox27.Controls.Add(this.nuAvos13);
            this.groupBox27.Controls.Add(this.label10);
            this.groupBox27.Location = new System.Drawing.Point(2, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(422, 375);
            this.groupBox27.TabIndex = 243;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "13º";
            // 
            // mskNuAvosParaCalculoMedia13
            // 
            this.mskNuAvosParaCalculoMedia13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskNuAvosParaCalculoMedia13.Location = new System.Drawing.Point(342, 316);
            this.mskNuAvosParaCalculoMedia13.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.mskNuAvosParaCalculoMedia13.Name = "mskNuAvosParaCalculoMedia13";
            this.mskNuAvosParaCalculoMedia13.Size = new System.Drawing.Size(74, 20);
            this.mskNuAvosParaCalculoMedia13.TabIndex = 12;
            this.mskNuAvosParaCalculoMedia13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(6, 316);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(222, 14);
            this.label48.TabIndex = 255;
            this.label48.Text = "12 - Número de Avos Para Cálculo da Média 13º";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(6, 234);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(249, 14);
            this.label51.TabIndex = 254;
            this.label51.Text = "9 - Calcular Média Salário Base 13º";
            // 
            // cbbCalcularMediaSalarioBase13
            // 
            this.cbbCalcularMediaSalarioBase13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbCalcularMediaSalarioBase13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCalcularMediaSalarioBase13.FormattingEnabled = true;
            this.cbbCalcularMediaSalarioBase13.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbCalcularMediaSalarioBase13.Location = new System.Drawing.Point(342, 232);
            this.cbbCalcularMediaSalarioBase13.Name = "cbbCalcularMediaSalarioBase13";
            this.cbbCalcularMediaSalarioBase13.Size = new System.Drawing.Size(74, 21);
            this.cbbCalcularMediaSalarioBase13.TabIndex = 9;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 207);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(205, 14);
            this.label39.TabIndex = 252;
            this.label39.Text = "8 - Pagar 13° Com Média Dos Eventos";
            // 
            // cbbPagar13ComMediaDosEventos
            // 
            this.cbbPagar13ComMediaDosEventos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbPagar13ComMediaDosEventos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPagar13ComMediaDosEventos.FormattingEnabled = true;
            this.cbbPagar13ComMediaDosEventos.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbPagar13ComMediaDosEventos.Location = new System.Drawing.Point(342, 204);
            this.cbbPagar13ComMediaDosEventos.Name = "cbbPagar13ComMediaDosEventos";
            this.cbbPagar13ComMediaDosEventos.Size = new System.Drawing.Size(74, 21);
            this.cbbPagar13ComMediaDosEventos.TabIndex = 8;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 180);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(205, 14);
            this.label24.TabIndex = 250;
            this.label24.Text = "7 - Pagar Avo 13º Por Mês";
            // 
            // cbbPagarAvo13PorMes
            // 
            this.cbbPagarAvo13PorMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbPagarAvo13PorMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPagarAvo13PorMes.FormattingEnabled = true;
            this.cbbPagarAvo13PorMes.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbPagarAvo13PorMes.Location = new System.Drawing.Point(342, 177);
            this.cbbPagarAvo13PorMes.Name = "cbbPagarAvo13PorMes";
            this.cbbPagarAvo13PorMes.Size = new System.Drawing.Size(74, 21);
            this.cbbPagarAvo13PorMes.TabIndex = 7;
            // 
            // cbbAgrupar13UltimaParcela
            // 
            this.cbbAgrupar13UltimaParcela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAgrupar13UltimaParcela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAgrupar13UltimaParcela.FormattingEnabled = true;
            this.cbbAgrupar13UltimaParcela.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbAgrupar13UltimaParcela.Location = new System.Drawing.Point(342, 94);
            this.cbbAgrupar13UltimaParcela.Name = "cbbAgrupar13UltimaParcela";
            this.cbbAgrupar13UltimaParcela.Size = new System.Drawing.Size(74, 21);
            this.cbbAgrupar13UltimaParcela.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(267, 17);
            this.label15.TabIndex = 248;
            this.label15.Text = "4 - Agrupar Eventos de 13º Última Parcela";
            // 
            // cbbLancarMedia13PrimeiraParc
            // 
            this.cbbLancarMedia13PrimeiraParc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbLancarMedia13PrimeiraParc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLancarMedia13PrimeiraParc.FormattingEnabled = true;
            this.cbbLancarMedia13PrimeiraParc.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbLancarMedia13PrimeiraParc.Location = new System.Drawing.Point(342, 121);
            this.cbbLancarMedia13PrimeiraParc.Name = "cbbLancarMedia13PrimeiraParc";
            this.cbbLancarMedia13PrimeiraParc.Size = new System.Drawing.Size(74, 21);
            this.cbbLancarMedia13PrimeiraParc.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 124);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(267, 15);
            this.label14.TabIndex = 246;
            this.label14.Text = "5 - Lancar Médias 13º na 1ª Parcela ";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 291);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(257, 25);
            this.label13.TabIndex = 244;
            this.label13.Text = "11 - Percentual  lançado na 1ª parcela do 13º";
            // 
            // nudPerc13
            // 
            this.nudPerc13.DecimalPlaces = 2;
            this.nudPerc13.Location = new System.Drawing.Point(342, 287);
            this.nudPerc13.Name = "nudPerc13";
            this.nudPerc13.Size = new System.Drawing.Size(75, 20);
            this.nudPerc13.TabIndex = 11;
            this.nudPerc13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(335, 16);
            this.label1.TabIndex = 233;
            this.label1.Text = "2 - Pagar a 1ª parcela do 13º somente referente aos meses trabalhados";
            // 
            // cbbAgrupar13
            // 
            this.cbbAgrupar13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbAgrupar13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAgrupar13.FormattingEnabled = true;
            this.cbbAgrupar13.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbAgrupar13.Location = new System.Drawing.Point(342, 68);
            this.cbbAgrupar13.Name = "cbbAgrupar13";
            this.cbbAgrupar13.Size = new System.Drawing.Size(74, 21);
            this.cbbAgrupar13.TabIndex = 3;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 17);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(267, 14);
            this.label36.TabIndex = 231;
            this.label36.Text = "1 - Pagar a 1ª parcela do 13º no mês do aniversário";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(267, 17);
            this.label12.TabIndex = 241;
            this.label12.Text = "3 - Agrupar Eventos de 13º da 1ª Parcela";
            // 
            // cbb1Parcela13Aniv
            // 
            this.cbb1Parcela13Aniv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbb1Parcela13Aniv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb1Parcela13Aniv.FormattingEnabled = true;
            this.cbb1Parcela13Aniv.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbb1Parcela13Aniv.Location = new System.Drawing.Point(342, 14);
            this.cbb1Parcela13Aniv.Name = "cbb1Parcela13Aniv";
            this.cbb1Parcela13Aniv.Size = new System.Drawing.Size(74, 21);
            this.cbb1Parcela13Aniv.TabIndex = 1;
            // 
            // cbbCalcularMediaFerias13SeisMeses
            // 
            this.cbbCalcularMediaFerias13SeisMeses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbCalcularMediaFerias13SeisMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCalcularMediaFerias13SeisMeses.FormattingEnabled = true;
            this.cbbCalcularMediaFerias13SeisMeses.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbbCalcularMediaFerias13SeisMeses.Location = new System.Drawing.Point(342, 149);
            this.cbbCalcularMediaFerias13SeisMeses.Name = "cbbCalcularMediaFerias13SeisMeses";
            this.cbbCalcularMediaFerias13SeisMeses.Size = new System.Drawing.Size(74, 21);
            this.cbbCalcularMediaFerias13SeisMeses.TabIndex = 6;
            // 
            // cbb1Parcela13MesesTrabalhados
            // 
            this.cbb1Parcela13MesesTrabalhados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbb1Parcela13MesesTrabalhados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb1Parcela13MesesTrabalhados.FormattingEnabled = true;
            this.cbb1Parcela13MesesTrabalhados.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cbb1Parcela13MesesTrabalhados.Location = new System.Drawing.Point(342, 41);
            this.cbb1Parcela13MesesTrabalhados.Name = "cbb1Parcela13MesesTrabalhados";
            this.cbb1Parcela13MesesTrabalhados.Size = new System.Drawing.Size(74, 21);
            this.cbb1Parcela13MesesTrabalhados.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 152);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(267, 15);
            this.label11.TabIndex = 239;
            this.label11.Text = "6 - Calcular Médias 13º e Férias dos 6 últimos Meses";
            // 
            // nuAvos13
            // 
            this.nuAvos13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nuAvos13.Location = new System.Drawing.Point(342, 259);
            this.nuAvos13.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nuAvos13.Name = "nuAvos13";
            this.nuAvos13.Size = new System.Drawing.Size(74, 20);
            this.nuAvos13.TabIndex = 10;
            this.nuAvos13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 263);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(257, 13);
            this.label10.TabIndex = 237;
            this.label10.Text = "10 - Quantidade máxima de avos 1ª parcela do 13º";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(351, 436);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 26);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(274, 436);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.comboBox1);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Location = new System.Drawing.Point(9, 108);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(341, 48);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "População";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.comboBox1.Location = new System.Drawing.Point(255, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(75, 21);
            this.comboBox1.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(248, 19);
            this.label16.TabIndex = 6;
            this.label16.Text = "Polulação Maior que 50.000 Habitantes ?";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label23);
            this.groupBox10.Controls.Add(this.button1);
            this.groupBox10.Controls.Add(this.label25);
            this.groupBox10.Controls.Add(this.label26);
            this.groupBox10.Controls.Add(this.button2);
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Controls.Add(this.button3);
            this.groupBox10.Controls.Add(this.label31);
            this.groupBox10.Location = new System.Drawing.Point(9, 155);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(341, 144);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Assinatura";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.DarkRed;
            this.label23.Location = new System.Drawing.Point(34, 122);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(86, 13);
            this.label23.TabIndex = 86;
            this.label23.Tag = "*";
            this.label23.Text = "Listagem Padrão";
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Location = new System.Drawing.Point(8, 116);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 23);
            this.button1.TabIndex = 85;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(50, 13);
            this.label25.TabIndex = 84;
            this.label25.Text = "Contador";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.DarkRed;
            this.label26.Location = new System.Drawing.Point(34, 80);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(86, 13);
            this.label26.TabIndex = 83;
            this.label26.Tag = "*";
            this.label26.Text = "Listagem Padrão";
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.Location = new System.Drawing.Point(8, 74);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(23, 23);
            this.button2.TabIndex = 82;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 58);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 81;
            this.label27.Text = "Tesoureiro";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.DarkRed;
            this.label28.Location = new System.Drawing.Point(34, 38);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(86, 13);
            this.label28.TabIndex = 80;
            this.label28.Tag = "*";
            this.label28.Text = "Listagem Padrão";
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.Location = new System.Drawing.Point(8, 32);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(23, 23);
            this.button3.TabIndex = 79;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 16);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "Prefeito / Presidente";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.button4);
            this.groupBox11.Controls.Add(this.label32);
            this.groupBox11.Location = new System.Drawing.Point(8, 56);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(341, 52);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Renumeração";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(256, 21);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 2;
            this.button4.Text = "Renumerar";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(248, 29);
            this.label32.TabIndex = 6;
            this.label32.Text = "Renumeração dos Empenhos, Liquidações e Pagamentos, etc.";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button5);
            this.groupBox12.Controls.Add(this.label33);
            this.groupBox12.Location = new System.Drawing.Point(8, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(341, 52);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Plano Contas Padrão";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(257, 21);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 2;
            this.button5.Text = "Importar";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(209, 13);
            this.label33.TabIndex = 6;
            this.label33.Text = "Importar o Plano Contas padrão do sistema";
            // 
            // frmParametrosRH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(464, 474);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.tabParametros);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmParametrosRH";
            this.ShowInTaskbar = false;
            this.Text = "Parâmetros";
            this.Load += new System.EventHandler(this.frmParametrosRH_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmParametrosRH_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.tabParametros.ResumeLayout(false);
            this.tabRecursosHumanos.ResumeLayout(false);
            this.paginasRH.ResumeLayout(false);
            this.tabDiversos.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.grupoMesReferenciaRH.ResumeLayout(false);
            this.grupoMesReferenciaRH.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.tabFerias.ResumeLayout(false);
            this.grupoFerias.ResumeLayout(false);
            this.grupoFerias.PerformLayout();
            this.tab13.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mskNuAvosParaCalculoMedia13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPerc13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuAvos13)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabParametros;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabPage tabRecursosHumanos;
        private System.Windows.Forms.ToolTip toolTipAjuda;
        private System.Windows.Forms.TabControl paginasRH;
        private System.Windows.Forms.TabPage tabDiversos;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cbbExibirDataPagamentoRelatorio;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cbbAplicarPercentualNaMargem;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cbbCalcularMargemPorMatricula;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbbPlanoCargoIntegral;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbbAfastamentoFolha;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox cbbAtoAdm;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbbContSindicalSB;
        private System.Windows.Forms.GroupBox grupoMesReferenciaRH;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cbbMesRH;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbbFGTS;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtDescricaoRegimeProprio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbbEnioAfastamento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbbFaltaDia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbbCalcularEnioCargoEfetivo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbbExibirAssPrefeito;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox cbbTrabalhaPagamentoRH;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cbbPericulosidadeSobreBase;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox cbbInsalubridadeSobreBase;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cbbMatriculaAutomatica;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbbHoraExtraSobreRem;
        private System.Windows.Forms.ComboBox cbbDescFaltaDSR;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TabPage tabFerias;
        private System.Windows.Forms.GroupBox grupoFerias;
        private System.Windows.Forms.ComboBox cbbMesContabilFeriasigualMesReferencia;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cbbAbonoFerias;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cbbFeriasMesPosteriorGozo;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cbbTercoFeriasMesGozo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbbApenasTercoFerias;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbbAnteciparFerias;
        private System.Windows.Forms.ComboBox cbbTercoFerias;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TabPage tab13;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbbPagar13ComMediaDosEventos;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbbPagarAvo13PorMes;
        private System.Windows.Forms.ComboBox cbbAgrupar13UltimaParcela;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbbLancarMedia13PrimeiraParc;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nudPerc13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbAgrupar13;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbb1Parcela13Aniv;
        private System.Windows.Forms.ComboBox cbbCalcularMediaFerias13SeisMeses;
        private System.Windows.Forms.ComboBox cbb1Parcela13MesesTrabalhados;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nuAvos13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cbbCalcularAbonoFeriasSobreFeriasTerco;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cbbTrabalharFeriasCLT;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox cbbCalcularMediaSalarioBase13;
        private System.Windows.Forms.NumericUpDown mskNuAvosParaCalculoMedia13;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox cbbPagarMediaFerias13Aut;
        private System.Windows.Forms.Label label2;
    }
}
