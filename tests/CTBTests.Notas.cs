/*
 * Turns a printed-note template into plain text. NotaImpressa loads the template, fills it with
 * the DataSet its data source returns for the screen's keys, adds the title and exercise
 * parameters, prepares the pages and joins their text. The test seeds two credit-receivable
 * records, parcels for one of them, and two prior-year payable records. It then prints each note
 * for key 9701 and checks that the 9702 decoy is absent, so each note has to filter by the key it
 * is given.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using _ixvivex.Report;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Notas impressas dos registros salvos de telas da contabilidade (64_notas_contabilidade.sql): o modelo lido pela
    /// sua fonte de dados, com as chaves que a tela passa, para um registro gravado no banco.
    /// </summary>
    public partial class CTBTests
    {
        /// <summary>
        /// O modelo preenchido pela sua fonte com as chaves da tela, e o texto das páginas.
        /// </summary>
        private static string NotaImpressa(string modelo, Hashtable chaves, string titulo)
        {
            Relatorio rel = new Relatorio(modelo);
            // The data comes from the source tied to this template for these keys, and is
            // registered on the report before parameters are added and before the pages are
            // prepared.
            DataSet ds = Relatorio.getSource(chaves, modelo);
            rel.RegistrarDados(ds);
            Hashtable ht = new Hashtable();
            // The title passed here is the text the test later finds in the note, as in the check
            // for 'Nota de Crédito a Receber'.
            ht["@Titulo"] = titulo;
            ht["@Exercicio"] = ANO;
            rel.AddParametro(ht);
            // Runs only after data and parameters are set, so the prepared pages are laid out with
            // both.
            rel.ReportSource.Prepare();
            // Pages are enumerated as plain objects and their Text property is read by reflection.
            // Joining with newlines means an expected line split across two pages would not be
            // found.
            return string.Join("\n", rel.ReportSource.PreparedPages.Cast<object>().Select(p => (string)p.GetType().GetProperty("Text").GetValue(p)));
        }

        /// <summary>
        /// A nota de crédito a receber mostra o crédito, o devedor e cada parcela; a de contas a pagar de exercício
        /// anterior, o credor, a conta e o valor; cada uma só o registro pedido.
        /// </summary>
        [Fact]
        public void NotasDoCreditoAReceberEDaContaAPagarAnterior_MostramORegistroGravado()
        {
            // Rows 9701 and 9702 are deleted before the INSERTs so leftovers from an unfinished
            // run cannot collide with them. The creditor is upserted, so its name is always the
            // one asserted later.
            Executar("DELETE FROM Credito_areceber WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_creditoareceber IN (9701, 9702); " +
                     "DELETE FROM Item_credito_areceber WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_creditoareceber = 9701; " +
                     "DELETE FROM Contas_apagar_anterior WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_contasapagar IN (9701, 9702); " +
                     "INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '44555666000177', 'Locadora Siriri Ltda') ON DUPLICATE KEY UPDATE nm_fornecredor = VALUES(nm_fornecredor)");
            // Record 9702 shares the creditor but has other text, so its absence proves the
            // filter. The two parcels of 750 add up to the 1500 contract.
            Executar("INSERT INTO Credito_areceber (sq_creditoareceber, dt_ano, nu_cnpj, nu_contrato, dt_contrato, vl_contrato, nu_cnpjcpffornecredor, ds_historico, dt_lancamento, dt_anomes) VALUES " +
                     "(9701, '" + ANO + "', '" + CNPJ + "', '12/" + ANO + "', '" + ANO + "-02-10', 1500, '44555666000177', 'Aluguel do galpão', '" + ANO + "-02-10', '" + ANO + "02'), " +
                     "(9702, '" + ANO + "', '" + CNPJ + "', '13/" + ANO + "', '" + ANO + "-02-11', 800, '44555666000177', 'Outro crédito', '" + ANO + "-02-11', '" + ANO + "02'); " +
                     "INSERT INTO Item_credito_areceber (nu_cnpj, dt_ano, sq_creditoareceber, sq_itemcreditoareceber, nu_parcela, nu_documento, vl_documento, dt_vencimento) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 9701, 1, 1, 'DAM-771', 750, '" + ANO + "-03-10'), ('" + CNPJ + "', '" + ANO + "', 9701, 2, 2, 'DAM-772', 750, '" + ANO + "-04-10'); " +
                     "INSERT INTO Contas_apagar_anterior (sq_contasapagar, nu_cnpj, dt_ano, dt_emissao, nu_cnpjcpffornecredor, ds_historico, vl_contasapagar) VALUES " +
                     "(9701, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-01-15', '44555666000177', 'Locação de dezembro', 2345.67), " +
                     "(9702, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-01-16', '44555666000177', 'Outra conta', 10)");

            Hashtable credito = new Hashtable();
            credito["nu_cnpj"] = CNPJ; credito["dt_ano"] = ANO; credito["sq_CreditoAreceber"] = "9701";
            string nota = NotaImpressa("relNotaCreditoAreceber.frx", credito, "Nota de Crédito a Receber");
            Assert.Contains("Nota de Crédito a Receber", nota);
            // Values are expected in pt-BR form: 1500 prints as '1.500,00' and the contract date
            // as day/month/year.
            Assert.Contains("Contrato 12/" + ANO + " de 10/02/" + ANO + "   Valor: 1.500,00", nota);
            Assert.Contains("Locadora Siriri Ltda", nota);
            Assert.Contains("Parcela 1   Documento DAM-771   Vencimento 10/03/" + ANO, nota);
            Assert.Contains("Parcela 2   Documento DAM-772   Vencimento 10/04/" + ANO, nota);
            Assert.DoesNotContain("Outro crédito", nota);

            Hashtable conta = new Hashtable();
            conta["nu_cnpj"] = CNPJ; conta["dt_ano"] = ANO; conta["sq_contasapagar"] = "9701";
            nota = NotaImpressa("relNotaContasApagarExercAnterior.frx", conta, "Nota Contas a Pagar Exercicio Anterior");
            Assert.Contains("Conta a pagar Nº 9701 de 15/01/" + ANO, nota);
            Assert.Contains("Credor: 44555666000177 Locadora Siriri Ltda", nota);
            Assert.Contains("Histórico: Locação de dezembro", nota);
            // 2345.67 is expected as '2.345,67', with a dot for thousands and a comma for
            // decimals.
            Assert.Contains("2.345,67", nota);
            Assert.DoesNotContain("Outra conta", nota);
        }
    }
}
