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
    public class CTBTests : IDisposable
    {
        private readonly System.Globalization.CultureInfo culturaAnterior = System.Threading.Thread.CurrentThread.CurrentCulture;
        private readonly frmPrincipal principal;

        /// <summary>
        /// A janela principal na aba Contabilidade, na cultura do programa (pt-BR).
        /// </summary>
        public CTBTests()
        {
            System.Globalization.CultureInfo pr = new System.Globalization.CultureInfo("pt-BR");
            pr.NumberFormat.CurrencySymbol = "R$";
            System.Threading.Thread.CurrentThread.CurrentCulture = pr;
            principal = AbrirJanelaPrincipal();
            RibbonControl ribbon = Controle<RibbonControl>(principal, "ribbonControlPrincipal");
            ribbon.SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabContabilidade");
            principal.AtualizarParametrosTela();
        }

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
            private readonly Timer timer = new Timer { Interval = 50 };
            public readonly List<string> Lidas = new List<string>();
            public DialogResult Resposta = DialogResult.Yes;

            public Mensagens()
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.GetType().Name.Contains("MessageBox") || !f.Visible) continue;
                        FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Lidas.Add(f.Text + ": " + (texto == null ? "" : texto.GetValue(f)));
                        Button botao = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Resposta.ToString())
                            ?? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                        if (botao != null) botao.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        private static T Abrir<T>(T form) where T : Form
        {
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, typeof(frmPrincipal));
            frmPrincipal.formulario.Show(form);
            Processar(200);
            return form;
        }

        private static void Fechar(Form form)
        {
            typeof(DataList).GetField("telaPrincipal", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            form.Tag = "Close";
            form.Close();
            form.Dispose();
        }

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

        private static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Todos(x)) yield return y;
            }
        }

        private static DataTable Consulta(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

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
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frmRelatorio).ToList())
                    f.Close();
            }
        }

        /// <summary>
        /// A contabilidade aberta a partir do mês dado (meses anteriores fechados), sem dia fechado, e a tela
        /// trabalhando nesse mês.
        /// </summary>
        private static void MesAberto(int mes)
        {
            Executar("UPDATE Parametros SET dt_mesreferencia = '" + mes.ToString("00") + "', dt_fechamentodiario = NULL WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            frmPrincipal.SetParametrosPrincipal();
            frmPrincipal.mesReferencia = mes.ToString("00");
            frmPrincipal.anoMesReferencia = ANO + mes.ToString("00");
        }

        #endregion

        #region Encerramentos

        [Fact]
        public void EncerramentoDoMes_CheckListSemFalhaFechaOMesEAbreOSeguinte()
        {
            MesAberto(5);
            using (Mensagens mensagens = new Mensagens())
            {
                frmEncerramentoMes tela = Abrir(new frmEncerramentoMes());
                try
                {
                    Clicar(tela, "btnCheckList");
                    DataGridView grade = Controle<DataGridView>(tela, "gridCheckList");
                    Assert.True(grade.Rows.Count >= 4);
                    Assert.All(grade.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("OK", r.Cells["status"].Value));
                    Clicar(tela, "btnConfirmar");
                    Assert.Equal(DialogResult.OK, tela.DialogResult);
                }
                finally { Fechar(tela); }
            }
            Assert.Equal("06", Valor("SELECT dt_mesreferencia FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'"));
            Assert.Equal("06", frmPrincipal.mesReferencia);
        }

        [Fact]
        public void EncerramentoDoMes_ComMesAnteriorAbertoNaoFechaEDetalhaAFalhaNoRelatorio()
        {
            MesAberto(3);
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
                    Assert.Contains(mensagens.Lidas, m => m.Contains("inconsistência"));
                    Assert.NotEqual(DialogResult.OK, tela.DialogResult);

                    grade.CurrentCell = falha.Cells[0];
                    Processar(50);
                    Clicar(tela, "btnDetalhar");
                    string relatorio = RelatorioAberto();
                    Assert.Contains("Meses anteriores encerrados", relatorio);
                    Assert.Contains("Mês de referência aberto: 03", relatorio);
                }
                finally { Fechar(tela); }
            }
            Assert.Equal("03", Valor("SELECT dt_mesreferencia FROM Parametros WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'"));
        }

        [Fact]
        public void EncerramentoDoDia_FechaOPrimeiroDiaDoMesAbertoEDepoisOSeguinte()
        {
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
                    frmPrincipal.SetParametrosPrincipal();
                }
            }
            Assert.Equal(new DateTime(int.Parse(ANO), 5, 2), frmPrincipal.dataFechamentoDiario);
        }

        #endregion
    }
}
