/*
 * Holds part of the licitação form's logic: lookup helpers over the items table DtItens, field and
 * panel event handlers, and loading of an existing licitação. When the form is in new mode,
 * txtNumero_Leave and cbbModalidade_SelectedIndexChanged both call
 * ExisteLicitacaoNaModalidadeSelecionada. If a record is found, it switches the form to edit mode,
 * fills the fields and rebinds every grid from child tables loaded through a Licitacao object.
 * DtItens is shared state. btnSD_Click passes the selected SD rows to AdicionarItens, and both
 * loading paths then recompute vl_total for each row before refreshing totals and the summary.
 * ShowHideDivisaoCotasEppME reads that column to colour the quota warning box. The Estado field
 * decides which mode-dependent handlers do anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using System.Data;
using System.Drawing;
using ContabilisComponents;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Web;
using _ixvivex.Dados;
using System.Collections;
using _ixvivex.Tauro.Utils;
using _ixvivex.Store;
using System.Linq;
using FastReport;
using _ixvivex.Report;

namespace Contabilis
{
    public partial class frmCadLicitacao : Office2007Form
    {
        #region Métodos

        /// <summary>
        /// Returns the highest number in DtItens for the given tipo. "N" uses max(nu_lote), "E"
        /// uses max(nu_referencia), and "G" prefers max(nu_referencia), falling back to
        /// max(nu_lote) when that is 0. Any other tipo, and a null or empty table, give 0.
        /// </summary>
        private int GetUltimoLote(string tipo)
        {
                
            if (DtItens != null && DtItens.Rows.Count > 0)
            {
                int max = 0;
                int refer = 0;
                int lote = 0;
                // Each maximum is only computed when the tipo can use it, so for "N" refer stays 0
                // and for "E" lote stays 0.
                if (tipo != "N")
                {
                    // Compute returns DBNull when every nu_referencia is null, so that case maps
                    // to 0 instead of reaching Convert.ToInt32.
                    refer = DtItens.Compute("max(nu_referencia)", "") != DBNull.Value ? Convert.ToInt32(DtItens.Compute("max(nu_referencia)", "")) : 0;
                }
                if (tipo != "E")
                {
                    lote = DtItens.Compute("max(nu_lote)", "") != DBNull.Value ? Convert.ToInt32(DtItens.Compute("max(nu_lote)", "")) : 0;
                }
                // Example: tipo "G" with every nu_referencia null and max nu_lote 3 gives refer 0,
                // so the result falls back to lote and returns 3.
                max = tipo == "N" ? lote : tipo == "E" ? refer : (tipo == "G" ? (refer > 0 ? refer : lote) : 0);
                return max;
            }
            else
                return 0;
        }
        /// <summary>
        /// Returns the highest nu_referencia in DtItens. When that is 0 or all values are null, it
        /// falls back to the number of rows in gvItem; a null or empty table gives 0. btnSD_Click
        /// stores the result in nuUltimoItem after the SD dialog closes.
        /// </summary>
        private int GetUltimoItem()
        {
            if (DtItens != null && DtItens.Rows.Count > 0)
            {
                int item = DtItens.Compute("max(nu_referencia)", "") != DBNull.Value ? Convert.ToInt32(DtItens.Compute("max(nu_referencia)", "")) : 0;
                if (item != 0)
                {
                    return item;
                }
                else
                    return gvItem.Rows.Count;
            }
            else
                return 0;
        }
        /// <summary>
        /// Reads one column of the selected grid row as trimmed text. It indexes
        /// DtConsulta.DefaultView by the grid's row index, so it needs a current cell and relies on
        /// the grid listing that view in the same order.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }
        /// <summary>
        /// Keeps the publication date and vehicle in step with the Sim/Não choice. The vehicle
        /// combo's Tag holds a label only while publication is enabled.
        /// </summary>
        private void cbbPublicidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact text "Sim" makes the date editable; any other text, including an
            // empty selection, makes it read-only.
            mskDataPubJulgamento.ReadOnly = cbbPublicidade.Text == "Sim" ? false : true;
            if (cbbPublicidade.Text == "Não")
            {
                mskDataPubJulgamento.Text = "";
                cbbVeiculo.SelectedIndex = 0;
                cbbVeiculo.Enabled = false;
                cbbVeiculo.Tag = "";
            }
            else if (cbbPublicidade.SelectedIndex == 0) // "Sim"; a lista limpa (-1) não pede a data
            {
                // Publication requires a judgement date. Without one, the choice is reverted and
                // the user is sent to that field.
                if (!mskDataJulgamento.Text.RemoveMask().Equals(""))
                {
                    cbbVeiculo.Enabled = true;
                    cbbVeiculo.Tag = "Veículo de Publicidade";
                }
                else
                {
                    // Changing SelectedIndex raises this handler again, so the reverted value goes
                    // back through the same branches.
                    cbbPublicidade.SelectedIndex = 1;
                    MessageBox.Show("Informe a data do julgamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskDataJulgamento.Focus();
                }
            }
        }
        private void pnCotacao_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel solid border in one grey on all four sides of the clip rectangle;
            // the sides are given in the order left, top, right, bottom.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(133, 145, 162), 1, ButtonBorderStyle.Solid,
                                                                Color.FromArgb(133, 145, 162), 1, ButtonBorderStyle.Solid,
                                                                      Color.FromArgb(133, 145, 162), 1, ButtonBorderStyle.Solid,
                                                                      Color.FromArgb(133, 145, 162), 1, ButtonBorderStyle.Solid);
        }
        private void panel5_Paint(object sender, PaintEventArgs e)
        {
            // Same border as pnCotacao_Paint, except the bottom side is transparent, so only the
            // left, top and right edges are visible.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(133, 145, 162), 1, ButtonBorderStyle.Solid,
                                                                     Color.FromArgb(133, 145, 162), 1, ButtonBorderStyle.Solid,
                                                                     Color.FromArgb(133, 145, 162), 1, ButtonBorderStyle.Solid,
                                                                     Color.Transparent, 1, ButtonBorderStyle.Solid);
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the lookup grid works like clicking btnRetornar, with the key event args
            // passed as the click args.
            if (e.KeyCode == Keys.Enter)
            {
                btnRetornar_Click(btnRetornar, e);
            }
        }
      
        private void txtNumero_TextChanged(object sender, EventArgs e)
        {
            // Emptying the number while creating or editing wipes every tab and every child table
            // through LimparDadosCompleto.
            if ((Estado == (int)Modo.editar) || (Estado == (int)Modo.Novo))
            {
                if (string.IsNullOrEmpty(txtNumero.Text))
                {
                    LimparDadosCompleto();
                }
            }
        }
        private void txtNumero_Leave(object sender, EventArgs e)
        {
            // Only in new mode does leaving the number field trigger a lookup; when no licitação
            // matches, focus moves to the modality combo.
            if (Estado == (int)Modo.Novo)
            {
                try
                {
                    if (!ExisteLicitacaoNaModalidadeSelecionada())
                        cbbModalidade.Focus();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    // The lookup sets the wait cursor and does not reset it itself, so this
                    // finally block restores it on both success and error.
                    Cursor = Cursors.Default;
                }
            }
        }     
        /// <summary>
        /// Searches for a licitação by CNPJ, year, state, number and modality, with
        /// fl_dispensaInexibilidade false. It returns false without querying unless the form is in
        /// new mode and both the number and the modality are filled. On a match it loads the first
        /// row into the form and returns true.
        /// </summary>
        private bool ExisteLicitacaoNaModalidadeSelecionada()
        {
            bool existeLicitacao = false;

            try
            {
                if (Estado == (int)Modo.Novo)
                {
                    if (!string.IsNullOrEmpty(txtNumero.Text))
                    {
                        if (!string.IsNullOrEmpty(cbbModalidade.SelectedValue.ToString()))
                        {
                            Cursor = Cursors.WaitCursor;

                            // The filter keys come from the main form's session values plus the
                            // typed number and the selected modality.
                            Hashtable condicoes = new Hashtable();
                            condicoes["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            condicoes["dt_ano"] = frmPrincipal.anoReferencia;
                            condicoes["sg_uf"] = frmPrincipal.sg_uf;
                            condicoes["nu_licitacao"] = txtNumero.Text;
                            condicoes["tp_modalidade"] = cbbModalidade.SelectedValue.ToString();
                            condicoes["fl_dispensaInexibilidade"] = false;

                            DataTable dt = Licitacao.ConsultarLicitacaoCompleto(null, condicoes);

                            existeLicitacao = dt.Rows.Count > 0;

                            if (existeLicitacao)
                            {
                                // RemoverEvento is paired with the AdicionarEvento call at the end
                                // of this block, so the pair brackets every field assignment
                                // below.
                                RemoverEvento();

                                Preparar((int)Modo.editar);
                                // sqLicitacao keys the child-table loads below and is part of
                                // docGrid.Keys at the end.
                                sqLicitacao = int.Parse(dt.Rows[0]["sq_licitacao"].ToString());
                                txtNumero.Text = dt.Rows[0]["nu_licitacao"].ToString();
                                mskDataAutorizacao.Text = dt.Rows[0]["dt_autorizacao"].ToString();                         
                                dlBaseLegal.SelectedValue = dt.Rows[0]["cd_baselegal"].ToString();
                                dlBaseLegal.SelectedText = dt.Rows[0]["nm_baseLegal"].ToString();
                                cbbModalidade.Enabled = false;
                                txtObjeto.Text = dt.Rows[0]["ds_objeto"].ToString();
                                /*Parecer*/
                                mskNumParecer.Text = dt.Rows[0]["nu_parecer"].ToString();
                                mskDataParecer.Text = dt.Rows[0]["dt_parecer"].ToString();
                                txtResponsavel.Text = dt.Rows[0]["nm_respparecer"].ToString();
                                mskDataAbertura.Text = dt.Rows[0]["dt_abertura"].ToString();
                                mskDataAdjudicacao.Text = dt.Rows[0]["dt_adjudicacao"].ToString();
                                // The nature of work is selected only when fl_obra reads "True";
                                // otherwise the selection is set to null.
                                dlTipoNaturezaObra.SelectedValue = dt.Rows[0]["fl_obra"].ToString().Equals("True") ? dt.Rows[0]["tp_naturezaObra"].ToString() : null;
                                if(!string.IsNullOrEmpty(dt.Rows[0]["dt_abertura"].ToString())){
                                    // Builds the opening time as four digits, hhmm, by
                                    // left-padding the hour and the minute to two digits each.
                                    // Example: an opening at 9:05 gives "09" + "05" = "0905".
                                    txtHoraAbertura.Text = Funcoes.Replicate("0", 2 - DateTime.Parse(dt.Rows[0]["dt_abertura"].ToString()).Hour.ToString().Length) + DateTime.Parse(dt.Rows[0]["dt_abertura"].ToString()).Hour.ToString() +
                                                            Funcoes.Replicate("0", 2 - DateTime.Parse(dt.Rows[0]["dt_abertura"].ToString()).Minute.ToString().Length) + DateTime.Parse(dt.Rows[0]["dt_abertura"].ToString()).Minute.ToString();
                                }

                                mskDataJulgamento.Text = dt.Rows[0]["dt_julgamento"].ToString();
                                mskDataHomologacao.Text = dt.Rows[0]["dt_homologacao"].ToString();
                                sqComissao = Convert.ToInt32(dt.Rows[0]["sq_comissao"].ToString());
                                mskComissao.Text = dt.Rows[0]["nu_comissao"].ToString();
                                lblComissao.Text = dt.Rows[0]["ds_tpComissao"].ToString() + " - " + dt.Rows[0]["nm_tipofundamento"].ToString();
                                cbbCriterio.SelectedValue = dt.Rows[0]["tp_julgamento"].ToString();
                                mskDataPubJulgamento.Text = dt.Rows[0]["dt_pubJulgamento"].ToString();
                                // The stored tp_pubJulgamento is used directly as the vehicle
                                // combo index, and an empty value maps to index 0.
                                cbbVeiculo.SelectedIndex = string.IsNullOrEmpty(dt.Rows[0]["tp_pubJulgamento"].ToString()) ? 0 : int.Parse(dt.Rows[0]["tp_pubJulgamento"].ToString());
                                // A vehicle index above 0 selects index 0 ("Sim") for publication;
                                // otherwise index 1 is selected.
                                if (cbbVeiculo.SelectedIndex > 0)
                                {
                                    cbbPublicidade.SelectedIndex = 0;
                                }
                                else
                                {
                                    cbbPublicidade.SelectedIndex = 1;
                                }
                                // Price registration can only be edited for modality values "6",
                                // "7" and "8". The stored fl_registroPreco is applied a few lines
                                // below regardless of modality, so the box can end up checked
                                // while disabled.
                                if (cbbModalidade.SelectedValue != null && (cbbModalidade.SelectedValue.ToString().Equals("6") || cbbModalidade.SelectedValue.ToString().Equals("7") || cbbModalidade.SelectedValue.ToString().Equals("8")))
                                {
                                    chkRegistroPreco.Enabled = true;
                                }
                                else
                                {
                                    chkRegistroPreco.Enabled = false;
                                    chkRegistroPreco.Checked = false;
                                }
                                // tp_classificacao is used as the combo index;
                                // ShowHideDivisaoCotasEppME only acts when this index is above 1.
                                cbbTipoClassificacao.SelectedIndex = int.Parse(dt.Rows[0]["tp_classificacao"].ToString());
                                chkEntregaParcelada.Checked = dt.Rows[0]["fl_entregaparcelada"].ToString().Equals("True");
                                chkObra.Checked = dt.Rows[0]["fl_obra"].ToString().Equals("True");
                                chkRegistroPreco.Checked = dt.Rows[0]["fl_registroPreco"].ToString().Equals("True");
                                mskDataLicitariLiberacao.Text = dt.Rows[0]["dt_licitariLiberacao"].ToString();

                                // A Licitacao keyed by CNPJ, year and sqLicitacao loads each child
                                // table. The results replace the form's DataTables, so the grids
                                // bound below show the loaded data.
                                Licitacao li = new Licitacao();
                                li.NuCnpj = frmPrincipal.nu_cnpj;
                                li.DtAno = frmPrincipal.anoReferencia;
                                li.SqLicitacao = sqLicitacao;
                                
                                DtConvenio = li.getConvenioCompleto();
                                DtSD = li.getSDCompleto();
                                DtVeiculoPub = li.getVeiculoPubCompleto();
                                DtItens = li.getItemCompleto();
                                DtDocumento = li.getDocumentoExigidoCompleto();
                                DtParticipante = li.getParticipanteCompleto();

                                if (DtItens != null)
                                { 
                                    // The lot count comes from the header row's nu_lote and is set
                                    // only when an items table came back.
                                    mskNuQtdLotes.Text = dt.Rows[0]["nu_lote"].ToString();
                                }
                                gvSD.DataSource = DtSD;
                                gvParticipante.DataSource = DtParticipante;
                                gvDocumento.DataSource = DtDocumento;
                                gvConvenio.DataSource = DtConvenio;
                                gvVeiculoPub.DataSource = DtVeiculoPub;
                                
                                if (DtItens != null)
                                {
                                    // vl_total is added as a plain column when it is missing, then
                                    // filled with quantity times estimated value for each row.
                                    // Example: qt 4 and vl_estimado 12.5 give 50.
                                    if (!DtItens.Columns.Contains("vl_total"))
                                    {
                                        DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
                                    }
                                    for (int i = 0; i < DtItens.Rows.Count; i++)
                                    {
                                        // Both source columns must hold parseable numbers; an
                                        // empty value makes double.Parse throw, and the exception
                                        // propagates to the caller.
                                        DtItens.Rows[i]["vl_total"] = double.Parse(DtItens.Rows[i]["qt_ItemLicitacao"].ToString()) * double.Parse(DtItens.Rows[i]["vl_estimado"].ToString());
                                    }
                                    // AcceptChanges marks the computed vl_total writes as
                                    // committed, so the rows stay Unchanged instead of Modified.
                                    DtItens.AcceptChanges();
                                    getValorTotal();
                                    setResumo();
                                }
                                /*PREGÃO*/
                                TabControlItens.TabPages.Remove(tabParticipante);
                                // The participants tab is removed first and added back only for
                                // modality "4" with at least one participant, so after a load it
                                // never appears for any other modality.
                                if (cbbModalidade.SelectedValue != null && cbbModalidade.SelectedValue.ToString().Equals("4"))
                                {
                                    if (DtParticipante.Rows.Count > 0)
                                    {
                                        if (!TabControlItens.TabPages.Contains(tabParticipante))
                                        {
                                            Funcoes.AdicionarTab(TabControlItens, new Control[] { tabParticipante });
                                            AplicarImagemHabilitado();
                                        }
                                    }
                                }
                                // Boolean columns are read by comparing their string form to
                                // "True", in the same way as the other flags above.
                                flPossuiProposta = dt.Rows[0]["fl_possuiProposta"].ToString().Equals("True");
                                flExisteDivisaoEppMe = dt.Rows[0]["fl_possuiDivisaoItensEppMeSD"].ToString().Equals("True");
                                nuCpfFuncionarioPregoeiro = dt.Rows[0]["nu_cpfFunc"].ToString();
                                nuMatriculaPregoeiro = dt.Rows[0]["nu_matricula"].ToString();

                                //verificar existencia de itens e bloquear alterações
                                VerificarBloqueioClassificacao();
                                AtivaSomenteLeitura(true);
                                // nu_ordemSort is an expression column that converts nu_ordem to
                                // Int32, so the view sorts numerically; if nu_ordem holds text, a
                                // text sort would put "10" before "2".
                                if (!DtItens.Columns.Contains("nu_ordemSort"))
                                {
                                    DtItens.Columns.Add("nu_ordemSort", Type.GetType("System.Int32"), "Convert(nu_ordem, 'System.Int32')");
                                }
                                DtItens.DefaultView.Sort = "nu_ordemSort asc";
                                gvItem.DataSource = DtItens;
                                // Runs after vl_total has been filled, because the quota check
                                // reads that column.
                                ShowHideDivisaoCotasEppME();
                                AdicionarEvento();
                                // docGrid.Keys identifies the loaded licitação by CNPJ, year,
                                // sequence and modality.
                                docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqLicitacao, cbbModalidade.SelectedValue };
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return existeLicitacao;
        }
        /// <summary>
        /// Updates the Epp/Me quota warning box, but only when the classification index is above 1;
        /// otherwise the box keeps whatever state it already had. The box is shown only if some
        /// item's vl_total exceeds 80000. Items above 80000 that have no nu_referencia count as not
        /// yet split. For a saved licitação, divisaoDeCotaPorSDRealizada can turn the message
        /// green.
        /// </summary>
        private void ShowHideDivisaoCotasEppME()
        {
            if (cbbTipoClassificacao.SelectedIndex > 1)
            {
                // Red is set first, so any branch below that does not set a colour scheme shows
                // red.
                wBoxLicitacao.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Red;

                // Field<double?> accepts null values of vl_total; a null compared with 80000 is
                // false, so such rows do not count. The column must already exist.
                bool agrupoValorMaior = DtItens.AsEnumerable().Any(row => row.Field<double?>("vl_total") > 80000);

                if (agrupoValorMaior)
                {
                    // Example: three items, two of them above 80000 with no reference, give
                    // quantidade 2. Since 2 is not 3, the message "Existe 2 item(s)..." is shown,
                    // unless a saved licitação already has its SD split.
                    DataRow[] rows = DtItens.Select("vl_total > 80000 and (nu_referencia = 0 or nu_referencia is null)");
                    int quantidade = rows.Count();
                    wBoxLicitacao.Visible = true;
                    if (quantidade > 0)
                    {
                        if (sqLicitacao > 0 && divisaoDeCotaPorSDRealizada())
                        {
                            wBoxLicitacao.Visible = true;
                            wBoxLicitacao.Image = Contabilis.Properties.Resources.icoCircleGreen;
                            wBoxLicitacao.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Green;
                            wBoxLicitacao.Text = "As divisões das cotas Epp/Me por item e por SD foram realizadas.";
                        }
                        else if (quantidade == DtItens.Rows.Count)
                        {
                            wBoxLicitacao.Image = Contabilis.Properties.Resources.icoCircleRed;
                            wBoxLicitacao.Text = "É necessário realizar a divisão das cotas Epp/Me por item.";
                        }
                        else
                        {
                            wBoxLicitacao.Image = Contabilis.Properties.Resources.icoCircleRed;
                            wBoxLicitacao.Text = "Existe " + quantidade + " item(s) sem divisão de cotas Epp/Me.";
                        }
                    }
                    else
                    {
                        // Reached when every item above 80000 has a reference. For a saved
                        // licitação the SD check decides between green and red; an unsaved one
                        // shows green for the item split alone.
                        if (sqLicitacao > 0 && divisaoDeCotaPorSDRealizada())
                        {
                            wBoxLicitacao.Visible = true;
                            wBoxLicitacao.Image = Contabilis.Properties.Resources.icoCircleGreen;
                            wBoxLicitacao.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Green;
                            wBoxLicitacao.Text = "As divisões das cotas Epp/Me por item e por SD foram realizadas.";
                        }
                        else if (sqLicitacao > 0 && !divisaoDeCotaPorSDRealizada())
                        {
                            wBoxLicitacao.Image = Contabilis.Properties.Resources.icoCircleRed;
                            wBoxLicitacao.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Red;
                            wBoxLicitacao.Text = "As divisões das cotas Epp/Me por item e por SD não foram realizadas.";
                        }
                        else
                        {
                            wBoxLicitacao.Image = Contabilis.Properties.Resources.icoCircleGreen;
                            wBoxLicitacao.ColorScheme = DevComponents.DotNetBar.Controls.eWarningBoxColorScheme.Green;
                            wBoxLicitacao.Text = "As divisões das cotas Epp/Me por item foram realizadas.";
                        }
                    }
                }
                else
                {
                    // No item is above 80000, so no quota split applies and the box is hidden.
                    wBoxLicitacao.Visible = false;
                }
            }
        }                
        /// <summary>
        /// Once items exist, the classification type and the lot count are locked and the lot and
        /// reserved-quantity controls are enabled. With no items it changes nothing, so it never
        /// undoes an earlier lock.
        /// </summary>
        private void VerificarBloqueioClassificacao()
        {
            if (DtItens.Rows.Count > 0)
            {
                cbbTipoClassificacao.Enabled = false;
                mskNuQtdLotes.ReadOnly = true;
                nudItemLote.Enabled = true;
                nudItemLoteReservado.Enabled = true;
                nudItemReservado.Enabled = true;
                pnQtdReservada.Enabled = true;
            }
        }
        /// <summary>
        /// Switches the whole set of lot and reserved-quantity controls together: all disabled when
        /// a proposal exists, all enabled otherwise.
        /// </summary>
        private void VerificarBloqueioLote(bool possuiProposta)
        {
            if (possuiProposta)
            {
                nudItemLote.Enabled = false;
                mskQtdItemReservada.Enabled = false;
                nudCasasDecimaisQtd.Enabled = false;
         
                nudItemLoteReservado.Enabled = false;
                nudItemReservado.Enabled = false;
                pnQtdReservada.Enabled = false;

                nuLoteGrupo.Enabled = false;
                btnEditarLote.Enabled = false;
            }
            else
            {
                nudItemLote.Enabled = true;
                mskQtdItemReservada.Enabled = true;
                nudCasasDecimaisQtd.Enabled = true;

                nudItemLoteReservado.Enabled = true;
                nudItemReservado.Enabled = true;
                pnQtdReservada.Enabled = true;

                nuLoteGrupo.Enabled = true;
                btnEditarLote.Enabled = true;

            }
            
        }
        /// <summary>
        /// Clears every tab, including tabCadastro, and empties all child tables, bracketed by
        /// RemoverEvento and AdicionarEvento. txtNumero_TextChanged calls it when the number is
        /// erased.
        /// </summary>
        private void LimparDadosCompleto()
        {
            RemoverEvento();
            Funcoes.LimparCampo(new Control[] { tabCadastro, tabItens, tabParticipante, tabDocumento, tabConvenio, tabDotacao, tabVeiculoPublicacao });
            LimparDataTables();
            AdicionarEvento();
        }
        /// <summary>
        /// Unlike LimparDadosCompleto, it keeps the tabCadastro fields and does not call
        /// RemoverEvento/AdicionarEvento; the tables are emptied before the fields.
        /// </summary>
        private void LimparDados()
        {
            LimparDataTables();
            Funcoes.LimparCampo(new Control[] { tabItens, tabParticipante, tabDocumento, tabConvenio, tabDotacao, tabVeiculoPublicacao });
        }
        /// <summary>
        /// Clears the rows but keeps each table and its columns, including any added vl_total or
        /// nu_ordemSort, so the grids bound to them stay bound; null tables are skipped.
        /// </summary>
        private void LimparDataTables()
        {
            if(DtItens != null)DtItens.Rows.Clear();
            if(DtParticipante != null)DtParticipante.Rows.Clear();
            if(DtDocumento != null)DtDocumento.Rows.Clear();
            if(DtConvenio != null)DtConvenio.Rows.Clear();
            if(DtSD != null)DtSD.Rows.Clear();
            if(DtVeiculoPub != null)DtVeiculoPub.Rows.Clear();
        }

        private void ResetarTelaEditar()
        {

            // Puts the item grid back into normal row selection and disables or hides the ordering
            // controls and the checkbox column.
            ResetarBGGridViewItem(gvItem, true);

            btnOrdemUp.Enabled = btnOrdemDown.Enabled = false;
            gvItem.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            nuLoteGrupo.Visible = false;
            gvItem.Columns["chkItem"].Visible = false;
            btnCancelarOrdenacao.Enabled = true;
            btnOrdemAlfabetica.Visible = false;
            btnOrdemAlfabetica.Enabled = false;
            
            btnIrPara.Enabled = false;
            nuIrPara.Enabled = false;
            chkOrdenarIntervalo.Enabled = false;
            chkOrdenarIntervalo.Checked = false;
            lblOrdenarIntervalo.Enabled = false;
            
            btnConcluirOrdenacao.Visible = false;
            btnConcluirOrdenacao.Enabled = false;
            btnCancelarOrdenacao.Visible = false;
            btnCancelarOrdenacao.Enabled = false;
            // When btnUpDown2's Tag is "Retrair", its click handler is invoked with null event
            // args to toggle it; the Tag must be non-null for Equals to work.
            if (btnUpDown2.Tag.Equals("Retrair"))
            {
                btnUpDown_Click(btnUpDown2, null);
            }


            // If tabDotacao is missing, the tabs are rebuilt in a fixed order: tabItens is removed
            // and re-added after tabDotacao, followed by the rest. tabParticipante is added only
            // for modality "4".
            if (!TabControlItens.TabPages.Contains(tabDotacao))
            {
                TabControlItens.TabPages.Remove(tabItens);
                TabControlItens.TabPages.Add(tabDotacao);
                TabControlItens.TabPages.Add(tabItens);
                TabControlItens.TabPages.Add(tabVeiculoPublicacao);
                TabControlItens.TabPages.Add(tabDocumento);
                if (cbbModalidade.SelectedValue != null && cbbModalidade.SelectedValue.ToString().Equals("4") )
                {
                    TabControlItens.TabPages.Add(tabParticipante);
                }
                TabControlItens.TabPages.Add(tabComplemento);
                TabControlItens.TabPages.Add(tabAnexos);
                
            }
        }
        #endregion
        #region Entidades_Fornecedores_SD_Participantes_Convenio_VeiculoPublicacao
        private void cbbModalidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In new mode, choosing another modality repeats the lookup, so a number that matches
            // in the new modality loads that record. Errors are shown, and the cursor is reset in
            // finally.
            if (Estado == (int)Modo.Novo)
            {
                try
                {
                    ExisteLicitacaoNaModalidadeSelecionada();
                }
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Runs only when Validar passes, the form is in new or edit mode, and mskSD is enabled. It
        /// opens the SD list for multiple selection, passing the situation "2", the
        /// price-registration flag, the authorization date and, when dlEntidade is visible and set,
        /// its CNPJ. On OK, the selected rows go to AdicionarItens and the grids are rebound.
        /// vl_total is then recomputed for every row, and the quota box, summary and total are
        /// refreshed.
        /// </summary>
        private void btnSD_Click(object sender, EventArgs e)
        {
            if (Validar() &&((Estado == (int)Modo.Novo) || (Estado == (int)Modo.editar)) && mskSD.Enabled)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    RemoverEvento();

                    frmListSolicitacaoDespesaPed f = new frmListSolicitacaoDespesaPed();
                    
                    f.TipoRetorno = _ixvivex.Tauro.ListagemPadrao.Tipo.Multiplo;
                    f.tpSituacaoSD = "2";
                    f.FlRegistroPrecos = chkRegistroPreco.Checked;
                    f.DataBase = mskDataAutorizacao.Text;
                    if (dlEntidade.Visible && !string.IsNullOrEmpty(dlEntidade.SelectedValue))
                    {
                        f.nuCnpj = dlEntidade.SelectedValue;
                    }

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        progresso.Show("Configurando os itens da SD", "Obtendo os itens", "");
                        // DefaultView.ToTable copies only the rows visible in the dialog's current
                        // view, in that view's order.
                        DataTable dt = f.DtConsulta.DefaultView.ToTable();
                        progresso.Value = 50;

                        progresso.Operation = "Adicionado os itens";

                        AdicionarItens(dt);

                        gvSD.DataSource = DtSD;
                        
                        gvItem.DataSource = DtItens;
                        
                        RemoverEvento();
                        if (!DtItens.Columns.Contains("vl_total"))
                        {
                            DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
                        }
 
                        for (int i = 0; i < DtItens.Rows.Count; i++)
                        {
                            // DataRow column lookup ignores case here, so qt_itemLicitacao reaches
                            // the same column as qt_ItemLicitacao in the loader. Every row is
                            // recomputed, not just the new ones.
                            DtItens.Rows[i]["vl_total"] =  double.Parse(DtItens.Rows[i]["qt_itemLicitacao"].ToString()) * double.Parse(DtItens.Rows[i]["vl_estimado"].ToString());
                        }
                        // Commits the vl_total writes so they don't leave rows marked Modified.
                        DtItens.AcceptChanges();
                        ShowHideDivisaoCotasEppME();
                        setResumo();
                        getValorTotal();
                        AdicionarEvento();
                        progresso.Value = 100;
                    }
                    f.Dispose();
                    mskSD.Focus();
                    // nuUltimoItem is refreshed even when the dialog was cancelled, using the
                    // maximum reference or the grid row count.
                    nuUltimoItem = GetUltimoItem();
                    AdicionarEvento();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Checks the authorization date first (with the mask removed), then the entity. On the
        /// first missing value it shows a message, focuses that field and returns false.
        /// dlEntidade.SelectedValue must not be null.
        /// </summary>
        private bool Validar()
        {
            if (mskDataAutorizacao.Text.RemoveMask().Equals(""))
            {
                MessageBox.Show("É necessário informar a Data de Autorização.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskDataAutorizacao.Focus();
                return false;
            }
            else if (dlEntidade.SelectedValue.Equals(""))
            {
                MessageBox.Show("É necessário informar a Entidade.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlEntidade.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sets mskSD's Tag to a label when sim is true and to empty otherwise, the same Tag-label
        /// pattern used for cbbVeiculo. It does nothing unless frmPrincipal.fl_trabalhaSD is set.
        /// </summary>
        private void ObrigarSd(bool sim)
        {
            if (frmPrincipal.fl_trabalhaSD)
            {
                mskSD.Tag = sim ? "Solicitação da Despesa":"";
            }
        }
        /// <summary>
        /// True when the SD text differs from cdSdAnterior under exact, case-sensitive string
        /// comparison; a null cdSdAnterior against empty text counts as changed.
        /// </summary>
        private bool isDotacaoAlterada()
        {
            if (mskSD.Text == cdSdAnterior)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion
    }
}
