/*
 * Event handlers for the accounts-payable form. When the background load finishes, the amounts
 * from a one-row result table fill the value boxes, set the vlPago and isPago fields, lock or
 * unlock the editable fields, and set the status label. Choosing a liquidation sub-event runs
 * AplicarIntegracao, which switches the invoice controls between free entry and an integrated
 * lookup (stock, assets or payroll), and keeps tipoNota in step. The payroll button fills
 * DtItensFolha and DtItensRet from a chosen payroll. The legal-basis and modality lookups clear
 * their dependent contract, bidding, agreement and works fields whenever they change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Drawing;

namespace Contabilis{
    public partial class frmCadContaAPagar : Office2007Form{
        /// <summary>
        /// Runs on the UI thread once bgwActivate ends. e.Result must be a DataTable, and only its
        /// first row is read, so it needs at least one row. Any error goes to Funcoes.TratarExcecao
        /// and leaves the form as it was.
        /// </summary>
        private void bgwActivate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e){
            if (e.Error == null){
                DataTable DtSituacao = (DataTable)e.Result;
                // seta os valores de acordo com a situacao da conta
                vlPago = double.Parse(DtSituacao.Rows[0]["vl_pago"].ToString());

                // C2 formats with the current culture's currency pattern, and the "R$ " prefix is
                // then removed. Under pt-BR, 1234.5 becomes "1.234,50", which AtualizarSituacao
                // later parses back with the same culture.
                txtValorTotal.Text      = double.Parse(DtSituacao.Rows[0]["vl_conta"].ToString()).ToString("C2").Replace("R$ ", "");
                txtValorRetencao.Text   = double.Parse(DtSituacao.Rows[0]["vl_retencaoconta"].ToString()).ToString("C2").Replace("R$ ", "");
                txtValorPago.Text       = vlPago.ToString("C2").Replace("R$ ", "");
                txtValorAPagar.Text     = double.Parse(DtSituacao.Rows[0]["vl_apagar"].ToString()).ToString("C2").Replace("R$ ", "");
                txtValorAnulado.Text    = double.Parse(DtSituacao.Rows[0]["vl_anulacaoContasapagar"].ToString()).ToString("C2").Replace("R$ ", "");

                double valTotal = Convert.ToDouble(txtValorTotal.Text);
                double valRet = Convert.ToDouble(txtValorRetencao.Text);

                // Any amount paid, even a partial one, counts as paid and locks the fields below.
                isPago = (vlPago > 0);

                // isPago must be set before this call, because DesabilitarCamposContaPaga reads
                // it. AtualizarSituacao parses the text boxes filled above, so it must run after
                // them.
                DesabilitarCamposContaPaga();
                AtualizarSituacao();
            }else
                Funcoes.TratarExcecao(e.Error);            
        }
        
        /// <summary>
        /// Uses isPago to lock or unlock the account date, the supplier lookup and the eight
        /// document tabs together. The same field list appears in both branches, so a new tab must
        /// be added to each.
        /// </summary>
        private void DesabilitarCamposContaPaga(){
            if (isPago){
                bool login = frmPrincipal.nm_Perfil == "Administrador" ||
                             frmPrincipal.nm_Perfil == "Root";
                
                mskDataConta.Locked = true;
                mskDataConta.LockedDescription = "A Conta já foi paga!";

                dlFornecedor.ReadOnlyAll = true;

                Funcoes.AtivarCampo(tabFolha, false);
                Funcoes.AtivarCampo(tabRecibo, false);
                Funcoes.AtivarCampo(tabDiaria, false);
                Funcoes.AtivarCampo(tabBilhete, false);
                Funcoes.AtivarCampo(tabNota, false);
                Funcoes.AtivarCampo(tabRepasse, false);
                Funcoes.AtivarCampo(tabDocDiverso, false);
                Funcoes.AtivarCampo(tabRetencao, false);
            }else{
                mskDataConta.Locked = false;

                dlFornecedor.ReadOnlyAll = false;

                Funcoes.AtivarCampo(tabFolha, true);
                Funcoes.AtivarCampo(tabRecibo, true);
                Funcoes.AtivarCampo(tabDiaria, true);
                Funcoes.AtivarCampo(tabBilhete, true);
                Funcoes.AtivarCampo(tabNota, true);
                Funcoes.AtivarCampo(tabRepasse, true);
                Funcoes.AtivarCampo(tabDocDiverso, true);
                Funcoes.AtivarCampo(tabRetencao, true);
            }
        }

        /// <summary>
        /// Does nothing while no sub-event is selected. Otherwise it first puts every invoice and
        /// payroll control back into free manual entry, then lets the first matching integration
        /// branch override that state. When no branch matches, free entry remains.
        /// </summary>
        private void AplicarIntegracao(){
            if (!string.IsNullOrEmpty(dlSubEventoLiq.SelectedValue)){
                //Integração nota fiscal
                tipoNota = "";
                dlNotaFiscal.Offline = true;
                btnBuscarFolha.Visible = false;
                dlNotaFiscal.WidthValue = 90;
                dlNotaFiscal.ReadOnlyValue = false;
                mskSerie.ReadOnly = false;
                mskDataNota.ReadOnly = false;
                mskValidade.ReadOnly = false;
                cbbUf.Enabled = true;
                // The document type can only be changed while the account has no items, so
                // existing items keep the type they were entered under.
                if (DtItens == null || DtItens.Rows.Count == 0)
                {
                    cbbTipoDoc.Enabled = true;
                }
                
                cbbMes.Enabled = true;
                txmValorFolha.ReadOnly = false;
                cbbMes.Width = 184;
                pnRetencao.Visible = true;
                chkRetencao.Visible = true;

                // Integração almoxarifado no caso de permenente(12) e consumo(25)
                if (frmPrincipal.fl_almoxarifadoIntegrado && frmPrincipal.fl_empresaPossuiAlmoxarifado && (dlSubEventoLiq.SelectedValue == "12" || dlSubEventoLiq.SelectedValue == "25")){
                    // tipoNota keeps the integration mode chosen here. It is reset to empty above
                    // for free entry.
                    tipoNota = "ED,A";

                    // The invoice number becomes an online lookup (Offline false). Date, validity,
                    // series and state are then made read-only, so they are not typed by hand.
                    dlNotaFiscal.Offline = false;
                    dlNotaFiscal.WidthValue = 69;
                    dlNotaFiscal.ReadOnlyValue = true;
                    mskDataNota.ReadOnly = true;
                    mskValidade.ReadOnly = true;
                    mskSerie.ReadOnly = true;
                    mskSerie.ReadOnly = true;
                    cbbUf.Enabled = false;
                    // The document type is forced to index 4 and locked.
                    cbbTipoDoc.SelectedIndex = 4; //Nota Fiscal
                    cbbTipoDoc.Enabled = false;
                    // Items entered for an earlier invoice are dropped when switching into this
                    // mode.
                    if (DtItensNota != null) DtItensNota.Rows.Clear();

                // Integração patrimonio no caso de permenente(13) e consumo(14)
                } else if (frmPrincipal.fl_patrimonioIntegrado && frmPrincipal.fl_empresaPossuiPatrimonio && (dlSubEventoLiq.SelectedValue == "13" || dlSubEventoLiq.SelectedValue == "14")){
                    tipoNota = "P";

                    dlNotaFiscal.Offline = false;
                    dlNotaFiscal.WidthValue = 69;
                    dlNotaFiscal.ReadOnlyValue = true;
                    mskDataNota.ReadOnly = true;
                    mskValidade.ReadOnly = true;
                    mskSerie.ReadOnly = true;
                    mskSerie.ReadOnly = true;
                    cbbUf.Enabled = false;
                    cbbTipoDoc.SelectedIndex = 4; //Nota Fiscal
                    cbbTipoDoc.Enabled = false;
                    if (DtItensNota != null) DtItensNota.Rows.Clear();

                // Integração RH no caso de folha de pagtos(GH)
                } else if (frmPrincipal.fl_RHIntegrado && frmPrincipal.fl_empresaPossuiRH && (dlSubEventoLiq.SelectedValue == "1" ||
                                                                                              dlSubEventoLiq.SelectedValue == "3" ||
                                                                                              dlSubEventoLiq.SelectedValue == "5" ||
                                                                                              dlSubEventoLiq.SelectedValue == "10" ||
                                                                                              dlSubEventoLiq.SelectedValue == "11")){
                    // In payroll mode the month and payroll value come from btnBuscarFolha_Click,
                    // so they are locked here. The retention panel is hidden.
                    cbbMes.Enabled = false;
                    txmValorFolha.ReadOnly = true;
                    cbbMes.Width = 160;
                    btnBuscarFolha.Visible = true;
                    pnRetencao.Visible = false;
                    chkRetencao.Visible = false;
                    cbbTipoDoc.SelectedIndex = 0; //Folha de Pagamento
                    cbbTipoDoc.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the payroll list and, on OK, replaces both the payroll row and the retention rows.
        /// Cancelling leaves everything as it was. At least one returned row is needed, because row
        /// 0 of the view is read.
        /// </summary>
        private void btnBuscarFolha_Click(object sender, EventArgs e){
            frmListFolhaPagamento frm = new frmListFolhaPagamento();
            frm.flContasAPagar = true;
            if (frm.ShowDialog() == DialogResult.OK){
                // ToTable copies the dialog's current view into a new table, so the sort and
                // filter set below do not touch frm.DtFolha.
                DataTable dtFolha = frm.DtFolha.DefaultView.ToTable();
                // Sorting by vl_folha descending puts the row with the largest payroll value at
                // index 0. That row supplies the month and the amount.
                dtFolha.DefaultView.Sort = "vl_folha desc, vl_retencao";

                txmValorFolha.Text = "";    /*Tratamento da folha*/
                // Characters 4–5 of dt_anoMes hold the month. For example, "202403" gives 3, which
                // selects index 2 in cbbMes.
                int mes = int.Parse(dtFolha.DefaultView[0]["dt_anoMes"].ToString().Substring(4, 2));
                cbbMes.SelectedIndex = mes - 1;

                // Tratamento folha
                if (DtItensFolha == null){
                    // Created on first use with three columns. Later calls clear it instead, so it
                    // holds only one payroll row at a time.
                    DtItensFolha = new DataTable();
                    DtItensFolha.Columns.Add(new DataColumn("dt_anoReferencia"));
                    DtItensFolha.Columns.Add(new DataColumn("dt_mesReferencia"));
                    DtItensFolha.Columns.Add(new DataColumn("vl_folha", typeof(System.Double)));
                }else{
                    DtItensFolha.Rows.Clear();
                }

                DataRow drFolha = DtItensFolha.NewRow();
                drFolha["dt_anoReferencia"] = frmPrincipal.anoReferencia;
                drFolha["dt_mesReferencia"] = cbbMes.Text;
                // The round trip through a C2 string rounds to two decimals. Under pt-BR, 1234.567
                // becomes "1.234,57" and parses back to 1234.57.
                drFolha["vl_folha"] = double.Parse(double.Parse(dtFolha.DefaultView[0]["vl_folha"].ToString()).ToString("C2").Replace("R$ ", ""));
                DtItensFolha.Rows.Add(drFolha);

                gridViewFolha.DataSource = DtItensFolha;
                // Runs after the grid has been bound to the new row.
                txmValorFolha.Text = getValorContasAPagar().ToString("C2").Replace("R$ ", "");

                // fim folha

                /*Tratamento retenção*/
                dtFolha.DefaultView.RowFilter = "vl_retencao > 0 and vl_folha = 0";
                // The filter keeps rows that have a retention but no payroll value, taken from the
                // same sorted copy.
                DataTable dtRetencao = dtFolha.DefaultView.ToTable();
                if (DtItensRet == null){
                    DtItensRet = new DataTable();
                    DtItensRet.Columns.Add(new DataColumn("cd_contaContabil"));
                    DtItensRet.Columns.Add(new DataColumn("nm_contaContabil"));
                    DtItensRet.Columns.Add(new DataColumn("vl_retencao", typeof(System.Double)));
                }else{
                    DtItensRet.Rows.Clear();
                }

                DataRow drRetencao;

                // Each retention row is copied with its account code and name, and its value is
                // rounded the same way as the payroll amount.
                for (int i = 0; i < dtRetencao.Rows.Count; i++){
                    drRetencao = DtItensRet.NewRow();
                    drRetencao["cd_contaContabil"] = dtRetencao.Rows[i]["cd_contaContabil"];
                    drRetencao["nm_contaContabil"] = dtRetencao.Rows[i]["nm_contaContabil"];
                    drRetencao["vl_retencao"] = double.Parse(double.Parse(dtRetencao.Rows[i]["vl_retencao"].ToString()).ToString("C2").Replace("R$ ", ""));
                    DtItensRet.Rows.Add(drRetencao);
                }

                gridViewRetencao.DataSource = DtItensRet;
                txtValorRetencao.Text = getValorRetencao().ToString("C2").Replace("R$ ", "");
                /*Tratamento retenção*/
            }
        }

        /// <summary>
        /// Locks the sub-event lookup while the integrated invoice grid has rows. This keeps the
        /// integration mode from changing under existing items, and unlocks it otherwise.
        /// </summary>
        private void gridViewFolha_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e){
            if (gridViewNota.Rows.Count > 0 && !dlNotaFiscal.Offline){
                dlSubEventoLiq.Enabled = false;
            }else{
                dlSubEventoLiq.Enabled = true;
            }
        }

        /// <summary>
        /// Parses the four value boxes with the current culture. Nothing left to pay means
        /// "Anulado" when the annulled amount equals the total, and "Pago" otherwise. An open
        /// balance means "Pago Parcial" if something was paid, and "Pendente" if not. For example,
        /// total 100, paid 40 and 60 to pay gives a yellow "Pago Parcial". All zeros gives
        /// "Anulado", because 0 equals 0.
        /// </summary>
        private void AtualizarSituacao(){
            decimal valueAPagar = Convert.ToDecimal(txtValorAPagar.Text);
            decimal valuePago = Convert.ToDecimal(txtValorPago.Text);
            decimal valueTotal = Convert.ToDecimal(txtValorTotal.Text);
            decimal valueAnulado = Convert.ToDecimal(txtValorAnulado.Text);

            if (valueAPagar == 0){
                if (valueAnulado == valueTotal){
                    lblSituacao.Text = "Anulado";
                    pbSituacao.Image = Contabilis.Properties.Resources.icoCircleRed;
                }else{
                lblSituacao.Text = "Pago";
                pbSituacao.Image = Contabilis.Properties.Resources.icoCircleGreen;
            }
            }else{
                pbSituacao.Image = Contabilis.Properties.Resources.icoCircleYellow;

                if (valueAPagar > 0 && valuePago > 0)
                    lblSituacao.Text = "Pago Parcial";
                else
                    lblSituacao.Text = "Pendente";
            }
            pnSituacao.Visible = true;
        }

        /// <summary>
        /// Draws a one-pixel dashed red border on every side of the area being repainted.
        /// </summary>
        private void pnSituacao_Paint(object sender, PaintEventArgs e){
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                     Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                     Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed,
                                     Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dashed);
        }

        /// <summary>
        /// Clearing the legal basis wipes every bidding, waiver, contract, agreement and works
        /// field, and also clears and disables the modality lookup.
        /// </summary>
        private void dlBaseLegal_AfterCleanValueMember(object sender, EventArgs e){   
            mskAnoDispensaInexigibilidade.Clear();
            mskAnoLicitacao.Clear();
            mskLicitacao.Clear();
            mskDispensaInexigibilidade.Clear();
            dlContrato.Clear();
            mskAnoContrato.Clear();
            mskAnoConvenio.Clear();
            dlConvenio.Clear();
            mskAnoObra.Clear();
            mskObra.Clear();

            dlModalidade.Enabled = false;
            dlModalidade.Clear();
        }

        /// <summary>
        /// Clears the dependent fields before TesteBaseLegal runs. The checks below read the
        /// modality's Enabled state and the number fields' Visible state, which are read after that
        /// call.
        /// </summary>
        private void dlBaseLegal_AfterLoadedValueMember(object sender, EventArgs e){
            mskAnoDispensaInexigibilidade.Clear();
            mskAnoLicitacao.Clear();
            mskLicitacao.Clear();
            mskDispensaInexigibilidade.Clear();
            dlContrato.Clear();
            mskAnoContrato.Clear();
            mskAnoConvenio.Clear();
            dlConvenio.Clear();
            mskAnoObra.Clear();
            mskObra.Clear();

            TesteBaseLegal();

            // When no modality applies, the year field of whichever number field is visible is
            // made editable straight away.
            if (!dlModalidade.Enabled){
                if (mskLicitacao.Visible){
                    mskAnoLicitacao.ReadOnly = false;
                }else if (mskDispensaInexigibilidade.Visible){
                    mskAnoDispensaInexigibilidade.ReadOnly = false;
                }
            }
            dlModalidade.Focus();
        }

        /// <summary>
        /// Clearing the modality wipes the same dependent fields as clearing the legal basis, but
        /// leaves the modality enabled.
        /// </summary>
        private void dlModalidade_AfterCleanValueMember(object sender, EventArgs e){
            mskAnoDispensaInexigibilidade.Clear();
            mskAnoLicitacao.Clear();
            mskLicitacao.Clear();
            mskDispensaInexigibilidade.Clear();
            dlContrato.Clear();
            mskAnoContrato.Clear();
            mskAnoConvenio.Clear();
            dlConvenio.Clear();
            mskAnoObra.Clear();
            mskObra.Clear();
        }

        /// <summary>
        /// Makes the year field of the visible number field editable, then clears all dependent
        /// fields for the new modality.
        /// </summary>
        private void dlModalidade_AfterLoadedValueMember(object sender, EventArgs e){
            if (mskLicitacao.Visible){
                mskAnoLicitacao.ReadOnly = false;
            }else if (mskDispensaInexigibilidade.Visible){
                mskAnoDispensaInexigibilidade.ReadOnly = false;
            }
            mskAnoDispensaInexigibilidade.Clear();
            mskAnoLicitacao.Clear();
            mskLicitacao.Clear();
            mskDispensaInexigibilidade.Clear();
            dlContrato.Clear();
            mskAnoContrato.Clear();
            mskAnoConvenio.Clear();
            dlConvenio.Clear();
            mskAnoObra.Clear();
            mskObra.Clear();
        }
        
        /// <summary>
        /// Clearing the sub-event puts the invoice and payroll controls back into free entry,
        /// similar to the reset at the start of AplicarIntegracao, and drops the sub-event items.
        /// </summary>
        private void dlSubEventoLiq_AfterCleanValueMember(object sender, EventArgs e){
            cbbTipoDoc.Enabled = false;

            //Integração nota fiscal
            tipoNota = "";
            dlNotaFiscal.Offline = true;
            dlNotaFiscal.Width = 90;
            dlNotaFiscal.ReadOnlyValue = false;
            mskDataNota.ReadOnly = false;
            mskValidade.ReadOnly = false;
            mskSerie.ReadOnly = false;
            mskSerie.ReadOnly = false;
            cbbUf.Enabled = true;
            cbbTipoDoc.Enabled = true;
            cbbMes.Enabled = true;
            txmValorFolha.ReadOnly = false;
            cbbMes.Width = 180;
            btnBuscarFolha.Visible = false;
            pnRetencao.Visible = true;
            chkRetencao.Visible = true;
            if (DtItensSubEventoLiq != null) DtItensSubEventoLiq.Rows.Clear();
        }

        private void dlSubEventoLiq_AfterLoadedValueMember(object sender, EventArgs e){
            tipoNota = "";

            string temp = dlSubEventoLiq.SelectedValue;

            if (!temp.Equals(dlSubEventoLiq.SelectedValue) && DtItensSubEventoLiq != null){
                DtItensSubEventoLiq.Rows.Clear();
            }

            // The tab is cleared before AplicarIntegracao, so the new integration settings apply
            // to empty fields.
            Funcoes.LimparCampo(tabEventoLiquidacao);
            AplicarIntegracao();
        }

        private void dlBeneficiario_AfterLoadedValueMember(object sender, EventArgs e){
            // Keeps the selected beneficiary's registration number in nuMatriculaFunc.
            nuMatriculaFunc = dlBeneficiario.DataKeys["nu_matricula"].ToString();
        }

        private void dlItemSubEventoLiq_AfterLoadedValueMember(object sender, EventArgs e){
            // Shows the name of the chosen sub-event item next to the lookup.
            lblItemSubEvento.Text = dlItemSubEventoLiq.DataKeys["nm_contas"].ToString();
        }

        private void dlNotaFiscal_AfterLoadedValueMember(object sender, EventArgs e){
            // Moves the cursor to the item lookup once an invoice is chosen.
            dlItemSubEventoLiq.Focus();
        }

        /// <summary>
        /// When a minimum search length is set, a typed value shorter than it clears the shown
        /// text. The three handlers below follow the same rule for their own lookups.
        /// </summary>
        private void dlUnidadeTCLicitacao_ValueChanged(object sender, EventArgs e){
            if (dlUnidadeTCLicitacao.MinLengthSearch > 0){
                if (dlUnidadeTCLicitacao.SelectedValue.Length < dlUnidadeTCLicitacao.MinLengthSearch)
                    dlUnidadeTCLicitacao.SelectedText = "";
            }
        }

        private void dlUnidTCObra_ValueChanged(object sender, EventArgs e){
            if (dlUnidTCObra.MinLengthSearch > 0){
                if (dlUnidTCObra.SelectedValue.Length < dlUnidTCObra.MinLengthSearch)
                    dlUnidTCObra.SelectedText = "";
            }
        }

        private void dlUnidTCContrato_ValueChanged(object sender, EventArgs e){
            if (dlUnidTCContrato.MinLengthSearch > 0){
                if (dlUnidTCContrato.SelectedValue.Length < dlUnidTCContrato.MinLengthSearch)
                    dlUnidTCContrato.SelectedText = "";
            }
        }

        private void dlUnidTCConvenio_ValueChanged(object sender, EventArgs e){
            if (dlUnidTCConvenio.MinLengthSearch > 0){
                if (dlUnidTCConvenio.SelectedValue.Length < dlUnidTCConvenio.MinLengthSearch)
                    dlUnidTCConvenio.SelectedText = "";
            }   
        }

        /// <summary>
        /// Clearing the supplier also clears the bank details tab.
        /// </summary>
        private void dlFornecedor_AfterCleanValueMember(object sender, EventArgs e){
            Funcoes.LimparCampo(tabDadosBancarios);
        }

        /// <summary>
        /// The designer container is disposed only when disposing is true. The base form is
        /// disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing){
            if (disposing && components != null){
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
