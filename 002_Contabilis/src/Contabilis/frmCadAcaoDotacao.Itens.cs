/*
 * Manages the item grid of the action form: it searches actions, loads the selected one into the
 * form, and adds, edits and removes its element and source rows in the shared DtItens table.
 * btnRetornar_Click fills the header fields from the chosen query row through setCampoByGrid, then
 * loads DtItens with Acao.getDotacaoCompleto and adds a chkItem column for row selection. Adding
 * an item runs RequiredControls.IsValid, ValidaCamposItem and NaoExisteItemDuplicado in that order
 * before AdicionarItens writes the row, and the action total is then summed again from
 * vl_saldoInicial. Edit mode is tracked only by painting the edited row a fixed yellow.
 * getIndiceItemEdicao looks for that colour to choose between updating and inserting, and
 * btnCancelarEdicao_Click clears it. Outside month 14, rows dated in month 14 get a read-only
 * checkbox.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro.Components;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using DevComponents.DotNetBar;
using _ixvivex.Tauro.Validations;

namespace Contabilis
{
    public partial class frmCadAcaoDotacao : DevComponents.DotNetBar.Office2007Form
    {
        #region Métodos Privados

        /// <summary>
        /// Checks the item editor before adding, and the checks depend on the reference month.
        /// Outside month 14, if the action is stored in month 14 of the competence year, the chosen
        /// element must share its two-digit prefix, and with fl_orcModalidade its four-digit
        /// prefix, with an existing item. In month 14 the only extra check is a non-zero value. On
        /// the first failure it shows a message, focuses the field and returns false.
        /// </summary>
        private bool ValidaCamposItem()
        {
            // Characters at index 4 and 5 of anoMesReferencia are the month part, so a value
            // ending in 14 takes the else branch.
            if (frmPrincipal.anoMesReferencia.Substring(4, 2) != "14")
            {
                Boolean flInseriuCredito = false, flInseriuModalidade = false;
                // Prefixes of the chosen element code. For example, element "31901100" gives "31"
                // for the group check and "3190" for the modality check.
                String cdElemento2 = dlElemento.SelectedValue.Substring(0, 2);
                String cdElemento4 = dlElemento.SelectedValue.Substring(0, 4);

                //CASO TENHA ALGUM ITEM CADASTRADO NO MES 14 SERÁ OBRIGADO E PREENCHER O GRUPO E MODALIDADE DE ACORDO COM O ORÇAMENTO
                if (DtItens != null && DtAnoMes == frmPrincipal.anoCompetencia + "14")
                {
                    // Scans the existing items. A two-digit match sets flInseriuCredito, and a
                    // four-digit match sets flInseriuModalidade when modality budgeting is on.
                    for (int i = 0; i < DtItens.Rows.Count; i++)
                    {
                        if (DtItens.Rows[i]["cd_itemDespesa"].ToString().Substring(0, 2) == cdElemento2)
                        {
                            flInseriuCredito = true;
                            // Without modality budgeting only the group matters, so the first
                            // group match ends the scan.
                            if (!frmPrincipal.fl_orcModalidade) break;
                        }

                        if (frmPrincipal.fl_orcModalidade && DtItens.Rows[i]["cd_itemDespesa"].ToString().Substring(0, 4) == cdElemento4)
                        {
                            flInseriuModalidade = true;
                            // A four-digit match means the same row's two-digit match already set
                            // flInseriuCredito above, so reaching this line always ends the scan.
                            if (flInseriuCredito) break;
                        }
                    }
                }
                else 
                {
                    // When no items are loaded, or the action is not fixed in month 14, there is
                    // no group or modality restriction.
                    flInseriuCredito = true;
                    flInseriuModalidade = true;
                }

                // A credit type is required only for unit types listed in listUnidGeraOrcamento.
                if (cbbCredito.SelectedIndex == -1 && frmPrincipal.listUnidGeraOrcamento.Contains(frmPrincipal.tp_UnidGestora))
                {
                    MessageBox.Show("Selecione o Crédito Primeiro!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cbbCredito.Focus();
                    return false;
                }
                else if (cbbCredito.SelectedIndex == 0 && !flInseriuCredito && DtItens != null && frmPrincipal.sg_uf == "BA")
                {
                    // Reached when credit index 0 is chosen, no stored item shares the two-digit
                    // group and sg_uf is "BA".
                    MessageBox.Show("Grupo de Despesa não permitido para esta Ação!", "Grupo de Despesa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else if (cbbCredito.SelectedIndex == 0 && !flInseriuModalidade && frmPrincipal.fl_orcModalidade && DtItens != null)
                {
                    // The same rule for the four-digit modality prefix, applied for any state when
                    // fl_orcModalidade is on.
                    MessageBox.Show("Modalidade de Aplicação não permitido para esta Ação!", "Modalidade de Aplicação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else
            {

                // In month 14 the typed value becomes the item's initial balance, so zero is
                // refused. double.Parse uses the current culture.
                if (double.Parse(mskValorDotacao.Text)==0)
                {
                    MessageBox.Show("Valor da dotação não pode ser zero!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskValorDotacao.Focus();
                    return false;
                }
            }

            // These presence checks run for every month, after the month branch above.
            if (!dlElemento.ValueIsNotNull)
            {
                MessageBox.Show("Elemento inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlElemento.Focus();
                return false;
            }
            else if (!dlFonte.ValueIsNotNull)
            {
                MessageBox.Show("Fonte inválida!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlFonte.Focus();
                return false;
            }

            return true;
        }       
       
        #endregion

        #region Eventos da Tela

        /// <summary>
        /// Queries actions that match the search text for the current CNPJ and year, and binds the
        /// result to the query grid. DtConsulta is the table that setCampoByGrid later reads from.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block puts the cursor back even when the query throws.
                this.Cursor = Cursors.WaitCursor;
                Hashtable hashPesquisa = new Hashtable();
                hashPesquisa["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hashPesquisa["dt_ano"] = frmPrincipal.anoReferencia;

                // The organ and budget-unit filters are sent together, and only when
                // frmPrincipal.Orgaos is set. UnidOrcs is never tested on its own.
                if (!String.IsNullOrEmpty(frmPrincipal.Orgaos))
                {
                    hashPesquisa["orgaos"] = frmPrincipal.Orgaos;
                    hashPesquisa["unidOrcs"] = frmPrincipal.UnidOrcs;
                }

                DtConsulta = Acao.ConsultarCompleto(txtBuscar.Text, hashPesquisa);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count.ToString() + " Registro(s)";
            }
            catch (Exception erro)
            {
                Funcoes.TratarExcecao(erro);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the chosen query row into the form: first the header fields through
        /// setCampoByGrid, then the action's items into DtItens. An empty result calls Preparar(4)
        /// instead. RemoverEvento runs before the fields are set and AdicionarEvento runs in
        /// finally, so the pair is restored even if loading fails.
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            if (DtConsulta.Rows.Count == 0)
            {
                Preparar(4);
            }
            else
            {
                try
                {
                    Preparar(2);
                    RemoverEvento();

                    // A non-empty cd_acaoSuperior marks a standardized action. Both radio buttons
                    // are set explicitly from the same test.
                    rbAutonoma.Checked = String.IsNullOrEmpty(setCampoByGrid("cd_acaoSuperior"));
                    rbPadronizada.Checked = !String.IsNullOrEmpty(setCampoByGrid("cd_acaoSuperior"));
                    dlAcao.SelectedValue = setCampoByGrid("cd_acaoDsp");
                    this.cdAcao = setCampoByGrid("cd_acao");
                    txtNome.Text = setCampoByGrid("nm_acao");

                    dlOrgao.SelectedValue = setCampoByGrid("cd_Orgao");
                    dlOrgao.SelectedText = setCampoByGrid("nm_Orgao");

                    dlUnidOrc.SelectedValue = setCampoByGrid("cd_UnidOrcamentaria");
                    dlUnidOrc.SelectedText = setCampoByGrid("nm_UnidOrcamentaria");

                    txtObjetivo.Text = setCampoByGrid("ds_Objetivo");

                    dlSubFuncao.SelectedValue = setCampoByGrid("cd_Subfuncao");
                    // This call must come after the subfunction is set, because it enables the
                    // panel only for subfunction 365. Only then is the stored tp_educacaoInfantil
                    // applied, with index 0 as the default.
                    HabilitaEducacaoInfantil();
                    if (pnEducacaoInfantil.Enabled)
                    {
                        if (!String.IsNullOrEmpty(setCampoByGrid("tp_educacaoInfantil")))
                        {
                            cbbEducacaoInfantil.SelectedIndex = int.Parse(setCampoByGrid("tp_educacaoInfantil"));
                        }
                        else
                        {
                            cbbEducacaoInfantil.SelectedIndex = 0;
                        }
                    }

                    dlSubFuncao.SelectedText = setCampoByGrid("nm_Subfuncao");

                    dlPrograma.SelectedValue = setCampoByGrid("cd_programa");
                    dlPrograma.SelectedText = setCampoByGrid("nm_programa");
                   
                    dlFuncao.SelectedValue = setCampoByGrid("cd_funcao");
                    dlFuncao.SelectedText = setCampoByGrid("nm_funcao");                    

                    if (!String.IsNullOrEmpty(setCampoByGrid("tp_credito")))
                    {
                        // tp_credito is stored 1-based and the combo is 0-based, so tp_credito "1"
                        // selects index 0.
                        cbbCredito.SelectedIndex = int.Parse(setCampoByGrid("tp_credito")) - 1;
                    }

                    if (!String.IsNullOrEmpty(setCampoByGrid("tp_orcamento")))
                    {
                        // Only the first character of tp_orcamento is used as the combo index.
                        cbbTipoOrcamento.SelectedIndex = int.Parse(setCampoByGrid("tp_orcamento").Substring(0, 1));
                    }
                    
                    // Formats the value as currency with two decimals and strips the "R$ " prefix.
                    // Under a culture whose symbol is "R$ ", 1234.5 shows as "1.234,50".
                    mskTotalAcao.Text = double.Parse(setCampoByGrid("vl_TotalAcao")).ToString("C2").Replace("R$ ", "");
                    mskTotalPpa.Text = "";
                    if (!string.IsNullOrEmpty(setCampoByGrid("vl_PPA")))
                        mskTotalPpa.Text = double.Parse(setCampoByGrid("vl_PPA")).ToString("C2").Replace("R$ ", "");

                    cbbUnidade.SelectedItem = setCampoByGrid("sg_unidade");
                    txtProduto.Text = setCampoByGrid("nm_produto");
                    mskFisica.Text = setCampoByGrid("qt_meta");

                    // Keeps the action's stored year-month. ValidaCamposItem compares it with
                    // anoCompetencia + "14".
                    this.DtAnoMes = setCampoByGrid("dt_anoMes");

                    Acao acao = new Acao();
                    acao.NuCnpj = frmPrincipal.nu_cnpj;
                    acao.DtAno = frmPrincipal.anoReferencia;
                    acao.CdAcao = setCampoByGrid("cd_acao");
                    // Reloads the items for the selected action code, replacing any earlier
                    // DtItens.
                    DtItens = acao.getDotacaoCompleto();
                    
                    // chkItem is a bool column that defaults to false. The grid checkbox,
                    // btnRemover_Click and chkTodos all use it. It is added only when the query
                    // result lacks it.
                    if (!DtItens.Columns.Contains("chkItem"))
                    {
                        DataColumn column = new DataColumn("chkItem", typeof(bool));
                        column.DefaultValue = false;
                        DtItens.Columns.Add(column);
                    }
                    // Marks the loaded rows and the new column values as unchanged.
                    DtItens.AcceptChanges();

                    gridViewItem.DataSource = DtItens;
                    // Resets the item editor and the row highlights for the newly loaded action.
                    btnCancelarEdicao_Click(null, null);
                }
                catch (Exception erro)
                {
                    Funcoes.TratarExcecao(erro);
                    // On failure the form falls back to Preparar(4), the same call used for an
                    // empty result.
                    Preparar(4);
                }
                finally
                {
                    AdicionarEvento();
                }

                // Runs after the try block, whether or not loading succeeded.
                dlElemento.ReadOnlyAll = dlFonte.ReadOnlyAll = false;
            }
        }

        /// <summary>
        /// Outside month 14 it disables select-all and makes the checkbox read-only on rows whose
        /// dt_anoMes month is 14, so those rows cannot be ticked for removal. In month 14 it only
        /// re-enables chkTodos, and cells made read-only earlier are not reset here.
        /// </summary>
        private void DesabilitarItemOrcamento()
        {
            if (frmPrincipal.mesReferencia != "14")
            {
                chkTodos.Enabled = false;
                for (int i = 0; i < gridViewItem.Rows.Count; i++)
                {
                    if (gridViewItem.Rows[i].Cells["dt_anoMes"].Value.ToString().Substring(4, 2) == "14")
                    {
                        gridViewItem.Rows[i].Cells["chkItem"].ReadOnly = true;
                    }
                }
            }
            else
            {
                chkTodos.Enabled = true;
            }
        }

        #region Eventos Mês 14

        /// <summary>
        /// Subfunction 365 enables the infant-education panel and sets the combo's Tag. Any other
        /// subfunction disables the panel, clears the Tag and resets the choice to index 0.
        /// </summary>
        private void HabilitaEducacaoInfantil()
        {
            if (dlSubFuncao.SelectedValue == "365")
            {
                pnEducacaoInfantil.Enabled = true;
                cbbEducacaoInfantil.Tag = "Educação Infantil";
            }
            else
            {
                pnEducacaoInfantil.Enabled = false;
                cbbEducacaoInfantil.Tag = "";
                cbbEducacaoInfantil.SelectedIndex = 0;
            }

           
        }

        #endregion

        /// <summary>
        /// Returns true when the typed action code exists under nu_cnpjSuperior for the year but
        /// not under the current CNPJ. In that case it first warns, clears dlAcao and focuses it.
        /// With no superior CNPJ, or when the action already exists locally, it returns false.
        /// </summary>
        private Boolean AcaoCadastradaSuperior()
        {
            if (!String.IsNullOrEmpty(frmPrincipal.nu_cnpjSuperior))
            {
                Hashtable hashPesquisa1 = new Hashtable();
                hashPesquisa1["nu_cnpj"] = frmPrincipal.nu_cnpjSuperior;
                hashPesquisa1["dt_ano"] = frmPrincipal.anoReferencia;
                hashPesquisa1["cd_acao"] = dlAcao.Text.Trim();

                Hashtable hashPesquisa2 = new Hashtable();
                hashPesquisa2["nu_cnpj"] = frmPrincipal.nu_cnpj;
                hashPesquisa2["dt_ano"] = frmPrincipal.anoReferencia;
                hashPesquisa2["cd_acao"] = dlAcao.Text.Trim();
                
                if (Acao.Existe(hashPesquisa1) && !Acao.Existe(hashPesquisa2))
                {
                    MessageBox.Show("A ação já está cadastrada na prefeitura", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dlAcao.Text = ""; 
                    Funcoes.FocarCampo(dlAcao);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads a column from the query row under the grid's current cell through
        /// DtConsulta.DefaultView, whose order matches the bound grid. The value is trimmed, and a
        /// DBNull becomes an empty string.
        /// </summary>
        private string setCampoByGrid(string campo)
        {
            return DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex][campo].ToString().Trim();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the search box runs the search.
                btnBuscar_Click(btnBuscar, e);
            }
        }

        private void gridConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the query grid loads the selected row.
                btnRetornar_Click(btnRetornar, e);
            }
        }

        private void mskCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks the key as handled and moves focus to the next tab-stop control, wrapping
                // around at the end.
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        } 

        #region Eventos de Aba da Tela

        /// <summary>
        /// Sums vl_SaldoInicial over all item rows and returns 0 when DtItens is null.
        /// AdicionarItens stores values already formatted, such as "1.234,50", so double.Parse must
        /// read them back in the same culture.
        /// </summary>
        private double getValorAcao()
        {
            double valor = 0;
            if (DtItens != null)
            {
                for (int i = DtItens.Rows.Count - 1; i >= 0; i--)
                {
                    valor += double.Parse(DtItens.Rows[i]["vl_SaldoInicial"].ToString().Trim());
                }
            }
            return valor;
        }

        /// <summary>
        /// Returns false with a message when a row already has the same element and source codes.
        /// The check is skipped while editing, when btnCancelarEdicao is visible, so an edited row
        /// can keep its own pair.
        /// </summary>
        private Boolean NaoExisteItemDuplicado()
        {
            if (DtItens != null && !btnCancelarEdicao.Visible)
            {
                if (DtItens.Rows.Count != 0 && DtItens.Select("cd_itemDespesa = '" + dlElemento.SelectedValue + "' and cd_fonteRecurso = '" + dlFonte.SelectedValue + "'").Length != 0)
                {
                    MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The edited row is known only by its first cell's back colour, which EditarGridViewItem
        /// sets through MudarBGCell. Returns that grid index, or -1 when nothing is being edited.
        /// </summary>
        private Int32 getIndiceItemEdicao()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                if (gridViewItem.Rows[i].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Writes the editor values into DtItens. It updates the highlighted row when one is being
        /// edited, and otherwise appends a row dated anoMesReferencia. On first use it creates an
        /// untyped table with the needed columns.
        /// </summary>
        private void AdicionarItens()
        {
            if (DtItens == null)
            {
                DtItens = new DataTable();
                DtItens.Columns.Add(new DataColumn("chkItem"));
                DtItens.Columns.Add(new DataColumn("sg_uf"));
                DtItens.Columns.Add(new DataColumn("cd_itemDespesa"));
                DtItens.Columns.Add(new DataColumn("nm_itemDespesa"));
                DtItens.Columns.Add(new DataColumn("cd_fonteRecurso"));
                DtItens.Columns.Add(new DataColumn("nm_fonteRecurso"));
                DtItens.Columns.Add(new DataColumn("vl_saldoInicial"));
                DtItens.Columns.Add(new DataColumn("dt_anoMes"));
                DtItens.Columns.Add(new DataColumn("tp_fundeb"));
            }

            int indice = getIndiceItemEdicao();


            // The grid index is applied to DefaultView, which has the same row order as the grid
            // bound to DtItens.
            if (indice >= 0)
            {
                DtItens.DefaultView[indice].Row["sg_uf"] = frmPrincipal.sg_uf;
                DtItens.DefaultView[indice].Row["cd_itemDespesa"] = dlElemento.SelectedValue;
                DtItens.DefaultView[indice].Row["nm_itemDespesa"] = dlElemento.SelectedText;
                DtItens.DefaultView[indice].Row["cd_fonteRecurso"] = dlFonte.SelectedValue;
                DtItens.DefaultView[indice].Row["nm_fonteRecurso"] = dlFonte.SelectedText;
                // An edited row keeps the typed value only when its own date, DtAnoMesDot, is in
                // month 14; otherwise its balance becomes "0".
                DtItens.DefaultView[indice].Row["vl_saldoInicial"] = DtAnoMesDot.Substring(4, 2) == "14" ? double.Parse(mskValorDotacao.Text).ToString("C2").Replace("R$ ", "") : "0";
                DtItens.DefaultView[indice].Row["dt_anoMes"] = DtAnoMesDot;
                DtItens.DefaultView[indice].Row["tp_fundeb"] = getTpFundeb();
                DtItens.AcceptChanges();
            }
            else
            {
                DataRow linha = DtItens.NewRow();
                linha["sg_uf"] = frmPrincipal.sg_uf;
                linha["cd_itemDespesa"] = dlElemento.SelectedValue;
                linha["nm_itemDespesa"] = dlElemento.SelectedText;
                linha["cd_fonteRecurso"] = dlFonte.SelectedValue;
                linha["nm_fonteRecurso"] = dlFonte.SelectedText;
                // New rows always take the typed value. Outside month 14, btnCancelarEdicao_Click
                // holds that field at "0,00" and read-only.
                linha["vl_saldoInicial"] = double.Parse(mskValorDotacao.Text).ToString("C2").Replace("R$ ", "");
                linha["dt_anoMes"] = frmPrincipal.anoMesReferencia;
                linha["tp_fundeb"] = getTpFundeb();
                DtItens.Rows.Add(linha);
            }

            gridViewItem.DataSource = DtItens;
        }

        /// <summary>
        /// Works only when Estado is 1 or 2 and the tab's required controls are filled. Item rules
        /// are checked before duplicates. After adding, the total is summed again, the editor is
        /// reset and the month-14 locks are applied again.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if ((Estado == 1 || Estado == 2) && RequiredControls.IsValid(tabItens, null))
            {
                if (ValidaCamposItem() && NaoExisteItemDuplicado())
                {
                    AdicionarItens();
                    mskTotalAcao.Text = getValorAcao().ToString("C2").Replace("R$ ", "");
                    btnCancelarEdicao_Click(sender, e);
                    DesabilitarItemOrcamento();
                    dlElemento.Focus();
                    dlElemento.ReadOnlyAll = dlFonte.ReadOnlyAll = false;
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes every row whose grid checkbox is ticked. The loop runs
        /// backwards so that each deletion does not shift indexes still to visit. It relies on grid
        /// row i and view row i being the same row.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (MessageBox.Show("Deseja realmente remover o Item?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = DtItens.DefaultView.Count - 1; i >= 0; i--)
                    {
                        // A null or DBNull checkbox cell counts as unticked.
                        bool flCheckBox = gridViewItem.Rows[i].Cells[0].Value != null && gridViewItem.Rows[i].Cells[0].Value != DBNull.Value ? Convert.ToBoolean(gridViewItem.Rows[i].Cells[0].Value.ToString()) : false;
                        if (flCheckBox)
                            DtItens.DefaultView[i].Delete();
                    }
                    // Commits the deletions so the rows leave the table before the total is
                    // summed.
                    DtItens.AcceptChanges();
                    gridViewItem.DataSource = DtItens;
                    mskTotalAcao.Text = getValorAcao().ToString("C2").Replace("R$ ", "");

                    btnCancelarEdicao_Click(sender, e);
                    DesabilitarItemOrcamento();
                    dlElemento.ReadOnlyAll = dlFonte.ReadOnlyAll = false;
                }
            }
        }

        /// <summary>
        /// Loads the current grid row into the editor and highlights it, which puts AdicionarItens
        /// in update mode. It proceeds only when the row's chkItem cell is a
        /// DataGridViewCheckBoxCell; otherwise it shows a warning.
        /// </summary>
        private void EditarGridViewItem()
        {
           
            int indiceRowEdicao = gridViewItem.CurrentCell.RowIndex;

            if (gridViewItem.Rows[indiceRowEdicao].Cells["chkItem"].GetType().ToString() == "System.Windows.Forms.DataGridViewCheckBoxCell")
            {
                // The row's own year-month goes to DtAnoMesDot, which AdicionarItens writes back
                // and uses to decide whether the typed value is kept.
                this.DtAnoMesDot = gridViewItem.Rows[indiceRowEdicao].Cells["dt_anoMes"].Value.ToString();

                // The value is editable only while working in month 14.
                if (frmPrincipal.mesReferencia == "14")
                {
                    mskValorDotacao.ReadOnly = false;
                }
                else
                {
                    mskValorDotacao.ReadOnly = true;
                }
                
                dlElemento.SelectedValue = gridViewItem.Rows[indiceRowEdicao].Cells["cd_itemDespesa"].Value.ToString();
                dlElemento.SelectedText = gridViewItem.Rows[indiceRowEdicao].Cells["nm_itemDespesa"].Value.ToString(); 

                dlFonte.SelectedValue = gridViewItem.Rows[indiceRowEdicao].Cells["cd_fonteRecurso"].Value.ToString();
                dlFonte.SelectedText = gridViewItem.Rows[indiceRowEdicao].Cells["nm_fonteRecurso"].Value.ToString(); 

                // Strips any "R$ " and reformats the value to two decimals, so "1234,5" shows as
                // "1.234,50" under pt-BR.
                mskValorDotacao.Text = Convert.ToDouble(gridViewItem.Rows[indiceRowEdicao].Cells["vl_saldoInicial"].Value.ToString().Replace("R$ ", "")).ToString("C2").Replace("R$ ", ""); 

                ResetarBGGridViewItem();
                MudarBGCell(indiceRowEdicao, Color.FromArgb(255, 255, 192));

                btnCancelarEdicao.Visible = true;

                dlFonte_AfterLoadedValueMember(null, null);
                setTpFundeb(Convert.ToInt32(gridViewItem.Rows[indiceRowEdicao].Cells["tp_fundeb"].Value));
                // Element and source are locked when the row is fixed in month 14 of the
                // competence year and the competence month is not 14.
                dlFonte.ReadOnlyAll = dlElemento.ReadOnlyAll = (this.DtAnoMesDot == (frmPrincipal.anoCompetencia + "14") && frmPrincipal.mesCompetencia != "14");
            }
            else
            {
                MessageBox.Show("Item Fixado no Orçamento. Não pode ser alterado durante a execução.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
           
        }

        /// <summary>
        /// Resets every row to the alternating stripe colours, which clears the edit marker.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gridViewItem.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Colours every cell of one row. Passing White restores the stripe instead, Lavender on
        /// odd rows and White on even ones; for example, row 3 becomes Lavender.
        /// </summary>
        private void MudarBGCell(Int32 linha, Color cor)
        {
            for (int ii = 0; ii < gridViewItem.Columns.Count; ii++)
            {
                if (cor != Color.White)
                {
                    gridViewItem.Rows[linha].Cells[ii].Style.BackColor = cor;
                }
                else
                {
                    gridViewItem.Rows[linha].Cells[ii].Style.BackColor = linha % 2 == 1 ? Color.Lavender : Color.White;
                }
            }
        }

        /// <summary>
        /// Leaves edit mode. It clears the tab's fields and hides the cancel button, which turns
        /// the duplicate check back on. It also points DtAnoMesDot back to the reference month and
        /// removes highlights, so getIndiceItemEdicao returns -1.
        /// </summary>
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            Funcoes.LimparCampo(tabItens);
            btnCancelarEdicao.Visible = false;
            this.DtAnoMesDot = frmPrincipal.anoMesReferencia;
            mskValorDotacao.ReadOnly = false;

            // Outside month 14, new items are entered with a fixed zero value.
            if (frmPrincipal.mesReferencia != "14")
            {
                mskValorDotacao.Text = "0,00";
                mskValorDotacao.ReadOnly = true;
            }

            pnlFundeb.Visible = dlElemento.ReadOnlyAll = dlFonte.ReadOnlyAll = false;
            ResetarBGGridViewItem();
        }

        /// <summary>
        /// Focuses an existing frmListCompReceitaDespesa among this form's MDI children if one is
        /// open; otherwise it opens a new one as a dialog, centred on its parent.
        /// </summary>
        private void btnComparativo_Click(object sender, EventArgs e)
        {
            foreach (Form form in this.MdiChildren)
            {
                if (form.GetType() == typeof(frmListCompReceitaDespesa))
                {
                    form.Focus();
                    return;
                }
            }

            frmListCompReceitaDespesa frmCompReceitaDespesa = new frmListCompReceitaDespesa();
            frmCompReceitaDespesa.StartPosition = FormStartPosition.CenterParent;
            frmCompReceitaDespesa.ShowDialog();
            frmCompReceitaDespesa.BringToFront();
        }

        #region Menus

        /// <summary>
        /// Moves the current cell on any mouse press, so the context-menu Edit acts on the row that
        /// was clicked.
        /// </summary>
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                gridViewItem.CurrentCell = gridViewItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// EditarGridViewItem reads CurrentCell, so it needs at least one row.
        /// </summary>
        private void toolStripMenuItemEditar_Click(object sender, EventArgs e)
        {
            if (gridViewItem.Rows.Count > 0)
            {
                EditarGridViewItem();
            }
        }   

        private void gridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click opens the context menu at the pointer. e.X and e.Y are relative to the
            // cell, so adding the cell's display rectangle offset turns them into grid
            // coordinates.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                ((DataGridView)sender).CurrentCell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                Rectangle r = ((DataGridView)sender).GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);

                contextMenuStrip.Show(sender as Control, r.Left + e.X, r.Top + e.Y);
            }
        }

        /// <summary>
        /// An empty DataError handler, once attached, stops DataGridView from showing its default
        /// error dialog.
        /// </summary>
        private void gridViewItem_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        #endregion

        #endregion

        /// <summary>
        /// Each rebind applies the month-14 row locks again, because rebinding rebuilds the grid
        /// rows and their cell flags.
        /// </summary>
        private void gridViewItem_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DesabilitarItemOrcamento();
        }

        /// <summary>
        /// Copies the select-all state into chkItem on every row, then commits it.
        /// </summary>
        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkTodos = (CheckBox)sender;
            if (DtItens != null && DtItens.Rows.Count > 0)
            {
                for (int i = 0; i < DtItens.Rows.Count; i++)
                {
                    DtItens.Rows[i]["chkItem"] = chkTodos.Checked;
                }
                DtItens.AcceptChanges();
            }
        }

        /// <summary>
        /// Updates the count label after rows are added.
        /// </summary>
        private void gridViewItem_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            lblTotalRegistrosDotacao.Text = "Registro(s): " + gridViewItem.Rows.Count;
        }

       private void gridViewItem_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Updates the count label after rows are removed.
            lblTotalRegistrosDotacao.Text = "Registro(s): " + gridViewItem.Rows.Count;
        }

        #endregion

        #region Responsabilidade Gerencial
        /// <summary>
        /// Switches between hiding pnCadastro, with its height given to paginasItem, and restoring
        /// both. The button's Tag holds the next action. The button is then placed 4 pixels above
        /// the tabs and brought to the front.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.Button)sender).Tag == "Expandir")
            {
                //não aparece mais o panel cadastro
                pnCadastro.Visible = false;
                //aumenta o tamanho do panel das abas
                paginasItem.Size = new System.Drawing.Size(paginasItem.Size.Width, (paginasItem.Size.Height + pnCadastro.Size.Height));
                //aumenta a posicao do panel de abas
                paginasItem.Location = new System.Drawing.Point(paginasItem.Location.X, pnCadastro.Location.Y);
                //muda a imagem do botão 
                btnUpDown.Image = Contabilis.Properties.Resources.btnAbaixo;
                btnUpDown.Tag = "Retrair";
            }
            else if (((System.Windows.Forms.Button)sender).Tag == "Retrair")
            {
                pnCadastro.Visible = true;
                paginasItem.Size = new System.Drawing.Size(paginasItem.Size.Width, (paginasItem.Size.Height - pnCadastro.Size.Height));
                // Puts the tabs 4 pixels below the restored panel.
                paginasItem.Location = new System.Drawing.Point(paginasItem.Location.X, (pnCadastro.Location.Y + pnCadastro.Size.Height+4));
                btnUpDown.Image = Contabilis.Properties.Resources.btnAcima;
                btnUpDown.Tag = "Expandir";
            }
            btnUpDown.Location = new System.Drawing.Point(btnUpDown.Location.X, (paginasItem.Location.Y - 4));
            btnUpDown.BringToFront();
        }
        #endregion

        private void rbPadronizada_CheckedChanged(object sender, EventArgs e)
        {
            // Reconfigures dlAcao first. Then, for a standardized action, clears it.
            HabilitarAcaoSuperior();
            LimparCamposPadronizada();
        }

        private void LimparCamposPadronizada()
        {
            if(rbPadronizada.Checked)
                Funcoes.LimparCampo(new Control[] { this.dlAcao });
        }

        private void rbAutonoma_CheckedChanged(object sender, EventArgs e)
        {
            HabilitarAcaoSuperior();
        }

        /// <summary>
        /// For a standardized action dlAcao goes online with value width 69, and its code, the name
        /// and the product become read-only. An autonomous action reverses these, with width 90. In
        /// Estado 2 the whole lookup is read-only either way.
        /// </summary>
        private void HabilitarAcaoSuperior()
        {
            dlAcao.Offline = !rbPadronizada.Checked;
            dlAcao.WidthValue = rbPadronizada.Checked ? 69 : 90;
            dlAcao.ReadOnlyAll = Estado == 2;
            dlAcao.ReadOnlyValue = rbPadronizada.Checked;
            txtNome.ReadOnly = rbPadronizada.Checked;
            txtProduto.ReadOnly = rbPadronizada.Checked;
            
        }
    }
}
