/*
 * Saves, validates, cancels and reopens the bids (lances) of a pregão on the frmCadLance form. It
 * works on the form's DtLance and DtItem tables through their DefaultView filters. Gravar turns
 * the visible DtLance rows into Lance objects, builds a Hashtable of keys chosen by the TIPOS
 * value, and passes them to one Lance business call: insert, delete, or fail/reopen a lot or item.
 * ValidarDadosPregao checks that every round has bids and then marks rounds and lots as closed
 * inside DtLance. The click and TextChanged handlers ask for confirmation and call these or other
 * form routines. The DtLance RowFilter is shared state, and several of these methods leave it
 * changed for whatever runs next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro.Components;

namespace Contabilis
{
    public partial class frmCadLance : DevComponents.DotNetBar.Office2007Form
    {
        #region Rotinas

        /// <summary>
        /// Método responsável por gravar os dados do lance
        /// </summary>
        /// <param name="tipo">Tipo de gravação</param>
        private void Gravar( TIPOS tipo )
        { 
            // The list gets one Lance per row of DtLance's current view, so whatever RowFilter is
            // active at call time decides which bids are sent.
            List<Lance> list = new List<Lance>();

            // ToTable().Rows.Count equals the view's row count but is rebuilt on every pass. Parse
            // failures in this loop happen before the try block, so they reach the caller instead
            // of the message shown in the catch below.
            for ( int i = 0; i < DtLance.DefaultView.ToTable().Rows.Count; i++ )
            {
                Lance item = new Lance();
                item.SqLicitacao = this.sqLicitacao;
                item.NuCnpj = frmPrincipal.nu_cnpj;
                item.DtAno = frmPrincipal.anoReferencia;
                item.NuCnpjcpffornecredor = DtLance.DefaultView[i]["nu_cnpjcpffornecredor"].ToString();

                // When the cell is DBNull, SqItemlicitacao keeps whatever value a new Lance starts
                // with.
                if (DtLance.DefaultView[i]["sq_itemlicitacao"] != System.DBNull.Value)
                {
                    item.SqItemlicitacao = int.Parse(DtLance.DefaultView[i]["sq_itemlicitacao"].ToString());
                }
                // Empty text becomes 0. Any other text must parse as a double, or the exception
                // leaves the method from outside the try.
                item.VlUnitario = DtLance.DefaultView[i]["vl_unitario"].ToString().Equals("") ? 0 : double.Parse(DtLance.DefaultView[i]["vl_unitario"].ToString());
                // A bid with no value is forced to situation "2" unless it is already "4". For
                // example, vl_unitario "" with tp_situacao "1" gives VlUnitario 0 and TpSituacao
                // "2". Value 0 with "4" keeps "4", and value 15 with "1" keeps "1".
                item.TpSituacao = (item.VlUnitario == 0 && !DtLance.DefaultView[i]["tp_situacao"].ToString().Equals("4")) ? "2" : DtLance.DefaultView[i]["tp_situacao"].ToString();
                // nu_rodada and nu_lote must hold integer text, because int.Parse throws on empty
                // or DBNull cells.
                item.NuRodada = int.Parse(DtLance.DefaultView[i]["nu_rodada"].ToString());
                item.DsObservacao = DtLance.DefaultView[i]["ds_observacao"].ToString();
                item.NuLote = int.Parse(DtLance.DefaultView[i]["nu_lote"].ToString());
                // Both flags are true only when the cell's text equals "True" exactly.
                item.FlLoteencerrado = DtLance.DefaultView[i]["fl_loteEncerrado"].ToString().Equals("True");				
               
				item.FlRodadaencerrada = DtLance.DefaultView[i]["fl_rodadaEncerrada"].ToString().Equals("True");                
                item.DsMotivo = DtLance.DefaultView[i]["ds_motivo"].ToString();

				// The EPP flag is resolved per row. In ITEM mode the row is matched in DtItem by
				// its nu_ordem, otherwise by its nu_lote. Only the first match is read, and no
				// match leaves the flag false.
				bool flEpp = false;

                if (this.Classificacao == TipoClassificacao.ITEM)
                {
                    // The value is concatenated unquoted into the Select expression, so it must be
                    // numeric text for the expression to parse.
                    DataRow[] dr = this.DtItem.Select("nu_ordem = " + DtLance.DefaultView[i]["nu_ordem"].ToString());

                    if (dr.Length > 0)
                    {
                        flEpp = dr[0]["fl_reservadoEppMe"].ToString().Equals("1");
                    }		            
                }
				else{
					DataRow[] dr = this.DtItem.Select("nu_lote = " + DtLance.DefaultView[i]["nu_lote"].ToString());

					if (dr.Length > 0)
					{
						flEpp = dr[0]["fl_reservadoEppMe"].ToString().Equals("1");
					}
				}

				item.FlReservadoeppme = flEpp;

                list.Add(item);
            }

            // Only the calls from here on are covered by the catch, which closes the form on
            // failure.
            try
            {
                // This flag belongs to the item or lot currently selected on the form (nuOrdemItem
                // or mskLote), not to each row. Only SOBREESCREVE_RODADA_ITEM and the
                // FRACASSO/REABERTURA types send it. The other item types send the
                // flReservadorEppMe field instead.
                bool flEpp = false;
                if (this.Classificacao == TipoClassificacao.ITEM)
                {
                    DataRow[] dr = this.DtItem.Select("nu_ordem = " + this.nuOrdemItem.ToString());

                    if (dr.Length > 0)
                    {
                        flEpp = dr[0]["fl_reservadoEppMe"].ToString().Equals("1");
                    }
                }
                else
                {
                    // mskLote.Text goes raw into the filter. An empty or non-numeric box makes
                    // Select throw, which lands in the catch.
                    DataRow[] dr = this.DtItem.Select("nu_lote = " + this.mskLote.Text);

                    if (dr.Length > 0)
                    {
                        flEpp = dr[0]["fl_reservadoEppMe"].ToString().Equals("1");
                    }
                }

                Lance gravar = new Lance();
                // The hash carries the keys for the business call, and which keys it holds depends
                // on tipo. A tipo matched by none of the branches leaves it empty, and no call is
                // made below.
                Hashtable hash = new Hashtable();

                // LOTE, GLOBAL, SOBREESCREVE_RODADA_LOTE and EXCLUIR_RODADA_LOTEGLOBAL all build
                // the same five keys. The lot comes from mskLote and the round from the first
                // visible DtLance row.
                if ( tipo == TIPOS.LOTE || tipo == TIPOS.GLOBAL)
                {
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                    hash["nu_lote"] = int.Parse(this.mskLote.Text);
                    // The round is read from row 0 of the view, so the view is expected to show a
                    // single round. An empty view throws here and is caught below.
                    hash["nu_rodada"] = int.Parse(this.DtLance.DefaultView[0]["nu_rodada"].ToString());

                }
                else if (tipo == TIPOS.SOBREESCREVE_RODADA_LOTE)
                {
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                    hash["nu_lote"] = int.Parse(this.mskLote.Text);
                    hash["nu_rodada"] = int.Parse(this.DtLance.DefaultView[0]["nu_rodada"].ToString());
                }
                else if (tipo == TIPOS.EXCLUIR_RODADA_LOTEGLOBAL)
                {
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                    hash["nu_lote"] = int.Parse(this.mskLote.Text);
                    hash["nu_rodada"] = int.Parse(this.DtLance.DefaultView[0]["nu_rodada"].ToString());
                }
                else if (tipo == TIPOS.SOBREESCREVE_TUDO)
                {
                    // SOBREESCREVE_TUDO identifies only the licitação, with no lot, round or item
                    // key.
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                }
                else if (tipo == TIPOS.SOBREESCREVE_TODOS_ITENS)
                {
                    // SOBREESCREVE_TODOS_ITENS names the item but no round.
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                    hash["sq_itemLicitacao"] = this.sqItemLicitacao;
                    hash["fl_reservadoEppMe"] = this.flReservadorEppMe;
                }
                else if (tipo == TIPOS.EXCLUIR_RODADA_ITEM)
                {
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                    hash["sq_itemLicitacao"] = this.sqItemLicitacao;
                    hash["nu_rodada"] = int.Parse(this.DtLance.DefaultView[0]["nu_rodada"].ToString());
                    hash["fl_reservadoEppMe"] = this.flReservadorEppMe;
                }
                else if (tipo == TIPOS.SOBREESCREVE_RODADA_ITEM)
                {
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                    hash["sq_itemLicitacao"] = this.sqItemLicitacao;
                    hash["nu_rodada"] = int.Parse(this.DtLance.DefaultView[0]["nu_rodada"].ToString());
                    hash["fl_reservadoEppMe"] = flEpp;
                }
                else if (tipo == TIPOS.FRACASSO_LOTE)
                {
                    // FRACASSO types send tp_tipo "1" and REABERTURA types send "2", for lots and
                    // items alike.
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                    hash["nu_lote"] = int.Parse(this.mskLote.Text);
                    hash["tp_tipo"] = "1";
                    hash["fl_reservadoEppMe"] = flEpp;
                }
                else if (tipo == TIPOS.REABERTURA_LOTE)
                {
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                    hash["nu_lote"] = int.Parse(this.mskLote.Text);
                    hash["fl_reservadoEppMe"] = flEpp;
                    hash["tp_tipo"] = "2";
                }
                else if (tipo == TIPOS.FRACASSO_ITEM)
                {
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                    hash["sq_itemLicitacao"] = this.sqItemLicitacao;
                    hash["tp_tipo"] = "1";
                    hash["fl_reservadoEppMe"] = flEpp;
                }
                else if (tipo == TIPOS.REABERTURA_ITEM)
                {
                    hash["nu_cnpj"] = frmPrincipal.nu_cnpj;
                    hash["dt_ano"] = frmPrincipal.anoReferencia;
                    hash["sq_licitacao"] = this.sqLicitacao;
                    hash["sq_itemLicitacao"] = this.sqItemLicitacao;
                    hash["tp_tipo"] = "2";
                    hash["fl_reservadoEppMe"] = flEpp;
                }

                // These six types all go to InserirCompleto with both the bid list and the hash.
                // Only SOBREESCREVE_RODADA_ITEM gets the "Atualizando Rodada" title in the
                // progress window.
                if (tipo == TIPOS.LOTE || tipo == TIPOS.GLOBAL || tipo == TIPOS.SOBREESCREVE_RODADA_LOTE || tipo == TIPOS.SOBREESCREVE_TUDO || tipo == TIPOS.SOBREESCREVE_TODOS_ITENS || tipo == TIPOS.SOBREESCREVE_RODADA_ITEM)
                {
                    string title="";
                    if (tipo == TIPOS.SOBREESCREVE_RODADA_ITEM)
                    {
                        title = "Atualizando Rodada";
                    }
                    else
                    {
                        title = "Encerrando a Rodada";
                    }

                    this.progresso.Show(title);

                    this.progresso.Operation = "Gravando dados da Rodada";
                    gravar.InserirCompleto(list, hash);
                    this.progresso.Value = 100;
                }
                else if (tipo == TIPOS.EXCLUIR_RODADA_LOTEGLOBAL || tipo == TIPOS.EXCLUIR_RODADA_ITEM)
                {
                    // Round deletion sends only the hash, and the list built above is not passed.
                    this.progresso.Show("Excluindo a Rodada");

                    this.progresso.Operation = "Gravando dados da Rodada";
                    gravar.ExcluirCompleto(hash);
                    this.progresso.Value = 100;
                }
                else if (tipo == TIPOS.FRACASSO_LOTE || tipo == TIPOS.REABERTURA_LOTE )
                {
                    // Lot fail/reopen uses a Lance carrying only the licitação keys. It passes the
                    // current DtItem view as a table along with the hash.
                    Lance l = new Lance();
                    l.NuCnpj = frmPrincipal.nu_cnpj;
                    l.SqLicitacao = this.sqLicitacao;
                    l.DtAno = frmPrincipal.anoReferencia;

                    string title = "";
                    if (tipo == TIPOS.FRACASSO_LOTE)
                    {
                        title = "Fracassando Lote";
                    }
                    else
                    {
                        title = "Reabrindo Lote";
                    }

                    this.progresso.Show(title);

                    this.progresso.Operation = "Gravando dados da Rodada";
                    l.SusperderReabriLoteItem(this.DtItem.DefaultView.ToTable(), hash);
                    this.progresso.Value = 100;
                }
                else if (tipo == TIPOS.FRACASSO_ITEM || tipo == TIPOS.REABERTURA_ITEM)
                {
                    // The item variant also sets SqItemlicitacao and calls the overload that takes
                    // only the hash.
                    Lance l = new Lance();
                    l.NuCnpj = frmPrincipal.nu_cnpj;
                    l.SqLicitacao = this.sqLicitacao;
                    l.DtAno = frmPrincipal.anoReferencia;
                    l.SqItemlicitacao = this.sqItemLicitacao;

                    string title = "";
                    if (tipo == TIPOS.FRACASSO_ITEM)
                    {
                        title = "Fracassando Item";
                    }
                    else
                    {
                        title = "Reabrindo Item";
                    }

                    l.SusperderReabriLoteItem(hash);
                    this.progresso.Value = 100;
                }
                // efetuarGravacao is cleared only when the selected call returns without throwing.
                this.efetuarGravacao = false;
            }
            catch (Exception)
            {
                // On failure the user is told to reopen the screen and the form closes. The
                // finally block then runs progresso.Close again.
                this.progresso.Close();
                MessageBox.Show("O sistema não conseguiu gravar os dados do lance, por favor re-abra a tela!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            finally
            {
                this.progresso.Close(); 
            }
        }

        /// <summary>
        /// Método responsável por Validar a existência dos lances do pregão
        /// </summary>
        /// <returns>Confirmação do salvamento</returns>
        private bool ValidarDadosPregao()
        {
            if (ExisteLance())
            {
                // With no bids, the method returns true without checks. ITEM classification also
                // passes through unchanged.
                DataTable loter;
                bool encerrar;

                if (Classificacao == TipoClassificacao.GLOBAL)
                {
                    // The checks run on a copy so their filters don't move the form's view. The
                    // marking loops further down do filter DtLance.DefaultView itself and leave it
                    // at the last lot and round.
                    loter = DtLance.Copy();
                    loter.DefaultView.RowFilter = "nu_lote = '1'";
                    // Distinct round numbers of lot 1 are collected, but the loop filters by r +
                    // 1, not by these values, so rounds are assumed to run 1..n. For example,
                    // rounds {1,2,3} are checked as 1, 2, 3, while rounds {1,3} are checked as 1,
                    // 2.
                    DataTable rodadas = _ixvivex.Tauro.Funcoes.SelectDistinct(loter.DefaultView.ToTable(), "nu_rodada", "nu_rodada");
                    rodadas.DefaultView.Sort = "nu_rodada";

                    for (int r = 0; r < rodadas.DefaultView.ToTable().Rows.Count; r++)
                    {
                        loter.DefaultView.RowFilter = "nu_lote = '1' and nu_rodada = " + (r + 1);
                        bool brancos = false;

                        // The GLOBAL rule is that a round fails as soon as any row has an empty
                        // nu_percentProposta.
                        for (int j = 0; j < loter.DefaultView.ToTable().Rows.Count; j++)
                        {
                            if (loter.DefaultView[j]["nu_percentProposta"].ToString().Equals(""))
                            {
                                brancos = true;
                                break;
                            }
                        }

                        if (brancos)
                        {
                            MessageBox.Show("A rodada " + (r+1) + ", não possui lances!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }

                    encerrar = false;

                    
                    if (DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("") || DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("false"))
                    {
                        encerrar = true;
                    }

                    // Rounds are taken from DtLance's current view. Every row of lot 1 in each
                    // round then gets both the round and lot flags set to the text "true", without
                    // checking their previous value.
                    rodadas = _ixvivex.Tauro.Funcoes.SelectDistinct(DtLance.DefaultView.ToTable(), "nu_rodada", "nu_rodada");
                    rodadas.DefaultView.Sort = "nu_rodada";

                    for (int r = 0; r < rodadas.DefaultView.ToTable().Rows.Count; r++)
                    {
                        // This sets the form's own view filter. The edited columns aren't part of
                        // the filter, so the rows keep matching while they are walked by index.
                        DtLance.DefaultView.RowFilter = "nu_lote = '1' and nu_rodada = " + (r + 1);
                        
                        for (int j = 0; j < DtLance.DefaultView.ToTable().Rows.Count; j++)
                        {
                            DtLance.DefaultView[j]["fl_rodadaEncerrada"] = "true";
                            DtLance.DefaultView[j]["fl_loteEncerrado"] = "true";
                        }
                    }

                    btnExcluirRodada.Enabled = false;
                    btnFirstRodada.Enabled = false;
                    btnLastRodada.Enabled = false;
                }
                else if (Classificacao == TipoClassificacao.LOTE)
                {
                    loter = DtLance.Copy();

                    // Lots are assumed to be numbered 1..nuLote, and lots with no rows in the copy
                    // are skipped.
                    for (int i = 0; i < this.nuLote; i++)
                    {
             
                        loter.DefaultView.RowFilter = "nu_lote = '" + (i + 1) + "'";

                        if (loter.DefaultView.Count > 0)
                        {
                
                            DataTable rodadas = _ixvivex.Tauro.Funcoes.SelectDistinct(loter.DefaultView.ToTable(), "nu_rodada", "nu_rodada");
                            rodadas.DefaultView.Sort = "nu_rodada";

                            for (int r = 0; r < rodadas.DefaultView.ToTable().Rows.Count; r++)
                            {

                                loter.DefaultView.RowFilter = "nu_lote = '" + (i + 1) + "' and nu_rodada = " + (r + 1);
     
                                // The LOTE rule is the opposite of GLOBAL. brancos starts true,
                                // and a round passes once any row has a positive vl_unitario or
                                // fl_suspenso "True". For example, values "", "0", "15" pass
                                // because of the third row, but "", "0" with no suspension shows
                                // the message.
                                bool brancos = true;
                                for (int j = 0; j < loter.DefaultView.ToTable().Rows.Count; j++)
                                {
                                    if ((!loter.DefaultView[j]["vl_unitario"].ToString().Equals("") && double.Parse(loter.DefaultView[j]["vl_unitario"].ToString()) > 0) || (loter.DefaultView[j]["fl_suspenso"].ToString().Equals("True")))
                                    {
                                        brancos = false;
                                        break;
                                    }
                                }

                                if (brancos)
                                {
                                    MessageBox.Show("A rodada " + (r + 1) + " do lote " + (i + 1) + ", não possui lances!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }
                            }
                        } 
                    }
                    

                    for (int i = 0; i < this.nuLote; i++)
                    {
                        DtLance.DefaultView.RowFilter = "nu_lote = '" + (i + 1) + "'";
                        if (DtLance.DefaultView.Count > 0)
                        {
                            // encerrar is decided per lot from its first row. When
                            // fl_loteEncerrado is empty or "false" in any case, the lot flag is
                            // set on every row of that lot.
                            encerrar = false;
                            if (DtLance.DefaultView[0]["fl_loteEncerrado"].ToString().Equals("") || DtLance.DefaultView[0]["fl_loteEncerrado"].ToString().Equals("false", StringComparison.OrdinalIgnoreCase))
                            {
                                encerrar = true;
                            }
                          
                            DataTable rodadas = _ixvivex.Tauro.Funcoes.SelectDistinct(DtLance.DefaultView.ToTable(), "nu_rodada", "nu_rodada");
                            rodadas.DefaultView.Sort = "nu_rodada";

                            for (int r = 0; r < rodadas.DefaultView.ToTable().Rows.Count; r++)
                            {
                                DtLance.DefaultView.RowFilter = "nu_lote = '" + (i + 1) + "' and nu_rodada = " + (r + 1);

                                for (int j = 0; j < DtLance.DefaultView.ToTable().Rows.Count; j++)
                                {
                                    // A round flag is only overwritten when it is empty or exactly
                                    // "False". Other values stay as they are.
                                    if (DtLance.DefaultView[j]["fl_rodadaEncerrada"].ToString().Equals("") || DtLance.DefaultView[j]["fl_rodadaEncerrada"].ToString().Equals("False"))
                                    {
                                        DtLance.DefaultView[j]["fl_rodadaEncerrada"] = "true";
                                    }
                                    if (encerrar)
                                    {
                                        DtLance.DefaultView[j]["fl_loteEncerrado"] = "true";
                                    }
                                }
                            }
                        } 
                    }

                    // After the marking, deleting a round and jumping to the first or last round
                    // are disabled.
                    btnExcluirRodada.Enabled = false;
                    btnFirstRodada.Enabled = false;
                    btnLastRodada.Enabled = false;
                }
                else if (Classificacao == TipoClassificacao.ITEM)
                {
                }
            }

            return true;
        }

        /// <summary>
        /// Método responsável por cancelar o pregão
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente Cancelar o pregão, todos os dados do pregão serão apagados?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            { 
                this.progresso.Show("Cancelando o Pregão Presencial");

                try
                {
                    List<Lance> list = new List<Lance>();

                    // The filter is cleared so the list covers every bid of the licitação, not
                    // just the current item or lot. The filter stays cleared afterwards.
                    this.DtLance.DefaultView.RowFilter = "";

                    for (int i = 0; i < this.DtLance.DefaultView.ToTable().Rows.Count; i++)
                    {
                        // Each Lance carries only its key fields (licitação, CNPJ, year, supplier,
                        // item), which is all the ExcluirCompleto list overload receives.
                        Lance item = new Lance();
                        item.SqLicitacao = this.sqLicitacao;
                        item.NuCnpj = frmPrincipal.nu_cnpj;
                        item.DtAno = frmPrincipal.anoReferencia;
                        item.NuCnpjcpffornecredor = DtLance.DefaultView[i]["nu_cnpjcpffornecredor"].ToString();
                        if (DtLance.DefaultView[i]["sq_itemlicitacao"] != System.DBNull.Value)
                        {
                            item.SqItemlicitacao = int.Parse(DtLance.DefaultView[i]["sq_itemlicitacao"].ToString());
                        }
                        list.Add(item);
                    }

                    Licitacao licitacao = new Licitacao();
                    licitacao.NuCnpj = frmPrincipal.nu_cnpj;
                    licitacao.DtAno = frmPrincipal.anoReferencia;
                    licitacao.SqLicitacao = sqLicitacao;

                    progresso.Operation = "Atualizando a situação do Pregão";
                    // The situation is set to "2" first. Each step below is a separate call with
                    // no undo here, so a later failure leaves the earlier steps done and the form
                    // open behind the error message.
                    licitacao.AlterarSituacaoPregao("2");
                    progresso.Value = 33;

                    this.dtEncerramentoPregao = "";

                    // Reformulated proposals are deleted only in ITEM mode. Otherwise progress
                    // jumps from 33 to 100.
                    if (this.Classificacao == TipoClassificacao.ITEM)
                    {
                        PropostaReformulada prr = new PropostaReformulada();
                        prr.NuCnpj = frmPrincipal.nu_cnpj;
                        prr.DtAno = frmPrincipal.anoReferencia;
                        prr.SqLicitacao = this.sqLicitacao;

                        progresso.Operation = "Excluindo as Propostas Reformuladas";
                        prr.Excluir();
                        progresso.Value = 66;
                    }

                    Lance gravar = new Lance();

                    progresso.Operation = "Excluindo os lances";
                    gravar.ExcluirCompleto(list);
                    progresso.Value = 100;

                    // The form closes only after every step has succeeded.
                    this.Close();
                } 
                catch(Exception err)
                {
                    MessageBox.Show("Ocorreu um erro ao Cancelar o pregão! Erro:" + err.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.progresso.Close();
                }
            }
        }

        /// <summary>
        /// Método responsável por Carregar os itens do pregão quando o valor do campo mskItem dor alterado
        /// </summary>
        private void mskItem_TextChanged(object sender, EventArgs e)
        {
            if (mskItem.Text != "")
            {
                try
                {
                    // The lance panel's Leave handler is run first, with null EventArgs, before
                    // any round state is read from DtLance.
                    this.pnLance_Leave(this, null);

                    // If the view has rows and the flag is non-empty, the flag is parsed with
                    // bool.Parse. An empty view counts as closed, and rows with an empty flag
                    // count as open. For example, rows with flag "" give false.
                    bool flRodadaEncerrada = (this.DtLance.DefaultView.Count > 0 && !this.DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("")) ? bool.Parse(this.DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString()) : (this.DtLance.DefaultView.Count == 0) ? true : false;

                    // Switching proceeds when ValidarTrocaItem passes and either the round is
                    // closed or no item is loaded yet (sqItemLicitacao 0). Otherwise the user is
                    // asked about closing the round. For example, an open round with
                    // sqItemLicitacao 5 prompts, and answering No does nothing.
                    if (this.ValidarTrocaItem() && (!(!flRodadaEncerrada && sqItemLicitacao != 0) || (!flRodadaEncerrada && MessageBox.Show("Deseja encerrar a Rodada " + this.mskRodada.Text.Replace("Rodada ", "") + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)))
                    { 
                        DataTable dt = DtItem.Copy();

                        // The match uses both the typed product and the stored nuOrdemItem, each
                        // compared as quoted text.
                        dt.DefaultView.RowFilter = "sq_produto = '" + mskItem.Text + "' and nu_ordem = '" + this.nuOrdemItem + "'";

                        DataTable response = dt.DefaultView.ToTable();
						
						// This runs whether or not the item is found.
						VerificarClassificacaoPreferencial();
						
                        if (response.Rows.Count > 0)
                        {
                            // Setting mskItem.Text below raises this same TextChanged event. That
                            // assignment happens only between RemoverEvento and AdicionarEvento.
                            RemoverEvento();
                            
                            lblItem.Text = response.Rows[0]["nu_ordem"].ToString() + " - " + response.Rows[0]["nm_produto"].ToString();
                            mskItem.Text = response.Rows[0]["sq_produto"].ToString();
                            mskQtd.Text = decimal.Parse(response.Rows[0]["qt_itemLicitacao"].ToString()).ToString();
                            // C2 formats with two decimals and the culture's currency symbol.
                            // Replace strips the text "R$ " so that only the amount remains when
                            // that is the prefix.
                            txtValorEstimado.Text = decimal.Parse(response.Rows[0]["vl_estimado"].ToString()).ToString("C2").Replace("R$ ", "");

                            // These fields feed Gravar: sqItemLicitacao goes into the hash, and
                            // nuOrdemItem selects the EPP flag.
                            this.sqItemLicitacao = int.Parse(response.Rows[0]["sq_itemLicitacao"].ToString());
                            this.nuOrdemItem = int.Parse(response.Rows[0]["nu_ordem"].ToString());

                            pnItem.Refresh();

                            DtLance.DefaultView.RowFilter = "nu_ordem = '" + response.Rows[0]["nu_ordem"].ToString() + "'";

                            AdicionarEvento();

                            // nuRodadas counts the distinct rounds of the newly filtered item.
                            DataTable rodada = _ixvivex.Tauro.Funcoes.SelectDistinct(DtLance.DefaultView.ToTable(), "nu_rodada", "nu_rodada");
                            nuRodadas = rodada.Rows.Count;

                            // Assigning the same text raises no TextChanged. So when the box
                            // already reads "Rodada 1", the handler is called directly. Otherwise
                            // the assignment is relied on to run it.
                            if(mskRodada.Text == "Rodada 1")
                            {
                                mskRodada_TextChanged(mskRodada, null);
                            }
                            else
                            {
                                mskRodada.Text = "Rodada 1";
                            }

                            // With more than one round, btnLastRodada_Click runs after round 1 has
                            // been loaded.
                            if(nuRodadas>1)
                                btnLastRodada_Click(this, null);
                            
                            _ixvivex.Tauro.Funcoes.MensagemInexistente(lblItem, _ixvivex.Tauro.Funcoes.tipoExistente.Sucesso);
                        }
                        else
                        {
                            _ixvivex.Tauro.Funcoes.MensagemInexistente(lblItem, _ixvivex.Tauro.Funcoes.tipoExistente.Insucesso);
                            // The same filter is applied when the item isn't found, when an
                            // exception occurs and when the box is empty.
                            DtLance.DefaultView.RowFilter = "nu_lote = 10000";
                        }
                    }
                }
                catch (Exception err)
                {
                    this.DtLance.DefaultView.RowFilter = "nu_lote = 10000";
                    _ixvivex.Tauro.Funcoes.TratarExcecao(err);
                }
            }
            else
            {
                this.lblItem.Text = "";
                this.DtLance.DefaultView.RowFilter = "nu_lote = 10000";
            }
        }
       
        /// <summary>
        /// Método responsável por reabrir o pregão
        /// </summary>
        private void btnReabrir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente Reabrir o Pregão?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.progresso.Show("Reabrindo o Pregão Presencial");

                // The order matters here. The pregão is reopened, then the closing-date label is
                // cleared, which btnEncerrarReabriRodada_Click requires to be empty. Then the data
                // is reloaded, and finally the item or lot handler is rerun to rebuild the DtLance
                // view.
                this.ReabrirPregao();
                this.lblDataEncerramento.Text = "";
                this.lblDataEncerramento.Visible = true;
                this.txtObservacao.ReadOnly = false;


                progresso.Operation = "Recarrendo dados da tela";

                progresso.Value = 80;

                this.CarregarDadosPregao(); 

                if (Classificacao == TipoClassificacao.ITEM)
                {
                    // This reruns with the current mskItem.Text. An empty box only clears the
                    // label and applies the hiding filter.
                    mskItem_TextChanged(this, null);
                }
                else
                {
                    mskLote_TextChanged(this, null);
                }
            }
        }

        /// <summary>
        /// Método responsável por encerrar a rodada
        /// </summary>
        private void btnEncerrarReabriRodada_Click(object sender, EventArgs e)
        {
            // ValidarRodada runs only when VerificarEncerramento returns true.
            if (this.VerificarEncerramento() && this.ValidarRodada())
            { 
                // The round's state is read from the first visible row. Both branches require
                // lblDataEncerramento to be empty, meaning no closing date is shown.
                if (this.DtLance.DefaultView.Count > 0 && this.DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("True") && lblDataEncerramento.Text == "")
                {
                    if (MessageBox.Show("Deseja realmente reabrir a " + this.mskRodada.Text + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // All three classifications make the same MostrarNotificacao(false) call
                        // before reopening.
                        if (Classificacao == TipoClassificacao.GLOBAL)
                        {
                            this.MostrarNotificacao(false);
                        }
                        else if (Classificacao == TipoClassificacao.LOTE)
                        {
                            this.MostrarNotificacao(false);
                        }
                        else if (Classificacao == TipoClassificacao.ITEM)
                        {
                            MostrarNotificacao(false);
                        }

                        this.EncerrarReabrirRodada("1", true);
                    }
                }
                else if (this.DtLance.DefaultView.Count > 0 && (this.DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("False") || this.DtLance.DefaultView[0]["fl_rodadaEncerrada"].ToString().Equals("")) && lblDataEncerramento.Text == "")
                {
                    if (MessageBox.Show("Deseja realmente Encerrar a " + this.mskRodada.Text + "?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Closing is done by EncerrarRodada. The auto-advance below runs only if
                        // it returns normally.
                        this.EncerrarRodada(true);

                        // Auto-advance needs chkAbrirItemAuto checked and the matching next button
                        // enabled. GLOBAL classification has no next step.
                        if (this.chkAbrirItemAuto.Checked)
                        {
                            if (this.Classificacao == TipoClassificacao.LOTE)
                            {
                                if (btnNextLote.Enabled)
                                {
                                    this.btnProximoLote_Click(this, null);
                                }
                            }
                            else if (this.Classificacao == TipoClassificacao.ITEM)
                            {
                                if (btnProximoItem.Enabled)
                                {
                                    this.btnProximoItem_Click(this, null);
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
