/*
 * Exercises the solicitação de despesa workflow through its screens: entry with items, multi-pick
 * of products, approval and return with an occurrence, reforço, and anulação. Each test brackets
 * its work between CadastrarDotacaoESolicitante and LimparDotacaoESolicitante in try/finally. The
 * seeded state is an allocation of 100000, a requester lotação and one product priced by market
 * research. Tests that start from pending requests add two of them directly with
 * InserirSolicitacoesEmAnalise. Dialogs are answered by ConfirmarCom, which runs a timer that
 * clicks Yes/OK on message boxes and hands each new dialog of a chosen type to a handler while the
 * action runs.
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
    /// Solicitação de despesa: a solicitação com os seus itens, a aprovação (e a devolução com uma
    /// ocorrência), o reforço e a anulação, pelas telas como a janela principal as abre.
    /// </summary>
    public partial class LICTests
    {
        /// <summary>
        /// This requester CPF is used in Funcionario, Lotacao and the seeded requests. Cleanup
        /// removes only employee and lotação rows carrying it.
        /// </summary>
        private const string CPF_SOLICITANTE = "52998224725";

        /// <summary>
        /// Dotação 2001 / 33903000 / 1500000 de 100.000,00 na unidade 02001, o solicitante lotado nela como responsável
        /// por SD e o produto 1 (Papel A4, resma, pesquisa de mercado 25,50); sem solicitações.
        /// </summary>
        private static void CadastrarDotacaoESolicitante()
        {
            // The structure comes first; everything below hangs off the entity and year it
            // provides.
            CadastrarEstrutura();
            // All solicitation tables of the entity are emptied so the tests can expect number 1
            // for the first request entered. Action 2001 and its allocation are recreated with an
            // initial balance of 100000.
            Executar("DELETE FROM Solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Item_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Ocorrencia_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Reforco_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Anulacao_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2001'; DELETE FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2001';" +
                     "DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2001';" + // os de outros módulos na ação tiram do saldo
                     "INSERT INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria) VALUES ('" + CNPJ + "', '" + ANO + "', '2001', 'Manutenção da Secretaria', '02', '02001');" +
                     "INSERT IGNORE INTO Item_despesa (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa, sg_uf) VALUES ('" + CNPJ + "', '" + ANO + "', '33903000', 'Material de Consumo', 'SE');" +
                     "INSERT IGNORE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('SE', '1500000', 'Recursos não Vinculados de Impostos');" +
                     "INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial, dt_anomes) VALUES ('" + CNPJ + "', '" + ANO + "', '2001', '33903000', '1500000', 'SE', 100000, '" + ANO + "01');" +
                     "DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_SOLICITANTE + "'; DELETE FROM Lotacao WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_SOLICITANTE + "';" +
                     "INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario) VALUES ('" + CNPJ + "', '" + CPF_SOLICITANTE + "', '3030', 'Ana Solicitante');" +
                     "INSERT INTO Lotacao (nu_cnpj, dt_ano, sq_lotacao, cd_orgao, cd_unidorcamentaria, nu_cpffunc, nu_matricula, fl_responsavelsd) VALUES ('" + CNPJ + "', '" + ANO + "', 7, '02', '02001', '" + CPF_SOLICITANTE + "', '3030', 1);" +
                     "DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 1; DELETE FROM Pesquisa_mercado WHERE nu_cnpj = '" + CNPJ + "';" +
                     "INSERT IGNORE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade) VALUES (901, 'Resma', 'RESMA');" +
                     "INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, sq_unidade) VALUES (1, '" + CNPJ + "', 'Papel A4', 901);" +
                     "INSERT INTO Pesquisa_mercado (nu_cnpj, sq_produto, vl_itempesquisa) VALUES ('" + CNPJ + "', 1, 25.50);");
        }

        private static void LimparDotacaoESolicitante()
        {
            // Solicitation rows go first, then the requester, budget and product rows, and the
            // structure last, in reverse of the seeding.
            Executar("DELETE FROM Solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Item_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Ocorrencia_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Reforco_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Anulacao_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("DELETE FROM Lotacao WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_SOLICITANTE + "';" +
                     "DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_SOLICITANTE + "';" +
                     "DELETE FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2001'; DELETE FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND cd_acao = '2001';" +
                     "DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 1; DELETE FROM Pesquisa_mercado WHERE nu_cnpj = '" + CNPJ + "'");
            LimparEstrutura();
        }

        /// <summary>
        /// Preenche e grava pela tela uma solicitação com 10 resmas de papel (255,00), respondendo Sim à impressão.
        /// </summary>
        private static void IncluirSolicitacao(frmCadSolicitacaoDespesaPed tela, string objeto)
        {
            Clicar(tela, "btnIncluir");
            // Today's date is used so the date always falls inside the current fiscal year the
            // screen checks against.
            Escrever(tela, "mskData", DateTime.Today.ToString("dd/MM/yyyy"));
            Escolher(tela, "dlResponsavel", CPF_SOLICITANTE);
            Escrever(tela, "txtObjeto", objeto);
            Escrever(tela, "txtJustificativa", "Consumo do expediente");
            Escolher(tela, "dlAcao", "2001");
            Escolher(tela, "dlElemento", "33903000");
            Escolher(tela, "dlFonteRecurso", "1500000");
            Escolher(tela, "dlProduto", "1");
            // 10 units at the market price of 25,50 make the item worth 255,00, which becomes the
            // request total.
            Escrever(tela, "mskQtdItem", "10,00");
            ClicarBotao(tela, "btnAddPedido");
            Clicar(tela, "btnGravar");
        }

        [Fact]
        public void SolicitacaoDespesa_ComItensGravadaImpressaEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarDotacaoESolicitante();
                frmCadSolicitacaoDespesaPed tela = Abrir(new frmCadSolicitacaoDespesaPed());
                IncluirSolicitacao(tela, "Papel para o expediente");
                // The print is read right after saving, because answering Sim to the print
                // question is what produced it.
                string impresso = Impresso();

                DataTable sd = Consultar("SELECT * FROM Solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(sd.Rows.Count == 1, string.Join(" | ", Avisos));
                // A new request is stored with status "1", the same status the seeded pending
                // requests carry.
                Assert.Equal("1", sd.Rows[0]["tp_situacao"]);
                Assert.Equal(255m, sd.Rows[0]["vl_solicitacao"]);
                Assert.Equal("2001", sd.Rows[0]["cd_acao"]);
                // The lotação comes from the requester's record, so the stored sequence must be
                // the 7 seeded for that CPF.
                Assert.Equal(7, sd.Rows[0]["sq_lotacao"]);
                DataTable itens = Consultar("SELECT * FROM Item_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.Equal(1, itens.Rows.Count);
                Assert.Equal("Papel A4", itens.Rows[0]["nm_itemsolicitacao"]);
                Assert.Equal(10m, itens.Rows[0]["qt_itemsolicitacao"]);
                Assert.Contains("Solicitação de Despesa nº 1", impresso);
                Assert.Contains("Papel A4", impresso);

                // Searching "expediente" finds the one request and loads it back. The checks show
                // the text, the action description, the single item and the 255,00 total come back
                // from the database.
                Assert.Equal(1, Buscar(tela, "expediente"));
                Assert.Equal("Papel para o expediente", Controle<Control>(tela, "txtObjeto").Text);
                Assert.Equal("Manutenção da Secretaria", Controle<DataList>(tela, "dlAcao").SelectedText);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridViewItem").Rows.Count);
                Assert.Equal("255,00", Controle<Control>(tela, "mskValorEstimado").Text);
                FecharTela(tela);
            }
            finally
            {
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Com o papel já na lista de itens, o usuário marca na lista de produtos o papel e a caneta: só a caneta entra
        /// (o papel não se repete).
        /// </summary>
        [Fact]
        public void SolicitacaoDespesa_ProdutoJaNosItensNaoSeRepeteNaEscolhaDeVarios()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarDotacaoESolicitante();
                // A second product with the same unit 901 is added, so the list offers both
                // products.
                Executar("DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 2;" +
                         "INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, sq_unidade) VALUES (2, '" + CNPJ + "', 'Caneta azul', 901)");
                frmCadSolicitacaoDespesaPed tela = Abrir(new frmCadSolicitacaoDespesaPed());
                Clicar(tela, "btnIncluir");
                Escolher(tela, "dlProduto", "1");
                Escrever(tela, "mskQtdItem", "10,00");
                ClicarBotao(tela, "btnAddPedido");
                DataGridView itens = Controle<DataGridView>(tela, "gridViewItem");
                // The paper is added once by hand before the multi-pick, so the pick has a
                // duplicate to skip.
                Assert.True(1 == itens.Rows.Count, string.Join(" | ", Avisos));

                // o botão ... da lista de produtos: o papel e a caneta marcados, OK
                int abertas = 0;
                // The product list opens as a modal form, and its own message loop keeps this
                // timer ticking while PerformClick is blocked. Each tick returns until a visible
                // frmDataList has a grid with rows.
                using (Timer timer = new Timer { Interval = 50 })
                {
                    timer.Tick += delegate
                    {
                        Form lista = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmDataList" && f.Visible);
                        if (lista == null) return;
                        DataGridView grade = Todas<DataGridView>(lista).SingleOrDefault();
                        if (grade == null || grade.Rows.Count == 0) return;
                        // The timer is stopped before the form is handled, so the list is answered
                        // only once. abertas counts the times the list was actually handled.
                        timer.Stop();
                        abertas++;
                        // The grid's selection is cleared first so that exactly products 1 and 2
                        // end up selected before OK is clicked.
                        grade.ClearSelection();
                        foreach (DataGridViewRow linha in grade.Rows)
                            linha.Selected = new[] { "1", "2" }.Contains(Convert.ToString(linha.Cells["sq_produto"].Value));
                        Todas<Button>(lista).Single(b => b.Text == "OK").PerformClick();
                    };
                    timer.Start();
                    // The first button inside the product DataList is the "..." that opens the
                    // list. Responder answers any message box raised while the list runs.
                    Responder(() => Todas<Button>(Controle<DataList>(tela, "dlProduto")).First().PerformClick());
                    timer.Stop();
                }
                Assert.Equal(1, abertas);
                // Two rows means the paper was not added again. On failure, the message lists the
                // product codes present.
                Assert.True(2 == itens.Rows.Count, string.Join(" | ", itens.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["sq_produto"].Value))) + " " + string.Join(" | ", Avisos));
                DataRow papel = Campo<DataTable>(tela, "DtItens").Select("sq_produto = '1'").Single();
                // The paper keeps the quantity 10 typed earlier, neither reset nor doubled by the
                // second pick.
                Assert.Equal(10d, Convert.ToDouble(papel["qt_itemsolicitacao"]));
                Assert.Equal(1, Campo<DataTable>(tela, "DtItens").Select("sq_produto = '2'").Length);
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto = 2");
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Executa a ação respondendo Sim/OK às caixas de mensagem e tratando, com trata, cada diálogo do tipo T que ela abrir.
        /// </summary>
        private static List<string> ConfirmarCom<T>(Action acao, Action<T> trata) where T : Form
        {
            // Message texts are appended to the list Avisos returns, and that same list is what
            // the method returns.
            List<string> mensagens = Avisos;
            // Each dialog is handed to the handler only once, even if it is still open at the next
            // tick.
            HashSet<Form> tratados = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Message boxes are recognized as modal forms whose type name contains
                    // "MessageBox". ToList is needed because clicking a box closes it and changes
                    // OpenForms while it is being iterated.
                    foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        mensagens.Add(string.Join(" ", Textos(caixa).Where(t => !string.IsNullOrEmpty(t)).Distinct().ToArray()));
                        // A Yes or OK button is taken by DialogResult or by caption with the "&"
                        // removed, so "&Sim" matches "Sim". A box with no such button is closed.
                        Button sim = Botoes(caixa).FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK
                                                                     || new[] { "Yes", "Sim", "OK" }.Contains(b.Text.Replace("&", "")));
                        if (sim != null) sim.PerformClick(); else caixa.Close();
                    }
                    foreach (T dialogo in Application.OpenForms.OfType<T>().Where(f => f.Visible && !tratados.Contains(f)).ToList())
                    {
                        tratados.Add(dialogo);
                        trata(dialogo);
                    }
                };
                timer.Start();
                // The action runs synchronously, and any modal dialog it opens is served by the
                // ticks above. Processar(50) then lets pending ticks and messages run before the
                // timer stops.
                acao();
                Processar(50);
                timer.Stop();
            }
            return mensagens;
        }

        /// <summary>
        /// Marca, na grade da aba, a linha da solicitação.
        /// </summary>
        private static void Marcar(Form tela, string grade, int cdSolicitacao)
        {
            DataGridView gv = Controle<DataGridView>(tela, grade);
            // Column 1 holds the request number and column 0 the check box. First throws if the
            // request is not in the grid.
            DataGridViewRow linha = gv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == cdSolicitacao.ToString());
            linha.Cells[0].Value = true;
            // o usuário sai da caixa marcada: a marcação vai para a linha da tabela
            gv.EndEdit();
            gv.BindingContext[gv.DataSource].EndCurrentEdit();
        }

        /// <summary>
        /// Duas solicitações em análise (nº 1 de 255,00 e nº 2 de 90.000,00) na dotação de teste.
        /// </summary>
        private static void InserirSolicitacoesEmAnalise()
        {
            // Both requests are pending (status '1') on the same allocation. 255 = 10 x 25.5 and
            // 90000 = 1000 x 90, so together they take 90255 of the 100000.
            Executar("INSERT INTO Solicitacao_despesa (nu_cnpj, dt_ano, cd_solicitacao, dt_solicitacao, sg_uf, ds_objeto, ds_justificativa, nu_cpffunc, nu_matricula, sq_lotacao, " +
                     "vl_solicitacao, fl_registropreco, cd_acao, cd_itemdespesa, cd_fonterecurso, tp_situacao, nu_cpfinclusao) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 1, '" + ANO + "-02-10', 'SE', 'Papel para o expediente', 'Consumo', '" + CPF_SOLICITANTE + "', '3030', 7, 255, 0, '2001', '33903000', '1500000', '1', '00000000191')," +
                     "('" + CNPJ + "', '" + ANO + "', 2, '" + ANO + "-02-11', 'SE', 'Material de limpeza', 'Consumo', '" + CPF_SOLICITANTE + "', '3030', 7, 90000, 0, '2001', '33903000', '1500000', '1', '00000000191');" +
                     "INSERT INTO Item_solicitacao_despesa (nu_cnpj, dt_ano, cd_solicitacao, sq_item, sq_produto, nm_itemsolicitacao, sg_unidade, qt_itemsolicitacao, vl_estimado) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 1, 1, 1, 'Papel A4', 'RESMA', 10, 25.5), ('" + CNPJ + "', '" + ANO + "', 2, 1, 1, 'Detergente', 'UN', 1000, 90)");
        }

        private static frmAprovacaoSD AbrirAprovacao()
        {
            frmAprovacaoSD tela = Abrir(new frmAprovacaoSD());
            // The screen loads behind a progress panel. This waits up to 100 rounds of
            // Processar(100) for the panel to hide, then gives Processar(200) more so the grids
            // are bound before they are read.
            for (int i = 0; i < 100 && Controle<Control>(tela, "pnProgress").Visible; i++) Processar(100);
            Processar(200);
            return tela;
        }

        [Fact]
        public void AprovacaoSD_UmaAprovadaEOutraDevolvidaComOcorrencia()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarDotacaoESolicitante();
                InserirSolicitacoesEmAnalise();
                frmAprovacaoSD tela = AbrirAprovacao();
                // Both seeded requests must be in the pending grid before one is marked.
                Assert.Equal(2, Controle<DataGridView>(tela, "gvEmAnalise").Rows.Count);

                // a SD 1 aprovada com a data de hoje
                Marcar(tela, "gvEmAnalise", 1);
                // The approval dialog that opens is confirmed with its OK button, and the other
                // confirmations are answered by the timer.
                ConfirmarCom<frmAprovacaoSDAprovacao>(() => Controle<Button>(tela, "btnAprovar").PerformClick(),
                    d => Controle<Button>(d, "btnOK").PerformClick());
                DataRow sd1 = Consultar("SELECT * FROM Solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 1").Rows[0];
                // After approval the stored status is "2", and the request moves to the approved
                // grid.
                Assert.True("2" == sd1["tp_situacao"].ToString(), string.Join(" | ", Avisos));
                Assert.Equal("00000000191", sd1["nu_cpfaprovacao"]);
                Assert.Equal(DateTime.Today, Convert.ToDateTime(sd1["dt_aprovacao"]).Date);
                Assert.Equal(1, Controle<DataGridView>(tela, "gvAprovada").Rows.Count);

                // a SD 2 devolvida ao solicitante para corrigir o objeto
                Marcar(tela, "gvEmAnalise", 2);
                // In the occurrence dialog, item 5 of the field list is checked. The stored field
                // name is then expected to be "txtObjeto", so that index maps to the object field.
                ConfirmarCom<LicitacaoContrato.frmAprovacaoSDEmOcorrencia>(() => Controle<Button>(tela, "btnEmOcorrenciaTabAnalise").PerformClick(), d =>
                {
                    Controle<TextBox>(d, "txtDescricao").Text = "Descrever o material de limpeza";
                    Controle<CheckedListBox>(d, "clbCampos").SetItemChecked(5, true);
                    Controle<Button>(d, "btnOK").PerformClick();
                });
                // A request returned with an occurrence is stored with status "5".
                Assert.Equal("5", Consultar("SELECT tp_situacao FROM Solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 2").Rows[0][0]);
                DataTable ocorrencia = Consultar("SELECT * FROM Ocorrencia_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 2");
                Assert.Equal("txtObjeto", ocorrencia.Rows[0]["nm_campoocorrencia"]);
                Assert.Equal("Descrever o material de limpeza", ocorrencia.Rows[0]["ds_ocorrencia"]);
                Assert.Equal(1, Controle<DataGridView>(tela, "gvEmOcorrencia").Rows.Count);
                FecharTela(tela);

                // na solicitação, só o objeto fica aberto à correção; corrigido, a ocorrência fica retificada
                frmCadSolicitacaoDespesaPed sd = Abrir(new frmCadSolicitacaoDespesaPed());
                // The returned request is found again by searching "limpeza" in the entry screen.
                // Only the field named in the occurrence stays editable, and the occurrence text
                // is shown on the form.
                Assert.Equal(1, Buscar(sd, "limpeza"));
                Assert.False(Controle<TextBox>(sd, "txtObjeto").ReadOnly);
                Assert.True(Controle<TextBox>(sd, "txtJustificativa").ReadOnly);
                Assert.Contains("Descrever o material de limpeza", Controle<Control>(sd, "wbEmOcorrencia").Text);
                Escrever(sd, "txtObjeto", "Material de limpeza: detergente neutro 500 ml");
                Clicar(sd, "btnGravar");
                Assert.Equal("Material de limpeza: detergente neutro 500 ml", Consultar("SELECT ds_objeto FROM Solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 2").Rows[0][0]);
                // Saving the corrected object marks the occurrence row with fl_retificada = 1.
                Assert.Equal(1, Consultar("SELECT * FROM Ocorrencia_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 2 AND fl_retificada = 1").Rows.Count);
                FecharTela(sd);
            }
            finally
            {
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }

        [Fact]
        public void ReforcoSD_GravadoSomaASolicitacaoEImpresso()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarDotacaoESolicitante();
                InserirSolicitacoesEmAnalise();
                // Request 1 gets the status an approval writes ("2") before the reforço screen
                // picks it.
                Executar("UPDATE Solicitacao_despesa SET tp_situacao = '2' WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 1");
                frmCadReforcoSolicitacaoDespesa tela = Abrir(new frmCadReforcoSolicitacaoDespesa());
                Clicar(tela, "btnIncluir");
                Escolher(tela, "dlSD", "1");
                // The allocation text is built as action/element-fund source.
                Assert.Equal("2001/33903000-1500000", Controle<Control>(tela, "txtDotacao").Text);
                // saldo da dotação: 100.000,00 menos as duas solicitações (255,00 e 90.000,00)
                Assert.Equal("9.745,00", Controle<Control>(tela, "mskSaldoAtual").Text);
                Escrever(tela, "mskDataReforco", DateTime.Today.ToString("dd/MM/yyyy"));
                Escrever(tela, "mskValor", "100,00");
                Escrever(tela, "txtMotivo", "Aumento do consumo");
                Clicar(tela, "btnGravar");

                DataTable reforco = Consultar("SELECT * FROM Reforco_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(reforco.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal(1, reforco.Rows[0]["cd_solicitacao"]);
                Assert.Equal(100m, reforco.Rows[0]["vl_reforco"]);
                // The first reforço of the entity gets process number 1, which the print also
                // shows.
                Assert.Equal(1, reforco.Rows[0]["nu_processo"]);

                Assert.Equal(1, Buscar(tela, "consumo"));
                Assert.Equal("100,00", Controle<Control>(tela, "mskValor").Text);
                // The print comes from the record reloaded by the search, not from the one just
                // saved.
                Clicar(tela, "btnImprimir");
                string nota = Impresso();
                Assert.Contains("Processo nº 1", nota);
                Assert.Contains("Aumento do consumo", nota);
                FecharTela(tela);
            }
            finally
            {
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }

        [Fact]
        public void AnulacaoSD_GravadaNaoPassaDoSaldoEImpressa()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarDotacaoESolicitante();
                InserirSolicitacoesEmAnalise();
                // As in the reforço test, request 1 is given the approved status before the
                // anulação screen picks it.
                Executar("UPDATE Solicitacao_despesa SET tp_situacao = '2' WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 1");
                frmCadAnulacaoSD tela = Abrir(new frmCadAnulacaoSD());
                Clicar(tela, "btnIncluir");
                Escolher(tela, "dlSD", "1");
                Escrever(tela, "mskDataAnulacao", DateTime.Today.ToString("dd/MM/yyyy"));
                // mais que o solicitado não se anula
                Escrever(tela, "mskValor", "300,00");
                Escrever(tela, "txtMotivo", "Compra cancelada em parte");
                // Clicar returns the messages raised by this click. Because 300 exceeds the 255
                // requested, saving is refused with a message about the amount to annul.
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.Contains(avisos, a => a.Contains("não pode ultrapassar o Valor a Anular"));
                // 55 is within the 255 and is saved as a single anulação row.
                Escrever(tela, "mskValor", "55,00");
                Clicar(tela, "btnGravar");

                DataTable anulacao = Consultar("SELECT * FROM Anulacao_solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(anulacao.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal(55m, anulacao.Rows[0]["vl_anulacao"]);
                Assert.Equal(1, anulacao.Rows[0]["nu_processo"]);

                Assert.Equal(1, Buscar(tela, "cancelada"));
                Assert.Equal("55,00", Controle<Control>(tela, "mskValor").Text);
                Clicar(tela, "btnImprimir");
                // The printed note shows the annulled value as "55".
                Assert.Contains("Valor anulado: 55", Impresso());
                FecharTela(tela);
            }
            finally
            {
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }
    }
}
