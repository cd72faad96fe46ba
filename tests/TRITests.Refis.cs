/*
 * Runs frmGerarRefis from its first page to the generating step for contributor 1131, using an
 * open arrecadação seeded by ArrecadacaoDoContribuinte, then reads the refis back from Refis and
 * Parcela_refis. Processar pauses after each click, longest after the last step and again after
 * closing the wizard.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using DevComponents.DotNetBar;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// O refis gerado pelo assistente (frmGerarRefis, como o Novo refis da ficha financeira o abre): a arrecadação em aberto
    /// do contribuinte marcada, o vencimento e as parcelas informados, Gerar grava o refis, o item e as parcelas.
    /// </summary>
    public partial class TRITests
    {
        [Fact]
        public void Refis_GeradoPeloAssistenteComAsParcelas()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                ArrecadacaoDoContribuinte(1131, 90m);
                Executar("INSERT INTO Tributo_item (nu_cnpj, sq_tributo, dt_ano, sq_tributoitem, cd_itemreceita) VALUES ('" + CNPJ + "', 1131, '2015', 1, '1131')");
                frmGerarRefis tela = Abrir(new frmGerarRefis { SqContribuinte = 1131, IncluirDividaAtiva = true });
                try
                {
                    // as páginas do assistente terminam onde a barra de botões começa (não ficam por baixo dela)
                    Assert.True(Campo<Panel>(tela, "panel11").Bottom <= Campo<Control>(tela, "pnBotes1").Top);
                    ButtonX proximo = Campo<ButtonX>(tela, "btnNext");
                    proximo.PerformClick();
                    Processar(800);
                    DataGridView grade = Campo<DataGridView>(tela, "chkListArrecadacao");
                    // Exactly one open arrecadação must be listed, and setting its first cell to
                    // true marks it.
                    Assert.Equal(1, grade.Rows.Count);
                    grade.Rows[0].Cells[0].Value = true;
                    proximo.PerformClick();
                    Processar(200);
                    // Sets a due date five days ahead and three installments. The click that
                    // follows is the one that writes the refis.
                    Campo<Control>(tela, "mskVencimento").Text = DateTime.Today.AddDays(5).ToString("dd/MM/yyyy");
                    Campo<NumericUpDown>(tela, "txtQuantParcela").Value = 3;
                    proximo.PerformClick();
                    Processar(1500);

                    // The key takes the year from frmPrincipal.anoCompetencia and the highest
                    // sq_refis whose item points to arrecadação 1131 of 2015. That way a refis
                    // left by an earlier run is not picked over the new one.
                    string chave = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + frmPrincipal.anoCompetencia + "' AND sq_refis = (SELECT MAX(i.sq_refis) FROM Item_refis i WHERE i.nu_cnpj = '" + CNPJ + "' AND i.sq_arrecadacao = 1131 AND i.dt_anoarrecadacao = '2015')";
                    DataTable refis = Consulta("SELECT sq_contribuinte, vl_valor FROM Refis WHERE " + chave);
                    Assert.True(1 == refis.Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(1131, Convert.ToInt32(refis.Rows[0]["sq_contribuinte"]));
                    DataTable parcelas = Consulta("SELECT SUM(vl_parcela) AS total, COUNT(*) AS qt FROM Parcela_refis WHERE " + chave);
                    Assert.Equal(3, Convert.ToInt32(parcelas.Rows[0]["qt"]));
                    // The three installments must add up exactly to the refis value, with no cent
                    // lost to rounding.
                    Assert.Equal(Convert.ToDecimal(refis.Rows[0]["vl_valor"]), Convert.ToDecimal(parcelas.Rows[0]["total"]));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Processar(1500);
                    Fechar(principal);
                }
            }
        }
    }
}
