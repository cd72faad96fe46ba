/*
 * Exercises the asset windows the way the main window opens them: insurers and policies, transfers
 * between sectors, and parts attached to an asset. Each test seeds or clears its own rows with SQL
 * through Executar. It opens the main window first and the child window inside try/finally, drives
 * buttons and fields by control name, and checks the database with Valor or Consulta. BemLotado is
 * the setup for the transfer test: a computer asset placed in sector 910, with sector 920
 * available in the same structure. Assertion messages join mensagens.Lidas, so a failure shows the
 * texts collected while the window ran.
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
    /// Patrimônio: o bem incorporado, transferido, depreciado pelo grupo, segurado e inventariado, pelas telas como a
    /// janela principal as abre.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// O seguro dos bens: a seguradora cadastrada e a apólice dela, achada de novo e impressa; a vigência que
        /// termina antes de começar é recusada.
        /// </summary>
        [Fact]
        public void Seguro_SeguradoraEApoliceGravadasAchadasEImpressas()
        {
            // Policies are deleted before the insurer, so no policy of this CNPJ is left pointing
            // at the insurer being removed.
            Executar("DELETE FROM Apolice_seguro WHERE nu_cnpj = '" + CNPJ + "'; DELETE FROM Seguradora WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjseguradora = '33164021000100'");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadSeguradora seguradora = Abrir(new frmCadSeguradora());
                try
                {
                    Clicar(seguradora, "btnIncluir");
                    Texto(seguradora, "mskCnpj", "33164021000100");
                    Texto(seguradora, "txtNome", "Seguradora Teste S.A.");
                    Texto(seguradora, "mskTelefone", "7932110000");
                    Clicar(seguradora, "btnGravar");
                    // The insurer is read back by its own CNPJ before the policy window opens,
                    // because that window needs it in its insurer list.
                    Assert.True("Seguradora Teste S.A." == (string)Valor("SELECT nm_seguradora FROM Seguradora WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjseguradora = '33164021000100'"), string.Join(" | ", mensagens.Lidas));
                }
                finally
                {
                    // Only the insurer window is closed here; the main window stays open for the
                    // policy window.
                    Fechar(seguradora);
                }

                frmCadApoliceSeguro tela = Abrir(new frmCadApoliceSeguro());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "dlSeguradora", "33164021000100");
                    // SelectedText confirms that the lookup now offers the insurer saved above.
                    Assert.Equal("Seguradora Teste S.A.", Controle<DataList>(tela, "dlSeguradora").SelectedText);
                    Texto(tela, "txtNumero", "AP-2024-77");
                    Texto(tela, "txtNome", "Frota e equipamentos");
                    Texto(tela, "mskInicio", "01/03/" + ANO);
                    // The end date 01/02 is one month before the start date 01/03. The first
                    // Gravar must therefore be refused with the message checked below.
                    Texto(tela, "mskFim", "01/02/" + ANO);
                    Texto(tela, "mskPremio", "4.500,00");
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("não pode ser anterior ao início"));
                    // The end date moves to 28/02 of the next year, after the start. The second
                    // Gravar saves, and the count of exactly one policy shows that the refused
                    // attempt wrote nothing.
                    Texto(tela, "mskFim", "28/02/" + (int.Parse(ANO) + 1));
                    Clicar(tela, "btnGravar");
                    DataTable apolice = Consulta("SELECT * FROM Apolice_seguro WHERE nu_cnpj = '" + CNPJ + "'");
                    Assert.True(apolice.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // A premium of 4.500,00 must be stored as 4500.
                    Assert.Equal(4500m, Convert.ToDecimal(apolice.Rows[0]["vl_premio"]));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "AP-2024");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Seguradora Teste S.A.", Controle<DataList>(tela, "dlSeguradora").SelectedText);
                    // After Retornar, the premium is shown again in the same Brazilian format it
                    // was typed in.
                    Assert.Equal("4.500,00", Controle<Control>(tela, "mskPremio").Text);
                    Clicar(tela, "btnImprimir");
                    string relatorio = RelatorioAberto();
                    // The report must have the listing title and carry both the policy number and
                    // the insurer name.
                    Assert.Contains("Listagem das Apólices de Seguro", relatorio);
                    Assert.Contains("AP-2024-77", relatorio);
                    Assert.Contains("Seguradora Teste S.A.", relatorio);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
            /// <summary>
        /// O bem 990501 (computador) lotado no setor 910010 (Almoxarifado Central) e o setor 920010 (Gabinete) na mesma
        /// estrutura.
        /// </summary>
        private static void BemLotado()
        {
            // REPLACE overwrites leftover rows for the sector, product and asset. INSERT IGNORE
            // adds the structure links for sectors 910 and 920 only when they are missing. Old
            // placements of asset 9701 and every transfer of this CNPJ are deleted before the
            // inserts. This leaves the asset with exactly one placement, in sector 910, dated on
            // its registration day, and no earlier transfer for the window to number after.
            EstruturaBasica();
            Executar(@"REPLACE INTO Setor (sq_setor, nu_cnpj, nu_setor, nm_setor) VALUES (920, '" + CNPJ + @"', 920010, 'Gabinete (teste)');
                       INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + @"', '090001', '090101', 910);
                       INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + @"', '090001', '090101', 920);
                       REPLACE INTO Produto (nu_cnpj, sq_produto, nm_produto, cd_grupo) VALUES ('" + CNPJ + @"', 9701, 'Computador de mesa (teste)', '3016');
                       DELETE FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + @"' AND sq_patrimonio = 9701;
                       DELETE FROM Item_transferencia WHERE nu_cnpj = '" + CNPJ + @"';
                       DELETE FROM Transferencia WHERE nu_cnpj = '" + CNPJ + @"';
                       REPLACE INTO Patrimonio (nu_cnpj, sq_patrimonio, dt_ano, nu_patrimonio, sq_produto, ds_complemento, tp_situacao, dt_tombo, vl_patrimonio)
                         VALUES ('" + CNPJ + "', 9701, '" + ANO + "', '990501', 9701, 'i5 8GB', 'A', '" + ANO + @"-01-10', 3500);
                       INSERT INTO Lotacao_patrimonio (nu_cnpj, sq_patrimonio, sq_lotacao, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor, dt_lotacao)
                         VALUES ('" + CNPJ + "', 9701, 1, '" + ANO + "', '090001', '090101', 910, '" + ANO + "-01-10');");
        }

        /// <summary>
        /// Moves asset 990501 from sector 910 to sector 920 with a transfer. It checks the
        /// placements this writes, reopens and prints the transfer, then deletes it and expects the
        /// asset back in 910.
        /// </summary>
        [Fact]
        public void TransferenciaBem_DoSetorDeOrigemParaODestino_LotacaoMudaEExcluidaVolta()
        {
            BemLotado();
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadTransferencia tela = Abrir(new frmCadTransferencia());
                try
                {
                    Clicar(tela, "btnIncluir");
                    // BemLotado deleted every transfer of this CNPJ, so the new transfer must get
                    // number 1.
                    Assert.Equal("1", Controle<Control>(tela, "mskNumero").Text);
                    Texto(tela, "mskData", DateTime.Today.ToString("dd/MM/yyyy"));
                    Texto(tela, "txtMotivo", "Reorganização do gabinete");
                    Texto(tela, "dlSetorOrigem", "910010");
                    // Choosing the origin sector must fill the origin body name from the structure
                    // that sector belongs to.
                    Assert.True("Secretaria de Administração" == Controle<Control>(tela, "txtOrgaoOrigem").Text, string.Join(" | ", mensagens.Lidas));
                    Texto(tela, "dlSetorDestino", "920010");
                    Texto(tela, "dlPatrimonio", "990501");
                    // The asset lookup shows the product name followed by the complement stored by
                    // BemLotado.
                    Assert.Equal("Computador de mesa (teste) i5 8GB", Controle<DataList>(tela, "dlPatrimonio").SelectedText);
                    Clicar(tela, "btnAdicionar");
                    // Adding the asset must put exactly one row into the item grid before saving.
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvItem").Rows.Count);
                    Clicar(tela, "btnGravar");
                    // The active placement is the one without dt_desativacao; after saving it must
                    // be in sector 920.
                    Assert.True(920 == Convert.ToInt32(Valor("SELECT sq_setor FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9701 AND dt_desativacao IS NULL")), string.Join(" | ", mensagens.Lidas));
                    // Two rows in total: the old placement in 910 is kept and a new one in 920 is
                    // added, so the history of the asset stays.
                    Assert.Equal(2, Convert.ToInt32(Valor("SELECT COUNT(*) FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9701")));

                    Clicar(tela, "btnConsultar");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    Clicar(tela, "btnRetornar");
                    Assert.Equal("Gabinete (teste)", Controle<DataList>(tela, "dlSetorDestino").SelectedText);
                    Clicar(tela, "btnImprimir");
                    string termo = RelatorioAberto();
                    // The printed term must name transfer number 1 and list the asset number.
                    Assert.Contains("Termo de Transferência de Bens nº 1", termo);
                    Assert.Contains("990501", termo);
                    // Deleting the transfer must make the placement in sector 910 the active one
                    // again.
                    Clicar(tela, "btnExcluir");
                    Assert.Equal(910, Convert.ToInt32(Valor("SELECT sq_setor FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9701 AND dt_desativacao IS NULL")));
                }
                finally
                {
                    // o setor 920 sai da estrutura do órgão 090001 (a tela da estrutura conta os setores dele)
                    Executar("DELETE FROM Setor_orgao_unid_orcamentaria WHERE nu_cnpj = '" + CNPJ + "' AND sq_setor = 920");
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// Peças e Acessórios: a peça gravada num bem é achada na consulta e volta à tela (a consulta chamava a do bem,
        /// que não traz sq_acessorio: Retornar dava "sq_acessorio is neither a DataColumn nor a DataRelation").
        /// </summary>
        [Fact]
        public void Acessorio_AchadoERetornado()
        {
            // The parts of asset 9901 are deleted first, then the asset itself. Both are inserted
            // again with fixed keys, so the search below finds exactly one part.
            Executar("DELETE FROM Acessorio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9901");
            Executar("DELETE FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9901");
            Executar("INSERT INTO Patrimonio (nu_cnpj, sq_patrimonio, nu_patrimonio, ds_complemento, fl_doacao, vl_patrimonio, dt_ano, tp_situacao, tp_estado) VALUES ('" + CNPJ + "', 9901, '9901', 'MESA DE ESCRITORIO', 0, 500, '" + ANO + "', 'A', '1')");
            // Part 1 of asset 9901 repeats the asset number and has a value of 120. Its name is
            // the search text used below.
            Executar("INSERT INTO Acessorio (nu_cnpj, sq_patrimonio, sq_acessorio, nm_acessorio, nu_patrimonio, vl_patrimonio) VALUES ('" + CNPJ + "', 9901, 1, 'GAVETEIRO', '9901', 120)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAcessorio tela = Abrir(new frmCadAcessorio());
                try
                {
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "GAVETEIRO");
                    Clicar(tela, "btnBuscar");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gridConsulta").Rows.Count);
                    // Retornar must load the part's own keys: its name, code 1 and the asset 9901
                    // it belongs to.
                    Clicar(tela, "btnRetornar");
                    Assert.True("GAVETEIRO" == Controle<TextBox>(tela, "txtNome").Text, string.Join(" | ", mensagens.Lidas));
                    // Trim drops the mask padding around the code.
                    Assert.Equal("1", Controle<MaskedTextBox>(tela, "mskCodigo").Text.Trim());
                    Assert.Equal("9901", Controle<DataList>(tela, "dlPatrimonio").SelectedValue);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }

        /// <summary>
        /// A peça do bem 9901 aberta e cancelada, e uma peça nova gravada sem bem: a nova não fica ligada ao bem 9901.
        /// </summary>
        [Fact]
        public void Acessorio_NovoSemBemDepoisDeAbrirOutro_NaoFicaNoBemAnterior()
        {
            // Removes the parts of asset 9901 and any earlier part with the new name, so the final
            // query can only find the part saved here.
            Executar("DELETE FROM Acessorio WHERE nu_cnpj = '" + CNPJ + "' AND (sq_patrimonio = 9901 OR nm_acessorio = 'TAMPO DE VIDRO')");
            Executar("DELETE FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio = 9901");
            Executar("INSERT INTO Patrimonio (nu_cnpj, sq_patrimonio, nu_patrimonio, ds_complemento, fl_doacao, vl_patrimonio, dt_ano, tp_situacao, tp_estado) VALUES ('" + CNPJ + "', 9901, '9901', 'MESA DE ESCRITORIO', 0, 500, '" + ANO + "', 'A', '1')");
            Executar("INSERT INTO Acessorio (nu_cnpj, sq_patrimonio, sq_acessorio, nm_acessorio, nu_patrimonio, vl_patrimonio) VALUES ('" + CNPJ + "', 9901, 1, 'GAVETEIRO', '9901', 120)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadAcessorio tela = Abrir(new frmCadAcessorio());
                try
                {
                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "GAVETEIRO");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    // The loaded part 1 of asset 9901 is cancelled. A new part is then included
                    // with only a name and no asset chosen.
                    Clicar(tela, "btnCancelar");
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "txtNome", "TAMPO DE VIDRO");
                    Clicar(tela, "btnGravar");

                    // The new part must be stored with sq_patrimonio 0, no asset. A value of 9901
                    // would mean the asset of the cancelled record had stayed in the window.
                    Assert.True("0" == Convert.ToString(Valor("SELECT sq_patrimonio FROM Acessorio WHERE nu_cnpj = '" + CNPJ + "' AND nm_acessorio = 'TAMPO DE VIDRO'")), string.Join(" | ", mensagens.Lidas));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                    // The new part's key is not known, so it is removed by name.
                    Executar("DELETE FROM Acessorio WHERE nu_cnpj = '" + CNPJ + "' AND nm_acessorio = 'TAMPO DE VIDRO'");
                }
            }
        }
    }
}
