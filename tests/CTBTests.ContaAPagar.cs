/*
 * Drives the accounts-payable screen end to end through the same ribbon handlers a user clicks,
 * checking each step against the database and the prepared report. The first test seeds a PCASP
 * event, a supplier and a legal basis, types a note and a liquidation event into the tabs, and
 * saves. It then inspects the rendered report pages, finds the account again, and cancels it on
 * the cancellation screen, carrying the process number from one form to the other. The second test
 * checks that a receipt without an issue date is refused. The third inserts two accounts directly
 * and checks that a long history prints whole without the next account overlapping it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using _ixvivex.Tauro.Components;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        /// <summary>
        /// Conta a pagar pela tela do ribbon (Contabilidade > Movimentação): uma nota fiscal e o evento PCASP da
        /// liquidação (14) digitados nas abas, gravada com o número do processo, achada de novo na consulta e
        /// anulada pela Anulação de Contas a Pagar; a nota da conta sai impressa ao gravar.
        /// </summary>
        [Fact]
        public void ContaAPagar_NotaFiscalGravadaAchadaEAnulada()
        {
            // Filter for the unit and year under test; the account queries and deletes below are
            // scoped by it so rows of other units are left alone.
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Subquery that finds this test's account by its unique history text; the child-table
            // deletes and the final cancellation sum go through it because the sequence number is
            // only known after saving.
            string contas = "SELECT sq_contasapagar FROM Contas_apagar WHERE " + ug + " AND ds_historico = 'Reparo da rede de água 3087'";
            // Month 5 matches the May dates typed below for the account, the note and the
            // cancellation.
            MesAberto(5);
            // The debit and credit accounts that the event item 14/35 seeded below refers to.
            Contas("332310100|Serviços de Terceiros PJ|91021", "213110400|Contas a Pagar - Credores|91022");
            // Child rows are deleted before the Contas_apagar rows because each child delete finds
            // its rows through the subquery on Contas_apagar; deleting the parent first would
            // leave an earlier run's children behind. REPLACE lets the event, its item, the
            // supplier and the legal basis be seeded again on every run without duplicate-key
            // errors.
            Executar("DELETE FROM Anulacao_contas_apagar WHERE " + ug + " AND sq_contasapagar IN (" + contas + ");" +
                     "DELETE FROM Nota_fiscal_empresa WHERE " + ug + " AND sq_contasapagar IN (" + contas + ");" +
                     "DELETE FROM Evento_contas_apagar WHERE " + ug + " AND sq_contasapagar IN (" + contas + ");" +
                     "DELETE FROM Contas_apagar WHERE " + ug + " AND ds_historico = 'Reparo da rede de água 3087';" +
                     "REPLACE INTO Evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, nm_eventopcasp, nm_subeventopcasp) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 14, 35, 'Liquidação de Contas a Pagar', 'Serviços de terceiros - pessoa jurídica');" +
                     "REPLACE INTO Item_evento_pcasp (nu_cnpj, dt_ano, cd_eventopcasp, cd_subeventopcasp, cd_contadebitada, cd_contacreditada) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 14, 35, '332310100', '213110400');" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda');" +
                     "REPLACE INTO Base_legal (cd_baselegal, nm_baselegal, tp_modalidade) VALUES ('32', 'Dispensado (Não Aplicável)', NULL)");
            // Read from the saved row and used after the first form is closed, to pick the same
            // account on the cancellation screen.
            string processo;
            // Kept open across both forms so the messages either one shows can be joined into the
            // assertion failure texts.
            using (Mensagens mensagens = new Mensagens())
            {
                // Opened through the ribbon click handler's name, the same path a user takes.
                frmCadContaAPagar tela = AbrirPeloBotao<frmCadContaAPagar>("btnLancamentoContasApagar_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataConta", "10/05/" + ANO);
                    // Index 4 must be stored as tp_documento "05", which the assertion after
                    // saving checks.
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedIndex = 4;
                    Texto(tela, "dlFornecedor", "13009717000146");
                    Texto(tela, "dlSubEventoLiq", "35");
                    Texto(tela, "dlBaseLegal", "32");
                    Texto(tela, "txtHistorico", "Reparo da rede de água 3087");
                    // The note fields and the event fields sit on different tab pages, so the tab
                    // is switched before typing into each.
                    System.Windows.Forms.TabControl abas = Controle<System.Windows.Forms.TabControl>(tela, "tcDetalhe");
                    abas.SelectedTab = Controle<TabPage>(tela, "tabNota");
                    Texto(tela, "dlNotaFiscal", "3087");
                    Texto(tela, "mskSerie", "1");
                    Texto(tela, "cbbUf", "SE");
                    Texto(tela, "mskDataNota", "08/05/" + ANO);
                    Texto(tela, "mskValorNota", "2.400,00");
                    // Adds the typed note to the note grid; with a single note of 2.400,00 the
                    // total box must show the same value.
                    Clicar(tela, "button1");
                    // On failure the text lists every message the screen showed, which tells why
                    // the note was not accepted.
                    Assert.True("2.400,00" == Controle<Control>(tela, "txtValorTotal").Text, string.Join(" | ", mensagens.Lidas));
                    abas.SelectedTab = Controle<TabPage>(tela, "tabEventoLiquidacao");
                    // The item text names the debit and credit accounts seeded for sub-event 35.
                    Texto(tela, "dlItemSubEventoLiq", "D - 332310100 | C - 213110400");
                    Texto(tela, "mskValorEvento", "2.400,00");
                    Clicar(tela, "btnAddEventoLiq");
                    // Saving also opens the account's report form, which the layout checks below
                    // read.
                    Clicar(tela, "btnGravar");

                    // Exactly one row shows the save ran once; the cleanup at the start keeps
                    // earlier runs out of the count.
                    DataTable conta = Consulta("SELECT * FROM Contas_apagar WHERE " + ug + " AND ds_historico = 'Reparo da rede de água 3087'");
                    Assert.True(conta.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("05", conta.Rows[0]["tp_documento"]);
                    Assert.Equal(2400.0, Convert.ToDouble(conta.Rows[0]["vl_contasapagar"]));
                    // Sequence number of the new account, used to scope the note and event
                    // queries.
                    string sq = conta.Rows[0]["sq_contasapagar"].ToString();
                    Assert.Equal("3087", Valor("SELECT nu_notafiscal FROM Nota_fiscal_empresa WHERE " + ug + " AND sq_contasapagar = " + sq));
                    // The event values must add up to the account value: one event of 2400.
                    Assert.Equal(2400.0, Convert.ToDouble(Valor("SELECT SUM(vl_evento) FROM Evento_contas_apagar WHERE " + ug + " AND sq_contasapagar = " + sq)));
                    // nu_contasapagar is the process number the screen shows in txtProcesso after
                    // the account is loaded again.
                    processo = conta.Rows[0]["nu_contasapagar"].ToString();
                    // a coluna Valor da nota cabe na página: o valor num objeto seu, inteiro, até a margem direita
                    object aba = Controle<System.Windows.Forms.TabControl>(Application.OpenForms.Cast<Form>().Last(f => f is _ixvivex.Report.frmRelatorio), "tabRelatorios").SelectedTab.Tag;
                    // PreparedPages holds the rendered pages, so the positions and fonts checked
                    // are the ones actually laid out.
                    var paginas = ((_ixvivex.Report.Relatorio)aba.GetType().GetField("Relatorio").GetValue(aba)).ReportSource.PreparedPages;
                    // The leftmost object on the first page gives the margin, and the right margin
                    // is taken as equal to it: with a page 794 wide and the leftmost object at 38,
                    // every value must end at or before 756.
                    float margem = paginas[0].Objects.Min(o => o.Bounds.Left);
                    // Only objects whose whole text is the value match; a value merged into a
                    // longer text would not, and the next assertion would fail with the page
                    // texts.
                    var valores = paginas.SelectMany(p => p.Objects).Where(o => o.Text == "2.400,00").ToList();
                    Assert.True(valores.Count > 0, "o Valor não tem objeto seu na nota:\n" + string.Join("\n", paginas.Select(p => p.Text)));
                    // Each value must end inside the right margin, and its measured text width
                    // must fit its own box, so it is neither pushed off the page nor clipped.
                    Assert.All(valores, v => Assert.True(v.Bounds.Right <= paginas[0].Width - margem && TextRenderer.MeasureText(v.Text, v.Font).Width <= v.Bounds.Width, "Valor fora da página: " + v.Bounds));
                    string nota = RelatorioAberto();
                    Assert.True(nota.Contains("Construtora Xingó Ltda") && nota.Contains("2.400,00"), nota);

                    // achada de novo: a consulta e o retorno à tela com a nota e o evento
                    Clicar(tela, "btnConsultar");
                    // Part of the history text is enough to find the account; one grid row shows
                    // the search is specific.
                    Texto(tela, "txtBuscar", "rede de água 3087");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    // Returning loads the found account into the form, whose process, supplier,
                    // note grid and event grid must match what was saved.
                    Clicar(tela, "btnRetornar");
                    Assert.Equal(processo, Controle<Control>(tela, "txtProcesso").Text);
                    Assert.Equal("Construtora Xingó Ltda", Controle<DataList>(tela, "dlFornecedor").SelectedText);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridViewNota").Rows.Count);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridViewEventoLiq").Rows.Count);
                }
                finally { Fechar(tela); }

                // anulada pela Anulação de Contas a Pagar
                frmCadAnulacaoContasApagar anulacao = AbrirPeloBotao<frmCadAnulacaoContasApagar>("btnAnulacaoContasAPagar_Click");
                try
                {
                    Clicar(anulacao, "btnIncluir");
                    Texto(anulacao, "mskDataAnulacao", "20/05/" + ANO);
                    // Choosing the account by its process number must fill the value field with
                    // the account's whole 2.400,00.
                    Texto(anulacao, "dlContasApagarABaixar", processo);
                    Assert.Equal("2.400,00", Controle<Control>(anulacao, "mskValor").Text);
                    Texto(anulacao, "txtMotivo", "Serviço não prestado");
                    Clicar(anulacao, "btnGravar");
                    // Summed over every cancellation of this test's account, so one cancellation
                    // of 2400 passes and a second one recorded for it would show as 4800.
                    Assert.True(2400.0 == Convert.ToDouble(Valor("SELECT SUM(vl_anulacao) FROM Anulacao_contas_apagar WHERE " + ug + " AND sq_contasapagar IN (" + contas + ")")),
                                string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(anulacao); }
            }
        }

        /// <summary>
        /// Um recibo sem a data de emissão, adicionado à conta a pagar, é avisado e não entra na lista.
        /// </summary>
        [Fact]
        public void ContaAPagar_ReciboSemData_AvisadoENaoAdicionado()
        {
            MesAberto(5);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadContaAPagar tela = AbrirPeloBotao<frmCadContaAPagar>("btnLancamentoContasApagar_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataConta", "10/05/" + ANO);
                    // A document type is chosen before the receipt is added; this account is never
                    // saved.
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedIndex = 1;
                    Controle<System.Windows.Forms.TabControl>(tela, "tcDetalhe").SelectedTab = Controle<TabPage>(tela, "tabRecibo");
                    Texto(tela, "mskRecibo", "55");
                    Texto(tela, "txmValorRecibo", "300,00");
                    // Adding the receipt with number and value but no date must show the date
                    // message and leave the receipt grid empty.
                    Clicar(tela, "btnAddRecibo");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Informe a Data de Emissão do Recibo."));
                    Assert.Equal(0, Controle<DataGridView>(tela, "gridViewRecibo").Rows.Count);
                }
                finally { Fechar(tela); }
            }
        }

        /// <summary>
        /// A nota da conta a pagar (Imprimir da conta achada de novo) traz o histórico inteiro: a sua coluna cresce até
        /// caber o texto, e a conta seguinte começa abaixo dele.
        /// </summary>
        [Fact]
        public void ContaAPagar_NotaImpressa_HistoricoLongoInteiro()
        {
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Twenty repeated phrases make the history wrap over many lines; the numbered prefix
            // makes it searchable and unique.
            string historico = "Histórico longo 3088: " + string.Join(" ", Enumerable.Range(1, 20).Select(i => "parcela " + i + " da manutenção predial"));
            MesAberto(5);
            // Two accounts with fixed sequence numbers are inserted directly, the long one and a
            // following one, so the printed note has a second account to compare positions with;
            // the delete first removes them from an earlier run.
            Executar("DELETE FROM Contas_apagar WHERE " + ug + " AND sq_contasapagar IN (9881, 9882);" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda');" +
                     "INSERT INTO Contas_apagar (sq_contasapagar, nu_cnpj, dt_ano, nu_contasapagar, dt_emissao, nu_cnpjcpffornecredor, ds_historico, tp_documento, dt_anomes, vl_contasapagar, vl_retido) VALUES " +
                     "(9881, '" + CNPJ + "', '" + ANO + "', 9881, '" + ANO + "-05-11', '13009717000146', '" + historico + "', '05', '" + ANO + "05', 100, 0), " +
                     "(9882, '" + CNPJ + "', '" + ANO + "', 9882, '" + ANO + "-05-11', '13009717000146', 'Conta seguinte 3088', '05', '" + ANO + "05', 200, 0)");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadContaAPagar tela = AbrirPeloBotao<frmCadContaAPagar>("btnLancamentoContasApagar_Click");
                try
                {
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Histórico longo 3088");
                    Clicar(tela, "btnBuscar");
                    // Exactly one row must be found, the long-history account, before it is
                    // loaded.
                    Assert.True(Controle<DataGridView>(tela, "gridConsulta").Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnRetornar");
                    // Prints the account loaded by the return, opening the report form read below.
                    Clicar(tela, "btnImprimir");
                    object aba = Controle<System.Windows.Forms.TabControl>(Application.OpenForms.Cast<Form>().Last(f => f is _ixvivex.Report.frmRelatorio), "tabRelatorios").SelectedTab.Tag;
                    var paginas = ((_ixvivex.Report.Relatorio)aba.GetType().GetField("Relatorio").GetValue(aba)).ReportSource.PreparedPages;
                    var objetos = paginas.SelectMany(p => p.Objects).ToList();
                    // Single needs the whole history in exactly one object; a history split across
                    // objects or cut short throws here.
                    var texto = objetos.Single(o => o.Text == historico);
                    var seguinte = objetos.Single(o => o.Text == "Conta seguinte 3088");
                    float alturaTexto;
                    // A 1×1 bitmap only supplies a Graphics to measure with; the size keeps the
                    // object's own width and leaves the height unbounded, so the result is the
                    // height the wrapped text needs.
                    using (System.Drawing.Bitmap imagem = new System.Drawing.Bitmap(1, 1))
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(imagem))
                        alturaTexto = g.MeasureString(texto.Text, texto.Font, new System.Drawing.SizeF(texto.Bounds.Width, float.MaxValue)).Height;
                    // One unit of tolerance absorbs rounding between the measured height and the
                    // laid-out one.
                    Assert.True(texto.Bounds.Height >= alturaTexto - 1, "histórico cortado: " + texto.Bounds.Height + " de " + alturaTexto);
                    // When the report spans more than one page the vertical comparison is skipped,
                    // since tops on different pages do not compare; otherwise the next account
                    // must start at or below the history's bottom.
                    Assert.True(paginas.Count > 1 || seguinte.Bounds.Top >= texto.Bounds.Bottom, "a conta seguinte sobre o histórico: " + seguinte.Bounds + " / " + texto.Bounds);
                }
                finally { Fechar(tela); Executar("DELETE FROM Contas_apagar WHERE " + ug + " AND sq_contasapagar IN (9881, 9882)"); }
            }
        }
    }
}
