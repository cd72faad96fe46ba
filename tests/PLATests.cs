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
    public class PLATests
    {
        #region Meios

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
            List<string> mensagens = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form aberta in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        mensagens.Add(string.Join(" ", Textos(aberta).Where(t => !string.IsNullOrEmpty(t)).Distinct().ToArray()));
                        Button sim = Botoes(aberta).FirstOrDefault(b => b.DialogResult == DialogResult.Yes || new[] { "Yes", "Sim" }.Contains(b.Text.Replace("&", "")));
                        if (sim != null) sim.PerformClick(); else aberta.Close();
                    }
                };
                timer.Start();
                acao();
                Processar(50);
                timer.Stop();
            }
            return mensagens;
        }

        private static IEnumerable<Button> Botoes(Control controle)
        {
            foreach (Control filho in controle.Controls)
            {
                if (filho is Button) yield return (Button)filho;
                foreach (Button b in Botoes(filho)) yield return b;
            }
        }

        private static IEnumerable<string> Textos(Control controle)
        {
            yield return controle.Text;
            foreach (System.Reflection.FieldInfo campo in controle.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                if (campo.FieldType == typeof(string)) yield return (string)campo.GetValue(controle);
            foreach (Control filho in controle.Controls)
                foreach (string texto in Textos(filho)) yield return texto;
        }

        private static List<string> Clicar(Form tela, string botao)
        {
            return Responder(() => Campo<ToolStripButton>(tela, botao).PerformClick());
        }

        private static DataTable Consultar(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        private static void Buscar(Form tela, string texto)
        {
            Clicar(tela, "btnConsultar");
            Controle<TextBox>(tela, "txtBuscar").Text = texto;
            Responder(() => Controle<Control>(tela, "btnBuscar").GetType().GetMethod("PerformClick").Invoke(Controle<Control>(tela, "btnBuscar"), null));
        }

        private static void Retornar(Form tela)
        {
            Responder(() => Controle<Control>(tela, "btnRetornar").GetType().GetMethod("PerformClick").Invoke(Controle<Control>(tela, "btnRetornar"), null));
        }

        /// <summary>
        /// Texto das páginas do último relatório mostrado no visualizador, que é fechado.
        /// </summary>
        private static string Impresso()
        {
            Form janela = Application.OpenForms.Cast<Form>().Last(f => f is frmRelatorio);
            TabPage aba = Controle<System.Windows.Forms.TabControl>(janela, "tabRelatorios").SelectedTab;
            Relatorio relatorio = (Relatorio)aba.Tag.GetType().GetField("Relatorio").GetValue(aba.Tag);
            janela.Close();
            return string.Join("\n", relatorio.ReportSource.PreparedPages.Select(p => p.Text).ToArray());
        }

        private static void Fechar(Form tela)
        {
            tela.Tag = "Close";
            tela.Close();
            tela.Dispose();
        }

        #endregion

        /// <summary>
        /// PLA-07: órgão, unidade orçamentária e programa de governo do exercício são incluídos, gravados e achados
        /// de novo pela consulta, que os devolve à aba de cadastro.
        /// </summary>
        [Fact]
        public void EstruturaOrcamento_OrgaoUnidadeEProgramaGravadosEAchados()
        {
            Executar("DELETE FROM Orgao WHERE cd_orgao = '77001'; DELETE FROM Unid_orcamentaria WHERE cd_unidorcamentaria = '770101'; DELETE FROM Programa WHERE cd_programa = '7701'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadOrgao orgao = Abrir(new frmCadOrgao());
                Clicar(orgao, "btnIncluir");
                Controle<MaskedTextBox>(orgao, "mskCodigo").Text = "77001";
                Controle<TextBox>(orgao, "txtNome").Text = "Secretaria de Planejamento";
                Controle<ComboBox>(orgao, "cbbPoder").SelectedIndex = 0;
                Clicar(orgao, "btnGravar");
                DataTable gravado = Consultar("SELECT nm_orgao, tp_poder, dt_anomes FROM Orgao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND cd_orgao = '77001'");
                Assert.Equal("Secretaria de Planejamento", gravado.Rows[0]["nm_orgao"]);
                Assert.Equal("1", gravado.Rows[0]["tp_poder"]);
                Assert.Equal(ANO + frmPrincipal.mesReferencia, gravado.Rows[0]["dt_anomes"]);
                Buscar(orgao, "Planejamento");
                Retornar(orgao);
                Assert.Equal("77001", Controle<MaskedTextBox>(orgao, "mskCodigo").Text);
                Assert.Equal("Secretaria de Planejamento", Controle<TextBox>(orgao, "txtNome").Text);
                Clicar(orgao, "btnImprimir");
                Assert.Contains("77001  Secretaria de Planejamento", Impresso());
                Fechar(orgao);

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
    }
}
