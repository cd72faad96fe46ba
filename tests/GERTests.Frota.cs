/*
 * Each test works one fleet form, opened directly while the main window is open. It seeds a
 * vehicle and supporting rows, fills the form after Incluir, saves and reads the stored row. It
 * then searches by plate through Consultar, Buscar and Retornar to reload the row, and prints. The
 * maintenance test also checks that the baixa form offers the open maintenance. The trip-return
 * test first checks that an odometer reading below the departure is refused.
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
    /// Frota: a manutenção do veículo, os pneus e o retorno da viagem, pelas telas como a janela principal as abre.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// A tire purchase for vehicle 9301 is stored with state N and quantity 4, found by plate,
        /// reloaded with the supplier's name, and listed in the printed report.
        /// </summary>
        [Fact]
        public void Pneu_CompradoParaOVeiculo_GravadoAchadoEImpresso()
        {
            VeiculoBasico(9301, "PNE9A01", "Saveiro");
            // Tires of vehicle 9301 are deleted first so exactly one row exists after saving; the
            // supplier uses REPLACE so reruns keep one row.
            Executar(@"DELETE FROM Pneu WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo = 9301;
                       REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + @"', '22333444000172', 'Pneus do Agreste (teste)');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadPneu tela = Abrir(new frmCadPneu());
                try
                {
                    // Incluir puts the form in insert mode before any field is filled.
                    Clicar(tela, "btnIncluir");
                    // Typing the id into the DataList selects the vehicle, which the next line
                    // confirms by its model.
                    Texto(tela, "dlVeiculo", "9301");
                    Assert.Equal("Saveiro", Controle<DataList>(tela, "dlVeiculo").SelectedText);
                    Texto(tela, "txtFabricante", "Pirelli");
                    Texto(tela, "txtModelo", "Chrono 205/70 R15");
                    // The first state option is stored as N and shown back as Novo.
                    Controle<ComboBox>(tela, "cbbEstado").SelectedIndex = 0;
                    Controle<NumericUpDown>(tela, "nudQuantidade").Value = 4;
                    Texto(tela, "mskValorPneu", "520,00");
                    Controle<NumericUpDown>(tela, "nudVidaUtil").Value = 60000;
                    // Typed as day/month/year within the exercise year.
                    Texto(tela, "mskDataCompra", "12/02/" + ANO);
                    Texto(tela, "dlFornecedor", "22333444000172");
                    Clicar(tela, "btnGravar");

                    DataTable pneu = Consulta("SELECT * FROM Pneu WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9301");
                    Assert.True(pneu.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("N", pneu.Rows[0]["tp_estado"]);
                    Assert.Equal(4, Convert.ToInt32(pneu.Rows[0]["qt_pneu"]));
                    Assert.Equal("22333444000172", pneu.Rows[0]["nu_cnpjcpffornecredor"]);

                    // The tire is found by searching its vehicle's plate; Retornar loads the found
                    // row back into the form.
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "PNE9A01");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // The supplier name is resolved from the stored CNPJ, not typed.
                    Assert.Equal("Pneus do Agreste (teste)", Controle<DataList>(tela, "dlFornecedor").SelectedText);
                    Assert.Equal("Novo", Controle<ComboBox>(tela, "cbbEstado").Text);
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Listagem dos Pneus", relatorio);
                    Assert.Contains("PNE9A01", relatorio);
                    Assert.Contains("Pirelli", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
            /// <summary>
            /// Maintenance for vehicle 9302 is stored as type C with no return date, reloaded by
            /// plate and printed, and is then offered by the baixa form.
            /// </summary>
            [Fact]
        public void ManutencaoVeiculo_SaidaParaAOficina_GravadaEAchadaNaBaixa()
        {
            VeiculoBasico(9302, "MAN9B02", "Strada");
            Executar(@"DELETE FROM Manutencao_veiculo WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo = 9302;
                       REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + @"', '33444555000181', 'Oficina Central (teste)');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadManutencaoVeiculo tela = Abrir(new frmCadManutencaoVeiculo());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlVeiculo", "9302");
                    // The first type option is stored as C and described as Corretiva in the baixa
                    // form's list.
                    Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 0;
                    // Both dates fall in March, so dt_anomes is ANO followed by 03.
                    Texto(tela, "mskDataSaida", "03/03/" + ANO);
                    Texto(tela, "mskPrevisao", "10/03/" + ANO);
                    Texto(tela, "dlFornecedor", "33444555000181");
                    // Dot for thousands and comma for decimals, as typed on the form.
                    Texto(tela, "mskValorOrcado", "1.250,00");
                    Texto(tela, "txtMotivo", "Troca da embreagem");
                    Clicar(tela, "btnGravar");
                    DataTable manutencao = Consulta("SELECT * FROM Manutencao_veiculo WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9302");
                    Assert.True(manutencao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("C", manutencao.Rows[0]["tp_manutencao"]);
                    Assert.Equal(ANO + "03", manutencao.Rows[0]["dt_anomes"]);
                    // With no return date the maintenance stays open, which is what the baixa form
                    // lists.
                    Assert.Equal(DBNull.Value, manutencao.Rows[0]["dt_retorno"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "MAN9B02");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Oficina Central (teste)", Controle<DataList>(tela, "dlFornecedor").SelectedText);
                    Assert.Equal("Troca da embreagem", Controle<Control>(tela, "txtMotivo").Text);
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Veículos em Manutenção", relatorio);
                    Assert.Contains("MAN9B02", relatorio);
                }
                finally
                {
                    // Only the maintenance form closes here; the main window stays open for the
                    // baixa form and is closed in the later finally.
                    Fechar(tela);
                }

                // a manutenção sem retorno é a que a baixa oferece para o veículo
                frmCadManutencaoVeiculoBaixa baixa = Abrir(new frmCadManutencaoVeiculoBaixa());
                try
                {
                    // An empty filter returns every option the vehicle list of the baixa form
                    // offers.
                    DataTable abertas = Controle<DataList>(baixa, "dlVeiculo").Consultar("");
                    Assert.Contains(abertas.Rows.Cast<DataRow>(), r => r["nu_placa"].ToString() == "MAN9B02" && r["ds_manutencao"].ToString() == "Corretiva");
                }
                finally
                {
                    Fechar(baixa);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// A return odometer below the departure reading is refused with a message. The valid one
        /// is then saved with the arrival date and hour, the request is finalized, and the trip
        /// leaves the list of trips in progress.
        /// </summary>
        [Fact]
        public void RetornoViagem_ChegadaDaViagemAutorizada_GravadaESolicitacaoFinalizada()
        {
            VeiculoBasico(9303, "RET9C03", "Gol City");
            // Request 9303, with status A, is linked to trip 9303, which left at 2000 km and has
            // no arrival. The link and the vehicle's trips are deleted first and the rest uses
            // REPLACE, so each run starts from the same state.
            Executar(@"DELETE FROM Solicitacao_viagem WHERE nu_cnpj = '" + CNPJ + @"' AND sq_solicitacao = 9303;
                       DELETE FROM Viagem WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo = 9303;
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '45612378955', '9003', 'Jose Condutor', 1);
                       REPLACE INTO Solicitacao (sq_solicitacao, nu_cnpj, dt_ano, dt_solicitacao, nm_destino, nu_cpffunc, nu_matricula, dt_viagem, ds_motivo, tp_status, dt_anomes)
                         VALUES (9303, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-05-01', 'Estância (teste)', '45612378955', '9003', '" + ANO + @"-05-20 07:00', 'Visita técnica', 'A', '" + ANO + @"05');
                       REPLACE INTO Viagem (sq_viagem, nu_cnpj, dt_ano, nu_cpffunc, nu_matricula, dt_saida, km_saida, sq_veiculo, dt_anomes)
                         VALUES (9303, '" + CNPJ + "', '" + ANO + "', '45612378955', '9003', '" + ANO + "-05-20 07:30', 2000, 9303, '" + ANO + @"05');
                       INSERT INTO Solicitacao_viagem (nu_cnpj, dt_ano, sq_solicitacao, sq_viagem) VALUES ('" + CNPJ + "', '" + ANO + "', 9303, 9303);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRetornoViagem tela = Abrir(new frmCadRetornoViagem());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlViagem", "9303");
                    // The trip is shown by its vehicle's model.
                    Assert.True("Gol City" == Controle<DataList>(tela, "dlViagem").SelectedText, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "mskDataChegada", "20/05/" + ANO);
                    Texto(tela, "mskHoraChegada", "18:15");
                    // 1990 is below the departure's 2000 km, so this first save must be refused.
                    Controle<NumericUpDown>(tela, "nudKmChegada").Value = 1990;
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("não pode ser menor que a de saída (2000 Km)"));
                    // 2185 is above 2000 and is accepted.
                    Controle<NumericUpDown>(tela, "nudKmChegada").Value = 2185;
                    Texto(tela, "txtObservacao", "Sem ocorrências");
                    Clicar(tela, "btnGravar");

                    DataTable viagem = Consulta("SELECT * FROM Viagem WHERE nu_cnpj = '" + CNPJ + "' AND sq_viagem = 9303");
                    // Checked first so that a refused save reports the messages rather than
                    // failing on the conversion below.
                    Assert.True(viagem.Rows[0]["km_chegada"] != DBNull.Value, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(2185, Convert.ToInt32(viagem.Rows[0]["km_chegada"]));
                    // Date and hour typed in separate fields are stored together in dt_chegada.
                    Assert.Equal(new DateTime(int.Parse(ANO), 5, 20, 18, 15, 0), Convert.ToDateTime(viagem.Rows[0]["dt_chegada"]));
                    // Saving the return moves the linked request from status A to F.
                    Assert.Equal("F", Valor("SELECT tp_status FROM Solicitacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_solicitacao = 9303"));
                    // a viagem retornada sai da lista das que estão em curso
                    Assert.DoesNotContain(Controle<DataList>(tela, "dlViagem").Consultar("").Rows.Cast<DataRow>(), r => r["sq_viagem"].ToString() == "9303");

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "RET9C03");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // Reloading shows the stored hour and observation back in their fields.
                    Assert.Equal("18:15", Controle<Control>(tela, "mskHoraChegada").Text);
                    Assert.Equal("Sem ocorrências", Controle<Control>(tela, "txtObservacao").Text);
                    Clicar(tela, "btnImprimir");
                    Assert.Contains("RET9C03", RelatorioAberto());
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
