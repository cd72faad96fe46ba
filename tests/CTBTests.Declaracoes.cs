using System.Linq;
using System.Windows.Forms;
using Contabilis;
using _ixvivex.Tauro.Components;
using Xunit;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class CTBTests
    {
        /// <summary>
        /// Conciliação bancária de um mês sem itens a conciliar: a tela de relatórios financeiros imprime a declaração de
        /// conciliação bancária da unidade gestora, com o local e a data do fim do mês, em lugar do "não há movimento".
        /// </summary>
        [Fact]
        public void DeclaracaoConciliacaoBancaria_MesSemConciliacaoImprimeADeclaracao()
        {
            Executar("DELETE FROM Item_conciliacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND dt_mesreferencia IN ('01', '" + ANO + "01')");
            string competencia = frmPrincipal.mesCompetencia;
            frmPrincipal.mesCompetencia = "01";
            frmRelatorioFinanceiro tela = AbrirPeloBotao<frmRelatorioFinanceiro>("btnRelFinanceiro_Click");
            frmPrincipal.mesCompetencia = competencia;
            try
            {
                RadioButton conciliacao = Todos(tela).OfType<RadioButton>().Single(r => (r.Tag as string) == "relConciliacaoBancaria.frx");
                Controle<System.Windows.Forms.TabControl>(tela, "tabRelatorios").SelectedTab = (TabPage)conciliacao.Parent;
                conciliacao.Checked = true;
                ComboBox mes = Controle<ComboBox>(tela, "cbbMes");
                mes.SelectedIndex = mes.Items.IndexOf(_ixvivex.Tauro.Funcoes.MesExtenso("01"));
                using (Mensagens mensagens = new Mensagens())
                {
                    Clicar(tela, "btnImprimir");
                    string impresso = RelatorioAbertoEmSegundoPlano();
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                    Assert.Contains("não apresentaram divergência entre os saldos contábeis e os extratos bancários", impresso);
                    Assert.Contains("31 de janeiro de " + ANO, impresso.ToLower());
                    Assert.DoesNotContain("Não há movimento", impresso);
                }
            }
            finally { Fechar(tela); }
        }

        /// <summary>
        /// Conta bancária: a conta do elenco do TC digitada na lista "TC" do movimento é achada com o seu nome.
        /// </summary>
        [Fact]
        public void ContaCorrente_ContaDoElencoTCAchadaNaLista()
        {
            Executar("REPLACE INTO Elenco_conta_tc (sg_uf, nu_sequencialtc, cd_contatc, nm_contatc, fl_recebelanc) VALUES ('" + frmPrincipal.sg_uf + "', '91112', '1112', 'Bancos Conta Movimento TC', 'S')");
            frmCadContaCorrente tela = AbrirPeloBotao<frmCadContaCorrente>("btnCadContaCorrente_Click");
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    Texto(tela, "dlTcMovimento", "91112");
                    Assert.True(mensagens.Lidas.Count == 0, string.Join(" | ", mensagens.Lidas));
                }
                Assert.Equal("Bancos Conta Movimento TC", Controle<DataList>(tela, "dlTcMovimento").SelectedText);
            }
            finally { Fechar(tela); }
        }
    }
}
