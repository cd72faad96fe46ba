/*
 * Drives the collection-guide screen end to end. Choosing the test bank account must fill in the
 * bank and agency, and a revenue item is added and saved. The guide is then found again through
 * the search, reopened with its items, and deleted. Direct SQL first removes any earlier guides
 * for that account and inserts the account, revenue item and budget revenue the screen needs. Each
 * step is checked against both the controls and the database.
 */
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Report;
using Contabilis;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        /// <summary>
        /// Guia de recolhimento pela tela: a conta corrente escolhida preenche banco e agência, a receita vai ao grid,
        /// a guia é gravada com o item por fonte, achada de novo na consulta e excluída.
        /// </summary>
        [Fact]
        public void GuiaRecolhimento_GravadaAchadaEExcluida()
        {
            // The current state code is stamped on the revenue rows so they match the state the
            // screen filters by.
            string uf = frmPrincipal.sg_uf;
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Items are deleted through a join on their guide before the guides themselves,
            // because a guide's items are found only by its keys. The REPLACE statements leave
            // exactly one row for each seeded key, however many times the test runs.
            Executar("DELETE i FROM Item_guia_recolhimento i JOIN Guia_recolhimento g ON g.nu_cnpj = i.nu_cnpj AND g.dt_ano = i.dt_ano AND g.sq_guiarecolhimento = i.sq_guiarecolhimento WHERE g.nu_cnpj = '" + CNPJ + "' AND g.dt_ano = '" + ANO + "' AND g.nu_contacorrente = '71001-0';" +
                     "DELETE FROM Guia_recolhimento WHERE " + ug + " AND nu_contacorrente = '71001-0';" +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta, tp_conta) VALUES ('" + CNPJ + "', '001', '7100', '71001-0', 'Arrecadação Própria', '0');" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES ('" + CNPJ + "', '" + ANO + "', '11125001', 'IPTU', '1', '" + uf + "');" +
                     "REPLACE INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, nu_percexecucao) VALUES ('" + CNPJ + "', '" + ANO + "', '11125001', '" + uf + "', '1500000', 10000, 100)");
            frmCadRecolhimento tela = AbrirPeloBotao<frmCadRecolhimento>("btnGuiaRecolhimento_Click");
            try
            {
                using (Mensagens msg = new Mensagens())
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataRecolhimento", "14/04/" + ANO);
                    Texto(tela, "dlContaCorrente", "71001-0");
                    // Picking account 71001-0 must copy its bank and agency from Conta_corrente
                    // into the masked fields.
                    Assert.Equal("001", Controle<Control>(tela, "mskBanco").Text);
                    // Trimmed because the mask may pad the agency, while the row holds exactly
                    // 7100.
                    Assert.Equal("7100", Controle<Control>(tela, "mskAgencia").Text.Trim());
                    Texto(tela, "dlItemReceita", "11125001");
                    // Comma decimal: "250,00" is read as 250, which is the guide total checked
                    // after saving.
                    Texto(tela, "mskValorReceita", "250,00");
                    Clicar(tela, "btnAdicionar");
                    Clicar(tela, "btnGravar");
                    // Saving opens a report window, which is closed so it cannot stay on top of
                    // the next steps.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmRelatorio).ToList()) f.Close();
                    Assert.Equal(250m, Valor("SELECT vl_guia FROM Guia_recolhimento WHERE " + ug + " AND nu_contacorrente = '71001-0' AND cd_banco = '001' AND cd_agencia = '7100'"));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "71001-0");
                    Clicar(tela, "btnBuscar");
                    // Searching by the account number must find exactly the one guide just saved.
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // Gives the reopened guide time to load its items before the grid is read.
                    Processar(300);
                    Assert.Equal("11125001", Controle<DataGridView>(tela, "gvItensReceita").Rows[0].Cells["cd_itemReceita"].Value.ToString());

                    Clicar(tela, "btnExcluir");
                    // Deleting from the screen must leave no guide for this account.
                    Assert.Equal(0L, Valor("SELECT COUNT(*) FROM Guia_recolhimento WHERE " + ug + " AND nu_contacorrente = '71001-0'"));
                    // "rro" matches both capitalisations of the error word. No message may report
                    // an error or a missing required field.
                    Assert.Empty(msg.Lidas.Where(m => m.Contains("obrigat") || m.Contains("rro")));
                }
            }
            finally { Fechar(tela); }
        }
    }
}
