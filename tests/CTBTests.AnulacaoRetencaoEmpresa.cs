/*
 * Covers two company withholding-annulment flows and one revenue-annulment flow, each seeding its
 * own rows under a distinct fixed key and driving the real forms by control name. The first test
 * saves, finds and deletes an annulment of a withholding on an unpaid payable. The other two load
 * an existing annulment through the search grid and change its process number. For the number
 * change, a Windows Forms timer started just before the click answers the number-change dialog by
 * setting NovoNumero and pressing its Yes button; the timer is stopped right after the click and
 * disposed in the finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        /// <summary>
        /// Anulação de retenção de empresa pela tela: a conta a pagar (sem pagamento) e a retenção escolhidas trazem o
        /// saldo a anular; a anulação é gravada, achada de novo na consulta e excluída.
        /// </summary>
        [Fact]
        public void AnulacaoRetencaoEmpresa_GravadaAchadaEExcluida()
        {
            // All queries in this test share this entity-and-year filter.
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Earlier rows for payable 9714 are removed before reseeding. No payment row is
            // inserted, so the payable stays unpaid, and withholding 1 of 400.00 under account
            // 218810199 is what the screen offers to annul.
            Executar("DELETE FROM Anulacao_retencao_empresa WHERE " + ug + " AND sq_contasapagar = 9714; DELETE FROM Retencao_empresa WHERE " + ug + " AND sq_contasapagar = 9714;" +
                     "DELETE FROM Nota_pagamento_empresa WHERE " + ug + " AND sq_contasapagar = 9714; DELETE FROM Contas_apagar WHERE " + ug + " AND sq_contasapagar = 9714;" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda');" +
                     "INSERT INTO Contas_apagar (sq_contasapagar, nu_cnpj, dt_ano, nu_contasapagar, dt_emissao, nu_cnpjcpffornecredor, ds_historico, vl_contasapagar, dt_anomes) VALUES " +
                     "(9714, '" + CNPJ + "', '" + ANO + "', 9714, '" + ANO + "-05-02', '13009717000146', 'Reforma da escola', 8000, '" + ANO + "05');" +
                     "INSERT INTO Retencao_empresa (nu_cnpj, dt_ano, sq_contasapagar, sq_retencao, cd_contacontabil, vl_retencao) VALUES ('" + CNPJ + "', '" + ANO + "', 9714, 1, '218810199', 400)");
            // The unit type is forced to "005" for the screen and restored in the outer finally.
            string tipo = frmPrincipal.tp_UnidGestora;
            frmPrincipal.tp_UnidGestora = "005";
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    frmCadAnulacaoRetencaoEmpresa tela = AbrirPeloBotao<frmCadAnulacaoRetencaoEmpresa>("btnAnulacaoRetencaoEmpresa_Click");
                    try
                    {
                        Clicar(tela, "btnIncluir");
                        Texto(tela, "mskDataAnulacao", "12/05/" + ANO);
                        Texto(tela, "dlContaAPagar", "9714");
                        Texto(tela, "dlRetencao", "218810199");
                        Texto(tela, "mskValor", "150,00");
                        Texto(tela, "txtMotivo", "Retenção a maior 9714");
                        Clicar(tela, "btnGravar");
                        // An annulment of 150.00 out of the 400.00 withheld is saved and summed
                        // back by payable and account.
                        Assert.True(150m == Convert.ToDecimal(Valor("SELECT SUM(vl_anulacao) FROM Anulacao_retencao_empresa WHERE " + ug + " AND sq_contasapagar = 9714 AND cd_contacontabil = '218810199'")),
                                    string.Join(" | ", mensagens.Lidas));

                        // The search text carries the key, so only this annulment should match.
                        // After btnRetornar, the supplier name confirms that the payable's
                        // supplier was resolved.
                        Clicar(tela, "btnConsultar");
                        Texto(tela, "txtBuscar", "maior 9714");
                        Clicar(tela, "btnBuscar");
                        Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                        Clicar(tela, "btnRetornar");
                        Assert.Equal("Construtora Xingó Ltda", Controle<TextBox>(tela, "txtFornecedor").Text);
                        // Deleting through the screen must leave no annulment row for payable
                        // 9714.
                        Clicar(tela, "btnExcluir");
                        Assert.True(0 == Convert.ToInt32(Valor("SELECT COUNT(*) FROM Anulacao_retencao_empresa WHERE " + ug + " AND sq_contasapagar = 9714")),
                                    string.Join(" | ", mensagens.Lidas));
                    }
                    finally { Fechar(tela); }
                }
            }
            finally { frmPrincipal.tp_UnidGestora = tipo; }
        }

        [Fact]
        public void AnulacaoRetencaoEmpresa_NumeroDoProcessoAlterado()
        {
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Besides the payable and the withholding, this setup inserts an annulment with
            // process number 716 directly. The test therefore starts from a saved record and
            // exercises only the number change.
            Executar("DELETE FROM Anulacao_retencao_empresa WHERE " + ug + " AND sq_contasapagar = 9716; DELETE FROM Retencao_empresa WHERE " + ug + " AND sq_contasapagar = 9716;" +
                     "DELETE FROM Contas_apagar WHERE " + ug + " AND sq_contasapagar = 9716;" +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '13009717000146', 'Construtora Xingó Ltda');" +
                     "INSERT INTO Contas_apagar (sq_contasapagar, nu_cnpj, dt_ano, nu_contasapagar, dt_emissao, nu_cnpjcpffornecredor, ds_historico, vl_contasapagar, dt_anomes) VALUES " +
                     "(9716, '" + CNPJ + "', '" + ANO + "', 9716, '" + ANO + "-05-02', '13009717000146', 'Pintura da escola', 8000, '" + ANO + "05');" +
                     "INSERT INTO Retencao_empresa (nu_cnpj, dt_ano, sq_contasapagar, sq_retencao, cd_contacontabil, vl_retencao) VALUES ('" + CNPJ + "', '" + ANO + "', 9716, 1, '218810199', 400);" +
                     "INSERT INTO Anulacao_retencao_empresa (sq_anulacaoretencao, nu_cnpj, dt_ano, dt_anocontasapagar, sq_contasapagar, nu_processo, dt_anulacao, cd_contacontabil, ds_motivo, vl_anulacao, dt_anomes) " +
                     "VALUES (9716, '" + CNPJ + "', '" + ANO + "', '" + ANO + "', 9716, 716, '" + ANO + "-05-12', '218810199', 'Retenção a maior 9716', 100, '" + ANO + "05')");
            string tipo = frmPrincipal.tp_UnidGestora;
            frmPrincipal.tp_UnidGestora = "005";
            // Forms timer ticks are raised through the UI message loop. This lets the handler
            // reach the dialog opened by btnAlterarProcesso while that click is still in progress,
            // and the 80 ms interval keeps the wait short.
            Timer novoNumero = new Timer { Interval = 80 };
            novoNumero.Tick += delegate
            {
                // OpenForms is copied with ToList because pressing Yes can close the dialog and
                // change the collection while it is being enumerated. Hidden instances are
                // skipped.
                foreach (frmMsgAlterarNuProcesso f in Application.OpenForms.OfType<frmMsgAlterarNuProcesso>().Where(f => f.Visible).ToList())
                {
                    f.NovoNumero = "717";
                    Controle<Button>(f, "btnSim").PerformClick();
                }
            };
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    frmCadAnulacaoRetencaoEmpresa tela = AbrirPeloBotao<frmCadAnulacaoRetencaoEmpresa>("btnAnulacaoRetencaoEmpresa_Click");
                    try
                    {
                        Clicar(tela, "btnConsultar");
                        Texto(tela, "txtBuscar", "maior 9716");
                        Clicar(tela, "btnBuscar");
                        Clicar(tela, "btnRetornar");
                        // The timer runs only around this click, so it cannot answer any other
                        // dialog of that type opened later in the test.
                        novoNumero.Start();
                        Clicar(tela, "btnAlterarProcesso");
                        novoNumero.Stop();
                        // o número novo vai para a anulação de retenção achada (não para outro registro)
                        Assert.True(717L == Convert.ToInt64(Valor("SELECT nu_processo FROM Anulacao_retencao_empresa WHERE " + ug + " AND sq_anulacaoretencao = 9716")),
                                    string.Join(" | ", mensagens.Lidas));
                        // Besides the stored value, the reloaded screen must show 717 in its
                        // process field.
                        Assert.Equal("717", Controle<Control>(tela, "mskProcesso").Text);
                    }
                    finally { novoNumero.Dispose(); Fechar(tela); }
                }
            }
            finally
            {
                // Restores the unit type and removes the annulment the test inserted, since this
                // flow never deletes it through the screen.
                frmPrincipal.tp_UnidGestora = tipo;
                Executar("DELETE FROM Anulacao_retencao_empresa WHERE " + ug + " AND sq_contasapagar = 9716");
            }
        }

        /// <summary>
        /// Alterar Processo na Anulação de Recolhimento: o número novo, livre, vai para a anulação achada (pd_AlterarProcesso
        /// não tinha o tp_processo 'AnulacaoReceita' e respondia sempre que o número já estava em uso).
        /// </summary>
        [Fact]
        public void AnulacaoReceita_NumeroDoProcessoAlterado()
        {
            string uf = frmPrincipal.sg_uf;
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Annulments already using numbers 718 or 719 are deleted too, so 718 belongs only to
            // the seeded annulment and 719 is free when the dialog asks for it. The seeded
            // annulment of 500.00 has one item under source 1500000 for item 17180121.
            Executar("DELETE FROM Item_anulacao_receita WHERE " + ug + " AND sq_anulacaorec = 9718; DELETE FROM Anulacao_receita WHERE " + ug + " AND (sq_anulacaorec = 9718 OR nu_processo IN ('718', '719'));" +
                     "DELETE FROM Guia_recolhimento WHERE " + ug + " AND sq_guiarecolhimento = 9718;" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES ('" + CNPJ + "', '" + ANO + "', '17180121', 'Cota-Parte do FPM', '1', '" + uf + "');" +
                     "INSERT INTO Guia_recolhimento (sq_guiarecolhimento, nu_cnpj, dt_ano, nu_processo, dt_emissao, cd_itemreceita, vl_guia, cd_banco, cd_agencia, nu_contacorrente, dt_anomes) VALUES " +
                     "(9718, '" + CNPJ + "', '" + ANO + "', '9718', '" + ANO + "-04-14', '17180121', 6000, '001', '3344', '66001-3', '" + ANO + "04');" +
                     "INSERT INTO Anulacao_receita (sq_anulacaorec, nu_cnpj, dt_ano, nu_processo, sq_guiarecolhimento, dt_anulacao, vl_anulacao, ds_motivo, dt_anomes) VALUES " +
                     "(9718, '" + CNPJ + "', '" + ANO + "', '718', 9718, '" + ANO + "-04-20', 500, 'Guia em duplicidade 9718', '" + ANO + "04');" +
                     "INSERT INTO Item_anulacao_receita (nu_cnpj, dt_ano, sq_anulacaorec, cd_itemreceita, sg_uf, cd_fonterecurso, vl_anulacao) VALUES ('" + CNPJ + "', '" + ANO + "', 9718, '17180121', '" + uf + "', '1500000', 500)");
            // Same dialog-answering timer as in the withholding test, here supplying 719.
            Timer novoNumero = new Timer { Interval = 80 };
            novoNumero.Tick += delegate
            {
                foreach (frmMsgAlterarNuProcesso f in Application.OpenForms.OfType<frmMsgAlterarNuProcesso>().Where(f => f.Visible).ToList())
                {
                    f.NovoNumero = "719";
                    Controle<Button>(f, "btnSim").PerformClick();
                }
            };
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    frmCadAnulacaoRecolhimento tela = AbrirPeloBotao<frmCadAnulacaoRecolhimento>("btnAnulacaoReceita_Click");
                    try
                    {
                        Clicar(tela, "btnConsultar");
                        Texto(tela, "txtBuscar", "duplicidade 9718");
                        Clicar(tela, "btnBuscar");
                        Clicar(tela, "btnRetornar");
                        novoNumero.Start();
                        Clicar(tela, "btnAlterarProcesso");
                        novoNumero.Stop();
                        // o número novo (livre) vai para a anulação achada
                        Assert.True("719" == Convert.ToString(Valor("SELECT nu_processo FROM Anulacao_receita WHERE " + ug + " AND sq_anulacaorec = 9718")),
                                    string.Join(" | ", mensagens.Lidas));
                        // The screen field is compared after Trim, and it must match the stored
                        // number.
                        Assert.Equal("719", Controle<Control>(tela, "mskProcesso").Text.Trim());
                    }
                    finally { novoNumero.Dispose(); Fechar(tela); }
                }
            }
            finally
            {
                // Cleanup removes the items before their annulment and deletes the guide last,
                // undoing every row seeded under key 9718.
                Executar("DELETE FROM Item_anulacao_receita WHERE " + ug + " AND sq_anulacaorec = 9718; DELETE FROM Anulacao_receita WHERE " + ug + " AND sq_anulacaorec = 9718;" +
                         "DELETE FROM Guia_recolhimento WHERE " + ug + " AND sq_guiarecolhimento = 9718");
            }
        }
    }
}
