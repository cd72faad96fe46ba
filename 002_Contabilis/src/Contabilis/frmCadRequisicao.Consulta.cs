/*
 * Loads a requisition picked in the consultation grid into the edit tab and manages the item grid
 * of the requisition form. btnRetornar_Click copies the header fields from the selected row, then
 * queues two loads on taskManagerRequisicao: one for the requisition details and one for its
 * items. Each load hands its UI changes back through BeginInvoke. The shared state is DtItens,
 * DtAlmoxarifados and the automatic write-off flags. In automatic write-off mode, every DtItens
 * column from index 11 on holds the quantity for one warehouse and is named by that warehouse's
 * sq_almoxarifado; FormatarGridItens strips those columns again when the mode is off. An item
 * under edit is marked only by the back colour of its grid row, which getIndiceItemEdicao looks
 * for.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using DevComponents.DotNetBar;
using Ionic.Zip;
using DevComponents.DotNetBar.Controls;
using System.Linq;

namespace Contabilis
{
    public partial class frmCadRequisicao : DevComponents.DotNetBar.Office2007Form
    {   

        #region EVENTOS

        /// <summary>
        /// Runs from the Retornar button, from a double-click on gridConsulta and from Enter on
        /// that grid, all shown in the designer wiring.
        /// </summary>
        private void btnRetornar_Click(object sender, System.EventArgs e)
        {
            // With an empty result set there is no row to load, so the form goes to state 4, the
            // same state used on failure below.
            if(DtConsulta.Rows.Count == 0) {
                Preparar(4);
            } 
            else {
                try
                {
                    Preparar(2);
                    
                    // A blank or non-numeric sq_requisicao makes int.Parse throw; the catch below
                    // reports it and falls back to Preparar(4).
                    mskCodigo.Text = setCampoByGrid("sq_requisicao");
                    sqRequisicao = int.Parse(setCampoByGrid("sq_requisicao"));
                    mskDataReq.Text = setCampoByGrid("dt_requisicao");
                    dlOrgao.SelectedValue = setCampoByGrid("cd_orgao");
                    dlOrgao.SelectedText = setCampoByGrid("nm_orgao");
                    dlUnidOrc.SelectedValue = setCampoByGrid("cd_unidOrcamentaria");
                    dlUnidOrc.SelectedText = setCampoByGrid("nm_unidOrcamentaria");
                    dlSetor.SelectedValue = setCampoByGrid("nu_setor");
                    dlSetor.SelectedText = setCampoByGrid("nm_setor");
                    // The setor's sequence number is kept in DataKeys beside the nu_setor value
                    // and nm_setor text, so later code can read all three from dlSetor.
                    dlSetor.DataKeys["sq_setor"] = setCampoByGrid("sq_setor");
                    dlCpfFuncionarios.SelectedValue = setCampoByGrid("nu_cpffuncSolic");
                    dlCpfFuncionarios.SelectedText = setCampoByGrid("nm_funcSolicitante");
                    tpSituacao = setCampoByGrid("tp_situacao");
                    nuMatriculaSolicitante = setCampoByGrid("nu_matricula");                            
					
                    // An empty flag column is read as "false"; any other text must be "true" or
                    // "false" (case-insensitive) or bool.Parse throws into the catch.
                    flBaixaAutomaticaRequisicao = bool.Parse(string.IsNullOrEmpty(setCampoByGrid("fl_baixaAutomatica")) ? "false" : setCampoByGrid("fl_baixaAutomatica"));
                    flBaixaAutomaticaRequisicaoReferencia = bool.Parse(string.IsNullOrEmpty(setCampoByGrid("fl_baixaAutomaticaRequisicaoReferencia")) ? "false" : setCampoByGrid("fl_baixaAutomaticaRequisicaoReferencia"));
                    // This block only turns the button on; when the flag is false the button keeps
                    // whatever Checked and Enabled state it already had.
                    if(flBaixaAutomaticaRequisicao)
                    {
                        btnBaixaAutomatica.Checked = true;
                        btnBaixaAutomatica.Enabled = true;
                    }
                    // The lot picker follows the button, then FormatarGridItens shows or hides the
                    // grid columns and inputs for that mode.
                    dtlLoteProduto.Visible = btnBaixaAutomatica.Checked;
                    FormatarGridItens();
                    if (!paginas.SelectedTab.Equals(tabConsulta))
                    {
                        FormataPnWarningBox();
                    }

                    // One Requisicao object is built here and captured by both queued tasks, so
                    // both query the same CNPJ, year and requisition number.
                    _ixvivex.ContabilisBusinessRules.Requisicao requisicao = new _ixvivex.ContabilisBusinessRules.Requisicao();
                    requisicao.NuCnpj = frmPrincipal.nu_cnpj; 
                    requisicao.DtAno = frmPrincipal.anoReferencia; 
                    requisicao.SqRequisicao = sqRequisicao;  
                    // A blank sq_requisicaoReferencia becomes 0, which the second task treats as
                    // having no reference requisition.
                    requisicao.SqRequisicaoreferencia = (!string.IsNullOrEmpty(setCampoByGrid("sq_requisicaoReferencia"))) ? int.Parse(setCampoByGrid("sq_requisicaoReferencia")) : 0;
                    
                    // The query runs inside the task, while every control update goes through
                    // BeginInvoke so it runs on the form's thread. Only the first row of the
                    // result is read.
                    taskManagerRequisicao.Push(() =>
                    {

                        DtConsultaCompleto = requisicao.ConsultarCompleto();
                        this.BeginInvoke(new Action( () =>
                        {
                            txtObservacao.Text = DtConsultaCompleto.Rows[0]["ds_observacao"].ToString();
                            // Warehouse id and name are overwritten only when the query returns a
                            // value, so otherwise the earlier values stay.
                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["sq_almoxarifado"].ToString()))
                            {
                                sqAlmoxarifado = int.Parse(DtConsultaCompleto.Rows[0]["sq_almoxarifado"].ToString());
                            }
                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["nm_almoxarifado"].ToString()))
                            {
                                nmAlmoxarifado = DtConsultaCompleto.Rows[0]["nm_almoxarifado"].ToString();
                            }
                            // When there is a suggested warehouse, it becomes the selection in
                            // dlAlmoxarifado. The code then checks whether product groups are
                            // linked to that warehouse.
                            if (!string.IsNullOrEmpty(DtConsultaCompleto.Rows[0]["sq_almoxarifadoSugerido"].ToString()))
                            {
                                sqAlmoxarifadoSugerido = int.Parse(DtConsultaCompleto.Rows[0]["sq_almoxarifadoSugerido"].ToString());
                                nmAlmoxarifadoSugerido = DtConsultaCompleto.Rows[0]["nm_almoxarifadoSugerido"].ToString();

                                dlAlmoxarifado.SelectedValue = DtConsultaCompleto.Rows[0]["sq_almoxarifadoSugerido"].ToString();
                                dlAlmoxarifado.SelectedText = DtConsultaCompleto.Rows[0]["nm_almoxarifadoSugerido"].ToString();

                                Almoxarifado almoxarifado = new Almoxarifado();
                                almoxarifado.NuCnpj = frmPrincipal.nu_cnpj;
                                almoxarifado.SqAlmoxarifado = sqAlmoxarifadoSugerido;
                                if (almoxarifado.getAlmoxarifadoGrupo() != null && almoxarifado.getAlmoxarifadoGrupo().Rows.Count > 0)
                                {
                                    // When groups are linked, the flag is set and the
                                    // DataBindingComplete handler is called directly with null
                                    // arguments so the grid is processed again under the new flag.
                                    fl_GrupoProdutoAssociadoAoAlmoxarifado = true;
                                    gridViewItem_DataBindingComplete(null,null);
                                }
                                else
                                {
                                   fl_GrupoProdutoAssociadoAoAlmoxarifado = false;
                                }
                            }
                        })
                        );
                    },
                    "Carregando dados."
                    );

                    // The second task chooses where the items come from: situação "2" with
                    // automatic write-off reads the reference requisition's items when that
                    // reference also used it; situação "5" reads its own items with the write-off
                    // flag; every other case reads its own items as stored.
                    taskManagerRequisicao.Push(() =>
                    {

                        if (tpSituacao.ToString().Equals("2") && flBaixaAutomaticaRequisicao)
                        {
                            if(requisicao.SqRequisicaoreferencia > 0 && flBaixaAutomaticaRequisicaoReferencia)
                            {
                                // The reference requisition is queried with the same CNPJ and
                                // year, and its items replace this requisition's items in DtItens.
                                Requisicao novaReq = new Requisicao();
                                novaReq.NuCnpj = requisicao.NuCnpj;
                                novaReq.DtAno = requisicao.DtAno;
                                novaReq.SqRequisicao = requisicao.SqRequisicaoreferencia.Value;
                                novaReq.FlBaixaautomatica = true;

                                DataTable dt = new DataTable();
                                dt = novaReq.getItemRequisicaoCompleto();

                                requisicao.getItemRequisicaoCompleto();
                                DtItens = dt;
                            }
                            else
                            {
                                DtItens = requisicao.getItemRequisicaoCompleto();
                            }
                           
                        }
                        else if(tpSituacao.ToString().Equals("5") && flBaixaAutomaticaRequisicao)
                        {
                            requisicao.FlBaixaautomatica = true;
                            DtItens = requisicao.getItemRequisicaoCompleto();
                        }
                        else
                        {
                            DtItens = requisicao.getItemRequisicaoCompleto();
                        }

                        // Both lot columns are added when missing so the designer's nu_lote and
                        // nu_loteExibicao grid columns, bound by DataPropertyName, always have a
                        // source.
                        if (!DtItens.Columns.Contains("nu_lote"))
                        {
                            DtItens.Columns.Add(new DataColumn("nu_lote"));
                        }
                        if (!DtItens.Columns.Contains("nu_loteExibicao"))
                        {
                            DtItens.Columns.Add(new DataColumn("nu_loteExibicao"));
                        }
                        DtItens.AcceptChanges();

                        // In automatic mode, each item's quantity is rebuilt from its
                        // per-warehouse columns. This assumes columns 0–10 are item fields and
                        // every later column is a warehouse quantity.
                        if (flBaixaAutomaticaRequisicao)
                        {
                            // Soma as quantidades de cada almoxarifado para obter a quantidade do item.
                            for (int cont = 0; cont < DtItens.DefaultView.Count; cont++)
                            {
                                decimal Qtd;
                                Qtd = 0;
                                // Empty cells are skipped. For example, warehouse columns holding
                                // "3", "" and "2.5" give Qtd = 5.5. decimal.Parse uses the current
                                // culture's number format.
                                for (int linha = 11; linha < DtItens.Columns.Count; linha++)
                                {
                                    if (!string.IsNullOrEmpty(DtItens.DefaultView[cont][linha].ToString()))
                                    {
                                        Qtd += decimal.Parse(DtItens.DefaultView[cont][linha].ToString());
                                    }
                                }
                                // The chained assignment writes the same sum to qt_aprovado and to
                                // qt_produto.
                                DtItens.DefaultView[cont]["qt_produto"] = DtItens.DefaultView[cont]["qt_aprovado"] = Qtd;
                            }
                        }

                        this.BeginInvoke(new Action(() =>
                            {

                                // Back on the form's thread: for each warehouse column in DtItens,
                                // a matching row is appended to DtAlmoxarifados and a grid column
                                // is added before the grid is bound.
                                if (DtItens != null)
                                {
                                    Funcoes.LimparCampo(tabItens);
                                    System.Collections.Hashtable htWhere = new System.Collections.Hashtable();
                                    htWhere["nu_cnpj"] = requisicao.NuCnpj;
                                    // All warehouses of the CNPJ are loaded once and then filtered
                                    // in memory per column.
                                    DataTable dtAlmoxarifado = Almoxarifado.Consultar(null, htWhere);

                                    for (int linha = 11; linha < DtItens.Columns.Count; linha++)
                                    {
                                        DataRow row = DtAlmoxarifados.NewRow();
                                        row["sq_almoxarifado"] = DtItens.Columns[linha].ColumnName;
                                        // The column name is put straight into the Select filter,
                                        // so it must be a numeric warehouse id. If no warehouse
                                        // matches, indexing [0] throws IndexOutOfRangeException.
                                        row["nm_almoxarifado"] = dtAlmoxarifado.Select("sq_almoxarifado=" + DtItens.Columns[linha].ColumnName)[0]["nm_almoxarifado"];
                                        row["tp_almoxarifado"] = dtAlmoxarifado.Select("sq_almoxarifado=" + DtItens.Columns[linha].ColumnName)[0]["tp_almoxarifado"];
                                        DtAlmoxarifados.Rows.Add(row);

                                        // The grid column is bound to the DataTable column and
                                        // named by the warehouse id. FormatarGridItens and
                                        // AdicionarAlmoxarifados rely on that name to find the
                                        // column later. The column is read-only and formatted with
                                        // two decimals.
                                        DataGridViewTextBoxColumn Coluna = new DataGridViewTextBoxColumn();
                                        Coluna.DataPropertyName = row["sq_almoxarifado"].ToString();
                                        Coluna.Name = row["sq_almoxarifado"].ToString();
                                        Coluna.HeaderText = row["nm_almoxarifado"].ToString();
                                        Coluna.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                                        Coluna.DefaultCellStyle.Format = "N2";
                                        Coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                        Coluna.DefaultCellStyle.NullValue = null;
                                        Coluna.Width = 30;
                                        Coluna.MinimumWidth = 20;
                                        Coluna.ReadOnly = true;
                                        gvItem.Columns.Add(Coluna);
                                    }

                                    // Binding happens after the warehouse columns are added.
                                    // Because the grid does not generate columns automatically,
                                    // only the columns declared or added here are shown.
                                    gvItem.DataSource = DtItens;

                                    // Automatic mode lets the warehouse picker select several
                                    // warehouses, clears the Tag of both quantity inputs and lays
                                    // the grid out again; the other mode only sets up decimal
                                    // places.
                                    if (flBaixaAutomaticaRequisicao)
                                    {
                                        btnBaixaAutomatica.Checked = true;
                                        btnBaixaAutomatica.Enabled = true;
                                        dlAlmoxarifado.DataListConfig.DataListFormSettings.MultiSelect = true;
                                        nuQtdProd.Tag = "";
                                        nuQtdProdFracionado.Tag = "";
                                        FormatarGridItens();
                                    }
                                    else
                                    {
                                        HabilitarCasasDecimais();
                                    }

                                }
                            })
                        );

                    },
                    "Carregando itens."
                    );

                    // A false result from RunWorkParallel sends the form back to state 4.
                    // Exceptions raised here or earlier in the method go to the catch, which
                    // reports them and does the same.
                    bool success = taskManagerRequisicao.RunWorkParallel();
                    if(!success) 
                    {
                        Preparar(4);
                        return;
                    }                   

                } 
                catch (Exception ex)
                {
                    Funcoes.TratarExcecao(ex);
                    Preparar(4);
                }
                finally
                {
                    
                }
            }
        }
        #region FormatarGridItens

        /// <summary>
        /// Switches the item area between two layouts. In automatic write-off mode, quantities come
        /// from the warehouse columns, so the lot column and picker are shown and the quantity
        /// inputs are hidden. In the other mode, the warehouse columns are removed and the quantity
        /// inputs come back.
        /// </summary>
        private void FormatarGridItens()
        {
            if (btnBaixaAutomatica.Checked)
            {
                gvItem.Columns["nu_loteExibicao"].Visible = true;
                lblLote.Visible = true;
                dtlLoteProduto.Visible = true;
                lblLote.Location = new Point(21, 30);
                dtlLoteProduto.Location = new Point(51, 27);
                gvItem.Columns["qt_produto"].Visible = false;
                lblQtd.Visible = false;
                nuQtdProd.Visible = false;
                nuQtdProdFracionado.Visible = false;
                lblQtdObrigatorio.Visible = false;
            }
            else
            {
                // The list of loaded warehouses is emptied so AdicionarAlmoxarifados will add
                // their columns again if the mode is switched back on.
                if (DtAlmoxarifados != null)
                    DtAlmoxarifados.Clear();

                try
                {
                    // Trailing columns whose names parse as positive integers are taken to be
                    // warehouse columns and removed from the end. The first non-numeric name makes
                    // int.Parse throw, and the empty catch ends the loop. Example: [...,
                    // qt_aprovado, "3", "7"] removes "7" and "3", then stops at qt_aprovado.
                    while (int.Parse(gvItem.Columns[gvItem.Columns.Count - 1].Name) > 0)
                    {
                        gvItem.Columns.RemoveAt(gvItem.Columns.Count - 1); // remove as colunas
                    }
                }
                catch (Exception)
                {}

                if (DtItens != null)
                {
                    try
                    {
                        // The same stripping is done on DtItens. AcceptChanges runs in the finally
                        // block whether the loop stopped by exception or by a name that parses to
                        // zero or less.
                        while (int.Parse(DtItens.Columns[DtItens.Columns.Count - 1].ColumnName) > 0)
                        {
                            DtItens.Columns.RemoveAt(DtItens.Columns.Count - 1);
                        }
                    }
                    catch (Exception)
                    {}
                    finally
                    {
                        DtItens.AcceptChanges();
                    }
                }

                
                // Fill mode is restored here because AdicionarAlmoxarifados switches the grid to
                // header-based sizing.
                gvItem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                gvItem.Columns["nu_loteExibicao"].Visible = false;
                lblLote.Visible = false;
                dtlLoteProduto.Visible = false;
                gvItem.Columns["qt_produto"].Visible = true;
                lblQtd.Visible = true;
                nuQtdProd.Visible = true;
                nuQtdProdFracionado.Visible = true;
                lblQtdObrigatorio.Visible = true;
                nuQtdProd.Enabled = true;
                nuQtdProdFracionado.Enabled = true;
                lblQtdObrigatorio.Visible = true;
                HabilitarCasasDecimais();
            }
        }

        #endregion

        /// <summary>
        /// Reads a column from DtConsulta's default view at the grid's current row index, so the
        /// row read matches the highlighted row only while gridConsulta shows that view in the same
        /// order. The result is trimmed, and a DBNull value comes back as an empty string.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in the search box runs the same code as clicking Buscar.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter on a result row opens it just as the Retornar button does.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnRetornar_Click(btnRetornar, e);
            }
        }
        //Instancia os objetos Almoxarifado + coluna respectiva ao objeto Almoxarifado na gridview
        private void AdicionarAlmoxarifados()
        {
            // Only nu_lote is checked, but both lot columns are added together, since
            // AdicionarAlmoxarifados creates them as a pair.
            if (!DtItens.Columns.Contains("nu_lote"))
            {
                DtItens.Columns.Add("nu_lote");
                DtItens.Columns.Add("nu_loteExibicao");
            }

            // Every existing row is reset to lot "0" shown as "(SEM LOTE)". This overwrites any
            // lot already in the rows each time the method runs.
            for (int contador = 0; contador < DtItens.Rows.Count; contador++)
            {
                DtItens.Rows[contador]["nu_lote"] = "0";
                DtItens.Rows[contador]["nu_loteExibicao"] = "(SEM LOTE)";
            }            

            // For each warehouse chosen in dlAlmoxarifado, a DtItens column and a grid column are
            // added unless DtAlmoxarifados already lists that id, so choosing a warehouse twice
            // adds nothing.
            foreach (DataRow linha in dlAlmoxarifado.ReturnTable.Rows)
            {                
                // Ids are compared as strings. Field<string> requires sq_almoxarifado in
                // DtAlmoxarifados to be a string column, or the cast throws.
                if (!(from a in DtAlmoxarifados.AsEnumerable()
                     where a.Field<string>("sq_almoxarifado").Equals(linha["sq_almoxarifado"].ToString())
                     select a).Any())
                {
                    DtAlmoxarifados.ImportRow(linha);
                    DtItens.Columns.Add(linha["sq_almoxarifado"].ToString());

                    DataGridViewTextBoxColumn Coluna = new DataGridViewTextBoxColumn();
                    Coluna.DataPropertyName = linha["sq_almoxarifado"].ToString();
                    Coluna.Name = linha["sq_almoxarifado"].ToString();
                    Coluna.HeaderText = linha["nm_almoxarifado"].ToString();
                    Coluna.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    Coluna.DefaultCellStyle.Format = "N2";
                    Coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    Coluna.DefaultCellStyle.NullValue = null;
                    Coluna.Width = 30;
                    Coluna.MinimumWidth = 20;
                    Coluna.ReadOnly = true;
                    gvItem.Columns.Add(Coluna);
                }
            }
            // The product name column takes the remaining width, while the other columns size to
            // their headers so the warehouse columns stay narrow.
            gvItem.Columns["nm_produto"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gvItem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
        }

        //Verifica itens duplicados na gridView, como parametro é passado o item a ser adicionado.
        private bool NaoExisteItemDuplicado(DataRow linha)
        {
            // Counts grid rows with the same product and unit as the given row. object.Equals
            // needs matching types, so an int id never equals the same number stored as a string.
            int count = gvItem.Rows.Cast<DataGridViewRow>().Where(row => row.Cells["sq_produto"].Value.Equals(linha["sq_produto"]) && row.Cells["sg_unidade"].Value.Equals(linha["sg_unidade"])).Count();
            if (count > 0)
            {          
                return false;
            }
            return true;
        }

        //Verifica itens duplicados na gridView, comparando itens já adicionados.
        private bool NaoExisteItemDuplicado()
        {

            int count = 0;

            // In automatic mode, the lot is part of the key, so the same product and unit may
            // appear once per lot. Example: product 10 in "UN" with lot 1 and lot 2 gives two
            // rows, and neither counts as a duplicate of the other.
            if (btnBaixaAutomatica.Checked)
            {
                count = gvItem.Rows.Cast<DataGridViewRow>().Where
                (
                 row => 
                 row.Cells["sq_produto"].Value.Equals(dlProduto.SelectedValue) && 
                 row.Cells["sg_unidade"].Value.Equals(mskUnidade.Text) && 
                 row.Cells["nu_lote"].Value.Equals(nuLote.Value.ToString())
                 ).Count();
            }
            else
            {
                count = gvItem.Rows.Cast<DataGridViewRow>().Where
                (
                    row => row.Cells["sq_produto"].Value.Equals(dlProduto.SelectedValue) && 
                    row.Cells["sg_unidade"].Value.Equals(mskUnidade.Text)
                ).Count();
            }
            // While an item is being edited (cancel button visible), a match is allowed because
            // the row under edit matches itself. Otherwise a duplicate shows a message and returns
            // false.
            if (count > 0 && !btnCancelarEdicao.Visible)
            {
                MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        //Verifica itens duplicados na gridView, passando o sq_item como parametro, caso ele já exista não deixa inserir.
        private bool NaoExisteItemDuplicado(string item)
        {
            // This overload compares only the product id and shows no message. It is used for bulk
            // insertion from a multi-selection.
            int count = gvItem.Rows.Cast<DataGridViewRow>().Where(row => row.Cells["sq_produto"].Value.Equals(item)).Count();
            if (count > 0 && !btnCancelarEdicao.Visible)
            {
                return false;
            }
            return true;
        }

        //Faz o insert dos itens na gridView que ainda não existem nela; caso haja item em edição, faz o update desse item.
        private void AdicionarItens(DataTable dtItensSelecionados)
        {
            // Updates the row under edit when there is one; otherwise appends one row per selected
            // product that is not yet in the grid.
            Funcoes.LimparCampo(dlProduto);
            // The grid row index returned here also indexes DtItens.DefaultView, which holds only
            // while the grid is bound to DtItens in view order.
            int linhaEdicao = getIndiceItemEdicao();
            if(linhaEdicao >= 0)
            {
                DtItens.DefaultView[linhaEdicao].Row["nm_produto"] = dlProduto.SelectedText;
                DtItens.DefaultView[linhaEdicao].Row["sq_produto"] = dlProduto.SelectedValue;
                // The quantity is taken from the fractional or the whole-number input, according
                // to flRequisicaoFracionada.
                DtItens.DefaultView[linhaEdicao].Row["qt_produto"] = flRequisicaoFracionada ? nuQtdProdFracionado.Text : nuQtdProd.Text;
                DtItens.DefaultView[linhaEdicao].Row["cd_grupo"] = dlProduto.DataKeys["cd_grupo"];
                // The approved quantity follows the requested one only when fl_autorizaRequisicao
                // is false; otherwise it is left untouched.
                if (!frmPrincipal.fl_autorizaRequisicao)
                {
                    DtItens.DefaultView[linhaEdicao].Row["qt_aprovado"] = flRequisicaoFracionada ? nuQtdProdFracionado.Text : nuQtdProd.Text;
                }
                DtItens.DefaultView[linhaEdicao].Row["sg_unidade"] = lblUnidade.Text;
                DtItens.AcceptChanges();
                dlProduto.ReadOnlyValue = false;
            }
            else
            {
                DataRow row;
                for (int contador = 0; contador < dtItensSelecionados.Rows.Count; contador++)
                {
                    // Products already in the grid are skipped silently, so selecting three
                    // products of which one is present adds two rows.
                    if (NaoExisteItemDuplicado(dtItensSelecionados.Rows[contador]["sq_produto"].ToString()))
                    {
                        row = DtItens.NewRow();
                        row["nm_produto"] = dtItensSelecionados.Rows[contador]["nm_produto"].ToString();
                        row["sq_produto"] = dtItensSelecionados.Rows[contador]["sq_produto"].ToString();
                        // New rows start with a quantity of "1", stored as text in the row.
                        row["qt_produto"] = "1";
                        row["cd_grupo"] = dtItensSelecionados.Rows[contador]["cd_grupo"].ToString();
                        if (!frmPrincipal.fl_autorizaRequisicao)
                        {
                            row["qt_aprovado"] = "1";
                        }
                        row["sg_unidade"] = dtItensSelecionados.Rows[contador]["sg_unidade"].ToString();
                        DtItens.Rows.Add(row);
                    }
                }
            }
            gvItem.DataSource = DtItens;
            dlProduto.ReadOnlyValue = false;
        }

        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click has row index -1, so it neither hides the input nor opens the menu.
            if(e.RowIndex >= 0)
            {
                mskQtdAlm.Visible = false;
                //If de abertura do menu de contexto
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
                {
                    (sender as DataGridView).CurrentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    
                    // The menu is placed at the cell's origin plus the click offset inside the
                    // cell. For example, a cell at (120, 40) clicked at (10, 5) opens the menu at
                    // (130, 45) in grid coordinates.
                    Rectangle rectangle = (sender as DataGridView).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    contextMenuStrip.Show((sender as DataGridView), rectangle.Left + e.X, rectangle.Top + e.Y);
                }
                // ATUALIZA O VALOR A SER EXIBIDO NO CAMPO 'qtdAlmoxarifado'
                PreencherQuantidadeAlmoxarifado();
            }
        }

        //Restaura a cor de fundo de todas as linhas da grid
        private void ResetarBGGridViewItem()
        {
            // Restores the striped background on every row, which also clears the edit marker that
            // getIndiceItemEdicao looks for.
            for (int contador = 0; contador < gvItem.Rows.Count; contador++)
            {
                MudarBGCell(contador, Color.White);
            }
        }

        /// <summary>
        /// Passing White means "restore the stripe", not plain white: odd rows get Lavender and
        /// even rows get White. For example, row 3 becomes Lavender. Any other colour is applied to
        /// every cell of the row.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int contador = 0; contador < gvItem.Columns.Count; contador++)
            {
                if (cor != Color.White)
                {
                    gvItem.Rows[linha].Cells[contador].Style.BackColor = cor;
                }
                else
                {
                    gvItem.Rows[linha].Cells[contador].Style.BackColor = ((linha % 2 == 1) ? Color.Lavender : Color.White);
                }
            }
        }

        //Retorna o indice da linha na gridView do item a ser alterado.
        private int getIndiceItemEdicao()
        {
            // The row under edit is found only by the back colour of its first cell, set by
            // EditarGridViewItem. The first matching row wins, and -1 means none is being edited.
            for (int contador = 0; contador < gvItem.Rows.Count; contador++)
            {
                if (gvItem.Rows[contador].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return contador;
                }
            }
            return -1;
        }


        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // Clears the item inputs, hides the cancel button (which turns the duplicate message
            // back on), re-enables product choice and removes the edit marker.
            Funcoes.LimparCampo(Item);
            btnCancelarEdicao.Visible = false;
            dlProduto.Enabled = true;
            nuQtdProd.Value = 0;
            ResetarBGGridViewItem();
        }


        //Carrega item da Gridview para o formulario para ser editado
        private void EditarGridViewItem()
        {
            // Copies the current grid row into the inputs. The product input is then disabled, so
            // only the quantity, and in automatic mode the lot, can change.
            int index = gvItem.CurrentCell.RowIndex;
            dlProduto.SelectedValue = gvItem.Rows[index].Cells["sq_produto"].Value.ToString();
            dlProduto.SelectedText = gvItem.Rows[index].Cells["nm_produto"].Value.ToString();
            dlProduto.DataKeys["cd_grupo"] = gvItem.Rows[index].Cells["cd_grupo"].Value.ToString();
            
            if (flRequisicaoFracionada)
            {
                nuQtdProdFracionado.Text = gvItem.Rows[index].Cells["qt_produto"].Value.ToString();
            }
            else
            {
                nuQtdProd.Text = gvItem.Rows[index].Cells["qt_produto"].Value.ToString();
            }
            
                        
            dlProduto.Enabled = false;
            mskUnidade.Text = gvItem.Rows[index].Cells["sg_unidade"].Value.ToString();

            if (btnBaixaAutomatica.Checked)
            {
                if (!string.IsNullOrEmpty(gvItem.Rows[index].Cells["nu_lote"].Value.ToString()))
                {
                    dtlLoteProduto.DataKeys["nu_lote"] = gvItem.Rows[index].Cells["nu_lote"].Value.ToString();
                    // Lot "0" is the placeholder written by AdicionarAlmoxarifados and is shown as
                    // "(SEM LOTE)"; any other lot shows its display text.
                    dtlLoteProduto.SelectedValue = (gvItem.Rows[index].Cells["nu_lote"].Value.ToString().Equals("0")) ?
                                                    "(SEM LOTE)" : gvItem.Rows[index].Cells["nu_loteExibicao"].Value.ToString();
                }
            }

            // All stripes are reset first, so only one row carries the edit colour and
            // getIndiceItemEdicao finds that one.
            ResetarBGGridViewItem();
            MudarBGCell(index, Color.FromArgb(255, 255, 192));
            btnCancelarEdicao.Visible = true;
        }


        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            // Guards against an empty grid, where EditarGridViewItem would have no current row to
            // read.
            if (gvItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }

        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Moving the current cell on any mouse button means a right-click followed by Editar
            // edits the clicked row, not the row that was current before.
            DataGridView grid = (DataGridView)sender;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        #endregion

        #region METODOS PRIVADOS

        private void AlterarQtdAprovada()
        {
            // If fl_autorizaRequisicao is set, every approved quantity is reset to 0; otherwise
            // each row copies its requested quantity. With no item table, nothing happens.
            if (DtItens != null)
            {
                for (int contador = 0; contador < DtItens.Rows.Count; contador++)
                {
                    if(frmPrincipal.fl_autorizaRequisicao) 
                    {       
                        DtItens.Rows[contador]["qt_aprovado"] = 0;
                    } else 
                    {
                        DtItens.Rows[contador]["qt_aprovado"] = DtItens.Rows[contador]["qt_produto"];
                    } 
                }
            }
        }

        #endregion

        #region METODOS PUBLICOS
        //Método que desabilita os campos que buscam do setor e do funcionario
        public void DesabilitarCampos(bool desabilitar)
        {
            // Passing true sets both read-only properties to false; passing false sets them to
            // true.
            dlCpfFuncionarios.ReadOnlyValue = !desabilitar;
            dlSetor.ReadOnlyAll = !desabilitar;
        }

        //Método que consulta unidade orçamentária para o setor do CPF do funcionario, no ano de referência (frmPrincipal)
        public void ConsultarLotacaoFuncionario(string nu_cpfFunc)
        {
            // The lotação is looked up by CNPJ, reference year and the CPF with its mask removed.
            System.Collections.Hashtable htWhere = new System.Collections.Hashtable();
            htWhere["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htWhere["dt_ano"] = frmPrincipal.anoReferencia;
            htWhere["nu_cpfFunc"] = nu_cpfFunc.RemoveMask();
            DataTable dtInfoFuncionario = Lotacao.ListLotacaoUsuario(htWhere);
            // Setor is unlocked before the check, so it stays editable when the lookup does not
            // return exactly one row.
            dlSetor.ReadOnlyAll = false;

            // Only a single match fills the solicitante, órgão, unidade and setor fields and the
            // matching codes. Zero or several rows leave those fields as they were. A blank
            // sq_setor makes int.Parse throw.
            if (dtInfoFuncionario.Rows.Count == 1)
            {
                dlCpfFuncionarios.SelectedValue = dtInfoFuncionario.Rows[0]["nu_cpfFunc"].ToString();
                dlCpfFuncionarios.SelectedText = dtInfoFuncionario.Rows[0]["nm_funcionario"].ToString();

                nuMatriculaSolicitante = dtInfoFuncionario.Rows[0]["nu_matricula"].ToString();
                dlOrgao.SelectedValue = dtInfoFuncionario.Rows[0]["cd_orgao"].ToString();
                cdOrgaoSolicitante = dtInfoFuncionario.Rows[0]["cd_orgao"].ToString();
                dlOrgao.SelectedText = dtInfoFuncionario.Rows[0]["nm_orgao"].ToString();
                dlUnidOrc.SelectedValue = dtInfoFuncionario.Rows[0]["cd_unidOrcamentaria"].ToString();
                dlUnidOrc.SelectedText = dtInfoFuncionario.Rows[0]["nm_unidOrcamentaria"].ToString();
                cdUnidOrcSolicitante = dtInfoFuncionario.Rows[0]["cd_unidOrcamentaria"].ToString();
                dlSetor.SelectedValue = dtInfoFuncionario.Rows[0]["nu_setor"].ToString();
                dlSetor.SelectedText = dtInfoFuncionario.Rows[0]["nm_setor"].ToString();
                dlSetor.DataKeys["sq_setor"] = dtInfoFuncionario.Rows[0]["sq_setor"].ToString();
                sqSetorSolicitante = int.Parse(dtInfoFuncionario.Rows[0]["sq_setor"].ToString());
                // The Requisitante profile gets the setor locked to the employee's own lotação.
                if (frmPrincipal.nm_Perfil == "Requisitante")
                {
                    dlSetor.ReadOnlyAll = true;
                }
            }
        }

        #endregion

    }
}
