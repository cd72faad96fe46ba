/*
 * Pays a liquidation while an earlier liquidation in the same payment queue is still unpaid, and
 * checks that the payment-note screen flags it as out of chronological order. On save, the screen
 * asks for a justification, and the test checks that the text it typed is stored on the note. The
 * test seeds the queue and the earlier commitment with direct SQL. It switches the main form's
 * state and resolution flag on so the rule applies, and answers the justification dialog from a
 * timer. The finally block restores both static flags and removes the seeded queue rows, so later
 * tests see the original settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade, fila de pagamento em ordem cronológica (Resolução 296 do TCE-SE).
    /// </summary>
    public partial class CTBTests
    {
        [Fact]
        public void NotaPagamento_ForaDaOrdemCronologica_PedeEGravaAJustificativa()
        {
            // March must be open because every date the test types or inserts falls in that month.
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            LiquidacaoDeTeste(empenho, 0);
            // Filter for the test unit and year, reused by each SQL statement and query below.
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Um processo anterior na fila (9701), da mesma lista e fonte, liquidado e ainda a pagar; o do empenho é o 9702.
            Executar("DELETE FROM Fila_pagamento WHERE " + ug + " AND sq_processo IN (9701, 9702); " +
                     "INSERT INTO Fila_pagamento (sq_filapagamento, nu_cnpj, dt_ano, sq_processo, nu_fila) VALUES " +
                     "(1, '" + CNPJ + "', '" + ANO + "', 9701, 9701), (1, '" + CNPJ + "', '" + ANO + "', 9702, 9702); " +
                     "INSERT INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, cd_acao, cd_itemdespesa, cd_fonterecurso, nu_cnpjcpffornecredor, dt_emissao, vl_empenho, tp_resolucao296tce) " +
                     "VALUES ('" + CNPJ + "', '" + ANO + "', 9791, '9791', '2981', '33903000', '1500000', '07526557000100', '" + ANO + "-03-01', 300, 1); " +
                     "INSERT INTO Liquidacao_empenho (sq_liquidacao, nu_cnpj, dt_ano, nu_processo, dt_liquidacao, sq_empenho, sq_processo, sq_filapagamento, vl_liquidacao) " +
                     "VALUES (9791, '" + CNPJ + "', '" + ANO + "', '9791', '" + ANO + "-03-02', 9791, 9701, 1, 300); " +
                     "UPDATE Empenho SET tp_resolucao296tce = 1 WHERE " + ug + " AND sq_empenho = " + empenho.SqEmpenho + "; " +
                     "UPDATE Liquidacao_empenho SET sq_processo = 9702, sq_filapagamento = 1 WHERE " + ug + " AND sq_empenho = " + empenho.SqEmpenho);
            // The two static settings are saved here so the finally block can put them back, even
            // when an assertion fails.
            string uf = frmPrincipal.sg_uf;
            bool resolucao = frmPrincipal.fl_resolucao296Tce;
            // The out-of-order check only runs with the state set to SE and the resolution flag
            // on.
            frmPrincipal.sg_uf = "SE";
            frmPrincipal.fl_resolucao296Tce = true;
            // A WinForms timer ticks on the UI thread through the message loop, so it keeps firing
            // while the modal justification dialog blocks the Gravar click.
            Timer justificar = new Timer { Interval = 50 };
            justificar.Tick += delegate
            {
                // Polls every 50 ms until a visible justification form exists. Ticks that fire
                // before the dialog appears just return.
                frmJustificativa dialogo = Application.OpenForms.OfType<frmJustificativa>().FirstOrDefault(f => f.Visible);
                if (dialogo == null) return;
                // Stopped before typing, so a later tick cannot fill in and confirm the dialog a
                // second time.
                justificar.Stop();
                Controle<Control>(dialogo, "txtJustificativa").Text = "Credor com certidão vencida no processo anterior";
                Controle<Button>(dialogo, "btnOk").PerformClick();
            };
            using (justificar)
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadNotaPagamento tela = AbrirPeloBotao<frmCadNotaPagamento>("btnNotaPagamento_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataPag", "25/03/" + ANO);
                    Texto(tela, "dlLiquidacao", empenho.NuEmpenho);
                    // The label warns as soon as the liquidation is chosen, because process 9702
                    // has 9701 ahead of it in queue 1. Messages read so far become the failure
                    // text.
                    Assert.True(Controle<Control>(tela, "lblBordero").Text.Contains("fora da ordem cronológica"), string.Join(" | ", mensagens.Lidas));
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabDocPagamento");
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedValue = "05";
                    Texto(tela, "mskNumDoc", "778800");
                    Texto(tela, "mskBanco", "001");
                    Texto(tela, "mskAgencia", "3001");
                    Texto(tela, "dlContaCorrente", "98101");
                    Clicar(tela, "btnAdicionar");
                    // Started only now, just before Gravar, which is the step that opens the
                    // dialog.
                    justificar.Start();
                    Clicar(tela, "btnGravar");
                    RelatorioAbertoEmSegundoPlano();

                    // Proves that the text typed in the dialog reached ds_justificativa on the
                    // saved note of this commitment.
                    Assert.Equal("Credor com certidão vencida no processo anterior",
                        Valor("SELECT ds_justificativa FROM Nota_pagamento WHERE " + ug + " AND sq_empenho = " + empenho.SqEmpenho));
                }
                finally
                {
                    // Cleanup order: close the screen, restore the two static settings, then
                    // delete queue rows 9701 and 9702 and the test dotation.
                    Fechar(tela);
                    frmPrincipal.sg_uf = uf;
                    frmPrincipal.fl_resolucao296Tce = resolucao;
                    Executar("DELETE FROM Fila_pagamento WHERE " + ug + " AND sq_processo IN (9701, 9702)");
                    RemoverDotacaoDeTeste();
                }
            }
        }
    }
}
