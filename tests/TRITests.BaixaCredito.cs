/*
 * Drives the screen for writing off a receivable credit from start to finish. A credit row is
 * inserted straight into the database. A receipt against it is typed in and saved, then checked in
 * Baixa_credito_areceber. The receipt is found again through the search, given a new amount and
 * saved a second time. The finally block closes the screen before the main window.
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
    /// <summary>A baixa de um crédito a receber: o recebimento gravado para o crédito do ano, achado e alterado.</summary>
    public partial class TRITests
    {
        [Fact]
        public void BaixaCreditoAReceber_RecebimentoGravadoAchadoEAlterado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Key 1881 is typed into dlCredito and used as the filter in every later query, so
                // all of these must stay equal.
                Executar("INSERT INTO Credito_areceber (sq_creditoareceber, dt_ano, nu_cnpj, nu_contrato, vl_contrato, ds_historico) VALUES (1881, '" + ANO + "', '" + CNPJ + "', 'CT-1881', 5000, 'Aluguel do galpão')");
                frmBaixaCreditoAReceber tela = Abrir(new frmBaixaCreditoAReceber());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlCredito"), "1881");
                    // The month of this date drives dt_anomes: 15/03 of ANO is stored as ANO
                    // followed by "03".
                    Controle<TextBox>(tela, "txtDataRecebimento").Text = "15/03/" + ANO;
                    // The amount is typed in comma-decimal form: "1.000,00" must arrive in
                    // vl_baixa as 1000.
                    Controle<TextBox>(tela, "txtValor").Text = "1.000,00";
                    Controle<TextBox>(tela, "txtJuros").Text = "12,50";
                    Controle<TextBox>(tela, "txtDocumento").Text = "DEP-77";
                    Clicar(tela, "btnGravar");

                    DataTable baixa = Consulta("SELECT vl_baixa, vl_juros, dt_anomes FROM Baixa_credito_areceber WHERE nu_cnpj = '" + CNPJ + "' AND sq_creditoareceber = 1881");
                    // The Lidas strings are joined into the failure text, so a save with no row
                    // shows what the screen reported.
                    Assert.True(baixa.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(1000m, Convert.ToDecimal(baixa.Rows[0]["vl_baixa"]));
                    Assert.Equal(ANO + "03", baixa.Rows[0]["dt_anomes"].ToString());

                    // The receipt is searched by its document number. The reloaded credit must
                    // show its contract number first.
                    ProcurarERetornar(tela, "DEP-77");
                    Assert.StartsWith("CT-1881", Controle<DataList>(tela, "dlCredito").SelectedText);
                    Controle<TextBox>(tela, "txtValor").Text = "1.500,00";
                    Clicar(tela, "btnGravar");
                    // Reads the first matching row and expects 1500, the amount typed after the
                    // search.
                    Assert.Equal(1500m, Convert.ToDecimal(Consulta("SELECT vl_baixa FROM Baixa_credito_areceber WHERE nu_cnpj = '" + CNPJ + "' AND sq_creditoareceber = 1881").Rows[0][0]));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }
    }
}
