/*
 * Saves, deletes and searches licences, and rebuilds the tab set for the chosen licence type.
 * Gravar copies the form into a new Alvara and builds or updates the one-row habite-se and
 * construction tables. It then inserts when Estado is 1 or updates when it is 2, and after an
 * insert it keeps the new year and sequence in dtAno and sqAlvara, the keys Excluir also uses. The
 * search binds its result to the grid and adds a status icon column. controlarTabs shows detail
 * tabs from the first four characters of the shared flags string, which the type lookup handler
 * sets before calling it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Dados;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    public partial class frmCadAlvara : Office2007Form
    {
        #region .: Funções Principais :.

        /// <summary>
        /// sender tells a cancellation from a normal save. Optional fields are copied only when
        /// their control has a value, so unset properties keep whatever Alvara starts with.
        /// </summary>
        private void Gravar(object sender)
        {
            var alvara = new Alvara();

            alvara.NuCnpj = frmPrincipal.nu_cnpj;
            alvara.SqContribuinte = Convert.ToInt32(dlContribuinte.SelectedValue);

            alvara.DsObservacao = txtObservacao.Text;
            alvara.NuProcesso = txtProcesso.Text;
            alvara.DtAnoprocesso = txtAnoProcesso.Text;

            if (dlEconomico.SelectedValue != null &&

                (dlEconomico.SelectedValue).ToString().Trim() != "")
                alvara.SqEconomico = Convert.ToInt32(dlEconomico.SelectedValue.ToString());

            // The property value is trimmed before the test, so whitespace alone counts as no
            // property.
            if (!string.IsNullOrEmpty(dlImovel.SelectedValue.Trim()))
            {
                alvara.SqImovel = Convert.ToInt32(dlImovel.SelectedValue.Trim());
            }

            // Licence dates are parsed from the masked text with the current culture; a box that
            // is empty once its mask is removed is skipped.
            if (!string.IsNullOrEmpty(mskEmissao.Text.RemoveMask()))
            {
                alvara.DtEmissao = DateTime.Parse(mskEmissao.Text);
            }

            if (!string.IsNullOrEmpty(mskInicio.Text.RemoveMask()))
            {
                alvara.DtIniciovalidade = DateTime.Parse(mskInicio.Text);
            }

            if (!string.IsNullOrEmpty(mskTermino.Text.RemoveMask()))
            {
                alvara.DtTerminovalidade = DateTime.Parse(mskTermino.Text);
            }

            if (!string.IsNullOrEmpty(dlTipo.SelectedValue))
            {
                alvara.SqTipoalvara = Convert.ToInt32(dlTipo.SelectedValue);
            }

            if (cbbVeiculo.SelectedValue != null &&
                cbbVeiculo.SelectedValue.ToString().Trim() != "")
                alvara.SqVeiculo = Convert.ToInt32(cbbVeiculo.SelectedValue.ToString());

            // txtValor holds the culture-formatted amount without its currency symbol, as
            // verificaTlfGerada writes it, and Double.Parse reads it back with the current
            // culture.
            if (!String.IsNullOrEmpty(txtValor.Text.Trim()))
                alvara.VlAlvara = Double.Parse(txtValor.Text.Trim());

            // A one-row table is built only when none is loaded (or it is empty) and a habite-se
            // number was typed; with neither, alvara.Habitese stays unset. The columns are
            // untyped, so DataColumn makes them strings and every value is stored as text.
            if ((DtHabitese == null || (DtHabitese != null && DtHabitese.Rows.Count == 0)) && !string.IsNullOrEmpty(txtNumHabitese.Text))
            {
                DtHabitese = new DataTable();
                DtHabitese.Columns.Add(new DataColumn("nu_habitese"));
                DtHabitese.Columns.Add(new DataColumn("tp_habitese"));
                DtHabitese.Columns.Add(new DataColumn("qt_area"));
                DtHabitese.Columns.Add(new DataColumn("nu_art"));
                DtHabitese.Columns.Add(new DataColumn("sq_contribuinteTecnico"));
                DtHabitese.Columns.Add(new DataColumn("tp_situacao"));
                DtHabitese.Columns.Add(new DataColumn("qt_irregularidadeHabitese"));

                DataRow dr = DtHabitese.NewRow();
                dr["nu_habitese"] = txtNumHabitese.Text.Trim();
                // The type code is the first character of the combo text; index 0 leaves the
                // column DBNull.
                if (cbbTipoHabiteSe.SelectedIndex > 0) dr["tp_habitese"] = cbbTipoHabiteSe.Text.Trim().Substring(0, 1);

                dr["qt_area"] = txtAreaHabitese.Text.Trim();
                dr["nu_art"] = txtARTHabitese.Text.Trim();
                // The combo index itself is stored as the situation code.
                if (cbbSituacaoHabitese.SelectedIndex != 0) dr["tp_situacao"] = cbbSituacaoHabitese.SelectedIndex;
                if (!String.IsNullOrEmpty(dlRespHabitese.SelectedValue))
                { dr["sq_contribuinteTecnico"] = dlRespHabitese.SelectedValue; }
                if (!String.IsNullOrEmpty(txtQuantIrregularidadeHabite.Text))
                { dr["qt_irregularidadeHabitese"] = txtQuantIrregularidadeHabite.Text.Trim(); }
                DtHabitese.Rows.Add(dr);
                alvara.Habitese = DtHabitese;
            }
            else if (DtHabitese != null && DtHabitese.Rows.Count > 0)
            {
                DtHabitese.DefaultView[0].Row["nu_habitese"] = txtNumHabitese.Text.Trim();
                if (cbbTipoHabiteSe.SelectedIndex > 0) DtHabitese.DefaultView[0].Row["tp_habitese"] = cbbTipoHabiteSe.Text.Trim().Substring(0, 1);
                if (cbbSituacaoHabitese.SelectedIndex != 0) DtHabitese.DefaultView[0].Row["tp_situacao"] = cbbSituacaoHabitese.SelectedIndex;
                else DtHabitese.DefaultView[0].Row["tp_situacao"] = DBNull.Value;
                if (!String.IsNullOrEmpty(txtQuantIrregularidadeHabite.Text))
                { DtHabitese.DefaultView[0].Row["qt_irregularidadeHabitese"] = txtQuantIrregularidadeHabite.Text.Trim(); }
                DtHabitese.DefaultView[0].Row["qt_area"] = txtAreaHabitese.Text.Trim();
                DtHabitese.DefaultView[0].Row["nu_art"] = txtARTHabitese.Text.Trim();
                if (!String.IsNullOrEmpty(dlRespHabitese.SelectedValue))
                { DtHabitese.DefaultView[0].Row["sq_contribuinteTecnico"] = dlRespHabitese.SelectedValue; }
                // AcceptChanges commits the edits, so the row's RowState reads Unchanged when the
                // table is handed to the Alvara.
                DtHabitese.AcceptChanges();
                alvara.Habitese = DtHabitese;

            }

            // Same pattern as the habite-se: a new one-row table when none is loaded and a work
            // name was typed, otherwise an in-place update of the loaded row.
            if ((DtConstrucao == null || (DtConstrucao != null && DtConstrucao.Rows.Count == 0)) && !string.IsNullOrEmpty(txtNomeObra.Text))
            {
                DtConstrucao = new DataTable();
                DtConstrucao.Columns.Add(new DataColumn("tp_vinculo"));
                DtConstrucao.Columns.Add(new DataColumn("nm_construcao"));
                DtConstrucao.Columns.Add(new DataColumn("dt_inicio"));
                DtConstrucao.Columns.Add(new DataColumn("dt_termino"));
                DtConstrucao.Columns.Add(new DataColumn("sq_contribuinteConstrutora"));
                DtConstrucao.Columns.Add(new DataColumn("nu_pavimento"));
                DtConstrucao.Columns.Add(new DataColumn("nu_unidade"));
                DtConstrucao.Columns.Add(new DataColumn("qt_metroAreaConstrucao"));
                DtConstrucao.Columns.Add(new DataColumn("qt_metroAreaDemolicao"));
                DtConstrucao.Columns.Add(new DataColumn("qt_metroAreaAcrescimo"));
                DtConstrucao.Columns.Add(new DataColumn("qt_metroAreaExistente"));
                DtConstrucao.Columns.Add(new DataColumn("qt_metroAreaReforma"));
                DtConstrucao.Columns.Add(new DataColumn("tp_ocupacaoConstrucao"));
                DtConstrucao.Columns.Add(new DataColumn("tp_ocupacaoDemolicao"));
                DtConstrucao.Columns.Add(new DataColumn("tp_ocupacaoAcrescimo"));
                DtConstrucao.Columns.Add(new DataColumn("tp_ocupacaoReforma"));
                DtConstrucao.Columns.Add(new DataColumn("tp_construcao"));
                DtConstrucao.Columns.Add(new DataColumn("tp_demolicao"));
                DtConstrucao.Columns.Add(new DataColumn("tp_acrescimo"));
                DtConstrucao.Columns.Add(new DataColumn("tp_reforma"));
                DtConstrucao.Columns.Add(new DataColumn("nu_art"));
                DtConstrucao.Columns.Add(new DataColumn("sq_contribuinteTecnico"));
                DtConstrucao.Columns.Add(new DataColumn("tp_situacao"));
                DtConstrucao.Columns.Add(new DataColumn("qt_irregularidadeConstrucao"));

                DataRow dr = DtConstrucao.NewRow();
                // Link-type codes are mapped as index 1 → 51, 2 → 52, 3 → 53 and 4 → 55. Any other
                // index, including 0, writes nothing, so a new row keeps DBNull.
                if (cbbTipoVinculo.SelectedIndex == 1) { dr["tp_vinculo"] = 51; }
                else if (cbbTipoVinculo.SelectedIndex == 2) { dr["tp_vinculo"] = 52; }
                else if (cbbTipoVinculo.SelectedIndex == 3) { dr["tp_vinculo"] = 53; }
                else if (cbbTipoVinculo.SelectedIndex == 4) { dr["tp_vinculo"] = 55; }
                // Situation, occupation and type combos store their index as a string; occupation
                // and type need an index above 0, situation any index other than 0.
                if (cbbSituacaoConstrucao.SelectedIndex != 0) dr["tp_situacao"] = cbbSituacaoConstrucao.SelectedIndex.ToString();
                dr["nm_construcao"] = txtNomeObra.Text.Trim();
                // Construction dates are kept as the masked text, not parsed like the licence
                // dates.
                dr["dt_inicio"] = mskDtInicioObra.Text.Trim();
                dr["dt_termino"] = mskDtTerminoObra.Text.Trim();
                if (!String.IsNullOrEmpty(dlExecutor.SelectedValue)) { dr["sq_contribuinteConstrutora"] = dlExecutor.SelectedValue.Trim(); }
                dr["nu_pavimento"] = txtPavimento.Text.Trim();
                dr["nu_unidade"] = txtNumUnidade.Text.Trim();
                if (!String.IsNullOrEmpty(txtMetroConstrucao.Text)) { dr["qt_metroAreaConstrucao"] = txtMetroConstrucao.Text.Trim(); }
                if (!String.IsNullOrEmpty(txtMetroDemolicao.Text)) { dr["qt_metroAreaDemolicao"] = txtMetroDemolicao.Text.Trim(); }
                if (!String.IsNullOrEmpty(txtMetroAcrescimo.Text)) { dr["qt_metroAreaAcrescimo"] = txtMetroAcrescimo.Text.Trim(); }
                if (!String.IsNullOrEmpty(txtAreaExistenteConstrucao.Text)) { dr["qt_metroAreaExistente"] = txtAreaExistenteConstrucao.Text.Trim(); }
                if (!String.IsNullOrEmpty(txtMetroReforma.Text)) { dr["qt_metroAreaReforma"] = txtMetroReforma.Text.Trim(); }
                if (!String.IsNullOrEmpty(txtQuantIrregularidadeConstrucao.Text))
                { dr["qt_irregularidadeConstrucao"] = txtQuantIrregularidadeConstrucao.Text.Trim(); }
                if (cbbOcupacaoConstrucao.SelectedIndex > 0) dr["tp_ocupacaoConstrucao"] = cbbOcupacaoConstrucao.SelectedIndex.ToString();
                if (cbbOcupacaoDemolicao.SelectedIndex > 0) dr["tp_ocupacaoDemolicao"] = cbbOcupacaoDemolicao.SelectedIndex.ToString();
                if (cbbOcupacaoAcrescimo.SelectedIndex > 0) dr["tp_ocupacaoAcrescimo"] = cbbOcupacaoAcrescimo.SelectedIndex.ToString();
                if (cbbOcupacaoReforma.SelectedIndex > 0) dr["tp_ocupacaoReforma"] = cbbOcupacaoReforma.SelectedIndex.ToString();

                if (cbbTipoConstrucao.SelectedIndex > 0) dr["tp_construcao"] = cbbTipoConstrucao.SelectedIndex.ToString();
                if (cbbTipoDemolicao.SelectedIndex > 0) dr["tp_demolicao"] = cbbTipoDemolicao.SelectedIndex.ToString();
                if (cbbTipoAcrescimo.SelectedIndex > 0) dr["tp_acrescimo"] = cbbTipoAcrescimo.SelectedIndex.ToString();
                if (cbbTipoReforma.SelectedIndex > 0) dr["tp_reforma"] = cbbTipoReforma.SelectedIndex.ToString();

                dr["nu_art"] = txtARTConst.Text.Trim();
                if (!String.IsNullOrEmpty(dlRespConstrucao.SelectedValue))
                { dr["sq_contribuinteTecnico"] = dlRespConstrucao.SelectedValue; }
                DtConstrucao.Rows.Add(dr);
                alvara.Construcao = DtConstrucao;
            }
            else if (DtConstrucao != null && DtConstrucao.Rows.Count > 0)
            {
                // In this branch an index outside 1–4 keeps the previously stored link code.
                if (cbbTipoVinculo.SelectedIndex == 1) { DtConstrucao.DefaultView[0].Row["tp_vinculo"] = 51; }
                else if (cbbTipoVinculo.SelectedIndex == 2) { DtConstrucao.DefaultView[0].Row["tp_vinculo"] = 52; }
                else if (cbbTipoVinculo.SelectedIndex == 3) { DtConstrucao.DefaultView[0].Row["tp_vinculo"] = 53; }
                else if (cbbTipoVinculo.SelectedIndex == 4) { DtConstrucao.DefaultView[0].Row["tp_vinculo"] = 55; }
                if (cbbSituacaoConstrucao.SelectedIndex != 0) DtConstrucao.DefaultView[0].Row["tp_situacao"] = cbbSituacaoConstrucao.SelectedIndex.ToString();
                else DtConstrucao.DefaultView[0].Row["tp_situacao"] = DBNull.Value;

                DtConstrucao.DefaultView[0].Row["nm_construcao"] = txtNomeObra.Text.Trim();
                DtConstrucao.DefaultView[0].Row["dt_inicio"] = mskDtInicioObra.Text.Trim();
                DtConstrucao.DefaultView[0].Row["dt_termino"] = mskDtTerminoObra.Text.Trim();
                if (!String.IsNullOrEmpty(dlExecutor.SelectedValue)) { DtConstrucao.DefaultView[0].Row["sq_contribuinteConstrutora"] = dlExecutor.SelectedValue.Trim(); }
                DtConstrucao.DefaultView[0].Row["nu_pavimento"] = txtPavimento.Text.Trim();
                DtConstrucao.DefaultView[0].Row["nu_unidade"] = txtNumUnidade.Text.Trim();
                if (!String.IsNullOrEmpty(txtMetroConstrucao.Text.Trim())) { DtConstrucao.DefaultView[0].Row["qt_metroAreaConstrucao"] = txtMetroConstrucao.Text.Trim(); }
                if (!String.IsNullOrEmpty(txtMetroDemolicao.Text.Trim())) { DtConstrucao.DefaultView[0].Row["qt_metroAreaDemolicao"] = txtMetroDemolicao.Text.Trim(); }
                if (!String.IsNullOrEmpty(txtMetroAcrescimo.Text.Trim())) { DtConstrucao.DefaultView[0].Row["qt_metroAreaAcrescimo"] = txtMetroAcrescimo.Text.Trim(); }
                if (!String.IsNullOrEmpty(txtAreaExistenteConstrucao.Text.Trim())) { DtConstrucao.DefaultView[0].Row["qt_metroAreaExistente"] = txtAreaExistenteConstrucao.Text.Trim(); }
                if (!String.IsNullOrEmpty(txtMetroReforma.Text.Trim())) { DtConstrucao.DefaultView[0].Row["qt_metroAreaReforma"] = txtMetroReforma.Text.Trim(); }
                if (!String.IsNullOrEmpty(txtQuantIrregularidadeConstrucao.Text))
                { DtConstrucao.DefaultView[0].Row["qt_irregularidadeConstrucao"] = txtQuantIrregularidadeConstrucao.Text.Trim(); }

                if (cbbOcupacaoConstrucao.SelectedIndex > 0) DtConstrucao.DefaultView[0].Row["tp_ocupacaoConstrucao"] = cbbOcupacaoConstrucao.SelectedIndex.ToString();
                if (cbbOcupacaoDemolicao.SelectedIndex > 0) DtConstrucao.DefaultView[0].Row["tp_ocupacaoDemolicao"] = cbbOcupacaoDemolicao.SelectedIndex.ToString();
                if (cbbOcupacaoAcrescimo.SelectedIndex > 0) DtConstrucao.DefaultView[0].Row["tp_ocupacaoAcrescimo"] = cbbOcupacaoAcrescimo.SelectedIndex.ToString();
                if (cbbOcupacaoReforma.SelectedIndex > 0) DtConstrucao.DefaultView[0].Row["tp_ocupacaoReforma"] = cbbOcupacaoReforma.SelectedIndex.ToString();

                if (cbbTipoConstrucao.SelectedIndex > 0) DtConstrucao.DefaultView[0].Row["tp_construcao"] = cbbTipoConstrucao.SelectedIndex.ToString();
                if (cbbTipoDemolicao.SelectedIndex > 0) DtConstrucao.DefaultView[0].Row["tp_demolicao"] = cbbTipoDemolicao.SelectedIndex.ToString();
                if (cbbTipoAcrescimo.SelectedIndex > 0) DtConstrucao.DefaultView[0].Row["tp_acrescimo"] = cbbTipoAcrescimo.SelectedIndex.ToString();
                if (cbbTipoReforma.SelectedIndex > 0) DtConstrucao.DefaultView[0].Row["tp_reforma"] = cbbTipoReforma.SelectedIndex.ToString();
                DtConstrucao.DefaultView[0].Row["nu_art"] = txtARTConst.Text.Trim();
                if (!String.IsNullOrEmpty(dlRespConstrucao.SelectedValue))
                { DtConstrucao.DefaultView[0].Row["sq_contribuinteTecnico"] = dlRespConstrucao.SelectedValue; }

                DtConstrucao.AcceptChanges();
                alvara.Construcao = DtConstrucao;
            }

            alvara.NuAutenticacao = nuAutenticacao;

            // Estado 1 inserts and Estado 2 updates; any other value builds the object but saves
            // nothing.
            if (Estado == 1)
            {
                alvara.DtAno = frmPrincipal.anoCompetencia;
                if (sqArrecadacaoTLF.HasValue) alvara.SqArrecadacaoTLF = sqArrecadacaoTLF;
                alvara.InserirComAutenticidade();
                // The year and sequence assigned on insert are copied back, so a later update
                // (Estado 2) or Excluir targets this record.
                dtAno = alvara.DtAno;
                sqAlvara = alvara.SqAlvara;
            }
            else if (Estado == 2)
            {
                // Only the menu item named toolStripMenuItemCancelar sets a cancellation date:
                // today's server date, with the time dropped by the ToShortDateString and Parse
                // round trip. Any other caller keeps the dtCancelamento already held, so a normal
                // save leaves the cancellation as it was.
                if (sender is ToolStripMenuItem && ((ToolStripMenuItem)sender).Name == "toolStripMenuItemCancelar")
                {
                    alvara.DtCancelamento = DateTime.Parse(Funcoes.DataHoraServidor().ToShortDateString());
                }
                else
                {
                    alvara.DtCancelamento = dtCancelamento;
                }
                alvara.DtAno = dtAno;
                alvara.SqAlvara = sqAlvara;
                // txtNumAlvara must hold an integer here, or Convert.ToInt32 throws before
                // Atualizar runs.
                alvara.NuAlvara = Convert.ToInt32(txtNumAlvara.Text);
                alvara.Atualizar();
            }
        }

        /// <summary>
        /// Deletes by CNPJ, sqAlvara and dtAno, so those fields must already identify the licence
        /// on screen.
        /// </summary>
        private void Excluir()
        {
            var alvara = new Alvara();
            alvara.NuCnpj = frmPrincipal.nu_cnpj;
            alvara.SqAlvara = sqAlvara;
            alvara.DtAno = dtAno;
            alvara.Excluir();
        }

        /// <summary>
        /// Searches by the typed text within the current CNPJ. Errors go to Funcoes.TratarExcecao,
        /// and the finally block restores the cursor on both paths.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var parametros = new Hashtable();
                parametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                DtConsulta = Alvara.ConsultarCompleto(txtBuscar.Text, parametros);

                gridConsulta.DataSource = DtConsulta;

                AplicarImagemDtConsulta();

                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)"; ;
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Adds a Bitmap column for the status icon. The Contains check reuses a column already
        /// present, since adding a second column with the same name throws DuplicateNameException.
        /// </summary>
        private void AplicarImagemDtConsulta()
        {
            if (!DtConsulta.Columns.Contains("imgSituacao"))
            {
                DtConsulta.Columns.Add(new DataColumn("imgSituacao", typeof(Bitmap)));
            }
            for (int i = 0; i < DtConsulta.Rows.Count; i++)
            {
                // A non-empty dt_cancelamento shows red. DBNull converts to an empty string, so a
                // row with no cancellation date shows green.
                DtConsulta.Rows[i]["imgSituacao"] = (DtConsulta.Rows[i]["dt_cancelamento"] != null && DtConsulta.Rows[i]["dt_cancelamento"].ToString() != "" ? Properties.Resources.icoCircleRed : Properties.Resources.icoCircleGreen);
            }
        }

        private bool NaoExisteItemDuplicado()
        {
            return true;
        }

        /// <summary>
        /// Invoke runs the rebuild on the UI thread once it is free, and any exception reaches the
        /// continuation. Positions 0 to 3 of flags choose the property, vehicle, habite-se and
        /// construction tabs, each read as a digit where nonzero means on. A string too short for a
        /// position counts it as off. Each shown tab is also selected, so the last one shown stays
        /// selected: "1010" shows property and habite-se with habite-se selected.
        /// </summary>
        private void controlarTabs()
        {
            Task.Factory.StartNew(() =>
            {
                Invoke((Action)(() =>
                {
                    // Clearing and re-adding in a fixed order keeps the observation tab first and
                    // the tab order the same, whatever the previous type showed.
                    tabAlvara.Controls.Clear();
                    tabAlvara.Controls.Add(tabObservacao);

                    if (Convert.ToBoolean((flags.Length >= 1 ? Convert.ToInt32(flags.Substring(0, 1)) : 0)))
                    {
                        tabAlvara.Controls.Add(tabImovel);
                        tabAlvara.SelectedTab = tabImovel;
                    }
                    else
                    {
                        tabAlvara.Controls.Remove(tabImovel);
                    }

                    if (Convert.ToBoolean((flags.Length >= 2 ? Convert.ToInt32(flags.Substring(1, 1)) : 0)))
                    {
                        tabAlvara.Controls.Add(tabVeiculo);
                        tabAlvara.SelectedTab = tabVeiculo;
                    }
                    else
                    {
                        tabAlvara.Controls.Remove(tabVeiculo);
                    }

                    if (Convert.ToBoolean((flags.Length >= 3 ? Convert.ToInt32(flags.Substring(2, 1)) : 0)))
                    {
                        tabAlvara.Controls.Add(tabHabitese);
                        tabAlvara.SelectedTab = tabHabitese;
                    }
                    else
                    {
                        tabAlvara.Controls.Remove(tabHabitese);
                    }

                    if (Convert.ToBoolean((flags.Length >= 4 ? Convert.ToInt32(flags.Substring(3, 1)) : 0)))
                    {
                        tabAlvara.Controls.Add(tabConstrucao);
                        tabAlvara.SelectedTab = tabConstrucao;
                    }
                    else
                    {
                        tabAlvara.Controls.Remove(tabConstrucao);
                    }
                }));
            }).ContinueWith(task =>
            {
                if (task.Exception != null) Funcoes.TratarExcecao(task.Exception);
            });
        }
        #endregion
    }
}
