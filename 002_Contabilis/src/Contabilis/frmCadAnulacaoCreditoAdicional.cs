/*
 * Handles the editing side of a form that records the annulment of an additional credit. It loads
 * a saved annulment from the search grid, lets the user pick the credit to annul from a dialog,
 * and keeps a DataTable of budget items (dotações) bound to gvSuplementacao, together with their
 * running total. Each item is identified by action, expense item and resource source, joined as
 * acao.item-fonte; the same triple with a "-S" suffix keys the caches of previously saved values.
 * The row being edited is marked by painting its cells with the color (255, 255, 192):
 * EditarGridViewSuplementacao sets it, getIndiceItemEdicao finds it for AdicionarItens,
 * NaoExisteItemDuplicado skips it and btnCancelarEdicao_Click clears it. Balances come from
 * Acao.ObterResumoDotacao for the selected triple at the annulment month, and in alteration state
 * an item can be removed only when that balance covers its value.
 */
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dados;
using _ixvivex.Report;
using _ixvivex.Tauro;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro.Validations;
using DevComponents.DotNetBar;
using _ixvivex.Web;
using ContabilisComponents;

namespace Contabilis
{
    /// <summary>
    /// Cadastro de Anulação de Crédito Adicional
    /// </summary>
    public partial class frmCadAnulacaoCreditoAdicional : Office2007Form
    {
        /// <summary>
        /// Loads the search-grid row under the current cell into the form in view state, then
        /// rebuilds the items grid from the business layer. With an empty search result it only
        /// resets the form to its default state.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(ESTADO.PADRAO);
                return;
            }

