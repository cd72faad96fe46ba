/*
 * Exercises the bank document compensation screen with no seeded data. A cheque is entered and
 * saved, found again by its number, given a compensation date and saved a second time.
 * Documento_compensado is read only after the second save, so one query checks the typed amount
 * and the compensation date together.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>A compensação de um documento bancário: o cheque da conta gravado, achado e compensado na data do banco.</summary>
    public partial class TRITests
    {
        [Fact]
        public void Compensacao_DocumentoGravadoAchadoECompensado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCompensacao tela = Abrir(new frmCompensacao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtBanco").Text = "001";
                    Controle<TextBox>(tela, "txtAgencia").Text = "1234";
                    Controle<TextBox>(tela, "txtConta").Text = "98765";
                    Controle<TextBox>(tela, "txtTipoDocumento").Text = "CHQ";
                    Controle<TextBox>(tela, "txtDocumento").Text = "850001";
                    // The document is dated 05/02 and is compensated further down on 07/02 of the
                    // same year.
                    Controle<TextBox>(tela, "txtDataDocumento").Text = "05/02/" + ANO;
                    Controle<TextBox>(tela, "txtValor").Text = "1.234,56";
                    Clicar(tela, "btnGravar");

                    ProcurarERetornar(tela, "850001");
                    // The reloaded value comes back in the same comma-decimal text that was typed.
                    Assert.Equal("1.234,56", Controle<TextBox>(tela, "txtValor").Text);
                    Controle<TextBox>(tela, "txtDataCompensacao").Text = "07/02/" + ANO;
                    Clicar(tela, "btnGravar");

                    DataTable documento = Consulta("SELECT vl_documento, dt_compensacao FROM Documento_compensado WHERE nu_cnpj = '" + CNPJ + "' AND nu_documento = '850001'");
                    Assert.True(documento.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(1234.56m, Convert.ToDecimal(documento.Rows[0]["vl_documento"]));
                    // ANO must parse as an integer year. The stored compensation date must be 7
                    // February of that year.
                    Assert.Equal(new DateTime(int.Parse(ANO), 2, 7), (DateTime)documento.Rows[0]["dt_compensacao"]);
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
