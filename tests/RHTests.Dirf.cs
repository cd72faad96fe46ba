using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Contabilis;
using static Contabilis.Tests.Programa;

namespace Contabilis.Tests
{
    /// <summary>
    /// A DIRF (DIRF, em Rotinas da aba RH): o declarante e os beneficiários do ano-calendário.
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// A funcionária com a folha do mês sai entre os beneficiários do ano-calendário com o rendimento do mês (3.000,00);
        /// marcada como portadora de moléstia, a declaração é gravada com o responsável e a natureza, e o beneficiário com a
        /// moléstia em todos os meses.
        /// </summary>
        [Fact]
        public void Dirf_GravaDeclaranteEBeneficiario()
        {
            PrepararFolha(true);
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            Executar("DELETE FROM Dirf WHERE nu_cnpj = '" + CNPJ + "' AND dt_anocalendario = '" + ANO + "'");
            Executar("DELETE FROM Beneficiario_tributacao WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadDirf tela = Abrir(principal, new frmCadDirf());
                Processar(300);
                Controle<NumericUpDown>(tela, "nudAnoReferencia").Value = int.Parse(ANO) + 1;
                Controle<NumericUpDown>(tela, "nudAnoCalendario").Value = int.Parse(ANO);
                Campo<ToolStripButton>(tela, "tsbAtualizar").PerformClick();
                Processar(300);
                DevComponents.AdvTree.AdvTree arvore = Controle<DevComponents.AdvTree.AdvTree>(tela, "advtBeneficiarios");
                DevComponents.AdvTree.Node maria = arvore.Nodes.Cast<DevComponents.AdvTree.Node>().Single(n => n.DataKey.ToString() == CPF_FOLHA);
                arvore.SelectedNode = maria;
                Processar(100);
                Assert.Equal("MARIA DA FOLHA", Controle<Label>(tela, "lblNomeFuncionario").Text.Trim());
                Controle<CheckBox>(tela, "chkPortadorMolestia").Checked = true;

                Controle<MaskedTextBox>(tela, "mskCpfDeclarante").Text = CPF_FOLHA;
                Controle<ComboBox>(tela, "cbbNatureza").SelectedIndex = 3;
                List<string> avisos = Responder(() => Campo<ToolStripButton>(tela, "btnGravarDirf").PerformClick());

                DataTable dirf = Consultar("SELECT nu_cpfresponsavel, tp_natureza FROM Dirf WHERE nu_cnpj = '" + CNPJ + "' AND dt_anocalendario = '" + ANO + "'");
                Assert.True(dirf.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(CPF_FOLHA, dirf.Rows[0]["nu_cpfresponsavel"]);
                Assert.Equal("2", dirf.Rows[0]["tp_natureza"].ToString());
                DataTable beneficiario = Consultar("SELECT dt_mes, fl_portadormolestia, vl_rendimentos FROM Beneficiario_tributacao WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "' AND nu_cpffunc = '" + CPF_FOLHA + "' ORDER BY dt_mes");
                Assert.Equal(12, beneficiario.Rows.Count);
                Assert.True(beneficiario.Rows.Cast<DataRow>().All(r => Convert.ToInt32(r["fl_portadormolestia"]) == 1));
                Assert.Equal(3000m, Convert.ToDecimal(beneficiario.Rows[DateTime.Today.Month - 1]["vl_rendimentos"]));
            }
            finally
            {
                Terminar(principal);
            }
        }
    }
}
