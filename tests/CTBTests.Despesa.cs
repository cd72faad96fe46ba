/*
 * Drives the expenditure screens and business-rule classes through one cycle: empenho,
 * liquidation, payment, their annulments and restos a pagar inscription. The fixtures build on
 * each other in a set order. DotacaoDeTeste writes the organ, unit, action 2981, elements, source
 * and a fresh allocation. EmpenhoDeTeste adds accounts, PCASP event 4 and a 1.000,00 empenho.
 * LiquidacaoDeTeste liquidates 600,00 of it and registers bank account 001/3001/98101, and
 * PagamentoDeTeste pays those 600,00. All empenhos and restos a pagar here use credor
 * 07526557000100, and most tests undo their data in a finally block through RemoverDotacaoDeTeste.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade, despesa: o empenho, a liquidação, o pagamento, os restos a pagar, as anulações, a movimentação
    /// financeira, o netbanking e a prestação de contas.
    /// </summary>
    public partial class CTBTests
    {
        #region Empenho

        /// <summary>
        /// Tira do banco os empenhos de teste (sq_empenho acima de 9000 ou do credor dado) e os seus filhos.
        /// </summary>
        private static void LimparEmpenhos(string credor)
        {
            // Selects by credor alone, within the current CNPJ and ANO. The liquidation and
            // payment-note selects nest this one, so they reach only that credor's empenhos.
            string empenhos = "SELECT e.sq_empenho FROM Empenho e WHERE e.nu_cnpj = '" + CNPJ + "' AND e.dt_ano = '" + ANO + "' AND e.nu_cnpjcpffornecredor = '" + credor + "'";
            string liquidacoes = "SELECT l.sq_liquidacao FROM Liquidacao_empenho l WHERE l.nu_cnpj = '" + CNPJ + "' AND l.dt_ano = '" + ANO + "' AND l.sq_empenho IN (" + empenhos + ")";
            string notas = "SELECT n.sq_notapag FROM Nota_pagamento n WHERE n.nu_cnpj = '" + CNPJ + "' AND n.dt_ano = '" + ANO + "' AND n.sq_empenho IN (" + empenhos + ")";
            // ug ends in AND, ready for the column condition each DELETE appends.
            string ug = " WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND ";
            // The ids are copied into temporary tables first, so later statements still find them
            // after the Liquidacao_empenho, Nota_pagamento and Empenho rows are gone. Children of
            // liquidations and payment notes are deleted before those parents, and empenho
            // children before Empenho. The temporary tables are dropped at the end of the same
            // batch.
            Executar("CREATE TEMPORARY TABLE tmp_liq AS " + liquidacoes + "; CREATE TEMPORARY TABLE tmp_np AS " + notas + "; CREATE TEMPORARY TABLE tmp_emp AS " + empenhos + "; " +
                     "DELETE FROM Nota_fiscal" + ug + "sq_liquidacao IN (SELECT sq_liquidacao FROM tmp_liq); " +
                     "DELETE FROM Evento_liquidacao" + ug + "sq_liquidacao IN (SELECT sq_liquidacao FROM tmp_liq); " +
                     "DELETE FROM Retencao_liquidacao" + ug + "sq_liquidacao IN (SELECT sq_liquidacao FROM tmp_liq); " +
                     "DELETE FROM Recibo" + ug + "sq_liquidacao IN (SELECT sq_liquidacao FROM tmp_liq); " +
                     "DELETE FROM Anulacao_liquidacao" + ug + "sq_liquidacao IN (SELECT sq_liquidacao FROM tmp_liq); " +
                     "DELETE FROM Pagamento_liquidacao" + ug + "sq_notapag IN (SELECT sq_notapag FROM tmp_np); " +
                     "DELETE FROM Item_pagamento_liquidacao" + ug + "sq_notapag IN (SELECT sq_notapag FROM tmp_np); " +
                     "DELETE FROM Item_nota_pagamento" + ug + "sq_notapag IN (SELECT sq_notapag FROM tmp_np); " +
                     "DELETE FROM Retencao_pagamento" + ug + "sq_notapag IN (SELECT sq_notapag FROM tmp_np); " +
                     "DELETE FROM Anulacao_pagamento" + ug + "sq_notapag IN (SELECT sq_notapag FROM tmp_np); " +
                     "DELETE FROM Nota_pagamento" + ug + "sq_notapag IN (SELECT sq_notapag FROM tmp_np); " +
                     "DELETE FROM Liquidacao_empenho" + ug + "sq_liquidacao IN (SELECT sq_liquidacao FROM tmp_liq); " +
                     "DELETE FROM Anulacao_empenho" + ug + "sq_empenho IN (SELECT sq_empenho FROM tmp_emp); " +
                     "DELETE FROM Reforco_empenho" + ug + "sq_empenho IN (SELECT sq_empenho FROM tmp_emp); " +
                     "DELETE FROM Item_empenho" + ug + "sq_empenho IN (SELECT sq_empenho FROM tmp_emp); " +
                     "DELETE FROM Empenho" + ug + "sq_empenho IN (SELECT sq_empenho FROM tmp_emp); " +
                     "DROP TEMPORARY TABLE tmp_liq; DROP TEMPORARY TABLE tmp_np; DROP TEMPORARY TABLE tmp_emp");
        }

        [Fact]
        public void Empenho_InseridoComItens_GanhaONumeroSeguinteEAlteradoEExcluidoComEles()
        {
            // Starts with no empenhos of this credor, so the checks below see only this test's
            // rows.
            LimparEmpenhos("07526557000100");
            // The expected number is the current maximum plus one. No empenho yet, whether NULL or
            // DBNull comes back, gives 1; a maximum of 41 gives 42.
            object ultimo = Valor("SELECT MAX(nu_empenho) FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            int esperado = (ultimo == null || ultimo == DBNull.Value ? 0 : Convert.ToInt32(ultimo)) + 1;

            DataTable itens = new DataTable();
            // The columns are untyped, so values go in as text in Brazilian format, the way a
            // screen grid holds them.
            foreach (string c in new[] { "sg_Unidade", "nm_produto", "ds_produto", "sq_produto", "qt_ItemEmpenho", "vl_ItemEmpenho", "vl_total", "nm_itemEmpenho" })
                itens.Columns.Add(c);
            // One item: 10 units at 25,5 make 255, the same as VlEmpenho below.
            itens.Rows.Add("CX", "Papel A4", "Papel sulfite 75g", "", "10", "25,5", "255", "Papel A4");

            Empenho empenho = new Empenho();
            empenho.NuCnpj = CNPJ;
            empenho.DtAno = ANO;
            empenho.NuCnpjcpffornecredor = "07526557000100";
            empenho.DtEmissao = new DateTime(int.Parse(ANO), 3, 10);
            empenho.DtAnomes = ANO + "03";
            empenho.VlEmpenho = 255;
            empenho.TpEmpenho = "1";
            empenho.ItemEmpenho = itens;
            // InserirCompleto writes the empenho with its items and fills NuEmpenho and SqEmpenho,
            // which every later query here uses.
            empenho.InserirCompleto();

            Assert.Equal(esperado.ToString(), empenho.NuEmpenho);
            DataTable gravado = empenho.getItemEmpenhoCompleto(false);
            Assert.Equal(1, gravado.Rows.Count);
            Assert.Equal("Papel A4", gravado.Rows[0]["nm_produto"]);
            Assert.Equal(255m, Convert.ToDecimal(gravado.Rows[0]["vl_total"]));

            // Values are positional and follow the column order of the table
            // getItemEmpenhoCompleto returned. The pen item is 4 × 2,5 = 10, which takes the total
            // from 255 to 265.
            gravado.Rows.Add(2, DBNull.Value, "UN", "Caneta", "Caneta azul", "Caneta", 4, 2.5, 10);
            empenho.ItemEmpenho = gravado;
            empenho.VlEmpenho = 265;
            // Atualizar writes the new total and the item list. The empenho number must stay the
            // one given at insertion.
            empenho.Atualizar();
            Assert.Equal(265m, Convert.ToDecimal(Valor("SELECT vl_empenho FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho)));
            Assert.Equal(esperado, Convert.ToInt32(Valor("SELECT nu_empenho FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho)));
            Assert.Equal(2, empenho.getItemEmpenhoCompleto(false).Rows.Count);

            // ExcluirCompleto must take the items along with the empenho.
            empenho.ExcluirCompleto();
            Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Item_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho)));
            // A missing row is expected to come back from Valor as null.
            Assert.Null(Valor("SELECT sq_empenho FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho));
        }


        /// <summary>
        /// A dotação de teste (ação 2981, elemento 33903000, fonte 1500000) com o valor inicial dado e sem empenhos, o
        /// credor, a base legal, a categoria e o produto que o empenho escolhe.
        /// </summary>
        private static void DotacaoDeTeste(decimal valor)
        {
            // The quoted CNPJ and ANO pair, reused as the first two values of each insert below.
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // Empenhos of the test credor are removed first, so the new allocation starts with its
            // full value available.
            LimparEmpenhos("07526557000100");
            // The allocation is deleted and then inserted rather than replaced, so exactly one row
            // holds the given value. The value is written in the invariant culture: a comma
            // decimal such as 200,5 would split into two SQL values, while 200.5 stays one. The
            // other rows use REPLACE, so running the fixture twice leaves one copy of each.
            Executar("DELETE FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2981'; " +
                     "REPLACE INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao, dt_anomes) VALUES (" + ug + ", '29000', 'Secretaria de Finanças', '" + ANO + "01'); " +
                     "REPLACE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, nm_unidorcamentaria, dt_anomes) VALUES (" + ug + ", '290001', 'Gabinete do Secretário', '" + ANO + "01'); " +
                     "REPLACE INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria, cd_funcao, cd_subfuncao, cd_programa) VALUES (" + ug + ", '2981', 'Manutenção da Tesouraria', '29000', '290001', '04', '123', '2900'); " +
                     "REPLACE INTO Item_despesa (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa, fl_recebelanc, sg_uf) VALUES (" + ug + ", '33903000', 'Material de Consumo', 'S', 'SE'); " +
                     "REPLACE INTO Item_despesa_tc (sg_uf, cd_itemdespesatc, nm_itemdespesatc, fl_recebelanc) VALUES ('SE', '33903016', 'Material de Expediente', 'S'); " +
                     "REPLACE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('SE', '1500000', 'Recursos não Vinculados de Impostos'); " +
                     "INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial, dt_anomes) VALUES (" + ug + ", '2981', '33903000', '1500000', 'SE', " + valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + ANO + "01'); " +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '07526557000100', 'Comercial Atalaia Ltda'); " +
                     "REPLACE INTO Base_legal (cd_baselegal, nm_baselegal, tp_modalidade) VALUES ('32', 'Dispensado (Não Aplicável)', NULL); " +
                     "REPLACE INTO Categoria_empenho (cd_categoria, nm_categoria) VALUES ('01', 'Normal'); " +
                     "REPLACE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade) VALUES (981, 'Caixa', 'CX'); " +
                     "REPLACE INTO Produto (nu_cnpj, sq_produto, nm_produto, ds_produto, sg_unidade, sq_unidade) VALUES ('" + CNPJ + "', 9810, 'Resma de papel ofício', 'Papel sulfite 75g, caixa com 10 resmas', 'CX', 981)");
        }

        /// <summary>
        /// Tira a ação de teste 2981, a sua dotação e os empenhos do credor de teste (as consultas de outras telas
        /// listam as ações do exercício).
        /// </summary>
        private static void RemoverDotacaoDeTeste()
        {
            // Empenhos are removed before the allocation and the action they are classified under.
            LimparEmpenhos("07526557000100");
            Executar("DELETE FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2981'; " +
                     "DELETE FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2981'");
        }

        /// <summary>
        /// Preenche o empenho na tela aberta (em inclusão): a dotação de teste, o credor, a base legal e um item com a
        /// quantidade e o valor unitário dados.
        /// </summary>
        private static void PreencherEmpenho(frmCadEmpenho tela, string quantidade, string valorUnitario)
        {
            // Type and nature take their first options. Category 01 matches the row DotacaoDeTeste
            // writes.
            Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 0;
            Controle<ComboBox>(tela, "cbbNatureza").SelectedIndex = 0;
            Controle<ComboBox>(tela, "cbbCategoria").SelectedValue = "01";
            // The emission date falls in March, the month these tests open with MesAberto(3).
            Texto(tela, "mskDataEmissao", "10/03/" + ANO);
            Texto(tela, "txtHistorico", "Aquisição de papel para a tesouraria");
            // Action, element, sub-element, source, credor and legal basis are codes written by
            // DotacaoDeTeste, typed into lookups that resolve them by code.
            Texto(tela, "dlAcao", "2981");
            Texto(tela, "dlElemento", "33903000");
            Texto(tela, "dlSubElemento", "33903016");
            Texto(tela, "dlFonteRecurso", "1500000");
            Texto(tela, "dlCredor", "07526557000100");
            Texto(tela, "dlBaseLegal", "32");
            // The item fields sit on the tabItens page, so that page is selected before they are
            // filled.
            Controle<TabControl>(tela, "Detalhe").SelectedTab = Controle<TabPage>(tela, "tabItens");
            // Product 9810 is the ream written by DotacaoDeTeste. Quantity times unit value gives
            // the item total; both tests pass 10 × 25,50 = 255,00.
            Texto(tela, "dlProduto", "9810");
            Texto(tela, "mskQtdItem", quantidade);
            Texto(tela, "txtValorItem", valorUnitario);
            // This only adds the item to the grid; saving is left to the caller.
            Clicar(tela, "btnAdicionar");
        }

        [Fact]
        public void Empenho_GravadoNaDotacaoComSaldo_ImpressoEEncontradoNaConsulta()
        {
            MesAberto(3);
            // An allocation of 10.000,00 is enough for the 255,00 empenho.
            DotacaoDeTeste(10000m);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEmpenho tela = AbrirPeloBotao<frmCadEmpenho>("btnNotaEmpenho_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    PreencherEmpenho(tela, "10", "25,50");
                    // The available balance shows the whole allocation because DotacaoDeTeste left
                    // no empenhos on it. The organ code comes from action 2981.
                    Assert.Equal("10.000,00", Controle<Control>(tela, "mskDisponivel").Text);
                    Assert.Equal("29000", Controle<Control>(tela, "mskOrgao").Text);
                    Clicar(tela, "btnGravar");

                    // The credor is used only by these tests, so one row means one empenho was
                    // saved. On failure the captured messages explain why.
                    DataTable empenho = Consulta("SELECT * FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cnpjcpffornecredor = '07526557000100'");
                    Assert.True(empenho.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(255m, empenho.Rows[0]["vl_empenho"]);
                    Assert.Equal("2981", empenho.Rows[0]["cd_acao"]);
                    Assert.Equal(ANO + "03", empenho.Rows[0]["dt_anomes"]);
                    string numero = empenho.Rows[0]["nu_empenho"].ToString();
                    // Saving asks whether to print, naming the new number.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Deseja imprimir o Empenho Nº " + numero + "?"));

                    // The printed nota must carry the number, the credor, the product and the
                    // 255,00 total.
                    string nota = RelatorioAbertoEmSegundoPlano();
                    Assert.Contains("Nota de Empenho Nº " + numero, nota);
                    Assert.Contains("Comercial Atalaia Ltda", nota);
                    Assert.Contains("Resma de papel ofício", nota);
                    Assert.Contains("255,00", nota);
                    // The allocation balance after the empenho is 10.000,00 − 255,00 = 9.745,00.
                    Assert.Equal(9745m, Convert.ToDecimal(Valor("SELECT ix_saldoDotacao('" + CNPJ + "', '" + ANO + "', '2981', '33903000', '1500000', NULL, NULL)")));

                    // Searching by part of the credor's name must find the single empenho, and
                    // Retornar loads it back into the form.
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Atalaia");
                    Clicar(tela, "btnBuscar");
                    Assert.True(1 == Controle<DataGridView>(tela, "gridConsulta").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnRetornar");
                    // Gives the form time to load the record before its fields are read.
                    Processar(500);
                    Assert.True("Aquisição de papel para a tesouraria" == Controle<TextBox>(tela, "txtHistorico").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.True(1 == Controle<DataGridView>(tela, "gridViewItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Comercial Atalaia Ltda", Controle<DataList>(tela, "dlCredor").SelectedText);
                    // excluído pela tela, o empenho leva os seus itens
                    Clicar(tela, "btnExcluir");
                    // Items are counted by the sq_empenho read before the deletion.
                    Assert.True(0L == Convert.ToInt64(Valor("SELECT COUNT(*) FROM Item_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.Rows[0]["sq_empenho"])), string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        [Fact]
        public void Empenho_AlemDoSaldoDaDotacao_NaoEGravado()
        {
            MesAberto(3);
            // The 200,00 allocation is below the 255,00 empenho that PreencherEmpenho builds.
            DotacaoDeTeste(200m);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEmpenho tela = AbrirPeloBotao<frmCadEmpenho>("btnNotaEmpenho_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    PreencherEmpenho(tela, "10", "25,50");
                    Clicar(tela, "btnGravar");
                    // The refusal appears as a message, and no row is written for the credor.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("O valor do empenho deve ser menor ou igual ao saldo disponível."));
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cnpjcpffornecredor = '07526557000100'")));
                    // cancelada, a tela fecha
                    Clicar(tela, "btnCancelar");
                    // After Cancelar the form is closed directly and must end up disposed. The
                    // finally block checks that before closing it again.
                    tela.Close();
                    Assert.True(tela.IsDisposed, string.Join(" | ", mensagens.Lidas));
                }
                finally { if (!tela.IsDisposed) Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        #endregion

        #region Liquidação

        /// <summary>
        /// Um empenho de teste gravado (pela regra de negócio, como a tela de empenho o grava) na dotação de teste, em
        /// 10/03, de 1.000,00, e o evento PCASP 4 (liquidação) com o seu subevento e o par de contas dele.
        /// </summary>
        private static Empenho EmpenhoDeTeste()
        {
            // A fresh 10.000,00 allocation; its setup also removes earlier empenhos of the credor.
            DotacaoDeTeste(10000m);
            // Debit and credit accounts of the liquidation event, registered before the event rows
            // that name them.
            Contas("332110100|Material de Consumo|91011", "213110100|Fornecedores a Pagar|91012");
            // PCASP event 4, sub-event 1, with one debit/credit pair. The liquidation screen and
            // LiquidacaoDeTeste both select it.
            Executar("REPLACE INTO Evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, nm_eventopcasp, nm_subeventopcasp) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 4, 1, 'Liquidação', 'Liquidação de despesa com material de consumo'); " +
                     "REPLACE INTO Item_evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 4, 1, '332110100', '213110100')");
            Empenho empenho = new Empenho();
            empenho.NuCnpj = CNPJ;
            empenho.DtAno = ANO;
            empenho.NuCnpjcpffornecredor = "07526557000100";
            empenho.DtEmissao = new DateTime(int.Parse(ANO), 3, 10);
            empenho.DtAnomes = ANO + "03";
            empenho.CdAcao = "2981";
            empenho.CdItemdespesa = "33903000";
            empenho.CdFonterecurso = "1500000";
            empenho.SgUf = "SE";
            empenho.TpEmpenho = "1";
            empenho.TpNatureza = "1";
            empenho.CdCategoria = "01";
            empenho.DsEmpenho = "Aquisição de papel para a tesouraria";
            // 1.000,00 out of the 10.000,00 allocation. The annulment tests derive their balances
            // from this figure.
            empenho.VlEmpenho = 1000;
            // Written through the business rule with no items. It fills NuEmpenho and SqEmpenho,
            // which screens and queries use to find this empenho.
            empenho.InserirCompleto();
            return empenho;
        }

        /// <summary>
        /// Responde Sim às perguntas que as telas fazem em janelas próprias (frmMsgLiq: imprimir a liquidação).
        /// </summary>
        private static Timer ResponderJanelas()
        {
            // A WinForms timer ticks on the UI thread. Its clicks happen only while the test pumps
            // messages or a modal dialog runs its loop.
            Timer timer = new Timer { Interval = 80 };
            timer.Tick += delegate
            {
                // The visible frmMsgLiq forms are copied to a list first, because clicking Sim can
                // close a form and change Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmMsgLiq && f.Visible).ToList())
                    Controle<Button>(f, "btnSim").PerformClick();
            };
            // Started here and returned so the caller can dispose it in a using block, which stops
            // it.
            timer.Start();
            return timer;
        }

        [Fact]
        public void Liquidacao_NotaSemDataDeEmissao_AvisadaENaoAdicionada()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            using (Mensagens mensagens = new Mensagens())
            using (Timer janelas = ResponderJanelas())
            {
                frmCadLiqEmpenho tela = AbrirPeloBotao<frmCadLiqEmpenho>("btnNotaLiquidacao_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    // Focus passes from the date to the empenho lookup, and events are pumped, so
                    // handlers tied to leaving the date run before the empenho is chosen.
                    Controle<Control>(tela, "mskDataLiq").Focus();
                    Texto(tela, "mskDataLiq", "20/03/" + ANO);
                    Controle<Control>(tela, "dlEmpenho").Focus();
                    Processar(50);
                    // The empenho is picked by its number.
                    Texto(tela, "dlEmpenho", empenho.NuEmpenho);
                    // The invoice fields are on the tabNota page.
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabNota");
                    Texto(tela, "dlNota", "4512");
                    Texto(tela, "mskSerie", "1");
                    Texto(tela, "cbbUf", "SE");
                    Texto(tela, "mskValorNota", "600,00");
                    // No emission date was typed for the invoice, so adding it must be refused
                    // with a message and the grid must stay empty.
                    Clicar(tela, "btnAdicionar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("A Data de Emissão da Nota Fiscal deve ser informada."));
                    Assert.Equal(0, Controle<DataGridView>(tela, "gridViewNota").Rows.Count);
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        [Fact]
        public void Liquidacao_DoEmpenhoComNotaFiscalEEvento_GravadaImpressaEEncontrada()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            using (Mensagens mensagens = new Mensagens())
            using (Timer janelas = ResponderJanelas())
            {
                frmCadLiqEmpenho tela = AbrirPeloBotao<frmCadLiqEmpenho>("btnNotaLiquidacao_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<Control>(tela, "mskDataLiq").Focus();
                    Texto(tela, "mskDataLiq", "20/03/" + ANO);
                    Controle<Control>(tela, "dlEmpenho").Focus();
                    Processar(50);
                    Texto(tela, "dlEmpenho", empenho.NuEmpenho);
                    // Choosing the empenho fills the supplier name and sets document type index 4,
                    // which is saved as tp_documento "05".
                    Assert.Equal("Comercial Atalaia Ltda", Controle<Control>(tela, "txtFornecedor").Text);
                    Assert.Equal(4, Controle<ComboBox>(tela, "cbbTipoDoc").SelectedIndex);
                    TabControl itens = Controle<TabControl>(tela, "paginasItem");
                    itens.SelectedTab = Controle<TabPage>(tela, "tabNota");
                    Texto(tela, "dlNota", "4512");
                    Texto(tela, "mskSerie", "1");
                    Texto(tela, "cbbUf", "SE");
                    Texto(tela, "mskDataNota", "18/03/" + ANO);
                    // An invoice of 600,00, dated before the liquidation date typed above.
                    Texto(tela, "mskValorNota", "600,00");
                    Clicar(tela, "btnAdicionar");
                    // Adding the invoice sets the liquidation value to the same 600,00.
                    Assert.True("600,00" == Controle<Control>(tela, "mskValorLiquidacao").Text, string.Join(" | ", mensagens.Lidas));
                    // Sub-event 1 of the liquidation event must be chosen before its debit/credit
                    // item can be picked.
                    Texto(tela, "dlSubEventoLiq", "1");
                    itens.SelectedTab = Controle<TabPage>(tela, "tabEventoLiquidacao");
                    // The event item is chosen by its display text, debit account first and credit
                    // account second, as EmpenhoDeTeste registered them.
                    Texto(tela, "dlItemSubEventoLiq", "D - 332110100 | C - 213110100");
                    Texto(tela, "mskValorEvento", "600,00");
                    Clicar(tela, "btnAddEventoLiq");
                    // Saving asks in a frmMsgLiq whether to print. ResponderJanelas answers Sim,
                    // so the report opens afterwards.
                    Clicar(tela, "btnGravar");

                    DataTable liquidacao = Consulta("SELECT * FROM Liquidacao_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho);
                    Assert.True(liquidacao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // One liquidation of 600,00 with type "05", one invoice 4512, and events that
                    // sum to 600,00.
                    Assert.Equal(600m, liquidacao.Rows[0]["vl_liquidacao"]);
                    Assert.Equal("05", liquidacao.Rows[0]["tp_documento"]);
                    Assert.Equal(1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Nota_fiscal WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_liquidacao = " + liquidacao.Rows[0]["sq_liquidacao"] + " AND nu_notafiscal = '4512'")));
                    Assert.Equal(600m, Valor("SELECT SUM(vl_evento) FROM Evento_liquidacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_liquidacao = " + liquidacao.Rows[0]["sq_liquidacao"]));
                    // The saved process number is the one that names the printed note.
                    string processo = liquidacao.Rows[0]["nu_processo"].ToString();

                    string nota = RelatorioAbertoEmSegundoPlano();
                    Assert.Contains("Nota de Liquidação e Autorização de Pagamento Nº " + processo, nota);
                    // The invoice appears as number-series.
                    Assert.Contains("Nota Fiscal   4512-1", nota);
                    Assert.Contains("D 332110100 Material de Consumo", nota);

                    // Reopened through the search, the form must come back on the registration tab
                    // with the value and the empenho restored.
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Atalaia");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("600,00" == Controle<Control>(tela, "mskValorLiquidacao").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(empenho.NuEmpenho, Controle<DataList>(tela, "dlEmpenho").SelectedValue);
                    Assert.Same(Controle<TabPage>(tela, "tabCadastro"), Controle<TabControl>(tela, "paginas").SelectedTab);
                    // Pending events are processed before the unchanged record is saved again.
                    Application.DoEvents();
                    Clicar(tela, "btnGravar");
                    // Saving the reopened record must leave the liquidation at 600,00.
                    Assert.Equal(600m, Valor("SELECT vl_liquidacao FROM Liquidacao_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho));
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        [Fact]
        public void Liquidacao_AlteradaComEventos_GravadaComOsEventosRecalculados()
        {
            MesAberto(3);
            // The arguments run in order: the empenho fixture first, then the 600,00 liquidation
            // with nothing retained.
            LiquidacaoEmpenho liquidacao = LiquidacaoDeTeste(EmpenhoDeTeste(), 0);
            try
            {
                // Liquidation, invoice and event are all lowered to 500,00 together. The strings
                // use the same comma format as the fixture's text columns.
                liquidacao.VlLiquidacao = 500;
                liquidacao.NotaFiscal.Rows[0]["vl_notafiscal"] = "500,00";
                liquidacao.EventoLiquidacao.Rows[0]["vl_evento"] = "500,00";
                // AtualizarCompleto rewrites the liquidation with its invoice and events, so both
                // the header and the event sum must read 500,00.
                liquidacao.AtualizarCompleto();
                string onde = " WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_liquidacao = " + liquidacao.SqLiquidacao;
                Assert.Equal(500m, Valor("SELECT vl_liquidacao FROM Liquidacao_empenho" + onde));
                Assert.Equal(500m, Valor("SELECT SUM(vl_evento) FROM Evento_liquidacao" + onde));
            }
            finally { RemoverDotacaoDeTeste(); }
        }

        #endregion

        #region Pagamento

        /// <summary>
        /// A liquidação de teste do empenho (pela regra de negócio, como a tela a grava): 600,00 em 20/03 por nota
        /// fiscal, com o evento PCASP; e a conta bancária da unidade gestora de onde se paga.
        /// </summary>
        private static LiquidacaoEmpenho LiquidacaoDeTeste(Empenho empenho, decimal retido)
        {
            // All three tables have untyped columns filled with text in Brazilian format, the way
            // the liquidation screen passes them.
            DataTable nota = new DataTable();
            foreach (string c in new[] { "nu_notafiscal", "nu_serie", "sg_uf", "dt_emissao", "vl_notafiscal", "dt_validade" }) nota.Columns.Add(c);
            // Invoice 4512, series 1, for the full 600,00, with no validity date.
            nota.Rows.Add("4512", "1", "SE", "18/03/" + ANO, "600,00", DBNull.Value);
            DataTable evento = new DataTable();
            foreach (string c in new[] { "cd_eventopcasp", "cd_subeventopcasp", "cd_contadebitada", "cd_contacreditada", "vl_evento" }) evento.Columns.Add(c);
            // One event row for PCASP 4/1, using the accounts EmpenhoDeTeste registered and equal
            // to the liquidated value.
            evento.Rows.Add("4", "1", "332110100", "213110100", "600,00");
            DataTable retencao = new DataTable();
            retencao.Columns.Add("cd_contacontabil");
            retencao.Columns.Add("vl_retencao");
            // When retido is zero nothing is retained, and the table keeps its columns but has no
            // rows.
            if (retido > 0) retencao.Rows.Add("218810199", retido.ToString());

            LiquidacaoEmpenho liquidacao = new LiquidacaoEmpenho();
            liquidacao.NuCnpj = CNPJ;
            liquidacao.DtAno = ANO;
            liquidacao.SqEmpenho = empenho.SqEmpenho;
            // Document type "05", the same type the screen saves for index 4.
            liquidacao.TpDocumento = "05";
            liquidacao.DtLiquidacao = new DateTime(int.Parse(ANO), 3, 20);
            liquidacao.DtAnomes = ANO + "03";
            liquidacao.CdEventopcasp = 4;
            liquidacao.CdSubeventopcasp = 1;
            // 600,00 of the 1.000,00 empenho, leaving 400,00 still to liquidate.
            liquidacao.VlLiquidacao = 600;
            liquidacao.NotaFiscal = nota;
            liquidacao.EventoLiquidacao = evento;
            liquidacao.RetencaoLiquidacao = retencao;
            // Fills SqLiquidacao and NuProcesso, which the payment fixture and the annulment
            // screen use.
            liquidacao.InserirCompleto();

            // Bank, agency and current account 001/3001/98101 that payments are made from. REPLACE
            // keeps one row of each across runs.
            Executar("REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('001', 'Banco do Brasil'); " +
                     "REPLACE INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia) VALUES ('" + CNPJ + "', '001', '3001', 'Centro'); " +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta, tp_conta) VALUES ('" + CNPJ + "', '001', '3001', '98101', 'Movimento Geral', '0')");
            return liquidacao;
        }

        [Fact]
        public void NotaPagamento_DaLiquidacaoPorTransferencia_GravadaImpressaEEncontrada()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            LiquidacaoDeTeste(empenho, 0);
            // The account of the INSS retention typed into the payment below.
            Contas("218810199|INSS Retido de Fornecedores|92189");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadNotaPagamento tela = AbrirPeloBotao<frmCadNotaPagamento>("btnNotaPagamento_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataPag", "25/03/" + ANO);
                    // The liquidation is found by the empenho number. Choosing it fills the
                    // supplier and the 600,00 net value.
                    Texto(tela, "dlLiquidacao", empenho.NuEmpenho);
                    Assert.True("Comercial Atalaia Ltda" == Controle<Control>(tela, "txtFornecedor").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("600,00", Controle<Control>(tela, "mskValorLiquido").Text);
                    // Typing the net value again makes the gross value the same 600,00.
                    Texto(tela, "mskValorLiquido", "600,00");
                    Assert.Equal("600,00", Controle<Control>(tela, "mskValorBruto").Text);
                    // o resumo do empenho (aba Resumo emp) mostra o movimento dele: o empenho e a liquidação
                    DataGridView resumo = Controle<DataGridView>(tela, "gridViewResumo");
                    // Cells are read by FormattedValue, the text the grid shows, and compared in
                    // row order.
                    Assert.Equal(new[] { "EMP", "LIQ" }, resumo.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["tipoEmpenho"].FormattedValue.ToString()).ToArray());
                    // a retenção do pagamento (aba Liq retenção) sai do líquido
                    Texto(tela, "dlContaRetencao", "218810199");
                    Texto(tela, "mskValorRetencao", "60,00");
                    Clicar(tela, "btnAdicionarRet");
                    // A 60,00 retention lowers the net value to 600,00 − 60,00 = 540,00.
                    Assert.True("540,00" == Controle<Control>(tela, "mskValorLiquido").Text, string.Join(" | ", mensagens.Lidas));
                    // Payment documents are added on the tabDocPagamento page. Type "05" is the
                    // transfer, paid from the account LiquidacaoDeTeste registered.
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabDocPagamento");
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedValue = "05";
                    Texto(tela, "mskNumDoc", "778899");
                    Texto(tela, "mskBanco", "001");
                    Texto(tela, "mskAgencia", "3001");
                    Texto(tela, "dlContaCorrente", "98101");
                    Clicar(tela, "btnAdicionar");
                    // o documento marcado na primeira coluna sai da grade com Remover; incluído de novo
                    DataGridView itens = Controle<DataGridView>(tela, "gridViewItem");
                    itens.Rows[0].Cells[0].Value = true;
                    Clicar(tela, "btnRemover");
                    Assert.True(itens.Rows.Count == 0, string.Join(" | ", mensagens.Lidas));
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedValue = "05";
                    Texto(tela, "mskNumDoc", "778899");
                    Texto(tela, "mskBanco", "001");
                    Texto(tela, "mskAgencia", "3001");
                    Texto(tela, "dlContaCorrente", "98101");
                    Clicar(tela, "btnAdicionar");
                    // The note is saved with one transfer document.
                    Clicar(tela, "btnGravar");

                    DataTable nota = Consulta("SELECT * FROM Nota_pagamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho);
                    Assert.True(nota.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The amount paid on the liquidation is the gross 600,00, retention included.
                    Assert.Equal(600m, Valor("SELECT SUM(vl_pagoliq) FROM Pagamento_liquidacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_notapag = " + nota.Rows[0]["sq_notapag"]));
                    Assert.Equal("778899", Valor("SELECT nu_documento FROM Item_nota_pagamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_notapag = " + nota.Rows[0]["sq_notapag"]));
                    // ix_empenhoValor with 'PAG' gives the empenho's paid total, here 600,00.
                    Assert.Equal(600m, Convert.ToDecimal(Valor("SELECT ix_empenhoValor('" + CNPJ + "', '" + ANO + "', " + empenho.SqEmpenho + ", 'PAG', NULL)")));
                    string processo = nota.Rows[0]["nu_processo"].ToString();
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Deseja imprimir a Nota de Pagamento Nº " + processo));

                    string impresso = RelatorioAbertoEmSegundoPlano();
                    Assert.Contains("Processo de Pagamento Orçamentário Nº " + processo, impresso);
                    // The printed document line shows the net 540,00.
                    Assert.Contains("Transferência Eletrônica (DOC/TED)   778899   001/3001/98101   540,00", impresso);
                    // The retention is saved apart from the paid amount.
                    Assert.Equal(60m, Valor("SELECT vl_retencao FROM Retencao_pagamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_notapag = " + nota.Rows[0]["sq_notapag"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Atalaia");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // Gives the form time to load the record after Retornar.
                    Processar(500);
                    Assert.True(processo == Controle<Control>(tela, "mskProcesso").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridViewItem").Rows.Count);
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        [Fact]
        public void NotaPagamento_SegundoDocumento_RecusadoComoRepetido()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            LiquidacaoDeTeste(empenho, 0);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadNotaPagamento tela = AbrirPeloBotao<frmCadNotaPagamento>("btnNotaPagamento_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataPag", "25/03/" + ANO);
                    Texto(tela, "dlLiquidacao", empenho.NuEmpenho);
                    Texto(tela, "mskValorLiquido", "600,00");
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabDocPagamento");
                    foreach (string numero in new[] { "778899", "778900" })
                    {
                        Controle<ComboBox>(tela, "cbbTipoDoc").SelectedValue = "05";
                        Texto(tela, "mskNumDoc", numero);
                        Texto(tela, "mskBanco", "001");
                        Texto(tela, "mskAgencia", "3001");
                        Texto(tela, "dlContaCorrente", "98101");
                        // Each document carries the full 600,00; the loop adds number 778899 and
                        // then 778900.
                        Texto(tela, "mskValorDoc", "600,00");
                        Clicar(tela, "btnAdicionar");
                    }
                    // a nota paga por um documento só: o segundo é avisado como repetido e não entra
                    Assert.Contains(mensagens.Lidas, m => m.Contains(_ixvivex.Tauro.Constante.MSG_REPETICAO));
                    Assert.True(1 == Controle<DataGridView>(tela, "gridViewItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        #endregion

        #region Anulações

        /// <summary>
        /// Sai do campo (o evento Leave que as telas de anulação usam para trazer o resumo).
        /// </summary>
        private static void Sair(Form tela, string campo, string proximo)
        {
            // Focus goes to the field and then to the next one, with events pumped after each
            // move, so the first field's Leave handler runs.
            Controle<Control>(tela, campo).Focus();
            Processar(30);
            Controle<Control>(tela, proximo).Focus();
            Processar(50);
        }

        [Fact]
        public void AnulacaoEmpenho_ParteDoSaldoALiquidar_GravadaDevolveADotacaoEImpressa()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAnulacaoEmpenho tela = AbrirPeloBotao<frmCadAnulacaoEmpenho>("btnAnulacaoEmpenho_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataAnulacao", "15/03/" + ANO);
                    Texto(tela, "dlEmpenhoALiquidar", empenho.NuEmpenho);
                    // Leaving the empenho field loads its balance: all 1.000,00 are still
                    // unliquidated, so all of it can be annulled.
                    Sair(tela, "dlEmpenhoALiquidar", "mskValor");
                    Assert.True("1.000,00" == Controle<Control>(tela, "mskValorAAnular").Text, string.Join(" | ", mensagens.Lidas));
                    // Annuls 200,00 of the 1.000,00.
                    Texto(tela, "mskValor", "200,00");
                    Texto(tela, "txtMotivo", "Quantidade entregue menor que a empenhada");
                    Clicar(tela, "btnGravar");

                    DataTable anulacao = Consulta("SELECT * FROM Anulacao_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho);
                    Assert.True(anulacao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(200m, anulacao.Rows[0]["vl_anulacao"]);
                    // The annulled value returns to the allocation: 10.000,00 − 1.000,00 + 200,00
                    // = 9.200,00.
                    Assert.Equal(9200m, Convert.ToDecimal(Valor("SELECT ix_saldoDotacao('" + CNPJ + "', '" + ANO + "', '2981', '33903000', '1500000', NULL, NULL)")));
                    string impresso = RelatorioAbertoEmSegundoPlano();
                    Assert.Contains("NAE - Nota de Alteração de Empenho", impresso);
                    Assert.Contains("Anulação Nº " + anulacao.Rows[0]["nu_processo"] + " de 15/03/" + ANO + "   Valor anulado: 200,00", impresso);
                    // The empenho's balance is 1.000,00 − 200,00 = 800,00.
                    Assert.Contains("Saldo do empenho após a anulação: 800,00", impresso);
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        [Fact]
        public void AnulacaoEmpenho_NovaDepoisDeVerOutra_SaldoAAnularDescontaAAnterior()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            // An earlier annulment of 200,00, written through the business rule. Its motive
            // carries the text the search uses.
            AnulacaoEmpenho anterior = new AnulacaoEmpenho();
            anterior.NuCnpj = CNPJ;
            anterior.DtAno = ANO;
            anterior.SqEmpenho = empenho.SqEmpenho;
            anterior.DtAnulacao = new DateTime(int.Parse(ANO), 3, 12);
            anterior.DtAnomes = ANO + "03";
            anterior.VlAnulacao = 200;
            anterior.DsMotivo = "Anulação anterior 9742";
            anterior.InserirCompleto();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAnulacaoEmpenho tela = AbrirPeloBotao<frmCadAnulacaoEmpenho>("btnAnulacaoEmpenho_Click");
                try
                {
                    // a anulação anterior vista pela consulta, a edição cancelada e uma nova incluída no mesmo empenho
                    Clicar(tela, "btnConsultar");
                    // The search text is part of the motive given to the earlier annulment.
                    Texto(tela, "txtBuscar", "anterior 9742");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    Clicar(tela, "btnCancelar");
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataAnulacao", "15/03/" + ANO);
                    Texto(tela, "dlEmpenhoALiquidar", empenho.NuEmpenho);
                    Sair(tela, "dlEmpenhoALiquidar", "mskValor");
                    // A new annulment of the same empenho must offer 1.000,00 − 200,00 = 800,00,
                    // not a value left over from the record viewed before.
                    Assert.True("800,00" == Controle<Control>(tela, "mskValorAAnular").Text, string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        [Fact]
        public void AnulacaoLiquidacao_Total_GravadaDevolveOSaldoALiquidarEImpressa()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            LiquidacaoEmpenho liquidacao = LiquidacaoDeTeste(empenho, 0);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAnulacaoLiquidacao tela = AbrirPeloBotao<frmCadAnulacaoLiquidacao>("btnAnulacaoLiquidacao_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataAnulacao", "22/03/" + ANO);
                    // The liquidation is found by its process number, and its full 600,00 fills
                    // the value to annul.
                    Texto(tela, "dlLiquidacao", liquidacao.NuProcesso);
                    Assert.True("600,00" == Controle<Control>(tela, "mskValor").Text, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "txtMotivo", "Nota fiscal devolvida ao fornecedor");
                    Clicar(tela, "btnGravar");

                    DataTable anulacao = Consulta("SELECT * FROM Anulacao_liquidacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_liquidacao = " + liquidacao.SqLiquidacao);
                    Assert.True(anulacao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(600m, anulacao.Rows[0]["vl_anulacao"]);
                    // With all 600,00 annulled, the empenho's liquidated total drops to zero.
                    Assert.Equal(0m, Convert.ToDecimal(Valor("SELECT ix_empenhoValor('" + CNPJ + "', '" + ANO + "', " + empenho.SqEmpenho + ", 'LIQ', NULL)")));
                    // The annulment's item rows add up to the same 600,00.
                    Assert.Equal(600m, Valor("SELECT SUM(vl_anulacao) FROM Item_anulacao_liquidacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_anulacaoliq = " + anulacao.Rows[0]["sq_anulacaoliq"]));

                    Clicar(tela, "btnConsultar");
                    // Reopened by the annulment's process number and printed from the form, not
                    // straight after the save.
                    Texto(tela, "txtBuscar", anulacao.Rows[0]["nu_processo"].ToString());
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    Clicar(tela, "btnImprimir");
                    string impresso = RelatorioAbertoEmSegundoPlano();
                    Assert.Contains("Liquidação Nº " + liquidacao.NuProcesso, impresso);
                    Assert.Contains("Valor anulado: 600,00   Motivo: Nota fiscal devolvida ao fornecedor", impresso);
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }


        /// <summary>
        /// O pagamento de teste da liquidação (pela regra de negócio, como a tela o grava): 600,00 em 25/03 por
        /// transferência da conta 001/3001/98101.
        /// </summary>
        private static NotaPagamento PagamentoDeTeste(Empenho empenho, LiquidacaoEmpenho liquidacao)
        {
            // The documents, paid liquidations and paid event items mirror what the payment screen
            // passes. Here that is one transfer document "05" from account 001/3001/98101 for 600,
            // with nothing retained.
            DataTable documentos = new DataTable();
            foreach (string c in new[] { "tp_docpagamento", "nu_documento", "cd_banco", "cd_agencia", "nu_contacorrente", "vl_documento", "vl_retido", "vl_retidoativo" }) documentos.Columns.Add(c);
            documentos.Rows.Add("05", "778899", "001", "3001", "98101", "600", "0", "0");
            DataTable liquidacoes = new DataTable();
            liquidacoes.Columns.Add("sq_liquidacao");
            liquidacoes.Columns.Add("vl_pagoliq");
            // The whole 600 of the liquidation is paid.
            liquidacoes.Rows.Add(liquidacao.SqLiquidacao.ToString(), "600");
            DataTable itens = new DataTable();
            foreach (string c in new[] { "sq_liquidacao", "cd_eventopcasp", "cd_contadebitada", "cd_contacreditada", "cd_subeventopcasp", "vl_pagoliq" }) itens.Columns.Add(c);
            // The event item repeats the liquidation's PCASP 4/1 accounts.
            itens.Rows.Add(liquidacao.SqLiquidacao.ToString(), "4", "332110100", "213110100", "1", "600");

            NotaPagamento nota = new NotaPagamento();
            nota.NuCnpj = CNPJ;
            nota.DtAno = ANO;
            nota.SqEmpenho = empenho.SqEmpenho;
            nota.DtPagamento = new DateTime(int.Parse(ANO), 3, 25);
            nota.DtAnomes = ANO + "03";
            nota.ItemNotaPagamento = documentos;
            nota.PagamentoLiquidacao = liquidacoes;
            nota.ItemPagamentoLiquidacao = itens;
            // Fills SqNotapag and NuProcesso, which the annulment test uses to find the note.
            nota.InserirCompleto(null, null);
            return nota;
        }

        [Fact]
        public void AnulacaoPagamento_DaNota_GravadaDevolveOSaldoAPagarEImpressa()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            // The liquidation fixture runs first, as an argument, and then the payment of its
            // 600,00.
            NotaPagamento nota = PagamentoDeTeste(empenho, LiquidacaoDeTeste(empenho, 0));
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAnulacaoPagamento tela = AbrirPeloBotao<frmCadAnulacaoPagamento>("btnAnulacaoPagamento_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataAnulacao", "27/03/" + ANO);
                    // The note is chosen by its process number, and its 600,00 fills the value to
                    // annul.
                    Texto(tela, "dlNotaPag", nota.NuProcesso);
                    Assert.True("600,00" == Controle<Control>(tela, "mskValor").Text, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "txtMotivo", "Transferência devolvida pelo banco");
                    Clicar(tela, "btnGravar");

                    DataTable anulacao = Consulta("SELECT * FROM Anulacao_pagamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_notapag = " + nota.SqNotapag);
                    Assert.True(anulacao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(600m, anulacao.Rows[0]["vl_anulacao"]);
                    // Annulling the full payment brings the empenho's paid total back to zero.
                    Assert.Equal(0m, Convert.ToDecimal(Valor("SELECT ix_empenhoValor('" + CNPJ + "', '" + ANO + "', " + empenho.SqEmpenho + ", 'PAG', NULL)")));
                    string impresso = RelatorioAbertoEmSegundoPlano();
                    Assert.Contains("Pagamento Nº " + nota.NuProcesso + " de 25/03/" + ANO + "   Valor pago: 600,00", impresso);
                    Assert.Contains("Valor anulado: 600,00   Motivo: Transferência devolvida pelo banco", impresso);
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        #endregion

        #region Restos a pagar

        /// <summary>
        /// A dotação de teste (elemento, fonte, credor), a função e a subfunção da ação e a conta de fornecedores a pagar
        /// que os restos a pagar usam; tira os restos a pagar do credor de teste e os seus filhos.
        /// </summary>
        private static void RestosAPagarDeTeste()
        {
            // Reuses the allocation fixture for element, source and credor. Account 213110100 is
            // the one typed into the inscription.
            DotacaoDeTeste(10000m);
            Contas("213110100|Fornecedores a Pagar|92131");
            // ug ends in AND. rp matches the three-column key of a restos a pagar row against the
            // snapshot.
            string ug = " WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND ";
            string rp = "(dt_anoempenho, nu_empenho, tp_restosapagar) IN (SELECT r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar FROM tmp_rp r)";
            // Function 04 and subfunction 123 match action 2981. The credor's keys are copied into
            // tmp_rp, with the filter columns prefixed by the alias r through Replace, so each
            // DELETE still finds them after Restos_apagar itself is emptied. Child tables go
            // first, and the snapshot is dropped at the end.
            Executar("REPLACE INTO Funcao (cd_funcao, nm_funcao) VALUES ('04', 'Administração'); REPLACE INTO Subfuncao (cd_subfuncao, nm_subfuncao) VALUES ('123', 'Administração Financeira'); " +
                     "CREATE TEMPORARY TABLE tmp_rp AS SELECT r.dt_anoempenho, r.nu_empenho, r.tp_restosapagar FROM Restos_apagar r" + ug.Replace("nu_cnpj", "r.nu_cnpj").Replace("dt_ano =", "r.dt_ano =") + "r.nu_cnpjcpffornecredor = '07526557000100'; " +
                     "DELETE FROM Documento_liquidacao_restos_apagar" + ug + rp + "; DELETE FROM Retencao_restos_apagar" + ug + rp + "; " +
                     "DELETE FROM Evento_liquidacao_restos_apagar" + ug + rp + "; DELETE FROM Anulacao_liquidacao_restos_apagar" + ug + rp + "; " +
                     "DELETE FROM Cancelamento_restos_apagar" + ug + rp + "; DELETE FROM Liquidacao_restos_apagar" + ug + rp + "; " +
                     "DELETE FROM Restos_apagar" + ug + rp + "; DROP TEMPORARY TABLE tmp_rp");
        }

        [Fact]
        public void RestosAPagar_ProcessadoComLiquidacaoEDocumento_InscritoEncontradoEImpresso()
        {
            // Restos a pagar are inscribed at the start of the year, so January is opened.
            MesAberto(1);
            RestosAPagarDeTeste();
            // The previous year, to which the original empenho belongs: ANO minus one.
            string anterior = (int.Parse(ANO) - 1).ToString();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRestosAPagar tela = AbrirPeloBotao<frmCadRestosAPagar>("btnRPInscricao_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    // Type index 0 is saved as tp_restosapagar '1', part of the key the queries
                    // below use.
                    Controle<ComboBox>(tela, "cbbTipoRP").SelectedIndex = 0;
                    Texto(tela, "mskAno", anterior);
                    // Empenho number 123 of the previous year also belongs to the saved key.
                    Texto(tela, "mskEmpenho", "123");
                    Texto(tela, "mskDataEmissao", "10/06/" + anterior);
                    Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 0;
                    Texto(tela, "dlCredor", "07526557000100");
                    Texto(tela, "txtHistorico", "Material de expediente entregue em dezembro");
                    // The budget codes are typed one by one, each matching rows written by
                    // DotacaoDeTeste and RestosAPagarDeTeste.
                    Texto(tela, "mskOrgao", "29000");
                    Texto(tela, "mskUnidOrc", "290001");
                    Texto(tela, "dlFuncao", "04");
                    Texto(tela, "dlSubFuncao", "123");
                    Texto(tela, "mskAcao", "2981");
                    Texto(tela, "dlElemento", "33903000");
                    Texto(tela, "dlFonteRecurso", "1500000");
                    Texto(tela, "dlContaContabil", "213110100");
                    Texto(tela, "dlBaseLegal", "32");

                    TabControl itens = Controle<TabControl>(tela, "paginasItem");
                    itens.SelectedTab = Controle<TabPage>(tela, "tabLiquidacao");
                    // Liquidation 1 of 1.500,00. Adding it sets the inscribed value to the same
                    // amount.
                    Texto(tela, "mskLiq", "1");
                    Texto(tela, "mskDataLiq", "20/12/" + anterior);
                    Texto(tela, "mskValorLiq", "1.500,00");
                    Clicar(tela, "btnAddLiq");
                    Assert.True("1.500,00" == Controle<Control>(tela, "mskValorRP").Text, string.Join(" | ", mensagens.Lidas));

                    itens.SelectedTab = Controle<TabPage>(tela, "tabDocumento");
                    // The document is tied to liquidation 1, and type index 4 is saved as "05".
                    Controle<ComboBox>(tela, "cbbLiquidacaoDocumento").SelectedValue = "1";
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedIndex = 4;
                    Texto(tela, "mskNuDocumento", "4521");
                    Texto(tela, "mskDataDoc", "18/12/" + anterior);
                    Texto(tela, "mskValorDocumento", "1.500,00");
                    Clicar(tela, "btnAddDoc");
                    Clicar(tela, "btnGravar");

                    // A restos a pagar row is keyed by unit, year, original year, empenho number
                    // and type.
                    string chave = " WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND dt_anoempenho = '" + anterior + "' AND nu_empenho = 123 AND tp_restosapagar = '1'";
                    DataTable inscrito = Consulta("SELECT * FROM Restos_apagar" + chave);
                    Assert.True(inscrito.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("213110100", inscrito.Rows[0]["cd_contacontabil"]);
                    Assert.Equal(1500m, Valor("SELECT vl_liquidacao FROM Liquidacao_restos_apagar" + chave + " AND nu_liquidacao = 1"));
                    Assert.Equal("05", Valor("SELECT tp_documento FROM Documento_liquidacao_restos_apagar" + chave + " AND nu_documento = '4521'"));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Atalaia");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    DataGridView liquidacoes = Controle<DataGridView>(tela, "gridViewLiquidacao");
                    // Polls up to 200 times, 100 ms apart, for the liquidation grid to load before
                    // the form is read.
                    for (int i = 0; i < 200 && liquidacoes.Rows.Count == 0; i++) Processar(100);
                    Assert.True("Material de expediente entregue em dezembro" == Controle<TextBox>(tela, "txtHistorico").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Fornecedores a Pagar", Controle<DataList>(tela, "dlContaContabil").SelectedText);
                    Assert.Equal(1, liquidacoes.Rows.Count);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridViewDocumento").Rows.Count);

                    // Printed from the form; here RelatorioAberto is used rather than the
                    // background variant.
                    Clicar(tela, "btnImprimir");
                    string nota = RelatorioAberto();
                    // The heading names the type and the empenho as number/previous year, with its
                    // emission date.
                    Assert.Contains("RP Processado - Empenho Nº 123/" + anterior + " de 10/06/" + anterior, nota);
                    Assert.Contains("Valor inscrito: 1.500,00", nota);
                    Assert.Contains("Comercial Atalaia Ltda", nota);
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        #endregion
    }
}
