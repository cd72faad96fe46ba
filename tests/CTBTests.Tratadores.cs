/*
 * Drives the expense screens the way a user does and checks what their event handlers do. Each
 * test makes month 3 the open month and opens the screen by invoking the main window's button
 * handler. It then clicks Incluir and fills fields by name, while a Mensagens scope answers each
 * message box and records its text for the assertions and failure messages. Tests that seed
 * remainders, allocations or liquidations in the database remove them in their finally block after
 * closing the screen, so later tests start from the same data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Os handlers das telas de despesa que a camada de layout não ligava: o total do item do empenho, a pergunta ao
    /// fechar a liquidação, os botões de remover das telas de restos a pagar e o tipo de documento da nota de pagamento.
    /// </summary>
    public partial class CTBTests
    {
        /// <summary>
        /// Quantity 10 and unit value 25,50 must give 255,00. Quantity 4 with the same unit value
        /// must then give 102,00, which shows the total is recomputed and not added to. Both
        /// assertions check only the start of the trimmed text, so the decimal part and its
        /// formatting do not matter. On failure they print the field text together with every
        /// message read.
        /// </summary>
        [Fact]
        public void Empenho_QuantidadeEValorDoItem_AoSairDoCampoDaoOTotal()
        {
            MesAberto(3);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEmpenho tela = AbrirPeloBotao<frmCadEmpenho>("btnNotaEmpenho_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    // The items tab is selected and messages are pumped before focusing, because a
                    // control on a tab page that is not selected is not visible and cannot take
                    // focus.
                    Controle<TabControl>(tela, "Detalhe").SelectedTab = Controle<TabPage>(tela, "tabItens");
                    Processar(50);
                    Controle<Control>(tela, "mskQtdItem").Focus();
                    Texto(tela, "mskQtdItem", "10");
                    // The total is checked only after focus has left both fields, which is when
                    // this test expects the screen to compute it; typing alone does not count.
                    Sair(tela, "mskQtdItem", "txtValorItem");
                    Texto(tela, "txtValorItem", "25,50");
                    Sair(tela, "txtValorItem", "mskQtdItem");
                    Assert.True(Controle<Control>(tela, "mskVlTotalItem").Text.Trim().StartsWith("255"), Controle<Control>(tela, "mskVlTotalItem").Text + " | " + string.Join(" | ", mensagens.Lidas));
                    // outra quantidade, ao sair do campo, refaz o total
                    Texto(tela, "mskQtdItem", "4");
                    // Only the quantity changes and txtValorItem still holds 25,50, so the
                    // expected total is 4 × 25,50 = 102,00.
                    Sair(tela, "mskQtdItem", "txtValorItem");
                    Assert.True(Controle<Control>(tela, "mskVlTotalItem").Text.Trim().StartsWith("102"), Controle<Control>(tela, "mskVlTotalItem").Text + " | " + string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(tela); }
            }
        }

        /// <summary>
        /// Closing the liquidation screen in inclusion mode must ask first. Answered No, the form
        /// stays open and visible; answered Yes, it closes and is disposed.
        /// </summary>
        [Fact]
        public void Liquidacao_EmInclusao_PerguntaAntesDeFecharATela()
        {
            MesAberto(3);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadLiqEmpenho tela = AbrirPeloBotao<frmCadLiqEmpenho>("btnNotaLiquidacao_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    // Resposta is set before Close because the question appears during Close, and
                    // the Mensagens timer clicks the button whose caption matches this value.
                    mensagens.Resposta = DialogResult.No;
                    tela.Close();
                    // Pumping for 200 gives the 50 ms timer of Mensagens time to find and answer
                    // the question before the assertions run.
                    Processar(200);
                    Assert.Contains(mensagens.Lidas, m => m.Contains(Constante.MSG_MODO_INCLUSAO));
                    Assert.False(tela.IsDisposed);
                    Assert.True(tela.Visible);
                    // respondido Sim, a tela fecha
                    mensagens.Resposta = DialogResult.Yes;
                    // Once closing is not cancelled, Close disposes a form that was shown
                    // modelessly, and that is what the IsDisposed check below relies on.
                    tela.Close();
                    Processar(200);
                    Assert.True(tela.IsDisposed, string.Join(" | ", mensagens.Lidas));
                }
                finally { if (!tela.IsDisposed) Fechar(tela); }
            }
        }

        /// <summary>
        /// The remainder seeded by RestoNaoProcessadoDeTeste is liquidated with one fiscal document
        /// and one liquidation event. Once its check box is marked, the event must leave the grid
        /// through btnRemEventoLiq after the confirmation is answered Yes. The finally block closes
        /// the screen and removes the seeded remainder and allocation.
        /// </summary>
        [Fact]
        public void LiquidacaoRestosAPagar_EventoMarcado_SaiDaGradeComRemover()
        {
            MesAberto(3);
            RestoNaoProcessadoDeTeste();
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaListagem escolha = new EscolhaNaListagem("nu_empenho=984", "cd_contadebitada=332110100"))
            {
                frmCadLiqRestosAPagar tela = AbrirPeloBotao<frmCadLiqRestosAPagar>("btnLancamentoLiqRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Clicar(tela, "btnRP");
                    // The dates fall in March to match MesAberto(3), and the note date 18/03 comes
                    // before the liquidation date 20/03.
                    Texto(tela, "mskDataLiq", "20/03/" + ANO);
                    Texto(tela, "dlSubEvento", "1");
                    TabControl itens = Controle<TabControl>(tela, "paginasItem");
                    itens.SelectedTab = Controle<TabPage>(tela, "tabDocumento");
                    Texto(tela, "dlNota", "7310");
                    Texto(tela, "mskSerie", "1");
                    Texto(tela, "cbbUf", "SE");
                    Texto(tela, "mskDataNota", "18/03/" + ANO);
                    Texto(tela, "mskValorNota", "1.200,00");
                    // The document is added on the document tab before the event tab is used. The
                    // event value of 1.200,00 below equals this note value.
                    Clicar(tela, "btnAddDoc");
                    itens.SelectedTab = Controle<TabPage>(tela, "tabEventoLiquidacao");
                    Clicar(tela, "btnItemSubEventoLiq");
                    Texto(tela, "mskValorEvento", "1.200,00");
                    Clicar(tela, "btnAddEventoLiq");
                    DataGridView eventos = Controle<DataGridView>(tela, "gridViewEventoLiq");
                    // Assert.True with a message is used instead of Assert.Equal, so a missing row
                    // reports the dialogs that explain why it is missing.
                    Assert.True(1 == eventos.Rows.Count, string.Join(" | ", mensagens.Lidas));
                    // Setting the first cell to true marks the row. btnRemEventoLiq then asks the
                    // question that Mensagens answers Yes, and the grid must end up empty.
                    eventos.Rows[0].Cells[0].Value = true;
                    Clicar(tela, "btnRemEventoLiq");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Deseja realmente remover o Item?"));
                    Assert.Equal(0, eventos.Rows.Count);
                }
                finally { Fechar(tela); RestosAPagarDeTeste(); RemoverDotacaoDeTeste(); }
            }
        }

        /// <summary>
        /// Pays a seeded remainder liquidation of 2000 from a bank account. It then removes the
        /// only account row and checks that the bank value field still shows the whole liquidation
        /// value.
        /// </summary>
        [Fact]
        public void PagamentoRestosAPagar_ContaDoBanco_SaiDaGradeComRemover()
        {
            MesAberto(3);
            // The returned string is written as dt_anoempenho of the liquidation inserted below,
            // so the liquidation refers to the seeded remainder's empenho.
            string anterior = RestoNaoProcessadoDeTeste();
            Contas("111110281|Banco do Brasil c/c 98101|91111");
            // Ties account 111110281 to bank 001, agency 3001 and current account 98101, and seeds
            // the matching bank, agency and account rows. It also inserts liquidation 1 of 2000
            // for empenho 984, dated 5 March.
            Executar("UPDATE Conta_contabil SET cd_banco = '001', cd_agencia = '3001', nu_contacorrente = '98101', cd_fonterecurso = '1500000' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '111110281'; " +
                     "REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('001', 'Banco do Brasil'); " +
                     "REPLACE INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia) VALUES ('" + CNPJ + "', '001', '3001', 'Centro'); " +
                     "REPLACE INTO Conta_corrente (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nm_conta, tp_conta) VALUES ('" + CNPJ + "', '001', '3001', '98101', 'Movimento Geral', '0'); " +
                     "INSERT INTO Liquidacao_restos_apagar (nu_cnpj, dt_ano, dt_anoempenho, nu_empenho, tp_restosapagar, nu_liquidacao, dt_liquidacao, vl_liquidacao, cd_contacontabil, ds_historico) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '" + anterior + "', 984, '2', 1, '" + ANO + "-03-05', 2000, '213110100', 'Entrega de fevereiro')");
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaListagem escolha = new EscolhaNaListagem("nu_liquidacao=1", "nu_empenho=984", "cd_ContaContabil=111110281"))
            {
                frmCadPagamentoRestosAPagar tela = AbrirPeloBotao<frmCadPagamentoRestosAPagar>("btnPagamentoRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "25/03/" + ANO);
                    Clicar(tela, "btnRP");
                    Clicar(tela, "btnLiquidacao");
                    Clicar(tela, "btnAdicionarLiq");
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabContaBanco");
                    Clicar(tela, "btnContaBanco");
                    // "05" is the transfer type, as the Débito em Conta tests below show, and it
                    // takes the document number 5521 typed next.
                    Controle<ComboBox>(tela, "cbbTipoDocBanco").SelectedValue = "05";
                    Texto(tela, "mskDocBanco", "5521");
                    Clicar(tela, "btnAdicionarConta");
                    DataGridView contas = Controle<DataGridView>(tela, "gridViewConta");
                    Assert.True(1 == contas.Rows.Count, string.Join(" | ", mensagens.Lidas));
                    contas.Rows[0].Cells[0].Value = true;
                    Clicar(tela, "btnRemoverConta");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Deseja realmente remover o Item?"));
                    Assert.Equal(0, contas.Rows.Count);
                    // After the removal the field must read 2.000,00, which is the 2000 of the
                    // seeded liquidation in pt-BR format.
                    Assert.Equal("2.000,00", Controle<Control>(tela, "mskValorBanco").Text);
                }
                finally
                {
                    Fechar(tela);
                    // The inserted liquidation is deleted first, and only then are the remainder
                    // and allocation it refers to removed.
                    Executar("DELETE FROM Liquidacao_restos_apagar WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_empenho = 984");
                    RestosAPagarDeTeste(); RemoverDotacaoDeTeste();
                }
            }
        }

        /// <summary>
        /// Choosing document type "04", debit in account, must put 999 in the document number and
        /// bank fields and lock the number. Going back to "05" must clear the number and unlock it.
        /// </summary>
        [Fact]
        public void NotaPagamento_DebitoEmConta_DispensaNumeroEContaDoDocumento()
        {
            MesAberto(3);
            // The empenho and its liquidation are seeded so that dlLiquidacao can be set from the
            // empenho number.
            Empenho empenho = EmpenhoDeTeste();
            LiquidacaoDeTeste(empenho, 0);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadNotaPagamento tela = AbrirPeloBotao<frmCadNotaPagamento>("btnNotaPagamento_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataPag", "25/03/" + ANO);
                    Texto(tela, "dlLiquidacao", empenho.NuEmpenho);
                    Texto(tela, "mskValorLiquido", "600,00");
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabDocPagamento");
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedValue = "04";
                    // Pumping 50 ms lets the selection-change handling run before the fields are
                    // read.
                    Processar(50);
                    Assert.Equal("999", Controle<Control>(tela, "mskNumDoc").Text);
                    Assert.False(Controle<Control>(tela, "mskNumDoc").Enabled);
                    Assert.Equal("999", Controle<Control>(tela, "mskBanco").Text);
                    // de volta a transferência, o número e a conta voltam a ser pedidos
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedValue = "05";
                    Processar(50);
                    Assert.Equal("", Controle<Control>(tela, "mskNumDoc").Text);
                    Assert.True(Controle<Control>(tela, "mskNumDoc").Enabled, string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(tela); RemoverDotacaoDeTeste(); }
            }
        }

        /// <summary>
        /// Makes the same type switch, but checks containment. Under "04" the bank, agency and
        /// current account fields must be disabled, under "05" enabled again, and each field must
        /// sit in grbContaPag inside tabDocPagamento.
        /// </summary>
        [Fact]
        public void NotaPagamento_DebitoEmConta_DesativaOGrupoDaContaPagadora()
        {
            MesAberto(3);
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadNotaPagamento tela = AbrirPeloBotao<frmCadNotaPagamento>("btnNotaPagamento_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabDocPagamento");
                    Control[] conta = { Controle<Control>(tela, "mskBanco"), Controle<Control>(tela, "mskAgencia"), Controle<Control>(tela, "dlContaCorrente") };
                    // Débito em Conta: o grupo da conta pagadora se desativa, e com ele os campos que tem dentro
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedValue = "04";
                    // Polls at most 40 times 50 ms, about two seconds. The condition is checked
                    // before each pump, so the loop stops as soon as no field is enabled.
                    for (int i = 0; i < 40 && conta.Any(c => c.Enabled); i++) Processar(50);
                    foreach (Control c in conta)
                    {
                        Assert.False(c.Enabled, c.Name + " editável no Débito em Conta | " + string.Join(" | ", mensagens.Lidas));
                        // A WinForms child reports Enabled false while its container is disabled,
                        // so checking the parent ties the disabled state to grbContaPag.
                        Assert.True(c.Parent.Name == "grbContaPag" && c.Parent.Parent.Name == "tabDocPagamento", c.Name + " está em " + c.Parent.Name);
                    }
                    // outro tipo (transferência): os campos voltam a ser editáveis
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedValue = "05";
                    // The same bounded wait is used again, this time until no field is disabled.
                    for (int i = 0; i < 40 && conta.Any(c => !c.Enabled); i++) Processar(50);
                    foreach (Control c in conta)
                        Assert.True(c.Enabled, c.Name + " não editável na transferência | " + string.Join(" | ", mensagens.Lidas));
                }
                finally { Fechar(tela); }
            }
        }
    }
}
