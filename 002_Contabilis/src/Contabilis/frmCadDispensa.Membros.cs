/*
 * Moves expense requests and their items into the dispensation's tables, shows or hides the
 * agreement tab, and handles the add and remove buttons of each tab. AdicionarItens takes a table
 * with one row per request, whose items arrive as XML. It adds each new request to DtSD and merges
 * its items into DtItens by product. btnAddSD_Click builds a query filter from the form's fields,
 * sends the query result through AdicionarItens and then recomputes the line totals. Each add
 * button checks the selector, appends a row only when its key is new, rebinds the grid and clears
 * the selector. Every remove button goes through RemoverMarcados.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Membros que as outras peças da dispensa chamam e nenhuma declara: as solicitações de despesa escolhidas na
    /// listagem entram com os seus itens (como a licitação as adiciona), a aba de convênios aparece só quando a
    /// dispensa tem recurso de convênio, e os botões das abas adicionam e removem publicações, participantes,
    /// documentos, convênios e solicitações (as peças só carregam os campos de escolha).
    /// </summary>
    public partial class frmCadDispensa
    {
        /// <summary>
        /// Adiciona as solicitações escolhidas (uma linha por SD, com os itens em XML) às dotações e os seus itens aos
        /// itens da dispensa (o mesmo produto soma a quantidade).
        /// </summary>
        private void AdicionarItens(DataTable dtParametro)
        {
            foreach (DataRow dr in dtParametro.Rows)
            {
                // A request already present for the same CNPJ is skipped together with its items,
                // so adding the same request twice does not double any quantity.
                if (DtSD.Select("cd_solicitacao = '" + dr["cd_solicitacao"] + "' and nu_cnpjSd = '" + dr["nu_cnpj"] + "'").Length > 0)
                    continue;

                DataRow drSD = DtSD.NewRow();
                drSD["nu_cnpjSd"] = dr["nu_cnpj"].ToString();
                drSD["nm_unidGestora"] = dr["nm_unidGestora"].ToString();
                drSD["cd_solicitacao"] = dr["cd_solicitacao"].ToString();
                drSD["cd_acao"] = dr["cd_acao"].ToString();
                drSD["cd_orgao"] = dr["cd_orgao"].ToString();
                drSD["cd_unidOrcamentaria"] = dr["cd_unidOrcamentaria"].ToString();
                drSD["cd_funcao"] = dr["cd_funcao"].ToString();
                drSD["cd_subfuncao"] = dr["cd_subfuncao"].ToString();
                drSD["cd_programa"] = dr["cd_programa"].ToString();
                drSD["cd_itemDespesa"] = dr["cd_itemDespesa"].ToString();
                drSD["cd_fonterecurso"] = dr["cd_fonterecurso"].ToString();
                DtSD.Rows.Add(drSD);

                // When the XML yields no table, the request row stays in DtSD but contributes no
                // items.
                DataTable itens = Funcoes.XmlToDataTable(dr["itemsolicitacaodespesa"].ToString());
                if (itens == null) continue;
                foreach (DataRow item in itens.Rows)
                {
                    // A quantity that does not parse throws out of the method, and rows added
                    // before it stay in the tables without AcceptChanges.
                    double quantidade = double.Parse(item["qt_itemsolicitacao"].ToString());
                    // Items are matched only on the trimmed product key, across all requests. For
                    // example, product 10 with quantity 3 in one request and quantity 2 in another
                    // gives a single row with quantity 5.
                    DataRow[] existentes = DtItens.Select("sq_produto = '" + item["sq_produto"].ToString().Trim() + "'");
                    if (existentes.Length > 0)
                    {
                        // With chkObra checked, the quantity is held at 1 instead of summed.
                        existentes[0]["qt_itemLicitacao"] = chkObra.Checked ? 1 : Convert.ToDouble(existentes[0]["qt_itemLicitacao"]) + quantidade;
                        continue;
                    }
                    DataRow drItem = DtItens.NewRow();
                    drItem["sq_produto"] = item["sq_produto"].ToString();
                    drItem["nm_produto"] = item["nm_produto"].ToString();
                    drItem["sg_unidade"] = item["sg_unidade"].ToString();
                    // New items always start in lot 1 and not suspended.
                    drItem["nu_lote"] = 1;
                    drItem["fl_suspenso"] = false;
                    drItem["cd_grupo"] = item["cd_grupo"].ToString();
                    drItem["nm_grupo"] = item["nm_grupo"].ToString();
                    drItem["qt_itemLicitacao"] = chkObra.Checked ? 1 : quantidade;
                    // The order is 1-based in the order rows are added: with 4 rows present, the
                    // new row gets 5.
                    drItem["nu_ordem"] = DtItens.Rows.Count + 1;
                    // The estimate comes from the first request that brings the product; later
                    // duplicates only change the quantity.
                    drItem["vl_estimado"] = double.Parse(item["vl_estimado"].ToString());
                    DtItens.Rows.Add(drItem);
                }
            }
            // Accepting changes marks the added rows as unchanged.
            DtSD.AcceptChanges();
            DtItens.AcceptChanges();
        }

        private void chkRecursoConvenio_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRecursoConvenio.Checked)
                Funcoes.AdicionarTab(TabControlItens, tabConvenio);
            else
                Funcoes.RemoverTab(TabControlItens, tabConvenio);
        }

        private void btnAddVeiculoPub_Click(object sender, EventArgs e)
        {
            // Slashes are stripped first so that a mask showing only separators counts as empty.
            if (string.IsNullOrEmpty(dlVeiculoPub.SelectedValue) || string.IsNullOrEmpty(mskDataPublicacao.Text.Replace("/", "").Trim()))
            {
                MessageBox.Show("Informe o veículo e a data da publicação.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A publication type already listed is ignored and its date is not updated, but the
            // selector is still cleared.
            if (DtVeiculoPub.Select("tp_publicacao = '" + dlVeiculoPub.SelectedValue + "'").Length == 0)
            {
                DataRow row = DtVeiculoPub.NewRow();
                row["tp_publicacao"] = dlVeiculoPub.SelectedValue;
                row["nm_tipoPublicacao"] = dlVeiculoPub.SelectedText;
                row["dt_publicacao"] = mskDataPublicacao.Text;
                DtVeiculoPub.Rows.Add(row);
            }
            // The grid is rebound after every add so that the new row shows.
            gvVeiculoPub.DataSource = DtVeiculoPub;
            dlVeiculoPub.Clear();
            mskDataPublicacao.Text = string.Empty;
        }

        private void btnRemVeiculoPub_Click(object sender, EventArgs e)
        {
            RemoverMarcados(gvVeiculoPub, DtVeiculoPub);
        }

        private void btnAddParticipante_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dlFornecedor.SelectedValue))
            {
                MessageBox.Show("Informe o fornecedor participante.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Participants are keyed by the supplier's CNPJ or CPF.
            if (DtParticipante.Select("nu_cnpjcpfforneCredor = '" + dlFornecedor.SelectedValue + "'").Length == 0)
            {
                DataRow row = DtParticipante.NewRow();
                row["nu_cnpjcpfforneCredor"] = dlFornecedor.SelectedValue;
                row["nm_forneCredor"] = dlFornecedor.SelectedText;
                DtParticipante.Rows.Add(row);
            }
            gvParticipante.DataSource = DtParticipante;
            dlFornecedor.Clear();
        }

        private void btnRemParticipante_Click(object sender, EventArgs e)
        {
            RemoverMarcados(gvParticipante, DtParticipante);
        }

        private void btnAddDocumento_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dlDocumento.SelectedValue)) return;
            if (DtDocumento.Select("sq_documento = '" + dlDocumento.SelectedValue + "'").Length == 0)
            {
                DataRow row = DtDocumento.NewRow();
                // Each document is stamped with the CNPJ held by frmPrincipal, not the entity
                // chosen on the form.
                row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                row["sq_documento"] = dlDocumento.SelectedValue;
                row["ds_documento"] = dlDocumento.SelectedText;
                DtDocumento.Rows.Add(row);
            }
            gvDocumento.DataSource = DtDocumento;
            dlDocumento.Clear();
        }

        private void btnRemDocumento_Click(object sender, EventArgs e)
        {
            RemoverMarcados(gvDocumento, DtDocumento);
        }

        private void btnAddConvenio_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dlConvenio.SelectedValue)) return;
            // Agreements are deduplicated by number. The remaining fields are read from the
            // DataKeys of the selected entry.
            if (DtConvenio.Select("nu_convenio = '" + dlConvenio.SelectedValue + "'").Length == 0)
            {
                DataRow row = DtConvenio.NewRow();
                row["sq_convenio"] = dlConvenio.DataKeys["sq_convenio"];
                row["dt_ano"] = dlConvenio.DataKeys["dt_ano"];
                row["nu_convenio"] = dlConvenio.SelectedValue;
                row["nm_tipoConvenio"] = dlConvenio.DataKeys["nm_tipoConvenio"];
                row["ds_objeto"] = dlConvenio.SelectedText;
                row["vl_total"] = dlConvenio.DataKeys["vl_total"];
                row["tp_convenio"] = dlConvenio.DataKeys["tp_convenio"];
                row["sg_uf"] = dlConvenio.DataKeys["sg_uf"];
                DtConvenio.Rows.Add(row);
            }
            gvConvenio.DataSource = DtConvenio;
            dlConvenio.Clear();
        }

        private void btnRemConvenio_Click(object sender, EventArgs e)
        {
            RemoverMarcados(gvConvenio, DtConvenio);
        }

        /// <summary>
        /// A SD aprovada digitada no campo SD entra com os seus itens, como as escolhidas na listagem.
        /// </summary>
        private void btnAddSD_Click(object sender, EventArgs e)
        {
            // An empty request field or a failed Validar returns before any query runs.
            if (mskSD.Text.Trim() == "" || !Validar()) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Handlers are detached while the tables change, and the finally block reattaches
                // them even when the query or the parsing throws.
                RemoverEvento();
                System.Collections.Hashtable htFiltro = new System.Collections.Hashtable();
                // The selected entity's unmasked CNPJ is used when present; otherwise the CNPJ
                // held by frmPrincipal is used.
                htFiltro["nu_cnpj"] = dlEntidade.SelectedValue.RemoveMask() != "" ? dlEntidade.SelectedValue.RemoveMask() : frmPrincipal.nu_cnpj;
                htFiltro["dt_ano"] = frmPrincipal.anoReferencia;
                htFiltro["dt_anoMes"] = mskDataAutorizacao.AnoMes;
                htFiltro["cd_solicitacao"] = mskSD.Text.Trim();
                htFiltro["tp_situacaoSD"] = "2";
                htFiltro["dataBase"] = mskDataAutorizacao.Text;
                // The registration-price key is added only when checked; otherwise it is absent
                // rather than false.
                if (chkRegistroPreco.Checked)
                    htFiltro["fl_registroPreco"] = true;

                AdicionarItens(SolicitacaoDespesa.ConsultarCompleto(null, htFiltro));

                gvSD.DataSource = DtSD;
                gvItem.DataSource = DtItens;
                // The total column is created the first time it is needed.
                if (!DtItens.Columns.Contains("vl_total"))
                    DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
                // The total is recomputed for every row, not just the new ones, because merged
                // quantities may have changed. For example, quantity 5 × estimate 2.50 gives
                // 12.50.
                for (int i = 0; i < DtItens.Rows.Count; i++)
                    DtItens.Rows[i]["vl_total"] = double.Parse(DtItens.Rows[i]["qt_itemLicitacao"].ToString()) * double.Parse(DtItens.Rows[i]["vl_estimado"].ToString());
                getValorTotal();
                // The request field and label are cleared only when the whole add succeeds.
                mskSD.Text = string.Empty;
                lblSD.Text = string.Empty;
            }
            catch (Exception exc)
            {
                Funcoes.TratarExcecao(exc);
            }
            finally
            {
                AdicionarEvento();
                Cursor = Cursors.Default;
            }
        }

        private void btnRemSD_Click(object sender, EventArgs e)
        {
            RemoverMarcados(gvSD, DtSD);
        }

        /// <summary>
        /// Remove da tabela as linhas marcadas na grade (sem marcas, a linha atual).
        /// </summary>
        private static void RemoverMarcados(DataGridView grade, DataTable tabela)
        {
            // EndEdit commits a pending checkbox edit so that the last click counts as a mark.
            grade.EndEdit();
            bool marcado = false;
            // Grid row i is taken to be view row i. Walking from the bottom keeps the lower
            // indices valid, because a deleted row drops out of the DefaultView.
            for (int i = grade.Rows.Count - 1; i >= 0; i--)
            {
                // The first cell holds the mark; a null value counts as unmarked.
                if (Convert.ToBoolean(grade.Rows[i].Cells[0].Value ?? false))
                {
                    tabela.DefaultView[i].Row.Delete();
                    marcado = true;
                }
            }
            // Without any mark, the current row is removed. The index check keeps a grid row with
            // no view row behind it, such as the new-row placeholder, from reaching the view.
            if (!marcado && grade.CurrentRow != null && grade.CurrentRow.Index < tabela.DefaultView.Count)
                tabela.DefaultView[grade.CurrentRow.Index].Row.Delete();
            // Accepting changes removes the deleted rows from the table for good.
            tabela.AcceptChanges();
        }
    }
}
