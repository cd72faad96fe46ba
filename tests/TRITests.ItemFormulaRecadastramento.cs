/*
 * Covers two forms with seeded rows. The collection form works out an item's value from the tax
 * item's formula and saves it. The property re-registration form is approved so that the
 * field-measured areas replace the stored ones. Both tests seed with REPLACE INTO, so earlier rows
 * with the same keys are overwritten. Each test closes its screen and then the main window in
 * finally.
 */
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
        /// <summary>
        /// The formula "{U} * 2.5 + {S}" takes the first base (U) and the second base (S). With 10
        /// and 3 it gives 10 × 2.5 + 3 = 28.
        /// </summary>
        [Fact]
        public void Arrecadacao_ItemValoradoPelaFormulaEGravado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("REPLACE INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (7401, '" + CNPJ + "', 'Contribuinte do Item', '52998224725')");
                Executar("REPLACE INTO Tributo (sq_tributo, nu_cnpj, nm_tributo, ds_sigla) VALUES (7401, '" + CNPJ + "', 'Taxa de Ocupação', 'TO')");
                // The item has rate 0 and a formula. The nm_unidade and nm_segundaunidade columns
                // name the two bases that the formula reads.
                Executar("REPLACE INTO Tributo_item (nu_cnpj, sq_tributo, sq_tributoitem, nm_item, nm_unidade, nm_segundaunidade, ds_formula, dt_ano, cd_banco, qt_diasvencimentodam, nu_aliquota) VALUES ('" + CNPJ + "', 7401, 1, 'Ocupação de calçada', 'm²', 'dias', '{U} * 2.5 + {S}', '" + ANO + "', '001', 10, 0)");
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
                    // The result field is formatted with a comma decimal, so "28,00" is the
                    // expected 28.
                    Clicar(tela, "btnCalcularValor");
                    Assert.True("28,00" == Controle<Control>(tela, "mskValorItem").Text, string.Join(" | ", mensagens.Lidas));

                    // Adding the item carries its 28,00 into the collection total (txtValor).
                    Clicar(tela, "btnAdicionar");
                    Assert.Equal("28,00", Controle<Control>(tela, "txtValor").Text);
                    // "01" selects a single installment, so the whole 28.00 is saved as one item.
                    Controle<ComboBox>(tela, "cbbParcelas").Text = "01";
                    Clicar(tela, "btnGravar");
                    // Saving opens a report viewer, and it is closed here so it does not stay open
                    // after the test.
                    Application.OpenForms.Cast<Form>().Where(f => f is _ixvivex.Report.frmRelatorio).ToList().ForEach(f => f.Close());

                    DataTable item = Consulta("SELECT i.vl_item, i.vl_totalitem FROM Arrecadacao_item i JOIN Arrecadacao a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.sq_arrecadacao = i.sq_arrecadacao WHERE a.nu_cnpj = '" + CNPJ + "' AND a.sq_contribuinte = 7401");
                    Assert.True(item.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // vl_totalitem holds the formula value of 28.
                    Assert.Equal(28m, Convert.ToDecimal(item.Rows[0]["vl_totalitem"]));
                    // No message may start with "Erro" or mention "fórmula", which shows the
                    // formula was evaluated without complaint.
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro") || m.Contains("fórmula"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// The stored area has a 10 m front and no building. The collected area has a 12 m front
        /// and an 8 m building front. After approval, the property's only area must be the
        /// collected one.
        /// </summary>
        [Fact]
        public void RecadastramentoImovel_AprovadoComAsAreasColhidasAceitas()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("REPLACE INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (7402, '" + CNPJ + "', 'Dono do Lote', '15350946056')");
                // The re-registration contributor row points back to contributor 7402, and the
                // search by name finds it.
                Executar("REPLACE INTO Contribuinte_recadastramento (sq_contribuinterecadastramento, nu_cnpj, sq_agenterecadastramento, sq_contribuinte, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (7402, '" + CNPJ + "', 7402, 7402, 'Dono do Lote', '15350946056')");
                Executar("REPLACE INTO Agente_imobiliario (sq_agenteimobiliario, nu_cnpj, nm_agenteimobiliario) VALUES (7402, '" + CNPJ + "', 'Agente da Área')");
                Executar("REPLACE INTO Tipo_imovel (sq_tipoimovel, nu_cnpj, nm_tipoimovel) VALUES (74, '" + CNPJ + "', 'Residencial 74')");
                Executar("REPLACE INTO Imovel (sq_imovel, nu_cnpj, sq_contribuinte, sq_tipoimovel, nu_publico) VALUES (7402, '" + CNPJ + "', 7402, 74, '7402')");
                Executar("REPLACE INTO Area_imovel (nu_cnpj, sq_imovel, sq_areaimovel, nm_areaimovel, vl_frenteterreno, vl_fundoterreno, vl_ladoesquerdoterreno, vl_ladodireitoterreno) VALUES ('" + CNPJ + "', 7402, 1, 'Terreno antigo', 10, 10, 20, 20)");
                // The re-registration row links property 7402 to the agent and the contributor, so
                // returning it loads its area grid.
                Executar("REPLACE INTO Imovel_recadastramento (sq_imovelrecadastramento, nu_cnpj, sq_imovel, sq_agenteimobiliario, sq_contribuinte, sq_contribuinterecadastramento, sq_tipoimovel, nu_publico) VALUES (7402, '" + CNPJ + "', 7402, 7402, 7402, 7402, 74, '7402')");
                Executar("REPLACE INTO Area_imovel_recadastramento (nu_cnpj, sq_imovelrecadastramento, sq_areaimovelrecadastramento, nm_areaimovel, vl_frenteterreno, vl_fundoterreno, vl_ladoesquerdoterreno, vl_ladodireitoterreno, vl_frenteconstrucao, vl_fundoconstrucao, vl_ladoesquerdoconstrucao, vl_ladodireitoconstrucao) VALUES ('" + CNPJ + "', 7402, 1, 'Terreno medido', 12, 12, 30, 30, 8, 8, 10, 10)");
                frmCadImovelRecadastramento tela = Abrir(new frmCadImovelRecadastramento());
                try
                {
                    Controle<TextBox>(tela, "txtBuscar").Text = "Dono do Lote";
                    Clicar(tela, "btnBuscar");
                    DataGridView lista = Controle<DataGridView>(tela, "gridConsulta");
                    Assert.True(lista.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // CurrentCell is set to a visible cell, because a DataGridView does not accept
                    // an invisible cell as its current cell.
                    lista.CurrentCell = lista.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Clicar(tela, "btnRetornar");
                    Processar(1000);
                    Assert.True(Controle<DataGridView>(tela, "gridViewAreaRecadastramento").Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // aprovar marca as áreas colhidas como aceitas (o botão "Aceitar áreas do recadastramento")
                    Clicar(tela, "btnAprovar");
                    // The accept-areas button sits inside a ToolStrip, so it is found through
                    // Items.Find with child search. After approval it must be checked.
                    Assert.True(((ToolStripButton)Todos(tela).OfType<ToolStrip>().SelectMany(x => x.Items.Find("btnAceitarArea", true)).First()).Checked);
                    Clicar(tela, "btnGravar");
                    // The pause lets the save finish before Area_imovel is read.
                    Processar(700);

                    DataTable areas = Consulta("SELECT nm_areaimovel, vl_frenteterreno, vl_frenteconstrucao FROM Area_imovel WHERE nu_cnpj = '" + CNPJ + "' AND sq_imovel = 7402");
                    // A single row named "Terreno medido" shows the old area was replaced, not
                    // kept next to the new one.
                    Assert.True(areas.Rows.Count == 1 && areas.Rows[0]["nm_areaimovel"].ToString() == "Terreno medido", string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(8m, Convert.ToDecimal(areas.Rows[0]["vl_frenteconstrucao"]));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro") || m.StartsWith("Aviso"));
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
