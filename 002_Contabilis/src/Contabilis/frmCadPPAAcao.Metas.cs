/*
 * Handles the code lookup, totals and yearly projections of the PPA action form's goals section.
 * When the code field is left during inclusion, mskCodigo_Leave looks the action up under the
 * selected PPA and, if found, switches to edit and fills every field from the first row. The four
 * financial goals are linked: with ckUtilizarPercentual on, CalcularValoresAnuais derives years 2
 * to 4 from year 1 and three yearly percentages, taking as typed the years up to the one the user
 * edited. Selecting a PPA loads its default percentages and relabels the four year columns through
 * AtualizaAno. Field writes that could re-enter these handlers are made between RemoverEvento and
 * AdicionarEvento.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using DevComponents.DotNetBar;
using _ixvivex;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.ContabilisBusinessRules;

namespace Contabilis
{
    public partial class frmCadPPAAcao : Office2007Form
    {
        /// <summary>
        /// Runs only in inclusion with a non-empty code. Without a selected PPA the code is cleared
        /// and focus returns to the PPA list, since the lookup needs CNPJ, PPA year and code.
        /// </summary>
        private void mskCodigo_Leave(object sender, EventArgs e)
        {
            if (Estado == (int)Constante.EstadosTela.Incluir && mskCodigo.Text.Trim().Length != 0)
            {
                if (String.IsNullOrEmpty(dlPPA.SelectedValue))
                {
                    MessageBox.Show("Preencha o PPA.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskCodigo.Text = "";
                    dlPPA.Focus();
                }
                else
                {
                    try
                    {
                        // The code is brought to the mask's length with preencherZerosAEsquerda
                        // before the lookup, and that form is also written back to the field.
                        mskCodigo.Text = Funcoes.preencherZerosAEsquerda(mskCodigo.Text.Trim(), mskCodigo.Mask.Length);
                        Hashtable parameters = new Hashtable();
                        parameters["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        parameters["dt_anoPpa"] = dlPPA.SelectedValue;
                        parameters["cd_acao"] = mskCodigo.Text.Trim();

                        DataTable dataTableConsulta = PpaAcao.ConsultarCompleto(null, parameters);
                        if (dataTableConsulta.Rows.Count > 0)
                        {
                            // Edit mode is set before the fields are filled; the writes sit
                            // between RemoverEvento and AdicionarEvento so the handlers those two
                            // manage do not react to each assignment.
                            Preparar((int)Constante.EstadosTela.Editar);
                            RemoverEvento();

                            // Each lookup list receives both the code column and the name column
                            // of the row.
                            dlPPA.SelectedValue = (dataTableConsulta.Rows[0])["dt_anoPpa"].ToString().Trim();
                            dlPPA.SelectedText  = (dataTableConsulta.Rows[0])["nm_ppa"].ToString().Trim();
                            txtNome.Text = (dataTableConsulta.Rows[0])["nm_acao"].ToString().Trim();
                            
                            dlOrgao.SelectedValue = (dataTableConsulta.Rows[0])["cd_Orgao"].ToString().Trim();
                            dlOrgao.SelectedText = (dataTableConsulta.Rows[0])["nm_Orgao"].ToString().Trim();
                            dlUnidOrc.SelectedValue = (dataTableConsulta.Rows[0])["cd_UnidOrcamentaria"].ToString().Trim();
                            dlUnidOrc.SelectedText = (dataTableConsulta.Rows[0])["nm_UnidOrcamentaria"].ToString().Trim();
                            dlFuncao.SelectedValue = (dataTableConsulta.Rows[0])["cd_Funcao"].ToString().Trim();
                            dlFuncao.SelectedText  = (dataTableConsulta.Rows[0])["nm_Funcao"].ToString().Trim();
                            dlSubFuncao.SelectedValue = (dataTableConsulta.Rows[0])["cd_SubFuncao"].ToString().Trim();
                            dlSubFuncao.SelectedText = (dataTableConsulta.Rows[0])["nm_SubFuncao"].ToString().Trim();
                            dlPrograma.SelectedValue = (dataTableConsulta.Rows[0])["cd_Programa"].ToString().Trim();
                            dlPrograma.SelectedText = (dataTableConsulta.Rows[0])["nm_Programa"].ToString().Trim();

                            // fl_percentual must read as True or False; bool.Parse throws
                            // otherwise and the catch below reports it.
                            ckUtilizarPercentual.Checked = bool.Parse((dataTableConsulta.Rows[0])["fl_percentual"].ToString());
                            if (bool.Parse((dataTableConsulta.Rows[0])["fl_percentual"].ToString()))
                            {
                                // An action's own percentage for a year wins; an empty nu_percAnoN
                                // falls back to the PPA's nu_percAnoPppaN, e.g. empty nu_percAno2
                                // with nu_percAnoPpa2 = 5 gives 5.
                                nudPercAno1.Value = !String.IsNullOrEmpty((dataTableConsulta.Rows[0])["nu_percAno1"].ToString()) ? decimal.Parse((dataTableConsulta.Rows[0])["nu_percAno1"].ToString().Trim()) :
                                                                                                                                   decimal.Parse((dataTableConsulta.Rows[0])["nu_percAnoPpa1"].ToString().Trim());
                                nudPercAno2.Value = !String.IsNullOrEmpty((dataTableConsulta.Rows[0])["nu_percAno2"].ToString()) ? decimal.Parse((dataTableConsulta.Rows[0])["nu_percAno2"].ToString().Trim()) :
                                                                                                                                   decimal.Parse((dataTableConsulta.Rows[0])["nu_percAnoPpa2"].ToString().Trim());
                                nudPercAno3.Value = !String.IsNullOrEmpty((dataTableConsulta.Rows[0])["nu_percAno3"].ToString()) ? decimal.Parse((dataTableConsulta.Rows[0])["nu_percAno3"].ToString().Trim()) :
                                                                                                                                   decimal.Parse((dataTableConsulta.Rows[0])["nu_percAnoPpa3"].ToString().Trim());
                                HabilitarPercentual(true);
                            }
                            else
                            {
                                // Without the action's own percentages, the PPA defaults are shown
                                // and the spin boxes locked.
                                nudPercAno1.Value = decimal.Parse((dataTableConsulta.Rows[0])["nu_percAnoPpa1"].ToString().Trim());
                                nudPercAno2.Value = decimal.Parse((dataTableConsulta.Rows[0])["nu_percAnoPpa2"].ToString().Trim());
                                nudPercAno3.Value = decimal.Parse((dataTableConsulta.Rows[0])["nu_percAnoPpa3"].ToString().Trim());
                                HabilitarPercentual(false);
                            }

                            mskFisica1.Text = (dataTableConsulta.Rows[0])["qt_meta1"].ToString();
                            mskFisica2.Text = (dataTableConsulta.Rows[0])["qt_meta2"].ToString();
                            mskFisica3.Text = (dataTableConsulta.Rows[0])["qt_meta3"].ToString();
                            mskFisica4.Text = (dataTableConsulta.Rows[0])["qt_meta4"].ToString();
                            // Money goals are parsed, formatted with C2 and stripped of the "R$ "
                            // prefix, the same text form CalcularValoresAnuais writes; an empty
                            // column leaves the field empty.
                            mskFinanceira1.Text = (dataTableConsulta.Rows[0])["vl_meta1"].ToString() != "" ? double.Parse((dataTableConsulta.Rows[0])["vl_meta1"].ToString()).ToString("C2").Replace("R$ ", "") : "";
                            mskFinanceira2.Text = (dataTableConsulta.Rows[0])["vl_meta2"].ToString() != "" ? double.Parse((dataTableConsulta.Rows[0])["vl_meta2"].ToString()).ToString("C2").Replace("R$ ", "") : "";
                            mskFinanceira3.Text = (dataTableConsulta.Rows[0])["vl_meta3"].ToString() != "" ? double.Parse((dataTableConsulta.Rows[0])["vl_meta3"].ToString()).ToString("C2").Replace("R$ ", "") : "";
                            mskFinanceira4.Text = (dataTableConsulta.Rows[0])["vl_meta4"].ToString() != "" ? double.Parse((dataTableConsulta.Rows[0])["vl_meta4"].ToString()).ToString("C2").Replace("R$ ", "") : "";

                            // Recomputes years 2 to 4 from the loaded values before the events are
                            // restored.
                            CalcularValoresAnuais();
                            AdicionarEvento();
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                }
            }
        }
        /// <summary>
        /// Reads one column of the grid's current row from DtConsulta.DefaultView, trimmed; it
        /// needs a current cell and grid rows that line up with that view.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }                
        
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is consumed and moves focus like Tab, which also raises mskCodigo_Leave
                // and so the lookup.
                e.Handled = true;                
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }

        }

        /// <summary>
        /// Sums the four physical goals, with an empty field counting as 0, e.g. 10, 20, empty and
        /// 5 give 35; the sum is an int returned as double.
        /// </summary>
        private double getTotalFisica()
        {
            int totalFisicaAno1 = mskFisica1.Text.Trim() != "" ? int.Parse(mskFisica1.Text) : 0;
            int totalFisicaAno2 = mskFisica2.Text.Trim() != "" ? int.Parse(mskFisica2.Text) : 0;
            int totalFisicaAno3 = mskFisica3.Text.Trim() != "" ? int.Parse(mskFisica3.Text) : 0;
            int totalFisicaAno4 = mskFisica4.Text.Trim() != "" ? int.Parse(mskFisica4.Text) : 0;
            return totalFisicaAno1 + totalFisicaAno2 + totalFisicaAno3 + totalFisicaAno4;
        }
        
        /// <summary>
        /// Same sum for the financial goals, parsed with the current culture from their formatted
        /// text; here only exactly empty text counts as 0, with no trimming.
        /// </summary>
        private double getTotalFinanceira()
        {
            double totalFinanceiraAno1 = mskFinanceira1.Text != "" ? double.Parse(mskFinanceira1.Text) : 0;
            double totalFinanceiraAno2 = mskFinanceira2.Text != "" ? double.Parse(mskFinanceira2.Text) : 0;
            double totalFinanceiraAno3 = mskFinanceira3.Text != "" ? double.Parse(mskFinanceira3.Text) : 0;
            double totalFinanceiraAno4 = mskFinanceira4.Text != "" ? double.Parse(mskFinanceira4.Text) : 0;
            return totalFinanceiraAno1 + totalFinanceiraAno2 + totalFinanceiraAno3 + totalFinanceiraAno4;
        }

        private void mskTotalFinanceira_TextChanged(object sender, EventArgs e)
        {
            // The label shows the financial total in the same C2 form without "R$ ".
            lblTotalFinanceira.Text = "Total: " + getTotalFinanceira().ToString("C2").Replace("R$ ", "");
        }

        private void mskTotalFisica_TextChanged(object sender, EventArgs e)
        {
            lblTotalFisica.Text = "Total: " + getTotalFisica().ToString();
        }

        private void btnComparativo_Click(object sender, EventArgs e)
        {
            // An open comparison list among this form's MDI children is focused instead of opening
            // another; otherwise a new one opens as a modal dialog, so the lines after ShowDialog
            // run once it closes.
            foreach (Form frm in this.MdiChildren)
            {
                if (frm.GetType() == typeof(frmListPPACompReceitaDespesa))
                {
                    frm.Focus();
                    return;
                }
            }

            frmListPPACompReceitaDespesa frm1 = new frmListPPACompReceitaDespesa();
            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.ShowDialog();
            frm1.BringToFront();
        }

        private void nudPercentual_ValueChanged(object sender, EventArgs e)
        {
            CalcularValoresAnuais();
        }

        /// <summary>
        /// With ckUtilizarPercentual off nothing changes. Otherwise each later year grows from the
        /// one before by its percentage: year 1 = 1000 with 10, 5 and 0 percent gives 1100, 1155
        /// and 1155. ano tells which year was edited: from AnoCompetenciaMais2 on, year 2 is taken
        /// as typed instead of projected, likewise year 3 from AnoCompetenciaMais3, and year 4 only
        /// at AnoCompetenciaMais4, so an edited year feeds the years after it.
        /// </summary>
        private void CalcularValoresAnuais(int ano = Constante._1)
        {
            if (ckUtilizarPercentual.Checked)
            {
                if (!String.IsNullOrEmpty(mskFinanceira1.Text))
                {
                    double percAno1 = ConversaoNUPtoDouble(nudPercAno1);
                    double percAno2 = ConversaoNUPtoDouble(nudPercAno2);
                    double percAno3 = ConversaoNUPtoDouble(nudPercAno3);
                    double anoCompetenciaMais1 = double.Parse(mskFinanceira1.Text.Trim());                                        
                    double ano2 = anoCompetenciaMais1 + anoCompetenciaMais1 * percAno1 / 100;
                    if (ano >= (int)Constante.AnosPPA.AnoCompetenciaMais2)
                        ano2 = double.Parse(!String.IsNullOrEmpty(mskFinanceira2.Text) ? mskFinanceira2.Text : "0");
                    double ano3 = ano2 + ano2 * percAno2 / 100;
                    if (ano >= (int)Constante.AnosPPA.AnoCompetenciaMais3)
                        ano3 = double.Parse(!String.IsNullOrEmpty(mskFinanceira3.Text) ? mskFinanceira3.Text : "0");
                    double ano4 = ano3 + ano3 * percAno3 / 100;
                    if (ano == (int)Constante.AnosPPA.AnoCompetenciaMais4)
                        ano4 = double.Parse(!String.IsNullOrEmpty(mskFinanceira4.Text) ? mskFinanceira4.Text : "0");
                    RemoverEvento();
                    // With rounding on, years 2 to 4 are rounded to whole units before formatting,
                    // otherwise to 2 places; Math.Round rounds halves to even, so 1155.5 becomes
                    // 1156 and 1154.5 becomes 1154.
                    int decimais = btnArredondarDecimais.Checked ? Constante._0 : Constante._2;
                    mskFinanceira2.Text = Math.Round(ano2, decimais).ToString("C2").Replace("R$ ", "");
                    mskFinanceira3.Text = Math.Round(ano3, decimais).ToString("C2").Replace("R$ ", "");
                    mskFinanceira4.Text = Math.Round(ano4, decimais).ToString("C2").Replace("R$ ", "");
                    AdicionarEvento();
                }
                else
                {
                    // An empty year 1 leaves nothing to project from, so the derived years go to
                    // LimparCampo.
                    Funcoes.LimparCampo(mskFinanceira2, mskFinanceira3, mskFinanceira4);
                }
            }
        }

        /// <summary>
        /// Converts the spin box value to double through its text; if parsing fails the result is
        /// 0.
        /// </summary>
        private double ConversaoNUPtoDouble(NumericUpDown nud)
        {
            double total = 0;
            if (!double.TryParse(nud.Value.ToString(), out total))
                return 0;
            return total;
        }

        /// <summary>
        /// Enabled and ReadOnly move together: true allows editing the three percentages, false
        /// disables and locks them.
        /// </summary>
        private void HabilitarPercentual(bool sim)
        {
            this.nudPercAno3.Enabled = this.nudPercAno2.Enabled = this.nudPercAno1.Enabled = sim;
            this.nudPercAno3.ReadOnly = this.nudPercAno2.ReadOnly = this.nudPercAno1.ReadOnly = !sim;
        }

        private void mskFinanceira1_TextChanged(object sender, EventArgs e)
        {
            // The last character of the sender's name picks the year, e.g. mskFinanceira3 gives 3,
            // so one handler can serve all four financial fields as long as each name ends in its
            // year digit.
            string substring = ((Control)sender).Name.Substring(((Control)sender).Name.Length - 1);
            CalcularValoresAnuais(int.Parse(substring));
            mskTotalFinanceira_TextChanged(sender, e);
        }

        private void ckUtilizarPercentual_CheckedChanged(object sender, EventArgs e)
        {
            HabilitarPercentual(ckUtilizarPercentual.Checked);
            CalcularValoresAnuais();
        }

        private void dlFuncao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Once values load, codes are brought to the list's MaxLength with
            // preencherZerosAEsquerda; Funcao tests the trimmed text, SubFuncao and Programa test
            // ValueIsNotNull.
            if (dlFuncao.SelectedValue.Trim().Length != 0) dlFuncao.SelectedValue = Funcoes.preencherZerosAEsquerda(dlFuncao.SelectedValue.Trim(), dlFuncao.MaxLength);
        }

        private void dlSubFuncao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlSubFuncao.ValueIsNotNull) dlSubFuncao.SelectedValue = Funcoes.preencherZerosAEsquerda(dlSubFuncao.SelectedValue, dlSubFuncao.MaxLength);
        }

        private void dlPrograma_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlPrograma.ValueIsNotNull) dlPrograma.SelectedValue = Funcoes.preencherZerosAEsquerda(dlPrograma.SelectedValue, dlPrograma.MaxLength);
        }

        private void dlPPA_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Takes the PPA's three default percentages from the selected row's DataKeys into
            // nuPercAno1 to nuPercAno3 and the spin boxes, then relabels the year columns; setting
            // Value can raise the spin boxes' ValueChanged handlers and with them a recalculation.
            this.nuPercAno1 = decimal.Parse(dlPPA.DataKeys["nu_percano1"].ToString());
            this.nuPercAno2 = decimal.Parse(dlPPA.DataKeys["nu_percano2"].ToString());
            this.nuPercAno3 = decimal.Parse(dlPPA.DataKeys["nu_percano3"].ToString());
            this.nudPercAno1.Value = this.nuPercAno1;
            this.nudPercAno2.Value = this.nuPercAno2;
            this.nudPercAno3.Value = this.nuPercAno3;
            AtualizaAno();
        }

        private void AtualizaAno()
        {
            // Year 1 is the selected PPA's start year; with none selected, anoCompetencia plus
            // AnoCompetenciaMais1 is used. Years 2 to 4 add AnoCompetenciaMais1 to
            // AnoCompetenciaMais3 to it, and each physical and financial label pair shares one
            // value.
            string ppa;
            if (dlPPA.ValueIsNotNull && !String.IsNullOrEmpty(dlPPA.SelectedValue))
                ppa = dlPPA.SelectedValue;
            else
                ppa = (int.Parse(frmPrincipal.anoCompetencia) + (int)Constante.AnosPPA.AnoCompetenciaMais1).ToString();
            lblFisicaAno1.Text = lblFinanceiraAno1.Text = ppa;
            lblFisicaAno2.Text = lblFinanceiraAno2.Text = (int.Parse(ppa) + (int)Constante.AnosPPA.AnoCompetenciaMais1).ToString();
            lblFisicaAno3.Text = lblFinanceiraAno3.Text = (int.Parse(ppa) + (int)Constante.AnosPPA.AnoCompetenciaMais2).ToString();
            lblFisicaAno4.Text = lblFinanceiraAno4.Text = (int.Parse(ppa) + (int)Constante.AnosPPA.AnoCompetenciaMais3).ToString();
        }

        private void nudPercAno_ValueChanged(object sender, EventArgs e)
        {
            // As in mskFinanceira1_TextChanged, the last name character gives the year passed to
            // CalcularValoresAnuais, e.g. nudPercAno2 passes 2.
            string substring = ((NumericUpDown)sender).Name.Substring(((NumericUpDown)sender).Name.Length - 1);
            CalcularValoresAnuais(int.Parse(substring));
        }

        private void btnArredondarDecimais_Click(object sender, EventArgs e)
        {
            // Acts only when the toggle is on, so decimais is always 0 here; years 2 to 4 are
            // rounded to whole units and a field that does not parse is left as it is. Turning the
            // toggle off does not bring decimals back.
            if (btnArredondarDecimais.Checked)
            {
                int decimais = btnArredondarDecimais.Checked ? Constante._0 : Constante._2;
                double total;
                if (double.TryParse(mskFinanceira2.Text, out total)) { mskFinanceira2.Text = Math.Round(total, decimais).ToString("C2").Replace("R$ ", ""); };
                if (double.TryParse(mskFinanceira3.Text, out total)) { mskFinanceira3.Text = Math.Round(total, decimais).ToString("C2").Replace("R$ ", ""); };
                if (double.TryParse(mskFinanceira4.Text, out total)) { mskFinanceira4.Text = Math.Round(total, decimais).ToString("C2").Replace("R$ ", ""); };
            }
        }
    }
}
