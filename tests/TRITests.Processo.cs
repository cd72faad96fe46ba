/*
 * Drives the protocol module through its main paths. A process is opened and sent from
 * frmCadProcesso, a party is edited in a name-sorted grid, and a seeded process is received,
 * forwarded, received again and concluded in the Processo window. The tests also print the
 * protocol reports and save an organ with its unit as a party. Each test calls PrepararProtocolo
 * first: it removes processes left under solicitation 9101, seeds organ 91, unit 91001, sectors
 * 9101 and 9102 with their lotações, the solicitation and a contribuinte, then clears the shared
 * DataContext. Results are read back with Consulta and from the messages the Mensagens scope
 * collects.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using ContabilisComponents.Processo.Forms;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// O protocolo: o processo aberto e enviado pela tela de cadastro como o botão Processo da faixa a abre, recebido,
    /// encaminhado e concluído (arquivado), e os relatórios do protocolo impressos dos modelos.
    /// </summary>
    public partial class TRITests
    {
        /// <summary>
        /// Dois setores do órgão 91 (o protocolo geral, em que o usuário é o responsável, e o gabinete, em que também está
        /// lotado), a solicitação "Requerimento de certidão" e a contribuinte que a pede.
        /// </summary>
        private static void PrepararProtocolo()
        {
            // os processos que um teste anterior abriu pela solicitação 9101
            Executar("DELETE t FROM Tramitacao t JOIN Processo p ON p.nu_cnpj = t.nu_cnpj AND p.dt_ano = t.dt_ano AND p.sq_processo = t.sq_processo WHERE p.nu_cnpj = '" + CNPJ + "' AND p.sq_solicitacao = 9101;" +
                     "DELETE i FROM Interessado_processo i JOIN Processo p ON p.nu_cnpj = i.nu_cnpj AND p.dt_ano = i.dt_ano AND p.sq_processo = i.sq_processo WHERE p.nu_cnpj = '" + CNPJ + "' AND p.sq_solicitacao = 9101;" +
                     "DELETE FROM Processo WHERE nu_cnpj = '" + CNPJ + "' AND sq_solicitacao = 9101");
            // The Tramitacao and Interessado_processo rows are deleted before Processo above
            // because their joins find them through the Processo rows. INSERT IGNORE keeps
            // existing organ, unit, link and solicitation rows. Setor and Contribuinte use
            // REPLACE, and Lotacao_setor is deleted and reinserted, so those rows hold these exact
            // values. Both lotações make nu_cpffunc '00000000191' responsible for its sector from
            // 2000-01-01.
            Executar("INSERT IGNORE INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao) VALUES ('" + CNPJ + "', '" + ANO + "', '91', 'Secretaria de Governo');" +
                     "INSERT IGNORE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, nm_unidorcamentaria) VALUES ('" + CNPJ + "', '" + ANO + "', '91001', '91', 'Gabinete do Prefeito');" +
                     "REPLACE INTO Setor (sq_setor, nu_cnpj, nu_setor, nm_setor, nu_cpffunc) VALUES (9101, '" + CNPJ + "', 9101, 'Protocolo Geral', '00000000191'), (9102, '" + CNPJ + "', 9102, 'Assessoria Jurídica', '00000000191');" +
                     "INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + "', '91', '91001', 9101), ('" + CNPJ + "', '" + ANO + "', '91', '91001', 9102);" +
                     "DELETE FROM Lotacao_setor WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor IN (9101, 9102);" +
                     "INSERT INTO Lotacao_setor (nu_cnpj, dt_ano, sq_lotacaosetor, sq_lotacao, nu_cpffunc, cd_orgao, cd_unidorcamentaria, sq_setor, dt_iniciolotacao, fl_responsavelsetor) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 9101, 9101, '00000000191', '91', '91001', 9101, '2000-01-01', 1), ('" + CNPJ + "', '" + ANO + "', 9102, 9102, '00000000191', '91', '91001', 9102, '2000-01-01', 1);" +
                     "INSERT IGNORE INTO Solicitacao_processo (sq_solicitacao, nu_cnpj, sq_tiposolicitacao, nm_solicitacao) VALUES (9101, '" + CNPJ + "', 1, 'Requerimento de certidão');" +
                     "DELETE FROM Interessado WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '27458196003';" +
                     "REPLACE INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (9101, '" + CNPJ + "', 'Maria do Protocolo', '27458196003');");
            // Called last, after every seed row is written, so anything the shared DataContext
            // held from an earlier test is dropped only once the new data exists.
            ContabilisComponents.Processo.Shared.DataContext.Clear();
        }

        [Fact]
        public void Processo_AbertoEnviadoPeloCadastro()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                PrepararProtocolo();
                frmCadProcesso tela = Abrir(new frmCadProcesso());
                try
                {
                    // With the Lotacao_setor rows seeded, the wbLotacaoInexistente box must be
                    // blank.
                    Assert.Equal("", Controle<DevComponents.DotNetBar.Controls.WarningBox>(tela, "wbLotacaoInexistente").Text);
                    // Choosing solicitation 9101 copies its name into txtDescricao. The text is
                    // then replaced with the subject that the query below searches for.
                    Digitar(Controle<DataList>(tela, "dlSolicitacao"), "9101");
                    Assert.Equal("Requerimento de certidão", Controle<TextBox>(tela, "txtDescricao").Text);
                    Controle<TextBox>(tela, "txtDescricao").Text = "Certidão negativa de débitos do imóvel 123";
                    Digitar(Controle<DataList>(tela, "dlParteEnvolvida"), "27458196003");
                    Clicar(tela, "btnAdicionarInteressado");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvInteressados").Rows.Count);

                    // The origin and destination sectors, the despacho type and the despacho text
                    // are filled on the tabTramitar page.
                    Controle<TabControl>(tela, "tabControl").SelectedTab = Controle<TabPage>(tela, "tabTramitar");
                    Digitar(Controle<DataList>(tela, "dlSetorOrigem"), "9101");
                    Digitar(Controle<DataList>(tela, "dlSetorDestino"), "9102");
                    // Destination 9102 is linked to organ 91 in Setor_orgao_unid_orcamentaria, so
                    // the destination organ list follows it.
                    Assert.Equal("91", Controle<DataList>(tela, "dlOrgaoDestino").SelectedValue);
                    Digitar(Controle<DataList>(tela, "dlTipoDespacho"), "3");
                    Controle<DevComponents.DotNetBar.Controls.RichTextBoxEx>(tela, "txtDespacho").Text = "Para parecer sobre a certidão";
                    Clicar(tela, "btnGravarProcesso");

                    // The inner joins need a Tramitacao, an Interessado_processo and an
                    // Interessado row for the process, so exactly one row means one tramitação
                    // with one party.
                    DataTable processo = Consulta("SELECT p.sq_processo, p.nu_processo, p.nm_assunto, p.ds_assunto, p.sq_solicitacao, p.tp_status, t.tp_acao, t.sq_setorde, t.sq_setorpara, " +
                        "t.nu_tramitacao, t.tp_despacho, t.ds_despacho, i.nm_fornecredor FROM Processo p JOIN Tramitacao t ON t.nu_cnpj = p.nu_cnpj AND t.dt_ano = p.dt_ano AND t.sq_processo = p.sq_processo " +
                        "JOIN Interessado_processo ip ON ip.nu_cnpj = p.nu_cnpj AND ip.dt_ano = p.dt_ano AND ip.sq_processo = p.sq_processo JOIN Interessado i ON i.nu_cnpj = ip.nu_cnpj AND i.sq_interessado = ip.sq_interessado " +
                        "WHERE p.nu_cnpj = '" + CNPJ + "' AND p.dt_ano = '" + ANO + "' AND p.ds_assunto = 'Certidão negativa de débitos do imóvel 123'");
                    Assert.True(processo.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    DataRow p = processo.Rows[0];
                    Assert.Equal("Requerimento de certidão", p["nm_assunto"].ToString());
                    // tp_acao 2 is the action the other tests seed for a process sent between
                    // sectors, and tp_despacho 3 is the type typed above.
                    Assert.Equal("2", p["tp_acao"].ToString());
                    Assert.Equal("9101", p["sq_setorde"].ToString());
                    Assert.Equal("9102", p["sq_setorpara"].ToString());
                    Assert.Equal("3", p["tp_despacho"].ToString());
                    Assert.Equal("Maria do Protocolo", p["nm_fornecredor"].ToString());
                    Assert.True(Convert.ToInt32(p["nu_tramitacao"]) > 0, "o envio sem guia");
                    // The save message carries nu_processo and the year, e.g. nu_processo 17 gives
                    // "Processo Nº 17/" + ANO + " gravado".
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Processo Nº " + p["nu_processo"] + "/" + ANO + " gravado"));
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Editar (menu da grade das partes) com a grade ordenada pelo nome traz a parte da linha escolhida, e a edição
        /// gravada na grade fica nela (a linha da tabela na ordem de inclusão trazia a outra parte, que a sobrescrevia).
        /// </summary>
        [Fact]
        public void Processo_ParteEditadaNaGradeOrdenadaPeloNome()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                PrepararProtocolo();
                // This second contribuinte's name sorts before the first one's, so sorting moves
                // the party added second to row 0.
                Executar("REPLACE INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (9102, '" + CNPJ + "', 'Ana da Certidão', '31850427607')");
                frmCadProcesso tela = Abrir(new frmCadProcesso());
                try
                {
                    Digitar(Controle<DataList>(tela, "dlParteEnvolvida"), "27458196003");
                    Clicar(tela, "btnAdicionarInteressado");
                    Digitar(Controle<DataList>(tela, "dlParteEnvolvida"), "31850427607");
                    Clicar(tela, "btnAdicionarInteressado");
                    DataGridView grade = Controle<DataGridView>(tela, "gvInteressados");
                    Assert.True(grade.Rows.Count == 2, string.Join(" | ", mensagens.Lidas));
                    // Ascending by colNome puts "Ana da Certidão" first even though it was added
                    // second, so grid row 0 no longer matches the first row in insertion order.
                    grade.Sort(grade.Columns["colNome"], System.ComponentModel.ListSortDirection.Ascending);
                    Processar(50);
                    Assert.Equal("Ana da Certidão", grade.Rows[0].Cells["colNome"].Value.ToString());
                    // Row 0 is made current before the context menu's editarParteEnvolvida item is
                    // clicked, so the edit refers to that displayed row.
                    grade.CurrentCell = grade.Rows[0].Cells["colNome"];
                    Campo<ContextMenuStrip>(tela, "cmsParteEnvolvida").Items["editarParteEnvolvida"].PerformClick();
                    Processar(100);
                    // The list must hold 31850427607, the party of the displayed row, and not the
                    // first-added 27458196003.
                    Assert.Equal("31850427607", Controle<DataList>(tela, "dlParteEnvolvida").SelectedValue);
                    Clicar(tela, "btnAdicionarInteressado");
                    // The names are sorted before comparing so the check ignores grid order. Both
                    // must still be present, meaning the saved edit replaced neither party with
                    // the other.
                    Assert.Equal(new[] { "Ana da Certidão", "Maria do Protocolo" }, grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colNome"].Value.ToString()).OrderBy(n => n).ToArray());
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>Escolhe na janela Processo a situação e, nela, a linha do processo.</summary>
        private static void EscolherProcesso(ContabilisComponents.Processo.Processo janela, int situacao, string numero)
        {
            // situacao is an index into lstSituacoes. The tests use 1 before receiving, 3 before
            // forwarding or concluding, and 4 to find the concluded process.
            Controle<ListBox>(janela, "lstSituacoes").SelectedIndex = situacao;
            Processar(50);
            DataGridView grade = Controle<DataGridView>(janela, "gvProcessos");
            // FirstOrDefault returns null when no row's colNumero equals numero, and the next
            // assertion reports that with the chosen situation's text.
            DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["colNumero"].Value.ToString() == numero);
            Assert.True(linha != null, "o processo " + numero + " não está na situação " + Controle<ListBox>(janela, "lstSituacoes").Text);
            // Making the row's cell current selects the process that the following Clicar calls
            // act on.
            grade.CurrentCell = linha.Cells["colNumero"];
            Processar(50);
        }

        [Fact]
        public void Processo_RecebidoEncaminhadoConcluidoEImpresso()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                PrepararProtocolo();
                // um processo enviado do protocolo geral à assessoria jurídica (como o cadastro o envia)
                Executar("INSERT INTO Processo (sq_processo, nu_cnpj, dt_ano, nu_processo, tp_processo, dt_processo, nm_assunto, ds_assunto, tp_status, sq_solicitacao) " +
                         "VALUES (9101, '" + CNPJ + "', '" + ANO + "', '9101', '1', NOW() - INTERVAL 1 MINUTE, 'Requerimento de certidão', 'Certidão de tempo de serviço', '2', 9101);" +
                         "INSERT INTO Tramitacao (sq_tramitacao, nu_cnpj, dt_ano, sq_processo, nu_tramitacao, tp_acao, dt_tramitacao, tp_status, nu_cpffuncde, cd_orgaode, cd_unidorcamentariade, sq_setorde, sq_lotacaosetorde, cd_orgaopara, cd_unidorcamentariapara, sq_setorpara, sq_lotacaosetorpara) " +
                         "VALUES (1, '" + CNPJ + "', '" + ANO + "', 9101, 9101, 2, NOW() - INTERVAL 1 MINUTE, 1, '00000000191', '91', '91001', 9101, 9101, '91', '91001', 9102, 9102)");
                // numero has the form nu_processo/ANO, here "9101/" + ANO, the text matched in
                // colNumero and in the report.
                string numero = "9101/" + ANO;
                // The window comes from the Instance property instead of a new form, and the
                // finally block hides it rather than closing it.
                ContabilisComponents.Processo.Processo janela = ContabilisComponents.Processo.Processo.Instance;
                try
                {
                    // como a aba Processo da faixa a mostra
                    janela.MdiParent = principal;
                    // The window is made an MDI child of principal and shown, and Processar(200)
                    // runs before any of its controls are read.
                    janela.Show();
                    Processar(200);

                    // The steps are: receive from situation 1, forward from situation 3 back to
                    // sector 9101 with despacho type 1, receive again, and then conclude from
                    // situation 3.
                    EscolherProcesso(janela, 1, numero);
                    Clicar(janela, "btnReceber");
                    EscolherProcesso(janela, 3, numero);
                    Digitar(Controle<DataList>(janela, "dlSetorDestino"), "9101");
                    Digitar(Controle<DataList>(janela, "dlTipoDespacho"), "1");
                    Controle<TextBox>(janela, "txtDespacho").Text = "Devolvido com o parecer";
                    Clicar(janela, "btnEncaminhar");
                    EscolherProcesso(janela, 1, numero);
                    Clicar(janela, "btnReceber");
                    EscolherProcesso(janela, 3, numero);
                    // NoDialogo is set up before btnConcluir is clicked, so the frmConcluido the
                    // click brings up gets despacho type 5 and its text, and is sent with
                    // btnDespachar. The using scope ends right after that click.
                    using (new NoDialogo<frmConcluido>(concluido =>
                    {
                        Digitar(Controle<DataList>(concluido, "dlTipoDespacho"), "5");
                        Controle<DevComponents.DotNetBar.Controls.RichTextBoxEx>(concluido, "txtDespacho").Text = "Certidão emitida; arquive-se";
                        Controle<ToolStrip>(concluido, "toolStrip").Items["btnDespachar"].PerformClick();
                    }))
                        Clicar(janela, "btnConcluir");

                    // Ordered by sq_tramitacao, the five rows are the seeded send (2), receive
                    // (4), forward (3), receive (4) and conclusion (5). Row 2, the forward, goes
                    // from 9102 back to 9101.
                    DataTable passos = Consulta("SELECT tp_acao, sq_setorde, sq_setorpara, ds_despacho FROM Tramitacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_processo = 9101 ORDER BY sq_tramitacao");
                    Assert.True(passos.Rows.Count == 5, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(new[] { "2", "4", "3", "4", "5" }, passos.Rows.Cast<DataRow>().Select(r => r["tp_acao"].ToString()).ToArray());
                    Assert.Equal("9102", passos.Rows[2]["sq_setorde"].ToString());
                    Assert.Equal("9101", passos.Rows[2]["sq_setorpara"].ToString());
                    Assert.Equal("Certidão emitida; arquive-se", passos.Rows[4]["ds_despacho"].ToString());
                    // Concluding leaves the process itself at tp_status 5, and situation 4 must
                    // then list it.
                    Assert.Equal("5", Consulta("SELECT tp_status FROM Processo WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_processo = 9101").Rows[0][0].ToString());
                    EscolherProcesso(janela, 4, numero);
                }
                finally
                {
                    janela.Hide();
                }

                frmRelatorioProtocolo relatorios = Abrir(new frmRelatorioProtocolo());
                try
                {
                    Clicar(relatorios, "btnImprimir");
                    string relacao = TextoDoRelatorio(mensagens);
                    // The default report must list the process with "Concluído". The tramitações
                    // report, limited to numero by dlProcesso, must show the forward, its despacho
                    // text and the "Assessoria Jurídica" sector name.
                    Assert.Contains(numero, relacao);
                    Assert.Contains("Concluído", relacao);

                    Controle<RadioButton>(relatorios, "rbTramitacoes").Checked = true;
                    Digitar(Controle<DataList>(relatorios, "dlProcesso"), numero);
                    Clicar(relatorios, "btnImprimir");
                    string tramitacoes = TextoDoRelatorio(mensagens);
                    Assert.Contains("Encaminhado", tramitacoes);
                    Assert.Contains("Devolvido com o parecer", tramitacoes);
                    Assert.Contains("Assessoria Jurídica", tramitacoes);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(relatorios);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Partes Envolvidas (Processo > Cadastros): um órgão e a sua unidade gravados como parte envolvida, com o credor
        /// que a lista do órgão traz (a lista não trazia nu_cnpjCpfForneCredor e a tela mostrava "Object reference not set").
        /// </summary>
        [Fact]
        public void ParteEnvolvida_OrgaoComSuaUnidadeGravado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                PrepararProtocolo();
                // Removes organ 91's parties so the query after saving finds a single row.
                Executar("DELETE FROM Interessado WHERE nu_cnpj = '" + CNPJ + "' AND cd_orgao = '91'");
                // Writes frmPrincipal's type into DataList's non-public static telaPrincipal field
                // through reflection, before frmCadInteressado is constructed. GetField returns
                // null if no such field exists, and this line then throws.
                typeof(DataList).GetField("telaPrincipal", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
                // a janela principal abre o cadastro como diálogo (btnItemOrgaoExterno); aqui ele é mostrado para ser preenchido
                frmCadInteressado tela = new frmCadInteressado(false);
                tela.Show();
                Processar(100);
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<RadioButton>(tela, "rdOrgao").Checked = true;
                    // Organ 91 with unit 91001 must leave dlFornecedor on the creditor whose
                    // number equals CNPJ.
                    Digitar(Controle<DataList>(tela, "dlOrgao"), "91");
                    Digitar(Controle<DataList>(tela, "dlUnidOrcamentaria"), "91001");
                    Assert.True(Controle<DataList>(tela, "dlFornecedor").SelectedValue == CNPJ, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnGravar");
                    DataTable parte = Consulta("SELECT * FROM Interessado WHERE nu_cnpj = '" + CNPJ + "' AND cd_orgao = '91'");
                    Assert.True(parte.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // Assert.Equal with object arguments compares with Equals, so each column must
                    // come back as a string equal to the expected text.
                    Assert.Equal("91001", parte.Rows[0]["cd_unidorcamentaria"]);
                    Assert.Equal(CNPJ, parte.Rows[0]["nu_cnpjcpffornecredor"]);
                    // Besides messages starting with "Erro", any message containing "Object
                    // reference" also fails the test.
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro") || m.Contains("Object reference"));
                }
                finally
                {
                    FecharTela(tela);
                }
            }
        }
    }
}
