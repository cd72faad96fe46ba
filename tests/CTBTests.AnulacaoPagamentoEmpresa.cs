/*
 * Drives the company payment annulment screen end to end against the database. Raw SQL seeds a
 * supplier, a payable of 5,000.00 and its payment under key 9713. The form is then worked through
 * its named controls to insert an annulment, find it in the search grid, reload it and delete it.
 * Each step is checked by querying the tables directly, and the global unit type is swapped for
 * the test and restored afterwards.
 */
using System;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        #region Anulação de pagamento de empresa

        [Fact]
        public void AnulacaoPagamentoEmpresa_GravaAchaNaConsultaEExclui()
        {
            // Every query here uses this filter, which limits rows to the test entity and year so
            // the fixed key 9713 touches no other entity's data.
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Leftovers from an earlier run are deleted first so the INSERTs with fixed keys
            // cannot collide. REPLACE writes the supplier row whether or not it already exists.
            // The payment row points at payable 9713 and is the one the screen annuls.
            Executar("DELETE FROM Anulacao_pagamento_empresa WHERE " + ug + " AND sq_notapagamento = 9713; DELETE FROM Nota_pagamento_empresa WHERE " + ug + " AND sq_notapagamento = 9713;" +
                     "DELETE FROM Contas_apagar WHERE " + ug + " AND sq_contasapagar = 9713;" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda');" +
                     "INSERT INTO Contas_apagar (sq_contasapagar, nu_cnpj, dt_ano, nu_contasapagar, dt_emissao, nu_cnpjcpffornecredor, ds_historico, vl_contasapagar) VALUES " +
                     "(9713, '" + CNPJ + "', '" + ANO + "', 9713, '" + ANO + "-05-02', '13009717000146', 'Manutenção da rede de água', 5000);" +
                     "INSERT INTO Nota_pagamento_empresa (sq_notapagamento, nu_cnpj, dt_ano, dt_anocontasapagar, sq_contasapagar, nu_processo, nu_documento, vl_documento, dt_pagamento, dt_anomes) VALUES " +
                     "(9713, '" + CNPJ + "', '" + ANO + "', '" + ANO + "', 9713, 9713, 'TED 4412', 5000, '" + ANO + "-05-10', '" + ANO + "05')");
            // The global unit type is saved and forced to "005" while the screen is used, and the
            // outer finally puts it back so later tests see the original value.
            string tipo = frmPrincipal.tp_UnidGestora;
            frmPrincipal.tp_UnidGestora = "005";
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    frmCadAnulacaoPagamentoEmpresa tela = AbrirPeloBotao<frmCadAnulacaoPagamentoEmpresa>("btnAnulacaoNotaPagamentoEmpresa_Click");
                    try
                    {
                        Clicar(tela, "btnIncluir");
                        Texto(tela, "mskDataAnulacao", "12/05/" + ANO);
                        Texto(tela, "dlProcesso", "9713");
                        Texto(tela, "mskValor", "1.200,00");
                        Texto(tela, "txtMotivo", "Pagamento em duplicidade 9713");
                        Clicar(tela, "btnGravar");
                        // 1,200.00 of the 5,000.00 payment is annulled and summed back by payment
                        // and payable. The collected messages are joined into the failure text so
                        // a failed save shows what was reported.
                        Assert.True(1200m == Convert.ToDecimal(Valor("SELECT SUM(vl_anulacao) FROM Anulacao_pagamento_empresa WHERE " + ug + " AND sq_notapagamento = 9713 AND sq_contasapagar = 9713")),
                                    string.Join(" | ", mensagens.Lidas));

                        // The search text includes the key, so exactly one row is expected.
                        // btnRetornar then loads that row back, and the supplier name shows the
                        // payable-to-supplier link was followed.
                        Clicar(tela, "btnConsultar");
                        Texto(tela, "txtBuscar", "duplicidade 9713");
                        Clicar(tela, "btnBuscar");
                        DataGridView grid = Controle<DataGridView>(tela, "gridConsulta");
                        Assert.Equal(1, grid.Rows.Count);
                        Clicar(tela, "btnRetornar");
                        Assert.Equal("Construtora Xingó Ltda", Controle<TextBox>(tela, "txtFornecedor").Text);
                        // Deleting through the screen must leave no annulment row for payment
                        // 9713.
                        Clicar(tela, "btnExcluir");
                        Assert.True(0 == Convert.ToInt32(Valor("SELECT COUNT(*) FROM Anulacao_pagamento_empresa WHERE " + ug + " AND sq_notapagamento = 9713")),
                                    string.Join(" | ", mensagens.Lidas));
                    }
                    finally { Fechar(tela); }
                }
            }
            finally { frmPrincipal.tp_UnidGestora = tipo; }
        }

        #endregion
    }
}
