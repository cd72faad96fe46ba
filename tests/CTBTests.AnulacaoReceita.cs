/*
 * Runs the revenue annulment screen against a guide of 5,000.00 whose revenue item is budgeted
 * under source 1500000. It saves an annulment of 1,250.00, expects the annulment report to open,
 * and checks that the item row carries that source. The same record is then found through the
 * search grid, reloaded and deleted, with database queries confirming each step.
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
        [Fact]
        public void AnulacaoReceita_GravadaComAFonteEncontradaNaConsultaEExcluida()
        {
            string uf = frmPrincipal.sg_uf;
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'";
            // Item rows are not filtered by guide here, so they are reached through the ids of the
            // annulments of guide 9711.
            string daGuia = ug + " AND sq_anulacaorec IN (SELECT sq_anulacaorec FROM Anulacao_receita WHERE " + ug + " AND sq_guiarecolhimento = 9711)";
            // The item delete must run before the Anulacao_receita delete; otherwise the subquery
            // finds nothing and the items stay. The revenue item and its budget row are upserted
            // with the current state code so the screen can resolve the item and its source, and
            // the guide itself is recreated fresh.
            Executar("DELETE FROM Item_anulacao_receita WHERE " + daGuia + ";" +
                     "DELETE FROM Anulacao_receita WHERE " + ug + " AND sq_guiarecolhimento = 9711; DELETE FROM Guia_recolhimento WHERE " + ug + " AND sq_guiarecolhimento = 9711;" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES ('" + CNPJ + "', '" + ANO + "', '17180199', 'Outras Transferências da União', '1', '" + uf + "');" +
                     "REPLACE INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, nu_percexecucao) VALUES ('" + CNPJ + "', '" + ANO + "', '17180199', '" + uf + "', '1500000', 5000, 100);" +
                     "INSERT INTO Guia_recolhimento (sq_guiarecolhimento, nu_cnpj, dt_ano, nu_processo, dt_emissao, cd_itemreceita, vl_guia, cd_banco, cd_agencia, nu_contacorrente, dt_anomes) VALUES " +
                     "(9711, '" + CNPJ + "', '" + ANO + "', '9711', '" + ANO + "-04-14', '17180199', 5000, '001', '3344', '66001-3', '" + ANO + "04')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAnulacaoRecolhimento tela = AbrirPeloBotao<frmCadAnulacaoRecolhimento>("btnAnulacaoReceita_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataAnulacao", "20/04/" + ANO);
                    Texto(tela, "dlGR", "9711");
                    Texto(tela, "mskValor", "1.250,00");
                    Texto(tela, "txtMotivo", "Recolhimento em duplicidade 9711");
                    Clicar(tela, "btnGravar");
                    Assert.Contains("Nota de Anulação de Guia de Recolhimento", RelatorioAberto());
                    // decimal.Equals(object) is true only for a boxed decimal of the same value,
                    // so this also requires the column to come back as a decimal. The query keeps
                    // only the item under source 1500000.
                    Assert.True(1250m.Equals(Valor("SELECT i.vl_anulacao FROM Item_anulacao_receita i JOIN Anulacao_receita a ON a.nu_cnpj = i.nu_cnpj AND a.dt_ano = i.dt_ano AND a.sq_anulacaorec = i.sq_anulacaorec " +
                                "WHERE a.nu_cnpj = '" + CNPJ + "' AND a.dt_ano = '" + ANO + "' AND a.sq_guiarecolhimento = 9711 AND i.cd_fonterecurso = '1500000'")), string.Join(" | ", mensagens.Lidas));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "duplicidade 9711");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Recolhimento em duplicidade 9711" == Controle<TextBox>(tela, "txtMotivo").Text, string.Join(" | ", mensagens.Lidas));
                    // The remaining amount after reload is the 5,000.00 guide minus the 1,250.00
                    // annulled, which gives 3,750.00 in the masked format.
                    Assert.Equal("3.750,00", tela.Controls.Find("mskValorAAnular", true)[0].Text);

                    Clicar(tela, "btnExcluir");
                    // Deleting through the screen must remove the annulment header for guide 9711.
                    Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Anulacao_receita WHERE " + ug + " AND sq_guiarecolhimento = 9711")));
                }
                finally { Fechar(tela); }
            }
        }
    }
}
