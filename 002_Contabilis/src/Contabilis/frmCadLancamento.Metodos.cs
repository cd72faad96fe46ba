/*
 * Keeps an event grid (gridEventos, bound to DtEventos) for one entry. Users add, edit and remove
 * items, and the code totals and validates them. Rows whose tp_evento is "P" count as proventos
 * and all other rows count as descontos. Several methods index gridEventos.Rows[i] and
 * DtEventos.Rows[i] with the same i, so they rely on grid and table rows staying in the same
 * order. Estado gates editing, and TipoAmbiente picks which recalculations run after a removal.
 * Picking an event loads its definition into fields such as tpCalculo and listaExcecoes, fills the
 * entry controls and can evaluate the event's formula.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.Tauro.Utils;
using _ixvivex.Tauro.Validations;
using _ixvivex.Dados;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Funcoes;
using Contabilis.Properties;

namespace Contabilis
{
    public partial class frmCadLancamento
    {

        //Método para retornar o tipo de lançamento
        private string ObterTipoLancamento(string valor)
        {
            // Builds a DataTable.Select filter by plain concatenation, so valor "10" becomes
            // "tp_lancamento = 10", and returns the name from the first match; when nothing
            // matches, indexing the empty result throws IndexOutOfRangeException.
            return DtTipoLancamento.Select("tp_lancamento = " + valor)[0]["nm_tipoLancamento"].ToString();
        }

        //Método que calcula os proventos e descontos a partir da grid de eventos
        private void CalcularProventoDesconto()
        {
            // Totals the rows visible in DefaultView, so any sort or filter on the view also
            // applies to the totals and the record count.
            double provento = 0d, desconto = 0d;

            if (DtEventos != null && DtEventos.DefaultView.Count > 0)
            {
                for (int i = 0; i < DtEventos.DefaultView.Count; i++)
                {
                    string tipoEvento = DtEventos.DefaultView[i]["tp_evento"].ToString();

                    // Only an exact "P" is a provento; "D", an empty string or any other code is
                    // added to desconto. The value is parsed from its string form with the current
                    // culture, so an empty cell throws FormatException.
                    if (tipoEvento == "P")
                        provento += double.Parse(DtEventos.DefaultView[i]["vl_itemLancamento"].ToString());
                    else
                        desconto += double.Parse(DtEventos.DefaultView[i]["vl_itemLancamento"].ToString());
                }

                lblTotalItensRegistros.Text = "Registros: " + DtEventos.DefaultView.Count;
                // With a culture that formats currency as "R$ 1.299,50", the prefix is replaced
                // with a space. For example, provento 1500 and desconto 200.50 give a líquido of "
                // 1.299,50".
                mskProvento.Text = (provento).ToString("C2").Replace("R$ ", " ");
                mskDesconto.Text = (desconto).ToString("C2").Replace("R$ ", " ");
                mskLiquido.Text = ((provento) - (desconto)).ToString("C2").Replace("R$ ", " ");
            }
            else
            {
                // Reached when the table is null or empty: the count and all three totals are
                // reset so stale values from an earlier list don't stay on screen.
                lblTotalItensRegistros.Text = "Registros: 0";
                mskProvento.Text = "0.00";
                mskDesconto.Text = "0.00";
                mskLiquido.Text = "0.00";
            }
        }

        //Método para adicionar eventos ao datatable e a grid
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            //Verifica se está na edição da atualização e se todos os campos do tabPageItens estão preenchidos
            if (Estado == 1 || Estado == 2)
            {
                //Verifica se não existe itens duplicados e se todos os campos estão corretamente preenchidos
                if (RequiredControls.IsValid(tabPageItens, null))
                {
                    // Both checks must return true before the item is added; whichever fails is
                    // expected to give its own feedback, since nothing is shown here.
                    if (ExisteItemDuplicado() && ValidaCampos())
                    {
                        AdicionarItens();
                        // Clears value and vigência and puts the installment counter back to 1 so
                        // the next item starts from a fresh entry.
                        _ixvivex.Tauro.Funcoes.LimparCampo(txtValor, txtDataVigencia);
                        txtNumParcelaAtual.Text = "1";

                        //Ajusta a localização do campo de evento e reseta alguns crontroles que não devem ficar visíveis
                        btnCancelarEdicao_Click(sender, e);
                    }
                }
            }
        }

        //Método que verifica se o valor líquido a receber não está negativo
        private bool ValidarValores()
        {
            double provento = 0d, desconto = 0d;
            // Uses Rows rather than DefaultView, so every row in the table is checked whatever the
            // view's filter. Each item is rounded to 2 decimals before it is summed.
            for (int i = 0; i < DtEventos.Rows.Count; i++)
            {
                string tipoEvento = DtEventos.Rows[i]["tp_evento"].ToString();

                if (tipoEvento == "P")
                    provento += Math.Round(double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString()),2);
                else
                    desconto += Math.Round(double.Parse(DtEventos.Rows[i]["vl_itemLancamento"].ToString()),2);
            }

            // Example: provento items 100.004 and 50.004 round to 100.00 and 50.00 (total 150.00),
            // and a desconto of 150.006 rounds to 150.01. The net is −0.01, so the warning is
            // shown and false is returned.
            if (Math.Round(provento, 2) - Math.Round(desconto, 2) < 0)
            {
                MessageBox.Show("O valor líquido a receber está negativo.", "Valor negativo",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        //Método que verifica se algum item foi selecionado
        private bool ItemSelecionado()
        {
            // Returns true as soon as one checked box is found. It returns false outside Estado 1
            // or 2, when the table is null or empty, or when no box is checked.
            if (Estado == 1 || Estado == 2)
            {
                if (DtEventos != null && DtEventos.Rows.Count > 0)
                {
                    for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                    {
                        // Column 0 holds the selection checkbox. A null cell counts as unchecked,
                        // and a non-null value must convert from its string form, such as "True"
                        // or "False".
                        bool isSelected = (gridEventos.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;

                        if (isSelected == true)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        //Método que verifica se existe algum evento protegido na tabela de eventos
        private bool TemEventoProtegido()
        {
            // Tests every row of DtEventos, not only the checked ones, so one matching row
            // anywhere blocks the whole removal below.
            return DtEventos.AsEnumerable().Any(EhEventoProtegido);
        }

        //Método para remover os eventos selecionados da grid de eventos
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (Estado == 1 || Estado == 2)
            {
                if (ItemSelecionado())
                {
                    // Checked before the confirmation dialog, so the user is never asked to
                    // confirm a removal that would be refused.
                    if (TemEventoProtegido())
                    {
                        MessageBox.Show("Não é possível editar Eventos Protegidos!", "Evento Protegido",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }

                    // Holds the sq_evento of the last row processed. The loop runs backwards, so
                    // after it ends this is the lowest-indexed selected row, and that value drives
                    // the sqEvento == 17 check further down.
                    int sqEvento = -1;
                    bool flSubstituiSalario = false;

                    if (MessageBox.Show("Deseja realmente remover o(s) Item(ns)?", "CONFIRMAÇÃO",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Walks from the last row to the first so that deleting row i leaves the
                        // indexes of the rows still to be visited (0..i−1) unchanged.
                        for (int i = DtEventos.Rows.Count - 1; i >= 0; i--)
                        {
                            bool isSelected = (gridEventos.Rows[i].Cells[0].Value != null) ? Convert.ToBoolean(gridEventos.Rows[i].Cells[0].Value.ToString()) : false;

                            if (isSelected)
                            {
                                // The event id comes from the grid cell and the substitution flag
                                // from the view row at the same index, which only match while grid
                                // and view are in the same order.
                                sqEvento = int.Parse(gridEventos.Rows[i].Cells["sq_evento"].Value.ToString());
                                string substituirSalario = DtEventos.DefaultView[i]["fl_substituirsalario"].ToString();
                                // Only the exact string "True" sets the flag, which is what a
                                // boolean column value's ToString produces; empty or DBNull cells
                                // yield false.
                                flSubstituiSalario = !string.IsNullOrEmpty(substituirSalario) && substituirSalario.Equals("True");

                                // AcceptChanges right after Delete removes the row from the table
                                // for good, so grid, view and Rows collection stay index-aligned
                                // for the next iteration.
                                DtEventos.DefaultView[i].Delete();
                                DtEventos.AcceptChanges();

                                // With TipoAmbiente 1, IncluirEventoSalario is called once for
                                // each removed row, with that row's event id and substitution
                                // flag.
                                if (TipoAmbiente == 1)
                                    IncluirEventoSalario(sqEvento, flSubstituiSalario);
                            }
                        }

                        // Rebinding refreshes the grid after the deletions. ExcluirEventoDSR and
                        // the edit reset then run before any of the recalculations below.
                        gridEventos.DataSource = DtEventos;
                        ExcluirEventoDSR();
                        btnCancelarEdicao_Click(sender, e);

                        if (TipoAmbiente == 2) //Férias
                        {
                            CalcularTercoConstitucional();
                            CalcularAbonoPecuniario();
                            CalcularINSS_IRRF();
                            CalcularEventosComFormulas();
                            AjustarGridEventos();

                            // The advance is recalculated only when DtAnoMesFerias differs from
                            // frmPrincipal.anoMesReferencia.
                            if (DtAnoMesFerias != frmPrincipal.anoMesReferencia)
                                AdiantamentoFerias();
                        }
                        else if (TipoAmbiente == 7) //Rescisão
                        {
                            // When the lowest-indexed removed row was event 17, rows whose grid
                            // column 1 holds "2" or "3" are removed too. INSS/IRRF are then
                            // recomputed, but only if something was actually deleted.
                            if (sqEvento == 17)
                            {
                                bool removeuItens = false;
                                // Again runs backwards, because each Delete drops the row from the
                                // default view and shifts the rows after it; the single
                                // AcceptChanges afterwards commits all these deletions at once.
                                for (int j = DtEventos.Rows.Count - 1; j >= 0; j--)
                                {
                                    string codigo = gridEventos.Rows[j].Cells[1].Value.ToString();
                                    if (codigo.Equals("2") || codigo.Equals("3"))
                                    {
                                        DtEventos.DefaultView[j].Delete();
                                        removeuItens = true;
                                    }
                                }
                                // Commits every deletion from the loop in one step before the grid
                                // is rebound.
                                DtEventos.AcceptChanges();

                                if (removeuItens)
                                {
                                    CalcularINSS_IRRFRescisao();
                                    CalcularINSS_IRRF13Proporcional();
                                }

                                gridEventos.DataSource = DtEventos;
                            }

                            CalcularEventosComFormulas();
                            CalcularDadosRescisao();
                            CalcularINSS_IRRFRescisao();
                            CalcularINSS_IRRF13Proporcional();
                            AjustarGridEventos();
                        }
                        else if (TipoAmbiente == 5 || TipoAmbiente == 12)
                        {
                            CalcularINSS_IRRF132ªParcela();
                        }
                        else
                        {
                            // Types listed here also get INSS/IRRF recalculated and displayed
                            // before formula-based events are reevaluated; other types only
                            // reevaluate formulas and refresh the grid.
                            if (TipoAmbiente == 1 || TipoAmbiente == 2 || TipoAmbiente == 3 || TipoAmbiente == 11 || TipoAmbiente == 16
                                || TipoAmbiente == 17 || TipoAmbiente == 20 || TipoAmbiente == 21 || TipoAmbiente == 13)
                            {
                                CalcularINSS_IRRF();
                                ExibirDadosINSS_IRRF();
                            }

                            CalcularEventosComFormulas();
                            AjustarGridEventos();
                        }

                        // Runs after every TipoAmbiente branch, so the INSS/IRRF display reflects
                        // the recalculated items whichever branch ran.
                        ExibirDadosINSS_IRRF();
                    }
                }
                else
                {
                    MessageBox.Show("Selecione ao menos um Item", "ITEM",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }

            // Runs on every click, even outside Estado 1 or 2 or after the user answers No, so
            // pending changes are committed and the grid layout is refreshed anyway.
            DtEventos.AcceptChanges();
            AjustarGridEventos();
        }

        /// <summary>
        /// Verifica se um determinado evento está na grid de Aquisitivo de férias
        /// </summary>
        /// <param name="SqEvento"></param>
        /// <returns></returns>
        private bool VerificarGridLancamentosAquisitivo(int SqEvento)
        {
            //Percorre por todos os itens da grid de Período aquisitivo
            for (int j = 0; j < DtLancamentos.Rows.Count; j++)
            {
                // Compares ids as strings, so 40 matches "40" but not "040". It returns on the
                // first match and gives false for an empty table.
                if (DtLancamentos.Rows[j]["sq_evento"].ToString() == SqEvento.ToString())
                {
                    return true;
                }
            }

            return false;
        }

        //Método para evitar erro ao clicar sem linha selecionada
        private void gridViewItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView view = (DataGridView)sender;

            // Clicks on the column header (RowIndex −1) are ignored; any other click makes the
            // clicked cell current, so code that reads the current row sees the row under the
            // pointer.
            if (e.RowIndex >= 0)
                view.CurrentCell = view.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        //Método para cancelar edição dos campos de eventos
        private void btnCancelarEdicao_Click(object sender, EventArgs e)
        {
            // Shared reset used after add and remove as well as by the cancel button: it clears
            // the item tab, hides the cancel button and re-enables event selection.
            nudQtdeParcelas.Minimum = 1;
            _ixvivex.Tauro.Funcoes.LimparCampo(tabPageItens);
            chkFixo.Checked = false;
            btnCancelarEdicao.Visible = false;
            _ixvivex.Tauro.Funcoes.AtivarCampo(dlEvento, true);
            // For TipoAmbiente 19 the event selector is re-enabled but kept read-only, so the
            // event cannot be changed there.
            if (TipoAmbiente == 19) //Pró-Labore
                dlEvento.ReadOnlyValue = true;
            ResetarBGGridViewItem();
        }

        //Método para editar eventos clicando no botão editar ou dando 2 clicks em um evento na grid de eventos
        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridEventos.Rows.Count > 0)
            {
                // TipoEdicao is set before EditarGridViewItem runs, so the edit starts in NORMAL
                // mode; an empty grid does nothing.
                TipoEdicao = Edicao.NORMAL;
                EditarGridViewItem();
            }
        }

        //Método para formatar o grid depois que ele foi desenhado
        private void ConfiguraGridEventos()
        {
            if (DtEventos == null)
                return;

            #region Inicia as datacolumns fantasmas
            // The helper columns are added only when missing, so this method can run again after
            // rebinding without duplicating columns. New rows start with the checkbox unchecked.
            if (DtEventos != null && !DtEventos.Columns.Contains("chkItem"))
            {
                DataColumn dtColumn = new DataColumn("chkItem", typeof(bool));
                dtColumn.DefaultValue = false;
                DtEventos.Columns.Add(dtColumn);
            }

            if (!DtEventos.Columns.Contains("im_protegido"))
                DtEventos.Columns.Add(new DataColumn("im_protegido", typeof(Bitmap)));

            if (!DtEventos.Columns.Contains("im_tipo"))
                DtEventos.Columns.Add(new DataColumn("im_tipo", typeof(Bitmap)));

            if (!DtEventos.Columns.Contains("im_fixo"))
                DtEventos.Columns.Add(new DataColumn("im_fixo", typeof(Bitmap)));

            // A blank 1×1 bitmap acts as the empty image for rows that get no lock or fixed icon.
            Bitmap bmp = new Bitmap(1, 1);
            #endregion

            //Percorrendo o grid para formatar
            for (int i = 0; i < gridEventos.Rows.Count; i++)
            {
                // Loops over grid rows but writes through DtEventos.Rows[i], so the type icon
                // lands on the right row only while both stay in the same order. "P" gets the add
                // icon, and everything else gets the remove icon.
                DtEventos.Rows[i]["im_tipo"] = (DtEventos.Rows[i]["tp_evento"].ToString().Equals("P")) ? Resources.btnAdicionarPeq : Resources.btnRemoverPeq;

                gridEventos.Rows[i].Cells["im_protegido"].Value = bmp;
                gridEventos.Rows[i].Cells["im_fixo"].Value = bmp;
                if (gridEventos.Rows[i].Cells["tp_evento"].Value.ToString().Equals("D"))
                    ((DataGridViewRow)gridEventos.Rows[i]).DefaultCellStyle.ForeColor = Color.Red;

                //Troca de icone se for FL_PROTEGIDO
                if (gridEventos.Rows[i].Cells["fl_protegido"].Value != null && gridEventos.Rows[i].Cells["fl_protegido"].Value.ToString().ToLower() == "true"
                    && TipoAmbiente != 3 && TipoAmbiente != 11 && TipoAmbiente != 16 && TipoAmbiente != 17 && TipoAmbiente != 20 && TipoAmbiente != 21) //se não for todos os lançamentos
                {
                    // The lock icon appears only for rows flagged protected and only outside
                    // TipoAmbiente 3, 11, 16, 17, 20 and 21.
                    gridEventos.Rows[i].Cells["im_protegido"].Value = Resources.icoLock;
                }
                else if (TipoAmbiente == 3 || TipoAmbiente == 11 || TipoAmbiente == 16 || TipoAmbiente == 17 || TipoAmbiente == 20 || TipoAmbiente == 21)
                {
                    // For those six types the protected flag in the grid cell is cleared, which
                    // also affects the orange-icon test below: there, any fl_eventoFixo row gets
                    // the orange icon.
                    gridEventos.Rows[i].Cells["fl_protegido"].Value = "false"; //para poder ser excluído em lote
                }

                //Troca de icone se for FL_FIXO
                if (gridEventos.Rows[i].Cells["fl_fixo"].Value != null && gridEventos.Rows[i].Cells["fl_fixo"].Value.ToString().ToLower() == "true")
                {
                    gridEventos.Rows[i].Cells["im_fixo"].Value = Resources.icoRefresh;
                }
                else if (gridEventos.Rows[i].Cells["fl_eventoFixo"].Value != null && gridEventos.Rows[i].Cells["fl_eventoFixo"].Value.ToString().ToLower() == "true")
                {
                    // fl_fixo takes precedence over fl_eventoFixo. The orange icon is used only
                    // when fl_eventoFixo is true, fl_fixo is not, and the row is not (or no
                    // longer) marked protected.
                    if(gridEventos.Rows[i].Cells["fl_protegido"].Value == null || gridEventos.Rows[i].Cells["fl_protegido"].Value.ToString().ToLower() == "false")
                        gridEventos.Rows[i].Cells["im_fixo"].Value = Resources.icoRefreshOrange;
                }
            }
        }

        //Método para gerar a data de vigência automaticamente e popular os campos de acordo com o evento escolhido
        private void mskEvento_TextChanged(object sender, EventArgs e)
        {
            // Every entry control is reset first, so nothing from the previous event carries over
            // when another one is picked.
            if (dlEvento.SelectedValue != "")
            {
                lblReferencia.Text = "Ref.";
                txtHoraExtra.Visible = false;
                nudRef.Visible = false;
                try
                {
                    //Cleaning all fields
                    txtValor.Text = "";
                    txtValor.ReadOnly = false;
                    mskRefItem.Text = "";
                    mskRefItem.ReadOnly = false;
                    txtFormula.Text = "";
                    nudQtdeParcelas.Minimum = 1;
                    nudQtdeParcelas.Value = 1;
                    nudQtdeParcelas.ReadOnly = false;
                    txtDataVigencia.Text = "";
                    txtDataVigencia.ReadOnly = false;
                    txtTipoEvento.Text = "";
                    
                    dsExcecoes = "";

                    // The lookup filters by company, event id and active flag; the query and its
                    // parameters are built per selection.
                    Hashtable htbFiltro = new Hashtable();
                    htbFiltro["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    htbFiltro["sq_evento"] = dlEvento.SelectedValue;
                    htbFiltro["fl_ativo"] = true;
                    // Outside TipoAmbiente 0, 3, 11, 16, 17, 20 and 21, protected and base events
                    // are filtered out. Such events return no row and fall into the else branch,
                    // which just clears the event type.
                    if (TipoAmbiente != 3 && TipoAmbiente != 11 && TipoAmbiente != 16 && TipoAmbiente != 17 && TipoAmbiente != 20 && TipoAmbiente != 21 && TipoAmbiente != 0)
                    {
                        htbFiltro["fl_protegido"] = false; //evento de desconto de aliementação não pode em outros lançamentos
                        htbFiltro["fl_base"] = false; //evento de desconto de aliementação não pode em outros lançamentos
                    }
                    DataTable DtSelectedItem = EventoFinanceiro.ConsultarCompleto(dlEvento.SelectedValue, htbFiltro);
                    // The event's attributes are copied into form fields such as tpCalculo,
                    // tpNatureza, dsExcecoes and flGeraDSR so that later steps, like adding the
                    // item, can use them.
                    if (DtSelectedItem.Rows.Count != 0)
                    {
                        dlEvento.SelectedText = DtSelectedItem.Rows[0]["nm_evento"].ToString();
                        txtTipoEvento.Text = DtSelectedItem.Rows[0]["tp_evento"].ToString();
                        // This direct cast needs fl_fixo to hold a boolean; a DBNull there throws
                        // InvalidCastException, which lands in the catch block below.
                        txtDataVigencia.Enabled = !((bool)DtSelectedItem.Rows[0]["fl_fixo"]);
                        tpCalculo = DtSelectedItem.Rows[0]["tp_calculo"].ToString();
                        tpNatureza = DtSelectedItem.Rows[0]["tp_natureza"].ToString();
                        flEventoFixo = !string.IsNullOrEmpty(DtSelectedItem.Rows[0]["fl_fixo"].ToString()) ? Convert.ToBoolean(DtSelectedItem.Rows[0]["fl_fixo"].ToString()) : false;
                        dsExcecoes = DtSelectedItem.Rows[0]["ds_eventoExcecao"].ToString();
                        cdVinculo = DtSelectedItem.Rows[0]["cd_vinculo"].ToString();
                        flEventosubstitoSalario = !string.IsNullOrEmpty(DtSelectedItem.Rows[0]["fl_substituirsalario"].ToString()) ? Convert.ToBoolean(DtSelectedItem.Rows[0]["fl_substituirsalario"].ToString()) : false;
                        flGeraDSR = !string.IsNullOrEmpty(DtSelectedItem.Rows[0]["fl_geraDSR"].ToString()) ? Convert.ToBoolean(DtSelectedItem.Rows[0]["fl_geraDSR"].ToString()) : false;
                        
                        // Exceptions are stored pipe-separated: "12|15" becomes ["12","15"], and
                        // an empty field gives one empty entry.
                        listaExcecoes = DtSelectedItem.Rows[0]["ds_eventoExcecao"].ToString().Split('|');

                        // An event with no calculation type is rejected and the selection is
                        // cleared.
                        if (tpCalculo.Equals(""))
                        {
                            MessageBox.Show("Não é possível adicionar eventos que não possuem opção de cálculo!", "Cálculo",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            dlEvento.SelectedValue = "";
                        }

                        if (TipoAmbiente != 0)
                        {
                            // With TipoAmbiente 18 or entry type "10", an event is accepted only
                            // if all nine incidence columns are "S". For example, tp_incFgts = "N"
                            // alone rejects it.
                            if ((TipoAmbiente == 18 || cbbTipoLancamento.SelectedValue.ToString().Equals("10")) &&
                                !(DtSelectedItem.Rows[0]["tp_incInss"].ToString().Equals("S") &&
                                DtSelectedItem.Rows[0]["tp_incRpps"].ToString().Equals("S") &&
                                DtSelectedItem.Rows[0]["tp_incIrrf"].ToString().Equals("S") &&
                                DtSelectedItem.Rows[0]["tp_incRais"].ToString().Equals("S") &&
                                DtSelectedItem.Rows[0]["tp_incSalarioFamilia"].ToString().Equals("S") &&
                                DtSelectedItem.Rows[0]["tp_inc13"].ToString().Equals("S") &&
                                DtSelectedItem.Rows[0]["tp_incFgts"].ToString().Equals("S") &&
                                DtSelectedItem.Rows[0]["tp_incFerias"].ToString().Equals("S") &&
                                DtSelectedItem.Rows[0]["tp_incFalta"].ToString().Equals("S")))
                            {
                                MessageBox.Show("Não é possível adicionar eventos que possuem incidências nas folhas: Abono Salarial PASEP ou Benefício!", "Tipo da Folha",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                                dlEvento.SelectedValue = "";
                            }
                            else
                            {
                                // Fixed events are locked to a single installment with no editable
                                // vigência date.
                                if ((bool)DtSelectedItem.Rows[0]["fl_fixo"])
                                {
                                    nudQtdeParcelas.ReadOnly = true;
                                    txtDataVigencia.ReadOnly = true;
                                    nudQtdeParcelas.Value = 1;
                                }
                                else
                                {
                                    nudQtdeParcelas.ReadOnly = false;
                                    txtDataVigencia.ReadOnly = false;
                                }

                                txtNumParcelaAtual.Text = "1";
                                // Percentage and formula events, except events 40 and 41, get a
                                // calculated, read-only value. Other calculation types keep the
                                // value editable.
                                if ((DtSelectedItem.Rows[0]["tp_calculo"].Equals("PS") ||
                                    DtSelectedItem.Rows[0]["tp_calculo"].Equals("PR") ||
                                    DtSelectedItem.Rows[0]["tp_calculo"].Equals("PL") ||
                                    DtSelectedItem.Rows[0]["tp_calculo"].Equals("FO")) && !(dlEvento.SelectedValue.Equals("40") || dlEvento.SelectedValue.Equals("41"))) //FÉRIAS e 1/3 DE FÉRIAS
                                {
                                    txtValor.ReadOnly = true;
                                    lblFormula.Visible = true;
                                    txtFormula.Visible = true;
                                    txtFormula.Text = DtSelectedItem.Rows[0]["ds_formula"].ToString();
                                    // Placeholders are replaced in a fixed order ({1}, {0}, {-1},
                                    // {L}, {D}, {M}, {CH}), and each value is wrapped in
                                    // parentheses so it keeps its grouping. Example: "{1}*0.3"
                                    // with a base of 2000 becomes "(2000)*0.3".
                                    string formula = DtSelectedItem.Rows[0]["ds_formula"].ToString();
                                    //Passando salário para calcular
                                    if (formula.IndexOf("{1}") > -1)
                                        formula = formula.Replace("{1}", "(" + ObterEventoSalarioEAfastamentos() + ")");
                                    //Passando proventos
                                    if (formula.IndexOf("{0}") > -1)
                                        formula = formula.Replace("{0}", "(" + ObterEventoProventos(listaExcecoes, DtSelectedItem.Rows[0]["sq_evento"].ToString()) + ")");
                                    //PASSANDO O LIQUIDO
                                    if (formula.IndexOf("{-1}") > -1)
                                        formula = formula.Replace("{-1}", "(" + ObterValorLiquido(listaExcecoes) + ")");

                                    //PASSANDO O LIQUIDO DA ORDEM
                                    if (formula.IndexOf("{L}") > -1)
                                    {
                                        // An empty sq_ordem becomes −1 before the ordem's net
                                        // value is looked up.
                                        int sqOrdem = !string.IsNullOrEmpty(DtSelectedItem.Rows[0]["sq_ordem"].ToString()) ? int.Parse(DtSelectedItem.Rows[0]["sq_ordem"].ToString()) : -1;
                                        formula = formula.Replace("{L}", "(" + ObterValorLiquidoOrdem(listaExcecoes, sqOrdem) + ")");
                                    }
                                    //PASSANDO OS DIAS TRABALHADOS
                                    if (formula.IndexOf("{D}") > -1)
                                        formula = formula.Replace("{D}", "(" + ObterDiasTrabalhados() + ")");
                                    //PASSANDO O SALÁRIO MINIMO
                                    if (formula.IndexOf("{M}") > -1)
                                        formula = formula.Replace("{M}", "(" + ObterSalarioMinimo() + ")");
                                    //PASSANDO CARGA HORÁRIA DE TRABALHO
                                    if (formula.IndexOf("{CH}") > -1)
                                        formula = formula.Replace("{CH}", "(" + ObterJornadaDeTrabalho().ToString() + ")");

                                    // The reference field shows the percentage column that matches
                                    // the calculation type: nu_percSB for PS, nu_percREM for PR,
                                    // nu_percLIQUIDO for PL. FO leaves it empty.
                                    if (DtSelectedItem.Rows[0]["tp_calculo"].Equals("PS") ||
                                        DtSelectedItem.Rows[0]["tp_calculo"].Equals("PR") ||
                                        DtSelectedItem.Rows[0]["tp_calculo"].Equals("PL"))
                                        mskRefItem.Text = (DtSelectedItem.Rows[0]["tp_calculo"].Equals("PS")) ? DtSelectedItem.Rows[0]["nu_percSB"].ToString()
                                            : (DtSelectedItem.Rows[0]["tp_calculo"].Equals("PR")) ? DtSelectedItem.Rows[0]["nu_percREM"].ToString()
                                            : (DtSelectedItem.Rows[0]["tp_calculo"].Equals("PL")) ? DtSelectedItem.Rows[0]["nu_percLIQUIDO"].ToString()
                                            : "";

                                    //Formulario
                                    if ((formula.IndexOf("{VH}") > -1 && DtSelectedItem.Rows[0]["tp_natureza"].Equals("H") && mskRefItem.Text.Equals("")) ||
                                        DtSelectedItem.Rows[0]["cd_vinculo"].Equals("06") && formula.IndexOf("{R}") == -1)
                                    {
                                        // Hours are asked for when the formula uses {VH} on an
                                        // hour-natured event with no reference percentage, or when
                                        // cd_vinculo is "06" and the formula has no {R}. In that
                                        // case the value is not calculated here.
                                        lblReferencia.Text = "Horas";
                                        txtHoraExtra.Visible = true;
                                        txtHoraExtra.Text = "00000";
                                        txtHoraExtra.Focus();
                                    }
                                    else if (formula.IndexOf("{VH}") > -1 && DtSelectedItem.Rows[0]["tp_natureza"].Equals("H") && mskRefItem.Text != "") { }
                                    else if (formula.IndexOf("{R}") > -1 && DtSelectedItem.Rows[0]["tp_natureza"].Equals("R") && nudRef.Value == 0)
                                    {
                                        // A reference-natured {R} formula shows the reference
                                        // spinner. A zero value is first raised to 1, and the
                                        // value is not calculated in this method.
                                        nudRef.Visible = true;
                                        nudRef.Value = 1;
                                        // Convert.ToDecimal parses "0,5" with the current culture,
                                        // so the resulting minimum depends on that culture's
                                        // decimal and group separators.
                                        nudRef.Minimum = Convert.ToDecimal("0,5");
                                        nudRef.Focus();
                                    }
                                    else if (formula.IndexOf("{R}") > -1 && DtSelectedItem.Rows[0]["tp_natureza"].Equals("R") && nudRef.Value > 0)
                                    {
                                        nudRef.Visible = true;
                                        nudRef.Minimum = Convert.ToDecimal("0,5");
                                        nudRef.Focus();
                                        // When a reference is already set, the value-changed
                                        // handler is called directly so the existing reference is
                                        // applied without the user touching the spinner.
                                        nudRef_ValueChanged(nudRef, null);
                                    }
                                    else
                                    {
                                        // The result is formatted as currency, stripped of "R$ "
                                        // and parsed back, which rounds it to 2 decimals; for
                                        // example 1234.567 becomes 1234.57.
                                        double vlResult = double.Parse(Formularizar(formula, DtEventos).ToString("C2").Replace("R$ ", ""));
                                        // Results of −1 or less are treated as a failed
                                        // calculation and only produce the message, leaving
                                        // txtValor empty.
                                        if (vlResult > -1)
                                            txtValor.Text = vlResult.ToString("C2").Replace("R$ ", "");
                                        else
                                        {
                                            MessageBox.Show("A fórmula do evento não pôde ser calculada, pois alguns requisitos não foram encontrados!", "Fórmula",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                                        }
                                    }
                                }
                                else
                                {
                                    lblFormula.Visible = false;
                                    txtFormula.Visible = false;

                                    // Non-formula events with cd_vinculo "06" still ask for hours.
                                    if (DtSelectedItem.Rows[0]["cd_vinculo"].Equals("06"))
                                    {
                                        lblReferencia.Text = "Horas";
                                        txtHoraExtra.Visible = true;
                                        txtHoraExtra.Text = "00000";
                                        txtHoraExtra.Focus();
                                    }
                                }

                                if (DtSelectedItem.Rows[0]["tp_calculo"].Equals("VL"))
                                {
                                    // For VL events the fixed amount is shown in currency format,
                                    // minus the "R$ " prefix.
                                    txtValor.Text = double.Parse(DtSelectedItem.Rows[0]["vl_fixo"].ToString()).ToString("C2").Replace("R$ ", "");
                                }

                            }
                        }
                        else
                        {
                            // With TipoAmbiente 0 the formula is only shown. The value stays
                            // editable, no placeholders are substituted and nothing is calculated;
                            // the only extra step is the hours prompt for {VH}.
                            if ((DtSelectedItem.Rows[0]["tp_calculo"].Equals("PS") ||
                                    DtSelectedItem.Rows[0]["tp_calculo"].Equals("PR") ||
                                    DtSelectedItem.Rows[0]["tp_calculo"].Equals("PL") ||
                                    DtSelectedItem.Rows[0]["tp_calculo"].Equals("FO")) && !(dlEvento.SelectedValue.Equals("40") || dlEvento.SelectedValue.Equals("41"))) //FÉRIAS e 1/3 DE FÉRIAS
                            {
                                txtValor.ReadOnly = false;
                                lblFormula.Visible = true;
                                txtFormula.Visible = true;
                                txtFormula.Text = DtSelectedItem.Rows[0]["ds_formula"].ToString();
                                string formula = DtSelectedItem.Rows[0]["ds_formula"].ToString();

                                //Formulario
                                if (formula.IndexOf("{VH}") > -1 && DtSelectedItem.Rows[0]["tp_natureza"].Equals("H") && mskRefItem.Text.Equals(""))
                                {
                                    lblReferencia.Text = "Horas";
                                    txtHoraExtra.Visible = true;
                                    txtHoraExtra.Text = "00000";
                                    txtHoraExtra.Focus();
                                }
                                else if (formula.IndexOf("{VH}") > -1 && DtSelectedItem.Rows[0]["tp_natureza"].Equals("H") && mskRefItem.Text != "")
                                {

                                }
                            }
                        }
                    }
                    else
                    {
                        txtTipoEvento.Text = "";
                    }

                }
                catch (Exception ex)
                {
                    // Any exception during loading or calculation is handed to TratarExcecao, so a
                    // bad event definition doesn't escape the handler.
                    _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
                }
            }
        }

        private string ObterSalarioMinimo()
        {
            // Looks up the minimum wage for the reference year and month set on frmPrincipal.
            Hashtable htbPesq = new Hashtable();
            htbPesq["dt_anoMes"] = frmPrincipal.anoMesReferencia;
            DataTable DtFiltro = SalarioMinimo.Consultar(null, htbPesq);

            // The first matching row's value is returned as text. If there is no row, the literal
            // "SALARIO" is returned, so a formula "{M}*2" becomes "(SALARIO)*2".
            if (DtFiltro != null && DtFiltro.Rows.Count > 0)
                return DtFiltro.Rows[0]["vl_salarioMinimo"].ToString();
            else
                return "SALARIO"; //Para poder calcular os demais eventos no caso de não ter salário mínimo lançado
        }
    }
}
