using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class PLATests
    {
        /// <summary>
        /// Remanejamento do cronograma: 40,00 do cronograma orçamentário de janeiro da dotação 2911/33903900/1500000 passam
        /// para fevereiro (mês que ainda não tinha cronograma); achado de novo com os dois itens e excluído, os meses voltam.
        /// </summary>
        [Fact]
        public void RemanejamentoCronograma_ValorPassaDeUmMesAOutroEVoltaNaExclusao()
        {
            PrepararCredito();
            // The seven key values of the budget line are kept as one SQL fragment, so the INSERT
            // only appends the year-month and amount; ANO followed by 01 makes the January row,
            // seeded with 100.
            string dotacao = "'" + CNPJ + "', '" + ANO + "', '2911', '33903900', 'SE', '1500000', 'O'";
            // Transfer rows left by an earlier run are deleted before seeding, so the later search
            // finds a single transfer with this description.
            Executar("DELETE FROM Remanejamento_dotacao_cronograma WHERE cd_acao = '2911'; DELETE FROM Remanejamento_cronograma WHERE ds_remanejamento = 'Antecipação da dívida ativa';" +
                     "INSERT INTO Dotacao_cronograma (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_cronograma, dt_anomes, vl_cronograma) VALUES (" +
                     dotacao + ", '" + ANO + "01', 100)");
            // Ordered by dt_anomes, row 0 is January and row 1 is February, which the value checks
            // below rely on.
            string meses = "SELECT dt_anomes, vl_cronograma FROM Dotacao_cronograma WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2911' AND cd_fonterecurso = '1500000' AND tp_cronograma = 'O' ORDER BY dt_anomes";
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadRemanejamentoCronograma tela = Abrir(new frmCadRemanejamentoCronograma());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtDescricao").Text = "Antecipação da dívida ativa";
                ComboBox dotacoes = Controle<ComboBox>(tela, "cbbDotacao");
                // FindIndex returns -1 when no item has action 2911 and source 1500000, and
                // SelectedIndex -1 leaves the combo with no selection.
                dotacoes.SelectedIndex = dotacoes.Items.Cast<DataRowView>().ToList().FindIndex(d => d["cd_acao"].ToString() == "2911" && d["cd_fonterecurso"].ToString() == "1500000");
                Controle<ComboBox>(tela, "cbbMesOrigem").SelectedIndex = 0;
                // Origin index 0 and destination index 1 are the months whose rows, in query
                // order, hold the results checked below.
                Controle<ComboBox>(tela, "cbbMesDestino").SelectedIndex = 1;
                Controle<TextBox>(tela, "txtValor").Text = "40,00";
                // Adicionar runs inside Responder so questions are answered and the message texts
                // become the failure text if the grid count is wrong.
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                // One transfer adds two grid rows, one for the origin month and one for the
                // destination.
                Assert.True(2 == Controle<DataGridView>(tela, "gridItens").Rows.Count, string.Join(" / ", avisos));
                avisos = Clicar(tela, "btnGravar");
                DataTable cronograma = Consultar(meses);
                Assert.True(2 == cronograma.Rows.Count, string.Join(" / ", avisos));
                // 100 minus the 40,00 moved leaves 60 in January; February, which had no schedule
                // before, now holds 40.
                Assert.Equal(60m, cronograma.Rows[0]["vl_cronograma"]);
                Assert.Equal(40m, cronograma.Rows[1]["vl_cronograma"]);

                // Buscar finds the transfer by its description and Retornar loads it back, so the
                // grid shows the saved pair before Excluir.
                Buscar(tela, "Antecipação da dívida ativa");
                Retornar(tela);
                Assert.Equal(2, Controle<DataGridView>(tela, "gridItens").Rows.Count);
                avisos = Clicar(tela, "btnExcluir");
                Assert.True(0 == Consultar("SELECT 1 FROM Remanejamento_cronograma WHERE ds_remanejamento = 'Antecipação da dívida ativa'").Rows.Count, string.Join(" / ", avisos));
                cronograma = Consultar(meses);
                // Excluir reverses the move: January is back at 100 and February keeps its row at
                // 0, so the query still returns two rows.
                Assert.Equal(100m, cronograma.Rows[0]["vl_cronograma"]);
                Assert.Equal(0m, cronograma.Rows[1]["vl_cronograma"]);
                Fechar(tela);
            }
            finally
            {
                // Runs even when an assertion fails, so the main window is closed and the transfer
                // rows and credit setup are removed before the next test.
                Programa.Fechar(principal);
                Executar("DELETE FROM Remanejamento_dotacao_cronograma WHERE cd_acao = '2911'; DELETE FROM Remanejamento_cronograma WHERE ds_remanejamento = 'Antecipação da dívida ativa'");
                LimparCredito();
            }
        }

        /// <summary>
        /// Com a grade dos itens ordenada pelo mês (clique no cabeçalho), Remover tira o par da linha escolhida.
        /// </summary>
        [Fact]
        public void RemanejamentoCronograma_GradeOrdenadaRemoveOParDaLinhaEscolhida()
        {
            PrepararCredito();
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadRemanejamentoCronograma tela = Abrir(new frmCadRemanejamentoCronograma());
                Clicar(tela, "btnIncluir");
                ComboBox dotacoes = Controle<ComboBox>(tela, "cbbDotacao");
                dotacoes.SelectedIndex = dotacoes.Items.Cast<DataRowView>().ToList().FindIndex(d => d["cd_acao"].ToString() == "2911" && d["cd_fonterecurso"].ToString() == "1500000");
                // Two transfers of 10,00, from month index 0 to 1 and from 2 to 3, give four grid
                // rows.
                foreach (int[] meses in new[] { new[] { 0, 1 }, new[] { 2, 3 } })
                {
                    Controle<ComboBox>(tela, "cbbMesOrigem").SelectedIndex = meses[0];
                    Controle<ComboBox>(tela, "cbbMesDestino").SelectedIndex = meses[1];
                    Controle<TextBox>(tela, "txtValor").Text = "10,00";
                    Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                }
                DataGridView grade = Controle<DataGridView>(tela, "gridItens");
                Assert.Equal(4, grade.Rows.Count);
                // Descending by month puts a row of the second transfer first; choosing it and
                // clicking Remover must leave the first transfer, months 01 and 02, in DtItens,
                // although the sorted grid order differs from the table order.
                grade.Sort(grade.Columns["dt_anomes"], System.ComponentModel.ListSortDirection.Descending);
                grade.CurrentCell = grade.Rows[0].Cells["dt_anomes"];
                Responder(() => Controle<Button>(tela, "btnRemover").PerformClick());
                DataTable itens = Campo<DataTable>(tela, "DtItens");
                Assert.Equal(new[] { ANO + "01", ANO + "02" }, itens.Rows.Cast<DataRow>().Select(r => r["dt_anomes"].ToString()).ToArray());
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                LimparCredito();
            }
        }
    }
}
