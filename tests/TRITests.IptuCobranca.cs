/*
 * Covers two tax outputs with seeded rows. First, IPTU is generated by neighbourhood and street
 * through the wizard helpers Avancar and Campo, and the overdue charge must leave the owner with a
 * positive debt certificate. Second, a billing letter is printed through the tax reports screen
 * for an open 2021 collection. The first test's due date lies in 2020, so the generated
 * installment is already overdue when the certificate type is checked. Both tests close their
 * screen and the main window in finally.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// O IPTU gerado pelos imóveis do bairro e logradouro escolhidos, em aberto (a certidão do proprietário sai positiva
    /// com o imposto vencido), e a carta de cobrança impressa pela tela de relatórios.
    /// </summary>
    public partial class TRITests
    {
        /// <summary>
        /// Neighbourhood, street and property all use key 1863. The Bairro_logradouro row links the
        /// street to the neighbourhood, so the street appears under it in the wizard.
        /// </summary>
        [Fact]
        public void Iptu_GeradoPorBairroELogradouroFicaEmAbertoNaCertidao()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Bairro (sq_bairro, nu_cnpj, nm_bairro) VALUES (1863, '" + CNPJ + "', 'Bairro do IPTU')");
                Executar("INSERT INTO Logradouro (sq_logradouro, nu_cnpj, nm_logradouro, sq_bairro) VALUES (1863, '" + CNPJ + "', 'Rua do IPTU', 1863)");
                Executar("INSERT INTO Bairro_logradouro (nu_cnpj, sq_logradouro, sq_bairro) VALUES ('" + CNPJ + "', 1863, 1863)");
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1863, '" + CNPJ + "', 'Dono da Rua do IPTU', '52998224725')");
                Executar("INSERT INTO Tipo_imovel (sq_tipoimovel, nu_cnpj, nm_tipoimovel, nu_aliquota) VALUES (1863, '" + CNPJ + "', 'Comercial', 2)");
                // The property carries both sq_bairro and sq_logradouro, which is how the wizard
                // finds it from the chosen street.
                Executar("INSERT INTO Imovel (sq_imovel, nu_cnpj, nu_publico, sq_contribuinte, sq_tipoimovel, sq_bairro, sq_logradouro) VALUES (1863, '" + CNPJ + "', '09.001.0001', 1863, 1863, 1863, 1863)");
                Executar("INSERT INTO Valor_imovel (nu_cnpj, sq_imovel, dt_ano, vl_imovel) VALUES ('" + CNPJ + "', 1863, '" + ANO + "', 40000)");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (1863, '" + CNPJ + "', 'IPTU da Rua')");
                Executar("INSERT INTO Parametros_tributos (nu_cnpj, sq_tributoiptu) VALUES ('" + CNPJ + "', 1863) ON DUPLICATE KEY UPDATE sq_tributoiptu = 1863");
                frmGerarIPTU tela = Abrir(new frmGerarIPTU());
                try
                {
                    // Generation mode is chosen directly (rdbGeracao), so saving happens without a
                    // simulation step.
                    Controle<RadioButton>(tela, "rdbGeracao").Checked = true;
                    Avancar(tela);
                    Controle<RadioButton>(tela, "rbtBairro").Checked = true;
                    Avancar(tela);
                    DataGridView bairros = Controle<DataGridView>(tela, "chkListBairro");
                    // Cells[0] is the check column in the neighbourhood grid and the street grid.
                    // The rows are found by key, so rows left by other tests do not matter.
                    bairros.Rows.Cast<DataGridViewRow>().First(r => r.Cells["sq_bairro"].Value.ToString() == "1863").Cells[0].Value = true;
                    Avancar(tela);
                    DataGridView logradouros = Controle<DataGridView>(tela, "chkListLogradouro");
                    logradouros.Rows.Cast<DataGridViewRow>().First(r => r.Cells["sq_logradouro"].Value.ToString() == "1863").Cells[0].Value = true;
                    // os imóveis do logradouro (a consulta do imóvel recusava o bairro e o logradouro)
                    Avancar(tela);
                    DataGridView imoveis = Controle<DataGridView>(tela, "chkListImovel");
                    Assert.True(imoveis.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    imoveis.Rows[0].Cells["checkImovel"].Value = true;
                    Avancar(tela);
                    // A first due date of 10/01/2020 puts the installment in the past, which makes
                    // the generated tax overdue.
                    Controle<MaskDate>(tela, "mskVencimento").Text = "10/01/2020";
                    Controle<ComboBox>(tela, "cbbParcela").SelectedIndex = 0;
                    Avancar(tela);
                    System.ComponentModel.BackgroundWorker bgw = Campo<System.ComponentModel.BackgroundWorker>(tela, "bgw");
                    // Polls up to 100 times until the background worker finishes, so the query
                    // below sees the saved collection.
                    for (int i = 0; i < 100 && bgw.IsBusy; i++) Processar(100);

                    DataTable gerado = Consulta("SELECT a.vl_total, a.tp_situacao FROM Arrecadacao a WHERE a.nu_cnpj = '" + CNPJ + "' AND a.sq_imovel = 1863 AND a.dt_ano = '" + ANO + "'");
                    Assert.True(gerado.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // 40,000 × 2 / 100 = 800, as one collection, because SelectedIndex 0 was
                    // chosen for the installments.
                    Assert.Equal(800m, Convert.ToDecimal(gerado.Rows[0]["vl_total"]));
                    // em aberto, não prescrito: o proprietário com o IPTU vencido tem certidão positiva
                    Assert.Equal("A", gerado.Rows[0]["tp_situacao"].ToString());
                    // The keys passed to ConsultarTipoCertidao are the CNPJ and contributor 1863,
                    // as strings in a Hashtable.
                    Hashtable chaves = new Hashtable { { "nu_cnpj", CNPJ }, { "sq_contribuinte", "1863" } };
                    // The open (A), overdue IPTU must make the certificate type positive.
                    Assert.Equal("02 - CERTIDÃO POSITIVA DE DÉBITOS", new Certidao().ConsultarTipoCertidao(chaves));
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
        /// The open 2021 collection 18731, with its 77.00, is the debt that the letter has to list.
        /// </summary>
        [Fact]
        public void RelatoriosTributos_CartaDeCobrancaImpressaDoModelo()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                Executar("INSERT INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1873, '" + CNPJ + "', 'Devedor da Carta', '52998224725')");
                Executar("INSERT INTO Tributo (sq_tributo, nu_cnpj, nm_tributo) VALUES (1873, '" + CNPJ + "', 'Taxa da Carta')");
                Executar("INSERT INTO Arrecadacao (sq_arrecadacao, nu_cnpj, dt_ano, sq_contribuinte, sq_tributo, dt_vencimento, vl_total, tp_situacao) VALUES (18731, '" + CNPJ + "', '2021', 1873, 1873, '2021-02-10', 77.00, 'A')");
                // The next sequence for this CNPJ is computed as MAX + 1, or 1 when the table has
                // no rows for it, so repeated runs do not collide on the key.
                Executar("INSERT INTO Carta_cobranca (sq_cartacobranca, nu_cnpj, dt_cartacobranca, ds_observacao) SELECT IFNULL(MAX(k.sq_cartacobranca), 0) + 1, '" + CNPJ + "', NOW(), 'Regularize o débito' FROM Carta_cobranca k WHERE k.nu_cnpj = '" + CNPJ + "'");
                frmRelatorioTributos tela = Abrir(new frmRelatorioTributos());
                try
                {
                    // The helper selects the active-debt tab and prints the relCartaCobranca.frx
                    // template, returning the report text. The letter's observation text has to
                    // appear in that output.
                    string carta = ImprimirRelatorioTributos(tela, mensagens, "tabDividaAtiva", "relCartaCobranca.frx");
                    Assert.Contains("Devedor da Carta", carta);
                    Assert.Contains("Arrecadação nº 18731", carta);
                    Assert.Contains("Regularize o débito", carta);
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
