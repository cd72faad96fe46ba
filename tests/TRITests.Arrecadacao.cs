/*
 * Runs the ledger screen frmCadFichaFinanceira and the licence screen through their toolbar
 * buttons and dialogs against the database, then checks the resulting rows with direct queries.
 * Each ledger test seeds an arrecadação with its own sequence number through
 * ArrecadacaoDoContribuinte, opens the ledger with it chosen and runs one or more operations, most
 * of them through OperarNaFicha. A Mensagens scope collects the messages shown; they go into
 * assertion messages and none may start with "Erro". The screen and the main window are closed in
 * finally blocks.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Xunit;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Tauro.Components;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// As operações da ficha financeira numa arrecadação (estornar o pagamento, proteger o crédito e desfazer, desfazer o
    /// cancelamento) e o cancelamento de uma certidão, pelos botões da ficha como o usuário os usa.
    /// </summary>
    public partial class TRITests
    {
        /// <summary>Escolhe de novo a primeira arrecadação da grade (recarregada) e clica a operação, esperando a recarga.</summary>
        private static void OperarNaFicha(frmCadFichaFinanceira tela, string botao)
        {
            // The active row is set again before each operation because the previous operation
            // reloaded the grid and replaced its rows.
            SuperGridControl grade = Controle<SuperGridControl>(tela, "gridDam");
            grade.PrimaryGrid.SetActiveRow(grade.PrimaryGrid.Rows[0] as GridRow);
            Processar(100);
            // The bound data source before the click is passed to EsperarRecarga as the value the
            // reload is expected to replace.
            object antes = grade.PrimaryGrid.DataSource;
            Campo<ToolStripItem>(tela, botao).PerformClick();
            EsperarRecarga(tela, antes);
        }

        [Fact]
        public void FichaFinanceira_PagamentoEstornadoEArrecadacaoDeNovoPendente()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Seeds arrecadação 1081 worth 60; the UPDATE then marks its installment as paid
                // in full, with payment and posting dates, so there is a payment to reverse.
                ArrecadacaoDoContribuinte(1081, 60m);
                Executar("UPDATE Parcela_arrecadacao SET vl_pago = 60, dt_pagamento = '2015-02-05', dt_baixa = '2015-02-06' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2015' AND sq_arrecadacao = 1081");
                frmCadFichaFinanceira tela = FichaComArrecadacaoEscolhida(1081);
                try
                {
                    OperarNaFicha(tela, "btnEstornar");
                    DataTable parcela = Consulta("SELECT vl_pago, dt_pagamento, dt_baixa FROM Parcela_arrecadacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2015' AND sq_arrecadacao = 1081");
                    // Reversal must clear the paid value and the posting date; the messages read
                    // so far are shown if it did not.
                    Assert.True(parcela.Rows[0]["vl_pago"] == DBNull.Value, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(DBNull.Value, parcela.Rows[0]["dt_baixa"]);
                    // A lookup for taxpayer 1081 in situation P must find exactly one item, so the
                    // reversal returns this arrecadação to pending.
                    Hashtable pendentes = new Hashtable { { "nu_cnpj", CNPJ }, { "sq_contribuinte", "1081" }, { "tp_situacao", "P" } };
                    Assert.Equal(1, _ixvivex.ContabilisBusinessRules.Arrecadacao.ConsultarPorTributoContribuinte(null, pendentes).Rows.Count);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void FichaFinanceira_CreditoProtegidoDesfeitoECancelamentoDesfeito()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                ArrecadacaoDoContribuinte(1091, 45m);
                frmCadFichaFinanceira tela = FichaComArrecadacaoEscolhida(1091);
                // Common tail of the queries on this arrecadação, so each check reads the same
                // key.
                string onde = " FROM Arrecadacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2015' AND sq_arrecadacao = 1091";
                try
                {
                    OperarNaFicha(tela, "btnInscreverProtecaoAoCredito");
                    // Protection must stamp a request date; the undo below must clear it and
                    // record today as the cancellation date, so the comparison with DateTime.Today
                    // assumes no midnight passes in between.
                    Assert.True(Consulta("SELECT dt_pedidoprotecaocredito" + onde).Rows[0][0] is DateTime, string.Join(" | ", mensagens.Lidas));

                    OperarNaFicha(tela, "btnDesfazerInscProtecaoAoCredito");
                    DataTable desfeita = Consulta("SELECT dt_pedidoprotecaocredito, dt_cancelamentoprotecaocredito" + onde);
                    Assert.Equal(DBNull.Value, desfeita.Rows[0][0]);
                    Assert.Equal(DateTime.Today, (DateTime)desfeita.Rows[0][1]);

                    // cancelada (como o Cancelar da ficha a deixa) e o cancelamento desfeito: de novo em aberto, com as parcelas
                    Executar("CALL pd_Tributos_CancelarArrecadacao(1091, '" + CNPJ + "', NULL, 'Engano', '2015', NULL)");
                    OperarNaFicha(tela, "btnDesfazerCancelamento");
                    // Joins the installments on the full key of cnpj, year and sequence, so the
                    // installment's cancellation date is read alongside the arrecadação's.
                    DataTable reaberta = Consulta("SELECT a.tp_situacao, a.dt_cancelamento, p.dt_cancelamento FROM Arrecadacao a JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao WHERE a.nu_cnpj = '" + CNPJ + "' AND a.dt_ano = '2015' AND a.sq_arrecadacao = 1091");
                    Assert.Equal("A", reaberta.Rows[0][0].ToString());
                    Assert.Equal(DBNull.Value, reaberta.Rows[0][1]);
                    Assert.Equal(DBNull.Value, reaberta.Rows[0][2]);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void FichaFinanceira_CertidaoCancelada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                ArrecadacaoDoContribuinte(1101, 30m);
                // One certificate for taxpayer 1101, so the ledger's certificate grid must show
                // exactly one row.
                Executar("INSERT INTO Certidao (sq_certidao, nu_cnpj, dt_ano, sq_contribuinte, tp_certidao, dt_emissao, dt_validade, nu_autenticacao) VALUES (1101, '" + CNPJ + "', '2015', 1101, 2, '2015-03-01', '2015-03-31', '20151101')");
                frmCadFichaFinanceira tela = FichaComArrecadacaoEscolhida(1101);
                try
                {
                    DataGridView certidoes = Controle<DataGridView>(tela, "gridCertidao");
                    Assert.True(certidoes.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // Setting CurrentCell selects the row that the cancel button acts on.
                    certidoes.CurrentCell = certidoes.Rows[0].Cells["sq_certidao"];
                    Campo<ToolStripButton>(tela, "btnCancelarCertidao").PerformClick();
                    // This operation does not go through OperarNaFicha, so 500 ms of message
                    // pumping is allowed instead of waiting for a reload.
                    Processar(500);
                    Assert.True(Consulta("SELECT dt_cancelamento FROM Certidao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2015' AND sq_certidao = 1101").Rows[0][0] is DateTime, string.Join(" | ", mensagens.Lidas));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }
            [Fact]
        public void FichaFinanceira_DetalheMostraAInscricaoEmDividaAtivaDesfeitaDepois()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                ArrecadacaoDoContribuinte(1111, 25m);
                Executar("INSERT INTO Livro_divida_ativa (sq_livrodividaativa, nu_cnpj, nu_livro, dt_emissao) VALUES (9111, '" + CNPJ + "', 9111, '2016-01-05')");
                // Enters the arrecadação as page 3, entry 17 of book 9111, the values the detail
                // dialog must then show.
                Executar("INSERT INTO Item_livro_divida_ativa (nu_cnpj, sq_livrodividaativa, sq_arrecadacao, dt_ano, vl_arrecadacao, nu_folha, nu_inscricao, sq_itemlivrodividaativa) VALUES ('" + CNPJ + "', 9111, 1111, '2015', 25, 3, 17, 9111)");
                frmCadFichaFinanceira tela = FichaComArrecadacaoEscolhida(1111);
                try
                {
                    string livro = null, inscricao = null, origem = null;
                    // The callback given to NoDialogo reads the fields of the
                    // frmCadDetalheArrecadacao dialog and closes it so the button's call returns;
                    // the values are kept in locals and checked after the using block.
                    using (new NoDialogo<frmCadDetalheArrecadacao>(d =>
                    {
                        livro = Controle<TextBox>(d, "txtLivro").Text;
                        inscricao = Controle<TextBox>(d, "txtInscricao").Text;
                        origem = Controle<TextBox>(d, "txtOrigem").Text;
                        d.Close();
                    }))
                    {
                        Campo<ToolStripButton>(tela, "btnDetalhar").PerformClick();
                        Processar(300);
                    }
                    // Assert.True is used so that the failure message can include the value read
                    // and the messages shown.
                    Assert.True("9111" == livro, livro + " ; " + string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("17", inscricao);
                    Assert.Equal("Lançamento", origem);

                    OperarNaFicha(tela, "btnDesfazerInscricaoDA");
                    // Undoing the inscription must delete the book entry, leaving no row for this
                    // arrecadação.
                    Assert.Equal(0, Consulta("SELECT * FROM Item_livro_divida_ativa WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2015' AND sq_arrecadacao = 1111").Rows.Count);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void FichaFinanceira_NovoDamComONovoVencimento()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                ArrecadacaoDoContribuinte(1121, 75m);
                frmCadFichaFinanceira tela = FichaComArrecadacaoEscolhida(1121);
                try
                {
                    // A due date ten days from today, typed into the masked field in dd/MM/yyyy
                    // form.
                    DateTime vencimento = DateTime.Today.AddDays(10);
                    string valor = null;
                    using (new NoDialogo<frmGerarDam>(d =>
                    {
                        valor = Controle<Control>(d, "txtValor").Text.Trim();
                        Controle<Control>(d, "mskDtVencimentoDAM").Text = vencimento.ToString("dd/MM/yyyy");
                        // Setting Text from code does not fire the field's focus events, so the
                        // handler that reacts to leaving the date field is run by reflection
                        // before Gravar.
                        d.GetType().GetMethod("mskDtPagamento_Leave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, new object[] { d, EventArgs.Empty });
                        Clicar(d, "btnGravar");
                        d.Close();
                    }))
                    {
                        Campo<ToolStripButton>(tela, "btnNovoDam").PerformClick();
                        Processar(500);
                    }
                    // The dialog must open with the current value of 75 shown as 75,00.
                    Assert.True("75,00" == valor, valor + " ; " + string.Join(" | ", mensagens.Lidas));
                    DataTable parcela = Consulta("SELECT dt_vencimento, dt_emissao FROM Parcela_arrecadacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2015' AND sq_arrecadacao = 1121");
                    Assert.True(parcela.Rows[0]["dt_vencimento"] is DateTime, string.Join(" | ", mensagens.Lidas));
                    // The installment must carry the typed due date and today's date as its issue
                    // date.
                    Assert.Equal(vencimento, (DateTime)parcela.Rows[0]["dt_vencimento"]);
                    Assert.Equal(DateTime.Today, (DateTime)parcela.Rows[0]["dt_emissao"]);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }
            [Fact]
        public void Alvara_ValorCalculadoPelaFormulaDoTipo()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Licence type 1131 with formula {A}*10+{U}; the expectation below takes {A} as
                // the year's UFM value and {U} as the units, left empty.
                Executar("INSERT INTO Tipo_alvara (sq_tipoalvara, nu_cnpj, nm_tipoalvara, fl_incidenciaalvara, qt_diasvencimento, ds_formulacalculo) VALUES (1131, '" + CNPJ + "', 'Alvará de Obra', '00000100', 15, '{A}*10+{U}')");
                Executar("INSERT INTO Indice_tributos (sq_indice, nu_cnpj, ds_sigla, ds_indice) VALUES (1131, '" + CNPJ + "', 'UFM', 'Unidade Fiscal do Município')");
                Executar("INSERT INTO Indice_tributos_item (dt_ano, nu_cnpj, sq_indice, vl_indice) VALUES ('" + ANO + "', '" + CNPJ + "', 1131, 3.5)");
                frmCadAlvara tela = Abrir(new frmCadAlvara());
                try
                {
                    Clicar(tela, "btnIncluir");
                    // Typing the type code into the list selects the type, and 300 ms of pumping
                    // lets the value be computed into txtValor.
                    Digitar(Controle<DataList>(tela, "dlTipo"), "1131");
                    Processar(300);
                    // 10 UFM do ano (3,5, ou a de outra classe que já a gravou) e nenhuma unidade informada
                    double ufm = Convert.ToDouble(Consulta("SELECT MAX(x.vl_indice) FROM Indice_tributos i JOIN Indice_tributos_item x ON x.nu_cnpj = i.nu_cnpj AND x.sq_indice = i.sq_indice WHERE i.nu_cnpj = '" + CNPJ + "' AND i.ds_sigla = 'UFM' AND x.dt_ano = '" + ANO + "'").Rows[0][0]);
                    // Formatted with N2 in pt-BR: with a UFM of 3.5, 10 × 3.5 = 35 becomes
                    // "35,00", the text the box must hold.
                    string esperado = (ufm * 10).ToString("N2", new System.Globalization.CultureInfo("pt-BR"));
                    Assert.True(esperado == Controle<Control>(tela, "txtValor").Text.Trim(), Controle<Control>(tela, "txtValor").Text + " ; " + string.Join(" | ", mensagens.Lidas));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }
    }
}