            try
            {
                Preparar(ESTADO.VISUALIZACAO);

                // RemoverEvento is paired with the AdicionarEvento calls below, and the finally
                // block makes the second half of the pair run even when a parse or query throws.
                RemoverEvento();

                // Both sequence numbers go through int.Parse, so a blank or non-numeric grid value
                // throws and lands in the catch block.
                this.sqCredito = int.Parse(setCampoByGrid("sq_Credito"));
                this.sqAnulacao = int.Parse(setCampoByGrid("sq_anulacao"));
                this.mskCredito.Text = setCampoByGrid("nu_credito");
                this.mskCreditoReferente.Text = setCampoByGrid("nu_CreditoRef");
                this.mskDataCredito.Text = setCampoByGrid("dt_pubCredito");
                this.txtObservacao.Text = setCampoByGrid("ds_observacao");
                this.cbbTipoOperacao.SelectedValue = setCampoByGrid("tp_creditoFundamento");
                this.mskLei.Text = setCampoByGrid("nu_leiAutorizativa");
                this.lblLei.Text = setCampoByGrid("nm_leiAutorizativa");
                this.mskDataPubLei.Text = setCampoByGrid("dt_pubLeiAutorizativa");
                this.mskDataAnulacao.Text = setCampoByGrid("dt_anulacao");

                // The query object is keyed by the company CNPJ and reference year from
                // frmPrincipal, plus the credit and annulment sequence numbers just read.
                // TpFundamento comes from the grid as text.
                AnulacaoCreditoAdicional bllAnulacao = new AnulacaoCreditoAdicional();
                bllAnulacao.NuCnpj = frmPrincipal.nu_cnpj;
                bllAnulacao.DtAno = frmPrincipal.anoReferencia;
                bllAnulacao.TpFundamento = setCampoByGrid("tp_fundamento");
                bllAnulacao.SqCredito = this.sqCredito;
                bllAnulacao.SqAnulacao = this.sqAnulacao;

                DataTable dt = bllAnulacao.getItemAnulacaoCreditoAdicionalCompleto();

                // Rows are appended to DtItensSuplementacao. The table and its columns are created
                // on the first row only when the table is still null, so when no items are
                // returned the table stays as it was.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (this.DtItensSuplementacao == null)
                    {
                        this.DtItensSuplementacao = new DataTable();

                        this.DtItensSuplementacao.Columns.Add(new DataColumn("tp_Alteracao"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_programa"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_unidOrcamentaria"));

                        this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_acao"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("nm_acao"));

                        this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_orgao"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("nm_orgao"));

                        this.DtItensSuplementacao.Columns.Add(new DataColumn("nm_unidOrcamentaria"));

                        this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_funcao"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("nm_funcao"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_subFuncao"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("nm_subFuncao"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("nm_programa"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("sg_uf"));

                        this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_fonteRecurso"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("nm_fonteRecurso"));

                        this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_itemDespesa"));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("nm_itemDespesa"));

                        // Only the two value columns are typed as double; every other column holds
                        // strings.
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("vl_alteracao", typeof(double)));
                        this.DtItensSuplementacao.Columns.Add(new DataColumn("vl_maxAlteracao", typeof(double)));

                        this.DtItensSuplementacao.Columns.Add(new DataColumn("dotacao"));
                    }

                    //Adicionar item no DataTable 
                    DataRow drSuplementacao = this.DtItensSuplementacao.NewRow();
                    drSuplementacao["tp_Alteracao"] = dt.Rows[i]["tp_alteracao"].ToString();
                    drSuplementacao["cd_programa"] = dt.Rows[i]["cd_programa"].ToString();
                    drSuplementacao["cd_unidOrcamentaria"] = dt.Rows[i]["cd_unidOrcamentaria"].ToString();
                    drSuplementacao["cd_acao"] = dt.Rows[i]["cd_acao"].ToString();
                    drSuplementacao["nm_acao"] = dt.Rows[i]["nm_acao"].ToString();
                    drSuplementacao["cd_orgao"] = dt.Rows[i]["cd_orgao"].ToString();
                    drSuplementacao["nm_orgao"] = dt.Rows[i]["nm_orgao"].ToString();
                    drSuplementacao["nm_unidOrcamentaria"] = dt.Rows[i]["nm_unidOrcamentaria"].ToString();
                    drSuplementacao["cd_funcao"] = dt.Rows[i]["cd_funcao"].ToString();
                    drSuplementacao["nm_funcao"] = dt.Rows[i]["nm_funcao"].ToString();
                    drSuplementacao["cd_subFuncao"] = dt.Rows[i]["cd_subFuncao"].ToString();
                    drSuplementacao["nm_subFuncao"] = dt.Rows[i]["nm_subFuncao"].ToString();
                    drSuplementacao["nm_programa"] = dt.Rows[i]["nm_programa"].ToString();
                    drSuplementacao["nm_unidOrcamentaria"] = dt.Rows[i]["nm_unidOrcamentaria"].ToString();
                    drSuplementacao["sg_uf"] = frmPrincipal.sg_uf;
                    drSuplementacao["cd_fonteRecurso"] = dt.Rows[i]["cd_fonteRecurso"].ToString();
                    drSuplementacao["nm_fonteRecurso"] = dt.Rows[i]["nm_fonteRecurso"].ToString();
                    drSuplementacao["cd_itemDespesa"] = dt.Rows[i]["cd_itemDespesa"].ToString();
                    drSuplementacao["nm_itemDespesa"] = dt.Rows[i]["nm_itemDespesa"].ToString();
                    // The stored value is parsed, formatted as two-decimal currency and stripped
                    // of the "R$ " prefix. Under pt-BR, for example, 1234.5 becomes "R$ 1.234,50"
                    // and then "1.234,50".
                    drSuplementacao["vl_alteracao"] = double.Parse(dt.Rows[i]["vl_alteracao"].ToString())
                        .ToString("C2").Replace("R$ ", "");
                    // dotacao is the display key. For example, cd_acao "2001", cd_itemDespesa
                    // "319011" and cd_fonteRecurso "100" give "2001.319011-100".
                    drSuplementacao["dotacao"] = dt.Rows[i]["cd_acao"].ToString() + "." +
                        dt.Rows[i]["cd_itemDespesa"].ToString() + "-" +
                        dt.Rows[i]["cd_fonteRecurso"].ToString();
                    this.DtItensSuplementacao.Rows.Add(drSuplementacao);

                    // Each loaded item is registered in cacheValorAnteriorDataBase under its
                    // dotação key plus "-S", with value 0. EditarGridViewSuplementacao later
                    // checks this key to tell loaded items from ones added in this session.
                    string key = drSuplementacao["cd_acao"].ToString() + "." +
                        drSuplementacao["cd_itemDespesa"].ToString() + "-" +
                        drSuplementacao["cd_fonteRecurso"].ToString() + "-S";
                    cacheValorAnteriorDataBase.Add(key, 0);
                }

