/*
 * Drives the service invoice form through draft, issue and cancellation, and tests the INSS
 * withholding cap on its own. The first test saves a draft and issues it from the status context
 * menu. That creates the ISS collection and prints the slip. It then cancels the invoice through a
 * modal dialog that NoDialogo fills in. Each stage is checked with a query on Nota_fiscal_servico
 * joined to Arrecadacao on the invoice key. The second test waits for the cap to load and fills
 * the values. It then sends Tab to the INSS rate to trigger the calculation.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// A nota fiscal de serviço: gravada como rascunho, emitida (número, autenticação e a arrecadação do ISS, com o DAM
    /// impresso) e cancelada com o motivo (a nota e o ISS em aberto cancelados).
    /// </summary>
    public partial class TRITests
    {
        /// <summary>
        /// The invoice key found in the draft is reused by the issue and cancellation queries, so
        /// the three stages are checked on one invoice.
        /// </summary>
        [Fact]
        public void NotaFiscalServico_EmitidaComSeuIssECancelada()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1841, '" + CNPJ + "', 'Consultoria Prestadora', '11222333000181')");
                Executar("INSERT INTO Economico (sq_economico, nu_cnpj, sq_contribuinte, nm_fantasia) VALUES (1841, '" + CNPJ + "', 1841, 'Consultoria Prestadora')");
                Executar("INSERT INTO Servico_economico (nu_cnpj, sq_economico, cd_servico, fl_ativo, sq_servicoeconomico) VALUES ('" + CNPJ + "', 1841, 1701, 1, 1)");
                // The service rate is 5, with 0 for the base percentage. ON DUPLICATE KEY UPDATE
                // restores the rate to 5 if a row for this service already exists.
                Executar("INSERT INTO Servico_aliquota (nu_cnpj, cd_servico, vl_aliquota, vl_percbasecalculo) VALUES ('" + CNPJ + "', 1701, 5, 0) ON DUPLICATE KEY UPDATE vl_aliquota = 5");
                Executar("INSERT INTO Tomador (sq_tomador, nu_cnpj, nm_tomador, nu_cpfcnpjtomador, cd_municipio) VALUES (1841, '" + CNPJ + "', 'Tomador da Nota', '52998224725', '2800308')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (1841, '" + CNPJ + "', 'ISS da Nota Fiscal')");
                // The ISS tax for invoices is pointed at 1841, so the issued collection must carry
                // sq_tributo 1841.
                Executar("INSERT INTO Parametros_tributos (nu_cnpj, sq_tributonfs) VALUES ('" + CNPJ + "', 1841) ON DUPLICATE KEY UPDATE sq_tributonfs = 1841");
                frmCadNotaFiscalServico tela = Abrir(new frmCadNotaFiscalServico());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1841");
                    Digitar(Controle<DataList>(tela, "dlEconomico"), "1841");
                    Digitar(Controle<DataList>(tela, "dlServico"), "1701");
                    Digitar(Controle<DataList>(tela, "dlTomador"), "1841");
                    Digitar(Controle<DataList>(tela, "dlMunicipio"), "2800308");
                    Controle<ComboBox>(tela, "cbbNatureza").SelectedIndex = 1;
                    Controle<ComboBox>(tela, "cbbUf").Text = "SE";
                    // cbbTipoRps is read through Campo instead of Controle, and index 0 is the
                    // blank entry for an invoice without an RPS.
                    Campo<ComboBox>(tela, "cbbTipoRps").SelectedIndex = 0; // sem RPS (a linha em branco; a aba do RPS fica fora na nota avulsa)
                    Controle<ComboBox>(tela, "cbbMes").SelectedIndex = 0;
                    Controle<ComboBox>(tela, "cbbAno").SelectedIndex = 0;
                    Controle<TextBox>(tela, "txtServico").Text = "Consultoria em gestão tributária";
                    Controle<Control>(tela, "txtValorServico").Text = "2.000,00";
                    Controle<Control>(tela, "txtValorTributavel").Text = "2.000,00";
                    Controle<Control>(tela, "txtAliqIss").Text = "5,00";
                    // ISS is 5% of the 2,000.00 taxable value, which is 100.00, the amount the
                    // issued collection must hold.
                    Controle<Control>(tela, "txtIss").Text = "100,00";
                    Clicar(tela, "btnGravar");

                    DataTable rascunho = Consulta("SELECT sq_notafiscal, dt_ano, dt_finalizacao FROM Nota_fiscal_servico WHERE nu_cnpj = '" + CNPJ + "' AND sq_economico = 1841");
                    Assert.True(rascunho.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // A null dt_finalizacao is what marks the saved invoice as a draft rather than
                    // issued.
                    Assert.Equal(DBNull.Value, rascunho.Rows[0]["dt_finalizacao"]);
                    string nota = rascunho.Rows[0]["sq_notafiscal"].ToString();

                    // emitida: número, autenticação e o ISS lançado (o DAM impresso com o Sim)
                    ProcurarERetornar(tela, "Consultoria Prestadora");
                    Processar(300);
                    // Issuing is done through the Finalizar item of the status context menu, and
                    // the invoice has to be loaded first.
                    Campo<ContextMenuStrip>(tela, "contextMenuStripStatus").Items["toolStripMenuItemFinalizar"].PerformClick();
                    Processar(500);
                    // Issuing opens the slip viewer. It is closed without being read.
                    Relatorio(mensagens).Close();
                    DataTable emitida = Consulta("SELECT n.nu_nota_fiscal, n.nu_autenticacao, a.vl_total, a.sq_tributo FROM Nota_fiscal_servico n JOIN Arrecadacao a ON a.nu_cnpj = n.nu_cnpj AND a.dt_ano = n.dt_ano AND a.sq_notafiscal = n.sq_notafiscal WHERE n.nu_cnpj = '" + CNPJ + "' AND n.sq_notafiscal = " + nota);
                    Assert.True(emitida.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The authentication number must not be empty once the invoice is issued.
                    Assert.NotEqual("", emitida.Rows[0]["nu_autenticacao"].ToString());
                    Assert.Equal(100m, Convert.ToDecimal(emitida.Rows[0]["vl_total"]));
                    Assert.Equal("1841", emitida.Rows[0]["sq_tributo"].ToString());

                    // reaberta e cancelada com o motivo: a nota e o ISS em aberto
                    ProcurarERetornar(tela, "Consultoria Prestadora");
                    Processar(300);
                    // The handler fills the cancellation dialog when it opens. It picks the last
                    // reason, types the text and confirms.
                    using (new NoDialogo<frmCadCancelarNotaFiscalServico>(d =>
                    {
                        ComboBox motivo = Controle<ComboBox>(d, "cbbMotivo");
                        motivo.SelectedIndex = motivo.Items.Count - 1;
                        Controle<TextBox>(d, "txtMensagem").Text = "Serviço não prestado";
                        Controle<Button>(d, "btnConfirmar").PerformClick();
                    }))
                    {
                        // The click happens inside the using, so the dialog handler is active when
                        // the Cancelar menu item opens the dialog.
                        Campo<ContextMenuStrip>(tela, "contextMenuStripStatus").Items["toolStripMenuItemCancelar"].PerformClick();
                        Processar(800);
                    }
                    DataTable cancelada = Consulta("SELECT n.dt_cancelamento, n.ds_cancelamentopedido, a.dt_cancelamento AS dt_cancelamentoIss FROM Nota_fiscal_servico n JOIN Arrecadacao a ON a.nu_cnpj = n.nu_cnpj AND a.dt_ano = n.dt_ano AND a.sq_notafiscal = n.sq_notafiscal WHERE n.nu_cnpj = '" + CNPJ + "' AND n.sq_notafiscal = " + nota);
                    Assert.True(cancelada.Rows[0]["dt_cancelamento"] != DBNull.Value, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Serviço não prestado", cancelada.Rows[0]["ds_cancelamentopedido"].ToString());
                    // The join also returns the collection's cancellation date, which shows the
                    // open ISS was cancelled together with the invoice.
                    Assert.NotEqual(DBNull.Value, cancelada.Rows[0]["dt_cancelamentoIss"]);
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
        /// The cap is an index with code TETOINSS and 900 for ANO. Of 11% of 5,000.00 (550.00),
        /// only the part still below the cap may be withheld.
        /// </summary>
        [Fact]
        public void NotaFiscalServico_InssDaPessoaFisicaRetidoAteOTetoMenosORetidoEmOutrasNotas()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (3044, '" + CNPJ + "', 'Autônomo Prestador', '52998224725')");
                Executar("INSERT INTO Indice_tributos (sq_indice, nu_cnpj, ds_indice, ds_sigla) VALUES (3044, '" + CNPJ + "', 'Teto do desconto do INSS', 'TETOINSS')");
                // The index value is tied to ANO, so the cap is 900 only for that year.
                Executar("INSERT INTO Indice_tributos_item (sq_indice, nu_cnpj, dt_ano, vl_indice) VALUES (3044, '" + CNPJ + "', '" + ANO + "', 900)");
                frmCadNotaFiscalServico tela = Abrir(new frmCadNotaFiscalServico());
                try
                {
                    // o teto é lido numa tarefa ao abrir a tela
                    for (int i = 0; i < 60 && Campo<double>(tela, "valorTetoINSS") == 0; i++)
                        Processar(50);
                    // Including starts only after the cap has loaded, because a cap of 0 would
                    // change the amount calculated.
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "3044");
                    Controle<Control>(tela, "txtValorServico").Text = "5.000,00";
                    // 800.00 already withheld in other invoices leaves 900.00 − 800.00 = 100.00
                    // under the cap.
                    Controle<Control>(tela, "txtInssRetido").Text = "800,00";
                    Control aliquota = Controle<Control>(tela, "txtAliqInss");
                    aliquota.Text = "11,00";
                    // OnKeyDown is protected, so it is invoked by reflection with a Tab key to
                    // trigger the field's recalculation.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(aliquota, new object[] { new KeyEventArgs(Keys.Tab) });

                    // 11% de 5.000,00 passa o teto de 900,00 com os 800,00 já retidos: retém-se só o que falta, 100,00
                    Assert.Equal("100,00", Controle<Control>(tela, "txtInss").Text.Trim());
                    // The calculation must show no error message.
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
