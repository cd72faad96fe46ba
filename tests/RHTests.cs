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
    public class RHTests
    {
        #region Meios

        /// <summary>
        /// Abre a janela principal na aba RH e mostra a tela como o botão dela faz.
        /// </summary>
        private static T Abrir<T>(frmPrincipal principal, T tela) where T : Form
        {
            // a cultura que o Program.cs põe antes de abrir a janela principal
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            Campo<RibbonControl>(principal, "ribbonControlPrincipal").SelectedRibbonTabItem = Campo<RibbonTabItem>(principal, "ribbonTabRH");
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
                        mensagens.Add(string.Join(" ", Textos(aberta).Where(t => !string.IsNullOrEmpty(t)).ToArray()));
                        Button sim = Botoes(aberta).FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text == "Yes" || b.Text == "&Yes" || b.Text == "Sim");
                        if (sim != null) sim.PerformClick(); else aberta.Close();
                    }
                };
                timer.Start();
                acao();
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

        private static void Clicar(Form tela, string botao)
        {
            Campo<ToolStripButton>(tela, botao).PerformClick();
            Processar(50);
        }

        private static DataTable Consultar(string sql)
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados.ComandoSql = true;
            return dados._ixvivexGetDataTable(sql);
        }

        #endregion

        /// <summary>
        /// Tela de cadastro escrita no padrão do sistema (Tabela do INSS, lida pelo cálculo da folha): incluir, gravar,
        /// consultar, retornar o registro e alterar; a faixa sem a alíquota obrigatória não é gravada.
        /// </summary>
        [Fact]
        public void TabelaInss_IncluiConsultaEAltera()
        {
            Executar("DELETE FROM Inss WHERE dt_anomes = '209901'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                frmCadInss tela = Abrir(principal, new frmCadInss());
                Clicar(tela, "btnIncluir");
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtFaixaInicial").Text = "0,00";
                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtFaixaFinal").Text = "1.518,00";
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                Assert.Contains(avisos, m => m.Contains("Alíquota") && m.Contains("Ano/Mês"));
                Controle<TextBox>(tela, "txtAnoMes").Text = "209901";
                Assert.Equal(0, Consultar("SELECT * FROM Inss WHERE dt_anomes = '209901'").Rows.Count);

                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtPercentual").Text = "7,50";
                Responder(() => Clicar(tela, "btnGravar"));
                DataTable gravado = Consultar("SELECT * FROM Inss WHERE dt_anomes = '209901'");
                Assert.Equal(1, gravado.Rows.Count);
                Assert.Equal(7.5m, Convert.ToDecimal(gravado.Rows[0]["nu_percinss"]));
                Assert.Equal(1518m, Convert.ToDecimal(gravado.Rows[0]["vl_faixafinal"]));

                Clicar(tela, "btnConsultar");
                Controle<Button>(tela, "btnBuscar").PerformClick();
                DataGridView grid = Controle<DataGridView>(tela, "gridConsulta");
                DataGridViewRow linha = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dt_anomes"].Value.ToString() == "209901");
                grid.CurrentCell = linha.Cells["dt_anomes"];
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Assert.Equal("1.518,00", Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtFaixaFinal").Text);
                Assert.True(Controle<TextBox>(tela, "txtAnoMes").ReadOnly);

                Controle<_ixvivex.Tauro.Components.MaskMoney>(tela, "txtBase").Text = "8.157,41";
                Responder(() => Clicar(tela, "btnGravar"));
                Assert.Equal(8157.41m, Convert.ToDecimal(Consultar("SELECT vl_base FROM Inss WHERE dt_anomes = '209901'").Rows[0][0]));
                tela.Close();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                Fechar(principal);
            }
        }
    }
}
