/*
 * Saves, deletes and edits a process from the registration form, and keeps the lists of interested
 * parties and routing sectors that feed the save. Gravar builds a Processo and a Tramitacao from
 * the form controls. It does this once per row of the sectors grid when the request type value is
 * "58", and once otherwise, then inserts when sqProcesso is zero and updates otherwise. Interested
 * parties live in the shared dtInteressado table, which AdicionarInteressado, TextoToDataTable and
 * RemoverItem change and gvInteressados shows. A row under edit is marked only by its pale yellow
 * background, which getIndiceItemEdicao later reads back. The AfterLoadedValueMember handlers copy
 * lotação, setor and responsible-person keys from lookup results into fields that Gravar reads, so
 * those lookups must run before saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using _ixvivex.Tauro;
using System.Drawing;
using _ixvivex.ContabilisBusinessRules;
using System.Data;
using _ixvivex.Tauro.Utils;
using _ixvivex.Web;
using DevComponents.DotNetBar.SuperGrid;
using _ixvivex.Report;

namespace ContabilisComponents.Processo.Forms
{
    public partial class frmCadProcesso : Office2007Form
    {
        /// <summary>
        /// Builds a process and its routing record on each pass of the loop and persists both, so
        /// the loop count decides how many records are written.
        /// </summary>
        private void Gravar()
        {
            int IndexSetor;

            // With request type "58" there is one pass per row of gvSetores, and each pass uses
            // the matching row of dtSetores by index, so the two must stay aligned. Any other type
            // gives a single pass. For example, three sectors in the grid give three saves, each
            // routed from a different sector.
            if (dlTipoSolicitacao.SelectedValue == "58")
                IndexSetor = gvSetores.Rows.Count;
            else
                IndexSetor = 1;

            for (int i = 0; i < IndexSetor; i++)
            {
                // A fresh Processo is built on each pass, so nothing set for one sector carries to
                // the next. dtMovimentacao and dtInteressado are form-level tables that every pass
                // reuses.
                _ixvivex.ContabilisBusinessRules.Processo processo = new _ixvivex.ContabilisBusinessRules.Processo();
                processo.NuCnpj = dataContext.Nu_CnpjReferencia;
                processo.DtAno = AnoProcesso;
                processo.FlNumeracaoDiaria = dataContext.Fl_NumeracaoDiariaProcesso;
                // The entry date is parsed only when the masked field holds characters. An empty
                // mask leaves DtProcesso unset, and text that is not a valid date makes
                // DateTime.Parse throw.
                if (!String.IsNullOrEmpty(txtDataEntrada.Text.RemoveMask().Trim()))
                    processo.DtProcesso = DateTime.Parse(txtDataEntrada.Text);
                // A checked legal-type box stores process type "2" and an unchecked one stores
                // "1". The same checkbox gates the legal-only fields below.
                processo.TpProcesso = chkTipoJuridico.Checked ? "2" : "1";
                processo.NmSolicitacao = dlSolicitacao.SelectedText;
                processo.DsAssunto = txtDescricao.Text;
                // Request type "58" gives process status "4"; any other type gives "2".
                processo.TpStatus = dlTipoSolicitacao.SelectedValue == "58" ? "4" : "2";
                if (chkTipoJuridico.Checked)
                {
                    processo.NuCnj = mskCNJ.Text;
                    processo.NuCpffunc = dlProcurador.SelectedValue.RemoveMask();
                    processo.NuMatricula = nu_matricula.ToString();
                    processo.TpDireito = dlTipoDireito.SelectedValue;
                    // Index 0 of cbPossibilidade counts as no choice, so only later entries are
                    // stored, as their index in text. Choosing the third entry stores "2".
                    if (cbPossibilidade.SelectedIndex > 0)
                        processo.TpPossibilidade = cbPossibilidade.SelectedIndex.ToString();
                    // Amounts are parsed with the current culture, so a non-empty value that is
                    // not a number throws here and stops the save.
                    if (!String.IsNullOrEmpty(mskPedido.Text))
                        processo.VlPedido = double.Parse(mskPedido.Text);
                    if (!String.IsNullOrEmpty(mskAceito.Text))
                        processo.VlAceito = double.Parse(mskAceito.Text);

                    #region Movimentação
                    // Appends one movement row with sequence 1 and movement type "01", taking its
                    // date, text and location from the petition fields. Because the table is
                    // form-level, each legal pass adds another row to it.
                    DataRow rowMovimentacao = dtMovimentacao.NewRow();
                    rowMovimentacao["nu_cnpj"] = processo.NuCnpj;
                    rowMovimentacao["dt_ano"] = processo.DtAno;
                    rowMovimentacao["sq_processo"] = processo.SqProcesso;
                    rowMovimentacao["sq_movimentacaoProcesso"] = 1;
                    rowMovimentacao["dt_movimentacao"] = mskDataPeticao.Text;
                    rowMovimentacao["tp_movimentacao"] = "01";
                    rowMovimentacao["ds_movimento"] = txtPeticao.Text ;
                    rowMovimentacao["nm_localizacao"] = txtLocalizacao.Text;
                    rowMovimentacao["dt_pubDiario"] = DBNull.Value;
                    dtMovimentacao.Rows.Add(rowMovimentacao);
                    processo.MovimentacaoProcesso = dtMovimentacao;
                    processo.MovimentacaoProcesso = dtMovimentacao;
                    #endregion
                }
                // Convert.ToInt32 throws when the solicitation lookup holds text that is not a
                // number.
                processo.SqSolicitacao = Convert.ToInt32(dlSolicitacao.SelectedValue);
                processo.InteressadoProcesso = dtInteressado;

                _ixvivex.ContabilisBusinessRules.Tramitacao tramitacao = new _ixvivex.ContabilisBusinessRules.Tramitacao();
                tramitacao.NuCnpj = dataContext.Nu_CnpjReferencia;
                tramitacao.DtAno = AnoProcesso;
                // The routing date comes from the entry date only under daily numbering; otherwise
                // DtTramitacao keeps its default.
                if (dataContext.Fl_NumeracaoDiariaProcesso)
                    tramitacao.DtTramitacao = DateTime.Parse(txtDataEntrada.Text);
                // A zero or negative nuTramitacao is sent as 0.
                tramitacao.NuTramitacao = nuTramitacao > 0 ? nuTramitacao : 0;
                tramitacao.NuCpffuncde = dataContext.NuCpfEmulate;
                tramitacao.NuMatriculade = dataContext.NuMatriculaEmulate;
                // Draft is chosen only when the draft button is enabled, checked and visible at
                // once. Otherwise the action is Enviado, or MalaDireta for type "58". Acao is a
                // form field, so after the loop it holds the action of the last pass.
                if (btnModoRascunho.Enabled && btnModoRascunho.Checked && btnModoRascunho.Visible)
                {
                    tramitacao.TpAcao = Acao = (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Rascunho;
                }
                else
                {
                    tramitacao.TpAcao = Acao = (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Enviado;

                    if (dlTipoSolicitacao.SelectedValue == "58")
                        tramitacao.TpAcao = Acao = (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.MalaDireta;
                    else
                        tramitacao.TpAcao = Acao = (int)_ixvivex.ContabilisBusinessRules.Processo.Acao.Enviado;
                }

                if (dlTipoSolicitacao.SelectedValue == "58")
                {
                    // On a per-sector pass the origin person, lotação, setor and budget unit come
                    // from row i of dtSetores. int.Parse throws if any of the numeric key columns
                    // is empty.
                    tramitacao.NuCpffuncde = dtSetores.Rows[i]["nu_cpfFuncResponsavel"].ToString();
                    tramitacao.NuMatriculade = dtSetores.Rows[i]["nu_matriculaResponsavel"].ToString();
                    tramitacao.SqLotacaode = int.Parse(dtSetores.Rows[i]["sq_lotacao"].ToString());
                    tramitacao.SqSetorde = int.Parse(dtSetores.Rows[i]["sq_setor"].ToString());
                    tramitacao.SqLotacaosetorde = int.Parse(dtSetores.Rows[i]["sq_lotacaoSetor"].ToString());
                    tramitacao.CdOrgaode = dtSetores.Rows[i]["cd_orgao"].ToString();
                    tramitacao.CdUnidorcamentariade = dtSetores.Rows[i]["cd_unidOrcamentaria"].ToString();
                }
                else
                {
                    tramitacao.NuCpffuncde = dataContext.NuCpfEmulate;
                    tramitacao.NuMatriculade = dataContext.NuMatriculaEmulate;
                    // Without an origin sector the origin keys stay unset. With one, sqLotacaoDe
                    // and sqLotacaoSetorDe must already hold numbers, which
                    // dlSetorOrigem_AfterLoadedValueMember stores when the origin loads.
                    if (!String.IsNullOrEmpty(dlSetorOrigem.SelectedValue))
                    {
                        tramitacao.SqLotacaode = int.Parse(sqLotacaoDe);
                        tramitacao.SqSetorde = Convert.ToInt32(dlSetorOrigem.DataKeys["sq_setor"]);
                        tramitacao.SqLotacaosetorde = int.Parse(sqLotacaoSetorDe);
                        tramitacao.CdOrgaode = dlOrgaoOrigem.SelectedValue;
                        tramitacao.CdUnidorcamentariade = dlUnidOrcOrigem.SelectedValue;
                    }
                }

                // Destination data is filled only outside type "58", and only when a destination
                // sector was picked.
                if (dlTipoSolicitacao.SelectedValue != "58")
                {
                    if (!String.IsNullOrEmpty(dlSetorDestino.SelectedValue))
                    {
                        // A user chosen in dlUsuario takes priority. Without one, the sector's
                        // responsible person captured when the destination loaded is used. With
                        // neither, only the sector fields below are set. Both branches read the
                        // matrícula and lotação fields, which dlUsuario_AfterLoadedValueMember
                        // overwrites when a user loads.
                        if (!String.IsNullOrEmpty(dlUsuario.SelectedValue.RemoveMask()))
                        {
                            tramitacao.NuCpffuncpara = dlUsuario.SelectedValue.RemoveMask();
                            tramitacao.NuMatriculapara = nuMatriculaResponsavel;
                            tramitacao.SqLotacaosetorpara = int.Parse(sqLotacaoSetorResponsavel);
                            tramitacao.SqLotacaopara = int.Parse(sqLotacaoResponsavel);
                        }
                        else if (!nuCpfResponsavel.Equals(""))
                        {
                            tramitacao.NuCpffuncpara = nuCpfResponsavel;
                            tramitacao.NuMatriculapara = nuMatriculaResponsavel;
                            tramitacao.SqLotacaosetorpara = int.Parse(sqLotacaoSetorResponsavel);
                            tramitacao.SqLotacaopara = int.Parse(sqLotacaoResponsavel);
                        }

                        tramitacao.SqSetorpara = int.Parse(dlSetorDestino.DataKeys["sq_setor"].ToString());
                        tramitacao.CdOrgaopara = dlOrgaoDestino.SelectedValue;
                        tramitacao.CdUnidorcamentariapara = dlUnidOrcDestino.SelectedValue;
                        tramitacao.NmSetorPara = dlSetorDestino.SelectedText;
                    }
                }
                // A dispatch is recorded only when text was typed and the type is not "58".
                if (!String.IsNullOrEmpty(txtDespacho.Text) && dlTipoSolicitacao.SelectedValue != "58")
                {
                    tramitacao.TpDespacho = Convert.ToInt32(dlTipoDespacho.SelectedValue);
                    tramitacao.DsDespacho = txtDespacho.Text;
                }
                // Routing status is 2 for type "58" and 1 otherwise.
                tramitacao.TpStatus = dlTipoSolicitacao.SelectedValue == "58" ? 2 : 1;
                tramitacao.FlDestinopessoal = chkExclusivo.Checked;
                processo.InteressadoProcesso = dtInteressado;

                // A zero sqProcesso means a new process, and the keys InserirCompleto leaves on
                // the Processo are copied to the form's SqProcesso and AnoProcesso. Otherwise the
                // existing process and routing sequences and the typed process number are set
                // before AtualizarCompleto.
                if (sqProcesso == 0)
                {
                    processo.InserirCompleto(tramitacao);
                    this.SqProcesso = processo.SqProcesso;
                    this.AnoProcesso = processo.DtAno;
                }
                else
                {
                    processo.SqProcesso = tramitacao.SqProcesso = sqProcesso;
                    tramitacao.SqTramitacao = sqTramitacao;
                    processo.NuProcesso = mskNuProcesso.Text;
                    processo.AtualizarCompleto(tramitacao);
                }

                // docGrid is keyed by the CNPJ, year and sequence of the record just saved, so
                // after several passes it points at the last one.
                this.docGrid.Keys = new object[] { processo.NuCnpj, processo.DtAno, processo.SqProcesso };
            }
        }

        /// <summary>
        /// Joins the nm_ForneCredor value of every interested row with ", " and trims the trailing
        /// separator. A null or empty table gives an empty string, and rows A and B give "A, B".
        /// </summary>
        private string getInteressadosLinha()
        {

            string interessados = string.Empty;

            if (dtInteressado !=null &&  dtInteressado.Rows.Count > 0)
            {
                foreach(DataRow row in dtInteressado.Rows)
                {
                    interessados = interessados + row["nm_ForneCredor"].ToString() + ", ";
                }

                if(interessados.EndsWith(", "))
                {
                    interessados = interessados.Remove(interessados.Length - 2, 2);
                }
            }
            return interessados;
        }

        /// <summary>
        /// Updates the highlighted row when one exists, or appends a new row if its code is not
        /// already present. The grid row index is applied to dtInteressado.DefaultView, so grid
        /// order and view order must match.
        /// </summary>
        private void AdicionarInteressado()
        {
            int indice = getIndiceItemEdicao(gvInteressados);

            if (indice >= 0)
            {
                dtInteressado.DefaultView[indice].Row["nu_cnpj"] = dataContext.Nu_CnpjReferencia;
                dtInteressado.DefaultView[indice].Row["dt_ano"] = dataContext.AnoReferencia;

                // nu_matricula is written only when the lookup returned one, so an edited row
                // otherwise keeps its earlier value.
                if (!String.IsNullOrEmpty(dlParteEnvolvida.DataKeys["nu_matricula"].ToString()))
                {
                    dtInteressado.DefaultView[indice].Row["nu_matricula"] = dlParteEnvolvida.DataKeys["nu_matricula"].ToString();
                }

                // Organ and budget-unit columns are filled only for filter 1, set by rdOrgao;
                // other filters store empty strings.
                dtInteressado.DefaultView[indice].Row["cd_orgao"] = (tpFiltro == 1 ? dlParteEnvolvida.SelectedValue : "");
                dtInteressado.DefaultView[indice].Row["nm_orgao"] = (tpFiltro == 1 ? dlParteEnvolvida.SelectedText: "");
                dtInteressado.DefaultView[indice].Row["cd_unidorcamentaria"] = (tpFiltro == 1 ? dlUnidOrcamentaria.SelectedValue : "");
                dtInteressado.DefaultView[indice].Row["nm_unidOrcamentaria"] = (tpFiltro == 1 ? dlUnidOrcamentaria.SelectedText : "");
                // In an administrative process the type is the filter number and the description
                // is fixed to "Autor". Otherwise both come from dlTipoParteEnvolvida.
                dtInteressado.DefaultView[indice].Row["tp_interessado"] = (procAdm ? tpFiltro.ToString() : dlTipoParteEnvolvida.SelectedValue) ;
                dtInteressado.DefaultView[indice].Row["ds_TipoInteressado"] = (procAdm? "Autor" :dlTipoParteEnvolvida.SelectedText);
                dtInteressado.DefaultView[indice].Row["tipo"] = tpFiltro;
                // codigo and nu_cnpjCpfforneCredor both receive the lookup value, and nome and
                // nm_ForneCredor both receive its text, so each pair holds the same data.
                dtInteressado.DefaultView[indice].Row["codigo"] = dlParteEnvolvida.SelectedValue;
                dtInteressado.DefaultView[indice].Row["nu_cnpjCpfforneCredor"] = dlParteEnvolvida.SelectedValue;
                dtInteressado.DefaultView[indice].Row["nome"] = dlParteEnvolvida.SelectedText;
                dtInteressado.DefaultView[indice].Row["nm_ForneCredor"] = dlParteEnvolvida.SelectedText;

                // Commits the edit so the row is no longer flagged as modified.
                dtInteressado.AcceptChanges();
            }
            else
            {
                // The duplicate check runs only when adding; the edit path above overwrites
                // without it.
                if (NaoExisteDuplicado())
                {
                    DataRow newRow = dtInteressado.NewRow();
                    newRow["nu_cnpj"] = dataContext.Nu_CnpjReferencia;
                    newRow["dt_ano"] = dataContext.AnoReferencia;

                    if (!String.IsNullOrEmpty(dlParteEnvolvida.DataKeys["nu_matricula"].ToString()))
                    {
                        newRow["nu_matricula"] = dlParteEnvolvida.DataKeys["nu_matricula"].ToString();
                    }

                    newRow["cd_orgao"] = (tpFiltro == 1 ? dlParteEnvolvida.SelectedValue : "");
                    newRow["nm_orgao"] = (tpFiltro == 1 ? dlParteEnvolvida.SelectedText : "");
                    newRow["cd_unidorcamentaria"] = (tpFiltro == 1 ? dlUnidOrcamentaria.SelectedValue : "");
                    newRow["nm_unidOrcamentaria"] = (tpFiltro == 1 ? dlUnidOrcamentaria.SelectedText : "");
                    newRow["tp_interessado"] = (procAdm ? tpFiltro.ToString() : dlTipoParteEnvolvida.SelectedValue);
                    newRow["ds_TipoInteressado"] = (procAdm? "Autor" :dlTipoParteEnvolvida.SelectedText);
                    newRow["tipo"] = tpFiltro;
                    newRow["codigo"] = dlParteEnvolvida.SelectedValue;
                    newRow["nome"] = dlParteEnvolvida.SelectedText;
                    newRow["nu_cnpjCpfforneCredor"] = dlParteEnvolvida.SelectedValue;
                    newRow["nm_ForneCredor"] = dlParteEnvolvida.SelectedText;

                    dtInteressado.Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// Returns false and informs the user when a row whose codigo equals the unmasked lookup
        /// value exists. A null table counts as having no duplicate.
        /// </summary>
        private bool NaoExisteDuplicado()
        {
            if (dtInteressado != null && dtInteressado.Select("codigo = '" + dlParteEnvolvida.SelectedValue.RemoveMask() + "'").Length > 0)
            {
                MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO,MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the dispatch types and puts a blank row at position 0 of the returned table.
        /// </summary>
        private void CarregarComboTipoDespacho()
        {
            DataTable dt = TipoDespacho.Consultar(null);
            DataRow emptyRow = dt.NewRow();
            dt.Rows.InsertAt(emptyRow, 0);
        }

        /// <summary>
        /// Binds the grid to the form-level table, so later changes to dtInteressado show in the
        /// grid.
        /// </summary>
        private void getInteressado()
        {
            gvInteressados.DataSource = dtInteressado;
        }

        /// <summary>
        /// Deletes the process together with routing data. When alterarProcesso is set the routing
        /// sequence is sent as 0 instead of sqTramitacao. excluirProcesso is raised only after the
        /// call returns, so it stays unset if ExcluirCompleto throws.
        /// </summary>
        private void Excluir()
        {
            _ixvivex.ContabilisBusinessRules.Tramitacao tramitacao = new _ixvivex.ContabilisBusinessRules.Tramitacao();
            tramitacao.SqProcesso = sqProcesso;
            if (!alterarProcesso)
                tramitacao.SqTramitacao = sqTramitacao;
            else
                tramitacao.SqTramitacao = 0;

            _ixvivex.ContabilisBusinessRules.Processo processo = new _ixvivex.ContabilisBusinessRules.Processo();
            processo.NuCnpj = dataContext.Nu_CnpjReferencia;
            processo.DtAno = AnoProcesso;
            processo.SqProcesso = sqProcesso;
            processo.InteressadoProcesso = dtInteressado;
            processo.ExcluirCompleto(tramitacao);
            excluirProcesso = true;
        }

        #region Eventos

        /// <summary>
        /// Enter moves focus to the next tab stop, wrapping at the end and entering nested
        /// containers. Marking it handled keeps the key from acting on the current control.
        /// </summary>
        private void Proximo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #endregion

        /// <summary>
        /// Parses text whose records are separated by '§' and whose fields are separated by '|'.
        /// The loop skips the piece after the last '§', so text ending in '§' yields exactly its
        /// records. Only "Interessado" adds rows; "Peticao" and any other name do nothing.
        /// </summary>
        private void TextoToDataTable(String texto, String objFilho)
        {
            if (!string.IsNullOrEmpty(texto))
            {
                string[] linhas = texto.Split('§');

                for (int i = 0; i < linhas.Length - 1; i++)
                {
                    string[] campos = linhas[i].Split('|');

                    switch (objFilho)
                    {
                        case "Peticao":
                            break;
                        case "Interessado":
                            // Field 0 is the process sequence and is used only in the existence
                            // check below; fields 2 and 3 fill both code and name pairs.
                            DataRow row = dtInteressado.NewRow();
                            row["sq_interessado"] = campos[1];
                            row["nu_cnpjcpffornecredor"] = campos[2];
                            row["nm_forneCredor"] = campos[3];
                            row["cd_orgao"] = campos[4];
                            row["nm_orgao"] = campos[5];
                            row["cd_unidorcamentaria"] = campos[6];
                            row["nm_unidOrcamentaria"] = campos[7];
                            row["tp_interessado"] = campos[8];
                            row["sq_contribuinte"] = campos[9];
                            row["tipo"] = campos[10];
                            row["codigo"] = campos[2];
                            row["nome"] = campos[3];

                            // Interested types "1" to "4" get a description; any other value
                            // leaves ds_TipoInteressado unset.
                            switch (campos[8])
                            {
                                case "1": row["ds_TipoInteressado"] = "Advogado"; break;
                                case "2": row["ds_TipoInteressado"] = "Testemunha"; break;
                                case "3": row["ds_TipoInteressado"] = "Réu"; break;
                                case "4": row["ds_TipoInteressado"] = "Outros"; break;
                            }

                            // A row is added only if none has the same sq_processo and
                            // sq_interessado. Both values go into the filter unquoted, so they
                            // must be numbers.
                            if (dtInteressado.Select("sq_processo = " + campos[0] + " and sq_interessado = " + campos[1]).Length == 0)
                            {
                                dtInteressado.Rows.Add(row);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Restores the default striping on every row of the given grid.
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd)
        {
            for (int i = 0; i < grd.Rows.Count; i++)
            {
                MudarBGCell(grd, i, Color.White);
            }
        }

        /// <summary>
        /// Any colour other than white is painted on every cell of the row. White means restore:
        /// odd rows become lavender except in gvProcesso, which stays all white. For example,
        /// restoring row 3 of gvInteressados gives lavender and row 2 gives white.
        /// </summary>
        private void MudarBGCell(DataGridView grd, int linha, Color cor)
        {
            for (int i = 0; i < grd.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    grd.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1 && grd.Name != "gvProcesso" ? Color.Lavender : Color.White);
                }
            }
        }

        /// <summary>
        /// Resetting the colours also removes the yellow edit marker, so the next
        /// AdicionarInteressado adds instead of updating.
        /// </summary>
        private void CancelarEdicao()
        {
            Funcoes.LimparCampo(tabControlInteressado);
            btnCancelar.Visible = false;
            ResetarBGGridViewItem(gvInteressados);
        }

        /// <summary>
        /// Deletes every row whose first cell is checked, treating a null cell as unchecked. It
        /// walks from the last index down so each deletion leaves the indexes still to visit
        /// unchanged. The same index is used on gv.Rows and the DefaultView, so both must list rows
        /// in the same order.
        /// </summary>
        private void RemoverItem(DataGridView gv)
        {
            if (gv.DataSource != null)
            {
                DataTable dtConsulta = gv.DataSource as DataTable;
                for (int count = dtConsulta.Rows.Count - 1; count >= 0; count--)
                {
                    Boolean chkItem = gv.Rows[count].Cells[0].Value != null ? Convert.ToBoolean(gv.Rows[count].Cells[0].Value.ToString()) : false;
                    if (chkItem) dtConsulta.DefaultView[count].Delete();
                }
                // AcceptChanges removes the deleted rows from the table for good, and reassigning
                // DataSource refreshes the grid.
                dtConsulta.AcceptChanges();
                gv.DataSource = dtConsulta;
            }
       }

        #region EventoParteEnvolvida

        

        /// <summary>
        /// Toggles the top panel of the routing splitter and swaps the button's image and tooltip
        /// to match the new state.
        /// </summary>
        private void btnTramitacaoCollapsed_Click(object sender, EventArgs e)
        {
            if (!splitTramitacao.Panel1Collapsed)
            {
                splitTramitacao.Panel1Collapsed = true;
                btnTramitacaoCollapsed.Image = global::ContabilisComponents.Properties.Resources.btnAbaixo;
                btnTramitacaoCollapsed.Tooltip = "Diminuir";
            }
            else
            {
                splitTramitacao.Panel1Collapsed = false;
                btnTramitacaoCollapsed.Image = global::ContabilisComponents.Properties.Resources.btnAcima;
                btnTramitacaoCollapsed.Tooltip = "Aumentar";
            }
        }

        /// <summary>
        /// Copies the header box state into each row's check cell. The loop counts table rows but
        /// indexes grid rows, so the grid must show every table row.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dtInteressado.Rows.Count; i++)
            {
                gvInteressados.Rows[i].Cells["chkItem"].Value = chkAll.Checked;
            }
        }

        /// <summary>
        /// Shows the row count of dtInteressado after each rebind.
        /// </summary>
        private void gvInteressados_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblTotalRegistro.Text = "Registro(s): " + dtInteressado.Rows.Count.ToString();
        }

        /// <summary>
        /// Loads the current grid row back into the lookups and paints it with RGB 255,255,192, the
        /// colour getIndiceItemEdicao searches for, so the next add updates this row. The type
        /// lookup is set only outside administrative processes, where AdicionarInteressado reads
        /// it.
        /// </summary>
        private void editarParteEnvolvida_Click(object sender, EventArgs e)
        {
            int indice = gvInteressados.CurrentCell.RowIndex;
            DataRow row = dtInteressado.DefaultView[indice].Row;

            if (!procAdm)
            {
                dlTipoParteEnvolvida.SelectedValue = row["tp_interessado"].ToString();
            }

            dlParteEnvolvida.SelectedValue = row["codigo"].ToString().RemoveMask();
            dlParteEnvolvida.SelectedText = row["nome"].ToString();
            dlParteEnvolvida.DataKeys["nu_matricula"] = row["nu_matricula"].ToString();

            // The tipo value picks the radio button, whose CheckedChanged handler sets tpFiltro
            // again. Only tipo "1" also restores the budget unit.
            switch (row["tipo"].ToString())
            {
                case "1":
                    rdOrgao.Checked = true;
                    dlUnidOrcamentaria.SelectedValue = row["cd_unidOrcamentaria"].ToString();
                    dlUnidOrcamentaria.SelectedText = row["nm_unidOrcamentaria"].ToString();
                    break;
                case "2":
                    rdFornecedor.Checked = true;
                    break;
                case "3":
                    rdFuncionario.Checked = true;
                    break;
                case "4":
                    rdContibuinte.Checked = true;
                    break;
            }

            ResetarBGGridViewItem();
            MudarBGCell(indice, Color.FromArgb(255, 255, 192));
            btnCancelarInteressado.Visible = true;
        }

        /// <summary>
        /// Restores striping on gvInteressados alone, with odd rows lavender.
        /// </summary>
        private void ResetarBGGridViewItem()
        {
            for (int i = 0; i < gvInteressados.Rows.Count; i++)
            {
                MudarBGCell(i, Color.White);
            }
        }

        /// <summary>
        /// Same colouring rule as the grid-taking overload, without the gvProcesso exception.
        /// </summary>
        private void MudarBGCell(int linha, Color cor)
        {
            for (int i = 0; i < gvInteressados.Columns.Count; i++)
            {
                if (cor != Color.White)
                {
                    gvInteressados.Rows[linha].Cells[i].Style.BackColor = cor;
                }
                else
                {
                    gvInteressados.Rows[linha].Cells[i].Style.BackColor = (linha % 2 == 1 ? Color.Lavender : Color.White);
                }
            }
        }

        /// <summary>
        /// Returns the first row whose first cell has the edit colour, or -1 when none has. The
        /// colour must match exactly, or an edit turns into an add.
        /// </summary>
        private int getIndiceItemEdicao(DataGridView grd)
        {
            for (int count = 0; count < grd.Rows.Count; count++)
            {
                if (grd.Rows[count].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                {
                    return count;
                }
            }
            return -1;
        }
        #endregion

        /// <summary>
        /// A right click on a data cell first makes that cell current, so the menu actions work on
        /// the clicked row. Header clicks, with index -1, are ignored. e.X and e.Y are relative to
        /// the cell, so the cell rectangle's corner is added to place the menu.
        /// </summary>
        private void gvInteressados_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                DataGridView dg = sender as DataGridView;

                dg.CurrentCell = dg.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                Rectangle cellRect = dg.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                cmsParteEnvolvida.Show(((Control)(sender)), cellRect.Left + e.X, cellRect.Top + e.Y);
            }
        }

        #region Parte Envolvida

        /// <summary>
        /// The budget-unit lookup can be used only under the organ filter, and its value part is
        /// always read-only.
        /// </summary>
        private void dlParteEnvolvida_AfterLoadedValueMember(object sender, EventArgs e)
        {
            dlUnidOrcamentaria.ReadOnlyAll = !rdOrgao.Checked;
            dlUnidOrcamentaria.ReadOnlyValue = true;
        }
        #endregion

        /// <summary>
        /// Keeps the matrícula of the first returned row for Gravar's legal-process fields. It
        /// throws if the table is empty or the value is not a number.
        /// </summary>
        private void dlProcurador_AfterLoadedValueMember(object sender, EventArgs e)
        {
            nu_matricula = Convert.ToInt32(dlProcurador.ReturnTable.Rows[0]["nu_matricula"].ToString());
        }

        #region Tramitacao

        /// <summary>
        /// Refuses an origin that equals the chosen destination in organ, budget unit and setor: it
        /// clears the origin and locks the destination and user lookups. Otherwise it stores the
        /// sector keys Gravar needs and unlocks them.
        /// </summary>
        private void dlSetorOrigem_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlSetorOrigem.ReturnTable;

           var cd_orgao = dt.Rows[0]["cd_orgao"].ToString();
           var cd_unidOrc = dt.Rows[0]["cd_unidOrcamentaria"].ToString();
           var sq_setor = dt.Rows[0]["sq_setor"].ToString();

            if (dlOrgaoDestino.SelectedValue == cd_orgao && dlUnidOrcDestino.SelectedValue == cd_unidOrc && dlSetorDestino.DataKeys["sq_setor"].ToString() == sq_setor)
            {
                MessageBox.Show("O Setor destino deve ser diferente do Setor origem!", "Setor Duplicado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dlSetorOrigem.Clear();
                dlOrgaoOrigem.Clear();
                dlUnidOrcOrigem.Clear();
  
                dlSetorDestino.ReadOnlyAll = true;
                dlUsuario.ReadOnlyAll = true;

            }
            else
            {
                nuSetorDe = dt.Rows[0]["nu_setor"].ToString();
                nuOrdem = Convert.ToInt32(dt.Rows[0]["nu_ordem"].ToString());
                sqLotacaoDe = dt.Rows[0]["sq_lotacao"].ToString();
                sqLotacaoSetorDe = dt.Rows[0]["sq_lotacaoSetor"].ToString();

                dlSetorDestino.ReadOnlyAll = false;
                dlUsuario.ReadOnlyAll = false;
            }

            // Once an origin sector is set, the entry date becomes read-only.
            if(!String.IsNullOrEmpty(dlSetorOrigem.SelectedValue) && !String.IsNullOrEmpty(dlSetorOrigem.SelectedValue))
            {
                txtDataEntrada.ReadOnly = true;
            }
        }

        /// <summary>
        /// For type "58", a lookup that returns several sectors fills dtSetores instead of the
        /// single-value fields. Each sector that is neither the origin nor already listed goes
        /// through AdicionarSetor. A single sector is shown in the lookup with its sq_setor key.
        /// </summary>
        private void dlSetorDestino_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlSetorDestino.ReturnTable;

            if (dlTipoSolicitacao.SelectedValue == "58")
            {
                if (dt.Rows.Count > 1)
                {
                    dlSetorDestino.Clear();
                    dlOrgaoDestino.Clear();
                    dlUnidOrcDestino.Clear();

                    foreach (DataRow row in dt.Rows)
                    {
                        if (!ItemDuplicado(row["sq_setor"].ToString(), row["cd_orgao"].ToString(), row["cd_unidOrcamentaria"].ToString()))
                        {
                            AdicionarSetor(row);
                        }
                    }
                }
                else
                {
                    dlSetorDestino.DataKeys.Add("sq_setor", dt.Rows[0]["sq_setor"].ToString());
                    dlSetorDestino.SelectedValue = dt.Rows[0]["nu_setor"].ToString();
                    dlSetorDestino.SelectedText = dt.Rows[0]["nm_setor"].ToString();
                }
            }
            else
            {
                // Outside "58", a destination equal to the origin is refused unless the legal box
                // is checked. Otherwise the sector's responsible person and lotação keys are kept
                // as Gravar's fallback recipient. dlUsuario is cleared in both cases, so the user
                // must be picked again for the new sector.
                var cd_orgao = dt.Rows[0]["cd_orgao"].ToString();
                var cd_unidOrc = dt.Rows[0]["cd_unidOrcamentaria"].ToString();
                var sq_setor = dt.Rows[0]["sq_setor"].ToString();

                if (!chkTipoJuridico.Checked && (dlOrgaoOrigem.SelectedValue == cd_orgao && dlUnidOrcOrigem.SelectedValue == cd_unidOrc && dlSetorOrigem.DataKeys["sq_setor"].ToString() == sq_setor))
                {
                    MessageBox.Show("O Setor destino deve ser diferente do Setor origem!", "Setor Duplicado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dlSetorDestino.Clear();
                    dlOrgaoDestino.Clear();
                    dlUnidOrcDestino.Clear();
                }
                else
                {
                    nuCpfResponsavel = dt.Rows[0]["nu_cpfResponsavel"].ToString();
                    nuMatriculaResponsavel = dt.Rows[0]["nu_matriculaResponsavel"].ToString();
                    sqLotacaoResponsavel = dt.Rows[0]["sq_lotacao"].ToString();
                    sqLotacaoSetorResponsavel = dt.Rows[0]["sq_lotacaoSetor"].ToString();

                    dlUsuario.ReadOnlyAll = false;
                }
                dlUsuario.Clear();
            }

            if (!String.IsNullOrEmpty(dlSetorOrigem.SelectedValue) && !String.IsNullOrEmpty(dlSetorOrigem.SelectedValue))
            {
                txtDataEntrada.ReadOnly = true;
            }
        }

        /// <summary>
        /// True when the sector equals the current origin or already appears in dtSetores with the
        /// same setor, organ and budget unit. All values are compared as text.
        /// </summary>
        private bool ItemDuplicado(string setor, string orgao, string unidOrcamentaria)
        {
            if ((dlSetorOrigem.DataKeys["sq_setor"].ToString() == setor && dlOrgaoOrigem.SelectedValue == orgao && dlUnidOrcOrigem.SelectedValue == unidOrcamentaria) ||
                (dtSetores != null && dtSetores.Rows.Count > 0 && dtSetores.Select("sq_setor = '" + setor + "' and cd_orgao = '" + orgao + "' and cd_unidOrcamentaria = '" + unidOrcamentaria + "'").Length > 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// In a legal process, routing to oneself inside the same sector is refused. That is the
        /// case when origin and destination match in organ, unit and setor and the user's CPF,
        /// trimmed, equals the emulated user's. Otherwise the user's matrícula and lotação replace
        /// the sector responsible's values that Gravar reads.
        /// </summary>
        private void dlUsuario_AfterLoadedValueMember(object sender, EventArgs e)
        {
            DataTable dt = dlUsuario.ReturnTable;

            if (chkTipoJuridico.Checked)
            {
                if (dlOrgaoOrigem.SelectedValue == dlOrgaoDestino.SelectedValue && dlUnidOrcOrigem.SelectedValue == dlUnidOrcDestino.SelectedValue && dlSetorOrigem.DataKeys["sq_setor"].ToString() == dlSetorDestino.DataKeys["sq_setor"].ToString() && dataContext.NuCpfEmulate.Trim() == dt.Rows[0]["nu_cpfFunc"].ToString().Trim())
                {
                    MessageBox.Show("Destinatário inválido!", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dlUsuario.Clear();
                    return;
                }
            }

            nuMatriculaResponsavel = dt.Rows[0]["nu_matricula"].ToString();
            sqLotacaoSetorResponsavel = dt.Rows[0]["sq_lotacaoSetor"].ToString();
            sqLotacaoResponsavel = dt.Rows[0]["sq_lotacao"].ToString();
        }

        #endregion

        /// <summary>
        /// Each radio sets tpFiltro to a fixed number from 1 to 4. That number is stored in the
        /// tipo column and decides whether organ data is saved.
        /// </summary>
        private void rdOrgao_CheckedChanged(object sender, EventArgs e)
        {
             tpFiltro = 1;
             AjustarInteressado();
        }

        private void rdFornecedor_CheckedChanged(object sender, EventArgs e)
        {
            tpFiltro = 2;
            AjustarInteressado();
        }

        private void rdFuncionario_CheckedChanged(object sender, EventArgs e)
        {
            tpFiltro = 3;
            AjustarInteressado();
        }

        private void rdContibuinte_CheckedChanged(object sender, EventArgs e)
        {
            tpFiltro = 4;
            AjustarInteressado();
        }
    }
}
