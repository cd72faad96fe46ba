/*
 * Pregão tests share two seeding helpers and two reflection helpers. CadastrarPregao seeds
 * licitação 70 (number '7'), and LimparPregao removes it along with what the tests add. Invocar
 * calls a form's non-public handlers, and DarLance uses it to enter one bid. Each test seeds,
 * opens its form by raising the main window's ribbon-button click through BaseItem's non-public
 * RaiseClick, loads the licitação by number, and works the bid dialog inside NaJanela. Exceptions
 * inside the dialog go into Avisos, so the assertions after it report them. Cleanup always runs in
 * finally, even when a step fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class LICTests
    {
        /// <summary>
        /// Pregão presencial nº 7 (modalidade 7, classificação por lote): um lote de um item, dois fornecedores com
        /// proposta, a comissão com o pregoeiro que a licitação nomeia.
        /// </summary>
        private static void CadastrarPregao()
        {
            // Suppliers are deleted and recreated, and every table for licitação and comissão 70
            // is cleared before inserting. A rerun after a failed run therefore starts from the
            // same rows. The seed is one item of 10 estimated at 30, and proposals of 28 from Alfa
            // and 29 from Beta.
            Executar("DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor IN ('55666777000188', '66777888000199');" +
                     "INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, fl_eppme) VALUES " +
                     "('" + CNPJ + "', '55666777000188', 'Papelaria Alfa Ltda', 0), ('" + CNPJ + "', '66777888000199', 'Papelaria Beta Ltda', 0);" +
                     "DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70; DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70; DELETE FROM Lance WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Membro_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_comissao = 70;" +
                     "INSERT INTO Licitacao (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, cd_baselegal, ds_objeto, tp_modalidade, tp_classificacao, nu_lote, sq_comissao, nu_cpffunc, nu_matricula, dt_anomes) VALUES " +
                     "(70, '" + CNPJ + "', '" + ANO + "', '7', '1', 'Material de expediente', '7', '2', 1, 70, '11111111111', '70', '" + ANO + "01');" +
                     "INSERT INTO Membro_licitacao (nu_cnpj, dt_ano, sq_comissao, nu_cpffunc, nu_matricula, tp_qualificacao) VALUES ('" + CNPJ + "', '" + ANO + "', 70, '11111111111', '70', 'G');" +
                     "INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nm_itemlicitacao, qt_itemlicitacao, vl_estimado, nu_lote, nu_ordem) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 70, 1, 'Resma de papel A4', 10, 30, 1, 1);" +
                     "INSERT INTO Proposta (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, fl_reservadoeppme) VALUES " +
                     "(71, '" + CNPJ + "', '" + ANO + "', 70, 1, '55666777000188', 28, 0), (72, '" + CNPJ + "', '" + ANO + "', 70, 1, '66777888000199', 29, 0)");
        }

        /// <summary>
        /// Besides the seeded tables, this also clears Proposta_reformulada and Participante, which
        /// the tests fill and the seeding leaves alone.
        /// </summary>
        private static void LimparPregao()
        {
            Executar("DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70; DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70; DELETE FROM Lance WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Proposta_reformulada WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Membro_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_comissao = 70; DELETE FROM Participante WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor IN ('55666777000188', '66777888000199')");
        }

        /// <summary>
        /// The method is found by name among non-public instance methods. With no extra arguments
        /// it gets (tela, EventArgs.Empty), the sender and args pair of an event handler. An
        /// unknown name makes GetMethod return null, and the call throws.
        /// </summary>
        private static void Invocar(object tela, string metodo, params object[] argumentos)
        {
            tela.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tela, argumentos.Length > 0 ? argumentos : new object[] { tela, EventArgs.Empty });
        }

        /// <summary>
        /// O pregoeiro clica a célula do valor do lance na linha, digita o valor e tecla Enter.
        /// </summary>
        private static void DarLance(frmCadLance lances, int linha, string valor)
        {
            DataGridView grade = Controle<DataGridView>(lances, "gvLances");
            // The column index is looked up by name, so it stays right if columns are reordered.
            int coluna = grade.Columns["vl_unitario"].Index;
            grade.CurrentCell = grade.Rows[linha].Cells[coluna];
            // Setting CurrentCell does not raise CellClick, so the handler is called directly with
            // the same column and row.
            Invocar(lances, "gvLances_CellClick", grade, new DataGridViewCellEventArgs(coluna, linha));
            Control txt = Controle<Control>(lances, "txtValorLance");
            txt.Text = valor;
            // Enter is delivered by calling the form's PreviewKeyDown handler; no key is actually
            // pressed.
            Invocar(lances, "txtValorLance_PreviewKeyDown", txt, new PreviewKeyDownEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Pregão aberto pela faixa de opções: o número digitado carrega a licitação, as propostas são classificadas e
        /// gravadas; nos lances, a rodada 1 é dada pelos dois fornecedores e o pregão finalizado com o menor lance vencedor.
        /// </summary>
        [Fact]
        public void Pregao_PropostasClassificadasLancesEVencedor()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarPregao();
                ButtonItem botao = Campo<ButtonItem>(principal, "btnPregao");
                // RaiseClick is non-public on BaseItem, so it is reached by reflection to run the
                // ribbon button's click as a user would.
                typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(botao, null);
                // Processar runs before MdiChildren is read so the form opened by the click is
                // present; First throws if it is not.
                Processar(100);
                frmPregao tela = principal.MdiChildren.OfType<frmPregao>().First();

                Escrever(tela, "mskLicitacao", "7");
                // The Leave handler is what loads licitação '7' from the typed number; the objeto
                // text below shows whether it was found.
                Responder(() => Invocar(tela, "mskLicitacao_Leave"));
                Assert.True("Material de expediente" == Controle<TextBox>(tela, "txtObjeto").Text, string.Join(" | ", Avisos));
                DataTable propostas = Consultar("SELECT nu_cnpjcpffornecredor, tp_situacao FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70 ORDER BY vl_unitario");
                // Loading the licitação is expected to classify both proposals, leaving each with
                // tp_situacao "2".
                Assert.True(propostas.Rows.Cast<DataRow>().All(r => r["tp_situacao"].ToString() == "2"), string.Join(" | ", Avisos));
                // One tree node per supplier with a proposal: two.
                Assert.Equal(2, Controle<TreeView>(tela, "tvFornecedor").Nodes.Count);

                string vencedor = null;
                // NaJanela runs the click that opens frmCadLance and then the block on that form.
                // The block closes the form in finally and records any exception in Avisos, so the
                // test continues to the asserts below.
                NaJanela<frmCadLance>(() => Campo<ToolStripButton>(tela, "btnLance").PerformClick(), lances =>
                {
                    try
                    {
                        // rodada 1: o lance de cada fornecedor digitado na célula do valor (o mais caro primeiro)
                        DarLance(lances, 0, "275,00");
                        // Row 0 holds Beta, the dearer proposal, bidding 275,00. Row 1 holds Alfa,
                        // bidding 270,00, the lowest bid.
                        DarLance(lances, 1, "270,00");
                        // a rodada 2 aberta sozinha; ninguém cobre o lance: encerrada, e o pregão finalizado
                        Assert.Equal("Rodada 2", Campo<ToolStripLabel>(lances, "mskRodada").Text);
                        // Round 2 is closed with no bids, so finalizing takes the round-1 result,
                        // with Alfa's 270,00 winning.
                        Campo<ToolStripButton>(lances, "btnEncerrarReabrirRodada").PerformClick();
                        Campo<ToolStripButton>(lances, "btnFinalizarPregao").PerformClick();
                        vencedor = Controle<Control>(lances, "txtFornecedor").Text;
                    }
                    catch (Exception ex) { Avisos.Add(ex.ToString()); }
                    finally { lances.Close(); }
                });
                // The winner text is the CNPJ, " - " and the name of Alfa.
                Assert.True(vencedor == "55666777000188 - Papelaria Alfa Ltda", vencedor + " | " + string.Join(" | ", Avisos));
                // Finalizing is expected to store dt_encerramentopregao on the licitação.
                Assert.False(Consultar("SELECT dt_encerramentopregao FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70").Rows[0][0] is DBNull);
                // a rodada 1 gravada: o menor lance vencedor (situação 3), o outro perdedor (1)
                DataTable gravados = Consultar("SELECT nu_cnpjcpffornecredor, vl_unitario, tp_situacao FROM Lance WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70 AND nu_rodada = 1 ORDER BY vl_unitario");
                Assert.Equal(2, gravados.Rows.Count);
                Assert.Equal("55666777000188", gravados.Rows[0]["nu_cnpjcpffornecredor"]);
                // The expected value 270m only matches if vl_unitario comes back as decimal.
                Assert.Equal(270m, gravados.Rows[0]["vl_unitario"]);
                Assert.Equal("3", gravados.Rows[0]["tp_situacao"]);
                Assert.Equal("1", gravados.Rows[1]["tp_situacao"]);
                FecharTela(tela);
            }
            finally
            {
                LimparPregao();
                Fechar(principal);
            }
        }

        /// <summary>
        /// O pregão finalizado e reaberto nos lances volta ao andamento: a data de encerramento da licitação é apagada.
        /// </summary>
        [Fact]
        public void Pregao_FinalizadoEReabertoSemDataDeEncerramento()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarPregao();
                ButtonItem botao = Campo<ButtonItem>(principal, "btnPregao");
                typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(botao, null);
                Processar(100);
                frmPregao tela = principal.MdiChildren.OfType<frmPregao>().First();
                Escrever(tela, "mskLicitacao", "7");
                Responder(() => Invocar(tela, "mskLicitacao_Leave"));

                NaJanela<frmCadLance>(() => Campo<ToolStripButton>(tela, "btnLance").PerformClick(), lances =>
                {
                    try
                    {
                        DarLance(lances, 0, "275,00");
                        DarLance(lances, 1, "270,00");
                        Campo<ToolStripButton>(lances, "btnEncerrarReabrirRodada").PerformClick();
                        Campo<ToolStripButton>(lances, "btnFinalizarPregao").PerformClick();
                        // Reabrir is clicked on the already finalized pregão, with the same bids
                        // as the previous test.
                        Campo<ToolStripButton>(lances, "btnReabrir").PerformClick();
                    }
                    catch (Exception ex) { Avisos.Add(ex.ToString()); }
                    finally { lances.Close(); }
                });
                // After reopening, the encerramento date must be null again.
                Assert.True(Consultar("SELECT dt_encerramentopregao FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70").Rows[0][0] is DBNull, string.Join(" | ", Avisos));
                FecharTela(tela);
            }
            finally
            {
                LimparPregao();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Pregão nº 8 por item (classificação 3) pela faixa de opções: dois itens (10 a 3,50 e 20 a 2,25) e três
        /// fornecedores com proposta nos dois. Os lances mostram a quantidade e o estimado do item como gravados; no item 1
        /// a Papelaria Gama não dá lance, e no item 2 os três fornecedores são chamados de novo.
        /// </summary>
        [Fact]
        public void PregaoPorItem_QuantidadeEstimadoEFornecedoresDoSegundoItem()
        {
            // The filter ends with ";", so each DELETE built from it runs straight into the next
            // statement.
            string licitacao = " WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 71;";
            // limpar runs both before seeding and in finally, so leftovers from an earlier run do
            // not clash with the inserts.
            string limpar = "DELETE FROM Licitacao" + licitacao + "DELETE FROM Item_licitacao" + licitacao + "DELETE FROM Proposta" + licitacao + "DELETE FROM Lance" + licitacao +
                            "DELETE FROM Proposta_reformulada" + licitacao + "DELETE FROM Membro_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_comissao = 71;" +
                            "DELETE FROM Produto WHERE nu_cnpj = '" + CNPJ + "' AND sq_produto IN (7171, 7172);" +
                            "DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor IN ('71111222000133', '71222333000144', '71333444000155');";
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // Item 1 has 10 at 3.50 with proposals Gama 3.45, Delta 3.30 and Omega 3.40. Item
                // 2 has 20 at 2.25 with proposals 2.20, 2.10 and 2.15. Dearest first, item 1's
                // rows are Gama, Omega, Delta.
                Executar(limpar + "INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, fl_eppme) VALUES ('" + CNPJ + "', '71111222000133', 'Papelaria Gama Ltda', 0)," +
                         "('" + CNPJ + "', '71222333000144', 'Papelaria Delta Ltda', 0), ('" + CNPJ + "', '71333444000155', 'Papelaria Omega Ltda', 0);" +
                         "INSERT INTO Produto (sq_produto, nu_cnpj, nm_produto, sg_unidade) VALUES (7171, '" + CNPJ + "', 'Detergente 500 ml', 'UN'), (7172, '" + CNPJ + "', 'Sabão em barra', 'UN');" +
                         "INSERT INTO Licitacao (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, cd_baselegal, ds_objeto, tp_modalidade, tp_classificacao, nu_lote, sq_comissao, nu_cpffunc, nu_matricula, dt_anomes) VALUES " +
                         "(71, '" + CNPJ + "', '" + ANO + "', '8', '1', 'Material de limpeza', '7', '3', 1, 71, '11111111111', '71', '" + ANO + "01');" +
                         "INSERT INTO Membro_licitacao (nu_cnpj, dt_ano, sq_comissao, nu_cpffunc, nu_matricula, tp_qualificacao) VALUES ('" + CNPJ + "', '" + ANO + "', 71, '11111111111', '71', 'G');" +
                         "INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, sq_produto, nm_itemlicitacao, qt_itemlicitacao, vl_estimado, nu_lote, nu_ordem) VALUES " +
                         "('" + CNPJ + "', '" + ANO + "', 71, 1, 7171, 'Detergente 500 ml', 10, 3.50, 1, 1), ('" + CNPJ + "', '" + ANO + "', 71, 2, 7172, 'Sabão em barra', 20, 2.25, 1, 2);" +
                         "INSERT INTO Proposta (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, fl_reservadoeppme) VALUES " +
                         "(711, '" + CNPJ + "', '" + ANO + "', 71, 1, '71111222000133', 3.45, 0), (712, '" + CNPJ + "', '" + ANO + "', 71, 1, '71222333000144', 3.30, 0), (713, '" + CNPJ + "', '" + ANO + "', 71, 1, '71333444000155', 3.40, 0)," +
                         "(714, '" + CNPJ + "', '" + ANO + "', 71, 2, '71111222000133', 2.20, 0), (715, '" + CNPJ + "', '" + ANO + "', 71, 2, '71222333000144', 2.10, 0), (716, '" + CNPJ + "', '" + ANO + "', 71, 2, '71333444000155', 2.15, 0)");
                ButtonItem botao = Campo<ButtonItem>(principal, "btnPregao");
                typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(botao, null);
                Processar(100);
                frmPregao tela = principal.MdiChildren.OfType<frmPregao>().First();
                Escrever(tela, "mskLicitacao", "8");
                Responder(() => Invocar(tela, "mskLicitacao_Leave"));

                string quantidade = null, estimado = null, item2 = null;
                NaJanela<frmCadLance>(() => Campo<ToolStripButton>(tela, "btnLance").PerformClick(), lances =>
                {
                    try
                    {
                        // Quantity and estimate are read as the dialog opens on item 1, before any
                        // bid.
                        quantidade = Controle<Control>(lances, "mskQtd").Text;
                        estimado = Controle<Control>(lances, "txtValorEstimado").Text;
                        // item 1, rodada 1 (a proposta mais cara primeiro): a Gama sem lance, Omega e Delta dão lance
                        DataGridView grade = Controle<DataGridView>(lances, "gvLances");
                        grade.CurrentCell = grade.Rows[0].Cells["vl_unitario"];
                        Invocar(lances, "gvLances_CellClick", grade, new DataGridViewCellEventArgs(grade.Columns["vl_unitario"].Index, 0));
                        // With row 0 (Gama) clicked, checking chkSemLance records that Gama gives
                        // no bid.
                        Controle<CheckBox>(lances, "chkSemLance").Checked = true;
                        DarLance(lances, 1, "3,20");
                        // Omega at row 1 bids 3,20 and Delta at row 2 bids 3,10, so Delta holds
                        // the lowest bid.
                        DarLance(lances, 2, "3,10");
                        Campo<ToolStripButton>(lances, "btnEncerrarReabrirRodada").PerformClick();
                        // After round 1 is closed, moving to the next item reloads the grid with
                        // item 2's suppliers.
                        Campo<Button>(lances, "btnProximoItem").PerformClick();
                        // Names are sorted before joining, so the check does not depend on grid
                        // row order.
                        item2 = string.Join(", ", grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["nm_forneCredor"].Value).OrderBy(n => n));
                    }
                    catch (Exception ex) { Avisos.Add(ex.ToString()); }
                    finally { lances.Close(); }
                });
                // The expected strings are the seeded 10 and 3.50 as the form formats them:
                // "10,0000" and "3,50".
                Assert.True("10,0000" == quantidade && "3,50" == estimado, quantidade + " / " + estimado + " | " + string.Join(" | ", Avisos));
                // Gama is listed again for item 2 even though it gave no bid on item 1.
                Assert.True("Papelaria Delta Ltda, Papelaria Gama Ltda, Papelaria Omega Ltda" == item2, item2 + " | " + string.Join(" | ", Avisos));
                // o item 1 gravado: o menor lance (Delta, 3,10) vencedor
                DataTable item1 = Consultar("SELECT nu_cnpjcpffornecredor, tp_situacao FROM Lance WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 71 AND sq_itemlicitacao = 1 AND vl_unitario = 3.10");
                Assert.True(1 == item1.Rows.Count && "3" == item1.Rows[0]["tp_situacao"].ToString(), string.Join(" | ", Avisos));
                FecharTela(tela);
            }
            finally
            {
                Executar(limpar);
                Fechar(principal);
            }
        }

        /// <summary>
        /// Credenciamento do pregão nº 7 pela faixa de opções: o representante de um licitante gravado e achado de novo.
        /// </summary>
        [Fact]
        public void Credenciamento_RepresentanteDoLicitanteGravadoEAchado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarPregao();
                ButtonItem botao = Campo<ButtonItem>(principal, "btnCredenciamento");
                typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(botao, null);
                Processar(100);
                frmCadCredenciamento tela = principal.MdiChildren.OfType<frmCadCredenciamento>().First();
                Clicar(tela, "btnIncluir");
                // EscolherNaLista clicks the button and picks row 0 of the list it opens, which
                // must be pregão '7'.
                EscolherNaLista(() => Controle<Button>(tela, "btnLicitacao").PerformClick(), 0);
                Assert.True("7" == Controle<Control>(tela, "mskLicitacao").Text, string.Join(" | ", Avisos));
                // o licitante digitado na linha em branco da grade: CNPJ e representante, célula a célula
                DataGridView grade = Controle<DataGridView>(tela, "gvParticipantes");
                // Each pair is a column name and the text to type. The CNPJ is typed with
                // punctuation and is expected stored as plain digits.
                foreach (string[] celula in new[] { new[] { "nu_cnpjcpffornecredor", "55.666.777/0001-88" }, new[] { "nm_responsavel", "Carlos Representante" } })
                {
                    grade.CurrentCell = grade.Rows[0].Cells[celula[0]];
                    grade.BeginEdit(true);
                    grade.EditingControl.Text = celula[1];
                    // EndEdit commits each cell before moving on, and Processar lets the form
                    // react before the next cell is edited.
                    grade.EndEdit();
                    Processar(50);
                }
                Clicar(tela, "btnGravar");

                DataTable gravado = Consultar("SELECT * FROM Participante WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70");
                Assert.True(gravado.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("55666777000188", gravado.Rows[0]["nu_cnpjcpffornecredor"]);
                Assert.Equal("Carlos Representante", gravado.Rows[0]["nm_responsavel"]);
                // fl_aptopregao is expected true even though the test never sets it.
                Assert.Equal(true, gravado.Rows[0]["fl_aptopregao"]);

                Assert.Equal(1, Buscar(tela, "expediente"));
                DataGridView participantes = Controle<DataGridView>(tela, "gvParticipantes");
                // Only rows with a CNPJ are counted, since the grid keeps a blank row for typing.
                Assert.Equal(1, participantes.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["nu_cnpjcpffornecredor"].Value) != ""));
                // The supplier name is filled in from Fornecedor_credor through the CNPJ.
                Assert.Equal("Papelaria Alfa Ltda", participantes.Rows[0].Cells["nm_forneCredor"].Value);
                FecharTela(tela);
            }
            finally
            {
                LimparPregao();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Proposta reformulada pela faixa de opções: no pregão nº 7, o preço negociado com o vencedor gravado ao lado do
        /// da proposta original e achado de novo.
        /// </summary>
        [Fact]
        public void PropostaReformulada_PrecoNegociadoGravadoEAchado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarPregao();
                // The button name is used as it stands.
                ButtonItem botao = Campo<ButtonItem>(principal, "brnCadPropostaReformulada");
                typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(botao, null);
                Processar(100);
                frmCadPropostaReformulada tela = principal.MdiChildren.OfType<frmCadPropostaReformulada>().First();
                Clicar(tela, "btnIncluir");
                // a linha do pregão na lista das licitações (ordenada pelo número)
                int linha = Convert.ToInt32(Consultar("SELECT COUNT(*) FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND IFNULL(tp_modalidade, '') NOT IN ('2', '3') AND nu_licitacao < '7'").Rows[0][0]);
                EscolherNaLista(() => Controle<Button>(tela, "btnLicitacao").PerformClick(), linha);
                Assert.True("7" == Controle<Control>(tela, "mskLicitacao").Text, string.Join(" | ", Avisos));
                Escolher(tela, "dlFornecedor", "55666777000188");
                Escrever(tela, "mskDataProposta", "15/02/" + ANO);
                DataGridView grade = Controle<DataGridView>(tela, "gvItens");
                Assert.True(1 == grade.Rows.Count, string.Join(" | ", Avisos));
                // The grid shows Alfa's original proposal of 28 in vl_proposta.
                Assert.Equal(28d, Convert.ToDouble(grade.Rows[0].Cells["vl_proposta"].Value));
                ((DataTable)grade.DataSource).Rows[0]["vl_unitario"] = 26.5;
                // The new price was set on the bound DataTable row rather than through the cell,
                // and Gravar saves it.
                Clicar(tela, "btnGravar");

                DataTable reformulada = Consultar("SELECT * FROM Proposta_reformulada WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70");
                Assert.True(reformulada.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("55666777000188", reformulada.Rows[0]["nu_cnpjcpffornecredor"]);
                Assert.Equal(26.5m, reformulada.Rows[0]["vl_unitario"]);

                Assert.Equal(1, Buscar(tela, "expediente"));
                // After Buscar the negotiated 26.5 and the original 28 appear side by side on the
                // same row.
                Assert.Equal(26.5d, Convert.ToDouble(grade.Rows[0].Cells["vl_unitario"].Value));
                Assert.Equal(28d, Convert.ToDouble(grade.Rows[0].Cells["vl_proposta"].Value));
                FecharTela(tela);
            }
            finally
            {
                LimparPregao();
                Fechar(principal);
            }
        }
    }
}
