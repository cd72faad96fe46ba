using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    public partial class LICTests
    {
        /// <summary>
        /// Pregão presencial nº 7 (modalidade 7, classificação por lote): um lote de um item, dois fornecedores com
        /// proposta, a comissão com o pregoeiro que a licitação nomeia.
        /// </summary>
        private static void CadastrarPregao()
        {
            Executar("DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor IN ('55666777000188', '66777888000199');" +
                     "INSERT INTO Fornecedor_credor (nu_cnpj, nu_cnpjcpffornecredor, nm_fornecredor, fl_eppme) VALUES " +
                     "('" + CNPJ + "', '55666777000188', 'Papelaria Alfa Ltda', 0), ('" + CNPJ + "', '66777888000199', 'Papelaria Beta Ltda', 0);" +
                     "DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70; DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70; DELETE FROM Lance WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Membro_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_comissao = 70;" +
                     "INSERT INTO Licitacao (sq_licitacao, nu_cnpj, dt_ano, nu_licitacao, cd_baselegal, ds_objeto, tp_modalidade, tp_classificacao, nu_lote, sq_comissao, nu_cpffunc, nu_matricula, dt_anomes) VALUES " +
                     "(70, '" + CNPJ + "', '" + ANO + "', '7', '1', 'Material de expediente', '7', '2', 1, 70, '11111111111', '70', '" + ANO + "01');" +
                     "INSERT INTO Membro_licitacao (nu_cnpj, dt_ano, sq_comissao, nu_cpffunc, nu_matricula, tp_qualificacao) VALUES ('" + CNPJ + "', '" + ANO + "', 70, '11111111111', '70', 'G');" +
                     "INSERT INTO Item_licitacao (nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nm_itemlicitacao, qt_itemlicitacao, vl_estimado, nu_lote, nu_ordem) VALUES " +
                     "('" + CNPJ + "', '" + ANO + "', 70, 1, 'Resma de papel A4', 10, 30, 1, 1);" +
                     "INSERT INTO Proposta (sq_proposta, nu_cnpj, dt_ano, sq_licitacao, sq_itemlicitacao, nu_cnpjcpffornecredor, vl_unitario, fl_reservadoeppme) VALUES " +
                     "(71, '" + CNPJ + "', '" + ANO + "', 70, 1, '55666777000188', 28, 0), (72, '" + CNPJ + "', '" + ANO + "', 70, 1, '66777888000199', 29, 0)");
        }

        private static void LimparPregao()
        {
            Executar("DELETE FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70; DELETE FROM Item_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70; DELETE FROM Lance WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Membro_licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_comissao = 70; DELETE FROM Participante WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70;" +
                     "DELETE FROM Fornecedor_credor WHERE nu_cnpj = '" + CNPJ + "' AND nu_cnpjcpffornecredor IN ('55666777000188', '66777888000199')");
        }

        private static void Invocar(object tela, string metodo, params object[] argumentos)
        {
            tela.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tela, argumentos.Length > 0 ? argumentos : new object[] { tela, EventArgs.Empty });
        }

        /// <summary>
        /// O pregoeiro clica a célula do valor do lance na linha, digita o valor e tecla Enter.
        /// </summary>
        private static void DarLance(frmCadLance lances, int linha, string valor)
        {
            DataGridView grade = Controle<DataGridView>(lances, "gvLances");
            int coluna = grade.Columns["vl_unitario"].Index;
            grade.CurrentCell = grade.Rows[linha].Cells[coluna];
            Invocar(lances, "gvLances_CellClick", grade, new DataGridViewCellEventArgs(coluna, linha));
            Control txt = Controle<Control>(lances, "txtValorLance");
            txt.Text = valor;
            Invocar(lances, "txtValorLance_PreviewKeyDown", txt, new PreviewKeyDownEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Pregão aberto pela faixa de opções: o número digitado carrega a licitação, as propostas são classificadas e
        /// gravadas; nos lances, a rodada 1 é dada pelos dois fornecedores e o pregão finalizado com o menor lance vencedor.
        /// </summary>
        [Fact]
        public void Pregao_PropostasClassificadasLancesEVencedor()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarPregao();
                ButtonItem botao = Campo<ButtonItem>(principal, "btnPregao");
                typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(botao, null);
                Processar(100);
                frmPregao tela = principal.MdiChildren.OfType<frmPregao>().First();

                Escrever(tela, "mskLicitacao", "7");
                Responder(() => Invocar(tela, "mskLicitacao_Leave"));
                Assert.True("Material de expediente" == Controle<TextBox>(tela, "txtObjeto").Text, string.Join(" | ", Avisos));
                DataTable propostas = Consultar("SELECT nu_cnpjcpffornecredor, tp_situacao FROM Proposta WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70 ORDER BY vl_unitario");
                Assert.True(propostas.Rows.Cast<DataRow>().All(r => r["tp_situacao"].ToString() == "2"), string.Join(" | ", Avisos));
                Assert.Equal(2, Controle<TreeView>(tela, "tvFornecedor").Nodes.Count);

                string vencedor = null;
                NaJanela<frmCadLance>(() => Campo<ToolStripButton>(tela, "btnLance").PerformClick(), lances =>
                {
                    try
                    {
                        // rodada 1: o lance de cada fornecedor digitado na célula do valor (o mais caro primeiro)
                        DarLance(lances, 0, "275,00");
                        DarLance(lances, 1, "270,00");
                        // a rodada 2 aberta sozinha; ninguém cobre o lance: encerrada, e o pregão finalizado
                        Assert.Equal("Rodada 2", Campo<ToolStripLabel>(lances, "mskRodada").Text);
                        Campo<ToolStripButton>(lances, "btnEncerrarReabrirRodada").PerformClick();
                        Campo<ToolStripButton>(lances, "btnFinalizarPregao").PerformClick();
                        vencedor = Controle<Control>(lances, "txtFornecedor").Text;
                    }
                    catch (Exception ex) { Avisos.Add(ex.ToString()); }
                    finally { lances.Close(); }
                });
                Assert.True(vencedor == "55666777000188 - Papelaria Alfa Ltda", vencedor + " | " + string.Join(" | ", Avisos));
                Assert.False(Consultar("SELECT dt_encerramentopregao FROM Licitacao WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70").Rows[0][0] is DBNull);
                // a rodada 1 gravada: o menor lance vencedor (situação 3), o outro perdedor (1)
                DataTable gravados = Consultar("SELECT nu_cnpjcpffornecredor, vl_unitario, tp_situacao FROM Lance WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70 AND nu_rodada = 1 ORDER BY vl_unitario");
                Assert.Equal(2, gravados.Rows.Count);
                Assert.Equal("55666777000188", gravados.Rows[0]["nu_cnpjcpffornecredor"]);
                Assert.Equal(270m, gravados.Rows[0]["vl_unitario"]);
                Assert.Equal("3", gravados.Rows[0]["tp_situacao"]);
                Assert.Equal("1", gravados.Rows[1]["tp_situacao"]);
                FecharTela(tela);
            }
            finally
            {
                LimparPregao();
                Fechar(principal);
            }
        }

        /// <summary>
        /// Credenciamento do pregão nº 7 pela faixa de opções: o representante de um licitante gravado e achado de novo.
        /// </summary>
        [Fact]
        public void Credenciamento_RepresentanteDoLicitanteGravadoEAchado()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarPregao();
                ButtonItem botao = Campo<ButtonItem>(principal, "btnCredenciamento");
                typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(botao, null);
                Processar(100);
                frmCadCredenciamento tela = principal.MdiChildren.OfType<frmCadCredenciamento>().First();
                Clicar(tela, "btnIncluir");
                EscolherNaLista(() => Controle<Button>(tela, "btnLicitacao").PerformClick(), 0);
                Assert.True("7" == Controle<Control>(tela, "mskLicitacao").Text, string.Join(" | ", Avisos));
                // a linha digitada na grade: licitante, representante, CPF, RG, órgão expedidor
                DataTable grade = (DataTable)Controle<DataGridView>(tela, "gvParticipantes").DataSource;
                DataRow linha = grade.NewRow();
                linha["excluir"] = "False";
                linha["nu_cnpjcpffornecredor"] = "55.666.777/0001-88";
                linha["nm_responsavel"] = "Carlos Representante";
                linha["nu_cpfresponsavel"] = "22233344455";
                linha["nu_rgresponsavel"] = "1234567";
                linha["sg_orgExped"] = "SSP";
                linha["fl_aptoPregao"] = true;
                grade.Rows.Add(linha);
                Clicar(tela, "btnGravar");

                DataTable gravado = Consultar("SELECT * FROM Participante WHERE nu_cnpj = '" + CNPJ + "' AND sq_licitacao = 70");
                Assert.True(gravado.Rows.Count == 1, string.Join(" | ", Avisos));
                Assert.Equal("55666777000188", gravado.Rows[0]["nu_cnpjcpffornecredor"]);
                Assert.Equal("Carlos Representante", gravado.Rows[0]["nm_responsavel"]);
                Assert.Equal(true, gravado.Rows[0]["fl_aptopregao"]);

                Assert.Equal(1, Buscar(tela, "expediente"));
                DataGridView participantes = Controle<DataGridView>(tela, "gvParticipantes");
                Assert.Equal(1, participantes.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.Equal("Papelaria Alfa Ltda", participantes.Rows[0].Cells["nm_forneCredor"].Value);
                FecharTela(tela);
            }
            finally
            {
                LimparPregao();
                Fechar(principal);
            }
        }
    }
}
