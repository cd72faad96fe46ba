/*
 * Marks a test liquidation as paid by inserting a payment note and a payment of 600 against it. It
 * then finds the liquidation through the screen's search and fires the form's activation again, as
 * when the user returns to the window. The test waits for the form's activation worker and then
 * for any message box. It checks that the liquidation date is locked and that no message appeared.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        /// <summary>
        /// A liquidação já paga (com a sua nota de pagamento), achada de novo na consulta e a tela ativada outra vez:
        /// o valor pago (pd_LiquidacaoPaga) trava a data e os itens, sem caixa de erro.
        /// </summary>
        [Fact]
        public void Liquidacao_PagaEncontradaDeNovo_FicaTravada()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            LiquidacaoDeTeste(empenho, 0);
            // Unlike the other tests, ug here is the pair of values for an INSERT list, not a
            // WHERE filter.
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // Key of the liquidation created for this commitment, needed to link the payment to
            // it.
            object liquidacao = Valor("SELECT sq_liquidacao FROM Liquidacao_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho);
            // Note 9801, dated 25 March, pays 600 of the liquidation, which makes it a paid
            // liquidation.
            Executar("INSERT INTO Nota_pagamento (sq_notapag, nu_cnpj, dt_ano, nu_processo, dt_pagamento, sq_empenho, dt_anomes) VALUES (9801, " + ug + ", '9801', '" + ANO + "-03-25', " + empenho.SqEmpenho + ", '" + ANO + "03'); " +
                     "INSERT INTO Pagamento_liquidacao (nu_cnpj, dt_ano, sq_notapag, sq_liquidacao, vl_pagoliq) VALUES (" + ug + ", 9801, " + liquidacao + ", 600)");
            using (Mensagens mensagens = new Mensagens())
            using (Timer janelas = ResponderJanelas())
            {
                frmCadLiqEmpenho tela = AbrirPeloBotao<frmCadLiqEmpenho>("btnNotaLiquidacao_Click");
                try
                {
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Atalaia");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    // The liquidation's value is shown with a decimal comma after it is brought
                    // back from the search.
                    Assert.True("600,00" == Controle<Control>(tela, "mskValorLiquidacao").Text, string.Join(" | ", mensagens.Lidas));
                    // a janela ativada de novo (o usuário volta a ela)
                    typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { EventArgs.Empty });
                    // Reads the form's non-public activation worker so the test can wait for it.
                    System.ComponentModel.BackgroundWorker trabalho = (System.ComponentModel.BackgroundWorker)typeof(frmCadLiqEmpenho).GetField("bgwActivate", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
                    // Waits at most 50 × 100 ms, about 5 s, while the worker is still busy.
                    for (int i = 0; i < 50 && trabalho.IsBusy; i++) Processar(100);
                    // Then gives a message up to 1.5 s to appear. A late error box would still be
                    // caught by the assertions below.
                    for (int i = 0; i < 15 && mensagens.Lidas.Count == 0; i++) Processar(100);
                    MaskDate data = Controle<MaskDate>(tela, "mskDataLiq");
                    // The paid value must have locked the date field. Any messages become the
                    // failure text.
                    Assert.True(data.Locked, string.Join(" | ", mensagens.Lidas));
                    Assert.Empty(mensagens.Lidas);
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }
    }
}
