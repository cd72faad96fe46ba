/*
 * Shows and saves the monthly percentage programming for the current company
 * (frmPrincipal.nu_cnpj) and year (frmPrincipal.anoReferencia). Carregar rebuilds the shared
 * DtItens table with one row per type, filling months from saved data, and binds it to the grid.
 * Edits flow through CronogramaMensal.ConfirmarEdicao so the computed total updates. Gravar checks
 * that every row totals 100, asks for confirmation, turns the rows into ProgramacaoFinanceira
 * objects, passes them to Inserir and reloads. Cancelar and a successful save both go back through
 * Carregar, which replaces DtItens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Programação financeira do exercício: o percentual de cada mês das metas de arrecadação da receita (R) e do
    /// desembolso da despesa (D); cada linha soma 100%. Os cronogramas distribuem os valores por estes percentuais.
    /// </summary>
    public partial class frmCadProgramacaoFinanceira : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Bound to gridItens and replaced by each Carregar call; it always holds two rows, R first
        /// and then D.
        /// </summary>
        private DataTable DtItens;

        public frmCadProgramacaoFinanceira()
        {
            InitializeComponent();
        }

        private void frmCadProgramacaoFinanceira_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                DtItens = new DataTable();
                DtItens.Columns.Add("tp_programacao");
                DtItens.Columns.Add("ds_programacao");
                string total = "";
                for (int mes = 1; mes <= 12; mes++)
                {
                    // A default of 0 makes a new row start with zeros rather than nulls in every
                    // month.
                    DtItens.Columns.Add("nu_percmes" + mes.ToString("00"), typeof(decimal)).DefaultValue = 0m;
                    // Builds "IsNull(nu_percmes01, 0) + IsNull(nu_percmes02, 0) + ..." up to month
                    // 12, so a cleared cell counts as 0 instead of making the whole total null.
                    total += (mes > 1 ? " + " : "") + "IsNull(nu_percmes" + mes.ToString("00") + ", 0)";
                }
                // An expression column: the DataTable computes it from the month columns, and it
                // cannot be assigned directly.
                DtItens.Columns.Add("nu_total", typeof(decimal), total);

                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                DataTable gravada = ProgramacaoFinanceira.Consultar(null, chaves);
                foreach (string[] tipo in new[] { new[] { "R", "Receita - metas de arrecadação" }, new[] { "D", "Despesa - desembolso" } })
                {
                    DataRow linha = DtItens.NewRow();
                    linha["tp_programacao"] = tipo[0];
                    linha["ds_programacao"] = tipo[1];
                    // Only the first match is used; if a type has no saved row, its months keep
                    // the default of 0.
                    DataRow[] existente = gravada.Select("tp_programacao = '" + tipo[0] + "'");
                    for (int mes = 1; mes <= 12; mes++)
                        if (existente.Length > 0 && existente[0]["nu_percmes" + mes.ToString("00")] != DBNull.Value)
                            linha["nu_percmes" + mes.ToString("00")] = Convert.ToDecimal(existente[0]["nu_percmes" + mes.ToString("00")]);
                    DtItens.Rows.Add(linha);
                }
                gridItens.DataSource = DtItens;
                // The message depends only on whether anything was saved for this company and
                // year.
                tsMensagem.Text = gravada.Rows.Count > 0 ? "Programação financeira do exercício " + frmPrincipal.anoReferencia + "." : "Informe os percentuais de cada mês.";
                tsContador.Text = "";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void gridItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CronogramaMensal.ConfirmarEdicao(DtItens);
            // Repaints so the Total column shows the value recomputed from the edited month.
            gridItens.Refresh();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still in edit mode, so its value is counted in the check
            // below.
            gridItens.EndEdit();
            CronogramaMensal.ConfirmarEdicao(DtItens);
            foreach (DataRow linha in DtItens.Rows)
            {
                // Rounded to 2 places: twelve months of 8.333333 give 99.999996, which rounds to
                // 100.00 and passes; 99.99 fails. The first failing row stops the save before
                // anything is written.
                if (Math.Round(Convert.ToDecimal(linha["nu_total"]), 2) != 100m)
                {
                    MessageBox.Show("Os percentuais da programação \"" + linha["ds_programacao"] + "\" somam " + Convert.ToDecimal(linha["nu_total"]).ToString("N2") + "%; devem somar 100%.",
                        Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                List<ProgramacaoFinanceira> lista = new List<ProgramacaoFinanceira>();
                foreach (DataRow linha in DtItens.Rows)
                {
                    ProgramacaoFinanceira programacao = new ProgramacaoFinanceira();
                    programacao.NuCnpj = frmPrincipal.nu_cnpj;
                    programacao.DtAno = frmPrincipal.anoReferencia;
                    programacao.TpProgramacao = linha["tp_programacao"].ToString();
                    for (int mes = 1; mes <= 12; mes++)
                        if (linha["nu_percmes" + mes.ToString("00")] == DBNull.Value) linha["nu_percmes" + mes.ToString("00")] = 0m;
                    programacao.NuPercmes01 = Convert.ToDouble(linha["nu_percmes01"]);
                    programacao.NuPercmes02 = Convert.ToDouble(linha["nu_percmes02"]);
                    programacao.NuPercmes03 = Convert.ToDouble(linha["nu_percmes03"]);
                    programacao.NuPercmes04 = Convert.ToDouble(linha["nu_percmes04"]);
                    programacao.NuPercmes05 = Convert.ToDouble(linha["nu_percmes05"]);
                    programacao.NuPercmes06 = Convert.ToDouble(linha["nu_percmes06"]);
                    programacao.NuPercmes07 = Convert.ToDouble(linha["nu_percmes07"]);
                    programacao.NuPercmes08 = Convert.ToDouble(linha["nu_percmes08"]);
                    programacao.NuPercmes09 = Convert.ToDouble(linha["nu_percmes09"]);
                    programacao.NuPercmes10 = Convert.ToDouble(linha["nu_percmes10"]);
                    programacao.NuPercmes11 = Convert.ToDouble(linha["nu_percmes11"]);
                    programacao.NuPercmes12 = Convert.ToDouble(linha["nu_percmes12"]);
                    lista.Add(programacao);
                }
                // Uses the same company and year keys that Carregar uses to read.
                Hashtable exclusao = new Hashtable();
                exclusao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                exclusao["dt_ano"] = frmPrincipal.anoReferencia;
                new ProgramacaoFinanceira().Inserir(lista, exclusao);
                // Reloads to show what was stored, then replaces the status text that Carregar
                // set.
                Carregar();
                tsMensagem.Text = Constante.MSG_STATUS_GRAVAR;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Throws away unsaved edits by rebuilding the table from the stored data.
            Carregar();
            tsMensagem.Text = Constante.MSG_STATUS_CANCELAR;
        }
    }
}
