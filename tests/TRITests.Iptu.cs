/*
 * Drives the IPTU wizard of frmGerarIPTU through its own controls against seeded rows, and checks
 * both the screen and the tables. Each generating test seeds a contributor, a property type with
 * its rate, properties with a value for ANO, a tribute and the IPTU parameter. It then calls
 * Avancar page by page, so the order of the steps is the order of the wizard pages.
 * TextoDoRelatorio reads the printed DAM back as text so its content can be asserted. The last
 * test only checks the wizard's layout against its button bar.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Report;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>O IPTU do ano: simulado para o imóvel escolhido, gerado com as suas parcelas e o DAM impresso.</summary>
    public partial class TRITests
    {
        /// <summary>O texto das páginas do relatório aberto no visualizador (e fecha o visualizador).</summary>
        private static string TextoDoRelatorio(Mensagens mensagens)
        {
            // The report window comes from the message watcher. Its selected tab carries, in Tag,
            // an object whose public Relatorio field holds the report, and that field is read by
            // reflection through its name.
            Form janela = Relatorio(mensagens);
            try
            {
                System.Windows.Forms.TabControl abas = Controle<System.Windows.Forms.TabControl>(janela, "tabRelatorios");
                object aba = abas.SelectedTab.Tag;
                Relatorio relatorio = (Relatorio)aba.GetType().GetField("Relatorio").GetValue(aba);
                // Each prepared page exposes a Text property, also read by reflection. Pages are
                // joined with newlines so one Contains check can look through the whole DAM.
                return string.Join("\n", relatorio.ReportSource.PreparedPages.Cast<object>().Select(p => (string)p.GetType().GetProperty("Text").GetValue(p)));
            }
            finally
            {
                // The open frmRelatorio windows are copied to a list first, because closing a form
                // while enumerating Application.OpenForms would change the collection under the
                // loop. This runs even when reading the text throws.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmRelatorio).ToList())
                    f.Close();
            }
        }

        /// <summary>O botão do assistente (Próximo, Simular, Confirmar, Imprimir DAM).</summary>
        private static void Avancar(Form tela)
        {
            // The same btnNext acts as Next, Simulate, Confirm and Print DAM depending on the
            // page, so each call is one wizard step. The pause after it lets the new page settle
            // before the test sets its controls.
            Controle<Button>(tela, "btnNext").PerformClick();
            Processar(300);
        }

        [Fact]
        public void Iptu_SimuladoGeradoParaOImovelEscolhidoEDamImpresso()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Contributor 1811 owns two properties of a type with a 1.5 rate, valued 80000 and
                // 50000 in ANO. The second property is there to show that an unchecked property is
                // left out.
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1811, '" + CNPJ + "', 'Proprietário do IPTU', '52998224725')");
                Executar("INSERT INTO Tipo_imovel (sq_tipoimovel, nu_cnpj, nm_tipoimovel, nu_aliquota) VALUES (1811, '" + CNPJ + "', 'Residencial', 1.5)");
                Executar("INSERT INTO Imovel (sq_imovel, nu_cnpj, nu_publico, sq_contribuinte, sq_tipoimovel) VALUES (1811, '" + CNPJ + "', '01.001.0001', 1811, 1811), (1812, '" + CNPJ + "', '01.001.0002', 1811, 1811)");
                Executar("INSERT INTO Valor_imovel (nu_cnpj, sq_imovel, dt_ano, vl_imovel) VALUES ('" + CNPJ + "', 1811, '" + ANO + "', 80000), ('" + CNPJ + "', 1812, '" + ANO + "', 50000)");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (1811, '" + CNPJ + "', 'Imposto Predial e Territorial Urbano')");
                // The upsert points the IPTU parameter at this test's tribute whether or not the
                // unit already had a parameter row. The generated arrecadação is later expected to
                // carry tribute 1811.
                Executar("INSERT INTO Parametros_tributos (nu_cnpj, sq_tributoiptu) VALUES ('" + CNPJ + "', 1811) ON DUPLICATE KEY UPDATE sq_tributoiptu = 1811");
                frmGerarIPTU tela = Abrir(new frmGerarIPTU());
                try
                {
                    // Simulation mode, selection by contributor, then contributor 1811 typed into
                    // the list; after that the wizard lists the contributor's properties.
                    Controle<RadioButton>(tela, "rdbSimulacao").Checked = true;
                    Avancar(tela);
                    Controle<RadioButton>(tela, "rbtContribuinte").Checked = true;
                    Avancar(tela);
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1811");
                    Avancar(tela);
                    // só o primeiro imóvel do contribuinte
                    DataGridView imoveis = Controle<DataGridView>(tela, "chkListImovel");
                    // Both properties must be listed. The messages read so far are the failure
                    // text, so any wizard message shows up in the test output.
                    Assert.True(imoveis.Rows.Count == 2, string.Join(" | ", mensagens.Lidas));
                    // Only the row whose sq_imove cell is 1811 gets checked.
                    imoveis.Rows.Cast<DataGridViewRow>().First(r => r.Cells["sq_imove"].Value.ToString() == "1811").Cells["checkImovel"].Value = true;
                    Avancar(tela);
                    // The first due date is 10/03 of ANO, and index 2 of the installment combo
                    // gives the three installments asserted below.
                    Controle<MaskDate>(tela, "mskVencimento").Text = "10/03/" + ANO;
                    Controle<ComboBox>(tela, "cbbParcela").SelectedIndex = 2;
                    Avancar(tela);

                    // a simulação: 80.000,00 x 1,5% = 1.200,00, sem gravar
                    DataGridView resultado = Controle<DataGridView>(tela, "gridConsulta");
                    // Simulated result: 80000 × 1.5% = 1200, in state SIMULADO, with nothing in
                    // Arrecadacao yet for the property.
                    Assert.True(resultado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("SIMULADO", resultado.Rows[0].Cells["situacao"].Value.ToString());
                    Assert.Equal(1200m, Convert.ToDecimal(resultado.Rows[0].Cells["vl_total"].Value));
                    Assert.Equal(0, Consulta("SELECT 1 FROM Arrecadacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_imovel = 1811").Rows.Count);

                    // confirmada, a geração lança o IPTU em 3 parcelas mensais (depois do trabalho em segundo plano da simulação)
                    System.ComponentModel.BackgroundWorker bgw = Campo<System.ComponentModel.BackgroundWorker>(tela, "bgw");
                    // Waits up to 100 rounds of 100 for the simulation's background worker before
                    // confirming. The next test confirms without this wait.
                    for (int i = 0; i < 100 && bgw.IsBusy; i++) Processar(100);
                    Avancar(tela);
                    // Confirming turns the same grid row to GERADO.
                    Assert.Equal("GERADO", resultado.Rows[0].Cells["situacao"].Value.ToString());
                    DataTable parcelas = Consulta("SELECT p.vl_total, p.dt_vencimento, a.sq_tributo FROM Arrecadacao a JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao WHERE a.nu_cnpj = '" + CNPJ + "' AND a.sq_imovel = 1811 AND a.dt_ano = '" + ANO + "' ORDER BY p.nu_parcela");
                    // 1200 split in three gives 400 each. Ordered by installment number, the
                    // second falls due one month after the first, on 10/04.
                    Assert.Equal(new[] { 400m, 400m, 400m }, parcelas.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["vl_total"])).ToArray());
                    Assert.Equal(new DateTime(int.Parse(ANO), 4, 10), (DateTime)parcelas.Rows[1]["dt_vencimento"]);
                    Assert.Equal("1811", parcelas.Rows[0]["sq_tributo"].ToString());
                    // Property 1812 was never checked, so no arrecadação exists for it.
                    Assert.Equal(0, Consulta("SELECT 1 FROM Arrecadacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_imovel = 1812").Rows.Count);

                    // o DAM: o lançamento e a guia de cada parcela, com o código de barras
                    Avancar(tela);
                    // The next click prints the DAM. Its text must name the year and the
                    // property's public number, the owner and the third installment.
                    string dam = TextoDoRelatorio(mensagens);
                    Assert.Contains("IPTU " + ANO + " - Imóvel 01.001.0001", dam);
                    Assert.Contains("Proprietário do IPTU", dam);
                    Assert.Contains("Parcela 3", dam);
                    Assert.Contains("816", dam);
                    // No message starting with Erro may have appeared anywhere in the flow.
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    // The wizard is closed before the main window whether the asserts pass or
                    // fail.
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void Iptu_SimulacaoConfirmadaLogoGerada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Contributor 1813 has a single property valued 60000, of a type with rate 2, so
                // the expected total is 60000 × 2% = 1200.
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1813, '" + CNPJ + "', 'Dono Apressado', '12345678909')");
                Executar("INSERT INTO Tipo_imovel (sq_tipoimovel, nu_cnpj, nm_tipoimovel, nu_aliquota) VALUES (1813, '" + CNPJ + "', 'Comercial', 2)");
                Executar("INSERT INTO Imovel (sq_imovel, nu_cnpj, nu_publico, sq_contribuinte, sq_tipoimovel) VALUES (1813, '" + CNPJ + "', '01.001.0003', 1813, 1813)");
                Executar("INSERT INTO Valor_imovel (nu_cnpj, sq_imovel, dt_ano, vl_imovel) VALUES ('" + CNPJ + "', 1813, '" + ANO + "', 60000)");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (1813, '" + CNPJ + "', 'IPTU')");
                Executar("INSERT INTO Parametros_tributos (nu_cnpj, sq_tributoiptu) VALUES ('" + CNPJ + "', 1813) ON DUPLICATE KEY UPDATE sq_tributoiptu = 1813");
                frmGerarIPTU tela = Abrir(new frmGerarIPTU());
                try
                {
                    Controle<RadioButton>(tela, "rdbSimulacao").Checked = true;
                    Avancar(tela);
                    Controle<RadioButton>(tela, "rbtContribuinte").Checked = true;
                    Avancar(tela);
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1813");
                    Avancar(tela);
                    // With a single property, the first grid row is the one to check. Only the
                    // total is asserted later, so the installment count chosen by index 0 does not
                    // affect the result.
                    Controle<DataGridView>(tela, "chkListImovel").Rows[0].Cells["checkImovel"].Value = true;
                    Avancar(tela);
                    Controle<MaskDate>(tela, "mskVencimento").Text = "10/03/" + ANO;
                    Controle<ComboBox>(tela, "cbbParcela").SelectedIndex = 0;
                    Avancar(tela);

                    // confirmada logo após a simulação, com o trabalho em segundo plano dela ainda terminando
                    Avancar(tela);
                    // The grid must show GERADO and the installments in the tables must add up to
                    // 1200. This shows the confirmation takes effect even while the simulation's
                    // worker may still be running.
                    Assert.True("GERADO" == Controle<DataGridView>(tela, "gridConsulta").Rows[0].Cells["situacao"].Value.ToString(), string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(1200m, Convert.ToDecimal(Consulta("SELECT SUM(p.vl_total) FROM Arrecadacao a JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao WHERE a.nu_cnpj = '" + CNPJ + "' AND a.sq_imovel = 1813 AND a.dt_ano = '" + ANO + "'").Rows[0][0]));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void Iptu_BotoesDoAssistenteAbaixoDasPaginas()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            frmGerarIPTU tela = Abrir(new frmGerarIPTU());
            try
            {
                // as páginas do assistente terminam onde a barra de botões começa (não ficam por baixo dela)
                Assert.True(Controle<Panel>(tela, "panel11").Bottom <= Controle<Control>(tela, "pnBotes1").Top);
            }
            finally
            {
                FecharTela(tela);
                Fechar(principal);
            }
        }
    }
}
