/*
 * Drives two LDO screens end to end against the database: the index grid of frmAnaliseIndice and
 * the fiscal-risk register of frmCadLDORiscoFiscal. Each test deletes and seeds its own rows by
 * CNPJ and year or description, opens the main window, fills named controls and presses buttons,
 * then reads the stored rows back with direct SQL. The finally block closes the main window and
 * deletes the same rows again, so a failed assertion still leaves the tables as they were. The
 * messages returned by each click are joined into the assertion text, so a rejected save reports
 * what the screen said.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class PLATests
    {
        /// <summary>
        /// Índices da LDO: o IPCA e o PIB informados na grade da LDO 2093 são gravados com ela; ao gravar de novo, o
        /// IPCA alterado é atualizado e o PIB tirado da grade é excluído.
        /// </summary>
        [Fact]
        public void AnaliseIndice_IndicesGravadosAlteradosEExcluidosComALdo()
        {
            // One WHERE clause reused by every delete and query, so setup, checks and cleanup all
            // touch exactly the same LDO 2093 rows.
            string ldo = "nu_cnpj = '" + CNPJ + "' AND dt_anoldo = '2093'";
            // Index rows are deleted before their Ldo header and the header is then recreated, so
            // the grid starts empty for an LDO that exists.
            Executar("DELETE FROM Ldo_indices WHERE " + ldo + "; DELETE FROM Ldo WHERE " + ldo
                + "; INSERT INTO Ldo (nu_cnpj, dt_anoldo, nm_ldo, nu_lei) VALUES ('" + CNPJ + "', '2093', 'LDO de teste', '93/2092')");
            // Opened before the try so that the finally block always has a window to close.
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmAnaliseIndice tela = Abrir(new frmAnaliseIndice());
                Campo<ToolStripTextBox>(tela, "txtLdo").Text = "2093";
                // Typing the year does not load anything by itself; the index table is only bound
                // after btnConsultar runs.
                Responder(() => Campo<ToolStripButton>(tela, "btnConsultar").PerformClick());
                DataGridView grade = Controle<DataGridView>(tela, "gridIndices");
                // The second forecast column must be titled with the consulted year, which shows
                // that the consult used "2093".
                Assert.Equal("2093", grade.Columns["vl_previsto2"].HeaderText);
                // Rows go straight into the bound DataTable rather than through the grid cells, so
                // the save sees them as added rows.
                DataTable indices = (DataTable)grade.DataSource;
                // IPCA carries two values so that both vl_realizado3 and vl_previsto1 can be
                // checked after the save; PIB carries only vl_previsto2.
                DataRow ipca = indices.NewRow(); ipca["sg_indice"] = "IPCA"; ipca["tp_indice"] = "P"; ipca["vl_realizado3"] = 4.5m; ipca["vl_previsto1"] = 3.8m; indices.Rows.Add(ipca);
                DataRow pib = indices.NewRow(); pib["sg_indice"] = "PIB"; pib["tp_indice"] = "P"; pib["vl_previsto2"] = 2.1m; indices.Rows.Add(pib);
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable gravados = Consultar("SELECT sg_indice, vl_realizado3, vl_previsto1 FROM Ldo_indices WHERE " + ldo + " ORDER BY sg_indice");
                // The count is checked first, with the save's messages as failure text, before the
                // detail checks read Rows[0].
                Assert.True(gravados.Rows.Count == 2, string.Join(" / ", avisos));
                Assert.Equal(new[] { "IPCA", "PIB" }, gravados.Rows.Cast<DataRow>().Select(r => r["sg_indice"].ToString()).ToArray());
                Assert.Equal(4.5m, Convert.ToDecimal(gravados.Rows[0]["vl_realizado3"]));

                // Read again after the save instead of reusing the earlier reference, so the edit
                // goes to the table the grid is bound to now.
                indices = (DataTable)grade.DataSource;
                // IPCA's first forecast goes from 3.8 to 4.2; the second save must store this on
                // the existing row.
                indices.Select("sg_indice = 'IPCA'")[0]["vl_previsto1"] = 4.2m;
                // o usuário tira o PIB da grade
                DataGridViewRow linhaPib = grade.Rows.Cast<DataGridViewRow>().First(r => "PIB".Equals(r.Cells["sg_indice"].Value));
                // The current cell and the selection both point at the PIB row, since the Delete
                // key acts on the selected rows.
                grade.CurrentCell = linhaPib.Cells["sg_indice"];
                linhaPib.Selected = true;
                // DataGridView's Delete-key handling is non-public, so reflection invokes it; the
                // row leaves the grid as when a user presses Delete.
                typeof(DataGridView).GetMethod("ProcessDeleteKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grade, new object[] { Keys.Delete });
                avisos = Clicar(tela, "btnGravar");
                gravados = Consultar("SELECT sg_indice, vl_previsto1 FROM Ldo_indices WHERE " + ldo);
                // Exactly one row must remain; on failure the text also lists each stored index
                // with its vl_previsto1, showing whether PIB survived or IPCA was stored twice.
                Assert.True(gravados.Rows.Count == 1, string.Join(" / ", avisos) + " | " + string.Join(",", gravados.Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1])));
                Assert.Equal("IPCA", gravados.Rows.Cast<DataRow>().Single()["sg_indice"]);
                Assert.Equal(4.2m, Convert.ToDecimal(gravados.Rows[0]["vl_previsto1"]));
                // The header name must still be the seeded one, so saving indices leaves the Ldo
                // row's name as it was.
                Assert.Equal("LDO de teste", Consultar("SELECT nm_ldo FROM Ldo WHERE " + ldo).Rows[0][0]);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                // Same order as the setup, index rows before the header.
                Executar("DELETE FROM Ldo_indices WHERE " + ldo + "; DELETE FROM Ldo WHERE " + ldo);
            }
        }

        /// <summary>
        /// Índices lidos da LDO 2093 e gravados depois de digitado outro ano (sem consultar) ficam na LDO 2093.
        /// </summary>
        [Fact]
        public void AnaliseIndice_GravadosNaLdoConsultadaMesmoComOutroAnoDigitado()
        {
            // Both years are matched, so a row saved under the wrong year is also seen by the
            // check.
            string ldos = "nu_cnpj = '" + CNPJ + "' AND dt_anoldo IN ('2093', '2094')";
            // Two LDO headers exist; with 2094 present, a save that used the typed year could
            // succeed, so the test cannot pass for the wrong reason.
            Executar("DELETE FROM Ldo_indices WHERE " + ldos + "; DELETE FROM Ldo WHERE " + ldos
                + "; INSERT INTO Ldo (nu_cnpj, dt_anoldo, nm_ldo, nu_lei) VALUES ('" + CNPJ + "', '2093', 'LDO de teste', '93/2092'), ('" + CNPJ + "', '2094', 'LDO seguinte', '94/2093')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmAnaliseIndice tela = Abrir(new frmAnaliseIndice());
                Campo<ToolStripTextBox>(tela, "txtLdo").Text = "2093";
                Responder(() => Campo<ToolStripButton>(tela, "btnConsultar").PerformClick());
                DataTable indices = (DataTable)Controle<DataGridView>(tela, "gridIndices").DataSource;
                DataRow ipca = indices.NewRow(); ipca["sg_indice"] = "IPCA"; ipca["tp_indice"] = "P"; ipca["vl_previsto1"] = 3.8m; indices.Rows.Add(ipca);
                // The year box changes to 2094 without a new consult, while the grid still holds
                // the 2093 data.
                Campo<ToolStripTextBox>(tela, "txtLdo").Text = "2094";
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable gravados = Consultar("SELECT dt_anoldo FROM Ldo_indices WHERE " + ldos);
                // One row, and it is 2093: the save must go to the year last consulted, not to the
                // current text of txtLdo.
                Assert.True(gravados.Rows.Count == 1 && "2093".Equals(gravados.Rows[0][0]), string.Join(" / ", avisos));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar("DELETE FROM Ldo_indices WHERE " + ldos + "; DELETE FROM Ldo WHERE " + ldos);
            }
        }

        /// <summary>
        /// Riscos fiscais da LDO: um passivo contingente com a sua providência é gravado, achado na consulta, alterado,
        /// impresso no demonstrativo e excluído.
        /// </summary>
        [Fact]
        public void LDORiscoFiscal_RiscoGravadoAchadoAlteradoImpressoEExcluido()
        {
            // Risks are matched by description prefix, so the revised text with "(revistas)"
            // appended still matches for the later checks and the cleanup.
            string risco = "nu_cnpj = '" + CNPJ + "' AND ds_risco LIKE 'Ações judiciais de teste%'";
            // Clears rows left by an earlier run that stopped before its cleanup.
            Executar("DELETE FROM Ldo_risco_fiscal WHERE " + risco);
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadLDORiscoFiscal tela = Abrir(new frmCadLDORiscoFiscal());
                Clicar(tela, "btnIncluir");
                // After Incluir the LDO field starts at frmPrincipal.anoCompetencia.
                Assert.Equal(frmPrincipal.anoCompetencia, Controle<MaskedTextBox>(tela, "mskLDO").Text);
                Controle<TextBox>(tela, "txtRisco").Text = "Ações judiciais de teste";
                // MaskMoney takes dot for thousands and comma for decimals; "150.000,00" is stored
                // as 150000.
                Controle<MaskMoney>(tela, "txtValorRisco").Text = "150.000,00";
                Controle<TextBox>(tela, "txtProvidencia").Text = "Reserva de contingência";
                Controle<MaskMoney>(tela, "txtValorProvidencia").Text = "150.000,00";
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable gravado = Consultar("SELECT tp_risco, vl_risco, ds_providencia FROM Ldo_risco_fiscal WHERE " + risco);
                Assert.True(gravado.Rows.Count == 1, string.Join(" / ", avisos));
                // No type was picked, so 1 is stored; picking combo index 1 later stores 2.
                Assert.Equal(1, Convert.ToInt32(gravado.Rows[0]["tp_risco"]));
                Assert.Equal(150000m, Convert.ToDecimal(gravado.Rows[0]["vl_risco"]));

                Buscar(tela, "judiciais de teste");
                // Retornar loads the record found by the partial-description search back into the
                // form fields.
                Retornar(tela);
                Assert.Equal("Reserva de contingência", Controle<TextBox>(tela, "txtProvidencia").Text);
                Controle<ComboBox>(tela, "cbbTipoRisco").SelectedIndex = 1;
                Controle<TextBox>(tela, "txtRisco").Text = "Ações judiciais de teste (revistas)";
                Clicar(tela, "btnGravar");
                // Saving the edited record stores tp_risco 2, found through the same prefix
                // filter.
                Assert.Equal(2, Convert.ToInt32(Consultar("SELECT tp_risco FROM Ldo_risco_fiscal WHERE " + risco).Rows[0][0]));

                Buscar(tela, "judiciais de teste");
                Clicar(tela, "btnImprimir");
                string impresso = Impresso();
                Assert.Contains("Ações judiciais de teste (revistas)", impresso);
                // The printed demonstrative must contain both the revised description and the
                // "Demais Riscos Fiscais" heading.
                Assert.Contains("Demais Riscos Fiscais", impresso);

                // The record found before printing is loaded back, so Excluir acts on the current
                // risk.
                Retornar(tela);
                Clicar(tela, "btnExcluir");
                // The prefix filter finds nothing after deletion, so neither version of the
                // description remains.
                Assert.Equal(0, Consultar("SELECT 1 FROM Ldo_risco_fiscal WHERE " + risco).Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar("DELETE FROM Ldo_risco_fiscal WHERE " + risco);
            }
        }
    }
}
