using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Tesouraria da contabilidade (CTB1): as contas de retenção, a movimentação financeira entre contas bancárias e a
    /// sua anulação.
    /// </summary>
    public partial class CTBTests
    {
        #region Retenção

        [Fact]
        public void Retencao_IncluidaSobASuperior_EncontradaEExcluida()
        {
            string uf = frmPrincipal.sg_uf;
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            Executar("DELETE FROM Conta_contabil WHERE " + ug + " AND cd_contacontabil LIKE '21881%'; " +
                     "INSERT INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, cd_contasuperior, nu_sequencialtc, fl_recebelanc, sg_uf) VALUES " +
                     "('218810000', '" + CNPJ + "', '" + ANO + "', 'Consignações', '218800000', '92188', 'S', '" + uf + "'); " +
                     "REPLACE INTO Elenco_conta_tc (sg_uf, nu_sequencialtc, cd_contatc, nm_contatc, fl_recebelanc) VALUES ('" + uf + "', '92189', '21881', 'INSS Retido', 'S')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRetencao tela = AbrirPeloBotao<frmCadRetencao>("btnRetencao_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "INSS Retido de Prestadores");
                    Texto(tela, "mskContaSuperior", "218810000");
                    Assert.Equal("Consignações", Controle<Label>(tela, "lblContaSuperior").Text);
                    Texto(tela, "mskCodigoTC", "92189");
                    Assert.Equal("INSS Retido", Controle<Label>(tela, "lbCodigoTC").Text);
                    Controle<ComboBox>(tela, "cbxPerguntaIRRF_ISS").SelectedIndex = 0;
                    Texto(tela, "mskCnpjRetencao", "29979036000140");
                    Clicar(tela, "btnGravar");

                    DataTable conta = Consulta("SELECT * FROM Conta_contabil WHERE " + ug + " AND cd_contasuperior = '218810000'");
                    Assert.True(conta.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("218810100", conta.Rows[0]["cd_contacontabil"]);
                    Assert.Equal("29979036000140", conta.Rows[0]["nu_cnpjretencao"]);
                    Assert.Equal("N", Valor("SELECT fl_recebelanc FROM Conta_contabil WHERE " + ug + " AND cd_contacontabil = '218810000'"));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "INSS Retido de");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("INSS Retido de Prestadores" == Controle<TextBox>(tela, "txtNome").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Consignações", Controle<Label>(tela, "lblContaSuperior").Text);

                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Conta_contabil WHERE " + ug + " AND cd_contacontabil = '218810100'"));
                    Assert.Equal("S", Valor("SELECT fl_recebelanc FROM Conta_contabil WHERE " + ug + " AND cd_contacontabil = '218810000'"));
                }
                finally { Fechar(tela); }
            }
        }

        #endregion
    }
}
