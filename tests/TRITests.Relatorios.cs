/*
 * A helper selects a report tab and the radio button whose Tag holds a report model file name,
 * presses btnImprimir, waits for a report viewer form and returns the report text. One test seeds
 * a contribuinte, a tributo and an overdue arrecadação, then prints two models from the same open
 * form and checks the lines each one must contain.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>Os relatórios de tributos impressos do seu modelo pela tela de relatórios (a aba, o relatório, Imprimir).</summary>
    public partial class TRITests
    {
        /// <summary>
        /// aba is the TabPage name and modelo the .frx name stored in a RadioButton's Tag; First
        /// throws when either is not found on the form.
        /// </summary>
        private static string ImprimirRelatorioTributos(frmRelatorioTributos tela, Mensagens mensagens, string aba, string modelo)
        {
            System.Windows.Forms.TabControl abas = Controle<System.Windows.Forms.TabControl>(tela, "tabRelatorios");
            abas.SelectedTab = abas.TabPages.Cast<TabPage>().First(t => t.Name == aba);
            RadioButton opcao = Todos(abas.SelectedTab).OfType<RadioButton>().First(r => modelo.Equals(r.Tag));
            // Checked is set and PerformClick also called, so handlers bound to either the change
            // or the click run before printing.
            opcao.Checked = true;
            opcao.PerformClick();
            Processar(100);
            Controle<Button>(tela, "btnImprimir").PerformClick();
            // Waits up to 100 rounds of Processar(100) for a report viewer form to appear, then
            // returns the text whether or not it appeared, leaving the asserts to fail on missing
            // lines.
            for (int i = 0; i < 100 && !Application.OpenForms.Cast<Form>().Any(f => f is _ixvivex.Report.frmRelatorio); i++) Processar(100);
            return TextoDoRelatorio(mensagens);
        }

        [Fact]
        public void RelatoriosTributos_ArrecadacoesEDevedoresImpressosDoModelo()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1871, '" + CNPJ + "', 'Devedor do Relatório', '52998224725')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (1871, '" + CNPJ + "', 'Taxa do Relatório')");
                // The due date lies well in the past, so the arrecadação reads as overdue, which
                // the "Situação: Vencida" check relies on.
                Executar("INSERT INTO Arrecadacao (sq_arrecadacao, nu_cnpj, dt_ano, sq_contribuinte, sq_tributo, dt_vencimento, vl_total, ds_referencia) VALUES (18701, '" + CNPJ + "', '" + ANO + "', 1871, 1871, '2020-01-10', 321.00, 'Ref. relatório')");
                frmRelatorioTributos tela = Abrir(new frmRelatorioTributos());
                try
                {
                    string arrecadacoes = ImprimirRelatorioTributos(tela, mensagens, "tabRelatorio", "relRelacaoArrecadacao.frx");
                    Assert.Contains("Devedor do Relatório", arrecadacoes);
                    // The line joins the tributo name, the referência and the arrecadação number
                    // with its year.
                    Assert.Contains("Taxa do Relatório Ref. relatório - arrecadação 18701/" + ANO, arrecadacoes);
                    Assert.Contains("Situação: Vencida", arrecadacoes);

                    // The second model is printed from the same tab of the same form; in its line
                    // the contribuinte's CPF appears in parentheses after the name, followed by
                    // the tributo.
                    string devedores = ImprimirRelatorioTributos(tela, mensagens, "tabRelatorio", "relMaioresDevedores.frx");
                    Assert.Contains("Devedor do Relatório (52998224725)   Taxa do Relatório", devedores);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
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
