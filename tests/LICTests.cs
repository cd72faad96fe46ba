/*
 * Runs the licitação, contract and process screens as a user would, then checks the database and
 * the consultation tab. The Meios region holds the shared drivers. Responder answers message boxes
 * through a WinForms timer while an action runs, and Clicar, ClicarBotao, Escolher and Escrever
 * route every click and entry through it. Buscar, EscolherNaLista, EscolherArquivo and NaJanela
 * reach the consultation tab, list forms and modal dialogs. Seeding helpers write fixed rows under
 * the shared CNPJ and ANO, and each test removes them in a finally block. Avisos collects every
 * box text and is cleared per test, so failure messages show only that test's boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Dados;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Licitação e contratos (LIC) e Processo/protocolo (PRO): as telas abertas como os botões da janela principal as
    /// abrem, preenchidas e gravadas pela barra de ferramentas, o que foi gravado lido no banco e achado de novo na consulta.
    /// </summary>
    public partial class LICTests : IClassFixture<JanelaPrincipal>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test; the
        /// JanelaPrincipal fixture is shared by the whole class.
        /// </summary>
        public LICTests()
        {
            // a cultura do programa (Program.cs): valores e datas das telas em pt-BR
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            // Clearing here means a failure message lists only the boxes of the current test.
            Avisos.Clear();
        }

        #region Meios

        /// <summary>
        /// Textos de todas as caixas de mensagem que o teste viu, para a mensagem de falha.
        /// </summary>
        private static readonly List<string> Avisos = new List<string>();

        /// <summary>
        /// One less than today's year, as text, computed once when the class is first used; it is
        /// the contract year and the year of its signing dates.
        /// </summary>
        private static readonly string ANO_ANTERIOR = (DateTime.Today.Year - 1).ToString();

        /// <summary>
        /// Opens the screen through frmPrincipal.formulario.Show and returns the same instance, so
        /// callers can write tela = Abrir(new ...).
        /// </summary>
        private static T Abrir<T>(T tela) where T : Form
        {
            frmPrincipal.formulario.Show(tela);
            Processar(100);
            return tela;
        }

        /// <summary>
        /// Executa a ação respondendo "Sim" às perguntas e fechando os avisos; devolve os textos das caixas.
        /// </summary>
        private static List<string> Responder(Action acao)
        {
            // This is the shared Avisos list itself, not a copy. The returned list therefore holds
            // every box since the last Clear, not only those raised by this action.
            List<string> mensagens = Avisos;
            // A WinForms timer ticks on the UI thread, including while a modal box runs its own
            // message loop. That is how boxes raised inside acao get answered even though acao is
            // blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // ToList takes a snapshot, because clicking or closing a box changes
                    // Application.OpenForms while it is being enumerated. Only modal forms whose
                    // type name contains MessageBox are handled.
                    foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        // Texts come from the box, its private string fields and its child
                        // controls; empty and duplicate texts are dropped and the rest joined with
                        // spaces.
                        mensagens.Add(string.Join(" ", Textos(caixa).Where(t => !string.IsNullOrEmpty(t)).Distinct().ToArray()));
                        // A Yes button is recognised by its DialogResult or by the caption Yes or
                        // Sim with the '&' mnemonic removed. A box without one is closed, which
                        // dismisses plain warnings.
                        Button sim = Botoes(caixa).FirstOrDefault(b => b.DialogResult == DialogResult.Yes || new[] { "Yes", "Sim" }.Contains(b.Text.Replace("&", "")));
                        if (sim != null) sim.PerformClick(); else caixa.Close();
                    }
                };
                timer.Start();
                acao();
                Processar(50);
                timer.Stop();
            }
            return mensagens;
        }

        /// <summary>
        /// Depth-first, so buttons inside panels and other containers are found, each container's
        /// own buttons before the deeper ones.
        /// </summary>
        private static IEnumerable<Button> Botoes(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                if (filho is Button) yield return (Button)filho;
                foreach (Button b in Botoes(filho)) yield return b;
            }
        }

        /// <summary>
        /// Yields the control's Text, then every non-public string field read by reflection, which
        /// may be null and is filtered by the caller, then the same for each child in turn.
        /// </summary>
        private static IEnumerable<string> Textos(Control controle)
        {
            yield return controle.Text;
            foreach (System.Reflection.FieldInfo campo in controle.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                if (campo.FieldType == typeof(string)) yield return (string)campo.GetValue(controle);
            foreach (Control filho in controle.Controls)
                foreach (string texto in Textos(filho)) yield return texto;
        }

        /// <summary>
        /// Clica o botão da barra de ferramentas (Incluir, Gravar, Excluir, Consultar...) respondendo às caixas.
        /// </summary>
        private static List<string> Clicar(Form tela, string botao)
        {
            // A ToolStripButton is a ToolStripItem, not a Control, so it is fetched with Campo
            // rather than Controle.
            return Responder(() => Campo<ToolStripButton>(tela, botao).PerformClick());
        }

        /// <summary>
        /// Clica o botão da tela, depois de mostrar a aba em que ele está (como o usuário faria).
        /// </summary>
        private static List<string> ClicarBotao(Form tela, string botao)
        {
            Button b = Controle<Button>(tela, botao);
            // Button.PerformClick does nothing unless the button can be selected, and a button on
            // an unselected tab page is not visible, so the tab is shown first.
            MostrarAba(b);
            return Responder(() => b.PerformClick());
        }

        /// <summary>
        /// O usuário digita o código no campo de busca e sai dele: o registro é carregado.
        /// </summary>
        private static void Escolher(Form tela, string dataList, string valor)
        {
            DataList dl = Controle<DataList>(tela, dataList);
            dl.SelectedValue = valor;
            // Setting SelectedValue alone does not load the record, so AfterSelect is called as
            // leaving the field would; any box it raises is answered.
            Responder(() => dl.AfterSelect());
        }

        /// <summary>
        /// O usuário entra no campo (na aba em que ele está) e digita o texto.
        /// </summary>
        private static void Escrever(Form tela, string controle, string texto)
        {
            Control campo = Controle<Control>(tela, controle);
            MostrarAba(campo);
            // o foco vai à caixa de texto de dentro dos campos compostos (data, lista)
            Control alvo = campo;
            // Descends through nested UserControls to their first visible, selectable child, for
            // example the text box inside a date or list field. It stops at a plain control or at
            // a UserControl with no such child.
            while (alvo is UserControl && alvo.Controls.Cast<Control>().Any(c => c.Visible && c.CanSelect))
                alvo = alvo.Controls.Cast<Control>().First(c => c.Visible && c.CanSelect);
            // Moving focus can run the leave and validation handlers of the field that had it,
            // which may show boxes, so the focus change runs inside Responder.
            Responder(() => { alvo.Focus(); Processar(20); });
            // The text goes to the outer field, not to the inner control that took focus.
            campo.Text = texto;
        }

        private static void MostrarAba(Control controle)
        {
            // Walks from the control up to the form and selects every TabPage on the way, so
            // nested tabs all come forward; pages outside a TabControl are skipped.
            for (Control c = controle; c != null; c = c.Parent)
            {
                TabPage aba = c as TabPage;
                if (aba != null && aba.Parent is TabControl) ((TabControl)aba.Parent).SelectedTab = aba;
            }
        }

        /// <summary>
        /// A new clsAcessoDados per query with ComandoSql set to true; the DataTable from
        /// _ixvivexGetDataTable is returned as it is.
        /// </summary>
        private static DataTable Consultar(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        /// <summary>
        /// Na aba de consulta: busca o texto e volta ao cadastro com a linha escolhida.
        /// </summary>
        private static int Buscar(Form tela, string texto, int linha = 0)
        {
            // Consultar switches to the search tab, the text is typed into txtBuscar, and Buscar
            // fills gridConsulta.
            Clicar(tela, "btnConsultar");
            Escrever(tela, "txtBuscar", texto);
            ClicarBotao(tela, "btnBuscar");
            DataGridView grid = Controle<DataGridView>(tela, "gridConsulta");
            // With no row at index linha nothing is selected and the screen stays on the
            // consultation tab; callers still get the count and assert on it.
            if (grid.Rows.Count > linha)
            {
                // DataGridView.CurrentCell only accepts a visible cell, so the first visible cell
                // of the row is used instead of cell 0, which may be a hidden key column.
                grid.CurrentCell = grid.Rows[linha].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                ClicarBotao(tela, "btnRetornar");
            }
            // The count is that of the search result, so asserting 1 proves the search text
            // matches exactly one record.
            return grid.Rows.Count;
        }

        private static void FecharTela(Form tela)
        {
            // Tag is set to "Close" before closing, and the close runs inside Responder so any
            // confirmation is answered Yes.
            tela.Tag = "Close";
            Responder(() => tela.Close());
        }

        /// <summary>
        /// Fornecedor e licitação (concorrência nº 10) que os contratos e as dispensas de teste usam.
        /// </summary>
        private static void CadastrarFornecedorELicitacao()
        {
            // Replaces every supplier and licitação of the CNPJ with two fixed licitações.
            // Licitação 1, number 10, has one item of 150.000 and is the one contracts point to.
            // Licitação 2, number 3, has 100 units at 25,5, which gives the 2.550,00 the
            // waiver-cancellation test reads.
            Executar("DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "'; " +
                     "INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, fl_eppme) VALUES ('" + CNPJ + "', '33444555000166', 'Construtora Exemplo Ltda', 1);" +
                     "DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "';" +
                     "INSERT INTO Licitacao (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, cd_baselegal, ds_objeto, tp_modalidade, dt_anomes) VALUES " +
                     "(1, '" + CNPJ + "', '" + ANO + "', '10', '1', 'Reforma da escola municipal', '6', '" + ANO + "01')," +
                     "(2, '" + CNPJ + "', '" + ANO + "', '3', '24', 'Compra emergencial de medicamentos', '2', '" + ANO + "01');" +
                     "INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nm_itemlicitacao, qt_itemlicitacao, vl_estimado, nu_ordem) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 1, 1, 'Reforma', 1, 150000, 1), ('" + CNPJ + "', '" + ANO + "', 2, 1, 'Medicamentos', 100, 25.5, 1);");
        }

        /// <summary>
        /// Contrato nº 15 de ano anterior, como o cadastro de contratos de anos anteriores o grava.
        /// </summary>
        private static void CadastrarContratoAnterior(Form tela, string numero, string valor)
        {
            // Starts with Incluir, so it always creates a new record. Dates are typed in
            // dd/MM/yyyy and the value in pt-BR form such as "120.000,00". The process chosen is
            // licitação number 10 and the supplier the one seeded by
            // CadastrarFornecedorELicitacao; the term runs from the previous year into ANO.
            Clicar(tela, "btnIncluir");
            Escrever(tela, "txtAnoContrato", ANO_ANTERIOR);
            Escrever(tela, "txtNumero", numero);
            Escrever(tela, "mskDtAssinatura", "10/03/" + ANO_ANTERIOR);
            Escolher(tela, "dlTipoContrato", "3");
            Escolher(tela, "dlModalidade", "1");
            Escolher(tela, "dlBaseLegal", "1");
            Escolher(tela, "dlProcesso", "10");
            Escolher(tela, "dlFornecedor", "33444555000166");
            Escrever(tela, "txtObjeto", "Reforma da escola municipal");
            Escrever(tela, "mskValorTotal", valor);
            Escrever(tela, "mskDataInicio", "15/03/" + ANO_ANTERIOR);
            Escrever(tela, "mskDataFim", "15/03/" + ANO);
            Clicar(tela, "btnGravar");
        }


        /// <summary>
        /// Contrato nº 15 de ano anterior, valor 120.000,00, como o cadastro o grava (sq_contrato 1 do exercício).
        /// </summary>
        private static void LimparContratos()
        {
            // Seeds supplier and licitações first, then deletes contracts, adjustments,
            // cancellations and publications of the CNPJ, so each contract test starts with none.
            CadastrarFornecedorELicitacao();
            Executar("DELETE FROM Contrato WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Ajuste_contrato WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Cancelamento_contrato WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Contrato_publicacao WHERE nu_cnpj = '" + CNPJ + "'");
        }

        private static void InserirContrato()
        {
            LimparContratos();
            // Writes contract 15 directly with sq_contrato 1, value 120000, tied to licitação
            // number 10 and signed in the previous year, without using the screen. Adjustment,
            // cancellation and report tests start from this known record.
            Executar("INSERT INTO Contrato (sq_contrato, nu_cnpj, dt_ano, nu_contrato, dt_anomes, nu_cnpjcpffornecredor, ds_objeto, vl_total, tp_modalidade, nu_licitacaodispensa, " +
                     "dt_assinatura, dt_inicio, dt_fim, tp_contrato, sg_uf, cd_baselegal, dt_anocontrato, tp_natureza) VALUES (1, '" + CNPJ + "', '" + ANO + "', '15', '" + ANO + "01', " +
                     "'33444555000166', 'Reforma da escola municipal', 120000, '1', '10', '" + ANO_ANTERIOR + "-03-10', '" + ANO_ANTERIOR + "-03-15', '" + ANO + "-03-15', '3', 'SE', '1', '" + ANO_ANTERIOR + "', '3')");
        }

        /// <summary>
        /// Na aba de publicações: data, veículo e descrição, e Adicionar.
        /// </summary>
        private static void AdicionarPublicacao(Form tela, string data, string descricao)
        {
            // Controls.Find with true searches all nested controls; the adjustment and
            // cancellation screens name the publication date field differently, so whichever
            // exists is used.
            Escrever(tela, tela.Controls.Find("mskPublicacao", true).Length > 0 ? "mskPublicacao" : "mskDataPublicacao", data);
            Escolher(tela, "dlVeiculacao", "03");
            Escrever(tela, "txtPublicacao", descricao);
            ClicarBotao(tela, "btnAdicionar");
        }

        /// <summary>
        /// Executa a ação que abre uma tela de listagem (frmList*) e, nela, escolhe a linha e confirma.
        /// </summary>
        private static void EscolherNaLista(Action abrir, int linha)
        {
            // The timer looks for the list window while abrir is blocked by it, then picks the row
            // and confirms.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Takes the first visible FormBase in OpenForms; nothing happens on ticks
                    // before one appears.
                    _ixvivex.Tauro.FormBase lista = Application.OpenForms.OfType<_ixvivex.Tauro.FormBase>().FirstOrDefault(f => f.Visible);
                    if (lista == null) return;
                    // Stopped before acting, so the row is chosen and OK clicked only once.
                    timer.Stop();
                    DataGridView grid = Controle<DataGridView>(lista, "gridConsulta");
                    grid.CurrentCell = grid.Rows[linha].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Controle<Button>(lista, "btnOk").PerformClick();
                };
                timer.Start();
                // abrir runs inside Responder, so boxes raised while the list opens or closes are
                // answered too.
                Responder(abrir);
                timer.Stop();
            }
        }

        #endregion


        #region Dispensas e convênios

        /// <summary>
        /// The waiver list opened from the screen fills number and value from the chosen licitação;
        /// the publication list fills the vehicle. The saved cancellation is then checked in the
        /// database and again through the consultation tab.
        /// </summary>
        [Fact]
        public void CancelamentoDispensa_EscolhidaNaListaGravadaEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarFornecedorELicitacao();
                Executar("DELETE FROM Cancelamento_dispensa WHERE nu_cnpj = '" + CNPJ + "'");
                frmCadCancelamentoDispensa tela = Abrir(new frmCadCancelamentoDispensa());
                Clicar(tela, "btnIncluir");
                // a lista de dispensas traz só a dispensa nº 3 (a concorrência nº 10 fica de fora)
                EscolherNaLista(() => Controle<Button>(tela, "btnDispensa").PerformClick(), 0);
                Assert.Equal("3", Controle<Control>(tela, "mskDispensa").Text.Trim());
                // 100 units × 25,5 = 2550, shown in pt-BR as "2.550,00".
                Assert.Equal("2.550,00", Controle<Control>(tela, "mskValorTotal").Text);
                Escrever(tela, "mskDataCancelamento", "20/02/" + ANO);
                Escrever(tela, "txtMotivo", "Fornecedor não entregou a documentação");
                Escrever(tela, "mskDataPublicacao", "22/02/" + ANO);
                // Row index 2 of the publication list is expected to give the label below and
                // tp_publicacao "03".
                EscolherNaLista(() => ClicarBotao(tela, "btnPublicacao"), 2);
                Assert.Equal("Diário Oficial do Município", Controle<Control>(tela, "lblPublicacao").Text);
                Clicar(tela, "btnGravar");

                DataTable cancelamento = Consultar("SELECT * FROM Cancelamento_dispensa WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(cancelamento.Rows.Count == 1, string.Join(" | ", Avisos));
                // sq_dispensa 2 is the seeded licitação number 3, the one chosen in the list.
                Assert.Equal(2, cancelamento.Rows[0]["sq_dispensa"]);
                Assert.Equal("2", cancelamento.Rows[0]["cd_modalidade"]);
                Assert.Equal("03", cancelamento.Rows[0]["tp_publicacao"]);

                Assert.Equal(1, Buscar(tela, "documentação"));
                Assert.Equal("Fornecedor não entregou a documentação", Controle<Control>(tela, "txtMotivo").Text);
                Assert.Equal("Dispensa", Controle<Control>(tela, "txtModalidade").Text);
                FecharTela(tela);
            }
            finally
            {
                // Removes the supplier seeded by CadastrarFornecedorELicitacao, along with any
                // structure rows.
                LimparEstrutura();
                Fechar(principal);
            }
        }

        [Fact]
        public void CancelamentoConvenio_GravadoEAchadoNaConsulta()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // One active agreement, number '2020', and no earlier cancellations, so the count
                // and the search below see only this test's row.
                Executar("DELETE FROM Convenio WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Cancelamento_convenio WHERE nu_cnpj = '" + CNPJ + "';" +
                         "INSERT INTO Convenio (sq_convenio, nu_cnpj, dt_ano, tp_convenio, sg_uf, nu_convenio, ds_objeto, vl_total, dt_convenio, dt_anomes) VALUES " +
                         "(1, '" + CNPJ + "', '" + ANO + "', '1', 'SE', '2020', 'Pavimentação de ruas do bairro', 800000, '" + ANO + "-01-10', '" + ANO + "01')");
                frmCadCancelamentoConvenio tela = Abrir(new frmCadCancelamentoConvenio());
                Clicar(tela, "btnIncluir");
                Escolher(tela, "dlConvenio", "2020");
                Escrever(tela, "mskDataCancelamento", "01/03/" + ANO);
                Escrever(tela, "txtMotivo", "Desistência do concedente");
                Clicar(tela, "btnGravar");

                DataTable cancelamento = Consultar("SELECT * FROM Cancelamento_convenio WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(cancelamento.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("1", cancelamento.Rows[0]["tp_convenio"]);
                Assert.Equal("Desistência do concedente", cancelamento.Rows[0]["ds_motivo"]);

                Assert.Equal(1, Buscar(tela, "concedente"));
                Assert.Equal("2020", Controle<DataList>(tela, "dlConvenio").SelectedValue);
                Assert.Equal("Pavimentação de ruas do bairro", Controle<Control>(tela, "txtObjeto").Text);
                // um convênio cancelado sai da lista dos ativos
                Assert.Equal(0, Controle<DataList>(tela, "dlConvenio").Consultar("").Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Texto das páginas do último relatório mostrado no visualizador, que é fechado.
        /// </summary>
        private static string Impresso()
        {
            // Waits at most 100 rounds of Processar(100) for a report viewer to appear; Last below
            // throws if none did.
            for (int i = 0; i < 100 && !Application.OpenForms.Cast<Form>().Any(f => f is _ixvivex.Report.frmRelatorio); i++) Processar(100);
            // The most recently opened viewer is the one printed by the current action.
            Form janela = Application.OpenForms.Cast<Form>().Last(f => f is _ixvivex.Report.frmRelatorio);
            TabPage aba = Controle<TabControl>(janela, "tabRelatorios").SelectedTab;
            // The report object is read by reflection from the public field Relatorio of the
            // selected tab's Tag.
            _ixvivex.Report.Relatorio relatorio = (_ixvivex.Report.Relatorio)aba.Tag.GetType().GetField("Relatorio").GetValue(aba.Tag);
            // The viewer is closed before the pages are read; the report object is still held in
            // relatorio.
            janela.Close();
            // Page texts joined by newlines, so tests search the whole printout with
            // Assert.Contains.
            return string.Join("\n", relatorio.ReportSource.PreparedPages.Select(p => p.Text).ToArray());
        }

        /// <summary>
        /// Tira os cadastros de outros módulos que os testes criaram (estrutura organizacional, fornecedor), que os testes deles contam.
        /// </summary>
        private static void LimparEstrutura()
        {
            // Only the one supplier key the tests seed is deleted, so other suppliers of the CNPJ
            // stay.
            Executar("DELETE FROM Orgao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Setor WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Setor_orgao_unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "';" +
                     "DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '33444555000166'");
        }

        /// <summary>
        /// Estrutura da unidade no exercício: órgão 02, unidade 02001 e os setores 1 (Protocolo) e 2 (Secretaria de Obras).
        /// </summary>
        private static void CadastrarEstrutura()
        {
            // Clears first, so running twice does not duplicate rows; both sectors are then linked
            // to órgão 02 and unidade 02001 for ANO.
            LimparEstrutura();
            Executar("INSERT INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao) VALUES ('" + CNPJ + "', '" + ANO + "', '02', 'Secretaria de Administração');" +
                     "INSERT INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, cd_orgao, nm_unidorcamentaria) VALUES ('" + CNPJ + "', '" + ANO + "', '02001', '02', 'Gabinete do Secretário');" +
                     "INSERT INTO Setor (sq_setor, nu_cnpj, nu_setor, nm_setor) VALUES (1, '" + CNPJ + "', 1, 'Protocolo Geral'), (2, '" + CNPJ + "', 2, 'Secretaria de Obras');" +
                     "INSERT INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', '02', '02001', 1), ('" + CNPJ + "', '" + ANO + "', '02', '02001', 2);");
        }

        #endregion


        #region Processo/protocolo (PRO-02, PRO-04, PRO-05)

        /// <summary>
        /// Two route steps and one required document are added and saved. The test checks the route
        /// order and the document flag in the database, then finds the request again by a word of
        /// its text.
        /// </summary>
        [Fact]
        public void SolicitacaoProcesso_ComRoteiroEDocumentoGravadaEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarEstrutura();
                Executar("DELETE FROM Solicitacao_processo WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Roteiro_solicitacao_processo WHERE nu_cnpj = '" + CNPJ + "';" +
                         "DELETE FROM Documentos_solicitacao_processo WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Documento_exigido WHERE nu_cnpj = '" + CNPJ + "';" +
                         "INSERT INTO Documento_exigido (sq_documento, nu_cnpj, ds_documento) VALUES (7, '" + CNPJ + "', 'Cópia do RG')");
                frmCadSolicitacaoProcesso tela = Abrir(new frmCadSolicitacaoProcesso());
                Clicar(tela, "btnIncluir");
                Escolher(tela, "dlTipoSolicitacao", "1");
                Escrever(tela, "txtSolicitacao", "Pedido de alvará de construção");
                // Each pass chooses órgão, unidade and setor, then adds a route step; the loop
                // order is the route order asserted below.
                foreach (string setor in new[] { "1", "2" })
                {
                    Escolher(tela, "dlOrgao", "02");
                    Escolher(tela, "dlUnidOrc", "02001");
                    Escolher(tela, "dlSetor", setor);
                    ClicarBotao(tela, "btnAddRoteiro");
                }
                Escolher(tela, "dlDocumento", "7");
                // The box is checked before Adicionar, so the document is added as required.
                Controle<CheckBox>(tela, "chkObrigatorio").Checked = true;
                ClicarBotao(tela, "btnAddDocumento");
                Clicar(tela, "btnGravar");

                DataTable solicitacao = Consultar("SELECT * FROM Solicitacao_processo WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(solicitacao.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal(1, solicitacao.Rows[0]["sq_tiposolicitacao"]);
                DataTable roteiro = Consultar("SELECT sq_setor, nu_ordem FROM Roteiro_solicitacao_processo WHERE nu_cnpj = '" + CNPJ + "' ORDER BY nu_ordem");
                // Sorted by nu_ordem, the sectors come back as 1 then 2, the order they were
                // added.
                Assert.Equal(new[] { 1, 2 }, roteiro.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["sq_setor"])).ToArray());
                DataTable documento = Consultar("SELECT * FROM Documentos_solicitacao_processo WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.Equal(7, documento.Rows[0]["sq_documento"]);
                Assert.Equal(true, documento.Rows[0]["fl_obrigatorio"]);

                Assert.Equal(1, Buscar(tela, "alvará"));
                Assert.Equal("Pedido de alvará de construção", Controle<Control>(tela, "txtSolicitacao").Text);
                Assert.Equal(2, Controle<DataGridView>(tela, "gvRoteiro").Rows.Count);
                // Finds, among the row's cells, the one whose text is the document name, whatever
                // column it sits in.
                Assert.Equal("Cópia do RG", Controle<DataGridView>(tela, "gvDocumento").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).First(v => v == "Cópia do RG"));
                FecharTela(tela);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Documents 7 and 8 are added with no route step. Marking the first and removing it leaves
        /// only document 8.
        /// </summary>
        [Fact]
        public void SolicitacaoProcesso_DocumentoMarcadoRemovidoSemRoteiro()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                Executar("DELETE FROM Documento_exigido WHERE nu_cnpj = '" + CNPJ + "';" +
                         "INSERT INTO Documento_exigido (sq_documento, nu_cnpj, ds_documento) VALUES (7, '" + CNPJ + "', 'Cópia do RG'), (8, '" + CNPJ + "', 'Comprovante de residência')");
                frmCadSolicitacaoProcesso tela = Abrir(new frmCadSolicitacaoProcesso());
                Clicar(tela, "btnIncluir");
                foreach (string documento in new[] { "7", "8" })
                {
                    Escolher(tela, "dlDocumento", documento);
                    ClicarBotao(tela, "btnAddDocumento");
                }
                // nenhum setor no roteiro: o documento marcado sai da grade
                DataGridView grade = Controle<DataGridView>(tela, "gvDocumento");
                // The first cell of row 0, document 7, is the mark that Remover reads.
                grade.Rows[0].Cells[0].Value = true;
                ClicarBotao(tela, "btnRemDocumento");
                Assert.Equal(1, grade.Rows.Count);
                Assert.Equal("8", Convert.ToString(grade.Rows[0].Cells["sq_documento"].Value));
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Documento_exigido WHERE nu_cnpj = '" + CNPJ + "'");
                Fechar(principal);
            }
        }

        /// <summary>
        /// A supplier is saved as an involved party, found again by name, and ExisteFornecedor is
        /// checked to report it as existing and report another key as absent.
        /// </summary>
        [Fact]
        public void ParteEnvolvida_FornecedorGravadoEAchadoENaoRepetido()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarFornecedorELicitacao();
                Executar("DELETE FROM Interessado WHERE nu_cnpj = '" + CNPJ + "'");
                // a janela principal abre o cadastro como diálogo (btnItemOrgaoExterno); aqui ele é mostrado para ser preenchido
                frmCadInteressado tela = new frmCadInteressado(false);
                tela.Show();
                Processar(100);
                Clicar(tela, "btnIncluir");
                Controle<RadioButton>(tela, "rdFornecedor").Checked = true;
                Escolher(tela, "dlFornecedor", "33444555000166");
                Clicar(tela, "btnGravar");

                DataTable parte = Consultar("SELECT * FROM Interessado WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(parte.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("33444555000166", parte.Rows[0]["nu_cnpjcpffornecredor"]);
                Assert.Equal("Construtora Exemplo Ltda", parte.Rows[0]["nm_fornecredor"]);
                Assert.Equal(false, parte.Rows[0]["fl_orgao"]);

                Assert.Equal(1, Buscar(tela, "Construtora"));
                Assert.True(Controle<RadioButton>(tela, "rdFornecedor").Checked);
                Assert.Equal("33444555000166", Controle<DataList>(tela, "dlFornecedor").SelectedValue);

                // a mesma parte não é cadastrada duas vezes
                Hashtable filtro = new Hashtable { { "nu_cnpj", CNPJ }, { "nu_cnpjCpfForneCredor", "33444555000166" } };
                Assert.True(new Interessado { NuCnpj = CNPJ }.ExisteFornecedor(filtro));
                filtro["nu_cnpjCpfForneCredor"] = "99888777000166";
                // A supplier key never seeded must not be reported as existing.
                Assert.False(new Interessado { NuCnpj = CNPJ }.ExisteFornecedor(filtro));
                FecharTela(tela);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Only a sector with a responsible employee can be saved for service. Sector 1 is refused
        /// with a named message, and sector 2 is saved for two service types and read back by a new
        /// form.
        /// </summary>
        [Fact]
        public void SetorAtendimento_SoSetorComResponsavelGravadoERelido()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarEstrutura();
                // Only sector 2 gets a responsible employee, so sector 1 is the case the screen
                // refuses.
                Executar("UPDATE Setor SET nu_cpffunc = '00000000191' WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = 2; DELETE FROM Setor_atendimento WHERE nu_cnpj = '" + CNPJ + "'");
                // aberta pelo botão da aba Processo (Cadastros > Setor Atendimento), como o programa a abre
                typeof(frmPrincipal).GetMethod("btnSetorAtendimento_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(principal, new object[] { null, EventArgs.Empty });
                Processar(100);
                // Single fails the test unless exactly one such form is open.
                frmSetorAtendimento tela = Application.OpenForms.OfType<frmSetorAtendimento>().Single();
                // o setor 1 não tem responsável: a tela não grava
                Escolher(tela, "dlSetorCidadao", "1");
                // The list also holds boxes from earlier steps of this test, so Contains is used
                // rather than an exact match.
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnOk").PerformClick());
                Assert.Contains(avisos, a => a.Contains("Defina um responsável para o setor Protocolo Geral."));
                Assert.Equal(0, Consultar("SELECT * FROM Setor_atendimento WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);

                Escolher(tela, "dlSetorCidadao", "2");
                Escolher(tela, "dlSetorFornecedor", "2");
                Responder(() => Controle<Button>(tela, "btnOk").PerformClick());
                DataTable atendimento = Consultar("SELECT sq_setor, sq_tipoatendimento FROM Setor_atendimento WHERE nu_cnpj = '" + CNPJ + "' ORDER BY sq_tipoatendimento");
                // Each row is read as sector-type: sector 2 for service types 1 and 2.
                Assert.Equal(new[] { "2-1", "2-2" }, atendimento.Rows.Cast<DataRow>().Select(r => r["sq_setor"] + "-" + r["sq_tipoatendimento"]).ToArray());
                // After a successful OK the form is either disposed or hidden.
                Assert.True(tela.IsDisposed || !tela.Visible);

                // A new instance, so the values shown come from the database, not from the form
                // just used.
                frmSetorAtendimento relida = Abrir(new frmSetorAtendimento());
                Assert.Equal("2", Controle<DataList>(relida, "dlSetorCidadao").SelectedValue);
                Assert.Equal("Secretaria de Obras", Controle<DataList>(relida, "dlSetorFornecedor").SelectedText);
                Assert.Equal("02", Controle<DataList>(relida, "dlOrgaoEsic").SelectedValue);
                FecharTela(relida);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }

        #endregion

        #region Contratos

        /// <summary>
        /// A contract from a previous year is saved through the screen, then read back and found by
        /// a word of its object.
        /// </summary>
        [Fact]
        public void ContratoAnterior_GravadoEAchadoNaConsulta()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                LimparContratos();
                frmCadContratoAnterior tela = Abrir(new frmCadContratoAnterior());
                CadastrarContratoAnterior(tela, "15", "120.000,00");

                DataTable contrato = Consultar("SELECT * FROM Contrato WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(contrato.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("15", contrato.Rows[0]["nu_contrato"]);
                // The contract's own year is the previous year, while dt_ano is the exercise ANO.
                Assert.Equal(ANO_ANTERIOR, contrato.Rows[0]["dt_anocontrato"]);
                Assert.Equal(ANO, contrato.Rows[0]["dt_ano"]);
                Assert.Equal(120000m, contrato.Rows[0]["vl_total"]);
                Assert.Equal("33444555000166", contrato.Rows[0]["nu_cnpjcpffornecredor"]);
                Assert.Equal("10", contrato.Rows[0]["nu_licitacaodispensa"]);
                Assert.Equal("3", contrato.Rows[0]["tp_natureza"]);

                Assert.Equal(1, Buscar(tela, "escola"));
                Assert.Equal("15", Controle<Control>(tela, "txtNumero").Text);
                Assert.Equal(ANO_ANTERIOR, Controle<Control>(tela, "txtAnoContrato").Text);
                Assert.Equal("Construtora Exemplo Ltda", Controle<DataList>(tela, "dlFornecedor").SelectedText);
                // With no adjustment yet, the balance equals the total value.
                Assert.Equal("120.000,00", Controle<Control>(tela, "mskSaldo").Text);
                FecharTela(tela);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }


        /// <summary>
        /// An increase adjustment with one publication is saved, checked, and then seen on the
        /// contract screen as increase and balance.
        /// </summary>
        [Fact]
        public void AjusteContrato_AcrescimoGravadoSomaAoSaldoDoContrato()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                InserirContrato();
                frmCadAjusteContrato tela = Abrir(new frmCadAjusteContrato());
                Clicar(tela, "btnIncluir");
                Escolher(tela, "dlContrato", "15");
                Escrever(tela, "mskAnoAjuste", ANO);
                Escrever(tela, "mskNumeroAjuste", "1");
                Escolher(tela, "dlTipo", "1");
                Escolher(tela, "dlNatureza", "1");
                Escrever(tela, "txtObjetoAjuste", "Acréscimo de serviços na reforma");
                Escrever(tela, "mskValorTotalAjuste", "30.000,00");
                Escrever(tela, "mskDataAssinatura", "02/01/" + ANO);
                Escrever(tela, "mskDataInicio", "02/01/" + ANO);
                Escrever(tela, "mskDataFim", "15/06/" + ANO);
                AdicionarPublicacao(tela, "05/01/" + ANO, "Extrato do primeiro termo aditivo");
                Clicar(tela, "btnGravar");

                DataTable ajuste = Consultar("SELECT * FROM Ajuste_contrato WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(ajuste.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal(30000m, ajuste.Rows[0]["vl_total"]);
                Assert.Equal(ANO, ajuste.Rows[0]["dt_anocontrato"]);
                Assert.Equal("1", ajuste.Rows[0]["tp_natureza"]);
                // The publication is linked to the adjustment through sq_ajuste.
                Assert.Equal(1, Consultar("SELECT * FROM Contrato_publicacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_ajuste = " + ajuste.Rows[0]["sq_ajuste"]).Rows.Count);

                Assert.Equal(1, Buscar(tela, "serviços"));
                Assert.Equal("Acréscimo de serviços na reforma", Controle<Control>(tela, "txtObjetoAjuste").Text);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridPublicacoes").Rows.Count);
                FecharTela(tela);

                // o contrato mostra o acréscimo e o saldo com ele
                frmCadContratoAnterior contrato = Abrir(new frmCadContratoAnterior());
                Assert.Equal(1, Buscar(contrato, "escola"));
                Assert.Equal("30.000,00", Controle<Control>(contrato, "mskValorAcrescimo").Text);
                // The balance is the contract value plus the increase: 120.000,00 + 30.000,00 =
                // 150.000,00.
                Assert.Equal("150.000,00", Controle<Control>(contrato, "mskSaldo").Text);
                FecharTela(contrato);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// A cancellation with a fine and a publication is saved. Afterwards both the cancellation
        /// screen and the contract screen show the cancelled banner, and the contract's object
        /// field is locked.
        /// </summary>
        [Fact]
        public void CancelamentoContrato_GravadoMarcaOContratoCancelado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                InserirContrato();
                frmCadCancelamentoContrato tela = Abrir(new frmCadCancelamentoContrato());
                Clicar(tela, "btnIncluir");
                Escolher(tela, "dlContrato", "15");
                Escrever(tela, "mskAnoCancelamento", ANO);
                Escrever(tela, "mskDataCancelamento", "10/02/" + ANO);
                Escrever(tela, "txtMotivo", "Abandono da obra pela contratada");
                Escrever(tela, "mskValorMulta", "5.000,00");
                AdicionarPublicacao(tela, "12/02/" + ANO, "Extrato da rescisão");
                Clicar(tela, "btnGravar");

                DataTable cancelamento = Consultar("SELECT * FROM Cancelamento_contrato WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(cancelamento.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("Abandono da obra pela contratada", cancelamento.Rows[0]["ds_motivo"]);
                Assert.Equal(5000m, cancelamento.Rows[0]["vl_multa"]);

                Assert.Equal(1, Buscar(tela, "obra"));
                Assert.Equal("15", Controle<DataList>(tela, "dlContrato").SelectedValue);
                // Campo is used instead of Controle for the banner.
                Assert.True(Campo<Control>(tela, "wbContratoCancelado").Visible);
                FecharTela(tela);

                // o contrato cancelado não aceita mais alteração
                frmCadContratoAnterior contrato = Abrir(new frmCadContratoAnterior());
                Assert.Equal(1, Buscar(contrato, "escola"));
                Assert.True(Campo<Control>(contrato, "wboxContratoCancelado").Visible);
                Assert.False(Controle<Control>(contrato, "txtObjeto").Enabled);
                FecharTela(contrato);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// One adjustment of 30000 and one cancellation are written directly, and the printed
        /// analytic summary must show both.
        /// </summary>
        [Fact]
        public void RelatorioLicitacao_ResumoDosContratosComAjusteECancelamento()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                InserirContrato();
                Executar("INSERT INTO Ajuste_contrato (sq_ajuste, tp_ajuste, tp_natureza, ds_objeto, dt_assinatura, nu_ajuste, vl_total, sq_contrato, nu_cnpj, dt_anocontrato, dt_ano, dt_anoajuste) " +
                         "VALUES (1, '1', '1', 'Aditivo', '" + ANO + "-01-02', '1', 30000, 1, '" + CNPJ + "', '" + ANO + "', '" + ANO + "', '" + ANO + "');" +
                         "INSERT INTO Cancelamento_contrato (sq_cancelamento, dt_cancelamento, ds_motivo, dt_anocontrato, dt_ano, sq_contrato, nu_cnpj) " +
                         "VALUES (1, '" + ANO + "-01-20', 'Rescisão', '" + ANO + "', '" + ANO + "', 1, '" + CNPJ + "')");
                frmRelatorioLicitacao tela = Abrir(new frmRelatorioLicitacao());
                TabControl abas = Controle<TabControl>(tela, "tabRelatorios");
                // The tab and radioButton1 together choose which report Imprimir prints.
                abas.SelectedTab = Controle<TabPage>(tela, "tabContratoConvenio");
                Controle<RadioButton>(tela, "radioButton1").Checked = true;
                Responder(() => Controle<Button>(tela, "btnImprimir").PerformClick());
                string texto = Impresso();
                Assert.Contains("Resumo Contrato - Analítico", texto);
                Assert.Contains("15/" + ANO_ANTERIOR, texto);
                Assert.Contains("Construtora Exemplo Ltda", texto);
                // 120.000,00 of the contract plus 30.000,00 of the adjustment.
                Assert.Contains("150.000,00", texto);
                Assert.Contains("Cancelado", texto);
                FecharTela(tela);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }

        #endregion

        #region Pregão

        /// <summary>
        /// Arquivo de proposta que o fornecedor entrega: zip com o XML CredenciamentoFile.licitari (fornecedor e itens).
        /// </summary>
        private static string ArquivoProposta(string valorCaneta, string valorPapel)
        {
            // Template for one proposal item: {0} is the product key, {1} the unit value and {2}
            // the brand. Products 501 and 502 must match the sq_produto values seeded in
            // Item_licitacao.
            string item = "<ItensProposta><nu_cnpj>" + CNPJ + "</nu_cnpj><dt_ano>" + ANO + "</dt_ano><sq_licitacao>3</sq_licitacao><sq_produto>{0}</sq_produto>" +
                          "<nu_cnpjCpfForneCredor>33444555000166</nu_cnpjCpfForneCredor><fl_reservadoeppme>false</fl_reservadoeppme><vl_unitario>{1}</vl_unitario><ds_marca>{2}</ds_marca></ItensProposta>";
            // The supplier block comes first, then one item per product; values are written as
            // given, such as "1.20".
            string xml = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><Proposta><Fornecedor><nu_cnpjCpfForneCredor>33444555000166</nu_cnpjCpfForneCredor>" +
                         "<nm_forneCredor>Papelaria Exemplo Ltda</nm_forneCredor><ds_endereco>Rua A</ds_endereco><nu_endereco>10</nu_endereco><ds_complemento></ds_complemento>" +
                         "<nm_bairro>Centro</nm_bairro><sg_uf>SE</sg_uf><cd_municipio>2800308</cd_municipio><nu_cep>49000000</nu_cep><nu_telefone>7932110000</nu_telefone>" +
                         "<nu_fax></nu_fax><nu_ie>271234567</nu_ie><nu_im></nu_im><nm_responsavel>Maria Souza</nm_responsavel><nu_cpfResp>12345678909</nu_cpfResp>" +
                         "<fl_simples>true</fl_simples><fl_eppMe>true</fl_eppMe></Fornecedor>" +
                         string.Format(item, 501, valorCaneta, "Bic") + string.Format(item, 502, valorPapel, "Chamex") + "</Proposta>";
            // Always the same temp path; the old file is deleted first, so each call leaves one
            // fresh archive.
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "propostaLIC.zip");
            System.IO.File.Delete(arquivo);
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            {
                // Bytes are encoded in ISO-8859-1, matching the encoding declared in the XML
                // header, so accented text reads back correctly.
                zip.AddEntry("CredenciamentoFile.licitari", System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes(xml));
                zip.Save(arquivo);
            }
            return arquivo;
        }

        /// <summary>
        /// Executa a ação que abre a caixa de abrir arquivo e, nela, digita o nome do arquivo e clica Abrir
        /// (a caixa é procurada de outra linha de execução e preenchida na fila de mensagens dela).
        /// </summary>
        private static void EscolherArquivo(Form tela, Action abrir, string arquivo, string botao = "Open")
        {
            // abrir blocks the UI thread until the dialog closes, so the dialog is searched for on
            // another thread. It checks every 100 ms for up to 200 tries.
            System.Threading.Thread procura = new System.Threading.Thread(() =>
            {
                for (int i = 0; i < 200; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    Form caixa;
                    // Looks for a visible modal form other than the screen, with a button whose
                    // caption, '&' removed, equals botao.
                    try { caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != tela && f.Modal && f.Visible && Botoes(f).Any(b => b.Text.Replace("&", "") == botao)); }
                    catch (InvalidOperationException) { continue; } // a lista de janelas mudou enquanto era lida
                    if (caixa == null) continue;
                    // Controls must be changed on their own UI thread, so the work is posted with
                    // BeginInvoke.
                    caixa.BeginInvoke((Action)delegate
                    {
                        // The first visible editable combo box takes the path; a null arquivo only
                        // presses the button.
                        if (arquivo != null) Combos(caixa).First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = arquivo;
                        Botoes(caixa).First(b => b.Text.Replace("&", "") == botao).PerformClick();
                    });
                    // Stops after posting once; if nothing appeared in 200 tries the thread ends
                    // with no action.
                    return;
                }
            });
            procura.Start();
            abrir();
            // Join waits for the search thread, so it has finished before the test goes on.
            procura.Join();
        }

        /// <summary>
        /// Depth-first over all nested controls, like Botoes.
        /// </summary>
        private static IEnumerable<ComboBox> Combos(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                if (filho is ComboBox) yield return (ComboBox)filho;
                foreach (ComboBox c in Combos(filho)) yield return c;
            }
        }

        /// <summary>
        /// A proposal archive is imported and its two items saved for the supplier. A second import
        /// replaces the prices rather than adding rows, and once a bidding round exists the
        /// licitação rejects proposals.
        /// </summary>
        [Fact]
        public void ImportarProposta_ItensDoArquivoGravadosComOFornecedor()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                LimparEstrutura();
                // Licitação 3, number 7, with products 501 and 502 that the proposal file refers
                // to; propostas and lances of the CNPJ are cleared first.
                Executar("DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "';" +
                         "DELETE FROM Lance WHERE nu_cnpj = '" + CNPJ + "';" +
                         "INSERT INTO Licitacao (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, cd_baselegal, ds_objeto, tp_modalidade, dt_abertura, dt_anomes) VALUES " +
                         "(3, '" + CNPJ + "', '" + ANO + "', '7', '2', 'Material de expediente', '7', '" + ANO + "-04-10 09:00', '" + ANO + "01');" +
                         "INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nm_itemlicitacao, qt_itemlicitacao, vl_estimado, sq_produto, nu_ordem) VALUES " +
                         "('" + CNPJ + "', '" + ANO + "', 3, 1, 'Caneta', 500, 1.5, 501, 1), ('" + CNPJ + "', '" + ANO + "', 3, 2, 'Papel A4', 100, 25, 502, 2)");
                frmImportarProposta tela = new frmImportarProposta();
                frmPrincipal.formulario.Show(tela);
                Processar(100);
                Escolher(tela, "dlLicitacao", "7");
                Assert.Equal("10/04/" + ANO + " 09:00", Controle<Control>(tela, "txtAbertura").Text);
                // Writes the archive and picks it in the file dialog opened by btnArquivo.
                EscolherArquivo(tela, () => Controle<Button>(tela, "btnArquivo").PerformClick(), ArquivoProposta("1.20", "22.90"));
                Assert.Equal("Papelaria Exemplo Ltda", Controle<Control>(tela, "txtFornecedor").Text);
                Assert.Equal("Arquivo no formato válido.", Controle<Control>(tela, "lblMensagem").Text);
                // Waits up to 100 rounds of Processar(100) for the success box while Responder
                // answers boxes.
                Responder(() =>
                {
                    Controle<Button>(tela, "btnOK").PerformClick();
                    for (int i = 0; i < 100 && !Avisos.Any(a => a.Contains("Proposta importada com sucesso")); i++) Processar(100);
                });
                Assert.True(Avisos.Any(a => a.Contains("Proposta importada com sucesso")), string.Join(" | ", Avisos));

                DataTable proposta = Consultar("SELECT * FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' ORDER BY sq_itemlicitacao");
                Assert.Equal(2, proposta.Rows.Count);
                // The file's "1.20" for product 501 is stored as 1.2; rows are ordered by item.
                Assert.Equal(1.2m, (decimal)proposta.Rows[0]["vl_unitario"]);
                Assert.Equal("Chamex", proposta.Rows[1]["ds_marca"]);
                Assert.Equal("Papelaria Exemplo Ltda", Consultar("SELECT nm_fornecredor FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '33444555000166'").Rows[0][0]);

                // importada de novo, a proposta do fornecedor é substituída, não repetida
                EscolherArquivo(tela, () => Controle<Button>(tela, "btnArquivo").PerformClick(), ArquivoProposta("1.10", "22.90"));
                // Cleared so the wait loop below looks only for the second import's success box.
                Avisos.Clear();
                Responder(() =>
                {
                    Controle<Button>(tela, "btnOK").PerformClick();
                    for (int i = 0; i < 100 && !Avisos.Any(a => a.Contains("Proposta importada com sucesso")); i++) Processar(100);
                });
                proposta = Consultar("SELECT * FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' ORDER BY sq_itemlicitacao");
                // Still two rows after the second import, with the new price 1.10 for the first
                // item.
                Assert.Equal(2, proposta.Rows.Count);
                Assert.Equal(1.1m, (decimal)proposta.Rows[0]["vl_unitario"]);

                // começada a rodada de lances, a licitação não recebe mais propostas
                Executar("INSERT INTO Lance (nu_cnpj, dt_ano, sq_licitacao, nu_cnpjcpffornecredor, sq_lance, sq_itemlicitacao, vl_unitario, nu_rodada, fl_reservadoeppme) " +
                         "VALUES ('" + CNPJ + "', '" + ANO + "', 3, '33444555000166', 1, 1, 1.05, 1, 0)");
                Avisos.Clear();
                Escolher(tela, "dlLicitacao", "7");
                Assert.Contains(Avisos, a => a.Contains("A Rodada de Lances do Pregão já foi iniciada"));
                // Choosing the licitação again shows the warning and disables OK.
                Assert.False(Controle<Button>(tela, "btnOK").Enabled);
                tela.Close();
            }
            finally
            {
                Executar("DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Lance WHERE nu_cnpj = '" + CNPJ + "'");
                LimparEstrutura();
                Fechar(principal);
            }
        }


        /// <summary>
        /// Only licitação 7, which has a homologation date, is offered. Its checklist is run, and
        /// the exported spreadsheet must name both of its items and none of licitação 8.
        /// </summary>
        [Fact]
        public void ExportacaoLicitacao_PlanilhaDosItensDaLicitacaoHomologada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            string destino = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "exportacaoLIC");
            try
            {
                // The destination folder is recreated empty, so the file checked below comes from
                // this run.
                if (System.IO.Directory.Exists(destino)) System.IO.Directory.Delete(destino, true);
                System.IO.Directory.CreateDirectory(destino);
                Executar("DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "';" +
                         "INSERT INTO Licitacao (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, cd_baselegal, ds_objeto, tp_modalidade, dt_abertura, dt_homologacao, dt_anomes) VALUES " +
                         "(3, '" + CNPJ + "', '" + ANO + "', '7', '2', 'Material de expediente', '7', '" + ANO + "-01-10 09:00', '" + ANO + "-01-20', '" + ANO + "01')," +
                         "(4, '" + CNPJ + "', '" + ANO + "', '8', '2', 'Merenda escolar', '7', '" + ANO + "-01-12 09:00', NULL, '" + ANO + "01');" +
                         "INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nm_itemlicitacao, sg_unidade, qt_itemlicitacao, vl_estimado, nu_ordem) VALUES " +
                         "('" + CNPJ + "', '" + ANO + "', 3, 1, 'Caneta esferográfica', 'UN', 500, 1.5, 1), ('" + CNPJ + "', '" + ANO + "', 3, 2, 'Papel A4', 'CX', 100, 25, 2)");
                frmExportacaoLicitacao tela = Abrir(new frmExportacaoLicitacao());
                DataList licitacao = Controle<DataList>(tela, "dlLicitacao");
                // só a licitação homologada é oferecida
                Assert.Equal(new[] { "7" }, licitacao.Consultar("").Rows.Cast<DataRow>().Select(r => r["nu_licitacao"].ToString()).ToArray());
                Escolher(tela, "dlLicitacao", "7");
                // o mês de janeiro, o da licitação (os meses anteriores a ele estão encerrados)
                Controle<ComboBox>(tela, "cbbMes").SelectedIndex = 0;
                Responder(() => Controle<Button>(tela, "btnCheckList").PerformClick());
                DataGridView checkList = Controle<DataGridView>(tela, "gridCheckList");
                Assert.True(checkList.Rows.Count > 0, string.Join(" | ", Avisos));
                // No checklist row may have the status "Falha".
                Assert.DoesNotContain(checkList.Rows.Cast<DataGridViewRow>(), r => r.Cells["status"].Value.ToString() == "Falha");
                // a pasta de destino escolhida na caixa de pastas
                Campo<FolderBrowserDialog>(tela, "fbdDestino").SelectedPath = destino;
                EscolherArquivo(tela, () => Controle<Button>(tela, "btnDestino").PerformClick(), null, "OK");
                Assert.Equal(destino, Controle<Control>(tela, "txtDestino").Text);
                // a exportação lê o modelo da planilha na pasta Reports do executável (Application.StartupPath): aqui, o do executor dos testes
                string reports = System.IO.Path.Combine(Application.StartupPath, "Reports");
                // Remembers whether the Reports folder had to be created, so only a folder made
                // here is removed.
                bool criada = !System.IO.Directory.Exists(reports);
                string modelo = System.IO.Path.Combine(reports, "relExportacaoItensLicitacaoSagres.frx");
                System.IO.Directory.CreateDirectory(reports);
                // Copies the template from the test assembly's folder, overwriting any copy
                // already there.
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", "relExportacaoItensLicitacaoSagres.frx"), modelo, true);
                try
                {
                    Responder(() => Controle<Button>(tela, "btnExportar").PerformClick());
                }
                finally
                {
                    // When both paths are the same file the template is its own source and is
                    // kept; otherwise the copy is deleted.
                    if (modelo != System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", "relExportacaoItensLicitacaoSagres.frx")) System.IO.File.Delete(modelo);
                    // Directory.Delete without recursion succeeds only on an empty folder, which
                    // holds once the template is gone.
                    if (criada) System.IO.Directory.Delete(reports);
                }

                // The expected name contains the licitação number 7 and ANO.
                string planilha = System.IO.Path.Combine(destino, "Sagres_Exportacao_Itens_LC-7_" + ANO + ".xlsx");
                Assert.True(System.IO.File.Exists(planilha), string.Join(" | ", Avisos));
                string conteudo = "";
                // An .xlsx file is a zip archive, so the text of every XML part is joined and
                // searched as one string.
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(planilha))
                    foreach (Ionic.Zip.ZipEntry parte in zip.Where(z => z.FileName.EndsWith(".xml")))
                        using (System.IO.StreamReader leitor = new System.IO.StreamReader(parte.OpenReader()))
                            conteudo += leitor.ReadToEnd();
                Assert.Contains("Caneta esferográfica", conteudo);
                Assert.Contains("Papel A4", conteudo);
                // The items of licitação 8 must not appear.
                Assert.DoesNotContain("Merenda", conteudo);
                tela.Close();
            }
            finally
            {
                Fechar(principal);
            }
        }

        #endregion

        #region Documentos exigidos

        /// <summary>
        /// A required document is saved, found, given a deactivation date and deleted. A record
        /// with no name is rejected on save.
        /// </summary>
        [Fact]
        public void DocumentoExigido_GravadoAchadoDesativadoEExcluido()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                Executar("DELETE FROM Documento_exigido WHERE nu_cnpj = '" + CNPJ + "'");
                frmCadDocumentoExigido tela = Abrir(new frmCadDocumentoExigido());
                Clicar(tela, "btnIncluir");
                Escrever(tela, "txtNome", "Certidão Negativa de Débitos Municipais");
                Clicar(tela, "btnGravar");
                DataTable documento = Consultar("SELECT * FROM Documento_exigido WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(documento.Rows.Count == 1, string.Join(" | ", Avisos));
                // After the delete the first saved document gets key 1, and a new document has no
                // deactivation date.
                Assert.Equal(1, documento.Rows[0]["sq_documento"]);
                Assert.Equal(DBNull.Value, documento.Rows[0]["dt_desativacao"]);

                // achado na consulta, desativado numa data
                Assert.Equal(1, Buscar(tela, "Municipais"));
                Assert.Equal("Certidão Negativa de Débitos Municipais", Controle<Control>(tela, "txtNome").Text);
                Escrever(tela, "mskDesativacao", "30/06/" + ANO);
                Clicar(tela, "btnGravar");
                documento = Consultar("SELECT * FROM Documento_exigido WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.Equal(1, documento.Rows.Count);
                // The date typed as dd/MM/yyyy is stored as that calendar date of year ANO.
                Assert.Equal(new DateTime(int.Parse(ANO), 6, 30), documento.Rows[0]["dt_desativacao"]);

                // um documento sem nome não é gravado
                Clicar(tela, "btnIncluir");
                // Cleared after Incluir, so the list Clicar returns holds only the boxes raised by
                // saving.
                Avisos.Clear();
                Assert.Contains(Clicar(tela, "btnGravar"), a => a.Contains("Preencha o campo obrigatório: Documento"));
                Assert.Equal(1, Consultar("SELECT * FROM Documento_exigido WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                // Cancelar leaves the empty record before the search below.
                Clicar(tela, "btnCancelar");

                Assert.Equal(1, Buscar(tela, "Certidão"));
                Assert.Equal("30/06/" + ANO, Controle<Control>(tela, "mskDesativacao").Text);
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT * FROM Documento_exigido WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                Fechar(principal);
            }
        }

        /// <summary>
        /// Two process types are saved, and the second gets key 2. The first is renamed in place
        /// and the second deleted, leaving one row.
        /// </summary>
        [Fact]
        public void TipoProcesso_GravadoAchadoAlteradoEExcluido()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // Empties the table without a CNPJ filter, so the keys start again and the counts
                // below are exact.
                Executar("DELETE FROM Tipo_processo");
                frmCadTipoProcesso tela = Abrir(new frmCadTipoProcesso());
                Clicar(tela, "btnIncluir");
                Escrever(tela, "txtNome", "Licença ambiental");
                Clicar(tela, "btnGravar");
                Clicar(tela, "btnIncluir");
                Escrever(tela, "txtNome", "Alvará de construção");
                Clicar(tela, "btnGravar");
                DataTable tipos = Consultar("SELECT * FROM Tipo_processo ORDER BY sq_tipoprocesso");
                Assert.True(tipos.Rows.Count == 2, string.Join(" | ", Avisos));
                Assert.Equal("Alvará de construção", tipos.Rows[1]["ds_tipoprocesso"]);
                Assert.Equal(2, tipos.Rows[1]["sq_tipoprocesso"]);

                Assert.Equal(1, Buscar(tela, "ambiental"));
                Escrever(tela, "txtNome", "Licença ambiental de operação");
                Clicar(tela, "btnGravar");
                Assert.Equal("Licença ambiental de operação", Consultar("SELECT ds_tipoprocesso FROM Tipo_processo WHERE sq_tipoprocesso = 1").Rows[0][0]);

                Assert.Equal(1, Buscar(tela, "Alvará"));
                Clicar(tela, "btnExcluir");
                // Only the renamed first type remains.
                Assert.Equal(1, Consultar("SELECT * FROM Tipo_processo").Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Tipo_processo");
                Fechar(principal);
            }
        }

        /// <summary>
        /// Executa a ação que abre a janela modal T e, nela, faz o que o usuário faria (na fila de mensagens da janela).
        /// </summary>
        private static void NaJanela<T>(Action abrir, Action<T> agir) where T : Form
        {
            // Same pattern as EscolherArquivo, but the dialog is found by its type T, and agir
            // does the whole interaction.
            System.Threading.Thread procura = new System.Threading.Thread(() =>
            {
                for (int i = 0; i < 200; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    T janela;
                    try { janela = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible); }
                    catch (InvalidOperationException) { continue; } // a lista de janelas mudou enquanto era lida
                    if (janela == null) continue;
                    // agir runs on the dialog's UI thread through BeginInvoke, because controls
                    // may be touched only there.
                    janela.BeginInvoke((Action)(() => agir(janela)));
                    return;
                }
            });
            procura.Start();
            // abrir runs inside Responder, so boxes raised while the dialog is open or closing are
            // answered.
            Responder(abrir);
            procura.Join();
        }

        /// <summary>
        /// The parameters saved in the dialog go to the database and the main window's static
        /// flags. Reopening the main window reads them back, and unchecking the route in the dialog
        /// switches its flag off again.
        /// </summary>
        [Fact]
        public void ParametrosProcesso_GravadosValemParaAJanelaPrincipal()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                Executar("DELETE FROM Parametros_processo WHERE nu_cnpj = '" + CNPJ + "'");
                // All three flags start false, so turning true can only come from what this test
                // saves.
                frmPrincipal.fl_Roteiro = false;
                frmPrincipal.fl_numeracaoDiariaProcesso = false;
                frmPrincipal.fl_DataHoraProcesso = false;
                NaJanela<frmParametrosProcesso>(() => frmPrincipal.formulario.ShowDialog(new frmParametrosProcesso()), janela =>
                {
                    Controle<CheckBox>(janela, "chkRoteiro").Checked = true;
                    Controle<CheckBox>(janela, "chkNumeracaoDiaria").Checked = true;
                    Controle<Button>(janela, "btnOK").PerformClick();
                });
                DataTable parametros = Consultar("SELECT * FROM Parametros_processo WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                Assert.True(parametros.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal(true, parametros.Rows[0]["fl_roteiro"]);
                Assert.Equal(true, parametros.Rows[0]["fl_numeracaodiaria"]);
                Assert.Equal(false, parametros.Rows[0]["fl_datahora"]);

                // a janela principal os lê de novo ao escolher a unidade (fechada e aberta de novo)
                new JanelaPrincipal().Dispose();
                frmPrincipal.fl_Roteiro = false;
                frmPrincipal.fl_numeracaoDiariaProcesso = false;
                principal = AbrirJanelaPrincipal();
                Assert.True(frmPrincipal.fl_Roteiro);
                Assert.True(frmPrincipal.fl_numeracaoDiariaProcesso);
                Assert.False(frmPrincipal.fl_DataHoraProcesso);

                // reaberta, a janela mostra os parâmetros gravados; desmarcado, o roteiro deixa de valer
                bool mostrado = false;
                NaJanela<frmParametrosProcesso>(() => frmPrincipal.formulario.ShowDialog(new frmParametrosProcesso()), janela =>
                {
                    mostrado = Controle<CheckBox>(janela, "chkRoteiro").Checked;
                    Controle<CheckBox>(janela, "chkRoteiro").Checked = false;
                    Controle<Button>(janela, "btnOK").PerformClick();
                });
                // mostrado is set inside agir on the UI thread before ShowDialog returns, so it
                // holds the checkbox state the dialog showed.
                Assert.True(mostrado);
                Assert.Equal(false, Consultar("SELECT fl_roteiro FROM Parametros_processo WHERE nu_cnpj = '" + CNPJ + "'").Rows[0][0]);
                Assert.False(frmPrincipal.fl_Roteiro);
            }
            finally
            {
                Executar("DELETE FROM Parametros_processo WHERE nu_cnpj = '" + CNPJ + "'");
                // Static flags outlive the test, so they are reset for the other tests of the
                // class.
                frmPrincipal.fl_Roteiro = false;
                frmPrincipal.fl_numeracaoDiariaProcesso = false;
                Fechar(principal);
            }
        }

        #endregion
    }
}
