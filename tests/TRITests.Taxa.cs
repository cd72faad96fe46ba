/*
 * One test seeds a contribuinte with an econômico in a ramo de atividade rated at 4 UFM for TLF, a
 * UFM índice worth 62.5 in the year, and a tributo set as the TLF in Parametros_tributos. It then
 * walks frmGerarTLFTFF step by step through simulation, TLF, the ramo, the econômico and the due
 * date with the parcel choice. It checks the simulated row, waits for the form's background
 * worker, confirms so the arrecadação and its parcels are recorded, and finally reads the printed
 * DAM text.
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
    /// <summary>A TLF do ano: simulada para o econômico do ramo escolhido, gerada pela UFM do ano e o DAM impresso.</summary>
    public partial class TRITests
    {
        [Fact]
        public void Tlf_SimuladaGeradaPelaUfmDoAnoEDamImpresso()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1821, '" + CNPJ + "', 'Padaria da Taxa', '11222333000181')");
                // qt_ufmtlf 4 together with vl_indice 62.5 below gives the 250 expected from the
                // simulation.
                Executar("INSERT INTO Ramo_atividade (sq_ramoatividade, nu_cnpj, nm_ramoatividade, qt_ufmtlf) VALUES (1821, '" + CNPJ + "', 'Panificação', 4)");
                Executar("INSERT INTO Economico (sq_economico, nu_cnpj, sq_contribuinte, sq_ramoatividade, nm_fantasia) VALUES (1821, '" + CNPJ + "', 1821, 1821, 'Padaria da Taxa')");
                Executar("INSERT INTO Indice_tributos (sq_indice, nu_cnpj, ds_indice, ds_sigla) VALUES (1821, '" + CNPJ + "', 'Unidade Fiscal do Município', 'UFM')");
                Executar("INSERT INTO Indice_tributos_item (sq_indice, nu_cnpj, dt_ano, vl_indice) VALUES (1821, '" + CNPJ + "', '" + ANO + "', 62.5)");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (1821, '" + CNPJ + "', 'Taxa de Licença de Funcionamento')");
                // ON DUPLICATE KEY UPDATE lets the insert succeed when the CNPJ already has a
                // parameters row, pointing its TLF tributo at 1821 in either case.
                Executar("INSERT INTO Parametros_tributos (nu_cnpj, sq_tributotlf) VALUES ('" + CNPJ + "', 1821) ON DUPLICATE KEY UPDATE sq_tributotlf = 1821");
                frmGerarTLFTFF tela = Abrir(new frmGerarTLFTFF());
                try
                {
                    Controle<RadioButton>(tela, "rdbSimulacao").Checked = true;
                    Avancar(tela);
                    Controle<RadioButton>(tela, "rbtTLF").Checked = true;
                    Avancar(tela);
                    DataGridView ramos = Controle<DataGridView>(tela, "chkListRamo");
                    // The seeded ramo is found by its sq_ramoAtividade cell rather than by
                    // position; First throws if it is not listed.
                    ramos.Rows.Cast<DataGridViewRow>().First(r => r.Cells["sq_ramoAtividade"].Value.ToString() == "1821").Cells[0].Value = true;
                    Avancar(tela);
                    DataGridView economicos = Controle<DataGridView>(tela, "chkListEconomico");
                    // Exactly one econômico must be listed for the chosen ramo; the messages read
                    // so far become the failure text.
                    Assert.True(economicos.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    economicos.Rows[0].Cells[0].Value = true;
                    Avancar(tela);
                    Controle<MaskDate>(tela, "mskVencimento").Text = "20/04/" + ANO;
                    // Index 1 of cbbParcela is the choice under which the confirmed arrecadação is
                    // split into the two parcels checked below.
                    Controle<ComboBox>(tela, "cbbParcela").SelectedIndex = 1;
                    Avancar(tela);

                    // 4 UFM x 62,50 = 250,00
                    DataGridView resultado = Controle<DataGridView>(tela, "gridConsulta");
                    Assert.True(resultado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("SIMULADO", resultado.Rows[0].Cells["situacao"].Value.ToString());
                    Assert.Equal(250m, Convert.ToDecimal(resultado.Rows[0].Cells["vl_total"].Value));

                    // o trabalho em segundo plano da simulação termina antes da confirmação, como na mão do usuário
                    System.ComponentModel.BackgroundWorker bgw = Campo<System.ComponentModel.BackgroundWorker>(tela, "bgw");
                    // Polls up to 100 times while the worker is busy; if it is still busy the
                    // assert fails with "bgw ocupado" instead of confirming while the simulation
                    // runs.
                    for (int i = 0; i < 100 && bgw.IsBusy; i++) Processar(100);
                    Assert.False(bgw.IsBusy, "bgw ocupado");
                    // This step confirms the simulation and records the arrecadação.
                    Avancar(tela);
                    DataTable parcelas = Consulta("SELECT p.vl_total, a.sq_tributo, a.ds_referencia FROM Arrecadacao a JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao WHERE a.nu_cnpj = '" + CNPJ + "' AND a.sq_economico = 1821 ORDER BY p.nu_parcela");
                    // 250 split into two parcels gives 125 and 125, ordered by nu_parcela; the
                    // referência is "TLF " plus the year and the tributo is the one set as TLF.
                    Assert.Equal(new[] { 125m, 125m }, parcelas.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["vl_total"])).ToArray());
                    Assert.Equal("TLF " + ANO, parcelas.Rows[0]["ds_referencia"].ToString());
                    Assert.Equal("1821", parcelas.Rows[0]["sq_tributo"].ToString());

                    // The next step prints the DAM, whose text must name the tributo with its
                    // referência and the second parcel with the econômico's name.
                    Avancar(tela);
                    string dam = TextoDoRelatorio(mensagens);
                    Assert.Contains("Taxa de Licença de Funcionamento - TLF " + ANO, dam);
                    Assert.Contains("Parcela 2 - Padaria da Taxa", dam);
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
