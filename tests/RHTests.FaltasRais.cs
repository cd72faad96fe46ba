/*
 * Covers the absence register and the RAIS responsible data, using the forms as the RH tab buttons
 * open them. The absence test adds one absence on day 2 of the current month and saves it. It then
 * finds Maria through the search, brings her absence back to the grid and deletes it, checking the
 * Falta table after each write. The RAIS test goes one step into the export wizard and compares
 * the responsible name with the management unit of the CNPJ.
 */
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
    /// Faltas do mês, férias e a importação do candidato: as telas abertas como os botões da aba RH as abrem.
    /// </summary>
    public partial class RHTests
    {
        /// <summary>
        /// A falta do dia lançada para a funcionária da folha do mês; a consulta acha a funcionária e traz a falta de volta
        /// à grade; excluída, sai da tabela.
        /// </summary>
        [Fact]
        public void Falta_LancadaAchadaEExcluida()
        {
            PrepararFolha(true);
            // Maria's earlier absences are removed, so each later count is exactly what this test
            // writes.
            Executar("DELETE FROM Falta WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
            string anoMes = ANO + DateTime.Today.Month.ToString("00");
            Executar("CALL pd_GerarLancamentoFixo('" + CNPJ + "', '" + ANO + "', '" + CPF_FOLHA + "', NULL, '" + anoMes + "', NULL, '0', '01', NULL, NULL, NULL, NULL)");
            frmPrincipal principal = Iniciar();
            try
            {
                frmCadFalta tela = Abrir(principal, new frmCadFalta());
                Clicar(tela, "btnIncluir");
                DataList funcionario = Controle<DataList>(tela, "dlFuncionario");
                // The list is given the CPF with its mask punctuation, the same digits as
                // CPF_FOLHA; the matrícula shown afterwards proves the pick was handled.
                funcionario.SelectedValue = "246.813.579-28";
                funcionario.AfterSelect();
                Processar(50);
                Assert.Equal(MATRICULA_FOLHA, Controle<MaskedTextBox>(tela, "mskMatricula").Text);
                // Day 2 of the current month in ANO, written dd/MM/yyyy, the same format the query
                // and the grid cell are compared in.
                string dia = "02/" + DateTime.Today.Month.ToString("00") + "/" + ANO;
                Controle<MaskDate>(tela, "txtDataFalta").Text = dia;
                Controle<HourBox>(tela, "txtHora").Text = "0800";
                Controle<TextBox>(tela, "txtObservacao").Text = "Consulta médica";
                List<string> avisos = Responder(() => Controle<Button>(tela, "btnAdicionar").PerformClick());
                Assert.True(Controle<DataGridView>(tela, "gridFaltas").Rows.Count == 1, string.Join(" | ", avisos));
                avisos.AddRange(Responder(() => Clicar(tela, "btnGravar")));
                // DATE_FORMAT returns the stored date in the typed format, and dt_anomes must
                // equal the month key of the lançamento.
                DataTable faltas = Consultar("SELECT DATE_FORMAT(dt_falta, '%d/%m/%Y') AS dt_falta, ds_observacao, dt_anomes FROM Falta WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'");
                Assert.True(faltas.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(dia, faltas.Rows[0]["dt_falta"]);
                Assert.Equal(anoMes, faltas.Rows[0]["dt_anomes"]);

                Clicar(tela, "btnConsultar");
                Controle<TextBox>(tela, "txtBuscar").Text = "Maria da Folha";
                Controle<Button>(tela, "btnBuscar").PerformClick();
                // The search row with Maria's CPF is selected before Retornar, which must bring
                // her single absence back into the grid.
                Selecionar(Controle<DataGridView>(tela, "gridConsulta"), "nu_cpfFunc", CPF_FOLHA);
                avisos = Responder(() => Controle<Button>(tela, "btnRetornar").PerformClick());
                DataGridView grade = Controle<DataGridView>(tela, "gridFaltas");
                Assert.True(grade.Rows.Count == 1, string.Join(" | ", avisos));
                Assert.Equal(dia, grade.Rows[0].Cells["dt_falta"].Value);

                // The delete acts on the absence loaded through the search; the table check then
                // expects no row left for Maria.
                avisos = Responder(() => Clicar(tela, "btnExcluir"));
                Assert.True(Consultar("SELECT * FROM Falta WHERE nu_cnpj = '" + CNPJ + "' AND nu_cpffunc = '" + CPF_FOLHA + "'").Rows.Count == 0, string.Join(" | ", avisos));
            }
            finally
            {
                Terminar(principal);
            }
        }
            /// <summary>
        /// A RAIS escolhida no assistente de exportação traz o responsável: os dados da unidade gestora.
        /// </summary>
        [Fact]
        public void ExportacaoRH_RaisTrazOResponsavel()
        {
            // No seeding here: the test needs an Unid_gestora row for CNPJ, and Rows[0] fails if
            // there is none.
            frmPrincipal principal = Iniciar();
            try
            {
                frmExportacaoRH tela = Abrir(principal, new frmExportacaoRH());
                DataGridView arquivos = Controle<DataGridView>(tela, "gvArquivos");
                arquivos.CurrentCell = arquivos.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["tp_campo"].ToString() == "tbRais").Cells[0];
                // One Next click moves past the type choice; the responsible name box must then
                // hold the unit's name.
                List<string> avisos = Responder(() => Campo<Button>(tela, "btnNext").PerformClick());
                string unidade = Consultar("SELECT nm_unidgestora FROM Unid_gestora WHERE nu_cnpj = '" + CNPJ + "'").Rows[0][0].ToString();
                Assert.True(unidade == Controle<TextBox>(tela, "txtNomeResp").Text, string.Join(" | ", avisos));
                tela.Close();
            }
            finally
            {
                Terminar(principal);
            }
        }
    }
}
