using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using System;
using System.Data;
using System.Windows.Forms;

namespace Contabilis
{
    public partial class frmCadCreditoAdicional : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Ao clicar no botao de retornar carrega para o formulário os dados da grid
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // Runs for the Retornar button and also for a double-click on gridConsulta. With an
            // empty query result there is no row to load, so the form is switched to cancel mode
            // instead.
            if (DtConsulta.Rows.Count == 0)
                Preparar((int)Modo.CANCELAR);
            else
            {
                // Any parse or query failure jumps to the catch block, which reports it and
                // switches to cancel mode. Examples are a non-numeric decree number or an empty
                // vl_alteracao.
                try
                {
                    // Edit mode is set first, then RemoverEvento detaches handlers while controls
                    // are filled; the matching AdicionarEvento is in the finally block.
                    Preparar((int)Modo.ALTERAR);

                    //Remove os eventos que podem atrapalhar os itens relacionados a eles após a inclusão dos valores
                    RemoverEvento();

                    //Carrega os dados para o formulário
                    mskCredito.Text = setCampoByGrid("nu_Credito");
                    // The decree number, date and law number are also kept in separate fields, so
                    // the values as loaded stay known after the user edits the controls. int.Parse
                    // and Convert.ToDateTime throw on an empty or malformed cell, which ends in
                    // the catch.
                    nuCreditoAnterior = int.Parse(setCampoByGrid("nu_Credito"));
                    mskDataCredito.Text = setCampoByGrid("dt_pubCredito");
                    dataCreditoAnt = Convert.ToDateTime(setCampoByGrid("dt_pubCredito"));
                    txtObservacao.Text = setCampoByGrid("ds_observacao");
                    cbbTipoOperacao.SelectedValue = setCampoByGrid("tp_creditoFundamento");
                    dlLeiAutorizativa.SelectedValue = setCampoByGrid("nu_leiAutorizativa");
                    nuLeiAnterior = setCampoByGrid("nu_leiAutorizativa");
                    dlLeiAutorizativa.SelectedText = setCampoByGrid("nm_leiAutorizativa");
                    mskDataPubLei.Text = setCampoByGrid("dt_pubLeiAutorizativa");
                    // Each money cell is parsed as double with the current culture and formatted
                    // as currency with two decimals. The "R$ " prefix is then removed to leave
                    // only the number. For example, where currency prints as "R$ 1.234,50", the
                    // cell 1234,5 becomes "1.234,50". An empty cell gives "0" instead of a parse
                    // error.
                    mskTotalSuperavit.Text = (!string.IsNullOrEmpty(setCampoByGrid("vl_superavit")) ? double.Parse(setCampoByGrid("vl_superavit")).ToString("C2").Replace("R$ ", "") : "0");
                    mskTotalExcesso.Text = (!string.IsNullOrEmpty(setCampoByGrid("vl_excessoArrec")) ? double.Parse(setCampoByGrid("vl_excessoArrec")).ToString("C2").Replace("R$ ", "") : "0");
                    mskTotalOperacaoCredito.Text = (!string.IsNullOrEmpty(setCampoByGrid("vl_OperacaoCredito")) ? double.Parse(setCampoByGrid("vl_OperacaoCredito")).ToString("C2").Replace("R$ ", "") : "0");

                    // Builds the item query from the main form's CNPJ and year and the decree
                    // number just placed in mskCredito. The fundamento is fixed to "01" here and
                    // is not taken from cbbTipoOperacao.
                    CreditoAdicional credito = new CreditoAdicional();
                    credito.NuCnpj = frmPrincipal.nu_cnpj;
                    credito.DtAno = frmPrincipal.anoReferencia;
                    credito.TpFundamento = "01";
                    credito.NuCredito = int.Parse(mskCredito.Text);
                    DataTable DtItensCompleto = credito.getItemCreditoAdicionalCompleto();

                    // Must run before the loop, since the rows below are created with NewRow on
                    // these two tables.
                    IniciarDataTables();

                    for (int i = 0; i < DtItensCompleto.Rows.Count; i++)
                    {
                        // Every item row registers its CNPJ and sequence number through
                        // AddSequencialCredito, whatever its tp_alteracao. A row whose type is
                        // neither "1" nor "2" gets only this registration and appears in neither
                        // grid.
                        AddSequencialCredito( DtItensCompleto.Rows[i]["nu_cnpj"].ToString(), DtItensCompleto.Rows[i]["sq_credito"].ToString() );                           

                        // Type "1" items are supplements (additions) and go to
                        // DtItensSuplementacao.
                        if (DtItensCompleto.Rows[i]["tp_alteracao"].ToString() == "1")
                        {
                            DataRow row = DtItensSuplementacao.NewRow();
                            row["nu_cnpj"] = DtItensCompleto.Rows[i]["nu_cnpj"].ToString();
                            row["dt_ano"] = DtItensCompleto.Rows[i]["dt_ano"].ToString();
                            row["tp_fundamento"] = DtItensCompleto.Rows[i]["tp_fundamento"].ToString();
                            row["nm_unidGestora"] = DtItensCompleto.Rows[i]["nm_unidGestora"].ToString();
                            row["ds_entidade"] = DtItensCompleto.Rows[i]["ds_entidade"].ToString();
                            row["sq_credito"] = DtItensCompleto.Rows[i]["sq_credito"].ToString();
                            row["tp_Alteracao"] = DtItensCompleto.Rows[i]["tp_alteracao"].ToString();
                            row["cd_programa"] = DtItensCompleto.Rows[i]["cd_programa"].ToString();
                            row["nm_programa"] = DtItensCompleto.Rows[i]["nm_programa"].ToString();
                            row["cd_orgao"] = DtItensCompleto.Rows[i]["cd_orgao"].ToString();
                            row["nm_orgao"] = DtItensCompleto.Rows[i]["nm_orgao"].ToString();
                            row["cd_unidOrcamentaria"] = DtItensCompleto.Rows[i]["cd_unidOrcamentaria"].ToString();
                            row["nm_unidOrcamentaria"] = DtItensCompleto.Rows[i]["nm_unidOrcamentaria"].ToString();
                            row["cd_funcao"] = DtItensCompleto.Rows[i]["cd_funcao"].ToString();
                            row["nm_funcao"] = DtItensCompleto.Rows[i]["nm_funcao"].ToString();
                            row["cd_subFuncao"] = DtItensCompleto.Rows[i]["cd_subFuncao"].ToString();
                            row["nm_subFuncao"] = DtItensCompleto.Rows[i]["nm_subFuncao"].ToString();
                            row["cd_acaoDsp"] = DtItensCompleto.Rows[i]["cd_acaoDsp"].ToString();
                            row["cd_acao"] = DtItensCompleto.Rows[i]["cd_acao"].ToString();
                            row["nm_acao"] = DtItensCompleto.Rows[i]["nm_acao"].ToString();
                            // sg_uf comes from the main form, not from the item row.
                            row["sg_uf"] = frmPrincipal.sg_uf;
                            row["cd_fonteRecurso"] = DtItensCompleto.Rows[i]["cd_fonteRecurso"].ToString();
                            row["nm_fonteRecurso"] = DtItensCompleto.Rows[i]["nm_fonteRecurso"].ToString();
                            row["cd_itemDespesa"] = DtItensCompleto.Rows[i]["cd_itemDespesa"].ToString();
                            row["nm_itemDespesa"] = DtItensCompleto.Rows[i]["nm_itemDespesa"].ToString();
                            // The value is parsed from its string form, so a null cell (DBNull
                            // prints as an empty string) throws and aborts the whole load.
                            row["vl_alteracao"] = decimal.Parse(DtItensCompleto.Rows[i]["vl_alteracao"].ToString());
                            // dotacao joins action, expense item and source as acao.item-fonte.
                            // For example, 2001, 33903000 and 100 give "2001.33903000-100".
                            // dotacaoDsp is built the same way with cd_acaoDsp in place of
                            // cd_acao.
                            row["dotacao"] = DtItensCompleto.Rows[i]["cd_acao"].ToString() + "." + DtItensCompleto.Rows[i]["cd_itemDespesa"].ToString() + "-" + DtItensCompleto.Rows[i]["cd_fonteRecurso"].ToString();
                            row["dotacaoDsp"] = DtItensCompleto.Rows[i]["cd_acaoDsp"].ToString() + "." + DtItensCompleto.Rows[i]["cd_itemDespesa"].ToString() + "-" + DtItensCompleto.Rows[i]["cd_fonteRecurso"].ToString();
                            DtItensSuplementacao.Rows.Add(row);
                            // AcceptChanges leaves the loaded row in the Unchanged state, so
                            // RowState checks do not see it as Added.
                            DtItensSuplementacao.AcceptChanges();

                            // The cache key is the dotacao string plus "-S". This lets one dotação
                            // carry a supplement entry and an annulment entry under different
                            // keys, each starting at 0.
                            string dotacaoCompleta = row["cd_acao"].ToString() + "." + row["cd_itemDespesa"].ToString() + "-" + row["cd_fonteRecurso"].ToString() + "-S";

                            cacheValorAnteriorDataBase.Add(dotacaoCompleta, 0);
                        }

                        // Type "2" items are annulments (reductions). This block mirrors the
                        // supplement one; only the target table and the key suffix differ.
                        if (DtItensCompleto.Rows[i]["tp_alteracao"].ToString() == "2")
                        {
                            DataRow rowAnulacao = DtItensAnulacao.NewRow();
                            rowAnulacao["nu_cnpj"] = DtItensCompleto.Rows[i]["nu_cnpj"].ToString();
                            rowAnulacao["dt_ano"] = DtItensCompleto.Rows[i]["dt_ano"].ToString();
                            rowAnulacao["tp_fundamento"] = DtItensCompleto.Rows[i]["tp_fundamento"].ToString();
                            rowAnulacao["nm_unidGestora"] = DtItensCompleto.Rows[i]["nm_unidGestora"].ToString();
                            rowAnulacao["ds_entidade"] = DtItensCompleto.Rows[i]["ds_entidade"].ToString();
                            rowAnulacao["sq_credito"] = DtItensCompleto.Rows[i]["sq_credito"].ToString();
                            rowAnulacao["tp_Alteracao"] = DtItensCompleto.Rows[i]["tp_alteracao"].ToString();
                            rowAnulacao["cd_programa"] = DtItensCompleto.Rows[i]["cd_programa"].ToString();
                            rowAnulacao["nm_programa"] = DtItensCompleto.Rows[i]["nm_programa"].ToString();
                            rowAnulacao["cd_orgao"] = DtItensCompleto.Rows[i]["cd_orgao"].ToString();
                            rowAnulacao["nm_orgao"] = DtItensCompleto.Rows[i]["nm_orgao"].ToString();
                            rowAnulacao["cd_unidOrcamentaria"] = DtItensCompleto.Rows[i]["cd_unidOrcamentaria"].ToString();
                            rowAnulacao["nm_unidOrcamentaria"] = DtItensCompleto.Rows[i]["nm_unidOrcamentaria"].ToString();
                            rowAnulacao["cd_funcao"] = DtItensCompleto.Rows[i]["cd_funcao"].ToString();
                            rowAnulacao["nm_funcao"] = DtItensCompleto.Rows[i]["nm_funcao"].ToString();
                            rowAnulacao["cd_subFuncao"] = DtItensCompleto.Rows[i]["cd_subFuncao"].ToString();
                            rowAnulacao["nm_subFuncao"] = DtItensCompleto.Rows[i]["nm_subFuncao"].ToString();
                            rowAnulacao["cd_acaoDsp"] = DtItensCompleto.Rows[i]["cd_acaoDsp"].ToString();
                            rowAnulacao["cd_acao"] = DtItensCompleto.Rows[i]["cd_acao"].ToString();
                            rowAnulacao["nm_acao"] = DtItensCompleto.Rows[i]["nm_acao"].ToString();
                            rowAnulacao["sg_uf"] = frmPrincipal.sg_uf;
                            rowAnulacao["cd_fonteRecurso"] = DtItensCompleto.Rows[i]["cd_fonteRecurso"].ToString();
                            rowAnulacao["nm_fonteRecurso"] = DtItensCompleto.Rows[i]["nm_fonteRecurso"].ToString();
                            rowAnulacao["cd_itemDespesa"] = DtItensCompleto.Rows[i]["cd_itemDespesa"].ToString();
                            rowAnulacao["nm_itemDespesa"] = DtItensCompleto.Rows[i]["nm_itemDespesa"].ToString();
                            rowAnulacao["vl_alteracao"] = decimal.Parse(DtItensCompleto.Rows[i]["vl_alteracao"].ToString());
                            rowAnulacao["dotacao"] = DtItensCompleto.Rows[i]["cd_acao"].ToString() + "." + DtItensCompleto.Rows[i]["cd_itemDespesa"].ToString() + "-" + DtItensCompleto.Rows[i]["cd_fonteRecurso"].ToString();
                            rowAnulacao["dotacaoDsp"] = DtItensCompleto.Rows[i]["cd_acaoDsp"].ToString() + "." + DtItensCompleto.Rows[i]["cd_itemDespesa"].ToString() + "-" + DtItensCompleto.Rows[i]["cd_fonteRecurso"].ToString();
                            DtItensAnulacao.Rows.Add(rowAnulacao);
                            DtItensAnulacao.AcceptChanges();

                            // Same key scheme as for supplements, with the "-A" suffix.
                            string dotacaoCompleta = rowAnulacao["cd_acao"].ToString() + "." + rowAnulacao["cd_itemDespesa"].ToString() + "-" + rowAnulacao["cd_fonteRecurso"].ToString() + "-A";
                            cacheValorAnteriorDataBase.Add(dotacaoCompleta, 0);
                        }
                    }
                    // The decree table is also committed, so it starts from an unchanged state
                    // like the item tables.
                    DtCredito.AcceptChanges();

                    // Carrega as informações para o grid
                    gridViewSuplementacao.DataSource = DtItensSuplementacao;
                    // Both grids have fixed columns matched by DataPropertyName. Renaming a column
                    // in IniciarDataTables leaves the matching grid column empty.
                    gridViewAnulacao.DataSource = DtItensAnulacao;

                    // Totals are computed only after both tables are filled and bound.
                    totalAdicao = getTotSuplementacao();
                    totalAnulacao = getTotAnulacao();
                    totalRecurso = getTotRecursos();

                    // Each total is printed as currency with the "R$ " prefix stripped. The parts
                    // are separated by Funcoes.Replicate(" ", 10), in the same layout as the
                    // designer's initial "Adições: 0,00 …" text.
                    lblTotal.Text = "Adições: " + totalAdicao.ToString("C2").Replace("R$ ", "") + Funcoes.Replicate(" ", 10) +
                                    "Anulações: " + totalAnulacao.ToString("C2").Replace("R$ ", "") + Funcoes.Replicate(" ", 10) +
                                    "Recursos: " + totalRecurso.ToString("C2").Replace("R$ ", "");

                    // Snapshot of the decree as loaded, before any edit. vlTotalDecretoAnterior
                    // takes the resources total, not the additions total.
                    vlTotalAdicaoAnt = totalAdicao;
                    vlTotalRecursoAnt = totalRecurso;
                    qtAdicaoAnt = (DtItensSuplementacao == null ? 0 : DtItensSuplementacao.Rows.Count);
                    qtAnulacaoAnt = (DtItensAnulacao == null ? 0 : DtItensAnulacao.Rows.Count);
                    vlTotalDecretoAnterior = totalRecurso;
                }
                catch (Exception ex)
                {
                    // Shows the message with the exception, then cancels instead of keeping a
                    // partly filled form in edit mode.
                    Funcoes.TratarExcecao("Ocorreu um erro ao carregar o Decreto. Favor comunique ao suporte.", ex);
                    Preparar((int)Modo.CANCELAR);
                }
                finally
                {
                    // Runs whether loading succeeded or failed, reattaching the handlers that
                    // RemoverEvento detached.
                    AdicionarEvento();
                }
            }
        }

        /// <summary>
        /// Creates each item table with its column schema only when the field is null. An existing
        /// table, with any rows it already holds, is left untouched here.
        /// </summary>
        private void IniciarDataTables()
        {
            #region "DATATABLE PARA RECEBER AS INFORMAÇOES DE SUPLEMENTOS"
            if (DtItensSuplementacao == null)
            {
                DtItensSuplementacao = new DataTable();
                DtItensSuplementacao.Columns.Add(new DataColumn("nu_cnpj"));
                DtItensSuplementacao.Columns.Add(new DataColumn("dt_ano"));
                DtItensSuplementacao.Columns.Add(new DataColumn("tp_fundamento"));
                DtItensSuplementacao.Columns.Add(new DataColumn("nm_unidGestora"));
                DtItensSuplementacao.Columns.Add(new DataColumn("ds_entidade"));
                DtItensSuplementacao.Columns.Add(new DataColumn("sq_credito"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_programa"));
                DtItensSuplementacao.Columns.Add(new DataColumn("nm_programa"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_orgao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("nm_orgao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_unidOrcamentaria"));
                DtItensSuplementacao.Columns.Add(new DataColumn("nm_unidOrcamentaria"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_funcao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("nm_funcao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_subFuncao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("nm_subFuncao"));
                // tp_Alteracao sits at a different position in each table. Order does not matter,
                // because rows and grid columns address it by name.
                DtItensSuplementacao.Columns.Add(new DataColumn("tp_Alteracao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_acao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_acaoDsp"));
                DtItensSuplementacao.Columns.Add(new DataColumn("nm_acao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("sg_uf"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_fonteRecurso"));
                DtItensSuplementacao.Columns.Add(new DataColumn("nm_fonteRecurso"));
                DtItensSuplementacao.Columns.Add(new DataColumn("cd_itemDespesa"));
                DtItensSuplementacao.Columns.Add(new DataColumn("nm_itemDespesa"));
                // vl_alteracao is the only typed column, as decimal, so the grids' N2 format
                // applies and the values sum numerically. Every other column keeps the default
                // string type.
                DtItensSuplementacao.Columns.Add(new DataColumn("vl_alteracao", typeof(decimal)));
                DtItensSuplementacao.Columns.Add(new DataColumn("dotacao"));
                DtItensSuplementacao.Columns.Add(new DataColumn("dotacaoDsp"));
            }
            #endregion

            #region "DATATABLE PARA RECEBER AS INFORMAÇOES DE ANULAÇÃO"
            // Same columns as the supplement table, built as a separate table so the two grids
            // hold separate row sets.
            if (DtItensAnulacao == null)
            {
                DtItensAnulacao = new DataTable();
                DtItensAnulacao.Columns.Add(new DataColumn("nu_cnpj"));
                DtItensAnulacao.Columns.Add(new DataColumn("dt_ano"));
                DtItensAnulacao.Columns.Add(new DataColumn("tp_fundamento"));
                DtItensAnulacao.Columns.Add(new DataColumn("nm_unidGestora"));
                DtItensAnulacao.Columns.Add(new DataColumn("ds_entidade"));
                DtItensAnulacao.Columns.Add(new DataColumn("sq_credito"));
                DtItensAnulacao.Columns.Add(new DataColumn("tp_Alteracao"));
                DtItensAnulacao.Columns.Add(new DataColumn("cd_programa"));
                DtItensAnulacao.Columns.Add(new DataColumn("nm_programa"));
                DtItensAnulacao.Columns.Add(new DataColumn("cd_orgao"));
                DtItensAnulacao.Columns.Add(new DataColumn("nm_orgao"));
                DtItensAnulacao.Columns.Add(new DataColumn("cd_unidOrcamentaria"));
                DtItensAnulacao.Columns.Add(new DataColumn("nm_unidOrcamentaria"));
                DtItensAnulacao.Columns.Add(new DataColumn("cd_funcao"));
                DtItensAnulacao.Columns.Add(new DataColumn("nm_funcao"));
                DtItensAnulacao.Columns.Add(new DataColumn("cd_subFuncao"));
                DtItensAnulacao.Columns.Add(new DataColumn("nm_subFuncao"));
                DtItensAnulacao.Columns.Add(new DataColumn("cd_acao"));
                DtItensAnulacao.Columns.Add(new DataColumn("cd_acaoDsp"));
                DtItensAnulacao.Columns.Add(new DataColumn("nm_acao"));
                DtItensAnulacao.Columns.Add(new DataColumn("sg_uf"));
                DtItensAnulacao.Columns.Add(new DataColumn("cd_fonteRecurso"));
                DtItensAnulacao.Columns.Add(new DataColumn("nm_fonteRecurso"));
                DtItensAnulacao.Columns.Add(new DataColumn("cd_itemDespesa"));
                DtItensAnulacao.Columns.Add(new DataColumn("nm_itemDespesa"));
                DtItensAnulacao.Columns.Add(new DataColumn("vl_alteracao", typeof(decimal)));
                DtItensAnulacao.Columns.Add(new DataColumn("dotacao"));
                DtItensAnulacao.Columns.Add(new DataColumn("dotacaoDsp"));
            }
            #endregion
        }


    }
}
