/*
 * The shared part of GERTests holds the helpers every test file uses, along with tests for general
 * registrations, fleet, warehouse and assets. xUnit builds a new instance for each test, so the
 * constructor sets pt-BR before each one and Dispose restores the earlier culture. JanelaPrincipal
 * is shared across the class as a fixture. A typical test seeds rows, opens the main window, and
 * starts Mensagens. It then opens a screen with Abrir and works it with Clicar and Texto (Incluir,
 * fill, Gravar). It checks rows through Consulta or Valor, walks Consultar, Buscar and Retornar to
 * read the record back, and reads a printout with RelatorioAberto. Fechar closes the screen and
 * Programa.Fechar closes the main window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Cadastros gerais, almoxarifado, patrimônio e frota como o usuário os usa: a tela aberta como o botão da janela
    /// principal a abre (frmPrincipal.formulario.Show), os campos preenchidos, os botões da barra clicados (as
    /// perguntas "Deseja gravar?" respondidas com Sim), o registro procurado no banco e de novo na consulta da tela.
    /// </summary>
    public partial class GERTests : IClassFixture<JanelaPrincipal>, IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the culture that
        /// was in place before pt-BR is set.
        /// </summary>
        private readonly System.Globalization.CultureInfo culturaAnterior = System.Threading.Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// A cultura do programa (Program.cs): pt-BR, com vírgula decimal e datas dia/mês/ano.
        /// </summary>
        public GERTests()
        {
            // Texts typed by the tests depend on this culture. "1.234,56" and "850,00" parse with
            // a comma decimal, and "31/03/" + ANO is read day first.
            System.Globalization.CultureInfo pr = new System.Globalization.CultureInfo("pt-BR");
            pr.NumberFormat.CurrencySymbol = "R$";
            System.Threading.Thread.CurrentThread.CurrentCulture = pr;
        }

        /// <summary>
        /// Called by xUnit after each test, which keeps pt-BR from leaking into other test classes
        /// run on the same thread.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culturaAnterior;
        }

        #region Meios

        /// <summary>
        /// Responde as caixas de mensagem que o código abrir (Sim, ou OK) e guarda o título e o texto de cada uma.
        /// </summary>
        private sealed class Mensagens : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread's message loop. It also fires while a
            /// modal message box runs its own loop, so a box shown by the code under test is
            /// answered while that code waits. Every 50 ms it scans the open forms.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Holds one entry per box handled, in the order seen, formatted as "title: text".
            /// Tests search it for expected messages and print it in failure texts.
            /// </summary>
            public readonly List<string> Lidas = new List<string>();
            /// <summary>
            /// The button to press, Yes by default. If the box has no button with that text, the
            /// handler falls back to OK.
            /// </summary>
            public DialogResult Resposta = DialogResult.Yes;

            public Mensagens()
            {
                timer.Tick += delegate
                {
                    // ToList copies the form list first, because clicking a button closes the box
                    // and would change Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // A box is recognised only by its type name containing "MessageBox" and by
                        // being visible. Other forms are skipped.
                        if (!f.GetType().Name.Contains("MessageBox") || !f.Visible) continue;
                        // The message text is read from the private field msgbox_text by
                        // reflection. When that field does not exist, only the title is recorded,
                        // followed by an empty text.
                        FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Lidas.Add(f.Text + ": " + (texto == null ? "" : texto.GetValue(f)));
                        // os botões da caixa do Mono têm o texto da resposta ("Yes", "No", "OK")
                        Button botao = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Resposta.ToString())
                            ?? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                        // When neither the wanted answer nor OK is found, the box is closed
                        // directly so the code under test does not stay blocked.
                        if (botao != null) botao.PerformClick(); else f.Close();
                    }
                };
                // Starts on construction, so boxes are answered from the moment the using block
                // begins.
                timer.Start();
            }

            /// <summary>
            /// Stopping before disposing ends the scans. Later boxes are then left on screen and
            /// not recorded.
            /// </summary>
            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Abre a tela na janela principal, como o botão do menu a abre.
        /// </summary>
        private static T Abrir<T>(T form) where T : Form
        {
            // os parâmetros ValueByFrmPrincipal dos DataList leem a janela principal do programa (e não a classe
            // frmPrincipal de mentira que os testes do Tauro declaram no mesmo processo)
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
            // Shows the form through the main window's static formulario, as the menu does. The
            // 200 ms of Processar give the screen time to load before it is used.
            frmPrincipal.formulario.Show(form);
            Processar(200);
            return form;
        }

        /// <summary>
        /// Undoes what Abrir set up by putting DataList's static telaPrincipal back to null. Tag is
        /// set to "Close" before Close, and the form is disposed afterwards.
        /// </summary>
        private static void Fechar(Form form)
        {
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            form.Tag = "Close";
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Clica o botão da barra de ferramentas (ToolStrip) ou o botão da tela com esse nome.
        /// </summary>
        private static void Clicar(Form form, string nome)
        {
            // Tool strip items are searched first, in every ToolStrip at any depth. Items.Find
            // with true also looks into drop-down items. A screen button with the same name is
            // used only when no strip holds the name.
            foreach (ToolStrip barra in Todos(form).OfType<ToolStrip>())
            {
                ToolStripItem item = barra.Items.Find(nome, true).FirstOrDefault();
                if (item != null)
                {
                    // Fails with the item's name when it is disabled, instead of clicking an item
                    // that would not respond and failing later on a less clear check.
                    Assert.True(item.Enabled, nome + " desabilitado");
                    item.PerformClick();
                    Processar(100);
                    return;
                }
            }
            // Reached only when no tool strip item matched. The click is followed by 100 ms of
            // event pumping, as in the tool strip case.
            Button botao = Controle<Button>(form, nome);
            botao.PerformClick();
            Processar(100);
        }

        /// <summary>
        /// Walks the control tree depth-first and lazily, yielding each parent before its children.
        /// Tool strips nested inside panels or tabs are found this way.
        /// </summary>
        private static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Todos(x)) yield return y;
            }
        }

        /// <summary>
        /// Controls.Find searches nested controls. Indexing [0] throws when no control has the
        /// name, so a misspelled name fails immediately.
        /// </summary>
        private static void Texto(Form form, string nome, string valor)
        {
            Control c = form.Controls.Find(nome, true)[0];
            // A DataList gets its value and then AfterSelect, so the follow-on effects of a real
            // choice happen. The tests read those effects afterwards, such as SelectedText showing
            // "Aracaju" for code 2800308.
            if (c is DataList) { ((DataList)c).SelectedValue = valor; ((DataList)c).AfterSelect(); }
            else c.Text = valor;
            Processar(50);
        }

        /// <summary>
        /// Each query uses a new clsAcessoDados with ComandoSql set to true before
        /// _ixvivexGetDataTable runs the text.
        /// </summary>
        private static DataTable Consulta(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        /// <summary>
        /// Returns null when the query finds no row, which is what the Assert.Null checks rely on.
        /// A found row holding SQL NULL comes back as DBNull.Value instead.
        /// </summary>
        private static object Valor(string sql)
        {
            DataTable dt = Consulta(sql);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// O texto das páginas do relatório aberto no visualizador (e fecha o visualizador).
        /// </summary>
        private static string RelatorioAberto()
        {
            // Takes the last report viewer in Application.OpenForms, and fails the test if none is
            // open.
            Form janela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f is frmRelatorio);
            Assert.NotNull(janela);
            try
            {
                // The selected tab's Tag holds an object with a public field named Relatorio. It
                // is read by reflection, and its ReportSource supplies the prepared pages.
                TabControl abas = Controle<TabControl>(janela, "tabRelatorios");
                object aba = abas.SelectedTab.Tag;
                Relatorio relatorio = (Relatorio)aba.GetType().GetField("Relatorio").GetValue(aba);
                // Each prepared page contributes its Text property, read by reflection. Pages are
                // joined with "\n", so assertions can match text on any page.
                return string.Join("\n", relatorio.ReportSource.PreparedPages.Cast<object>().Select(p => (string)p.GetType().GetProperty("Text").GetValue(p)));
            }
            finally
            {
                // Every report viewer is closed, even when reading failed. Otherwise LastOrDefault
                // in a later call could pick up a viewer left from an earlier print.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmRelatorio).ToList())
                    f.Close();
            }
        }

        #endregion

        #region Cadastros gerais

        /// <summary>
        /// Órgão 090001, unidade 090101 e o setor 910010 (Almoxarifado Central) da unidade gestora no exercício.
        /// </summary>
        private static void EstruturaBasica()
        {
            // Organ 090001 and unit 090101 use INSERT IGNORE, which keeps existing rows. The
            // sector uses REPLACE, forcing internal key 910 with sector number 910010. Tests
            // select the sector by 910010 on screen and check 910 in the database.
            Executar(@"INSERT IGNORE INTO Orgao (nu_cnpj, dt_ano, cd_orgao, nm_orgao) VALUES ('" + CNPJ + "', '" + ANO + @"', '090001', 'Secretaria de Administração');
                       INSERT IGNORE INTO Unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, nm_unidorcamentaria)
                         VALUES ('" + CNPJ + "', '" + ANO + @"', '090001', '090101', 'Departamento de Material');
                       REPLACE INTO Setor (sq_setor, nu_cnpj, nu_setor, nm_setor) VALUES (910, '" + CNPJ + "', 910010, 'Almoxarifado Central');");
        }

        /// <summary>
        /// Links the sector to the organ and budget unit on the structure screen, saves, then
        /// reopens the screen to check that the link is read back.
        /// </summary>
        [Fact]
        public void EstruturaOrganizacional_SetorNoOrgaoEUnidade_GravadoERelido()
        {
            EstruturaBasica();
            Executar("DELETE FROM Setor_orgao_unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "'"); // a tela abre com a estrutura da unidade
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadSetorOrgaoUnid tela = Abrir(new frmCadSetorOrgaoUnid());
                try
                {
                    // a estrutura lida ao abrir, em segundo plano (o painel de progresso some no fim)
                    for (int i = 0; i < 100 && Controle<Control>(tela, "pnProgress").Visible; i++) Processar(100);
                    // Each choice is made in order: organ, budget unit, then sector. The check on
                    // SelectedText after the organ shows whether the choice took effect before the
                    // next one is made.
                    Texto(tela, "dlOrgao", "090001");
                    Assert.True("Secretaria de Administração" == Controle<DataList>(tela, "dlOrgao").SelectedText, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "dlUnidOrc", "090101");
                    Texto(tela, "dlSetor", "910010");
                    Assert.Equal("Almoxarifado Central", Controle<DataList>(tela, "dlSetor").SelectedText);
                    // The link is added to the gvItem grid first. Only Gravar writes it to the
                    // database.
                    Clicar(tela, "btnAddItem");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Clicar(tela, "btnGravar");
                    // A longer wait than the one built into Clicar, leaving time for the save and
                    // its success message.
                    Processar(500);

                    // The count is filtered by organ, unit, year and sq_setor 910, the internal
                    // key the sector got in EstruturaBasica.
                    Assert.True(1 == Convert.ToInt32(Valor("SELECT COUNT(*) FROM Setor_orgao_unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_orgao = '090001' AND cd_unidorcamentaria = '090101' AND sq_setor = 910")), string.Join(" | ", mensagens.Lidas));
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Estrutura gravada com sucesso!"));
                    // a estrutura relida ao abrir de novo
                    Fechar(tela);
                    // A fresh form is opened and stored in tela, so the finally block closes this
                    // second form and not the first, which is already disposed.
                    tela = Abrir(new frmCadSetorOrgaoUnid());
                    for (int i = 0; i < 100 && Controle<Control>(tela, "pnProgress").Visible; i++) Processar(100);
                    DataGridView grade = Controle<DataGridView>(tela, "gvItem");
                    // Contains only requires the sector somewhere in the grid. Other links of the
                    // unit may be listed too.
                    Assert.Contains(grade.Rows.Cast<DataGridViewRow>(), r => r.Cells["nm_setor"].Value.ToString() == "Almoxarifado Central");
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Adds an individual supplier, checks the saved row, finds it by name, reloads it through
        /// Retornar, and prints its registration certificate.
        /// </summary>
        [Fact]
        public void Fornecedor_PessoaFisica_GravadoEncontradoEImpresso()
        {
            // Deletes the CPF first so Incluir creates the row again instead of meeting an
            // existing one.
            Executar("DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '39053344705'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadFornecedor tela = Abrir(new frmCadFornecedor());
                try
                {
                    Clicar(tela, "btnIncluir");
                    // The person type is chosen before the document is typed into mskCnpjCpf.
                    Controle<RadioButton>(tela, "rdFisica").Checked = true;
                    Texto(tela, "mskCnpjCpf", "39053344705");
                    Texto(tela, "txtRazao", "Antônio Prestador");
                    Texto(tela, "txtEndereco", "Rua Itabaianinha");
                    Texto(tela, "txtNumero", "120");
                    Texto(tela, "txtBairro", "Centro");
                    Controle<ComboBox>(tela, "cbbUf").Text = "SE";
                    Texto(tela, "dlMunicipio", "2800308");
                    Texto(tela, "mskCep", "49010000");
                    Clicar(tela, "btnGravar");

                    DataTable fornecedor = Consulta("SELECT * FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '39053344705'");
                    Assert.True(fornecedor.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Antônio Prestador", fornecedor.Rows[0]["nm_fornecredor"]);
                    Assert.Equal("2800308", fornecedor.Rows[0]["cd_municipio"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Prestador");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    // Fails when the result grid starts above the bottom of panel1, meaning the
                    // grid overlaps the consultation headers.
                    Assert.True(Controle<DataGridView>(tela, "gridConsulta").Top >= Controle<Panel>(tela, "panel1").Bottom, "a busca cobre os cabeçalhos da consulta");
                    Clicar(tela, "btnRetornar");
                    Assert.True("Rua Itabaianinha" == Controle<Control>(tela, "txtEndereco").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Aracaju", Controle<DataList>(tela, "dlMunicipio").SelectedText);

                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Certificado de Registro Cadastral", relatorio);
                    // Matched exactly, including the three spaces between the document and the
                    // name.
                    Assert.Contains("CPF/CNPJ: 39053344705   Nome: Antônio Prestador", relatorio);
                    Assert.Contains("Município: Aracaju/SE", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Registers an employee as an authorizing officer for the year, checking that typing the
        /// CPF fills the employee's name and registration, and that the record reads back and
        /// prints.
        /// </summary>
        [Fact]
        public void Ordenador_DoFuncionarioNoExercicio_GravadoEncontradoEImpresso()
        {
            // The officer row is deleted before the employee. The employee is then recreated with
            // registration 9003 and active status, and responsible type 91 is refreshed.
            Executar(@"DELETE FROM Ordenador WHERE nu_cnpj = '" + CNPJ + @"' AND nu_cpffunc = '45612378955';
                       DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + @"' AND nu_cpffunc = '45612378955';
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '45612378955', '9003', 'Jose Ordenador', 1);
                       REPLACE INTO Tipo_responsavel (tp_responsavel, nm_tiporesponsavel, nu_hierarquia) VALUES ('91', 'Ordenador de despesa (teste)', 1);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadOrdenador tela = Abrir(new frmCadOrdenador());
                try
                {
                    Clicar(tela, "btnIncluir");
                    // Typing the CPF fills lblOrdenador and mskMatricula from the employee row, as
                    // the next two assertions check.
                    Texto(tela, "mskOrdenador", "45612378955");
                    Assert.True("Jose Ordenador" == Controle<Control>(tela, "lblOrdenador").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("9003", Controle<Control>(tela, "mskMatricula").Text);
                    Controle<ComboBox>(tela, "cbbTipo").SelectedValue = "91";
                    Texto(tela, "mskInicioGestao", "01/01/" + ANO);
                    Clicar(tela, "btnGravar");

                    DataTable ordenador = Consulta("SELECT * FROM Ordenador WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cpffunc = '45612378955'");
                    Assert.True(ordenador.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("91", ordenador.Rows[0]["tp_responsavel"]);
                    Assert.Equal(new DateTime(int.Parse(ANO), 1, 1), Convert.ToDateTime(ordenador.Rows[0]["dt_iniciogestao"]));

                    // Exactly one box may have appeared from Incluir through the save. Any extra
                    // box, such as a validation message, fails here and is listed.
                    Assert.True(mensagens.Lidas.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Jose Ordenador");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // The date comes back formatted day/month/year, the same text that was typed.
                    Assert.True("01/01/" + ANO == Controle<Control>(tela, "mskInicioGestao").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("91", Controle<ComboBox>(tela, "cbbTipo").SelectedValue);

                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Listagem Ordenador", relatorio);
                    Assert.Contains("Jose Ordenador", relatorio);
                    Assert.Contains("Ordenador de despesa (teste)", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Creates a checking account for a seeded bank and agency, with the account number entered
        /// key by key. It then finds the account, reloads it and checks the listing report.
        /// </summary>
        [Fact]
        public void ContaCorrente_DoBancoEAgencia_GravadaEncontradaEListada()
        {
            // Deletes the unit's accounts at bank 991 and refreshes the bank and its agency 0001,
            // so exactly one account can be found after saving.
            Executar(@"DELETE FROM Conta_corrente WHERE nu_cnpj = '" + CNPJ + @"' AND cd_banco = '991';
                       REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('991', 'Banco do Teste');
                       REPLACE INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia) VALUES ('" + CNPJ + @"', '991', '0001', 'Agência Centro');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadContaCorrenteBasica tela = Abrir(new frmCadContaCorrenteBasica());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlBanco", "991");
                    Texto(tela, "dlAgencia", "0001");
                    Assert.True("Agência Centro" == Controle<DataList>(tela, "dlAgencia").SelectedText, string.Join(" | ", mensagens.Lidas));
                    // o número digitado tecla a tecla, e o tipo dos que a instalação traz
                    MaskedTextBox numero = Controle<MaskedTextBox>(tela, "mskConta");
                    foreach (char tecla in "123456789X")
                        typeof(MaskedTextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(numero, new object[] { new KeyPressEventArgs(tecla) });
                    Texto(tela, "txtNome", "Conta Movimento (teste)");
                    Controle<ComboBox>(tela, "cbbTipo").SelectedValue = "01";
                    Clicar(tela, "btnGravar");

                    DataTable conta = Consulta("SELECT * FROM Conta_corrente WHERE nu_cnpj = '" + CNPJ + "' AND cd_banco = '991'");
                    Assert.True(conta.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("0001", conta.Rows[0]["cd_agencia"]);
                    Assert.Equal("123456789X", conta.Rows[0]["nu_contacorrente"]);
                    Assert.Equal("01", conta.Rows[0]["tp_conta"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Movimento (teste)");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Conta Movimento (teste)" == Controle<Control>(tela, "txtNome").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Agência Centro", Controle<DataList>(tela, "dlAgencia").SelectedText);
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Listagem Conta Corrente", relatorio);
                    // The report prints the bank code and name separated by one space.
                    Assert.Contains("991 Banco do Teste", relatorio);
                    Assert.Contains("Conta Movimento (teste)", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Saves an account with the main window's state switched to AL and checks that the chosen
        /// type "02" is stored.
        /// </summary>
        [Fact]
        public void ContaCorrente_ForaDeSE_GravadaComOTipoEscolhido()
        {
            Executar(@"DELETE FROM Conta_corrente WHERE nu_cnpj = '" + CNPJ + @"' AND cd_banco = '991';
                       REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('991', 'Banco do Teste');
                       REPLACE INTO Agencia (nu_cnpj, cd_banco, cd_agencia, nm_agencia) VALUES ('" + CNPJ + @"', '991', '0001', 'Agência Centro');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            // The state is switched after the main window is opened, so the screen reads "AL", and
            // the original value is restored in finally.
            string uf = frmPrincipal.sg_uf;
            frmPrincipal.sg_uf = "AL";
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadContaCorrenteBasica tela = Abrir(new frmCadContaCorrenteBasica());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlBanco", "991");
                    Texto(tela, "dlAgencia", "0001");
                    // Unlike the SE test, the number is assigned through Text and not typed key by
                    // key.
                    Controle<MaskedTextBox>(tela, "mskConta").Text = "55555";
                    Texto(tela, "txtNome", "Conta Aplicação (teste)");
                    Controle<ComboBox>(tela, "cbbTipo").SelectedValue = "02";
                    Clicar(tela, "btnGravar");

                    DataTable conta = Consulta("SELECT tp_conta FROM Conta_corrente WHERE nu_cnpj = '" + CNPJ + "' AND cd_banco = '991'");
                    Assert.True(conta.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("02", conta.Rows[0]["tp_conta"]);
                }
                finally
                {
                    // Restored before the screen and window are closed, so later tests see the
                    // original state even when an assertion fails.
                    frmPrincipal.sg_uf = uf;
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Inserts a posting with no credit account in the reference month and expects the
        /// checklist to report that check as "Falha".
        /// </summary>
        [Fact]
        public void CheckList_LancamentoSemContaDeCredito_ApontadoComoFalha()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            // The reference is split as yyyyMM. Its first four characters give dt_ano and the
            // date's year, and the next two give the month. The posting is dated on day 05 of that
            // month, so the checklist's period includes it.
            string anoMes = frmPrincipal.anoMesReferencia;
            Executar(@"DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + @"' AND sq_movimentacao = 99101;
                       INSERT INTO Movimentacao_contabil (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, cd_contacontabildebitada, cd_contacontabilcreditada, vl_movimentacao, dt_anomes)
                         VALUES (99101, '" + CNPJ + "', '" + anoMes.Substring(0, 4) + "', '" + anoMes.Substring(0, 4) + "-" + anoMes.Substring(4, 2) + @"-05', '111110100', NULL, 10, '" + anoMes + "');");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCheckList tela = Abrir(new frmCheckList());
                try
                {
                    Clicar(tela, "btnCheckList");
                    DataGridView grade = Controle<DataGridView>(tela, "gridCheckList");
                    Assert.True(grade.Rows.Count > 0, string.Join(" | ", mensagens.Lidas));
                    // Single fails if the check is missing or listed twice. The match uses the
                    // start of the action text only.
                    DataGridViewRow falha = grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["acao"].Value.ToString().StartsWith("Lançamentos contábeis com conta de débito e de crédito"));
                    Assert.Equal("Falha", falha.Cells["Status"].Value);
                }
                finally
                {
                    // The posting is deleted first in cleanup, so it is removed even if closing
                    // the screen fails.
                    Executar("DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND sq_movimentacao = 99101");
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Adds bank 992, finds it by name, reloads it, renames it and saves again, checking that
        /// the same code holds the new name.
        /// </summary>
        [Fact]
        public void Banco_IncluidoEncontradoEAlterado()
        {
            Executar("DELETE FROM Banco WHERE cd_banco = '992'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadBanco tela = Abrir(new frmCadBanco());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskCodigo", "992");
                    Texto(tela, "txtNome", "Banco Regional (teste)");
                    Clicar(tela, "btnGravar");
                    // Valor returns object, so the cast lets == compare the text instead of the
                    // references.
                    Assert.True("Banco Regional (teste)" == (string)Valor("SELECT nm_banco FROM Banco WHERE cd_banco = '992'"), string.Join(" | ", mensagens.Lidas));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Regional (teste)");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("992", Controle<Control>(tela, "mskCodigo").Text);
                    // The rename happens on the record loaded by Retornar, so Gravar updates code
                    // 992 instead of starting a new record.
                    Texto(tela, "txtNome", "Banco Regional do Estado (teste)");
                    Clicar(tela, "btnGravar");
                    Assert.Equal("Banco Regional do Estado (teste)", Valor("SELECT nm_banco FROM Banco WHERE cd_banco = '992'"));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Adds agency 3301 to seeded bank 993 for the unit, then finds it and checks the bank and
        /// phone shown after reloading.
        /// </summary>
        [Fact]
        public void Agencia_DoBancoNaUnidade_IncluidaEEncontrada()
        {
            // Clears the unit's agencies at bank 993 and refreshes the bank, so the row count
            // after saving is exactly one.
            Executar(@"DELETE FROM Agencia WHERE nu_cnpj = '" + CNPJ + @"' AND cd_banco = '993';
                       REPLACE INTO Banco (cd_banco, nm_banco) VALUES ('993', 'Banco da Agência (teste)');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAgencia tela = Abrir(new frmCadAgencia());
                try
                {
                    Clicar(tela, "btnIncluir");
                    // The bank is chosen through the combo's SelectedValue, matching cd_banco
                    // "993".
                    Controle<ComboBox>(tela, "cbbBanco").SelectedValue = "993";
                    Texto(tela, "mskCodigo", "3301");
                    Texto(tela, "txtNome", "Agência Praça (teste)");
                    Texto(tela, "txtTelefone", "7932110000");
                    Clicar(tela, "btnGravar");
                    DataTable agencia = Consulta("SELECT * FROM Agencia WHERE nu_cnpj = '" + CNPJ + "' AND cd_banco = '993'");
                    Assert.True(agencia.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("3301", agencia.Rows[0]["cd_agencia"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Praça (teste)");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("993", Controle<ComboBox>(tela, "cbbBanco").SelectedValue);
                    Assert.Equal("7932110000", Controle<Control>(tela, "txtTelefone").Text);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Adds cost center 991, finds it, reloads it and deletes it through the screen. The
        /// deletion is confirmed by Mensagens.
        /// </summary>
        [Fact]
        public void CentroCusto_IncluidoEncontradoEExcluido()
        {
            Executar("DELETE FROM Centro_custo WHERE nu_cnpj = '" + CNPJ + "' AND cd_centrocusto = 991");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadCentroCusto tela = Abrir(new frmCadCentroCusto());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskCodigo", "991");
                    Texto(tela, "txtNome", "Frota municipal (teste)");
                    Clicar(tela, "btnGravar");
                    Assert.True("Frota municipal (teste)" == (string)Valor("SELECT nm_centrocusto FROM Centro_custo WHERE nu_cnpj = '" + CNPJ + "' AND cd_centrocusto = 991"), string.Join(" | ", mensagens.Lidas));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Frota municipal (teste)");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // Trim removes the padding the masked box may leave around the code before
                    // comparing with "991".
                    Assert.Equal("991", Controle<Control>(tela, "mskCodigo").Text.Trim());
                    Clicar(tela, "btnExcluir");
                    // Null here means the query found no row after Excluir, once the confirmation
                    // was answered Yes.
                    Assert.Null(Valor("SELECT nm_centrocusto FROM Centro_custo WHERE nu_cnpj = '" + CNPJ + "' AND cd_centrocusto = 991"));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        #endregion

        #region Frota

        /// <summary>
        /// Registers a vehicle with its brand, type and sector, checks the vehicle row and the
        /// sector link, finds it by plate and prints the summary.
        /// </summary>
        [Fact]
        public void Veiculo_IncluidoComSetor_EncontradoNaConsulta()
        {
            EstruturaBasica();
            // Sector links are deleted before the vehicle, because the subquery finds them through
            // the vehicle's plate. The sector is attached to the organ and unit of
            // EstruturaBasica. Brand and type 91 are added if missing.
            Executar(@"DELETE FROM Setor_veiculo WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo IN (SELECT sq_veiculo FROM Veiculo WHERE nu_placa = 'QTE1A23');
                       DELETE FROM Veiculo WHERE nu_cnpj = '" + CNPJ + @"' AND nu_placa = 'QTE1A23';
                       INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + @"', '090001', '090101', 910);
                       INSERT IGNORE INTO Tipo_marca (tp_marca, nm_tipomarca) VALUES ('91', 'Fiat');
                       INSERT IGNORE INTO Tipo_veiculo (tp_veiculo, nm_tipoveiculo) VALUES ('91', 'Utilitário');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadVeiculo tela = Abrir(new frmCadVeiculo());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskPlaca", "QTE1A23");
                    Texto(tela, "mskRenavam", "01234567890");
                    Texto(tela, "mskChassi", "9BD17164G5A123456");
                    Controle<ComboBox>(tela, "cbbTipoMarca").SelectedValue = "91";
                    Controle<ComboBox>(tela, "cbbTipoVeiculo").SelectedValue = "91";
                    Texto(tela, "mskModelo", "Strada Working");
                    Texto(tela, "mskCor", "Branca");
                    Texto(tela, "mskAnoFabricacao", "2020");
                    Texto(tela, "mskAnoModelo", "2021");
                    // The door count and fuel use SelectedItem, so the strings must match the
                    // items the combos list.
                    Controle<ComboBox>(tela, "cbbQtPortas").SelectedItem = "2";
                    Controle<ComboBox>(tela, "cbbCombustivel").SelectedItem = "FLEX";
                    Texto(tela, "txtDataAquisicao", "10/01/2022");
                    Texto(tela, "mskKmInicial", "1500");
                    // Organ, unit and sector are chosen in that order, the same chain used on the
                    // structure screen.
                    Texto(tela, "dlOrgao", "090001");
                    Texto(tela, "dlUnidOrc", "090101");
                    Texto(tela, "dlSetor", "910010");
                    Clicar(tela, "btnGravar");

                    DataTable veiculo = Consulta("SELECT * FROM Veiculo WHERE nu_cnpj = '" + CNPJ + "' AND nu_placa = 'QTE1A23'");
                    Assert.True(veiculo.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("F", veiculo.Rows[0]["tp_combustivel"]);
                    Assert.Equal("Strada Working", veiculo.Rows[0]["nm_modelo"]);
                    // The link is looked up with the sq_veiculo that the save generated, taken
                    // from the row just read.
                    Assert.Equal(1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Setor_veiculo WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = 910 AND sq_veiculo = " + veiculo.Rows[0]["sq_veiculo"])));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "QTE1A23");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Strada Working" == Controle<MaskedTextBox>(tela, "mskModelo").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Almoxarifado Central", Controle<DataList>(tela, "dlSetor").SelectedText);

                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Resumo - Veículo", relatorio);
                    Assert.Contains("Placa: QTE1A23", relatorio);
                    Assert.Contains("Modelo: Strada Working   Marca: Fiat", relatorio);
                    Assert.Contains("Setor: Almoxarifado Central", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Um veículo da unidade gestora, gravado direto no banco, para as telas que o escolhem.
        /// </summary>
        private static void VeiculoBasico(int sqVeiculo, string placa, string modelo)
        {
            // REPLACE keyed on the sequence rewrites the vehicle on each call. It always gets an
            // initial km of 1000, fuel "G" and 50 litres, whichever test calls it.
            Executar("REPLACE INTO Veiculo (sq_veiculo, nu_cnpj, nu_placa, nm_modelo, km_inicial, tp_combustivel, qt_litros) VALUES (" + sqVeiculo + ", '" + CNPJ + "', '" + placa + "', '" + modelo + "', 1000, 'G', 50)");
        }

        /// <summary>
        /// Records the vehicle's IPVA with insurance and discount, checks the stored tax, and
        /// checks the total shown after reloading.
        /// </summary>
        [Fact]
        public void Ipva_LancadoParaOVeiculo_TotalComSeguroMenosDesconto()
        {
            VeiculoBasico(9101, "IPV1234", "Uno Mille");
            Executar("DELETE FROM Ipva WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9101");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadIpvaVeiculo tela = Abrir(new frmCadIpvaVeiculo());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlVeiculo", "9101");
                    Assert.Equal("Uno Mille", Controle<DataList>(tela, "dlVeiculo").SelectedText);
                    Texto(tela, "mskPlaca", "IPV1234");
                    Texto(tela, "txtDataVencimento", "31/03/" + ANO);
                    Texto(tela, "mskValorIpva", "850,00");
                    Texto(tela, "mskValorSeguro", "120,00");
                    Texto(tela, "mskValorDesconto", "70,00");
                    Clicar(tela, "btnGravar");

                    DataTable ipva = Consulta("SELECT * FROM Ipva WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_veiculo = 9101");
                    Assert.True(ipva.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The row keeps the tax alone (850), not the total.
                    Assert.Equal(850m, Convert.ToDecimal(ipva.Rows[0]["vl_ipva"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "IPV1234");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("900,00", Controle<Control>(tela, "mskValorTotalIpva").Text);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Records a traffic fine with its driver, place and amounts, and checks that the driver's
        /// registration is stored from the employee row.
        /// </summary>
        [Fact]
        public void Infracao_DoCondutorComOVeiculo_EncontradaNaConsulta()
        {
            VeiculoBasico(9103, "INF1234", "Gol 1.0");
            Executar(@"DELETE FROM Infracao WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo = 9103;
                       DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + @"' AND nu_cpffunc = '45612378955';
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '45612378955', '9001', 'José Condutor', 1);
                       REPLACE INTO Tipo_infracao (tp_infracao, nm_tipoinfracao) VALUES ('91', 'Excesso de velocidade');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadInfracaoVeiculo tela = Abrir(new frmCadInfracaoVeiculo());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlVeiculo", "9103");
                    Texto(tela, "mskPlaca", "INF1234");
                    Texto(tela, "dlCondutor", "45612378955");
                    Assert.True("José Condutor" == Controle<DataList>(tela, "dlCondutor").SelectedText, string.Join(" | ", mensagens.Lidas));
                    Controle<ComboBox>(tela, "cbbUf").Text = "SE";
                    Texto(tela, "dlMunicipio", "2800308");
                    Controle<ComboBox>(tela, "cbbTipoInfracao").SelectedValue = "91";
                    Texto(tela, "mskDataInfracao", "05/02/" + ANO);
                    Texto(tela, "mskDataVencimento", "05/03/" + ANO);
                    // "195,23" is read with the pt-BR decimal comma and stored as 195.23.
                    Texto(tela, "mskValorInfracao", "195,23");
                    Clicar(tela, "btnGravar");

                    DataTable infracao = Consulta("SELECT * FROM Infracao WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9103");
                    Assert.True(infracao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("45612378955", infracao.Rows[0]["nu_cpffunc"]);
                    Assert.Equal("9001", infracao.Rows[0]["nu_matricula"]);
                    Assert.Equal(195.23m, Convert.ToDecimal(infracao.Rows[0]["vl_infracao"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "INF1234");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("José Condutor", Controle<DataList>(tela, "dlCondutor").SelectedText);
                    Assert.Equal("Aracaju", Controle<DataList>(tela, "dlMunicipio").SelectedText);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Creates a trip request for a seeded employee and checks that it is stored as pending
        /// with the date and time joined.
        /// </summary>
        [Fact]
        public void SolicitacaoViagem_PendenteDoSolicitante_EncontradaNaConsulta()
        {
            // The request is found by its destination text, so deleting by destination makes the
            // count exact.
            Executar(@"DELETE FROM Solicitacao WHERE nu_cnpj = '" + CNPJ + @"' AND nm_destino = 'Itabaiana (teste)';
                       DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + @"' AND nu_cpffunc = '11144477735';
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '11144477735', '9002', 'Maria Solicitante', 1);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadSolicitacaoViagem tela = Abrir(new frmCadSolicitacaoViagem());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlSolicitante", "11144477735");
                    Assert.True("Maria Solicitante" == Controle<DataList>(tela, "dlSolicitante").SelectedText, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "mskDataSolicitacao", "02/03/" + ANO);
                    Texto(tela, "mskDataViagem", "10/03/" + ANO);
                    Texto(tela, "txtHoraViagem", "08:30");
                    Texto(tela, "txtDestino", "Itabaiana (teste)");
                    Texto(tela, "txtMotivo", "Entrega de material escolar");
                    Clicar(tela, "btnGravar");

                    DataTable solicitacao = Consulta("SELECT * FROM Solicitacao WHERE nu_cnpj = '" + CNPJ + "' AND nm_destino = 'Itabaiana (teste)'");
                    Assert.True(solicitacao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // A new request is stored with status "P".
                    Assert.Equal("P", solicitacao.Rows[0]["tp_status"]);
                    Assert.Equal(new DateTime(int.Parse(ANO), 3, 10, 8, 30, 0), Convert.ToDateTime(solicitacao.Rows[0]["dt_viagem"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Itabaiana");
                    Clicar(tela, "btnBuscar");
                    DataGridView grade = Controle<DataGridView>(tela, "gridConsulta");
                    Assert.Equal(1, grade.Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Entrega de material escolar", Controle<Control>(tela, "txtMotivo").Text);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Authorizes a seeded pending request on a trip of vehicle 9203. It checks the trip row,
        /// the request's status change, the reload of the trip's requests and the authorization
        /// printout.
        /// </summary>
        [Fact]
        public void AutorizacaoViagem_SolicitacaoPendenteNoVeiculo_AutorizadaEImpressa()
        {
            VeiculoBasico(9203, "QTE9C03", "Gol City");
            // Seeds a driver with registration 9003, a requester with 9002, and pending request
            // 9203 with status "P" and destination "Lagarto (teste)". Earlier trips of the vehicle
            // and earlier links to the request are deleted first.
            Executar(@"DELETE FROM Solicitacao_viagem WHERE nu_cnpj = '" + CNPJ + @"' AND sq_solicitacao = 9203;
                       DELETE FROM Viagem WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo = 9203;
                       DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + @"' AND nu_cpffunc = '45612378955';
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '45612378955', '9003', 'Jose Condutor', 1);
                       DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + @"' AND nu_cpffunc = '11144477735';
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '11144477735', '9002', 'Maria Solicitante', 1);
                       REPLACE INTO Solicitacao (sq_solicitacao, nu_cnpj, dt_ano, dt_solicitacao, nm_destino, nu_cpffunc, nu_matricula, dt_viagem, ds_motivo, tp_status, dt_anomes)
                         VALUES (9203, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-04-01', 'Lagarto (teste)', '11144477735', '9002', '" + ANO + "-04-20 07:00', 'Reunião regional', 'P', '" + ANO + "04');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAutorizarViagem tela = Abrir(new frmCadAutorizarViagem());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlVeiculo", "9203");
                    Texto(tela, "mskKmSaida", "1200");
                    Texto(tela, "mskDataSaida", "15/04/" + ANO);
                    Texto(tela, "mskHoraSaida", "07:30");
                    Texto(tela, "dlCondutor", "45612378955");
                    // Choosing the request fills its destination, which the next assertion checks
                    // before the request is added to the grid.
                    Texto(tela, "dlSolicitacao", "9203");
                    Assert.True("Lagarto (teste)" == Controle<Control>(tela, "txtDestino").Text, string.Join(" | ", mensagens.Lidas));
                    Clicar(tela, "btnAdicionar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                                        // Saving writes the trip and changes the request's status,
                                        // which are checked next.
                                        Clicar(tela, "btnGravar");

                                        DataTable viagem = Consulta("SELECT * FROM Viagem WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9203");
                    Assert.True(viagem.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("45612378955", viagem.Rows[0]["nu_cpffunc"]);
                    // Date and time of departure are typed separately and stored together as 07:30
                    // on 15 April of ANO.
                    Assert.Equal(new DateTime(int.Parse(ANO), 4, 15, 7, 30, 0), Convert.ToDateTime(viagem.Rows[0]["dt_saida"]));
                    // The request moves from "P" to "A" when the trip is authorized.
                    Assert.Equal("A", Valor("SELECT tp_status FROM Solicitacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_solicitacao = 9203"));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "QTE9C03");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    // as solicitações da viagem chegam por uma tarefa em paralelo
                    for (int i = 0; i < 50 && Controle<DataGridView>(tela, "gvItem").Rows.Count == 0; i++) Processar(100);
                    // The grid wait above allows up to 50 × 100 ms for the trip's requests to
                    // arrive before these checks.
                    Assert.Equal("Jose Condutor", Controle<DataList>(tela, "dlCondutor").SelectedText);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);

                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Termo de Autorização de Viagem", relatorio);
                    Assert.Contains("Condutor: Jose Condutor", relatorio);
                    Assert.Contains("Solicitação nº 9203 de Maria Solicitante: Lagarto (teste)", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Records a fuel purchase and reads the service order printed on saving. It then checks
        /// that a second purchase with a lower km is refused, and finds the first one again.
        /// </summary>
        [Fact]
        public void Abastecimento_DoVeiculoNoPosto_GravadoComKmEOrdemImpressa()
        {
            // The vehicle is seeded with an initial km of 1000, below the 1500 used here.
            VeiculoBasico(9204, "QTE9D04", "Uno Mille");
            Executar(@"DELETE FROM Abastecimento WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo = 9204;
                       DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + @"' AND nu_cpffunc = '45612378955';
                       REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, fl_situacao) VALUES ('" + CNPJ + @"', '45612378955', '9003', 'Jose Condutor', 1);
                       REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + @"', '11222333000181', 'Posto Central (teste)');");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAbastecimentoVeiculo tela = Abrir(new frmCadAbastecimentoVeiculo());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlVeiculo", "9204");
                    Texto(tela, "dlCondutor", "45612378955");
                    Texto(tela, "dlFornecedor", "11222333000181");
                    Texto(tela, "mskDataAbastecimento", "10/05/" + ANO);
                    Texto(tela, "mskKmVeiculo", "1500");
                    Controle<ComboBox>(tela, "cbbCombustivel").SelectedItem = "Gasolina";
                    Texto(tela, "mskQtdeLitros", "40");
                    Texto(tela, "mskValorUnit", "5,50");
                    Clicar(tela, "btnGravar");

                    DataTable abastecimento = Consulta("SELECT * FROM Abastecimento WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9204");
                    Assert.True(abastecimento.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(1500, Convert.ToInt32(abastecimento.Rows[0]["km_atual"]));
                    Assert.Equal("G", abastecimento.Rows[0]["tp_combustivel"]);
                    // Quantity times unit price gives the total: 40 × 5,50 = 220.
                    Assert.Equal(220m, Convert.ToDecimal(abastecimento.Rows[0]["qt_abastecimento"]) * Convert.ToDecimal(abastecimento.Rows[0]["vl_unitario"]));
                    // No print button is clicked. The service order has to be open after Gravar
                    // alone, and RelatorioAberto also closes it.
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Ordem de Serviço - Abastecimento", relatorio);
                    Assert.Contains("Posto: Posto Central (teste)", relatorio);
                    Assert.Contains("Total: 220", relatorio);

                    // um segundo abastecimento com km menor que a do primeiro é recusado
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlVeiculo", "9204");
                    Texto(tela, "dlCondutor", "45612378955");
                    Texto(tela, "dlFornecedor", "11222333000181");
                    Texto(tela, "mskDataAbastecimento", "20/05/" + ANO);
                    // 1400 km is below the 1500 already recorded, so the save must be refused with
                    // a message naming 1500 and leave the row count at one.
                    Texto(tela, "mskKmVeiculo", "1400");
                    Controle<ComboBox>(tela, "cbbCombustivel").SelectedItem = "Gasolina";
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("superior a 1500 Km"));
                    Assert.Equal(1, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Abastecimento WHERE nu_cnpj = '" + CNPJ + "' AND sq_veiculo = 9204")));
                    // Cancels the refused inclusion before the consultation begins.
                    Clicar(tela, "btnCancelar");

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "QTE9D04");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Posto Central (teste)" == Controle<DataList>(tela, "dlFornecedor").SelectedText, string.Join(" | ", mensagens.Lidas));
                    // The reloaded record is the first purchase, with its 1500 km.
                    Assert.Equal("1500", Controle<Control>(tela, "mskKmVeiculo").Text);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        #endregion

        #region Almoxarifado

        /// <summary>
        /// Registers a product with its group and unit, checks the stored codes, finds it by name
        /// and checks the fields after reloading.
        /// </summary>
        [Fact]
        public void Produto_IncluidoComGrupoEUnidade_EncontradoNaConsulta()
        {
            // The product is deleted by name alone, across all units. Group 3016 and unit 901 are
            // added if missing.
            Executar(@"DELETE FROM Produto WHERE nm_produto = 'Papel A4 teste';
                       INSERT IGNORE INTO Grupo (cd_grupo, nm_grupo) VALUES ('3016', 'Material de Expediente');
                       INSERT IGNORE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade, fl_divisivel) VALUES (901, 'Resma', 'RS', 0);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadProduto tela = Abrir(new frmCadProduto());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "Papel A4 teste");
                    Texto(tela, "dlUnidade", "901");
                    // Typing the group code fills lblGrupo with the group name, checked before
                    // saving.
                    Texto(tela, "mskGrupo", "3016");
                    Texto(tela, "txtDescricao", "Papel sulfite A4 75 g, resma com 500 folhas");
                    Assert.Equal("Material de Expediente", Controle<Label>(tela, "lblGrupo").Text);
                    Clicar(tela, "btnGravar");
                    DataTable produto = Consulta("SELECT * FROM Produto WHERE nm_produto = 'Papel A4 teste' AND nu_cnpj = '" + CNPJ + "'");
                    Assert.True(produto.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("3016", produto.Rows[0]["cd_grupo"]);
                    // The stored unit is the sequence 901 chosen in the DataList.
                    Assert.Equal(901, Convert.ToInt32(produto.Rows[0]["sq_unidade"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Papel A4");
                    Clicar(tela, "btnBuscar");
                    DataGridView grid = Controle<DataGridView>(tela, "gridConsulta");
                    Assert.Equal(1, grid.Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True(Controle<TextBox>(tela, "txtNome").Text == "Papel A4 teste", string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Papel A4 teste", Controle<TextBox>(tela, "txtNome").Text);
                    Assert.Equal("Material de Expediente", Controle<Label>(tela, "lblGrupo").Text);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Registers a warehouse product whose output unit differs from its purchase unit, 50 units
        /// per box. It checks the warehouse row and reads the values back on screen.
        /// </summary>
        [Fact]
        public void ProdutoAlmoxarifado_NovoComUnidadeDeSaida_GravadoEncontradoERelido()
        {
            // The warehouse rows are deleted through a join with Produto first, then the products
            // with the same name. Unit 902 (box, divisible) and unit 903 (unit, not divisible) are
            // rewritten.
            Executar(@"DELETE a FROM Produto_almoxarifado a JOIN Produto p ON p.nu_cnpj = a.nu_cnpj AND p.sq_produto = a.sq_produto WHERE p.nm_produto = 'Caneta azul teste';
                       DELETE FROM Produto WHERE nm_produto = 'Caneta azul teste';
                       INSERT IGNORE INTO Grupo (cd_grupo, nm_grupo) VALUES ('3016', 'Material de Expediente');
                       REPLACE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade, fl_divisivel) VALUES (902, 'Caixa', 'CX', 1);
                       REPLACE INTO Unidade_medida (sq_unidade, nm_unidade, sg_unidade, fl_divisivel) VALUES (903, 'Unidade', 'UN', 0);");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadProdutoAlmoxarifado tela = Abrir(new frmCadProdutoAlmoxarifado());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "Caneta azul teste");
                    Texto(tela, "dlUnidade", "902");
                    Texto(tela, "dlUnidadeSaida", "903");
                    Controle<NumericUpDown>(tela, "nudQtUnidadeCorresp").Value = 50;
                    Texto(tela, "mskGrupo", "3016");
                    Texto(tela, "txtPrateleira", "A-12");
                    Texto(tela, "txtDescricao", "Caneta esferográfica azul, caixa com 50");
                    Controle<NumericUpDown>(tela, "nudQtMinima").Value = 10;
                    Clicar(tela, "btnGravar");

                    // LEFT JOIN keeps the product row even without a warehouse row. In that case
                    // the a.* columns come back as DBNull and the checks below fail.
                    DataTable produto = Consulta("SELECT p.sq_produto, a.* FROM Produto p LEFT JOIN Produto_almoxarifado a ON a.nu_cnpj = p.nu_cnpj AND a.sq_produto = p.sq_produto WHERE p.nu_cnpj = '" + CNPJ + "' AND p.nm_produto = 'Caneta azul teste'");
                    Assert.True(produto.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("A-12", produto.Rows[0]["nu_prateleira"]);
                    // sq_unidade here comes from a.*, the warehouse row, so it holds the output
                    // unit 903 rather than the purchase unit 902.
                    Assert.Equal(903, Convert.ToInt32(produto.Rows[0]["sq_unidade"]));
                    Assert.Equal(50m, Convert.ToDecimal(produto.Rows[0]["qt_unidadesaida"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Caneta azul teste");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("A-12" == Controle<Control>(tela, "txtPrateleira").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Unidade", Controle<DataList>(tela, "dlUnidadeSaida").SelectedText);
                    Assert.Equal(50, Controle<NumericUpDown>(tela, "nudQtUnidadeCorresp").Value);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }


        #endregion
        #region Patrimônio

        /// <summary>
        /// Patrimônio na regra de negócio: o bem tombado
        /// gravado pela classe Patrimonio (pi_Patrimonio e a filha pi_patrimonio_componente na mesma transação),
        /// achado de novo pela consulta da tela (pd_Patrimonio_ConsultarBasico), o tombo dado como já usado
        /// (pd_Patrimonio_ExisteNuPatrimonio, menos para o próprio bem) e o primeiro ano dos parâmetros da unidade.
        /// </summary>
        [Fact]
        public void Patrimonio_BemTombadoComComponente_GravadoEAchadoETomboRepetidoRecusado()
        {
            Executar("DELETE FROM Componente WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND nu_patrimonio = '990077'");

            // Components go in as a DataTable with these three columns, one row per component,
            // attached to the asset before the insert.
            DataTable componentes = new DataTable();
            componentes.Columns.Add("nm_componente");
            componentes.Columns.Add("nu_serie");
            componentes.Columns.Add("vl_componente", typeof(decimal));
            componentes.Rows.Add("Monitor 24 polegadas", "SN-1", 850.00m);

            _ixvivex.ContabilisBusinessRules.Patrimonio bem = new _ixvivex.ContabilisBusinessRules.Patrimonio();
            bem.NuCnpj = CNPJ;
            bem.DtAno = ANO;
            bem.NuPatrimonio = "990077";
            bem.DsComplemento = "Computador de mesa";
            bem.DtTombo = new DateTime(int.Parse(ANO), 1, 5);
            // The asset value is a double, unlike the component's decimal value.
            bem.VlPatrimonio = 3200.50;
            bem.Componente = componentes;
            bem.InserirCompleto();

            // After InserirCompleto the object carries the generated key, which the next queries
            // use.
            Assert.True(bem.SqPatrimonio > 0);
            // The value is formatted with the invariant culture, so 850 becomes "850.00" and the
            // pt-BR comma set by the constructor does not change the comparison.
            Assert.Equal("850.00", Convert.ToDecimal(Valor("SELECT vl_componente FROM Componente WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = " + bem.SqPatrimonio)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));

            // The search takes its filters as a Hashtable keyed by column name. The search term
            // "Computador" appears in DsComplemento.
            System.Collections.Hashtable chaves = new System.Collections.Hashtable();
            chaves["nu_cnpj"] = CNPJ;
            chaves["dt_ano"] = ANO;
            DataTable achados = _ixvivex.ContabilisBusinessRules.Patrimonio.ConsultarBasico("Computador", chaves);
            Assert.Contains(achados.Rows.Cast<DataRow>(), r => r["nu_patrimonio"].ToString() == "990077");

            // The same call is made twice. Only the sq_patrimonio key changes between them, and
            // that alone turns the answer from true to false.
            System.Collections.Hashtable tombo = new System.Collections.Hashtable();
            tombo["nu_cnpj"] = CNPJ;
            tombo["nu_patrimonio"] = "990077";
            Assert.True(_ixvivex.ContabilisBusinessRules.Patrimonio.ExisteNuPatrimonio(tombo));
            tombo["sq_patrimonio"] = bem.SqPatrimonio;
            Assert.False(_ixvivex.ContabilisBusinessRules.Patrimonio.ExisteNuPatrimonio(tombo));

            // Only nu_cnpj is passed. The expected value is MIN(dt_ano) over the unit's Parametros
            // rows, and both sides are compared as strings.
            System.Collections.Hashtable unidade = new System.Collections.Hashtable();
            unidade["nu_cnpj"] = CNPJ;
            Assert.Equal(Valor("SELECT MIN(dt_ano) FROM Parametros WHERE nu_cnpj = '" + CNPJ + "'").ToString(),
                _ixvivex.ContabilisBusinessRules.Parametros.ObterMenorAnoParametros(unidade).Rows[0]["dt_ano"].ToString());
        }

        #endregion
    }
}
