/*
 * Two screen tests for the treasury area. The first seeds a bank, an agency, an account type, a
 * funding source and a non-posting parent ledger account, then saves a bank account under that
 * parent with the Administrador profile. It checks the ledger account generated beneath the
 * parent, loads the bank account again, and renumbers it through a confirmation dialog that a
 * timer answers, checking that the new number reaches the ledger account and the source link. The
 * second inserts a pair of linked bank movements, one in a lower management unit and one here that
 * names the first as its generator, and checks what the transfer screen shows for the received
 * one.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Contabilis;
using _ixvivex.Tauro.Components;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        /// <summary>
        /// Conta bancária gravada com a conta bancária superior do plano e uma fonte: a conta contábil analítica da conta
        /// corrente é gerada sob a superior; achada de novo, a tela mostra a superior e a fonte; o número da conta trocado
        /// pelo botão "Alterar conta" leva a troca à conta contábil.
        /// </summary>
        [Fact]
        public void ContaCorrente_GravadaGeraContaContabilEAlteradaDeNumero()
        {
            // Only the unit filter; the ledger-account statements add the year themselves.
            string ug = "nu_cnpj = '" + CNPJ + "'";
            // Bank 996 and every account under 1111109 are cleared first so a ledger account
            // generated by an earlier run cannot break the one-row count. The parent 111110900 is
            // inserted with fl_recebelanc 'N', the grouping account the generated one must sit
            // under.
            Executar("DELETE FROM Conta_corrente_fonte_recurso WHERE " + ug + " AND cd_banco = '996'; DELETE FROM Conta_corrente WHERE " + ug + " AND cd_banco = '996';" +
                     "DELETE FROM Conta_contabil WHERE " + ug + " AND dt_ano = '" + ANO + "' AND cd_contacontabil LIKE '1111109%';" +
                     "REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('996', 'Banco da Conta (teste)');" +
                     "REPLACE INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia) VALUES ('" + CNPJ + "', '996', '0002', 'Agência Praça');" +
                     "REPLACE INTO Tipo_conta (tp_conta, nm_tipoconta) VALUES ('92', 'Movimento (teste)');" +
                     "REPLACE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('" + frmPrincipal.sg_uf + "', '9920000', 'Recursos Próprios (teste)');" +
                     "INSERT INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, fl_recebelanc, sg_uf) VALUES ('111110900', '" + CNPJ + "', '" + ANO + "', 'Bancos Conta Movimento (teste)', 'N', '" + frmPrincipal.sg_uf + "')");
            // nm_Perfil is a public static field of the main form, reached by reflection; its
            // previous value is kept so the finally block can put it back for later tests.
            FieldInfo perfil = typeof(frmPrincipal).GetField("nm_Perfil", BindingFlags.Static | BindingFlags.Public);
            object perfilAnterior = perfil.GetValue(null);
            // The rest of the test, including the account-number change, runs under the
            // Administrador profile.
            perfil.SetValue(null, "Administrador");
            // A WinForms timer ticks on the UI thread's message loop, so it keeps firing while the
            // renumber dialog runs its own modal loop inside the click below; the 80 ms interval
            // keeps that wait short.
            Timer novoNumero = new Timer { Interval = 80 };
            novoNumero.Tick += delegate
            {
                // Only visible dialogs are answered; the list is copied first because clicking
                // closes the form and changes Application.OpenForms during the loop.
                foreach (frmMsgAlterarNuProcesso f in Application.OpenForms.OfType<frmMsgAlterarNuProcesso>().Where(f => f.Visible).ToList())
                {
                    // The number typed into the dialog before confirming, the value the assertions
                    // below expect.
                    f.NovoNumero = "99202";
                    Controle<Button>(f, "btnSim").PerformClick();
                }
            };
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadContaCorrente tela = AbrirPeloBotao<frmCadContaCorrente>("btnCadContaCorrente_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlBanco", "996");
                    Texto(tela, "dlAgencia", "0002");
                    Texto(tela, "mskConta", "99201");
                    Texto(tela, "txtNome", "Conta Movimento FPM (teste)");
                    // cbbTipo is chosen by value, so the seeded type code 92 is selected directly.
                    Controle<ComboBox>(tela, "cbbTipo").SelectedValue = "92";
                    // Parent ledger account under which the save generates the bank account's own
                    // ledger account.
                    Texto(tela, "dlContaCorrente", "111110900");
                    Texto(tela, "dlFonte", "9920000");
                    // Adds the funding source to the item grid; the check after loading expects
                    // exactly one row there.
                    Clicar(tela, "btnAdicionar");
                    Clicar(tela, "btnGravar");

                    // Looked up by parent, since the generated code is not known in advance; one
                    // row means exactly one child was created.
                    DataTable conta = Consulta("SELECT * FROM Conta_contabil WHERE " + ug + " AND dt_ano = '" + ANO + "' AND cd_contasuperior = '111110900'");
                    Assert.True(conta.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Conta Movimento FPM (teste)", conta.Rows[0]["nm_contacontabil"]);
                    // The child carries the bank account number, which must later follow the
                    // renumbering.
                    Assert.Equal("99201", conta.Rows[0]["nu_contacorrente"]);
                    // The generated child accepts postings, while its parent was seeded as 'N'.
                    Assert.Equal("S", conta.Rows[0]["fl_recebelanc"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Movimento FPM (teste)");
                    Clicar(tela, "btnBuscar");
                    // Layout check: the result grid must start below panel1, so the search results
                    // do not cover the query headers.
                    Assert.True(Controle<DataGridView>(tela, "gridConsulta").Top >= Controle<Panel>(tela, "panel1").Bottom, "a busca cobre os cabeçalhos da consulta");
                    Clicar(tela, "btnRetornar");
                    // After the return the parent account and the single source must be shown
                    // again.
                    Assert.True("111110900" == Controle<DataList>(tela, "dlContaCorrente").SelectedValue, string.Join(" | ", mensagens.Lidas));
                    DataGridView fontes = Controle<DataGridView>(tela, "grdItem");
                    Assert.Equal(1, fontes.Rows.Count);
                    Assert.Equal("Recursos Próprios (teste)", fontes.Rows[0].Cells["nm_fonteRecurso"].Value);

                    // The timer runs only around this click, so no other dialog gets answered by
                    // it.
                    novoNumero.Start();
                    Clicar(tela, "btnAlterarConta");
                    novoNumero.Stop();
                    Assert.True(mensagens.Lidas.Any(m => m.Contains("alterada com sucesso")), string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("99202", Controle<Control>(tela, "mskConta").Text);
                    Assert.Equal("99202", Valor("SELECT nu_contacorrente FROM Conta_contabil WHERE " + ug + " AND dt_ano = '" + ANO + "' AND cd_contasuperior = '111110900'"));
                    // COUNT(*) is compared with the long 1L: Assert.Equal takes both as object
                    // here, so the boxed types must match as well as the values.
                    Assert.Equal(1L, Valor("SELECT COUNT(*) FROM Conta_corrente_fonte_recurso WHERE " + ug + " AND cd_banco = '996' AND nu_contacorrente = '99202'"));
                }
                finally
                {
                    // Runs whether the assertions pass or not: the timer is released and the
                    // profile restored before the form is closed.
                    novoNumero.Dispose();
                    perfil.SetValue(null, perfilAnterior);
                    Fechar(tela);
                }
            }
        }
        /// <summary>
        /// Repasse recebido que a UG inferior gerou (a movimentação dela é a geradora): achado na consulta da tela de repasse
        /// financeiro, mostra a UG e o processo que o geraram, a UG como credora, a descrição e o valor do banco.
        /// </summary>
        [Fact]
        public void RepasseFinanceiro_RecebidoGeradoPorOutraUG_AchadoComAUGEOProcessoGerador()
        {
            // Filter for this unit's movement 99301, the received transfer the screen must find.
            string ug = "nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_movimentacao = 99301";
            // Filter for the lower unit's movement 99302, the one that generated it.
            string origem = "nu_cnpj = '" + UG_INFERIOR + "' AND dt_ano = '" + ANO + "' AND sq_movimentacao = 99302";
            // Bank account credited and revenue account debited by the two seeded items.
            Contas("111110283|Banco do Brasil c/c 7001-2|91111", "451120100|Transferências recebidas (teste)|94511");
            // The lower unit is registered with this unit as its superior and with the name the
            // panel must show. Items are deleted before their movement. Movement 99301 points back
            // to 99302 through nu_cnpjgerador and sq_movimentacaogerador, so the generator's
            // process 7302 is what the screen must display. The bank item is the credit of 820.50
            // and the other the matching debit.
            Executar("REPLACE INTO Unid_gestora (nu_cnpj, nm_unidgestora, nu_cnpjsuperior, tp_unidgestora) VALUES ('" + UG_INFERIOR + "', 'Fundo Municipal de Saúde', '" + CNPJ + "', '003');" +
                     "DELETE FROM Item_movimentacao_bancaria WHERE " + ug + "; DELETE FROM Movimentacao_bancaria WHERE " + ug + "; DELETE FROM Movimentacao_bancaria WHERE " + origem + ";" +
                     "INSERT INTO Movimentacao_bancaria (sq_movimentacao, nu_cnpj, dt_ano, nu_processo, dt_movimentacao, tp_operacao, ds_movimentacao, dt_anomes, nu_cnpjgerador, sq_movimentacaogerador, nu_cnpjcpffornecredor) VALUES " +
                     "(99302, '" + UG_INFERIOR + "', '" + ANO + "', '7302', '" + ANO + "-02-10', '5', 'Devolução de saldo (teste)', '" + ANO + "02', NULL, NULL, '" + CNPJ + "'), " +
                     "(99301, '" + CNPJ + "', '" + ANO + "', '7301', '" + ANO + "-02-10', '6', 'Devolução de saldo do FMS (teste)', '" + ANO + "02', '" + UG_INFERIOR + "', 99302, '" + UG_INFERIOR + "');" +
                     "INSERT INTO Item_movimentacao_bancaria (nu_cnpj, dt_ano, sq_movimentacao, sq_itemmovimentacao, fl_natureza, cd_contacontabil, cd_fonterecurso, vl_movimentacao, tp_docpagamento, nu_documento, sg_uf) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 99301, 1, 'C', '111110283', '1001000', 820.50, '05', '4410', '" + frmPrincipal.sg_uf + "'), " +
                     "('" + CNPJ + "', '" + ANO + "', 99301, 2, 'D', '451120100', '1001000', 820.50, NULL, NULL, '" + frmPrincipal.sg_uf + "')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRepasseFinanceiro tela = AbrirPeloBotao<frmCadRepasseFinanceiro>("btnMoviRepasse_Click");
                try
                {
                    Clicar(tela, "btnConsultar");
                    // Searches by part of the receiving movement's description.
                    Texto(tela, "txtBuscar", "Devolução de saldo do FMS");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // No message at all may appear while the generated movement is loaded.
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Devolução de saldo do FMS (teste)", Controle<Control>(tela, "txtDescricao").Text);
                    // The received option must be set from the loaded movement.
                    Assert.True(Controle<RadioButton>(tela, "rbRecebido").Checked);
                    // The panel text keeps its bold markup and joins the generating unit's name
                    // with the generator's process number.
                    Assert.Equal("Gerada pela UG.: <b>Fundo Municipal de Saúde</b>. Processo: <b>7302</b>", Controle<Control>(tela, "pnlOrgaoGerador").Text);
                    // The lower unit is selected as creditor through its CNPJ value.
                    Assert.Equal(UG_INFERIOR, Controle<DataList>(tela, "dlCredor").SelectedValue);
                    // Value of the bank item, 820.50, shown with a comma as the decimal separator.
                    Assert.Equal("820,50", Controle<Control>(tela, "mskValorBanco").Text);
                }
                finally { Fechar(tela); }
            }
        }
    }
}
