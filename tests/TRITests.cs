/*
 * Runs the tax screens end to end, as a user does. Each test opens the main window, seeds rows
 * with SQL and opens a screen through Abrir. It fills controls found by name and clicks with
 * Clicar, then checks the database through Consulta. Where the screen lists records,
 * ProcurarERetornar reads them back. Message boxes and modal dialogs are answered by Windows Forms
 * timers on the UI thread: Mensagens replies Yes or OK to every message box and records it, and
 * NoDialogo<T> performs one action in the first visible dialog of type T. Every test closes its
 * screen and main window in finally, and the thread culture is pt-BR for each test and restored
 * afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Tributos como o usuário os usa: a tela aberta como o botão da janela principal a abre
    /// (frmPrincipal.formulario.Show), os campos preenchidos, os botões da barra clicados (as perguntas "Deseja
    /// gravar?" respondidas com Sim), o registro procurado no banco e de novo na consulta da tela. A cultura é a que o
    /// Program.Main põe (pt-BR: vírgula decimal, datas dd/MM/yyyy).
    /// </summary>
    public partial class TRITests : IClassFixture<JanelaPrincipal>, IDisposable
    {
        /// <summary>
        /// Read when xUnit creates the instance, before the constructor changes the culture, so
        /// Dispose can restore the culture the test found; xUnit creates a new instance for each
        /// test.
        /// </summary>
        private readonly CultureInfo culturaAnterior = Thread.CurrentThread.CurrentCulture;

        public TRITests()
        {
            // pt-BR makes the screens read and show values like "1.000,00" and dates as
            // dd/MM/yyyy, which every typed value and expected text in these tests relies on.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }

        public void Dispose()
        {
            // Restored after each test so that later code on the same thread does not inherit
            // pt-BR.
            Thread.CurrentThread.CurrentCulture = culturaAnterior;
        }

        #region Meios

        /// <summary>
        /// Responde as caixas de mensagem que o código abrir (Sim, ou OK) e guarda o título e o texto de cada uma.
        /// </summary>
        private sealed class Mensagens : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread; while a message box runs its modal
            /// loop, ticks still arrive, which is how a box opened in the middle of a click gets
            /// answered.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            /// <summary>
            /// Public so tests can assert on it; each entry is "title: text", in the order the
            /// boxes were seen.
            /// </summary>
            public readonly List<string> Lidas = new List<string>();

            public Mensagens()
            {
                timer.Tick += delegate
                {
                    // ToList copies OpenForms first, because clicking or closing a box removes it
                    // from the collection being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only visible forms whose type name contains MessageBox are handled;
                        // every other open form, such as a report window or a dialog, is left
                        // alone.
                        if (!f.GetType().Name.Contains("MessageBox") || !f.Visible) continue;
                        // The text is read from the private msgbox_text field by reflection; when
                        // that field is not present, only the title is recorded, followed by an
                        // empty text.
                        FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Lidas.Add(f.Text + ": " + (texto == null ? "" : texto.GetValue(f)));
                        // Yes is preferred so every question is answered positively, and OK is the
                        // fallback for plain notices; the & is removed because it marks the access
                        // key in button texts.
                        Button botao = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes")
                            ?? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                        // A box with neither button is closed, so an unexpected box cannot hold up
                        // the test.
                        if (botao != null) botao.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Stopping the timer ends the answering; a box opened after Dispose is no longer
                // answered.
                if (timer.Enabled) timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Returns the same form it received, typed as T, so the caller keeps the concrete screen
        /// type for the Controle and Campo lookups.
        /// </summary>
        private static T Abrir<T>(T form) where T : Form
        {
            // os parâmetros ValueByFrmPrincipal dos DataList leem a janela principal do programa
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
            // The private static DataList.telaPrincipal field is shared by every DataList, so it
            // is set to the main window type before the screen is shown and set back to null by
            // FecharTela.
            frmPrincipal.formulario.Show(form);
            Processar(200);
            return form;
        }

        private static void FecharTela(Form form)
        {

            // The shared DataList field is cleared before the close, so it is set only between an
            // Abrir and the matching FecharTela.
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // Close and then Dispose release the screen's controls once the test is done with it.
            form.Close();
            form.Dispose();
        }

        private static void Clicar(Form form, string nome)
        {
            // Toolbars are searched first; Items.Find with searchAllChildren true also looks
            // inside drop-down menus, so a name like btnGravar is found wherever the bar keeps it.
            foreach (ToolStrip barra in Todos(form).OfType<ToolStrip>())
            {
                ToolStripItem item = barra.Items.Find(nome, true).FirstOrDefault();
                if (item != null)
                {
                    // PerformClick on a disabled item does nothing, so the assertion turns a
                    // silent no-op into a failure that names the item.
                    Assert.True(item.Enabled, nome + " desabilitado");
                    item.PerformClick();
                    Processar(150);
                    // The first toolbar with a match wins, and no Button is looked up in that
                    // case.
                    return;
                }
            }
            // o botão de uma aba só clica com a aba à vista (como o usuário a abre)
            Button botao = Controle<Button>(form, nome);
            // A name not found on any toolbar is taken to be a Button; Controle looks it up on the
            // form.
            for (Control c = botao; c != null; c = c.Parent)
                if (c is TabPage && c.Parent is TabControl) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Processar(50);
            // Button.PerformClick only clicks a button that can be selected, that is visible and
            // enabled, which is why the tab holding it is shown first.
            botao.PerformClick();
            Processar(150);
        }

        private static IEnumerable<Control> Todos(Control pai)
        {
            // Depth-first, parent before children, so a toolbar inside a panel inside a tab is
            // reached; the iterator is lazy and walks Controls again on each enumeration.
            foreach (Control c in pai.Controls)
            {
                yield return c;
                foreach (Control n in Todos(c)) yield return n;
            }
        }

        private static DataTable Consulta(string sql)
        {
            // A new data access object for each query, with ComandoSql set before the call; the
            // DataTable comes straight from the database, independent of the screen's own tables.
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        /// <summary>Consulta na aba Consulta da tela e volta o registro da linha com o texto procurado.</summary>
        private static void ProcurarERetornar(Form tela, string busca)
        {
            // Consultar comes first so the search box and the result grid are the ones of the
            // consulta mode.
            Clicar(tela, "btnConsultar");
            Controle<TextBox>(tela, "txtBuscar").Text = busca;
            Clicar(tela, "btnBuscar");
            DataGridView grade = Controle<DataGridView>(tela, "gridConsulta");
            // At least one row must match, and only the first is used, so the search text must be
            // specific enough to put the wanted record in the first row.
            Assert.True(grade.Rows.Count > 0, "nada achado com '" + busca + "'");
            // A hidden cell cannot be made current without an exception, so the first visible cell
            // of the row is used.
            grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Clicar(tela, "btnRetornar");
        }

        /// <summary>O código digitado na lista e a lista deixada (carrega o registro e as chaves dele, como o usuário faz).</summary>
        private static void Digitar(DataList lista, string codigo)
        {
            // Setting SelectedValue alone only changes the code; the private CarregarDigitado is
            // then invoked by reflection so the list loads the record, as when the user types a
            // code and leaves the list.
            lista.SelectedValue = codigo;
            typeof(DataList).GetMethod("CarregarDigitado", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, null);
            Processar(100);
        }

        /// <summary>A janela do relatório aberta pela tela (a falha diz as mensagens que a tela mostrou).</summary>
        private static Form Relatorio(Mensagens mensagens)
        {
            // Any report window counts, the first in OpenForms order; callers close it after
            // checking.
            Form janela = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is _ixvivex.Report.frmRelatorio);
            Assert.True(janela != null, "relatório não aberto; mensagens: " + string.Join(" | ", mensagens.Lidas));
            return janela;
        }

        /// <summary>Quando a janela modal do tipo T abrir, faz nela o que o usuário faz (uma vez).</summary>
        private sealed class NoDialogo<T> : IDisposable where T : Form
        {
            /// <summary>
            /// Checks every 100 ms for a visible form of type T; a modal dialog's message loop
            /// still delivers these ticks, so the action runs while ShowDialog is blocking the
            /// screen's code.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            public NoDialogo(Action<T> acao)
            {
                timer.Tick += delegate
                {
                    // Only a visible T counts, so a dialog created but not yet shown is picked up
                    // on a later tick.
                    T janela = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (janela == null) return;
                    // The timer stops before the action runs, so the action runs once even if the
                    // dialog stays open or the action itself pumps messages.
                    timer.Stop();
                    // The action receives the dialog itself, so it can fill controls with Controle
                    // and click with Clicar just as on a screen.
                    try { acao(janela); }
                    finally
                    {
                        // o diálogo que a ação não fechou em 30 s é fechado, para o teste falhar em vez de esperar para sempre
                        System.Windows.Forms.Timer limite = new System.Windows.Forms.Timer { Interval = 30000 };
                        // The limit timer disposes itself on its only tick and closes the dialog
                        // only if it is still visible, so a dialog the action did close is left
                        // alone.
                        limite.Tick += delegate { limite.Dispose(); if (janela.Visible) janela.Close(); };
                        limite.Start();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                if (timer.Enabled) timer.Stop();
                // Disposing stops the watch; an action already run has started its own limit
                // timer, which is separate and not disposed here.
                timer.Dispose();
            }
        }

        /// <summary>Espera a ficha financeira recarregar as arrecadações (a tela recarrega numa tarefa depois do diálogo).</summary>
        private static void EsperarRecarga(frmCadFichaFinanceira tela, object anterior)
        {
            // The ficha lists arrecadações in a SuperGridControl, so the reload is detected
            // through PrimaryGrid.DataSource rather than through a DataGridView.
            DevComponents.DotNetBar.SuperGrid.SuperGridControl grade = Controle<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(tela, "gridDam");
            // Up to 60 rounds of Processar(50) while DataSource is still the same object; a reload
            // is seen only as a new DataSource object, even if it holds the same rows.
            for (int i = 0; i < 60 && ReferenceEquals(grade.PrimaryGrid.DataSource, anterior); i++)
                Processar(50);
            // anterior must be read before the action that starts the reload; read afterwards it
            // would already be the new source and the wait would fail.
            Assert.False(ReferenceEquals(grade.PrimaryGrid.DataSource, anterior), "a ficha não recarregou as arrecadações");
        }

        #endregion

        /// <summary>
        /// A contributor saved from the entry must be stored in Contribuinte with the CPF digits as
        /// typed, and found again by name through the screen's consulta with name and email
        /// restored.
        /// </summary>
        [Fact]
        public void Contribuinte_GravadoEAchadoNaConsulta()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadContribuinte tela = Abrir(new frmCadContribuinte());
                try
                {
                    Clicar(tela, "btnIncluir");
                    // The test expects the column to hold the same 11 digits, without mask
                    // characters.
                    Controle<MaskedTextBox>(tela, "mskCnpjCpf").Text = "52998224725";
                    Controle<TextBox>(tela, "txtNome").Text = "Maria Contribuinte";
                    Controle<TextBox>(tela, "txtEmail").Text = "maria@exemplo.gov.br";
                    Clicar(tela, "btnGravar");

                    DataTable gravado = Consulta("SELECT nm_contribuinte, nu_cpfcnpjcontribuinte, ds_email FROM Contribuinte WHERE nu_cnpj = '" + CNPJ + "' AND nm_contribuinte = 'Maria Contribuinte'");
                    // Exactly one row with that name; a second run without a clean database would
                    // find two.
                    Assert.Equal(1, gravado.Rows.Count);
                    Assert.Equal("52998224725", gravado.Rows[0]["nu_cpfcnpjcontribuinte"].ToString());

                    ProcurarERetornar(tela, "Maria Contribuinte");
                    Assert.Equal("Maria Contribuinte", Controle<TextBox>(tela, "txtNome").Text);
                    Assert.Equal("maria@exemplo.gov.br", Controle<TextBox>(tela, "txtEmail").Text);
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
        /// A type is saved, found by part of its name, renamed and saved again; the LIKE query must
        /// return only the new name, which shows the second save updated the row instead of adding
        /// one.
        /// </summary>
        [Fact]
        public void TipoBox_GravadoAlteradoEAchado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadTipoBox tela = Abrir(new frmCadTipoBox());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtTipoBox").Text = "Box de esquina";
                    Clicar(tela, "btnGravar");
                    ProcurarERetornar(tela, "esquina");
                    Controle<TextBox>(tela, "txtTipoBox").Text = "Box de esquina coberto";
                    Clicar(tela, "btnGravar");

                    DataTable gravado = Consulta("SELECT nm_tipo FROM Tipo_box WHERE nu_cnpj = '" + CNPJ + "' AND nm_tipo LIKE 'Box de esquina%'");
                    Assert.Equal(new[] { "Box de esquina coberto" }, gravado.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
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
        public void Bairro_GravadoComSuaZonaEAchado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Zone 7 exists before the screen opens, so dlZona can be set by value.
                Executar("INSERT INTO Zona (sq_zona, nu_cnpj, nm_zona) VALUES (7, '" + CNPJ + "', 'Zona Norte')");
                frmCadBairro tela = Abrir(new frmCadBairro());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtNome").Text = "Bairro Industrial";
                    // SelectedValue is set without Digitar here; the stored sq_zona and the zone
                    // name shown after retrieval are what the test checks.
                    Controle<DataList>(tela, "dlZona").SelectedValue = "7";
                    Clicar(tela, "btnGravar");

                    DataTable gravado = Consulta("SELECT sq_bairro, sq_zona FROM Bairro WHERE nu_cnpj = '" + CNPJ + "' AND nm_bairro = 'Bairro Industrial'");
                    Assert.Equal(1, gravado.Rows.Count);
                    Assert.Equal("7", gravado.Rows[0]["sq_zona"].ToString());

                    ProcurarERetornar(tela, "Industrial");
                    Assert.Equal("Bairro Industrial", Controle<TextBox>(tela, "txtNome").Text);
                    // After retrieval the list shows the name of zone 7, not only its code.
                    Assert.Equal("Zona Norte", Controle<DataList>(tela, "dlZona").SelectedText);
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
        public void Logradouro_GravadoNoBairroEscolhido()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Neighbourhood 3 is seeded so dlBairro can be set by value; the link between
                // street and neighbourhood is stored in Bairro_logradouro.
                Executar("INSERT INTO Bairro (sq_bairro, nu_cnpj, nm_bairro) VALUES (3, '" + CNPJ + "', 'Centro')");
                frmCadLogradouro tela = Abrir(new frmCadLogradouro());
                try
                {
                    Clicar(tela, "btnIncluir");
                    // The type is set through the combo's Text, not an index, so the stored
                    // tp_logradouro can be compared with that exact text.
                    Controle<ComboBox>(tela, "cbbTipo").Text = "Avenida";
                    Controle<TextBox>(tela, "txtNome").Text = "Beira Mar";
                    Controle<DataList>(tela, "dlBairro").SelectedValue = "3";
                    Clicar(tela, "btnGravar");

                    // The join matches Bairro_logradouro on both nu_cnpj and sq_logradouro, so one
                    // saved street gives one row with its neighbourhood.
                    DataTable gravado = Consulta("SELECT l.tp_logradouro, b.sq_bairro FROM Logradouro l JOIN Bairro_logradouro b ON b.nu_cnpj = l.nu_cnpj AND b.sq_logradouro = l.sq_logradouro WHERE l.nu_cnpj = '" + CNPJ + "' AND l.nm_logradouro = 'Beira Mar'");
                    Assert.Equal(1, gravado.Rows.Count);
                    Assert.Equal("Avenida", gravado.Rows[0]["tp_logradouro"].ToString());
                    Assert.Equal("3", gravado.Rows[0]["sq_bairro"].ToString());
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
        /// The factor rows are added straight to the DataTable behind gridFilho, as the grid's
        /// new-row editing would add them; saving must store both under the new type.
        /// </summary>
        [Fact]
        public void TipoFator_GravadoComSeusFatoresEAchado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadTipoFator tela = Abrir(new frmCadTipoFator());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtNome").Text = "Padrão da construção";
                    DataTable fatores = (DataTable)Controle<DataGridView>(tela, "gridFilho").DataSource;
                    // The rates go in as doubles; the stored 1.5 is later compared as a decimal.
                    DataRow alto = fatores.NewRow(); alto["nm_fator"] = "Alto"; alto["nu_aliquota"] = 1.5; fatores.Rows.Add(alto);
                    DataRow baixo = fatores.NewRow(); baixo["nm_fator"] = "Baixo"; baixo["nu_aliquota"] = 0.8; fatores.Rows.Add(baixo);
                    Clicar(tela, "btnGravar");

                    DataTable gravado = Consulta("SELECT f.nm_fator, f.nu_aliquota FROM Fator f JOIN Tipo_fator t ON t.nu_cnpj = f.nu_cnpj AND t.sq_tipofator = f.sq_tipofator WHERE t.nu_cnpj = '" + CNPJ + "' AND t.nm_tipofator = 'Padrão da construção' ORDER BY f.sq_fator");
                    // ORDER BY sq_fator returns the factors in the order they were added: Alto
                    // before Baixo.
                    Assert.Equal(new[] { "Alto", "Baixo" }, gravado.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                    Assert.Equal(1.5m, Convert.ToDecimal(gravado.Rows[0]["nu_aliquota"]));

                    ProcurarERetornar(tela, "construção");
                    // After retrieval the child grid again shows the two stored factors.
                    Assert.Equal(2, ((DataTable)Controle<DataGridView>(tela, "gridFilho").DataSource).Rows.Count);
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
        /// With btnAutoInsert checked, saving leaves the screen in inclusion mode; the second type,
        /// typed right after, must not carry the factor of the first.
        /// </summary>
        [Fact]
        public void TipoFator_InclusaoAutomaticaSemOsFatoresDoTipoAnterior()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadTipoFator tela = Abrir(new frmCadTipoFator());
                try
                {
                    ((ToolStripButton)Todos(tela).OfType<ToolStrip>().SelectMany(b => b.Items.Find("btnAutoInsert", true)).First()).Checked = true;
                    // btnAutoInsert is a ToolStripButton found in any toolbar of the screen; First
                    // throws if no toolbar has it.
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtNome").Text = "Esquina";
                    DataTable fatores = (DataTable)Controle<DataGridView>(tela, "gridFilho").DataSource;
                    DataRow plano = fatores.NewRow(); plano["nm_fator"] = "Plano"; plano["nu_aliquota"] = 1.0; fatores.Rows.Add(plano);
                    Clicar(tela, "btnGravar");

                    // a tela volta à inclusão para o próximo tipo, que se grava sem os fatores do anterior
                    Controle<TextBox>(tela, "txtNome").Text = "Pavimentação";
                    Clicar(tela, "btnGravar");
                    // LEFT JOIN with COUNT(f.sq_fator) gives 0 for a type without factor rows;
                    // ORDER BY name puts Esquina first, so row 0 is the first type and row 1 the
                    // second.
                    DataTable gravado = Consulta("SELECT t.nm_tipofator, COUNT(f.sq_fator) AS qt FROM Tipo_fator t LEFT JOIN Fator f ON f.nu_cnpj = t.nu_cnpj AND f.sq_tipofator = t.sq_tipofator WHERE t.nu_cnpj = '" + CNPJ + "' AND t.nm_tipofator IN ('Esquina', 'Pavimentação') GROUP BY t.nm_tipofator ORDER BY t.nm_tipofator");
                    Assert.True(gravado.Rows.Count == 2, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(1, Convert.ToInt32(gravado.Rows[0]["qt"]));
                    Assert.Equal("Pavimentação", gravado.Rows[1]["nm_tipofator"].ToString());
                    Assert.Equal(0, Convert.ToInt32(gravado.Rows[1]["qt"]));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// The type is saved with a 30-day term and the formula 100; the assertions after the save
        /// are on the state the screen returns to with auto-insert on.
        /// </summary>
        [Fact]
        public void TipoAlvara_InclusaoAutomaticaComAFormulaLiberada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadTipoAlvara tela = Abrir(new frmCadTipoAlvara());
                try
                {
                    ((ToolStripButton)Todos(tela).OfType<ToolStrip>().SelectMany(b => b.Items.Find("btnAutoInsert", true)).First()).Checked = true;
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtTipoAlvara").Text = "Funcionamento 3043";
                    Controle<Control>(tela, "txtQtDias").Text = "30";
                    Controle<RichTextBox>(tela, "txtFormula").Text = "100";
                    Clicar(tela, "btnGravar");
                    // One row with that name must exist; on failure the recorded messages tell why
                    // the save was refused.
                    Assert.True(Consulta("SELECT ds_formulacalculo FROM Tipo_alvara WHERE nu_cnpj = '" + CNPJ + "' AND nm_tipoalvara = 'Funcionamento 3043'").Rows.Count == 1, string.Join(" | ", mensagens.Lidas));

                    // a tela volta à inclusão para o próximo tipo: a fórmula e os operadores dela ficam liberados
                    Assert.True(Controle<RichTextBox>(tela, "txtFormula").Enabled);
                    // btOp1 is one of the formula's operator buttons, checked along with the
                    // formula box.
                    Assert.True(Controle<Button>(tela, "btOp1").Enabled);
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
        /// Saves rates and flags on the parameters screen, then saves the debt foundation text from
        /// its own screen and checks that this second save leaves the rest of the
        /// Parametros_tributos row as it was.
        /// </summary>
        [Fact]
        public void ParametrosTributos_GravadosEAOpcaoLidaPelaPosicao()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmParametrosTributos tela = Abrir(new frmParametrosTributos());
                try
                {
                    Controle<TextBox>(tela, "txtPercJuros").Text = "1,25";
                    Controle<TextBox>(tela, "txtAnosPrescricao").Text = "5";
                    Controle<TextBox>(tela, "txtDiaLimiteDesif").Text = "10";
                    Controle<CheckBox>(tela, "chkBloquearDividaAtiva").Checked = true;
                    Controle<TextBox>(tela, "txtCartaCobranca").Text = "Consta débito em aberto.";
                    Clicar(tela, "btnGravar");

                    // The checked box reads back as "1" through RetornaValorFlagParametro for its
                    // enum position, and a flag that was not checked reads "0".
                    Assert.Equal("1", ParametrosTributos.RetornaValorFlagParametro((int)FlagParametros.BloquearDividaAtiva, CNPJ));
                    Assert.Equal("0", ParametrosTributos.RetornaValorFlagParametro((int)FlagParametros.PermitirAlterarNumeroPublico, CNPJ));
                    DataTable gravado = Consulta("SELECT vl_percjuros, qt_anosprescricao, dt_dialimitedesif, ds_cartacobranca FROM Parametros_tributos WHERE nu_cnpj = '" + CNPJ + "'");
                    // 1,25 typed in pt-BR is stored as 1.25.
                    Assert.Equal(1.25m, Convert.ToDecimal(gravado.Rows[0]["vl_percjuros"]));
                    Assert.Equal("5", gravado.Rows[0]["qt_anosprescricao"].ToString());
                    Assert.Equal("10", gravado.Rows[0]["dt_dialimitedesif"].ToString());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    // Only the parameters screen is closed here; the main window stays open for
                    // the foundation screen that follows.
                    FecharTela(tela);
                }

                // o fundamento da dívida ativa grava só o seu texto: o resto dos parâmetros fica como estava
                frmCadFundamento fundamento = Abrir(new frmCadFundamento());
                // The foundation screen writes to the same Parametros_tributos row as the
                // parameters screen.
                try
                {
                    Controle<TextBox>(fundamento, "txtFundamento").Text = "Lei Complementar municipal nº 1/2020.";
                    Clicar(fundamento, "btnGravar");
                    DataTable gravado = Consulta("SELECT vl_percjuros, ds_fundamentodividaativa FROM Parametros_tributos WHERE nu_cnpj = '" + CNPJ + "'");
                    Assert.Equal("Lei Complementar municipal nº 1/2020.", gravado.Rows[0]["ds_fundamentodividaativa"].ToString());
                    // The rate saved by the first screen is still 1.25 after the foundation save.
                    Assert.Equal(1.25m, Convert.ToDecimal(gravado.Rows[0]["vl_percjuros"]));
                }
                finally
                {
                    FecharTela(fundamento);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Builds a bank return file in a temporary file, reads it through the screen's private
        /// Ler, imports it, and checks both the Retorno rows and the payment of the matching
        /// installment.
        /// </summary>
        [Fact]
        public void RetornoBancario_PagamentosDoArquivoGuardadosEDamBaixado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            string arquivo = Path.GetTempFileName();
            using (Mensagens mensagens = new Mensagens())
            {
                // um DAM em aberto: o código de barras que a guia impressa leva
                Executar("INSERT INTO Arrecadacao (sq_arrecadacao, nu_cnpj, dt_ano, vl_total, tp_situacao) VALUES (77, '" + CNPJ + "', '2024', 50.00, 'A')");
                // Arrecadação 77 has one open installment of 50.00.
                Executar("INSERT INTO Parcela_arrecadacao (nu_cnpj, sq_arrecadacao, dt_ano, nu_parcela, sq_parcelaarrecadacao, vl_total) VALUES ('" + CNPJ + "', 77, '2024', 1, 1, 50.00)");
                // The code bar printed on the guide comes from the pd_Tributos_RelBloqueto
                // procedure; the second payment line carries this value so the import can match it
                // to arrecadação 77.
                string dam = Consulta("CALL pd_Tributos_RelBloqueto('" + CNPJ + "', '2024', 77, NULL, NULL)").Rows[0]["nu_codigobarra"].ToString();
                // arquivo FEBRABAN de arrecadação: cabeçalho A e dois pagamentos G (o primeiro sem DAM identificado, o segundo o DAM)
                string a = ("A2" + "CONVENIO123".PadRight(20) + "PREFEITURA".PadRight(20) + "001" + "BANCO DO BRASIL".PadRight(20) + "20240105" + "000001").PadRight(150);
                // Like the header, each line is padded to 150 characters. The first payment has a
                // 44-character code bar that matches no DAM, and its amount field 000000012345 is
                // read by Ler as 123.45.
                string g1 = ("G" + "12345".PadRight(20) + "20240104" + "20240105" + "8".PadRight(44, '0') + "000000012345" + "0000150" + "00000001").PadRight(150);
                // The second payment carries the DAM's code bar and the amount 000000005000, read
                // as 50.00, which equals the installment value.
                string g2 = ("G" + "12345".PadRight(20) + "20240104" + "20240105" + dam + "000000005000" + "0000150" + "00000002").PadRight(150);
                File.WriteAllLines(arquivo, new[] { a, g1, g2 });

                frmImportacaoTributos tela = Abrir(new frmImportacaoTributos());
                try
                {
                    Controle<TextBox>(tela, "txtArquivo").Text = arquivo;
                    // Ler is private and returns the parsed rows; the same table is then put in
                    // the registros field and in the grid, which is the state the screen is in
                    // after reading a file.
                    DataTable lidos = (DataTable)tela.GetType().GetMethod("Ler", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { arquivo });
                    Assert.Equal(2, lidos.Rows.Count);
                    Assert.Equal(123.45, (double)lidos.Rows[0]["vl_recebido"], 2);
                    Assert.Equal(new DateTime(2024, 1, 4), (DateTime)lidos.Rows[0]["dt_pagamento"]);

                    tela.GetType().GetField("registros", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tela, lidos);
                    Controle<DataGridView>(tela, "gridRetorno").DataSource = lidos;
                    // Since Ler was called directly, the import button is enabled here so that
                    // Clicar's enabled check passes.
                    Campo<ToolStripButton>(tela, "btnImportar").Enabled = true;
                    Clicar(tela, "btnImportar");

                    // Both lines become Retorno rows, ordered by their sequence number, with the
                    // header's bank code on each.
                    DataTable guardados = Consulta("SELECT cd_banco, vl_recebido, nu_registro FROM Retorno WHERE nu_cnpj = '" + CNPJ + "' ORDER BY nu_registro");
                    Assert.Equal(2, guardados.Rows.Count);
                    Assert.Equal("001", guardados.Rows[0]["cd_banco"].ToString());
                    Assert.Equal(50m, Convert.ToDecimal(guardados.Rows[1]["vl_recebido"]));
                    // The import writes its outcome for each line into the situacao column of the
                    // table it was given.
                    Assert.Equal("Importado sem DAM identificado", lidos.Rows[0]["situacao"].ToString());
                    Assert.Equal("Baixado: arrecadação 77/2024", lidos.Rows[1]["situacao"].ToString());
                    // The matched installment records the paid 50 and the payment date of its
                    // line.
                    DataTable baixada = Consulta("SELECT vl_pago, dt_pagamento FROM Parcela_arrecadacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2024' AND sq_arrecadacao = 77");
                    Assert.Equal(50m, Convert.ToDecimal(baixada.Rows[0]["vl_pago"]));
                    Assert.Equal(new DateTime(2024, 1, 4), (DateTime)baixada.Rows[0]["dt_pagamento"]);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    // The temporary file is deleted even if an assertion failed.
                    File.Delete(arquivo);
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Of three open debts of one contributor, only the overdue unpaid one must produce a
        /// letter: one is paid through its installment and one falls due far in the future.
        /// </summary>
        [Fact]
        public void CartaCobranca_GeradaComOsDebitosVencidosEImpressa()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (901, '" + CNPJ + "', 'Devedor Exemplo', '11144477735')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (901, '" + CNPJ + "', 'IPTU')");
                // vencida e pendente (entra), paga (não entra) e a vencer (não entra)
                Executar("INSERT INTO Arrecadacao (sq_arrecadacao, nu_cnpj, dt_ano, sq_contribuinte, sq_tributo, dt_vencimento, vl_total, tp_situacao) VALUES " +
                         "(9001, '" + CNPJ + "', '2023', 901, 901, '2023-03-10', 250.00, 'A'), (9002, '" + CNPJ + "', '2023', 901, 901, '2023-04-10', 250.00, 'A'), " +
                         "(9003, '" + CNPJ + "', '2023', 901, 901, '2099-04-10', 250.00, 'A')");
                // vl_pago equal to vl_total marks 9002 as paid.
                Executar("INSERT INTO Parcela_arrecadacao (nu_cnpj, sq_arrecadacao, dt_ano, nu_parcela, sq_parcelaarrecadacao, vl_total, vl_pago) VALUES ('" + CNPJ + "', 9002, '2023', 1, 1, 250.00, 250.00)");
                frmGerarCartaCobranca tela = Abrir(new frmGerarCartaCobranca());
                try
                {
                    Controle<DataList>(tela, "dlContribuinte").SelectedValue = "901";
                    Controle<TextBox>(tela, "txtMensagem").Text = "Regularize seus débitos.";
                    Clicar(tela, "btnGerar");

                    DataTable cartas = (DataTable)Controle<DataGridView>(tela, "gridCartas").DataSource;
                    Assert.Equal(new[] { "9001" }, cartas.Rows.Cast<DataRow>().Select(r => r["sq_arrecadacao"].ToString()).ToArray());
                    Assert.Equal("Devedor Exemplo", cartas.Rows[0]["nm_contribuinte"].ToString());
                    // The typed message is stored on the newest Carta_cobranca row, the one with
                    // the highest sq_cartacobranca.
                    Assert.Equal("Regularize seus débitos.", Consulta("SELECT ds_observacao FROM Carta_cobranca WHERE nu_cnpj = '" + CNPJ + "' ORDER BY sq_cartacobranca DESC").Rows[0][0].ToString());

                    Clicar(tela, "btnImprimir");
                    // Single requires exactly one report window to be open after Imprimir.
                    Form janela = Application.OpenForms.Cast<Form>().Single(f => f is _ixvivex.Report.frmRelatorio);
                    Assert.True(janela.Visible);
                    janela.Close();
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
        /// Seeds a property type with two factors of one factor type, then checks that choosing the
        /// type fills the factor tree, that the property is saved with its contributor and
        /// observation, and that the contributor is shown again after retrieval.
        /// </summary>
        [Fact]
        public void Imovel_GravadoEAchadoComSeuContribuinte()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Tipo_imovel (sq_tipoimovel, nu_cnpj, nm_tipoimovel, fl_rural) VALUES (41, '" + CNPJ + "', 'Residencial', '0')");
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (941, '" + CNPJ + "', 'Dona do Imóvel', '11144477735')");
                Executar("INSERT INTO Tipo_fator (sq_tipofator, nu_cnpj, nm_tipofator) VALUES (41, '" + CNPJ + "', 'Topografia')");
                Executar("INSERT INTO Fator (sq_fator, nu_cnpj, sq_tipofator, sq_tipoimovel, nm_fator, nu_aliquota) VALUES (1, '" + CNPJ + "', 41, 41, 'Plano', 1), (2, '" + CNPJ + "', 41, 41, 'Aclive', 0.9)");
                frmCadImovel tela = Abrir(new frmCadImovel());
                try
                {
                    Processar(500);
                    Clicar(tela, "btnIncluir");
                    Controle<TextBox>(tela, "txtNumPublico").Text = "07.001.0041";
                    Digitar(Controle<DataList>(tela, "dlTipoImovel"), "41");
                    // a árvore de fatores mostra os fatores do tipo de imóvel (carregados numa tarefa)
                    DevComponents.AdvTree.AdvTree fatores = Controle<DevComponents.AdvTree.AdvTree>(tela, "tvFator");
                    // Up to 100 rounds of Processar(100) until the Topografia node appears.
                    for (int i = 0; i < 100 && !fatores.Nodes.Cast<DevComponents.AdvTree.Node>().Any(n => n.Text == "Topografia"); i++) Processar(100);
                    // The two seeded factors, both of factor type 41, are the children of that
                    // node.
                    Assert.Equal(2, fatores.Nodes.Cast<DevComponents.AdvTree.Node>().Single(n => n.Text == "Topografia").Nodes.Count);
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "941");
                    // The first registry office in the list is taken; the test does not depend on
                    // which one it is.
                    Controle<ComboBox>(tela, "cbbCartorio").SelectedIndex = 0;
                    Controle<TextBox>(tela, "txtObservacao").Text = "Esquina";
                    Clicar(tela, "btnGravar");

                    // The property is found by the public number typed, which is also the text
                    // searched after.
                    DataTable gravado = Consulta("SELECT sq_contribuinte, sq_tipoimovel, ds_observacao FROM Imovel WHERE nu_cnpj = '" + CNPJ + "' AND nu_publico = '07.001.0041'");
                    Assert.Equal(1, gravado.Rows.Count);
                    Assert.Equal("941", gravado.Rows[0]["sq_contribuinte"].ToString());
                    Assert.Equal("Esquina", gravado.Rows[0]["ds_observacao"].ToString());

                    ProcurarERetornar(tela, "07.001.0041");
                    Assert.Equal("07.001.0041", Controle<TextBox>(tela, "txtNumPublico").Text);
                    Assert.Contains("Dona do Imóvel", Controle<DataList>(tela, "dlContribuinte").SelectedText);
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// A waiver request is saved with situation A, printed after the Yes answer, then found,
        /// marked granted and saved again, which must change fl_situacao from A to D.
        /// </summary>
        [Fact]
        public void Isencao_PedidoGravadoImpressoEDeferido()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (951, '" + CNPJ + "', 'Aposentado Isento', '11144477735')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (951, '" + CNPJ + "', 'IPTU Isenção')");
                Executar("INSERT INTO Motivo_isencao (sq_motivoisencao, nu_cnpj, nm_motivo, qt_tempodeferimento) VALUES (951, '" + CNPJ + "', 'Aposentadoria', 30)");
                frmCadIsencao tela = Abrir(new frmCadIsencao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "951");
                    Digitar(Controle<DataList>(tela, "dlTributo"), "951");
                    Digitar(Controle<DataList>(tela, "dlMotivo"), "951");
                    Controle<MaskDate>(tela, "mskInicial").Text = "01/01/2024";
                    Controle<MaskDate>(tela, "mskFinal").Text = "31/12/2024";
                    Clicar(tela, "btnGravar");

                    // gravou, perguntou se imprime (Sim) e abriu o pedido impresso
                    Relatorio(mensagens).Close();
                    // The stored request is read by contributor, the only request seeded for 951.
                    DataTable gravado = Consulta("SELECT sq_tributo, sq_motivoisencao, fl_situacao, dt_termino FROM Isencao WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinte = 951");
                    Assert.Equal(1, gravado.Rows.Count);
                    Assert.Equal("A", gravado.Rows[0]["fl_situacao"].ToString());
                    // dt_termino is the final date typed.
                    Assert.Equal(new DateTime(2024, 12, 31), (DateTime)gravado.Rows[0]["dt_termino"]);

                    ProcurarERetornar(tela, "Aposentado Isento");
                    Assert.Equal("Aposentadoria", Controle<DataList>(tela, "dlMotivo").SelectedText);
                    Controle<RadioButton>(tela, "rdDeferido").Checked = true;
                    Controle<MaskDate>(tela, "mskRetorno").Text = "15/01/2024";
                    Clicar(tela, "btnGravar");
                    // Closes any report window the second save opened; this test does not require
                    // one.
                    Application.OpenForms.Cast<Form>().Where(f => f is _ixvivex.Report.frmRelatorio).ToList().ForEach(f => f.Close());
                    Assert.Equal("D", Consulta("SELECT fl_situacao FROM Isencao WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinte = 951").Rows[0][0].ToString());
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
        /// Same setup as the request test under key 952; the observation typed must be stored and
        /// shown again after retrieval.
        /// </summary>
        [Fact]
        public void Isencao_ObservacaoGravadaEDevolvida()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (952, '" + CNPJ + "', 'Pensionista Observada', '11144477735')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (952, '" + CNPJ + "', 'IPTU Pensão')");
                Executar("INSERT INTO Motivo_isencao (sq_motivoisencao, nu_cnpj, nm_motivo, qt_tempodeferimento) VALUES (952, '" + CNPJ + "', 'Pensão', 30)");
                frmCadIsencao tela = Abrir(new frmCadIsencao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "952");
                    Digitar(Controle<DataList>(tela, "dlTributo"), "952");
                    Digitar(Controle<DataList>(tela, "dlMotivo"), "952");
                    Controle<MaskDate>(tela, "mskInicial").Text = "01/01/2024";
                    Controle<MaskDate>(tela, "mskFinal").Text = "31/12/2024";
                    Controle<TextBox>(tela, "txtObservacao").Text = "Laudo do INSS anexado";
                    Clicar(tela, "btnGravar");

                    // gravou, perguntou se imprime (Sim) e abriu o pedido impresso
                    Relatorio(mensagens).Close();
                    Assert.Equal("Laudo do INSS anexado", Consulta("SELECT ds_observacao FROM Isencao WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinte = 952").Rows[0][0].ToString());

                    ProcurarERetornar(tela, "Pensionista Observada");
                    Assert.Equal("Laudo do INSS anexado", Controle<TextBox>(tela, "txtObservacao").Text);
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
        /// O Período Inicial recusado (fora do exercício) ao clicar no Período Final, corrigido e deixado com Tab: o foco
        /// vai ao Período Final sem derrubar o programa.
        /// </summary>
        [Fact]
        public void Isencao_PeriodoRecusadoCorrigidoEDeixadoComTab()
        {
            // Application.ThreadException collects exceptions thrown in UI event handlers, so a
            // crash during the focus change becomes a failed assertion; the handler is removed in
            // finally because the event is static.
            frmPrincipal principal = AbrirJanelaPrincipal();
            List<string> falhas = new List<string>();
            ThreadExceptionEventHandler erro = (o, ev) => falhas.Add(ev.Exception.GetType().Name + " " + ev.Exception.Message);
            Application.ThreadException += erro;
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadIsencao tela = Abrir(new frmCadIsencao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    MaskDate inicial = Controle<MaskDate>(tela, "mskInicial");
                    inicial.Focus();
                    // A start date two years before ANO is outside the fiscal year and must be
                    // refused when focus moves to the final date.
                    inicial.Text = "01/01/" + (int.Parse(ANO) - 2);
                    Controle<MaskDate>(tela, "mskFinal").Focus();
                    Processar(300);
                    Assert.Contains(mensagens.Lidas, m => m.Contains("fora do exercício"));
                    // The corrected start date falls in ANO, so the next focus move must be
                    // accepted.
                    inicial.Text = "01/01/" + ANO;
                    // o Tab do usuário (Form.ProcessTabKey)
                    tela.SelectNextControl(tela.ActiveControl, true, true, true, true);
                    // The pause comes after the simulated Tab and before the checks, so that any
                    // exception from the focus change has been recorded in falhas.
                    Processar(300);
                    Assert.True(falhas.Count == 0, string.Join(" | ", falhas));
                    // ContainsFocus on the final date shows the move went through after the
                    // corrected value.
                    Assert.True(Controle<MaskDate>(tela, "mskFinal").ContainsFocus);
                }
                finally
                {
                    Application.ThreadException -= erro;
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>
        /// A service order saved with one agent must store the day count of its reason, 15, as
        /// qt_diastermino and PENDENTE as its situation, and show its agent again after retrieval.
        /// </summary>
        [Fact]
        public void OrdemServico_GravadaComSeuAgenteImpressaEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (961, '" + CNPJ + "', 'Comércio Fiscalizado', '11222333000181')");
                Executar("INSERT INTO Fato_motivador (sq_fatomotivador, nu_cnpj, nm_fatomotivador, qt_dias) VALUES (961, '" + CNPJ + "', 'Denúncia', 15)");
                Executar("INSERT INTO Agente_fiscal (sq_agentefiscal, nu_cnpj, nm_agentefiscal, nu_cpf, nu_matricula) VALUES (961, '" + CNPJ + "', 'Fiscal Souza', '52998224725', '7788')");
                frmCadOrdemServico tela = Abrir(new frmCadOrdemServico());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "961");
                    Digitar(Controle<DataList>(tela, "dlFatoMotivador"), "961");
                    Controle<TextBox>(tela, "txtMotivo").Text = "Funcionamento sem alvará";
                    Digitar(Controle<DataList>(tela, "dlAgente"), "961");
                    // btnAdicionarAgente puts the loaded agent into the order's grid; the save
                    // stores it in Agente_ordem, which the check joins.
                    Clicar(tela, "btnAdicionarAgente");
                    Clicar(tela, "btnGravar");

                    // gravou, perguntou se imprime (Sim) e abriu a ordem impressa
                    Relatorio(mensagens).Close();
                    DataTable gravado = Consulta("SELECT o.sq_ordemservico, o.qt_diastermino, o.fl_situacao, a.sq_agentefiscal FROM Ordem_servico o JOIN Agente_ordem a ON a.nu_cnpj = o.nu_cnpj AND a.sq_ordemservico = o.sq_ordemservico WHERE o.nu_cnpj = '" + CNPJ + "' AND o.sq_contribuinte = 961");
                    Assert.Equal(1, gravado.Rows.Count);
                    Assert.Equal("15", gravado.Rows[0]["qt_diastermino"].ToString());
                    Assert.Equal(OrdemServico.PENDENTE, gravado.Rows[0]["fl_situacao"].ToString());
                    Assert.Equal("961", gravado.Rows[0]["sq_agentefiscal"].ToString());

                    ProcurarERetornar(tela, "Comércio Fiscalizado");
                    Assert.Equal("Funcionamento sem alvará", Controle<TextBox>(tela, "txtMotivo").Text);
                    // A pause after retrieval, before the agent grid is counted.
                    Processar(500);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridViewAgente").Rows.Count);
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
        /// A term is made for a seeded service order: loading the order fills mskDtOrdem with its
        /// date, and one requested document with a period is added and stored in
        /// Documento_solicitado.
        /// </summary>
        [Fact]
        public void TermoFiscalizacao_GravadoComDocumentosDaOrdemEImpresso()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (971, '" + CNPJ + "', 'Empresa do Termo', '11222333000181')");
                Executar("INSERT INTO Fato_motivador (sq_fatomotivador, nu_cnpj, nm_fatomotivador, qt_dias) VALUES (971, '" + CNPJ + "', 'Rotina', 30)");
                Executar("INSERT INTO Ordem_servico (sq_ordemservico, nu_cnpj, sq_contribuinte, sq_fatomotivador, dt_ordemservico, qt_diastermino, fl_situacao) VALUES (971, '" + CNPJ + "', 971, 971, '2024-02-01', 30, '1')");
                Executar("INSERT INTO Documento_fiscal (sq_documento, nu_cnpj, nm_documento) VALUES (971, '" + CNPJ + "', 'Livro de ISS')");
                frmCadTermo tela = Abrir(new frmCadTermo());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlOrdemServico"), "971");
                    // The order's date is shown as dd/MM/yyyy because of the pt-BR culture.
                    Assert.Equal("01/02/2024", Controle<MaskDate>(tela, "mskDtOrdem").Text);
                    Controle<MaskDate>(tela, "mskDtAbertura").Text = "05/02/2024";
                    Controle<TextBox>(tela, "txtAbertura").Text = "Iniciada a fiscalização do ISS.";
                    Digitar(Controle<DataList>(tela, "dlDocumento"), "971");
                    Controle<TextBox>(tela, "txtPeriodo").Text = "2023";
                    Clicar(tela, "btnAdicionar");
                    Clicar(tela, "btnGravar");

                    // The report window opened after the Yes answer is closed; Relatorio fails if
                    // none was opened.
                    Relatorio(mensagens).Close();
                    DataTable gravado = Consulta("SELECT t.ds_abertura, d.sq_documento, d.ds_periodo FROM Termo t JOIN Documento_solicitado d ON d.nu_cnpj = t.nu_cnpj AND d.sq_termo = t.sq_termo WHERE t.nu_cnpj = '" + CNPJ + "' AND t.sq_ordemservico = 971");
                    Assert.Equal(1, gravado.Rows.Count);
                    Assert.Equal("971", gravado.Rows[0]["sq_documento"].ToString());
                    Assert.Equal("2023", gravado.Rows[0]["ds_periodo"].ToString());

                    ProcurarERetornar(tela, "Empresa do Termo");
                    Assert.Equal("Iniciada a fiscalização do ISS.", Controle<TextBox>(tela, "txtAbertura").Text);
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
        /// A certificate numbered 4 and issued today already exists for the property, so a new one
        /// in the same year must be numbered 5 and valid for 30 days.
        /// </summary>
        [Fact]
        public void CertidaoNarrativa_DoImovelNumeradaAchadaEImpressa()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (981, '" + CNPJ + "', 'Dono Narrado', '11144477735')");
                Executar("INSERT INTO Imovel (sq_imovel, nu_cnpj, nu_publico, sq_contribuinte) VALUES (981, '" + CNPJ + "', '09.981.0001', 981)");
                Executar("INSERT INTO Certidao_narrativa (sq_certidaonarrativa, nu_cnpj, sq_imovel, dt_emissao, nu_certidao) VALUES (980, '" + CNPJ + "', 981, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', 4)");
                frmCadCertidaoNarrativa tela = Abrir(new frmCadCertidaoNarrativa());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlImovel"), "981");
                    Controle<TextBox>(tela, "txtObservacao").Text = "Imóvel residencial com área construída de 120 m².";
                    Clicar(tela, "btnGravar");

                    // numerada depois da última do ano
                    DataTable gravado = Consulta("SELECT nu_certidao, dt_validade FROM Certidao_narrativa WHERE nu_cnpj = '" + CNPJ + "' AND sq_imovel = 981 AND sq_certidaonarrativa <> 980");
                    // The query excludes the seeded certificate 980, so exactly the new one must
                    // be found.
                    Assert.True(gravado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("5", gravado.Rows[0]["nu_certidao"].ToString());
                    Assert.Equal(DateTime.Today.AddDays(30), (DateTime)gravado.Rows[0]["dt_validade"]);

                    ProcurarERetornar(tela, "área construída");
                    Assert.Equal("Imóvel residencial com área construída de 120 m².", Controle<TextBox>(tela, "txtObservacao").Text);
                    Clicar(tela, "btnImprimir");
                    Relatorio(mensagens).Close();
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
        /// The tax item sets a 10-day DAM due term; the test checks that default, then types its
        /// own due date and splits 100,01 into three installments.
        /// </summary>
        [Fact]
        public void Arrecadacao_LancadaEmParcelasComDamImpressoEAchada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (991, '" + CNPJ + "', 'Contribuinte Lançado', '11144477735')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo, ds_sigla) VALUES (991, '" + CNPJ + "', 'Taxa de Licença', 'TL')");
                Executar("INSERT INTO Tributo_item (nu_cnpj, sq_tributo, sq_tributoitem, nm_item, dt_ano, cd_banco, qt_diasvencimentodam, nu_aliquota) VALUES ('" + CNPJ + "', 991, 1, 'Licença', '" + ANO + "', '001', 10, 0)");
                frmCadArrecadacao tela = Abrir(new frmCadArrecadacao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "991");
                    Digitar(Controle<DataList>(tela, "dlTributo"), "991");
                    // The default due date is today plus the item's 10 days, formatted by
                    // ToShortDateString in pt-BR.
                    Assert.Equal(DateTime.Today.AddDays(10).ToShortDateString(), Controle<MaskDate>(tela, "mskVencimento").Text);
                    Controle<MaskDate>(tela, "mskVencimento").Text = "10/03/" + ANO;
                    Controle<Control>(tela, "txtValor").Text = "100,01";
                    Controle<ComboBox>(tela, "cbbParcelas").Text = "03";
                    Clicar(tela, "btnGravar");

                    // gravou, perguntou se imprime o DAM (Sim): uma guia por parcela
                    Form janela = Relatorio(mensagens);
                    janela.Close();
                    DataTable parcelas = Consulta("SELECT p.vl_total, p.dt_vencimento FROM Parcela_arrecadacao p JOIN Arrecadacao a ON a.nu_cnpj = p.nu_cnpj AND a.dt_ano = p.dt_ano AND a.sq_arrecadacao = p.sq_arrecadacao WHERE a.nu_cnpj = '" + CNPJ + "' AND a.sq_contribuinte = 991 ORDER BY p.nu_parcela");
                    // 100,01 over 3 is 33.337: the installments are 33.34, 33.34 and 33.33, which
                    // add back to 100.01, with the extra cent going to the first two.
                    Assert.Equal(new[] { 33.34m, 33.34m, 33.33m }, parcelas.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray());
                    // The third installment falls due two months after the first, on the same day
                    // of the month.
                    Assert.Equal(new DateTime(int.Parse(ANO), 5, 10), (DateTime)parcelas.Rows[2]["dt_vencimento"]);

                    ProcurarERetornar(tela, "Contribuinte Lançado");
                    Processar(500);
                    Assert.Equal("Taxa de Licença", Controle<DataList>(tela, "dlTributo").SelectedText);
                    // One DAM row per installment after retrieval.
                    Assert.Equal(3, Controle<DataGridView>(tela, "gridDam").Rows.Count);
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
        /// Two arrecadações of one contributor, the second fully paid; the ficha lists both, then
        /// only the pending one, and suspends that one through the suspension dialog.
        /// </summary>
        [Fact]
        public void FichaFinanceira_ListaAsArrecadacoesESuspendeUma()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1001, '" + CNPJ + "', 'Devedor da Ficha', '11144477735')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (1001, '" + CNPJ + "', 'ISS')");
                Executar("INSERT INTO Arrecadacao (sq_arrecadacao, nu_cnpj, dt_ano, sq_contribuinte, sq_tributo, dt_emissao, dt_vencimento, vl_total, nu_aliquota, vl_basecalculo, tp_situacao) VALUES " +
                         "(1001, '" + CNPJ + "', '" + ANO + "', 1001, 1001, '" + ANO + "-01-10', '" + ANO + "-02-10', 80.00, 2, 4000, 'A'), (1002, '" + CNPJ + "', '" + ANO + "', 1001, 1001, '" + ANO + "-01-10', '" + ANO + "-03-10', 40.00, 2, 2000, 'A')");
                Executar("INSERT INTO Parcela_arrecadacao (nu_cnpj, sq_arrecadacao, dt_ano, nu_parcela, sq_parcelaarrecadacao, vl_total, vl_pago) VALUES ('" + CNPJ + "', 1002, '" + ANO + "', 1, 1, 40.00, 40.00)");
                frmCadFichaFinanceira tela = Abrir(new frmCadFichaFinanceira());
                try
                {
                    DevComponents.DotNetBar.SuperGrid.SuperGridControl grade = Controle<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(tela, "gridDam");
                    // The current source is kept so EsperarRecarga can detect the reload that
                    // loading the contributor starts.
                    object anterior = grade.PrimaryGrid.DataSource;
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1001");
                    EsperarRecarga(tela, anterior);
                    DataTable damas = (DataTable)grade.PrimaryGrid.DataSource;
                    Assert.True(damas != null, "arrecadações não listadas; mensagens: " + string.Join(" | ", mensagens.Lidas));
                    // Both are listed, with 1002 before 1001.
                    Assert.Equal(new[] { "1002", "1001" }, damas.Rows.Cast<DataRow>().Select(r => r["sq_arrecadacao"].ToString()).ToArray());

                    // só as pendentes: a paga sai da lista
                    anterior = grade.PrimaryGrid.DataSource;
                    // anterior is read again before the radio change, since that change starts
                    // another reload.
                    Controle<RadioButton>(tela, "rbtSituacaoPendente").Checked = true;
                    EsperarRecarga(tela, anterior);
                    damas = (DataTable)grade.PrimaryGrid.DataSource;
                    Assert.Equal(new[] { "1001" }, damas.Rows.Cast<DataRow>().Select(r => r["sq_arrecadacao"].ToString()).ToArray());

                    // a pendente suspensa pelo processo informado na janela de suspensão
                    grade.PrimaryGrid.SetActiveRow(grade.PrimaryGrid.Rows[0] as DevComponents.DotNetBar.SuperGrid.GridRow);
                    // Makes the only pending row the active one, which the suspension acts on, and
                    // creates NoDialogo before the menu click: the dialog opens modally inside
                    // PerformClick, and only a timer already running can fill it.
                    using (new NoDialogo<frmCadSuspenderArrecadacao>(d =>
                    {
                        Assert.Equal("Devedor da Ficha", Controle<Label>(d, "lblContribuinte").Text);
                        Controle<TextBox>(d, "txtProcesso").Text = "2024/0099";
                        Controle<MaskDate>(d, "mskDtProcesso").Text = "15/04/" + ANO;
                        Clicar(d, "btnConfirmar");
                    }))
                    {
                        // Read inside the using block and before the click, as EsperarRecarga
                        // requires.
                        object antes = grade.PrimaryGrid.DataSource;
                        Campo<ToolStripMenuItem>(tela, "btnSuspender").PerformClick();   // Operações > Suspender
                        EsperarRecarga(tela, antes);
                    }
                    DataTable suspensa = Consulta("SELECT tp_situacao, nu_processosuspensao FROM Arrecadacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_arrecadacao = 1001");
                    // U is the situation stored for the suspended arrecadação, along with the
                    // process number typed.
                    Assert.Equal("U", suspensa.Rows[0]["tp_situacao"].ToString());
                    Assert.Equal("2024/0099", suspensa.Rows[0]["nu_processosuspensao"].ToString());
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        /// <summary>A ficha financeira aberta com as arrecadações do contribuinte e a primeira delas escolhida na grade.</summary>
        private static frmCadFichaFinanceira FichaComArrecadacaoEscolhida(int contribuinte)
        {
            // Opens the ficha, loads the contributor, waits for the reload, and only then makes
            // the first row active; the order matters because the reload replaces the grid's rows.
            frmCadFichaFinanceira tela = Abrir(new frmCadFichaFinanceira());
            DevComponents.DotNetBar.SuperGrid.SuperGridControl grade = Controle<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(tela, "gridDam");
            object antes = grade.PrimaryGrid.DataSource;
            Digitar(Controle<DataList>(tela, "dlContribuinte"), contribuinte.ToString());
            EsperarRecarga(tela, antes);
            // The first row of the new list becomes active, the row the Operações actions work on.
            grade.PrimaryGrid.SetActiveRow(grade.PrimaryGrid.Rows[0] as DevComponents.DotNetBar.SuperGrid.GridRow);
            Processar(100);
            return tela;
        }

        /// <summary>
        /// Seeds a contributor, a tax, an open arrecadação of year 2015 and its single unpaid
        /// installment, all keyed by numero; the value is written with the invariant culture, so
        /// 90.5 would go into the SQL as 90.5 and not as 90,5 under pt-BR.
        /// </summary>
        private static void ArrecadacaoDoContribuinte(int numero, decimal valor)
        {
            Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (" + numero + ", '" + CNPJ + "', 'Contribuinte " + numero + "', '11144477735')");
            Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (" + numero + ", '" + CNPJ + "', 'Tributo " + numero + "')");
            Executar("INSERT INTO Arrecadacao (sq_arrecadacao, nu_cnpj, dt_ano, sq_contribuinte, sq_tributo, dt_emissao, dt_vencimento, vl_total, nu_aliquota, vl_basecalculo, tp_situacao) VALUES " +
                     "(" + numero + ", '" + CNPJ + "', '2015', " + numero + ", " + numero + ", '2015-01-10', '2015-02-10', " + valor.ToString(CultureInfo.InvariantCulture) + ", 0, 0, 'A')");
            Executar("INSERT INTO Parcela_arrecadacao (nu_cnpj, sq_arrecadacao, dt_ano, nu_parcela, sq_parcelaarrecadacao, vl_total) VALUES ('" + CNPJ + "', " + numero + ", '2015', 1, 1, " + valor.ToString(CultureInfo.InvariantCulture) + ")");
        }

        /// <summary>
        /// Prescribing through the dialog must store situation P with the process number and date
        /// typed.
        /// </summary>
        [Fact]
        public void FichaFinanceira_ArrecadacaoPrescritaPeloProcesso()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                ArrecadacaoDoContribuinte(1011, 90m);
                frmCadFichaFinanceira tela = FichaComArrecadacaoEscolhida(1011);
                try
                {
                    // Created before the menu click so its timer is running when the modal dialog
                    // opens.
                    using (new NoDialogo<frmCadPrescreverIndividual>(d =>
                    {
                        Controle<TextBox>(d, "txtProcesso").Text = "PRESC-7/2020";
                        Controle<MaskDate>(d, "mskDtProcesso").Text = "02/03/2020";
                        Clicar(d, "btnConfirmar");
                    }))
                    {
                        object antes = Controle<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(tela, "gridDam").PrimaryGrid.DataSource;
                        Campo<ToolStripMenuItem>(tela, "btnPrescrever").PerformClick();   // Operações > Prescrever
                        EsperarRecarga(tela, antes);
                    }
                    DataTable prescrita = Consulta("SELECT tp_situacao, nu_processoprescricao, dt_processoprescricao FROM Arrecadacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2015' AND sq_arrecadacao = 1011");
                    Assert.Equal("P", prescrita.Rows[0]["tp_situacao"].ToString());
                    Assert.Equal("PRESC-7/2020", prescrita.Rows[0]["nu_processoprescricao"].ToString());
                    Assert.Equal(new DateTime(2020, 3, 2), (DateTime)prescrita.Rows[0]["dt_processoprescricao"]);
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
        /// Cancels through frmCadCancelar and checks situation C, the reason, today's date on the
        /// installment, and that the arrecadação moves from the pending filter to the cancelled
        /// one.
        /// </summary>
        [Fact]
        public void FichaFinanceira_ArrecadacaoCanceladaComMotivoENaoMaisPendente()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                ArrecadacaoDoContribuinte(1021, 70m);
                frmCadFichaFinanceira tela = FichaComArrecadacaoEscolhida(1021);
                try
                {
                    using (new NoDialogo<frmCadCancelar>(d =>
                    {
                        Controle<TextBox>(d, "txtMotivo").Text = "Lançado em duplicidade";
                        Clicar(d, "btnGravar");
                        // The action closes the cancel dialog itself after saving; here only a
                        // fixed pause follows the click, with no wait for a reload.
                        d.Close();
                    }))
                    {
                        Campo<ToolStripButton>(tela, "btnCancelar").PerformClick();
                        Processar(500);
                    }
                    DataTable cancelada = Consulta("SELECT a.tp_situacao, a.ds_cancelamento, p.dt_cancelamento FROM Arrecadacao a JOIN Parcela_arrecadacao p ON p.nu_cnpj = a.nu_cnpj AND p.dt_ano = a.dt_ano AND p.sq_arrecadacao = a.sq_arrecadacao WHERE a.nu_cnpj = '" + CNPJ + "' AND a.dt_ano = '2015' AND a.sq_arrecadacao = 1021");
                    Assert.Equal("C", cancelada.Rows[0]["tp_situacao"].ToString());
                    Assert.Equal("Lançado em duplicidade", cancelada.Rows[0]["ds_cancelamento"].ToString());
                    Assert.Equal(DateTime.Today, (DateTime)cancelada.Rows[0]["dt_cancelamento"]);

                    // a cancelada não aparece mais entre as pendentes, só entre as canceladas
                    Hashtable pendentes = new Hashtable { { "nu_cnpj", CNPJ }, { "sq_contribuinte", "1021" }, { "tp_situacao", "P" } };
                    // ConsultarPorTributoContribuinte is called directly with the filter keys; the
                    // filter value P finds nothing for this contributor and C finds the one row.
                    Assert.Equal(0, Arrecadacao.ConsultarPorTributoContribuinte(null, pendentes).Rows.Count);
                    pendentes["tp_situacao"] = "C";
                    Assert.Equal(1, Arrecadacao.ConsultarPorTributoContribuinte(null, pendentes).Rows.Count);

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
        /// The employee and the law type are seeded; choosing the employee by CPF fills the
        /// registration number, and the added specialty is stored in Procurador_direito.
        /// </summary>
        [Fact]
        public void Procurador_GravadoComSuaEspecialidadeEAchado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario) VALUES ('" + CNPJ + "', '39053344705', '4455', 'Procuradora Lima')");
                Executar("INSERT INTO Tipo_direito (tp_direito, nm_tipodireito) VALUES ('TRX', 'Direito Tributário')");
                frmCadProcurador tela = Abrir(new frmCadProcurador());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlFuncionario"), "39053344705");
                    // Trim removes the padding the masked box can add around the number.
                    Assert.Equal("4455", Controle<MaskedTextBox>(tela, "mskMatricula").Text.Trim());
                    Controle<MaskDate>(tela, "mskInicioGestao").Text = "01/02/2021";
                    Controle<TextBox>(tela, "mskOAB").Text = "12345";
                    Controle<TextBox>(tela, "txtEmail").Text = "lima@procuradoria.gov.br";
                    Controle<ComboBox>(tela, "cbbUf").SelectedIndex = 0;
                    Digitar(Controle<DataList>(tela, "dlTipoDireito"), "TRX");
                    Clicar(tela, "btnAdicionar");
                    Clicar(tela, "btnGravar");

                    // The join matches on nu_cnpj, nu_cpffunc and nu_matricula, so one procurator
                    // with one specialty gives one row.
                    DataTable gravado = Consulta("SELECT p.nu_oab, p.dt_iniciogestao, d.tp_direito FROM Procurador p JOIN Procurador_direito d ON d.nu_cnpj = p.nu_cnpj AND d.nu_cpffunc = p.nu_cpffunc AND d.nu_matricula = p.nu_matricula WHERE p.nu_cpffunc = '39053344705'");
                    Assert.True(gravado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("12345", gravado.Rows[0]["nu_oab"].ToString());
                    Assert.Equal("TRX", gravado.Rows[0]["tp_direito"].ToString());

                    ProcurarERetornar(tela, "Procuradora Lima");
                    Processar(500);
                    Assert.Equal("12345", Controle<TextBox>(tela, "mskOAB").Text);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridTipoDireito").Rows.Count);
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
        /// A payment of 100 against 120 must be refused and leave vl_pago null; a second attempt
        /// with 120 must settle the installment with today as dt_baixa.
        /// </summary>
        [Fact]
        public void FichaFinanceira_ArrecadacaoBaixadaPeloValorPago()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                ArrecadacaoDoContribuinte(1031, 120m);
                frmCadFichaFinanceira tela = FichaComArrecadacaoEscolhida(1031);
                try
                {
                    // pago a menos: recusado, nada baixado
                    using (new NoDialogo<frmCadBaixar>(d =>
                    {
                        // Typing a value below the 120 owed makes Confirmar show the refusal; the
                        // action then closes the dialog itself.
                        Controle<Control>(d, "txtVlPago").Text = "100,00";
                        Clicar(d, "btnConfirmar");
                        d.Close();
                    }))
                    {
                        Campo<ToolStripButton>(tela, "btnBaixar").PerformClick();
                        Processar(300);
                    }
                    // The refusal text is read from the message box Mensagens answered.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Valor Pago não pode ser menor"));
                    Assert.Equal(DBNull.Value, Consulta("SELECT vl_pago FROM Parcela_arrecadacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2015' AND sq_arrecadacao = 1031").Rows[0][0]);

                    using (new NoDialogo<frmCadBaixar>(d =>
                    {
                        // lblContribuinte is a TextBox despite its prefix; it shows the
                        // contributor seeded by ArrecadacaoDoContribuinte.
                        Assert.Equal("Contribuinte 1031", Controle<TextBox>(d, "lblContribuinte").Text);
                        Controle<Control>(d, "txtVlPago").Text = "120,00";
                        Clicar(d, "btnConfirmar");
                    }))
                    {
                        object antes = Controle<DevComponents.DotNetBar.SuperGrid.SuperGridControl>(tela, "gridDam").PrimaryGrid.DataSource;
                        Campo<ToolStripButton>(tela, "btnBaixar").PerformClick();
                        EsperarRecarga(tela, antes);
                    }
                    DataTable baixada = Consulta("SELECT vl_pago, dt_baixa FROM Parcela_arrecadacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2015' AND sq_arrecadacao = 1031");
                    Assert.Equal(120m, Convert.ToDecimal(baixada.Rows[0]["vl_pago"]));
                    Assert.Equal(DateTime.Today, (DateTime)baixada.Rows[0]["dt_baixa"]);
                    Hashtable pagas = new Hashtable { { "nu_cnpj", CNPJ }, { "sq_contribuinte", "1031" }, { "tp_situacao", "A" } };
                    // With the filter A, the settled arrecadação is found once.
                    Assert.Equal(1, Arrecadacao.ConsultarPorTributoContribuinte(null, pagas).Rows.Count);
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
        /// An economic entry saved without a typed municipal registration gets a seven-digit
        /// number; a partner row is then inserted straight into Socio and must appear in DtSocio
        /// after retrieval.
        /// </summary>
        [Fact]
        public void Economico_GravadoEAchadoComSeusSocios()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1041, '" + CNPJ + "', 'Padaria Pão Quente Ltda', '11222333000181'), (1042, '" + CNPJ + "', 'Sócio Padeiro', '11144477735')");
                Executar("INSERT INTO Ramo_atividade (sq_ramoatividade, nu_cnpj, nm_ramoatividade) VALUES (1041, '" + CNPJ + "', 'Panificação')");
                frmCadEconomico tela = Abrir(new frmCadEconomico());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1041");
                    Digitar(Controle<DataList>(tela, "dlRamoAtividade"), "1041");
                    Controle<ComboBox>(tela, "cbbRegime").SelectedIndex = 1;
                    Controle<TextBox>(tela, "txtNomeFantasia").Text = "Pão Quente";
                    Clicar(tela, "btnGravar");

                    // sem inscrição digitada, a próxima da unidade
                    DataTable gravado = Consulta("SELECT sq_economico, sq_ramoatividade, nu_inscricaomunicipal FROM Economico WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinte = 1041");
                    Assert.True(gravado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("1041", gravado.Rows[0]["sq_ramoatividade"].ToString());
                    Assert.Matches("^[0-9]{7}$", gravado.Rows[0]["nu_inscricaomunicipal"].ToString());
                    string economico = gravado.Rows[0]["sq_economico"].ToString();
                    // The partner is inserted after the save, using the sq_economico just stored,
                    // so only the retrieval can bring it into the screen.
                    Executar("INSERT INTO Socio (sq_socio, nu_cnpj, sq_economico, sq_contribuinte, nu_percentualquota) VALUES (1, '" + CNPJ + "', " + economico + ", 1042, 100)");

                    ProcurarERetornar(tela, "Pão Quente");
                    Processar(800);
                    Assert.True("Pão Quente" == Controle<TextBox>(tela, "txtNomeFantasia").Text, string.Join(" | ", mensagens.Lidas));
                    // DtSocio is a private field read by reflection.
                    DataTable socios = (DataTable)tela.GetType().GetField("DtSocio", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
                    Assert.Equal("Sócio Padeiro", socios.Rows[0]["nm_contribuinte"].ToString());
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
        /// With auto-insert on, two entries are saved one after the other; the second uses
        /// contributor 1044 and the same activity.
        /// </summary>
        [Fact]
        public void Economico_InclusaoAutomaticaLiberaOsCamposParaOProximo()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1043, '" + CNPJ + "', 'Mercearia Boa Vista Ltda', '11444777000161'), (1044, '" + CNPJ + "', 'Oficina Dois Irmãos Ltda', '11222333000262')");
                Executar("INSERT INTO Ramo_atividade (sq_ramoatividade, nu_cnpj, nm_ramoatividade) VALUES (1043, '" + CNPJ + "', 'Comércio varejista')");
                frmCadEconomico tela = Abrir(new frmCadEconomico());
                try
                {
                    ((ToolStripButton)Todos(tela).OfType<ToolStrip>().SelectMany(b => b.Items.Find("btnAutoInsert", true)).First()).Checked = true;
                    // Auto-insert is checked before Incluir, so it applies from the first save on.
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1043");
                    Digitar(Controle<DataList>(tela, "dlRamoAtividade"), "1043");
                    Controle<ComboBox>(tela, "cbbRegime").SelectedIndex = 1;
                    Controle<TextBox>(tela, "txtNomeFantasia").Text = "Mercearia Boa Vista";
                    Clicar(tela, "btnGravar");
                    Assert.True(Consulta("SELECT sq_economico FROM Economico WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinte = 1043").Rows.Count == 1, string.Join(" | ", mensagens.Lidas));

                    // a tela volta à inclusão com os campos liberados, e o próximo econômico se grava
                    Assert.True(Controle<TextBox>(tela, "txtNomeFantasia").Enabled);
                    Assert.True(Controle<DataList>(tela, "dlContribuinte").Enabled);
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1044");
                    Digitar(Controle<DataList>(tela, "dlRamoAtividade"), "1043");
                    Controle<ComboBox>(tela, "cbbRegime").SelectedIndex = 1;
                    Controle<TextBox>(tela, "txtNomeFantasia").Text = "Oficina Dois Irmãos";
                    Clicar(tela, "btnGravar");
                    Assert.True(Consulta("SELECT sq_economico FROM Economico WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinte = 1044").Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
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
        /// A box concession whose value comes from the box type's formula, the box's sizes and the
        /// UFM index for ANO.
        /// </summary>
        [Fact]
        public void Concessao_BoxConcedidoPeloValorDaFormulaEImpresso()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1051, '" + CNPJ + "', 'Feirante Souza', '11144477735')");
                Executar("INSERT INTO Economico (sq_economico, nu_cnpj, sq_contribuinte, nm_fantasia, nu_inscricaomunicipal) VALUES (1051, '" + CNPJ + "', 1051, 'Banca do Souza', '0001051')");
                Executar("INSERT INTO Mercado (sq_mercado, nu_cnpj, nm_mercado) VALUES (1051, '" + CNPJ + "', 'Mercado Central')");
                Executar("INSERT INTO Tipo_box (sq_tipobox, nu_cnpj, nm_tipo, ds_formula) VALUES (1051, '" + CNPJ + "', 'Box coberto', '{C}*{A}+{D}')");
                Executar("INSERT INTO Box (sq_box, nu_cnpj, nu_box, sq_tipobox, sq_mercado, qt_metroquadrado, qt_metrodescoberto) VALUES (1051, '" + CNPJ + "', 12, 1051, 1051, 10, 2)");
                Executar("INSERT INTO Indice_tributos (sq_indice, nu_cnpj, ds_sigla, ds_indice) VALUES (1051, '" + CNPJ + "', 'UFM', 'Unidade Fiscal do Município')");
                Executar("INSERT INTO Indice_tributos_item (dt_ano, nu_cnpj, sq_indice, vl_indice) VALUES ('" + ANO + "', '" + CNPJ + "', 1051, 3.5)");
                frmCadConcessao tela = Abrir(new frmCadConcessao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1051");
                    Processar(300);
                    // cbbEconomico is filled after the contributor loads; its SelectedValue is set
                    // as an int.
                    Controle<ComboBox>(tela, "cbbEconomico").SelectedValue = 1051;
                    Digitar(Controle<DataList>(tela, "dlMercado"), "1051");
                    Digitar(Controle<DataList>(tela, "dlBox"), "1051");
                    // 10 m² cobertos × 3,5 UFM + 2 m² descobertos
                    Assert.Equal("37,00", Controle<Control>(tela, "txtValorConcessao").Text.Trim());
                    Controle<MaskDate>(tela, "mskInicio").Text = "01/01/" + ANO;
                    Controle<MaskDate>(tela, "mskTermino").Text = "31/12/" + ANO;
                    Clicar(tela, "btnGravar");

                    // gravou e, com o Sim à pergunta, imprimiu a concessão
                    Relatorio(mensagens).Close();
                    DataTable gravado = Consulta("SELECT sq_box, sq_economico, vl_concessao FROM Concessao WHERE nu_cnpj = '" + CNPJ + "' AND sq_box = 1051");
                    Assert.Equal(1, gravado.Rows.Count);
                    Assert.Equal("1051", gravado.Rows[0]["sq_economico"].ToString());
                    // The 37 computed on screen is what vl_concessao stores.
                    Assert.Equal(37m, Convert.ToDecimal(gravado.Rows[0]["vl_concessao"]));

                    ProcurarERetornar(tela, "Feirante Souza");
                    Assert.Equal("Feirante Souza", Controle<DataList>(tela, "dlContribuinte").SelectedText);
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
        /// An alvará of a type with a 15-day due term and its tax: saving creates the alvará and an
        /// arrecadação that charges it, joined by sq_alvara.
        /// </summary>
        [Fact]
        public void Alvara_EmitidoComSuaArrecadacaoDamImpressoEAchado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1061, '" + CNPJ + "', 'Oficina Alvarenga', '11222333000181')");
                Executar("INSERT INTO Economico (sq_economico, nu_cnpj, sq_contribuinte, nm_fantasia, nu_inscricaomunicipal) VALUES (1061, '" + CNPJ + "', 1061, 'Oficina do Alvarenga', '0001061')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (1061, '" + CNPJ + "', 'Taxa de Alvará')");
                Executar("INSERT INTO Tipo_alvara (sq_tipoalvara, nu_cnpj, nm_tipoalvara, fl_incidenciaalvara, qt_diasvencimento, sq_tributoalvara) VALUES (1061, '" + CNPJ + "', 'Alvará de Funcionamento', '00000100', 15, 1061)");
                frmCadAlvara tela = Abrir(new frmCadAlvara());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlTipo"), "1061");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1061");
                    Digitar(Controle<DataList>(tela, "dlEconomico"), "1061");
                    Processar(300);
                    Controle<MaskDate>(tela, "mskInicio").Text = DateTime.Today.ToShortDateString();
                    Controle<Control>(tela, "txtValor").Text = "150,00";
                    Clicar(tela, "btnGravar");

                    // gravou com o número do ano e, com o Sim, imprimiu o DAM da arrecadação que o cobra
                    Relatorio(mensagens).Close();
                    DataTable gravado = Consulta("SELECT al.nu_alvara, a.vl_total, a.sq_tributo, a.dt_vencimento FROM Alvara al JOIN Arrecadacao a ON a.nu_cnpj = al.nu_cnpj AND a.dt_ano = al.dt_ano AND a.sq_alvara = al.sq_alvara WHERE al.nu_cnpj = '" + CNPJ + "' AND al.sq_economico = 1061");
                    Assert.True(gravado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(150m, Convert.ToDecimal(gravado.Rows[0]["vl_total"]));
                    Assert.Equal("1061", gravado.Rows[0]["sq_tributo"].ToString());
                    // The due date is the start date, today, plus the type's 15 days.
                    Assert.Equal(DateTime.Today.AddDays(15), (DateTime)gravado.Rows[0]["dt_vencimento"]);

                    ProcurarERetornar(tela, "Oficina Alvarenga");
                    Processar(500);
                    // The number shown after retrieval is the nu_alvara that was stored.
                    Assert.Equal(gravado.Rows[0]["nu_alvara"].ToString(), Controle<TextBox>(tela, "txtNumAlvara").Text);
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
        public void Certidao_PositivaComDebitoVencidoEmitidaDaFicha()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // The parameters row is created only when missing, so a row left by an earlier
                // test is reused as it is.
                if (Consulta("SELECT * FROM Parametros_tributos WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count == 0)
                    Executar("INSERT INTO Parametros_tributos (nu_cnpj, qt_diasvenccertidaocontribuinte) VALUES ('" + CNPJ + "', 30)");
                // A positive certificate is expected because this debt is overdue and unpaid.
                ArrecadacaoDoContribuinte(1071, 55m);   // vencida em 2015 e não paga
                frmCadFichaFinanceira tela = FichaComArrecadacaoEscolhida(1071);
                try
                {
                    string tipo = null;
                    // Created before Nova Certidão is clicked, so its timer fills the dialog that
                    // opens modally.
                    using (new NoDialogo<frmCadCertidao>(d =>
                    {
                        // o tipo vem da situação do contribuinte, lida quando a janela carrega
                        for (int i = 0; i < 100 && Controle<TextBox>(d, "txtTipoCertidao").Text == ""; i++) Processar(50);
                        // After up to 100 rounds of Processar(50) waiting for the type box to be
                        // filled, its text is kept for the assertion after the dialog closes.
                        tipo = Controle<TextBox>(d, "txtTipoCertidao").Text;
                        Clicar(d, "btnConfirmar");
                        if (d.Visible) d.Close();
                    }))
                    {
                        Campo<ToolStripButton>(tela, "btnNovaCertidao").PerformClick();
                        Processar(500);
                    }
                    // The positive type, 02, for an unpaid overdue debt.
                    Assert.True("02 - CERTIDÃO POSITIVA DE DÉBITOS" == tipo, tipo + " ; " + string.Join(" | ", mensagens.Lidas));
                    DataTable emitida = Consulta("SELECT tp_certidao, nu_autenticacao, dt_ano FROM Certidao WHERE nu_cnpj = '" + CNPJ + "' AND sq_contribuinte = 1071");
                    Assert.True(emitida.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("2", emitida.Rows[0]["tp_certidao"].ToString());
                    // The authentication number begins with the certificate's year.
                    Assert.StartsWith(emitida.Rows[0]["dt_ano"].ToString(), emitida.Rows[0]["nu_autenticacao"].ToString());

                    // paga a dívida, a certidão do contribuinte passa a negativa
                    Executar("UPDATE Parcela_arrecadacao SET vl_pago = 55 WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2015' AND sq_arrecadacao = 1071");
                    // With vl_pago set to the 55 owed, ConsultarTipoCertidao returns the negative
                    // type for the same contributor.
                    Hashtable chaves = new Hashtable { { "nu_cnpj", CNPJ }, { "sq_contribuinte", "1071" } };
                    Assert.Equal("01 - CERTIDÃO NEGATIVA DE DÉBITOS", new Certidao().ConsultarTipoCertidao(chaves));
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
        /// Saving with the required name empty must show the required-field message, add no Zona
        /// row and keep the screen in inclusion.
        /// </summary>
        [Fact]
        public void Cadastro_SemCampoObrigatorio_NaoGrava()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // Counted before the screen opens, so the check does not depend on zones left by
                // other tests.
                int zonas = Consulta("SELECT * FROM Zona WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count;
                frmCadZona tela = Abrir(new frmCadZona());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Preencha o campo obrigatório: Nome"));
                    Assert.Equal(zonas, Consulta("SELECT * FROM Zona WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                    Assert.True(Campo<ToolStripButton>(tela, "btnGravar").Enabled, "a tela continua incluindo");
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
