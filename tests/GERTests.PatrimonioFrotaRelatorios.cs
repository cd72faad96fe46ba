using System;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// As telas de relatórios do patrimônio e da frota, abertas como os botões da faixa as abrem (frmPrincipal.formulario.Show):
    /// o relatório escolhido, o último mês da competência, Imprimir.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// O bem de 3.500,00 tombado em 10 de janeiro, no grupo com 12% ao ano de depreciação: 35,00 por mês cheio
        /// desde janeiro até o mês escolhido.
        /// </summary>
        [Fact]
        public void RelatorioPatrimonio_DepreciacaoPeloGrupoEBensDoSetor_Impressos()
        {
            BemLotado();
            Executar("REPLACE INTO Grupo_depreciacao_unid_gestora (cd_grupo, nu_cnpj, nu_percdepreciacao, nu_percvalorresidual) VALUES ('3016', '" + CNPJ + "', 12, 0)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmRelatorioPatrimonio tela = Abrir(new frmRelatorioPatrimonio());
                try
                {
                    ComboBox mes = Controle<ComboBox>(tela, "cbbMes");
                    mes.SelectedIndex = mes.Items.Count - 1;
                    int meses = mes.Items.Count - 1;
                    string depreciacao = ImprimirRelatorioDaTela(tela, "relDepreciacaoPatrimonio.frx");
                    Assert.Contains("Depreciação dos bens", depreciacao);
                    Assert.Contains("Computador de mesa (teste) i5 8GB", depreciacao);
                    Assert.Matches(@"\b" + (35 * meses).ToString("#,##0", new System.Globalization.CultureInfo("pt-BR")) + @"([,.]0+)?\s", depreciacao);
                    Assert.Matches(@"\b" + (3500 - 35 * meses).ToString("#,##0", new System.Globalization.CultureInfo("pt-BR")) + @"([,.]0+)?\s", depreciacao);

                    string bens = ImprimirRelatorioDaTela(tela, "relBensSetorPatrimonio.frx");
                    Assert.Contains("Almoxarifado Central", bens);
                    Assert.Contains("990501", bens);
                    Assert.Empty(mensagens.Lidas);
                }
                finally
                {
                    // o setor 920 de BemLotado sai da estrutura do órgão 090001 (a tela da estrutura conta os setores dele)
                    Executar("DELETE FROM Setor_orgao_unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = 920");
                    Executar("DELETE FROM Grupo_depreciacao_unid_gestora WHERE nu_cnpj = '" + CNPJ + "' AND cd_grupo = '3016'");
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Dois abastecimentos do veículo no mês, a 1.000 km (40 litros) e a 1.400 km (30 litros): 400 km rodados com os
        /// 30 litros depois do primeiro, 13,33 km por litro.
        /// </summary>
        [Fact]
        public void RelatorioFrota_ConsumoDoVeiculoNoMes_KmPorLitro()
        {
            VeiculoBasico(9801, "CNS9801", "Gol Consumo");
            frmPrincipal principal = AbrirJanelaPrincipal();
            // o último mês da competência, o que a tela mostra escolhido
            int numero = Math.Min(int.Parse(frmPrincipal.mesCompetencia), 12);
            string mes = ANO + numero.ToString("00"), data = ANO + "-" + numero.ToString("00") + "-01";
            Executar(@"DELETE FROM Abastecimento WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo = 9801;
                       INSERT INTO Abastecimento (nu_cnpj, dt_ano, sq_abastecimento, sq_veiculo, dt_abastecimento, dt_anomes, tp_combustivel, km_atual, qt_abastecimento, vl_unitario)
                         VALUES ('" + CNPJ + "', '" + ANO + "', 9801, 9801, '" + data + "', '" + mes + "', 'G', 1000, 40, 5), ('" + CNPJ + "', '" + ANO + "', 9802, 9801, '" + data + "', '" + mes + "', 'G', 1400, 30, 5);");
            using (Mensagens mensagens = new Mensagens())
            {
                frmRelatorioFrota tela = Abrir(new frmRelatorioFrota());
                try
                {
                    ComboBox meses = Controle<ComboBox>(tela, "cbbMes");
                    meses.SelectedIndex = meses.Items.Count - 1;
                    string consumo = ImprimirRelatorioDaTela(tela, "relConsumoVeiculoFrota.frx");
                    Assert.Contains("CNS9801", consumo);
                    Assert.Matches(@"\b400([,.]0+)?\s", consumo);
                    Assert.Matches(@"13[,.]33", consumo);
                    Assert.Empty(mensagens.Lidas);
                }
                finally
                {
                    Executar("DELETE FROM Abastecimento WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9801");
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
