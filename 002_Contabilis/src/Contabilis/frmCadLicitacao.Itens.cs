/*
 * Keeps one in-memory DataTable per tab (convenio, publication vehicle, document, SD dotation,
 * items, participant) and adds or edits its rows from the tab's input controls or from query
 * results. Each grid shares its table with these methods: a table is created on first use and kept
 * in its field, rows go in as new or overwrite the row getIndiceItemEdicao reports as being
 * edited, and the grid is then rebound. The DataTable overload merges query results and skips rows
 * already present. Its dotation branch briefly switches to the items tab and calls itself, so each
 * SD's items are merged into the item table. The click handlers act only while Estado is insert or
 * edit, query through SolicitacaoDespesa or TipoPublicacao, and pass exceptions to TratarExcecao.
 * The two checkbox handlers keep price registration and obra mutually exclusive.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using _ixvivex.Dados;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using System.Timers;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    public partial class frmCadLicitacao : DevComponents.DotNetBar.Office2007Form
    {
        #region Métodos

        /// <summary>
        /// Picks a branch from the selected tab and copies the current control values into that
        /// tab's table. Any other tab does nothing. The convenio branch always appends a row, with
        /// no edit path and no duplicate check. The publication vehicle and document branches
        /// overwrite the row under edit when one exists and otherwise append a new row.
        /// </summary>
        private void AdicionarItens()
        {

            #region Convenio
            if (TabControlItens.SelectedTab == tabConvenio)
            {
                // Columns added without a type are strings. Whichever overload creates DtConvenio
                // first decides its column set, and only this one adds dt_desativacao.
                if (DtConvenio == null)
                {
                    DtConvenio = new DataTable();
                    DtConvenio.Columns.Add("sq_convenio");
                    DtConvenio.Columns.Add("dt_ano");
                    DtConvenio.Columns.Add("nu_convenio");
                    DtConvenio.Columns.Add("nm_tipoConvenio");
                    DtConvenio.Columns.Add("ds_objeto");
                    DtConvenio.Columns.Add("vl_total");
                    DtConvenio.Columns.Add("tp_convenio");
                    DtConvenio.Columns.Add("sg_uf");
                    DtConvenio.Columns.Add("dt_desativacao");
                }

                {
                    DataRow drConvenio = DtConvenio.NewRow();
                    // The convenio's attributes come from the dropdown's DataKeys for the selected
                    // entry. The number comes from SelectedValue and the description from
                    // SelectedText.
                    drConvenio["sq_convenio"] = dlConvenio.DataKeys["sq_convenio"].ToString();
                    drConvenio["dt_ano"] = dlConvenio.DataKeys["dt_ano"].ToString();
                    drConvenio["nu_convenio"] = dlConvenio.SelectedValue;
                    drConvenio["nm_tipoConvenio"] = dlConvenio.DataKeys["nm_tipoConvenio"].ToString();
                    drConvenio["ds_objeto"] = dlConvenio.SelectedText;
                    drConvenio["vl_total"] = dlConvenio.DataKeys["vl_total"].ToString();
                    drConvenio["tp_convenio"] = dlConvenio.DataKeys["tp_convenio"].ToString();
                    drConvenio["sg_uf"] = dlConvenio.DataKeys["sg_uf"].ToString();
                    // A convenio added from the dropdown always starts without a deactivation
                    // date.
                    drConvenio["dt_desativacao"] = DBNull.Value;
                    DtConvenio.Rows.Add(drConvenio);
                }
                // Reassigning the DataSource makes the grid show the table's current contents.
                gvConvenio.DataSource = DtConvenio;

            }
            #endregion
            #region VeiculoPublicacao
            else if (TabControlItens.SelectedTab == tabVeiculoPublicacao)
            {
                if (DtVeiculoPub == null)
                {
                    DtVeiculoPub = new DataTable();
                    DtVeiculoPub.Columns.Add("tp_publicacao");
                    DtVeiculoPub.Columns.Add("nm_tipoPublicacao");
                    DtVeiculoPub.Columns.Add("dt_publicacao");
                }

                // A non-negative result is an index into DefaultView, so it follows the view's
                // sort and filter order, not the order of Rows. A negative result means no row is
                // being edited, and a new one is appended.
                int linhaSelecionada = getIndiceItemEdicao(gvVeiculoPub);
                if (linhaSelecionada >= 0)
                {
                    //Alterando item
                    DtVeiculoPub.DefaultView[linhaSelecionada].Row["tp_publicacao"] = dlVeiculoPub.SelectedValue;
                    DtVeiculoPub.DefaultView[linhaSelecionada].Row["nm_tipoPublicacao"] = dlVeiculoPub.SelectedText;
                    DtVeiculoPub.DefaultView[linhaSelecionada].Row["dt_publicacao"] = mskDataPublicacao.Text;
                    // AcceptChanges commits the edit, so the row's RowState returns to Unchanged.
                    DtVeiculoPub.AcceptChanges();

                }
                else
                {
                    DataRow drVeiculoPub = DtVeiculoPub.NewRow();
                    drVeiculoPub["tp_publicacao"] = dlVeiculoPub.SelectedValue;
                    drVeiculoPub["nm_tipoPublicacao"] = dlVeiculoPub.SelectedText;
                    // When the masked date is empty, DBNull.Value.ToString() stores an empty
                    // string, not a database null. The edit path above stores the mask text as it
                    // stands.
                    drVeiculoPub["dt_publicacao"] = string.IsNullOrEmpty(mskDataPublicacao.Text.RemoveMask()) ? DBNull.Value.ToString() : mskDataPublicacao.Text;
                    DtVeiculoPub.Rows.Add(drVeiculoPub);
                }
                gvVeiculoPub.DataSource = DtVeiculoPub;

            }
            #endregion

            #region Documento
            else if (TabControlItens.SelectedTab == tabDocumento)
            {
                if (DtDocumento == null)
                {
                    DtDocumento = new DataTable();
                    DtDocumento.Columns.Add("nu_cnpj");
                    DtDocumento.Columns.Add("sq_documento");
                    DtDocumento.Columns.Add("ds_documento");
                    DtDocumento.Columns.Add("dt_desativacao");

                }

                int linhaSelecionada = getIndiceItemEdicao(gvDocumento);
                if (linhaSelecionada >= 0)
                {
                    //Alterando item
                    DtDocumento.DefaultView[linhaSelecionada].Row["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    DtDocumento.DefaultView[linhaSelecionada].Row["sq_documento"] = dlDocumento.SelectedValue;
                    DtDocumento.DefaultView[linhaSelecionada].Row["ds_documento"] = dlDocumento.SelectedText;
                    // The deactivation date is copied from the dropdown's key only when its text
                    // is non-empty. Otherwise it is set to DBNull.
                    DtDocumento.DefaultView[linhaSelecionada].Row["dt_desativacao"] = !string.IsNullOrEmpty(dlDocumento.DataKeys["dt_desativacao"].ToString()) ? dlDocumento.DataKeys["dt_desativacao"] : DBNull.Value; 
                    DtDocumento.AcceptChanges();

                }
                else
                {   //Incluindo novo item
                    DataRow drDocumento = DtDocumento.NewRow();
                    drDocumento["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    drDocumento["sq_documento"] = dlDocumento.SelectedValue;
                    drDocumento["ds_documento"] = dlDocumento.SelectedText;
                    drDocumento["dt_desativacao"] = !string.IsNullOrEmpty(dlDocumento.DataKeys["dt_desativacao"].ToString()) ? dlDocumento.DataKeys["dt_desativacao"] : DBNull.Value;
                    DtDocumento.Rows.Add(drDocumento);
                }
                gvDocumento.DataSource = DtDocumento;
            }
            #endregion
        }

        /// <summary>
        /// Merges rows from a query result (dtParametro) into the selected tab's table. The
        /// convenio, dotation and vehicle add paths read dtParametro.Rows directly, so those
        /// callers must pass a non-null table. Only the items branch checks for null.
        /// </summary>
        private void AdicionarItens(DataTable dtParametro)
        {
            #region Documento
            // This branch ignores dtParametro and reads the dropdown. Unlike the parameterless
            // version, it sets neither nu_cnpj nor dt_desativacao.
            if (TabControlItens.SelectedTab == tabDocumento)
            {
                if (DtDocumento == null)
                {
                    DtDocumento = new DataTable();
                    DtDocumento.Columns.Add("nu_cnpj");
                    DtDocumento.Columns.Add("sq_documento");
                    DtDocumento.Columns.Add("ds_documento");
                    DtDocumento.Columns.Add("dt_desativacao");
                }

                int linhaSelecionada = getIndiceItemEdicao(gvDocumento);
                if (linhaSelecionada >= 0)
                {
                    //Alterando item
                    DtDocumento.DefaultView[linhaSelecionada].Row["sq_documento"] = dlDocumento.SelectedValue;
                    DtDocumento.DefaultView[linhaSelecionada].Row["ds_documento"] = dlDocumento.SelectedText;
                    DtDocumento.AcceptChanges();

                }
                else
                {   //Incluindo novo item
                    DataRow drDocumento = DtDocumento.NewRow();
                    drDocumento["sq_documento"] = dlDocumento.SelectedValue;
                    drDocumento["ds_documento"] = dlDocumento.SelectedText;
                    DtDocumento.Rows.Add(drDocumento);
                }
                gvDocumento.DataSource = DtDocumento;
            }
            #endregion

            #region Convenio
            else if (TabControlItens.SelectedTab == tabConvenio)
            {
                if (DtConvenio == null)
                {
                    DtConvenio = new DataTable();
                    DtConvenio.Columns.Add("dt_ano");
                    DtConvenio.Columns.Add("tp_convenio");
                    DtConvenio.Columns.Add("sg_uf");
                    DtConvenio.Columns.Add("sq_convenio");
                    DtConvenio.Columns.Add("nu_convenio");
                    DtConvenio.Columns.Add("nm_tipoConvenio");
                    DtConvenio.Columns.Add("ds_objeto");
                    DtConvenio.Columns.Add("vl_total");
                }
                // While a convenio row is under edit, nothing from dtParametro is added and the
                // grid is simply rebound.
                int linhaSelecionada = getIndiceItemEdicao(gvConvenio);
                if (linhaSelecionada >= 0)
                {
                }
                else
                {
                    foreach (DataRow dr in dtParametro.Rows)
                    {
                        // A convenio counts as a duplicate when its nu_convenio matches an
                        // existing row. For example, if "15" is already present, Select returns
                        // one row and the incoming row is skipped.
                        if (DtConvenio != null && DtConvenio.Select("nu_convenio = '" + dr["nu_convenio"].ToString() + "'").Length == 0)
                        {
                            DataRow drConvenio = DtConvenio.NewRow();
                            drConvenio["sq_convenio"] = dr["sq_convenio"].ToString();
                            drConvenio["dt_ano"] = dr["dt_ano"].ToString();
                            drConvenio["nu_convenio"] = dr["nu_convenio"].ToString();
                            drConvenio["nm_tipoConvenio"] = dr["nm_tipoConvenio"].ToString();
                            drConvenio["ds_objeto"] = dr["ds_objeto"].ToString();
                            drConvenio["vl_total"] = dr["vl_total"].ToString();
                            drConvenio["tp_convenio"] = dr["tp_convenio"].ToString();
                            drConvenio["sg_uf"] = dr["sg_uf"].ToString();
                            DtConvenio.Rows.Add(drConvenio);                                
                        }
                    }
                }
                gvConvenio.DataSource = DtConvenio;
            }
            #endregion

            #region Dotacao
            else if (TabControlItens.SelectedTab == tabDotacao)
            {
                // An SD row is added only if no existing row has the same cd_solicitacao and
                // entity. The source column nu_cnpj is stored as nu_cnpjSd.
                foreach (DataRow dr in dtParametro.Rows)
                {
                    if (DtSD == null || (DtSD != null && DtSD.Select("cd_solicitacao = '" + dr["cd_solicitacao"].ToString() + "' and nu_cnpjSd = '" + dr["nu_cnpj"].ToString() + "'").Length == 0))
                    {
                        if (DtSD == null)
                        {
                            // The table is created lazily inside the loop, so an empty dtParametro
                            // leaves DtSD as it was.
                            DtSD = new DataTable();
                            DtSD.Columns.Add("nu_cnpjSd");
                            DtSD.Columns.Add("nm_unidGestora");
                            DtSD.Columns.Add("cd_solicitacao");
                            DtSD.Columns.Add("cd_acao");
                            DtSD.Columns.Add("cd_orgao");
                            DtSD.Columns.Add("cd_unidOrcamentaria");
                            DtSD.Columns.Add("cd_funcao");
                            DtSD.Columns.Add("cd_subfuncao");
                            DtSD.Columns.Add("cd_programa");
                            DtSD.Columns.Add("cd_itemDespesa");
                            DtSD.Columns.Add("cd_fonterecurso");
                            // vl_total is typed double, while every other column holds text.
                            DtSD.Columns.Add("vl_total",typeof(double));
                            DtSD.Columns.Add("dt_desativacao");
                        }

                        // Tables created without dt_desativacao get the column here before rows
                        // are added.
                        if (!DtSD.Columns.Contains("dt_desativacao"))
                        {
                            DtSD.Columns.Add("dt_desativacao");
                        }
                        DataRow drSD = DtSD.NewRow();
                        drSD["nu_cnpjSd"] = dr["nu_cnpj"].ToString();
                        drSD["nm_unidGestora"] = dr["nm_unidGestora"].ToString();
                        drSD["cd_acao"] = dr["cd_acao"].ToString();
                        drSD["cd_orgao"] = dr["cd_orgao"].ToString();
                        drSD["cd_unidOrcamentaria"] = dr["cd_unidOrcamentaria"].ToString();
                        drSD["cd_funcao"] = dr["cd_funcao"].ToString();
                        drSD["cd_subfuncao"] = dr["cd_subfuncao"].ToString();
                        drSD["cd_programa"] = dr["cd_programa"].ToString();
                        drSD["cd_itemDespesa"] = dr["cd_itemDespesa"].ToString();
                        drSD["cd_solicitacao"] = dr["cd_solicitacao"].ToString();
                        drSD["cd_fonterecurso"] = dr["cd_fonterecurso"].ToString();
                        // The SD value is parsed with the current culture. Non-numeric text throws
                        // FormatException, and the exception reaches the caller.
                        drSD["vl_total"] = double.Parse(dr["vl_solicitacao"].ToString());
                        DtSD.Rows.Add(drSD);

                        #region Itens da SD
                        // Each SD row carries its items as XML text, which Funcoes.XmlToDataTable
                        // turns into a table for the items branch.
                        DataTable dt = Funcoes.XmlToDataTable(dr["itemsolicitacaodespesa"].ToString());
                        // The recursive call picks its branch from SelectedTab, so switching to
                        // tabItens routes the SD's items into DtItens. Restoring tabDotacao
                        // afterwards leaves the tab selected as it was. Items are merged only for
                        // SDs newly added here, because a duplicate SD skips this block too.
                        TabControlItens.SelectedTab = tabItens;
                        AdicionarItens(dt);
                        TabControlItens.SelectedTab = tabDotacao;
                        #endregion
                    }
                }
                // The grid is not rebound here. btnAddSD_Click binds gvSD after the merge.
                DtSD.AcceptChanges();
            }
            #endregion

            #region Item
            else if (TabControlItens.SelectedTab == tabItens)
            {
                // A null parameter leaves DtItens unchanged.
                if (dtParametro != null)
                {
                    if (DtItens == null)
                    {
                        DtItens = new DataTable();
                        DtItens.Columns.Add("sq_produto");
                        DtItens.Columns.Add("sq_itemlicitacao");
                        DtItens.Columns.Add("nm_produto");
                        DtItens.Columns.Add("sg_unidade");
                        DtItens.Columns.Add("qt_itemLicitacao");
                        DtItens.Columns.Add("fl_suspenso");
                        DtItens.Columns.Add("nu_lote");
                        DtItens.Columns.Add("cd_grupo");
                        DtItens.Columns.Add("nm_grupo");
                        // nu_ordem is an integer column and the two value columns are doubles, so
                        // they sort and compute numerically. The rest are text.
                        DtItens.Columns.Add("nu_ordem", Type.GetType("System.Int32"));
                        DtItens.Columns.Add("qt_reservada");
                        DtItens.Columns.Add("nu_referencia");
                        DtItens.Columns.Add("vl_estimado", Type.GetType("System.Double"));
                        DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
                        DtItens.Columns.Add("fl_reservasuspensa");
                    }

                    // Item tables created elsewhere without fl_reservasuspensa get the column
                    // before any row is written.
                    if (!DtItens.Columns.Contains("fl_reservasuspensa"))
                    {
                        DtItens.Columns.Add("fl_reservasuspensa");
                    }

                    foreach (DataRow dr in dtParametro.Rows)
                    {
                        // A product already in the list is matched by its trimmed sq_produto, and
                        // its quantity is updated in place instead of adding a second row.
                        DataRow[] itens = DtItens.Select("sq_produto = '" + dr["sq_produto"].ToString().Trim() + "'");

                        if (DtItens != null && itens.Length != 0)
                        {
                            if (itens.Length != 0)
                            {
                                double qt_itemLicitacao = 0;

                                // For an obra the quantity is fixed at 1. Otherwise the quantities
                                // add up: an existing 10 plus an incoming qt_itemSolicitacao of 5
                                // becomes 15.
                                if (chkObra.Checked)
                                {
                                   qt_itemLicitacao = 1;
                                }
                                else
                                {
                                   qt_itemLicitacao = double.Parse(itens[0]["qt_itemLicitacao"].ToString()) + double.Parse(dr["qt_itemSolicitacao"].ToString());
                                }

                                // Only the quantity changes here. vl_total keeps its old value
                                // until btnAddSD_Click recomputes every total.
                                itens[0]["qt_itemLicitacao"] = qt_itemLicitacao.ToString();

                                DtItens.AcceptChanges();
                            }    
                        }
                        else
                        {
                            DataRow drItens = DtItens.NewRow();
                            // sq_produto must be an integer or int.Parse throws. It is stored in a
                            // text column, so it keeps its integer string form.
                            drItens["sq_produto"] = int.Parse(dr["sq_produto"].ToString());
                            drItens["nm_produto"] = dr["nm_produto"].ToString();
                            drItens["sg_unidade"] = dr["sg_unidade"].ToString();
                            // New items start in lot 1 and not suspended.
                            drItens["nu_lote"] = 1;
                            drItens["fl_suspenso"] = false;
                            drItens["cd_grupo"] = dr["cd_grupo"].ToString();
                            drItens["nm_grupo"] = dr["nm_grupo"].ToString();
                            drItens["qt_itemLicitacao"] = dr["qt_itemsolicitacao"].ToString();
                            // The order number is the row count plus one. With 3 rows already
                            // present, the new item gets 4.
                            drItens["nu_ordem"] = ((DtItens.Rows.Count) + 1);
                            drItens["vl_estimado"] = double.Parse(dr["vl_estimado"].ToString());
                            // The total is rounded to two decimals by formatting it as currency,
                            // stripping the "R$ " prefix and parsing the text back. This relies on
                            // the current culture's currency format using that prefix and its own
                            // decimal separator. For example, 3 × 3.333 = 9.999 becomes "R$ 10,00"
                            // and then 10.
                            drItens["vl_total"] = double.Parse((double.Parse(dr["qt_itemsolicitacao"].ToString()) * double.Parse(dr["vl_estimado"].ToString())).ToString("C2").Replace("R$ ", ""));

                            DtItens.Rows.Add(drItens);
                            // Committing after each add keeps every row Unchanged, which is the
                            // state later Select calls and edits see.
                            DtItens.AcceptChanges();
                        }
                    }
                }
            }
            #endregion

            #region VeiculoPublicacao
            else if (TabControlItens.SelectedTab == tabVeiculoPublicacao)
            {
                // The vehicle table has text columns only and is created on first use.
                if (DtVeiculoPub == null)
                {
                    DtVeiculoPub = new DataTable();
                    DtVeiculoPub.Columns.Add("tp_publicacao");
                    DtVeiculoPub.Columns.Add("nm_tipoPublicacao");
                    DtVeiculoPub.Columns.Add("dt_publicacao");
                }

                // In edit mode the edited row takes the dropdown and date values, and dtParametro
                // is not used.
                int linhaSelecionada = getIndiceItemEdicao(gvVeiculoPub);
                if (linhaSelecionada >= 0)
                {
                    //Alterando item
                    DtVeiculoPub.DefaultView[linhaSelecionada].Row["tp_publicacao"] = dlVeiculoPub.SelectedValue;
                    DtVeiculoPub.DefaultView[linhaSelecionada].Row["nm_tipoPublicacao"] = dlVeiculoPub.SelectedText;
                    DtVeiculoPub.DefaultView[linhaSelecionada].Row["dt_publicacao"] = mskDataPublicacao.Text;
                    DtVeiculoPub.AcceptChanges();

                }
                else
                {
                    // Each publication type in the result is added once, keyed by tp_publicacao.
                    // All added rows share the date from the mask, stored as an empty string when
                    // the mask is empty.
                    foreach (DataRow dr in dtParametro.Rows)
                    {
                        if (DtVeiculoPub != null && DtVeiculoPub.Select("tp_publicacao = '" + dr["tp_publicacao"].ToString() + "'").Length == 0)
                        {
                            DataRow drVeiculoPub = DtVeiculoPub.NewRow();
                            drVeiculoPub["tp_publicacao"] = dr["tp_publicacao"].ToString();
                            drVeiculoPub["nm_tipoPublicacao"] = dr["nm_tipoPublicacao"].ToString();
                            drVeiculoPub["dt_publicacao"] = string.IsNullOrEmpty(mskDataPublicacao.Text.RemoveMask()) ? DBNull.Value.ToString() : mskDataPublicacao.Text;
                            DtVeiculoPub.Rows.Add(drVeiculoPub);
                        }
                    }
                }
                gvVeiculoPub.DataSource = DtVeiculoPub;
            }
            #endregion

            #region Abas Fornecedor e Participante
            else if (TabControlItens.SelectedTab == tabParticipante)
            {
                // DtParticipante is not created in this branch, so it must already exist. The edit
                // path strips the mask from the supplier value, while the insert path stores
                // SelectedValue as it is.
                int linhaSelecionada = getIndiceItemEdicao(gvParticipante);
                if (linhaSelecionada >= 0)
                {
                    DtParticipante.DefaultView[linhaSelecionada].Row["nu_cnpjCpfForneCredor"] = dlFornecedor.SelectedValue.RemoveMask();
                    DtParticipante.DefaultView[linhaSelecionada].Row["nm_forneCredor"] = dlFornecedor.SelectedText;
                    DtParticipante.DefaultView[linhaSelecionada].Row["nu_cpfResponsavel"] = mskCPFProcurador.Text.RemoveMask();
                    DtParticipante.DefaultView[linhaSelecionada].Row["nm_responsavel"] = txtNomeProcurador.Text;
                    DtParticipante.DefaultView[linhaSelecionada].Row["nu_rgResponsavel"] = txtRGProcurador.Text;
                    DtParticipante.DefaultView[linhaSelecionada].Row["sg_orgExped"] = txtOrgaoRGProcurador.Text;
                    DtParticipante.DefaultView[linhaSelecionada].Row["fl_aptoPregao"] = chkHabilitacao.Checked;
                    DtParticipante.AcceptChanges();
                }
                else
                {
                    DataRow drParticipante = DtParticipante.NewRow();
                    drParticipante["nu_cnpjCpfForneCredor"] = dlFornecedor.SelectedValue;
                    // DataRow lookup by name falls back to a case-insensitive match, so
                    // "nm_fornecredor" reaches the same column as "nm_forneCredor" in the edit
                    // path.
                    drParticipante["nm_fornecredor"] = dlFornecedor.SelectedText;
                    drParticipante["nu_cpfResponsavel"] = mskCPFProcurador.Text.RemoveMask();
                    drParticipante["nm_responsavel"] = txtNomeProcurador.Text;
                    drParticipante["nu_rgResponsavel"] = txtRGProcurador.Text;
                    drParticipante["sg_orgExped"] = txtOrgaoRGProcurador.Text;
                    drParticipante["fl_aptoPregao"] = chkHabilitacao.Checked;
                    DtParticipante.Rows.Add(drParticipante);
                }
                // AplicarImagemHabilitado runs after the row change and before the grid is
                // rebound.
                AplicarImagemHabilitado();
                gvParticipante.DataSource = DtParticipante;
            }

            #endregion

        }

        #endregion

        #region Eventos

        #region Convenio
        /// <summary>
        /// Removal happens only in insert or edit state and only after the user confirms.
        /// RemoverItem runs first, then CancelarEdicao, and any exception goes to TratarExcecao.
        /// </summary>
        private void btnRemConvenio_Click(object sender, EventArgs e)
        {
            if (Estado == Operacao._inserir || Estado == Operacao._editar)
            {
                if (MessageBox.Show("Deseja realmente remover o Convênio?", "CONFIRMAÇÃO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        this.RemoverItem();
                        CancelarEdicao();
                    }
                    catch (Exception ex)
                    {
                        ex.TratarExcecao();
                    }
                }
            }
        }
        #endregion

        #region Dotacao SD
        /// <summary>
        /// Looks up the SD typed in mskSD for the chosen entity, the reference year and the
        /// authorization month. The SD and its items are merged into DtSD and DtItens, every item
        /// total is recomputed, the sum and the grids are refreshed, and the tab's fields are
        /// cleared.
        /// </summary>
        private void btnAddSD_Click(object sender, EventArgs e)
        {
            if (Estado == Operacao._inserir || Estado == Operacao._editar)
            {
                try
                {
                    // Nothing happens unless tabDotacao's validation passes.
                    if (tabDotacao.IsValid())
                    {
                        // Handlers are detached while the tables change and reattached at the end
                        // of the try block.
                        RemoverEvento();
                        this.Cursor = Cursors.WaitCursor;

                        Hashtable htSD = new Hashtable();

                        // The selected entity is used when one is chosen. Otherwise the query uses
                        // frmPrincipal.nu_cnpj.
                        if (dlEntidade.SelectedValue != "")
                        {
                            htSD["nu_cnpj"] = dlEntidade.SelectedValue;
                        }
                        else
                        {
                            htSD["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        }

                        htSD["dt_ano"] = frmPrincipal.anoReferencia;
                        htSD["dt_anoMes"] = mskDataAutorizacao.AnoMes;
                        htSD["cd_solicitacao"] = mskSD.Text;
                        // The query always asks for SDs with situation "2".
                        htSD["tp_situacaoSD"] = "2";
                        htSD["fl_registroPreco"] = chkRegistroPreco.Checked;
                        htSD["dataBase"] = mskDataAutorizacao.Text;

                        progresso.Show("Configurando os itens da SD", "Obtendo os itens", "");

                        DataTable dtSD = SolicitacaoDespesa.ConsultarCompleto(null, htSD);

                        // When the query finds nothing, DtItens is emptied only if no SD remains,
                        // so items are not kept without an SD.
                        if (dtSD.Rows.Count > 0)
                        {
                            progresso.Value = 50;
                            RemoverEvento();

                            progresso.Operation = "Adicionado os itens";

                            // AdicionarItens takes the dotation branch only while tabDotacao is
                            // the selected tab.
                            AdicionarItens(dtSD);

                            VerificarBloqueioClassificacao();

                            if (!DtItens.Columns.Contains("vl_total"))
                            {
                                DtItens.Columns.Add("vl_total", Type.GetType("System.Double"));
                            }

                            // Every item total is recomputed as quantity times estimated value
                            // without rounding. This replaces the rounded value set when the item
                            // was added, so 3 × 3.333 is stored as 9.999.
                            for (int _count = 0; _count < DtItens.Rows.Count; _count++)
                            {
                                DtItens.Rows[_count]["vl_total"] = double.Parse(DtItens.Rows[_count]["qt_itemLicitacao"].ToString())
                                                                    * double.Parse(DtItens.Rows[_count]["vl_estimado"].ToString());
                            }

                            DtItens.AcceptChanges();
                            // getValorTotal runs after the totals are committed, so it sees the
                            // recomputed values.
                            getValorTotal();

                            gvSD.DataSource = DtSD;
                            gvItem.DataSource = DtItens;
                            // nuUltimoItem is refreshed after DtItens is bound to the grid.
                            nuUltimoItem = GetUltimoItem();
                            Funcoes.LimparCampo(tabDotacao);

                        }
                        else
                        {
                            if (DtItens != null && (DtSD == null || DtSD.Rows.Count == 0))
                                DtItens.Rows.Clear();
                        }

                        AdicionarEvento();
                        // setResumo runs on both paths, after handlers are reattached.
                        setResumo();
                    }
                }
                catch (Exception ex)
                {
                    ex.TratarExcecao();
                }
                finally
                {
                    // The progress bar and cursor are reset even when the query or the merge
                    // throws.
                    progresso.Value = 100;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void btnCancelarSD_Click(object sender, EventArgs e)
        {
            CancelarEdicao();
        }

        /// <summary>
        /// After the SD is removed, classification locks, the edit state, the total value and the
        /// EPP/ME quota split are refreshed in that order. The wait indicator is hidden in finally
        /// even when an exception occurs.
        /// </summary>
        private void btnRemSD_Click(object sender, EventArgs e)
        {
            if (Estado == Operacao._inserir || Estado == Operacao._editar)
            {
                if (MessageBox.Show("Deseja realmente remover a SD?", "CONFIRMAÇÃO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    MostraEspera mostraEspera = new _ixvivex.Tauro.MostraEspera();

                    try
                    {
                        mostraEspera.Executar(true);
                        RemoverItem();
                        VerificarBloqueioClassificacao();
                        CancelarEdicao();
                        getValorTotal();
                        ShowHideDivisaoCotasEppME();
                    }
                    catch (Exception ex)
                    {
                        ex.TratarExcecao();
                    }
                    finally
                    { 
                        mostraEspera.Executar(false); 
                    }
                }
            }
        }

        /// <summary>
        /// Pressing Enter runs btnBuscar_Click with null event arguments, so that handler must not
        /// read e.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnBuscar_Click(this, null);
            }
        }

        #endregion

        #region VeiculoPublicacao
        /// <summary>
        /// After validation, the selected publication type is looked up and merged with the
        /// DataTable overload. Then btnCancelarDocumento_Click runs with the same arguments.
        /// </summary>
        private void btnAddVeiculoPub_Click(object sender, EventArgs e)
        {

            if (Estado == Operacao._inserir || Estado == Operacao._editar)
            {
                try
                {
                    if (ValidarDataVeiculoPublicidade())
                    {
                        this.Cursor = Cursors.WaitCursor;

                        Hashtable htVeiculoPub = new Hashtable();

                        #region Parametros
                        htVeiculoPub["tp_publicacao"] = dlVeiculoPub.SelectedValue;
                        #endregion

                        DataTable dtVeiculoPub = TipoPublicacao.Consultar(null, htVeiculoPub);

                        // The vehicle branch runs only while tabVeiculoPublicacao is the selected
                        // tab.
                        AdicionarItens(dtVeiculoPub);
                        btnCancelarDocumento_Click(sender, e);
                    }
                }
                catch (Exception ex)
                {
                    ex.TratarExcecao();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Checks are applied in order and stop at the first failure. The authorization date is
        /// required, a chosen publication type needs a publication date, and the publication date
        /// may not fall before the authorization date.
        /// </summary>
        private bool ValidarDataVeiculoPublicidade()
        {
            int indice = getIndiceItemEdicao(gvVeiculoPub);

            if (string.IsNullOrEmpty(mskDataAutorizacao.Text.RemoveMask()))
            {
                MessageBox.Show("A data de Autorização precisa ser informada.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Only this failure moves focus, to the authorization date field.
                mskDataAutorizacao.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(dlVeiculoPub.SelectedValue) && string.IsNullOrEmpty(mskDataPublicacao.Text.RemoveMask()))
            {
                MessageBox.Show("A data de publicação é obrigatória.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                return false;
            }
            else
            {
                DateTime dataConvertida;
                // The order check runs only when both dates are filled and parse. A date that
                // fails to parse passes validation. The comparison is strict: authorization on the
                // 10th with publication on the 5th is rejected, while the same day is accepted.
                if (!string.IsNullOrEmpty(mskDataPublicacao.Text.RemoveMask()) && DateTime.TryParse(mskDataPublicacao.Text, out dataConvertida)
                    && !string.IsNullOrEmpty(mskDataAutorizacao.Text.RemoveMask()) && DateTime.TryParse(mskDataAutorizacao.Text, out dataConvertida))
                {
                    if (DateTime.Parse(mskDataAutorizacao.Text) > DateTime.Parse(mskDataPublicacao.Text))
                    {
                        MessageBox.Show("Data do Veículo de Publicidade não deve ser menor que a Data de Autorização.", _ixvivex.Tauro.Constante.TITULO_INFORMACAO,
                             MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }
            
            return true;
        }

        /// <summary>
        /// Same flow as the convenio removal: confirm, RemoverItem, then CancelarEdicao.
        /// </summary>
        private void btnRemVeiculoPub_Click(object sender, EventArgs e)
        {
            if (Estado == Operacao._inserir || Estado == Operacao._editar)
            {
                if (MessageBox.Show("Deseja realmente remover o Veiculo de Publicidade?", "CONFIRMAÇÃO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        this.RemoverItem();
                        CancelarEdicao();
                    }
                    catch (Exception ex)
                    {
                        ex.TratarExcecao();
                    }
                }
            }
        }

        private void btnCancelarVeiculoPub_Click(object sender, EventArgs e)
        {
            CancelarEdicao();
        }


        #endregion
        #endregion

        /// <summary>
        /// Runs the same SD query as btnAddSD_Click, with the code trimmed, on every text change
        /// once Validar() passes and the field is non-empty. The first row's dotacao is shown in
        /// lblSD, marked as existing. An empty result marks it as nonexistent.
        /// </summary>
        private void mskSD_TextChanged(object sender, EventArgs e)
        {
            if (Validar() && !string.IsNullOrEmpty(mskSD.Text))
            {
                try
                {
                    Hashtable htSD = new Hashtable();
                    if (dlEntidade.SelectedValue != "")
                    {
                        htSD["nu_cnpj"] = dlEntidade.SelectedValue;
                    }
                    else
                    {
                        htSD["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    }
                    htSD["dt_ano"] = frmPrincipal.anoReferencia;
                    htSD["dt_anoMes"] = mskDataAutorizacao.AnoMes;
                    htSD["cd_solicitacao"] = mskSD.Text.Trim();
                    htSD["tp_situacaoSD"] = "2";
                    htSD["dataBase"] = mskDataAutorizacao.Text;
                    htSD["fl_registroPreco"] = chkRegistroPreco.Checked;

                    DataTable dtSD = SolicitacaoDespesa.ConsultarCompleto(null, htSD);

                    if (dtSD.Rows.Count != 0)
                    {
                        lblSD.Text = dtSD.Rows[0]["dotacao"].ToString();
                        lblSD.MensagemInexistente(Funcoes.tipoExistente.existente);
                    }
                    else
                        lblSD.MensagemInexistente(Funcoes.tipoExistente.inexistente);
                }
                catch (Exception ex)
                {
                    ex.TratarExcecao();
                }
            }
            else
            {
                // An invalid form or an empty code clears the label without querying.
                lblSD.Text = "";
            }
        }

        /// <summary>
        /// Checking price registration unchecks and disables chkObra. If chkObra was checked, its
        /// handler's else branch also runs and hides the work-nature controls. Unchecking only
        /// re-enables chkObra.
        /// </summary>
        private void chkRegistroPreco_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                chkObra.Checked = false;
                chkObra.Enabled = false;
            }
            else
            {
                chkObra.Enabled = true;
            }
        }

        /// <summary>
        /// Passing true shows the entity dropdown and its label and leaves mskSD unchanged. Passing
        /// false hides them and unlocks the SD field and its list button.
        /// </summary>
        private void showHideEntidade(bool opcao)
        {
            if (opcao == true)
            {
                dlEntidade.Visible = true;
                lblLabelEntidade.Visible = true;
            }
            else
            {
                dlEntidade.Visible = false;
                lblLabelEntidade.Visible = false;
                mskSD.ReadOnly = false;
                mskSD.Enabled = true;
                btnListSD.Enabled = true;
            }
        }

        /// <summary>
        /// Checking obra unchecks and disables price registration and shows the work-nature
        /// dropdown. The splitter moves to 199 to make room for it. Unchecking hides the dropdown
        /// and returns the splitter to 179.
        /// </summary>
        private void chkObra_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                chkRegistroPreco.Checked = false;
                chkRegistroPreco.Enabled = false;
                lblTipoNatObra.Visible = true;
                dlTipoNaturezaObra.Visible = true;
                splitContainer.SplitterDistance = 199;
            }
            else
            {
                lblTipoNatObra.Visible = false;
                chkRegistroPreco.Enabled = true;
                dlTipoNaturezaObra.Visible = false;
                //EH PADRAO
                splitContainer.SplitterDistance = 179;
            }
        }
    }
}
