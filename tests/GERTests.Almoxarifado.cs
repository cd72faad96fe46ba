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
    /// Almoxarifado: os cadastros, a requisição (feita, aprovada, baixada e estornada), as transferências entre
    /// almoxarifados e o fechamento do mês com o mapa do estoque, pelas telas como a janela principal as abre.
    /// </summary>
    public partial class GERTests
    {
        [Fact]
        public void Almoxarifado_IncluidoAlteradoImpressoEExcluido()
        {
            Executar("DELETE FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado LIKE 'Depósito teste%'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAlmoxarifado tela = Abrir(new frmCadAlmoxarifado());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "Depósito teste da merenda");
                    Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 1;
                    Clicar(tela, "btnGravar");
                    DataTable almox = Consulta("SELECT * FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado = 'Depósito teste da merenda'");
                    Assert.True(almox.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("M", almox.Rows[0]["tp_almoxarifado"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Depósito teste");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Merenda Escolar", Controle<ComboBox>(tela, "cbbTipo").Text);
                    Texto(tela, "txtNome", "Depósito teste central");
                    Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 0;
                    Clicar(tela, "btnGravar");
                    almox = Consulta("SELECT * FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado LIKE 'Depósito teste%'");
                    Assert.Equal("Depósito teste central", almox.Rows.Cast<DataRow>().Single()["nm_almoxarifado"]);
                    Assert.Equal(DBNull.Value, almox.Rows[0]["tp_almoxarifado"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Depósito teste");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Listagem dos Almoxarifados", relatorio);
                    Assert.Contains("Depósito teste central", relatorio);
                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado LIKE 'Depósito teste%'")));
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
