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
    /// O item do tributo valorado pela sua fórmula na arrecadação e o recadastramento do imóvel aprovado com as áreas
    /// colhidas aceitas.
    /// </summary>
    public partial class TRITests
    {
        [Fact]
        public void Arrecadacao_ItemValoradoPelaFormulaEGravado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (7401, '" + CNPJ + "', 'Contribuinte do Item', '52998224725')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo, ds_sigla) VALUES (7401, '" + CNPJ + "', 'Taxa de Ocupação', 'TO')");
                Executar("INSERT INTO Tributo_item (nu_cnpj, sq_tributo, sq_tributoitem, nm_item, nm_unidade, nm_segundaunidade, ds_formula, dt_ano, cd_banco, qt_diasvencimentodam, nu_aliquota) VALUES ('" + CNPJ + "', 7401, 1, 'Ocupação de calçada', 'm²', 'dias', '{U} * 2.5 + {S}', '" + ANO + "', '001', 10, 0)");
                frmCadArrecadacao tela = Abrir(new frmCadArrecadacao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "7401");
                    Digitar(Controle<DataList>(tela, "dlTributo"), "7401");
                    TabPage itens = Controle<TabPage>(tela, "tabItemTributo");
                    ((TabControl)itens.Parent).SelectedTab = itens;
                    Digitar(Controle<DataList>(tela, "dlTributoItem"), "1");
                    Controle<Control>(tela, "mskValorBase").Text = "10,00";
                    Controle<Control>(tela, "mskValorBaseSegundoItem").Text = "3,00";
                    Clicar(tela, "btnCalcularValor");
                    Assert.True("28,00" == Controle<Control>(tela, "mskValorItem").Text, string.Join(" | ", mensagens.Lidas));

                    Clicar(tela, "btnAdicionar");
                    Assert.Equal("28,00", Controle<Control>(tela, "txtValor").Text);
                    Controle<ComboBox>(tela, "cbbParcelas").Text = "01";
                    Clicar(tela, "btnGravar");
                    Application.OpenForms.Cast<Form>().Where(f => f is _ixvivex.Report.frmRelatorio).ToList().ForEach(f => f.Close());

                    DataTable item = Consulta("SELECT i.vl_item, i.vl_totalitem FROM Arrecadacao_item i JOIN Arrecadacao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.sq_arrecadacao = i.sq_arrecadacao WHERE a.nu_cnpj = '" + CNPJ + "' AND a.sq_contribuinte = 7401");
                    Assert.True(item.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(28m, Convert.ToDecimal(item.Rows[0]["vl_totalitem"]));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro") || m.Contains("fórmula"));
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
