/*
 * Tests frmCadCancelamentoLicitacao against the licitações seeded by
 * CadastrarFornecedorELicitacao. Each test chooses a licitação from the selection list, fills the
 * cancellation and publication fields, saves, and reads the result back from
 * Cancelamento_licitacao. The first test saves a new cancellation and finds it again. The second
 * seeds another licitação and an existing cancellation, then checks that switching from a
 * cancelled licitação to another one saves a new row for the second. Cancellations for the CNPJ
 * are cleared before and after each test.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class LICTests
    {
        /// <summary>
        /// Choosing licitação 10 fills in its total; a cancellation is typed and saved, and a
        /// search by the reason text brings the number and modality back.
        /// </summary>
        [Fact]
        public void CancelamentoLicitacao_EscolhidaNaListaGravadaEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarFornecedorELicitacao();
                Executar("DELETE FROM Cancelamento_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                frmCadCancelamentoLicitacao tela = Abrir(new frmCadCancelamentoLicitacao());
                Clicar(tela, "btnIncluir");
                // a lista traz só a concorrência nº 10 (a dispensa nº 3 fica de fora)
                EscolherNaLista(() => Controle<Button>(tela, "btnLicitacao").PerformClick(), 0);
                Assert.Equal("10", Controle<Control>(tela, "mskLicitacao").Text.Trim());
                // The total is shown in Brazilian format, with dots for thousands and a comma for
                // decimals: 150000 becomes 150.000,00.
                Assert.Equal("150.000,00", Controle<Control>(tela, "mskValorTotal").Text);
                Escrever(tela, "mskDataCancelamento", "20/02/" + ANO);
                Escrever(tela, "txtMotivo", "Licitação deserta");
                Escrever(tela, "mskDataPublicacao", "22/02/" + ANO);
                // The publication type is picked by list position 2, which the saved row must hold
                // as tp_publicacao 03.
                EscolherNaLista(() => ClicarBotao(tela, "btnPublicacao"), 2);
                Clicar(tela, "btnGravar");

                DataTable cancelamento = Consultar("SELECT * FROM Cancelamento_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(cancelamento.Rows.Count == 1, string.Join(" | ", Avisos));
                // The saved row points at sq_licitacao 1, the key behind number 10.
                Assert.Equal(1, cancelamento.Rows[0]["sq_licitacao"]);
                Assert.Equal("03", cancelamento.Rows[0]["tp_publicacao"]);

                // Searching for the word deserta from the reason must find one record and reload
                // the number and modality.
                Assert.Equal(1, Buscar(tela, "deserta"));
                Assert.Equal("10", Controle<Control>(tela, "mskLicitacao").Text.Trim());
                Assert.Equal("Concorrência", Controle<Control>(tela, "txtModalidade").Text);
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Cancelamento_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Escolhida na lista a concorrência nº 10, já cancelada (alteração), e depois a nº 11: esta é um cancelamento novo, gravado.
        /// </summary>
        [Fact]
        public void CancelamentoLicitacao_OutraEscolhidaDepoisDeUmaCanceladaGravada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarFornecedorELicitacao();
                // Seeds licitação sq 3, number 11, with one item of 80000, plus a cancellation
                // already stored for sq 1 carrying the reason the first pick is expected to show.
                Executar("DELETE FROM Cancelamento_licitacao WHERE nu_cnpj = '" + CNPJ + "';" +
                         "INSERT INTO Licitacao (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, cd_baselegal, ds_objeto, tp_modalidade, dt_anomes) VALUES " +
                         "(3, '" + CNPJ + "', '" + ANO + "', '11', '1', 'Pavimentação da rua principal', '6', '" + ANO + "01');" +
                         "INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nm_itemlicitacao, qt_itemlicitacao, vl_estimado, nu_ordem) VALUES " +
                         "('" + CNPJ + "', '" + ANO + "', 3, 1, 'Pavimentação', 1, 80000, 1);" +
                         "INSERT INTO Cancelamento_licitacao (nu_cnpj, dt_ano, sq_licitacao, dt_cancelamento, ds_motivo) VALUES ('" + CNPJ + "', '" + ANO + "', 1, '" + ANO + "-02-20', 'Licitação deserta')");
                frmCadCancelamentoLicitacao tela = Abrir(new frmCadCancelamentoLicitacao());
                Clicar(tela, "btnIncluir");
                EscolherNaLista(() => Controle<Button>(tela, "btnLicitacao").PerformClick(), 0);
                // Picking index 0 loads the existing cancellation of sq 1, so the form is now
                // editing it.
                Assert.Equal("Licitação deserta", Controle<Control>(tela, "txtMotivo").Text);
                // Index 1 then chooses number 11, which has no cancellation, so the form must
                // switch from editing to a new record.
                EscolherNaLista(() => Controle<Button>(tela, "btnLicitacao").PerformClick(), 1);
                Assert.Equal("11", Controle<Control>(tela, "mskLicitacao").Text.Trim());
                Escrever(tela, "mskDataCancelamento", "20/02/" + ANO);
                Escrever(tela, "txtMotivo", "Falta de recursos");
                Escrever(tela, "mskDataPublicacao", "22/02/" + ANO);
                EscolherNaLista(() => ClicarBotao(tela, "btnPublicacao"), 2);
                Clicar(tela, "btnGravar");

                // Only sq 3 is queried, so this check stands apart from whatever happened to the
                // row for sq 1.
                DataTable cancelamento = Consultar("SELECT * FROM Cancelamento_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 3");
                Assert.True(cancelamento.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("Falta de recursos", cancelamento.Rows[0]["ds_motivo"]);
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Cancelamento_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                LimparEstrutura();
                Fechar(principal);
            }
        }
    }
}
