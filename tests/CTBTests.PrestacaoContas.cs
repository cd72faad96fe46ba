using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// Contabilidade: a prestação de contas do suprimento pago, os restos a pagar liquidados e pagos, e as telas de
    /// bloqueio, importação, informe de pagamento e renumeração.
    /// </summary>
    public partial class CTBTests
    {
        #region Prestação de contas

        [Fact]
        public void PrestacaoContas_DoPagamentoComComprovanteEDevolucao_GravadaEncontradaImpressaEExcluida()
        {
            MesAberto(3);
            Empenho empenho = EmpenhoDeTeste();
            NotaPagamento nota = PagamentoDeTeste(empenho, LiquidacaoDeTeste(empenho, 0));
            string prestacao = " FROM Prestacao_contas WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_notapag = " + nota.SqNotapag;
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadPrestacaoContas tela = AbrirPeloBotao<frmCadPrestacaoContas>("btnPrestacaoContas_Click");
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDtPrestacao", "30/03/" + ANO);
                    Texto(tela, "dlPagamento", nota.NuProcesso);
                    Assert.True("600,00" == Controle<Control>(tela, "mskVlSuprimento").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(empenho.NuEmpenho, Controle<Control>(tela, "txtNuEmpenho").Text);

                    Texto(tela, "dlCredor", "07526557000100");
                    Texto(tela, "mskDtDoc", "26/03/" + ANO);
                    Controle<ComboBox>(tela, "comboTpDoc").SelectedValue = "05";
                    Texto(tela, "txtNuDoc", "881");
                    Texto(tela, "txtVlDoc", "450,00");
                    Texto(tela, "txtDsDoc", "Material de expediente");
                    Clicar(tela, "btnAddItem");
                    Assert.Equal("150,00", Controle<Control>(tela, "mskVlDevolucao").Text);
                    Assert.True(Controle<Control>(tela, "txtVlDevolucao").Enabled);

                    Texto(tela, "dlContaCorrente", "98101");
                    Texto(tela, "mskDtDevolucao", "29/03/" + ANO);
                    Texto(tela, "txtNuDocDevolucao", "7001");
                    Texto(tela, "txtObsDevolucao", "Saldo não utilizado do suprimento");
                    Clicar(tela, "btnGravar");

                    DataTable gravada = Consulta("SELECT *" + prestacao);
                    Assert.True(gravada.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(150m, gravada.Rows[0]["vl_devolucao"]);
                    Assert.Equal("001", gravada.Rows[0]["cd_banco"]);
                    Assert.Equal(450m, Valor("SELECT SUM(vl_documento) FROM Item_prestacao_contas WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND sq_prestacaocontas = " + gravada.Rows[0]["sq_prestacaocontas"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", nota.NuProcesso);
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("150,00", Controle<Control>(tela, "txtVlDevolucao").Text);
                    Assert.Equal("450,00", Controle<Control>(tela, "mskVlUtilizado").Text);
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItensPrestacao").Rows.Count);

                    Clicar(tela, "btnImprimir");
                    string impresso = RelatorioAberto();
                    Assert.Contains("Pagamento Nº " + nota.NuProcesso + " de 25/03/" + ANO, impresso);
                    Assert.Contains("Valor pago: 600,00   Valor comprovado: 450,00   Valor devolvido: 150,00", impresso);
                    Assert.Contains("Transferência Eletrônica (DOC/TED) 881 de 26/03/" + ANO, impresso);

                    Clicar(tela, "btnExcluir");
                    Assert.Null(Valor("SELECT sq_prestacaocontas" + prestacao));
                }
                finally
                {
                    Fechar(tela);
                    Executar("DELETE i FROM Item_prestacao_contas i JOIN Prestacao_contas p ON p.nu_cnpj = i.nu_cnpj AND p.dt_ano = i.dt_ano AND p.sq_prestacaocontas = i.sq_prestacaocontas" +
                             " WHERE p.nu_cnpj = '" + CNPJ + "' AND p.dt_ano = '" + ANO + "' AND p.sq_notapag = " + nota.SqNotapag + "; DELETE" + prestacao);
                    RemoverDotacaoDeTeste();
                }
            }
        }

        #endregion
    }
}
