/*
 * Checks the monthly incorporation window against the database. It clears the five incorporation
 * tables for the test CNPJ and year and makes sure the action, revenue item and expense item it
 * needs exist. It then enters one revenue, one expense and one liquidation event, saves, reads
 * each table back, reopens the record through the search and deletes it. The string chave is the
 * one WHERE clause shared by every cleanup and every check, so they all look at the same CNPJ and
 * year. The button steps must run in this order, since each one acts on the state the previous one
 * left in the window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class GERTests
    {
        /// <summary>
        /// A incorporação de março da unidade 090101 (contas feitas fora do programa), aberta como o botão Consolidação a
        /// abre (unidade gestora sem UG superior e que não é do tipo 005): uma receita e uma despesa com o seu evento de
        /// liquidação gravadas, achadas de novo na consulta com os valores e a unidade, e excluídas com tudo o que lançaram.
        /// </summary>
        [Fact]
        public void Incorporacao_ReceitaEDespesaDoMes_GravadaAchadaEExcluida()
        {
            EstruturaBasica();
            // Shared filter. Each DELETE and SELECT below adds it, so nothing outside this CNPJ
            // and year is touched or counted.
            string chave = " WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // INSERT IGNORE keeps an existing row with the same key as it is. Reruns therefore do
            // not fail on duplicates, and codes 2877, 19990177 and 33903977 are still sure to
            // exist for the lookups typed later.
            Executar("DELETE FROM Incorporacao" + chave + "; DELETE FROM Receita_incorporacao" + chave + "; DELETE FROM Item_receita_incorporacao" + chave +
                     "; DELETE FROM Despesa_incorporacao" + chave + "; DELETE FROM Evento_liquidacao_incorporacao" + chave + ";" +
                     "INSERT IGNORE INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria) VALUES ('" + CNPJ + "', '" + ANO + "', '2877', 'Manutenção da Câmara', '090001', '090101');" +
                     "INSERT IGNORE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita) VALUES ('" + CNPJ + "', '" + ANO + "', '19990177', 'Outras Receitas da Câmara');" +
                     "INSERT IGNORE INTO Item_despesa (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa) VALUES ('" + CNPJ + "', '" + ANO + "', '33903977', 'Material da Câmara');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // This is a precondition, not the feature under test. The window is meant to be
                // opened as the Consolidation button opens it, for a managing unit with no
                // superior unit and a type other than 005, so the test stops here if the setup
                // left other values.
                Assert.True(string.IsNullOrWhiteSpace(frmPrincipal.nu_cnpjSuperior) && frmPrincipal.tp_UnidGestora != "005");
                frmCadIncorporacao tela = Abrir(new frmCadIncorporacao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    // Index 2 of the month list is the third month. That is why dt_anomes is later
                    // expected to be the year followed by 03.
                    Controle<ComboBox>(tela, "cboMes").SelectedIndex = 2;
                    Texto(tela, "mskData", "31/03/" + ANO);
                    Texto(tela, "dlOrgao", "090001");
                    Texto(tela, "dlUnidade", "090101");
                    // SelectedText proves that code 090101 resolved to a unit name before any item
                    // is added.
                    Assert.Equal("Departamento de Material", Controle<DataList>(tela, "dlUnidade").SelectedText);
                    Texto(tela, "dlItemReceita", "19990177");
                    // The amount is typed in Brazilian format, so 1.500,00 is expected back as
                    // 1500.
                    Texto(tela, "mskValorReceita", "1.500,00");
                    Clicar(tela, "btnAdicionarReceita");
                    // The expense fields are on another tab page, so that page is selected before
                    // they are filled.
                    Controle<TabControl>(tela, "tabItens").SelectedTab = Controle<TabPage>(tela, "tabDespesa");
                    Texto(tela, "dlAcao", "2877");
                    Texto(tela, "dlItemDespesa", "33903977");
                    Texto(tela, "txtFonte", "1500");
                    // Committed 800,00, liquidated 700,00 and paid 600,00 are kept apart so that
                    // each stored column can be told from the others.
                    Texto(tela, "mskEmpenhado", "800,00");
                    Texto(tela, "mskLiquidado", "700,00");
                    Texto(tela, "mskPago", "600,00");
                    Clicar(tela, "btnAdicionarDespesa");
                    // The event is added after its expense and carries the same 700,00 as the
                    // liquidated amount.
                    Texto(tela, "txtEvento", "10");
                    Texto(tela, "txtSubEvento", "1");
                    Texto(tela, "mskValorEvento", "700,00");
                    Clicar(tela, "btnAdicionarEvento");
                    Clicar(tela, "btnGravar");

                    DataTable despesa = Consulta("SELECT * FROM Despesa_incorporacao" + chave);
                    // Exactly one expense row must exist. The failure text shows the collected
                    // messages if the save was refused.
                    Assert.True(despesa.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // Committed 800,00 comes back as 800, and the expense keeps unit 090101 from
                    // the first tab.
                    Assert.Equal(800m, Convert.ToDecimal(despesa.Rows[0]["vl_empenhado"]));
                    Assert.Equal("090101", despesa.Rows[0]["cd_unidorcamentaria"]);
                    Assert.Equal(1500m, Convert.ToDecimal(Valor("SELECT vl_receita FROM Receita_incorporacao" + chave)));
                    Assert.Equal(700m, Convert.ToDecimal(Valor("SELECT vl_evento FROM Evento_liquidacao_incorporacao" + chave)));
                    Assert.Equal(ANO + "03", Valor("SELECT dt_anomes FROM Incorporacao" + chave));

                    // An empty search must list exactly one incorporation, because the cleanup
                    // left only the one saved here for this CNPJ and year.
                    Clicar(tela, "btnConsultar");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // After Retornar, the unit name and the revenue and event grids show that the
                    // whole record was reloaded, not just its header.
                    Assert.Equal("Departamento de Material", Controle<DataList>(tela, "dlUnidade").SelectedText);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridReceita").Rows.Count);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridEvento").Rows.Count);

                    // Excluir must remove the header, the expense and its event. A null from Valor
                    // means the query found no row.
                    Clicar(tela, "btnExcluir");
                    Assert.Null(Valor("SELECT 1 FROM Incorporacao" + chave));
                    Assert.Null(Valor("SELECT 1 FROM Despesa_incorporacao" + chave));
                    Assert.Null(Valor("SELECT 1 FROM Evento_liquidacao_incorporacao" + chave));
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
