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
        [Fact]
        public void Pneu_CompradoParaOVeiculo_GravadoAchadoEImpresso()
        {
            VeiculoBasico(9301, "PNE9A01", "Saveiro");
            Executar(@"DELETE FROM Pneu WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo = 9301;
                       REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + @"', '22333444000172', 'Pneus do Agreste (teste)');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadPneu tela = Abrir(new frmCadPneu());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlVeiculo", "9301");
                    Assert.Equal("Saveiro", Controle<DataList>(tela, "dlVeiculo").SelectedText);
                    Texto(tela, "txtFabricante", "Pirelli");
                    Texto(tela, "txtModelo", "Chrono 205/70 R15");
                    Controle<ComboBox>(tela, "cbbEstado").SelectedIndex = 0;
                    Controle<NumericUpDown>(tela, "nudQuantidade").Value = 4;
                    Texto(tela, "mskValorPneu", "520,00");
                    Controle<NumericUpDown>(tela, "nudVidaUtil").Value = 60000;
                    Texto(tela, "mskDataCompra", "12/02/" + ANO);
                    Texto(tela, "dlFornecedor", "22333444000172");
                    Clicar(tela, "btnGravar");

                    DataTable pneu = Consulta("SELECT * FROM Pneu WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9301");
                    Assert.True(pneu.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("N", pneu.Rows[0]["tp_estado"]);
                    Assert.Equal(4, Convert.ToInt32(pneu.Rows[0]["qt_pneu"]));
                    Assert.Equal("22333444000172", pneu.Rows[0]["nu_cnpjcpffornecredor"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "PNE9A01");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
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
    }
}
