/*
 * Tests that drive the dispensa, licitação and comissão screens the way a user would. Each test
 * first writes the rows it depends on with SQL, then fills the screen's controls and saves, then
 * queries the tables to check what was stored, and finally searches the record back to check what
 * the controls show. The order inside each test is fixed: the main window is opened before the try
 * block, the data is set up inside it, and the finally block removes rows and closes the screens
 * even when an assertion fails. Helpers such as Controle and Executar work on static state that
 * the tests in the class share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Licitação, dispensa e comissão: cadastros com as solicitações de despesa aprovadas e os seus
    /// itens, publicações e participantes, pelas telas como a janela principal as abre.
    /// </summary>
    public partial class LICTests
    {
        /// <summary>
        /// A solicitação 1 aprovada (10 resmas de papel, 255,00) na dotação de teste e o fornecedor de teste; sem licitações.
        /// </summary>
        private static void CadastrarSDAprovadaEFornecedor()
        {
            CadastrarDotacaoESolicitante();
            InserirSolicitacoesEmAnalise();
            CadastrarFornecedorELicitacao();
            // Because this batch runs after the three helpers, the deletes remove every licitação,
            // item, SD link, participant and publication for the unit, whatever those helpers
            // inserted. Without them, rows left by an earlier test would break the later checks
            // that expect exactly one row. The update changes the situation of solicitation 1
            // only.
            Executar("UPDATE Solicitacao_despesa SET tp_situacao = '2' WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 1;" +
                     "DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Solicitacao_despesa_licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Participante WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Veiculo_publicacao_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
        }

        /// <summary>
        /// Na listagem de solicitações aberta pelo botão, marca a primeira e confirma.
        /// </summary>
        private static void EscolherSD(Form tela)
        {
            // ConfirmarCom receives two things: the action that opens the SD list from the
            // screen's button, and the code that works on that list once it is open.
            ConfirmarCom<frmListSolicitacaoDespesaPed>(() => ClicarBotao(tela, "btnListSD"), lista =>
            {
                DataGridView grade = Controle<DataGridView>(lista, "gridConsulta");
                // This assumes the list has at least one row; with an empty grid, Rows[0] throws.
                grade.Rows[0].Cells[0].Value = true;
                // EndEdit commits the checkbox value in the grid before OK is clicked, so the list
                // sees the row as chosen.
                grade.EndEdit();
                Controle<Button>(lista, "btnOk").PerformClick();
            });
        }

        /// <summary>
        /// The save is tried twice. The first attempt, without an opening date, must be refused and
        /// must write nothing. The second, with the date, must store one row in each related table.
        /// </summary>
        [Fact]
        public void Dispensa_ComSDPublicacaoEParticipanteGravadaEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarSDAprovadaEFornecedor();
                frmCadDispensa tela = Abrir(new frmCadDispensa());
                Clicar(tela, "btnIncluir");
                Escrever(tela, "txtNumero", "5");
                // The stored tp_modalidade is later checked against this same value, "2".
                Responder(() => Controle<ComboBox>(tela, "cbbModalidade").SelectedValue = "2");
                Escrever(tela, "mskDataAutorizacao", DateTime.Today.ToString("dd/MM/yyyy"));
                Escolher(tela, "dlBaseLegal", "24");
                Escolher(tela, "dlEntidade", CNPJ);
                Escrever(tela, "txtObjeto", "Papel para o expediente da secretaria");
                EscolherSD(tela);
                // SD 1 has a single item, so choosing it must add exactly one item row. The joined
                // Avisos become the failure message, so any message the screen raised explains the
                // failure.
                Assert.True(1 == Controle<DataGridView>(tela, "gvItem").Rows.Count, string.Join(" | ", Avisos));
                Escolher(tela, "dlVeiculoPub", "03");
                Escrever(tela, "mskDataPublicacao", DateTime.Today.ToString("dd/MM/yyyy"));
                ClicarBotao(tela, "btnAddVeiculoPub");
                Escolher(tela, "dlFornecedor", "33444555000166");
                ClicarBotao(tela, "btnAddParticipante");
                MostrarAba(Controle<Control>(tela, "cbbCriterio"));
                Responder(() => Controle<ComboBox>(tela, "cbbCriterio").SelectedValue = "2");
                // sem a data de abertura a dispensa não é gravada
                Assert.Contains(Clicar(tela, "btnGravar"), a => a.Contains("Informe a Data de Abertura"));
                // Besides the warning text, the refused save must leave the Licitacao table empty
                // for the unit.
                Assert.Equal(0, Consultar("SELECT * FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                Escrever(tela, "mskDataAbertura", DateTime.Today.ToString("dd/MM/yyyy"));
                Clicar(tela, "btnGravar");

                DataTable dispensa = Consultar("SELECT * FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(dispensa.Rows.Count == 1, string.Join(" | ", Avisos));
                // No hour was typed for this dispensa, so the stored opening is today at midnight,
                // which is what DateTime.Today holds.
                Assert.Equal(DateTime.Today, dispensa.Rows[0]["dt_abertura"]);
                Assert.Equal("5", dispensa.Rows[0]["nu_licitacao"]);
                Assert.Equal("2", dispensa.Rows[0]["tp_modalidade"]);
                Assert.Equal("24", dispensa.Rows[0]["cd_baselegal"]);
                Assert.Equal(1, Consultar("SELECT * FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                Assert.Equal(1, Consultar("SELECT * FROM Solicitacao_despesa_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 1").Rows.Count);
                Assert.Equal(1, Consultar("SELECT * FROM Participante WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);

                // Buscar must find exactly one record for the word in the object. The checks that
                // follow read the found record back from the controls and grids.
                Assert.Equal(1, Buscar(tela, "expediente"));
                Assert.Equal("Papel para o expediente da secretaria", Controle<Control>(tela, "txtObjeto").Text);
                Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                Assert.Equal(1, Controle<DataGridView>(tela, "gvParticipante").Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                // Only Licitacao is deleted here. The item, link, participant and publication rows
                // are removed by CadastrarSDAprovadaEFornecedor at the start of the next test that
                // uses it.
                Executar("DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }

        /// <summary>
        /// A SD aprovada digitada no campo SD da aba Dotação da dispensa entra, com Adicionar, com os seus itens.
        /// </summary>
        [Fact]
        public void Dispensa_SDDigitadaEAdicionadaEntraComOsSeusItens()
        {
            // This test never saves, so its finally block has no Licitacao row to delete.
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarSDAprovadaEFornecedor();
                frmCadDispensa tela = Abrir(new frmCadDispensa());
                Clicar(tela, "btnIncluir");
                Escrever(tela, "mskDataAutorizacao", DateTime.Today.ToString("dd/MM/yyyy"));
                Escolher(tela, "dlEntidade", CNPJ);
                MostrarAba(Controle<Control>(tela, "mskSD"));
                Responder(() => Controle<Control>(tela, "mskSD").Text = "1");
                ClicarBotao(tela, "btnAddSD");
                Assert.True(1 == Controle<DataGridView>(tela, "gvSD").Rows.Count, string.Join(" | ", Avisos));
                Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                // The value is formatted with a comma for decimals: the single solicitation of 10
                // reams gives 255,00.
                Assert.Equal("255,00", Controle<Control>(tela, "mskValorTotal").Text);
                FecharTela(tela);
            }
            finally
            {
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }

        /// <summary>
        /// A comissão permanente nº 4 do exercício (sq_comissao 1).
        /// </summary>
        private static void CadastrarComissao()
        {
            // The commission is stored with sq_comissao 1 and number 4. The licitação test types
            // the number 4, expects the label to say Permanente, and expects the saved licitação
            // to hold sq_comissao 1. The deletes come first so that there is only one commission
            // with number 4.
            Executar("DELETE FROM Comissao_licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Membro_licitacao WHERE nu_cnpj = '" + CNPJ + "';" +
                     "INSERT INTO Comissao_licitacao (sq_comissao, nu_cnpj, dt_ano, tp_fundamento, nu_comissao, dt_inicio, dt_fim, tp_comissao, nm_comissao) VALUES " +
                     "(1, '" + CNPJ + "', '" + ANO + "', '1', 4, '" + ANO + "-01-02', '" + ANO + "-12-31', 'P', 'Comissão permanente de licitação')");
        }

        [Fact]
        public void Licitacao_ConcorrenciaComComissaoSDPublicacaoGravadaImpressaEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarSDAprovadaEFornecedor();
                CadastrarComissao();
                frmCadLicitacao tela = Abrir(new frmCadLicitacao());
                Clicar(tela, "btnIncluir");
                Escrever(tela, "txtNumero", "7");
                Responder(() => Controle<ComboBox>(tela, "cbbModalidade").SelectedValue = "6");
                // Every date is built from ANO, so it falls inside the current exercise chosen at
                // start-up.
                Escrever(tela, "mskDataAutorizacao", "01/03/" + ANO);
                Controle<ComboBox>(tela, "cbbTipoClassificacao").SelectedIndex = 3;
                Escolher(tela, "dlBaseLegal", "01");
                Escolher(tela, "dlEntidade", CNPJ);
                Escrever(tela, "mskComissao", "4");
                Assert.Contains("Permanente", Controle<Label>(tela, "lblComissao").Text);
                Escrever(tela, "txtObjeto", "Papel para o expediente das secretarias");
                // a SD digitada no campo SD da aba Dotação mostra a sua dotação e, com Adicionar, entra com os seus itens
                MostrarAba(Controle<Control>(tela, "mskSD"));
                Responder(() => Controle<Control>(tela, "mskSD").Text = "1");
                Assert.True(Controle<Label>(tela, "lblSD").Text.StartsWith("2001/33903000"), Controle<Label>(tela, "lblSD").Text + " " + string.Join(" | ", Avisos));
                ClicarBotao(tela, "btnAddSD");
                Assert.True(1 == Controle<DataGridView>(tela, "gvItem").Rows.Count, string.Join(" | ", Avisos));
                Assert.Equal(1, Controle<DataGridView>(tela, "gvSD").Rows.Count);
                Assert.Equal("255,00", Controle<Control>(tela, "mskValorTotal").Text);
                // o clique na Qtd. Reservada do item chega ao seu ramo (o item de 255,00 não precisa de cota ME/EPP)
                DataGridView itens = Controle<DataGridView>(tela, "gvItem");
                // CurrentCell is set to the same cell that the event arguments name, so both the
                // grid and the handler point at qt_reservada in row 0.
                itens.CurrentCell = itens.Rows[0].Cells["qt_reservada"];
                Assert.Contains(Responder(() => Invocar(tela, "gvItem_CellClick", itens, new DataGridViewCellEventArgs(itens.CurrentCell.ColumnIndex, 0))), a => a.Contains("Não é necessário realizar divisão de cotas"));

                Escolher(tela, "dlVeiculoPub", "03");
                Escrever(tela, "mskDataPublicacao", "05/03/" + ANO);
                ClicarBotao(tela, "btnAddVeiculoPub");
                Assert.Equal(1, Controle<DataGridView>(tela, "gvVeiculoPub").Rows.Count);
                MostrarAba(Controle<Control>(tela, "cbbCriterio"));
                Escrever(tela, "mskDataAbertura", "25/03/" + ANO);
                // The hour typed here is merged with the opening date: 25/03 at 09:30 is stored as
                // new DateTime(ANO, 3, 25, 9, 30, 0).
                Escrever(tela, "txtHoraAbertura", "09:30");
                Responder(() => Controle<ComboBox>(tela, "cbbCriterio").SelectedValue = "2");
                Escrever(tela, "mskNumParecer", "12");
                Escrever(tela, "mskDataParecer", "02/03/" + ANO);
                Escrever(tela, "txtResponsavel", "Procuradoria do Município");
                Clicar(tela, "btnGravar");

                DataTable licitacao = Consultar("SELECT * FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(licitacao.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("7", licitacao.Rows[0]["nu_licitacao"]);
                Assert.Equal("6", licitacao.Rows[0]["tp_modalidade"]);
                Assert.Equal("01", licitacao.Rows[0]["cd_baselegal"]);
                Assert.Equal(1, licitacao.Rows[0]["sq_comissao"]);
                Assert.Equal("2", licitacao.Rows[0]["tp_julgamento"]);
                Assert.Equal(new DateTime(int.Parse(ANO), 3, 25, 9, 30, 0), licitacao.Rows[0]["dt_abertura"]);
                DataTable item = Consultar("SELECT * FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.Equal(1, item.Rows.Count);
                // The value is converted to decimal so the comparison with 10 does not depend on
                // the numeric type of the column.
                Assert.Equal(10m, Convert.ToDecimal(item.Rows[0]["qt_itemlicitacao"]));
                Assert.Equal(1, Consultar("SELECT * FROM Solicitacao_despesa_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 1").Rows.Count);
                Assert.Equal(1, Consultar("SELECT * FROM Veiculo_publicacao_licitacao WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);

                Assert.Equal(1, Buscar(tela, "secretarias"));
                Assert.Equal("Papel para o expediente das secretarias", Controle<Control>(tela, "txtObjeto").Text);
                Assert.Equal(CNPJ, Controle<DataList>(tela, "dlEntidade").SelectedValue);
                // Trim removes any padding that the masked field leaves around the number.
                Assert.Equal("4", Controle<Control>(tela, "mskComissao").Text.Trim());
                Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                Assert.Equal(1, Controle<DataGridView>(tela, "gvSD").Rows.Count);
                Assert.Equal(1, Controle<DataGridView>(tela, "gvVeiculoPub").Rows.Count);
                Assert.Equal("09:30", Controle<Control>(tela, "txtHoraAbertura").Text);

                // Impresso returns the printed text, and the test checks it for the object and for
                // the modality name that "6" must print as.
                Clicar(tela, "btnImprimir");
                string resumo = Impresso();
                Assert.Contains("Papel para o expediente das secretarias", resumo);
                Assert.Contains("Concorrência", resumo);
                FecharTela(tela);
            }
            finally
            {
                // This test also created the commission, so its rows are removed along with the
                // licitação.
                Executar("DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Comissao_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Duas SDs aprovadas de 2.000 resmas de papel (51.000,00 cada) escolhidas juntas na lista de SDs de uma licitação
        /// com cota ME/EPP: o item soma 4.000 resmas (102.000,00, acima de 80.000,00) e o aviso pede a divisão das cotas.
        /// </summary>
        [Fact]
        public void Licitacao_SDsDoMesmoProdutoAcimaDoLimiteNaListaPedemDivisaoDeCotas()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarSDAprovadaEFornecedor();
                // The update reaches every solicitation of the unit, not only number 1; the test
                // expects two of them in the list. Each becomes 2000 reams at 25.5, so 2000 × 25.5
                // = 51000, which matches vl_solicitacao.
                Executar("UPDATE Solicitacao_despesa SET tp_situacao = '2', vl_solicitacao = 51000 WHERE nu_cnpj = '" + CNPJ + "';" +
                         "UPDATE Item_solicitacao_despesa SET nm_itemsolicitacao = 'Papel A4', sg_unidade = 'RESMA', qt_itemsolicitacao = 2000, vl_estimado = 25.5 WHERE nu_cnpj = '" + CNPJ + "'");
                frmCadLicitacao tela = Abrir(new frmCadLicitacao());
                Clicar(tela, "btnIncluir");
                Escrever(tela, "txtNumero", "8");
                Responder(() => Controle<ComboBox>(tela, "cbbModalidade").SelectedValue = "6");
                Escrever(tela, "mskDataAutorizacao", "01/03/" + ANO);
                Controle<ComboBox>(tela, "cbbTipoClassificacao").SelectedIndex = 3;
                Escolher(tela, "dlBaseLegal", "01");
                Escolher(tela, "dlEntidade", CNPJ);
                ConfirmarCom<frmListSolicitacaoDespesaPed>(() => ClicarBotao(tela, "btnListSD"), lista =>
                {
                    DataGridView grade = Controle<DataGridView>(lista, "gridConsulta");
                    // Every listed SD is checked. CurrentCell moves to each row's checkbox before
                    // the value is set, and EndEdit commits it before the next row.
                    foreach (DataGridViewRow linha in grade.Rows)
                    {
                        grade.CurrentCell = linha.Cells[0];
                        linha.Cells[0].Value = true;
                        grade.EndEdit();
                    }
                    Controle<Button>(lista, "btnOk").PerformClick();
                });
                // The failure message starts with the number of SD rows found, so a wrong count is
                // shown together with the warnings.
                Assert.True(2 == Controle<DataGridView>(tela, "gvSD").Rows.Count, Controle<DataGridView>(tela, "gvSD").Rows.Count + " SD(s) " + string.Join(" | ", Avisos));
                // Both SDs carry the same product, so their items merge into one row: 2000 + 2000
                // = 4000 reams, and 4000 × 25,50 = 102.000,00.
                Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                Assert.Equal("102.000,00", Controle<Control>(tela, "mskValorTotal").Text);
                // The warning box must show this exact sentence, because the merged item is above
                // the limit that calls for dividing the ME/EPP quotas.
                Assert.Equal("É necessário realizar a divisão das cotas Epp/Me por item.", Controle<Control>(tela, "wBoxLicitacao").Text);
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }

        [Fact]
        public void Comissao_ComMembrosGravadaAchadaEAlterada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // This test needs only the employee behind CPF_SOLICITANTE, so it does not set up
                // the SD and supplier.
                CadastrarDotacaoESolicitante();
                // Commissions and members left by an earlier run are cleared, so the query after
                // saving finds only the one created here.
                Executar("DELETE FROM Comissao_licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Membro_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                frmCadComissao tela = Abrir(new frmCadComissao());
                Clicar(tela, "btnIncluir");
                Escrever(tela, "mskNumero", "3");
                Controle<ComboBox>(tela, "cbbTipo").SelectedValue = "G";
                Escrever(tela, "txtNome", "Pregão de materiais de expediente");
                Escrever(tela, "mskInicio", "02/01/" + ANO);
                Escrever(tela, "mskFim", "31/12/" + ANO);
                Escolher(tela, "dlFuncionario", CPF_SOLICITANTE);
                Controle<ComboBox>(tela, "cbbQualificacao").SelectedValue = "G";
                ClicarBotao(tela, "btnAddMembro");
                Clicar(tela, "btnGravar");

                DataTable comissao = Consultar("SELECT * FROM Comissao_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(comissao.Rows.Count == 1, string.Join(" | ", Avisos));
                // nu_comissao is compared as an int, while tp_comissao and tp_qualificacao are
                // compared as strings, following the stored column values.
                Assert.Equal(3, comissao.Rows[0]["nu_comissao"]);
                Assert.Equal("G", comissao.Rows[0]["tp_comissao"]);
                DataTable membro = Consultar("SELECT * FROM Membro_licitacao WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.Equal(CPF_SOLICITANTE, membro.Rows[0]["nu_cpffunc"]);
                Assert.Equal("G", membro.Rows[0]["tp_qualificacao"]);

                Assert.Equal(1, Buscar(tela, "expediente"));
                // Column 2 of the member grid shows the employee's name, looked up from the CPF
                // chosen on the screen.
                Assert.Equal("Ana Solicitante", Controle<DataGridView>(tela, "gvMembro").Rows[0].Cells[2].Value);
                // Only the name is changed before the second save. The query then shows that the
                // update was stored and that the member was not added a second time.
                Escrever(tela, "txtNome", "Pregoeiro de materiais");
                Clicar(tela, "btnGravar");
                Assert.Equal("Pregoeiro de materiais", Consultar("SELECT nm_comissao FROM Comissao_licitacao WHERE nu_cnpj = '" + CNPJ + "'").Rows[0][0]);
                Assert.Equal(1, Consultar("SELECT * FROM Membro_licitacao WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                // Commission rows are not deleted here; the delete at the start of this test
                // clears them on the next run.
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }
    }
}