                this.gvSuplementacao.DataSource = DtItensSuplementacao;
                // The total is formatted the same way as the item values and then parsed back into
                // vlTotalAdicaoAnt, so the parse depends on the same culture that produced the
                // text.
                this.mskTotalAdicao.Text = this.getTotSuplementacao().ToString("C2").Replace("R$ ", "");
                vlTotalAdicaoAnt = double.Parse(this.mskTotalAdicao.Text);

                // qtAdicaoAnt snapshots the item count as loaded, or 0 when no table exists.
                qtAdicaoAnt = DtItensSuplementacao == null ? 0 : DtItensSuplementacao.Rows.Count; 
                
                AdicionarEvento();
            }
            catch (Exception erro)
            {
                // Any failure while loading is reported and the form falls back to the default
                // state.
                erro.TratarExcecao();
                Preparar(ESTADO.PADRAO);
            }
            finally
            {
                AdicionarEvento();
            }
        }

        /// <summary>
        /// Writes the entry controls into DtItensSuplementacao. If a grid row is marked as being
        /// edited it overwrites that row, otherwise it appends a new one; either way tp_Alteracao
        /// is set to "1" and the total is recomputed.
        /// </summary>
        private void AdicionarItens()
        {
            // This path creates a smaller column set than btnRetornar_Click and btnDecreto_Click.
            // It is used only when no items were loaded before the first addition.
            if (DtItensSuplementacao == null)
            {
                DtItensSuplementacao = new DataTable();

                DtItensSuplementacao.Columns.Add(new DataColumn("tp_Alteracao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_programa"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_unidOrcamentaria"));

                DtItensSuplementacao.Columns.Add(new DataColumn("cd_acao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("sg_uf"));

                DtItensSuplementacao.Columns.Add(new DataColumn("cd_fonteRecurso"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_itemDespesa"));

                DtItensSuplementacao.Columns.Add(new DataColumn("vl_alteracao", typeof(double)));

                DtItensSuplementacao.Columns.Add(new DataColumn("dotacao"));
            }

            // The edited row is found by its highlight color rather than by the grid's current
            // cell, so it stays correct even if the user clicks elsewhere after choosing Edit.
            int indice = this.getIndiceItemEdicao(this.gvSuplementacao);

            if (indice >= 0)
            {
                // The grid index is applied to DefaultView, which relies on the grid rows being in
                // the same order as the view.
                DtItensSuplementacao.DefaultView[indice].Row["tp_Alteracao"] = "1";
                DtItensSuplementacao.DefaultView[indice].Row["cd_programa"] = this.mskPrograma.Text;
                DtItensSuplementacao.DefaultView[indice].Row["cd_unidOrcamentaria"] = this.mskUnidOrc.Text;

                DtItensSuplementacao.DefaultView[indice].Row["cd_acao"] = this.dlAcao.SelectedValue;
                DtItensSuplementacao.DefaultView[indice].Row["sg_uf"] = frmPrincipal.sg_uf;

                DtItensSuplementacao.DefaultView[indice].Row["cd_fonteRecurso"] = this.dlFonte.SelectedValue;
                DtItensSuplementacao.DefaultView[indice].Row["cd_itemDespesa"] = this.dlElemento.SelectedValue;

                DtItensSuplementacao.DefaultView[indice].Row["vl_alteracao"] = double.Parse(this.mskValor.Text);

                DtItensSuplementacao.DefaultView[indice].Row["dotacao"] = this.dlAcao.SelectedValue +
                              "." + this.dlElemento.SelectedValue + "-" + this.dlFonte.SelectedValue;
                // AcceptChanges commits the in-place edit, so the row goes back to the Unchanged
                // state.
                DtItensSuplementacao.AcceptChanges();
            }
            else
            {
                DataRow drSuplementacao = DtItensSuplementacao.NewRow();
                drSuplementacao["tp_Alteracao"] = "1";
                drSuplementacao["cd_programa"] = this.mskPrograma.Text;
                drSuplementacao["cd_unidOrcamentaria"] = this.mskUnidOrc.Text;

                drSuplementacao["cd_acao"] = dlAcao.SelectedValue;
                drSuplementacao["sg_uf"] = frmPrincipal.sg_uf;

                drSuplementacao["cd_fonteRecurso"] = this.dlFonte.SelectedValue;
                drSuplementacao["cd_itemDespesa"] = this.dlElemento.SelectedValue;

                drSuplementacao["vl_alteracao"] = this.mskValor.Text;

                drSuplementacao["dotacao"] = this.dlAcao.SelectedValue +
                              "." + this.dlElemento.SelectedValue + "-" + this.dlFonte.SelectedValue;

                DtItensSuplementacao.Rows.Add(drSuplementacao);
                // The grid is rebound so that a table created in this call becomes its data
                // source.
                this.gvSuplementacao.DataSource = DtItensSuplementacao;
            }

            this.mskTotalAdicao.Text = this.getTotSuplementacao().ToString("C2").Replace("R$ ", "");
        }

        /// <summary>
        /// Returns false and warns the user when the selected action, expense item and source
        /// already appear in the grid. The row currently highlighted for editing is left out of the
        /// comparison.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            // While an edit is in progress (cancel button visible) the check is skipped entirely
            // and the method returns true.
            if (!this.btnCancelarEdicao.Visible)
            {
                for (int i = 0; i < this.gvSuplementacao.Rows.Count; i += 1)
                {
                    // A match needs all three codes to be equal as strings, so "12" and "0012"
                    // count as different.
                    if (this.gvSuplementacao.Rows[i].Cells["cd_acao"].Value.ToString() == this.dlAcao.SelectedValue &&
                        this.gvSuplementacao.Rows[i].Cells["cd_ItemDespesa"].Value.ToString() == this.dlElemento.SelectedValue &&
                        this.gvSuplementacao.Rows[i].Cells["cd_FonteRecurso"].Value.ToString() == this.dlFonte.SelectedValue &&
                        this.gvSuplementacao.Rows[i].Cells["cd_acao"].Style.BackColor != Color.FromArgb(255, 255, 192))
                    {
                        MessageBox.Show("Essa Dotação já foi adicionada anteriormente.", Constante.TITULO_INFORMACAO,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Adds or updates an item only in inclusion or alteration state. The required controls in
        /// grDotacao, the duplicate check and ValidaCamposItem must all pass, in that order.
        /// Afterwards the entry fields are cleared through the cancel-edit handler and focus
        /// returns to dlAcao.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if ((this.Estado == (int)ESTADO.INCLUSAO) || (this.Estado == (int)ESTADO.ALTERACAO))
            {
                if (RequiredControls.IsValid(this.grDotacao, null))
                {
                    if (this.NaoExisteItemDuplicado())
                    {
                        if (this.ValidaCamposItem())
                        {
                            AdicionarItens();

                            btnCancelarEdicao_Click(this.btnCancelarEdicao, e);
                            this.dlAcao.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every item whose first grid cell (the check box column) is ticked; a null cell
        /// counts as unticked.
        /// </summary>
        private void RemoverItem()
        {
            int qtItem = 0;

            if (this.DtItensSuplementacao != null)
            {
                // The loop runs from the last row down because each Delete drops the row from
                // DefaultView and shifts the indexes after it. Going backwards keeps the indexes
                // still to be visited valid.
                for (int i = this.DtItensSuplementacao.Rows.Count - 1; i >= 0; i -= 1)
                {
                    bool nuCheck = this.gvSuplementacao.Rows[i].Cells[0].Value == null ? false : Convert.ToBoolean(this.gvSuplementacao.Rows[i].Cells[0].Value.ToString());

                    if (nuCheck)
                    {

                        // In alteration state an item can be removed only if the current balance
                        // of its dotação covers the value being removed. Otherwise the row is kept
                        // and the loop moves on.
                        if (this.Estado == (int)ESTADO.ALTERACAO)
                        {
                            try
                            {
                                string acao = this.DtItensSuplementacao.DefaultView[i]["cd_acao"].ToString(),
                                fonte = this.DtItensSuplementacao.DefaultView[i]["cd_itemDespesa"].ToString(),
                                especificacao = this.DtItensSuplementacao.DefaultView[i]["cd_fonteRecurso"].ToString(),
                                dotacao = this.DtItensSuplementacao.DefaultView[i]["dotacao"].ToString();

                                // The value checked is the cached prior value for the key when it
                                // is above zero, else the row's own vl_alteracao. For example, a
                                // cached 500 against a balance of 300 blocks the removal, while a
                                // cache of 0 and a row value of 200 against 300 allows it.
                                decimal cacheValorAnteriorTemp = this.getValorAnteriorByCache(acao, fonte, especificacao, "S");
                                decimal vl_maxAlteracao = cacheValorAnteriorTemp > 0 ? cacheValorAnteriorTemp : decimal.Parse(DtItensSuplementacao.DefaultView[i]["vl_alteracao"].ToString());
                                // The balance is queried at the annulment month for this row's
                                // codes, and the call also writes it into mskSaldoDotacao.
                                decimal saldo = Convert.ToDecimal(this.getSaldoDotacao(acao, fonte, especificacao));

                                if (vl_maxAlteracao > saldo)
                                {
                                    MessageBox.Show(@"Não é possível excluir a Dotação " + dotacao + "! Saldo insuficiente.",
                                        "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    continue;
                                }

                                this.DtItensSuplementacao.DefaultView[i].Delete();
                                
                            }
                            catch (Exception erro)
                            {
                                // An error on one row is reported and leaves that row in place;
                                // the loop continues with the remaining rows.
                                erro.TratarExcecao();
                            }

                        }
                        else
                        {
                            // Outside alteration state rows are deleted with no balance check.
                            this.DtItensSuplementacao.DefaultView[i].Delete();
                        }
                    }
                }

                // AcceptChanges finalises the deletions before the grid is rebound and the total
                // recomputed.
                this.DtItensSuplementacao.AcceptChanges();
                this.gvSuplementacao.DataSource = DtItensSuplementacao;
                this.mskTotalAdicao.Text = this.getTotSuplementacao().ToString("C2").Replace("R$ ", "");
                qtItem = DtItensSuplementacao.Rows.Count;
            }
        }

        private bool ValidarItemDotacao()
        {
            if (this.Estado == (int)ESTADO.ALTERACAO)
            {
            }

            return true;
        }

        /// <summary>
        /// Asks for confirmation before removing the ticked items, only in inclusion or alteration
        /// state. It then clears the entry fields and any edit highlight through the cancel-edit
        /// handler.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if ((this.Estado == (int)ESTADO.INCLUSAO) || (this.Estado == (int)ESTADO.ALTERACAO))
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.RemoverItem();

                    btnCancelarEdicao_Click(this.btnCancelarEdicao, e);
                }
            }
        }
        /// <summary>
        /// Makes Enter behave like Tab in this field: the key is marked handled and focus moves
        /// forward to the next tab stop, including nested controls and wrapping at the end.
        /// </summary>
        private void mskAto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Returns the balance for the triple currently selected in the entry controls, at the
        /// annulment month.
        /// </summary>
        private double getSaldoDotacao()
        {
            return this.getSaldoDotacao(true);
        }

        /// <summary>
        /// Builds the parameter table for Acao.ObterResumoDotacao from frmPrincipal's company, year
        /// and state plus the selected codes. With mesReferencia true the year-month comes from the
        /// annulment date and dt_dotacao is sent; with false the application's competence month is
        /// used and dt_dotacao is left out.
        /// </summary>
        private double getSaldoDotacao(bool mesReferencia)
        {
            Hashtable param = new Hashtable();
            param["nu_cnpj"] = frmPrincipal.nu_cnpj;
            param["dt_ano"] = frmPrincipal.anoReferencia;
            param["dt_anoMes"] = mesReferencia ? this.mskDataAnulacao.AnoMes : frmPrincipal.anoMesCompetencia; // puxa o saldo até a data do mês de ano do parâmetro da aplicação
            param["cd_acao"] = this.dlAcao.SelectedValue;
            param["sg_uf"] = frmPrincipal.sg_uf;
            param["cd_fonteRecurso"] = this.dlFonte.SelectedValue;
            param["cd_itemDespesa"] = this.dlElemento.SelectedValue;
            if (mesReferencia) param["dt_dotacao"] = this.mskDataAnulacao.Text;

            double saldo = _ixvivex.ContabilisBusinessRules.Acao.ObterResumoDotacao(param);

            // Only the annulment-month balance is shown in mskSaldoDotacao; the competence-month
            // query just returns its value.
            if (mesReferencia)
            {
                this.mskSaldoDotacao.Text = saldo.ToString("C2").Replace("R$ ", "");
            }

            return saldo;
        }

        /// <summary>
        /// Runs the same query for codes passed in, used when checking a grid row rather than the
        /// entry controls.
        /// </summary>
        private double getSaldoDotacao(string acao, string elemento, string fonte)
        {
            return this.getSaldoDotacao(acao, elemento, fonte, true);
        }


        /// <summary>
        /// Unlike the parameterless version, this overload writes the balance to mskSaldoDotacao
        /// whatever the value of mesReferencia.
        /// </summary>
        private double getSaldoDotacao(string acao, string elemento, string fonte, bool mesReferencia)
        {
            Hashtable param = new Hashtable();
            param["nu_cnpj"] = frmPrincipal.nu_cnpj;
            param["dt_ano"] = frmPrincipal.anoReferencia;
            param["dt_anoMes"] = mesReferencia ? this.mskDataAnulacao.AnoMes : frmPrincipal.anoMesCompetencia; // puxa o saldo até a data do mês de ano do parâmetro da aplicação
            param["cd_acao"] = acao;
            param["sg_uf"] = frmPrincipal.sg_uf;
            param["cd_fonteRecurso"] = fonte;
            param["cd_itemDespesa"] = elemento;
            if (mesReferencia) param["dt_dotacao"] = this.mskDataAnulacao.Text;

            double saldo = _ixvivex.ContabilisBusinessRules.Acao.ObterResumoDotacao(param);

            this.mskSaldoDotacao.Text = saldo.ToString("C2").Replace("R$ ", "");
            return saldo;
        }

        /// <summary>
        /// Reads a column of the search result at the grid's current row, trimmed. It needs a
        /// current cell and relies on the grid showing DtConsulta.DefaultView in the same order.
        /// </summary>
        private String setCampoByGrid(String campo)
        {
            return DtConsulta.DefaultView[this.gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        /// <summary>
        /// Enter in the search box runs the search.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnBuscar_Click(this.btnBuscar, e);
            }
        }



        /// <summary>
        /// Enter on the search grid opens the selected record, as the return button does.
        /// </summary>
        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnRetornar_Click(this.btnRetornar, e);
            }
        }

        /// <summary>
        /// Copies the grid row under the current cell into the entry controls, highlights it as the
        /// row being edited and shows the cancel button, which also switches off the duplicate
        /// check.
        /// </summary>
        private void EditarGridViewSuplementacao()
        {
            int indice = this.gvSuplementacao.CurrentCell.RowIndex;

            this.dlAcao.SelectedValue = this.gvSuplementacao.Rows[indice].Cells["cd_acao"].Value.ToString();
            this.dlElemento.SelectedValue = this.gvSuplementacao.Rows[indice].Cells["cd_itemDespesa"].Value.ToString();
            this.dlFonte.SelectedValue = this.gvSuplementacao.Rows[indice].Cells["cd_fonteRecurso"].Value.ToString();
            // The grid value is stripped of any "R$ " prefix, converted to double and reformatted
            // as two-decimal currency without the prefix.
            this.mskValor.Text = Convert.ToDouble(this.gvSuplementacao.Rows[indice].Cells["vl_Alteracao"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", "");

            // In alteration state the three codes are locked, so an edit can only change the
            // value.
            if (this.Estado == (int)ESTADO.ALTERACAO)
            {
                string key = this.dlAcao.SelectedValue + "." + this.dlElemento.SelectedValue + "-" + this.dlFonte.SelectedValue + "-S";
                
                // The key, for example "2001.319011-100-S", must be present in
                // cacheValorAnteriorDataBase and not yet in cacheValorAnterior. So the value saved
                // is the one shown the first time a loaded item is edited, and later edits never
                // overwrite it.
                if(!cacheValorAnterior.ContainsKey(key) && cacheValorAnteriorDataBase.ContainsKey(key))
                {
                    double valor = Convert.ToDouble(this.gvSuplementacao.Rows[indice].Cells["vl_Alteracao"].Value.ToString().Replace("R$ ", ""));
                    cacheValorAnterior.Add(key, valor);
                }


                Funcoes.AtivarCampo(new Control[] { this.dlAcao, this.dlElemento, this.dlFonte }, false);
            }

            // All rows are reset before the chosen one is painted, so at most one row carries the
            // edit color.
            this.ResetarBGGridViewItem(this.gvSuplementacao);
            this.MudarBGCell(this.gvSuplementacao, indice, Color.FromArgb(255, 255, 192));
            this.btnCancelarEdicao.Visible = true;

        }

        /// <summary>
        /// Restores the normal striped background on every row of the grid, removing any edit
        /// highlight.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i += 1)
            {
                this.MudarBGCell(grd, i, Color.White);
            }
        }

        /// <summary>
        /// Paints each cell of a row with the given color. Passing White restores the stripe
        /// instead: Lavender on odd rows and White on even ones, so row 3 becomes Lavender and row
        /// 4 White.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int i = 0; i < grd.Columns.Count; i += 1)
            {

                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = (linha % 2) == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Returns the index of the first row whose first cell has the edit color, or -1 when no
        /// row is being edited. AdicionarItens uses -1 to decide to append instead of update.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i += 1)
            {
                if (grd.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The Edit menu item first cancels any edit in progress, then loads the clicked row only
        /// when the menu was opened over gvSuplementacao.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {

            if (this.gvSuplementacao.Rows.Count > 0)
            {

                this.btnCancelarEdicao_Click(this.btnCancelarEdicao, e);

                if (this.contextMenuStrip.SourceControl.Name == this.gvSuplementacao.Name)
                {
                    this.EditarGridViewSuplementacao();
                }
            }
        }


        /// <summary>
        /// On a right click over a data cell (header clicks have a negative index), the cell
        /// becomes current and selected so the Edit item acts on it, and the menu opens at the
        /// click point.
        /// </summary>
        private void gridViewSuplementacao_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                (sender as DataGridView).CurrentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                // e.X and e.Y are relative to the cell, so the cell rectangle's Left and Top are
                // added to turn them into grid coordinates for Show.
                System.Drawing.Rectangle rectangle = (sender as DataGridView).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                this.contextMenuStrip.Show((sender as DataGridView), (rectangle.Left + e.X), (rectangle.Top + e.Y));
            }
        }
        /// <summary>
        /// Ends any edit: clears the entry controls, hides the cancel button, removes the highlight
        /// and re-enables the three code fields that alteration-state editing locks.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            _ixvivex.Tauro.Funcoes.LimparCampo(new Control[] { this.dlAcao, this.mskOrgao, this.mskUnidOrc, this.mskFuncao, this.mskSubFuncao, this.mskPrograma, this.dlElemento, this.dlFonte, this.mskValor });
            this.btnCancelarEdicao.Visible = false;
            this.ResetarBGGridViewItem(this.gvSuplementacao);

            _ixvivex.Tauro.Funcoes.AtivarCampo(new Control[] { this.dlAcao, this.dlElemento, this.dlFonte }, true);
        }



        /// <summary>
        /// After an action is chosen, its code goes through preencherZerosAEsquerda with the
        /// control's MaxLength. The element, source, balance and value fields are then cleared
        /// because they belong to the previous action.
        /// </summary>
        private void dlAcao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            this.dlAcao.SelectedValue = Funcoes.preencherZerosAEsquerda(this.dlAcao.SelectedValue.Trim(), this.dlAcao.MaxLength);
            _ixvivex.Tauro.Funcoes.LimparCampo(new Control[] { this.dlElemento, this.dlFonte, this.mskSaldoDotacao, this.mskValor });
        }

        /// <summary>
        /// A new expense element clears the source, which depends on it.
        /// </summary>
        private void dlElemento_AfterLoadedValueMember(object sender, EventArgs e)
        {
            this.dlElemento.SelectedValue = Funcoes.preencherZerosAEsquerda(this.dlElemento.SelectedValue, this.dlElemento.MaxLength);
            this.dlFonte.Clear();
        }

        /// <summary>
        /// Choosing the source completes the triple, so the balance at the annulment month is
        /// fetched and shown.
        /// </summary>
        private void dlFonte_AfterLoadedValueMember(object sender, EventArgs e)
        {
            this.dlFonte.SelectedValue = Funcoes.preencherZerosAEsquerda(this.dlFonte.SelectedValue, this.dlFonte.MaxLength);
            this.getSaldoDotacao();
        }

        /// <summary>
        /// Lets the user pick a credit to annul from frmListCreditoAdicionalAAnular and copies its
        /// header fields, total and items into the form. This only runs in inclusion or alteration
        /// state.
        /// </summary>
        private void btnDecreto_Click(object sender, EventArgs e)
        {
            if ((this.Estado == (int)ESTADO.INCLUSAO) || (this.Estado == (int)ESTADO.ALTERACAO))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    frmListCreditoAdicionalAAnular frm = new frmListCreditoAdicionalAAnular();
                    frm.Multiplo = false;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen row is read at frm.IndexGrid of the dialog's DtConsulta view.
                        this.mskCreditoReferente.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_credito"].ToString();
                        this.mskDataCredito.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["dt_pubCredito"].ToString();
                        this.sqCredito = int.Parse(frm.DtConsulta.DefaultView[frm.IndexGrid]["sq_credito"].ToString());

                        this.cbbTipoOperacao.SelectedValue = frm.DtConsulta.DefaultView[frm.IndexGrid]["tp_creditofundamento"].ToString();


                        this.mskLei.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_leiAutorizativa"].ToString();
                        this.lblLei.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_leiAutorizativa"].ToString();
                        this.mskDataPubLei.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["dt_publeiautorizativa"].ToString();

                        // The total is taken from the credit's vl_recurso rather than summed from
                        // the items.
                        this.mskTotalAdicao.Text = double.Parse(frm.DtConsulta.DefaultView[frm.IndexGrid]["vl_recurso"].ToString())
                        .ToString("C2").Replace("R$ ", "");

                        DataTable dt = frm.DtDetalhe;

                        // Existing items are cleared so the list holds only the chosen credit's
                        // details from frm.DtDetalhe.
                        if (this.DtItensSuplementacao != null)
                        {
                            this.DtItensSuplementacao.Rows.Clear();
                        }

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (this.DtItensSuplementacao == null)
                            {
                                this.DtItensSuplementacao = new DataTable();

                                this.DtItensSuplementacao.Columns.Add(new DataColumn("tp_Alteracao"));
                                this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_programa"));
                                this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_unidOrcamentaria"));

                                this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_acao"));
                                this.DtItensSuplementacao.Columns.Add(new DataColumn("sg_uf"));

                                this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_fonteRecurso"));
                                this.DtItensSuplementacao.Columns.Add(new DataColumn("cd_itemDespesa"));

                                this.DtItensSuplementacao.Columns.Add(new DataColumn("vl_alteracao", typeof(double)));
                                // vl_maxAlteracao is an expression column that always equals
                                // vl_alteracao in the same row and is read-only.
                                this.DtItensSuplementacao.Columns.Add("vl_maxAlteracao", typeof(double), "vl_alteracao");

                                this.DtItensSuplementacao.Columns.Add(new DataColumn("dotacao"));
                            }

                            //Adicionar item no DataTable 
                            DataRow drSuplementacao = this.DtItensSuplementacao.NewRow();
                            drSuplementacao["tp_Alteracao"] = dt.Rows[i]["tp_alteracao"].ToString();
                            drSuplementacao["cd_programa"] = dt.Rows[i]["cd_programa"].ToString();
                            drSuplementacao["cd_unidOrcamentaria"] = dt.Rows[i]["cd_unidOrcamentaria"].ToString();
                            drSuplementacao["cd_acao"] = dt.Rows[i]["cd_acao"].ToString();
                            drSuplementacao["sg_uf"] = frmPrincipal.sg_uf;
                            drSuplementacao["cd_fonteRecurso"] = dt.Rows[i]["cd_fonteRecurso"].ToString();
                            drSuplementacao["cd_itemDespesa"] = dt.Rows[i]["cd_itemDespesa"].ToString();
                            drSuplementacao["vl_alteracao"] = double.Parse(dt.Rows[i]["vl_alteracao"].ToString())
                                .ToString("C2").Replace("R$ ", "");
                            drSuplementacao["dotacao"] = dt.Rows[i]["cd_acao"].ToString() + "." +
                                dt.Rows[i]["cd_itemDespesa"].ToString() + "-" +
                                dt.Rows[i]["cd_fonteRecurso"].ToString();
                            this.DtItensSuplementacao.Rows.Add(drSuplementacao);

                            string key = drSuplementacao["cd_acao"].ToString() + "." +
                                drSuplementacao["cd_itemDespesa"].ToString() + "-" +
                                drSuplementacao["cd_fonteRecurso"].ToString() + "-S";
                            // The key is set through the indexer with value 0, which marks the
                            // item as coming from a saved credit for EditarGridViewSuplementacao.
                            cacheValorAnteriorDataBase[key] = 0;
                        }

                        this.gvSuplementacao.DataSource = DtItensSuplementacao;
                        Funcoes.MensagemInexistente(this.lblLei, Funcoes.tipoExistente.INEXISTENTE);
                    }

                    // The dialog is disposed whether or not a credit was chosen, and focus then
                    // moves to the observation field.
                    frm.Dispose();

                    this.txtObservacao.Focus();

                    AdicionarEvento();
                }
                finally
                {
                    // The wait cursor is restored even if copying the chosen credit throws.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container only when disposing is true and the container
        /// exists, then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
