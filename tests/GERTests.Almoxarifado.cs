/*
 * Runs the warehouse screens the way the main window opens them, against the test database:
 * almoxarifado records, a requisition made, approved, issued and reversed, transfers, inventory
 * entry and the month close with the stock map. Each test seeds rows with SQL, AlmoxarifadoBasico
 * first and RequisicaoAutorizada on top of it, opens frmPrincipal and drives one screen inside a
 * Mensagens scope. The texts in Lidas are joined into the failure message of key asserts. Estoque
 * reads stock back from the database function ix_estoque_produto. Every test closes its screens
 * and the main window in finally blocks.
 */
using System;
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
    /// Almoxarifado: os cadastros, a requisição (feita, aprovada, baixada e estornada), as transferências entre
    /// almoxarifados e o fechamento do mês com o mapa do estoque, pelas telas como a janela principal as abre.
    /// </summary>
    public partial class GERTests
    {
        [Fact]
        public void Almoxarifado_IncluidoAlteradoImpressoEExcluido()
        {
            // Removes leftovers from earlier runs by name prefix, so the count asserts below see
            // only this run's row.
            Executar("DELETE FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado LIKE 'Depósito teste%'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // The try/finally below closes this screen and the main window even when an assert
                // fails.
                frmCadAlmoxarifado tela = Abrir(new frmCadAlmoxarifado());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "Depósito teste da merenda");
                    // Index 1 of the type list is expected saved as "M" and shown back as Merenda
                    // Escolar after a search.
                    Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 1;
                    Clicar(tela, "btnGravar");
                    DataTable almox = Consulta("SELECT * FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado = 'Depósito teste da merenda'");
                    // The message texts read so far go into the failure message, so a failed save
                    // shows what the screen reported.
                    Assert.True(almox.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("M", almox.Rows[0]["tp_almoxarifado"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Depósito teste");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Merenda Escolar", Controle<ComboBox>(tela, "cbbTipo").Text);
                    Texto(tela, "txtNome", "Depósito teste central");
                    // Index 0 is expected to clear the type, which is stored as NULL and asserted
                    // as DBNull below.
                    Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 0;
                    Clicar(tela, "btnGravar");
                    almox = Consulta("SELECT * FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado LIKE 'Depósito teste%'");
                    // Single() also proves the edit changed the row instead of adding a second
                    // one.
                    Assert.Equal("Depósito teste central", almox.Rows.Cast<DataRow>().Single()["nm_almoxarifado"]);
                    Assert.Equal(DBNull.Value, almox.Rows[0]["tp_almoxarifado"]);

                    // Reloads the record through the search before printing and deleting it.
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Depósito teste");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Listagem dos Almoxarifados", relatorio);
                    Assert.Contains("Depósito teste central", relatorio);
                    Clicar(tela, "btnExcluir");
                    // Deleting is expected to remove the row outright, leaving no name with the
                    // prefix.
                    Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Almoxarifado WHERE nu_cnpj = '" + CNPJ + "' AND nm_almoxarifado LIKE 'Depósito teste%'")));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
            /// <summary>
        /// Almoxarifado 9501 (Central) e 9502 (Anexo), o produto 9501 (Resma de papel, do almoxarifado) e a funcionária que
        /// requisita, lotada no setor 910010 do órgão 090001.
        /// </summary>
        private static void AlmoxarifadoBasico()
        {
            EstruturaBasica();
            // REPLACE resets the fixed rows to these values on every run and INSERT IGNORE keeps
            // rows that already exist; the employee row is deleted before its REPLACE.
            Executar(@"REPLACE INTO Almoxarifado (nu_cnpj, sq_almoxarifado, nm_almoxarifado) VALUES ('" + CNPJ + @"', 9501, 'Almoxarifado Central (teste)');
                       REPLACE INTO Almoxarifado (nu_cnpj, sq_almoxarifado, nm_almoxarifado) VALUES ('" + CNPJ + @"', 9502, 'Almoxarifado Anexo (teste)');
                       INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + @"', '090001', '090101', 910);
                       INSERT IGNORE INTO Grupo (cd_grupo, nm_grupo) VALUES ('3016', 'Material de Expediente');
                       REPLACE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade, fl_divisivel) VALUES (901, 'Resma', 'RS', 0);
                       REPLACE INTO Produto (nu_cnpj, sq_produto, nm_produto, cd_grupo, sq_unidade) VALUES ('" + CNPJ + @"', 9501, 'Resma de papel (teste)', '3016', 901);
                       REPLACE INTO Produto_almoxarifado (nu_cnpj, sq_produto, sq_unidade, qt_unidadesaida) VALUES ('" + CNPJ + @"', 9501, 901, 1);
                       DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + @"' AND nu_cpffunc = '11144477735';
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '11144477735', '9002', 'Maria Solicitante', 1);");
        }

        /// <summary>
        /// Clears every requisition, issue and reversal row for the test CNPJ and the stock
        /// movements of product 9501 only, so each test starts from its own seeded stock.
        /// </summary>
        private static void LimparRequisicoes()
        {
            Executar(@"DELETE FROM Item_requisicao WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Requisicao WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Baixa_requisicao WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Estorno_baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9501;");
        }

        [Fact]
        public void Requisicao_FeitaPelaSolicitante_GravadaAchadaEImpressa()
        {
            AlmoxarifadoBasico();
            LimparRequisicoes();
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadRequisicao tela = Abrir(new frmCadRequisicao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    // Typing the CPF is expected to select the employee; setor 910010 below fills
                    // the órgão, and the saved row gets sq_setor 910 and unit 090101 from the
                    // seed.
                    Texto(tela, "dlCpfFuncionarios", "11144477735");
                    Assert.True("Maria Solicitante" == Controle<DataList>(tela, "dlCpfFuncionarios").SelectedText, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "dlSetor", "910010");
                    Assert.Equal("Secretaria de Administração", Controle<DataList>(tela, "dlOrgao").SelectedText);
                    Texto(tela, "dlAlmoxarifado", "9501");
                    Texto(tela, "txtObservacao", "Material para o protocolo");
                    Texto(tela, "dlProduto", "9501");
                    // Choosing product 9501 shows its unit symbol RS, from Unidade_medida 901 in
                    // the seed.
                    Assert.Equal("RS", Controle<MaskedTextBox>(tela, "mskUnidade").Text);
                    Controle<NumericUpDown>(tela, "nuQtdProd").Value = 12;
                    Clicar(tela, "btnAdicionar");
                    // Adicionar puts the item in the grid; Gravar then saves the header and the
                    // item, which the queries below read back.
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Clicar(tela, "btnGravar");

                    // Exactly one requisition for the year is expected, since LimparRequisicoes
                    // removed the rest.
                    DataTable requisicao = Consulta("SELECT * FROM Requisicao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                    Assert.True(requisicao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(910, Convert.ToInt32(requisicao.Rows[0]["sq_setor"]));
                    Assert.Equal("090101", requisicao.Rows[0]["cd_unidorcamentaria"]);
                    Assert.Equal(9501, Convert.ToInt32(requisicao.Rows[0]["sq_almoxarifado"]));
                    Assert.Equal(12m, Convert.ToDecimal(Valor("SELECT qt_produto FROM Item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 9501")));
                    // impresso ao gravar (a pergunta respondida com Sim)
                    string termo = RelatorioAberto();
                    Assert.Contains("Termo de Solicitação de Material", termo);
                    Assert.Contains("Resma de papel (teste)", termo);
                    Assert.Contains("Maria Solicitante", termo);

                    // Searching by name and returning must reload the header, the observation and
                    // the item.
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Maria");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // The items appear only some time after the return, so this waits up to 50
                    // rounds of 100 ms for gvItem to fill.
                    for (int i = 0; i < 50 && Controle<DataGridView>(tela, "gvItem").Rows.Count == 0; i++) Processar(100);
                    Assert.Equal("Maria Solicitante", Controle<DataList>(tela, "dlCpfFuncionarios").SelectedText);
                    Assert.Equal("Material para o protocolo", Controle<Control>(tela, "txtObservacao").Text);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
            /// <summary>
        /// A requisição 9601 da Maria, autorizada, de 12 resmas do almoxarifado 9501, que tem 50 no estoque (inventário).
        /// </summary>
        private static void RequisicaoAutorizada()
        {
            AlmoxarifadoBasico();
            LimparRequisicoes();
            // The requisition is dated today with the month key yyyyMM; tp_situacao 2 is approved,
            // as the approval test shows, where 1 is pending.
            string hoje = DateTime.Today.ToString("yyyy-MM-dd");
            // Stock is seeded as an inventory on 1 January of ANO: 50 units worth 1025, an average
            // of 1025 / 50 = 20.5.
            Executar(@"INSERT INTO Requisicao (nu_cnpj, dt_ano, sq_requisicao, dt_requisicao, dt_anomes, nu_cpffunc, nu_matricula, cd_orgao, cd_unidorcamentaria, sq_setor, sq_almoxarifado, tp_situacao, fl_baixaautomatica, nu_cpfusuariocriacao)
                         VALUES ('" + CNPJ + "', '" + ANO + "', 9601, '" + hoje + "', '" + DateTime.Today.ToString("yyyyMM") + @"', '11144477735', '9002', '090001', '090101', 910, 9501, '2', 0, '00000000191');
                       INSERT INTO Item_requisicao (nu_cnpj, dt_ano, sq_requisicao, sq_produto, qt_produto, qt_aprovado) VALUES ('" + CNPJ + "', '" + ANO + @"', 9601, 9501, 12, 12);
                       INSERT INTO Movimentacao_produto (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao, qt_inventario, vl_inventario, qt_estoque, vl_medio)
                         VALUES ('" + CNPJ + "', '" + ANO + "', 9501, '0', 9501, '" + ANO + "-01-01', 50, 1025, 50, 20.5);");
        }

        private static decimal Estoque(int almoxarifado = 9501)
        {
            // Asks the database function for the stock of product 9501 in the given almoxarifado
            // and year, with NULL as the last argument.
            return Convert.ToDecimal(Valor("SELECT ix_estoque_produto('" + CNPJ + "', '" + ANO + "', " + almoxarifado + ", 9501, NULL)"));
        }

        [Fact]
        public void BaixaRequisicao_ItensConferidosComEstoque_BaixadosEImpressos()
        {
            RequisicaoAutorizada();
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadBaixaRequisicao tela = Abrir(new frmCadBaixaRequisicao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlRequisicao", "9601");
                    // Choosing requisition 9601 is expected to fill the requester and show the
                    // seeded almoxarifado 9501.
                    Assert.True("Maria Solicitante" == Controle<Control>(tela, "txtSolicitante").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Almoxarifado Central (teste)", Controle<DataList>(tela, "dlAlmoxarifado").SelectedText);
                    // After Conferir and Gravar all 12 approved units are expected issued:
                    // situação 5, qt_atendida 12 and stock 50 − 12 = 38.
                    Clicar(tela, "btnConferir");
                    Clicar(tela, "btnGravar");

                    Assert.True(Valor("SELECT tp_situacao FROM Requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601").ToString() == "5", string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(12m, Convert.ToDecimal(Valor("SELECT qt_atendida FROM Baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601 AND sq_produto = 9501")));
                    Assert.Equal(38m, Estoque());
                    string termo = RelatorioAberto();
                    Assert.Contains("Termo de Recebimento de Material", termo);
                    Assert.Contains("Resma de papel (teste)", termo);

                    // a requisição baixada sai da lista das que faltam atender e é achada na consulta das baixas
                    Assert.DoesNotContain(Controle<DataList>(tela, "dlRequisicao").Consultar("").Rows.Cast<DataRow>(), r => r["sq_requisicao"].ToString() == "9601");
                    Clicar(tela, "btnConsultar");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        [Fact]
        public void EstornoBaixa_ItensDaRequisicaoBaixada_VoltamAoEstoque()
        {
            RequisicaoAutorizada();
            string hoje = DateTime.Today.ToString("yyyy-MM-dd");
            // The issue is recorded directly through the stored procedures plus situação 5, so
            // this test starts from 38 in stock without the issue screen.
            Executar(@"CALL pd_Almoxarifado_InserirBaixaRequisicao('" + CNPJ + "', '" + ANO + "', 9601, 9501, '" + hoje + "', NULL, NULL, NULL, '" + DateTime.Today.ToString("yyyyMM") + @"');
                       CALL pi_baixa_requisicao_baixa_item_requisicao('" + CNPJ + "', '" + ANO + @"', 9601, 9501, '0', 9501, 12);
                       UPDATE Requisicao SET tp_situacao = '5' WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601;");
            Assert.Equal(38m, Estoque());
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadEstornoBaixaRequisicao tela = Abrir(new frmCadEstornoBaixaRequisicao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlRequisicaoBaixada", "9601");
                    // Choosing the issued requisition lists its single issued item.
                    Assert.True(1 == Controle<DataGridView>(tela, "gvItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "mskData", DateTime.Today.ToString("dd/MM/yyyy"));
                    Texto(tela, "txtMotivo", "Material devolvido");
                    // Estornar then Gravar must record one reversal of 12 and bring the stock back
                    // to 38 + 12 = 50.
                    Clicar(tela, "btnEstornar");
                    Clicar(tela, "btnGravar");

                    Assert.True(Convert.ToInt32(Valor("SELECT COUNT(*) FROM Estorno_baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601")) == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(12m, Convert.ToDecimal(Valor("SELECT qt_estorno FROM Estorno_baixa_item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601")));
                    Assert.Equal(50m, Estoque());
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
            [Fact]
        public void AprovacaoRequisicao_PendenteAprovadaComOPedido_TermoDeSeparacaoImpresso()
        {
            RequisicaoAutorizada();
            // Back to pending with nothing approved, so the first Aprovar has to be refused.
            Executar("UPDATE Requisicao SET tp_situacao = '1' WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601; UPDATE Item_requisicao SET qt_aprovado = 0 WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601;");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmAprovacaoRequisicao tela = Abrir(new frmAprovacaoRequisicao());
                try
                {
                    Assert.True(1 == Controle<DataGridView>(tela, "gvEmAnalise").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItensEmAnalise").Rows.Count);
                    // sem quantidade aprovada a requisição não é aprovada
                    Controle<CheckBox>(tela, "chkTodosEmAnalise").Checked = true;
                    Clicar(tela, "btnAprovar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("possui quantidade aprovada maior que zero"));
                    Assert.Equal("1", Valor("SELECT tp_situacao FROM Requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601").ToString());

                    Clicar(tela, "btnPermitirTodos");
                    // a marcação clicada na grade deixa a linha em edição
                    ((System.Data.DataRowView)Controle<DataGridView>(tela, "gvEmAnalise").Rows[0].DataBoundItem).BeginEdit();
                    Clicar(tela, "btnAprovar");
                    // With the quantities allowed, approval is expected to set situação 2 and copy
                    // the 12 requested into qt_aprovado.
                    Assert.Equal("2", Valor("SELECT tp_situacao FROM Requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601").ToString());
                    Assert.Equal(12m, Convert.ToDecimal(Valor("SELECT qt_aprovado FROM Item_requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601")));
                    // Lets the grid refresh before checking that the approved requisition left it.
                    Processar(100);
                    Assert.True(0 == Controle<DataGridView>(tela, "gvEmAnalise").Rows.Count, string.Join(" | ", mensagens.Lidas));

                    TabControl abas = Controle<TabControl>(tela, "tabAprovReq");
                    abas.SelectedTab = Controle<TabPage>(tela, "tabAprovada");
                    Processar(100);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvAprovada").Rows.Count);
                    // The status column is expected to show Aprovado for situação 2.
                    Assert.Equal("Aprovado", Controle<DataGridView>(tela, "gvAprovada").Rows[0].Cells["gvAprovada_status_requisicao"].Value);
                    Controle<CheckBox>(tela, "chkTodosAprovada").Checked = true;
                    Clicar(tela, "btnImprimirSD");
                    string termo = RelatorioAberto();
                    Assert.Contains("Termo de Separação de Material", termo);
                    Assert.Contains("Resma de papel (teste)", termo);

                    // de volta à análise enquanto a aba Em Análise (já vista e esvaziada) está escondida: ela abre na requisição
                    Clicar(tela, "btnEmAnalise");
                    abas.SelectedTab = Controle<TabPage>(tela, "tabEmAnalise");
                    Assert.Equal("1", Valor("SELECT tp_situacao FROM Requisicao WHERE nu_cnpj = '" + CNPJ + "' AND sq_requisicao = 9601").ToString());
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItensEmAnalise").Rows.Count);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
            [Fact]
        public void TransferenciaAlmoxarifado_DaOrigemParaODestino_MoveOEstoqueEExcluidaDesfaz()
        {
            RequisicaoAutorizada();
            // Clears earlier transfers so the search below finds exactly one.
            Executar("DELETE FROM Item_transferencia_almoxarifado WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Transferencia_almoxarifado WHERE nu_cnpj = '" + CNPJ + "';");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadTransferenciaAlmoxarifado tela = Abrir(new frmCadTransferenciaAlmoxarifado());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtMotivo", "Abastecer o anexo");
                    Texto(tela, "dlAlmoxarifadoOrigem", "9501");
                    Texto(tela, "dlAlmoxarifadoDestino", "9502");
                    Texto(tela, "dlProduto", "9501");
                    Assert.True("Resma de papel (teste)" == Controle<DataList>(tela, "dlProduto").SelectedText, string.Join(" | ", mensagens.Lidas));
                    // 60 exceeds the 50 in stock in the origin lot and is refused with a message;
                    // 20 is then accepted.
                    Texto(tela, "mskQuantidade", "60");
                    Clicar(tela, "btnAdicionar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("maior que o estoque do lote"));
                    Texto(tela, "mskQuantidade", "20");
                    Clicar(tela, "btnAdicionar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Clicar(tela, "btnGravar");
                    // Saving moves 20 units: origin 50 − 20 = 30, destination 0 + 20 = 20.
                    Assert.True(30m == Estoque(9501), string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(20m, Estoque(9502));

                    Clicar(tela, "btnConsultar");
                    Clicar(tela, "btnBuscar");
                    // The saved transfer is found again and its item reloaded before printing.
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Clicar(tela, "btnImprimir");
                    Assert.Contains("Almoxarifado Anexo (teste)", RelatorioAberto());
                    // Deleting the transfer undoes it: origin back to 50 and destination back to
                    // 0.
                    Clicar(tela, "btnExcluir");
                    Assert.Equal(50m, Estoque(9501));
                    Assert.Equal(0m, Estoque(9502));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
            /// <summary>
        /// A entrada do estoque pelo inventário: a tela do item (frmCadItemInventario, aberta em diálogo) preenchida e
        /// confirmada, o item listado e o estoque do almoxarifado com a quantidade contada; removido, o estoque volta.
        /// </summary>
        [Fact]
        public void Inventario_ItemContado_EntraNoEstoqueERemovidoSai()
        {
            // LimparRequisicoes removes the movements of product 9501, so almoxarifado 9502 starts
            // with no stock of it.
            AlmoxarifadoBasico();
            LimparRequisicoes();
            Executar("DELETE FROM Item_inventario WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Inventario WHERE nu_cnpj = '" + CNPJ + "';");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            using (Timer dialogo = new Timer { Interval = 100 })
            {
                // btnAdicionarItem opens the item form modally and the click does not return, so
                // this timer fills it from inside that dialog's message loop; it stops itself
                // first so the form is filled only once.
                dialogo.Tick += delegate
                {
                    Form item = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmCadItemInventario && f.Visible);
                    if (item == null) return;
                    dialogo.Stop();
                    DataList produto = Controle<DataList>(item, "dlProduto");
                    produto.SelectedValue = "9501";
                    // AfterSelect is called explicitly after setting the value, so the form reacts
                    // as to a user's choice.
                    produto.AfterSelect();
                    Controle<Control>(item, "txtQtd").Text = "30";
                    // Decimal comma: the field takes 4,50 for 4.5, as the vl_medio assert expects.
                    Controle<Control>(item, "mskValorUnit").Text = "4,50";
                    Controle<Button>(item, "btnConfirmar").PerformClick();
                };
                frmCadInventario tela = Abrir(new frmCadInventario());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlAlmoxarifado", "9502");
                    Texto(tela, "mskDataInventario", "02/01/" + ANO);
                    // Started just before the click so the timer finds the dialog that click
                    // opens.
                    dialogo.Start();
                    Clicar(tela, "btnAdicionarItem");
                    Assert.True(1 == Controle<DataGridView>(tela, "gvItem").Rows.Count, string.Join(" | ", mensagens.Lidas));
                    // The 30 counted units enter the stock of 9502, dated 2 January of ANO, with
                    // average value 4.5.
                    Assert.Equal(30m, Estoque(9502));
                    Assert.Equal(new DateTime(int.Parse(ANO), 1, 2), Convert.ToDateTime(Valor("SELECT dt_inventario FROM Inventario WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = 9502")));
                    Assert.Equal(4.5m, Convert.ToDecimal(Valor("SELECT vl_medio FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = 9502 AND sq_produto = 9501")));

                    Clicar(tela, "btnImprimir");
                    Assert.Contains("Resma de papel (teste)", RelatorioAberto());
                    // Removing the only item empties the grid and takes the 30 units back out.
                    Clicar(tela, "btnRemoverItem");
                    Assert.Equal(0, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Assert.Equal(0m, Estoque(9502));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
        /// <summary>
        /// No item do inventário, trocar as casas decimais do valor refaz o total pela quantidade e o valor unitário
        /// digitados, sem zerar o valor unitário.
        /// </summary>
        [Fact]
        public void Inventario_ItemComOutrasCasasDecimais_GuardaOValorUnitario()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            frmCadItemInventario item = new frmCadItemInventario(9502, "Almoxarifado (teste)");
            try
            {
                item.Show();
                Processar(100);
                Controle<Control>(item, "txtQtd").Text = "30";
                Controle<Control>(item, "mskValorUnit").Text = "4,50";
                NumericUpDown casas = Controle<NumericUpDown>(item, "nudCasasDecimais");
                // Toggles between 3 and 4 so the value always changes, whatever the starting
                // count.
                casas.Value = casas.Value == 3 ? 4 : 3;
                Processar(50);
                // decimal.Parse uses the current culture, like the "4,50" typed above; the unit
                // value must stay 4.5, and the total is 30 × 4.5 = 135.
                Assert.Equal(4.5m, decimal.Parse(Controle<Control>(item, "mskValorUnit").Text));
                Assert.Equal(135m, decimal.Parse(Controle<Control>(item, "mskValorTotal").Text));
            }
            finally
            {
                Fechar(item);
                Programa.Fechar(principal);
            }
        }
            /// <summary>
        /// O fechamento do mês do almoxarifado: o mapa do estoque do mês (o saldo do inventário menos a baixa) e o
        /// check list; o estoque negativo impede o encerramento; sem ele, o mês fica encerrado nos parâmetros.
        /// </summary>
        [Fact]
        public void EncerramentoMes_ComOMapaDoEstoque_MesEncerradoSemEstoqueNegativo()
        {
            RequisicaoAutorizada();
            // Today's month and the previous month as two digits; in January the previous one
            // gives "00".
            string mes = DateTime.Today.ToString("MM"), anterior = (DateTime.Today.Month - 1).ToString("00");
            // Records the issue of 12 units this month and sets the warehouse's closed month in
            // Parametros to the previous one.
            Executar(@"CALL pd_Almoxarifado_InserirBaixaRequisicao('" + CNPJ + "', '" + ANO + "', 9601, 9501, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', NULL, NULL, NULL, '" + ANO + mes + @"');
                       CALL pi_baixa_requisicao_baixa_item_requisicao('" + CNPJ + "', '" + ANO + @"', 9601, 9501, '0', 9501, 12);
                       UPDATE Requisicao SET tp_situacao = '5' WHERE nu_cnpj = '" + CNPJ + @"' AND sq_requisicao = 9601;
                       UPDATE Parametros SET dt_mesalmoxarifado = '" + anterior + "' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmMapaEstoque mapa = Abrir(new frmMapaEstoque());
                try
                {
                    // The map covers almoxarifado 9501; its row for product 9501 combines the 1
                    // January inventory with this month's issue.
                    Texto(mapa, "dlAlmoxarifado", "9501");
                    Clicar(mapa, "btnGerar");
                    // Campo reads the screen's dtMapa field, the data behind the generated map.
                    DataTable linhas = Campo<DataTable>(mapa, "dtMapa");
                    DataRow resma = linhas.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["sq_produto"]) == 9501);
                    // The inventory is dated 1 January, so in January it falls in the current
                    // month and the previous balance is 0; in any other month it is 50.
                    Assert.Equal(DateTime.Today.Month == 1 ? 0m : 50m, Convert.ToDecimal(resma["qt_anterior"]));
                    Assert.Equal(12m, Convert.ToDecimal(resma["qt_saida"]));
                    Assert.Equal(38m, Convert.ToDecimal(resma["qt_estoque"]));
                    // The remaining stock at the average cost: 38 × 20.5 = 779.
                    Assert.Equal(779m, Convert.ToDecimal(resma["vl_estoque"]));
                    Clicar(mapa, "btnImprimir");
                    Assert.Contains("Mapa do Estoque", RelatorioAberto());
                }
                finally
                {
                    Fechar(mapa);
                }

                // um estoque negativo (saída sem estoque no almoxarifado anexo) impede o encerramento
                Executar("INSERT INTO Movimentacao_produto (nu_cnpj, dt_ano, sq_almoxarifado, nu_lote, sq_produto, dt_movimentacao, qt_requisicao, qt_estoque) VALUES ('" + CNPJ + "', '" + ANO + "', 9502, '0', 9501, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', 5, -5)");
                frmEncerramentoMesAlmoxarifado fechamento = Abrir(new frmEncerramentoMesAlmoxarifado());
                try
                {
                    // The check list runs before each confirmation; the negative stock in 9502 is
                    // expected to be reported as an inconsistency.
                    Clicar(fechamento, "btnCheckList");
                    Clicar(fechamento, "btnConfirmar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("inconsistência para o encerramento"));
                    // A refused close leaves dt_mesalmoxarifado at the previous month.
                    Assert.Equal(anterior, Valor("SELECT dt_mesalmoxarifado FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'"));
                    Executar("DELETE FROM Movimentacao_produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_almoxarifado = 9502");
                    Clicar(fechamento, "btnCheckList");
                    Clicar(fechamento, "btnConfirmar");
                    // With the negative row deleted, a new check list and confirmation must set
                    // the closed month to today's.
                    Assert.True(mes == (string)Valor("SELECT dt_mesalmoxarifado FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'"), string.Join(" | ", mensagens.Lidas));
                }
                finally
                {
                    // Resets the closed month to "00" whether or not the close succeeded; the
                    // close screen is closed only if it is still open.
                    Executar("UPDATE Parametros SET dt_mesalmoxarifado = '00' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';");
                    if (!fechamento.IsDisposed) Fechar(fechamento);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
