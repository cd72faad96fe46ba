/*
 * Exercises the planning screens (PPA, LDO, annual budget and their lookup tables) as a user
 * would: a form is shown through the main window, its controls are filled by name, toolbar buttons
 * are clicked, and the outcome is checked with direct SQL, by finding the record again through the
 * search tab, and often by reading the printed report text. The Meios region holds the shared
 * steps: Responder runs an action while a timer answers message boxes and collects their text,
 * which many assertions use as the failure message; Clicar, Buscar, Retornar and Digitar build on
 * it, and Impresso reads and closes the latest report preview. Tests seed or delete their own rows
 * first and close the main window in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Planejamento (PPA, LDO, LOA e orçamento): as telas abertas como os botões da janela principal as abrem,
    /// preenchidas e gravadas pela barra de ferramentas; o que foi gravado é lido no banco e achado de novo na consulta.
    /// </summary>
    public partial class PLATests : IClassFixture<JanelaPrincipal>
    {
        /// <summary>
        /// xUnit creates a new instance of the class for every test, so the constructor sets pt-BR
        /// on the test thread before each test; the texts typed into the screens, such as 12.345,67
        /// or 02/01/ANO, and the formatted amounts read back from them then follow that culture.
        /// </summary>
        public PLATests()
        {
            // a cultura do programa (Program.cs): valores e datas das telas em pt-BR
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        #region Meios

        /// <summary>
        /// Shows the form the way the main window's buttons do, through frmPrincipal.formulario,
        /// and calls Processar(100) before handing it back so the form's startup work can run;
        /// returning the same instance keeps its concrete type for the caller.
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
            // One entry per message box seen, in the order the timer handled them.
            List<string> mensagens = new List<string>();
            // A Windows Forms Timer raises Tick on the UI thread through the message loop, so it
            // still fires while the action is blocked inside a modal box's own loop; that is what
            // lets a box opened by the action be answered without a second thread. The using block
            // stops and disposes it at the end.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Message boxes are recognized as modal forms whose type name contains
                    // MessageBox; ToList takes a snapshot because clicking or closing a box
                    // changes OpenForms while the loop runs.
                    foreach (Form aberta in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        // The recorded text is the box caption plus the nonempty strings Textos
                        // finds in it and its children, with repeats dropped, joined by spaces.
                        mensagens.Add(string.Join(" ", Textos(aberta).Where(t => !string.IsNullOrEmpty(t)).Distinct().ToArray()));
                        // Yes is found by DialogResult or by the text Yes or Sim once the &
                        // mnemonic is removed, so questions are confirmed; a box without such a
                        // button, such as a plain warning with OK, is closed instead.
                        Button sim = Botoes(aberta).FirstOrDefault(b => b.DialogResult == DialogResult.Yes || new[] { "Yes", "Sim" }.Contains(b.Text.Replace("&", "")));
                        if (sim != null) sim.PerformClick(); else aberta.Close();
                    }
                };
                timer.Start();
                // The timer is already running, so a box shown synchronously by the action is
                // caught while the action waits on it.
                acao();
                // After the action returns, Processar(50) gives a box raised just afterwards time
                // to be handled before the timer stops.
                Processar(50);
                timer.Stop();
            }
            // An empty list means no box appeared, which several tests assert directly.
            return mensagens;
        }

        /// <summary>
        /// Depth-first walk over the control tree yielding buttons at any depth, because a message
        /// box may hold its buttons inside panels rather than directly on the form.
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
        /// Yields the control's Text, then its non-public instance string fields read by
        /// reflection, then the same for each child; the fields reach a box that keeps its message
        /// outside a control's Text. Field values can be null, which Responder filters out before
        /// joining.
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
        /// Toolbar buttons are ToolStripButton items, which are not in the Controls tree, so they
        /// are fetched with Campo by name and clicked inside Responder; the messages raised by the
        /// click are returned to the caller.
        /// </summary>
        private static List<string> Clicar(Form tela, string botao)
        {
            return Responder(() => Campo<ToolStripButton>(tela, botao).PerformClick());
        }

        /// <summary>
        /// A new data access object per query, with ComandoSql set before the text is run; the
        /// caller gets the rows back as a DataTable.
        /// </summary>
        private static DataTable Consultar(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        /// <summary>
        /// Consultar on the toolbar opens the search, the text goes into txtBuscar and btnBuscar is
        /// clicked; PerformClick is looked up by reflection on the runtime type because the button
        /// is fetched here only as Control. The search messages are not returned.
        /// </summary>
        private static void Buscar(Form tela, string texto)
        {
            Clicar(tela, "btnConsultar");
            Controle<TextBox>(tela, "txtBuscar").Text = texto;
            Responder(() => Controle<Control>(tela, "btnBuscar").GetType().GetMethod("PerformClick").Invoke(Controle<Control>(tela, "btnBuscar"), null));
        }

        /// <summary>
        /// Loads the found record back into the form and returns the messages raised while doing
        /// so, so callers can require that none appeared.
        /// </summary>
        private static List<string> Retornar(Form tela)
        {
            return Responder(() => Controle<Control>(tela, "btnRetornar").GetType().GetMethod("PerformClick").Invoke(Controle<Control>(tela, "btnRetornar"), null));
        }

        /// <summary>
        /// Texto das páginas do último relatório mostrado no visualizador, que é fechado.
        /// </summary>
        private static string Impresso()
        {
            // Last picks the most recently opened report window and throws when no frmRelatorio is
            // open, so a print that opened nothing fails at this point.
            Form janela = Application.OpenForms.Cast<Form>().Last(f => f is frmRelatorio);
            TabPage aba = Controle<System.Windows.Forms.TabControl>(janela, "tabRelatorios").SelectedTab;
            // The selected tab's Tag holds an object with a public Relatorio field, read by
            // reflection to reach the report behind the preview.
            Relatorio relatorio = (Relatorio)aba.Tag.GetType().GetField("Relatorio").GetValue(aba.Tag);
            janela.Close();
            // Page texts are joined with line breaks; tests look for fragments such as a code, two
            // spaces and a name on one page.
            return string.Join("\n", relatorio.ReportSource.PreparedPages.Select(p => p.Text).ToArray());
        }

        /// <summary>
        /// O usuário digita o código no campo de lista e sai dele: a lista procura o código no procedimento dela.
        /// </summary>
        private static void Digitar(Form tela, string lista, string codigo)
        {
            DataList campo = Controle<DataList>(tela, lista);
            campo.SelectedValue = codigo;
            // AfterSelect is the step that runs when the user leaves the field; it runs inside
            // Responder so a box it raises is handled rather than left waiting.
            List<string> avisos = Responder(() => campo.AfterSelect());
            // Any message box raised by the lookup fails the test with the list name first, for
            // example dlOrgao followed by the box texts, so a code missing from the seeded data is
            // reported at the list where it was typed.
            Assert.True(avisos.Count == 0, lista + ": " + string.Join(" / ", avisos));
        }

        private static void Fechar(Form tela)
        {
            // Tag is set to "Close" before Close and the form is disposed afterwards; the main
            // window itself is closed with Programa.Fechar instead.
            tela.Tag = "Close";
            tela.Close();
            tela.Dispose();
        }

        #endregion

        /// <summary>
        /// Órgão, unidade orçamentária e programa de governo do exercício são incluídos, gravados e achados
        /// de novo pela consulta, que os devolve à aba de cadastro.
        /// </summary>
        [Fact]
        public void EstruturaOrcamento_OrgaoUnidadeEProgramaGravadosEAchados()
        {
            // The three codes are deleted first so the inclusions do not meet rows left by an
            // earlier run.
            Executar("DELETE FROM Orgao WHERE cd_orgao = '77001'; DELETE FROM Unid_orcamentaria WHERE cd_unidorcamentaria = '770101'; DELETE FROM Programa WHERE cd_programa = '7701'");
            // The main window is opened before any screen and closed in finally, even when an
            // assertion fails.
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // Organ screen: saving, searching and printing are checked in that order on one
                // form.
                frmCadOrgao orgao = Abrir(new frmCadOrgao());
                Clicar(orgao, "btnIncluir");
                Controle<MaskedTextBox>(orgao, "mskCodigo").Text = "77001";
                Controle<TextBox>(orgao, "txtNome").Text = "Secretaria de Planejamento";
                // The first option of the power combo is stored as tp_poder "1", as the check
                // below expects.
                Controle<ComboBox>(orgao, "cbbPoder").SelectedIndex = 0;
                Clicar(orgao, "btnGravar");
                // The row is read by CNPJ, year and code, the same key the screen saves with.
                DataTable gravado = Consultar("SELECT nm_orgao, tp_poder, dt_anomes FROM Orgao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_orgao = '77001'");
                Assert.Equal("Secretaria de Planejamento", gravado.Rows[0]["nm_orgao"]);
                Assert.Equal("1", gravado.Rows[0]["tp_poder"]);
                // dt_anomes combines ANO and the main window's reference month, so the saved month
                // follows the exercise's current state.
                Assert.Equal(ANO + frmPrincipal.mesReferencia, gravado.Rows[0]["dt_anomes"]);
                // Searching with part of the name and returning must refill both the masked code
                // and the name.
                Buscar(orgao, "Planejamento");
                Retornar(orgao);
                Assert.Equal("77001", Controle<MaskedTextBox>(orgao, "mskCodigo").Text);
                Assert.Equal("Secretaria de Planejamento", Controle<TextBox>(orgao, "txtNome").Text);
                // The printed list line joins code and name with two spaces.
                Clicar(orgao, "btnImprimir");
                Assert.Contains("77001  Secretaria de Planejamento", Impresso());
                Fechar(orgao);

                // Unit screen: the previdência checkbox must reach the column fl_previdencia as 1.
                frmCadUnidOrcamentaria unidade = Abrir(new frmCadUnidOrcamentaria());
                Clicar(unidade, "btnIncluir");
                Controle<MaskedTextBox>(unidade, "mskCodigo").Text = "770101";
                Controle<TextBox>(unidade, "txtNome").Text = "Fundo Municipal de Planejamento";
                Controle<CheckBox>(unidade, "chkUnidPrevidencia").Checked = true;
                Clicar(unidade, "btnGravar");
                Assert.Equal(1, Consultar("SELECT 1 FROM Unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_unidorcamentaria = '770101' AND fl_previdencia = 1").Rows.Count);
                Buscar(unidade, "770101");
                Retornar(unidade);
                Assert.Equal("Fundo Municipal de Planejamento", Controle<TextBox>(unidade, "txtNome").Text);
                Fechar(unidade);

                // Program screen: checked through search and return, with the objective text
                // coming back.
                frmCadPrograma programa = Abrir(new frmCadPrograma());
                Clicar(programa, "btnIncluir");
                Controle<MaskedTextBox>(programa, "mskCodigo").Text = "7701";
                Controle<TextBox>(programa, "txtNome").Text = "Gestão do Planejamento";
                Controle<TextBox>(programa, "txtObjetivo").Text = "Planejar as ações do município";
                Clicar(programa, "btnGravar");
                Buscar(programa, "Gestão do Planejamento");
                Retornar(programa);
                Assert.Equal("7701", Controle<MaskedTextBox>(programa, "mskCodigo").Text);
                Assert.Equal("Planejar as ações do município", Controle<TextBox>(programa, "txtObjetivo").Text);
                Fechar(programa);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// A unidade orçamentária de previdência achada pelo código digitado na inclusão é gravada de novo com a marca.
        /// </summary>
        [Fact]
        public void UnidOrcamentaria_AchadaPeloCodigoGravadaComAMarcaDePrevidencia()
        {
            // Seeds a unit already marked as previdência, with the current reference month, so the
            // inclusion below meets an existing row.
            Executar("DELETE FROM Unid_orcamentaria WHERE cd_unidorcamentaria = '770102';" +
                     "INSERT INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, nm_unidorcamentaria, fl_previdencia, dt_anomes) VALUES ('" + CNPJ + "', '" + ANO + "', '770102', 'Fundo de Previdência', 1, '" + ANO + frmPrincipal.mesReferencia + "')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadUnidOrcamentaria unidade = Abrir(new frmCadUnidOrcamentaria());
                Clicar(unidade, "btnIncluir");
                Controle<MaskedTextBox>(unidade, "mskCodigo").Text = "770102";
                // Leaving the code field looks the code up and fills the name from the seeded row.
                Sair(unidade, "mskCodigo");
                Assert.Equal("Fundo de Previdência", Controle<TextBox>(unidade, "txtNome").Text);
                List<string> avisos = Clicar(unidade, "btnGravar");
                // A single row with fl_previdencia = 1 shows that saving again kept the mark and
                // did not add a second unit.
                Assert.True(1 == Consultar("SELECT 1 FROM Unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_unidorcamentaria = '770102' AND fl_previdencia = 1").Rows.Count,
                            string.Join(" / ", avisos));
                Fechar(unidade);
            }
            finally
            {
                Programa.Fechar(principal);
                // The seeded unit is removed afterwards; being in finally, this runs even if a
                // check failed.
                Executar("DELETE FROM Unid_orcamentaria WHERE cd_unidorcamentaria = '770102'");
            }
        }

        /// <summary>
        /// O elemento de despesa analítico é gravado com o elemento do Tribunal de Contas escolhido na lista,
        /// achado de novo e impresso; o elemento com código incompleto não é gravado.
        /// </summary>
        [Fact]
        public void ElementoDespesa_GravadoComOElementoDoTribunalEAchado()
        {
            // Expense elements with this code are cleared and the TC element 33903099 is seeded
            // for SE, so the TC list can find it when typed.
            Executar("DELETE FROM Item_despesa WHERE cd_itemdespesa = '33903099'; DELETE FROM Item_despesa_tc WHERE cd_itemdespesatc = '33903099';" +
                     "INSERT INTO Item_despesa_tc (sg_uf, cd_itemdespesatc, nm_itemdespesatc, fl_recebelanc) VALUES ('SE', '33903099', 'Outros Materiais de Consumo', 'S')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadElementoDespesa elemento = Abrir(new frmCadElementoDespesa());
                Clicar(elemento, "btnIncluir");
                // A six-digit code is tried first to check the rule that an element needs eight
                // digits.
                Controle<MaskedTextBox>(elemento, "mskCodigo").Text = "339030";
                Controle<TextBox>(elemento, "txtNome").Text = "Outros Materiais de Consumo";
                // Option 1 of the launch combo is saved as fl_recebelanc "S".
                Controle<ComboBox>(elemento, "cbbLancamento").SelectedIndex = 1;
                Digitar(elemento, "dlCodigoTC", "33903099");
                Assert.Equal("Outros Materiais de Consumo", Controle<DataList>(elemento, "dlCodigoTC").SelectedText);
                List<string> avisos = Clicar(elemento, "btnGravar");
                // The save is refused with a message containing "deve ter 8 digitos"; the LIKE
                // query confirms no element starting with 3390309 was written.
                Assert.Contains(avisos, a => a.Contains("deve ter 8 digitos"));
                Assert.Equal(0, Consultar("SELECT 1 FROM Item_despesa WHERE cd_itemdespesa LIKE '3390309%'").Rows.Count);

                // The same form, now with eight digits, is saved again without re-entering the
                // other fields.
                Controle<MaskedTextBox>(elemento, "mskCodigo").Text = "33903099";
                Clicar(elemento, "btnGravar");
                DataTable gravado = Consultar("SELECT nm_itemdespesa, fl_recebelanc, cd_itemdespesatc, sg_uf FROM Item_despesa WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_itemdespesa = '33903099'");
                Assert.Equal("S", gravado.Rows[0]["fl_recebelanc"]);
                Assert.Equal("33903099", gravado.Rows[0]["cd_itemdespesatc"]);
                // sg_uf is stored as SE, the state of the TC element chosen.
                Assert.Equal("SE", gravado.Rows[0]["sg_uf"]);

                // Searching by part of the name must refill the code and the TC list's
                // description.
                Buscar(elemento, "Materiais de Consumo");
                Retornar(elemento);
                Assert.Equal("33903099", Controle<MaskedTextBox>(elemento, "mskCodigo").Text);
                Assert.Equal("Outros Materiais de Consumo", Controle<DataList>(elemento, "dlCodigoTC").SelectedText);
                Clicar(elemento, "btnImprimir");
                Assert.Contains("33903099  Outros Materiais de Consumo", Impresso());
                Fechar(elemento);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Classificação que a dotação usa: órgão, unidade, função, subfunção, programa, elemento e fonte.
        /// </summary>
        private static void PrepararClassificacao()
        {
            // ug is the quoted CNPJ and year pair that starts the VALUES of the tables keyed by
            // unit and exercise.
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // Dotacao is deleted before Acao for actions 2901 and 2902; the classification rows
            // use INSERT IGNORE so existing ones stay as they are, while source 1500000 is
            // upserted so its name matches what the report tests compare against.
            Executar("DELETE FROM Dotacao WHERE cd_acao IN ('2901', '2902'); DELETE FROM Acao WHERE cd_acao IN ('2901', '2902');" +
                     "INSERT IGNORE INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao, dt_anomes) VALUES (" + ug + ", '29000', 'Secretaria de Finanças', '" + ANO + "01');" +
                     "INSERT IGNORE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_unidorcamentaria, nm_unidorcamentaria, dt_anomes) VALUES (" + ug + ", '290001', 'Gabinete do Secretário', '" + ANO + "01');" +
                     "INSERT IGNORE INTO Programa (nu_cnpj, dt_ano, cd_programa, nm_programa, dt_anomes) VALUES (" + ug + ", '2900', 'Gestão Fiscal', '" + ANO + "01');" +
                     "INSERT IGNORE INTO Funcao (cd_funcao, nm_funcao) VALUES ('04', 'Administração');" +
                     "INSERT IGNORE INTO Subfuncao (cd_subfuncao, nm_subfuncao) VALUES ('123', 'Administração Financeira');" +
                     "INSERT IGNORE INTO Item_despesa (nu_cnpj, dt_ano, cd_itemdespesa, nm_itemdespesa, fl_recebelanc, sg_uf) VALUES (" + ug + ", '33903900', 'Outros Serviços de Terceiros - PJ', 'S', 'SE');" +
                     "INSERT INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('SE', '1500000', 'Recursos não Vinculados de Impostos') ON DUPLICATE KEY UPDATE nm_fonterecurso = VALUES(nm_fonterecurso)");
        }

        /// <summary>
        /// A ação é incluída com a classificação e uma dotação (elemento, fonte, valor) e gravada; a consulta
        /// a devolve com a dotação, o total da ação soma a dotação e o QDD a imprime.
        /// </summary>
        [Fact]
        public void AcaoDotacao_AcaoComDotacaoGravadaAchadaEImpressaNoQDD()
        {
            // The classification is seeded first, so each Digitar below finds its code.
            PrepararClassificacao();
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadAcaoDotacao tela = Abrir(new frmCadAcaoDotacao());
                Clicar(tela, "btnIncluir");
                // The new action code is set directly, without Digitar, so no lookup runs for a
                // code that does not exist yet.
                Controle<DataList>(tela, "dlAcao").SelectedValue = "2901";
                Controle<TextBox>(tela, "txtNome").Text = "Manutenção da Secretaria de Finanças";
                // Digitar runs the list lookup for each classification in screen order; a message
                // box at any of them fails with that list's name.
                Digitar(tela, "dlOrgao", "29000");
                Digitar(tela, "dlUnidOrc", "290001");
                Digitar(tela, "dlFuncao", "04");
                Digitar(tela, "dlSubFuncao", "123");
                Digitar(tela, "dlPrograma", "2900");
                // Index 0 of the credit combo and index 1 of the budget-type combo are saved as
                // tp_credito "1" and tp_orcamento "10", as the checks below show.
                Controle<ComboBox>(tela, "cbbCredito").SelectedIndex = 0;
                Controle<ComboBox>(tela, "cbbTipoOrcamento").SelectedIndex = 1;
                Digitar(tela, "dlElemento", "33903900");
                Digitar(tela, "dlFonte", "1500000");
                // The value is typed as pt-BR text; 12.345,67 is stored as 12345.67 in
                // vl_saldoinicial.
                Controle<Control>(tela, "mskValorDotacao").Text = "12.345,67";
                // Adicionar moves element, source and value into the item grid, which must then
                // hold one row.
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                Assert.True(1 == Controle<DataGridView>(tela, "gridViewItem").Rows.Count, string.Join(" / ", avisos));
                avisos = Clicar(tela, "btnGravar");
                // The join returns a row only when both the action and its line were saved under
                // the same CNPJ, year and action.
                DataTable acao = Consultar("SELECT a.nm_acao, a.cd_orgao, a.cd_funcao, a.tp_credito, a.tp_orcamento, d.cd_itemdespesa, d.cd_fonterecurso, d.vl_saldoinicial " +
                    "FROM Acao a JOIN Dotacao d ON d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao WHERE a.nu_cnpj = '" + CNPJ + "' AND a.dt_ano = '" + ANO + "' AND a.cd_acao = '2901'");
                Assert.True(1 == acao.Rows.Count, string.Join(" / ", avisos));
                Assert.Equal("29000", acao.Rows[0]["cd_orgao"]);
                Assert.Equal("1", acao.Rows[0]["tp_credito"]);
                Assert.Equal("10", acao.Rows[0]["tp_orcamento"]);
                Assert.Equal(12345.67m, acao.Rows[0]["vl_saldoinicial"]);

                Buscar(tela, "Finanças");
                Retornar(tela);
                Assert.Equal("2901", Controle<DataList>(tela, "dlAcao").SelectedValue);
                // With a single line, the action total equals that line, 12.345,67.
                Assert.Equal("12.345,67", Controle<Control>(tela, "mskTotalAcao").Text);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridViewItem").Rows.Count);
                Clicar(tela, "btnImprimir");
                // The QDD is read from the preview; it must carry the action heading, the element
                // code and the value.
                string qdd = Impresso();
                Assert.Contains("2901 - Manutenção da Secretaria de Finanças", qdd);
                Assert.Contains("33903900", qdd);
                Assert.Contains("12.345,67", qdd);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Das duas dotações adicionadas à ação, a marcada é removida e a outra (não marcada) fica.
        /// </summary>
        [Fact]
        public void AcaoDotacao_RemoverTiraSoADotacaoMarcada()
        {
            PrepararClassificacao();
            // A second source, so two lines with the same element can be added.
            Executar("INSERT IGNORE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('SE', '1501000', 'Outros Recursos não Vinculados')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadAcaoDotacao tela = Abrir(new frmCadAcaoDotacao());
                Clicar(tela, "btnIncluir");
                Controle<DataList>(tela, "dlAcao").SelectedValue = "2902";
                Controle<TextBox>(tela, "txtNome").Text = "Manutenção do Gabinete";
                Digitar(tela, "dlOrgao", "29000");
                Digitar(tela, "dlUnidOrc", "290001");
                Controle<ComboBox>(tela, "cbbCredito").SelectedIndex = 0;
                Controle<ComboBox>(tela, "cbbTipoOrcamento").SelectedIndex = 1;
                // The same element with two sources, 100,00 each, gives two grid rows.
                foreach (string fonte in new[] { "1500000", "1501000" })
                {
                    Digitar(tela, "dlElemento", "33903900");
                    Digitar(tela, "dlFonte", fonte);
                    Controle<Control>(tela, "mskValorDotacao").Text = "100,00";
                    Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                }
                DataGridView itens = Controle<DataGridView>(tela, "gridViewItem");
                Assert.Equal(2, itens.Rows.Count);
                // The check cell in column 0 of the second row is marked; Remover must drop that
                // row and keep the unmarked one.
                itens.Rows[1].Cells[0].Value = true;
                Responder(() => Controle<Button>(tela, "btnRemover").PerformClick());
                Assert.Equal(1, itens.Rows.Count);
                // The form's DtItens table confirms the remaining line is the one with source
                // 1500000; the column is named cd_fonteRecurso there.
                Assert.Equal("1500000", Campo<DataTable>(tela, "DtItens").Rows[0]["cd_fonteRecurso"]);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// O PPA do quadriênio e as tabelas que o programa do PPA escolhe (macro ação, área temática, eixo, indicador,
        /// objetivo estratégico e região).
        /// </summary>
        private static void PrepararPpa()
        {
            // c holds the quoted CNPJ alone; the year is added separately for Ppa and
            // Objetivo_estrategico, which are also keyed by PPA year.
            string c = "'" + CNPJ + "'";
            // REPLACE rewrites the PPA for ANO so it runs from ANO to ANO+3, named from those two
            // years, with 5 in the three yearly percentages; the lookup rows take codes 71 to 76,
            // one per table, with INSERT IGNORE so reruns keep them.
            Executar("REPLACE INTO Ppa (nu_cnpj, dt_anoppa, nm_ppa, dt_anofim, nu_percano1, nu_percano2, nu_percano3) VALUES (" + c + ", '" + ANO + "', 'PPA " + ANO + "-" + (int.Parse(ANO) + 3) + "', '" + (int.Parse(ANO) + 3) + "', 5, 5, 5);" +
                     "INSERT IGNORE INTO Macro_acao (nu_cnpj, cd_macroacao, nm_macroacao) VALUES (" + c + ", 71, 'Modernização Administrativa');" +
                     "INSERT IGNORE INTO Area_tematica (nu_cnpj, cd_areatematica, nm_areatematica) VALUES (" + c + ", 72, 'Gestão Pública');" +
                     "INSERT IGNORE INTO Eixo_estruturante (nu_cnpj, cd_eixoestruturante, nm_eixoestruturante) VALUES (" + c + ", 73, 'Governança');" +
                     "INSERT IGNORE INTO Indicador (nu_cnpj, cd_indicador, nm_indicador, sg_unidade) VALUES (" + c + ", 74, 'Taxa de execução orçamentária', '%');" +
                     "INSERT IGNORE INTO Objetivo_estrategico (nu_cnpj, dt_anoppa, cd_objetivo, nm_objetivo) VALUES (" + c + ", '" + ANO + "', 75, 'Equilibrar as contas');" +
                     "INSERT IGNORE INTO Regiao (nu_cnpj, cd_regiao, nm_regiao) VALUES (" + c + ", 76, 'Zona Rural')");
        }

        /// <summary>
        /// O programa do PPA é gravado com um indicador e uma meta por objetivo e região; a consulta o devolve
        /// com as duas grades e a listagem o imprime.
        /// </summary>
        [Fact]
        public void PpaPrograma_ProgramaComIndicadorEMetaRegionalGravadoEAchado()
        {
            // PPA data first, then the program 7101 and its indicator and region goal rows are
            // removed so the save inserts fresh rows.
            PrepararPpa();
            Executar("DELETE FROM Ppa_programa WHERE cd_programa = '7101'; DELETE FROM Ppa_programaindicador WHERE cd_programa = '7101'; DELETE FROM Ppa_programaobjetivoregiao WHERE cd_programa = '7101'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAPrograma tela = Abrir(new frmCadPPAPrograma());
                Clicar(tela, "btnIncluir");
                // The PPA is chosen first because program, indicator and goal are all kept under
                // its year.
                Digitar(tela, "dlPPA", ANO);
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "7101";
                Controle<TextBox>(tela, "txtNome").Text = "Gestão Fiscal Responsável";
                Controle<TextBox>(tela, "txtEmenta").Text = "Equilíbrio das contas do município";
                Controle<ComboBox>(tela, "cbbTipo").SelectedIndex = 0;
                Digitar(tela, "dlMacroAcao", "71");
                Digitar(tela, "dlAreaTematica", "72");
                Digitar(tela, "dlEixoEstruturante", "73");
                // 250.000,00 is read back as 250000 in vl_programa.
                Controle<Control>(tela, "mskValorPrograma").Text = "250.000,00";

                // The detail tabs are switched before filling the indicator fields and again
                // before the goal fields, as a user would.
                System.Windows.Forms.TabControl detalhe = Controle<System.Windows.Forms.TabControl>(tela, "Detalhe");
                detalhe.SelectedTab = Controle<TabPage>(tela, "tabItens");
                Digitar(tela, "dlIndicador", "74");
                Controle<MaskedTextBox>(tela, "mskAnoRef").Text = ANO;
                Controle<MaskedTextBox>(tela, "mskIndiceRef").Text = "80";
                Controle<MaskedTextBox>(tela, "mskIndiceAtual").Text = "95";
                // Adds the indicator line, with reference index 80 and current index 95, to the
                // first grid.
                Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                detalhe.SelectedTab = Controle<TabPage>(tela, "tabRegiaoObjetivo");
                Digitar(tela, "dlObjetivo", "75");
                Digitar(tela, "dlRegiao", "76");
                Controle<ComboBox>(tela, "cbbUnidade").SelectedIndex = 1;
                Controle<MaskedTextBox>(tela, "mskQuantidade").Text = "3";
                // Adds the goal for objective 75 and region 76, quantity 3, to the second grid.
                Responder(() => Controle<Button>(tela, "btnAdicionarMeta").PerformClick());

                List<string> avisos = Clicar(tela, "btnGravar");
                // The two joins give one row per indicator and goal pair, so a count of 1 means
                // one of each was saved with the program.
                DataTable programa = Consultar("SELECT p.nm_programa, p.cd_macroacao, p.vl_programa, i.cd_indicador, i.nu_indiceatual, r.cd_regiao, r.nu_quantidade FROM Ppa_programa p " +
                    "JOIN Ppa_programaindicador i ON i.nu_cnpj = p.nu_cnpj AND i.dt_anoppa = p.dt_anoppa AND i.cd_programa = p.cd_programa " +
                    "JOIN Ppa_programaobjetivoregiao r ON r.nu_cnpj = p.nu_cnpj AND r.dt_anoppa = p.dt_anoppa AND r.cd_programa = p.cd_programa " +
                    "WHERE p.nu_cnpj = '" + CNPJ + "' AND p.dt_anoppa = '" + ANO + "' AND p.cd_programa = '7101'");
                Assert.True(programa.Rows.Count == 1, string.Join(" / ", avisos));
                // The code is converted because the column comes back as a database numeric type,
                // not as an int.
                Assert.Equal(71, Convert.ToInt32(programa.Rows[0]["cd_macroacao"]));
                Assert.Equal(250000m, programa.Rows[0]["vl_programa"]);
                Assert.Equal(95m, programa.Rows[0]["nu_indiceatual"]);
                Assert.Equal(3m, programa.Rows[0]["nu_quantidade"]);

                Buscar(tela, "Responsável");
                Retornar(tela);
                Assert.Equal("Gestão Fiscal Responsável", Controle<TextBox>(tela, "txtNome").Text);
                Assert.Equal("Modernização Administrativa", Controle<DataList>(tela, "dlMacroAcao").SelectedText);
                // Returning must reload both detail grids, each with its one line.
                Assert.Equal(1, Controle<DataGridView>(tela, "gridViewItem").Rows.Count);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridViewItemMetaRegiao").Rows.Count);
                Clicar(tela, "btnImprimir");
                Assert.Contains("7101  Gestão Fiscal Responsável", Impresso());
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// O programa do PPA achado pelo código digitado na inclusão é gravado de novo com a área temática e o eixo que tinha.
        /// </summary>
        [Fact]
        public void PpaPrograma_AchadoPeloCodigoGravadoComAAreaTematicaEOEixo()
        {
            PrepararPpa();
            // REPLACE seeds program 7102 with macro action 71, area 72 and axis 73, the codes
            // PrepararPpa inserted.
            Executar("REPLACE INTO Ppa_programa (nu_cnpj, dt_anoppa, cd_programa, nm_programa, tp_programa, cd_macroacao, cd_areatematica, cd_eixoestruturante) VALUES ('" + CNPJ + "', '" + ANO + "', '7102', 'Governo Digital', '1', 71, 72, 73)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAPrograma tela = Abrir(new frmCadPPAPrograma());
                Clicar(tela, "btnIncluir");
                Digitar(tela, "dlPPA", ANO);
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "7102";
                // Leaving the code field loads the existing program into the inclusion.
                Sair(tela, "mskCodigo");
                Assert.Equal("Governo Digital", Controle<TextBox>(tela, "txtNome").Text);
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable programa = Consultar("SELECT cd_areatematica, cd_eixoestruturante FROM Ppa_programa WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoppa = '" + ANO + "' AND cd_programa = '7102'");
                // ItemArray joined with a space gives "72 73" when area and axis are unchanged
                // after saving again; the messages explain a mismatch.
                Assert.True("72 73" == string.Join(" ", programa.Rows[0].ItemArray), string.Join(" / ", avisos));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                // The seeded program is removed in finally.
                Executar("DELETE FROM Ppa_programa WHERE cd_programa = '7102'");
            }
        }

        /// <summary>
        /// A ação do PPA é gravada com as metas físicas e financeiras dos quatro anos; a consulta a devolve e
        /// o detalhamento da despesa do PPA a imprime com o total dos quatro anos.
        /// </summary>
        [Fact]
        public void PpaAcao_AcaoComMetasDosQuatroAnosGravadaAchadaEImpressa()
        {
            PrepararPpa();
            PrepararClassificacao();
            // Here c also carries ANO, since the PPA organ, unit and program tables are keyed by
            // CNPJ and PPA year.
            string c = "'" + CNPJ + "', '" + ANO + "'";
            // Action 2801 is removed and the PPA organ, unit and program are seeded with the
            // classification's codes, so the PPA lists find them.
            Executar("DELETE FROM Ppa_acao WHERE cd_acao = '2801';" +
                     "INSERT IGNORE INTO Ppa_orgao (nu_cnpj, dt_anoppa, cd_orgao, nm_orgao) VALUES (" + c + ", '29000', 'Secretaria de Finanças');" +
                     "INSERT IGNORE INTO Ppa_unid_orcamentaria (nu_cnpj, dt_anoppa, cd_unidorcamentaria, nm_unidorcamentaria) VALUES (" + c + ", '290001', 'Gabinete do Secretário');" +
                     "INSERT IGNORE INTO Ppa_programa (nu_cnpj, dt_anoppa, cd_programa, nm_programa) VALUES (" + c + ", '2900', 'Gestão Fiscal')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAAcao tela = Abrir(new frmCadPPAAcao());
                Clicar(tela, "btnIncluir");
                Digitar(tela, "dlPPA", ANO);
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "2801";
                Controle<TextBox>(tela, "txtNome").Text = "Modernização da Arrecadação";
                Digitar(tela, "dlOrgao", "29000");
                Digitar(tela, "dlUnidOrc", "290001");
                Digitar(tela, "dlFuncao", "04");
                Digitar(tela, "dlSubFuncao", "123");
                Digitar(tela, "dlPrograma", "2900");
                Controle<TextBox>(tela, "txtProduto").Text = "Sistema implantado";
                Controle<ComboBox>(tela, "cbbUnidade").SelectedIndex = 1;
                // Year i fills mskFisica(i+1) and mskFinanceira(i+1): quantities 1 to 4 and
                // amounts 100.000,00 to 130.000,00.
                string[] fisicas = { "1", "2", "3", "4" };
                string[] financeiras = { "100.000,00", "110.000,00", "120.000,00", "130.000,00" };
                for (int i = 0; i < 4; i++)
                {
                    Controle<MaskedTextBox>(tela, "mskFisica" + (i + 1)).Text = fisicas[i];
                    Controle<Control>(tela, "mskFinanceira" + (i + 1)).Text = financeiras[i];
                }
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable acao = Consultar("SELECT nm_acao, cd_programa, qt_meta4, vl_meta1, vl_meta4 FROM Ppa_acao WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoppa = '" + ANO + "' AND cd_acao = '2801'");
                Assert.True(acao.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal("2900", acao.Rows[0]["cd_programa"]);
                // The fourth quantity lands in qt_meta4; the first and fourth amounts in vl_meta1
                // and vl_meta4.
                Assert.Equal(4, Convert.ToInt32(acao.Rows[0]["qt_meta4"]));
                Assert.Equal(100000m, acao.Rows[0]["vl_meta1"]);
                Assert.Equal(130000m, acao.Rows[0]["vl_meta4"]);

                Buscar(tela, "Arrecadação");
                Retornar(tela);
                Assert.Equal("Modernização da Arrecadação", Controle<TextBox>(tela, "txtNome").Text);
                // The third year's amount comes back formatted as 120.000,00.
                Assert.Equal("120.000,00", Controle<Control>(tela, "mskFinanceira3").Text);
                Clicar(tela, "btnImprimir");
                string qdd = Impresso();
                Assert.Contains("2801 - Modernização da Arrecadação", qdd);
                // The report total of the four years is 100.000 + 110.000 + 120.000 + 130.000 =
                // 460.000,00.
                Assert.Contains("460.000,00", qdd);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// A ação 2802 do PPA usa os seus percentuais (6, 7 e 8); com o seu código digitado na inclusão, a tela a traz
        /// com o percentual de cada ano no seu campo.
        /// </summary>
        [Fact]
        public void PpaAcao_AchadaPeloCodigoComOsPercentuaisDeCadaAno()
        {
            PrepararPpa();
            PrepararClassificacao();
            string c = "'" + CNPJ + "', '" + ANO + "'";
            // Seeds action 2802 with fl_percentual 1 and rates 6, 7 and 8, different from the
            // PPA's 5, so the screen has to show the action's own rates.
            Executar("DELETE FROM Ppa_acao WHERE cd_acao = '2802';" +
                     "INSERT IGNORE INTO Ppa_orgao (nu_cnpj, dt_anoppa, cd_orgao, nm_orgao) VALUES (" + c + ", '29000', 'Secretaria de Finanças');" +
                     "INSERT IGNORE INTO Ppa_unid_orcamentaria (nu_cnpj, dt_anoppa, cd_unidorcamentaria, nm_unidorcamentaria) VALUES (" + c + ", '290001', 'Gabinete do Secretário');" +
                     "INSERT IGNORE INTO Ppa_programa (nu_cnpj, dt_anoppa, cd_programa, nm_programa) VALUES (" + c + ", '2900', 'Gestão Fiscal');" +
                     "INSERT INTO Ppa_acao (nu_cnpj, dt_anoppa, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria, cd_funcao, cd_subfuncao, cd_programa, fl_percentual, nu_percano1, nu_percano2, nu_percano3, vl_meta1) " +
                     "VALUES (" + c + ", '2802', 'Cadastro Imobiliário', '29000', '290001', '04', '123', '2900', 1, 6, 7, 8, 1000)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAAcao tela = Abrir(new frmCadPPAAcao());
                Clicar(tela, "btnIncluir");
                Digitar(tela, "dlPPA", ANO);
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "2802";
                // Leaving the code field runs inside Responder so a message box raised by the
                // lookup is answered rather than left waiting.
                Responder(() => Sair(tela, "mskCodigo"));
                Assert.Equal("Cadastro Imobiliário", Controle<TextBox>(tela, "txtNome").Text);
                // Each NumericUpDown gets its own year's rate: 6, 7 and 8 in order.
                Assert.Equal(6m, Controle<NumericUpDown>(tela, "nudPercAno1").Value);
                Assert.Equal(7m, Controle<NumericUpDown>(tela, "nudPercAno2").Value);
                Assert.Equal(8m, Controle<NumericUpDown>(tela, "nudPercAno3").Value);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                // The seeded action is removed in finally.
                Executar("DELETE FROM Ppa_acao WHERE cd_acao = '2802'");
            }
        }

        /// <summary>
        /// O elemento de receita do PPA é gravado com o elemento do Tribunal escolhido na lista; depois a previsão
        /// desse elemento, por fonte de recurso, nos quatro anos; as consultas os devolvem e as listagens os imprimem.
        /// </summary>
        [Fact]
        public void PpaReceita_ElementoEPrevisaoPorFonteGravadosAchadosEImpressos()
        {
            PrepararPpa();
            PrepararClassificacao();
            frmPrincipal principal = AbrirJanelaPrincipal();
            // This runs after the main window opens because it reads VersaoEmentarioReceita from
            // it; the TC revenue element is seeded under that version, and old PPA items and
            // forecasts for the code are cleared.
            Executar("DELETE FROM Ppa_item_receita WHERE cd_itemreceita = '11125001'; DELETE FROM Ppa_receita_orcamentaria WHERE cd_itemreceita = '11125001';" +
                     "INSERT IGNORE INTO Item_receita_tc (sg_uf, cd_itemreceitatc, nu_versao, nm_itemreceitatc, fl_recebelanc) VALUES ('SE', '11125001', '" + frmPrincipal.VersaoEmentarioReceita + "', 'IPTU - Principal', 'S')");
            try
            {
                frmCadPPAElementoReceita elemento = Abrir(new frmCadPPAElementoReceita());
                Clicar(elemento, "btnIncluir");
                Digitar(elemento, "dlPPA", ANO);
                Controle<MaskedTextBox>(elemento, "mskCodigo").Text = "11125001";
                Controle<TextBox>(elemento, "txtNome").Text = "Imposto Predial e Territorial Urbano";
                // Option 1 of the launch combo is stored as fl_recebelanc "S".
                Controle<ComboBox>(elemento, "cbbLancamento").SelectedIndex = 1;
                Digitar(elemento, "dlCodigoTC", "11125001");
                List<string> avisos = Clicar(elemento, "btnGravar");
                DataTable item = Consultar("SELECT nm_itemreceita, fl_recebelanc, cd_itemreceitatc FROM Ppa_item_receita WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoppa = '" + ANO + "' AND cd_itemreceita = '11125001'");
                Assert.True(item.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal("S", item.Rows[0]["fl_recebelanc"]);
                Assert.Equal("11125001", item.Rows[0]["cd_itemreceitatc"]);
                Buscar(elemento, "Territorial");
                Retornar(elemento);
                // The TC list shows the TC element's name, not the name typed for the item.
                Assert.Equal("IPTU - Principal", Controle<DataList>(elemento, "dlCodigoTC").SelectedText);
                Clicar(elemento, "btnImprimir");
                Assert.Contains("11125001  Imposto Predial e Territorial Urbano", Impresso());
                Fechar(elemento);

                // The forecast screen reuses the element saved above, with source 1500000.
                frmCadPPAPrevisaoReceita previsao = Abrir(new frmCadPPAPrevisaoReceita());
                Clicar(previsao, "btnIncluir");
                Digitar(previsao, "dlPpa", ANO);
                Digitar(previsao, "dlItemReceita", "11125001");
                Digitar(previsao, "dlFonteRecurso", "1500000");
                string[] valores = { "1.000.000,00", "1.050.000,00", "1.100.000,00", "1.150.000,00" };
                // Four yearly amounts, from 1.000.000,00 up to 1.150.000,00, go into txtValor1 to
                // txtValor4.
                for (int i = 0; i < 4; i++) Controle<Control>(previsao, "txtValor" + (i + 1)).Text = valores[i];
                avisos = Responder(() => Controle<Button>(previsao, "btnAdicionar").PerformClick());
                Assert.True(Controle<DataGridView>(previsao, "gridViewItem").Rows.Count == 1, string.Join(" / ", avisos));
                avisos = Clicar(previsao, "btnGravar");
                DataTable receita = Consultar("SELECT cd_fonterecurso, vl_previsto1, vl_previsto4 FROM Ppa_receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoppa = '" + ANO + "' AND cd_itemreceita = '11125001'");
                Assert.True(receita.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal("1500000", receita.Rows[0]["cd_fonterecurso"]);
                // The first and fourth years come back as 1000000 and 1150000.
                Assert.Equal(1000000m, receita.Rows[0]["vl_previsto1"]);
                Assert.Equal(1150000m, receita.Rows[0]["vl_previsto4"]);
                Buscar(previsao, "Predial");
                avisos = Retornar(previsao);
                // Loading the forecast back must raise no message box.
                Assert.True(avisos.Count == 0, string.Join(" / ", avisos));
                // The second year's total shows 1.050.000,00, the single source's amount for that
                // year.
                Assert.Equal("1.050.000,00", Controle<Control>(previsao, "txtValorTotal2").Text);
                Assert.Equal(1, Controle<DataGridView>(previsao, "gridViewItem").Rows.Count);
                Clicar(previsao, "btnImprimir");
                Assert.Contains("1.150.000,00", Impresso());
                Fechar(previsao);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Only the first year is typed: 2.000,00 is stored in vl_previsto1 while vl_previsto2
        /// stays NULL, so untouched years are not written as zero.
        /// </summary>
        [Fact]
        public void PpaReceita_PrevisaoSoDoPrimeiroAnoGravadaSemOsOutrosAnos()
        {
            PrepararPpa();
            PrepararClassificacao();
            // The item is rewritten with REPLACE and its old forecasts removed, so the save
            // produces one row.
            Executar("DELETE FROM Ppa_receita_orcamentaria WHERE cd_itemreceita = '11125002';" +
                     "REPLACE INTO Ppa_item_receita (nu_cnpj, dt_anoppa, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES ('" + CNPJ + "', '" + ANO + "', '11125002', 'IPTU - Multas', 'S', 'SE')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAPrevisaoReceita previsao = Abrir(new frmCadPPAPrevisaoReceita());
                Clicar(previsao, "btnIncluir");
                Digitar(previsao, "dlPpa", ANO);
                Digitar(previsao, "dlItemReceita", "11125002");
                Digitar(previsao, "dlFonteRecurso", "1500000");
                Controle<Control>(previsao, "txtValor1").Text = "2.000,00";
                List<string> avisos = Responder(() => Controle<Button>(previsao, "btnAdicionar").PerformClick());
                Assert.True(Controle<DataGridView>(previsao, "gridViewItem").Rows.Count == 1, string.Join(" / ", avisos));
                avisos = Clicar(previsao, "btnGravar");
                DataTable receita = Consultar("SELECT vl_previsto1, vl_previsto2 FROM Ppa_receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoppa = '" + ANO + "' AND cd_itemreceita = '11125002'");
                Assert.True(receita.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal(2000m, receita.Rows[0]["vl_previsto1"]);
                Assert.Equal(DBNull.Value, receita.Rows[0]["vl_previsto2"]);
                Fechar(previsao);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// O eixo estruturante e o indicador recebem o código do procedimento de inclusão; a meta é gravada
        /// no objetivo estratégico do PPA; as consultas os devolvem e as listagens de indicador e meta os imprimem.
        /// </summary>
        [Fact]
        public void PpaMetasIndicadoresEixos_GravadosComCodigoGeradoEAchados()
        {
            // Rows are deleted by name because these screens generate the codes; a leftover row
            // would make the count checks find two.
            PrepararPpa();
            Executar("DELETE FROM Eixo_estruturante WHERE nm_eixoestruturante = 'Desenvolvimento Sustentável';" +
                     "DELETE FROM Indicador WHERE nm_indicador = 'Índice de Transparência';" +
                     "DELETE FROM Objetivo_meta WHERE ds_meta = 'Reduzir o déficit em 10%'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAEixoEstruturante eixo = Abrir(new frmCadPPAEixoEstruturante());
                Clicar(eixo, "btnIncluir");
                Controle<TextBox>(eixo, "txtNome").Text = "Desenvolvimento Sustentável";
                List<string> avisos = Clicar(eixo, "btnGravar");
                DataTable gravado = Consultar("SELECT cd_eixoestruturante FROM Eixo_estruturante WHERE nu_cnpj = '" + CNPJ + "' AND nm_eixoestruturante = 'Desenvolvimento Sustentável'");
                Assert.True(gravado.Rows.Count == 1, string.Join(" / ", avisos));
                // The code generated on save is positive.
                Assert.True(Convert.ToInt32(gravado.Rows[0][0]) > 0);
                Buscar(eixo, "Sustentável");
                Retornar(eixo);
                // Trim drops the padding the masked field adds around the code.
                Assert.Equal(gravado.Rows[0][0].ToString(), Controle<MaskedTextBox>(eixo, "mskCodigo").Text.Trim());
                Fechar(eixo);

                frmCadPPAIndicador indicador = Abrir(new frmCadPPAIndicador());
                Clicar(indicador, "btnIncluir");
                Controle<TextBox>(indicador, "txtNome").Text = "Índice de Transparência";
                // The unit combo is set through Text, and sg_unidade must store "%".
                Controle<ComboBox>(indicador, "cbbUnidade").Text = "%";
                avisos = Clicar(indicador, "btnGravar");
                gravado = Consultar("SELECT cd_indicador, sg_unidade FROM Indicador WHERE nu_cnpj = '" + CNPJ + "' AND nm_indicador = 'Índice de Transparência'");
                Assert.True(gravado.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal("%", gravado.Rows[0]["sg_unidade"]);
                Buscar(indicador, "Transparência");
                Retornar(indicador);
                Assert.Equal("Índice de Transparência", Controle<TextBox>(indicador, "txtNome").Text);
                Clicar(indicador, "btnImprimir");
                Assert.Contains("Índice de Transparência", Impresso());
                Fechar(indicador);

                frmCadPPAMeta meta = Abrir(new frmCadPPAMeta());
                Clicar(meta, "btnIncluir");
                // The goal is attached to the PPA and to objective 75 from PrepararPpa.
                Digitar(meta, "dlPPA", ANO);
                Digitar(meta, "dlObjetivo", "75");
                Controle<TextBox>(meta, "txtNome").Text = "Reduzir o déficit em 10%";
                avisos = Clicar(meta, "btnGravar");
                gravado = Consultar("SELECT cd_meta FROM Objetivo_meta WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoppa = '" + ANO + "' AND cd_objetivo = 75 AND ds_meta = 'Reduzir o déficit em 10%'");
                Assert.True(gravado.Rows.Count == 1, string.Join(" / ", avisos));
                Buscar(meta, "déficit");
                Retornar(meta);
                // Returning shows the objective's name in the list, and the printed listing
                // carries it.
                Assert.Equal("Equilibrar as contas", Controle<DataList>(meta, "dlObjetivo").SelectedText);
                Clicar(meta, "btnImprimir");
                Assert.Contains("Equilibrar as contas", Impresso());
                Fechar(meta);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Executa o teste e devolve ao exercício os meses de referência e competência que tinha (a geração do orçamento
        /// os muda).
        /// </summary>
        private static void PreservandoMeses(Action teste)
        {
            // Reads the exercise's reference and competence months before the test; Rows[0] needs
            // the Parametros row for CNPJ and ANO.
            DataTable meses = Consultar("SELECT dt_mesreferencia, dt_mescompetencia FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            try
            {
                teste();
            }
            finally
            {
                // Writes the saved months back even when the test failed, then calls
                // SetParametrosPrincipal so the main window's static values such as mesReferencia
                // are read again.
                Executar("UPDATE Parametros SET dt_mesreferencia = '" + meses.Rows[0][0] + "', dt_mescompetencia = '" + meses.Rows[0][1] + "' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                frmPrincipal.SetParametrosPrincipal();
            }
        }

        /// <summary>
        /// O CheckList do orçamento aponta a falta de receita prevista; com a receita e a despesa fixada iguais,
        /// a abertura da execução grava os parâmetros do orçamento, a LOA como lei autorizativa com o limite de
        /// suplementação e põe o exercício em janeiro.
        /// </summary>
        [Fact]
        public void Orcamento_CheckListEAberturaDaExecucaoDoExercicio()
        {
            PrepararClassificacao();
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // The classification is seeded, then the exercise's revenue, lines, budget, laws and
            // actions are cleared so the checklist sees only the action seeded next.
            Executar("DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; DELETE FROM Dotacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "DELETE FROM Orcamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; DELETE FROM Lei_autorizativa WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "DELETE FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "INSERT IGNORE INTO Tipo_credito_fundamento (sg_uf, tp_creditofundamento, nm_tipocreditofundamento) VALUES ('SE', '1', 'Lei Orçamentária');" +
                     "INSERT INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria) VALUES (" + ug + ", '2902', 'Encargos Gerais', '29000', '290001');" +
                     "INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial, dt_anomes) VALUES (" + ug + ", '2902', '33903900', '1500000', 'SE', 800000, '" + ANO + "14')");
            PreservandoMeses(() =>
            {
                // The exercise is set to month 14 before the main window opens; PreservandoMeses
                // restores the old months afterwards.
                Executar("UPDATE Parametros SET dt_mesreferencia = '14', dt_mescompetencia = '14' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                frmPrincipal principal = AbrirJanelaPrincipal();
                try
                {
                    frmCadOrcamento tela = Abrir(new frmCadOrcamento(principal));
                    // The first CheckList runs with no revenue forecast, and the grid must show
                    // that item as Falha.
                    Responder(() => Controle<Button>(tela, "btnCheckList").PerformClick());
                    DataGridView checklist = Controle<DataGridView>(tela, "gridCheckList");
                    Assert.Contains(checklist.Rows.Cast<DataGridViewRow>(), r => r.Cells["acao"].Value.ToString() == "Receita prevista cadastrada" && r.Cells["status"].Value.ToString() == "Falha");

                    // Revenue of 800000 now matches the 800000 fixed expense.
                    Executar("INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, dt_anomes) VALUES (" + ug + ", '11125001', 'SE', '1500000', 800000, '" + ANO + "14')");
                    // The supplement limit of 20 is saved as nu_perclimitesupl and sets the law's
                    // amount: 20% of 800000 is 160000 in vl_autanulacao of law 321.
                    Controle<NumericUpDown>(tela, "nudAbertura").Value = 20;
                    Controle<MaskedTextBox>(tela, "mskNuLoa").Text = "321";
                    Controle<Control>(tela, "mskDataPublicacaoLoa").Text = "02/01/" + ANO;
                    Controle<MaskedTextBox>(tela, "mskDecretoQdd").Text = "5";
                    Controle<Control>(tela, "mskDataPublicacaoQdd").Text = "02/01/" + ANO;
                    Responder(() => Controle<Button>(tela, "btnCheckList").PerformClick());
                    // With revenue and law data filled in, the checklist rows must all read Ok
                    // before Gerar.
                    Assert.All(checklist.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Ok", r.Cells["status"].Value.ToString()));
                    List<string> avisos = Responder(() => Controle<Button>(tela, "btnGerar").PerformClick());

                    DataTable orcamento = Consultar("SELECT nu_loa, nu_perclimitesupl FROM Orcamento WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                    Assert.True(orcamento.Rows.Count == 1, string.Join(" / ", avisos));
                    Assert.Equal("321", orcamento.Rows[0]["nu_loa"].ToString().Trim());
                    Assert.Equal(20m, orcamento.Rows[0]["nu_perclimitesupl"]);
                    Assert.Equal(160000m, Consultar("SELECT vl_autanulacao FROM Lei_autorizativa WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_leiautorizativa = 321").Rows[0][0]);
                    // Opening the execution moves the exercise to month 01, both in Parametros and
                    // in the main window's mesReferencia.
                    Assert.Equal("01", Consultar("SELECT dt_mesreferencia FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'").Rows[0][0]);
                    Assert.Equal("01", frmPrincipal.mesReferencia);
                    Fechar(tela);
                }
                finally
                {
                    Programa.Fechar(principal);
                }
            });
        }

        /// <summary>
        /// O orçamento do exercício é gerado do PPA: o CheckList do PPA passa, e a ação do PPA chega ao
        /// exercício com a meta financeira do ano e a previsão da receita com o valor do ano; o exercício fica em
        /// elaboração (mês 14).
        /// </summary>
        [Fact]
        public void GerarOrcamentoPPA_AcoesEReceitaDoPpaChegamAoExercicio()
        {
            PrepararPpa();
            string c = "'" + CNPJ + "', '" + ANO + "'";
            // Action 2803 and the revenue item are cleared in the exercise, and PPA rows are
            // seeded: amounts 45000 and 47000 with quantity 10 for the first year, and revenue
            // forecasts 900000 and 950000.
            Executar("DELETE FROM Acao WHERE cd_acao = '2803'; DELETE FROM Receita_orcamentaria WHERE cd_itemreceita = '17180101' AND nu_cnpj = '" + CNPJ + "';" +
                     "INSERT IGNORE INTO Ppa_programa (nu_cnpj, dt_anoppa, cd_programa, nm_programa) VALUES (" + c + ", '2900', 'Gestão Fiscal');" +
                     "REPLACE INTO Ppa_acao (nu_cnpj, dt_anoppa, cd_acao, nm_acao, cd_programa, cd_orgao, cd_unidorcamentaria, qt_meta1, vl_meta1, vl_meta2) VALUES (" + c + ", '2803', 'Capacitação de Servidores', '2900', '29000', '290001', 10, 45000, 47000);" +
                     "REPLACE INTO Ppa_item_receita (nu_cnpj, dt_anoppa, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES (" + c + ", '17180101', 'Cota-Parte do FPM', 'S', 'SE');" +
                     "REPLACE INTO Ppa_receita_orcamentaria (nu_cnpj, dt_anoppa, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto1, vl_previsto2) VALUES (" + c + ", '17180101', 'SE', '1500000', 900000, 950000)");
            PreservandoMeses(() =>
            {
                frmPrincipal principal = AbrirJanelaPrincipal();
                try
                {
                    frmGerarOrcamentoPPA tela = Abrir(new frmGerarOrcamentoPPA(principal));
                    Digitar(tela, "dlPPA", ANO);
                    // Generation covers both revenue and expense.
                    Controle<RadioButton>(tela, "rbReceitaDespesa").Checked = true;
                    Responder(() => Controle<Button>(tela, "btnCheckList").PerformClick());
                    DataGridView checklist = Controle<DataGridView>(tela, "gridCheckList");
                    // NotEmpty comes first because DoesNotContain alone would pass on an empty
                    // grid.
                    Assert.NotEmpty(checklist.Rows.Cast<DataGridViewRow>());
                    Assert.DoesNotContain(checklist.Rows.Cast<DataGridViewRow>(), r => r.Cells["status"].Value.ToString() == "Falha");
                    List<string> avisos = Responder(() => Controle<Button>(tela, "btnGerar").PerformClick());

                    DataTable acao = Consultar("SELECT nm_acao, vl_ppa, qt_meta FROM Acao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2803'");
                    Assert.True(acao.Rows.Count == 1, string.Join(" / ", avisos));
                    // The PPA starts in ANO, so the exercise receives the first year's values:
                    // 45000 and quantity 10, not 47000.
                    Assert.Equal(45000m, acao.Rows[0]["vl_ppa"]);
                    Assert.Equal(10, Convert.ToInt32(acao.Rows[0]["qt_meta"]));
                    // Revenue likewise takes vl_previsto1, 900000, not the second year's 950000.
                    Assert.Equal(900000m, Consultar("SELECT vl_previsto FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_itemreceita = '17180101'").Rows[0][0]);
                    // Generation leaves the exercise in month 14, unlike the opening of the
                    // execution.
                    Assert.Equal("14", Consultar("SELECT dt_mesreferencia FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'").Rows[0][0]);
                    Fechar(tela);
                }
                finally
                {
                    Programa.Fechar(principal);
                }
            });
        }

        /// <summary>
        /// Na elaboração do orçamento (mês 14), a previsão da receita do elemento é gravada por fonte de recurso,
        /// com o cronograma mensal gerado; a
        /// consulta soma as fontes do elemento e a listagem a imprime.
        /// </summary>
        [Fact]
        public void PrevisaoReceita_PrevisaoPorFonteComCronogramaGravadaAchadaEImpressa()
        {
            PrepararClassificacao();
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // The item's forecasts and monthly schedule are removed and the item seeded, so the
            // count of 12 months below is not inflated by old rows.
            Executar("DELETE FROM Receita_orcamentaria WHERE cd_itemreceita = '11130311'; DELETE FROM Receita_orcamentaria_cronograma WHERE cd_itemreceita = '11130311';" +
                     "INSERT IGNORE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES (" + ug + ", '11130311', 'ISS - Principal', 'S', 'SE')");
            PreservandoMeses(() =>
            {
                Executar("UPDATE Parametros SET dt_mesreferencia = '14', dt_mescompetencia = '14' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                frmPrincipal principal = AbrirJanelaPrincipal();
                try
                {
                    frmCadPrevisaoReceita tela = Abrir(new frmCadPrevisaoReceita());
                    Clicar(tela, "btnIncluir");
                    Digitar(tela, "dlElemento", "11130311");
                    Digitar(tela, "dlFonte", "1500000");
                    // 240.000,00 for the single source.
                    Controle<Control>(tela, "mskValorFonte").Text = "240.000,00";
                    List<string> avisos = Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                    Assert.True(Controle<DataGridView>(tela, "gridViewItem").Rows.Count == 1, string.Join(" / ", avisos));
                    avisos = Clicar(tela, "btnGravar");
                    DataTable receita = Consultar("SELECT vl_previsto FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_itemreceita = '11130311' AND cd_fonterecurso = '1500000'");
                    Assert.True(receita.Rows.Count == 1, string.Join(" / ", avisos));
                    Assert.Equal(240000m, receita.Rows[0][0]);
                    // COUNT and SUM over the schedule: 12 rows whose values add up to the 240000
                    // forecast.
                    DataTable cronograma = Consultar("SELECT COUNT(*), SUM(vl_previsto) FROM Receita_orcamentaria_cronograma WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_itemreceita = '11130311'");
                    Assert.Equal(12L, Convert.ToInt64(cronograma.Rows[0][0]));
                    Assert.Equal(240000m, cronograma.Rows[0][1]);

                    Buscar(tela, "ISS");
                    Retornar(tela);
                    // txtValor shows the element's total over its sources, here one source of
                    // 240.000,00.
                    Assert.Equal("240.000,00", Controle<Control>(tela, "txtValor").Text);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridViewItem").Rows.Count);
                    Clicar(tela, "btnImprimir");
                    // The listing line joins code, name and total with two spaces.
                    Assert.Contains("11130311  ISS - Principal  240.000,00", Impresso());
                    Fechar(tela);
                }
                finally
                {
                    Programa.Fechar(principal);
                }
            });
        }

        /// <summary>
        /// A lei autorizativa é incluída com os valores autorizados (o ano da lei é o da publicação), gravada
        /// achada de novo com o já utilizado pelos créditos adicionais e o total autorizado; a lei que um crédito cita
        /// não é excluída.
        /// </summary>
        [Fact]
        public void LeiAutorizativa_GravadaAchadaComOUtilizadoEProtegidaDaExclusao()
        {
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // The law year equals ANO, also the year of the typed publication date.
            string anoLei = ANO;
            // The law and its citing credit share number 4512; both are removed first, and the
            // fundament type 1 that the combo selects is seeded.
            Executar("DELETE FROM Lei_autorizativa WHERE nu_cnpj = '" + CNPJ + "' AND nu_leiautorizativa = 4512; DELETE FROM Credito_adicional WHERE nu_cnpj = '" + CNPJ + "' AND sq_credito = 4512;" +
                     "INSERT IGNORE INTO Tipo_credito_fundamento (sg_uf, tp_creditofundamento, nm_tipocreditofundamento) VALUES ('SE', '1', 'Lei Orçamentária')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadLeiAutorizativa tela = Abrir(new frmCadLeiAutorizativa());
                Clicar(tela, "btnIncluir");
                Controle<ComboBox>(tela, "cbbTipoOperacao").SelectedValue = "1";
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "4512";
                Controle<TextBox>(tela, "txtNome").Text = "Autoriza créditos suplementares";
                Controle<Control>(tela, "mskPublicacao").Text = "15/01/" + anoLei;
                Controle<MaskedTextBox>(tela, "mskAnoLei").Text = anoLei;
                Controle<Control>(tela, "mskVlAutAnulacao").Text = "100.000,00";
                Controle<Control>(tela, "mskVlAutSuperavit").Text = "50.000,00";
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable lei = Consultar("SELECT dt_anolei, vl_autanulacao, vl_autsuperavit FROM Lei_autorizativa WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_leiautorizativa = 4512");
                Assert.True(lei.Rows.Count == 1, string.Join(" / ", avisos));
                // dt_anolei is stored as the typed year.
                Assert.Equal(anoLei, lei.Rows[0]["dt_anolei"]);
                Assert.Equal(100000m, lei.Rows[0]["vl_autanulacao"]);

                // A credit citing law 4512 with 20000 of surplus is inserted, so the reloaded law
                // shows that amount as used.
                Executar("INSERT INTO Credito_adicional (sq_credito, nu_cnpj, dt_ano, tp_fundamento, nu_credito, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, vl_superavit) " +
                         "VALUES (4512, " + ug + ", '01', 4512, 'SE', '1', '" + anoLei + "', 4512, 20000)");
                Buscar(tela, "créditos suplementares");
                Retornar(tela);
                Assert.Equal("4512", Controle<MaskedTextBox>(tela, "mskCodigo").Text);
                // Used surplus 20.000,00 comes from the credit; total authorized 150.000,00 is
                // 100.000,00 by annulment plus 50.000,00 by surplus.
                Assert.Equal("20.000,00", Controle<Control>(tela, "mskVlUtilSuperavit").Text);
                Assert.Equal("150.000,00", Controle<Control>(tela, "mskVlAutTotal").Text);

                avisos = Clicar(tela, "btnExcluir");
                // Excluir is refused with a message containing "em uso por crédito adicional", and
                // the row stays.
                Assert.Contains(avisos, a => a.Contains("em uso por crédito adicional"));
                Assert.Equal(1, Consultar("SELECT 1 FROM Lei_autorizativa WHERE nu_cnpj = '" + CNPJ + "' AND nu_leiautorizativa = 4512").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// A ação da LDO do exercício é incluída com a classificação das listas da LDO e a meta do ano,
        /// gravada, achada de novo pela consulta e impressa na listagem.
        /// </summary>
        [Fact]
        public void LdoAcao_AcaoComMetaGravadaAchadaEImpressa()
        {
            PrepararClassificacao();
            // The LDO rows are keyed by the main window's competence year, not ANO.
            string ldo = "'" + CNPJ + "', '" + frmPrincipal.anoCompetencia + "'";
            // Action 2801 is cleared and the LDO, organ, unit and program are seeded so the LDO
            // lists find the codes.
            Executar("DELETE FROM Ldo_acao WHERE cd_acao = '2801';" +
                     "INSERT IGNORE INTO Ldo (nu_cnpj, dt_anoldo, nm_ldo) VALUES (" + ldo + ", 'LDO de teste');" +
                     "INSERT IGNORE INTO Ldo_orgao (nu_cnpj, dt_anoldo, cd_orgao, nm_orgao) VALUES (" + ldo + ", '29000', 'Secretaria de Finanças');" +
                     "INSERT IGNORE INTO Ldo_unid_orcamentaria (nu_cnpj, dt_anoldo, cd_unidorcamentaria, nm_unidorcamentaria) VALUES (" + ldo + ", '290001', 'Gabinete do Secretário');" +
                     "INSERT IGNORE INTO Ldo_programa (nu_cnpj, dt_anoldo, cd_programa, nm_programa) VALUES (" + ldo + ", '2900', 'Gestão Fiscal')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadLDOAcao tela = Abrir(new frmCadLDOAcao());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "2801";
                Controle<TextBox>(tela, "txtNome").Text = "Modernização da Arrecadação";
                Digitar(tela, "dlOrgao", "29000");
                Digitar(tela, "dlUnidOrc", "290001");
                Digitar(tela, "dlFuncao", "04");
                Digitar(tela, "dlSubFuncao", "123");
                Digitar(tela, "dlPrograma", "2900");
                Controle<TextBox>(tela, "txtProduto").Text = "Sistema implantado";
                // SelectedItem "%" picks the unit by its item text.
                Controle<ComboBox>(tela, "cbbUnidade").SelectedItem = "%";
                Controle<MaskedTextBox>(tela, "mskFisica1").Text = "100";
                Controle<Control>(tela, "txtMetaFinanceira").Text = "30.000,00";
                // The financial goal 30.000,00 is checked below in vl_previsto2 together with the
                // program code.
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable acao = Consultar("SELECT cd_orgao, cd_programa, qt_previsto2, vl_previsto2 FROM Ldo_acao WHERE nu_cnpj = '" + CNPJ + "' AND dt_anoldo = '" + frmPrincipal.anoCompetencia + "' AND cd_acao = '2801'");
                Assert.True(acao.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal("2900", acao.Rows[0]["cd_programa"]);
                Assert.Equal(30000m, acao.Rows[0]["vl_previsto2"]);

                Buscar(tela, "Arrecadação");
                Retornar(tela);
                // Returning shows the organ's name in the LDO organ list and the goal formatted as
                // 30.000,00.
                Assert.Equal("Secretaria de Finanças", Controle<DataList>(tela, "dlOrgao").SelectedText);
                Assert.Equal("30.000,00", Controle<Control>(tela, "txtMetaFinanceira").Text);
                Clicar(tela, "btnImprimir");
                Assert.Contains("2801  Modernização da Arrecadação", Impresso());
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// A ação da proposta orçamentária é incluída com uma dotação (elemento, fonte, valor), gravada, achada
        /// de novo com a dotação e impressa no QDD da proposta; o código de uma ação do orçamento seguinte não é aceito.
        /// </summary>
        [Fact]
        public void PropostaOrcamentaria_AcaoComDotacaoGravadaAchadaEImpressa()
        {
            PrepararClassificacao();
            // Both proposal actions and the budget action 2906 are cleared first.
            Executar("DELETE FROM Proposta_dotacao WHERE cd_acao IN ('2905', '2906'); DELETE FROM Proposta_acao WHERE cd_acao IN ('2905', '2906');" +
                     "DELETE FROM Acao WHERE cd_acao = '2906';");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // Runs after the main window opens because it takes nu_cnpjReferencia and
                // anoCompetencia from it; action 2906 is placed in the budget of the following
                // year.
                Executar("INSERT INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao) VALUES ('" + frmPrincipal.nu_cnpjReferencia + "', '" + (int.Parse(frmPrincipal.anoCompetencia) + 1) + "', '2906', 'Já no orçamento')");
                frmCadPropostaOrcamentaria tela = Abrir(new frmCadPropostaOrcamentaria());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "2906";
                Controle<TextBox>(tela, "txtNome").Text = "Ação repetida";
                Digitar(tela, "dlOrgao", "29000");
                Digitar(tela, "dlUnidOrc", "290001");
                Digitar(tela, "dlFuncao", "04");
                Digitar(tela, "dlSubFuncao", "123");
                Digitar(tela, "dlPrograma", "2900");
                List<string> avisos = Clicar(tela, "btnGravar");
                // Saving 2906 is refused with "Já existe uma Ação cadastrada para o Orçamento",
                // and no proposal row is written.
                Assert.Contains(avisos, a => a.Contains("Já existe uma Ação cadastrada para o Orçamento"));
                Assert.Equal(0, Consultar("SELECT 1 FROM Proposta_acao WHERE cd_acao = '2906'").Rows.Count);

                // The same form is reused with another code and name; the classification picked
                // before stays filled.
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "2905";
                Controle<TextBox>(tela, "txtNome").Text = "Reforma do Prédio da Secretaria";
                Digitar(tela, "dlElemento", "33903900");
                Digitar(tela, "dlFonte", "1500000");
                Controle<Control>(tela, "mskValorDotacao").Text = "75.000,00";
                avisos = Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                Assert.True(1 == Controle<DataGridView>(tela, "gvPropostaDotacao").Rows.Count, string.Join(" / ", avisos));
                avisos = Clicar(tela, "btnGravar");
                // The join finds the action with its line in the proposal tables for CNPJ and ANO.
                DataTable proposta = Consultar("SELECT a.cd_programa, d.cd_itemdespesa, d.vl_saldoinicial FROM Proposta_acao a JOIN Proposta_dotacao d ON d.nu_cnpj = a.nu_cnpj AND d.dt_ano = a.dt_ano AND d.cd_acao = a.cd_acao " +
                    "WHERE a.nu_cnpj = '" + CNPJ + "' AND a.dt_ano = '" + ANO + "' AND a.cd_acao = '2905'");
                Assert.True(1 == proposta.Rows.Count, string.Join(" / ", avisos));
                // 75.000,00 is stored as 75000 in vl_saldoinicial.
                Assert.Equal(75000m, proposta.Rows[0]["vl_saldoinicial"]);

                Buscar(tela, "Reforma");
                Retornar(tela);
                Assert.Equal("Reforma do Prédio da Secretaria", Controle<TextBox>(tela, "txtNome").Text);
                Assert.Equal(1, Controle<DataGridView>(tela, "gvPropostaDotacao").Rows.Count);
                Clicar(tela, "btnImprimir");
                string qdd = Impresso();
                Assert.Contains("2905 - Reforma do Prédio da Secretaria", qdd);
                Assert.Contains("75.000,00", qdd);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// A ação 2907 da proposta orçamentária é incluída e gravada antes de ter dotações: a ação fica gravada, sem dotação.
        /// </summary>
        [Fact]
        public void PropostaOrcamentaria_AcaoSemDotacaoGravada()
        {
            PrepararClassificacao();
            // The action is cleared before and after the test, so it starts absent.
            Executar("DELETE FROM Proposta_dotacao WHERE cd_acao = '2907'; DELETE FROM Proposta_acao WHERE cd_acao = '2907'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPropostaOrcamentaria tela = Abrir(new frmCadPropostaOrcamentaria());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "2907";
                Controle<TextBox>(tela, "txtNome").Text = "Manutenção da Frota";
                Digitar(tela, "dlOrgao", "29000");
                Digitar(tela, "dlUnidOrc", "290001");
                Digitar(tela, "dlFuncao", "04");
                Digitar(tela, "dlSubFuncao", "123");
                Digitar(tela, "dlPrograma", "2900");
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(1 == Consultar("SELECT 1 FROM Proposta_acao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_acao = '2907'").Rows.Count, string.Join(" / ", avisos));
                // No line rows for 2907: saving without lines writes the action alone.
                Assert.Equal(0, Consultar("SELECT 1 FROM Proposta_dotacao WHERE cd_acao = '2907'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                Executar("DELETE FROM Proposta_dotacao WHERE cd_acao = '2907'; DELETE FROM Proposta_acao WHERE cd_acao = '2907'");
            }
        }

        /// <summary>
        /// Nos relatórios do orçamento, o usuário escolhe o relatório e o exercício e imprime: a receita prevista
        /// e a despesa fixada saem por fonte de recurso.
        /// </summary>
        [Fact]
        public void RelatorioOrcamentario_ReceitaEDespesaPorFonteImpressas()
        {
            PrepararClassificacao();
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // The exercise's revenue is cleared and one revenue of 420000 and one line of 380000
            // on source 1500000 are seeded, both in month 14.
            Executar("DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES (" + ug + ", '11125001', 'IPTU - Principal', 'S', 'SE');" +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, dt_anomes) VALUES (" + ug + ", '11125001', 'SE', '1500000', 420000, '" + ANO + "14');" +
                     "INSERT INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria) VALUES (" + ug + ", '2902', 'Encargos Gerais', '29000', '290001');" +
                     "INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial, dt_anomes) VALUES (" + ug + ", '2902', '33903900', '1500000', 'SE', 380000, '" + ANO + "14')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmRelatorioOrcamentario tela = Abrir(new frmRelatorioOrcamentario());
                // The year combo opens on ANO.
                Assert.Equal(ANO, Controle<ComboBox>(tela, "cbbAno").SelectedValue.ToString());
                // Imprimir picks the report by its file name; each expected line joins source,
                // element, name and value.
                Assert.Contains("1500000 - Recursos não Vinculados de Impostos  11125001  IPTU - Principal  420.000,00", Imprimir(tela, "relReceitaPrevistaPorFonte.frx"));
                Assert.Contains("2902 - Encargos Gerais  33903900 - Outros Serviços de Terceiros - PJ  380.000,00", Imprimir(tela, "relDespesaFixadaPorFonte.frx"));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Marca o relatório de etiqueta modelo na tela de relatórios, imprime (em segundo plano) e devolve o texto impresso.
        /// </summary>
        private static string Imprimir(Form tela, string modelo)
        {
            // The option is the RadioButton whose Tag equals the file name; First throws when the
            // screen has none.
            RadioButton opcao = Todos<RadioButton>(tela).First(r => modelo.Equals(r.Tag));
            opcao.Checked = true;
            List<string> avisos = Responder(() =>
            {
                // The loop waits up to 300 times 50, about 15 seconds, for a report window, while
                // Responder answers message boxes raised meanwhile.
                Controle<Button>(tela, "btnImprimir").PerformClick();
                for (int i = 0; i < 300 && !Application.OpenForms.Cast<Form>().Any(f => f is frmRelatorio); i++) Processar(50);
            });
            // If no report window appeared, the collected messages explain the failure.
            Assert.True(Application.OpenForms.Cast<Form>().Any(f => f is frmRelatorio), string.Join(" / ", avisos));
            return Impresso();
        }

        /// <summary>
        /// Same depth-first walk as Botoes, generic over the control type.
        /// </summary>
        private static IEnumerable<T> Todos<T>(Control controle) where T : Control
        {
            foreach (Control filho in controle.Controls)
            {
                if (filho is T) yield return (T)filho;
                foreach (T neto in Todos<T>(filho)) yield return neto;
            }
        }

        /// <summary>
        /// Nos relatórios do PPA, o usuário escolhe o PPA e o relatório e imprime: o QDD do PPA (o modelo
        /// relQddPpa.frx que a tela pede é o relQDDPpa.frx da tela das ações) e a receita prevista por fonte nos quatro anos.
        /// </summary>
        [Fact]
        public void RelatorioPPA_QddEReceitaPorFonteImpressos()
        {
            PrepararPpa();
            string c = "'" + CNPJ + "', '" + ANO + "'";
            // The source name is forced as in PrepararClassificacao, and PPA action 2811 and
            // revenue item 11125011 with four yearly forecasts are rewritten with REPLACE.
            Executar("INSERT INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('SE', '1500000', 'Recursos não Vinculados de Impostos') ON DUPLICATE KEY UPDATE nm_fonterecurso = VALUES(nm_fonterecurso);" +
                     "REPLACE INTO Ppa_acao (nu_cnpj, dt_anoppa, cd_acao, nm_acao, nm_produto, qt_meta1, vl_meta1) VALUES (" + c + ", '2811', 'Atualização da Planta de Valores', 'Planta atualizada', 1, 60000);" +
                     "REPLACE INTO Ppa_item_receita (nu_cnpj, dt_anoppa, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES (" + c + ", '11125011', 'IPTU - Multas', 'S', 'SE');" +
                     "REPLACE INTO Ppa_receita_orcamentaria (nu_cnpj, dt_anoppa, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto1, vl_previsto2, vl_previsto3, vl_previsto4) VALUES (" + c + ", '11125011', 'SE', '1500000', 1000, 2000, 3000, 4000)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmRelatorioPPA tela = Abrir(new frmRelatorioPPA());
                ComboBox ppa = Controle<ComboBox>(tela, "cbbAno");
                // The PPA combo is selected by dt_anoppa equal to ANO.
                ppa.SelectedIndex = ppa.Items.Cast<DataRowView>().ToList().FindIndex(r => r["dt_anoppa"].ToString() == ANO);
                // The option tagged relQddPpa.frx prints the QDD with the action heading.
                Assert.Contains("2811 - Atualização da Planta de Valores", Imprimir(tela, "relQddPpa.frx"));
                string receita = Imprimir(tela, "relPpaReceitaPrevistaPorFonte.frx");
                Assert.Contains("1500000 - Recursos não Vinculados de Impostos / 11125011 - IPTU - Multas", receita);
                // The four years 1000 + 2000 + 3000 + 4000 give 10.000,00.
                Assert.Contains("10.000,00", receita);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
                // a ação e a receita deste PPA saem: o CheckList do PPA as cobraria
                Executar("DELETE FROM Ppa_acao WHERE cd_acao = '2811'; DELETE FROM Ppa_receita_orcamentaria WHERE cd_itemreceita = '11125011'; DELETE FROM Ppa_item_receita WHERE cd_itemreceita = '11125011'");
            }
        }

        /// <summary>
        /// Nos relatórios do cronograma, o cronograma mensal da receita prevista sai por elemento, com os doze
        /// meses que a previsão gerou e o total do ano.
        /// </summary>
        [Fact]
        public void RelatorioCronograma_ReceitaMensalImpressa()
        {
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            // The exercise's revenue and schedule are cleared; one revenue of 120000 is inserted
            // by SQL and the procedure is called to build its monthly schedule for the report.
            Executar("DELETE FROM Receita_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'; DELETE FROM Receita_orcamentaria_cronograma WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "';" +
                     "REPLACE INTO Item_receita (nu_cnpj, dt_ano, cd_itemreceita, nm_itemreceita, fl_recebelanc, sg_uf) VALUES (" + ug + ", '11125001', 'IPTU - Principal', 'S', 'SE');" +
                     "INSERT INTO Receita_orcamentaria (nu_cnpj, dt_ano, cd_itemreceita, sg_uf, cd_fonterecurso, vl_previsto, dt_anomes) VALUES (" + ug + ", '11125001', 'SE', '1500000', 120000, '" + ANO + "14');" +
                     "CALL pd_Contabilidade_RegeraReceitaPorFonte(" + ug + ", '11125001')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmRelatorioCronograma tela = Abrir(new frmRelatorioCronograma());
                string cronograma = Imprimir(tela, "relCronogramaFinanceiroReceitaMensal.frx");
                Assert.Contains("11125001  IPTU - Principal  120.000,00", cronograma);
                // 120.000,00 over twelve months is 10.000,00 in January and in December.
                Assert.Contains("Jan: 10.000,00", cronograma);
                Assert.Contains("Dez: 10.000,00", cronograma);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Fonte de recurso (tela escrita: frmCadFonteRecurso, aberta pelo Root): a fonte é incluída, gravada, achada de
        /// novo, impressa na listagem e excluída.
        /// </summary>
        [Fact]
        public void FonteRecurso_IncluidaAchadaImpressaEExcluida()
        {
            // The source code is cleared so the inclusion starts clean.
            Executar("DELETE FROM Fonte_recurso WHERE cd_fonterecurso = '1759000'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadFonteRecurso tela = Abrir(new frmCadFonteRecurso());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "1759000";
                Controle<TextBox>(tela, "txtNome").Text = "Recursos Vinculados a Fundos";
                Controle<TextBox>(tela, "txtCodigoTC").Text = "759";
                // The checkbox is stored in fl_recursoordinario, read back as the text "True".
                Controle<CheckBox>(tela, "chkRecursoOrdinario").Checked = true;
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable fonte = Consultar("SELECT nm_fonterecurso, cd_fonterecursotc, fl_recursoordinario FROM Fonte_recurso WHERE sg_uf = 'SE' AND cd_fonterecurso = '1759000'");
                Assert.True(fonte.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal("759", fonte.Rows[0]["cd_fonterecursotc"]);
                Assert.Equal("True", fonte.Rows[0]["fl_recursoordinario"].ToString());

                Buscar(tela, "Vinculados a Fundos");
                Retornar(tela);
                Assert.Equal("1759000", Controle<MaskedTextBox>(tela, "mskCodigo").Text);
                Assert.True(Controle<CheckBox>(tela, "chkRecursoOrdinario").Checked);
                Clicar(tela, "btnImprimir");
                Assert.Contains("1759000  Recursos Vinculados a Fundos  759", Impresso());
                // Excluir removes the row, checked by code.
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Fonte_recurso WHERE cd_fonterecurso = '1759000'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// LDO (tela escrita: frmCadLDO): a LDO do ano é incluída, gravada, achada de novo, impressa e, na evolução do
        /// patrimônio, o ano digitado a traz e dá os anos dos rótulos (realizados ano-4..ano-2); por fim é excluída.
        /// </summary>
        [Fact]
        public void Ldo_IncluidaAchadaUsadaNaEvolucaoEExcluida()
        {
            // The LDO uses a fixed year apart from ANO; its row is removed first.
            Executar("DELETE FROM Ldo WHERE nu_cnpj = '11222333000181' AND dt_anoldo = '2031'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadLDO tela = Abrir(new frmCadLDO());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskAno").Text = "2031";
                Controle<TextBox>(tela, "txtNome").Text = "LDO 2031";
                Controle<TextBox>(tela, "txtLei").Text = "1.234/2030";
                Controle<Control>(tela, "mskPublicacao").Text = "15/07/2030";
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable ldo = Consultar("SELECT nm_ldo, nu_lei, dt_publicacao FROM Ldo WHERE nu_cnpj = '11222333000181' AND dt_anoldo = '2031'");
                Assert.True(ldo.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal("1.234/2030", ldo.Rows[0]["nu_lei"]);
                // dt_publicacao comes back as a DateTime equal to the typed pt-BR date.
                Assert.Equal(new DateTime(2030, 7, 15), (DateTime)ldo.Rows[0]["dt_publicacao"]);

                Buscar(tela, "LDO 2031");
                Retornar(tela);
                Assert.Equal("2031", Controle<MaskedTextBox>(tela, "mskAno").Text);
                Assert.Equal("1.234/2030", Controle<TextBox>(tela, "txtLei").Text);
                Clicar(tela, "btnImprimir");
                Assert.Contains("2031  LDO 2031  1.234/2030", Impresso());
                // Cancelar leaves the LDO form open for the deletion at the end.
                Clicar(tela, "btnCancelar");

                frmCadLDOEvolucaoPatrimonial evolucao = Abrir(new frmCadLDOEvolucaoPatrimonial());
                Clicar(evolucao, "btnIncluir");
                // Typing the LDO year in the evolution screen brings the LDO name and sets the
                // labels to that year minus 4 and minus 2.
                Controle<MaskedTextBox>(evolucao, "mskLDO").Text = "2031";
                Assert.Equal("LDO 2031", Controle<Label>(evolucao, "lblLDO").Text);
                Assert.Equal("2027", Controle<Label>(evolucao, "label30").Text);
                Assert.Equal("2029", Controle<Label>(evolucao, "label25").Text);
                Fechar(evolucao);

                // Back on the LDO form, the LDO is found again and deleted.
                Buscar(tela, "LDO 2031");
                Retornar(tela);
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Ldo WHERE dt_anoldo = '2031'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// PPA (tela escrita: frmCadPPA): o PPA dos quatro anos é incluído, gravado, achado de novo, alterado, impresso e
        /// excluído.
        /// </summary>
        [Fact]
        public void Ppa_IncluidoAchadoAlteradoEExcluido()
        {
            // The PPA of the fixed year is removed first.
            Executar("DELETE FROM Ppa WHERE nu_cnpj = '11222333000181' AND dt_anoppa = '2034'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPA tela = Abrir(new frmCadPPA());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskAno").Text = "2034";
                Controle<MaskedTextBox>(tela, "mskAnoFim").Text = "2037";
                Controle<TextBox>(tela, "txtNome").Text = "PPA 2034-2037";
                Controle<TextBox>(tela, "txtLei").Text = "2.001/2033";
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable ppa = Consultar("SELECT dt_anofim, nu_lei FROM Ppa WHERE nu_cnpj = '11222333000181' AND dt_anoppa = '2034'");
                Assert.True(ppa.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal("2037", ppa.Rows[0]["dt_anofim"]);

                Buscar(tela, "2034-2037");
                Retornar(tela);
                Assert.Equal("2037", Controle<MaskedTextBox>(tela, "mskAnoFim").Text);
                // After returning, the law number is changed and saved again, which must update
                // the same row.
                Controle<TextBox>(tela, "txtLei").Text = "2.002/2033";
                avisos = Clicar(tela, "btnGravar");
                Assert.True("2.002/2033" == Consultar("SELECT nu_lei FROM Ppa WHERE dt_anoppa = '2034'").Rows[0][0].ToString(), string.Join(" / ", avisos));

                Buscar(tela, "2034-2037");
                Retornar(tela);
                Clicar(tela, "btnImprimir");
                Assert.Contains("2034  PPA 2034-2037  2.002/2033", Impresso());
                // Excluir removes the PPA, checked by its year.
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Ppa WHERE dt_anoppa = '2034'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Função de governo (tela escrita: frmCadFuncao): a função é incluída, achada de novo, impressa e excluída.
        /// </summary>
        [Fact]
        public void Funcao_IncluidaAchadaImpressaEExcluida()
        {
            // Function code 97 is cleared first.
            Executar("DELETE FROM Funcao WHERE cd_funcao = '97'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadFuncao tela = Abrir(new frmCadFuncao());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "97";
                Controle<TextBox>(tela, "txtNome").Text = "Função de Teste";
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(Consultar("SELECT 1 FROM Funcao WHERE cd_funcao = '97' AND nm_funcao = 'Função de Teste'").Rows.Count == 1, string.Join(" / ", avisos));

                // Searching by part of the name brings the code back.
                Buscar(tela, "de Teste");
                Retornar(tela);
                Assert.Equal("97", Controle<MaskedTextBox>(tela, "mskCodigo").Text);
                Clicar(tela, "btnImprimir");
                Assert.Contains("97  Função de Teste", Impresso());
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Funcao WHERE cd_funcao = '97'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Subfunção de governo (tela escrita: frmCadSubFuncao): a subfunção é incluída e, trazida pelo código na
        /// inclusão, desativada numa data.
        /// </summary>
        [Fact]
        public void SubFuncao_IncluidaEDesativada()
        {
            Executar("DELETE FROM Subfuncao WHERE cd_subfuncao = '997'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadSubFuncao tela = Abrir(new frmCadSubFuncao());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "997";
                Controle<TextBox>(tela, "txtNome").Text = "Subfunção de Teste";
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(Consultar("SELECT 1 FROM Subfuncao WHERE cd_subfuncao = '997' AND dt_desativacao IS NULL").Rows.Count == 1, string.Join(" / ", avisos));

                // Incluir again with the same code: the private Leave handler is called by
                // reflection with the masked field as sender, loading the saved name.
                Clicar(tela, "btnIncluir");
                MaskedTextBox codigo = Controle<MaskedTextBox>(tela, "mskCodigo");
                codigo.Text = "997";
                tela.GetType().GetMethod("mskCodigo_Leave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tela, new object[] { codigo, EventArgs.Empty });
                Assert.Equal("Subfunção de Teste", Controle<TextBox>(tela, "txtNome").Text);
                // Setting a deactivation date and saving fills dt_desativacao on the same row.
                Controle<Control>(tela, "mskDesativacao").Text = "31/12/2030";
                avisos = Clicar(tela, "btnGravar");
                Assert.True(new DateTime(2030, 12, 31) == (DateTime)Consultar("SELECT dt_desativacao FROM Subfuncao WHERE cd_subfuncao = '997'").Rows[0][0], string.Join(" / ", avisos));
                // Deleted inside try, after the check, so a failed check leaves the row for the
                // next run's initial delete.
                Executar("DELETE FROM Subfuncao WHERE cd_subfuncao = '997'");
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Órgão do PPA (tela escrita: frmCadPPAOrgao): o órgão é incluído no PPA, achado de novo, impresso e excluído.
        /// </summary>
        [Fact]
        public void PpaOrgao_IncluidoAchadoImpressoEExcluido()
        {
            Executar("DELETE FROM Ppa_orgao WHERE nu_cnpj = '11222333000181' AND dt_anoppa = '2034'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAOrgao tela = Abrir(new frmCadPPAOrgao());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskPpa").Text = "2034";
                // The code is kept as the text "07" with its leading zero.
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "07";
                Controle<TextBox>(tela, "txtNome").Text = "Secretaria de Planejamento";
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(Consultar("SELECT 1 FROM Ppa_orgao WHERE dt_anoppa = '2034' AND cd_orgao = '07' AND nm_orgao = 'Secretaria de Planejamento'").Rows.Count == 1, string.Join(" / ", avisos));

                Buscar(tela, "Secretaria de Planejamento");
                Retornar(tela);
                Assert.Equal("2034", Controle<MaskedTextBox>(tela, "mskPpa").Text);
                Clicar(tela, "btnImprimir");
                // The print line joins code, name and PPA year with two spaces.
                Assert.Contains("07  Secretaria de Planejamento  2034", Impresso());
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Ppa_orgao WHERE dt_anoppa = '2034'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Unidade orçamentária do PPA (tela escrita: frmCadPPAUnidOrcamentaria): a unidade é incluída no PPA, achada de
        /// novo, renomeada e gravada.
        /// </summary>
        [Fact]
        public void PpaUnidOrcamentaria_IncluidaAchadaERenomeada()
        {
            Executar("DELETE FROM Ppa_unid_orcamentaria WHERE nu_cnpj = '11222333000181' AND dt_anoppa = '2034'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAUnidOrcamentaria tela = Abrir(new frmCadPPAUnidOrcamentaria());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskPpa").Text = "2034";
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "07001";
                Controle<TextBox>(tela, "txtNome").Text = "Fundo de Planejamento";
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(Consultar("SELECT 1 FROM Ppa_unid_orcamentaria WHERE dt_anoppa = '2034' AND cd_unidorcamentaria = '07001'").Rows.Count == 1, string.Join(" / ", avisos));

                Buscar(tela, "Fundo de Planejamento");
                Retornar(tela);
                // The found unit is renamed and saved, which must update its name in place.
                Controle<TextBox>(tela, "txtNome").Text = "Fundo Municipal de Planejamento";
                avisos = Clicar(tela, "btnGravar");
                Assert.True("Fundo Municipal de Planejamento" == Consultar("SELECT nm_unidorcamentaria FROM Ppa_unid_orcamentaria WHERE dt_anoppa = '2034' AND cd_unidorcamentaria = '07001'").Rows[0][0].ToString(), string.Join(" / ", avisos));
                // Cleanup inside try, after the rename check.
                Executar("DELETE FROM Ppa_unid_orcamentaria WHERE dt_anoppa = '2034'");
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Órgão da LDO (tela escrita: frmCadLDOOrgao): o órgão é incluído na LDO, achado de novo, impresso e excluído.
        /// </summary>
        [Fact]
        public void LdoOrgao_IncluidoAchadoImpressoEExcluido()
        {
            Executar("DELETE FROM Ldo_orgao WHERE nu_cnpj = '11222333000181' AND dt_anoldo = '2033'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadLDOOrgao tela = Abrir(new frmCadLDOOrgao());
                Clicar(tela, "btnIncluir");
                // The LDO year is typed straight into the masked field.
                Controle<MaskedTextBox>(tela, "mskLdo").Text = "2033";
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "07";
                Controle<TextBox>(tela, "txtNome").Text = "Secretaria de Planejamento";
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(Consultar("SELECT 1 FROM Ldo_orgao WHERE dt_anoldo = '2033' AND cd_orgao = '07' AND nm_orgao = 'Secretaria de Planejamento'").Rows.Count == 1, string.Join(" / ", avisos));

                Buscar(tela, "Secretaria de Planejamento");
                Retornar(tela);
                Assert.Equal("2033", Controle<MaskedTextBox>(tela, "mskLdo").Text);
                Clicar(tela, "btnImprimir");
                // The print line joins code, name and LDO year with two spaces.
                Assert.Contains("07  Secretaria de Planejamento  2033", Impresso());
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Ldo_orgao WHERE dt_anoldo = '2033'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Unidade orçamentária da LDO (tela escrita: frmCadLDOUnidOrcamentaria): a unidade é incluída na LDO, achada de
        /// novo, renomeada e gravada.
        /// </summary>
        [Fact]
        public void LdoUnidOrcamentaria_IncluidaAchadaERenomeada()
        {
            Executar("DELETE FROM Ldo_unid_orcamentaria WHERE nu_cnpj = '11222333000181' AND dt_anoldo = '2033'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadLDOUnidOrcamentaria tela = Abrir(new frmCadLDOUnidOrcamentaria());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskLdo").Text = "2033";
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "07001";
                Controle<TextBox>(tela, "txtNome").Text = "Fundo de Planejamento";
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(Consultar("SELECT 1 FROM Ldo_unid_orcamentaria WHERE dt_anoldo = '2033' AND cd_unidorcamentaria = '07001'").Rows.Count == 1, string.Join(" / ", avisos));

                Buscar(tela, "Fundo de Planejamento");
                Retornar(tela);
                // Same rename flow as the PPA unit, on the LDO table.
                Controle<TextBox>(tela, "txtNome").Text = "Fundo Municipal de Planejamento";
                avisos = Clicar(tela, "btnGravar");
                Assert.True("Fundo Municipal de Planejamento" == Consultar("SELECT nm_unidorcamentaria FROM Ldo_unid_orcamentaria WHERE dt_anoldo = '2033' AND cd_unidorcamentaria = '07001'").Rows[0][0].ToString(), string.Join(" / ", avisos));
                Executar("DELETE FROM Ldo_unid_orcamentaria WHERE dt_anoldo = '2033'");
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Programa da LDO (tela escrita: frmCadLDOPrograma): o programa é incluído na LDO, achado de novo, impresso e excluído.
        /// </summary>
        [Fact]
        public void LdoPrograma_IncluidoAchadoImpressoEExcluido()
        {
            Executar("DELETE FROM Ldo_programa WHERE nu_cnpj = '11222333000181' AND dt_anoldo = '2033'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadLDOPrograma tela = Abrir(new frmCadLDOPrograma());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskLdo").Text = "2033";
                // The program code keeps its leading zeros, "0015".
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "0015";
                Controle<TextBox>(tela, "txtNome").Text = "Gestão Fiscal de Teste";
                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(Consultar("SELECT 1 FROM Ldo_programa WHERE dt_anoldo = '2033' AND cd_programa = '0015' AND nm_programa = 'Gestão Fiscal de Teste'").Rows.Count == 1, string.Join(" / ", avisos));

                Buscar(tela, "Gestão Fiscal de Teste");
                Retornar(tela);
                Assert.Equal("2033", Controle<MaskedTextBox>(tela, "mskLdo").Text);
                Clicar(tela, "btnImprimir");
                Assert.Contains("0015  Gestão Fiscal de Teste  2033", Impresso());
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Ldo_programa WHERE dt_anoldo = '2033'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Macro ação do PPA (tela escrita: frmCadPPAMacroAcao): a macro ação é incluída com o código seguinte da unidade
        /// gestora, achada de novo e excluída.
        /// </summary>
        [Fact]
        public void PpaMacroAcao_IncluidaComCodigoSeguinteEExcluida()
        {
            Executar("DELETE FROM Macro_acao WHERE nu_cnpj = '11222333000181' AND nm_macroacao = 'Infraestrutura Urbana'");
            // The expected code is the unit's highest code plus 1, or 1 when there is none: with 5
            // as the highest, the save must give 6.
            int seguinte = Convert.ToInt32(Consultar("SELECT IFNULL(MAX(cd_macroacao), 0) + 1 FROM Macro_acao WHERE nu_cnpj = '11222333000181'").Rows[0][0]);
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAMacroAcao tela = Abrir(new frmCadPPAMacroAcao());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNome").Text = "Infraestrutura Urbana";
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable linha = Consultar("SELECT cd_macroacao FROM Macro_acao WHERE nu_cnpj = '11222333000181' AND nm_macroacao = 'Infraestrutura Urbana'");
                Assert.True(linha.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal(seguinte, Convert.ToInt32(linha.Rows[0][0]));

                Buscar(tela, "Infraestrutura Urbana");
                Retornar(tela);
                // Trim drops the masked field's padding before comparing with the generated code.
                Assert.Equal(seguinte.ToString(), Controle<MaskedTextBox>(tela, "mskCodigo").Text.Trim());
                Clicar(tela, "btnImprimir");
                // The printed line starts with the generated code followed by two spaces.
                Assert.Contains(seguinte + "  Infraestrutura Urbana", Impresso());
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Macro_acao WHERE nu_cnpj = '11222333000181' AND nm_macroacao = 'Infraestrutura Urbana'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Região do PPA (tela escrita: frmCadPPARegiao): a região é incluída com o código seguinte da unidade gestora,
        /// achada de novo, impressa e excluída.
        /// </summary>
        [Fact]
        public void PpaRegiao_IncluidaComCodigoSeguinteEExcluida()
        {
            Executar("DELETE FROM Regiao WHERE nu_cnpj = '11222333000181' AND nm_regiao = 'Região Norte de Teste'");
            // Next region code computed the same way, before the screen opens, so a region saved
            // by the test lands on it.
            int seguinte = Convert.ToInt32(Consultar("SELECT IFNULL(MAX(cd_regiao), 0) + 1 FROM Regiao WHERE nu_cnpj = '11222333000181'").Rows[0][0]);
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPARegiao tela = Abrir(new frmCadPPARegiao());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNome").Text = "Região Norte de Teste";
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable linha = Consultar("SELECT cd_regiao FROM Regiao WHERE nu_cnpj = '11222333000181' AND nm_regiao = 'Região Norte de Teste'");
                Assert.True(linha.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal(seguinte, Convert.ToInt32(linha.Rows[0][0]));

                Buscar(tela, "Região Norte de Teste");
                Retornar(tela);
                Assert.Equal(seguinte.ToString(), Controle<MaskedTextBox>(tela, "mskCodigo").Text.Trim());
                Clicar(tela, "btnImprimir");
                Assert.Contains(seguinte + "  Região Norte de Teste", Impresso());
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Regiao WHERE nu_cnpj = '11222333000181' AND nm_regiao = 'Região Norte de Teste'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Área Temática do PPA (tela escrita: frmCadPPAAreaTematica): a área temática é incluída com o código seguinte da unidade
        /// gestora, achada de novo e excluída.
        /// </summary>
        [Fact]
        public void PpaAreaTematica_IncluidaComCodigoSeguinteEExcluida()
        {
            Executar("DELETE FROM Area_tematica WHERE nu_cnpj = '11222333000181' AND nm_areatematica = 'Área Temática de Teste'");
            // Next area code computed as the highest plus 1, or 1 for none.
            int seguinte = Convert.ToInt32(Consultar("SELECT IFNULL(MAX(cd_areatematica), 0) + 1 FROM Area_tematica WHERE nu_cnpj = '11222333000181'").Rows[0][0]);
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAAreaTematica tela = Abrir(new frmCadPPAAreaTematica());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNome").Text = "Área Temática de Teste";
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable linha = Consultar("SELECT cd_areatematica FROM Area_tematica WHERE nu_cnpj = '11222333000181' AND nm_areatematica = 'Área Temática de Teste'");
                Assert.True(linha.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal(seguinte, Convert.ToInt32(linha.Rows[0][0]));

                Buscar(tela, "Área Temática de Teste");
                Retornar(tela);
                Assert.Equal(seguinte.ToString(), Controle<MaskedTextBox>(tela, "mskCodigo").Text.Trim());
                Clicar(tela, "btnImprimir");
                Assert.Contains(seguinte + "  Área Temática de Teste", Impresso());
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Area_tematica WHERE nu_cnpj = '11222333000181' AND nm_areatematica = 'Área Temática de Teste'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Iniciativa do PPA (tela escrita: frmCadPPAIniciativa): a iniciativa é incluída com o código seguinte da unidade
        /// gestora, achada de novo e excluída.
        /// </summary>
        [Fact]
        public void PpaIniciativa_IncluidaComCodigoSeguinteEExcluida()
        {
            Executar("DELETE FROM Iniciativa WHERE nu_cnpj = '11222333000181' AND nm_iniciativa = 'Iniciativa de Teste'");
            // Next initiative code computed as the highest plus 1, or 1 for none.
            int seguinte = Convert.ToInt32(Consultar("SELECT IFNULL(MAX(cd_iniciativa), 0) + 1 FROM Iniciativa WHERE nu_cnpj = '11222333000181'").Rows[0][0]);
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadPPAIniciativa tela = Abrir(new frmCadPPAIniciativa());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNome").Text = "Iniciativa de Teste";
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable linha = Consultar("SELECT cd_iniciativa FROM Iniciativa WHERE nu_cnpj = '11222333000181' AND nm_iniciativa = 'Iniciativa de Teste'");
                Assert.True(linha.Rows.Count == 1, string.Join(" / ", avisos));
                Assert.Equal(seguinte, Convert.ToInt32(linha.Rows[0][0]));

                Buscar(tela, "Iniciativa de Teste");
                Retornar(tela);
                Assert.Equal(seguinte.ToString(), Controle<MaskedTextBox>(tela, "mskCodigo").Text.Trim());
                Clicar(tela, "btnImprimir");
                Assert.Contains(seguinte + "  Iniciativa de Teste", Impresso());
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Iniciativa WHERE nu_cnpj = '11222333000181' AND nm_iniciativa = 'Iniciativa de Teste'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// Receita da LDO (tela escrita: frmCadLDOElementoReceita): a receita é incluída na LDO (recebe lançamento), achada
        /// de novo, impressa e excluída.
        /// </summary>
        [Fact]
        public void LdoElementoReceita_IncluidaAchadaImpressaEExcluida()
        {
            Executar("DELETE FROM Ldo_item_receita WHERE nu_cnpj = '11222333000181' AND dt_anoldo = '2033'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadLDOElementoReceita tela = Abrir(new frmCadLDOElementoReceita());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskLdo").Text = "2033";
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "11125001";
                Controle<TextBox>(tela, "txtNome").Text = "IPTU de Teste";
                // The TC code is typed as plain text here, not through a lookup list.
                Controle<TextBox>(tela, "txtCodigoTC").Text = "1112500100";
                Controle<CheckBox>(tela, "chkRecebeLanc").Checked = true;
                List<string> avisos = Clicar(tela, "btnGravar");
                DataTable item = Consultar("SELECT fl_recebelanc, sg_uf, cd_itemreceitatc FROM Ldo_item_receita WHERE dt_anoldo = '2033' AND cd_itemreceita = '11125001'");
                Assert.True(item.Rows.Count == 1, string.Join(" / ", avisos));
                // The checkbox is stored as fl_recebelanc "S" and the state as SE.
                Assert.Equal("S", item.Rows[0]["fl_recebelanc"]);
                Assert.Equal("SE", item.Rows[0]["sg_uf"]);

                Buscar(tela, "IPTU de Teste");
                Retornar(tela);
                Assert.Equal("2033", Controle<MaskedTextBox>(tela, "mskLdo").Text);
                Assert.True(Controle<CheckBox>(tela, "chkRecebeLanc").Checked);
                Clicar(tela, "btnImprimir");
                Assert.Contains("11125001  IPTU de Teste  2033", Impresso());
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT 1 FROM Ldo_item_receita WHERE dt_anoldo = '2033' AND cd_itemreceita = '11125001'").Rows.Count);
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// O limite da base legal da UF e do tipo de unidade gestora é achado pela consulta, alterado e
        /// gravado.
        /// </summary>
        [Fact]
        public void LimiteBaseLegal_AchadoAlteradoEGravado()
        {
            // The base law 77 and a limit of 100000 for SE and unit type 001 are seeded.
            Executar("DELETE FROM Base_legal_limite WHERE cd_baselegal = '77';" +
                     "INSERT IGNORE INTO Base_legal (cd_baselegal, nm_baselegal) VALUES ('77', 'Lei 14.133/21, art. 75, I');" +
                     "INSERT INTO Base_legal_limite (sg_uf, tp_unidgestora, cd_baselegal, vl_limite) VALUES ('SE', '001', '77', 100000)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadLimiteBaseLegal tela = Abrir(new frmCadLimiteBaseLegal());
                // No Incluir: the existing limit is found straight from the search.
                Buscar(tela, "14.133");
                List<string> avisos = Retornar(tela);
                // The limit loads as 100.000,00 and the base law's name shows in the list.
                Assert.True("100.000,00" == Controle<Control>(tela, "mskValorLimite").Text.Trim(), string.Join(" / ", avisos));
                Assert.Equal("Lei 14.133/21, art. 75, I", Controle<DataList>(tela, "dlBaseLegal").SelectedText);
                Controle<Control>(tela, "mskValorLimite").Text = "120.000,00";
                avisos = Clicar(tela, "btnGravar");
                // After saving, vl_limite is 120000 for the same state, unit type and base law.
                Assert.True(120000m == (decimal)Consultar("SELECT vl_limite FROM Base_legal_limite WHERE sg_uf = 'SE' AND tp_unidgestora = '001' AND cd_baselegal = '77'").Rows[0][0], string.Join(" / ", avisos));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }
    }
}
