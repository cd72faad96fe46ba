/*
 * Covers two wizards. The contribution test seeds a contributor, its business, a market with one
 * box conceded to that business for 300, and the concession tribute in Parametros_tributos. It
 * then runs the wizard through market, box, due date, instalments and discount to a simulated
 * result, generates it on a background worker and checks the stored instalments. The export tests
 * each seed one collection issued today, pick "Guias Emitidas" and point the screen at a new
 * temporary folder. They then read the single file written there. One of them exports twice to
 * show the file's contents are replaced, not added to.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>A contribuição da concessão do box simulada e gerada pelo assistente; as guias emitidas exportadas em arquivo.</summary>
    public partial class TRITests
    {
        [Fact]
        public void Contribuicao_SimuladaEGeradaParaOBoxConcedido()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (7411, '" + CNPJ + "', 'Açougue do Box', '52998224725')");
                Executar("INSERT INTO Economico (sq_economico, nu_cnpj, sq_contribuinte, nm_fantasia) VALUES (7411, '" + CNPJ + "', 7411, 'Açougue do Box')");
                Executar("INSERT INTO Mercado (sq_mercado, nu_cnpj, nm_mercado) VALUES (7411, '" + CNPJ + "', 'Mercado da Contribuição')");
                Executar("INSERT INTO Box (sq_box, nu_cnpj, nu_box, sq_mercado, qt_metroquadrado) VALUES (7411, '" + CNPJ + "', 5, 7411, 10)");
                // CURDATE() starts the concession today. The value 300 in vl_concessao is the base
                // for the result grid and the instalments.
                Executar("INSERT INTO Concessao (sq_concessao, nu_cnpj, sq_box, sq_economico, dt_inicio, vl_concessao) VALUES (7411, '" + CNPJ + "', 7411, 7411, CURDATE(), 300)");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (7411, '" + CNPJ + "', 'Contribuição da Concessão')");
                // The upsert points sq_tributoconcessao at 7411 whether or not a parameters row
                // already exists for this CNPJ. The instalments are later expected to carry that
                // tribute.
                Executar("INSERT INTO Parametros_tributos (nu_cnpj, sq_tributoconcessao) VALUES ('" + CNPJ + "', 7411) ON DUPLICATE KEY UPDATE sq_tributoconcessao = 7411");
                frmGerarContribuicao tela = Abrir(new frmGerarContribuicao());
                try
                {
                    Controle<RadioButton>(tela, "rdbSimulacao").Checked = true;
                    Avancar(tela);
                    DataGridView mercados = Controle<DataGridView>(tela, "chkListMercado");
                    // Ticks the seeded market by its sq_mercado. The next step must then list
                    // exactly its one box.
                    mercados.Rows.Cast<DataGridViewRow>().First(r => r.Cells["sq_mercado"].Value.ToString() == "7411").Cells[0].Value = true;
                    Avancar(tela);
                    DataGridView boxes = Controle<DataGridView>(tela, "chkListBox");
                    Assert.True(boxes.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    boxes.Rows[0].Cells["checkImovel"].Value = true;
                    Avancar(tela);
                    // The due date is 30 days after today, in day/month/year form for the mask.
                    Controle<MaskDate>(tela, "mskVencimento").Text = DateTime.Today.AddDays(30).ToString("dd/MM/yyyy");
                    Controle<ComboBox>(tela, "cbbParcela").SelectedIndex = 1;
                    Controle<TextBox>(tela, "txtPercDeconto").Text = "10";
                    Avancar(tela);

                    DataGridView resultado = Controle<DataGridView>(tela, "gridConsulta");
                    Assert.True(resultado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // Before generation, the result grid shows the full concession amount of 300
                    // with no discount applied.
                    Assert.Equal(300m, Convert.ToDecimal(resultado.Rows[0].Cells["vl_total"].Value));

                    // The form's field named bgw is read through Campo. The loops below wait while
                    // it is busy, for at most 100 rounds of Processar(100).
                    System.ComponentModel.BackgroundWorker bgw = Campo<System.ComponentModel.BackgroundWorker>(tela, "bgw");
                    for (int i = 0; i < 100 && bgw.IsBusy; i++) Processar(100);
                    // Waits once before advancing and once after, so situacao is read only when
                    // the worker is no longer busy or the 100 rounds have run out.
                    Avancar(tela);
                    for (int i = 0; i < 100 && bgw.IsBusy; i++) Processar(100);
                    Assert.Equal("GERADO", resultado.Rows[0].Cells["situacao"].Value.ToString().ToUpper());
                    // 300,00 menos 10% em 2 parcelas
                    DataTable parcelas = Consulta("SELECT p.vl_total, a.sq_tributo FROM Arrecadacao a JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao WHERE a.nu_cnpj = '" + CNPJ + "' AND a.sq_concessao = 7411 ORDER BY p.nu_parcela");
                    // Worked through: 300 less 10 percent is 270, and split over the two
                    // instalments, ordered by nu_parcela, that gives 135 each.
                    Assert.Equal(new[] { 135m, 135m }, parcelas.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["vl_total"])).ToArray());
                    Assert.Equal("7411", parcelas.Rows[0]["sq_tributo"].ToString());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void ExportacaoTributos_GuiasEmitidasNoDiaEmArquivo()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            // The Guid in "N" form makes a folder name unique to each run, so Single below sees
            // only this test's file. The finally block deletes the folder with its contents.
            string pasta = Path.Combine(Path.GetTempPath(), "exportacao-tributos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (7412, '" + CNPJ + "', 'Contribuinte Exportado', '11144477735')");
                // Issued and due today, so it matches the reference date typed below, which is
                // also today. The vl_total of 88.5 is expected in the file as 88.50.
                Executar("INSERT INTO Arrecadacao (sq_arrecadacao, nu_cnpj, dt_ano, sq_contribuinte, dt_emissao, dt_vencimento, vl_total) VALUES (7412, '" + CNPJ + "', '" + ANO + "', 7412, CURDATE(), CURDATE(), 88.5)");
                frmExportacaoTributos tela = Abrir(new frmExportacaoTributos());
                try
                {
                    Controle<TextBox>(tela, "txtDiretorio").Text = pasta;
                    DevComponents.DotNetBar.Controls.ComboBoxEx tipo = Controle<DevComponents.DotNetBar.Controls.ComboBoxEx>(tela, "cbbTipoArquivo");
                    // The file type is picked by its item text. FindIndex returns -1 if no item
                    // reads "Guias Emitidas".
                    tipo.SelectedIndex = tipo.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Guias Emitidas");
                    Controle<MaskDate>(tela, "mskDataReferencia").Text = DateTime.Today.ToString("dd/MM/yyyy");
                    Controle<Button>(tela, "btnProximo").PerformClick();
                    // Waits until any message has been read, for at most 100 rounds, then expects
                    // one that reports the export finished.
                    for (int i = 0; i < 100 && !mensagens.Lidas.Any(); i++) Processar(100);
                    Assert.Contains(mensagens.Lidas, m => m.StartsWith("Exportação concluída"));
                    string arquivo = Directory.GetFiles(pasta).Single();
                    Assert.Contains(ANO + ";7412;", File.ReadAllText(arquivo));
                    // The line must hold the contributor's document and name, then an empty field,
                    // then the amount with a dot and two decimals.
                    Assert.Contains(";11144477735;Contribuinte Exportado;;88.50", File.ReadAllText(arquivo));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                    Directory.Delete(pasta, true);
                }
            }
        }

        [Fact]
        public void ExportacaoTributos_RepetidaNoDiaRegravaOArquivo()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            string pasta = Path.Combine(Path.GetTempPath(), "exportacao-tributos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (7413, '" + CNPJ + "', 'Contribuinte Reexportado', '52998224725')");
                Executar("INSERT INTO Arrecadacao (sq_arrecadacao, nu_cnpj, dt_ano, sq_contribuinte, dt_emissao, dt_vencimento, vl_total) VALUES (7413, '" + CNPJ + "', '" + ANO + "', 7413, CURDATE(), CURDATE(), 41)");
                frmExportacaoTributos tela = Abrir(new frmExportacaoTributos());
                try
                {
                    Controle<TextBox>(tela, "txtDiretorio").Text = pasta;
                    DevComponents.DotNetBar.Controls.ComboBoxEx tipo = Controle<DevComponents.DotNetBar.Controls.ComboBoxEx>(tela, "cbbTipoArquivo");
                    tipo.SelectedIndex = tipo.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Guias Emitidas");
                    Controle<MaskDate>(tela, "mskDataReferencia").Text = DateTime.Today.ToString("dd/MM/yyyy");
                    // The first round exports. The second goes back one step with btnVoltar and
                    // exports again with the same folder, type and date.
                    for (int vez = 1; vez <= 2; vez++)
                    {
                        if (vez == 2) Controle<Button>(tela, "btnVoltar").PerformClick();
                        Controle<Button>(tela, "btnProximo").PerformClick();
                        // Each round waits until the number of completion messages reaches the
                        // round number, so the second wait needs a new message and not the first
                        // one again.
                        for (int i = 0; i < 100 && mensagens.Lidas.Count(m => m.StartsWith("Exportação concluída")) < vez; i++) Processar(100);
                    }
                    Assert.True(2 == mensagens.Lidas.Count(m => m.StartsWith("Exportação concluída")), string.Join(" | ", mensagens.Lidas));
                    string texto = File.ReadAllText(Directory.GetFiles(pasta).Single());
                    // The contributor's line must appear only once in the single file: the second
                    // export replaced the contents instead of adding a second copy.
                    Assert.Single(Regex.Matches(texto, ";52998224725;Contribuinte Reexportado;").Cast<Match>());
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                    Directory.Delete(pasta, true);
                }
            }
        }
    }
}
