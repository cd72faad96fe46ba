/*
 * Checks three behaviours of the Tributos screens. On include, the ISS declaration screen must
 * leave year, month and both key lists editable, and after cancel it must lock the business key
 * again. A service invoice entered without an RPS type must save with tp_rps null. Adding an
 * appraised value to a property without a correction percentage must be refused with a message,
 * leaving the value grid empty.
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
    /// O que o usuário, digitando nas telas de Tributos, encontrou e os outros testes (que põem os valores pelo código)
    /// não pegavam: campos só de leitura na inclusão, a nota avulsa sem RPS, o valor venal sem % de correção.
    /// </summary>
    public partial class TRITests
    {
        [Fact]
        public void DeclaracaoIss_ChavesDigitaveisNaInclusaoESoLeituraNaAlteracao()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            frmCadDeclaracaoISS tela = Abrir(new frmCadDeclaracaoISS());
            try
            {
                Clicar(tela, "btnIncluir");
                DataList economico = Controle<DataList>(tela, "dlEconomico");
                Assert.False(Controle<TextBox>(tela, "txtAno").ReadOnly);
                Assert.False(Controle<TextBox>(tela, "txtMes").ReadOnly);
                // Campo reaches the text box named txtValor inside the DataList. Enabled on it
                // means the key can be typed.
                Assert.True(Campo<TextBox>(economico, "txtValor").Enabled, "o código do econômico não se digita na inclusão");
                Assert.True(Campo<TextBox>(Controle<DataList>(tela, "dlContribuinte"), "txtValor").Enabled);
                // After cancel, the same inner box must be disabled, so the business key can be
                // typed only while including.
                Clicar(tela, "btnCancelar");
                Assert.False(Campo<TextBox>(economico, "txtValor").Enabled);
            }
            finally
            {
                FecharTela(tela);
                Fechar(principal);
            }
        }

        [Fact]
        public void NotaFiscalAvulsa_GravadaSemTipoDeRps()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1891, '" + CNPJ + "', 'Prestador Avulso', '11222333000181')");
                Executar("INSERT INTO Economico (sq_economico, nu_cnpj, sq_contribuinte, nm_fantasia) VALUES (1891, '" + CNPJ + "', 1891, 'Prestador Avulso')");
                // The business offers service 1701 as active, and Servico_aliquota gives it a rate
                // of 5. The upsert sets the rate to 5 even if a row already exists.
                Executar("INSERT INTO Servico_economico (nu_cnpj, sq_economico, cd_servico, fl_ativo, sq_servicoeconomico) VALUES ('" + CNPJ + "', 1891, 1701, 1, 1)");
                Executar("INSERT INTO Servico_aliquota (nu_cnpj, cd_servico, vl_aliquota, vl_percbasecalculo) VALUES ('" + CNPJ + "', 1701, 5, 0) ON DUPLICATE KEY UPDATE vl_aliquota = 5");
                frmCadNotaFiscalServico tela = Abrir(new frmCadNotaFiscalServico());
                try
                {
                    // a aba do RPS fica fora da nota avulsa: o tipo de RPS não é escolhido
                    Clicar(tela, "btnIncluir");
                    Digitar(Controle<DataList>(tela, "dlContribuinte"), "1891");
                    Digitar(Controle<DataList>(tela, "dlEconomico"), "1891");
                    Digitar(Controle<DataList>(tela, "dlServico"), "1701");
                    // The combo items are chosen by index. The value fields are fetched as Control
                    // because only their Text is set.
                    Controle<ComboBox>(tela, "cbbNatureza").SelectedIndex = 1;
                    Controle<ComboBox>(tela, "cbbMes").SelectedIndex = 0;
                    Controle<TextBox>(tela, "txtServico").Text = "Serviço avulso";
                    Controle<Control>(tela, "txtValorServico").Text = "400,00";
                    Controle<Control>(tela, "txtValorTributavel").Text = "400,00";
                    Clicar(tela, "btnGravar");

                    DataTable gravada = Consulta("SELECT tp_rps FROM Nota_fiscal_servico WHERE nu_cnpj = '" + CNPJ + "' AND sq_economico = 1891");
                    Assert.True(gravada.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // DBNull in tp_rps shows the note was saved with no RPS type at all, not with
                    // a default one.
                    Assert.Equal(DBNull.Value, gravada.Rows[0]["tp_rps"]);
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void Imovel_ValorVenalSemPercentualDeCorrecao_PedeOCampo()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadImovel tela = Abrir(new frmCadImovel());
                try
                {
                    // Processar(500) runs once after the screen opens, before the first click.
                    Processar(500);
                    Clicar(tela, "btnIncluir");
                    // Only the appraised value is filled. The correction percentage is left blank
                    // before trying to add.
                    Controle<Control>(tela, "txtValorVenal").Text = "80.000,00";
                    Clicar(tela, "btnAdicionarValorVenal");
                    // The refusal shows up twice: as a message naming the "% Correção" field, and
                    // as the value grid still having no rows.
                    Assert.Contains(mensagens.Lidas, m => m.Contains("% Correção"));
                    Assert.Equal(0, Controle<DataGridView>(tela, "gridViewValorVenal").Rows.Count);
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
