/*
 * Tests that drive the contract screens the way a user would, once the main window is open:
 * controls are found by name and filled in, and buttons are clicked through the static helpers of
 * Programa. The results are then checked in the database with Consultar and on the screen state.
 * The tests share the database rows of the CNPJ and ANO. Each test seeds or clears what it needs,
 * and its finally block removes the rows again with LimparEstrutura, plus the Certidao_contrato
 * deletes, before closing the main window. InserirCancelamentoContrato builds on InserirContrato
 * so the two cancellation tests start from the same cancelled contract with one publication.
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
    /// Contrato do exercício e os seus ajustes: o contrato de uma licitação com o complemento, a publicação e a
    /// certidão do fornecedor, pela tela como a janela principal a abre.
    /// </summary>
    public partial class LICTests
    {
        /// <summary>
        /// The contract is filled in across its tabs with two publications and two certidões, one
        /// of each left without a date, then saved, found again, printed and given an additive. The
        /// balance goes from 150.000,00 to 150.000,00 + 20.000,00 = 170.000,00.
        /// </summary>
        [Fact]
        public void Contrato_DaLicitacaoComPublicacaoECertidaoGravadoAjustadoEImpresso()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                // The query on Contrato below filters only by CNPJ, so any older contract would
                // break the single-row assertion.
                LimparContratos();
                // Certidões are cleared here and again in finally, so the counts by sq_contrato
                // only see the two rows this test adds.
                Executar("DELETE FROM Certidao_contrato WHERE nu_cnpj = '" + CNPJ + "'");
                frmCadContrato tela = Abrir(new frmCadContrato());
                // Incluir comes before every Escrever and Escolher, so the typed values make up
                // the new record that btnGravar saves.
                Clicar(tela, "btnIncluir");
                Escrever(tela, "txtAnoContrato", ANO);
                Escrever(tela, "txtNumero", "21");
                Escrever(tela, "mskDtAssinatura", "10/03/" + ANO);
                Escolher(tela, "dlTipoContrato", "3");
                Escolher(tela, "dlModalidade", "1");
                Escolher(tela, "dlBaseLegal", "01");
                Escolher(tela, "dlOrigemLicitacao", "1");
                // The process is picked by the list value "10", and the saved row is then expected
                // to carry sq_licitacao 1.
                Escolher(tela, "dlProcesso", "10");
                // The supplier is picked by CNPJ and, after the search, the list must show its
                // name, Construtora Exemplo Ltda.
                Escolher(tela, "dlFornecedor", "33444555000166");
                Escrever(tela, "txtObjeto", "Reforma da escola municipal, primeira etapa");
                // The value is typed in pt-BR form: it must be saved as 150000m and shown again as
                // the balance while there is no adjustment.
                Escrever(tela, "mskValorTotal", "150.000,00");
                // MostrarAba selects the tab page that holds the control before its fields are
                // written, and it is repeated for each tab the test moves to.
                MostrarAba(Controle<Control>(tela, "mskDataInicio"));
                Escrever(tela, "mskDataInicio", "15/03/" + ANO);
                Escrever(tela, "mskDataFim", "31/12/" + ANO);
                Escrever(tela, "mskNumParecer", "31");
                Escrever(tela, "mskDataParecer", "05/03/" + ANO);
                Escrever(tela, "txtResponsavel", "Procuradoria do Município");
                MostrarAba(Controle<Control>(tela, "chkMunicipal"));
                Controle<CheckBox>(tela, "chkMunicipal").Checked = true;
                Escolher(tela, "dlRegimeExecucao", "1");
                Escolher(tela, "dlGarantia", "3");
                Escolher(tela, "dlTipoMulta", "1");
                Escrever(tela, "txtMotivoMulta", "Atraso na entrega das etapas");

                MostrarAba(Controle<Control>(tela, "mskPubContrato"));
                Escrever(tela, "mskPubContrato", "20/03/" + ANO);
                Escolher(tela, "dlVeiculo", "03");
                Escrever(tela, "txtDsPublicacao", "Extrato do contrato nº 21");
                ClicarBotao(tela, "btnAdicionarPub");
                // The message joins the collected Avisos, so a rejected publication shows the
                // screen's warning instead of a bare count mismatch.
                Assert.True(1 == Controle<DataGridView>(tela, "gridPublicacoes").Rows.Count, string.Join(" | ", Avisos));
                // uma publicação sem data grava a data vazia
                Escolher(tela, "dlVeiculo", "03");
                Escrever(tela, "txtDsPublicacao", "Aviso do contrato nº 21 no mural");
                ClicarBotao(tela, "btnAdicionarPub");
                Assert.Equal(2, Controle<DataGridView>(tela, "gridPublicacoes").Rows.Count);

                MostrarAba(Controle<Control>(tela, "txtNumeroCertidao"));
                Escrever(tela, "txtNumeroCertidao", "4455");
                Escrever(tela, "mskDtEmissaoCertidao", "01/03/" + ANO);
                Escrever(tela, "mskDtValidadeCertidao", "30/06/" + ANO);
                Escolher(tela, "dlTipoCertidao", "2");
                ClicarBotao(tela, "btnAdicionarCertidao");
                Assert.Equal(1, Controle<DataGridView>(tela, "gridCertidoes").Rows.Count);
                Escrever(tela, "txtNumeroCertidao", "4456");
                Escolher(tela, "dlTipoCertidao", "2");
                ClicarBotao(tela, "btnAdicionarCertidao");
                Assert.Equal(2, Controle<DataGridView>(tela, "gridCertidoes").Rows.Count);
                // A single Gravar saves the contract together with the two publications and two
                // certidões held in the grids.
                Clicar(tela, "btnGravar");

                // Avisos in the message shows why the save was refused when no row is found.
                DataTable contrato = Consultar("SELECT * FROM Contrato WHERE nu_cnpj = '" + CNPJ + "'");
                Assert.True(contrato.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("21", contrato.Rows[0]["nu_contrato"]);
                Assert.Equal(ANO, contrato.Rows[0]["dt_anocontrato"]);
                Assert.Equal(150000m, contrato.Rows[0]["vl_total"]);
                Assert.Equal(1, contrato.Rows[0]["sq_licitacao"]);
                Assert.Equal("1", contrato.Rows[0]["tp_origem"]);
                Assert.Equal("3", contrato.Rows[0]["tp_garantia"]);
                // No field in the test sets the fonte de recurso, so this checks the value the
                // save supplies by itself.
                Assert.Equal("100", contrato.Rows[0]["tp_fonterecurso"]);
                Assert.Equal("31", contrato.Rows[0]["nu_parecer"]);
                // The generated sequence scopes the publication and certidão counts to this
                // contract.
                int sqContrato = Convert.ToInt32(contrato.Rows[0]["sq_contrato"]);
                Assert.Equal(2, Consultar("SELECT * FROM Contrato_publicacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_contrato = " + sqContrato).Rows.Count);
                Assert.Equal(1, Consultar("SELECT * FROM Contrato_publicacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_contrato = " + sqContrato + " AND dt_publicacao IS NULL").Rows.Count);
                Assert.Equal(1, Consultar("SELECT * FROM Certidao_contrato WHERE nu_cnpj = '" + CNPJ + "' AND sq_contrato = " + sqContrato + " AND dt_validade IS NULL").Rows.Count);

                // Buscar searches by part of the object text and returns how many records were
                // found; the asserts below then read the fields loaded from the database.
                Assert.Equal(1, Buscar(tela, "primeira etapa"));
                Assert.Equal("21", Controle<Control>(tela, "txtNumero").Text);
                Assert.Equal("Seguro-garantia", Controle<DataList>(tela, "dlGarantia").SelectedText);
                Assert.Equal("Construtora Exemplo Ltda", Controle<DataList>(tela, "dlFornecedor").SelectedText);
                // With no adjustment yet, the balance equals the total value.
                Assert.Equal("150.000,00", Controle<Control>(tela, "mskSaldo").Text);
                Assert.Equal(2, Controle<DataGridView>(tela, "gridCertidoes").Rows.Count);
                Clicar(tela, "btnImprimir");
                // Impresso returns the text of what Imprimir produced, so the summary is checked
                // by its contents.
                string resumo = Impresso();
                Assert.Contains("Reforma da escola municipal, primeira etapa", resumo);
                FecharTela(tela);

                // um aditivo de acréscimo soma ao saldo do contrato
                frmCadAjusteContrato ajuste = Abrir(new frmCadAjusteContrato());
                Clicar(ajuste, "btnIncluir");
                // The contract is picked by its number, 21, the one just saved through
                // frmCadContrato.
                Escolher(ajuste, "dlContrato", "21");
                Escrever(ajuste, "mskAnoAjuste", ANO);
                Escrever(ajuste, "mskNumeroAjuste", "1");
                Escolher(ajuste, "dlTipo", "1");
                Escolher(ajuste, "dlNatureza", "1");
                Escrever(ajuste, "txtObjetoAjuste", "Acréscimo de serviços na primeira etapa");
                // This additive value must come back as the acréscimo, and the balance becomes
                // 150.000,00 + 20.000,00 = 170.000,00.
                Escrever(ajuste, "mskValorTotalAjuste", "20.000,00");
                Escrever(ajuste, "mskDataAssinatura", "02/04/" + ANO);
                Escrever(ajuste, "mskDataInicio", "02/04/" + ANO);
                Escrever(ajuste, "mskDataFim", "31/12/" + ANO);
                AdicionarPublicacao(ajuste, "05/04/" + ANO, "Extrato do primeiro termo aditivo");
                AdicionarPublicacao(ajuste, "", "Aviso do primeiro termo aditivo no mural");
                Clicar(ajuste, "btnGravar");
                Assert.True(1 == Consultar("SELECT * FROM Ajuste_contrato WHERE nu_cnpj = '" + CNPJ + "' AND sq_contrato = " + sqContrato).Rows.Count,
                            string.Join(" | ", Avisos));
                Assert.Equal(1, Consultar("SELECT * FROM Contrato_publicacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_ajuste IS NOT NULL AND dt_publicacao IS NULL").Rows.Count);
                FecharTela(ajuste);

                // A fresh frmCadContrato loads the contract from the database, so the acréscimo
                // and balance reflect the saved adjustment.
                tela = Abrir(new frmCadContrato());
                Assert.Equal(1, Buscar(tela, "primeira etapa"));
                Assert.Equal("20.000,00", Controle<Control>(tela, "mskValorAcrescimo").Text);
                Assert.Equal("170.000,00", Controle<Control>(tela, "mskSaldo").Text);
                FecharTela(tela);
            }
            finally
            {
                Executar("DELETE FROM Certidao_contrato WHERE nu_cnpj = '" + CNPJ + "'");
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Um contrato vencido (tp_alerta 2) achado de novo fica com os campos bloqueados.
        /// </summary>
        [Fact]
        public void Contrato_VencidoAchadoComOsCamposBloqueados()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                LimparContratos();
                // The end date is yesterday and the start 60 days earlier, so the contract is
                // already past its end when it is found.
                string fim = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), inicio = DateTime.Today.AddDays(-60).ToString("yyyy-MM-dd");
                // Written straight into the table as sq_contrato 1, number 16, without going
                // through the screen.
                Executar("INSERT INTO Contrato (sq_contrato, nu_cnpj, dt_ano, nu_contrato, dt_anomes, nu_cnpjcpffornecredor, ds_objeto, vl_total, tp_modalidade, nu_licitacaodispensa, " +
                         "dt_assinatura, dt_inicio, dt_fim, tp_contrato, sg_uf, cd_baselegal, dt_anocontrato, tp_natureza, tp_origem, tp_fonterecurso, fl_chamadapublica, fl_previsaosubcontratacao, fl_ataregistropreco) " +
                         "VALUES (1, '" + CNPJ + "', '" + ANO + "', '16', '" + ANO + "01', '33444555000166', 'Coleta de lixo do bairro', 50000, '1', '10', '" + inicio + "', '" + inicio + "', '" + fim + "', " +
                         "'3', 'SE', '1', '" + ANO + "', '3', '1', '100', 0, 0, 0)");
                frmCadContrato tela = Abrir(new frmCadContrato());
                Assert.Equal(1, Buscar(tela, "Coleta de lixo"));
                Assert.True("16" == Controle<Control>(tela, "txtNumero").Text, string.Join(" | ", Avisos));
                // The disabled object field is the sign that the found contract is locked.
                Assert.False(Controle<Control>(tela, "txtObjeto").Enabled);
                FecharTela(tela);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// O contrato anterior nº 15 achado no seu cadastro e, depois, o contrato nº 16 do exercício achado no cadastro de
        /// contratos (as duas telas abertas): gravado o nº 15 sem mudança, a certidão do nº 16 fica e a do nº 15 não se repete.
        /// </summary>
        [Fact]
        public void ContratoAnterior_GravadoDepoisDeAcharOutroContrato_CertidoesDoOutroFicam()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                InserirContrato();
                // assinado na primeira segunda-feira do ano (dia útil)
                string assinatura = Enumerable.Range(2, 7).Select(d => new DateTime(int.Parse(ANO), 1, d)).First(d => d.DayOfWeek == DayOfWeek.Monday).ToString("yyyy-MM-dd");
                // January 2 to 8 spans all seven weekdays, so exactly one Monday is found; day 1
                // is never picked. Contract sq 2 is then inserted, and one certidão each is added
                // for sq 1 (4455) and sq 2 (7788), both with sq_certidao 1.
                Executar("INSERT INTO Contrato (sq_contrato, nu_cnpj, dt_ano, nu_contrato, dt_anomes, nu_cnpjcpffornecredor, ds_objeto, vl_total, tp_modalidade, nu_licitacaodispensa, " +
                         "dt_assinatura, dt_inicio, dt_fim, tp_contrato, sg_uf, cd_baselegal, dt_anocontrato, tp_natureza, tp_origem, tp_fonterecurso, fl_chamadapublica, fl_previsaosubcontratacao, fl_ataregistropreco) " +
                         "VALUES (2, '" + CNPJ + "', '" + ANO + "', '16', '" + ANO + "01', '33444555000166', 'Coleta de lixo do bairro', 50000, '1', '10', '" + assinatura + "', '" + assinatura + "', '" + ANO + "-12-31', " +
                         "'3', 'SE', '1', '" + ANO + "', '3', '1', '100', 0, 0, 0);" +
                         "DELETE FROM Certidao_contrato WHERE nu_cnpj = '" + CNPJ + "';" +
                         "INSERT INTO Certidao_contrato (sq_contrato, nu_cnpj, dt_ano, nu_certidao, dt_emissao, dt_validade, sg_uf, tp_certidao, sq_certidao) VALUES " +
                         "(1, '" + CNPJ + "', '" + ANO + "', '4455', '" + ANO + "-01-05', '" + ANO + "-06-30', 'SE', '2', 1)," +
                         "(2, '" + CNPJ + "', '" + ANO + "', '7788', '" + ANO + "-01-05', '" + ANO + "-06-30', 'SE', '2', 1)");
                frmCadContratoAnterior anterior = Abrir(new frmCadContratoAnterior());
                Assert.Equal(1, Buscar(anterior, "escola"));
                // Each screen must show only the certidão of the contract it found, one row each.
                Assert.Equal(1, Controle<DataGridView>(anterior, "gridCertidoes").Rows.Count);
                frmCadContrato contrato = Abrir(new frmCadContrato());
                Assert.Equal(1, Buscar(contrato, "Coleta de lixo"));
                Assert.Equal(1, Controle<DataGridView>(contrato, "gridCertidoes").Rows.Count);

                // Activating the earlier screen makes Gravar act on contract 15 while
                // frmCadContrato stays open holding contract 16.
                anterior.Activate();
                Clicar(anterior, "btnGravar");

                // GROUP_CONCAT joins the numbers with commas, so exactly "7788" means contract 2
                // kept its certidão and got nothing added.
                Assert.True("7788" == Convert.ToString(Consultar("SELECT GROUP_CONCAT(nu_certidao) FROM Certidao_contrato WHERE nu_cnpj = '" + CNPJ + "' AND sq_contrato = 2").Rows[0][0]),
                            string.Join(" | ", Avisos));
                // A repeated certidão would give "4455,4455" here instead of the single number.
                Assert.Equal("4455", Convert.ToString(Consultar("SELECT GROUP_CONCAT(nu_certidao) FROM Certidao_contrato WHERE nu_cnpj = '" + CNPJ + "' AND sq_contrato = 1").Rows[0][0]));
                FecharTela(contrato);
                FecharTela(anterior);
            }
            finally
            {
                Executar("DELETE FROM Certidao_contrato WHERE nu_cnpj = '" + CNPJ + "'");
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Seeds the contract, a cancellation with sq_cancelamento 1 for sq_contrato 1, and one
        /// publication linked to that cancellation by sq_cancelamento.
        /// </summary>
        private static void InserirCancelamentoContrato()
        {
            InserirContrato();
            Executar("INSERT INTO Cancelamento_contrato (sq_cancelamento, dt_cancelamento, ds_motivo, dt_anocontrato, dt_ano, sq_contrato, nu_cnpj, dt_anocancelamento) " +
                     "VALUES (1, '" + ANO + "-02-10', 'Abandono da obra pela contratada', '" + ANO + "', '" + ANO + "', 1, '" + CNPJ + "', '" + ANO + "');" +
                     "INSERT INTO Contrato_publicacao (nu_cnpj, dt_ano, sq_contrato, dt_anocontrato, sq_cancelamento, sq_publicacao, dt_publicacao, tp_publicacao, ds_publicacao) " +
                     "VALUES ('" + CNPJ + "', '" + ANO + "', 1, '" + ANO + "', 1, 1, '" + ANO + "-02-12', '03', 'Extrato da rescisão')");
        }

        /// <summary>
        /// O cancelamento achado de novo e excluído: a tela não informa o ano do contrato, e pd_CancelamentoContrato_Excluir,
        /// que o exigia, não excluía nada (o contrato seguia cancelado, sem aviso).
        /// </summary>
        [Fact]
        public void CancelamentoContrato_AchadoEExcluido()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                InserirCancelamentoContrato();
                frmCadCancelamentoContrato tela = Abrir(new frmCadCancelamentoContrato());
                Assert.Equal(1, Buscar(tela, "obra"));
                // Excluir must remove the cancellation and also its publication, both counted by
                // CNPJ only.
                Clicar(tela, "btnExcluir");
                Assert.Equal(0, Consultar("SELECT * FROM Cancelamento_contrato WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                Assert.Equal(0, Consultar("SELECT * FROM Contrato_publicacao WHERE nu_cnpj = '" + CNPJ + "'").Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// O cancelamento achado de novo, com o motivo alterado e gravado: a alteração vai com o sq_cancelamento achado.
        /// </summary>
        [Fact]
        public void CancelamentoContrato_AchadoAlteradoEGravado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                InserirCancelamentoContrato();
                frmCadCancelamentoContrato tela = Abrir(new frmCadCancelamentoContrato());
                Assert.Equal(1, Buscar(tela, "obra"));
                // The motivo is changed on the found record and saved without Incluir.
                Escrever(tela, "txtMotivo", "Abandono da obra e multa não paga");
                Clicar(tela, "btnGravar");
                DataTable cancelamento = Consultar("SELECT * FROM Cancelamento_contrato WHERE nu_cnpj = '" + CNPJ + "'");
                // Still one row with the new text means the save updated the found cancellation
                // instead of adding another.
                Assert.True(cancelamento.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.True("Abandono da obra e multa não paga" == cancelamento.Rows[0]["ds_motivo"].ToString(), string.Join(" | ", Avisos));
                FecharTela(tela);
            }
            finally
            {
                LimparEstrutura();
                Fechar(principal);
            }
        }

        /// <summary>
        /// O cancelamento incluído guarda os anexos com as chaves com que é achado depois (o ano do contrato e o
        /// sq_cancelamento gravado); e um novo cancelamento, depois de achar esse, não mostra os anexos dele.
        /// </summary>
        [Fact]
        public void CancelamentoContrato_IncluidoComAsChavesDoGravadoENovoSemOsAnexosDoAchado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                InserirContrato();
                frmCadCancelamentoContrato tela = Abrir(new frmCadCancelamentoContrato());
                // The attachment grid of the screen, whose Keys are the values under which
                // attachments are stored and looked up.
                DocGrid anexos = Controle<DocGrid>(tela, "docGrid");
                Clicar(tela, "btnIncluir");
                Escolher(tela, "dlContrato", "15");
                Escrever(tela, "mskAnoCancelamento", ANO);
                Escrever(tela, "mskDataCancelamento", "10/02/" + ANO);
                Escrever(tela, "txtMotivo", "Abandono da obra pela contratada");
                AdicionarPublicacao(tela, "12/02/" + ANO, "Extrato da rescisão");
                Clicar(tela, "btnGravar");
                // Keys may be null before any record is loaded, and the fallback then gives an
                // empty string instead of throwing.
                string gravado = string.Join("|", anexos.Keys ?? new object[0]);
                Assert.Equal(1, Buscar(tela, "obra"));
                // After finding the saved cancellation, the keys must be the same as right after
                // it was saved.
                Assert.Equal(string.Join("|", anexos.Keys), gravado);

                // An attachment is stored under the form name and the saved keys, and must then
                // show up when the record is found.
                Executar("INSERT INTO documento_anexo (nm_formulario, ds_chave, nm_arquivo, im_arquivo, dt_inclusao) VALUES ('" + tela.Name + "', '" + gravado + "', 'termo.pdf', 'termo', NOW())");
                Assert.Equal(1, Buscar(tela, "obra"));
                Assert.Equal(1, anexos.Rows.Count);
                Clicar(tela, "btnIncluir");
                // Incluir must empty the grid, so a new cancellation does not show the attachments
                // of the one found before.
                Assert.Equal(0, anexos.Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                // Attachments are removed by form name, the same name used when inserting them
                // from tela.Name.
                Executar("DELETE FROM documento_anexo WHERE nm_formulario = 'frmCadCancelamentoContrato'");
                LimparEstrutura();
                Fechar(principal);
            }
        }
    }
}
