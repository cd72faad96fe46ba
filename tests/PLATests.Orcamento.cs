/*
 * Covers budget execution: supplementary credit decrees and their annulment, financial programming
 * and disbursement schedules, budget, PPA and schedule reports, and moving an action to another
 * organ. PrepararCredito builds action 2911 with two allocations and law 7711, and LimparCredito
 * removes them in each finally block. SaldoDotacao reads an allocation's balance through the
 * ix_saldoDotacao database function, so tests can check it before and after saves and deletions.
 * Helpers reach what plain properties cannot: Sair raises Leave, ConfirmarNaLista answers a modal
 * list from a timer, AdicionarItemCredito fills one decree item, ImprimirTodos prints every report
 * option.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Planejamento, execução do orçamento: créditos adicionais e a sua anulação, o saldo das dotações.
    /// </summary>
    public partial class PLATests
    {
        /// <summary>
        /// O usuário sai do campo (o evento Leave da tela corre).
        /// </summary>
        private static void Sair(Form tela, string campo)
        {
            Control controle = Controle<Control>(tela, campo);
            // OnLeave is protected, so reflection calls it on the control; setting Text alone does
            // not raise Leave, and this runs the form's Leave handlers as if focus had left the
            // field.
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Executa a ação que abre uma listagem (frmList*) e nela confirma a primeira linha.
        /// </summary>
        private static void ConfirmarNaLista(Action abrir)
        {
            // Counts ticks with an empty list; after 50 ticks of 100 ms, about five seconds, the
            // list is closed instead of waited on.
            int vezes = 0;
            // A Windows Forms timer ticks through the UI message loop, so it keeps firing while
            // the modal list opened by abrir is showing, and its handler can press buttons on that
            // list.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The list is taken to be the first visible open form of type FormBase; until
                    // one appears the tick does nothing.
                    _ixvivex.Tauro.FormBase lista = Application.OpenForms.OfType<_ixvivex.Tauro.FormBase>().FirstOrDefault(f => f.Visible);
                    // While the list's grid has no rows it may still be loading, so the tick
                    // returns; the counter only grows here, and at 50 the wait ends.
                    if (lista == null || (Controle<DataGridView>(lista, "gridConsulta").Rows.Count == 0 && ++vezes < 50)) return;
                    timer.Stop();
                    // With rows, OK confirms the first one; with none after the wait, Cancel
                    // closes the list so abrir returns and the test fails on its assertions
                    // instead of hanging.
                    Controle<Button>(lista, Controle<DataGridView>(lista, "gridConsulta").Rows.Count == 0 ? "btnCancelar" : "btnOk").PerformClick();
                };
                timer.Start();
                // Returns once the modal list opened by abrir has been closed by the timer.
                Responder(abrir);
                // Stopped again for the case where no list opened and no tick stopped it.
                timer.Stop();
            }
        }

        /// <summary>
        /// Dia útil de dezembro do exercício a partir do dia dado (dd/MM/aaaa).
        /// </summary>
        private static string DiaUtilDezembro(int dia)
        {
            // Starts on the given day of December of ANO and moves forward past Saturday and
            // Sunday; for example, if the 14th is a Saturday the result is the 16th. A day up to
            // 29 always stays in December, as at most two days are added.
            DateTime data = new DateTime(int.Parse(ANO), 12, dia);
            while (data.DayOfWeek == DayOfWeek.Saturday || data.DayOfWeek == DayOfWeek.Sunday) data = data.AddDays(1);
            // Formatted as the masked date fields take it.
            return data.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Balance of one allocation, chosen by action, element and source for CNPJ and ANO, read
        /// as the single cell returned by the database function ix_saldoDotacao called with its
        /// last two arguments NULL; right after PrepararCredito, 2911/33903900/1500000 gives 1000.
        /// </summary>
        private static decimal SaldoDotacao(string acao, string elemento, string fonte)
        {
            return Convert.ToDecimal(Consultar("SELECT ix_saldoDotacao('" + CNPJ + "', '" + ANO + "', '" + acao + "', '" + elemento + "', '" + fonte + "', NULL, NULL)").Rows[0][0]);
        }

        /// <summary>
        /// Ação 2911 com duas dotações (fonte 1500000: 1.000,00; fonte 1501000: 500,00) e a lei 7711 que autoriza os créditos.
        /// </summary>
        private static void PrepararCredito()
        {
            // Runs the shared classification setup before the inserts that use its organ, unit,
            // function, subfunction and program codes.
            PrepararClassificacao();
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // Children are deleted before their parents (annulment items, annulments, credit
            // items, credits, allocations, action, law), which removes anything an earlier failed
            // run left under the fixed keys: sq_credito 901, credits 7701 and 7702, law 7711. Then
            // source 1501000 is added if missing, action 2911 gets allocations of 1000 (source
            // 1500000) and 500 (source 1501000) on element 33903900, and the law is published on
            // the second of January with 5000 in each authorization column.
            Executar("DELETE FROM Item_anulacao_credito_adicional WHERE cd_acao = '2911'; DELETE FROM Anulacao_credito_adicional WHERE nu_credito IN (7701, 7702);" +
                     "DELETE FROM Item_credito_adicional WHERE cd_acao = '2911' OR sq_credito = 901; DELETE FROM Credito_adicional WHERE nu_credito IN (7701, 7702) OR sq_credito = 901;" +
                     "DELETE FROM Dotacao WHERE cd_acao = '2911'; DELETE FROM Acao WHERE cd_acao = '2911'; DELETE FROM Lei_autorizativa WHERE nu_leiautorizativa = 7711;" +
                     "INSERT IGNORE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('SE', '1501000', 'Outros Recursos não Vinculados');" +
                     "INSERT INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria, cd_funcao, cd_subfuncao, cd_programa, tp_credito, tp_orcamento, dt_anomes) VALUES (" +
                     ug + ", '2911', 'Gestão da Dívida Ativa', '29000', '290001', '04', '123', '2900', '1', '10', '" + ANO + "01');" +
                     "INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial, dt_anomes) VALUES (" +
                     ug + ", '2911', '33903900', '1500000', 'SE', 1000, '" + ANO + "01'), (" + ug + ", '2911', '33903900', '1501000', 'SE', 500, '" + ANO + "01');" +
                     "INSERT INTO Lei_autorizativa (nu_cnpj, dt_ano, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, nm_leiautorizativa, dt_publicacao, vl_autanulacao, vl_autsuperavit) VALUES (" +
                     ug + ", 'SE', '1', '" + ANO + "', 7711, 'Lei do Orçamento - créditos até 10%', '" + ANO + "-01-02', 5000, 5000)");
        }

        /// <summary>
        /// Tira a ação 2911, as suas dotações e os créditos dos testes (a ação sem dotação faria o CheckList do orçamento pedir análise).
        /// </summary>
        private static void LimparCredito()
        {
            // Same parent-after-child order as the setup; it also drops the schedule rows of
            // action 2911 written by the programming test and the annulment 7703 made by the
            // annulment tests.
            Executar("DELETE FROM Item_anulacao_credito_adicional WHERE cd_acao = '2911'; DELETE FROM Anulacao_credito_adicional WHERE sq_credito = 901 OR nu_credito IN (7703);" +
                     "DELETE FROM Item_credito_adicional WHERE cd_acao = '2911' OR sq_credito = 901; DELETE FROM Credito_adicional WHERE nu_credito IN (7701, 7702) OR sq_credito = 901;" +
                     "DELETE FROM Dotacao_cronograma WHERE cd_acao = '2911'; DELETE FROM Dotacao WHERE cd_acao = '2911'; DELETE FROM Acao WHERE cd_acao = '2911'");
        }

        /// <summary>
        /// Um item do decreto: entidade, ação, elemento, fonte e valor, adicionado à grade de suplementação ou de anulação.
        /// </summary>
        private static List<string> AdicionarItemCredito(Form tela, bool anular, string fonte, string valor, out string saldo)
        {
            // The radio button picks the grid that receives the item: rdAnular the annulment grid,
            // rdSuplementar the supplementation grid.
            Controle<RadioButton>(tela, anular ? "rdAnular" : "rdSuplementar").Checked = true;
            Digitar(tela, "dlEntidade", CNPJ);
            Digitar(tela, "dlAcao", "2911");
            Digitar(tela, "dlElemento", "33903900");
            Digitar(tela, "dlFonte", fonte);
            Controle<Control>(tela, "mskValor").Text = valor;
            // Read after action, element and source are filled and before the item is added, so it
            // is the allocation's current balance, such as 1.000,00 for source 1500000.
            saldo = Controle<Control>(tela, "mskSaldoDotacao").Text;
            // The add's messages are returned for the caller's failure text.
            return Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
        }

        /// <summary>
        /// Um decreto de crédito adicional suplementar na lei autorizativa: 300,00 a mais na fonte 1500000, com
        /// recursos da anulação de 200,00 da fonte 1501000 e de 100,00 de superávit; gravado, o saldo das dotações muda,
        /// a consulta devolve o decreto com os itens e a exclusão devolve os saldos.
        /// </summary>
        [Fact]
        public void CreditoAdicional_DecretoSuplementaComAnulacaoESuperavitEAlteraOSaldoDasDotacoes()
        {
            // Setup runs outside the try; LimparCredito in finally removes action 2911 and the
            // credits whatever the outcome.
            PrepararCredito();
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadCreditoAdicional tela = Abrir(new frmCadCreditoAdicional());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCredito").Text = "7701";
                // A December working day puts the credit in month 12, checked later through
                // dt_anomes.
                Controle<Control>(tela, "mskDataCredito").Text = DiaUtilDezembro(14);
                // Raising Leave lets the form process the new date before the rest of the decree
                // is filled.
                Sair(tela, "mskDataCredito");
                Controle<ComboBox>(tela, "cbbTipoOperacao").SelectedValue = "1";
                Digitar(tela, "dlLeiAutorizativa", "7711");
                // Choosing the law fills its publication date, seeded as the second of January of
                // ANO.
                Assert.Equal("02/01/" + ANO, Controle<Control>(tela, "mskDataPubLei").Text);
                // 100,00 of surplus plus the 200,00 annulled below give the 300,00 needed by the
                // supplement.
                Controle<Control>(tela, "mskTotalSuperavit").Text = "100,00";

                string saldo;
                List<string> avisos = AdicionarItemCredito(tela, false, "1500000", "300,00", out saldo);
                Assert.True(1 == Controle<DataGridView>(tela, "gridViewSuplementacao").Rows.Count, string.Join(" / ", avisos));
                // Before the credit, source 1500000 shows its initial 1.000,00.
                Assert.Equal("1.000,00", saldo);
                // The item takes organ 29000 from action 2911.
                Assert.Equal("29000", Controle<DataGridView>(tela, "gridViewSuplementacao").Rows[0].Cells["cd_orgaoAdicao"].Value);
                avisos = AdicionarItemCredito(tela, true, "1501000", "200,00", out saldo);
                Assert.Equal("500,00", saldo);
                Assert.True(1 == Controle<DataGridView>(tela, "gridViewAnulacao").Rows.Count, string.Join(" / ", avisos));
                // Resources total 300,00: 100 surplus + 200 annulled, equal to the 300 added.
                Assert.Contains("Recursos: 300,00", Controle<Label>(tela, "lblTotal").Text);

                avisos = Clicar(tela, "btnGravar");
                DataTable credito = Consultar("SELECT c.sq_credito, c.nu_leiautorizativa, c.dt_anolei, c.vl_superavit, c.dt_anomes FROM Credito_adicional c " +
                    "WHERE c.nu_cnpj = '" + CNPJ + "' AND c.dt_ano = '" + ANO + "' AND c.nu_credito = 7701");
                Assert.True(1 == credito.Rows.Count, string.Join(" / ", avisos));
                Assert.Equal(7711, Convert.ToInt32(credito.Rows[0]["nu_leiautorizativa"]));
                // dt_anomes comes from the December credit date: ANO followed by 12.
                Assert.Equal(ANO + "12", credito.Rows[0]["dt_anomes"]);
                // 1000 + 300 supplemented = 1300; source 1501000 goes from 500 to 500 − 200 = 300.
                Assert.Equal(1300m, SaldoDotacao("2911", "33903900", "1500000"));
                Assert.Equal(300m, SaldoDotacao("2911", "33903900", "1501000"));

                Buscar(tela, "7701");
                Retornar(tela);
                // The masked credit number may carry padding, so it is trimmed before comparing.
                Assert.Equal("7701", Controle<MaskedTextBox>(tela, "mskCredito").Text.Trim());
                Assert.Equal("7711", Controle<DataList>(tela, "dlLeiAutorizativa").SelectedValue);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridViewSuplementacao").Rows.Count);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridViewAnulacao").Rows.Count);
                // After reloading, the label shows the 300,00 of additions read back from the
                // saved items.
                Assert.Contains("Adições: 300,00", Controle<Label>(tela, "lblTotal").Text);

                avisos = Clicar(tela, "btnExcluir");
                Assert.True(0 == Consultar("SELECT 1 FROM Credito_adicional WHERE nu_cnpj = '" + CNPJ + "' AND nu_credito = 7701").Rows.Count, string.Join(" / ", avisos));
                // Deleting the decree returns source 1500000 to its initial 1000.
                Assert.Equal(1000m, SaldoDotacao("2911", "33903900", "1500000"));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                LimparCredito();
            }
        }

        /// <summary>
        /// Um decreto de 300,00 na fonte 1500000 com recursos da anulação de 100,00 da fonte 1501000, de 50,00 de superávit e
        /// de 150,00 de excesso de arrecadação: o decreto gravado guarda em cada fonte o seu valor, não o total das adições.
        /// </summary>
        [Fact]
        public void CreditoAdicional_SuperavitEExcessoGravadosCadaUmComOSeuValor()
        {
            PrepararCredito();
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadCreditoAdicional tela = Abrir(new frmCadCreditoAdicional());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCredito").Text = "7701";
                Controle<Control>(tela, "mskDataCredito").Text = DiaUtilDezembro(14);
                Sair(tela, "mskDataCredito");
                Controle<ComboBox>(tela, "cbbTipoOperacao").SelectedValue = "1";
                Digitar(tela, "dlLeiAutorizativa", "7711");
                // Surplus 50 and excess 150, with the 100 annulled below, make up the 300 of
                // resources.
                Controle<Control>(tela, "mskTotalSuperavit").Text = "50,00";
                Controle<Control>(tela, "mskTotalExcesso").Text = "150,00";

                string saldo;
                List<string> avisos = AdicionarItemCredito(tela, false, "1500000", "300,00", out saldo);
                Assert.True(1 == Controle<DataGridView>(tela, "gridViewSuplementacao").Rows.Count, string.Join(" / ", avisos));
                avisos = AdicionarItemCredito(tela, true, "1501000", "100,00", out saldo);
                Assert.True(1 == Controle<DataGridView>(tela, "gridViewAnulacao").Rows.Count, string.Join(" / ", avisos));
                Assert.Contains("Recursos: 300,00", Controle<Label>(tela, "lblTotal").Text);

                avisos = Clicar(tela, "btnGravar");
                DataTable credito = Consultar("SELECT c.vl_superavit, c.vl_excessoarrec FROM Credito_adicional c " +
                    "WHERE c.nu_cnpj = '" + CNPJ + "' AND c.dt_ano = '" + ANO + "' AND c.nu_credito = 7701");
                Assert.True(1 == credito.Rows.Count, string.Join(" / ", avisos));
                // Each column keeps its own amount, 50 and 150, not the 300 total of the
                // additions.
                Assert.Equal(50m, Convert.ToDecimal(credito.Rows[0]["vl_superavit"]));
                Assert.Equal(150m, Convert.ToDecimal(credito.Rows[0]["vl_excessoarrec"]));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                LimparCredito();
            }
        }

        /// <summary>
        /// O decreto 7702 suplementou 300,00 a dotação da fonte 1500000; a anulação escolhe o decreto na lista dos
        /// créditos a anular, traz as suplementações, grava e o saldo volta a 1.000,00; achada de novo e excluída, o saldo
        /// volta a 1.300,00.
        /// </summary>
        [Fact]
        public void AnulacaoCreditoAdicional_DecretoEscolhidoNaListaDesfazASuplementacao()
        {
            PrepararCredito();
            // Decree 7702 is seeded directly as sq_credito 901 with one item adding 300 to source
            // 1500000, so the balance starts at 1000 + 300 = 1300.
            Executar("INSERT INTO Credito_adicional (sq_credito, nu_cnpj, dt_ano, tp_fundamento, nu_credito, dt_pubcredito, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, vl_superavit, dt_anomes) " +
                     "VALUES (901, '" + CNPJ + "', '" + ANO + "', '01', 7702, '" + ANO + "-12-10', 'SE', '1', '" + ANO + "', 7711, 300, '" + ANO + "12');" +
                     "INSERT INTO Item_credito_adicional (nu_cnpj, dt_ano, tp_fundamento, sq_credito, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_alteracao, vl_alteracao) " +
                     "VALUES ('" + CNPJ + "', '" + ANO + "', '01', 901, '2911', '33903900', 'SE', '1500000', '1', 300)");
            Assert.Equal(1300m, SaldoDotacao("2911", "33903900", "1500000"));
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadAnulacaoCreditoAdicional tela = Abrir(new frmCadAnulacaoCreditoAdicional());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCredito").Text = "7703";
                Controle<Control>(tela, "mskDataAnulacao").Text = DiaUtilDezembro(17);
                // btnDecreto opens the modal list of decrees that can be annulled; its first row
                // is confirmed, expected to be 7702.
                ConfirmarNaLista(() => Controle<Button>(tela, "btnDecreto").PerformClick());
                Assert.Equal("7702", Controle<MaskedTextBox>(tela, "mskCreditoReferente").Text.Trim());
                Assert.Equal("7711", Controle<MaskedTextBox>(tela, "mskLei").Text.Trim());
                // Choosing the decree brings its one supplementation item into the grid.
                Assert.Equal(1, Controle<DataGridView>(tela, "gvSuplementacao").Rows.Count);

                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(1 == Consultar("SELECT 1 FROM Anulacao_credito_adicional WHERE nu_cnpj = '" + CNPJ + "' AND sq_credito = 901 AND nu_credito = 7703").Rows.Count, string.Join(" / ", avisos));
                // Annulling the 300 supplement takes the balance from 1300 back to 1000.
                Assert.Equal(1000m, SaldoDotacao("2911", "33903900", "1500000"));

                Buscar(tela, "7703");
                Retornar(tela);
                Assert.Equal("7702", Controle<MaskedTextBox>(tela, "mskCreditoReferente").Text.Trim());
                // The referenced decree's additions reload as 300,00.
                Assert.Equal("300,00", Controle<Control>(tela, "mskTotalAdicao").Text);
                avisos = Clicar(tela, "btnExcluir");
                Assert.True(0 == Consultar("SELECT 1 FROM Anulacao_credito_adicional WHERE nu_cnpj = '" + CNPJ + "' AND sq_credito = 901").Rows.Count, string.Join(" / ", avisos));
                // Deleting the annulment restores the supplement: 1000 + 300 = 1300.
                Assert.Equal(1300m, SaldoDotacao("2911", "33903900", "1500000"));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                LimparCredito();
            }
        }

        /// <summary>
        /// Na anulação, o decreto 7702 (300,00 na fonte 1500000) é escolhido na lista duas vezes: a grade traz as suas
        /// suplementações uma vez só, e a anulação gravada devolve a dotação a 1.000,00.
        /// </summary>
        [Fact]
        public void AnulacaoCreditoAdicional_DecretoEscolhidoDuasVezesTrazOsItensUmaVez()
        {
            PrepararCredito();
            Executar("INSERT INTO Credito_adicional (sq_credito, nu_cnpj, dt_ano, tp_fundamento, nu_credito, dt_pubcredito, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, vl_superavit, dt_anomes) " +
                     "VALUES (901, '" + CNPJ + "', '" + ANO + "', '01', 7702, '" + ANO + "-12-10', 'SE', '1', '" + ANO + "', 7711, 300, '" + ANO + "12');" +
                     "INSERT INTO Item_credito_adicional (nu_cnpj, dt_ano, tp_fundamento, sq_credito, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_alteracao, vl_alteracao) " +
                     "VALUES ('" + CNPJ + "', '" + ANO + "', '01', 901, '2911', '33903900', 'SE', '1500000', '1', 300)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadAnulacaoCreditoAdicional tela = Abrir(new frmCadAnulacaoCreditoAdicional());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCredito").Text = "7703";
                Controle<Control>(tela, "mskDataAnulacao").Text = DiaUtilDezembro(17);
                ConfirmarNaLista(() => Controle<Button>(tela, "btnDecreto").PerformClick());
                // The same decree is chosen again; its items must not be appended a second time.
                ConfirmarNaLista(() => Controle<Button>(tela, "btnDecreto").PerformClick());
                Assert.Equal("7702", Controle<MaskedTextBox>(tela, "mskCreditoReferente").Text.Trim());
                // Still one row, so the items of 7702 are in the grid only once.
                Assert.Equal(1, Controle<DataGridView>(tela, "gvSuplementacao").Rows.Count);

                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(1 == Consultar("SELECT 1 FROM Anulacao_credito_adicional WHERE nu_cnpj = '" + CNPJ + "' AND sq_credito = 901 AND nu_credito = 7703").Rows.Count, string.Join(" / ", avisos));
                // One annulment of 300 takes 1300 back to 1000; items counted twice would have
                // annulled 600.
                Assert.Equal(1000m, SaldoDotacao("2911", "33903900", "1500000"));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                LimparCredito();
            }
        }

        /// <summary>
        /// Imprime cada relatório da tela (as opções com modelo) e devolve o texto de cada um pelo nome do modelo.
        /// </summary>
        private static Dictionary<string, string> ImprimirTodos(Form tela)
        {
            Dictionary<string, string> impressos = new Dictionary<string, string>();
            // Only radio buttons whose Tag is a string ending in .frx count as reports; the list
            // is built before any printing starts.
            foreach (RadioButton opcao in Todos<RadioButton>(tela).Where(r => r.Tag is string && ((string)r.Tag).EndsWith(".frx")).ToList())
                if (!impressos.ContainsKey((string)opcao.Tag))
                    impressos[(string)opcao.Tag] = Imprimir(tela, (string)opcao.Tag);
            return impressos;
        }

        /// <summary>
        /// Cada relatório da tela de relatórios do orçamento imprime do seu modelo: os anexos da despesa mostram
        /// as dotações da ação 2911, os da receita o IPTU previsto, o QDD com decreto a dotação atualizada pelo crédito.
        /// </summary>
        [Fact]
        public void RelatoriosOrcamento_CadaRelatorioImprimeDoSeuModelo()
        {
            PrepararCredito();
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // Seeds IPTU revenue of 1500 on source 1500000 and decree 901 adding 250 to that
            // source, so expense reports show the 1000 allocation and revenue reports 1.500,00.
            Executar("DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES (" + ug + ", '11125001', 'IPTU - Principal', 'S', 'SE');" +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, dt_anomes) VALUES (" + ug + ", '11125001', 'SE', '1500000', 1500, '" + ANO + "14');" +
                     "INSERT INTO Credito_adicional (sq_credito, nu_cnpj, dt_ano, tp_fundamento, nu_credito, dt_pubcredito, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, vl_superavit, dt_anomes) " +
                     "VALUES (901, " + ug + ", '01', 7702, '" + ANO + "-12-10', 'SE', '1', '" + ANO + "', 7711, 250, '" + ANO + "12');" +
                     "INSERT INTO Item_credito_adicional (nu_cnpj, dt_ano, tp_fundamento, sq_credito, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_alteracao, vl_alteracao) " +
                     "VALUES (" + ug + ", '01', 901, '2911', '33903900', 'SE', '1500000', '1', 250)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmRelatorioOrcamentario tela = Abrir(new frmRelatorioOrcamentario());
                Dictionary<string, string> impressos = ImprimirTodos(tela);
                // sem dados de educação, saúde, pessoal e LDO neste exercício, esses saem sem movimento
                string[] semDados = { "relDemonstrativoAplicacaoRecursosEnsinoBasico.frx", "relDemonstrativoRecursosFundebProfissionaisMde.frx",
                    "relDemonstrativoAplicacaoRecursosSaude.frx", "relDemonstrativoDespesaPessoal.frx", "relLdoMemoriaCalculoReceita.frx", "relLdoDemonstrativoEvolucaoReceitaDespesa.frx", "relQddProposta.frx" };
                // Every report outside semDados must have movement and show 1.500,00 or 1.000,00;
                // the failure text names the model and its whole printed text.
                foreach (KeyValuePair<string, string> impresso in impressos.Where(i => !semDados.Contains(i.Key)))
                    Assert.True(!impresso.Value.Contains("Não há movimento") && (impresso.Value.Contains("1.500,00") || impresso.Value.Contains("1.000,00")), impresso.Key + ": " + impresso.Value);
                // Each report is also matched to content only its own model shows: the action in
                // the work-program annex, the revenue item in the QDR, both categories in Annex I.
                Assert.Contains("2911 - Gestão da Dívida Ativa", impressos["relAnexoVIProgramaTrabalho.frx"]);
                Assert.Contains("11125001 - IPTU - Principal", impressos["relQdr.frx"]);
                Assert.Contains("Receitas Correntes", impressos["relAnexoICatEconomica.frx"]);
                Assert.Contains("Despesas Correntes", impressos["relAnexoICatEconomica.frx"]);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                LimparCredito();
            }
        }

        /// <summary>
        /// Relatórios do PPA e do cronograma: cada relatório das telas imprime do seu modelo com as ações, metas e
        /// receitas do PPA e com o cronograma de desembolso (orçamentário e financeiro) e o seu remanejamento.
        /// </summary>
        [Fact]
        public void RelatoriosPpaECronograma_CadaRelatorioImprimeDoSeuModelo()
        {
            PrepararPpa();
            PrepararCredito();
            string c = "'" + CNPJ + "', '" + ANO + "'";
            // Three programs with types 1 to 3; action 2812 with goals 1000, 1500, 2000 and 2500;
            // a regionalized goal; PPA revenue of 1500 each year. For the schedule reports: a
            // January revenue schedule of 1500, budget (O) and financial (F) expense schedules of
            // 1500 and a transfer of 1500 in month 02.
            Executar("REPLACE INTO Ppa_programa (nu_cnpj, dt_anoppa, cd_programa, nm_programa, tp_programa, ds_ementa) VALUES (" + c + ", '2901', 'Gestão Fiscal do PPA', '1', 'Equilíbrio fiscal'), (" +
                     c + ", '2902', 'Políticas de Arrecadação', '2', 'Cidadania fiscal'), (" + c + ", '2903', 'Apoio Administrativo', '3', 'Meios');" +
                     "REPLACE INTO Ppa_orgao (nu_cnpj, dt_anoppa, cd_orgao, nm_orgao) VALUES (" + c + ", '29000', 'Secretaria de Finanças');" +
                     "REPLACE INTO Ppa_acao (nu_cnpj, dt_anoppa, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria, cd_funcao, cd_subfuncao, cd_programa, vl_meta1, vl_meta2, vl_meta3, vl_meta4) VALUES (" +
                     c + ", '2812', 'Modernização da Arrecadação', '29000', '290001', '04', '123', '2901', 1000, 1500, 2000, 2500);" +
                     "REPLACE INTO Ppa_programaobjetivoregiao (nu_cnpj, dt_anoppa, cd_programa, cd_objetivo, cd_regiao, sg_unidade, nu_quantidade) VALUES (" + c + ", '2901', 75, 76, 'UN', 1500);" +
                     "REPLACE INTO Ppa_receita_orcamentaria (nu_cnpj, dt_anoppa, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto1, vl_previsto2, vl_previsto3, vl_previsto4) VALUES (" + c + ", '11125012', 'SE', '1500000', 1500, 1500, 1500, 1500);" +
                     "DELETE FROM Dotacao_cronograma WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Remanejamento_dotacao_cronograma WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Remanejamento_cronograma WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Receita_orcamentaria_cronograma WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "INSERT INTO Receita_orcamentaria_cronograma (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, dt_anomes, vl_previsto) VALUES (" + c + ", '11125001', 'SE', '1500000', '" + ANO + "01', 1500);" +
                     "INSERT INTO Dotacao_cronograma (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_cronograma, dt_anomes, vl_cronograma) VALUES (" +
                     c + ", '2911', '33903900', 'SE', '1500000', 'O', '" + ANO + "01', 1500), (" + c + ", '2911', '33903900', 'SE', '1500000', 'F', '" + ANO + "01', 1500);" +
                     "INSERT INTO Remanejamento_cronograma (sq_remanejamento, nu_cnpj, dt_ano, dt_remanejamento, ds_remanejamento, dt_anomes) VALUES (1, " + c + ", '" + ANO + "-02-01', 'Antecipação', '" + ANO + "02');" +
                     "INSERT INTO Remanejamento_dotacao_cronograma (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, dt_anomes, tp_cronograma, sq_remanejamento, tp_alteracao, vl_alteracao) VALUES (" +
                     c + ", '2911', '33903900', 'SE', '1500000', '" + ANO + "02', 'O', 1, '1', 1500)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmRelatorioPPA ppa = Abrir(new frmRelatorioPPA());
                ComboBox ano = Controle<ComboBox>(ppa, "cbbAno");
                // The year combo is bound to rows with dt_anoppa; the index of ANO is looked up by
                // value, and FindIndex gives -1 when the year is absent.
                ano.SelectedIndex = ano.Items.Cast<DataRowView>().ToList().FindIndex(r => r["dt_anoppa"].ToString() == ANO);
                Dictionary<string, string> impressos = ImprimirTodos(ppa);
                foreach (KeyValuePair<string, string> impresso in impressos)
                    Assert.True(!impresso.Value.Contains("Não há movimento"), impresso.Key + ": " + impresso.Value);
                Assert.Contains("2812 - Modernização da Arrecadação", impressos["relPPAOrgaoResponsavelProgramaAcao.frx"]);
                // 7.000,00 is 1000 + 1500 + 2000 + 2500, the four goals of action 2812.
                Assert.Contains("7.000,00", impressos["relPPAOrgaoResponsavelProgramaAcao.frx"]);
                Assert.Contains("Zona Rural", impressos["relPpaMetasRegionalizadas.frx"]);
                Assert.Contains("Receitas Correntes", impressos["relPPADemonstrativoReceitaOrc.frx"]);
                Fechar(ppa);

                frmRelatorioCronograma cronograma = Abrir(new frmRelatorioCronograma());
                foreach (KeyValuePair<string, string> impresso in ImprimirTodos(cronograma))
                    Assert.True(!impresso.Value.Contains("Não há movimento") && impresso.Value.Contains("1.500,00"), impresso.Key + ": " + impresso.Value);
                Fechar(cronograma);
            }
            finally
            {
                Programa.Fechar(principal);
                LimparCredito();
                // Removes the PPA rows seeded by this test; LimparCredito has already removed
                // action 2911 and its schedules.
                Executar("DELETE FROM Ppa_acao WHERE cd_acao = '2812'; DELETE FROM Ppa_programa WHERE cd_programa IN ('2901', '2902', '2903'); DELETE FROM Ppa_receita_orcamentaria WHERE cd_itemreceita = '11125012'; DELETE FROM Ppa_programaobjetivoregiao WHERE cd_programa = '2901'");
            }
        }

        /// <summary>
        /// Programação financeira e cronogramas: os percentuais da despesa que não somam 100% são recusados; gravados, o
        /// cronograma de desembolso financeiro distribui cada dotação por eles e grava os doze meses, o da receita reparte
        /// o previsto pelos percentuais da receita; um cronograma que não soma a dotação não é gravado.
        /// </summary>
        [Fact]
        public void ProgramacaoFinanceira_PercentuaisDistribuemOsCronogramasDaDespesaEDaReceita()
        {
            PrepararCredito();
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // Old programming and schedules are cleared, and a revenue of 1200 on IPTU becomes the
            // base of the receipt schedule.
            Executar("DELETE FROM Programacao_financeira WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Dotacao_cronograma WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; DELETE FROM Receita_orcamentaria_cronograma WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, dt_anomes) VALUES (" + ug + ", '11125001', 'SE', '1500000', 1200, '" + ANO + "14')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadProgramacaoFinanceira programacao = Abrir(new frmCadProgramacaoFinanceira());
                DataGridView grade = Controle<DataGridView>(programacao, "gridItens");
                // The grid starts with two rows, and the accepted save stores two records.
                Assert.Equal(2, grade.Rows.Count);
                for (int mes = 1; mes <= 12; mes++)
                {
                    // Row 0: 11 × 8,33 + 8,37 = 100. Row 1: 50 + 11 × 5 = 105, so the first save
                    // must be refused and nothing stored.
                    grade.Rows[0].Cells["nu_percmes" + mes.ToString("00")].Value = mes < 12 ? 8.33m : 8.37m;
                    grade.Rows[1].Cells["nu_percmes" + mes.ToString("00")].Value = mes == 1 ? 50m : 5m;
                }
                List<string> avisos = Clicar(programacao, "btnGravar");
                Assert.Contains(avisos, a => a.Contains("devem somar 100%"));
                Assert.Equal(0, Consultar("SELECT 1 FROM Programacao_financeira WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                // Zeroing row 1's February gives 105 − 5 = 100, and the second save is accepted.
                grade.Rows[1].Cells["nu_percmes02"].Value = 0m;
                avisos = Clicar(programacao, "btnGravar");
                Assert.True(2 == Consultar("SELECT 1 FROM Programacao_financeira WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'").Rows.Count, string.Join(" / ", avisos));
                Fechar(programacao);

                frmCronogramaDespesa despesa = Abrir(new frmCronogramaDespesa(frmCronogramaDespesa.TipoCronogramaDespesa.Financeiro));
                DataGridView dotacoes = Controle<DataGridView>(despesa, "gridItens");
                // Distribuir spreads each allocation by the saved percentages; source 1500000 gets
                // 500 in January, 50% of 1000, so it follows the row with 50% in January.
                Clicar(despesa, "btnDistribuir");
                DataGridViewRow fonte1500 = dotacoes.Rows.Cast<DataGridViewRow>().First(r => r.Cells["cd_acao"].Value.ToString() == "2911" && r.Cells["cd_fonterecurso"].Value.ToString() == "1500000");
                Assert.Equal(500m, fonte1500.Cells["vl_mes01"].Value);
                Assert.Equal(1000m, fonte1500.Cells["vl_total"].Value);
                // March held 50 (5% of 1000); with 1 the months sum to 951, not 1000, which must
                // block the save.
                fonte1500.Cells["vl_mes03"].Value = 1m;
                avisos = Clicar(despesa, "btnGravar");
                Assert.Contains(avisos, a => a.Contains("não soma o valor da dotação"));
                // Distributing again restores March before saving.
                Clicar(despesa, "btnDistribuir");
                avisos = Clicar(despesa, "btnGravar");
                // Sum of the financial months of the allocation, and January's value alone.
                DataTable meses = Consultar("SELECT SUM(vl_cronograma), MAX(IF(dt_anomes = '" + ANO + "01', vl_cronograma, 0)) FROM Dotacao_cronograma WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2911' AND cd_fonterecurso = '1500000' AND tp_cronograma = 'F'");
                Assert.True(1000m.Equals(meses.Rows[0][0]), string.Join(" / ", avisos));
                Assert.Equal(500m, meses.Rows[0][1]);
                Fechar(despesa);

                frmCronogramaReceita receita = Abrir(new frmCronogramaReceita());
                Clicar(receita, "btnDistribuir");
                avisos = Clicar(receita, "btnGravar");
                DataTable previsto = Consultar("SELECT SUM(vl_previsto), MAX(IF(dt_anomes = '" + ANO + "01', vl_previsto, 0)) FROM Receita_orcamentaria_cronograma WHERE nu_cnpj = '" + CNPJ + "' AND cd_itemreceita = '11125001'");
                Assert.True(1200m.Equals(previsto.Rows[0][0]), string.Join(" / ", avisos));
                // January gets 1200 × 8,33% = 99,96 from row 0's percentages; the twelve months
                // still total 1200 because December takes 8,37%, 100,44.
                Assert.Equal(99.96m, previsto.Rows[0][1]);
                Fechar(receita);
            }
            finally
            {
                Programa.Fechar(principal);
                LimparCredito();
                Executar("DELETE FROM Programacao_financeira WHERE nu_cnpj = '" + CNPJ + "'");
            }
        }

        /// <summary>
        /// Programação financeira com um mês apagado na grade (vazio, que o total conta como zero): é gravada com zero.
        /// </summary>
        [Fact]
        public void ProgramacaoFinanceira_MesApagadoGravadoComoZero()
        {
            Executar("DELETE FROM Programacao_financeira WHERE nu_cnpj = '" + CNPJ + "'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadProgramacaoFinanceira programacao = Abrir(new frmCadProgramacaoFinanceira());
                DataGridView grade = Controle<DataGridView>(programacao, "gridItens");
                foreach (DataGridViewRow linha in grade.Rows)
                {
                    // 100% in January and an empty February: the row totals 100 with the empty
                    // cell taken as zero, so the save is accepted.
                    linha.Cells["nu_percmes01"].Value = 100m;
                    linha.Cells["nu_percmes02"].Value = DBNull.Value;
                }
                List<string> avisos = Clicar(programacao, "btnGravar");
                DataTable gravada = Consultar("SELECT nu_percmes01, nu_percmes02 FROM Programacao_financeira WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                Assert.True(2 == gravada.Rows.Count, string.Join(" / ", avisos));
                // The empty cell is stored as 0.
                Assert.Equal(0m, Convert.ToDecimal(gravada.Rows[0]["nu_percmes02"]));
                Fechar(programacao);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar("DELETE FROM Programacao_financeira WHERE nu_cnpj = '" + CNPJ + "'");
            }
        }

        /// <summary>
        /// Remanejamento: o decreto na lei 7711 passa a ação 2911 (com as suas dotações) da Secretaria de Finanças para a
        /// de Administração; um destino igual à origem é recusado; achado de novo e excluído, a ação volta à origem.
        /// </summary>
        [Fact]
        public void Remanejamento_AcaoPassaAoOrgaoDeDestinoEVoltaNaExclusao()
        {
            PrepararCredito();
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // Destination organ 29100 and its unit 291001 are added if missing; INSERT IGNORE
            // leaves existing rows as they are.
            Executar("DELETE FROM Item_remanejamento WHERE cd_acao = '2911'; DELETE FROM Remanejamento WHERE nu_remanejamento = 31;" +
                     "INSERT IGNORE INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao) VALUES (" + ug + ", '29100', 'Secretaria de Administração');" +
                     "INSERT IGNORE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, nm_unidorcamentaria) VALUES (" + ug + ", '291001', '29100', 'Departamento de Tributos')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadRemanejamento tela = Abrir(new frmCadRemanejamento());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskRemanejamento").Text = "31";
                Controle<Control>(tela, "mskData").Text = DiaUtilDezembro(3);
                Controle<ComboBox>(tela, "cbbTipoOperacao").SelectedValue = "1";
                Digitar(tela, "dlLeiAutorizativa", "7711");
                Digitar(tela, "dlAcao", "2911");
                // Choosing the action shows its current organ, 29000.
                Assert.Equal("29000", Controle<MaskedTextBox>(tela, "mskOrgao").Text.Trim());
                Digitar(tela, "dlOrgaoDestino", "29000");
                Digitar(tela, "dlUnidOrcDestino", "290001");
                // A destination equal to the origin is refused with a message containing "já
                // está".
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                Assert.Contains(avisos, a => a.Contains("já está"));
                Digitar(tela, "dlOrgaoDestino", "29100");
                Digitar(tela, "dlUnidOrcDestino", "291001");
                Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                // Two rows, matching the two allocations of action 2911.
                Assert.Equal(2, Controle<DataGridView>(tela, "gridItens").Rows.Count);
                avisos = Clicar(tela, "btnGravar");
                DataTable acao = Consultar("SELECT cd_orgao, cd_unidorcamentaria FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2911'");
                Assert.True("29100".Equals(acao.Rows[0]["cd_orgao"]), string.Join(" / ", avisos));
                Assert.Equal("291001", acao.Rows[0]["cd_unidorcamentaria"]);
                // ix_dotacao lists both allocations of 2911 under organ 29100.
                Assert.Equal(2, Consultar("SELECT 1 FROM ix_dotacao WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2911' AND cd_orgao = '29100'").Rows.Count);

                Buscar(tela, "31");
                Retornar(tela);
                Assert.Equal("7711", Controle<DataList>(tela, "dlLeiAutorizativa").SelectedValue);
                Assert.Equal(2, Controle<DataGridView>(tela, "gridItens").Rows.Count);
                // Deleting the transfer must return the action to its origin.
                avisos = Clicar(tela, "btnExcluir");
                Assert.True(0 == Consultar("SELECT 1 FROM Remanejamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_remanejamento = 31").Rows.Count, string.Join(" / ", avisos));
                // The action is back in organ 29000.
                Assert.Equal("29000", Consultar("SELECT cd_orgao FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2911'").Rows[0][0]);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                LimparCredito();
                Executar("DELETE FROM Item_remanejamento WHERE cd_acao = '2911'; DELETE FROM Remanejamento WHERE nu_remanejamento = 31");
            }
        }
    }
}
