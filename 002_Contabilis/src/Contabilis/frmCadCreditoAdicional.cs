/*
 * Backs a Windows Forms screen for additional-credit records, each holding a header and
 * supplementation and annulment items. Leaving the credit-number field runs ValidarNumeroCredito.
 * In insert mode, a number that already exists switches the form to edit mode, loads the header,
 * splits the items into two grids by tp_alteracao and stores the loaded values as the "previous"
 * state. In edit mode the same check rejects a changed number that is already in use. Other
 * handlers keep the action code, the operation-type totals and the layout of the expandable item
 * area in step.
 */
using System;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;

namespace Contabilis
{
    public partial class frmCadCreditoAdicional : Office2007Form
    {
        #region Eventos de Controle

        private void dlAcao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // The trimmed selected value and the list's MaxLength go through
            // Funcoes.preencherZerosAEsquerda, and the result is written back before the key is
            // read.
            dlAcao.SelectedValue = Funcoes.preencherZerosAEsquerda(dlAcao.SelectedValue.Trim(), dlAcao.MaxLength);
            // cdAcao comes from the list's cd_acao data key, not from the displayed text. Element
            // and source are then reset, because they depend on the chosen action.
            cdAcao = dlAcao.DataKeys["cd_acao"].ToString();
            Funcoes.LimparCampo(dlElemento, dlFonte);
        }

