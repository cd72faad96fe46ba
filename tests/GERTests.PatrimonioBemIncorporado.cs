/*
 * Drives the patrimônio and pneu registration forms as a user would, by typing into named controls
 * and clicking toolbar buttons, and then checks the rows written to the database. Each test
 * deletes its own rows and inserts the produto and setor it needs before opening the main window
 * and the form. The form is opened inside a Mensagens scope, so the messages it shows can be
 * asserted on or attached to a failing assertion. The finally blocks close the form before the
 * main window, and the patrimônio tests delete their rows afterwards as well.
 */
using System;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// O bem incorporado pela tela do patrimônio (frmCadPatrimonio), como o botão Patrimônio (Patrimonio) a abre.
    /// </summary>
    public partial class GERTests
    {
        /// <summary>
        /// Tombo, item, valor de aquisição e a lotação (órgão, unidade, setor) digitados: o bem gravado com a lotação no
        /// setor (pi_patrimonio_lotacao_patrimonio recebe também as colunas de exibição da lotação), achado pela busca
        /// da consulta e aberto de novo na tela com o setor e a situação.
        /// </summary>
        [Fact]
        public void Patrimonio_IncorporadoPelaTela_GravadoLotadoEAchadoDeNovo()
        {
            // Subquery that finds the bem by its tombo 771001, reused below both to clean up its
            // lotação rows and to read the stored setor.
            const string bem = "SELECT sq_patrimonio FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND nu_patrimonio = '771001'";
            // Lotacao_patrimonio is deleted first because its rows are found through the
            // Patrimonio subquery; deleting Patrimonio first would make the subquery match nothing
            // and leave the lotação rows behind.
            const string apagar = "DELETE FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio IN (" + bem + "); DELETE FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND nu_patrimonio = '771001'";
            EstruturaBasica();
            // The cleanup runs before the inserts so a bem left by an earlier run cannot block the
            // new one, and INSERT IGNORE lets the produto 9503 and setor 910 already exist without
            // failing.
            Executar(apagar + "; INSERT IGNORE INTO Produto (sq_produto, nu_cnpj, nm_produto, cd_grupo) VALUES (9503, '" + CNPJ + "', 'Papel A4 teste', '3016'); " +
                "INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + "', '090001', '090101', 910)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadPatrimonio tela = Abrir(new frmCadPatrimonio());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskNuPatrimonio", "771001");
                    Texto(tela, "mskDtTombo", "05/01/" + ANO);
                    Texto(tela, "dlProduto", "9503");
                    Texto(tela, "txtDsComplemento", "Mesa de escritório MDF");
                    Texto(tela, "mskValorAquisicao", "850,00");
                    Texto(tela, "dlOrgao", "090001");
                    Texto(tela, "dlUnidOrc", "090101");
                    // The setor is typed through its DataList; the assertion below expects
                    // sq_setor 910, the row inserted above.
                    Texto(tela, "dlSetor", "910010");
                    Clicar(tela, "btnGravar");
                    Processar(500);
                    // The form's messages are joined with " | " as the failure text, so a refused
                    // save shows its reason instead of only a wrong value.
                    Assert.True(910 == Convert.ToInt32(Valor("SELECT sq_setor FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio IN (" + bem + ")")), string.Join(" | ", mensagens.Lidas));
                    Assert.Equal(850m, Convert.ToDecimal(Valor("SELECT vl_patrimonio FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND nu_patrimonio = '771001'")));

                    Clicar(tela, "btnConsultar");
                    Texto(tela, "txtBuscar", "771001");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    // Polls up to 100 times at 50 each (about 5000 in total) until the reopened
                    // record fills the complemento, and stops as soon as it is not empty.
                    for (int i = 0; i < 100 && Controle<TextBox>(tela, "txtDsComplemento").Text == ""; i++) Processar(50);
                    Assert.True("Mesa de escritório MDF" == Controle<TextBox>(tela, "txtDsComplemento").Text, string.Join(" | ", mensagens.Lidas));
                    Assert.Equal("Almoxarifado Central", Controle<DataList>(tela, "dlSetor").SelectedText);
                    // A newly incorporated bem is expected to reopen with the situação shown as
                    // "Ativo".
                    Assert.Equal("Ativo", Controle<TextBox>(tela, "txtSituacao").Text);
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                    // Runs even when an assertion fails, so bem 771001 and its lotação do not
                    // carry over to the next run.
                    Executar(apagar);
                }
            }
        }

        /// <summary>
        /// O bem novo com a data do empenho e a da nota fiscal: a nota com data futura é recusada pela sua mensagem (a
        /// regra do empenho lia a data sem máscara e parava a tela), e a nota anterior ao empenho pela regra do empenho;
        /// nada é gravado.
        /// </summary>
        [Fact]
        public void Patrimonio_NotaFuturaOuAnteriorAoEmpenho_RecusadaSemGravar()
        {
            // Same cleanup order as the first test, with tombo 771003 kept separate so the two
            // tests do not clash.
            const string apagar = "DELETE FROM Lotacao_patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND sq_patrimonio IN (SELECT sq_patrimonio FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND nu_patrimonio = '771003'); " +
                "DELETE FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND nu_patrimonio = '771003'";
            EstruturaBasica();
            Executar(apagar + "; INSERT IGNORE INTO Produto (sq_produto, nu_cnpj, nm_produto, cd_grupo) VALUES (9503, '" + CNPJ + "', 'Papel A4 teste', '3016'); " +
                "INSERT IGNORE INTO Setor_orgao_unid_orcamentaria (nu_cnpj, dt_ano, cd_orgao, cd_unidorcamentaria, sq_setor) VALUES ('" + CNPJ + "', '" + ANO + "', '090001', '090101', 910)");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadPatrimonio tela = Abrir(new frmCadPatrimonio());
                try
                {
                    Clicar(tela, "btnIncluir");
                    Texto(tela, "mskNuPatrimonio", "771003");
                    Texto(tela, "mskDtTombo", "05/01/" + ANO);
                    Texto(tela, "dlProduto", "9503");
                    Texto(tela, "mskValorAquisicao", "850,00");
                    Texto(tela, "dlOrgao", "090001");
                    Texto(tela, "dlUnidOrc", "090101");
                    Texto(tela, "dlSetor", "910010");
                    // Empenho on 20/01 of the test year, which the two nota fiscal dates below are
                    // compared against.
                    Texto(tela, "mskDataEmp", "20/01/" + ANO);
                    // Today plus 10 days is always in the future, which triggers the future-date
                    // rule before the empenho rule is reached.
                    Texto(tela, "mskDtEmissaoNF", DateTime.Today.AddDays(10).ToString("dd/MM/yyyy"));
                    Clicar(tela, "btnGravar");
                    Assert.Contains(mensagens.Lidas, m => m.Contains("A data de emissão da nota fiscal não pode ser superior a data atual"));

                    // 10/01 is ten days before the empenho date of 20/01, so the same save now
                    // fails on the empenho rule instead.
                    Texto(tela, "mskDtEmissaoNF", "10/01/" + ANO);
                    Clicar(tela, "btnGravar");
                    Processar(500);
                    Assert.Contains(mensagens.Lidas, m => m.Contains("A data do empenho não pode ser superior a data da nota fiscal"));
                    // The bem must not exist after either refusal; a row here would mean one of
                    // the two rules let the save through.
                    Assert.Null(Valor("SELECT sq_patrimonio FROM Patrimonio WHERE nu_cnpj = '" + CNPJ + "' AND nu_patrimonio = '771003'"));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                    Executar(apagar);
                }
            }
        }

        /// <summary>
        /// O pneu comprado, achado na consulta e alterado de 4 para 2 unidades: Gravar na alteração (pa_Pneu) grava.
        /// </summary>
        [Fact]
        public void Pneu_AchadoEAlterado_QuantidadeGravada()
        {
            VeiculoBasico(9303, "PNE9A03", "Uno Pneu");
            // The Pneu row is replaced with a fixed state of 4 units at the start of each run; the
            // test does not delete it afterwards.
            Executar(@"DELETE FROM Pneu WHERE nu_cnpj = '" + CNPJ + @"' AND sq_veiculo = 9303;
                       INSERT INTO Pneu (sq_pneu, nu_cnpj, dt_ano, sq_veiculo, nm_fabricante, nm_modelo, qt_pneu, vl_pneu, tp_estado, dt_compra)
                         VALUES (9303, '" + CNPJ + "', '" + ANO + "', 9303, 'Goodyear', 'Direction 175/70 R14', 4, 410, 'N', '" + ANO + "-03-10')");
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                frmCadPneu tela = Abrir(new frmCadPneu());
                try
                {
                    Clicar(tela, "btnConsultar");
                    // The search is by the vehicle's placa, given to VeiculoBasico above, and
                    // Retornar loads the single pneu it finds.
                    Texto(tela, "txtBuscar", "PNE9A03");
                    Clicar(tela, "btnBuscar");
                    Clicar(tela, "btnRetornar");
                    // The value is set directly on the NumericUpDown rather than typed, so Gravar
                    // goes through the update path for an existing record.
                    Controle<NumericUpDown>(tela, "nudQuantidade").Value = 2;
                    Clicar(tela, "btnGravar");
                    Assert.True(2 == Convert.ToInt32(Valor("SELECT qt_pneu FROM Pneu WHERE nu_cnpj = '" + CNPJ + "' AND sq_pneu = 9303")), string.Join(" | ", mensagens.Lidas));
                }
                finally
                {
                    Fechar(tela);
                    Programa.Fechar(principal);
                }
            }
        }
    }
}
