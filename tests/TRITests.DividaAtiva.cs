/*
 * Drives the active-debt flow end to end through its two screens, using seeded rows that the
 * program itself does not create. Three seeded collections share one contributor: one is overdue
 * and open, one is fully paid through its installment, and one belongs to another tax. The book
 * screen must enroll only the first, and its printed term must name the debtor. The certificate
 * screen then takes that same collection, 18301, as its one item and prints it. The book section
 * must finish and close its screen before the certificate screen is opened.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// A dívida ativa: o livro inscreve os débitos vencidos dos tributos e do período escolhidos (o termo impresso) e a
    /// certidão de dívida ativa leva a inscrição do devedor, impressa com o valor corrigido.
    /// </summary>
    public partial class TRITests
    {
        /// <summary>
        /// Both screens run inside one Mensagens scope, so every assertion can print the messages
        /// read so far as its failure text.
        /// </summary>
        [Fact]
        public void DividaAtiva_LivroInscreveOsVencidosECertidaoImpressa()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // The contributor, tax and basis rows all use key 1831 under the test CNPJ, so
                // each lookup typed later resolves to these seeded rows.
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1831, '" + CNPJ + "', 'Devedor Inscrito', '52998224725')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (1831, '" + CNPJ + "', 'Taxa de Coleta de Lixo')");
                // The ds_certidao text of this basis row is asserted verbatim in the printed
                // certificate further down.
                Executar("INSERT INTO Fundamento_certidao_divida_ativa (sq_fundamento, nu_cnpj, ds_fundamento, ds_certidao) VALUES (1831, '" + CNPJ + "', 'Lei 6.830/80', 'Certifico que o devedor abaixo está inscrito em dívida ativa.')");
                // vencida em aberto (inscrita), paga (não) e de outro tributo (não)
                Executar("INSERT INTO Arrecadacao (sq_arrecadacao, nu_cnpj, dt_ano, sq_contribuinte, sq_tributo, dt_vencimento, vl_total, ds_referencia) VALUES " +
                         "(18301, '" + CNPJ + "', '2022', 1831, 1831, '2022-05-10', 300.00, 'Coleta 2022'), (18302, '" + CNPJ + "', '2022', 1831, 1831, '2022-06-10', 300.00, 'Coleta 2022'), " +
                         "(18303, '" + CNPJ + "', '2022', 1831, 901, '2022-05-10', 300.00, 'Outro')");
                // vl_pago equals vl_total (300.00), so collection 18302 counts as paid and must be
                // left out even though its due date falls inside the period.
                Executar("INSERT INTO Parcela_arrecadacao (nu_cnpj, sq_arrecadacao, dt_ano, nu_parcela, sq_parcelaarrecadacao, vl_total, vl_pago) VALUES ('" + CNPJ + "', 18302, '2022', 1, 1, 300.00, 300.00)");

                frmCadLivroDividaAtiva livro = Abrir(new frmCadLivroDividaAtiva());
                try
                {
                    Clicar(livro, "btnIncluir");
                    // The issue date is today and the period covers all of 2022, so both 2022 due
                    // dates (May and June) fall inside it.
                    Controle<MaskDate>(livro, "mskEmissao").Text = DateTime.Today.ToShortDateString();
                    Controle<MaskDate>(livro, "mskDtInicial").Text = "01/01/2022";
                    Controle<MaskDate>(livro, "mskDtFinal").Text = "31/12/2022";
                    // The grid holds the taxes chosen for the book, and typing key 1831 into the
                    // list adds exactly one row.
                    Digitar(Controle<DataList>(livro, "dlTributo"), "1831");
                    Assert.Equal(1, Controle<DataGridView>(livro, "gridViewItemTributo").Rows.Count);
                    // Saving the book enrolls the matching collections. The query below checks
                    // which ones were enrolled.
                    Clicar(livro, "btnGravar");

                    // The join to Livro_divida_ativa gives nu_livro, which is used to find the
                    // book again. BETWEEN limits the check to the three seeded collections.
                    DataTable inscritas = Consulta("SELECT i.sq_arrecadacao, i.nu_inscricao, i.vl_arrecadacao, l.nu_livro FROM Item_livro_divida_ativa i JOIN Livro_divida_ativa l ON l.nu_cnpj = i.nu_cnpj AND l.sq_livrodividaativa = i.sq_livrodividaativa WHERE i.nu_cnpj = '" + CNPJ + "' AND i.dt_ano = '2022' AND i.sq_arrecadacao BETWEEN 18301 AND 18303");
                    // Exactly one enrollment shows that 18302 was dropped as paid and 18303 as
                    // another tax (901). Only 18301 remains, with its 300.00.
                    Assert.True(inscritas.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("18301", inscritas.Rows[0]["sq_arrecadacao"].ToString());
                    Assert.Equal(300m, Convert.ToDecimal(inscritas.Rows[0]["vl_arrecadacao"]));

                    // o livro achado de novo e o termo de inscrição impresso
                    ProcurarERetornar(livro, inscritas.Rows[0]["nu_livro"].ToString());
                    // The book has to be loaded back into the form before its term can be printed
                    // from it.
                    Processar(300);
                    Clicar(livro, "btnImprimirTermo");
                    // TextoDoRelatorio reads the open viewer's pages and closes it, so the next
                    // print does not meet a stale viewer.
                    string termo = TextoDoRelatorio(mensagens);
                    Assert.Contains("Devedor: Devedor Inscrito", termo);
                    Assert.Contains("arrecadação 18301/2022", termo);
                }
                finally
                {
                    // Only the book screen is closed here, because the main window is still needed
                    // by the certificate section below.
                    FecharTela(livro);
                }

                frmCadCertidaoDividaAtiva certidao = Abrir(new frmCadCertidaoDividaAtiva());
                try
                {
                    Clicar(certidao, "btnIncluir");
                    // Contributor and basis both use key 1831, the same seeded rows as above.
                    Digitar(Controle<DataList>(certidao, "dlContribuinte"), "1831");
                    Digitar(Controle<DataList>(certidao, "dlFundamento"), "1831");
                    Controle<MaskDate>(certidao, "mskEmissao").Text = DateTime.Today.ToShortDateString();
                    Controle<TextBox>(certidao, "txtProcesso").Text = "77";
                    // Typing collection 18301 adds it as the certificate's item. This works only
                    // because the book above enrolled it.
                    Digitar(Controle<DataList>(certidao, "dlArrecadacao"), "18301");
                    Assert.Equal(1, Controle<DataGridView>(certidao, "gridViewItem").Rows.Count);
                    Clicar(certidao, "btnGravar");

                    // The join on nu_cnpj, dt_ano and the certificate key ties each item to its
                    // header, so nu_processo ("77") and the item come from one row.
                    DataTable itens = Consulta("SELECT i.sq_arrecadacao, c.nu_processo FROM Certidao_divida_ativa c JOIN Item_certidao_divida_ativa i ON i.nu_cnpj = c.nu_cnpj AND i.dt_ano = c.dt_ano AND i.sq_certidaodividaativa = c.sq_certidaodividaativa WHERE c.nu_cnpj = '" + CNPJ + "' AND c.sq_contribuinte = 1831");
                    Assert.True(itens.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("18301", itens.Rows[0]["sq_arrecadacao"].ToString());

                    ProcurarERetornar(certidao, "Devedor Inscrito");
                    Processar(300);
                    // After the certificate is loaded back, the item grid must show the saved item
                    // again, not an empty list.
                    Assert.Equal(1, Controle<DataGridView>(certidao, "gridViewItem").Rows.Count);
                    Clicar(certidao, "btnImprimir");
                    string texto = TextoDoRelatorio(mensagens);
                    Assert.Contains("Devedor: Devedor Inscrito", texto);
                    Assert.Contains("Certifico que o devedor abaixo está inscrito em dívida ativa.", texto);
                    // The line joins the tax name, the collection reference and the collection key
                    // with its year, exactly as seeded.
                    Assert.Contains("Taxa de Coleta de Lixo Coleta 2022 (18301/2022)", texto);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(certidao);
                    // The main window is closed only in this last finally, after both screens.
                    Fechar(principal);
                }
            }
        }
    }
}
