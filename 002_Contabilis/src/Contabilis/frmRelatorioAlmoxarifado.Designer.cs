namespace Contabilis
{
    partial class frmRelatorioAlmoxarifado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioAlmoxarifado));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabRelatorios = new System.Windows.Forms.TabControl();
            this.tabRelatorio = new System.Windows.Forms.TabPage();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton35 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.tabRelatoriosCriticidade = new System.Windows.Forms.TabPage();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.tabRelatoriosConsumo = new System.Windows.Forms.TabPage();
            this.radioButton37 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.lblRelatorio = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.radioButton38 = new System.Windows.Forms.RadioButton();
            this.pnTopo.SuspendLayout();
            this.tabRelatorios.SuspendLayout();
            this.tabRelatorio.SuspendLayout();
            this.tabRelatoriosCriticidade.SuspendLayout();
            this.tabRelatoriosConsumo.SuspendLayout();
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
            this.pnTopo.Size = new System.Drawing.Size(558, 30);
            this.pnTopo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(367, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(187, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Relatórios Almoxarifado";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabRelatorios
            // 
            this.tabRelatorios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabRelatorios.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabRelatorios.Controls.Add(this.tabRelatorio);
            this.tabRelatorios.Controls.Add(this.tabRelatoriosCriticidade);
            this.tabRelatorios.Controls.Add(this.tabRelatoriosConsumo);
            this.tabRelatorios.Location = new System.Drawing.Point(0, 30);
            this.tabRelatorios.Name = "tabRelatorios";
            this.tabRelatorios.SelectedIndex = 0;
            this.tabRelatorios.Size = new System.Drawing.Size(558, 375);
            this.tabRelatorios.TabIndex = 3;
            this.tabRelatorios.TabStop = false;
            // 
            // tabRelatorio
            // 
            this.tabRelatorio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRelatorio.Controls.Add(this.radioButton38);
            this.tabRelatorio.Controls.Add(this.radioButton14);
            this.tabRelatorio.Controls.Add(this.radioButton35);
            this.tabRelatorio.Controls.Add(this.radioButton34);
            this.tabRelatorio.Controls.Add(this.radioButton32);
            this.tabRelatorio.Controls.Add(this.radioButton33);
            this.tabRelatorio.Controls.Add(this.radioButton29);
            this.tabRelatorio.Controls.Add(this.radioButton31);
            this.tabRelatorio.Controls.Add(this.radioButton26);
            this.tabRelatorio.Controls.Add(this.radioButton25);
            this.tabRelatorio.Controls.Add(this.radioButton23);
            this.tabRelatorio.Controls.Add(this.radioButton22);
            this.tabRelatorio.Controls.Add(this.radioButton5);
            this.tabRelatorio.Controls.Add(this.radioButton20);
            this.tabRelatorio.Controls.Add(this.radioButton12);
            this.tabRelatorio.Controls.Add(this.radioButton6);
            this.tabRelatorio.Controls.Add(this.radioButton4);
            this.tabRelatorio.Controls.Add(this.radioButton2);
            this.tabRelatorio.Controls.Add(this.radioButton19);
            this.tabRelatorio.Controls.Add(this.radioButton17);
            this.tabRelatorio.Controls.Add(this.radioButton16);
            this.tabRelatorio.Controls.Add(this.radioButton15);
            this.tabRelatorio.Controls.Add(this.radioButton10);
            this.tabRelatorio.Controls.Add(this.radioButton8);
            this.tabRelatorio.Controls.Add(this.radioButton3);
            this.tabRelatorio.Controls.Add(this.radioButton27);
            this.tabRelatorio.Controls.Add(this.radioButton11);
            this.tabRelatorio.Controls.Add(this.radioButton24);
            this.tabRelatorio.Controls.Add(this.radioButton1);
            this.tabRelatorio.Location = new System.Drawing.Point(4, 25);
            this.tabRelatorio.Name = "tabRelatorio";
            this.tabRelatorio.Padding = new System.Windows.Forms.Padding(3);
            this.tabRelatorio.Size = new System.Drawing.Size(550, 346);
            this.tabRelatorio.TabIndex = 0;
            this.tabRelatorio.Text = "Relatórios";
            this.tabRelatorio.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(265, 28);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(272, 17);
            this.radioButton14.TabIndex = 17;
            this.radioButton14.Tag = "relBalanceteAlmoxarifadoProduto.frx";
            this.radioButton14.Text = "Balancete Mensal - Estoque Acumulado por Produto";
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // radioButton35
            // 
            this.radioButton35.AutoSize = true;
            this.radioButton35.Location = new System.Drawing.Point(265, 94);
            this.radioButton35.Name = "radioButton35";
            this.radioButton35.Size = new System.Drawing.Size(134, 17);
            this.radioButton35.TabIndex = 20;
            this.radioButton35.Tag = "relBalanceteCurvaABC.frx";
            this.radioButton35.Text = "Balancete - Curva ABC";
            this.radioButton35.UseVisualStyleBackColor = true;
            // 
            // radioButton34
            // 
            this.radioButton34.AutoSize = true;
            this.radioButton34.Location = new System.Drawing.Point(265, 292);
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Size = new System.Drawing.Size(210, 17);
            this.radioButton34.TabIndex = 29;
            this.radioButton34.Tag = "relComparaNotasLiquidacaoAlmoxarifado.frx";
            this.radioButton34.Text = "Comparativo Liquidação x Almoxarifado";
            this.radioButton34.UseVisualStyleBackColor = true;
            // 
            // radioButton32
            // 
            this.radioButton32.AutoSize = true;
            this.radioButton32.Location = new System.Drawing.Point(265, 138);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(198, 17);
            this.radioButton32.TabIndex = 22;
            this.radioButton32.Tag = "relNotaCancelamentoAquisicao.frx";
            this.radioButton32.Text = "Nota de Cancelamento de Aquisição";
            this.radioButton32.UseVisualStyleBackColor = true;
            // 
            // radioButton33
            // 
            this.radioButton33.AutoSize = true;
            this.radioButton33.Location = new System.Drawing.Point(9, 226);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Size = new System.Drawing.Size(156, 17);
            this.radioButton33.TabIndex = 11;
            this.radioButton33.Tag = "relEntradasSintetico.frx";
            this.radioButton33.Text = "Mapa de Entradas Sintético";
            this.radioButton33.UseVisualStyleBackColor = true;
            // 
            // radioButton29
            // 
            this.radioButton29.AutoSize = true;
            this.radioButton29.Location = new System.Drawing.Point(265, 50);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(210, 17);
            this.radioButton29.TabIndex = 18;
            this.radioButton29.Tag = "relBalanceteAlmoxarifadoGrupoMaterial.frx";
            this.radioButton29.Text = "Balancete Mensal - Sintético por Grupo";
            this.radioButton29.UseVisualStyleBackColor = true;
            // 
            // radioButton31
            // 
            this.radioButton31.AutoSize = true;
            this.radioButton31.Location = new System.Drawing.Point(9, 160);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(196, 17);
            this.radioButton31.TabIndex = 8;
            this.radioButton31.Tag = "relTermoRecebimentoEntradaDireta.frx";
            this.radioButton31.Text = "Termo de Entrega de Entrada Direta";
            this.radioButton31.UseVisualStyleBackColor = true;
            // 
            // radioButton26
            // 
            this.radioButton26.AutoSize = true;
            this.radioButton26.Location = new System.Drawing.Point(9, 116);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(180, 17);
            this.radioButton26.TabIndex = 6;
            this.radioButton26.Tag = "relTermoSolicitacaoMaterial.frx";
            this.radioButton26.Text = "Termo de Solicitação de Material";
            this.radioButton26.UseVisualStyleBackColor = true;
            // 
            // radioButton25
            // 
            this.radioButton25.AutoSize = true;
            this.radioButton25.Location = new System.Drawing.Point(9, 94);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(156, 17);
            this.radioButton25.TabIndex = 5;
            this.radioButton25.Tag = "relRequisicaoNaoAtendida.frx";
            this.radioButton25.Text = "Requisições Não Atendidas";
            this.radioButton25.UseVisualStyleBackColor = true;
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(265, 270);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(207, 17);
            this.radioButton23.TabIndex = 28;
            this.radioButton23.Tag = "relGuiaRemessaMerendaEscolar.frx";
            this.radioButton23.Text = "Guia de Remessa de Merenda Escolar";
            this.radioButton23.UseVisualStyleBackColor = true;
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(9, 50);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(190, 17);
            this.radioButton22.TabIndex = 3;
            this.radioButton22.Tag = "relRequisicaoAtenderPorProduto.frx";
            this.radioButton22.Text = "Requisições a Atender por Produto";
            this.radioButton22.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(9, 204);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(186, 17);
            this.radioButton5.TabIndex = 10;
            this.radioButton5.Tag = "relEntradasPorNotaFiscal.frx";
            this.radioButton5.Text = "Mapa de Entradas por Nota Fiscal";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(9, 314);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(101, 17);
            this.radioButton20.TabIndex = 15;
            this.radioButton20.Tag = "relEstoqueMensal.frx";
            this.radioButton20.Text = "Estoque Mensal";
            this.radioButton20.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(265, 248);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(68, 17);
            this.radioButton12.TabIndex = 27;
            this.radioButton12.Tag = "relAnexoVII.frx";
            this.radioButton12.Text = "AnexoVII";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(9, 138);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(181, 17);
            this.radioButton6.TabIndex = 7;
            this.radioButton6.Tag = "relTermoRecebimentoReq.frx";
            this.radioButton6.Text = "Termo de Entrega de Requisição";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(9, 270);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(104, 17);
            this.radioButton4.TabIndex = 13;
            this.radioButton4.Tag = "relSaidas.frx";
            this.radioButton4.Text = "Mapa de Saídas";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(9, 182);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(187, 17);
            this.radioButton2.TabIndex = 9;
            this.radioButton2.Tag = "relEntradas.frx";
            this.radioButton2.Text = "Mapa de Entradas por Fornecedor";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(9, 72);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(133, 17);
            this.radioButton19.TabIndex = 4;
            this.radioButton19.Tag = "relRequisicaoAtendida.frx";
            this.radioButton19.Text = "Requisições Atendidas";
            this.radioButton19.UseVisualStyleBackColor = true;
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(265, 226);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(202, 17);
            this.radioButton17.TabIndex = 26;
            this.radioButton17.Tag = "relProdutosXFornecedores.frx";
            this.radioButton17.Text = "Listagem de Produtos por Fornecedor";
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(265, 204);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(208, 17);
            this.radioButton16.TabIndex = 25;
            this.radioButton16.Tag = "relFornecedoresXProdutos.frx";
            this.radioButton16.Text = "Listagem de Fornecedores por Produto";
            this.radioButton16.UseVisualStyleBackColor = true;
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(265, 182);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(119, 17);
            this.radioButton15.TabIndex = 24;
            this.radioButton15.Tag = "relGrupo.frx";
            this.radioButton15.Text = "Listagem de Grupos";
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(265, 160);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(127, 17);
            this.radioButton10.TabIndex = 23;
            this.radioButton10.Tag = "relProdutos.frx";
            this.radioButton10.Text = "Listagem de Produtos";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(265, 6);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(214, 17);
            this.radioButton8.TabIndex = 16;
            this.radioButton8.Tag = "relBalanceteAlmoxarifado.frx";
            this.radioButton8.Text = "Balancete Mensal - Estoque Acumulado";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(9, 292);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(105, 17);
            this.radioButton3.TabIndex = 14;
            this.radioButton3.Tag = "relAvaria.frx";
            this.radioButton3.Text = "Mapa de Avarias";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton27
            // 
            this.radioButton27.AutoSize = true;
            this.radioButton27.Location = new System.Drawing.Point(9, 248);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(113, 17);
            this.radioButton27.TabIndex = 12;
            this.radioButton27.Tag = "relDoacao.frx";
            this.radioButton27.Text = "Mapa de Doações";
            this.radioButton27.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(9, 28);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(132, 17);
            this.radioButton11.TabIndex = 2;
            this.radioButton11.Tag = "relRequisicaoAtender.frx";
            this.radioButton11.Text = "Requisições a Atender";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Checked = true;
            this.radioButton24.Location = new System.Drawing.Point(9, 6);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(72, 17);
            this.radioButton24.TabIndex = 1;
            this.radioButton24.TabStop = true;
            this.radioButton24.Tag = "relInventario.frx";
            this.radioButton24.Text = "Inventário";
            this.radioButton24.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(265, 116);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(113, 17);
            this.radioButton1.TabIndex = 21;
            this.radioButton1.Tag = "relFichaPrateleira.frx";
            this.radioButton1.Text = "Ficha de Prateleira";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // tabRelatoriosCriticidade
            // 
            this.tabRelatoriosCriticidade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRelatoriosCriticidade.Controls.Add(this.radioButton28);
            this.tabRelatoriosCriticidade.Controls.Add(this.radioButton9);
            this.tabRelatoriosCriticidade.Controls.Add(this.radioButton7);
            this.tabRelatoriosCriticidade.Location = new System.Drawing.Point(4, 25);
            this.tabRelatoriosCriticidade.Name = "tabRelatoriosCriticidade";
            this.tabRelatoriosCriticidade.Size = new System.Drawing.Size(550, 360);
            this.tabRelatoriosCriticidade.TabIndex = 1;
            this.tabRelatoriosCriticidade.Text = "Relatórios de Criticidade";
            this.tabRelatoriosCriticidade.UseVisualStyleBackColor = true;
            // 
            // radioButton28
            // 
            this.radioButton28.AutoSize = true;
            this.radioButton28.Location = new System.Drawing.Point(10, 51);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(113, 17);
            this.radioButton28.TabIndex = 3;
            this.radioButton28.Tag = "relProdutosaVencer.frx";
            this.radioButton28.Text = "Produtos à Vencer";
            this.radioButton28.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(10, 28);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(114, 17);
            this.radioButton9.TabIndex = 2;
            this.radioButton9.Tag = "relProdutosVencidos.frx";
            this.radioButton9.Text = "Produtos Vencidos";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Checked = true;
            this.radioButton7.Location = new System.Drawing.Point(10, 6);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(193, 17);
            this.radioButton7.TabIndex = 1;
            this.radioButton7.TabStop = true;
            this.radioButton7.Tag = "relEstoqueMinimo.frx";
            this.radioButton7.Text = "Produtos no Estoque em Criticidade";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // tabRelatoriosConsumo
            // 
            this.tabRelatoriosConsumo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRelatoriosConsumo.Controls.Add(this.radioButton37);
            this.tabRelatoriosConsumo.Controls.Add(this.radioButton30);
            this.tabRelatoriosConsumo.Controls.Add(this.radioButton36);
            this.tabRelatoriosConsumo.Controls.Add(this.radioButton21);
            this.tabRelatoriosConsumo.Controls.Add(this.radioButton18);
            this.tabRelatoriosConsumo.Controls.Add(this.radioButton13);
            this.tabRelatoriosConsumo.Location = new System.Drawing.Point(4, 25);
            this.tabRelatoriosConsumo.Name = "tabRelatoriosConsumo";
            this.tabRelatoriosConsumo.Size = new System.Drawing.Size(550, 360);
            this.tabRelatoriosConsumo.TabIndex = 2;
            this.tabRelatoriosConsumo.Text = "Relatórios de Consumo";
            this.tabRelatoriosConsumo.UseVisualStyleBackColor = true;
            // 
            // radioButton37
            // 
            this.radioButton37.AutoSize = true;
            this.radioButton37.Location = new System.Drawing.Point(10, 74);
            this.radioButton37.Name = "radioButton37";
            this.radioButton37.Size = new System.Drawing.Size(153, 17);
            this.radioButton37.TabIndex = 4;
            this.radioButton37.Tag = "relRessuprimentoProdutoGrupo.frx";
            this.radioButton37.Text = "Ressuprimento por Produto";
            this.radioButton37.UseVisualStyleBackColor = true;
            // 
            // radioButton30
            // 
            this.radioButton30.AutoSize = true;
            this.radioButton30.Location = new System.Drawing.Point(10, 28);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new System.Drawing.Size(222, 17);
            this.radioButton30.TabIndex = 2;
            this.radioButton30.Tag = "relAquisicaoProdutoGrupo.frx";
            this.radioButton30.Text = "Produtos Adquidos por Grupo (Detalhado)";
            this.radioButton30.UseVisualStyleBackColor = true;
            // 
            // radioButton36
            // 
            this.radioButton36.AutoSize = true;
            this.radioButton36.Location = new System.Drawing.Point(10, 51);
            this.radioButton36.Name = "radioButton36";
            this.radioButton36.Size = new System.Drawing.Size(294, 17);
            this.radioButton36.TabIndex = 3;
            this.radioButton36.Tag = "relProdutoAtendidoReprimidoSetor.frx";
            this.radioButton36.Text = "Produtos Consumidos x Reprimidos por Setor (Detalhado)";
            this.radioButton36.UseVisualStyleBackColor = true;
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(10, 120);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(249, 17);
            this.radioButton21.TabIndex = 6;
            this.radioButton21.Tag = "relSaldosProdutosEmpenhadosAlmoxarifado.frx";
            this.radioButton21.Text = "Saldo Produtos Empenhados Material Consumo";
            this.radioButton21.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(10, 97);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(209, 17);
            this.radioButton18.TabIndex = 5;
            this.radioButton18.Tag = "relGastoSetorAnual.frx";
            this.radioButton18.Text = "Balancete Anual de Despesa por Setor";
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Checked = true;
            this.radioButton13.Location = new System.Drawing.Point(10, 6);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(171, 17);
            this.radioButton13.TabIndex = 1;
            this.radioButton13.TabStop = true;
            this.radioButton13.Tag = "relGastoSetorDetalhado.frx";
            this.radioButton13.Text = "Despesa por Setor (Detalhado)";
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnFiltrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbbMes);
            this.panel1.Controls.Add(this.lblRelatorio);
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.Location = new System.Drawing.Point(4, 406);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 65);
            this.panel1.TabIndex = 33;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.Enabled = false;
            this.btnFiltrar.Image = global::Contabilis.Properties.Resources.btnFiltrar;
            this.btnFiltrar.Location = new System.Drawing.Point(445, 27);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(96, 35);
            this.btnFiltrar.TabIndex = 102;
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
            this.label1.Location = new System.Drawing.Point(368, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Informe o Mês";
            // 
            // cbbMes
            // 
            this.cbbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMes.BackColor = System.Drawing.Color.White;
            this.cbbMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbbMes.FormattingEnabled = true;
            this.cbbMes.Location = new System.Drawing.Point(445, 3);
            this.cbbMes.Name = "cbbMes";
            this.cbbMes.Size = new System.Drawing.Size(96, 21);
            this.cbbMes.TabIndex = 51;
            // 
            // lblRelatorio
            // 
            this.lblRelatorio.AutoSize = true;
            this.lblRelatorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelatorio.ForeColor = System.Drawing.Color.DarkRed;
            this.lblRelatorio.Location = new System.Drawing.Point(6, 5);
            this.lblRelatorio.Name = "lblRelatorio";
            this.lblRelatorio.Size = new System.Drawing.Size(0, 13);
            this.lblRelatorio.TabIndex = 32;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Image = global::Contabilis.Properties.Resources.btnImprimirMaior;
            this.btnImprimir.Location = new System.Drawing.Point(345, 27);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(96, 35);
            this.btnImprimir.TabIndex = 31;
            this.btnImprimir.TabStop = false;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // radioButton38
            // 
            this.radioButton38.AutoSize = true;
            this.radioButton38.Location = new System.Drawing.Point(265, 72);
            this.radioButton38.Name = "radioButton38";
            this.radioButton38.Size = new System.Drawing.Size(253, 17);
            this.radioButton38.TabIndex = 19;
            this.radioButton38.Tag = "relBalanceteAlmoxarifadoSobras.frx";
            this.radioButton38.Text = "Balancete Mensal - Estoque Acumulado(Sobras)";
            this.radioButton38.UseVisualStyleBackColor = true;
            // 
            // frmRelatorioAlmoxarifado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(558, 476);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabRelatorios);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioAlmoxarifado";
            this.ShowInTaskbar = false;
            this.Text = "Relatórios Almoxarifado";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadastro_FormClosing);
            this.Load += new System.EventHandler(this.frmRelatorioAlmoxarifado_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioAlmoxarifado_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.tabRelatorios.ResumeLayout(false);
            this.tabRelatorio.ResumeLayout(false);
            this.tabRelatorio.PerformLayout();
            this.tabRelatoriosCriticidade.ResumeLayout(false);
            this.tabRelatoriosCriticidade.PerformLayout();
            this.tabRelatoriosConsumo.ResumeLayout(false);
            this.tabRelatoriosConsumo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.TabControl tabRelatorios;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabRelatorio;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton27;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton25;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.TabPage tabRelatoriosCriticidade;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label lblRelatorio;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.TabPage tabRelatoriosConsumo;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton28;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.RadioButton radioButton29;
        private System.Windows.Forms.RadioButton radioButton33;
        private System.Windows.Forms.RadioButton radioButton32;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.RadioButton radioButton34;
        private System.Windows.Forms.RadioButton radioButton35;
        private System.Windows.Forms.RadioButton radioButton36;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.RadioButton radioButton37;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton38;
    }
}
