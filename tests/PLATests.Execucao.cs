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
    /// <summary>
    /// Planejamento, execução e rotinas do orçamento: bloqueio de dotação, abertura do exercício, importações, análises
    /// e os cadastros que faltavam.
    /// </summary>
    public partial class PLATests
    {
        /// <summary>
        /// Bloqueio de dotação: 800,00 da dotação de 1.000,00 da ação 2911 são bloqueados e o saldo cai a 200,00; um
        /// segundo bloqueio maior que o saldo é recusado; achado de novo e excluído, o saldo volta a 1.000,00.
        /// </summary>
        [Fact]
        public void BloqueioDotacao_BloqueioBaixaOSaldoERecusaOQuePassaDele()
        {
            PrepararCredito();
            Executar("DELETE FROM Bloqueio_dotacao WHERE cd_acao = '2911' OR nu_bloqueio IN (5501, 5502)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmBloqueioDotacao tela = Abrir(new frmBloqueioDotacao());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskBloqueio").Text = "5501";
                Controle<Control>(tela, "mskData").Text = DiaUtilDezembro(3);
                Digitar(tela, "dlAcao", "2911");
                Assert.Equal("29000", Controle<MaskedTextBox>(tela, "mskOrgao").Text.Trim());
                Digitar(tela, "dlElemento", "33903900");
                Digitar(tela, "dlFonte", "1500000");
                Assert.Equal("1.000,00", Controle<Control>(tela, "mskSaldoDotacao").Text);
                Controle<Control>(tela, "mskValor").Text = "800,00";
                Controle<TextBox>(tela, "txtMotivo").Text = "Contingenciamento";
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(200m == SaldoDotacao("2911", "33903900", "1500000"), string.Join(" / ", avisos));

                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskBloqueio").Text = "5502";
                Controle<Control>(tela, "mskData").Text = DiaUtilDezembro(3);
                Digitar(tela, "dlAcao", "2911");
                Digitar(tela, "dlElemento", "33903900");
                Digitar(tela, "dlFonte", "1500000");
                Assert.Equal("200,00", Controle<Control>(tela, "mskSaldoDotacao").Text);
                Controle<Control>(tela, "mskValor").Text = "300,00";
                avisos = Clicar(tela, "btnGravar");
                Assert.Contains(avisos, a => a.Contains("maior que o saldo"));
                Assert.Equal(0, Consultar("SELECT 1 FROM Bloqueio_dotacao WHERE nu_cnpj = '" + CNPJ + "' AND nu_bloqueio = 5502").Rows.Count);
                Clicar(tela, "btnCancelar");

                Buscar(tela, "Contingenciamento");
                Retornar(tela);
                Assert.Equal("5501", Controle<MaskedTextBox>(tela, "mskBloqueio").Text.Trim());
                Assert.Equal("800,00", Controle<Control>(tela, "mskValor").Text);
                Assert.Equal("1500000", Controle<DataList>(tela, "dlFonte").SelectedValue);
                avisos = Clicar(tela, "btnExcluir");
                Assert.True(1000m == SaldoDotacao("2911", "33903900", "1500000"), string.Join(" / ", avisos));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar("DELETE FROM Bloqueio_dotacao WHERE cd_acao = '2911'");
                LimparCredito();
            }
        }
    }
}
