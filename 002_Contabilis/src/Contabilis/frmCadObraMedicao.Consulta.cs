/*
 * Edits a construction-measurement record (ReformaPatrimonio) for the current company: it searches
 * saved records, loads one into the form, and saves or deletes it. btnBuscar fills DtConsulta, and
 * btnRetornar copies the selected row into the controls through setCampoByGrid. Gravar reads the
 * controls back into a new ReformaPatrimonio and inserts or updates it according to Estado. The
 * fields sqEmpenho, nuEmpenho, tpRestosApagar and dtAnoEmpenho are shared state: the empenho
 * lookup, the restos checkbox and record loading write them, and Gravar reads them. cbTipo decides
 * whether a patrimony item is linked and which attestor and fiscal fields are shown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmCadObraMedicao : Office2007Form
    {
        /// <summary>
        /// Builds the entity from the form on every save, so any field left blank reaches the
        /// business layer as blank text or an unset property. Afterwards docGrid is pointed at the
        /// saved record.
        /// </summary>
        private void Gravar()
        {
            ReformaPatrimonio reforma = new ReformaPatrimonio();
            reforma.NuCnpj = frmPrincipal.nu_cnpj;
            reforma.NuObra = mskNrObra.Text;
            reforma.NuMedicao = mskNrMedicao.Text;
            reforma.DsReforma = txtDsReforma.Text;

            // SqPatrimonio is set only when the lookup has both display text and a non-empty key;
            // otherwise the record is saved without a patrimony link.
            if (!String.IsNullOrEmpty(dlPatrimonio.SelectedText) && !String.IsNullOrEmpty(dlPatrimonio.DataKeys["sq_patrimonio"].ToString()))
            {
                reforma.SqPatrimonio = int.Parse(dlPatrimonio.DataKeys["sq_patrimonio"].ToString());
            }
        
            reforma.NuCnpjempenho = cbbCnpjEmpenho.SelectedValue.ToString();
            reforma.DtAnoempenho = dtAnoEmpenho;
            // sqEmpenho acts only as a flag here; the sequence actually saved is parsed again from
            // the lookup's data key.
            if (this.sqEmpenho != null)
            {
                reforma.SqEmpenho = int.Parse(dlEmpenho.DataKeys["sq_empenho"].ToString());
            }

            // For restos a pagar, the empenho is identified by its type and number instead of a
            // sequence; the lookup handler leaves sqEmpenho null in that case.
            if (chkRestos.Checked)
            {
                reforma.TpRestosapagar = this.tpRestosApagar;
                reforma.NuEmpenho = this.nuEmpenho;
            }

            reforma.NuNotafiscal = mskNuNota.Text;
            reforma.NuSerie = mskNuSerie.Text;
            reforma.SgUf = cbbUfNotaFiscal.Text;
            // double.Parse accepts group separators by default, so text formatted with "C2" in
            // btnRetornar parses back. An empty value throws.
            reforma.VlNotafiscal = double.Parse(mskValorNotaFiscal.Text);
            reforma.NuObra = mskNrObra.Text;
            reforma.NuCpfatestador1 = (mskCpfAtestador1.Text).RemoveMask();
            reforma.NmAtestador1 = txtNomeAtestador1.Text;
            reforma.NuCpfatestador2 = (mskCpfAtestador2.Text).RemoveMask();
            reforma.NmAtestador2 = txtNomeAtestador2.Text;
            reforma.NuRegprofissionalorgaoclasse1 = mskOrgaoClasse01.Text;
            reforma.NuRegprofissionalorgaoclasse2 = mskOrgaoClasse02.Text;
            reforma.NuMatfuncresponsavelfiscal = mskMatFiscalizador1.Text;
            reforma.NuCnpjcpfresponsavelfiscal = (mskCnpjCpfRespFiscal1.Text).RemoveMask();
            reforma.NmResponsavelfiscal = txtNomeRespFiscal1.Text;
            reforma.NuCnpjcpfresponsavelfiscal2 = (mskCnpjCpfRespFiscal2.Text).RemoveMask();
            reforma.NmResponsavelfiscal2 = txtNomeRespFiscal2.Text;
            reforma.NuMatfuncresponsavelfiscal2 = mskMatFiscalizador2.Text;

            // Each date is parsed only when the field holds digits after the mask is removed; an
            // untouched mask leaves the property at its default.
            if (!string.IsNullOrEmpty(mskDataMedicao.Text.RemoveMask()))
            {
                reforma.DtMedicao = DateTime.Parse(mskDataMedicao.Text);
            }

            if (!string.IsNullOrEmpty(mskDataInicio.Text.RemoveMask()))
            {
                reforma.DtIniciomedicao = DateTime.Parse(mskDataInicio.Text);
            }

            if (!string.IsNullOrEmpty(mskDataFim.Text.RemoveMask()))
            {
                reforma.DtFimmedicao = DateTime.Parse(mskDataFim.Text);
            }
            if (!string.IsNullOrEmpty(mskDtNota.Text.RemoveMask()))
            {
                reforma.DtEmissao = DateTime.Parse(mskDtNota.Text);
            }

            // Estado 1 inserts under the current reference year. Estado 2 updates using the year
            // and code captured when the record was loaded. Any other value saves nothing but
            // still resets docGrid.Keys.
            if (Estado == 1)
            {
                reforma.DtAno = frmPrincipal.anoReferencia;
                reforma.Inserir();
            }
            else if (Estado == 2)
            {
                reforma.DtAno = anoReformaPatrimonio;
                reforma.SqReforma = int.Parse(mskCodigo.Text);
                reforma.Atualizar();
            }

            // The document grid is keyed by company, year and sequence. After an insert, SqReforma
            // is whatever Inserir leaves on the object.
            docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, reforma.DtAno, reforma.SqReforma};
        }

        /// <summary>
        /// The code and year come from the record last loaded by btnRetornar, so a record must be
        /// loaded first or int.Parse fails on the code.
        /// </summary>
        private void Excluir()
        {
            ReformaPatrimonio reforma = new ReformaPatrimonio();
            reforma.NuCnpj = frmPrincipal.nu_cnpj;
            reforma.DtAno = anoReformaPatrimonio;
            reforma.SqReforma = int.Parse(mskCodigo.Text);

            // The attached documents are removed before the record itself.
            docGrid.Excluir();
            reforma.Excluir();
        }

        /// <summary>
        /// The search is scoped to the current company and reference year; txtBuscar narrows it
        /// further. The result is kept in DtConsulta for btnRetornar.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Hashtable hs = new Hashtable();
                hs["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hs["dt_ano"] = frmPrincipal.anoReferencia;

                DtConsulta = ReformaPatrimonio.ConsultarCompleto(txtBuscar.Text, hs);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The cursor is reset in finally, so a failed query still leaves a normal pointer.
                Cursor = Cursors.Default;
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // An empty result switches the form to state 4 without reading the grid, since
            // setCampoByGrid needs a current row.
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
            }
            else
            {
                try
                {
                    Preparar(2);
                    // RemoverEvento is paired with AdicionarEvento in the finally block, so
                    // whatever it detaches is restored even if loading throws.
                    RemoverEvento();

                    mskCodigo.Text = setCampoByGrid("sq_reforma");
                    anoReformaPatrimonio = setCampoByGrid("dt_ano");

                    mskNrObra.Text = setCampoByGrid("nu_obra");
                    mskNrMedicao.Text = setCampoByGrid("nu_medicao");
                    txtDsReforma.Text = setCampoByGrid("ds_reforma");
                    cbbCnpjEmpenho.SelectedValue = setCampoByGrid("nu_cnpjempenho");
                    // A row counts as restos a pagar when it has a restos type but no empenho
                    // sequence; for example, an empty sq_empenho with a non-empty tp_restosApagar
                    // checks the box.
                    chkRestos.Checked = string.IsNullOrEmpty(setCampoByGrid("sq_empenho")) && !string.IsNullOrEmpty(setCampoByGrid("tp_restosApagar"));

                    // The empenho state is cleared after the checkbox is set and then refilled
                    // from the row, so values from a previously loaded record never carry over.
                    sqEmpenho = null;
                    tpRestosApagar = null;
                    nuEmpenho = null;
                    dtAnoEmpenho = "";
                    dlEmpenho.Clear();

                    if (!string.IsNullOrEmpty(setCampoByGrid("sq_empenho")))
                    {
                        sqEmpenho = int.Parse(setCampoByGrid("sq_empenho"));
                        dtAnoEmpenho = setCampoByGrid("dt_anoempenho");
                        mskAnoEmpenho.Text = setCampoByGrid("dt_anoempenho");
                        dlEmpenho.SelectedValue = setCampoByGrid("nu_empenho");
                        dlEmpenho.DataKeys["sq_empenho"] = setCampoByGrid("sq_empenho");
                    }

                    // If a row had both a sequence and a restos type, this block runs second, so
                    // its year and selected value win.
                    if (!string.IsNullOrEmpty(setCampoByGrid("tp_restosApagar")))
                    {
                        tpRestosApagar = setCampoByGrid("tp_restosApagar");
                        dtAnoEmpenho = setCampoByGrid("dt_anoempenho");
                        dlEmpenho.DataKeys["dt_anoEmpenho"] = setCampoByGrid("dt_anoempenho");
                        nuEmpenho = int.Parse(setCampoByGrid("nuEmpenhoRestos"));
                        dlEmpenho.SelectedValue = setCampoByGrid("nuEmpenhoRestos");
                        dlEmpenho.DataKeys["tpRestosApagar"] = setCampoByGrid("tp_restosApagar");
                        dlEmpenho.DataKeys["nu_empenho"] = setCampoByGrid("nuEmpenhoRestos");
                    }

                    // Runs only after dtAnoEmpenho and the lookup keys are settled for this row.
                    VerificarAnoEmpenho(mskAnoEmpenho.Text.Trim());

                    mskNuNota.Text = setCampoByGrid("nu_notafiscal");
                    mskNuSerie.Text = setCampoByGrid("nu_serie");
                    mskDtNota.Text = setCampoByGrid("dt_emissao");                    
                    cbbUfNotaFiscal.Text = setCampoByGrid("sg_uf");
                    mskDataEmp.Text = setCampoByGrid("dt_emissaoemp");
                    txtDotacao.Text = setCampoByGrid("ds_dotacao");
                    // An empty amount leaves the field blank. Otherwise it is currency-formatted
                    // and the "R$ " prefix removed; for example, 1500 becomes "R$ 1.500,00" and
                    // then "1.500,00" under a culture with that symbol.
                    mskVlEmpenho.Text = (!String.IsNullOrEmpty(setCampoByGrid("vl_empenhado"))) ? double.Parse(setCampoByGrid("vl_empenhado")).ToString("C2").Replace("R$ ", "") : ""; ;
                    // No empty check here. A blank vl_notafiscal throws, and the catch reports it
                    // and moves the form to state 4.
                    mskValorNotaFiscal.Text = double.Parse(setCampoByGrid("vl_notafiscal")).ToString("C2").Replace("R$ ", "");
                    dlFornecedor.SelectedValue = setCampoByGrid("nu_cnpjcpffornecredor");
                    dlFornecedor.SelectedText = setCampoByGrid("nm_fornecredor");

                    // A linked patrimony selects cbTipo index 1; without one, index 2.
                    if (!string.IsNullOrEmpty(setCampoByGrid("sq_patrimonio")))
                    {
                        dlPatrimonio.SelectedValue = setCampoByGrid("nu_patrimonio");
                        dlPatrimonio.SelectedText = setCampoByGrid("nm_patrimonio");
                        dlPatrimonio.DataKeys["sq_patrimonio"] = setCampoByGrid("sq_patrimonio");
                        cbTipo.SelectedIndex = 1;
                    }
                    else
                    {
                        cbTipo.SelectedIndex = 2;
                    }

                    // Called directly so the patrimony lookup, labels and tags match the index
                    // just set.
                    cbTipo_SelectedIndexChanged(null, null);

                    // A record tied to an empenho keeps the supplier locked, as
                    // dlEmpenho_AfterLoadedValueMember does when an empenho is picked.
                    if (!string.IsNullOrEmpty(setCampoByGrid("nu_empenho")))
                    {
                        dlFornecedor.Enabled = false;
                    }

                    mskNrObra.Text = setCampoByGrid("nu_obra");
                    mskDataMedicao.Text = setCampoByGrid("dt_medicao");
                    mskDataInicio.Text = setCampoByGrid("dt_inicioMedicao");
                    mskDataFim.Text = setCampoByGrid("dt_fimMedicao");
                    mskCpfAtestador1.Text = setCampoByGrid("nu_cpfAtestador1");
                    txtNomeAtestador1.Text = setCampoByGrid("nm_Atestador1");
                    mskCpfAtestador2.Text = setCampoByGrid("nu_cpfAtestador2");
                    txtNomeAtestador2.Text = setCampoByGrid("nm_Atestador2");
                    mskCnpjCpfRespFiscal1.Text = setCampoByGrid("nu_cnpjCpfResponsavelFiscal");
                    txtNomeRespFiscal1.Text = setCampoByGrid("nm_ResponsavelFiscal");
                    mskCnpjCpfRespFiscal2.Text = setCampoByGrid("nu_cnpjCpfResponsavelFiscal2");
                    txtNomeRespFiscal2.Text = setCampoByGrid("nm_ResponsavelFiscal2");
                    mskOrgaoClasse01.Text = setCampoByGrid("nu_regProfissionalOrgaoClasse1");
                    mskMatFiscalizador1.Text = setCampoByGrid("nu_MatFuncResponsavelFiscal");
                    mskOrgaoClasse02.Text = setCampoByGrid("nu_regProfissionalOrgaoClasse2");
                    mskMatFiscalizador2.Text = setCampoByGrid("nu_MatFuncResponsavelFiscal2");


                    // Only the key fields are filled; the object is used to point docGrid at the
                    // loaded record's documents.
                    ReformaPatrimonio reforma = new ReformaPatrimonio();
                    reforma.NuCnpj = frmPrincipal.nu_cnpj;
                    reforma.DtAno = anoReformaPatrimonio;
                    reforma.SqReforma = int.Parse(mskCodigo.Text);

                    docGrid.Keys = new object[] { reforma.NuCnpj, reforma.DtAno, reforma.SqReforma };

                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    // Any load failure leaves the form in state 4 after the error is reported.
                    Preparar(4);
                }
                finally
                {
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Reads from DefaultView at the grid's current row index, so it follows the view's current
        /// sort and filter. A DBNull becomes an empty string through ToString, and the result is
        /// trimmed. Throws if no cell is current.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(btnBuscar, e);
            }
        }

        /// <summary>
        /// Enter in the result grid loads the selected row.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }

        /// <summary>
        /// F2 to F7 trigger the toolbar actions only while their button is enabled, so shortcuts
        /// cannot bypass the form's state. Escape closes the form.
        /// </summary>
        private void frmCadastro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnIncluir.Enabled)
            {
                btnIncluir_Click(btnIncluir, e);
            }
            else if (e.KeyCode == Keys.F3 && btnGravar.Enabled)
            {
                btnGravar_Click(btnGravar, e);
            }
            else if (e.KeyCode == Keys.F4 && btnCancelar.Enabled)
            {
                btnCancelar_Click(btnCancelar, e);
            }
            else if (e.KeyCode == Keys.F5 && btnExcluir.Enabled)
            {
                btnExcluir_Click(btnExcluir, e);
            }
            else if (e.KeyCode == Keys.F6 && btnConsultar.Enabled)
            {
                btnConsultar_Click(btnConsultar, e);
            }
            else if (e.KeyCode == Keys.F7 && btnImprimir.Enabled)
            {
                btnImprimir_Click(btnImprimir, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// After an empenho is chosen, the supplier is locked. The shared fields are set so that
        /// exactly one identification is active: type, number and year for restos, or sequence and
        /// year otherwise. Gravar depends on that split.
        /// </summary>
        private void dlEmpenho_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlFornecedor.Enabled = false;

            if (chkRestos.Checked)
            {
                sqEmpenho = null;
                dtAnoEmpenho = dlEmpenho.DataKeys["dt_anoEmpenho"].ToString();
                tpRestosApagar = dlEmpenho.DataKeys["tp_restosApagar"].ToString();
                // For restos, the lookup's selected value is the empenho number, so it must be
                // numeric text.
                nuEmpenho = int.Parse(dlEmpenho.SelectedValue);
            }
            else
            {
                sqEmpenho = int.Parse(dlEmpenho.DataKeys["sq_empenho"].ToString());
                dtAnoEmpenho = dlEmpenho.DataKeys["dt_anoEmpenho"].ToString();
                tpRestosApagar = null;
                nuEmpenho = null;
            }
        }

        /// <summary>
        /// Index 1 means a patrimony item is linked: the lookup becomes required and enabled, and
        /// the attestor 1, fiscal 1 and period-date labels are hidden. Any other index clears the
        /// lookup.
        /// </summary>
        private void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool tramitou = cbTipo.SelectedIndex == 1;

            dlPatrimonio.Required = tramitou;
            dlPatrimonio.Enabled = tramitou;

            if (!tramitou)
            {
                dlPatrimonio.Clear();
            }

            lblCPFAtestador1.Visible = !tramitou;
            // Each Tag holds the field's caption when the patrimony lookup is off and an empty
            // string when it is on, toggled together with the matching label.
            mskCpfAtestador1.Tag = (!tramitou) ? "CPF Atestador nr° 1" : "";

            llblNmAtestador1.Visible = !tramitou;
            txtNomeAtestador1.Tag = (!tramitou) ? "Nome do Atestador nr° 1" : "";

            lblCPFCNPJRespFisc1.Visible = !tramitou;
            mskCnpjCpfRespFiscal1.Tag = (!tramitou) ? "CNPJ/CPF Responsável Fiscal nr° 1" : "";

            lblNomeRespFisc1.Visible = !tramitou;
            txtNomeRespFiscal1.Tag = (!tramitou) ? "Razão/Nome Responsável Fiscal nr° 1" : "";

            lblNrRespFisc1.Visible = !tramitou;
            mskOrgaoClasse01.Tag = (!tramitou) ? "Registro Profissional no Órgão de Classe nr° 1" : "";

            lblMatRespFisc1.Visible = !tramitou;
            mskMatFiscalizador1.Tag = (!tramitou) ? "Matrícula na entidade do Responsável Fiscal nr° 1" : "";

            mskDataFim.Tag = (!tramitou) ? "Data Fim Medição" : "";
            lblMskDtFim.Visible = !tramitou;
            
            mskDataInicio.Tag = (!tramitou) ? "Data Início Medição" : "";
            lblMskDtInicio.Visible = !tramitou;
        }

        /// <summary>
        /// Empty input is accepted. Non-empty input failing ValidaCPF is cleared and focus
        /// returned, so the user cannot leave with an invalid value.
        /// </summary>
        private void mskCpf_Leave(MaskedTextBox mbox)
        {
            if (mbox.Text.RemoveMask() != "")
            {
                if (!Funcoes.ValidaCPF(mbox.Text.RemoveMask()))
                {
                    MessageBox.Show("CPF inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Funcoes.LimparCampo(mbox);
                    mbox.Focus();
                }
            }
        }

        /// <summary>
        /// The fiscal responsible fields share this check, so they accept only values that pass
        /// ValidaCPF.
        /// </summary>
        private void mskCnpjCpfRespFiscal1_Leave(object sender, EventArgs e)
        {
            mskCpf_Leave(mskCnpjCpfRespFiscal1);
        }

        private void mskCnpjCpfRespFiscal2_Leave(object sender, EventArgs e)
        {
            mskCpf_Leave(mskCnpjCpfRespFiscal2);
        }

        private void mskCnpjCpfRespFiscal1_TextChanged(object sender, EventArgs e)
        {
            (mskCnpjCpfRespFiscal1.Text).RemoveMask();
        }

        private void mskCnpjCpfRespFiscal1_KeyPress(object sender, KeyPressEventArgs e)
        {
            (mskCnpjCpfRespFiscal1.Text).RemoveMask();
        }

        private void mskCnpjCpfRespFiscal2_TextChanged(object sender, EventArgs e)
        {
            (mskCnpjCpfRespFiscal2.Text).RemoveMask();
        }

        private void mskCnpjCpfRespFiscal2_KeyPress(object sender, KeyPressEventArgs e)
        {
            (mskCnpjCpfRespFiscal2.Text).RemoveMask();
        }
      
        private void mskCpfAtestador1_Leave(object sender, EventArgs e)
        {
            mskCpf_Leave(mskCpfAtestador1);
        }

        /// <summary>
        /// Changing the mode switches the lookup title and clears all empenho state, dependent
        /// fields and both lookups, so an empenho from one mode cannot be saved under the other.
        /// </summary>
        private void chkRestos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRestos.Checked)
            {
                dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem de Restos à Pagar";
            }
            else
            {
                dlEmpenho.DataListConfig.DataListFormSettings.Title = "Listagem de Empenho";
            }            

            sqEmpenho = null;
            tpRestosApagar = null;
            nuEmpenho = null;
            dtAnoEmpenho = "";

            mskDataEmp.Text = "";
            txtDotacao.Text = "";
            mskVlEmpenho.Text = "";

            dlEmpenho.Clear();
            dlFornecedor.Clear();
        }

        private void dlEmpenho_ValueChanged(object sender, EventArgs e)
        {
            LimparDataList(dlEmpenho);
        }

        /// <summary>
        /// The lookup is cleared when it has no selected value, or when it has one but
        /// ValueIsNotNull is false.
        /// </summary>
        private void LimparDataList(DataList dataList)
        {
            if (string.IsNullOrEmpty(dataList.SelectedValue))
            {
                Funcoes.LimparCampo(dataList);
            }
            else
            {
                if (!dataList.ValueIsNotNull)
                {
                    Funcoes.LimparCampo(dataList);
                }
            }
        }

        /// <summary>
        /// Same clearing rule as on value change, applied after the lookup clears its value member.
        /// </summary>
        private void dlEmpenho_AfterCleanValueMember(object sender, EventArgs e)
        {
            LimparDataList(dlEmpenho);
        }

        private void mskCpfAtestador1_TextChanged(object sender, EventArgs e)
        {
            (mskCpfAtestador1.Text).RemoveMask();
        }

        private void mskCpfAtestador2_Leave(object sender, EventArgs e)
        {
            mskCpf_Leave(mskCpfAtestador2);
        }

        private void mskCpfAtestador2_TextChanged(object sender, EventArgs e)
        {
            (mskCpfAtestador2.Text).RemoveMask();
        }

        /// <summary>
        /// Disposes the designer components container when disposing explicitly, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
