/*
 * Event handlers for the entry form, mostly for one employee's entries in the reference month held
 * by frmPrincipal. The vacation-delete and recalculate handlers run only when Estado is 2 and
 * frmPrincipal.MesFechado(5, month) returns false. Each builds a Hashtable of company, year,
 * employee and registration keys, calls a Lancamento operation under the ProgressBox singleton,
 * and closes the box in a finally block. The rest toggle the header panel, set grid tooltips,
 * reapply grid setup after filtering and load the RH parameter flag flTrabalharFeriasCLT.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using _ixvivex.ContabilisBusinessRules;
using System.Drawing;
using FastReport;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadLancamento : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Deletes the selected employee's vacation after a Yes confirmation. It does nothing when
        /// Estado is not 2 or the reference month is closed.
        /// </summary>
        private void tsExcluirFerias_Click(object sender, EventArgs e)
        {
            if (Estado == 2)
            {
                if (!frmPrincipal.MesFechado(5, int.Parse(frmPrincipal.mesReferencia)))
                {
                    if (MessageBox.Show("Deseja realmente excluir as férias ?",
                    Constante.TITULO_EXCLUSAO,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // When either flag is set, the vacation period is taken as the month after
                        // the reference. For example, anoMesReferencia "202403" gives "202404",
                        // and December of 2024 gives "202501". This needs anoMesReferencia to be a
                        // yyyyMM string so that adding one to its integer value moves the month.
                        if (frmPrincipal.flTercoFeriasNaFolhaMensal || frmPrincipal.flAntenciparFerias)
                        {
                            DtAnoMesFerias = !frmPrincipal.mesReferencia.Equals("12") ? (int.Parse(frmPrincipal.anoMesReferencia) + 1).ToString() : (int.Parse(frmPrincipal.anoReferencia) + 1).ToString() + "01";
                        }
                        else
                        {
                            DtAnoMesFerias = frmPrincipal.anoMesReferencia;
                        }

                        // The maximum is 1 because the one step is counted after the deletion and
                        // Preparar finish.
                        ProgressBox.Instance.Show("Excluir Férias", 0, 1);

                        try
                        {
                            Hashtable p = new Hashtable();
                            p["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            p["dt_ano"] = frmPrincipal.anoReferencia;
                            p["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                            p["nu_matricula"] = dlMatricula.SelectedValue;
                            p["dt_anoMesFerias"] = DtAnoMesFerias;
                            p["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                            ProgressBox.Instance.Detail = "Excluindo férias!";

                            Lancamento.ExcluirFerias(p);
                            // Preparar(3) runs only when ExcluirFerias returned without throwing.
                            // An exception jumps to the catch, and the form stays as it was.
                            Preparar(3);
                            ProgressBox.Instance.Value++;
                        }
                        catch (Exception exception)
                        {
                            Funcoes.TratarExcecao(exception);
                        }
                        finally
                        {
                            ProgressBox.Instance.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reprocesses the current entry's events. The Lancamento call is chosen by the type code
        /// selected in cbbTipoLancamento, and when no code matches, by TipoAmbiente.
        /// </summary>
        private void tsRecalcular_Click(object sender, EventArgs e)
        {
            if (Estado == 2)
            {
                if (!frmPrincipal.MesFechado(5, int.Parse(frmPrincipal.mesReferencia)))
                {
                    // The box has two steps: one after processing and one after the list refresh.
                    // When the refresh is skipped, the box closes at 1.
                    ProgressBox.Instance.Show("Recalcular", 0, 2);

                    try
                    {
                        Hashtable p = new Hashtable();
                        p["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        p["dt_ano"] = frmPrincipal.anoReferencia;
                        p["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                        p["nu_matricula"] = dlMatricula.SelectedValue;
                        p["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                        p["tp_lancamento"] = this.cbbTipoLancamento.SelectedValue.ToString();

                        ProgressBox.Instance.Detail = "Recalculando lançamentos!";
                        // Cleared only by the blocked case in the "02" branch, so that the entry
                        // list is not reloaded when nothing was processed.
                        bool flAtualizar = true;

                        if (this.cbbTipoLancamento.SelectedValue.ToString().Equals("01"))
                        {
                            p["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
                            Lancamento.ProcessarFixos(p);
                        }
                        else if (this.cbbTipoLancamento.SelectedValue.ToString().Equals("02"))
                        {
                            p["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;

                            // When flFeriasPosteriorAoGozo is set, dt_anoMes stays as the
                            // reference month. Otherwise dt_ano and dt_anoMes come from
                            // txtDataInicio.
                            if (frmPrincipal.flFeriasPosteriorAoGozo)
                            {
                                p["dt_anoMes"] = frmPrincipal.anoMesReferencia;

                            }
                            else
                            {
                                p["dt_ano"] = DateTime.Parse(txtDataInicio.Text).Year.ToString();

                                // Builds yyyyMM from the start date, with the month padded to
                                // width 2 through Funcoes.preencherZerosAEsquerda. For example,
                                // 2024-03-15 gives "202403".
                                p["dt_anoMes"] = DateTime.Parse(txtDataInicio.Text).Year.ToString()
                                    + Funcoes.preencherZerosAEsquerda(DateTime.Parse(txtDataInicio.Text).Month.ToString(), 2);
                            }

                            // Only the month of the start date is compared with mesReferencia, not
                            // the year. If txtDataInicio does not parse as a date, DateTime.Parse
                            // throws, and the catch below shows the generic message.
                            if (frmPrincipal.flAntenciparFerias && (DateTime.Parse(txtDataInicio.Text).Month == int.Parse(frmPrincipal.mesReferencia)))
                            {
                                MessageBox.Show("Não é possível Recalcular este lançamento", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                flAtualizar = false;
                            }
                            else
                            {
                                Lancamento.ProcessarFixos(p);
                            }
                        }
                        else if (this.cbbTipoLancamento.SelectedValue.ToString().Equals("04") || this.cbbTipoLancamento.SelectedValue.ToString().Equals("05"))
                        {
                            p["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
                            Lancamento.GerarLancamento13(p);
                        }
                        else if (this.cbbTipoLancamento.SelectedValue.ToString().Equals("90") ||
                                (this.cbbTipoLancamento.SelectedValue.ToString().Equals("94")) ||
                                (this.cbbTipoLancamento.SelectedValue.ToString().Equals("98")) ||
                                (this.cbbTipoLancamento.SelectedValue.ToString().Equals("99")))
                        {
                            // Unlike the branches above, this call gets no dt_anomesContabil key.
                            Lancamento.GerarLancamento(p);
                        }
                        else if (TipoAmbiente == 3 || TipoAmbiente == 11 || TipoAmbiente == 16 || TipoAmbiente == 17 || TipoAmbiente == 20 || TipoAmbiente == 21)
                        {
                            // A separate table p1 is used because it adds sq_lancamento from
                            // mskCodigo and keeps the selected type code. After it, p is rebuilt
                            // with type "01" so that ProcessarFixos runs after the formula
                            // recalculation.
                            Hashtable p1 = new Hashtable();
                            p1["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            p1["dt_ano"] = frmPrincipal.anoReferencia;
                            p1["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                            p1["nu_matricula"] = dlMatricula.SelectedValue;
                            p1["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                            p1["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
                            p1["tp_lancamento"] = this.cbbTipoLancamento.SelectedValue.ToString();
                            p1["sq_lancamento"] = mskCodigo.Text;

                            Lancamento.RecalcularEventosFormula(p1);

                            p["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            p["dt_ano"] = frmPrincipal.anoReferencia;
                            p["nu_cpffunc"] = dlFuncionario.SelectedValue.RemoveMask();
                            p["nu_matricula"] = dlMatricula.SelectedValue;
                            p["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                            p["tp_lancamento"] = "01";
                            p["dt_anomesContabil"] = frmPrincipal.anoMesReferencia;
                            Lancamento.ProcessarFixos(p);
                        }

                        ProgressBox.Instance.Value++;

                        if (flAtualizar)
                        {
                            ProgressBox.Instance.Detail = "Atualizando os lançamentos!";
                            this.getLancamentosByCpf();
                            ProgressBox.Instance.Value++;
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from processing or from getLancamentosByCpf ends up here
                        // as this fixed message. Its details are not passed on, unlike the
                        // Funcoes.TratarExcecao call in the delete handler.
                        MessageBox.Show("Ocorreu um problema ao gerar os lançamentos automáticos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        ProgressBox.Instance.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Toggles between hiding panelMain, with tabControlItens growing into its space, and
        /// showing it again. The button's Tag records which action the next click performs.
        /// </summary>
        void btnUpDown_Click(object sender, EventArgs e)
        {
            if (((Button)sender).Tag == "Expandir")
            {
                panelMain.Visible = false;
                // The tab control grows by the panel's height and moves up to the panel's top. For
                // example, a 300-high tab under a 120-high panel becomes 420 high.
                tabControlItens.Size = new Size(tabControlItens.Size.Width, tabControlItens.Size.Height + panelMain.Size.Height);
                tabControlItens.Location = new Point(tabControlItens.Location.X, panelMain.Location.Y);
                btnUpDown.Image = Contabilis.Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if (((Button)sender).Tag == "Retrair")
            {
                panelMain.Visible = true;
                tabControlItens.Size = new Size(tabControlItens.Size.Width, tabControlItens.Size.Height - panelMain.Size.Height);
                // Collapsing reverses the growth and places the tab control 4 pixels below the
                // panel's bottom edge.
                tabControlItens.Location = new Point(tabControlItens.Location.X, panelMain.Location.Y + panelMain.Size.Height + 4);
                btnUpDown.Image = Contabilis.Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }

            // The button sits 4 pixels above the tab control's new top in both states.
            // BringToFront keeps it from being drawn under the resized control.
            btnUpDown.Location = new Point(btnUpDown.Location.X, tabControlItens.Location.Y - 4);
            btnUpDown.BringToFront();
        }

        /// <summary>
        /// Sets cell tooltips as the mouse enters a cell. Header rows (RowIndex -1) are ignored.
        /// </summary>
        private void gridEventos_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 1)
            {
                gridEventos.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Evento Protegido";
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex == 11)
            {
                // The three checks are not exclusive, and later ones overwrite earlier ones. For
                // example, a row with both fl_fixo and fl_protegido true shows "Gerenciado pelo
                // sistema". When no flag is true, no tooltip is set here.
                if (gridEventos.Rows[e.RowIndex].Cells["fl_eventoFixo"].Value.ToString() == "True")
                {
                    gridEventos.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Evento fixo geral";
                }
                if (gridEventos.Rows[e.RowIndex].Cells["fl_fixo"].Value.ToString() == "True")
                {
                    gridEventos.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Evento fixo para o funcionário";
                }
                if (gridEventos.Rows[e.RowIndex].Cells["fl_protegido"].Value.ToString() == "True")
                {
                    gridEventos.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Gerenciado pelo sistema";
                }
            }
        }

        private void txtPesquisar_RowFiltered(PesquisarEventArgs p)
        {
            // The grid is reconfigured after every search filter so that the setup in
            // ConfiguraGridEventos applies to the filtered rows.
            ConfiguraGridEventos();
        }

        private void tsbBloquearDesbloquearFolha_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the RH parameters for the reference year and company, and keeps only the holiday
        /// flag.
        /// </summary>
        void ObterParametrosRH()
        {
            Hashtable p = new Hashtable();
            p["dt_ano"] = frmPrincipal.anoReferencia;
            p["nu_cnpj"] = frmPrincipal.nu_cnpj;

            DataTable dt = ParametrosRh.Consultar(null, p);

            // The flag is false when the query returns null or no rows. Otherwise it comes from
            // the first row, and a stored value that does not parse as a boolean makes
            // Convert.ToBoolean throw.
            flTrabalharFeriasCLT = dt != null && dt.Rows.Count > 0 && Convert.ToBoolean(dt.Rows[0]["fl_trabalharFeriasCLT"].ToString());
        }

        #region Código gerado pelo Windows Form Designer
        /// <summary>
        /// Releases the designer's components container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
