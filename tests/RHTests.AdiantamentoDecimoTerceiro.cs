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
    /// Adiantamento salarial e 13º salário gerados em grupo (frmCadLancamentoCascata, aberta como o botão da aba RH a abre).
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// Os eventos que a unidade marcou como adiantamento salarial (40% do salário) e 13º salário.
        /// </summary>
        private static void PrepararEventosAdiantamento13()
        {
            Executar("DELETE FROM Evento_financeiro WHERE nu_cnpj = '" + CNPJ + "' AND sq_evento IN (9721, 9722)");
            // o adiantamento não tem incidências (S: sem incidência), como a tela pede para a folha de adiantamento
            Executar("INSERT INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, tp_incinss, tp_incirrf, tp_incrpps, tp_calculo, tp_natureza, nu_percsb, tp_interno) VALUES ('" + CNPJ + "', 9721, 'ADIANTAMENTO SALARIAL', 'P', 0, 0, 'S', 'S', 'S', 'PS', 'V', 40, '07')");
            Executar("INSERT INTO Evento_financeiro (nu_cnpj, sq_evento, nm_evento, tp_evento, fl_fixo, fl_protegido, tp_incinss, tp_incirrf, tp_calculo, tp_natureza, tp_interno) VALUES ('" + CNPJ + "', 9722, '13º SALÁRIO', 'P', 0, 0, 'P', 'P', 'VL', 'V', '08')");
        }

        /// <summary>
        /// O lançamento em grupo do tipo para a funcionária (incluir), com um evento na lista, gravado até o aviso final.
        /// </summary>
        private static List<string> GravarEmGrupo(frmCadLancamentoCascata tela, string tipo, string evento)
        {
            Controle<ComboBox>(tela, "cbbTipoLancamento").SelectedValue = tipo;
            Controle<ComboBox>(tela, "cbbTipoAcao").SelectedIndex = 1;
            DataList funcionario = Controle<DataList>(tela, "dlFuncionario");
            funcionario.SelectedValue = CPF_FOLHA;
            funcionario.AfterSelect();
            List<string> avisos = Responder(() => Controle<Button>(tela, "btnAddFuncionario").PerformClick());
            DataList lista = Controle<DataList>(tela, "dlEvento");
            lista.SelectedValue = evento;
            lista.AfterSelect();
            if (Controle<MaskMoney>(tela, "txtValor").Enabled)
                Controle<MaskMoney>(tela, "txtValor").Text = "1,00";
            avisos.AddRange(Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick()));
            avisos.AddRange(Responder(() => Campo<ToolStripButton>(tela, "btnGravarLancamento").PerformClick()));
            for (int i = 0; i < 100 && !avisos.Any(m => m.Contains("gravado")); i++)
                avisos.AddRange(Responder(() => { }));
            return avisos;
        }

        /// <summary>
        /// O adiantamento salarial do mês gerado em grupo: o lançamento de adiantamento (06) da funcionária sai com
        /// 40% do salário no evento de adiantamento.
        /// </summary>
        [Fact]
        public void AdiantamentoSalarial_GeradoEmGrupo()
        {
            PrepararFolha(true);
            PrepararEventosAdiantamento13();
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadLancamentoCascata tela = Abrir(principal, new frmCadLancamentoCascata());
                List<string> avisos = GravarEmGrupo(tela, "06", "9721");
                tela.Close();
                DataTable itens = Consultar("SELECT i.sq_evento, i.vl_itemlancamento, l.dt_anomes FROM Item_lancamento i JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula AND l.sq_lancamento = i.sq_lancamento WHERE i.nu_cnpj = '" + CNPJ + "' AND i.nu_cpffunc = '" + CPF_FOLHA + "' AND l.tp_lancamento = '06'");
                Assert.True(itens.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(9721, Convert.ToInt32(itens.Rows[0]["sq_evento"]));
                Assert.Equal(1200m, Convert.ToDecimal(itens.Rows[0]["vl_itemlancamento"]));
                Assert.Equal(ANO + DateTime.Today.Month.ToString("00"), itens.Rows[0]["dt_anomes"]);
            }
            finally
            {
                Terminar(principal);
            }
        }

        /// <summary>
        /// O 13º salário gerado em grupo: o lançamento de 13º (04) da funcionária, admitida em janeiro, sai com os
        /// avos até o mês do salário e o INSS sobre ele.
        /// </summary>
        [Fact]
        public void DecimoTerceiro_GeradoEmGrupoPelosAvos()
        {
            PrepararFolha(true);
            PrepararEventosAdiantamento13();
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadLancamentoCascata tela = Abrir(principal, new frmCadLancamentoCascata());
                List<string> avisos = GravarEmGrupo(tela, "04", "9722");
                tela.Close();
                DataTable itens = Consultar("SELECT i.sq_evento, i.vl_referencia, i.vl_itemlancamento FROM Item_lancamento i JOIN Lancamento l ON l.nu_cnpj = i.nu_cnpj AND l.dt_ano = i.dt_ano AND l.nu_cpffunc = i.nu_cpffunc AND l.nu_matricula = i.nu_matricula AND l.sq_lancamento = i.sq_lancamento WHERE i.nu_cnpj = '" + CNPJ + "' AND i.nu_cpffunc = '" + CPF_FOLHA + "' AND l.tp_lancamento = '04'");
                Assert.True(itens.Select("sq_evento = 9722").Length == 1, string.Join(" | ", avisos));
                int avos = DateTime.Today.Month;
                Assert.Equal(avos + "/12", itens.Select("sq_evento = 9722")[0]["vl_referencia"]);
                Assert.Equal(Math.Round(3000m * avos / 12, 2), Convert.ToDecimal(itens.Select("sq_evento = 9722")[0]["vl_itemlancamento"]));
                Assert.Single(itens.Select("sq_evento = 2"));
            }
            finally
            {
                Terminar(principal);
            }
        }
    }
}
