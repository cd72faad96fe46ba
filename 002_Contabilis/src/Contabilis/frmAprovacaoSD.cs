/*
 * Moves expense requests (SDs) between the in-analysis, approved and not-approved tabs of the
 * approval form. Approval builds SolicitacaoDespesa objects from the ticked in-analysis rows and
 * hands them to a progress dialog. It then moves rows up to the request where approval stopped for
 * lack of balance, and sends one chat message per creator CPF. Not-approving and returning to
 * analysis queue status changes in the shared ListSD and call Gravar. They then move the rows
 * named in ListSDAlterada between the tables and clear that list. Changing an approved request is
 * blocked when commitments, reinforcements or annulments exist.
 */
using System.Collections;
using System.Linq;
using System.Text;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using _ixvivex.Funcoes;
using _ixvivex.Tauro;
using _ixvivex.ContabilisBusinessRules;
using System;
using System.Data;
using System.Collections.Generic;

namespace Contabilis
{
    public partial class frmAprovacaoSD : Office2007Form
    {
        private void btnAprovar_Click(object sender, EventArgs e)
        {
            // This test only checks that the grid is not empty. Whether anything is ticked is
            // decided by the "selecao" column below.
            if (gvEmAnalise.Rows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente Aprovar as Solicitações de Despesa selecionadas?", "Aprovar",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    List<SolicitacaoDespesa> ListSDAprovar = new List<SolicitacaoDespesa>();
                    Hashtable hashSDsAgrupadasPorCpfFunc = new Hashtable(); 
                    List<SolicitacaoDespesa> SDsFunc;
                    bool existeSDsComCpfInclusao = true;
                    // A row counts as selected only when its "selecao" value equals the boxed
                    // boolean true. Null, DBNull and false never match.
                    bool existLinhaSelecionada = dtEmAnalise.AsEnumerable().Any(row => true.Equals(row["selecao"]));

                    if (!existLinhaSelecionada)
                    {
                        MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para Aprovar!", "Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // ListSDAprovar is passed while still empty and is filled only after the
                        // dialog returns OK. From then on the dialog's Aprovacao and Motivo are
                        // copied into every request built in the loop.
                        frmAprovacaoSDAprovacao form2 = new frmAprovacaoSDAprovacao(ListSDAprovar, frmAprovacaoSDAprovacao.Modo.APROVACAO);
                        
                        if (form2.ShowDialog() == DialogResult.OK)
                        {
                            // The loop walks the view backwards and reads grid row lI as the same
                            // request as view row lI, so the grid must list rows in view order.
                            // Because of the reverse walk, ListSDAprovar ends up in reverse view
                            // order. For example, ticked view rows 0, 1 and 2 produce the list
                            // order 2, 1, 0.
                            for (int lI = dtEmAnalise.DefaultView.Count - 1; lI >= 0; lI--)
                            {
                                // A null checkbox cell counts as unticked. Any other value is
                                // converted through its string form, so it must read "True" or
                                // "False".
                                bool selectedCheckBox = (gvEmAnalise.Rows[lI].Cells[0].Value != null) ? System.Convert.ToBoolean(gvEmAnalise.Rows[lI].Cells[0].Value.ToString()) : false;
                                if (selectedCheckBox)
                                {
                                    int cdSolicitacao = System.Convert.ToInt32(dtEmAnalise.DefaultView[lI]["cd_solicitacao"].ToString());
                                    var solicitacaoDespesa = new SolicitacaoDespesa();
                                    solicitacaoDespesa.NuCnpj = dlUnidadeGestora.SelectedValue;
                                    // The year comes from frmPrincipal.anoReferencia, while
                                    // DtAnomes and DtSolicitacao come from the row's own request
                                    // date.
                                    solicitacaoDespesa.DtAno = frmPrincipal.anoReferencia;
                                    solicitacaoDespesa.DtAnomes = getAnoMes(Convert.ToDateTime(dtEmAnalise.DefaultView[lI]["dt_solicitacao"].ToString()));
                                    solicitacaoDespesa.DtSolicitacao = Convert.ToDateTime(dtEmAnalise.DefaultView[lI]["dt_solicitacao"].ToString());
                                    solicitacaoDespesa.CdSolicitacao = cdSolicitacao;
                                    solicitacaoDespesa.SgUf = frmPrincipal.sg_uf;
                                    solicitacaoDespesa.CdFonterecurso = dtEmAnalise.DefaultView[lI]["cd_fonteRecurso"].ToString();
                                    solicitacaoDespesa.CdItemdespesa = dtEmAnalise.DefaultView[lI]["cd_itemDespesa"].ToString();
                                    solicitacaoDespesa.CdAcao = dtEmAnalise.DefaultView[lI]["cd_acao"].ToString();
                                    // VlSolicitacao and VlSolicitacaoAtual both start from the
                                    // same vl_solicitacao value.
                                    solicitacaoDespesa.VlSolicitacao = Convert.ToDouble(dtEmAnalise.DefaultView[lI]["vl_solicitacao"].ToString());
                                    solicitacaoDespesa.VlSolicitacaoAtual = Convert.ToDouble(dtEmAnalise.DefaultView[lI]["vl_solicitacao"].ToString());
                                    solicitacaoDespesa.FlRegistropreco = Convert.ToBoolean(dtEmAnalise.DefaultView[lI]["fl_registroPreco"].ToString());
                                    solicitacaoDespesa.NuCpfinclusao = dtEmAnalise.DefaultView[lI]["nu_cpfInclusao"].ToString();
                                    solicitacaoDespesa.DtAprovacao = form2.Aprovacao;
                                    solicitacaoDespesa.DsMotivo = form2.Motivo;

                                    ListSDAprovar.Add(solicitacaoDespesa);

                                    // Requests are grouped by the CPF that created them, so each
                                    // creator later receives one message listing all their
                                    // requests. A single request with an empty CPF clears
                                    // existeSDsComCpfInclusao, which suppresses every message
                                    // below.
                                    if (!string.IsNullOrEmpty(solicitacaoDespesa.NuCpfinclusao))
                                    {
                                        if (!hashSDsAgrupadasPorCpfFunc.ContainsKey(solicitacaoDespesa.NuCpfinclusao))
                                        {
                                            SDsFunc = new List<SolicitacaoDespesa>();
                                            SDsFunc.Add(solicitacaoDespesa);
                                            hashSDsAgrupadasPorCpfFunc.Add(solicitacaoDespesa.NuCpfinclusao, SDsFunc);
                                        }
                                        else
                                        {
                                            SDsFunc = (List<SolicitacaoDespesa>) hashSDsAgrupadasPorCpfFunc[solicitacaoDespesa.NuCpfinclusao];
                                            SDsFunc.Add(solicitacaoDespesa);
                                            // The list is changed in place, so writing it back
                                            // stores the same reference that was already there.
                                            hashSDsAgrupadasPorCpfFunc[solicitacaoDespesa.NuCpfinclusao] = SDsFunc;
                                        }
                                    }
                                    else
                                    {
                                        existeSDsComCpfInclusao = false;
                                    }
                                }
                            }

                            // The progress dialog receives the full list. After it closes,
                            // SDSemSaldo or SDSemSaldoCronograma, when set, names the request
                            // where approval stopped for lack of dotation balance or schedule
                            // balance.
                            frmAprovacaoSDProgresso progressBarForm = new frmAprovacaoSDProgresso(ListSDAprovar);
                            progressBarForm.ShowDialog();

                            // This runs before messaging so that creators are not told about the
                            // stopping request or any request queued after it.
                            RetirarDoAvisoSDsNaoAprovadas(hashSDsAgrupadasPorCpfFunc, ListSDAprovar, progressBarForm);

                            // Messages go out only when at least one group survives the trimming
                            // and every selected request had a creator CPF.
                            if ((hashSDsAgrupadasPorCpfFunc != null) && (hashSDsAgrupadasPorCpfFunc.Count > 0) && existeSDsComCpfInclusao)
                            {
                                EnviarMensagemXmpp(hashSDsAgrupadasPorCpfFunc);
                            }

                            // This second pass visits the same ticked rows in the same reverse
                            // order as ListSDAprovar. The rows reached before the stopping request
                            // are therefore the ones that were approved. Walking from the end
                            // means deleting row lI never shifts the lower indices still to be
                            // visited.
                            for (int lI = dtEmAnalise.DefaultView.Count - 1; lI >= 0; lI--)
                            {
                                bool selectedCheckBox = (gvEmAnalise.Rows[lI].Cells[0].Value != null) ? Convert.ToBoolean(gvEmAnalise.Rows[lI].Cells[0].Value.ToString()) : false;
                                if (selectedCheckBox)
                                {
                                    int cdSolicitacao = Convert.ToInt32(dtEmAnalise.DefaultView[lI]["cd_solicitacao"].ToString());

                                    // The stopping row also receives the motive and approval date,
                                    // because the stop check comes after this step.
                                    dtEmAnalise.DefaultView[lI]["ds_motivo"] = form2.Motivo;
                                    dtEmAnalise.DefaultView[lI]["dt_aprovacao"] = form2.Aprovacao;

                                    // Commits pending edits so that the copy made by ImportRow
                                    // arrives in dtAprovada unchanged rather than modified. It
                                    // also commits earlier Delete calls, which removes only rows
                                    // above lI.
                                    dtEmAnalise.AcceptChanges();

                                    // When this row is the stopping request the loop ends, so it
                                    // and every ticked row with a lower view index stay in
                                    // analysis. Example: with ticked rows 4, 2 and 1, where row 2
                                    // is the stopping request, row 4 moves to approved and rows 2
                                    // and 1 remain.
                                    if ((progressBarForm.SDSemSaldo != null && progressBarForm.SDSemSaldo.CdSolicitacao == cdSolicitacao) ||
                                        (progressBarForm.SDSemSaldoCronograma != null && progressBarForm.SDSemSaldoCronograma.CdSolicitacao == cdSolicitacao))
                                    {
                                        break;
                                    }
                                        
                                    // The row is copied to the approved table and then marked
                                    // deleted. The AcceptChanges after the loop removes whatever
                                    // deleted rows are still pending.
                                    dtAprovada.ImportRow(dtEmAnalise.DefaultView[lI].Row);
                                    dtEmAnalise.DefaultView[lI].Row.Delete();
                                }
                            }
                            dtEmAnalise.AcceptChanges();
                            // These run only after both tables hold their final rows.
                            getTotais();
                            getItemByRowEnterEvent();

                            // A dotation shortfall takes priority, and the schedule warning
                            // appears only when none was reported. FlDotacaoSemSaldoPosterior adds
                            // "posterior" to the text. DtSolicitacao.Value throws if the request
                            // carries no date.
                            if (progressBarForm.SDSemSaldo != null)
                            {
                                var sdSemSaldo = progressBarForm.SDSemSaldo;
                                MessageBox.Show("Não há saldo " + (sdSemSaldo.FlDotacaoSemSaldoPosterior ? "posterior " : "")
                                    + "na Dotação para aprovar a SD: " + sdSemSaldo.CdSolicitacao.ToString() + " - "
                                    + sdSemSaldo.DtSolicitacao.Value.ToShortDateString() + " " + "\n\n" + "Ação: " + sdSemSaldo.CdAcao + "\n" + "Elemento: "
                                    + sdSemSaldo.CdItemdespesa + "\n" + "Fonte: " + sdSemSaldo.CdFonterecurso 
                                    + "\n" + "Solicitado: " + Convert.ToDouble(sdSemSaldo.VlSolicitacao).ToString("C2") + "\n" + "Saldo da Dotação: " + sdSemSaldo.VlSaldoDotacao.ToString("C2"), "Saldo Insuficiente", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                // Finds the stopping request in the grid by comparing codes as
                                // strings. It then selects that cell and scrolls it to the top so
                                // the user sees which request blocked the approval.
                                for (int lI = 0; lI < gvEmAnalise.Rows.Count; lI++)
                                {
                                    if (gvEmAnalise.Rows[lI].Cells["cd_SolicitacaoEmAnalise"].Value.ToString() == progressBarForm.SDSemSaldo.CdSolicitacao.ToString())
                                    {
                                        gvEmAnalise.Rows[lI].Cells["cd_SolicitacaoEmAnalise"].Selected = true;
                                        gvEmAnalise.FirstDisplayedScrollingRowIndex = lI;
                                        break;
                                    }
                                }
                            }// if

                            else if (progressBarForm.SDSemSaldoCronograma != null)
                            {
                                var sdSemSaldoCron = progressBarForm.SDSemSaldoCronograma;

                                // This uses the same layout as the dotation warning. The balance
                                // shown is still read from VlSaldoDotacao.
                                MessageBox.Show("Não há saldo no Cronograma Orçamentário da Dotação para aprovar a SD: " + sdSemSaldoCron.CdSolicitacao.ToString() + " - "
                                    + sdSemSaldoCron.DtSolicitacao.Value.ToShortDateString() + " " + "\n\n" + "Ação: "
                                    + sdSemSaldoCron.CdAcao + "\n" + "Elemento: " + sdSemSaldoCron.CdItemdespesa + "\n" + "Fonte: "
                                    + sdSemSaldoCron.CdFonterecurso + "\n" + "Solicitado: "
                                    + Convert.ToDouble(sdSemSaldoCron.VlSolicitacao).ToString("C2") + "\n" + "Saldo do Cronograma: "
                                    + sdSemSaldoCron.VlSaldoDotacao.ToString("C2"), "Saldo Cronograma Insuficiente", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                for (int lI = 0; lI < gvEmAnalise.Rows.Count; lI++)
                                {
                                    if (gvEmAnalise.Rows[lI].Cells["cd_SolicitacaoEmAnalise"].Value.ToString() == progressBarForm.SDSemSaldoCronograma.CdSolicitacao.ToString())
                                    {
                                        gvEmAnalise.Rows[lI].Cells["cd_SolicitacaoEmAnalise"].Selected = true;
                                        gvEmAnalise.FirstDisplayedScrollingRowIndex = lI;
                                        break;
                                    }
                                }
                            }
                        }
                    }// if
                }
            }
            else
                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para Aprovar!", "Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Tira do aviso a SD em que a aprovação parou (sem saldo ou sem saldo no cronograma) e as que vinham depois dela.
        /// </summary>
        private void RetirarDoAvisoSDsNaoAprovadas(Hashtable sdsAgrupadasPorCpfFunc, List<SolicitacaoDespesa> listaAprovar, frmAprovacaoSDProgresso progresso)
        {
            // The value stays -1 when no stop was reported, and in that case every group is kept
            // intact.
            int idxParada = -1;
            if (progresso.SDSemSaldo != null)
                idxParada = listaAprovar.FindIndex(p => p.CdSolicitacao == progresso.SDSemSaldo.CdSolicitacao);
            else if (progresso.SDSemSaldoCronograma != null)
                idxParada = listaAprovar.FindIndex(p => p.CdSolicitacao == progresso.SDSemSaldoCronograma.CdSolicitacao);
            if (idxParada >= 0)
            {
                // The keys are copied to an ArrayList first, because removing an emptied group
                // from the Hashtable while enumerating its own Keys would throw.
                foreach (string cpf in new ArrayList(sdsAgrupadasPorCpfFunc.Keys))
                {
                    List<SolicitacaoDespesa> sdsCpf = (List<SolicitacaoDespesa>) sdsAgrupadasPorCpfFunc[cpf];
                    // Drops each request whose position in listaAprovar is at or after the stop.
                    // Example: with the list A, B, C, D and the stop at C (index 2), a creator
                    // holding A and C keeps only A, and a creator holding only D loses the whole
                    // group.
                    sdsCpf.RemoveAll(sd => listaAprovar.IndexOf(sd) >= idxParada);
                    if (sdsCpf.Count == 0)
                        sdsAgrupadasPorCpfFunc.Remove(cpf);
                }
            }
        }

        private void EnviarMensagemXmpp(Hashtable sdsAgrupadasPorCpfFunc)
        {
            //Pegando todas as SDs que possuem nu_cpfinclusao preenchido, pois caso vazio não mandará
            // mensagem para os funcionarios que não possuem a nu_cpfinclusao na sua SD
            Hashtable hash = new Hashtable();
            // One Hashtable is shared by all messages. Each pass overwrites its cd_solicitacao, so
            // every message carries the company, the competence year and the first request code of
            // its own group.
            hash["nu_cnpj"] = dlUnidadeGestora.SelectedValue;
            hash["dt_ano"] = frmPrincipal.anoCompetencia;

            string listaSDs;
            foreach (string cpfFuncIncSD in sdsAgrupadasPorCpfFunc.Keys)
            {
                List<SolicitacaoDespesa> sdsFuncAprovadas = (List<SolicitacaoDespesa>) sdsAgrupadasPorCpfFunc[cpfFuncIncSD];
                //Para cada funcionario fazer a ligação da lista de SD que ele incluiu
                listaSDs = "";

                // Joins the codes with ", " and no separator after the last one. For example,
                // codes 12, 7 and 30 give "12, 7, 30".
                for(int i = 0; i < sdsFuncAprovadas.Count; i++)
                {
                    if (i < (sdsFuncAprovadas.Count - 1))
                        listaSDs += sdsFuncAprovadas[i].CdSolicitacao + ", ";
                    else
                        listaSDs += sdsFuncAprovadas[i].CdSolicitacao;
                }

                // ins refers to the same object as hash, so setting cd_solicitacao through it
                // changes what SendMessage receives.
                var ins = hash;
                ins["cd_solicitacao"] = sdsFuncAprovadas[0].CdSolicitacao;

                listaSDs = ordenarListaSDs(listaSDs);

                // The recipient is the creator's CPF, and the text names the approver from
                // frmPrincipal.nm_Usuario.
                _ixvivex.Tauro.Xmpp.Instance.SendMessage(cpfFuncIncSD, "AprovacaoSD", "Suas SDs: " + listaSDs + " foram aprovadas por " + frmPrincipal.nm_Usuario + ".", hash);
                listaSDs = "";
            }
        }

        private string ordenarListaSDs(string sds)
        {
            // Splitting on ',' leaves a leading space on every piece after the first.
            // Convert.ToInt32 accepts surrounding spaces, and newlines are stripped before
            // parsing. Example: "12, 7, 30" splits into "12", " 7" and " 30", sorts numerically to
            // " 7", "12", " 30", and rejoins as " 7, 12,  30, ". A non-numeric piece makes the
            // sort throw.
            var listSds = sds.Split(',').ToList();
            listSds.Sort((sd1, sd2) => Convert.ToInt32(sd1.Replace("\n", "")).CompareTo(Convert.ToInt32(sd2.Replace("\n", ""))));
            return ConvertStringArrayToString(listSds.ToArray());
        }

        //string[] stringSdsEmVetor -> Resultado obtido a partir do split
        private string ConvertStringArrayToString(string[] array)
        {
            // Concatenate all the elements into a StringBuilder.
            StringBuilder builder = new StringBuilder();
            // Appends ", " after every element, including the last, so the result ends with a
            // separator. An empty array gives an empty string.
            foreach (string value in array)
            {
                builder.Append(value);
                builder.Append(',');
                builder.Append(' ');
            }
            return builder.ToString();
        }

        private String getAnoMes(DateTime data)
        {
            // The month is padded to two digits, so month 7 becomes "07" and is appended directly
            // after the year digits.
            var ano = data.Year.ToString();
            var mes = data.Month.ToString().PadLeft(2, '0');
            return ano + mes; 
        }

        private void btnNaoAprovar_Click(object sender, EventArgs e)
        {
            if (gvEmAnalise.Rows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente Não Aprovar as Solicitações de Despesa selecionadas?", "Não Aprovar",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The dialog is created before the selection check but shown only when
                    // something is selected. It supplies the rejection motive.
                    var frmAprovarSD = new frmAprovacaoSDAprovacao(frmAprovacaoSDAprovacao.Modo.NAO_APROVACAO);
                    bool ExisteRegistroSelecionado = dtEmAnalise.AsEnumerable().Any(row => true.Equals(row["selecao"]));

                    if (!ExisteRegistroSelecionado)
                    {
                        MessageBox.Show("Selecione pelo menos uma solicitação de despesa para não aprovar!", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (frmAprovarSD.ShowDialog() == DialogResult.OK)
                        {
                            //Faz o tratamento para não carregar todas as SDs na base caso a tela não seja confirmada
                            bool existRegSelecionado = false;
                            // Uses the same reverse walk, reading grid row and view row in
                            // parallel. Each ticked request is recorded in ListSD with situation
                            // "3", the motive and the current user's CPF. If an entry with the
                            // same code already exists it is updated, so no duplicate is added.
                            for (int lI = dtEmAnalise.DefaultView.Count - 1; lI >= 0; lI--)
                            {
                                bool selectedCheckBox = (gvEmAnalise.Rows[lI].Cells[0].Value != null) ? Convert.ToBoolean(gvEmAnalise.Rows[lI].Cells[0].Value.ToString()) : false;
                                if (selectedCheckBox)
                                {
                                    existRegSelecionado = true;
                                    int cdSolicitacao = Convert.ToInt32(dtEmAnalise.DefaultView[lI]["cd_solicitacao"].ToString());
                                    //Define na lista a situacao da SD
                                    int qtSDAtualizada = ListSD.FindIndex(p => p.CdSolicitacao == cdSolicitacao);
                                    if (qtSDAtualizada >= 0)
                                    {
                                        ListSD[qtSDAtualizada].TpSituacao = "3"; // Define a situação da SD que será gravada na base
                                        ListSD[qtSDAtualizada].DsMotivo = frmAprovarSD.Motivo;
                                        ListSD[qtSDAtualizada].NuCpfnaoaprovacao = frmPrincipal.nu_cpfUsuario;
                                    }
                                    else
                                    {
                                        //Adiciona na lista a situacao da SD
                                        var objSD = new SolicitacaoDespesa();
                                        objSD.CdSolicitacao = cdSolicitacao;
                                        objSD.TpSituacao = "3"; //Situação para não aprovada
                                        objSD.DsMotivo = frmAprovarSD.Motivo;
                                        objSD.NuCpfnaoaprovacao = frmPrincipal.nu_cpfUsuario;
                                        ListSD.Add(objSD);
                                    }
                                }
                            }//for

                            // After Gravar(null) returns, rows are moved only for the requests
                            // listed in ListSDAlterada, not for every ticked row.
                            Gravar(null);

                            //Remove item do datatable principal
                            for (int i = 0; i < ListSDAlterada.Count; i++)
                            {
                                // The lookup runs over the whole table, ignoring any view filter,
                                // and takes the first row with the code.
                                DataRow dr = dtEmAnalise.DefaultView.Table.Select("cd_solicitacao = '" +
                                    ListSDAlterada[i].CdSolicitacao + "'")[0];
                                
                                if (dr !=null)
                                {
                                    // The motive is written and committed before the import, so
                                    // the row enters dtNaoAprovada unchanged but with the new
                                    // motive. Rows.Remove then detaches it from analysis
                                    // immediately rather than leaving a pending delete.
                                    dr["ds_motivo"] = frmAprovarSD.Motivo;
                                    dr.AcceptChanges();
                                    dtNaoAprovada.ImportRow(dr);
                                    dtEmAnalise.DefaultView.Table.Rows.Remove(dr);
                                }
                            }
                            dtEmAnalise.AcceptChanges();

                            // The list is emptied here so the next action starts without codes
                            // from this one.
                            ListSDAlterada.Clear();
                            getTotais();
                            getItemByRowEnterEvent();
                            // This message appears when no grid checkbox was ticked even though
                            // some "selecao" value was true. It is shown only after Gravar and the
                            // refresh have already run.
                            if (!existRegSelecionado)
                            {
                                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para Não Aprovar!", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para Não Aprovar!", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns 1 for a reinforcement, 2 for an annulment and 0 for neither. Reinforcement is
        /// tested first, so a request with both returns 1. Only the first returned row is read, and
        /// a null or empty table gives 0. A non-numeric value, including an empty one, makes
        /// double.Parse throw.
        /// </summary>
        private int sdReforcoAnulacaoExiste(int cdSolicitacao)
        {
            Hashtable hc = new Hashtable();
            hc["nu_cnpj"] = dlUnidadeGestora.SelectedValue;
            // Uses anoCompetencia, whereas ExisteEmpenhoSD uses anoReferencia.
            hc["dt_ano"] = frmPrincipal.anoCompetencia;
            hc["cd_solicitacao"] = cdSolicitacao;
            DataTable dtSdReforcoAnulacao = SolicitacaoDespesa.ExisteReforcoAnulacao(hc);

            if (dtSdReforcoAnulacao != null && dtSdReforcoAnulacao.Rows.Count > 0)
            {
                if (double.Parse(dtSdReforcoAnulacao.Rows[0]["vl_reforcoSD"].ToString()) > 0)
                {
                    return 1;
                }
                else if (double.Parse(dtSdReforcoAnulacao.Rows[0]["vl_anulado"].ToString()) > 0)
                {
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        private void btnEmAnalise_Click(object sender, EventArgs e)
        {
            if (gvAprovada.Rows.Count > 0)
            {
                if (MessageBox.Show("Deseja realmente colocar Em Análise as Solicitações de Despesa selecionadas?", "Em Análise",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    bool existRegSelecionado = false;
                    //Valida se pelo menos um registro esta foi selecionado
                    for (int lI = dtAprovada.DefaultView.Count - 1; lI >= 0; lI--)
                    {
                        // The checks run in order for each ticked row. The first one that fails
                        // shows an error and break ends the whole scan. Requests queued earlier in
                        // the loop are still passed to Gravar below, and later rows are not
                        // examined.
                        bool selectedCheckBox = (gvAprovada.Rows[lI].Cells[0].Value != null) ? Convert.ToBoolean(gvAprovada.Rows[lI].Cells[0].Value.ToString()) : false;
                        if (selectedCheckBox)
                        {
                            existRegSelecionado = true;
                            int cdSolicitacao = Convert.ToInt32(dtAprovada.DefaultView[lI]["cd_solicitacao"].ToString());
                            // Checks the commitments already loaded on the form, with the code
                            // quoted in the filter.
                            if (dtEmpenho != null && dtEmpenho.Rows.Count > 0)//Tem empenho na SD Aprovada
                            {
                                if (dtEmpenho.Select("cd_solicitacao = '" + cdSolicitacao.ToString() + "'").Length > 0)//Empenho que corresponde a SD Aprovada
                                {
                                    MessageBox.Show("Não é possível tornar 'Em Análise' a Solicitação de Despesa de nº " + cdSolicitacao + "! A mesma já foi empenhada.", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            }

                            // The database is always queried here as well. Any commitments found
                            // are appended to the form's dtEmpenho, and the commitment grid is
                            // rebound to show them.
                            if (ExisteEmpenhoSD(cdSolicitacao))
                            {
                                MessageBox.Show("Existe(m) empenho(s) atualizado(s) para esta SD!", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                gvEmpenho.PrimaryGrid.DataSource = dtEmpenho;
                                break;
                            }

                            // Empty amounts are skipped before parsing, so a missing value does
                            // not block. The row's own amounts are checked before the database
                            // lookup below.
                            if (!String.IsNullOrEmpty(dtAprovada.DefaultView[lI]["vl_anulado"].ToString()) && double.Parse(dtAprovada.DefaultView[lI]["vl_anulado"].ToString()) > 0)
                            {
                                MessageBox.Show("Não é possível tornar 'Em Análise' a Solicitação de Despesa de nº " +
                                    cdSolicitacao + "! A mesma possui anulação(ões).", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                            else if (!String.IsNullOrEmpty(dtAprovada.DefaultView[lI]["vl_reforcoSD"].ToString()) && double.Parse(dtAprovada.DefaultView[lI]["vl_reforcoSD"].ToString()) > 0)
                            {
                                MessageBox.Show("Não é possível tornar 'Em Análise' a Solicitação de Despesa de nº " + cdSolicitacao
                                    + "! A mesma possui reforço(s).", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                            else
                            {
                                //Chama método que verifica se a SD possui reforço ou anulação
                                int ret = sdReforcoAnulacaoExiste(int.Parse(dtAprovada.DefaultView[lI]["cd_solicitacao"].ToString()));

                                // A database result of 1 means reinforcement and 2 means
                                // annulment; 0 lets the request through.
                                if (ret == 1)
                                {
                                    MessageBox.Show("Não é possível tornar 'Em Análise' a Solicitação de Despesa de nº " + cdSolicitacao + "! A mesma possui reforço(s).",
                                        "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                                else if (ret == 2)
                                {
                                    MessageBox.Show("Não é possível tornar 'Em Análise' a Solicitação de Despesa de nº " + cdSolicitacao + "! A mesma possui anulação(ões).",
                                        "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            }

                            //Define na lista a situacao da SD
                            int qtSDAtualizada = ListSD.FindIndex(p => p.CdSolicitacao == cdSolicitacao);
                            // An existing ListSD entry has only its situation changed to "1". Any
                            // motive or CPF already stored on it is kept.
                            if (qtSDAtualizada >= 0)
                            {
                                ListSD[qtSDAtualizada].TpSituacao = "1"; // Define a situação da SD que será gravada na base
                            }
                            else
                            {
                                //Adiciona na lista a situacao da SD
                                var objSD = new SolicitacaoDespesa();
                                objSD.CdSolicitacao = cdSolicitacao;
                                objSD.TpSituacao = "1";
                                ListSD.Add(objSD);
                            }
                        }
                    }
                    // Gravar runs even when no row was ticked or the scan stopped early.
                    Gravar(null);

                    //Remove item do datatable principal
                    for (int i = 0; i < ListSDAlterada.Count; i++)
                    {
                        // Rows.Remove detaches the row at once, so dtAprovada has no pending
                        // delete to commit. The imported copy keeps the row state it had before
                        // the move.
                        DataRow dr = dtAprovada.DefaultView.Table.Select("cd_solicitacao = '" +
                            ListSDAlterada[i].CdSolicitacao + "'")[0];
                        
                        if (dr != null)
                        {
                            dtEmAnalise.ImportRow(dr);
                            dtAprovada.DefaultView.Table.Rows.Remove(dr);
                        }

                    }

                    ListSDAlterada.Clear();
                    getTotais();
                    getItemByRowEnterEvent();
                    if (!existRegSelecionado)
                    {
                        MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para colocar Em Análise!", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para colocar Em Análise!", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        //Valida se existe empenho na SD, carregando os empenhos encontrados na árvore de empenhos
        private bool ExisteEmpenhoSD(int sd)
        {
            bool retorno = false;

            Hashtable hc = new Hashtable();
            hc["nu_cnpj"] = dlUnidadeGestora.SelectedValue;
            hc["dt_ano"] = frmPrincipal.anoReferencia;
            hc["cd_solicitacao"] = sd;

            // This local dtEmpenho hides the form field of the same name. Results are copied into
            // this.dtEmpenho column by column as strings, so the field must have these seven
            // columns. Each call appends, so commitments found again are added again.
            DataTable dtEmpenho = SolicitacaoDespesa.getEmpenhosSD(hc);

            if (dtEmpenho != null && dtEmpenho.Rows.Count > 0)//Tem empenho na SD Aprovada
            {
                DataRow newdr = null;
                foreach (DataRow dr in dtEmpenho.Rows)
                {
                    newdr = this.dtEmpenho.NewRow();
                    newdr["cd_solicitacao"] = dr["cd_solicitacao"].ToString();
                    newdr["nu_empenho"] = dr["nu_empenho"].ToString();
                    newdr["dt_emissao"] = dr["dt_emissao"].ToString();
                    newdr["dotacao"] = dr["dotacao"].ToString();
                    newdr["tp_empenho"] = dr["tp_empenho"].ToString();
                    newdr["nm_forneCredor"] = dr["nm_forneCredor"].ToString();
                    newdr["vl_Empenhado"] = dr["vl_Empenhado"].ToString();
                    this.dtEmpenho.Rows.Add(newdr);
                }
                // Returns true whenever the query returned at least one row.
                retorno = true;
            }

            return retorno;
        }

        private void btnNaoAprovar2_Click(object sender, EventArgs e)
        {
            if (gvAprovada.Rows.Count > 0)
            {

                if (MessageBox.Show("Deseja realmente Não Aprovar as Solicitações de Despesa selecionadas?", "Não Aprovar",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    var frmAprovarSD = new frmAprovacaoSDAprovacao(frmAprovacaoSDAprovacao.Modo.NAO_APROVACAO);
                    bool ExisteRegistroSelecionado = dtAprovada.AsEnumerable().Any(row => true.Equals(row["selecao"]));

                    if (!ExisteRegistroSelecionado)
                    {
                        MessageBox.Show("Selecione pelo menos uma solicitação de despesa para não aprovar!", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (frmAprovarSD.ShowDialog() == DialogResult.OK)
                        {
                            //Faz o tratamento para não carregar todas as SDs na base caso a tela não seja confirmada
                            bool existRegSelecionado = false; 
                            for (int lI = dtAprovada.DefaultView.Count - 1; lI >= 0; lI--)
                            {
                                bool selectedCheckBox = (gvAprovada.Rows[lI].Cells[0].Value != null) ? Convert.ToBoolean(gvAprovada.Rows[lI].Cells[0].Value.ToString()) : false;
                                if (selectedCheckBox)
                                {
                                    existRegSelecionado = true;
                                    
                                    int cdSolicitacao = Convert.ToInt32(dtAprovada.DefaultView[lI]["cd_solicitacao"].ToString());

                                    // Unlike btnEmAnalise, the database query runs only when the
                                    // form holds no commitment rows at all. When any are loaded,
                                    // only those loaded rows are checked for this request.
                                    if (dtEmpenho != null && dtEmpenho.Rows.Count > 0)//Tem empenho na SD Aprovada
                                    {
                                        if (dtEmpenho.Select("cd_solicitacao = '" + cdSolicitacao + "'").Length > 0)//Empenho que corresponde a SD Aprovada
                                        {
                                            MessageBox.Show("Não é possível 'Não Aprovar' a Solicitação de Despesa de nº " + cdSolicitacao + "! A mesma já foi empenhada.", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        //Somente acessa se a TELA não possuir árvore com informações de empenho
                                        if (ExisteEmpenhoSD(cdSolicitacao))
                                        {
                                            MessageBox.Show("Existe(m) empenho(s) atualizado(s) para esta SD!", "Não Aprovada", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            gvEmpenho.PrimaryGrid.DataSource = dtEmpenho;
                                            break;
                                        }
                                    }

                                    if (!String.IsNullOrEmpty(dtAprovada.DefaultView[lI]["vl_anulado"].ToString()) && double.Parse(dtAprovada.DefaultView[lI]["vl_anulado"].ToString()) > 0)
                                    {
                                        MessageBox.Show("Não é possível tornar 'Não Aprovada' a Solicitação de Despesa de nº " +
                                            cdSolicitacao + "! A mesma possui anulação(ões).", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    }
                                    else if (!String.IsNullOrEmpty(dtAprovada.DefaultView[lI]["vl_reforcoSD"].ToString()) && double.Parse(dtAprovada.DefaultView[lI]["vl_reforcoSD"].ToString()) > 0)
                                    {
                                        MessageBox.Show("Não é possível tornar 'Não Aprovada' a Solicitação de Despesa de nº " + cdSolicitacao
                                            + "! A mesma possui reforço(s).", "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    }
                                    else
                                    {
                                        //Chama método que verifica se a SD possui reforço ou anulação
                                        int ret = sdReforcoAnulacaoExiste(int.Parse(dtAprovada.DefaultView[lI]["cd_solicitacao"].ToString()));

                                        // The database result uses the same codes: 1 is
                                        // reinforcement, 2 is annulment.
                                        if (ret == 1)
                                        {
                                            MessageBox.Show("Não é possível tornar 'Em Análise' a Solicitação de Despesa de nº " + cdSolicitacao + "! A mesma possui reforço(s).",
                                                "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }
                                        else if (ret == 2)
                                        {
                                            MessageBox.Show("Não é possível tornar 'Em Análise' a Solicitação de Despesa de nº " + cdSolicitacao + "! A mesma possui anulação(ões).",
                                                "Em Análise", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }
                                    }

                                    //Define na lista a situacao da SD
                                    int qtSDAtualizada = ListSD.FindIndex(p => p.CdSolicitacao == cdSolicitacao);
                                    // The existing entry receives situation "3", the motive and
                                    // the user's CPF. A new entry is added only when no entry with
                                    // this code exists.
                                    if (qtSDAtualizada >= 0)
                                    {
                                        ListSD[qtSDAtualizada].TpSituacao = "3"; // Define a situação da SD que será gravada na base
                                        ListSD[qtSDAtualizada].DsMotivo = frmAprovarSD.Motivo;
                                        ListSD[qtSDAtualizada].NuCpfnaoaprovacao = frmPrincipal.nu_cpfUsuario;
                                    }
                                    else
                                    {
                                        //Adiciona na lista a situacao da SD
                                        var objSD = new SolicitacaoDespesa();
                                        objSD.CdSolicitacao = cdSolicitacao;
                                        objSD.TpSituacao = "3"; //Situação para não aprovada
                                        objSD.DsMotivo = frmAprovarSD.Motivo;
                                        objSD.NuCpfnaoaprovacao = frmPrincipal.nu_cpfUsuario;
                                        ListSD.Add(objSD);
                                    }

                                }
                            }
                            // Gravar runs even when the scan stopped at a blocked request.
                            // Requests queued before that point are still moved below.
                            Gravar(null);

                            //Remove item do datatable principal
                            for (int i = 0; i < ListSDAlterada.Count; i++)
                            {
                                DataRow dr = dtAprovada.DefaultView.Table.Select("cd_solicitacao = '" +
                                    ListSDAlterada[i].CdSolicitacao + "'")[0];
                                
                                if (dr != null)
                                {
                                    // The motive is committed before the import so the row enters
                                    // dtNaoAprovada unchanged, and it is then detached from the
                                    // approved table.
                                    dr["ds_motivo"] = frmAprovarSD.Motivo;
                                    dr.AcceptChanges();
                                    dtNaoAprovada.ImportRow(dr);
                                    dtAprovada.DefaultView.Table.Rows.Remove(dr);
                                }
                                
                            }
                            dtAprovada.AcceptChanges();

                            ListSDAlterada.Clear();
                            getTotais();
                            getItemByRowEnterEvent();
                            // This message appears only when no grid checkbox was ticked, after
                            // Gravar and the refresh have already run.
                            if (!existRegSelecionado)
                            {
                                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para Não Aprovar!", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
            }
            else
                MessageBox.Show("Selecione pelo menos uma Solicitação de Despesa para Não Aprovar!", "Não Aprovar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
