/*
 * Event handlers for an acquisition entry form. They switch which fields and tabs are required
 * according to the acquisition type, and keep the selected commitment, its supplier, its balance
 * and the item grid consistent with one another. Picking a commitment stores its keys in shared
 * fields (sqEmpenho, nuCnpjEmpenho, dtAnoEmpenho, nuCnpjCpfFornCred) and then starts
 * bgwSaldoEmpenho, which reads those fields to query the available balance. Clearing the
 * commitment, or changing what it depends on (the entity CNPJ, the remainders checkbox, the
 * supplier), resets the same fields and, outside donations, empties DtItens. Other handlers look
 * up cost centers, check for duplicate invoices, and resize the complementary-data groups.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Funcoes;
using _ixvivex.Report;
using _ixvivex.Tauro.Utils;
using _ixvivex.Dados;

namespace Contabilis
{
	public partial class frmCadAquisicao : DevComponents.DotNetBar.Office2007Form
	{
        /// <summary>
        /// Toggles the órgão, budget unit and sector lookups together, both enabled and required.
        /// RequiredText is only set when enabling; disabling turns Required off but leaves the
        /// earlier text in place.
        /// </summary>
        private void HabilitarObrigatoriedadeSetorEntrega(bool habilitar)
        {
            dlOrgao.Enabled = habilitar;
            dlOrgao.Required = habilitar;
            if (habilitar)
            {
                dlOrgao.RequiredText = "Órgão";
            }
            dlUnidOrc.Enabled = habilitar;
            dlUnidOrc.Required = habilitar;
            if (habilitar)
            {
                dlUnidOrc.RequiredText = "Unid. Orçamentária";
            }
            dlSetor.Enabled = habilitar;
            dlSetor.Required = habilitar;
            if (habilitar)
            {
                dlSetor.RequiredText = "Setor";
            }
        }

        /// <summary>
        /// Adds or removes the given controls as tabs of tabControl through the shared Funcoes
        /// helpers.
        /// </summary>
        private void HabilitarTabPage(TabControl tabControl, Control[] tabPage, Boolean habilitar)
        {
            if (habilitar)
            {
                Funcoes.AdicionarTab(tabControl, tabPage);
            }
            else
            {
                Funcoes.RemoverTab(tabControl, tabPage);
            }
        }

        /// <summary>
        /// First resets everything to a baseline: no sector tab, sector fields not required,
        /// donation group cleared and not required, and commitment required only when the
        /// warehouse–accounting integration is on. Then it applies the selected type. "2" adds the
        /// sector tab and requires the sector fields. "3" drops the commitment requirement and
        /// clears commitment, product, supplier and items. Any other value, or a null selection,
        /// keeps the baseline.
        /// </summary>
        private void cbbTipoAquisicao_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdicionarObrigatoriedadeEmpenho();

            #region Doação
            HabilitarTabPage(Item, new Control[] { tabSetor }, false);
            HabilitarObrigatoriedadeSetorEntrega(false);

            Funcoes.LimparCampo(grpDoacao);
            HabilitarObrigatoriedadeDoacao(false);

            if (IntegracaoAlmoxarifadoContabilidadeEstaHabilitada()) 
            {
                HabilitarObrigatoriedadeEmpenho(true);
            } else
            {
                HabilitarObrigatoriedadeEmpenho(false);
            }

            if (cbbTipoAquisicao.SelectedValue != null && cbbTipoAquisicao.SelectedValue.ToString().Equals("2"))
            {
                // The attachments tab is hidden while the sector tab is added and shown again
                // afterwards, so the sector tab is inserted while attachments is absent.
                tabAnexosVisible(false);
                HabilitarTabPage(Item, new Control[] { tabSetor }, true);
                tabAnexosVisible(true);
                HabilitarObrigatoriedadeSetorEntrega(true);
            }
            else if (cbbTipoAquisicao.SelectedValue != null && cbbTipoAquisicao.SelectedValue.ToString().Equals("3"))
            {
                Funcoes.LimparCampo(dlEmpenho, dlProduto, dlFornecedor);

                sqEmpenho = 0;
                // DtItens may not exist yet when the type changes early in the form's life, so it
                // is only cleared when present.
                if (DtItens != null)
                {
                    DtItens.Clear();
                }
                gvItem.DataSource = null;

                HabilitarObrigatoriedadeDoacao(true);
                HabilitarObrigatoriedadeEmpenho(false);
            }
            #endregion

            RenderizarAbaDadosComplementares();
        }

        /// <summary>
        /// For type "3" the width is split between the donation group and the observations group. A
        /// 900-pixel form gives each 900/2-25 = 425. Otherwise observations alone takes 900-50 =
        /// 850. Running from Paint too keeps these widths in step with resizing.
        /// </summary>
        private void RenderizarAbaDadosComplementares()
        {
            if (cbbTipoAquisicao.SelectedValue != null && cbbTipoAquisicao.SelectedValue.ToString().Equals("3"))
            {
                grpDoacao.Width = this.Width / 2 - 25;
                gbObs.Width = this.Width / 2 - 25;
            }
            else
            {
                gbObs.Width = this.Width - 50;
            }
        }

        /// <summary>
        /// Switching between remainders-to-pay and current-year commitments changes the list title
        /// and discards the selected commitment, the supplier, the item being edited and the whole
        /// item list. Those items were tied to the previous commitment.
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
            dlEmpenho.Clear();
            dlFornecedor.Clear();

            btnCancelarItem_Click(null, null);
            DtItens.Clear();
            gvItem.DataSource = DtItens;
        }

        private void txtPesqEmp_RowFiltered(PesquisarEventArgs p)
        {
            // The count is only shown once the summary table has been loaded.
            if (DtResumo != null)
                lblRegEmpenho.Text = "Registro(s): " + p.DefaultView.Count;
        }

        private void dlProduto_AfterCleanValueMember(object sender, EventArgs e)
        {
            txtLote.Text = "";
            mskDataValidade.Text = "";
            mskQtdItem.Text = "";
            mskValorUnit.Text = "";
            mskValorTotal.Text = "";
            mskValorAjuste.Text = "";
        }

        /// <summary>
        /// Column 0 is treated as the row checkbox; every row is set to the state of chkAll.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                if (chkAll.Checked) {
                    gvItem.Rows[i].Cells[0].Value = true;
                }
                else
                {
                    gvItem.Rows[i].Cells[0].Value = false;
                }
            }
        }

        private void frmCadAquisicao_Paint(object sender, PaintEventArgs e)
        {
            RenderizarAbaDadosComplementares();
        }

        /// <summary>
        /// Runs on the worker thread. A remainders commitment is identified by its number plus its
        /// own year; a current one by sq_empenho. nuCnpjEmpenho comes from
        /// dlEmpenho_AfterLoadedValueMember, which sets it before starting this worker. sqAquisicao
        /// is passed only for a saved acquisition (greater than 0). With no commitment selected the
        /// result is 0.
        /// </summary>
        private void bgwSaldoEmpenho_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue))
            {
                Aquisicao objAquisicao = new Aquisicao();
                objAquisicao.NuCnpj = nuCnpjEmpenho;
                objAquisicao.DtAno = frmPrincipal.anoReferencia;

                if (chkRestos.Checked)
                {
                    objAquisicao.NuEmpenho = int.Parse(dlEmpenho.SelectedValue);
                    objAquisicao.DtAnoempenho = dlEmpenho.DataKeys["dt_anoEmpenho"].ToString();
                }
                else
                {
                    objAquisicao.SqEmpenho = int.Parse(dlEmpenho.DataKeys["sq_empenho"].ToString());
                }

                if (sqAquisicao > 0)
                {
                    objAquisicao.SqAquisicao = sqAquisicao;
                }

                vlSaldoEmpenho = objAquisicao.ObterSaldoDisponivelEmpenhoAquisicao();
                e.Result = vlSaldoEmpenho;
            }
            else {
                vlSaldoEmpenho = 0M;
                e.Result = vlSaldoEmpenho;
            }
        }

        /// <summary>
        /// The balance comes back through e.Result and is shown with two decimals and the current
        /// culture's currency symbol. Worker exceptions arrive in e.Error and go to the shared
        /// exception handler instead.
        /// </summary>
        private void bgwSaldoEmpenho_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                decimal result = decimal.Parse(e.Result.ToString());
                if (result > 0M)
                {
                    mskSaldoEmp.Text = result.ToString("C2");
                }
                else {
                    mskSaldoEmp.Text = result.ToString("C2");
                }
            }
            else
            {
                Funcoes.TratarExcecao(e.Error);
            }
        }

        /// <summary>
        /// The commitment list depends on the chosen entity CNPJ. The commitment is cleared and the
        /// clean handler is called directly so the dependent state is reset as well.
        /// </summary>
        private void cbbCnpjEmpenho_SelectedIndexChanged(object sender, EventArgs e)
        {
            dlEmpenho.Clear();
            dlEmpenho_AfterCleanValueMember(null, null);
        }

        /// <summary>
        /// On every activation the commitment requirement is checked again, since the integration
        /// setting decides it. In state 2 the saved record is reloaded with the selected warehouse,
        /// and the first returned row's dt_anulacao decides whether the cancellation banner shows.
        /// </summary>
        private void frmCadAquisicao_Activated(object sender, EventArgs e)
        {
            if (IntegracaoAlmoxarifadoContabilidadeEstaHabilitada()) 
            {
                HabilitarObrigatoriedadeEmpenho(true);
            } 
            else
            {
                HabilitarObrigatoriedadeEmpenho(false);
            }

            if (Estado == 2)
            {
                Hashtable aquisicao = new Hashtable();
                aquisicao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                aquisicao["dt_ano"] = frmPrincipal.anoReferencia;
                aquisicao["sq_aquisicao"] = sqAquisicao;
                aquisicao["sq_almoxarifado"] = Convert.ToInt32(dlAlmoxarifado.SelectedValue.ToString());

                DataTable dt = Aquisicao.ConsultarBasico(null, aquisicao);

                dtAnulacao = dt.DefaultView[0].Row["dt_anulacao"].ToString();
                wbAnulacao.Visible = !string.IsNullOrEmpty(dtAnulacao);
                wbAnulacao.Text = "Aquisição cancelada em: " + dtAnulacao;
            }
            AdicionarObrigatoriedadeEmpenho();
        }

        /// <summary>
        /// The lookup only runs when warehouse, number, series, state and a date with its mask
        /// removed are all filled; otherwise the answer is false. In state 2 the record's own code
        /// from mskCodigo is added to the filter. The emission date is parsed with the current
        /// culture.
        /// </summary>
        private bool NotaFiscalExiste()
        {
            if (!string.IsNullOrEmpty(dlAlmoxarifado.SelectedValue) &&
                !string.IsNullOrEmpty(mskNuNota.Text) && !string.IsNullOrEmpty(mskNuSerie.Text) &&
                !string.IsNullOrEmpty(cbbUfNotaFiscal.Text.ToString()) && !string.IsNullOrEmpty(mskDtNota.Text.RemoveMask()))
            {
                Hashtable filter = new Hashtable();
                filter["nu_cnpj"] = frmPrincipal.nu_cnpj;
                filter["dt_ano"] = frmPrincipal.anoReferencia;
                filter["sq_almoxarifado"] = int.Parse(dlAlmoxarifado.SelectedValue);

                if (Estado == 2)
                {
                    filter["sq_aquisicao"] = int.Parse(mskCodigo.Text);
                }

                if (!string.IsNullOrEmpty(dlEmpenho.SelectedValue))
                {
                    filter["sq_empenho"] = int.Parse(dlEmpenho.DataKeys["sq_empenho"].ToString());
                }

                filter["nu_notafiscal"] = mskNuNota.Text;
                filter["nu_serie"] = mskNuSerie.Text;
                filter["sg_uf"] = cbbUfNotaFiscal.Text.ToString();
                filter["dt_emissao"] = DateTime.Parse(mskDtNota.Text);

                return Aquisicao.ConsultarNotaFiscalCadastrada(filter);
            }

            return false;
        }

        /// <summary>
        /// The invoice total is recomputed each time the grid finishes binding.
        /// </summary>
        private void gvItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            getValorNota();
        }

        /// <summary>
        /// Only acts in states 1 and 2. Form events are detached with RemoverEvento while the
        /// dialog runs and the chosen code is written, then attached again. The cursor is restored
        /// in finally even if something throws.
        /// </summary>
        private void btnCentroCusto_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    frmListCentroCusto frmCentroCusto = new frmListCentroCusto();
                    frmCentroCusto.Multiplo = false;
                    if (frmCentroCusto.ShowDialog() == DialogResult.OK)
                    {
                        mskCentroCusto.Text = frmCentroCusto.SqItem.ToString();
                        lblCentroCusto.Text = frmCentroCusto.NmDescricao;

                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Existente);
                    }
                    frmCentroCusto.Dispose();
                    txtObservacao.Focus();

                    AdicionarEvento();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Every edit of the code queries cost centers for this CNPJ. A match fills the label, no
        /// match marks it as nonexistent, and an empty code just clears the label.
        /// </summary>
        private void mskCentroCusto_TextChanged(object sender, EventArgs e)
        {
            if (mskCentroCusto.Text != "")
            {
                try
                {
                    Hashtable coluna = new Hashtable();
                    coluna["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    coluna["cd_centroCusto"] = mskCentroCusto.Text.Trim();

                    DataTable tb = CentroCusto.Consultar(null, coluna);

                    if (tb.Rows.Count != 0)
                    {
                        lblCentroCusto.Text = tb.Rows[0]["nm_CentroCusto"].ToString();
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Existente);
                    }
                    else
                    {
                        Funcoes.MensagemInexistente(lblCentroCusto, Funcoes.tipoExistente.Inexistente);
                    }
                }
                catch (Exception err)
                {
                    Funcoes.TratarExcecao(err);
                }
            }
            else
            {
                lblCentroCusto.Text = "";
            }
        }

        /// <summary>
        /// Several returned rows (a multiple pick) are each appended to DtItens unless
        /// NaoExisteItemDuplicado rejects them. Quantity, unit and total start as the comma-decimal
        /// string "1,00". Changes are then accepted and the grid rebound. A single row fills the
        /// lookup plus cdGrupo and sgUnidade for entry one at a time. Zero rows changes nothing.
        /// </summary>
        private void dlProduto_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable tb = dlProduto.ReturnTable;

            if (tb.Rows.Count > 1)
            {
                foreach (DataRow row in tb.Rows)
                {
                    if (NaoExisteItemDuplicado(row))
                    {
                        DataRow newRow = DtItens.NewRow();
                        newRow["sq_produto"] = row["sq_produto"];
                        newRow["nm_produto"] = row["nm_produto"];
                        newRow["sg_unidade"] = row["sg_unidade"];
                        newRow["cd_grupo"] = row["cd_grupo"];
                        newRow["qt_produto"] = "1,00";
                        newRow["vl_unitario"] = "1,00";
                        newRow["vl_total"] = "1,00";

                        DtItens.Rows.Add(newRow);
                    }
                }

                DtItens.AcceptChanges();
                gvItem.DataSource = DtItens;
            }
            else if (tb.Rows.Count == 1)
            {
                dlProduto.SelectedValue = tb.DefaultView[0]["sq_produto"].ToString();
                dlProduto.SelectedText = tb.DefaultView[0]["nm_produto"].ToString();
                cdGrupo = tb.DefaultView[0]["cd_grupo"].ToString();
                sgUnidade = tb.DefaultView[0]["sg_unidade"].ToString();
            }
        }

        /// <summary>
        /// For types other than "3" the item being edited is dropped. The commitment's supplier
        /// CNPJ and keys are captured. The year is the commitment's own year for remainders,
        /// otherwise the reference year.
        /// </summary>
        private void dlEmpenho_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (!cbbTipoAquisicao.SelectedValue.ToString().Equals("3"))
            {
                btnCancelarItem_Click(null, null);
            }

            nuCnpjCpfFornCred = dlEmpenho.ReturnTable.Rows[0]["nu_cnpjcpffornecredor"].ToString();
            sqEmpenho = int.Parse(dlEmpenho.DataKeys["sq_empenho"].ToString());
            nuCnpjEmpenho = cbbCnpjEmpenho.SelectedValue.ToString();
            dtAnoEmpenho = chkRestos.Checked ? dlEmpenho.DataKeys["dt_anoEmpenho"].ToString() : frmPrincipal.anoReferencia;

            if (chkRestos.Checked)
            {
                // Remainder-specific fields are read only when the returned table has those
                // columns; otherwise they become empty strings.
                tpRestosApagar = dlEmpenho.ReturnTable.Columns.Contains("tp_restosapagar") ? dlEmpenho.ReturnTable.Rows[0]["tp_restosapagar"].ToString() : "";
                nuEmpenho = dlEmpenho.ReturnTable.Columns.Contains("nu_empenho") ? dlEmpenho.ReturnTable.Rows[0]["nu_empenho"].ToString() : "";
            }
            else
            {
                tpRestosApagar = null;
                nuEmpenho = null;
            }
            #region Saldo
            // The balance is fetched in the background. RunWorkerAsync throws
            // InvalidOperationException if a previous run is still busy.
            bgwSaldoEmpenho.RunWorkerAsync();
            #endregion

            // The product handler is invoked directly on the current product table, then the
            // product list opens with autocomplete off; autocomplete is switched back on after
            // ShowList returns.
            dlProduto.AutoCompleteSearch = false;
            dlProduto_AfterLoadedValueMember(sender, e);
            dlProduto.ShowList(this);
            dlProduto.AutoCompleteSearch = true;
        }

        /// <summary>
        /// Commitment keys and the displayed balance are reset. For donations (type "3") the
        /// supplier and the item list are kept; for other types they are cleared with the item
        /// being edited.
        /// </summary>
        private void dlEmpenho_AfterCleanValueMember(object sender, EventArgs e)
        {
            sqEmpenho = null;
            nuCnpjEmpenho = null;
            dtAnoEmpenho = null;

            mskSaldoEmp.Text = "";

            if (!cbbTipoAquisicao.SelectedValue.ToString().Equals("3"))
            {
                dlFornecedor.Clear();
                btnCancelarItem_Click(null, null);
                DtItens.Clear();
                gvItem.DataSource = DtItens;
            }
        }

        private void dlFornecedor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // A supplier that differs from the captured commitment supplier makes the selected
            // commitment invalid, so the commitment is cleared.
            if (dlFornecedor.SelectedValue != nuCnpjCpfFornCred)
            {
                dlEmpenho.Clear();
            }
        }

        /// <summary>
        /// Releases the designer's components container before the base form disposes itself.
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