        private void cbbTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of operation type drops the chosen authorizing law, both the selection
            // and its displayed text.
            dlLeiAutorizativa.Clear();
            dlLeiAutorizativa.SelectedText = "";
            if (cbbTipoOperacao.SelectedValue.ToString().Equals("20"))
            {
                Funcoes.LimparCampo(mskTotalExcesso,mskTotalOperacaoCredito,mskTotalSuperavit);
            }
            Funcoes.AtivarCampo(mskTotalExcesso, mskTotalOperacaoCredito, mskTotalSuperavit, !cbbTipoOperacao.SelectedValue.ToString().Equals("20"));  
        }


        #endregion

        #region Eventos dos Componentes

        private void mskCredito_Leave(object sender, EventArgs e)
        {
            // The result is not used here. The validation's own side effects (messages, mode
            // changes, loading) are what matter on leave.
            if (!ValidarNumeroCredito())
            {
                
            }
        }
        #endregion

        #region Métodos
        private Boolean ValidarNumeroCredito()
        {
            // Runs only when inserting, the field is filled and the field is not locked. Setting
            // ReadOnly during loading therefore stops this method from running again on its own
            // text changes.
            if (Estado == (int)Modo.INCLUIR && !string.IsNullOrEmpty(mskCredito.Text) && !mskCredito.ReadOnly)
            {
                try
                {
                    // The finally block at the end of this branch restores the cursor whichever
                    // way the branch exits.
                    Cursor = Cursors.WaitCursor;
                    // filtro dos dados
                    Hashtable param = new Hashtable();
                    param.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                    param.Add("dt_ano", frmPrincipal.anoReferencia);
                    // The fundamento type is fixed at "01" in every lookup in this file, as it is
                    // for the item query below.
                    param.Add("tp_fundamento", "01");
                    param.Add("nu_credito", mskCredito.Text.Trim());
                    param.Add("fl_consolidado", true);

                    // Returns the existing consolidated record for this company, year and credit
                    // number. An empty table means the number is free.
                    DataTable dtLocal = _ixvivex.ContabilisBusinessRules.CreditoAdicional.ConsultarCompleto(null, param);
                    if (dtLocal.Rows.Count > 0)
                    {
                        // Both year-month values are compared as integers. For example, form
                        // 202405 against stored 202403 is greater, so the number counts as already
                        // used and insert mode is restored.
                        if (!string.IsNullOrEmpty(mskDataCredito.AnoMes.Trim()) && int.Parse(mskDataCredito.AnoMes) > int.Parse(dtLocal.Rows[0]["dt_anoMes"].ToString()))
                        {
                            MessageBox.Show("Este Ato Executivo já foi utilizado anteriormente!", "Ato Executivo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Preparar((int)Modo.INCLUIR);
                            return false;
                        }

                        // Paired with AdicionarEvento in the finally below, so whatever this
                        // detaches is attached again even if loading throws.
                        RemoverEvento();
                        mskCredito.ReadOnly = true;
                        // The form moves into edit mode before any field is filled, so the
                        // existing record is edited rather than inserted again.
                        Preparar((int)Modo.ALTERAR);
                        try
                        {

                            #region Carregar Decreto
                            this.mskCredito.Text = dtLocal.Rows[0]["nu_Credito"].ToString();
                            // nuCreditoAnterior is what the edit branch compares against to tell
                            // whether the user typed a different number.
                            this.nuCreditoAnterior = int.Parse(dtLocal.Rows[0]["nu_Credito"].ToString());
                            this.mskDataCredito.Text = dtLocal.Rows[0]["dt_pubCredito"].ToString();
                            this.dataCreditoAnt = Convert.ToDateTime(dtLocal.Rows[0]["dt_pubCredito"]);
                            this.txtObservacao.Text = dtLocal.Rows[0]["ds_observacao"].ToString();
                            // The type is set before the law fields. Its SelectedIndexChanged
                            // handler clears dlLeiAutorizativa, so setting the type later could
                            // wipe the loaded law if that handler is attached.
                            this.cbbTipoOperacao.SelectedValue = dtLocal.Rows[0]["tp_creditoFundamento"].ToString();
                            this.dlLeiAutorizativa.SelectedValue = dtLocal.Rows[0]["nu_leiAutorizativa"].ToString();
                            this.nuLeiAnterior = dtLocal.Rows[0]["nu_leiAutorizativa"].ToString();
                            this.dlLeiAutorizativa.SelectedText = dtLocal.Rows[0]["nm_leiAutorizativa"].ToString();
                            this.mskDataPubLei.Text = dtLocal.Rows[0]["dt_pubLeiAutorizativa"].ToString();
                            // With a culture whose currency format starts with "R$ ", stripping
                            // the prefix turns 1234.5 into "1.234,50". An empty column shows "0".
                            this.mskTotalSuperavit.Text = !string.IsNullOrEmpty(dtLocal.Rows[0]["vl_superavit"].ToString()) ? double.Parse(dtLocal.Rows[0]["vl_superavit"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                            this.mskTotalExcesso.Text = !string.IsNullOrEmpty(dtLocal.Rows[0]["vl_excessoArrec"].ToString()) ? double.Parse(dtLocal.Rows[0]["vl_excessoArrec"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                            this.mskTotalOperacaoCredito.Text = !string.IsNullOrEmpty(dtLocal.Rows[0]["vl_OperacaoCredito"].ToString()) ? double.Parse(dtLocal.Rows[0]["vl_OperacaoCredito"].ToString()).ToString("C2").Replace("R$ ", "") : "0";
                            #endregion

                            #region Decreto Itens
                            // A second query, keyed the same way as the header lookup, returns all
                            // item rows of this credit.
                            _ixvivex.ContabilisBusinessRules.CreditoAdicional obj = new _ixvivex.ContabilisBusinessRules.CreditoAdicional();
                            obj.NuCnpj = frmPrincipal.nu_cnpj;
                            obj.DtAno = frmPrincipal.anoReferencia;
                            obj.TpFundamento = "01";
                            obj.NuCredito = int.Parse(mskCredito.Text);
                            DataTable dtItens = obj.getItemCreditoAdicionalCompleto();

                            //Inicialização dos Datatables.
                            IniciarDataTables();

                            for (int i = 0; i < dtItens.Rows.Count; i++)
                            {

                                // Every item row registers its company and sequence here, whatever
                                // its alteration type.
                                AddSequencialCredito(dtItens.Rows[i]["nu_cnpj"].ToString(), dtItens.Rows[i]["sq_credito"].ToString());

                                if (dtItens.Rows[i]["tp_alteracao"].ToString() == "1")
                                {
                                    DataRow novalinha = DtItensSuplementacao.NewRow();
                                    novalinha["nu_cnpj"] = dtItens.Rows[i]["nu_cnpj"].ToString();
                                    novalinha["dt_ano"] = dtItens.Rows[i]["dt_ano"].ToString();
                                    novalinha["tp_fundamento"] = dtItens.Rows[i]["tp_fundamento"].ToString();
                                    novalinha["nm_unidGestora"] = dtItens.Rows[i]["nm_unidGestora"].ToString();
                                    novalinha["ds_entidade"] = dtItens.Rows[i]["ds_entidade"].ToString();
                                    novalinha["sq_credito"] = dtItens.Rows[i]["sq_credito"].ToString();
                                    novalinha["tp_Alteracao"] = dtItens.Rows[i]["tp_alteracao"].ToString();
                                    novalinha["cd_programa"] = dtItens.Rows[i]["cd_programa"].ToString();
                                    novalinha["nm_programa"] = dtItens.Rows[i]["nm_programa"].ToString();
                                    novalinha["cd_orgao"] = dtItens.Rows[i]["cd_orgao"].ToString();
                                    novalinha["nm_orgao"] = dtItens.Rows[i]["nm_orgao"].ToString();
                                    novalinha["cd_unidOrcamentaria"] = dtItens.Rows[i]["cd_unidOrcamentaria"].ToString();
                                    novalinha["nm_unidOrcamentaria"] = dtItens.Rows[i]["nm_unidOrcamentaria"].ToString();
                                    novalinha["cd_funcao"] = dtItens.Rows[i]["cd_funcao"].ToString();
                                    novalinha["nm_funcao"] = dtItens.Rows[i]["nm_funcao"].ToString();
                                    novalinha["cd_subFuncao"] = dtItens.Rows[i]["cd_subFuncao"].ToString();
                                    novalinha["nm_subFuncao"] = dtItens.Rows[i]["nm_subFuncao"].ToString();
                                    novalinha["cd_acao"] = dtItens.Rows[i]["cd_acao"].ToString();
                                    novalinha["cd_acaoDsp"] = dtItens.Rows[i]["cd_acaoDsp"].ToString();
                                    novalinha["nm_acao"] = dtItens.Rows[i]["nm_acao"].ToString();
                                    // The state code comes from the main form, not from the item
                                    // row.
                                    novalinha["sg_uf"] = frmPrincipal.sg_uf;
                                    novalinha["cd_fonteRecurso"] = dtItens.Rows[i]["cd_fonteRecurso"].ToString();
                                    novalinha["nm_fonteRecurso"] = dtItens.Rows[i]["nm_fonteRecurso"].ToString();
                                    novalinha["cd_itemDespesa"] = dtItens.Rows[i]["cd_itemDespesa"].ToString();
                                    novalinha["nm_itemDespesa"] = dtItens.Rows[i]["nm_itemDespesa"].ToString();
                                    // decimal.Parse throws on an empty or non-numeric value. That
                                    // lands in the catch below and cancels the load.
                                    novalinha["vl_alteracao"] = decimal.Parse(dtItens.Rows[i]["vl_alteracao"].ToString());

                                    // dotacaoDsp uses the display action code and dotacao uses the
                                    // raw one. For action 0012, item 339030 and source 100,
                                    // dotacao is "0012.339030-100".
                                    novalinha["dotacaoDsp"] = dtItens.Rows[i]["cd_acaoDsp"].ToString() + "." + dtItens.Rows[i]["cd_itemDespesa"].ToString() + "-" + dtItens.Rows[i]["cd_fonteRecurso"].ToString();
                                    novalinha["dotacao"] = dtItens.Rows[i]["cd_acao"].ToString() + "." + dtItens.Rows[i]["cd_itemDespesa"].ToString() + "-" + dtItens.Rows[i]["cd_fonteRecurso"].ToString();

                                    DtItensSuplementacao.Rows.Add(novalinha);
                                    // Marking loaded rows as unchanged keeps them out of later
                                    // added-row change sets, so only user edits show as changes.
                                    DtItensSuplementacao.AcceptChanges();

                                    string item = novalinha["cd_acao"].ToString() + "." + novalinha["cd_itemDespesa"].ToString() + "-" + novalinha["cd_fonteRecurso"].ToString() + "-" + "S";
                                    this.cacheValorAnteriorDataBase.Add(item,0);
                                }

                                if (dtItens.Rows[i]["tp_alteracao"].ToString() == "2")
                                {
                                    DataRow novalinha = DtItensAnulacao.NewRow();
                                    novalinha["nu_cnpj"] = dtItens.Rows[i]["nu_cnpj"].ToString();
                                    novalinha["dt_ano"] = dtItens.Rows[i]["dt_ano"].ToString();
                                    novalinha["tp_fundamento"] = dtItens.Rows[i]["tp_fundamento"].ToString();
                                    novalinha["nm_unidGestora"] = dtItens.Rows[i]["nm_unidGestora"].ToString();
                                    novalinha["ds_entidade"] = dtItens.Rows[i]["ds_entidade"].ToString();
                                    novalinha["sq_credito"] = dtItens.Rows[i]["sq_credito"].ToString();
                                    novalinha["tp_Alteracao"] = dtItens.Rows[i]["tp_alteracao"].ToString();
                                    novalinha["cd_programa"] = dtItens.Rows[i]["cd_programa"].ToString();
                                    novalinha["nm_programa"] = dtItens.Rows[i]["nm_programa"].ToString();
                                    novalinha["cd_orgao"] = dtItens.Rows[i]["cd_orgao"].ToString();
                                    novalinha["nm_orgao"] = dtItens.Rows[i]["nm_orgao"].ToString();
                                    novalinha["cd_unidOrcamentaria"] = dtItens.Rows[i]["cd_unidOrcamentaria"].ToString();
                                    novalinha["nm_unidOrcamentaria"] = dtItens.Rows[i]["nm_unidOrcamentaria"].ToString();
                                    novalinha["cd_funcao"] = dtItens.Rows[i]["cd_funcao"].ToString();
                                    novalinha["nm_funcao"] = dtItens.Rows[i]["nm_funcao"].ToString();
                                    novalinha["cd_subFuncao"] = dtItens.Rows[i]["cd_subFuncao"].ToString();
                                    novalinha["nm_subFuncao"] = dtItens.Rows[i]["nm_subFuncao"].ToString();
                                    novalinha["cd_acao"] = dtItens.Rows[i]["cd_acao"].ToString();
                                    novalinha["cd_acaoDsp"] = dtItens.Rows[i]["cd_acaoDsp"].ToString();
                                    novalinha["nm_acao"] = dtItens.Rows[i]["nm_acao"].ToString();
                                    novalinha["sg_uf"] = frmPrincipal.sg_uf;
                                    novalinha["cd_fonteRecurso"] = dtItens.Rows[i]["cd_fonteRecurso"].ToString();
                                    novalinha["nm_fonteRecurso"] = dtItens.Rows[i]["nm_fonteRecurso"].ToString();
                                    novalinha["cd_itemDespesa"] = dtItens.Rows[i]["cd_itemDespesa"].ToString();
                                    novalinha["nm_itemDespesa"] = dtItens.Rows[i]["nm_itemDespesa"].ToString();
                                    novalinha["vl_alteracao"] = decimal.Parse(dtItens.Rows[i]["vl_alteracao"].ToString());
                                    // Built the same way as the supplementation dotation strings.
                                    novalinha["dotacaoDsp"] = dtItens.Rows[i]["cd_acaoDsp"].ToString() + "." + dtItens.Rows[i]["cd_itemDespesa"].ToString() + "-" + dtItens.Rows[i]["cd_fonteRecurso"].ToString();
                                    novalinha["dotacao"] = dtItens.Rows[i]["cd_acao"].ToString() + "." + dtItens.Rows[i]["cd_itemDespesa"].ToString() + "-" + dtItens.Rows[i]["cd_fonteRecurso"].ToString();
                                    DtItensAnulacao.Rows.Add(novalinha);
                                    DtItensAnulacao.AcceptChanges();

                                    string item = novalinha["cd_acao"].ToString() + "." + novalinha["cd_itemDespesa"].ToString() + "-" + novalinha["cd_fonteRecurso"].ToString() + "-" + "A";
                                    this.cacheValorAnteriorDataBase.Add(item,0);
                                }


                            }
                            // The grids are bound only after both tables are fully filled.
                            gridViewSuplementacao.DataSource = DtItensSuplementacao;
                            gridViewAnulacao.DataSource = DtItensAnulacao;

                            #endregion

                            #region Atribuindo Totais

                            //Suplementacao
                            totalAdicao = getTotSuplementacao();
                            
                            //Anulacao

                            totalAnulacao = getTotAnulacao();

                            //Recurso

                            

                            totalRecurso = getTotRecursos();
                            //Atribuindo Totais
                            this.lblTotal.Text = "Adições: " + totalAdicao.ToString("C2").Replace("R$ ", "") + Funcoes.Replicate(" ", 10) + "Anulações: " + totalAnulacao.ToString("C2").Replace("R$ ", "") + Funcoes.Replicate(" ", 10) + "Recursos: " + totalRecurso.ToString("C2").Replace("R$ ", "");


                            // This snapshot of totals, row counts and the total before the change
                            // records the database state as loaded, for comparison when the record
                            // is saved again.
                            vlTotalAdicaoAnt = this.totalAdicao;
                            vlTotalRecursoAnt = this.totalRecurso;
                            // A null table counts as zero rows.
                            qtAdicaoAnt = DtItensSuplementacao == null ? 0 : DtItensSuplementacao.Rows.Count;
                            qtAnulacaoAnt = DtItensAnulacao == null ? 0 : DtItensAnulacao.Rows.Count;

                            vlTotalDecretoAnterior = this.totalRecurso;

                            #endregion
                        }
                        catch (Exception ex)
                        {
                            // Any failure while loading reports the error and puts the form into
                            // cancel mode, leaving no half-loaded record in edit.
                            Funcoes.TratarExcecao("Ocorreu um erro ao carregar o Decreto atualizado. Favor comunique ao suporte.", ex);
                            Preparar((int)Modo.CANCELAR);
                        }
                        finally
                        {
                            AdicionarEvento();
                            // The field is unlocked again after success or failure, so the user
                            // can type another number.
                            mskCredito.ReadOnly = false;
                        }
                        // A found record also returns false, even when it loaded correctly,
                        // because the typed number was not a new one.
                        return false;
                    }

                }
                finally
                {
                    this.Cursor = Cursors.Default;

                }
            }
            else if (Estado == (int)Modo.ALTERAR && !mskCredito.ReadOnly)
            {
                // In edit mode the lookup runs only when the typed number differs from the loaded
                // one. Retyping the same number passes.
                if (!string.IsNullOrEmpty(mskCredito.Text))
                {
                    //Verificar se o valor digitado para alteração é diferente do existente.
                    if (nuCreditoAnterior != int.Parse(mskCredito.Text))
                    {
                        //Verificar se o valor já existe
                        Hashtable param = new Hashtable();
                        param.Add("nu_cnpj", frmPrincipal.nu_cnpj);
                        param.Add("dt_ano", frmPrincipal.anoReferencia);
                        param.Add("tp_fundamento", "01");
                        param.Add("nu_credito", mskCredito.Text.Trim());
                        param.Add("fl_consolidado", true);

                        DataTable dtLocal = _ixvivex.ContabilisBusinessRules.CreditoAdicional.ConsultarCompleto(null, param);
                        if (dtLocal.Rows.Count > 0)
                        {
                            // Same year-month rule as in insert mode: a later date than the stored
                            // record's sends the form back to insert mode.
                            if (!string.IsNullOrEmpty(mskDataCredito.AnoMes.Trim()) && int.Parse(mskDataCredito.AnoMes) > int.Parse(dtLocal.Rows[0]["dt_anoMes"].ToString()))
                            {
                                MessageBox.Show("Este Ato Executivo já foi utilizado anteriormente!", "Ato Executivo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Preparar((int)Modo.INCLUIR);
                                return false;
                            }

                            // The filter is built from the raw text, for example "15" gives
                            // "nu_credito = 15". A match means the new number belongs to another
                            // record.
                            if (dtLocal.Select("nu_credito = " + mskCredito.Text.Trim()).Length > 0)
                            {
                                MessageBox.Show("Este Ato Executivo já foi utilizado anteriormente!", "Ato Executivo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The loaded number is put back and focus returned, so the record
                                // keeps its original number.
                                mskCredito.Text = nuCreditoAnterior.ToString();
                                mskCredito.Focus();
                                return false;
                            }

                        }
                    }

                }
            }
            // Reached when nothing blocks the number: an empty field, a locked field, a number not
            // found, or an unchanged number in edit mode.
            return true;
        }

        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // The button's Tag holds the current direction. Each branch swaps both the Tag and the
            // image, so clicks alternate.
            if (((Button)sender).Tag == "Expandir")
            {
                // Expanding hides the entry panel and gives its height to the item pages. For
                // example, pages 300 tall with a 200-tall panel become 500, moved up to the
                // panel's top.
                this.pnCadastro.Visible = false;
                Size sizeGridOffLine = paginasItem.Size;
                sizeGridOffLine.Height = sizeGridOffLine.Height + this.pnCadastro.Size.Height;
                this.paginasItem.Size = sizeGridOffLine;

                Point pointPanel;
                pointPanel = new Point();
                pointPanel.X = paginasItem.Location.X;
                pointPanel.Y = pnCadastro.Location.Y;
                this.paginasItem.Location = pointPanel;

                this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";

            }
            else if (((Button)sender).Tag == "Retrair")
            {
                // Retracting reverses this: the pages shrink by the panel height and sit 4 pixels
                // below the panel's bottom edge.
                this.pnCadastro.Visible = true;
                Size sizeGridOffLine = paginasItem.Size;
                sizeGridOffLine.Height = sizeGridOffLine.Height - this.pnCadastro.Size.Height;
                this.paginasItem.Size = sizeGridOffLine;

                Point pointPanel;
                pointPanel = new Point();
                pointPanel.X = paginasItem.Location.X;
                pointPanel.Y = pnCadastro.Location.Y + pnCadastro.Size.Height + 4;
                this.paginasItem.Location = pointPanel;

                this.btnUpDown.Image = global::Contabilis.Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }
            // In both states the button is placed 2 pixels above the pages' top, then brought to
            // the front so the pages do not cover it.
            Point pointBtn;
            pointBtn = new Point();
            pointBtn.X = btnUpDown.Location.X;
            pointBtn.Y = paginasItem.Location.Y - 2;
            this.btnUpDown.Location = pointBtn;
            this.btnUpDown.BringToFront();
        }

        #endregion

        #region Funções
        /// <summary>
        /// Builds one row per company across both item tables, with the company number and unit
        /// name.
        /// </summary>
        private DataTable getUnidadeAdcAnulacaoDistinct()
        {
			
			DataTable local = new DataTable();
			local.Columns.Add("nu_cnpj");
			local.Columns.Add("nm_unidGestora");

            if (this.DtItensSuplementacao != null)
            {
                // Distinct is taken over the number and name pair. A company whose items carry two
                // different names gives two rows here, which the check below reduces to one.
                DataTable distinct = DtItensSuplementacao.DefaultView.ToTable(true, new string[] { "nu_cnpj", "nm_unidGestora" });
                foreach (DataRow dt in distinct.Rows)
                {
                    // Only the first name seen for a company is kept. Supplementation is scanned
                    // first, so its name wins over the annulment table's.
                    if (local.Select("nu_cnpj = '" + dt["nu_cnpj"].ToString() + "'").Length == 0)
                    {
                        DataRow toAdd = local.NewRow();
                        toAdd["nu_cnpj"] = dt["nu_cnpj"];
                        toAdd["nm_unidGestora"] = dt["nm_unidGestora"];
                        local.Rows.Add(toAdd);
                    }
                }
            }
            if (this.DtItensAnulacao != null)
            {
                // The annulment table adds only companies that have no supplementation items.
                DataTable distinct = DtItensAnulacao.DefaultView.ToTable(true, new string[] { "nu_cnpj", "nm_unidGestora" });
                foreach (DataRow dt in distinct.Rows)
                {
                    if (local.Select("nu_cnpj = '" + dt["nu_cnpj"].ToString() + "'").Length == 0)
                    {
                        DataRow toAdd = local.NewRow();
                        toAdd["nu_cnpj"] = dt["nu_cnpj"];
                        toAdd["nm_unidGestora"] = dt["nm_unidGestora"];
                        local.Rows.Add(toAdd);
                    }
                }
            }

            // Returns an empty two-column table when both item tables are null.
            return local;
        }
		
		#endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, if it exists, before the base form
            // disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
