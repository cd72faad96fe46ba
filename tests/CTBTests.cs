/*
 * Runs the accounting screens end to end. Each test opens a screen the way the Contabilidade
 * ribbon buttons do, fills fields and clicks buttons. It then looks for the record in the
 * database, in the screen's search grid and in the printed report text. The constructor switches
 * the thread to pt-BR and selects the Contabilidade tab of the main window; Dispose closes that
 * window and restores the culture. The Meios helpers seed rows with SQL, answer message boxes on a
 * timer and read report text by reflection. MesAberto sets the open month in both the parameters
 * table and the static fields of frmPrincipal.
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
using DevComponents.DotNetBar;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade como o usuário a usa: a tela aberta como o botão da aba Contabilidade a abre
    /// (frmPrincipal.formulario.Show), os campos preenchidos, os botões clicados (as perguntas respondidas com Sim), o
    /// registro procurado no banco, na consulta da tela e no relatório.
    /// </summary>
    public partial class CTBTests : IClassFixture<JanelaPrincipal>, IDisposable
    {
        /// <summary>
        /// This is captured when the instance is created, before the constructor body changes the
        /// culture, so that Dispose can put it back.
        /// </summary>
        private readonly System.Globalization.CultureInfo culturaAnterior = System.Threading.Thread.CurrentThread.CurrentCulture;
        private readonly frmPrincipal principal;

        /// <summary>
        /// A janela principal na aba Contabilidade, na cultura do programa (pt-BR).
        /// </summary>
        public CTBTests()
        {
            // pt-BR with the R$ symbol makes typed values such as 1.250,40 read as 1250.40 and
            // dates such as 15/03 read as day then month.
            System.Globalization.CultureInfo pr = new System.Globalization.CultureInfo("pt-BR");
            pr.NumberFormat.CurrencySymbol = "R$";
            System.Threading.Thread.CurrentThread.CurrentCulture = pr;
            principal = AbrirJanelaPrincipal();
            // The Contabilidade tab is selected and the parameters refreshed, so handlers invoked
            // by AbrirPeloBotao run as they do from that tab.
            RibbonControl ribbon = Controle<RibbonControl>(principal, "ribbonControlPrincipal");
            ribbon.SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabContabilidade");
            principal.AtualizarParametrosTela();
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs after every test. The main
        /// window is closed before the culture is restored.
        /// </summary>
        public void Dispose()
        {
            Programa.Fechar(principal);
            System.Threading.Thread.CurrentThread.CurrentCulture = culturaAnterior;
        }

        #region Meios

        /// <summary>
        /// Responde as caixas de mensagem que o código abrir (Sim, ou OK) e guarda o título e o texto de cada uma.
        /// </summary>
        private sealed class Mensagens : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread only while messages are pumped. That
            /// happens while a test pumps, and also inside the loop a modal message box runs while
            /// it waits, so a question raised by a click is answered before the click returns.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Holds one entry for each answered box, its title and text joined by ": ". Assertions
            /// read it, and failure messages include it.
            /// </summary>
            public readonly List<string> Lidas = new List<string>();
            /// <summary>
            /// Defaults to Yes; tests set No when they need to refuse a question.
            /// </summary>
            public DialogResult Resposta = DialogResult.Yes;

            public Mensagens()
            {
                timer.Tick += delegate
                {
                    // The open forms are copied first, because answering a box closes it and
                    // changes Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // A message box is recognised by a type name containing MessageBox, and
                        // only while it is visible.
                        if (!f.GetType().Name.Contains("MessageBox") || !f.Visible) continue;
                        // The text is read from the private field msgbox_text. When the type has
                        // no such field, the entry holds only the title.
                        FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Lidas.Add(f.Text + ": " + (texto == null ? "" : texto.GetValue(f)));
                        // Captions are compared without the & mnemonic marker against the enum
                        // name, so Resposta Yes matches a button reading Yes or &Yes. With no
                        // match it falls back to OK, and with no matching button at all the box is
                        // closed.
                        Button botao = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Resposta.ToString())
                            ?? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                        if (botao != null) botao.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Ends automatic answering when the using scope of a test ends.
            /// </summary>
            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Used for screens opened directly rather than through a ribbon handler. It sets
        /// DataList's private static telaPrincipal to the frmPrincipal type, as AbrirPeloBotao
        /// does, then shows the form through frmPrincipal.formulario and pumps 200 ms.
        /// </summary>
        private static T Abrir<T>(T form) where T : Form
        {
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
            frmPrincipal.formulario.Show(form);
            Processar(200);
            return form;
        }

        /// <summary>
        /// Clears the telaPrincipal that Abrir and AbrirPeloBotao set and stores "Close" in the
        /// form's Tag before closing. It then disposes the form whether or not Close went through.
        /// </summary>
        private static void Fechar(Form form)
        {
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            form.Tag = "Close";
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Looks for a tool strip item with the name in every ToolStrip of the form, sub-items
        /// included, and only then for a control. Either target must be enabled, so clicking a
        /// disabled button fails the test instead of doing nothing. Single makes the control lookup
        /// fail when the name is missing or repeated. Each click is followed by 100 ms of pumping.
        /// </summary>
        private static void Clicar(Form form, string nome)
        {
            foreach (ToolStrip barra in Todos(form).OfType<ToolStrip>())
            {
                ToolStripItem item = barra.Items.Find(nome, true).FirstOrDefault();
                if (item != null)
                {
                    Assert.True(item.Enabled, nome + " desabilitado");
                    item.PerformClick();
                    Processar(100);
                    return;
                }
            }
            Control botao = form.Controls.Find(nome, true).Single();
            Assert.True(botao.Enabled, nome + " desabilitado");
            ((IButtonControl)botao).PerformClick();
            Processar(100);
        }

        /// <summary>
        /// A pre-order walk: each control is yielded before its children, for example a tab
        /// control, then its pages, then their fields. Clicar uses it so that tool strips at any
        /// depth are searched.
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
        /// Runs the query through clsAcessoDados with ComandoSql set and returns the rows as a
        /// DataTable.
        /// </summary>
        private static DataTable Consulta(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        private static object Valor(string sql)
        {
            DataTable dt = Consulta(sql);
            // Returns the first column of the first row, or null when there are no rows. Callers
            // wrap COUNT results in Convert.ToInt32.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// O texto das páginas do relatório aberto no visualizador (e fecha o visualizador).
        /// </summary>
        private static string RelatorioAberto()
        {
            // Takes the most recently opened viewer. The selected tab's Tag carries a public
            // Relatorio field, and each prepared page of its report exposes a Text property; the
            // page texts are joined with newlines.
            Form janela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f is frmRelatorio);
            Assert.NotNull(janela);
            try
            {
                System.Windows.Forms.TabControl abas = Controle<System.Windows.Forms.TabControl>(janela, "tabRelatorios");
                object aba = abas.SelectedTab.Tag;
                Relatorio relatorio = (Relatorio)aba.GetType().GetField("Relatorio").GetValue(aba);
                return string.Join("\n", relatorio.ReportSource.PreparedPages.Cast<object>().Select(p => (string)p.GetType().GetProperty("Text").GetValue(p)));
            }
            finally
            {
                // Every viewer is closed even when reading or an assertion fails, so the next
                // report opens in a new viewer.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmRelatorio).ToList())
                    f.Close();
            }
        }

        /// <summary>
        /// Espera o relatório que a tela monta em segundo plano abrir no visualizador e devolve o seu texto.
        /// </summary>
        private static string RelatorioAbertoEmSegundoPlano()
        {
            // Waits at most 100 rounds of 100 ms, about ten seconds, for a viewer to appear. If
            // none does, the NotNull check in RelatorioAberto fails.
            for (int i = 0; i < 100 && !Application.OpenForms.Cast<Form>().Any(f => f is frmRelatorio); i++)
                Processar(100);
            return RelatorioAberto();
        }

        /// <summary>
        /// A contabilidade aberta a partir do mês dado (meses anteriores fechados), sem dia fechado, e a tela
        /// trabalhando nesse mês.
        /// </summary>
        private static void MesAberto(int mes)
        {
            // For mes 3 this writes '03' as dt_mesreferencia and clears dt_fechamentodiario, then
            // reloads the parameters. It then sets mesReferencia to "03" and anoMesReferencia to
            // ANO followed by "03".
            Executar("UPDATE Parametros SET dt_mesreferencia = '" + mes.ToString("00") + "', dt_fechamentodiario = NULL WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            frmPrincipal.SetParametrosPrincipal();
            frmPrincipal.mesReferencia = mes.ToString("00");
            frmPrincipal.anoMesReferencia = ANO + mes.ToString("00");
        }

        private static void Texto(Form form, string nome, string valor)
        {
            // Uses the first control with that name. A DataList gets its value and then
            // AfterSelect, so the screen reacts as it does to a pick in the list, for example
            // showing the account name in SelectedText; other controls get their Text set.
            Control c = form.Controls.Find(nome, true)[0];
            if (c is DataList) { ((DataList)c).SelectedValue = valor; ((DataList)c).AfterSelect(); }
            else c.Text = valor;
            Processar(50);
        }

        /// <summary>
        /// Clica o botão da janela principal (o handler da aba) e devolve a tela que ele abriu.
        /// </summary>
        private T AbrirPeloBotao<T>(string handler) where T : Form
        {
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
            // Invokes the private click handler with a null sender and empty arguments. Single
            // then requires exactly one open form of type T, so a screen still open from elsewhere
            // makes the lookup fail.
            principal.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(principal, new object[] { null, EventArgs.Empty });
            Processar(200);
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Contas contábeis do exercício gravadas direto no banco, para as telas que as escolhem (código, nome, código TC).
        /// </summary>
        private static void Contas(params string[] contas)
        {
            foreach (string conta in contas)
            {
                // Each entry has the form code|name|TC code. For example, "111110199|Caixa
                // Geral|91001" gives account 111110199 named Caixa Geral with sequential TC 91001,
                // marked as receiving entries under the main window's state. REPLACE INTO
                // overwrites a row with the same key, so several tests can seed the same account.
                string[] c = conta.Split('|');
                Executar("REPLACE INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, nu_sequencialtc, fl_recebelanc, sg_uf) VALUES ('" +
                         c[0] + "', '" + CNPJ + "', '" + ANO + "', '" + c[1] + "', '" + c[2] + "', 'S', '" + frmPrincipal.sg_uf + "')");
            }
        }

        #endregion

        #region Plano de contas

        [Fact]
        public void ReceitaContabil_IncluidaSobASuperior_GanhaOProximoCodigoEEEncontradaNaConsulta()
        {
            string uf = frmPrincipal.sg_uf;
            // Clears the accounts starting with 4119 and seeds parent 411900000 with a single
            // child 411901000. The new child must then get 411902000, and the parent must stop
            // receiving entries ('N').
            Executar("DELETE FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil LIKE '4119%'; " +
                     "INSERT INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, cd_contasuperior, nu_sequencialtc, fl_recebelanc, sg_uf) VALUES " +
                     "('411900000', '" + CNPJ + "', '" + ANO + "', 'Outras Receitas Tributárias', '411000000', NULL, 'S', '" + uf + "'), " +
                     "('411901000', '" + CNPJ + "', '" + ANO + "', 'Taxa de Expediente', '411900000', '91234', 'S', '" + uf + "'); " +
                     "REPLACE INTO Elenco_conta_tc (sg_uf, nu_sequencialtc, cd_contatc, nm_contatc, fl_recebelanc) VALUES ('" + uf + "', '91234', '4119', 'Taxas pelo Poder de Polícia', 'S')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadReceitaContabil tela = AbrirPeloBotao<frmCadReceitaContabil>("btnReceitaContabil_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "Taxa de Licença Sanitária");
                    Texto(tela, "mskContaSuperior", "411900000");
                    // Typing the parent code fills its name label from the seeded row.
                    Assert.Equal("Outras Receitas Tributárias", Controle<Label>(tela, "lblContaSuperior").Text);
                    Texto(tela, "mskCodigoTC", "91234");
                    Assert.Equal("Taxas pelo Poder de Polícia", Controle<Label>(tela, "lbCodigoTC").Text);
                    Clicar(tela, "btnGravar");

                    // Ordered by code, row 0 is the seeded 411901000 and row 1 is the account just
                    // saved.
                    DataTable conta = Consulta("SELECT * FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contasuperior = '411900000' ORDER BY cd_contacontabil");
                    Assert.True(conta.Rows.Count == 2, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("411902000", conta.Rows[1]["cd_contacontabil"]);
                    Assert.Equal("Taxa de Licença Sanitária", conta.Rows[1]["nm_contacontabil"]);
                    Assert.Equal("91234", conta.Rows[1]["nu_sequencialtc"]);
                    Assert.Equal("N", Valor("SELECT fl_recebelanc FROM Conta_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_contacontabil = '411900000'"));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "41190");
                    Clicar(tela, "btnBuscar");
                    DataGridView grade = Controle<DataGridView>(tela, "gridConsulta");
                    Assert.Equal(2, grade.Rows.Count);
                    // The row is found through its bound DataRowView rather than by position.
                    // CurrentCell is set to the first visible cell, because a hidden cell cannot
                    // become current in a DataGridView.
                    grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem is DataRowView && ((DataRowView)r.DataBoundItem)["cd_ContaContabil"].ToString() == "411902000").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Clicar(tela, "btnRetornar");
                    // After Retornar the chosen record must be loaded back into the form, the name
                    // and the TC label included.
                    Assert.True("Taxa de Licença Sanitária" == Controle<TextBox>(tela, "txtNome").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Taxas pelo Poder de Polícia", Controle<Label>(tela, "lbCodigoTC").Text);
                }
                finally { Fechar(tela); }
            }
        }

        [Fact]
        public void ReceitaContabil_GravacaoRecusadaNaUnidadeSubordinada_MantemOsDados()
        {
            string uf = frmPrincipal.sg_uf;
            // INSERT IGNORE leaves the parent as it is if it already exists.
            Executar("INSERT IGNORE INTO Conta_contabil (cd_contacontabil, nu_cnpj, dt_ano, nm_contacontabil, cd_contasuperior, nu_sequencialtc, fl_recebelanc, sg_uf) VALUES " +
                     "('411900000', '" + CNPJ + "', '" + ANO + "', 'Outras Receitas Tributárias', '411000000', NULL, 'S', '" + uf + "'); " +
                     "REPLACE INTO Elenco_conta_tc (sg_uf, nu_sequencialtc, cd_contatc, nm_contatc, fl_recebelanc) VALUES ('" + uf + "', '91234', '4119', 'Taxas pelo Poder de Polícia', 'S')");
            string superior = frmPrincipal.nu_cnpjSuperior;
            // A different superior CNPJ makes this unit subordinate, and the save of a revenue
            // account must then be refused. The original value is restored in finally before the
            // screen closes.
            frmPrincipal.nu_cnpjSuperior = "99999999000199";
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadReceitaContabil tela = AbrirPeloBotao<frmCadReceitaContabil>("btnReceitaContabil_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "Taxa de Licença Sanitária");
                    Texto(tela, "mskContaSuperior", "411900000");
                    Texto(tela, "mskCodigoTC", "91234");
                    Clicar(tela, "btnGravar");

                    Assert.Contains(mensagens.Lidas, m => m.Contains("só pode ser salva pela Unidade Superior"));
                    // After the refusal the typed data stays in place and Gravar stays enabled, so
                    // the save can be retried.
                    Assert.Equal("Taxa de Licença Sanitária", Controle<TextBox>(tela, "txtNome").Text);
                    Assert.True(Controle<ToolStrip>(tela, "toolStrip").Items["btnGravar"].Enabled);
                }
                finally
                {
                    frmPrincipal.nu_cnpjSuperior = superior;
                    Fechar(tela);
                }
            }
        }

        #endregion

        #region Movimentação contábil

        [Fact]
        public void MovimentacaoContabil_LancamentoGravado_EncontradoNaConsultaENaListagem()
        {
            MesAberto(3);
            Contas("111110199|Caixa Geral|91001", "218810101|Consignações a Pagar|91002");
            // Deleting any earlier row with this document number lets the check below expect
            // exactly one row.
            Executar("DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento = '3150017'");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadMovContabil tela = AbrirPeloBotao<frmCadMovContabil>("btnMovContabil_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskData", "15/03/" + ANO);
                    Texto(tela, "dlContaDebito", "111110199");
                    Assert.Equal("Caixa Geral", Controle<DataList>(tela, "dlContaDebito").SelectedText);
                    Texto(tela, "dlContaCredito", "218810101");
                    Texto(tela, "mskDocumento", "3150017");
                    Texto(tela, "mskValor", "1.250,40");
                    Texto(tela, "txtDescricao", "Ajuste de consignação retida a maior");
                    Clicar(tela, "btnGravar");

                    DataTable lancamento = Consulta("SELECT * FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento = '3150017'");
                    Assert.True(lancamento.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("111110199", lancamento.Rows[0]["cd_contacontabildebitada"]);
                    Assert.Equal("218810101", lancamento.Rows[0]["cd_contacontabilcreditada"]);
                    // The typed 1.250,40, read under pt-BR, is stored as 1250.40. dt_anomes comes
                    // from the 15/03 date, ANO followed by 03.
                    Assert.Equal(1250.40m, lancamento.Rows[0]["vl_movimentacao"]);
                    Assert.Equal(ANO + "03", lancamento.Rows[0]["dt_anomes"]);
                    Assert.Equal("2", lancamento.Rows[0]["tp_lancamento"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "3150017");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Ajuste de consignação retida a maior" == Controle<TextBox>(tela, "txtDescricao").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Consignações a Pagar", Controle<DataList>(tela, "dlContaCredito").SelectedText);

                    // The listing line pairs D with the debit account and its name and C with the
                    // credit account and its name.
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Listagem Movimentação Contábil", relatorio);
                    Assert.Contains("D 111110199 Caixa Geral   C 218810101 Consignações a Pagar", relatorio);
                    Assert.Contains("Ajuste de consignação retida a maior", relatorio);
                }
                finally { Fechar(tela); }
            }
        }

        #endregion

        #region Diárias

        [Fact]
        public void Diaria_DaSolicitacaoDeViagem_GravadaEncontradaEImpressaNoTermo()
        {
            MesAberto(3);
            Executar("DELETE FROM Solicitacao_diaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_solicitacao = 9301; " +
                     "REPLACE INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario) VALUES ('" + CNPJ + "', '52998224725', '9301', 'Marta Siqueira Lobo'); " +
                     "REPLACE INTO Solicitacao (sq_solicitacao, nu_cnpj, dt_ano, dt_solicitacao, nm_destino, nu_cpffunc, nu_matricula, dt_viagem, ds_motivo, tp_status) VALUES " +
                     "(9301, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-03-02', 'Aracaju', '52998224725', '9301', '" + ANO + "-03-10', 'Curso de contabilidade pública', '1')");
            using (Mensagens mensagens = new Mensagens())
            {
                // Opened by constructing the form and calling Abrir rather than through a ribbon
                // handler.
                frmCadSolicitacaoDiaria tela = Abrir(new frmCadSolicitacaoDiaria());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlSolicitacao", "9301");
                    // Picking the request shows the name of the employee seeded for it.
                    Assert.Equal("Marta Siqueira Lobo", Controle<DataList>(tela, "dlSolicitacao").SelectedText);
                    Texto(tela, "mskDataRetorno", "12/03/" + ANO);
                    // A fractional quantity is accepted and stored as 2.5 in qt_diaria.
                    Controle<NumericUpDown>(tela, "nudQtd").Value = 2.5m;
                    Texto(tela, "mskValorDiaria", "180,00");
                    Clicar(tela, "btnGravar");

                    DataTable diaria = Consulta("SELECT * FROM Solicitacao_diaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_solicitacao = 9301");
                    Assert.True(diaria.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(2.5m, diaria.Rows[0]["qt_diaria"]);
                    Assert.Equal(180m, diaria.Rows[0]["vl_diaria"]);
                    Assert.Equal(new DateTime(int.Parse(ANO), 3, 12), diaria.Rows[0]["dt_retorno"]);

                    // No print click comes before this, so the test expects saving to open the
                    // term in the viewer by itself.
                    string termo = RelatorioAberto();
                    Assert.Contains("Solicitação Nº 9301   Solicitante: Marta Siqueira Lobo", termo);
                    Assert.Contains("Destino: Aracaju", termo);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Marta");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Aracaju" == Controle<TextBox>(tela, "txtDestino").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(2.5m, Controle<NumericUpDown>(tela, "nudQtd").Value);
                }
                finally { Fechar(tela); }
            }
        }

        [Fact]
        public void Diaria_ComRetornoEmMesFechadoDaFrota_NaoEGravada()
        {
            MesAberto(3);
            // The fleet month is closed through February, and the return date 03/02 falls in it,
            // so saving must be refused.
            Executar("UPDATE Parametros SET dt_mesfrota = '02' WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            frmPrincipal.SetParametrosPrincipal();
            Executar("DELETE FROM Solicitacao_diaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_solicitacao = 9302; " +
                     "REPLACE INTO Solicitacao (sq_solicitacao, nu_cnpj, dt_ano, dt_solicitacao, nm_destino, dt_viagem, tp_status) VALUES " +
                     "(9302, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-01-20', 'Lagarto', '" + ANO + "-02-01', '1')");
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadSolicitacaoDiaria tela = Abrir(new frmCadSolicitacaoDiaria());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlSolicitacao", "9302");
                    Texto(tela, "mskDataRetorno", "03/02/" + ANO);
                    Texto(tela, "mskValorDiaria", "150,00");
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("O Mês do Retorno está fechado!"));
                }
                finally
                {
                    Fechar(tela);
                    Executar("UPDATE Parametros SET dt_mesfrota = NULL WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                    frmPrincipal.SetParametrosPrincipal();
                }
            }
            // Checked after the using block, once the finally has reset dt_mesfrota, so no row
            // must exist for request 9302.
            Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Solicitacao_diaria WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_solicitacao = 9302")));
        }

        #endregion

        #region Contas a pagar

        /// <summary>
        /// O credor das contas a pagar, com a sua conta bancária, e a conta contábil das contas anteriores (sem contas
        /// anteriores gravadas).
        /// </summary>
        private static void CredorComConta()
        {
            // Deletes the creditor's earlier entries so each test starts with none, and seeds the
            // creditor with current account 77123 at bank 001, agency 3001.
            Contas("211110101|Fornecedores Nacionais de Exercícios Anteriores|91003");
            Executar("DELETE FROM Contas_apagar_anterior WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '45997418000153'; " +
                     "REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '45997418000153', 'Papelaria Serigy Ltda'); " +
                     "REPLACE INTO Conta_corrente_fornecedor (nu_cnpj, cd_banco, cd_agencia, nu_contacorrente, nu_tipooperacao, nu_cnpjcpffornecredor) VALUES " +
                     "('" + CNPJ + "', '001', '3001', '77123', '000', '45997418000153')");
        }

        [Fact]
        public void ContaApagarAnterior_DoCredorNaSuaConta_GravadaEEncontradaComOSaldoAPagar()
        {
            MesAberto(3);
            CredorComConta();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadContaApagarAnterior tela = AbrirPeloBotao<frmCadContaApagarAnterior>("btnContasApagarAnterior_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlCredor", "45997418000153");
                    Assert.Equal("Papelaria Serigy Ltda", Controle<DataList>(tela, "dlCredor").SelectedText);
                    Texto(tela, "dlContaCorrente", "77123");
                    // The bank code is filled from the picked current account, seeded as 001.
                    Assert.Equal("001", Controle<Control>(tela, "mskBanco").Text);
                    Texto(tela, "dlContaContabil", "211110101");
                    // The emission date falls in the previous year, as the screen requires.
                    Texto(tela, "mskEmissao", "20/11/" + (int.Parse(ANO) - 1));
                    Texto(tela, "txtValor", "3.480,00");
                    Texto(tela, "txtHistorico", "Material de expediente entregue em novembro");
                    Clicar(tela, "btnGravar");

                    DataTable conta = Consulta("SELECT * FROM Contas_apagar_anterior WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '45997418000153'");
                    Assert.True(conta.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(3480m, conta.Rows[0]["vl_contasapagar"]);
                    Assert.Equal("211110101", conta.Rows[0]["cd_contacontabil"]);
                    Assert.Equal("3001", conta.Rows[0]["cd_agencia"]);
                    Assert.Equal("77123", conta.Rows[0]["nu_contacorrente"]);

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "Serigy");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.True("Material de expediente entregue em novembro" == Controle<TextBox>(tela, "txtHistorico").Text, string.Join(" | ", mensagens.Lidas));
                    // With nothing paid, the balance still to pay must show the full 3.480,00.
                    Assert.Contains("3.480,00", Controle<Control>(tela, "txtValorAPagar").Text);
                }
                finally { Fechar(tela); }
            }
        }

        [Fact]
        public void ContaApagarAnterior_EmitidaNoExercicioAtual_NaoEGravada()
        {
            MesAberto(3);
            CredorComConta();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadContaApagarAnterior tela = AbrirPeloBotao<frmCadContaApagarAnterior>("btnContasApagarAnterior_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlCredor", "45997418000153");
                    Texto(tela, "dlContaCorrente", "77123");
                    Texto(tela, "dlContaContabil", "211110101");
                    // A date of 5 January of the current year must be refused with the message
                    // asserted below.
                    Texto(tela, "mskEmissao", "05/01/" + ANO);
                    Texto(tela, "txtValor", "100,00");
                    Texto(tela, "txtHistorico", "Emitida no exercício");
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("A data de emissão deve ser anterior ao ano atual."));
                }
                finally { Fechar(tela); }
            }
            // CredorComConta deleted the creditor's earlier rows, so any row here could only come
            // from this save.
            Assert.Equal(0, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Contas_apagar_anterior WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor = '45997418000153'")));
        }

        #endregion

        #region Relatórios contábeis

        [Fact]
        public void RelatoriosContabeis_PlanoDeContasELivroDiarioDoMes()
        {
            MesAberto(3);
            Contas("111110199|Caixa Geral|91001", "218810101|Consignações a Pagar|91002");
            // Seeds two movements, 310,25 in March and 99,00 in April. The March ledger must show
            // the first and not the second.
            Executar("DELETE FROM Movimentacao_contabil WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_documento IN ('8801', '8802'); " +
                     "INSERT INTO Movimentacao_contabil (sq_movimentacao, nu_cnpj, dt_ano, dt_movimentacao, cd_contacontabildebitada, cd_contacontabilcreditada, vl_movimentacao, nu_documento, ds_movimentacao, tp_lancamento, dt_anomes) VALUES " +
                     "(98801, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-03-04', '111110199', '218810101', 310.25, '8801', 'Retenção de março', '2', '" + ANO + "03'), " +
                     "(98802, '" + CNPJ + "', '" + ANO + "', '" + ANO + "-04-02', '218810101', '111110199', 99.00, '8802', 'Estorno de abril', '2', '" + ANO + "04')");
            using (Mensagens mensagens = new Mensagens())
            {
                string competencia = frmPrincipal.mesCompetencia;
                // The competence month is "03" only while the screen opens, and it is restored
                // right after.
                frmPrincipal.mesCompetencia = "03";
                frmRelatorioContabil tela = AbrirPeloBotao<frmRelatorioContabil>("btnRelContabil_Click");
                frmPrincipal.mesCompetencia = competencia;
                try
                {
                    ComboBox mes = Controle<ComboBox>(tela, "cbbMes");
                    // The month is chosen by the name MesExtenso gives for "03". The failure
                    // message lists the items if it is not found.
                    mes.SelectedIndex = mes.Items.IndexOf(_ixvivex.Tauro.Funcoes.MesExtenso("03"));
                    Assert.True(mes.SelectedIndex >= 0, string.Join(", ", mes.Items.Cast<object>()) + " | " + string.Join(" | ", mensagens.Lidas));
                    // radioButton6 prints the plan of accounts and radioButton3 the daily ledger,
                    // as the titles asserted below show.
                    Controle<RadioButton>(tela, "radioButton6").Checked = true;
                    Clicar(tela, "btnImprimir");
                    string plano = RelatorioAbertoEmSegundoPlano();
                    Assert.Contains("Plano de Contas", plano);
                    Assert.Contains("111110199   Caixa Geral", plano);

                    Controle<RadioButton>(tela, "radioButton3").Checked = true;
                    Clicar(tela, "btnImprimir");
                    string diario = RelatorioAbertoEmSegundoPlano();
                    Assert.Contains("Livro Diário", diario);
                    Assert.Contains("D 111110199 Caixa Geral   C 218810101 Consignações a Pagar", diario);
                    Assert.Contains("Retenção de março", diario);
                    Assert.DoesNotContain("Estorno de abril", diario);
                }
                finally { Fechar(tela); }
            }
        }

        #endregion

        #region Encerramentos

        [Fact]
        public void EncerramentoDoMes_CheckListSemFalhaFechaOMesEAbreOSeguinte()
        {
            // Month 5 is open with no day closed.
            MesAberto(5);
            using (Mensagens mensagens = new Mensagens())
            {
                frmEncerramentoMes tela = Abrir(new frmEncerramentoMes());
                try
                {
                    Clicar(tela, "btnCheckList");
                    DataGridView grade = Controle<DataGridView>(tela, "gridCheckList");
                    Assert.True(grade.Rows.Count >= 4);
                    // There must be at least four checks, and every one must read OK before
                    // confirming.
                    Assert.All(grade.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("OK", r.Cells["status"].Value));
                    Clicar(tela, "btnConfirmar");
                    Assert.Equal(DialogResult.OK, tela.DialogResult);
                }
                finally { Fechar(tela); }
            }
            // Both the database and the static field must now hold 06.
            Assert.Equal("06", Valor("SELECT dt_mesreferencia FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'"));
            Assert.Equal("06", frmPrincipal.mesReferencia);
        }

        [Fact]
        public void EncerramentoDoMes_ComMesAnteriorAbertoNaoFechaEDetalhaAFalhaNoRelatorio()
        {
            MesAberto(3);
            // The database says month 3 while the screen works in month 5, so earlier months are
            // left open. The checklist must show exactly one failure.
            frmPrincipal.mesReferencia = "05";
            frmPrincipal.anoMesReferencia = ANO + "05";
            using (Mensagens mensagens = new Mensagens())
            {
                frmEncerramentoMes tela = Abrir(new frmEncerramentoMes());
                try
                {
                    Clicar(tela, "btnCheckList");
                    DataGridView grade = Controle<DataGridView>(tela, "gridCheckList");
                    DataGridViewRow falha = grade.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["status"].Value == "Falha");
                    Assert.Equal("Meses anteriores encerrados", falha.Cells["acao"].Value);

                    Clicar(tela, "btnConfirmar");
                    // Confirming with a failure must warn about the inconsistency and must not end
                    // with OK.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("inconsistência"));
                    Assert.NotEqual(DialogResult.OK, tela.DialogResult);

                    // The failing row is made current before Detalhar, so the report covers that
                    // check.
                    grade.CurrentCell = falha.Cells[0];
                    Processar(50);
                    Clicar(tela, "btnDetalhar");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Meses anteriores encerrados", relatorio);
                    Assert.Contains("Mês de referência aberto: 03", relatorio);
                }
                finally { Fechar(tela); }
            }
            // The refused closing leaves the database month at 03.
            Assert.Equal("03", Valor("SELECT dt_mesreferencia FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'"));
        }

        [Fact]
        public void EncerramentoDoDia_FechaOPrimeiroDiaDoMesAbertoEDepoisOSeguinte()
        {
            // Month 5 is open and dt_fechamentodiario is cleared, so the first run closes the
            // first day of May.
            MesAberto(5);
            using (Mensagens mensagens = new Mensagens())
            {
                for (int vez = 0; vez < 2; vez++)
                {
                    frmEncerramentoDia tela = Abrir(new frmEncerramentoDia());
                    try
                    {
                        Clicar(tela, "btnCheckList");
                        Clicar(tela, "btnConfirmar");
                        Assert.Equal(DialogResult.OK, tela.DialogResult);
                    }
                    finally { Fechar(tela); }
                    // Parameters are reloaded after each run, so the second run sees the day the
                    // first one closed.
                    frmPrincipal.SetParametrosPrincipal();
                }
            }
            // The first run closes 1 May and the second closes 2 May, so the closing date must be
            // 2 May of ANO.
            Assert.Equal(new DateTime(int.Parse(ANO), 5, 2), frmPrincipal.dataFechamentoDiario);
        }

        #endregion
    }
}
