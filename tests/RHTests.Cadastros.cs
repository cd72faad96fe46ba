using System;
using System.Collections.Generic;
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
    /// Cadastros do RH escritos para a folha (feriados, setores, lotações): as telas abertas como os botões da aba RH
    /// as abrem.
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// O feriado gravado, achado na consulta do ano, alterado e excluído; enquanto existe, a data não é dia útil
        /// para a falta (Feriado.ExisteFeriado).
        /// </summary>
        [Fact]
        public void Feriado_GravaAlteraEExclui()
        {
            Executar("DELETE FROM Feriado WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFeriado tela = Abrir(principal, new frmCadFeriado());
                Clicar(tela, "btnIncluir");
                Controle<MaskDate>(tela, "txtDataFeriado").Text = "25/12/" + ANO;
                Controle<TextBox>(tela, "txtNome").Text = "Natal";
                List<string> avisos = Responder(() => Clicar(tela, "btnGravar"));
                System.Collections.Hashtable chave = new System.Collections.Hashtable { { "nu_cnpj", CNPJ }, { "dt_ano", ANO }, { "dt_feriado", new DateTime(int.Parse(ANO), 12, 25) } };
                Assert.True(_ixvivex.ContabilisBusinessRules.Feriado.ExisteFeriado(chave), string.Join(" | ", avisos));

                Clicar(tela, "btnConsultar");
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nm_feriado", "Natal");
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Assert.Equal("25/12/" + ANO, Controle<MaskDate>(tela, "txtDataFeriado").Text);
                Controle<TextBox>(tela, "txtNome").Text = "Natal de Nosso Senhor";
                Controle<CheckBox>(tela, "chkPontoFacultativo").Checked = true;
                Responder(() => Clicar(tela, "btnGravar"));
                DataRow gravado = Consultar("SELECT nm_feriado, fl_pontofacultativo FROM Feriado WHERE nu_cnpj = '" + CNPJ + "' AND dt_ano = '" + ANO + "'").Rows[0];
                Assert.Equal("Natal de Nosso Senhor", gravado["nm_feriado"]);
                Assert.Equal(1, Convert.ToInt32(gravado["fl_pontofacultativo"]));

                Clicar(tela, "btnConsultar");
                Controle<Button>(tela, "btnBuscar").PerformClick();
                Controle<Button>(tela, "btnRetornar").PerformClick();
                Responder(() => Clicar(tela, "btnExcluir"));
                Assert.False(_ixvivex.ContabilisBusinessRules.Feriado.ExisteFeriado(chave));
            }
            finally
            {
                Terminar(principal);
            }
        }
    }
}
