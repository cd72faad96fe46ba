using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Planejamento, execução do orçamento: créditos adicionais e a sua anulação, o saldo das dotações.
    /// </summary>
    public partial class PLATests
    {
        /// <summary>
        /// O usuário sai do campo (o evento Leave da tela corre).
        /// </summary>
        private static void Sair(Form tela, string campo)
        {
            Control controle = Controle<Control>(tela, campo);
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Executa a ação que abre uma listagem (frmList*) e nela confirma a primeira linha.
        /// </summary>
        private static void ConfirmarNaLista(Action abrir)
        {
            int vezes = 0;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    _ixvivex.Tauro.FormBase lista = Application.OpenForms.OfType<_ixvivex.Tauro.FormBase>().FirstOrDefault(f => f.Visible);
                    if (lista == null || (Controle<DataGridView>(lista, "gridConsulta").Rows.Count == 0 && ++vezes < 50)) return;
                    timer.Stop();
                    Controle<Button>(lista, Controle<DataGridView>(lista, "gridConsulta").Rows.Count == 0 ? "btnCancelar" : "btnOk").PerformClick();
                };
                timer.Start();
                Responder(abrir);
                timer.Stop();
            }
        }

        /// <summary>
        /// Dia útil de dezembro do exercício a partir do dia dado (dd/MM/aaaa).
        /// </summary>
        private static string DiaUtilDezembro(int dia)
        {
            DateTime data = new DateTime(int.Parse(ANO), 12, dia);
            while (data.DayOfWeek == DayOfWeek.Saturday || data.DayOfWeek == DayOfWeek.Sunday) data = data.AddDays(1);
            return data.ToString("dd/MM/yyyy");
        }

        private static decimal SaldoDotacao(string acao, string elemento, string fonte)
        {
            return Convert.ToDecimal(Consultar("SELECT ix_saldoDotacao('" + CNPJ + "', '" + ANO + "', '" + acao + "', '" + elemento + "', '" + fonte + "', NULL, NULL)").Rows[0][0]);
        }

        /// <summary>
        /// Ação 2911 com duas dotações (fonte 1500000: 1.000,00; fonte 1501000: 500,00) e a lei 7711 que autoriza os créditos.
        /// </summary>
        private static void PrepararCredito()
        {
            PrepararClassificacao();
            string ug = "'" + CNPJ + "', '" + ANO + "'";
            Executar("DELETE FROM Item_anulacao_credito_adicional WHERE cd_acao = '2911'; DELETE FROM Anulacao_credito_adicional WHERE nu_credito IN (7701, 7702);" +
                     "DELETE FROM Item_credito_adicional WHERE cd_acao = '2911' OR sq_credito = 901; DELETE FROM Credito_adicional WHERE nu_credito IN (7701, 7702) OR sq_credito = 901;" +
                     "DELETE FROM Dotacao WHERE cd_acao = '2911'; DELETE FROM Acao WHERE cd_acao = '2911'; DELETE FROM Lei_autorizativa WHERE nu_leiautorizativa = 7711;" +
                     "INSERT IGNORE INTO Fonte_recurso (sg_uf, cd_fonterecurso, nm_fonterecurso) VALUES ('SE', '1501000', 'Outros Recursos não Vinculados');" +
                     "INSERT INTO Acao (nu_cnpj, dt_ano, cd_acao, nm_acao, cd_orgao, cd_unidorcamentaria, cd_funcao, cd_subfuncao, cd_programa, tp_credito, tp_orcamento, dt_anomes) VALUES (" +
                     ug + ", '2911', 'Gestão da Dívida Ativa', '29000', '290001', '04', '123', '2900', '1', '10', '" + ANO + "01');" +
                     "INSERT INTO Dotacao (nu_cnpj, dt_ano, cd_acao, cd_itemdespesa, cd_fonterecurso, sg_uf, vl_saldoinicial, dt_anomes) VALUES (" +
                     ug + ", '2911', '33903900', '1500000', 'SE', 1000, '" + ANO + "01'), (" + ug + ", '2911', '33903900', '1501000', 'SE', 500, '" + ANO + "01');" +
                     "INSERT INTO Lei_autorizativa (nu_cnpj, dt_ano, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, nm_leiautorizativa, dt_publicacao, vl_autanulacao, vl_autsuperavit) VALUES (" +
                     ug + ", 'SE', '1', '" + ANO + "', 7711, 'Lei do Orçamento - créditos até 10%', '" + ANO + "-01-02', 5000, 5000)");
        }

        /// <summary>
        /// Um item do decreto: entidade, ação, elemento, fonte e valor, adicionado à grade de suplementação ou de anulação.
        /// </summary>
        private static List<string> AdicionarItemCredito(Form tela, bool anular, string fonte, string valor, out string saldo)
        {
            Controle<RadioButton>(tela, anular ? "rdAnular" : "rdSuplementar").Checked = true;
            Digitar(tela, "dlEntidade", CNPJ);
            Digitar(tela, "dlAcao", "2911");
            Digitar(tela, "dlElemento", "33903900");
            Digitar(tela, "dlFonte", fonte);
            Controle<Control>(tela, "mskValor").Text = valor;
            saldo = Controle<Control>(tela, "mskSaldoDotacao").Text;
            return Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
        }

        /// <summary>
        /// PLA-14: um decreto de crédito adicional suplementar na lei autorizativa: 300,00 a mais na fonte 1500000, com
        /// recursos da anulação de 200,00 da fonte 1501000 e de 100,00 de superávit; gravado, o saldo das dotações muda,
        /// a consulta devolve o decreto com os itens e a exclusão devolve os saldos.
        /// </summary>
        [Fact]
        public void CreditoAdicional_DecretoSuplementaComAnulacaoESuperavitEAlteraOSaldoDasDotacoes()
        {
            PrepararCredito();
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadCreditoAdicional tela = Abrir(new frmCadCreditoAdicional());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCredito").Text = "7701";
                Controle<Control>(tela, "mskDataCredito").Text = DiaUtilDezembro(14);
                Sair(tela, "mskDataCredito");
                Controle<ComboBox>(tela, "cbbTipoOperacao").SelectedValue = "1";
                Digitar(tela, "dlLeiAutorizativa", "7711");
                Assert.Equal("02/01/" + ANO, Controle<Control>(tela, "mskDataPubLei").Text);
                Controle<Control>(tela, "mskTotalSuperavit").Text = "100,00";

                string saldo;
                List<string> avisos = AdicionarItemCredito(tela, false, "1500000", "300,00", out saldo);
                Assert.True(1 == Controle<DataGridView>(tela, "gridViewSuplementacao").Rows.Count, string.Join(" / ", avisos));
                Assert.Equal("1.000,00", saldo);
                Assert.Equal("29000", Controle<DataGridView>(tela, "gridViewSuplementacao").Rows[0].Cells["cd_orgaoAdicao"].Value);
                avisos = AdicionarItemCredito(tela, true, "1501000", "200,00", out saldo);
                Assert.Equal("500,00", saldo);
                Assert.True(1 == Controle<DataGridView>(tela, "gridViewAnulacao").Rows.Count, string.Join(" / ", avisos));
                Assert.Contains("Recursos: 300,00", Controle<Label>(tela, "lblTotal").Text);

                avisos = Clicar(tela, "btnGravar");
                DataTable credito = Consultar("SELECT c.sq_credito, c.nu_leiautorizativa, c.dt_anolei, c.vl_superavit, c.dt_anomes FROM Credito_adicional c " +
                    "WHERE c.nu_cnpj = '" + CNPJ + "' AND c.dt_ano = '" + ANO + "' AND c.nu_credito = 7701");
                Assert.True(1 == credito.Rows.Count, string.Join(" / ", avisos));
                Assert.Equal(7711, Convert.ToInt32(credito.Rows[0]["nu_leiautorizativa"]));
                Assert.Equal(ANO + "12", credito.Rows[0]["dt_anomes"]);
                Assert.Equal(1300m, SaldoDotacao("2911", "33903900", "1500000"));
                Assert.Equal(300m, SaldoDotacao("2911", "33903900", "1501000"));

                Buscar(tela, "7701");
                Retornar(tela);
                Assert.Equal("7701", Controle<MaskedTextBox>(tela, "mskCredito").Text.Trim());
                Assert.Equal("7711", Controle<DataList>(tela, "dlLeiAutorizativa").SelectedValue);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridViewSuplementacao").Rows.Count);
                Assert.Equal(1, Controle<DataGridView>(tela, "gridViewAnulacao").Rows.Count);
                Assert.Contains("Adições: 300,00", Controle<Label>(tela, "lblTotal").Text);

                avisos = Clicar(tela, "btnExcluir");
                Assert.True(0 == Consultar("SELECT 1 FROM Credito_adicional WHERE nu_cnpj = '" + CNPJ + "' AND nu_credito = 7701").Rows.Count, string.Join(" / ", avisos));
                Assert.Equal(1000m, SaldoDotacao("2911", "33903900", "1500000"));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }

        /// <summary>
        /// PLA-15: o decreto 7702 suplementou 300,00 a dotação da fonte 1500000; a anulação escolhe o decreto na lista dos
        /// créditos a anular, traz as suplementações, grava e o saldo volta a 1.000,00; achada de novo e excluída, o saldo
        /// volta a 1.300,00.
        /// </summary>
        [Fact]
        public void AnulacaoCreditoAdicional_DecretoEscolhidoNaListaDesfazASuplementacao()
        {
            PrepararCredito();
            Executar("INSERT INTO Credito_adicional (sq_credito, nu_cnpj, dt_ano, tp_fundamento, nu_credito, dt_pubcredito, sg_uf, tp_creditofundamento, dt_anolei, nu_leiautorizativa, vl_superavit, dt_anomes) " +
                     "VALUES (901, '" + CNPJ + "', '" + ANO + "', '01', 7702, '" + ANO + "-12-10', 'SE', '1', '" + ANO + "', 7711, 300, '" + ANO + "12');" +
                     "INSERT INTO Item_credito_adicional (nu_cnpj, dt_ano, tp_fundamento, sq_credito, cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_alteracao, vl_alteracao) " +
                     "VALUES ('" + CNPJ + "', '" + ANO + "', '01', 901, '2911', '33903900', 'SE', '1500000', '1', 300)");
            Assert.Equal(1300m, SaldoDotacao("2911", "33903900", "1500000"));
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                frmCadAnulacaoCreditoAdicional tela = Abrir(new frmCadAnulacaoCreditoAdicional());
                Clicar(tela, "btnIncluir");
                Controle<MaskedTextBox>(tela, "mskCredito").Text = "7703";
                Controle<Control>(tela, "mskDataAnulacao").Text = DiaUtilDezembro(17);
                ConfirmarNaLista(() => Controle<Button>(tela, "btnDecreto").PerformClick());
                Assert.Equal("7702", Controle<MaskedTextBox>(tela, "mskCreditoReferente").Text.Trim());
                Assert.Equal("7711", Controle<MaskedTextBox>(tela, "mskLei").Text.Trim());
                Assert.Equal(1, Controle<DataGridView>(tela, "gvSuplementacao").Rows.Count);

                List<string> avisos = Clicar(tela, "btnGravar");
                Assert.True(1 == Consultar("SELECT 1 FROM Anulacao_credito_adicional WHERE nu_cnpj = '" + CNPJ + "' AND sq_credito = 901 AND nu_credito = 7703").Rows.Count, string.Join(" / ", avisos));
                Assert.Equal(1000m, SaldoDotacao("2911", "33903900", "1500000"));

                Buscar(tela, "7703");
                Retornar(tela);
                Assert.Equal("7702", Controle<MaskedTextBox>(tela, "mskCreditoReferente").Text.Trim());
                Assert.Equal("300,00", Controle<Control>(tela, "mskTotalAdicao").Text);
                avisos = Clicar(tela, "btnExcluir");
                Assert.True(0 == Consultar("SELECT 1 FROM Anulacao_credito_adicional WHERE nu_cnpj = '" + CNPJ + "' AND sq_credito = 901").Rows.Count, string.Join(" / ", avisos));
                Assert.Equal(1300m, SaldoDotacao("2911", "33903900", "1500000"));
                Fechar(tela);
            }
            finally
            {
                Programa.Fechar(principal);
            }
        }
    }
}
