/*
 * Keeps the items of an additional-credit form in two DataTables, one for supplementation and one
 * for annulment, and each table is bound to its own grid. Adding runs through btnAdicionar_Click,
 * which checks the form mode, the required dotation fields, duplicates and ValidaCamposItem before
 * AdicionarItens writes the item. AdicionarItens either overwrites the row being edited or appends
 * a new one built from the dotation controls. RemoverItem deletes the rows whose checkbox is
 * ticked; in ALTERAR mode it first checks the dotation balance and whether the month is closed.
 * Both methods rebuild the shared totals fields and the lblTotal summary afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Validations;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadCreditoAdicional : DevComponents.DotNetBar.Office2007Form
    {
        #region Metodos

        #region AdicionarItens
        /// <summary>
        /// Writes the dotation currently filled in the panel into the table chosen by the radio
        /// buttons, then refreshes the totals and the summary label.
        /// </summary>
        private void AdicionarItens()
        {
            // Both calls run before any row work. AddSequencialCredito gets the unmasked entity
            // value together with that entity's credit sequence as text, which is "0" when
            // DtCredito has no row for the entity.
            IniciarDataTables();
            AddSequencialCredito(dlEntidade.SelectedValue.RemoveMask(), ObterSqCreditoByCnpj(dlEntidade.SelectedValue.RemoveMask()).ToString());

            // Each branch runs only when its radio button is checked. Supplementation rows get
            // tp_Alteracao "1" and annulment rows get "2".
            if (rdSuplementar.Checked)
            {
                // A non-negative index means an existing item is being edited. The index is
                // applied to DefaultView, so the grid's row order must match the view's order.
                int indiceItemEdicao = getIndiceItemEdicao(gridViewSuplementacao);
                if (indiceItemEdicao >= 0)
                {
                    // The edit path overwrites every column except sq_credito, so the edited row
                    // keeps the sequence it was created with.
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["nu_cnpj"] = dlEntidade.SelectedValue.RemoveMask();
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["dt_ano"] = frmPrincipal.anoCompetencia;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["tp_fundamento"] = "01";
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["nm_unidGestora"] = dlEntidade.SelectedText;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["ds_entidade"] = dlEntidade.SelectedValue.RemoveMask() + " - " + dlEntidade.SelectedText;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["tp_Alteracao"] = "1";
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["cd_programa"] = mskPrograma.Text;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["nm_programa"] = lblPrograma.Text;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["cd_orgao"] = mskOrgao.Text;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["nm_orgao"] = lblOrgao.Text;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["cd_unidOrcamentaria"] = mskUnidOrc.Text;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["nm_unidOrcamentaria"] = lblUnidOrc.Text;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["cd_funcao"] = mskFuncao.Text;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["nm_funcao"] = lblFuncao.Text;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["cd_subFuncao"] = mskSubFuncao.Text;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["nm_subFuncao"] = lblSubFuncao.Text;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["cd_acaoDsp"] = dlAcao.SelectedValue;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["cd_acao"] = cdAcao;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["nm_acao"] = dlAcao.SelectedText;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["sg_uf"] = frmPrincipal.sg_uf;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["cd_fonteRecurso"] = dlFonte.SelectedValue;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["nm_fonteRecurso"] = dlFonte.SelectedText;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["cd_itemDespesa"] = dlElemento.SelectedValue;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["nm_itemDespesa"] = dlElemento.SelectedText;
                    // The value is stored as the masked text. Any conversion is left to the column
                    // type and to getTotSuplementacao.
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["vl_alteracao"] = mskValor.Text;
                    // dotacaoDsp joins the displayed action, the element and the source. For
                    // example, action "1.001", element "3390.30" and source "100" give
                    // "1.001.3390.30-100". The dotacao column builds the same string from cdAcao.
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["dotacaoDsp"] = dlAcao.SelectedValue + "." + dlElemento.SelectedValue + "-" + dlFonte.SelectedValue;
                    DtItensSuplementacao.DefaultView[indiceItemEdicao].Row["dotacao"] = cdAcao + "." + dlElemento.SelectedValue + "-" + dlFonte.SelectedValue;
                    // Committing here leaves the edited row Unchanged. The edit is then permanent
                    // in the table and cannot be rolled back with RejectChanges.
                    DtItensSuplementacao.AcceptChanges();
                }
                else
                {
                    // No item is being edited, so a new row is built. It is the only path that
                    // assigns sq_credito.
                    DataRow linhaSuplementacao = DtItensSuplementacao.NewRow();
                    linhaSuplementacao["nu_cnpj"] = dlEntidade.SelectedValue.RemoveMask();
                    linhaSuplementacao["dt_ano"] = frmPrincipal.anoCompetencia;
                    linhaSuplementacao["tp_fundamento"] = "01";
                    linhaSuplementacao["nm_unidGestora"] = dlEntidade.SelectedText;
                    linhaSuplementacao["ds_entidade"] = dlEntidade.SelectedValue.RemoveMask() + " - " + dlEntidade.SelectedText;
                    linhaSuplementacao["sq_credito"] = ObterSqCreditoByCnpj(dlEntidade.SelectedValue.RemoveMask());
                    linhaSuplementacao["tp_Alteracao"] = "1";
                    linhaSuplementacao["cd_programa"] = mskPrograma.Text;
                    linhaSuplementacao["nm_programa"] = lblPrograma.Text;
                    linhaSuplementacao["cd_orgao"] = mskOrgao.Text;
                    linhaSuplementacao["nm_orgao"] = lblOrgao.Text;
                    linhaSuplementacao["cd_unidOrcamentaria"] = mskUnidOrc.Text;
                    linhaSuplementacao["nm_unidOrcamentaria"] = lblUnidOrc.Text;
                    linhaSuplementacao["cd_funcao"] = mskFuncao.Text;
                    linhaSuplementacao["nm_funcao"] = lblFuncao.Text;
                    linhaSuplementacao["cd_subFuncao"] = mskSubFuncao.Text;
                    linhaSuplementacao["nm_subFuncao"] = lblSubFuncao.Text;
                    linhaSuplementacao["cd_acaoDsp"] = dlAcao.SelectedValue;
                    linhaSuplementacao["cd_acao"] = cdAcao;
                    linhaSuplementacao["nm_acao"] = dlAcao.SelectedText;
                    linhaSuplementacao["sg_uf"] = frmPrincipal.sg_uf;
                    linhaSuplementacao["cd_fonteRecurso"] = dlFonte.SelectedValue;
                    linhaSuplementacao["nm_fonteRecurso"] = dlFonte.SelectedText;
                    linhaSuplementacao["cd_itemDespesa"] = dlElemento.SelectedValue;
                    linhaSuplementacao["nm_itemDespesa"] = dlElemento.SelectedText;
                    linhaSuplementacao["vl_alteracao"] = mskValor.Text;
                    string s = dlAcao.SelectedValue + "." + dlElemento.SelectedValue + "-" + dlFonte.SelectedValue;
                    linhaSuplementacao["dotacaoDsp"] = s;
                    linhaSuplementacao["dotacao"] = cdAcao + "." + dlElemento.SelectedValue + "-" + dlFonte.SelectedValue;
                    DtItensSuplementacao.Rows.Add(linhaSuplementacao);
                    // Rebinding the DataSource makes the grid show the appended row.
                    gridViewSuplementacao.DataSource = DtItensSuplementacao;
                }
                // Only the addition total is recomputed here. Annulment and resource totals keep
                // their previous values.
                totalAdicao = getTotSuplementacao();
            }
            if (rdAnular.Checked)
            {
                // This mirrors the supplementation branch against the annulment table and grid.
                int indiceItemEdicao = getIndiceItemEdicao(gridViewAnulacao);
                if (indiceItemEdicao >= 0)
                {
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["nu_cnpj"] = dlEntidade.SelectedValue.RemoveMask();
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["dt_ano"] = frmPrincipal.anoCompetencia;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["tp_fundamento"] = "01";
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["nm_unidGestora"] = dlEntidade.SelectedText;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["ds_entidade"] = dlEntidade.SelectedValue.RemoveMask() + " - " + dlEntidade.SelectedText;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["tp_Alteracao"] = "2";
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["cd_programa"] = mskPrograma.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["nm_programa"] = lblPrograma.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["cd_orgao"] = mskOrgao.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["nm_orgao"] = lblOrgao.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["cd_unidOrcamentaria"] = mskUnidOrc.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["nm_unidOrcamentaria"] = lblUnidOrc.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["cd_funcao"] = mskFuncao.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["nm_funcao"] = lblFuncao.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["cd_subFuncao"] = mskSubFuncao.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["nm_subFuncao"] = lblSubFuncao.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["cd_acaoDsp"] = dlAcao.SelectedValue;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["cd_acao"] = cdAcao;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["nm_acao"] = dlAcao.SelectedText;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["sg_uf"] = frmPrincipal.sg_uf;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["cd_fonteRecurso"] = dlFonte.SelectedValue;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["nm_fonteRecurso"] = dlFonte.SelectedText;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["cd_itemDespesa"] = dlElemento.SelectedValue;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["nm_itemDespesa"] = dlElemento.SelectedText;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["vl_alteracao"] = mskValor.Text;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["dotacaoDsp"] = dlAcao.SelectedValue + "." + dlElemento.SelectedValue + "-" + dlFonte.SelectedValue;
                    DtItensAnulacao.DefaultView[indiceItemEdicao].Row["dotacao"] = cdAcao + "." + dlElemento.SelectedValue + "-" + dlFonte.SelectedValue;
                    DtItensAnulacao.AcceptChanges();
                }
                else
                {
                    DataRow linhaAnulacao = DtItensAnulacao.NewRow();
                    linhaAnulacao["nu_cnpj"] = dlEntidade.SelectedValue.RemoveMask();
                    linhaAnulacao["dt_ano"] = frmPrincipal.anoCompetencia;
                    linhaAnulacao["tp_fundamento"] = "01";
                    linhaAnulacao["nm_unidGestora"] = dlEntidade.SelectedText;
                    linhaAnulacao["ds_entidade"] = dlEntidade.SelectedValue.RemoveMask() + " - " + dlEntidade.SelectedText;
                    linhaAnulacao["sq_credito"] = ObterSqCreditoByCnpj(dlEntidade.SelectedValue.RemoveMask());
                    linhaAnulacao["tp_Alteracao"] = "2";
                    linhaAnulacao["cd_programa"] = mskPrograma.Text;
                    linhaAnulacao["nm_programa"] = lblPrograma.Text;
                    linhaAnulacao["cd_orgao"] = mskOrgao.Text;
                    linhaAnulacao["nm_orgao"] = lblOrgao.Text;
                    linhaAnulacao["cd_unidOrcamentaria"] = mskUnidOrc.Text;
                    linhaAnulacao["nm_unidOrcamentaria"] = lblUnidOrc.Text;
                    linhaAnulacao["cd_funcao"] = mskFuncao.Text;
                    linhaAnulacao["nm_funcao"] = lblFuncao.Text;
                    linhaAnulacao["cd_subFuncao"] = mskSubFuncao.Text;
                    linhaAnulacao["nm_subFuncao"] = lblSubFuncao.Text;
                    linhaAnulacao["cd_acaoDsp"] = dlAcao.SelectedValue;
                    linhaAnulacao["cd_acao"] = cdAcao;
                    linhaAnulacao["nm_acao"] = dlAcao.SelectedText;
                    linhaAnulacao["sg_uf"] = frmPrincipal.sg_uf;
                    linhaAnulacao["cd_fonteRecurso"] = dlFonte.SelectedValue;
                    linhaAnulacao["nm_fonteRecurso"] = dlFonte.SelectedText;
                    linhaAnulacao["cd_itemDespesa"] = dlElemento.SelectedValue;
                    linhaAnulacao["nm_itemDespesa"] = dlElemento.SelectedText;
                    linhaAnulacao["vl_alteracao"] = mskValor.Text;
                    linhaAnulacao["dotacaoDsp"] = dlAcao.SelectedValue + "." + dlElemento.SelectedValue + "-" + dlFonte.SelectedValue;
                    linhaAnulacao["dotacao"] = cdAcao + "." + dlElemento.SelectedValue + "-" + dlFonte.SelectedValue;
                    DtItensAnulacao.Rows.Add(linhaAnulacao);
                    gridViewAnulacao.DataSource = DtItensAnulacao;
                }
                // A change to annulments updates both the annulment total and the resource total.
                totalAnulacao = getTotAnulacao();
                totalRecurso = getTotRecursos();
            }
            // ToString("C2") formats with two decimals in the current culture's currency pattern.
            // The Replace removes the "R$ " prefix, so the label shows only the numbers. The same
            // label is built after removals.
            lblTotal.Text = "Adições: " + (totalAdicao).ToString("C2").Replace("R$ ", "") +
                    Funcoes.Replicate(" ", 10) + "Anulações: " + (totalAnulacao).ToString("C2").Replace("R$ ", "") +
                    Funcoes.Replicate(" ", 10) + "Recursos: " + (totalRecurso).ToString("C2").Replace("R$ ", "");

        }
        #endregion
        #region ObterSqCreditoByCnpj
        /// <summary>
        /// Finds the credit sequence for an entity in DtCredito by filtering on the trimmed CNPJ
        /// and parsing sq_credito from the first match. It returns 0 when no row matches. int.Parse
        /// throws if the stored value is not integer text.
        /// </summary>
        private int ObterSqCreditoByCnpj(string nuCnpj)
        {

            DataRow[] drcred = DtCredito.Select("nu_cnpj = '" + nuCnpj.Trim() + "'");
            if (drcred.Length > 0)
            {
                return int.Parse(drcred[0]["sq_credito"].ToString());
            }
            return 0;
        }
        #endregion  
        #region NaoExisteItemDuplicado
        /// <summary>
        /// Returns true when the item may be added. It returns false after an informational message
        /// when the same action, element, source and budget unit already exist in either table.
        /// </summary>
        private bool NaoExisteItemDuplicado()
        {
            // The check runs only when the cancel-edit button is hidden, which means no item is
            // being edited. An item under edit is therefore never reported as a duplicate of
            // itself.
            if (!btnCancelarEdicao.Visible)//opção utilizado pelo botao editar
            {
                // A dotation already supplemented blocks adding it to either table, not only to
                // the supplementation table. A null table is skipped.
                if ((DtItensSuplementacao != null) && (DtItensSuplementacao.Select("cd_acao = '" + cdAcao + "' and cd_ItemDespesa = '" + dlElemento.SelectedValue + "' and cd_FonteRecurso = '" + dlFonte.SelectedValue + "'"
                                   + "and cd_unidOrcamentaria = '" + mskUnidOrc.Text + "'").Length > 0))
                {
                    MessageBox.Show("Essa Dotação já foi Suplementada anteriormente.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // An annulled dotation likewise blocks a new item of either kind.
                if ((DtItensAnulacao != null) && (DtItensAnulacao.Select("cd_acao = '" + cdAcao + "' and cd_ItemDespesa = '" + dlElemento.SelectedValue + "' and cd_FonteRecurso = '" + dlFonte.SelectedValue + "'"
                                    + " and cd_unidOrcamentaria = '" + mskUnidOrc.Text + "'").Length > 0))
                {
                    MessageBox.Show("Essa Dotação já foi Anulada anteriormente.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region btnAdicionar_Click
        /// <summary>
        /// Items can be added only while the form is in INCLUIR or ALTERAR mode. The checks run in
        /// order and stop at the first failure, so the duplicate check and ValidaCamposItem run
        /// only when the required fields in pnDotacao are filled.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if ((Estado == (int)Modo.INCLUIR) || (Estado == (int)Modo.ALTERAR))
            {
                if (RequiredControls.IsValid(pnDotacao))
                {
                    if (NaoExisteItemDuplicado())
                    {
                        if (ValidaCamposItem())
                        {
                            AdicionarItens();
                            // After the item is written, the cancel-edit handler runs and focus
                            // returns to the entity selector for the next item.
                            btnCancelarEdicao_Click(btnCancelarEdicao, e);
                            dlEntidade.Focus();
                        }
                    }
                }
            }
        }
        #endregion

        #region RemoverItem
        /// <summary>
        /// Deletes every item whose checkbox is ticked in either grid, then commits the tables and
        /// refreshes the totals. In ALTERAR mode each deletion must first pass the balance and
        /// closed-month checks.
        /// </summary>
        private void RemoverItem()
        {
            if (DtItensSuplementacao != null)
            {
                // The loop runs from the last row to the first. A deleted row leaves the view, so
                // going backward keeps the indices of rows not yet visited unchanged. The same
                // index i is used for the grid row and the view row.
                for (int i = DtItensSuplementacao.DefaultView.Count - 1; i >= 0; i--)
                {
                    // Cell 0 is the selection checkbox. An empty cell counts as unchecked.
                    bool isChecked = gridViewSuplementacao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewSuplementacao.Rows[i].Cells[0].Value.ToString()) : false;
                    if (isChecked)
                    {
                        // In ALTERAR mode the credit already exists, so removing a supplementation
                        // must not leave the dotation without enough balance.
                        if (Estado == (int)Modo.ALTERAR) //Editar
                        {
                            try
                            {
                                string cdAcao = DtItensSuplementacao.DefaultView[i]["cd_acao"].ToString();
                                string cdElemDespesa = DtItensSuplementacao.DefaultView[i]["cd_itemDespesa"].ToString();
                                string cdFonte = DtItensSuplementacao.DefaultView[i]["cd_fonteRecurso"].ToString();
                                string dotacaoDsp = DtItensSuplementacao.DefaultView[i]["dotacaoDsp"].ToString();

                                // The "S" argument selects supplementation values in the cache. A
                                // cached amount greater than zero replaces the row's own
                                // vl_alteracao as the amount being removed.
                                decimal vlAlteracaoAnterior = getValorAnteriorByCache(cdAcao, cdElemDespesa, cdFonte, "S");

                                // se possuir valor em cache, obriga-se a considerar ao invés de apenas o valor anterior do TAG.
                                decimal vlAnterior = (vlAlteracaoAnterior > 0 ? vlAlteracaoAnterior : decimal.Parse(DtItensSuplementacao.DefaultView[i]["vl_alteracao"].ToString()));

                                // Verifica se o saldo atual é maior ou igual ao valor que se deseja excluir.
                                decimal saldo_atual = Convert.ToDecimal(getSaldoDotacao(DtItensSuplementacao.DefaultView[i]["nu_cnpj"].ToString(), cdAcao, cdElemDespesa, cdFonte));
                                // For example, removing 500 when the balance is 300 is refused.
                                // Returning here leaves the method at once, so the annulment loop,
                                // AcceptChanges and the totals refresh below do not run.
                                if (vlAnterior > saldo_atual)
                                {
                                    MessageBox.Show("Não é possível excluir a Dotação " + dotacaoDsp + "! Saldo insuficiente." , "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                // Verifica se o saldo atual POS-DECRETO é maior ou igual ao valor que se deseja excluir.
                                saldo_atual = Convert.ToDecimal(getSaldoDotacao(DtItensSuplementacao.DefaultView[i]["nu_cnpj"].ToString(), cdAcao, cdElemDespesa, cdFonte, false));
                                if (vlAnterior > saldo_atual)
                                {
                                    MessageBox.Show("Não é possível excluir a Dotação " + dotacaoDsp + "! Saldo insuficiente posterior ao decreto.", "Dotação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                // Reads the entity's parameters for the competence year to find
                                // its reference month. Rows[0] requires that at least one
                                // parameter row exists.
                                Hashtable htParametros = new Hashtable();
                                htParametros["nu_cnpj"] = DtItensSuplementacao.DefaultView[i]["nu_cnpj"].ToString();
                                htParametros["dt_ano"] = Contabilis.frmPrincipal.anoCompetencia;

                                DataTable dttabelaParametros = Parametros.Consultar(null, htParametros);
                                int _mesParametro = Convert.ToInt32(dttabelaParametros.Rows[0]["dt_mesReferencia"]);
                                DateTime _dataCreditoAtual = Convert.ToDateTime(mskDataCredito.Text);
                                // Deletion is refused if either the current credit date or the
                                // previous credit date falls in a month earlier than the reference
                                // month. For example, with reference month 5, a credit dated in
                                // March is refused because 3 < 5.
                                if ((_dataCreditoAtual.Month < _mesParametro) || (dataCreditoAnt.Value.Month < _mesParametro))
                                {
                                    // The message names the current date's month when both dates
                                    // are equal, and otherwise names the previous date's month.
                                    MessageBox.Show("Não é possível excluir a Dotação " + dotacaoDsp + "! Mês de " + (_dataCreditoAtual == dataCreditoAnt ? Funcoes.MesExtenso(_dataCreditoAtual) : Funcoes.MesExtenso(dataCreditoAnt.Value)) + " está encerrado.", "Mês encerrado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                DtItensSuplementacao.DefaultView[i].Delete();
                            }
                            catch (Exception ex)
                            {
                                // The catch is inside the loop, so an exception from a lookup is
                                // handled by Funcoes.TratarExcecao and the loop moves on to the
                                // next row without deleting this one.
                                Funcoes.TratarExcecao(ex);
                            }
                        }
                        else
                        {
                            // Outside ALTERAR mode the row is removed without any checks.
                            DtItensSuplementacao.DefaultView[i].Delete();
                        }
                    }
                }
                // AcceptChanges removes the rows marked deleted from the table for good, so
                // RejectChanges can no longer restore them.
                DtItensSuplementacao.AcceptChanges();
                gridViewSuplementacao.DataSource = DtItensSuplementacao;
                totalAdicao = getTotSuplementacao();
            }
            if (DtItensAnulacao != null)
            {
                // Annulment rows get only the closed-month check, not the balance checks used for
                // supplementation.
                for (int i = DtItensAnulacao.DefaultView.Count - 1; i >= 0; i--)
                {
                    bool isChecked = gridViewAnulacao.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridViewAnulacao.Rows[i].Cells[0].Value.ToString()) : false;
                    if (isChecked)
                    {
                        if (Estado == (int)Modo.ALTERAR) //Editar
                        {
                            Hashtable htParametros = new Hashtable();
                            htParametros["nu_cnpj"] = DtItensAnulacao.DefaultView[i]["nu_cnpj"].ToString();
                            htParametros["dt_ano"] = Contabilis.frmPrincipal.anoCompetencia;

                            DataTable dttabelaParametros = Parametros.Consultar(null, htParametros);
                            int _mesParametro = Convert.ToInt32(dttabelaParametros.Rows[0]["dt_mesReferencia"]);
                            DateTime _dataCreditoAtual = Convert.ToDateTime(mskDataCredito.Text);
                            if ((_dataCreditoAtual.Month < _mesParametro) || (dataCreditoAnt.Value.Month < _mesParametro))
                            {
                                MessageBox.Show("Não é possível excluir a Dotação " + DtItensAnulacao.DefaultView[i]["dotacaoDsp"].ToString() + "! Mês de " + (_dataCreditoAtual == dataCreditoAnt ? Funcoes.MesExtenso(_dataCreditoAtual) : Funcoes.MesExtenso(dataCreditoAnt.Value)) + " está encerrado.", "Mês encerrado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // As above, this return skips AcceptChanges and the totals refresh
                                // for the annulment table.
                                return;
                            }
                        }

                        // This runs in both modes, once the ALTERAR checks have passed.
                        DtItensAnulacao.DefaultView[i].Delete();
                    }
                }
                DtItensAnulacao.AcceptChanges();
                gridViewAnulacao.DataSource = DtItensAnulacao;
                totalAnulacao = getTotAnulacao();
                // Removing annulments changes both the annulment total and the resource total.
                totalRecurso = getTotRecursos();
            }
            // The same summary as in AdicionarItens, built from the totals refreshed above.
            lblTotal.Text = "Adições: " + (totalAdicao).ToString("C2").Replace("R$ ", "") +
                    Funcoes.Replicate(" ", 10) + "Anulações: " + (totalAnulacao).ToString("C2").Replace("R$ ", "") +
                    Funcoes.Replicate(" ", 10) + "Recursos: " + (totalRecurso).ToString("C2").Replace("R$ ", "");
        }
        #endregion
        #endregion
    }
}
