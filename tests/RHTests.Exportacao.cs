/*
 * Runs the RH export wizard for one file type at a time and checks the files it writes, and runs
 * the consignment import. ExportarRH drives the wizard to its end, answers any report filter
 * window through a timer, and returns each written file's lines keyed by file name. The export
 * test gives Maria a PIS number and a current-month lançamento, then checks the SEFIP, DIRF and
 * margin files in turn on the same main window. The import test writes a two-line file in the
 * basic layout and checks that only the line with a known matrícula becomes an item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Exportações do RH pelo assistente (frmExportacaoRH): o tipo de arquivo escolhido, o ano e o mês, o check list e o
    /// destino; o arquivo gravado na pasta é lido de volta.
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// Percorre o assistente para o tipo de arquivo (tp_campo) e devolve as linhas dos arquivos gravados, pelo nome.
        /// A janela de filtros que a exportação abre é confirmada sem filtro.
        /// </summary>
        private static Dictionary<string, string[]> ExportarRH(frmPrincipal principal, string tipo, Action<frmExportacaoRH> opcoes = null)
        {
            // Each file type gets its own temp folder, emptied and recreated, so the returned
            // dictionary holds only files from this run.
            string pasta = Path.Combine(Path.GetTempPath(), "rh_exportacao_" + tipo);
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            Directory.CreateDirectory(pasta);
            // A Windows Forms timer ticks on the UI thread while the wizard pumps messages; every
            // 100 ms it accepts any visible form whose type is named ReportFilter by clicking its
            // AcceptButton.
            Timer filtros = new Timer { Interval = 100 };
            filtros.Tick += delegate
            {
                Form filtro = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "ReportFilter" && f.Visible);
                if (filtro != null) ((Button)filtro.AcceptButton).PerformClick();
            };
            filtros.Start();
            try
            {
                frmExportacaoRH tela = Abrir(principal, new frmExportacaoRH());
                DataGridView arquivos = Controle<DataGridView>(tela, "gvArquivos");
                // First fails if the grid has no row whose tp_campo equals the type; making that
                // row's cell current selects the type.
                arquivos.CurrentCell = arquivos.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["tp_campo"].ToString() == tipo).Cells[0];
                Button proximo = Campo<Button>(tela, "btnNext");
                List<string> avisos = new List<string>();
                // Four Next clicks; the options callback runs after the first click only.
                for (int passo = 0; passo < 4; passo++)
                {
                    avisos.AddRange(Responder(() => proximo.PerformClick()));
                    if (passo == 0 && opcoes != null) opcoes(tela);
                }
                // The destination folder is followed by the directory separator before the last
                // Next click.
                Controle<TextBox>(tela, "txtDestino").Text = pasta + Path.DirectorySeparatorChar;
                avisos.AddRange(Responder(() => proximo.PerformClick()));
                // Polls up to 200 rounds until the Next button reads "Concluir"; if it never does,
                // the assertion fails with every collected message.
                for (int i = 0; i < 200 && proximo.Text != "Concluir"; i++)
                    avisos.AddRange(Responder(() => { }));
                Assert.True(proximo.Text == "Concluir", string.Join(" | ", avisos));
                tela.Close();
            }
            finally
            {
                // The timer is disposed even when the wizard fails, so it does not keep clicking
                // during later tests.
                filtros.Dispose();
            }
            // Backslashes become slashes before the last segment is taken, so each key is the bare
            // file name; ToDictionary throws if two files in different subfolders share a name.
            return Directory.GetFiles(pasta, "*", SearchOption.AllDirectories)
                .ToDictionary(f => f.Replace('\\', '/').Split('/').Last(), File.ReadAllLines);
        }

        /// <summary>
        /// SEFIP, DIRF e margem consignável do mês da funcionária com a folha calculada: os registros do trabalhador com o
        /// PIS e a base do INSS, o beneficiário da DIRF com o rendimento e o IRRF do mês, e a margem de 30% do líquido legal.
        /// </summary>
        [Fact]
        public void ExportacaoRH_SefipDirfEMargemGravamOsArquivos()
        {
            PrepararFolha(true);
            Executar("UPDATE Funcionario SET nu_pispasep = '12345678919' WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            frmPrincipal principal = Iniciar();
            try
            {
                // SEFIP: a first line starting "00" that holds anoMes followed by "115", the
                // worker line of type "30" with the PIS and the base 000000000300000 (3.000,00
                // with two implied decimals), a last line starting "90", and every line exactly
                // 359 characters.
                string[] sefip = ExportarRH(principal, "tbSefip")["Sefip.re"];
                Assert.StartsWith("00", sefip[0]);
                Assert.Contains(anoMes + "115", sefip[0]);
                string trabalhador = sefip.Single(l => l.StartsWith("30") && l.Contains("MARIA DA FOLHA"));
                Assert.Contains("12345678919", trabalhador);
                Assert.Contains("000000000300000", trabalhador);
                Assert.StartsWith("90", sefip.Last());
                Assert.True(sefip.All(l => l.Length == 359), string.Join("\n", sefip));

                // The DIRF header pairs ANO + 1 with ANO, as set on the DIRF screen; on the line
                // after Maria's BPFDEC line, field n after splitting on '|' is month n, so the
                // current month must read 300000, which is 3.000,00 in cents.
                string[] dirf = ExportarRH(principal, "tbDirf")["DIRF-" + ANO + ".txt"];
                Assert.Equal("Dirf|" + (int.Parse(ANO) + 1) + "|" + ANO + "|N||T17BS45|", dirf[0]);
                int maria = Array.FindIndex(dirf, l => l.StartsWith("BPFDEC|" + CPF_FOLHA + "|MARIA DA FOLHA"));
                Assert.True(maria > 0, string.Join("\n", dirf));
                Assert.Equal("300000", dirf[maria + 1].Split('|')[DateTime.Today.Month]);
                Assert.Equal("FIMDirf|", dirf.Last());

                // In the expected margin line, 277,24 is INSS plus IRRF (253,41 + 23,83), and
                // 816,83 is 30% of 2.722,76 = 816,828 rounded.
                string[] margem = ExportarRH(principal, "tbMargem")["Margem.txt"];
                // 3.000,00 - INSS 253,41 - IRRF 23,83 = 2.722,76; 30% = 816,83
                Assert.Contains(MATRICULA_FOLHA + ";" + CPF_FOLHA + ";MARIA DA FOLHA;AGENTE ADMINISTRATIVO;3000,00;277,24;816,83", margem);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// A importação de consignações: o arquivo no leiaute básico (matrícula;CPF;evento;valor;parcela;parcelas) põe o
        /// desconto no lançamento do mês da funcionária; uma linha de matrícula desconhecida não entra.
        /// </summary>
        [Fact]
        public void ImportacaoRH_ConsignacaoEntraNoLancamentoDoMes()
        {
            PrepararFolha(true);
            // INSERT IGNORE leaves an existing event 9720 as it is.
            Executar("INSERT IGNORE INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, tp_calculo, tp_natureza, tp_incmargemconsignavel) VALUES ('" + CNPJ + "', 9720, 'EMPRÉSTIMO CONSIGNADO', 'D', 0, 0, 'VL', 'V', 'S')");
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            string arquivo = Path.Combine(Path.GetTempPath(), "rh_consignacoes.txt");
            // The first line carries Maria's matrícula and CPF, event 9720, 350,75, and
            // installment 2 of 10; the second has matrícula 999999 and no CPF, and must be left
            // out.
            File.WriteAllLines(arquivo, new[] { MATRICULA_FOLHA + ";" + CPF_FOLHA + ";9720;350,75;2;10", "999999;;9720;100,00;1;1" });
            frmPrincipal principal = Iniciar();
            try
            {
                frmImportacaoRH tela = Abrir(principal, new frmImportacaoRH());
                CheckedListBox leiautes = Controle<CheckedListBox>(tela, "chkListLeiaute");
                // Only Básico is checked; the count assertion makes sure no other layout was
                // already checked.
                leiautes.SetItemChecked(leiautes.Items.IndexOf("Básico"), true);
                Assert.Equal(1, leiautes.CheckedItems.Count);
                Controle<TextBox>(tela, "txtArquivo").Text = arquivo;
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnImportar").PerformClick());
                // The filter is by event and month, not by CPF, so an item made from the unknown
                // matrícula would also be counted and fail the single-row check.
                DataTable itens = Consultar("SELECT i.vl_itemlancamento, i.nu_parcelaatual, i.qt_parcela FROM Item_lancamento i JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula AND l.sq_lancamento = i.sq_lancamento WHERE i.nu_cnpj = '" + CNPJ + "' AND i.sq_evento = 9720 AND l.dt_anomes = '" + anoMes + "'");
                Assert.True(itens.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(350.75m, Convert.ToDecimal(itens.Rows[0]["vl_itemlancamento"]));
                Assert.Equal(2, Convert.ToInt32(itens.Rows[0]["nu_parcelaatual"]));
                Assert.Contains(avisos, a => a.Contains("Importação concluída"));
            }
            finally
            {
                // Items of event 9720 are removed before the window ends, so later tests'
                // lançamentos carry no consignment.
                Executar("DELETE FROM Item_lancamento WHERE nu_cnpj = '" + CNPJ + "' AND sq_evento = 9720");
                Terminar(principal);
            }
        }
    }
}
