namespace Contabilis
{
    partial class frmRelatorioLicitacao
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioLicitacao));
            this.pnTopo = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabRelatorios = new System.Windows.Forms.TabControl();
            this.tabGeral = new System.Windows.Forms.TabPage();
            this.rbtnDeclaracaoOrcamento = new System.Windows.Forms.RadioButton();
            this.radioButton35 = new System.Windows.Forms.RadioButton();
            this.radioButton37 = new System.Windows.Forms.RadioButton();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.rbtnPesquisaMercado = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton43 = new System.Windows.Forms.RadioButton();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.tabContratoConvenio = new System.Windows.Forms.TabPage();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbMes = new System.Windows.Forms.ComboBox();
            this.lblRelatorio = new System.Windows.Forms.Label();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.pnTopo.SuspendLayout();
            this.tabRelatorios.SuspendLayout();
            this.tabGeral.SuspendLayout();
            this.tabContratoConvenio.SuspendLayout();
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
            this.label6.Location = new System.Drawing.Point(469, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Relatórios";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabRelatorios
            // 
            this.tabRelatorios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabRelatorios.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabRelatorios.Controls.Add(this.tabGeral);
            this.tabRelatorios.Controls.Add(this.tabContratoConvenio);
            this.tabRelatorios.Location = new System.Drawing.Point(0, 30);
            this.tabRelatorios.Name = "tabRelatorios";
            this.tabRelatorios.SelectedIndex = 0;
            this.tabRelatorios.Size = new System.Drawing.Size(558, 395);
            this.tabRelatorios.TabIndex = 3;
            this.tabRelatorios.TabStop = false;
            // 
            // tabGeral
            // 
            this.tabGeral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabGeral.Controls.Add(this.rbtnDeclaracaoOrcamento);
            this.tabGeral.Controls.Add(this.radioButton35);
            this.tabGeral.Controls.Add(this.radioButton37);
            this.tabGeral.Controls.Add(this.radioButton31);
            this.tabGeral.Controls.Add(this.radioButton30);
            this.tabGeral.Controls.Add(this.radioButton29);
            this.tabGeral.Controls.Add(this.radioButton28);
            this.tabGeral.Controls.Add(this.radioButton27);
            this.tabGeral.Controls.Add(this.radioButton26);
            this.tabGeral.Controls.Add(this.radioButton25);
            this.tabGeral.Controls.Add(this.radioButton34);
            this.tabGeral.Controls.Add(this.rbtnPesquisaMercado);
            this.tabGeral.Controls.Add(this.radioButton24);
            this.tabGeral.Controls.Add(this.radioButton23);
            this.tabGeral.Controls.Add(this.radioButton22);
            this.tabGeral.Controls.Add(this.radioButton21);
            this.tabGeral.Controls.Add(this.radioButton20);
            this.tabGeral.Controls.Add(this.radioButton19);
            this.tabGeral.Controls.Add(this.radioButton18);
            this.tabGeral.Controls.Add(this.radioButton17);
            this.tabGeral.Controls.Add(this.radioButton16);
            this.tabGeral.Controls.Add(this.radioButton15);
            this.tabGeral.Controls.Add(this.radioButton14);
            this.tabGeral.Controls.Add(this.radioButton33);
            this.tabGeral.Controls.Add(this.radioButton13);
            this.tabGeral.Controls.Add(this.radioButton12);
            this.tabGeral.Controls.Add(this.radioButton32);
            this.tabGeral.Controls.Add(this.radioButton10);
            this.tabGeral.Controls.Add(this.radioButton9);
            this.tabGeral.Controls.Add(this.radioButton43);
            this.tabGeral.Controls.Add(this.radioButton36);
            this.tabGeral.Controls.Add(this.radioButton8);
            this.tabGeral.Controls.Add(this.radioButton7);
            this.tabGeral.Controls.Add(this.radioButton6);
            this.tabGeral.Controls.Add(this.radioButton5);
            this.tabGeral.Controls.Add(this.radioButton2);
            this.tabGeral.Controls.Add(this.radioButton11);
            this.tabGeral.Location = new System.Drawing.Point(4, 25);
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabGeral.Size = new System.Drawing.Size(550, 366);
            this.tabGeral.TabIndex = 0;
            this.tabGeral.Text = "Geral";
            this.tabGeral.UseVisualStyleBackColor = true;
            // 
            // rbtnDeclaracaoOrcamento
            // 
            this.rbtnDeclaracaoOrcamento.AutoSize = true;
            this.rbtnDeclaracaoOrcamento.Location = new System.Drawing.Point(295, 296);
            this.rbtnDeclaracaoOrcamento.Name = "rbtnDeclaracaoOrcamento";
            this.rbtnDeclaracaoOrcamento.Size = new System.Drawing.Size(205, 17);
            this.rbtnDeclaracaoOrcamento.TabIndex = 106;
            this.rbtnDeclaracaoOrcamento.Tag = "relDeclaracaoOrcamentoImpacto.frx";
            this.rbtnDeclaracaoOrcamento.Text = "Declaração de Impacto Orçamentário ";
            this.rbtnDeclaracaoOrcamento.UseVisualStyleBackColor = true;
            // 
            // radioButton35
            // 
            this.radioButton35.AutoSize = true;
            this.radioButton35.Location = new System.Drawing.Point(295, 279);
            this.radioButton35.Name = "radioButton35";
            this.radioButton35.Size = new System.Drawing.Size(134, 17);
            this.radioButton35.TabIndex = 105;
            this.radioButton35.Tag = "relControleAtaSaldo.frx";
            this.radioButton35.Text = "Controle de Ata (Saldo)";
            this.radioButton35.UseVisualStyleBackColor = true;
            // 
            // radioButton37
            // 
            this.radioButton37.AutoSize = true;
            this.radioButton37.Location = new System.Drawing.Point(295, 261);
            this.radioButton37.Name = "radioButton37";
            this.radioButton37.Size = new System.Drawing.Size(214, 17);
            this.radioButton37.TabIndex = 105;
            this.radioButton37.Tag = "relPedidoCompraItens.frx";
            this.radioButton37.Text = "Relação de Itens por Pedido de Compra";
            this.radioButton37.UseVisualStyleBackColor = true;
            // 
            // radioButton31
            // 
            this.radioButton31.AutoSize = true;
            this.radioButton31.Location = new System.Drawing.Point(295, 207);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(255, 17);
            this.radioButton31.TabIndex = 104;
            this.radioButton31.Tag = "relTermoHomologacaoAdjudicacaoAnalitico.frx";
            this.radioButton31.Text = "Termo de Homologação e Adjudicação Analítico";
            this.radioButton31.UseVisualStyleBackColor = true;
            // 
            // radioButton30
            // 
            this.radioButton30.AutoSize = true;
            this.radioButton30.Location = new System.Drawing.Point(295, 243);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new System.Drawing.Size(132, 17);
            this.radioButton30.TabIndex = 103;
            this.radioButton30.Tag = "relTermoAdjudicacao.frx";
            this.radioButton30.Text = "Termo de Adjudicação";
            this.radioButton30.UseVisualStyleBackColor = true;
            // 
            // radioButton29
            // 
            this.radioButton29.AutoSize = true;
            this.radioButton29.Location = new System.Drawing.Point(295, 313);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(108, 17);
            this.radioButton29.TabIndex = 38;
            this.radioButton29.Tag = "relAtaCartaConvite.frx";
            this.radioButton29.Text = "Ata Carta Convite";
            this.radioButton29.UseVisualStyleBackColor = true;
            this.radioButton29.Visible = false;
            // 
            // radioButton28
            // 
            this.radioButton28.AutoSize = true;
            this.radioButton28.Location = new System.Drawing.Point(295, 225);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(139, 17);
            this.radioButton28.TabIndex = 37;
            this.radioButton28.Tag = "relTermoHomologacaoLicitacao.frx";
            this.radioButton28.Text = "Termo de Homologação";
            this.radioButton28.UseVisualStyleBackColor = true;
            // 
            // radioButton27
            // 
            this.radioButton27.AutoSize = true;
            this.radioButton27.Location = new System.Drawing.Point(295, 189);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(254, 17);
            this.radioButton27.TabIndex = 36;
            this.radioButton27.Tag = "relTermoHomologacaoAdjudicacao.frx";
            this.radioButton27.Text = "Termo de Homologação e Adjudicação Sintético";
            this.radioButton27.UseVisualStyleBackColor = true;
            // 
            // radioButton26
            // 
            this.radioButton26.AutoSize = true;
            this.radioButton26.Location = new System.Drawing.Point(295, 45);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(204, 17);
            this.radioButton26.TabIndex = 35;
            this.radioButton26.Tag = "relNotaAutorizacaoFornecimento.frx";
            this.radioButton26.Text = "Nota de Autorização de Fornecimento";
            this.radioButton26.UseVisualStyleBackColor = true;
            // 
            // radioButton25
            // 
            this.radioButton25.AutoSize = true;
            this.radioButton25.Location = new System.Drawing.Point(295, 171);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(173, 17);
            this.radioButton25.TabIndex = 34;
            this.radioButton25.Tag = "relQuadroComparativoPrecos.frx";
            this.radioButton25.Text = "Quadro Comparativo de Preços";
            this.radioButton25.UseVisualStyleBackColor = true;
            // 
            // radioButton34
            // 
            this.radioButton34.AutoSize = true;
            this.radioButton34.Location = new System.Drawing.Point(9, 279);
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Size = new System.Drawing.Size(153, 17);
            this.radioButton34.TabIndex = 33;
            this.radioButton34.Tag = "relPesquisadeMercado.frx";
            this.radioButton34.Text = "Lista Pesquisa de Mercado";
            this.radioButton34.UseVisualStyleBackColor = true;
            // 
            // rbtnPesquisaMercado
            // 
            this.rbtnPesquisaMercado.AutoSize = true;
            this.rbtnPesquisaMercado.Location = new System.Drawing.Point(9, 261);
            this.rbtnPesquisaMercado.Name = "rbtnPesquisaMercado";
            this.rbtnPesquisaMercado.Size = new System.Drawing.Size(185, 17);
            this.rbtnPesquisaMercado.TabIndex = 33;
            this.rbtnPesquisaMercado.Tag = "relItensSolicitacaoFornecimento.frx";
            this.rbtnPesquisaMercado.Text = "Itens Solicitação de Fornecimento";
            this.rbtnPesquisaMercado.UseVisualStyleBackColor = true;
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(9, 243);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(163, 17);
            this.radioButton24.TabIndex = 33;
            this.radioButton24.Tag = "relItensSolicitacaoDespesa.frx";
            this.radioButton24.Text = "Itens Solicitação de Despesa";
            this.radioButton24.UseVisualStyleBackColor = true;
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(9, 333);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(167, 17);
            this.radioButton23.TabIndex = 15;
            this.radioButton23.Tag = "relAtaAberturaPregaoDeserta.frx";
            this.radioButton23.Text = "Ata Abertura Pregão (Deserta)";
            this.radioButton23.UseVisualStyleBackColor = true;
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(9, 117);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(257, 17);
            this.radioButton22.TabIndex = 9;
            this.radioButton22.Tag = "relLicitacaoPropostaReformuladaPorFornecedorPorUnidade.frx";
            this.radioButton22.Text = "Proposta Reformulada por Fornecedor  (Unidade)";
            this.radioButton22.UseVisualStyleBackColor = true;
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(295, 81);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(144, 17);
            this.radioButton21.TabIndex = 17;
            this.radioButton21.Tag = "relNotaAnulacaoSD.frx";
            this.radioButton21.Text = "Nota de Anulação de SD";
            this.radioButton21.UseVisualStyleBackColor = true;
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(9, 297);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(158, 17);
            this.radioButton20.TabIndex = 13;
            this.radioButton20.Tag = "relAtaCredenciamentoPregao.frx";
            this.radioButton20.Text = "Ata Credenciamento Pregão";
            this.radioButton20.UseVisualStyleBackColor = true;
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(9, 171);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(157, 17);
            this.radioButton19.TabIndex = 11;
            this.radioButton19.Tag = "relLicitacaoHistoricoPregaoLote.frx";
            this.radioButton19.Text = "Histórico da Licitação (Lote)";
            this.radioButton19.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(295, 153);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(169, 17);
            this.radioButton18.TabIndex = 21;
            this.radioButton18.Tag = "relPropostaLote.frx";
            this.radioButton18.Text = "Proposta do Fornecedor (Lote)";
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(9, 225);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(139, 17);
            this.radioButton17.TabIndex = 23;
            this.radioButton17.Tag = "relItensLicitacaoLote.frx";
            this.radioButton17.Text = "Itens da Licitação (Lote)";
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(9, 45);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(140, 17);
            this.radioButton16.TabIndex = 5;
            this.radioButton16.Tag = "relResumoLicitacaoLote.frx";
            this.radioButton16.Text = "Resumo Licitação (Lote)";
            this.radioButton16.UseVisualStyleBackColor = true;
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(9, 99);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(258, 17);
            this.radioButton15.TabIndex = 8;
            this.radioButton15.Tag = "relLicitacaoPropostaReformuladaPorFornecedorPorFonte.frx";
            this.radioButton15.Text = "Proposta Reformulada por Fornecedor  (Dotação)";
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(9, 207);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(109, 17);
            this.radioButton14.TabIndex = 22;
            this.radioButton14.Tag = "relItensLicitacao.frx";
            this.radioButton14.Text = "Itens da Licitação";
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // radioButton33
            // 
            this.radioButton33.AutoSize = true;
            this.radioButton33.Location = new System.Drawing.Point(295, 27);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Size = new System.Drawing.Size(236, 17);
            this.radioButton33.TabIndex = 24;
            this.radioButton33.Tag = "relNotaSolicitacaoFornecimentoAnalitico.frx";
            this.radioButton33.Text = "Nota Solicitação de Fornecimento (Analítico)";
            this.radioButton33.UseVisualStyleBackColor = true;
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(295, 9);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(185, 17);
            this.radioButton13.TabIndex = 24;
            this.radioButton13.Tag = "relNotaSolicitacaoFornecimento.frx";
            this.radioButton13.Text = "Nota Solicitação de Fornecimento";
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(295, 135);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(139, 17);
            this.radioButton12.TabIndex = 20;
            this.radioButton12.Tag = "relProposta.frx";
            this.radioButton12.Text = "Proposta do Fornecedor";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // radioButton32
            // 
            this.radioButton32.AutoSize = true;
            this.radioButton32.Location = new System.Drawing.Point(9, 135);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(235, 17);
            this.radioButton32.TabIndex = 7;
            this.radioButton32.Tag = "relLicitacaoPropostaReformuladaPorFornecedorLote.frx";
            this.radioButton32.Text = "Proposta Reformulada por Fornecedor (Lote)";
            this.radioButton32.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(9, 81);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(205, 17);
            this.radioButton10.TabIndex = 7;
            this.radioButton10.Tag = "relLicitacaoPropostaReformuladaPorFornecedor.frx";
            this.radioButton10.Text = "Proposta Reformulada por Fornecedor";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(295, 117);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(231, 17);
            this.radioButton9.TabIndex = 19;
            this.radioButton9.Tag = "relRelacaoSolicitacaoDespesaAnalitico.frx";
            this.radioButton9.Text = "Relação Solicitação de Despesa (Analítico)";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton43
            // 
            this.radioButton43.AutoSize = true;
            this.radioButton43.Location = new System.Drawing.Point(295, 99);
            this.radioButton43.Name = "radioButton43";
            this.radioButton43.Size = new System.Drawing.Size(180, 17);
            this.radioButton43.TabIndex = 18;
            this.radioButton43.Tag = "relRelacaoSolicitacaoDespesa.frx";
            this.radioButton43.Text = "Relação Solicitação de Despesa";
            this.radioButton43.UseVisualStyleBackColor = true;
            // 
            // radioButton36
            // 
            this.radioButton36.AutoSize = true;
            this.radioButton36.Location = new System.Drawing.Point(295, 63);
            this.radioButton36.Name = "radioButton36";
            this.radioButton36.Size = new System.Drawing.Size(178, 17);
            this.radioButton36.TabIndex = 16;
            this.radioButton36.Tag = "relSolicitacaoDespesa.frx";
            this.radioButton36.Text = "Nota de Solicitação de Despesa";
            this.radioButton36.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(9, 315);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(121, 17);
            this.radioButton8.TabIndex = 14;
            this.radioButton8.Tag = "relAtaAberturaPregao.frx";
            this.radioButton8.Text = "Ata Abertura Pregão";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(9, 189);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(124, 17);
            this.radioButton7.TabIndex = 12;
            this.radioButton7.Tag = "relLicitacaoRelatorioFinalPorItem.frx";
            this.radioButton7.Text = "Relatório Final  (Item)";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(9, 153);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(127, 17);
            this.radioButton6.TabIndex = 10;
            this.radioButton6.Tag = "relLicitacaoHistoricoPregao.frx";
            this.radioButton6.Text = "Histórico da Licitação";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(9, 63);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(241, 17);
            this.radioButton5.TabIndex = 6;
            this.radioButton5.Tag = "relLicitacaoTotalPorFornecedor.frx";
            this.radioButton5.Text = "Resumo Licitação Total por Fornecedor (Item)";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(9, 9);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(111, 17);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "relResumoDispensa.frx";
            this.radioButton2.Text = "Resumo Dispensa";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(9, 27);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(110, 17);
            this.radioButton11.TabIndex = 4;
            this.radioButton11.Tag = "relResumoLicitacao.frx";
            this.radioButton11.Text = "Resumo Licitação";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // tabContratoConvenio
            // 
            this.tabContratoConvenio.Controls.Add(this.radioButton4);
            this.tabContratoConvenio.Controls.Add(this.radioButton3);
            this.tabContratoConvenio.Controls.Add(this.radioButton1);
            this.tabContratoConvenio.Location = new System.Drawing.Point(4, 25);
            this.tabContratoConvenio.Name = "tabContratoConvenio";
            this.tabContratoConvenio.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabContratoConvenio.Size = new System.Drawing.Size(550, 366);
            this.tabContratoConvenio.TabIndex = 1;
            this.tabContratoConvenio.Text = "Contrato / Convênio";
            this.tabContratoConvenio.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Enabled = false;
            this.radioButton4.Location = new System.Drawing.Point(10, 48);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(162, 17);
            this.radioButton4.TabIndex = 2;
            this.radioButton4.Tag = "relResumoConvenioSintetico.frx";
            this.radioButton4.Text = "Resumo Convênio (Sintético)";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(10, 29);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(163, 17);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.Tag = "relResumoConvenio.frx";
            this.radioButton3.Text = "Resumo Convênio (Analítico)";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 11);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(107, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Tag = "relResumoContrato.frx";
            this.radioButton1.Text = "Resumo Contrato";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnFiltrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbbMes);
            this.panel1.Controls.Add(this.lblRelatorio);
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.Location = new System.Drawing.Point(4, 425);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 65);
            this.panel1.TabIndex = 32;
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
            this.lblRelatorio.Size = new System.Drawing.Size(41, 13);
            this.lblRelatorio.TabIndex = 32;
            this.lblRelatorio.Text = "label1";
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
            // frmRelatorioLicitacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(558, 490);
            this.Controls.Add(this.tabRelatorios);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnTopo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRelatorioLicitacao";
            this.ShowInTaskbar = false;
            this.Text = "Relatórios de Licitação/Compras/Contratos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRelatorioLicitacao_FormClosing);
            this.Load += new System.EventHandler(this.frmRelatorioLicitacao_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRelatorioLicitacao_KeyUp);
            this.pnTopo.ResumeLayout(false);
            this.pnTopo.PerformLayout();
            this.tabRelatorios.ResumeLayout(false);
            this.tabGeral.ResumeLayout(false);
            this.tabGeral.PerformLayout();
            this.tabContratoConvenio.ResumeLayout(false);
            this.tabContratoConvenio.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.TabControl tabRelatorios;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabGeral;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblRelatorio;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.ComboBox cbbMes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton36;
        private System.Windows.Forms.RadioButton radioButton43;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.RadioButton radioButton25;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.RadioButton radioButton29;
        private System.Windows.Forms.RadioButton radioButton28;
        private System.Windows.Forms.RadioButton radioButton27;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.RadioButton rbtnPesquisaMercado;
        private System.Windows.Forms.RadioButton radioButton32;
        private System.Windows.Forms.RadioButton radioButton33;
        private System.Windows.Forms.RadioButton radioButton34;
        private System.Windows.Forms.TabPage tabContratoConvenio;
        private System.Windows.Forms.RadioButton radioButton37;
        private System.Windows.Forms.RadioButton radioButton35;
        private System.Windows.Forms.RadioButton rbtnDeclaracaoOrcamento;
    }
}
