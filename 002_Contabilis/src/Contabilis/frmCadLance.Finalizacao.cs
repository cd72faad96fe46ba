/*
 * Runs the round, closing and reopening flow of the pregão form. When the round label changes, the
 * lances for the current lote and round are reloaded, and the toolbar buttons and notification are
 * set from the flags in the first row of DtLance's view. The navigation handlers change the round
 * label, and ExcluirRodada deletes the displayed round locally and through Gravar. Finalizing and
 * reopening build a Licitacao, attach AntesDeInserir handlers and then call AlterarSituacaoPregao;
 * the handlers read and write DtItem and DtLance. DtLance, DtItem, nuRodadas, nuOrdemItem and the
 * form's labels hold the state these methods share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Funcoes;
using _ixvivex.Dados;
using _ixvivex.Store;
using _ixvivex.Web;
using _ixvivex.Report;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Dominus;

namespace Contabilis
{
    public partial class frmCadLance : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Reloads the displayed round and sets every round-related control from it. The round
        /// number is the sender's text without the "Rodada " prefix, so "Rodada 3" gives "3". The
        /// sender is cast to ToolStripLabel, so callers must pass mskRodada or another
        /// ToolStripLabel.
        /// </summary>
        private void mskRodada_TextChanged(object sender, EventArgs e)
        {            
            // The lance panel's Leave handler runs before the rows for the new round are loaded.
            pnLance_Leave(this, null);            
            // A lote text of "0" is replaced by nuLote, so a blank lote mask still loads the
            // current lote.
            CarregarLancesRodadaLote(
                (this.mskLote.Text == "0"? nuLote.ToString(): this.mskLote.Text), 
                ((ToolStripLabel)sender).Text.Replace("Rodada ", ""));
            
            // All the checks below read row 0 of the filtered view. With no rows, control goes to
            // the ExisteLance branch at the bottom instead.
            if (this.DtLance.DefaultView.Count > 0)
            {
                this.chkItemSemLance.Visible = false;
                this.chkItemSemLance.Enabled = true;

                // The "item sem lance" checkbox is only offered when round 1 is shown and it is
                // the only round.
                if (((ToolStripLabel)sender).Text.Replace("Rodada ", "") == "1" && this.nuRodadas == 1)
                {
                    this.chkItemSemLance.Visible = true;
                    // Equal proposal and lance unit prices, compared as strings, mean no new bid
                    // was given, so the box starts checked.
                    if (this.DtLance.DefaultView.Count > 0 && this.DtLance.DefaultView[0]["vl_unitarioProposta"].ToString().Equals(this.DtLance.DefaultView[0]["vl_unitario"].ToString()))
                    {                        
                        // The handler is detached while Checked is set in code, so
                        // chkItemSemLance_CheckedChanged does not run for this programmatic
                        // change.
                        this.chkItemSemLance.CheckedChanged -= new System.EventHandler(this.chkItemSemLance_CheckedChanged);
                        this.chkItemSemLance.Checked = true;
                        this.chkItemSemLance.CheckedChanged += new System.EventHandler(this.chkItemSemLance_CheckedChanged);                        
                    }

                    // The flags are compared with "True", the text bool.ToString gives. A closed
                    // round or a suspended item locks the checkbox.
                    if (this.DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("True") || this.DtLance.DefaultView[0]["fl_suspenso"].ToString().Equals("True"))
                    {
                        this.chkItemSemLance.Enabled = false;
                    }
                }
                else
                {
                    this.chkItemSemLance.Visible = false;
                }

                if (this.DtLance.DefaultView.Count > 0)
                {
                    // The notification is hidden first, so it is shown only when one of the
                    // branches below calls MostrarNotificacao(true) again.
                    MostrarNotificacao(false);
                    // The lote-closed state is only checked under LOTE classification. Under ITEM
                    // or GLOBAL, a closed round is reported instead.
                    if (this.DtLance.DefaultView[0]["fl_loteEncerrado"].ToString().Equals("True") && this.Classificacao == TipoClassificacao.LOTE)
                    {
                        MostrarNotificacao(true);
                        
                        this.lblNotificacao.Text = "Lote Encerrado";
                        
                        
                        // Works on a copy so that the filter used to count rounds does not change
                        // the filter on DtLance's own view.
                        DataTable listaRodadas = this.DtLance.Copy();                        
                        listaRodadas.DefaultView.RowFilter = (this.Classificacao == TipoClassificacao.ITEM ?
                            "nu_ordem = '" + nuOrdemItem + "'" :
                            "nu_lote = '" + this.mskLote.Text + "'");

                        // nuRodadas becomes the number of distinct rounds. For example, rows in
                        // rounds 1, 1, 2 and 3 give 3.
                        DataTable listaFiltrada = Funcoes.SelectDistinct(listaRodadas.DefaultView.ToTable(), "nu_rodada", "nu_rodada");
                        nuRodadas = listaFiltrada.Rows.Count;
                        
                        // Next is enabled only when the displayed round is below the count: round
                        // 2 of 3 enables it, round 3 of 3 disables it.
                        if (int.Parse(this.mskRodada.Text.Replace("Rodada ", "")) < nuRodadas)
                        {
                            this.btnNextRodada.Enabled = true;
                        }
                        else
                        {
                            this.btnNextRodada.Enabled = false;
                        }
                        
                    }
                    else if (this.DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("True"))
                    {
                        MostrarNotificacao(true);
                        this.lblNotificacao.Text = "Rodada Encerrada";
                        // Uses the existing nuRodadas, since it is not recounted in this branch.
                        if (int.Parse(this.mskRodada.Text.Replace("Rodada ", "")) < nuRodadas)
                        {
                            this.btnNextRodada.Enabled = true;
                            this.btnLastRodada.Enabled = true;
                        }
                        else
                        {
                            this.btnNextRodada.Enabled = false;
                            this.btnExcluirRodada.Enabled = false;
                        }
                    }

                    // The encerrar/reabrir button starts disabled. It comes back only on the last
                    // round, and only while lblDataEncerramento is empty, which FinalizarPregao
                    // fills in.
                    Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, false);
                    

                    // These tests depend on the notification text set just above, so this block
                    // must stay after it. A closed last round offers "Reabrir Rodada", a closed
                    // lote offers "Reabrir Lote", and an open last round offers "Encerrar Rodada".
                    if (this.lblNotificacao.Text == "Rodada Encerrada" && this.lblNotificacao.Visible && this.nuRodadas == int.Parse(this.mskRodada.Text.Replace("Rodada ", "")) && this.lblDataEncerramento.Text == "")
                    {
                        this.btnEncerrarReabrirRodada.Text = "Reabrir Rodada";                        
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, true);
                    }
                    else if (this.lblNotificacao.Text == "Lote Encerrado" && this.lblNotificacao.Visible && this.nuRodadas == int.Parse(this.mskRodada.Text.Replace("Rodada ", "")) && this.lblDataEncerramento.Text == "")
                    {
                        this.btnEncerrarReabrirRodada.Text = "Reabrir Lote";
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, true);
                    }
                    else if (this.nuRodadas == int.Parse(this.mskRodada.Text.Replace("Rodada ", "")) && this.lblDataEncerramento.Text == "")
                    {
                        this.btnEncerrarReabrirRodada.Text = "Encerrar Rodada";
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, true);
                        this.btnNextRodada.Enabled = true;
                    }
                }
                else
                {
                    if ((int.Parse(((ToolStripLabel)sender).Text.Replace("Rodada ", "")) - 1) >= 1)
                    {
                        this.mskRodada.Text = (int.Parse(((ToolStripLabel)sender).Text.Replace("Rodada ", "")) - 1).ToString();
                    }
                }

                //HABILITAÇÃO DO BOTÃO PARA FRACASSAR e EXCLUIR ITEM / LOTE
                if ((this.Classificacao == TipoClassificacao.ITEM && !this.DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("True")) ||
                    (this.Classificacao == TipoClassificacao.LOTE && !this.DtLance.DefaultView[0]["fl_loteEncerrado"].ToString().Equals("True")))
                {
                    // While the round (ITEM) or lote (LOTE) is still open, Fracassar stays
                    // available. Its caption and the delete button then depend on suspension.
                    Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnFracassar"] }, true);
                    // A suspended entry shows "Item Fracassado" or "Lote Fracassado" and turns the
                    // button into "Reabrir". It also blocks closing and deleting the round.
                    if (this.DtLance.DefaultView[0]["fl_suspenso"].ToString().Equals("True"))
                    {
                        this.btnFracassar.Text = "Reabrir";
                        this.lblNotificacao.Text = (this.Classificacao == TipoClassificacao.ITEM ? "Item" : "Lote") + " Fracassado";
                        MostrarNotificacao(true);
                        
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, false);
                        this.btnExcluirRodada.Enabled = false;
                    }
                    else
                    {
                        this.btnFracassar.Text = "Fracassar";
                        // Deleting the round and moving to the next one are only possible while
                        // the round is open.
                        if (!this.DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("True"))
                        {
                            this.btnExcluirRodada.Enabled = true;
                            this.btnNextRodada.Enabled = true;
                        }
                        else
                        {
                            this.btnExcluirRodada.Enabled = false;
                            this.btnNextRodada.Enabled = false;
                        }

                    }
                }
                else
                {
                    // Once closed, only a suspended entry keeps the fracassar button enabled, so
                    // that it can be reopened.
                    if (this.DtLance.DefaultView[0]["fl_suspenso"].ToString().Equals("True"))
                    {
                        this.btnFracassar.Text = "Reabrir";
                        this.lblNotificacao.Text = (this.Classificacao == TipoClassificacao.ITEM ? "Item" : "Lote") + " Fracassado";
                        MostrarNotificacao(true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnFracassar"] }, true);
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, false);                        
                    }
                    else
                    {
                        Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnFracassar"] }, false);
                    }
                }
            }
            else
            {
                // The round has no rows. If lances exist at all, the controls are set from DtItem
                // instead.
                if (ExisteLance())
                {
                    if (this.Classificacao == TipoClassificacao.ITEM)
                    {
                        // DtItem.Compute with an empty filter ignores the view's RowFilter and
                        // returns the highest nu_ordem in the whole table. Next item is therefore
                        // disabled only on the last item.
                        this.DtItem.DefaultView.RowFilter = "nu_ordem = '" + nuOrdemItem.ToString() + "'";
                        if (this.nuOrdemItem == int.Parse(this.DtItem.Compute("max(nu_ordem)", "").ToString()))
                        {
                            this.btnProximoItem.Enabled = false;
                        }
                        else
                        {
                            this.btnProximoItem.Enabled = true;
                        }
                    }
                    else
                    {
                        // This lote filter is not quoted, unlike the nu_ordem filter above.
                        this.DtItem.DefaultView.RowFilter = "nu_lote = " + this.mskLote.Text;
                    }

                    // DtItem stores suspension as "1", the value the fracassar handler below
                    // writes, not as "True".
                    if (this.DtItem.DefaultView[0]["fl_suspenso"].ToString().Equals("1"))
                    {
                        this.btnFracassar.Text = "Reabrir";
                        this.lblNotificacao.Text = (this.Classificacao == TipoClassificacao.ITEM ? "Item" : "Lote") + " Fracassado";
                        MostrarNotificacao(true);
                    }

                    // With no rows for the round, only fracassar/reabrir remains usable; closing
                    // and deleting the round are disabled.
                    this.chkItemSemLance.Visible = false;
                    Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnFracassar"] }, true);
                    Funcoes.AtivarCampo(new ToolStripItem[] { tsAcoes.Items["btnEncerrarReabrirRodada"] }, false);
                    this.btnExcluirRodada.Enabled = false;
                    
                }                
            }
        }        

        /// <summary>
        /// Keeps the notification label and its icon shown or hidden together.
        /// </summary>
        private void MostrarNotificacao(bool opcao)
        {
            this.lblNotificacao.Visible = opcao;
            this.picNotificacao.Visible = opcao;
        }


        /// <summary>
        /// Setting the label text raises TextChanged if the handler is attached. The button states
        /// are set after that.
        /// </summary>
        private void btnFirstRodada_Click(object sender, EventArgs e)
        {
            mskRodada.Text = "Rodada 1";
            this.btnFirstRodada.Enabled = false;
            this.btnExcluirRodada.Enabled = false;
            this.btnPriorRodada.Enabled = false;

            // Jumping to the last round only makes sense when there is more than one round.
            if (nuRodadas > 1)
            {
                this.btnLastRodada.Enabled = true;
            }
        }

        /// <summary>
        /// The handler is detached while the text changes, and mskRodada_TextChanged is then called
        /// directly. This makes the reload finish before the button states below replace the ones
        /// it set.
        /// </summary>
        private void btnLastRodada_Click(object sender, EventArgs e)
        {
            RemoverEvento();
            mskRodada.Text = "Rodada " + nuRodadas;
            AdicionarEvento();
            mskRodada_TextChanged(mskRodada, null);

            // All backward navigation and delete are disabled first. They are re-enabled below
            // only when several rounds exist and lances exist.
            this.btnLastRodada.Enabled = false;
            this.btnFirstRodada.Enabled = false;
            this.btnExcluirRodada.Enabled = false;
            this.btnPriorRodada.Enabled = false;

            if (nuRodadas > 1 && ExisteLance())
            {
                // ITEM and GLOBAL look for closed rows of the displayed round, for example
                // "nu_ordem = '4' and nu_rodada = '2' and fl_rodadaEncerrada = 'true'". LOTE looks
                // for closed lote rows. Any match sets itemLoteFinalizado.
                String conditon = (this.Classificacao == TipoClassificacao.ITEM || this.Classificacao == TipoClassificacao.GLOBAL ? 
                    "nu_ordem = '" + nuOrdemItem + "' and nu_rodada = '" + this.mskRodada.Text.Replace("Rodada ", "") + "' and fl_rodadaEncerrada = 'true'" : 
                    "nu_lote = '" + this.mskLote + "' and fl_loteEncerrado = 'true'");
                this.itemLoteFinalizado = (this.DtLance.Select(conditon).Length > 0 ? true : false);
                
                // Deleting the last round is allowed only when the pregão is not finalized, the
                // round is open and, under LOTE, the lote is open. Otherwise Next is disabled.
                if (this.lblDataEncerramento.Text == "" && 
                    !DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("True") && (this.Classificacao != TipoClassificacao.LOTE || 
                    (this.Classificacao == TipoClassificacao.LOTE && !DtLance.DefaultView[0]["fl_loteEncerrado"].ToString().Equals("True"))))
                { 
                    this.btnExcluirRodada.Enabled = true;
                }
                else
                {
                    this.btnNextRodada.Enabled = false;
                }

                
                
                this.btnFirstRodada.Enabled = true;
                this.btnPriorRodada.Enabled = true;
            }
        }

        /// <summary>
        /// Deletion is refused while the encerrar button offers reopening. ITEM and GLOBAL compare
        /// against "Reabrir Rodada" and LOTE against "Reabrir Lote". The user must then confirm.
        /// </summary>
        private void btnExcluirRodada_Click(object sender, EventArgs e)
        {
            if (this.btnEncerrarReabrirRodada.Text != (this.Classificacao == TipoClassificacao.GLOBAL || this.Classificacao == TipoClassificacao.ITEM ? "Reabrir Rodada" : "Reabrir Lote"))
            {
                if (MessageBox.Show("Deseja excluir a " + this.mskRodada.Text + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ExcluirRodada();
                }
            }
        }

        /// <summary>
        /// Deletes the displayed round. Gravar's delete runs first, then the same rows are removed
        /// from DtLance, the previous round is reopened, and the overwrite is saved after moving to
        /// the new last round.
        /// </summary>
        private void ExcluirRodada()
        {
            if (this.Classificacao == TipoClassificacao.ITEM)
            {
                Gravar(TIPOS.EXCLUIR_RODADA_ITEM);                
                // A snapshot of the displayed round's rows. It is used as the list of keys to
                // remove, because DtLance itself shrinks during the loop.
                DataTable dt = DtLance.DefaultView.ToTable().Copy();

                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    for (int j = DtLance.Rows.Count - 1; j >= 0; j--)
                    {
                        // A row matches on item order, round and supplier document.
                        if (DtLance.Rows[j]["nu_ordem"].ToString().Equals(dt.Rows[i]["nu_ordem"].ToString()) &&
                            DtLance.Rows[j]["nu_rodada"].ToString().Equals(dt.Rows[i]["nu_rodada"].ToString()) &&
                            DtLance.Rows[j]["nu_cnpjcpffornecredor"].ToString().Equals(dt.Rows[i]["nu_cnpjcpffornecredor"].ToString()))
                        {
                            // Delete followed at once by AcceptChanges removes the row from Rows,
                            // so the backward index j stays valid. The break removes one row per
                            // snapshot row.
                            DtLance.Rows[j].Delete();
                            DtLance.AcceptChanges();
                            break;
                        }
                    }
                }

                DtLance.AcceptChanges();

                // The previous round's rows for this item are marked open again. For example,
                // deleting "Rodada 3" reopens round 2. mskRodada still shows the deleted round at
                // this point.
                for (int i = 0; i < DtLance.Rows.Count; i++)
                {
                    if (DtLance.Rows[i]["nu_ordem"].ToString().Equals(this.nuOrdemItem.ToString()) &&
                        DtLance.Rows[i]["nu_rodada"].ToString().Equals((int.Parse(this.mskRodada.Text.Replace("Rodada ", "")) - 1).ToString()))
                    {
                        DtLance.Rows[i]["fl_rodadaEncerrada"] = "false";                        
                    }
                }
                DtLance.AcceptChanges();
                
                // The count drops before btnLastRodada_Click, so that call shows and reloads the
                // new last round. SOBREESCREVE_RODADA_ITEM is saved only after that.
                nuRodadas = nuRodadas - 1;
                btnLastRodada_Click(this, null);
                Gravar(TIPOS.SOBREESCREVE_RODADA_ITEM);
            }
            else
            {
                // Same steps as the ITEM branch, keyed by nu_lote instead of nu_ordem.
                Gravar(TIPOS.EXCLUIR_RODADA_LOTEGLOBAL);
                DataTable dt = DtLance.DefaultView.ToTable().Copy();

                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    for (int j = DtLance.Rows.Count - 1; j >= 0; j--)
                    {
                        if (DtLance.Rows[j]["nu_lote"].ToString().Equals(dt.Rows[i]["nu_lote"].ToString()) &&
                            DtLance.Rows[j]["nu_rodada"].ToString().Equals(dt.Rows[i]["nu_rodada"].ToString()) &&
                            DtLance.Rows[j]["nu_cnpjcpffornecredor"].ToString().Equals(dt.Rows[i]["nu_cnpjcpffornecredor"].ToString()))
                        {
                            DtLance.Rows[j].Delete();
                            DtLance.AcceptChanges();
                            break;
                        }
                    }
                }

                DtLance.AcceptChanges();
                for (int i = 0; i < DtLance.Rows.Count; i++)
                {
                    // Uses the lote mask text, so only the current lote's rows in the previous
                    // round are reopened.
                    if (DtLance.Rows[i]["nu_lote"].ToString().Equals(this.mskLote.Text) &&
                        DtLance.Rows[i]["nu_rodada"].ToString().Equals((int.Parse(this.mskRodada.Text.Replace("Rodada ", "")) - 1).ToString()))
                    {
                        DtLance.Rows[i]["fl_rodadaEncerrada"] = "false";
                    }
                }
                DtLance.AcceptChanges();

                nuRodadas = nuRodadas - 1;
                btnLastRodada_Click(this, null);
                Gravar(TIPOS.SOBREESCREVE_RODADA_LOTE);
            }

            // The button states are evaluated again for the new last round. This uses the
            // itemLoteFinalizado match instead of reading row 0.
            if (nuRodadas > 1 && ExisteLance())
            {
                String conditon = (this.Classificacao == TipoClassificacao.ITEM ?
                    "nu_ordem = '" + nuOrdemItem + "' and nu_rodada = '" + this.mskRodada.Text.Replace("Rodada ", "") + "' and fl_rodadaEncerrada = 'true'" :
                    "nu_lote = '" + this.mskLote + "' and fl_loteEncerrado = 'true'");
                this.itemLoteFinalizado = (this.DtLance.Select(conditon).Length > 0 ? true : false);
                
                if (!this.itemLoteFinalizado && this.lblDataEncerramento.Text == "")
                { 
                    this.btnExcluirRodada.Enabled = true;
                }
                else
                {
                    this.btnNextRodada.Enabled = false;
                }
                
                this.btnFirstRodada.Enabled = true;
                this.btnPriorRodada.Enabled = true;
            }
        }

        private void btnFinalizarPregao_Click(object sender, EventArgs e)
        {
            // Finalizing needs confirmation and a passing ValidarDadosPregao.
            if (MessageBox.Show("Deseja realmente Finalizar o Pregão?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (ValidarDadosPregao())
                {
                    // The winner of the displayed round is only checked when no notification is
                    // shown and the pregão has no closing date, meaning the round was left open.
                    if (this.lblNotificacao.Text == "" && this.lblDataEncerramento.Text == "")
                    {
                        ChecarVencedorRodada();                        
                    }

                    // The filter is cleared so the loop reaches every row, and every round and
                    // lote is marked closed before saving. With no filter, the ToTable count
                    // equals the view count.
                    DtLance.DefaultView.RowFilter = "";
                    for (int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++)
                    {
                        DtLance.DefaultView[i]["fl_rodadaEncerrada"] = "true";
                        DtLance.DefaultView[i]["fl_loteEncerrado"] = "true";
                    }

                    try
                    {
                        // Progress is shown while FinalizarPregao runs.
                        progresso.Show("Finalizando o Pregão Presencial");
                        progresso.Operation = "Encerrando o Pregão Presencial";
                        FinalizarPregao();
                        this.txtObservacao.ReadOnly = true;
                        // DtLance is dropped and efetuarGravacao cleared before
                        // CarregarDadosPregao reloads the screen.
                        DtLance = null;
                        efetuarGravacao = false;
                        progresso.Operation = "Recarregando dados na tela";
                        progresso.Max = 80;
                        CarregarDadosPregao();
                        progresso.Value = 100;
                    }
                    catch (Exception ex)
                    {
                        // Any failure is reported with its message. The finally block closes the
                        // progress window on both paths.
                        MessageBox.Show("Ocorreu um erro ao finalizar o pregão! Erro:" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        progresso.Close();
                    }
                    finally
                    {
                        progresso.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a Licitacao keyed by cnpj, year and sqLicitacao. It attaches the handlers and
        /// then calls AlterarSituacaoPregao with "1", marked Encerrado.
        /// </summary>
        private void FinalizarPregao()
        {
            Licitacao licitacao = new Licitacao();            
            licitacao.NuCnpj = frmPrincipal.nu_cnpj;
            licitacao.DtAno = frmPrincipal.anoReferencia;
            licitacao.SqLicitacao = sqLicitacao;

            
            progresso.Operation = "Fracassando " + (this.Classificacao == TipoClassificacao.ITEM ? "Itens" : "Lotes") +" sem lances";
            // Multicast delegates run in the order they were subscribed, so the fracassar handler
            // runs before the proposta handler. Items it marks suspended are then skipped when
            // propostas reformuladas are generated.
            licitacao.AntesDeInserir += new Licitacao.AntesDeInserirEventHandler(fracassarItemLoteSemLance_AntesDeInserir);
            // The progress values are set while the handlers are being attached, not while they
            // run.
            progresso.Value = 23;

            // Propostas reformuladas are only generated for ITEM classification.
            if (this.Classificacao == TipoClassificacao.ITEM)
            {
                progresso.Operation = "Gerando as Propostas Reformuladas";
                licitacao.AntesDeInserir += new Licitacao.AntesDeInserirEventHandler(gerarPropostaReformulada_AntesDeInserir);
                progresso.Value = 33;
            }


            progresso.Operation = "Atualizando situação do Pregão";
            licitacao.AlterarSituacaoPregao("1"); //Encerrado
            progresso.Value = 66;

            // String.Replace turns every space in the closing timestamp into " às ", so the space
            // between date and time becomes " às ". A non-empty label then locks the round
            // controls in mskRodada_TextChanged.
            dtEncerramentoPregao = "Encerramento: " + licitacao.DtEncerramentopregao.ToString().Replace(" ", " às ");
            this.lblDataEncerramento.Text = dtEncerramentoPregao;
        }

        /// <summary>
        /// Under ITEM, it fracasses every item that is not yet suspended and has no lances in any
        /// round. Under other classifications it does nothing.
        /// </summary>
        private void fracassarItemLoteSemLance_AntesDeInserir(clsAcessoDados D, Licitacao l)
        {
            if (this.Classificacao == TipoClassificacao.ITEM)
            {
                this.DtItem.DefaultView.RowFilter = "";
                for (int i = 0; i < DtItem.DefaultView.Count; i++)
                {
                    //Se o item não estiver fracassado
                    if (!DtItem.DefaultView[i]["fl_suspenso"].ToString().Equals("1"))
                    {
                        // The filter has no round condition, so an item counts as having lances if
                        // any round has one.
                        DtLance.DefaultView.RowFilter = "nu_ordem = " + DtItem.DefaultView[i]["nu_ordem"].ToString();
                        //Se não existir lance suspendo o item
                        if (DtLance.DefaultView.Count == 0)
                        {
                            // Item key for the suspension call. tp_tipo "1" is marked Item, and
                            // fl_reservadoEppMe is taken from the item row.
                            Hashtable conditon = new Hashtable();
                            conditon["nu_cnpj"] = frmPrincipal.nu_cnpj;
                            conditon["dt_ano"] = frmPrincipal.anoReferencia;
                            conditon["sq_licitacao"] = sqLicitacao;
                            conditon["sq_itemLicitacao"] = DtItem.DefaultView[i]["sq_itemLicitacao"].ToString();
                            conditon["tp_tipo"] = "1"; //Item
                            conditon["fl_reservadoEppMe"] = DtItem.DefaultView[i]["fl_reservadoEppMe"].ToString();
                            Lance lance = new Lance();
                            // The call receives the clsAcessoDados supplied by the event.
                            lance.SusperderReabriLoteItem(D, conditon);

                            // The local row is marked "1" so that later checks, including the
                            // proposta handler, treat the item as fracassado.
                            DtItem.DefaultView[i]["fl_suspenso"] = "1";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one proposta reformulada per non-suspended item from the first lance with
        /// situation "3", marked vencedor, in the item's last round. All of them are then inserted
        /// in one Inserir call for the licitacao.
        /// </summary>
        private void gerarPropostaReformulada_AntesDeInserir(clsAcessoDados d, Licitacao l)
        {            
            // This instance only carries the licitacao key for Inserir. The list holds the
            // per-item entries.
            PropostaReformulada propostaReformulada = new PropostaReformulada();
            List<PropostaReformulada> listPropostasReformuladas = new List<PropostaReformulada>();
            
            DtItem.DefaultView.RowFilter = "";
            for (int i = 0; i < DtItem.DefaultView.Count; i++)
            {
                //Se o item não estiver fracassado
                if (!DtItem.DefaultView[i]["fl_suspenso"].ToString().Equals("1"))
                {
                    DtLance.DefaultView.RowFilter = "nu_ordem = " + DtItem.DefaultView[i]["nu_ordem"].ToString();                    

                    // The last round is the maximum nu_rodada among the item's rows. For example,
                    // rounds 1 to 3 give the filter "nu_ordem = 5 and nu_rodada =3". Items the
                    // first handler suspended for having no lances are skipped above.
                    String rodadaFinal = this.DtLance.DefaultView.ToTable().Compute("max(nu_rodada)", "").ToString();
                    DtLance.DefaultView.RowFilter = "nu_ordem = " + DtItem.DefaultView[i]["nu_ordem"].ToString() + " and nu_rodada =" + rodadaFinal;

                    for (int j = 0; j < DtLance.DefaultView.ToTable().Rows.Count; j++)
                    {
                        //vencedor
                        if (DtLance.DefaultView[j]["tp_situacao"].ToString().Equals("3"))
                        {
                            double val = 0;
                            
                            // For reserved EppMe items, the value comes from the latest round in
                            // which the same supplier had situation "3" on the same
                            // sq_itemLicitacao.
                            if (DtItem.DefaultView[i]["fl_reservadoEppMe"].ToString().Equals("1"))
                            {                                
                                String forne = DtLance.DefaultView[j]["nu_cnpjCpfForneCredor"].ToString();
                                String filtro = "sq_itemLicitacao = " + DtItem.DefaultView[i]["sq_itemLicitacao"].ToString() + " and tp_situacao = '3' and nu_cnpjCpfForneCredor = '" + forne + "'";
                                String rodada = DtLance.Compute("max(nu_rodada)", filtro).ToString();
                                                               
                                DataRow[] resultado = DtLance.Select("sq_itemLicitacao = " + DtItem.DefaultView[i]["sq_itemLicitacao"].ToString() + " and tp_situacao = '3' and nu_cnpjCpfForneCredor = '" + forne + "' and nu_rodada = " + rodada, "nu_ordem");

                                // When that round has more than one such row, the first by
                                // nu_ordem supplies the unit value. Otherwise the current winning
                                // row's value is used.
                                if (resultado.Length > 1)
                                {
                                    val = double.Parse(resultado[0]["vl_unitario"].ToString());
                                }
                                else
                                {
                                    val = double.Parse(DtLance.DefaultView[j]["vl_unitario"].ToString());
                                }
                            }
                            else
                            {
                                val = double.Parse(DtLance.DefaultView[j]["vl_unitario"].ToString());
                            }

                            PropostaReformulada propostaReformuladaItem = new PropostaReformulada();
                            propostaReformuladaItem.NuCnpj = frmPrincipal.nu_cnpj;
                            propostaReformuladaItem.DtAno = frmPrincipal.anoReferencia;
                            propostaReformuladaItem.SqLicitacao = sqLicitacao;
                            propostaReformuladaItem.NuCnpjcpffornecredor = DtLance.DefaultView[j]["nu_cnpjcpffornecredor"].ToString();
                            propostaReformuladaItem.SqItemlicitacao = int.Parse(DtItem.DefaultView[i]["sq_itemLicitacao"].ToString());
                            propostaReformuladaItem.FlReservadoeppme = DtItem.DefaultView[i]["fl_reservadoEppMe"].ToString().Equals("1");
                            
                            // VlUnitario is assigned only for a positive value, so a zero price
                            // leaves the property at whatever PropostaReformulada holds by
                            // default.
                            if (val > 0)
                            {
                                propostaReformuladaItem.VlUnitario = val;                                
                            }

                            listPropostasReformuladas.Add(propostaReformuladaItem);
                            // Only the first winner in the last round is taken for each item.
                            break;
                        }
                    }
                }
            }

            // The condition covers the whole licitacao: cnpj, year and sequence.
            Hashtable condition = new Hashtable();
            condition["nu_cnpj"] = frmPrincipal.nu_cnpj;
            condition["dt_ano"] = frmPrincipal.anoReferencia;
            condition["sq_licitacao"] = sqLicitacao;

            propostaReformulada.NuCnpj = frmPrincipal.nu_cnpj;
            propostaReformulada.DtAno = frmPrincipal.anoReferencia;
            propostaReformulada.SqLicitacao = sqLicitacao;
            propostaReformulada.Inserir(d, listPropostasReformuladas, condition);
        }

        /// <summary>
        /// Reopens the pregão. Under ITEM it first attaches the handler that deletes the propostas
        /// reformuladas, then sets the situation to "2", marked Em andamento. Errors close the
        /// progress window and are reported.
        /// </summary>
        private void ReabrirPregao()
        {
            try 
            { 
                Licitacao l = new Licitacao();
                l.NuCnpj = frmPrincipal.nu_cnpj;
                l.DtAno = frmPrincipal.anoReferencia;
                l.SqLicitacao = sqLicitacao;

                if (this.Classificacao == TipoClassificacao.ITEM)
                {
                    progresso.Operation = "Excluindo as Propostas Reformuladas";
                    l.AntesDeInserir += new Licitacao.AntesDeInserirEventHandler(excluirPropostaReformulada_AntesDeInserir);
                }

                progresso.Operation = "Atualizando situação do Pregão";
                l.AlterarSituacaoPregao("2"); //Em andamento
                progresso.Value = 66;

                // Clears the stored closing text.
                dtEncerramentoPregao = "";
            }
            catch (Exception ex)
            {
                progresso.Close();
                MessageBox.Show("Ocorreu um erro ao Reabrir o pregão! Erro:" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the propostas reformuladas for this licitacao's cnpj, year and sequence, using
        /// the clsAcessoDados the event supplies.
        /// </summary>
        private void excluirPropostaReformulada_AntesDeInserir(clsAcessoDados d, Licitacao l)
        {
            PropostaReformulada propostaReformulada = new PropostaReformulada();
            propostaReformulada.NuCnpj = frmPrincipal.nu_cnpj;
            propostaReformulada.DtAno = frmPrincipal.anoReferencia;
            propostaReformulada.SqLicitacao = sqLicitacao;
            propostaReformulada.Excluir(d);
        }


    }
}
