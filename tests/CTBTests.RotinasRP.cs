/*
 * Tests for the import of restos a pagar from the previous exercise, the diária check in the
 * restos a pagar liquidation screen, and the renumbering of empenhos, using the shared helpers of
 * Programa. The import and renumbering tests seed empenhos in 2091 with EmpenhoNoAno and set
 * frmPrincipal.anoReferencia to the year the screen works on. They then drive the screen and query
 * the tables. The messages the screens show, read from mensagens.Lidas, serve both as expected
 * results and as failure text. Each test restores the reference year in finally and reruns its own
 * DELETE statements.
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
    /// <summary>
    /// Rotinas da contabilidade: a importação dos restos a pagar do exercício anterior e a renumeração dos documentos,
    /// num exercício só deles (2091/2092), para não tocar os números dos outros testes.
    /// </summary>
    public partial class CTBTests
    {
        /// <summary>
        /// Inserts one empenho of the test CNPJ with a fixed action, supplier and type; nu_empenho
        /// is always 100 + sq, so later queries find it by that number.
        /// </summary>
        private static void EmpenhoNoAno(string ano, int sq, string emissao, decimal valor)
        {
            // dt_anomes is cut from the yyyy-MM-dd emission date: "2091-03-10" gives "209103", and
            // sq 1 gives nu_empenho 101. The value is written with InvariantCulture so the SQL
            // gets a dot as the decimal separator.
            Executar("INSERT INTO Empenho (nu_cnpj, dt_ano, sq_empenho, nu_empenho, dt_emissao, dt_anomes, cd_acao, nu_cnpjcpffornecredor, tp_empenho, ds_empenho, vl_empenho) " +
                     "VALUES ('" + CNPJ + "', '" + ano + "', " + sq + ", " + (100 + sq) + ", '" + emissao + "', '" + emissao.Substring(0, 4) + emissao.Substring(5, 2) +
                     "', '2001', '12345678000195', '1', 'Empenho de teste', " + valor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
        }

        /// <summary>
        /// O empenho de 2091 de 1.000,00 com 600,00 liquidados e nada pago é inscrito em 2092: 600,00 processados e 400,00
        /// não processados; o pago todo não é inscrito; importar de novo não inscreve nada.
        /// </summary>
        [Fact]
        public void ImportarRestosApagar_EmpenhosNaoPagosDoAnoAnteriorInscritos()
        {
            // The same statements run before and after the test, so rows left by an earlier failed
            // run cannot change the counts: empenhos and liquidations of 2091, restos and their
            // liquidations of 2092.
            string limpar = "DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2091'; DELETE FROM Liquidacao_empenho WHERE nu_cnpj = '" + CNPJ +
                            "' AND dt_ano = '2091'; DELETE FROM Restos_apagar WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2092'; DELETE FROM Liquidacao_restos_apagar WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2092'";
            Executar(limpar);
            EmpenhoNoAno("2091", 1, "2091-03-10", 1000m);
            // 600 of the 1.000,00 empenho is liquidated and nothing is paid, so 400 stays
            // unliquidated.
            Executar("INSERT INTO Liquidacao_empenho (sq_liquidacao, nu_cnpj, dt_ano, nu_processo, dt_liquidacao, sq_empenho, dt_anomes, vl_liquidacao, vl_retido) " +
                     "VALUES (1, '" + CNPJ + "', '2091', '1', '2091-04-10', 1, '209104', 600, 0)");
            string ano = frmPrincipal.anoReferencia;
            // The import reads from the year before the reference year, so 2092 makes 2091 the
            // source exercise.
            frmPrincipal.anoReferencia = "2092";
            frmImportarRestosApagar tela = null;
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    tela = Abrir(new frmImportarRestosApagar());
                    Clicar(tela, "btnImportar");
                    Processar(300);
                    DataTable rp = Consulta("SELECT tp_restosapagar, vl_restosapagar, nu_cnpjcpffornecredor FROM Restos_apagar WHERE nu_cnpj = '" + CNPJ +
                                            "' AND dt_ano = '2092' AND dt_anoempenho = '2091' AND nu_empenho = 101 ORDER BY tp_restosapagar");
                    // The query orders by tp_restosapagar, so row 0 holds the processed 600 and
                    // row 1 the not processed 400. If the count is wrong, the screen's messages
                    // are shown.
                    Assert.True(rp.Rows.Count == 2, string.Join(" / ", mensagens.Lidas));
                    Assert.Equal(600m, Convert.ToDecimal(rp.Rows[0]["vl_restosapagar"]));
                    Assert.Equal(400m, Convert.ToDecimal(rp.Rows[1]["vl_restosapagar"]));
                    Assert.Equal("12345678000195", rp.Rows[0]["nu_cnpjcpffornecredor"].ToString());
                    // The liquidation of the processed resto is carried to
                    // Liquidacao_restos_apagar with its 600 as liquidation number 1.
                    Assert.Equal(600m, Valor("SELECT vl_liquidacao FROM Liquidacao_restos_apagar WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2092' AND nu_empenho = 101 AND tp_restosapagar = '1' AND nu_liquidacao = 1"));
                    Assert.Contains(mensagens.Lidas, m => m.Contains("2 restos a pagar importados"));
                    // A second import on the same data must find everything already inscribed and
                    // report 0 imported.
                    Clicar(tela, "btnImportar");
                    Processar(300);
                    Assert.Contains(mensagens.Lidas, m => m.Contains("0 restos a pagar importados"));
                }
            }
            finally
            {
                if (tela != null) Fechar(tela);
                frmPrincipal.anoReferencia = ano;
                Executar(limpar);
            }
        }

        /// <summary>
        /// Uma diária da liquidação de restos a pagar sem o valor da diária é avisada e não adicionada; com o valor, é adicionada.
        /// </summary>
        [Fact]
        public void LiquidacaoRestosAPagar_DiariaSemValor_AvisadaENaoAdicionada()
        {
            MesAberto(3);
            RestoNaoProcessadoDeTeste();
            using (Mensagens mensagens = new Mensagens())
            using (EscolhaNaListagem escolha = new EscolhaNaListagem("nu_empenho=984"))
            {
                frmCadLiqRestosAPagar tela = AbrirPeloBotao<frmCadLiqRestosAPagar>("btnLancamentoLiqRP_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Clicar(tela, "btnRP");
                    Texto(tela, "mskDataLiq", "20/03/" + ANO);
                    Controle<TabControl>(tela, "paginasItem").SelectedTab = Controle<TabPage>(tela, "tabDocumento");
                    // Index 2 is the document type that takes the departure and return dates and
                    // txmValorDiaria. With the dates filled but no value, btnAddDoc must refuse
                    // and leave the grid empty.
                    Controle<ComboBox>(tela, "cbbTipoDoc").SelectedIndex = 2;
                    Texto(tela, "mskDataSaida", "10/03/" + ANO);
                    Texto(tela, "mskDataRetorno", "12/03/" + ANO);
                    Clicar(tela, "btnAddDoc");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("O Valor da Diária deve ser informado."));
                    Assert.Equal(0, Controle<DataGridView>(tela, "gridViewDocumento").Rows.Count);
                    Texto(tela, "txmValorDiaria", "150,00");
                    Clicar(tela, "btnAddDoc");
                    // Once the diária is added, its value is carried into mskValorLiq, which shows
                    // that the document was accepted.
                    Assert.Equal("150,00", Controle<Control>(tela, "mskValorLiq").Text);
                }
                finally { Fechar(tela); RestosAPagarDeTeste(); RemoverDotacaoDeTeste(); }
            }
        }

        /// <summary>
        /// Três empenhos de 2091 lançados fora de ordem (números 101, 102, 103 com datas de junho, janeiro e março)
        /// renumerados pela tela que o botão abre em diálogo: 1 o de janeiro, 2 o de março, 3 o de junho.
        /// </summary>
        [Fact]
        public void RenumerarDocumento_EmpenhosRenumeradosPelaData()
        {
            string limpar = "DELETE FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2091'";
            Executar(limpar);
            EmpenhoNoAno("2091", 1, "2091-06-01", 10m);
            EmpenhoNoAno("2091", 2, "2091-01-15", 20m);
            EmpenhoNoAno("2091", 3, "2091-03-20", 30m);
            string ano = frmPrincipal.anoReferencia;
            frmPrincipal.anoReferencia = "2091";
            // ShowDialog blocks until the dialog closes. A Windows Forms timer ticks on the UI
            // thread during that modal loop, so it can find the visible frmRenumerarDocumento and
            // drive it.
            Timer dialogo = new Timer { Interval = 100 };
            try
            {
                using (Mensagens mensagens = new Mensagens())
                {
                    dialogo.Tick += delegate
                    {
                        frmRenumerarDocumento tela = Application.OpenForms.OfType<frmRenumerarDocumento>().FirstOrDefault(f => f.Visible);
                        if (tela == null) return;
                        // Stopping first makes the handler act only once, even though closing the
                        // form takes more than one tick.
                        dialogo.Stop();
                        Controle<ComboBox>(tela, "cbbTipoDocumento").SelectedValue = "EMP";
                        Controle<Button>(tela, "btnRenumerar").PerformClick();
                        // Closing the form ends the modal loop, so ShowDialog returns and the
                        // assertions run.
                        tela.Close();
                    };
                    dialogo.Start();
                    frmPrincipal.formulario.ShowDialog(new frmRenumerarDocumento());
                    DataTable emp = Consulta("SELECT sq_empenho, nu_empenho FROM Empenho WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '2091' ORDER BY sq_empenho");
                    // Rows are ordered by sq. Sq 1 (June) becomes 3, sq 2 (January) becomes 1 and
                    // sq 3 (March) becomes 2, hence "3,1,2".
                    Assert.True("3,1,2" == string.Join(",", emp.Rows.Cast<DataRow>().Select(r => r["nu_empenho"].ToString())), string.Join(" / ", mensagens.Lidas));
                    Assert.Contains(mensagens.Lidas, m => m.Contains("Empenhos renumerados"));
                }
            }
            finally
            {
                // The timer is stopped and disposed even when the dialog never appeared or an
                // assertion failed, so it cannot tick into later tests.
                dialogo.Stop();
                dialogo.Dispose();
                frmPrincipal.anoReferencia = ano;
                Executar(limpar);
            }
        }
    }
}
