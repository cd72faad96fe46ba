/*
 * Drives accounting forms end to end, each opened from the main window through a button handler
 * name, and checks the result on screen and in the database. Tests build their data with helpers
 * or seed it with SQL under fixed sequence numbers (9727, 9729), fill and click controls by name,
 * and assert on control text, grid rows or form fields. The strings in mensagens.Lidas are joined
 * into the assertion text, so a failing check shows them. Cleanup sits in finally blocks, closing
 * the form before removing the seeded rows, so a failed assertion still runs it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        #region Reforço de empenho

        /// <summary>
        /// Saves a reforço of 250,00 on the test empenho and expects it in the table, in the
        /// dotação balance and, after a text search, back on the screen.
        /// </summary>
        [Fact]
        public void ReforcoEmpenho_GravadoSomaAoEmpenhoEEncontradoNaConsulta()
        {
            // The argument 3 matches the March date typed as the reforço date below.
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadReforcoEmpenho tela = AbrirPeloBotao<frmCadReforcoEmpenho>("btnReforcoEmpenho_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataReforco", "16/03/" + ANO);
                    Texto(tela, "dlEmpenho", empenho.NuEmpenho);
                    // The 1.000,00 balance check relies on focus leaving dlEmpenho for mskValor,
                    // so it has to come after this move and before the value is typed.
                    Sair(tela, "dlEmpenho", "mskValor");
                    Assert.True("1.000,00" == Controle<Control>(tela, "mskValorSaldoEmp").Text, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "mskValor", "250,00");
                    Texto(tela, "txtMotivo", "Reajuste contratual do papel 9725");
                    Clicar(tela, "btnGravar");

                    // The filter is unit, year and the empenho's sequence, so exactly one row
                    // means one reforço was written for this empenho.
                    DataTable reforco = Consulta("SELECT * FROM Reforco_empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_empenho = " + empenho.SqEmpenho);
                    Assert.True(reforco.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // 250m is compared as a boxed object, so the column must come back as decimal;
                    // a double holding the same value would not be equal.
                    Assert.Equal(250m, reforco.Rows[0]["vl_reforco"]);
                    // The dotação balance for these fixed codes must be 8750 once the reforço is
                    // stored.
                    Assert.Equal(8750m, Convert.ToDecimal(Valor("SELECT ix_saldoDotacao('" + CNPJ + "', '" + ANO + "', '2981', '33903000', '1500000', NULL, NULL)")));

                    Clicar(tela, "btnConsultar");
                    // The search text is part of the motive saved above.
                    Texto(tela, "txtBuscar", "papel 9725");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    // Returning loads the found reforço into the form: the empenho balance now
                    // reads 1.250,00 (1.000,00 plus the 250,00), and the motive and a single
                    // reforço grid row come back with it.
                    Clicar(tela, "btnRetornar");
                    Assert.True("1.250,00" == Controle<Control>(tela, "mskValorSaldoEmp").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Reajuste contratual do papel 9725", Controle<TextBox>(tela, "txtMotivo").Text);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridReforco").Rows.Count);
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        #endregion
            #region Crédito a receber

        [Fact]
        public void CreditoAReceber_EncontradoNaConsultaVoltaComAsParcelasEORecebido()
        {
            // WHERE fragment for unit and year, reused by every seed and cleanup statement below.
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Leftover rows for credit 9727 are deleted first, so a rerun starts empty. REPLACE
            // overwrites the creditor, account and revenue item rows when their keys already
            // exist. The credit is 1500 in two parcels of 750 (750 + 750 = 1500), due in March and
            // April. The March parcel gets a baixa of 750 dated the day before it falls due, keyed
            // MAX + 1 over this unit's baixas, or 1 through IFNULL when there are none.
            Executar("DELETE FROM Credito_areceber WHERE " + ug + " AND sq_creditoareceber = 9727; DELETE FROM Item_credito_areceber WHERE " + ug + " AND sq_creditoareceber = 9727; " +
                     "DELETE FROM Baixa_credito_areceber WHERE nu_cnpj = '" + CNPJ + "' AND sq_creditoareceber = 9727; " +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '44555666000277', 'Cerâmica Tobias Barreto Ltda'); " +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta) VALUES ('" + CNPJ + "', '001', '9727', '97270', 'Arrecadação da olaria'); " +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc) VALUES ('" + CNPJ + "', '" + ANO + "', '13109727', 'Arrendamento da olaria', 'S'); " +
                     "INSERT INTO Credito_areceber (sq_creditoareceber, dt_ano, nu_cnpj, nu_contrato, dt_contrato, vl_contrato, nu_cnpjcpffornecredor, ds_historico, dt_lancamento, dt_anomes) VALUES " +
                     "(9727, '" + ANO + "', '" + CNPJ + "', '27/" + ANO + "', '" + ANO + "-02-10', 1500, '44555666000277', 'Arrendamento da olaria 9727', '" + ANO + "-02-10', '" + ANO + "02'); " +
                     "INSERT INTO Item_credito_areceber (nu_cnpj, dt_ano, sq_creditoareceber, sq_itemcreditoareceber, nu_parcela, nu_documento, vl_documento, dt_vencimento) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 9727, 1, 1, 'DAM-9727', 750, '" + ANO + "-03-10'), ('" + CNPJ + "', '" + ANO + "', 9727, 2, 2, 'DAM-9728', 750, '" + ANO + "-04-10'); " +
                     "INSERT INTO Baixa_credito_areceber (sq_baixacredito, nu_cnpj, dt_ano, dt_anocreditoareceber, sq_creditoareceber, sq_itemcreditoareceber, dt_recebimento, vl_baixa, dt_anomes) " +
                     "SELECT IFNULL(MAX(b.sq_baixacredito), 0) + 1, '" + CNPJ + "', '" + ANO + "', '" + ANO + "', 9727, 1, '" + ANO + "-03-09', 750, '" + ANO + "03' FROM Baixa_credito_areceber b WHERE b." + ug);
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    frmCadCreditoAreceber tela = AbrirPeloBotao<frmCadCreditoAreceber>("btnCreditoAreceber_Click");
                    try
                    {
                        Clicar(tela, "btnConsultar");
                        Texto(tela, "txtBuscar", "olaria 9727");
                        Clicar(tela, "btnBuscar");
                        // The seeded history contains olaria 9727, so the search must find exactly
                        // this credit.
                        Assert.True(1 == Controle<DataGridView>(tela, "gridConsulta").Rows.Count, string.Join(" | ", mensagens.Lidas));
                        Clicar(tela, "btnRetornar");
                        Assert.True("27/" + ANO == Controle<TextBox>(tela, "txtNumContrato").Text, string.Join(" | ", mensagens.Lidas));
                        // Parcels are read from the form's DtItens field rather than from the
                        // grid.
                        DataTable parcelas = Campo<DataTable>(tela, "DtItens");
                        Assert.Equal(2, parcelas.Rows.Count);
                        // Fails on any visible bound column whose header still equals its data
                        // property name, the sign that no header text was set.
                        foreach (DevComponents.DotNetBar.SuperGrid.GridColumn coluna in Controle<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(tela, "sgItens").PrimaryGrid.Columns)
                            Assert.False(coluna.Visible && coluna.DataPropertyName != "" && coluna.HeaderText == coluna.DataPropertyName, "parcelas sem cabeçalho: " + coluna.DataPropertyName);
                        Assert.Equal("DAM-9728", parcelas.Rows[1]["nu_documento"]);
                        // Row 0 is the March parcel, whose single baixa of 750 must show as
                        // received; Convert.ToDecimal keeps the check independent of the column's
                        // numeric type.
                        Assert.Equal(750m, Convert.ToDecimal(parcelas.Rows[0]["vl_recebido"]));
                        // One receipt row and a true isRecebido both follow from the single seeded
                        // baixa.
                        Assert.Equal(1, Campo<DataTable>(tela, "DtItensRecebimento").Rows.Count);
                        Assert.True(Campo<bool>(tela, "isRecebido"));

                        // Adds a third parcel of 250,00 with the seeded account 97270 and revenue
                        // item, then saves; with parcels 1 and 2 already stored it must come out
                        // as nu_parcela 3.
                        Texto(tela, "dlContaCorrente", "97270");
                        Texto(tela, "dlItemReceita", "13109727");
                        Texto(tela, "txtValorDocumento", "250,00");
                        Texto(tela, "mskDataVencimento", "10/05/" + ANO);
                        Clicar(tela, "btnAdicionar");
                        Clicar(tela, "btnGravar");
                        // Bank and agency are not typed, so they must come from the chosen account
                        // 97270.
                        DataTable nova = Consulta("SELECT cd_banco, cd_agencia, cd_itemreceita FROM Item_credito_areceber WHERE " + ug + " AND sq_creditoareceber = 9727 AND nu_parcela = 3");
                        Assert.True(1 == nova.Rows.Count, string.Join(" | ", mensagens.Lidas));
                        // ItemArray keeps the SELECT column order, so the joined text reads banco,
                        // agência, item de receita: 001 9727 13109727.
                        Assert.Equal("001 9727 13109727", string.Join(" ", nova.Rows[0].ItemArray));
                    }
                    finally { Fechar(tela); }
                }
            }
            finally
            {
                // Deletes in reverse of the seed, baixas and parcels before the credit, and only
                // for sequence 9727; the creditor, account and revenue item rows stay.
                Executar("DELETE FROM Baixa_credito_areceber WHERE nu_cnpj = '" + CNPJ + "' AND sq_creditoareceber = 9727; DELETE FROM Item_credito_areceber WHERE " + ug + " AND sq_creditoareceber = 9727; " +
                         "DELETE FROM Credito_areceber WHERE " + ug + " AND sq_creditoareceber = 9727");
            }
        }

        #endregion
            #region Restituição de receita

        [Fact]
        public void RestituicaoReceita_EncontradaNaConsultaVoltaComOBeneficiarioEOValor()
        {
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Seeds restitution 9729 of 321.50 for a creditor whose name the beneficiary list must
            // show; the delete first removes a row left by an earlier run.
            Executar("DELETE FROM Restituicao_receita WHERE " + ug + " AND sq_restituicao = 9729; " +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '55666777000129', 'Padaria Lagarto Ltda'); " +
                     "INSERT INTO Restituicao_receita (sq_restituicao, nu_cnpj, dt_ano, nu_processo, cd_itemreceita, ds_historico, nu_cnpjcpffornecredor, dt_restituicao, vl_restituicao, dt_anomes) VALUES " +
                     "(9729, '" + CNPJ + "', '" + ANO + "', '9729', '11180111', 'Taxa de alvará paga em duplicidade 9729', '55666777000129', '" + ANO + "-04-15', 321.50, '" + ANO + "04')");
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    frmCadRestituicaoReceita tela = AbrirPeloBotao<frmCadRestituicaoReceita>("btnRestituicao_Click");
                    try
                    {
                        Clicar(tela, "btnConsultar");
                        // The search text is part of the seeded history.
                        Texto(tela, "txtBuscar", "duplicidade 9729");
                        Clicar(tela, "btnBuscar");
                        Assert.True(1 == Controle<DataGridView>(tela, "gridConsulta").Rows.Count, string.Join(" | ", mensagens.Lidas));
                        Clicar(tela, "btnRetornar");
                        // The stored 321.50 is shown with a comma as decimal separator, 321,50.
                        Assert.True("321,50" == Controle<Control>(tela, "mskValor").Text, string.Join(" | ", mensagens.Lidas));
                        Assert.Equal("9729", Controle<Control>(tela, "mskProcesso").Text);
                        // The beneficiary is found through the creditor CNPJ seeded above, so the
                        // name must match the REPLACE.
                        Assert.Equal("Padaria Lagarto Ltda", Controle<DataList>(tela, "dlBeneficiario").SelectedText);
                    }
                    finally { Fechar(tela); }
                }
            }
            finally { Executar("DELETE FROM Restituicao_receita WHERE " + ug + " AND sq_restituicao = 9729"); }
        }

        #endregion
            #region Resumo da liquidação

        [Fact]
        public void ResumoLiquidacao_DaOCredorANotaFiscalEOEmpenhoParaOHistoricoDaRetencao()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            try
            {
                // Builds a liquidation on the test empenho; the summary is then read straight from
                // the business rule, with no form opened.
                LiquidacaoEmpenho liquidacao = LiquidacaoDeTeste(empenho, 0);
                // Passes unit, year, liquidation and empenho sequences under their column names as
                // keys.
                System.Collections.Hashtable chaves = new System.Collections.Hashtable();
                chaves["nu_cnpj"] = CNPJ; chaves["dt_ano"] = ANO;
                chaves["sq_liquidacao"] = liquidacao.SqLiquidacao; chaves["sq_empenho"] = empenho.SqEmpenho;
                DataTable resumo = LiquidacaoEmpenho.ObterResumoLiquidacao(chaves);
                Assert.Equal(1, resumo.Rows.Count);
                Assert.Equal("Comercial Atalaia Ltda", resumo.Rows[0]["nm_forneCredor"]);
                Assert.Equal("NF 4512", resumo.Rows[0]["documento_liquidacao"]);
                // nu_empenho and nu_liquidacao are compared as strings, so their column types do
                // not matter; nu_liquidacao must equal the liquidation's process number.
                Assert.Equal(empenho.NuEmpenho, resumo.Rows[0]["nu_empenho"].ToString());
                Assert.Equal(liquidacao.NuProcesso, resumo.Rows[0]["nu_liquidacao"].ToString());
            }
            finally { RemoverDotacaoDeTeste(); }
        }

        #endregion
    }
}
