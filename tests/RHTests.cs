/*
 * Shared helpers and single-screen tests of the RH screens. RHTests is one partial class over
 * several files, so all its tests share these helpers and the static message list and timer.
 * Iniciar switches the thread to pt-BR, clears the messages, starts a 100 ms timer that answers
 * and records every modal message box, and opens the main window; Terminar undoes these. Abrir and
 * Clicar drive screens, Responder returns one action's messages, Consultar reads rows back,
 * TextoImpresso reads the report viewer. Each test seeds rows first and calls Terminar in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.ContabilisBusinessRules;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Pessoal e folha (RH): as telas abertas como os botões da aba RH as abrem (frmPrincipal.formulario.Show), com os
    /// campos preenchidos e os botões da barra clicados como o usuário faria; o que foi gravado é lido de volta pela
    /// própria tela (Consultar, Buscar, Retornar) e pelas regras de negócio.
    /// </summary>
    public partial class RHTests : IClassFixture<JanelaPrincipal>
    {
        #region Meios

        /// <summary>
        /// Abre a janela principal na aba RH e mostra a tela como o botão dela faz.
        /// </summary>
        private static T Abrir<T>(frmPrincipal principal, T tela) where T : Form
        {
            // The RH ribbon tab is selected before the screen is shown, matching the state in
            // which that tab's buttons open their screens.
            Campo<RibbonControl>(principal, "ribbonControlPrincipal").SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabRH");
            // The screen is shown through frmPrincipal.formulario.Show rather than tela.Show; the
            // same typed instance is returned so the caller can reach its controls.
            frmPrincipal.formulario.Show(tela);
            // Processar(100) runs before returning, so the caller touches the screen only after
            // that wait.
            Processar(100);
            return tela;
        }

        /// <summary>
        /// Caixas de mensagem abertas desde o início do teste (a pergunta respondida com "Sim", o aviso fechado).
        /// </summary>
        private static readonly List<string> mensagens = new List<string>();
        /// <summary>
        /// Created in Iniciar and disposed in Terminar; its Tick handler is Responder(object,
        /// EventArgs). Being static, one timer serves every test of the class, and xUnit runs the
        /// tests of one class one after another.
        /// </summary>
        private static Timer respondedor;

        /// <summary>
        /// Executa a ação e devolve os textos das caixas de mensagem que ela abriu.
        /// </summary>
        private static List<string> Responder(Action acao)
        {
            // The start index marks where this action's messages begin; earlier ones stay in the
            // list but are not returned.
            int inicio = mensagens.Count;
            // A message box opened by the action is modal, so acao returns only after a timer tick
            // has answered or closed it.
            acao();
            // Processar(150) is asked for longer than the 100 ms timer interval, so a box opened
            // late in the action can still be recorded before the list is read.
            Processar(150);
            // Example: with 3 texts recorded before and 2 raised by the action, Skip(3) returns
            // only the 2 new texts.
            return mensagens.Skip(inicio).ToList();
        }

        /// <summary>
        /// Tick handler of respondedor. Form timers tick on the UI thread and also inside the modal
        /// loop of an open message box, which is how this reaches a box the test itself is waiting
        /// on.
        /// </summary>
        private static void Responder(object sender, EventArgs e)
        {
            // Only modal forms whose type name contains MessageBox are handled; ToList copies them
            // first because closing one changes Application.OpenForms during the loop.
            foreach (Form aberta in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.Contains("MessageBox")).ToList())
            {
                // Every non-empty text found on the box, in its string fields and in its children
                // is joined with spaces into one recorded line, which the tests search with
                // Contains.
                mensagens.Add(string.Join(" ", Textos(aberta).Where(t => !string.IsNullOrEmpty(t)).ToArray()));
                // A Yes button is recognised by its DialogResult or by the texts Yes, &Yes or Sim,
                // so every question is answered Yes.
                Button sim = Botoes(aberta).FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text == "Yes" || b.Text == "&Yes" || b.Text == "Sim");
                // A box without such a button, such as a plain notice, is closed instead.
                if (sim != null) sim.PerformClick(); else aberta.Close();
            }
        }

        /// <summary>
        /// Depth-first walk yielding every Button at any depth, a parent before its children.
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
        /// Yields the control's Text, the values of its non-public instance string fields, then the
        /// same for each child; null values are yielded too and filtered by the caller.
        /// </summary>
        private static IEnumerable<string> Textos(Control controle)
        {
            yield return controle.Text;
            foreach (System.Reflection.FieldInfo campo in controle.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                if (campo.FieldType == typeof(string)) yield return (string)campo.GetValue(controle);
            foreach (Control filho in controle.Controls)
                foreach (string texto in Textos(filho)) yield return texto;
        }

        private static void Clicar(Form tela, string botao)
        {
            // ToolStripButton is not a Control and does not sit in a Controls collection, so it is
            // reached with Campo; PerformClick raises its Click as a user click would.
            Campo<ToolStripButton>(tela, botao).PerformClick();
            // The short wait follows every toolbar click, including those not wrapped in
            // Responder.
            Processar(50);
        }

        private static DataTable Consultar(string sql)
        {
            // A new clsAcessoDados is created for each query, and ComandoSql is set before the SQL
            // text is passed to _ixvivexGetDataTable.
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        private static void Selecionar(DataGridView grid, string coluna, string valor)
        {
            // The first bound row whose column value, converted to string, equals valor is chosen;
            // First throws when none matches, failing the test at the selection.
            DataGridViewRow linha = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem)[coluna]) == valor);
            // The first visible cell becomes current because DataGridView refuses a current cell
            // in a hidden column; this makes the chosen row the current row.
            grid.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>
        /// O texto das páginas dos relatórios que a janela do visualizador mostra; fecha a janela.
        /// </summary>
        private static string TextoImpresso()
        {
            // Single throws unless exactly one report viewer is open, so each print must be read
            // before another opens.
            Form janela = Application.OpenForms.Cast<Form>().Single(f => f is _ixvivex.Report.frmRelatorio);
            List<string> textos = new List<string>();
            foreach (TabPage aba in Controle<System.Windows.Forms.TabControl>(janela, "tabRelatorios").TabPages)
            {
                // Each tab's Tag carries a public field named Relatorio, read by reflection to
                // reach the prepared report.
                _ixvivex.Report.Relatorio relatorio = (_ixvivex.Report.Relatorio)aba.Tag.GetType().GetField("Relatorio").GetValue(aba.Tag);
                // The text of every prepared page is collected, tab after tab in tab order.
                textos.AddRange(relatorio.ReportSource.PreparedPages.Select(p => p.Text));
            }
            // The viewer is closed here, so a second call needs a new print.
            janela.Close();
            // Pages are joined with newlines; callers look for expected lines in the result with
            // Assert.Contains.
            return string.Join("\n", textos);
        }

        /// <summary>
        /// Culture of the thread before Iniciar, put back by Terminar.
        /// </summary>
        private static System.Globalization.CultureInfo cultura;

        /// <summary>
        /// A janela principal como o usuário a encontra, na cultura que o Program.cs põe (pt-BR).
        /// </summary>
        private static frmPrincipal Iniciar()
        {
            // The previous culture is kept first so Terminar can restore it.
            cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // pt-BR makes amounts such as 1.518,00 and day-first dates typed by the tests parse on
            // the screens, and decimal.Parse in the tests reads screen text the same way.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            // Messages of a previous test are dropped, so each test's list starts empty.
            mensagens.Clear();
            // From here until Terminar the timer ticks every 100 ms; a tick with no message box
            // open does nothing.
            respondedor = new Timer { Interval = 100 };
            respondedor.Tick += Responder;
            respondedor.Start();
            return AbrirJanelaPrincipal();
        }

        private static void Terminar(frmPrincipal principal)
        {
            // Every MDI child still open gets Tag Close before Dispose, the marker the tests also
            // set before closing a screen themselves.
            foreach (Form tela in principal.MdiChildren) { tela.Tag = "Close"; tela.Dispose(); }
            // The main window is closed while the timer still runs, so a message box raised during
            // closing is still answered.
            Fechar(principal);
            respondedor.Stop();
            respondedor.Dispose();
            // The culture saved by Iniciar is restored last.
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
        }

        #endregion

        /// <summary>
        /// Tela de cadastro escrita no padrão do sistema (Tabela do INSS, lida pelo cálculo da folha): incluir, gravar,
        /// consultar, retornar o registro e alterar; a faixa sem a alíquota obrigatória não é gravada.
        /// </summary>
        [Fact]
        public void TabelaInss_IncluiConsultaEAltera()
        {
            // Rows of month 209901 left by a previous run are removed, so the counts below start
            // at zero.
            Executar("DELETE FROM Inss WHERE dt_anomes = '209901'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadInss tela = Abrir(principal, new frmCadInss());
                Clicar(tela, "btnIncluir");
                // Amounts are typed in pt-BR format; 1.518,00 must be stored as 1518.
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtFaixaInicial").Text = "0,00";
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtFaixaFinal").Text = "1.518,00";
                // This first save has neither the rate nor the year-month, and the validation
                // message must name both fields.
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.Contains(avisos, m => m.Contains("Alíquota") && m.Contains("Ano/Mês"));
                Controle<TextBox>(tela, "txtAnoMes").Text = "209901";
                // The refused save wrote nothing: there is still no row for 209901 after the
                // year-month is filled.
                Assert.Equal(0, Consultar("SELECT * FROM Inss WHERE dt_anomes = '209901'").Rows.Count);

                // With 7,50 filled the save succeeds; 7,50 must be stored as 7.5 in nu_percinss.
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtPercentual").Text = "7,50";
                Responder(() => Clicar(tela, "btnGravar"));
                DataTable gravado = Consultar("SELECT * FROM Inss WHERE dt_anomes = '209901'");
                Assert.Equal(1, gravado.Rows.Count);
                Assert.Equal(7.5m, Convert.ToDecimal(gravado.Rows[0]["nu_percinss"]));
                Assert.Equal(1518m, Convert.ToDecimal(gravado.Rows[0]["vl_faixafinal"]));

                Clicar(tela, "btnConsultar");
                // Buscar runs with an empty search text; Selecionar then picks the row of 209901
                // among the results.
                Controle<Button>(tela, "btnBuscar").PerformClick();
                DataGridView grid = Controle<DataGridView>(tela, "gridConsulta");
                Selecionar(grid, "dt_anomes", "209901");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                // The stored amount is shown again in pt-BR format, so Retornar loaded the saved
                // row.
                Assert.Equal("1.518,00", Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtFaixaFinal").Text);
                // After Retornar the year-month is read-only; the next save is expected to change
                // vl_base of that same month.
                Assert.True(Controle<TextBox>(tela, "txtAnoMes").ReadOnly);

                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtBase").Text = "8.157,41";
                Responder(() => Clicar(tela, "btnGravar"));
                // 8.157,41 typed in pt-BR must be read back as 8157.41.
                Assert.Equal(8157.41m, Convert.ToDecimal(Consultar("SELECT vl_base FROM Inss WHERE dt_anomes = '209901'").Rows[0][0]));
                tela.Close();
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Tipo de afastamento gravado com o ato de pessoal do TCM e achado de novo na consulta.
        /// </summary>
        [Fact]
        public void TipoAfastamento_GravaEConsulta()
        {
            // All afastamento types of the unit are cleared, so the search for médica can find
            // exactly one row.
            Executar("DELETE FROM Tipo_afastamento WHERE nu_cnpj = '" + CNPJ + "'");
            // INSERT IGNORE keeps existing reference rows unchanged on repeated runs.
            Executar("INSERT IGNORE INTO Tipo_ato_pessoal (sg_uf, tp_atopessoal, nm_atopessoal) VALUES ('SE', '07', 'Licença para tratamento de saúde')");
            Executar("INSERT IGNORE INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento) VALUES ('" + CNPJ + "', 9101, 'Auxílio doença', 'P')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadTipoAfastamento tela = Abrir(principal, new frmCadTipoAfastamento());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtAfastamento").Text = "Licença médica";
                Controle<CheckBox>(tela, "chkRemunerado").Checked = true;
                Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlAtoPessoal").SelectedValue = "07";
                // afastamento remunerado pede o evento que paga a remuneração
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // The first save has a remunerated type without an event and must be refused with
                // a message mentioning Evento.
                Assert.Contains(avisos, m => m.Contains("Evento"));
                Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlEvento").SelectedValue = "9101";
                avisos = Responder(() => Clicar(tela, "btnGravar"));
                // With the event chosen the save must raise exactly one message.
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "médica";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                DataGridView grid = Controle<DataGridView>(tela, "gridConsulta");
                Assert.Equal(1, grid.Rows.Count);
                // The grid shows the name of ato pessoal 07, not its code.
                Assert.Equal("Licença para tratamento de saúde", ((DataRowView)grid.Rows[0].DataBoundItem)["nm_atoPessoal"]);
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Assert.Equal("Licença médica", Controle<TextBox>(tela, "txtAfastamento").Text);
                Assert.True(Controle<CheckBox>(tela, "chkRemunerado").Checked);
                // The loaded record must select ato 07 again and show event 9101 by its name.
                Assert.Equal("07", Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlAtoPessoal").SelectedValue);
                Assert.Equal("Auxílio doença", Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlEvento").SelectedText);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O afastamento achado na consulta volta à tela com o seu tipo (a lista dos tipos tem o código numérico: o texto
        /// da grade não o escolhia, e o tipo ficava em branco e se perdia ao gravar de novo).
        /// </summary>
        [Fact]
        public void Afastamento_RetornaComOTipo()
        {
            PrepararFolha(true);
            // Type 93 is created if missing; the afastamento below refers to it by that numeric
            // code.
            Executar("INSERT IGNORE INTO Tipo_afastamento (nu_cnpj, tp_afastamento, ds_tipoafastamento) VALUES ('" + CNPJ + "', 93, 'Licença de teste')");
            // Any old afastamento of the employee is removed and one of type 93 inserted, so the
            // search returns this single row.
            Executar("DELETE FROM Afastamento_funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            Executar("INSERT INTO Afastamento_funcionario (sq_afastamento, nu_cnpj, nu_cpffunc, nu_matricula, tp_afastamento, dt_inicio, dt_fim, fl_calcular) " +
                     "VALUES (9301, '" + CNPJ + "', '" + CPF_FOLHA + "', '" + MATRICULA_FOLHA + "', 93, '" + ANO + "-12-01', '" + ANO + "-12-10', 1)");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadAfastamento tela = Abrir(principal, new frmCadAfastamento());
                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "MARIA DA FOLHA";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                // Retornar without Selecionar loads the grid's current row, here the first and
                // only one.
                Controle<Button>(tela, "btnRetornar").PerformClick();
                // SelectedValue must be the int 93: Assert.Equal compares the boxed values, so a
                // string 93 would not match.
                Assert.Equal(93, Controle<ComboBox>(tela, "cbbTipoAfastamento").SelectedValue);
                Assert.Equal("Licença de teste", Controle<ComboBox>(tela, "cbbTipoAfastamento").Text);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O evento interno achado na consulta volta à tela com o seu evento (a lista tem o sq_evento numérico: o texto da
        /// grade não o escolhia, e Gravar ou Excluir liam um evento em branco).
        /// </summary>
        [Fact]
        public void EventoInterno_RetornaComOEvento()
        {
            // Other events of the unit lose internal type 01, so only the test event carries that
            // type.
            Executar("UPDATE Evento_financeiro SET tp_interno = NULL WHERE nu_cnpj = '" + CNPJ + "' AND tp_interno = '01'");
            // Event 9361 is deleted and inserted again with internal type 01, giving the search
            // one fixed row.
            Executar("DELETE FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND sq_evento = 9361");
            Executar("INSERT INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, tp_interno) VALUES ('" + CNPJ + "', 9361, 'SALDO DE SALARIO TESTE', 'P', '01')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadEventoInterno tela = Abrir(principal, new frmCadEventoInterno());
                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "SALDO DE SALARIO TESTE";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Controle<Button>(tela, "btnRetornar").PerformClick();
                // The combo must select the numeric sq_evento 9361; a string value would fail the
                // comparison.
                Assert.Equal(9361, Controle<ComboBox>(tela, "cbbEvento").SelectedValue);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O sindicato achado na consulta volta à tela com o evento da contribuição (sq_evento numérico na lista).
        /// </summary>
        [Fact]
        public void Sindicato_RetornaComOEvento()
        {
            // Event 9362 and the union are recreated from scratch, so the search by name returns
            // one union tied to event 9362.
            Executar("DELETE FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND sq_evento = 9362");
            Executar("INSERT INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento) VALUES ('" + CNPJ + "', 9362, 'CONTRIBUICAO SINDICAL TESTE', 'D')");
            Executar("DELETE FROM Sindicato WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjsindicato = '93620000000100'");
            Executar("INSERT INTO Sindicato (nu_cnpj, nu_cnpjsindicato, nm_sindicato, sg_uf, sq_evento) VALUES ('" + CNPJ + "', '93620000000100', 'SINDICATO DE TESTE', 'SE', 9362)");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadSindicato tela = Abrir(principal, new frmCadSindicato());
                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "SINDICATO DE TESTE";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Controle<Button>(tela, "btnRetornar").PerformClick();
                // As with the internal event, the selected value must be the int 9362.
                Assert.Equal(9362, Controle<ComboBox>(tela, "cbbEvento").SelectedValue);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Ajuste Salarial: o cargo escolhido traz o nível, a data do último ajuste e o salário atual da tabela do cargo
        /// (as colunas do DataList marcadas ControlToGridColumn passam o valor da linha para esses campos).
        /// </summary>
        [Fact]
        public void AjusteSalarial_CargoTrazNivelESalario()
        {
            PrepararFolha(false);
            // The cargo's salary table is reset to a single row: level 1, salary 2000, no
            // increase.
            Executar("DELETE FROM Cargo_salario WHERE nu_cnpj = '" + CNPJ + "' AND cd_cargo = '9301'");
            Executar("INSERT INTO Cargo_salario (nu_cnpj, cd_cargo, sq_nivel, sq_cargosalario, vl_salario, nu_percaumento, dt_ajuste) VALUES ('" + CNPJ + "', '9301', 1, 1, 2000, 0, '" + ANO + "-11-01')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadAjusteSalarial tela = Abrir(principal, new frmCadAjusteSalarial());
                _ixvivex.Tauro.Components.DataList cargo = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlCargo");
                cargo.SelectedValue = "9301";
                // The level and salary fields are read after AfterSelect and a short Processar,
                // once the chosen cargo has been applied.
                cargo.AfterSelect();
                Processar(50);
                Assert.Equal("Nível I", Controle<TextBox>(tela, "txtDescricaoNivel").Text);
                // The salary text is parsed in the current pt-BR culture and must equal 2000.
                Assert.Equal(2000m, decimal.Parse(Controle<Control>(tela, "txtSalario").Text));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Ajuste Salarial gravado em dezembro: o novo salário na tabela do cargo e os eventos fixos refeitos só para o cargo
        /// (pd_GerarLancamentoFixo recusava @cd_cargo, e o mês seguinte a dezembro saía 13).
        /// </summary>
        [Fact]
        public void AjusteSalarial_GravadoEmDezembro()
        {
            PrepararFolha(true);
            Executar("DELETE FROM Cargo_salario WHERE nu_cnpj = '" + CNPJ + "' AND cd_cargo = '9301'");
            Executar("INSERT INTO Cargo_salario (nu_cnpj, cd_cargo, sq_nivel, sq_cargosalario, vl_salario, nu_percaumento, dt_ajuste) VALUES ('" + CNPJ + "', '9301', 1, 1, 2000, 0, '" + ANO + "-11-01')");
            // The static reference month of frmPrincipal is kept and set to December of ANO;
            // finally puts both values back after Terminar.
            string mes = frmPrincipal.mesReferencia, anoMes = frmPrincipal.anoMesReferencia;
            frmPrincipal.mesReferencia = "12";
            frmPrincipal.anoMesReferencia = ANO + "12";
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadAjusteSalarial tela = Abrir(principal, new frmCadAjusteSalarial());
                // The adjustment date is typed day-first, the 15th of December of ANO, and becomes
                // dt_ajuste of the new salary row queried below.
                Controle<Control>(tela, "mskDateAjuste").Text = "15/12/" + ANO;
                _ixvivex.Tauro.Components.DataList cargo = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlCargo");
                cargo.SelectedValue = "9301";
                cargo.AfterSelect();
                // A 10 percent increase on 2000: 2000 × 1.10 = 2200.
                Controle<NumericUpDown>(tela, "nudPercentualCargo").Value = 10;
                Controle<Button>(tela, "btnAddSalario").PerformClick();
                List<string> avisos = Responder(() => Clicar(tela, "btnGravarAjuste"));
                Assert.Contains(avisos, m => m.Contains("Ajuste Realizado com Sucesso"));
                // The stored salary is formatted with the invariant culture, so the expected text
                // uses a dot and two decimals: 2200.00.
                Assert.Equal("2200.00", Convert.ToString(Consultar("SELECT vl_salario FROM Cargo_salario WHERE nu_cnpj = '" + CNPJ + "' AND cd_cargo = '9301' AND dt_ajuste = '" + ANO + "-12-15'").Rows[0][0], System.Globalization.CultureInfo.InvariantCulture));
                // Exactly one lancamento of type 01 must exist for the employee in December of
                // ANO, the reference month set above.
                Assert.Equal(1, Consultar("SELECT * FROM Lancamento WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "' AND dt_anomes = '" + ANO + "12' AND tp_lancamento = '01'").Rows.Count);
            }
            finally
            {
                Terminar(principal);
                frmPrincipal.mesReferencia = mes;
                frmPrincipal.anoMesReferencia = anoMes;
            }
        }

        /// <summary>
        /// A área de conhecimento e o treinamento que a usa, do fornecedor habilitado; o treinamento é achado
        /// pelo nome do fornecedor.
        /// </summary>
        [Fact]
        public void Treinamento_NaAreaDeConhecimento()
        {
            // Trainings of the unit and area 9001 are cleared; the training type and the supplier
            // are inserted only if missing.
            Executar("DELETE FROM Treinamento WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("DELETE FROM Area_conhecimento WHERE cd_areaconhecimento = 9001");
            Executar("INSERT IGNORE INTO Tipo_treinamento (sq_tipotreinamento, nm_tipotreinamento) VALUES (1, 'Curso')");
            Executar("INSERT IGNORE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '33444555000172', 'Escola de Governo')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadAreaConhecimento area = Abrir(principal, new frmCadAreaConhecimento());
                Clicar(area, "btnIncluir");
                Controle<TextBox>(area, "txtCodigo").Text = "9001";
                Controle<TextBox>(area, "txtNome").Text = "Gestão Pública";
                Controle<ComboBox>(area, "cbbTipoAreaConhecimento").SelectedIndex = 1;
                // The area is saved first because the training below selects area 9001.
                Responder(() => Clicar(area, "btnGravar"));
                Assert.Equal("Gestão Pública", Consultar("SELECT nm_areaconhecimento FROM Area_conhecimento WHERE cd_areaconhecimento = 9001").Rows[0][0]);
                // Tag Close is set before Close, as Terminar does for the screens it disposes.
                area.Tag = "Close";
                area.Close();

                frmCadTreinamento tela = Abrir(principal, new frmCadTreinamento());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNome").Text = "Licitações e contratos";
                Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlTipoTreinamento").SelectedValue = "1";
                Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlAreaConhecimento").SelectedValue = "9001";
                // The supplier is chosen by its CNPJ; the later search for Escola finds the
                // training through the supplier's name.
                Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlFornecedor").SelectedValue = "33444555000172";
                Controle<MaskedTextBox>(tela, "mskQtdCargaHoraria").Text = "40";
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "mskCusto").Text = "1.500,00";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskDataInicio").Text = "03/03/2025";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskDataFim").Text = "07/03/2025";
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // Only the save's own message is expected.
                Assert.Single(avisos);

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Escola";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                DataGridView grid = Controle<DataGridView>(tela, "gridConsulta");
                Assert.Equal(1, grid.Rows.Count);
                DataRowView linha = (DataRowView)grid.Rows[0].DataBoundItem;
                Assert.Equal("Gestão Pública", linha["nm_areaConhecimento"]);
                // The cost typed as 1.500,00 comes back in the grid as the decimal 1500.
                Assert.Equal(1500m, Convert.ToDecimal(linha["vl_custo"]));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O cargo com o CBO, o tipo de cargo, o evento do salário e um nível salarial; a consulta traz o cargo
        /// de volta com o nível e o salário vigente.
        /// </summary>
        [Fact]
        public void Cargo_ComNivelSalarial()
        {
            // Salaries and levels of the unit are cleared before its cargos, so no remaining row
            // refers to a deleted cargo.
            Executar("DELETE FROM Cargo_salario WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("DELETE FROM Nivel WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("DELETE FROM Cargo WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("INSERT IGNORE INTO Tipo_fundamento_legal (tp_fundamento, nm_tipofundamento) VALUES ('1', 'Lei')");
            Executar("INSERT IGNORE INTO Tipo_regime (sg_uf, tp_regime, nm_regime) VALUES ('SE', '1', 'Estatutário')");
            Executar("INSERT IGNORE INTO Tipo_cargo (sg_uf, tp_cargo, nm_tipocargo, tp_regime) VALUES ('SE', 1, 'Efetivo', '1')");
            // o evento 9102 pode ser o que a tela de eventos de outro teste gravou com o código seguinte a 9101
            Executar("INSERT INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento) VALUES ('" + CNPJ + "', 9102, 'Vencimento', 'P') ON DUPLICATE KEY UPDATE nm_evento = VALUES(nm_evento), tp_evento = VALUES(tp_evento)");
            Executar("INSERT IGNORE INTO Cbo (cd_cbo, nm_cbo) VALUES ('252210', 'Contador')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadCargoRH tela = Abrir(principal, new frmCadCargoRH());
                Clicar(tela, "btnIncluir");
                // On Incluir the cargo type code field must start at 1.
                Assert.Equal("1", Controle<TextBox>(tela, "txtCodigoTC").Text);
                Controle<TextBox>(tela, "txtCodigo").Text = "9001";
                Controle<TextBox>(tela, "txtNome").Text = "Contador";
                Controle<MaskedTextBox>(tela, "mskCBO").Text = "252210";
                // Typing the CBO code must fill lblCbo with the name inserted for it in Cbo.
                Assert.Equal("Contador", Controle<Label>(tela, "lblCbo").Text);
                Controle<MaskedTextBox>(tela, "mskLei").Text = "123";
                Controle<ComboBox>(tela, "cbbFundamento").SelectedValue = "1";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskDataPublicacao").Text = "01/02/2020";
                Controle<MaskedTextBox>(tela, "mskQtdHorasMesal").Text = "200";
                Controle<MaskedTextBox>(tela, "mskVagasCargo").Text = "5";
                Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlTpCargo").SelectedValue = "1";
                Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlEvento").SelectedValue = "9102";
                Controle<TextBox>(tela, "txtDescricaoNivel").Text = "Nível I";
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtSalario").Text = "3.500,00";
                // btnAddNivel adds level and salary to gridNivel before saving; the save must
                // write level 1 with 3500.
                Controle<Button>(tela, "btnAddNivel").PerformClick();
                Assert.Equal(1, Controle<DataGridView>(tela, "gridNivel").Rows.Count);
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // A successful save raises exactly one message.
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(3500m, Convert.ToDecimal(Consultar("SELECT vl_salario FROM Cargo_salario WHERE nu_cnpj = '" + CNPJ + "' AND cd_cargo = '9001' AND sq_nivel = 1").Rows[0][0]));

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Contador";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                DataGridView grid = Controle<DataGridView>(tela, "gridConsulta");
                Selecionar(grid, "cd_cargo", "9001");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Assert.Equal("Contador", Controle<TextBox>(tela, "txtNome").Text);
                // The loaded cargo shows event 9102 by its name, and gridNivel again holds its one
                // level with the salary.
                Assert.Equal("Vencimento", Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlEvento").SelectedText);
                DataGridView niveis = Controle<DataGridView>(tela, "gridNivel");
                Assert.Equal(1, niveis.Rows.Count);
                Assert.Equal("Nível I", ((DataRowView)niveis.Rows[0].DataBoundItem)["nm_nivel"]);
                Assert.Equal(3500m, Convert.ToDecimal(((DataRowView)niveis.Rows[0].DataBoundItem)["vl_salario"]));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O símbolo do cargo incluído é gravado (pi_Cargo) e a consulta o traz de volta.
        /// </summary>
        [Fact]
        public void Cargo_SimboloGravadoNaInclusao()
        {
            Executar("DELETE FROM Cargo WHERE nu_cnpj = '" + CNPJ + "' AND cd_cargo = '9002'");
            Executar("INSERT IGNORE INTO Tipo_fundamento_legal (tp_fundamento, nm_tipofundamento) VALUES ('1', 'Lei')");
            Executar("INSERT IGNORE INTO Tipo_regime (sg_uf, tp_regime, nm_regime) VALUES ('SE', '1', 'Estatutário')");
            Executar("INSERT IGNORE INTO Tipo_cargo (sg_uf, tp_cargo, nm_tipocargo, tp_regime) VALUES ('SE', 1, 'Efetivo', '1')");
            // The upsert forces name and type of event 9102 whether or not a row already existed.
            Executar("INSERT INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento) VALUES ('" + CNPJ + "', 9102, 'Vencimento', 'P') ON DUPLICATE KEY UPDATE nm_evento = VALUES(nm_evento), tp_evento = VALUES(tp_evento)");
            Executar("INSERT IGNORE INTO Cbo (cd_cbo, nm_cbo) VALUES ('252210', 'Contador')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadCargoRH tela = Abrir(principal, new frmCadCargoRH());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtCodigo").Text = "9002";
                // The symbol CC-2 must be stored in ds_simbolo and shown again after Retornar.
                Controle<TextBox>(tela, "txtSimbolo").Text = "CC-2";
                Controle<TextBox>(tela, "txtNome").Text = "Assessor";
                Controle<MaskedTextBox>(tela, "mskCBO").Text = "252210";
                Controle<MaskedTextBox>(tela, "mskLei").Text = "123";
                Controle<ComboBox>(tela, "cbbFundamento").SelectedValue = "1";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskDataPublicacao").Text = "01/02/2020";
                Controle<MaskedTextBox>(tela, "mskQtdHorasMesal").Text = "200";
                Controle<MaskedTextBox>(tela, "mskVagasCargo").Text = "5";
                Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlTpCargo").SelectedValue = "1";
                Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlEvento").SelectedValue = "9102";
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));
                Assert.Equal("CC-2", Consultar("SELECT ds_simbolo FROM Cargo WHERE nu_cnpj = '" + CNPJ + "' AND cd_cargo = '9002'").Rows[0][0].ToString());

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Assessor";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "cd_cargo", "9002");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Assert.Equal("CC-2", Controle<TextBox>(tela, "txtSimbolo").Text);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// A função com o CBO; a consulta a traz de volta com a descrição da ocupação.
        /// </summary>
        [Fact]
        public void Funcao_ComCbo()
        {
            // All functions of the unit are removed, so the new function is expected to get code
            // 1.
            Executar("DELETE FROM Funcao_cargo WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("INSERT IGNORE INTO Cbo (cd_cbo, nm_cbo) VALUES ('411010', 'Assistente administrativo')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFuncaoCargo tela = Abrir(principal, new frmCadFuncaoCargo());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtNome").Text = "Chefe de setor";
                Controle<TextBox>(tela, "txtObservacao").Text = "Chefia do setor de pessoal";
                Controle<MaskedTextBox>(tela, "mskCBO").Text = "411010";
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Chefe";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nm_funcao", "Chefe de setor");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                // The code was never typed; the loaded record shows code 1, given by the save.
                Assert.Equal("1", Controle<MaskedTextBox>(tela, "mskCodigo").Text);
                // The CBO label is filled from the Cbo table on load as well.
                Assert.Equal("Assistente administrativo", Controle<Label>(tela, "lblCbo").Text);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O grau de escolaridade gravado e achado de novo; o código já usado não é gravado outra vez.
        /// </summary>
        [Fact]
        public void Escolaridade_GravaEConsulta()
        {
            // Code 91 is freed so the first save can insert it.
            Executar("DELETE FROM Escolaridade WHERE cd_escolaridade = '91'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadEscolaridade tela = Abrir(principal, new frmCadEscolaridade());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "91";
                Controle<TextBox>(tela, "txtNome").Text = "Pós-graduação";
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));
                Assert.Equal("Pós-graduação", Consultar("SELECT nm_escolaridade FROM Escolaridade WHERE cd_escolaridade = '91'").Rows[0][0]);

                Clicar(tela, "btnIncluir");
                // The same code is entered again with another name; this second save must be
                // refused.
                Controle<MaskedTextBox>(tela, "mskCodigo").Text = "91";
                Controle<TextBox>(tela, "txtNome").Text = "Outra";
                avisos = Responder(() => Clicar(tela, "btnGravar"));
                // The duplicate save raises two messages and leaves the stored name unchanged.
                Assert.True(avisos.Count == 2, string.Join(" | ", avisos));
                Assert.Equal("Pós-graduação", Consultar("SELECT nm_escolaridade FROM Escolaridade WHERE cd_escolaridade = '91'").Rows[0][0]);

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "graduação";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "cd_escolaridade", "91");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Assert.Equal("Pós-graduação", Controle<TextBox>(tela, "txtNome").Text);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// CPF of the employee CriarFuncionario inserts; EscolherFuncionario gives the same digits
        /// with dots and a dash.
        /// </summary>
        private const string CPF_FUNCIONARIO = "86288366757";

        /// <summary>
        /// Um funcionário ativo e na folha da unidade (matrícula 1001), no cargo 9101 de 220 horas.
        /// </summary>
        private static void CriarFuncionario()
        {
            // The employee is deleted and inserted again so every test that calls this starts from
            // the same row; the cargo is inserted only if missing.
            Executar("DELETE FROM Funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FUNCIONARIO + "'");
            Executar("INSERT IGNORE INTO Cargo (nu_cnpj, cd_cargo, nm_cargo, qt_horasmensal, qt_horasdia, fl_escala, sg_uf) VALUES ('" + CNPJ + "', '9101', 'Auxiliar administrativo', 220, 8, 0, 'SE')");
            Executar("INSERT INTO Funcionario (nu_cnpj, nu_cpffunc, nu_matricula, nm_funcionario, ds_apelido, dt_admissao, cd_cargo, sq_nivel, fl_situacao, fl_folha) VALUES ('" + CNPJ + "', '" + CPF_FUNCIONARIO + "', '1001', 'Maria da Silva', 'Maria', '2020-03-02', '9101', 1, 1, 1)");
        }

        /// <summary>
        /// O usuário digita o CPF na busca de funcionário e confirma: a lista carrega o funcionário e a matrícula.
        /// </summary>
        private static void EscolherFuncionario(Form tela)
        {
            _ixvivex.Tauro.Components.DataList dlFuncionario = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlFuncionario");
            // The CPF is given in its masked form; the tests then expect matricula 1001 on the
            // screen after AfterSelect.
            dlFuncionario.SelectedValue = "862.883.667-57";
            dlFuncionario.AfterSelect();
            // A short wait lets the selection's effects reach the screen before the caller checks
            // them.
            Processar(50);
        }

        /// <summary>
        /// O tempo de contribuição do funcionário em outro órgão; a consulta acha o funcionário e traz o período.
        /// </summary>
        [Fact]
        public void TempoContribuicao_PeriodoEmOutroOrgao()
        {
            CriarFuncionario();
            // Periods of the unit are cleared, so the grid after Retornar holds only the one added
            // here.
            Executar("DELETE FROM Tempo_contribuicao_funcionario WHERE nu_cnpj = '" + CNPJ + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadTempoContribuicao tela = Abrir(principal, new frmCadTempoContribuicao());
                Clicar(tela, "btnIncluir");
                EscolherFuncionario(tela);
                Assert.Equal("1001", Controle<MaskedTextBox>(tela, "mskMatricula").Text);
                Controle<MaskedTextBox>(tela, "mskCnpj").Text = "13128798000101";
                Controle<TextBox>(tela, "txtNomeOrgao").Text = "Governo do Estado";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "txtDataInicioContribuicao").Text = "01/02/2010";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "txtDataFimContribuicao").Text = "31/12/2015";
                // The period goes into the grid first; the save then writes the grid's rows.
                Controle<Button>(tela, "btnAddContribuicao").PerformClick();
                Assert.Equal(1, Controle<DataGridView>(tela, "gridContribuicao").Rows.Count);
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_matricula", "1001");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                DataGridView periodos = Controle<DataGridView>(tela, "gridContribuicao");
                Assert.Equal(1, periodos.Rows.Count);
                DataRowView periodo = (DataRowView)periodos.Rows[0].DataBoundItem;
                Assert.Equal("Governo do Estado", periodo["nm_orgaoExterno"]);
                // The end date read back equals the one typed day-first in pt-BR.
                Assert.Equal(new DateTime(2015, 12, 31), Convert.ToDateTime(periodo["dt_fim"]));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Um período de contribuição ainda aberto (sem data final) entra na grade e é gravado.
        /// </summary>
        [Fact]
        public void TempoContribuicao_PeriodoSemDataFinal()
        {
            CriarFuncionario();
            Executar("DELETE FROM Tempo_contribuicao_funcionario WHERE nu_cnpj = '" + CNPJ + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadTempoContribuicao tela = Abrir(principal, new frmCadTempoContribuicao());
                Clicar(tela, "btnIncluir");
                EscolherFuncionario(tela);
                Controle<MaskedTextBox>(tela, "mskCnpj").Text = "13128798000101";
                Controle<TextBox>(tela, "txtNomeOrgao").Text = "Governo do Estado";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "txtDataInicioContribuicao").Text = "01/02/2010";
                // No end date is typed; the open period must still enter the grid.
                Controle<Button>(tela, "btnAddContribuicao").PerformClick();
                Assert.Equal(1, Controle<DataGridView>(tela, "gridContribuicao").Rows.Count);
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // One stored row shows the open period was saved.
                Assert.True(Consultar("SELECT 1 FROM Tempo_contribuicao_funcionario WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count == 1, string.Join(" | ", avisos));
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// A fórmula de um evento com um valor negativo entre parênteses (multiplicado ou subtraído) dá o valor certo.
        /// </summary>
        [Fact]
        public void Formula_NegativoEntreParenteses()
        {
            // 10*(2-5) = 10 × -3 = -30: the negative value inside the parentheses is multiplied.
            Assert.Equal(-30d, Contabilis.Shared.RH.Eval("10*(2-5)"));
            // 10-(2-5) = 10 - (-3) = 13: subtracting the negative parenthesis adds 3.
            Assert.Equal(13d, Contabilis.Shared.RH.Eval("10-(2-5)"));
        }

        /// <summary>
        /// A entrega de EPI ao funcionário, achada de novo e impressa na ficha de entrega (relEntregaEpi).
        /// </summary>
        [Fact]
        public void EntregaEpi_GravaConsultaEImprime()
        {
            CriarFuncionario();
            // Items are deleted before deliveries and equipment, then equipment 1 is inserted, so
            // the list offers exactly that piece.
            Executar("DELETE FROM Item_entrega_epi WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("DELETE FROM Entrega_equipamento WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("DELETE FROM Equipamento_protecao WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("INSERT INTO Equipamento_protecao (nu_cnpj, sq_equipamentoprotecao, ds_equipamento, nu_certificado, dt_validade) VALUES ('" + CNPJ + "', 1, 'Luva de raspa', 'CA 12345', '2030-12-31')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadEntregaEquipamento tela = Abrir(principal, new frmCadEntregaEquipamento());
                Clicar(tela, "btnIncluir");
                EscolherFuncionario(tela);
                Assert.Equal("1001", Controle<MaskedTextBox>(tela, "mskMatricula").Text);
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "txtDataEntregaEquipamento").Text = "10/03/2025";
                _ixvivex.Tauro.Components.DataList dlEquipamento = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlEquipamento");
                dlEquipamento.SelectedValue = "1";
                dlEquipamento.AfterSelect();
                Assert.Equal("Luva de raspa", dlEquipamento.SelectedText);
                Controle<MaskedTextBox>(tela, "txtQuant").Text = "2";
                Controle<Button>(tela, "btnAddEntregaEquipamento").PerformClick();
                // gravada a entrega, o termo de entrega é impresso
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // Two messages: the save's, then one mentioning Termo de Entrega, raised by the
                // save itself.
                Assert.True(avisos.Count == 2 && avisos[1].Contains("Termo de Entrega"), string.Join(" | ", avisos));
                Assert.Equal(2, Convert.ToInt32(Consultar("SELECT qt_entregue FROM Item_entrega_epi WHERE nu_cnpj = '" + CNPJ + "'").Rows[0][0]));
                // The viewer is read and closed before the consultation, so its window is not left
                // open.
                string pagina = TextoImpresso();
                Assert.Contains("Funcionário: Maria da Silva", pagina);
                // The printed line carries quantity, description and certificate, with the spacing
                // the report produces.
                Assert.Contains("2  Luva de raspa   C.A. CA 12345", pagina);

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_matricula", "1001");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                // A longer wait after Retornar before the delivery grid is counted.
                Processar(500);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridEntregaEquipamento").Rows.Count);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// A ocorrência (acidente de trabalho) do funcionário, impressa no comunicado (relComunicadoAcidente) ao gravar
        /// e achada de novo pela consulta com o tipo, a data e a CAT.
        /// </summary>
        [Fact]
        public void OcorrenciaMedica_GravaImprimeEConsulta()
        {
            CriarFuncionario();
            Executar("DELETE FROM Ocorrencia_funcionario WHERE nu_cnpj = '" + CNPJ + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadOcorrenciaFuncionario tela = Abrir(principal, new frmCadOcorrenciaFuncionario());
                Clicar(tela, "btnIncluir");
                EscolherFuncionario(tela);
                Assert.Equal("1001", Controle<MaskedTextBox>(tela, "mskMatricula").Text);
                Controle<MaskedTextBox>(tela, "txtNumCat").Text = "15";
                // Index 1 of the occurrence type must be stored as tp_ocorrencia 1 and printed as
                // Típico.
                Controle<ComboBox>(tela, "cbbTipoOcorrencia").SelectedIndex = 1;
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskDtAcidente").Text = "05/05/2025";
                Controle<TextBox>(tela, "txtQtHoras").Text = "3";
                Controle<TextBox>(tela, "txtLesao").Text = "Corte na mão";
                // gravada a ocorrência, o comunicado de acidente é impresso
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // The save's message comes first, then the one mentioning Comunicado de Acidente.
                Assert.True(avisos.Count == 2 && avisos[1].Contains("Comunicado de Acidente"), string.Join(" | ", avisos));
                Assert.Equal("1", Consultar("SELECT tp_ocorrencia FROM Ocorrencia_funcionario WHERE nu_cnpj = '" + CNPJ + "' AND nu_cat = 15").Rows[0][0]);
                string pagina = TextoImpresso();
                Assert.Contains("Funcionário: Maria da Silva", pagina);
                Assert.Contains("Acidente: Típico   em 05/05/2025", pagina);

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_matricula", "1001");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                // The masked CAT number is trimmed before the comparison.
                Assert.Equal("15", Controle<MaskedTextBox>(tela, "txtNumCat").Text.Trim());
                Assert.Equal(1, Controle<ComboBox>(tela, "cbbTipoOcorrencia").SelectedIndex);
                Assert.Equal("05/05/2025", Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskDtAcidente").Text);
                Assert.Equal("Corte na mão", Controle<TextBox>(tela, "txtLesao").Text);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O candidato inscrito no concurso, achado de novo pela consulta com o estado civil e a escolaridade; alterado e excluído.
        /// </summary>
        [Fact]
        public void Candidato_InscreveAlteraEExclui()
        {
            // Candidates of the unit are removed, so Rows[0] below is this candidate.
            Executar("DELETE FROM Candidato WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("INSERT IGNORE INTO Escolaridade (cd_escolaridade, nm_escolaridade) VALUES ('07', 'Médio completo')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadCandidatos tela = Abrir(principal, new frmCadCandidatos());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtInscricao").Text = "2025-0042";
                Controle<MaskedTextBox>(tela, "mskCpf").Text = "52998224725";
                Controle<TextBox>(tela, "txtNome").Text = "João Pereira";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskDataNascimento").Text = "14/07/1995";
                // The marital status is set by its text; the stored code must be C.
                Controle<ComboBox>(tela, "cbbEstadoCivil").Text = "Casado";
                Controle<ComboBox>(tela, "cbbEscolaridade").SelectedValue = "07";
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));
                DataRow gravado = Consultar("SELECT * FROM Candidato WHERE nu_cnpj = '" + CNPJ + "'").Rows[0];
                // The name is expected upper-case in the table although typed in mixed case.
                Assert.Equal("JOÃO PEREIRA", gravado["nm_candidato"]);
                Assert.Equal("C", gravado["tp_estadocivil"]);
                Assert.Equal("07", gravado["cd_escolaridade"]);

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "2025-0042";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_cpf", "52998224725");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Assert.Equal("Casado", Controle<ComboBox>(tela, "cbbEstadoCivil").Text);
                Assert.Equal("14/07/1995", Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskDataNascimento").Text);
                Assert.Equal("07", Controle<ComboBox>(tela, "cbbEscolaridade").SelectedValue);
                Controle<TextBox>(tela, "txtNomeMae").Text = "Ana Pereira";
                // This save follows Retornar, so it updates the same candidate; the mother's name
                // is expected upper-case too.
                Responder(() => Clicar(tela, "btnGravar"));
                Assert.Equal("ANA PEREIRA", Consultar("SELECT nm_mae FROM Candidato WHERE nu_cnpj = '" + CNPJ + "'").Rows[0][0]);

                Clicar(tela, "btnConsultar");
                // Buscar keeps the previous search text; the candidate is picked by CPF before
                // Excluir, whose confirmation the timer answers Yes.
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_cpf", "52998224725");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Responder(() => Clicar(tela, "btnExcluir"));
                Assert.Equal(0, Consultar("SELECT * FROM Candidato WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O PPRA com a análise de risco do setor e a ação prevista, impresso ao gravar (relPlanoPrevencaoAcidente com as
        /// análises e as ações) e achado de novo pela consulta com as duas listas.
        /// </summary>
        [Fact]
        public void PlanoPrevencao_GravaImprimeEConsulta()
        {
            Executar("DELETE FROM Plano_prevencao WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("DELETE FROM Analise_risco WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("DELETE FROM Acao_planoprevencao WHERE nu_cnpj = '" + CNPJ + "'");
            // Sector 71 is inserted only if missing; it is the sector picked for the risk
            // analysis.
            Executar("INSERT IGNORE INTO Setor (sq_setor, nu_cnpj, nm_setor) VALUES (71, '" + CNPJ + "', 'Almoxarifado central')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadPlanoPrevencao tela = Abrir(principal, new frmCadPlanoPrevencao());
                Clicar(tela, "btnIncluir");
                // An extra wait after Incluir before the date fields are filled.
                Processar(200);
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskInicio").Text = "01/03/2025";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskTermino").Text = "28/02/2026";
                Controle<TextBox>(tela, "txtObjetivo").Text = "Prevenir a perda auditiva";
                _ixvivex.Tauro.Components.DataList dlSetorAnalise = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlSetorAnalise");
                dlSetorAnalise.SelectedValue = "71";
                dlSetorAnalise.AfterSelect();
                Assert.Equal("Almoxarifado central", dlSetorAnalise.SelectedText);
                Controle<TextBox>(tela, "txtDescRisco").Text = "Ruído acima de 85 dB";
                // btnAdicionar adds the risk analysis of sector 71 to the analysis grid checked
                // after Retornar.
                Controle<Button>(tela, "btnAdicionar").PerformClick();
                TabPage tabAcao = Controle<TabPage>(tela, "tabAcao");
                ((System.Windows.Forms.TabControl)tabAcao.Parent).SelectedTab = tabAcao;
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskDtPrevisao").Text = "15/04/2025";
                Controle<TextBox>(tela, "txtAcao").Text = "Protetor auricular";
                Controle<TextBox>(tela, "txtMaterial").Text = "Plug de silicone";
                Controle<Button>(tela, "btnAdicionarAtividade").PerformClick();
                Assert.Equal(1, Controle<DataGridView>(tela, "gridAtividades").Rows.Count);
                // gravado o plano, o PPRA é impresso
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                // The save's message comes first, then the one mentioning Programa de Prevenção.
                Assert.True(avisos.Count == 2 && avisos[1].Contains("Programa de Prevenção"), string.Join(" | ", avisos));
                // The action's forecast date is stored as typed, day-first.
                Assert.Equal(new DateTime(2025, 4, 15), Convert.ToDateTime(Consultar("SELECT dt_previsao FROM Acao_planoprevencao WHERE nu_cnpj = '" + CNPJ + "'").Rows[0][0]));
                string pagina = TextoImpresso();
                Assert.Contains("vigência de 01/03/2025 a 28/02/2026", pagina);
                Assert.Contains("Risco no setor Almoxarifado central: Ruído acima de 85 dB", pagina);
                Assert.Contains("Ação: Protetor auricular", pagina);

                Clicar(tela, "btnConsultar");
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "ds_objetivo", "Prevenir a perda auditiva");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Processar(500);
                Assert.Equal("01/03/2025", Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "mskInicio").Text);
                // Both lists come back after Retornar: one analysis and one action.
                Assert.Equal(1, Controle<DataGridView>(tela, "gridViewItem").Rows.Count);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridAtividades").Rows.Count);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O regime próprio com o evento de desconto, as contribuições e uma faixa de alíquota, gravado no mês de referência
        /// e achado de novo pela consulta com a faixa.
        /// </summary>
        [Fact]
        public void Rpps_ComFaixaDeAliquota()
        {
            Executar("DELETE FROM Rpps WHERE nu_cnpj = '" + CNPJ + "'");
            // Event 9501 is the deduction event picked on the screen; it is inserted only if
            // missing.
            Executar("INSERT IGNORE INTO Evento_financeiro (sq_evento, nu_cnpj, nm_evento, tp_evento) VALUES (9501, '" + CNPJ + "', 'Contribuição ao instituto', 'D')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadRpps tela = Abrir(principal, new frmCadRpps());
                Clicar(tela, "btnIncluir");
                Controle<TextBox>(tela, "txtDescRegime").Text = "Instituto de Previdência";
                _ixvivex.Tauro.Components.DataList dlEvento = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlEvento");
                dlEvento.SelectedValue = "9501";
                dlEvento.AfterSelect();
                Assert.Equal("Contribuição ao instituto", dlEvento.SelectedText);
                // 22 must be stored in nu_perccontribuicao and 14 in nu_percrpps; the other two
                // rates are not checked.
                Controle<NumericUpDown>(tela, "nudPercContribuicaoPatronal").Value = 22;
                Controle<NumericUpDown>(tela, "nudPercContribuicaoSuplementar").Value = 3;
                Controle<NumericUpDown>(tela, "nudPercContribuicaoAdmin").Value = 2;
                Controle<NumericUpDown>(tela, "nudPercRpps").Value = 14;
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtValorBase").Text = "0,00";
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtValorFaixaInicial").Text = "0,00";
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtValorFaixaFinal").Text = "8.157,41";
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtValorIsento").Text = "0,00";
                // Adicionar puts one band into gvFaixas; the save writes the band with the
                // regime's values.
                Controle<Button>(tela, "btnAdicionar").PerformClick();
                Assert.Equal(1, Controle<DataGridView>(tela, "gvFaixas").Rows.Count);
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));
                DataRow faixa = Consultar("SELECT * FROM Rpps WHERE nu_cnpj = '" + CNPJ + "'").Rows[0];
                Assert.Equal(14m, Convert.ToDecimal(faixa["nu_percrpps"]));
                Assert.Equal(8157.41m, Convert.ToDecimal(faixa["vl_faixafinal"]));
                Assert.Equal(22m, Convert.ToDecimal(faixa["nu_perccontribuicao"]));
                Assert.Equal(9501, Convert.ToInt32(faixa["sq_evento"]));

                Clicar(tela, "btnConsultar");
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "ds_regime", "Instituto de Previdência");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Processar(500);
                // The loaded regime shows its rate 22 and its one band again.
                Assert.Equal(22m, Controle<NumericUpDown>(tela, "nudPercContribuicaoPatronal").Value);
                Assert.Equal(1, Controle<DataGridView>(tela, "gvFaixas").Rows.Count);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Depois de remover uma faixa, a grade mostra só as que ficaram; marcar e remover outra tira essa faixa da grade.
        /// </summary>
        [Fact]
        public void Rpps_RemoverFaixaDepoisDeOutraRemovida()
        {
            // Nothing is seeded and nothing saved; only the grid of the unsaved regime is checked.
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadRpps tela = Abrir(principal, new frmCadRpps());
                Clicar(tela, "btnIncluir");
                DataGridView faixas = Controle<DataGridView>(tela, "gvFaixas");
                // Two bands, at 11 and 14 percent, are added with the same amounts.
                foreach (int perc in new[] { 11, 14 })
                {
                    Controle<NumericUpDown>(tela, "nudPercRpps").Value = perc;
                    Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtValorBase").Text = "0,00";
                    Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtValorFaixaInicial").Text = "0,00";
                    Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtValorFaixaFinal").Text = "8.157,41";
                    Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtValorIsento").Text = "0,00";
                    Controle<Button>(tela, "btnAdicionar").PerformClick();
                }
                Assert.Equal(2, faixas.Rows.Count);

                // Column 0 is the mark column; the first row is marked before Remover.
                faixas.Rows[0].Cells[0].Value = true;
                Responder(() => Controle<Button>(tela, "btnRemover").PerformClick());
                Assert.Equal(1, faixas.Rows.Count);

                // After the first removal the remaining band is row 0; marking and removing it
                // must empty the grid.
                faixas.Rows[0].Cells[0].Value = true;
                Responder(() => Controle<Button>(tela, "btnRemover").PerformClick());
                Assert.Equal(0, faixas.Rows.Count);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O ÊNIO sobre o evento, com o percentual, os limites e o evento sobre o qual incide; o evento fica protegido e o
        /// ÊNIO é achado de novo pela consulta com a lista de eventos.
        /// </summary>
        [Fact]
        public void Enio_ComEventoDeIncidencia()
        {
            // Links are deleted before Enio, then events 9601 and 9602 are recreated unprotected,
            // so the flag checked after saving comes from this save.
            Executar("DELETE FROM Enio_evento_financeiro WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("DELETE FROM Enio WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("DELETE FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND sq_evento IN (9601, 9602)");
            Executar("INSERT INTO Evento_financeiro (sq_evento, nu_cnpj, nm_evento, tp_evento, fl_protegido) VALUES (9601, '" + CNPJ + "', 'Anuênio', 'P', 0), (9602, '" + CNPJ + "', 'Vencimento base', 'P', 0)");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadEnio tela = Abrir(principal, new frmCadEnio());
                Clicar(tela, "btnIncluir");
                _ixvivex.Tauro.Components.DataList dlEvento = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlEvento");
                dlEvento.SelectedValue = "9601";
                dlEvento.AfterSelect();
                Assert.Equal("Anuênio", dlEvento.SelectedText);
                // The rate is typed as 1 and must be stored as 0.01 (1 / 100); after Retornar the
                // screen shows 1 again.
                Controle<NumericUpDown>(tela, "nudPercEnio").Value = 1;
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtValorMaximo").Text = "500,00";
                Controle<NumericUpDown>(tela, "nudQtdMaxima").Value = 35;
                // The incidence events are chosen on tabItens, selected first.
                TabPage tabItens = Controle<TabPage>(tela, "tabItens");
                ((System.Windows.Forms.TabControl)tabItens.Parent).SelectedTab = tabItens;
                _ixvivex.Tauro.Components.DataList dlEventoFinanceiro = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlEventoFinanceiro");
                dlEventoFinanceiro.SelectedValue = "9602";
                dlEventoFinanceiro.AfterSelect();
                Controle<Button>(tela, "btnAdicionar").PerformClick();
                Assert.Equal(1, Controle<DataGridView>(tela, "gvEventos").Rows.Count);
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));
                DataRow enio = Consultar("SELECT * FROM Enio WHERE nu_cnpj = '" + CNPJ + "'").Rows[0];
                Assert.Equal(0.01m, Convert.ToDecimal(enio["nu_percenio"]));
                Assert.Equal(35, Convert.ToInt32(enio["qt_maxenio"]));
                Assert.Equal(9602, Convert.ToInt32(Consultar("SELECT sq_eventofinanceiro FROM Enio_evento_financeiro WHERE nu_cnpj = '" + CNPJ + "'").Rows[0][0]));
                // Saving must set fl_protegido of event 9601 to 1.
                Assert.Equal(1, Convert.ToInt32(Consultar("SELECT fl_protegido FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND sq_evento = 9601").Rows[0][0]));

                Clicar(tela, "btnConsultar");
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "sq_evento", "9601");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Processar(300);
                Assert.Equal(1m, Controle<NumericUpDown>(tela, "nudPercEnio").Value);
                Assert.Equal(1, Controle<DataGridView>(tela, "gvEventos").Rows.Count);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O ato administrativo publicado para o funcionário; a consulta o traz de volta com o tipo de ato.
        /// </summary>
        [Fact]
        public void AtoAdministrativo_DoFuncionario()
        {
            CriarFuncionario();
            Executar("DELETE FROM Ato_administrativo WHERE nu_cnpj = '" + CNPJ + "'");
            // Ato pessoal 01 is inserted only if missing; it is the type picked on the screen.
            Executar("INSERT IGNORE INTO Tipo_ato_pessoal (sg_uf, tp_atopessoal, nm_atopessoal) VALUES ('SE', '01', 'Nomeação')");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadAtoAdministrativo tela = Abrir(principal, new frmCadAtoAdministrativo());
                Clicar(tela, "btnIncluir");
                EscolherFuncionario(tela);
                Controle<MaskedTextBox>(tela, "mskNuAto").Text = "15";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "txtDataPublicacao").Text = "05/03/2020";
                // Index 1 of the publication type list is chosen.
                Controle<ComboBox>(tela, "cbbTipoPublicacao").SelectedIndex = 1;
                _ixvivex.Tauro.Components.DataList dlTpAto = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlTpAto");
                dlTpAto.SelectedValue = "01";
                dlTpAto.AfterSelect();
                Controle<Button>(tela, "btnAdicionar").PerformClick();
                // The act is added to gridAto before saving.
                Assert.Equal(1, Controle<DataGridView>(tela, "gridAto").Rows.Count);
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_matricula", "1001");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                DataGridView atos = Controle<DataGridView>(tela, "gridAto");
                Assert.Equal(1, atos.Rows.Count);
                Assert.Equal("Nomeação", ((DataRowView)atos.Rows[0].DataBoundItem)["nm_atoPessoal"]);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Em Sergipe o ato publicado no mural fica no mês da publicação (publicação normal), mesmo depois do dia 1º.
        /// </summary>
        [Fact]
        public void AtoAdministrativo_PublicadoNoMuralFicaNoMesDaPublicacao()
        {
            CriarFuncionario();
            Executar("DELETE FROM Ato_administrativo WHERE nu_cnpj = '" + CNPJ + "'");
            Executar("INSERT IGNORE INTO Tipo_ato_pessoal (sg_uf, tp_atopessoal, nm_atopessoal) VALUES ('SE', '01', 'Nomeação')");
            frmPrincipal principal = Iniciar();
            try
            {
                // The unit's state must be SE; the month rule checked below is the one for that
                // state.
                Assert.Equal("SE", frmPrincipal.sg_uf);
                frmCadAtoAdministrativo tela = Abrir(principal, new frmCadAtoAdministrativo());
                Clicar(tela, "btnIncluir");
                EscolherFuncionario(tela);
                Controle<MaskedTextBox>(tela, "mskNuAto").Text = "16";
                Controle<_ixvivex.Tauro.Components.MaskDate>(tela, "txtDataPublicacao").Text = "05/03/2020";
                ComboBox publicacao = Controle<ComboBox>(tela, "cbbTipoPublicacao");
                publicacao.SelectedIndex = 1;
                // Index 1 must be the MURAL publication.
                Assert.Equal("MURAL", publicacao.Text);
                _ixvivex.Tauro.Components.DataList dlTpAto = Controle<_ixvivex.Tauro.Components.DataList>(tela, "dlTpAto");
                dlTpAto.SelectedValue = "01";
                dlTpAto.AfterSelect();
                Controle<Button>(tela, "btnAdicionar").PerformClick();
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.True(avisos.Count == 1, string.Join(" | ", avisos));

                DataTable gravado = Consultar("SELECT dt_anomes FROM Ato_administrativo WHERE nu_cnpj = '" + CNPJ + "' AND nu_ato = '16'");
                Assert.Equal(1, gravado.Rows.Count);
                // dt_anomes must be the year and month of the typed publication date, 202003,
                // although the day typed is after the first.
                Assert.Equal("202003", gravado.Rows[0]["dt_anomes"].ToString());
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Cada tela de RH abre como o botão dela a abre, carrega as listas e fica pronta para incluir, sem mensagem de erro.
        /// </summary>
        [Fact]
        public void TelasDoRH_AbremSemErro()
        {
            // A Parametros_rh row for the unit and year is made sure of, since frmParametrosRH is
            // among the screens opened.
            Executar("INSERT IGNORE INTO Parametros_rh (nu_cnpj, dt_ano) VALUES ('" + CNPJ + "', '" + ANO + "')");
            frmPrincipal principal = Iniciar();
            try
            {
                // All screens are created up front; Abrir then shows them one by one.
                Form[] telas =
                {
                    new frmCadAreaConhecimento(), new frmCadAjusteSalarial(), new frmCadAtoAdministrativo(), new frmCadEnio(),
                    new frmCadEntregaEquipamento(), new frmCadFalta(), new frmCadFerias(), new frmCadLicencaPremio(),
                    new frmCadPlanoPrevencao(), new frmCadRpps(), new frmCadTempoContribuicao(), new frmCadTipoAfastamento(),
                    new frmCadTreinamento(), new frmParametrosRH(), new frmCadEscolaridade(), new frmCadFuncaoCargo(), new frmCadCargoRH(),
                    new frmCadParentesco(), new frmCadReligiao(), new frmCadIdioma(), new frmCadCbo(), new frmCadTipoFolha(),
                    new frmCadFuncaoCipa(), new frmCadEquipamentoProtecao(), new frmCadGrupoEventoFinanceiro(), new frmCadTipoDireito(),
                    new frmCadTipoRegimeFuncionario(), new frmCadTipoTreinamento(), new frmCadRelogioPonto(), new frmCadInss(),
                    new frmCadIrrf(), new frmCadSalarioFamilia(), new frmCadRatFapSefip(), new frmCadRais(), new frmCadConcurso(),
                    new frmCadSindicato(), new frmCadTreinamentoFornecedorCredor(), new frmCadEventoInterno(), new frmCadCargoGlobal(),
                    new frmCadAfastamento(), new frmCadLocalTrabalho(), new frmCadComissaoCipa(), new frmPlanoCargos(),
                    new frmCadOcorrenciaFuncionario(), new frmCadCandidatos()
                };
                foreach (Form tela in telas)
                {
                    // Opening runs inside Responder, so any message box raised while loading is
                    // recorded; none may appear.
                    List<string> avisos = Responder(() => Abrir(principal, tela));
                    // The failure text names the screen and lists its messages.
                    Assert.True(avisos.Count == 0, tela.Name + ": " + string.Join(" | ", avisos));
                    Assert.True(tela.Visible, tela.Name);
                    // Each screen is closed before the next opens.
                    tela.Tag = "Close";
                    tela.Close();
                }
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// Os parâmetros do RH da unidade no ano, gravados nos parâmetros gerais e nos do RH e lidos de volta pela tela.
        /// </summary>
        [Fact]
        public void ParametrosRH_GravaELe()
        {
            Executar("INSERT IGNORE INTO Parametros_rh (nu_cnpj, dt_ano) VALUES ('" + CNPJ + "', '" + ANO + "')");
            // Both flags start at 0, so the SIM values chosen below are a change.
            Executar("UPDATE Parametros SET fl_faltadia = 0 WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            Executar("UPDATE Parametros_rh SET fl_pagaravo13pormes = 0 WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmParametrosRH tela = Abrir(principal, new frmParametrosRH());
                // A flag of 0 is shown as NÃO.
                Assert.Equal("NÃO", Controle<ComboBox>(tela, "cbbFaltaDia").Text);
                Controle<ComboBox>(tela, "cbbFaltaDia").Text = "SIM";
                Controle<ComboBox>(tela, "cbbPagarAvo13PorMes").Text = "SIM";
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnOk").PerformClick());
                // Exactly one message, containing MSG_CONFIRMACAO; both flags must then be stored
                // as 1.
                Assert.True(avisos.Count == 1 && avisos[0].Contains(_ixvivex.Tauro.Constante.MSG_CONFIRMACAO), string.Join(" | ", avisos));
                Assert.Equal(1, Convert.ToInt32(Consultar("SELECT fl_faltadia FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'").Rows[0][0]));
                Assert.Equal(1, Convert.ToInt32(Consultar("SELECT fl_pagaravo13pormes FROM Parametros_rh WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'").Rows[0][0]));

                // A second instance reads the flags from the database and must show SIM for both.
                frmParametrosRH outra = Abrir(principal, new frmParametrosRH());
                Assert.Equal("SIM", Controle<ComboBox>(outra, "cbbFaltaDia").Text);
                Assert.Equal("SIM", Controle<ComboBox>(outra, "cbbPagarAvo13PorMes").Text);
            }
            finally
            {
                // fl_faltadia is put back to 0 after the test.
                Executar("UPDATE Parametros SET fl_faltadia = 0 WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
                Terminar(principal);
            }
        }
    }
}
