using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        #region Reforço de empenho

        [Fact]
        public void ReforcoEmpenho_GravadoSomaAoEmpenhoEEncontradoNaConsulta()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadReforcoEmpenho tela = AbrirPeloBotao<frmCadReforcoEmpenho>("btnReforcoEmpenho_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataReforco", "16/03/" + ANO);
                    Texto(tela, "dlEmpenho", empenho.NuEmpenho);
                    Sair(tela, "dlEmpenho", "mskValor");
                    Assert.True("1.000,00" == Controle<Control>(tela, "mskValorSaldoEmp").Text, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "mskValor", "250,00");
                    Texto(tela, "txtMotivo", "Reajuste contratual do papel 9725");
                    Clicar(tela, "btnGravar");

                    DataTable reforco = Consulta("SELECT * FROM Reforco_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho);
                    Assert.True(reforco.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(250m, reforco.Rows[0]["vl_reforco"]);
                    Assert.Equal(8750m, Convert.ToDecimal(Valor("SELECT ix_saldoDotacao('" + CNPJ + "', '" + ANO + "', '2981', '33903000', '1500000', NULL, NULL)")));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "papel 9725");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("1.250,00" == Controle<Control>(tela, "mskValorSaldoEmp").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Reajuste contratual do papel 9725", Controle<TextBox>(tela, "txtMotivo").Text);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridReforco").Rows.Count);
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        #endregion
    }
}
