/*
 * Drives the asset maintenance screen the way a user does: a maintenance record is included for
 * the asset set up by BemLotado, and then the stored row and the asset's situation are checked.
 * The record is then found again through the query screen, its term is printed, and it is deleted,
 * which must return the asset's situation. The database is read directly between clicks, so each
 * step is checked against what it wrote. The finally block removes the sector row before closing
 * the screen and then the main window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// A manutenção de bens do patrimônio (frmCadManutencao), pela tela como o botão da faixa a abre.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// O computador sai para a oficina: a manutenção gravada põe o bem em manutenção, é achada na consulta e o termo
        /// impresso; excluída, o bem volta a ativo.
        /// </summary>
        [Fact]
        public void ManutencaoBem_SaidaParaAOficina_BemEmManutencaoEExcluidaVoltaAtivo()
        {
            BemLotado();
            // Clearing every maintenance row of the unit first means the later counts of exactly
            // one and then zero depend only on this test. REPLACE keeps the supplier row in place
            // without failing if an earlier run left it.
            Executar(@"DELETE FROM Manutencao WHERE nu_cnpj = '" + CNPJ + @"';
                       REPLACE INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor) VALUES ('" + CNPJ + "', '55666777000188', 'Oficina de Informática (teste)');");
            // The exit and delivery fields both get today's date, in the dd/MM/yyyy form the
            // masked fields take.
            string hoje = DateTime.Today.ToString("dd/MM/yyyy");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadManutencao tela = Abrir(new frmCadManutencao());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskDataSaida", hoje);
                    Texto(tela, "mskDataEntrega", hoje);
                    Texto(tela, "dlPatrimonio", "990501");
                    Texto(tela, "txtMotivoSaida", "Não liga");
                    Texto(tela, "txtServico", "Troca da fonte");
                    Texto(tela, "mskValorOrcado", "250,00");
                    Texto(tela, "dlFornecedor", "55666777000188");
                    Clicar(tela, "btnGravar");

                    DataTable manutencao = Consulta("SELECT * FROM Manutencao WHERE nu_cnpj = '" + CNPJ + "'");
                    // The failure message joins the messages read so far, so a save the screen
                    // refused shows the reason it gave.
                    Assert.True(manutencao.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(250m, Convert.ToDecimal(manutencao.Rows[0]["vl_orcado"]));
                    // Right after saving, asset row 9701 must be in situation "M". The same query
                    // after the delete expects "A".
                    Assert.Equal("M", Valor("SELECT tp_situacao FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9701"));

                    // Consultar, a search by the tombo number and Retornar load the saved record
                    // back into the form. The check on the motive field confirms it was loaded
                    // before Imprimir runs.
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "990501");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Não liga", Controle<Control>(tela, "txtMotivoSaida").Text);
                    Clicar(tela, "btnImprimir");
                    string termo = RelatorioAberto();
                    Assert.Contains("Oficina de Informática (teste)", termo);
                    Assert.Contains("990501", termo);

                    // Deleting the loaded record must remove the only maintenance row of the unit
                    // and also put the asset back to situation "A".
                    Clicar(tela, "btnExcluir");
                    Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM Manutencao WHERE nu_cnpj = '" + CNPJ + "'")));
                    Assert.Equal("A", Valor("SELECT tp_situacao FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9701"));
                }
                finally
                {
                    // o setor 920 de BemLotado sai da estrutura do órgão 090001 (a tela da estrutura conta os setores dele)
                    Executar("DELETE FROM Setor_orgao_unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = 920");
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
