using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// O que o usuário faz nas telas de licitação e a conferência à mão mostrou falhar.
    /// </summary>
    public partial class LICTests
    {
        /// <summary>
        /// A SD devolvida com ocorrência volta para análise e o usuário abre a aba Em Análise: a aba mostra a SD
        /// (a troca de aba lê a célula atual da grade, que a volta deixava sem).
        /// </summary>
        [Fact]
        public void AprovacaoSD_DevolvidaVoltaParaAnaliseEAAbaAbre()
        {
            frmPrincipal principal = AbrirJanelaPrincipal();
            try
            {
                CadastrarDotacaoESolicitante();
                InserirSolicitacoesEmAnalise();
                Executar("DELETE FROM Solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 2"); // a aba Em Análise fica vazia
                frmAprovacaoSD tela = AbrirAprovacao();
                TabControl abas = Controle<TabControl>(tela, "tabSD");
                Marcar(tela, "gvEmAnalise", 1);
                ConfirmarCom<LicitacaoContrato.frmAprovacaoSDEmOcorrencia>(() => Controle<Button>(tela, "btnEmOcorrenciaTabAnalise").PerformClick(), d =>
                {
                    Controle<TextBox>(d, "txtDescricao").Text = "Rever a quantidade";
                    Controle<CheckedListBox>(d, "clbCampos").SetItemChecked(13, true);
                    Controle<Button>(d, "btnOK").PerformClick();
                });
                abas.SelectedTab = Controle<TabPage>(tela, "tabOcorrencia");
                Marcar(tela, "gvEmOcorrencia", 1);
                Responder(() => Controle<Button>(tela, "btnEmAnaliseTabOcorrencia").PerformClick());
                Assert.Equal("1", Consultar("SELECT tp_situacao FROM Solicitacao_despesa WHERE nu_cnpj = '" + CNPJ + "' AND cd_solicitacao = 1").Rows[0][0]);

                abas.SelectedTab = Controle<TabPage>(tela, "tabEmAnalise");
                Assert.Equal(1, Controle<DataGridView>(tela, "gvEmAnalise").Rows.Count);
                FecharTela(tela);
            }
            finally
            {
                LimparDotacaoESolicitante();
                Fechar(principal);
            }
        }
    }
}
