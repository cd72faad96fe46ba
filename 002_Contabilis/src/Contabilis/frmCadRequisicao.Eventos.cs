/*
 * Handles the form's interactive events: collapsing the data panel, cloning requisitions, choosing
 * the requester, sector, warehouse and products, and the automatic write-off mode. In that mode
 * the item grid carries extra numeric-named quantity columns. Entering a cell at grid column 9 or
 * later puts mskQtdAlm over it, and pressing Enter writes the value into DtItens and re-sums the
 * row into qt_produto and qt_aprovado. Turning the mode off strips those trailing columns from
 * both grid and table and replaces DtItens with AgruparItensReq's result. Cloning works on the
 * open requisition or on the rows checked in the search grid, chosen by Estado.
 */
using _ixvivex.Dados;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using _ixvivex.Tauro.Utils;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Contabilis
{
    public partial class frmCadRequisicao : DevComponents.DotNetBar.Office2007Form
    {
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // Tag toggles between "Expandir" and "Retrair". Collapsing hides pnDados and grows
            // Item by that panel's height, moving it up to the panel's top; expanding reverses
            // both changes.
            if (((Button)sender).Tag.ToString() == "Expandir")
            {
                pnDados.Visible = false;
                wbAnulacao.Visible = false;
                Item.Size = new Size(Item.Size.Width, Item.Size.Height + pnDados.Size.Height);
                Item.Location = new Point(Item.Location.X, pnDados.Location.Y);
                btnUpDown.Image = Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if (((Button)sender).Tag.ToString() == "Retrair")
            {
                pnDados.Visible = true;
                // Uses flWarninBox, so the warning reappears only if FormataPnWarningBox had
                // decided it applies.
                wbAnulacao.Visible = flWarninBox;
                Item.Size = new Size(Item.Size.Width, Item.Size.Height - pnDados.Size.Height);
                Item.Location = new Point(Item.Location.X, pnDados.Location.Y + pnDados.Size.Height + 4);
                btnUpDown.Image = Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }
            // In both directions the button ends up 4 pixels above Item's new top and is brought
            // to the front.
            btnUpDown.Location = new Point(btnUpDown.Location.X, Item.Location.Y - 4);
            btnUpDown.BringToFront();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the header checkbox into column 0 of every item row.
            for (int i = 0; i < gvItem.Rows.Count; i++)
            {
                if (chkAll.Checked)
                {
                    gvItem.Rows[i].Cells[0].Value = (true);
                }
                else
                {
                    gvItem.Rows[i].Cells[0].Value = (false);
                }
            }

        }

        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistro.Text = "Registro(s) :" + (gvItem.Rows.Count).ToString();

            if (fl_GrupoProdutoAssociadoAoAlmoxarifado)
            {
                // When the warehouse restricts product groups, the picker becomes read-only as
                // soon as a warehouse is chosen and at least one item exists, so the warehouse
                // cannot change under existing items.
                dlAlmoxarifado.ReadOnlyAll = !string.IsNullOrEmpty(dlAlmoxarifado.SelectedText) && DtItens != null && DtItens.Rows.Count > 0;
            }
        }

        /// <summary>
        /// Public entry point: it sets the key, runs the search, then makes the first result cell
        /// current before calling the return handler.
        /// </summary>
        public void XmppRetornarRequisicao(int sqRequisicao)
        {
            this.sqRequisicao = sqRequisicao;
            btnBuscar_Click(btnBuscar, new EventArgs());

            gridConsulta.CurrentCell = gridConsulta[0, 0];
            btnRetornar_Click(btnRetornar, new EventArgs());
        }

        private void btnClonar_Click(object sender, EventArgs e)
        {
            // The date panel toggles only when Estado is 2 or 6, the two values Clonar handles.
            if (Estado == 2 || Estado == 6)
            {
                pnDataClonar.Visible = !pnDataClonar.Visible;
            }
        }

        private Boolean ValidarClonar()
        {
            // RemoveMask ensures a field holding only mask characters counts as empty.
            if (string.IsNullOrEmpty(mskDtClonar.Text.RemoveMask()))
            {
                MessageBox.Show("Informe a data da Requisição!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDtClonar.Focus();
                return false;
            }
            return true;
        }

        private void btnConfirmarClone_Click(object sender, EventArgs e)
        {
            if (ValidarClonar())
            {
                // After cloning, the form is prepared with the value 6 and the search runs again.
                Clonar();
                Preparar(6);
                btnBuscar_Click(null, null);
                MessageBox.Show("Processo de clonagem concluído com sucesso.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Clonar()
        {
            switch (Estado)
            {
                case 6:
                    string nuCpfusuariocriacao = "";
                    // Walks the table rows but reads the grid rows at the same index, so the grid
                    // must list the rows in DtConsulta's order.
                    for (int i = 0; i < DtConsulta.Rows.Count; i++)
                    {
                        // An unset checkbox cell (null) counts as unchecked.
                        Boolean flClonar = gridConsulta.Rows[i].Cells[0].Value != null ? Convert.ToBoolean(gridConsulta.Rows[i].Cells[0].Value.ToString()) : false;
                        if (flClonar)
                        {
                            // Joins cell 1 of each checked row with a trailing ";". For example,
                            // checked rows holding 12 and 15 give "12;15;".
                            nuCpfusuariocriacao += gridConsulta.Rows[i].Cells[1].Value.ToString() + ";";
                        }
                    }
                    // When nothing is checked, the handler only warns and never calls
                    // ClonarRequisicao.
                    if (string.IsNullOrEmpty(nuCpfusuariocriacao))
                    {
                        MessageBox.Show("Selecione o(s) item(ens) que deseja clonar!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            _ixvivex.ContabilisBusinessRules.Requisicao itemRequisicao = new _ixvivex.ContabilisBusinessRules.Requisicao();
                            itemRequisicao.NuCnpj = frmPrincipal.nu_cnpj;
                            itemRequisicao.DtAno = frmPrincipal.anoReferencia;
                            // ValidarClonar only checks that the date is not empty, so
                            // DateTime.Parse can still throw here. TratarExcecao handles that
                            // exception.
                            itemRequisicao.DtRequisicao = DateTime.Parse(mskDtClonar.Text);
                            itemRequisicao.NuCpfusuariocriacao = frmPrincipal.nu_cpfUsuario.RemoveMask();
                            itemRequisicao.ClonarRequisicao(nuCpfusuariocriacao);
                        }
                        catch (Exception ex)
                        {
                            Funcoes.TratarExcecao(ex);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                            // Runs whether or not cloning succeeded: the date is cleared and the
                            // panel hidden.
                            Funcoes.LimparCampo(mskDtClonar);
                            pnDataClonar.Visible = false;
                        }
                    }
                    break;
                case 2:
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        _ixvivex.ContabilisBusinessRules.Requisicao itemRequisicao = new _ixvivex.ContabilisBusinessRules.Requisicao();
                        itemRequisicao.NuCnpj = frmPrincipal.nu_cnpj;
                        itemRequisicao.DtAno = frmPrincipal.anoReferencia;
                        itemRequisicao.DtRequisicao = DateTime.Parse(mskDtClonar.Text);
                        itemRequisicao.NuCpfusuariocriacao = frmPrincipal.nu_cpfUsuario.RemoveMask();
                        // With Estado 2 only the requisition shown in mskCodigo is cloned.
                        itemRequisicao.ClonarRequisicao(mskCodigo.Text);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.TratarExcecao(ex);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                        Funcoes.LimparCampo(mskDtClonar);
                        pnDataClonar.Visible = false;
                    }
                    break;
            }
        }

        private void dlAlmoxarifado_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // In automatic write-off mode the picker allows multiple selection, and the chosen
            // warehouses go to AdicionarAlmoxarifados instead of the group check.
            if (btnBaixaAutomatica.Checked)
            {
                AdicionarAlmoxarifados();
            }
            else
            {
                _ixvivex.ContabilisBusinessRules.Almoxarifado almoxarifado = new _ixvivex.ContabilisBusinessRules.Almoxarifado();
                almoxarifado.NuCnpj = frmPrincipal.nu_cnpj;
                almoxarifado.SqAlmoxarifado = int.Parse(dlAlmoxarifado.SelectedValue);
                // A warehouse counts as group-restricted when getAlmoxarifadoGrupo returns a table
                // with at least one row.
                if (almoxarifado.getAlmoxarifadoGrupo() != null && almoxarifado.getAlmoxarifadoGrupo().Rows.Count > 0)
                {
                    if (DtItens != null && DtItens.Rows.Count > 0)
                    {
                        // With items already listed, the user must choose. Yes clears the product
                        // entry and all items and sets the flag; No clears the warehouse choice
                        // and drops the flag.
                        if (MessageBox.Show("O almoxarifado selecionado possui grupo(s) associado(s)." +
                                            " Deseja confirmar a seleção do almoxarifado e limpar a listagem de produtos já adicionados ?",
                                            "Confirmação de Seleção de Almoxarifado."
                                            , MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            LimparCadastroProduto();
                            DtItens.Clear();
                            gvItem.DataSource = DtItens;
                            fl_GrupoProdutoAssociadoAoAlmoxarifado = true;
                        }
                        else
                        {
                            dlAlmoxarifado.Clear();
                            fl_GrupoProdutoAssociadoAoAlmoxarifado = false;
                        }
                    }
                    else
                    {
                        // With no items yet, only the product entry is cleared before the flag is
                        // set.
                        LimparCadastroProduto();
                        fl_GrupoProdutoAssociadoAoAlmoxarifado = true;
                    }
                }
                else
                {
                    fl_GrupoProdutoAssociadoAoAlmoxarifado = false;
                }
            }
        }

        private void LimparCadastroProduto()
        {
            dlProduto.Clear();
            mskUnidade.Clear();
            nuQtdProdFracionado.Clear();
            nuQtdProd.Value = 0;
        }

        private System.Data.DataTable XmlToDataTable(string xml)
        {
            // Wraps the fragment in a root element with an ISO-8859-1 declaration, so sibling item
            // elements form one document. The method returns the first table that ReadXml creates.
            xml = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><itensRequisicao>" + xml + "</itensRequisicao>";
            DataSet ds = new DataSet();
            XmlReader xmlReader = new XmlTextReader(xml, XmlNodeType.Document, null);
            ds.ReadXml(xmlReader);
            return ds.Tables[0];
        }

        private void btnBaixaAutomatica_Click(object sender, EventArgs e)
        {
            if (btnBaixaAutomatica.Checked)
            {
                flExibirProdutosComSaldo = true;
                //requisição em MODO RASCUNHO não é permitida para BAIXA AUTOMÁTICA
                if (btnModoRascunho.Checked)
                {
                    MessageBox.Show("Modo Rascunho indisponível em requisições com Baixa Automática.", "Modo Rascunho indisponível", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Draft mode stays unchecked and disabled for as long as automatic write-off is
                // on.
                btnModoRascunho.Checked = false;
                btnModoRascunho.Enabled = false;

                // Switches the entry area to lot selection: the lot column and picker appear and
                // the single quantity inputs are hidden.
                gvItem.Columns["nu_loteExibicao"].Visible = true;
                lblLote.Visible = true;
                dtlLoteProduto.Visible = true;
                lblLote.Location = new Point(21, 30);
                dtlLoteProduto.Location = new Point(51, 27);

                gvItem.Columns["qt_produto"].Visible = false;
                for (int i = 0; i < DtItens.Rows.Count; i++)
                {
                    DtItens.Rows[i]["qt_produto"] = 0; // Como vai ser rateada, inicia com zero
                }
                lblQtd.Visible = false;
                nuQtdProd.Visible = false;
                nuQtdProd.Tag = "";
                nuQtdProdFracionado.Visible = false;
                nuQtdProdFracionado.Tag = "";
                lblQtdObrigatorio.Visible = false;

                // Multiple selection is enabled before ShowList opens the picker, so several
                // warehouses can be chosen at once.
                dlAlmoxarifado.DataListConfig.DataListFormSettings.MultiSelect = true;

                dlAlmoxarifado.ShowList(this);

            }
            else
            {
                // Leaving the mode re-enables draft mode, returns the picker to single selection
                // and clears the chosen warehouses.
                flExibirProdutosComSaldo = false;
                btnModoRascunho.Enabled = true;

                dlAlmoxarifado.DataListConfig.DataListFormSettings.MultiSelect = false;
                if (DtAlmoxarifados != null) DtAlmoxarifados.Clear();
                try
                {
                    // Removes trailing grid columns while their name parses as a positive integer.
                    // The first non-numeric name makes int.Parse throw, and the empty catch ends
                    // the loop. For example, columns ending qt_aprovado, "3", "7" lose "7" and
                    // "3", then the loop stops at qt_aprovado.
                    while (int.Parse(gvItem.Columns[(gvItem.Columns.Count - 1)].Name) > 0)
                        gvItem.Columns.RemoveAt(gvItem.Columns.Count - 1);
                }
                catch (Exception)
                {

                }

                if (DtItens != null)
                {
                    try
                    {
                        // Applies the same rule to DtItens, and AcceptChanges runs even after the
                        // exception that ends the loop.
                        while (int.Parse(DtItens.Columns[(DtItens.Columns.Count - 1)].ColumnName) > 0)
                            DtItens.Columns.RemoveAt(DtItens.Columns.Count - 1);
                    }
                    catch (Exception) { }
                    finally
                    {
                        DtItens.AcceptChanges();
                    }
                }

                // AgruparItensReq's result replaces DtItens and becomes the grid's data source.
                DtItens = AgruparItensReq();
                gvItem.DataSource = DtItens;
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
                // Runs after both quantity editors were made visible, so only the one matching the
                // fractional parameter stays visible.
                HabilitarCasasDecimais();
            }
        }

        private void PreencherQuantidadeAlmoxarifado()
        {
            DataGridViewCell dgvCell = gvItem.CurrentCell;
            // Only grid column 9 and later get the overlay editor.
            if (dgvCell.ColumnIndex >= 9)
            {
                Rectangle rect = this.gvItem.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                // A null cell starts the editor at "0".
                mskQtdAlm.Text = gvItem[dgvCell.ColumnIndex, dgvCell.RowIndex].Value != null ? gvItem[dgvCell.ColumnIndex, dgvCell.RowIndex].Value.ToString() : "0";
                mskQtdAlm.Width = gvItem[dgvCell.ColumnIndex, dgvCell.RowIndex].Size.Width;
                // Placed at the cell's left edge, 24 pixels below the top of its display
                // rectangle, and sized to the cell's width.
                mskQtdAlm.Location = new Point(rect.Location.X, rect.Location.Y + 24);
                mskQtdAlm.Visible = true;
                mskQtdAlm.Focus();
            }
        }

        private void mskQtdAlm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int numLinha = gvItem.CurrentCell.RowIndex;
                int numColuna = gvItem.CurrentCell.ColumnIndex;
                // The row is identified by grid cell 1 (product key) and cell 6 (lot). Every
                // DtItens row with the same sq_produto and nu_lote is updated.
                int sq_produto = Int32.Parse(gvItem.Rows[numLinha].Cells[1].Value.ToString());
                string nu_lote = gvItem.Rows[numLinha].Cells[6].Value.ToString();

                for (int i = 0; i < DtItens.DefaultView.Count; i++)
                {
                    if (DtItens.DefaultView[i]["sq_produto"].ToString().Equals(sq_produto.ToString()) &&
                        (DtItens.DefaultView[i]["nu_lote"].ToString().Equals(nu_lote)))
                    {
                        // The table column index is numColuna + 3 - 1 when Estado is 2 and
                        // numColuna - 1 otherwise; for example, grid column 10 maps to table
                        // column 12 or 9. Without fractions, the parsed value is truncated to an
                        // integer and written with ",00"; empty text stores "".
                        DtItens.DefaultView[i][(Estado == 2 ? (numColuna + 3) : numColuna) - 1] = flRequisicaoFracionada ?
                                                                                                                              mskQtdAlm.Text :
                                                                                                                                !string.IsNullOrEmpty(mskQtdAlm.Text) ?
                                                                                                                                      Decimal.ToInt64(Decimal.Parse(mskQtdAlm.Text)).ToString() + ",00" :
                                                                                                                                      "";
                        decimal totProduto = 0;
                        // Sums the row's cells from table column 11 when Estado is 2, otherwise
                        // from column 8, up to the last column, skipping empty cells. For example,
                        // amounts 2 and 3 with one empty cell give 5.
                        for (int j = Estado == 2 ? 11 : 8; j < DtItens.Columns.Count; j++)
                        {
                            if (!string.IsNullOrEmpty(DtItens.DefaultView[i][j].ToString()))
                            {
                                totProduto += Decimal.Parse(DtItens.DefaultView[i][j].ToString());
                            }
                        }
                        // The total becomes both the requested and the approved quantity.
                        DtItens.DefaultView[i]["qt_produto"] = DtItens.DefaultView[i]["qt_aprovado"] = totProduto;
                    }
                }

                DtItens.AcceptChanges();
                mskQtdAlm.Visible = false;
                // Moving to the next column raises gvItem_CellEnter, which reopens the editor
                // there when that column is 9 or later.
                if ((numColuna + 1) < gvItem.ColumnCount)
                {
                    gvItem.CurrentCell = gvItem.Rows[numLinha].Cells[numColuna + 1];
                }
            }
        }

        private void gvItem_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Every cell entry tries to place the editor, and PreencherQuantidadeAlmoxarifado
            // ignores columns before 9.
            PreencherQuantidadeAlmoxarifado();
        }

        private void frmCadRequisicao_Resize(object sender, EventArgs e)
        {
            // The editor's position is fixed at placement time, so it is hidden whenever the
            // layout moves, as here and on scroll or panel click.
            mskQtdAlm.Visible = false;
        }

        private void mskQtdAlm_Leave(object sender, EventArgs e)
        {
            if (!mskQtdAlm.Focused)
            {
                mskQtdAlm.Visible = false;
            }
        }

        private void gvItem_Scroll(object sender, ScrollEventArgs e)
        {
            mskQtdAlm.Visible = false;
        }

        private void pnDados_Click(object sender, EventArgs e)
        {
            mskQtdAlm.Visible = false;
        }

        private void pnWarningBox_Paint(object sender, PaintEventArgs e)
        {
            // Draws a dotted red border one pixel wide on all four sides of the clip rectangle.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted,  //Left  
                                                                 Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted, //Top  
                                                                 Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted, //Right  
                                                                 Color.FromArgb(255, 0, 0), 1, ButtonBorderStyle.Dotted);//Bottom  
        }

        //eventos     
        private void dlSetor_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Fills the organ and budget unit pickers from the keys loaded with the chosen sector.
            // Clearing the sector empties them again.
            dlOrgao.SelectedValue = dlSetor.DataKeys["cd_orgao"].ToString();
            dlOrgao.SelectedText = dlSetor.DataKeys["nm_orgao"].ToString();
            dlUnidOrc.SelectedValue = dlSetor.DataKeys["cd_unidOrcamentaria"].ToString();
            dlUnidOrc.SelectedText = dlSetor.DataKeys["nm_unidOrcamentaria"].ToString();
        }

        private void dlSetor_AfterCleanValueMember(object sender, EventArgs e)
        {
            dlOrgao.SelectedValue = "";
            dlOrgao.SelectedText = "";
            dlUnidOrc.SelectedValue = "";
            dlUnidOrc.SelectedText = "";
        }

        private void dlProduto_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dtProduto = dlProduto.ReturnTable;
            // When several products come back, each one not already listed becomes an item with
            // lot "0", shown as "(SEM LOTE)", and quantity "0". The approved quantity copies that
            // "0", or is set to 0 when the unit approves requisitions.
            if (dtProduto.Rows.Count > 1)
            {
                foreach (DataRow item in dtProduto.Rows)
                {
                    if (NaoExisteItemDuplicado(item))
                    {
                        DataRow row = DtItens.NewRow();
                        row["sq_produto"] = item["sq_produto"];
                        row["nm_produto"] = item["nm_produto"];
                        row["sg_unidade"] = item["sg_unidadeSaida"];
                        row["cd_grupo"] = item["cd_grupo"];
                        row["nu_lote"] = "0";
                        row["nu_loteExibicao"] = "(SEM LOTE)";
                        row["qt_produto"] = "0";
                        if (!frmPrincipal.fl_autorizaRequisicao)
                        {
                            row["qt_aprovado"] = row["qt_produto"];
                        }
                        else
                        {
                            row["qt_aprovado"] = 0;
                        }
                        DtItens.Rows.Add(row);
                    }
                }

                DtItens.AcceptChanges();
                gvItem.DataSource = DtItens;
            }
            else if (dtProduto.Rows.Count == 1)
            {
                dlProduto.SelectedValue = dtProduto.DefaultView[0]["sq_produto"].ToString();
                dlProduto.SelectedText = dtProduto.DefaultView[0]["nm_produto"].ToString();
                dlProduto.DataKeys["cd_grupo"] = dtProduto.DefaultView[0]["cd_grupo"].ToString();
                mskUnidade.Text = dtProduto.DefaultView[0]["sg_unidadeSaida"].ToString();
            }
        }

        private void dlCpfFuncionarios_AfterLoadedValueMember(object sender, EventArgs e)
        {
            // Keeps the requester's registration number for later use by other members of the
            // form.
            this.nuMatriculaSolicitante = dlCpfFuncionarios.DataKeys["nu_matricula"].ToString();
        }

        private void dlProduto_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Acts only after a single-product selection. The registration number is also cleared
            // when no requester is chosen.
            if (dlProduto.ReturnTable.Rows.Count == 1)
            {
                dlProduto.SelectedValue = "";
                dlProduto.SelectedText = "";
                mskUnidade.Text = "";
                if (string.IsNullOrEmpty(dlCpfFuncionarios.SelectedValue))
                    nuMatriculaSolicitante = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
