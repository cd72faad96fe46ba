/*
 * Checks two screens against seeded database rows. The service-invoice consultation must show the
 * ISS stored on the note. The process register must show the chosen party in its grid below the
 * registration groups, and the origin sector's organ and unit names. The protocol report must
 * print its column header after the title. Each test opens the main window, collects screen
 * messages in a Mensagens scope, seeds rows with Executar, drives controls by name through the
 * shared helpers, and closes its forms in finally blocks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using _ixvivex.Tauro.Components;
using Contabilis;
using ContabilisComponents.Processo.Forms;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// O que a conferência à mão achou: o ISS da nota na consulta da nota fiscal de serviço; as partes
    /// envolvidas do processo à vista (a grade abaixo dos grupos do cadastro), o órgão e a unidade do setor com os nomes, e o relatório do protocolo com o
    /// cabeçalho das colunas abaixo do título.
    /// </summary>
    public partial class TRITests
    {
        [Fact]
        public void NotaFiscalServico_ConsultaMostraOIssDaNota()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // REPLACE INTO (MySQL) overwrites any row with the same key, so reruns keep one
                // contributor, economic record, taker and note under key 1862. The note has
                // vl_tributavel 3000 at nu_aliquotaiss 5, and its vl_iss of 150 matches 3000 × 5 /
                // 100.
                Executar("REPLACE INTO Contribuinte (sq_contribuinte, nu_cnpj, nm_contribuinte, nu_cpfcnpjcontribuinte) VALUES (1862, '" + CNPJ + "', 'Auditoria Prestadora', '11444777000161');" +
                         "REPLACE INTO Economico (sq_economico, nu_cnpj, sq_contribuinte, nm_fantasia) VALUES (1862, '" + CNPJ + "', 1862, 'Auditoria Prestadora');" +
                         "REPLACE INTO Tomador (sq_tomador, nu_cnpj, nm_tomador, nu_cpfcnpjtomador, cd_municipio) VALUES (1862, '" + CNPJ + "', 'Tomador da Auditoria', '52998224725', '2800308');" +
                         "REPLACE INTO Nota_fiscal_servico (sq_notafiscal, nu_cnpj, dt_ano, sq_economico, sq_tomador, dt_emissao, ds_servico, vl_servico, vl_tributavel, nu_aliquotaiss, vl_iss, fl_incidencianotafiscal) " +
                         "VALUES (1862, '" + CNPJ + "', '" + ANO + "', 1862, 1862, NOW(), 'Auditoria das contas 1862', 3000, 3000, 5, 150, '00000000000')");
                frmCadNotaFiscalServico tela = Abrir(new frmCadNotaFiscalServico());
                try
                {
                    Clicar(tela, "btnConsultar");
                    // The search text is the ds_servico seeded above, and the next assertion
                    // expects exactly one matching row.
                    Controle<TextBox>(tela, "txtBuscar").Text = "Auditoria das contas 1862";
                    Clicar(tela, "btnBuscar");
                    DataGridView grade = Controle<DataGridView>(tela, "gridConsulta");
                    // On failure the assertion message lists every message the Mensagens scope has
                    // read, joined by " | ".
                    Assert.True(grade.Rows.Count == 1, string.Join(" | ", mensagens.Lidas));
                    // The iss cell must equal the stored vl_iss of 150, and Convert.ToDecimal
                    // accepts whatever numeric type the cell holds.
                    Assert.Equal(150m, Convert.ToDecimal(grade.Rows[0].Cells["iss"].Value));
                }
                finally
                {
                    FecharTela(tela);
                    Fechar(principal);
                }
            }
        }

        [Fact]
        public void Processo_PartesAVistaERelacaoComCabecalhoSobOTitulo()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            using (Mensagens mensagens = new Mensagens())
            {
                // PrepararProtocolo deletes every Processo with sq_solicitacao 9101, along with
                // its Tramitacao rows, which lets the plain INSERTs below run again because
                // process 9103 uses that solicitation. Its single tramitação (tp_acao 2) goes from
                // sector 9101 to 9102 inside organ 91 and unit 91001.
                PrepararProtocolo();
                // um processo aberto no protocolo geral, para a relação
                Executar("INSERT INTO Processo (sq_processo, nu_cnpj, dt_ano, nu_processo, tp_processo, dt_processo, nm_assunto, ds_assunto, tp_status, sq_solicitacao) " +
                         "VALUES (9103, '" + CNPJ + "', '" + ANO + "', '9103', '1', NOW() - INTERVAL 1 MINUTE, 'Requerimento de certidão', 'Certidão de regularidade', '2', 9101);" +
                         "INSERT INTO Tramitacao (sq_tramitacao, nu_cnpj, dt_ano, sq_processo, nu_tramitacao, tp_acao, dt_tramitacao, tp_status, nu_cpffuncde, cd_orgaode, cd_unidorcamentariade, sq_setorde, sq_lotacaosetorde, cd_orgaopara, cd_unidorcamentariapara, sq_setorpara, sq_lotacaosetorpara) " +
                         "VALUES (1, '" + CNPJ + "', '" + ANO + "', 9103, 9103, 2, NOW() - INTERVAL 1 MINUTE, 1, '00000000191', '91', '91001', 9101, 9101, '91', '91001', 9102, 9102)");
                frmCadProcesso tela = Abrir(new frmCadProcesso());
                try
                {
                    // 27458196003 is the number of the contribuinte that PrepararProtocolo
                    // inserts, and adding it must put one row in gvInteressados.
                    Digitar(Controle<DataList>(tela, "dlParteEnvolvida"), "27458196003");
                    Clicar(tela, "btnAdicionarInteressado");
                    Assert.Equal(1, Controle<DataGridView>(tela, "gvInteressados").Rows.Count);
                    // a grade das partes fica abaixo do grupo em que são escolhidas, não coberta por ele
                    Assert.True(Controle<Panel>(tela, "pnInteressados").Top >= Controle<Control>(tela, "grbPartesEnvolvidas").Bottom, "a grade das partes coberta pelos grupos do cadastro");
                    // o setor de origem escolhido traz o órgão e a unidade com os nomes
                    Controle<TabControl>(tela, "tabControl").SelectedTab = Controle<TabPage>(tela, "tabTramitar");
                    // Sector 9101 is linked to organ 91 and unit 91001 in
                    // Setor_orgao_unid_orcamentaria, so choosing it should fill both lists with
                    // the names seeded in Orgao and Unid_orcamentaria.
                    Digitar(Controle<DataList>(tela, "dlSetorOrigem"), "9101");
                    Assert.Equal("91", Controle<DataList>(tela, "dlOrgaoOrigem").SelectedValue);
                    Assert.Equal("Secretaria de Governo", Controle<DataList>(tela, "dlOrgaoOrigem").SelectedText);
                    Assert.Equal("Gabinete do Prefeito", Controle<DataList>(tela, "dlUnidOrcOrigem").SelectedText);
                }
                finally
                {
                    FecharTela(tela);
                }

                // The report is printed with its initial settings, and TextoDoRelatorio takes the
                // same Mensagens scope to return the printed text.
                frmRelatorioProtocolo relatorios = Abrir(new frmRelatorioProtocolo());
                try
                {
                    Clicar(relatorios, "btnImprimir");
                    string relacao = TextoDoRelatorio(mensagens);
                    Assert.True(relacao.IndexOf("Relação de Processos", StringComparison.Ordinal) >= 0, relacao);
                    // IndexOf returns -1 for an absent string, so a missing "Partes Envolvidas"
                    // header also fails this check. With the title at 0 and the header at 40, 0 <
                    // 40 passes.
                    Assert.True(relacao.IndexOf("Relação de Processos", StringComparison.Ordinal) < relacao.IndexOf("Partes Envolvidas", StringComparison.Ordinal), relacao);
                    Assert.DoesNotContain(mensagens.Lidas, m => m.StartsWith("Erro"));
                }
                finally
                {
                    FecharTela(relatorios);
                    Fechar(principal);
                }
            }
        }
    }
}
