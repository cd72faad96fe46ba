/*
 * Saves, deletes, searches and reloads a bidding record for the current entity and year, and
 * handles the item, participant and lot editing around it. Gravar copies the form controls and the
 * in-memory tables (items, documents, agreements, expense requests, publications, participants)
 * into a Licitacao object, then inserts or updates it depending on the screen state.
 * btnRetornar_Click does the reverse: it fills the controls and tables from the selected search
 * row and from Licitacao's getters. DtItens is the shared item table: totals, the summary line,
 * lot numbers and the reserved-quota editors all read or write it, mostly through its DefaultView.
 * Handlers that fill controls in bulk wrap the work in RemoverEvento and AdicionarEvento.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;

namespace Contabilis
{
    /// <summary>
    /// Membros que as outras peças do cadastro de licitação usam e nenhuma declara (a dispensa, irmã desta tela, os tem
    /// nas suas peças): gravar e excluir, consultar e carregar a licitação escolhida, o total e o resumo dos itens, a
    /// edição das linhas das grades, os lotes, os dias úteis entre a publicação e a abertura e as cotas reservadas a
    /// ME/EPP.
    /// </summary>
    public partial class frmCadLicitacao
    {
        /// <summary>
        /// Direção da navegação entre as linhas da grade de itens.
        /// </summary>
        private enum Orientacao
        {
            CIMA = 0,
            BAIXO = 1,
            PROXIMO = 2,
            ANTERIOR = 3
        }

        #region Gravação

        private void Gravar()
        {
            // Every field comes straight from the controls and the form's tables, so the controls
            // must already hold valid values. Convert.ToDateTime on the authorization date throws
            // if that mask is blank or invalid, which stops the save before anything is written.
            Licitacao licitacao = new Licitacao();
            licitacao.NuCnpj = frmPrincipal.nu_cnpj;
            licitacao.DtAno = frmPrincipal.anoReferencia;
            licitacao.DtAnomes = mskDataAutorizacao.AnoMes;
            licitacao.TpModalidade = cbbModalidade.SelectedValue.ToString();
            licitacao.CdBaselegal = dlBaseLegal.SelectedValue;
            licitacao.NuLicitacao = txtNumero.Text;
            licitacao.DsObjeto = txtObjeto.Text;
            licitacao.DtAutorizacao = Convert.ToDateTime(mskDataAutorizacao.Text);
            licitacao.SqComissao = this.sqComissao;
            licitacao.NuParecer = mskNumParecer.Text;
            licitacao.NmRespparecer = txtResponsavel.Text;
            licitacao.DocumentoExigidoLicitacao = DtDocumento;
            licitacao.ItemLicitacao = DtItens;
            licitacao.ConvenioLicitacao = DtConvenio;
            licitacao.SolicitacaoDespesaLicitacao = DtSD;
            licitacao.VeiculoPublicacaoLicitacao = DtVeiculoPub;
            licitacao.Participante = DtParticipante;
            licitacao.FlPossuiProposta = flPossuiProposta;
            licitacao.FlRecconvenio = chkRecursoConvenio.Checked;
            licitacao.FlObra = chkObra.Checked;
            // The nature of work is sent only while the works checkbox is ticked, so a value left
            // in the dropdown after unticking is not saved.
            licitacao.TpNaturezaobra = chkObra.Checked ? dlTipoNaturezaObra.SelectedValue : null;
            licitacao.FlEntregaparcelada = chkEntregaParcelada.Checked;
            licitacao.FlRegistropreco = chkRegistroPreco.Checked;
            licitacao.FlChamadapublica = chkChamadaPublica.Checked;
            // Indexes 0 and -1 (nothing chosen) both become "1", and any other index is saved as
            // its own number, e.g. index 2 becomes "2". Loading does the reverse: an empty value
            // selects index 1, so a record saved with the fallback reopens with index 1 selected.
            licitacao.TpClassificacao = cbbTipoClassificacao.SelectedIndex < 1 ? "1" : cbbTipoClassificacao.SelectedIndex.ToString();
            // A blank lot count is saved as one lot. A non-numeric value, or one above Int16's
            // range, makes Convert.ToInt16 throw.
            licitacao.NuLote = string.IsNullOrEmpty(mskNuQtdLotes.Text.Trim()) ? (short)1 : Convert.ToInt16(mskNuQtdLotes.Text.Trim());
            licitacao.NuCpffunc = nuCpfFuncionarioPregoeiro;
            licitacao.NuMatricula = nuMatriculaPregoeiro;
            if (cbbCriterio.SelectedValue != null)
                licitacao.TpJulgamento = cbbCriterio.SelectedValue.ToString();

            // Each optional date is set only when its mask holds digits once the mask characters
            // are removed. Otherwise the property is left at whatever default Licitacao gives it.
            if (!string.IsNullOrEmpty(mskDataParecer.Text.RemoveMask()))
                licitacao.DtParecer = Convert.ToDateTime(mskDataParecer.Text);
            if (!string.IsNullOrEmpty(mskDataAbertura.Text.RemoveMask()))
            {
                // The time field is optional. When it parses, e.g. "14:30", the time is added to
                // the date at midnight. When it does not parse, the opening is saved at midnight
                // of that day. Loading splits the value back into date and "HH:mm".
                DateTime abertura = Convert.ToDateTime(mskDataAbertura.Text);
                TimeSpan hora;
                if (TimeSpan.TryParse(txtHoraAbertura.Text, out hora))
                    abertura = abertura.Add(hora);
                licitacao.DtAbertura = abertura;
            }
            if (!string.IsNullOrEmpty(mskDataJulgamento.Text.RemoveMask()))
                licitacao.DtJulgamento = Convert.ToDateTime(mskDataJulgamento.Text);
            if (!string.IsNullOrEmpty(mskDataAdjudicacao.Text.RemoveMask()))
                licitacao.DtAdjudicacao = Convert.ToDateTime(mskDataAdjudicacao.Text);
            if (!string.IsNullOrEmpty(mskDataHomologacao.Text.RemoveMask()))
                licitacao.DtHomologacao = Convert.ToDateTime(mskDataHomologacao.Text);
            if (!string.IsNullOrEmpty(mskDataLicitariLiberacao.Text.RemoveMask()))
                licitacao.DtLicitariliberacao = Convert.ToDateTime(mskDataLicitariLiberacao.Text);
            // The judgment publication is saved only when the first publicity option is selected.
            // Loading selects that option exactly when a publication vehicle was stored, so the
            // two stay in step.
            if (cbbPublicidade.SelectedIndex == 0 && !string.IsNullOrEmpty(mskDataPubJulgamento.Text.RemoveMask()))
            {
                licitacao.DtPubjulgamento = Convert.ToDateTime(mskDataPubJulgamento.Text);
                licitacao.TpPubjulgamento = cbbVeiculo.SelectedValue == null ? null : cbbVeiculo.SelectedValue.ToString();
            }

            // After an insert, the key generated by Inserir is copied back into sqLicitacao so
            // that later saves on this screen update the same record instead of inserting it
            // again.
            if (Estado == (int)Modo.Novo)
            {
                licitacao.Inserir();
                sqLicitacao = licitacao.SqLicitacao;
            }
            else if (Estado == (int)Modo.editar)
            {
                licitacao.SqLicitacao = this.sqLicitacao;
                licitacao.AtualizarCompleto();
            }
            // The document grid is keyed by entity, year, bidding number and modality. It is set
            // after the insert so that a new record already uses its generated key.
            docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqLicitacao, cbbModalidade.SelectedValue };
        }

        private void Excluir()
        {
            // The record is identified only by entity, year and sequence number, so sqLicitacao
            // must hold the loaded or just-inserted record.
            Licitacao licitacao = new Licitacao();
            licitacao.NuCnpj = frmPrincipal.nu_cnpj;
            licitacao.DtAno = frmPrincipal.anoReferencia;
            licitacao.SqLicitacao = sqLicitacao;
            licitacao.Excluir();
        }

        #endregion

        #region Consulta

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Searches are limited to the logged entity, year and state, and to records that
                // are not dispensation or unenforceability, since the sibling screen handles
                // those. The text in txtBuscar is passed as the free search term.
                Hashtable criterios = new Hashtable();
                criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
                criterios["dt_ano"] = frmPrincipal.anoReferencia;
                criterios["sg_uf"] = frmPrincipal.sg_uf;
                criterios["fl_dispensaInexibilidade"] = false;
                DtConsulta = Licitacao.ConsultarLicitacaoCompleto(txtBuscar.Text, criterios);
                gridConsulta.DataSource = DtConsulta;
                tsContador.Text = DtConsulta.Rows.Count + " Registro(s)";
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

        /// <summary>
        /// A licitação escolhida na consulta volta ao cadastro com as suas dotações, itens, documentos, convênios,
        /// publicações e participantes (como a escolha pelo número a carrega).
        /// </summary>
        private void btnRetornar_Click(object sender, EventArgs e)
        {
            // With no results or no selected cell there is nothing to load, so the screen returns
            // to the cancelled state instead of entering edit mode.
            if (DtConsulta.Rows.Count == 0 || gridConsulta.CurrentCell == null)
            {
                Preparar((int)Modo.CANCELAR);
                return;
            }
            try
            {
                Preparar((int)Modo.editar);
                // Change events are detached while the controls are filled, so handlers such as
                // the committee lookup do not run for each assignment. The finally block
                // reattaches them even when loading fails.
                RemoverEvento();
                // The row is read from DefaultView using the grid's row index, which assumes the
                // grid shows the view in the same order and with the same filter.
                DataRowView dr = DtConsulta.DefaultView[gridConsulta.CurrentCell.RowIndex];
                sqLicitacao = int.Parse(dr["sq_licitacao"].ToString());
                cbbModalidade.SelectedValue = dr["tp_modalidade"].ToString();
                cbbModalidade.Enabled = false;
                txtNumero.Text = dr["nu_licitacao"].ToString();
                mskDataAutorizacao.Text = dr["dt_autorizacao"].ToString();
                dlBaseLegal.SelectedValue = dr["cd_baselegal"].ToString();
                dlBaseLegal.SelectedText = dr["nm_baseLegal"].ToString();
                dlEntidade.SelectedValue = dr["nu_cnpj"].ToString();
                txtObjeto.Text = dr["ds_objeto"].ToString();
                mskNumParecer.Text = dr["nu_parecer"].ToString();
                mskDataParecer.Text = dr["dt_parecer"].ToString();
                txtResponsavel.Text = dr["nm_respparecer"].ToString();
                mskDataAbertura.Text = dr["dt_abertura"].ToString();
                // Only the time part is taken into the hour field. The mask above receives the
                // full stored text.
                if (!string.IsNullOrEmpty(dr["dt_abertura"].ToString()))
                    txtHoraAbertura.Text = DateTime.Parse(dr["dt_abertura"].ToString()).ToString("HH:mm");
                mskDataAdjudicacao.Text = dr["dt_adjudicacao"].ToString();
                mskDataJulgamento.Text = dr["dt_julgamento"].ToString();
                mskDataHomologacao.Text = dr["dt_homologacao"].ToString();
                mskDataLicitariLiberacao.Text = dr["dt_licitariLiberacao"].ToString();
                // A blank committee key becomes 0, the same value the committee lookup uses for
                // "no committee".
                sqComissao = string.IsNullOrEmpty(dr["sq_comissao"].ToString()) ? 0 : Convert.ToInt32(dr["sq_comissao"]);
                mskComissao.Text = dr["nu_comissao"].ToString();
                lblComissao.Text = string.IsNullOrEmpty(dr["nu_comissao"].ToString()) ? "" : dr["ds_tpComissao"] + " - " + dr["nm_tipofundamento"];
                cbbCriterio.SelectedValue = dr["tp_julgamento"].ToString();
                mskDataPubJulgamento.Text = dr["dt_pubJulgamento"].ToString();
                cbbPublicidade.SelectedIndex = string.IsNullOrEmpty(dr["tp_pubJulgamento"].ToString()) ? 1 : 0;
                if (!string.IsNullOrEmpty(dr["tp_pubJulgamento"].ToString()))
                    cbbVeiculo.SelectedValue = dr["tp_pubJulgamento"].ToString();
                // An empty classification selects index 1. Otherwise the stored number is used
                // directly as the index, matching how Gravar saves it.
                cbbTipoClassificacao.SelectedIndex = string.IsNullOrEmpty(dr["tp_classificacao"].ToString()) ? 1 : int.Parse(dr["tp_classificacao"].ToString());
                mskNuQtdLotes.Text = dr["nu_lote"].ToString();
                // Boolean columns are compared through their text, so only a stored true gives
                // "True". False and DBNull both leave the box unticked.
                chkEntregaParcelada.Checked = dr["fl_entregaparcelada"].ToString().Equals("True");
                chkObra.Checked = dr["fl_obra"].ToString().Equals("True");
                dlTipoNaturezaObra.SelectedValue = chkObra.Checked ? dr["tp_naturezaObra"].ToString() : null;
                chkRecursoConvenio.Checked = dr["fl_recConvenio"].ToString().Equals("True");
                chkRegistroPreco.Checked = dr["fl_registroPreco"].ToString().Equals("True");
                chkChamadaPublica.Checked = dr["fl_chamadaPublica"].ToString().Equals("True");
                flPossuiProposta = dr["fl_possuiProposta"].ToString().Equals("True");
                flExisteDivisaoEppMe = dr["fl_possuiDivisaoItensEppMeSD"].ToString().Equals("True");
                nuCpfFuncionarioPregoeiro = dr["nu_cpfFunc"].ToString();
                nuMatriculaPregoeiro = dr["nu_matricula"].ToString();

                // The child tables are fetched separately, keyed by entity, year and the sequence
                // number just read. They replace the form's tables, which Gravar later sends back
                // whole.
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

                gvSD.DataSource = DtSD;
                gvParticipante.DataSource = DtParticipante;
                gvDocumento.DataSource = DtDocumento;
                gvConvenio.DataSource = DtConvenio;
                gvVeiculoPub.DataSource = DtVeiculoPub;
                // The participants tab is added only for modality "4" and only when participants
                // exist. The enabled icons are computed at that point.
                if (cbbModalidade.SelectedValue != null && cbbModalidade.SelectedValue.ToString().Equals("4") && DtParticipante.Rows.Count > 0)
                {
                    Funcoes.AdicionarTab(TabControlItens, new Control[] { tabParticipante });
                    AplicarImagemHabilitado();
                }
                // nu_ordem is sorted through a computed Int32 column so that order "10" comes
                // after "2" instead of before it as a text sort would place it. The column is
                // added only once per table.
                if (!DtItens.Columns.Contains("nu_ordemSort"))
                    DtItens.Columns.Add("nu_ordemSort", Type.GetType("System.Int32"), "Convert(nu_ordem, 'System.Int32')");
                DtItens.DefaultView.Sort = "nu_ordemSort asc";
                // Accepting changes marks the freshly loaded rows as unchanged, so only later
                // edits show up as pending row states.
                DtItens.AcceptChanges();
                gvItem.DataSource = DtItens;
                getValorTotal();
                setResumo();
                docGrid.Keys = new object[] { frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqLicitacao, cbbModalidade.SelectedValue };
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                Preparar((int)Modo.CANCELAR);
            }
            finally
            {
                AdicionarEvento();
            }
        }

        /// <summary>
        /// A comissão do número digitado.
        /// </summary>
        private void mskComissao_TextChanged(object sender, EventArgs e)
        {
            // An empty number clears the label and the committee key, so saving without a
            // committee sends 0.
            if (mskComissao.Text.Trim() == "")
            {
                lblComissao.Text = "";
                sqComissao = 0;
                return;
            }
            try
            {
                Hashtable criterios = new Hashtable();
                criterios["nu_comissao"] = mskComissao.Text.Trim();
                criterios["nu_cnpj"] = frmPrincipal.nu_cnpj;
                criterios["dt_ano"] = frmPrincipal.anoReferencia;
                DataTable dt = ComissaoLicitacao.ConsultarCompleto(null, criterios);
                // When several committees match, the first row wins. When none match, the key
                // drops to 0 but the label text is left as it was, and only the existence marker
                // changes.
                if (dt.Rows.Count > 0)
                {
                    sqComissao = Convert.ToInt32(dt.Rows[0]["sq_comissao"]);
                    lblComissao.Text = dt.Rows[0]["ds_tpComissao"] + " - " + dt.Rows[0]["nm_tipofundamento"];
                    Funcoes.MensagemInexistente(lblComissao, Funcoes.tipoExistente.Existente);
                }
                else
                {
                    sqComissao = 0;
                    Funcoes.MensagemInexistente(lblComissao, Funcoes.tipoExistente.Inexistente);
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        #endregion

        #region Totais e grades

        private void getValorTotal()
        {
            // The sum covers every non-deleted row with a value, whatever filter the view has, so
            // it can differ from the summary line. No items, or no vl_total column, gives 0.
            double vlItem = DtItens != null && DtItens.Rows.Count > 0 && DtItens.Columns.Contains("vl_total")
                ? DtItens.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted && r["vl_total"] != DBNull.Value).Sum(r => Convert.ToDouble(r["vl_total"])) : 0;
            // The value is formatted as currency with two decimals, and the "R$ " prefix is
            // removed if the culture produces it. For example, 1234.5 under pt-BR becomes
            // "1.234,50".
            mskValorTotal.Text = vlItem.ToString("C2").Replace("R$ ", "");
        }

        /// <summary>
        /// Quantidade de itens e o valor total estimado, embaixo da grade de itens.
        /// </summary>
        private void setResumo()
        {
            // Count and total follow DefaultView, so they reflect the current filter, and the
            // view's default row state already leaves out deleted rows. Rows whose vl_total is
            // null add nothing.
            int registros = DtItens == null ? 0 : DtItens.DefaultView.Count;
            double total = 0;
            if (DtItens != null && DtItens.Columns.Contains("vl_total"))
                foreach (DataRowView linha in DtItens.DefaultView)
                    if (linha["vl_total"] != DBNull.Value) total += Convert.ToDouble(linha["vl_total"]);
            lblTotalRegistros.Text = "Registros: " + registros + Funcoes.Replicate(" ", 10) + "Total: " + total.ToString("C2");
        }

        private int getIndiceItemEdicao(DataGridView grd)
        {
            // The row being edited is recognized only by the light-yellow background of its first
            // cell. The result is -1 when no row has it, for example right after
            // ResetarBGGridViewItem.
            for (int indice = 0; indice < grd.Rows.Count; indice++)
                if (grd.Rows[indice].Cells[0].Style.BackColor == Color.FromArgb(255, 255, 192))
                    return indice;
            return -1;
        }

        /// <summary>
        /// Volta as linhas da grade às cores normais (zebrado: as linhas ímpares em lavanda).
        /// </summary>
        private void ResetarBGGridViewItem(DataGridView grd, bool zebrado = true)
        {
            for (int linha = 0; linha < grd.Rows.Count; linha++)
                for (int coluna = 0; coluna < grd.Columns.Count; coluna++)
                    grd.Rows[linha].Cells[coluna].Style.BackColor = (zebrado && (linha % 2) == 1 && grd.Name != "gvParticipante" && grd.Name != "gvDocumento") ? Color.Lavender : Color.White;
        }

        /// <summary>
        /// Sai da edição da linha da aba atual: limpa os campos da aba e as cores da grade.
        /// </summary>
        private void CancelarEdicao()
        {
            // Only the tab that is currently selected is reset. On the items tab just the colors
            // are reset, because item fields are not cleared here.
            if (TabControlItens.SelectedTab == tabItens)
            {
                ResetarBGGridViewItem(gvItem);
            }
            else if (TabControlItens.SelectedTab == tabParticipante)
            {
                Funcoes.LimparCampo(dlFornecedor, mskCPFProcurador, txtNomeProcurador, txtRGProcurador, txtOrgaoRGProcurador);
                btnCancelarParticipante.Visible = false;
                ResetarBGGridViewItem(gvParticipante);
            }
            else if (TabControlItens.SelectedTab == tabDocumento)
            {
                Funcoes.LimparCampo(dlDocumento);
                btnCancelarDocumento.Visible = false;
                ResetarBGGridViewItem(gvDocumento);
            }
            else if (TabControlItens.SelectedTab == tabConvenio)
            {
                Funcoes.LimparCampo(dlConvenio);
                btnCancelarConvenio.Visible = false;
                ResetarBGGridViewItem(gvConvenio);
            }
            else if (TabControlItens.SelectedTab == tabDotacao)
            {
                Funcoes.LimparCampo(mskSD, lblSD);
                btnCancelarSD.Visible = false;
                ResetarBGGridViewItem(gvSD);
            }
            else if (TabControlItens.SelectedTab == tabVeiculoPublicacao)
            {
                Funcoes.LimparCampo(dlVeiculoPub, mskDataPublicacao);
                btnCancelarVeiculoPub.Visible = false;
                ResetarBGGridViewItem(gvVeiculoPub);
            }
        }

        /// <summary>
        /// Sai da edição da ordem e dos lotes dos itens: os editores de célula somem e as abas que a ordenação tirou voltam.
        /// </summary>
        private void ResetarEdicao()
        {
            nudItemLote.Visible = false;
            nudItemLoteReservado.Visible = false;
            nudItemReservado.Visible = false;
            pnQtdReservada.Visible = false;
            // The agreement checkbox handler is run again so that whatever it shows or hides from
            // that checkbox is applied once more after the ordering mode ends.
            ResetarTelaEditar();
            chkRecursoConvenio_CheckedChanged(chkRecursoConvenio, EventArgs.Empty);
            HabilitarOrdenacaoIrPara(false);
            btnGravar.Enabled = true;
            // Delete is enabled again only when an existing record is being edited.
            btnExcluir.Enabled = Estado == EstadoTela.Editando;
        }

        /// <summary>
        /// Ícone de habilitado (apto ao pregão) de cada participante.
        /// </summary>
        private void AplicarImagemHabilitado()
        {
            if (DtParticipante == null) return;
            // The image column is added on first use. Every row's icon is then recomputed from
            // fl_aptoPregao, where only a stored true shows the positive icon.
            if (!DtParticipante.Columns.Contains("im_habilitado"))
                DtParticipante.Columns.Add("im_habilitado", typeof(Bitmap));
            foreach (DataRow linha in DtParticipante.Rows)
                linha["im_habilitado"] = linha["fl_aptoPregao"].ToString() == "True" ? Properties.Resources.icoPositivo : Properties.Resources.icoNegativo;
        }

        /// <summary>
        /// Mostra ou esconde a área de entrada acima da grade de itens.
        /// </summary>
        private void btnUpDown_Click(object sender, EventArgs e)
        {
            splitContainer.Panel1Collapsed = !splitContainer.Panel1Collapsed;
            // The tag is updated after the toggle, so it describes the state the panel is now in.
            btnUpDown2.Tag = splitContainer.Panel1Collapsed ? "Retrair" : "Expandir";
        }

        /// <summary>
        /// A comissão escolhida na lista de comissões do exercício.
        /// </summary>
        private void btnComissao_Click(object sender, EventArgs e)
        {
            // Picking a committee is ignored unless the screen is inserting or editing.
            if (Estado != EstadoTela.Inserindo && Estado != EstadoTela.Editando) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Events are detached around the dialog, so setting mskComissao.Text below does
                // not trigger the handlers that RemoverEvento removes. The key and label are set
                // directly from the chosen row instead.
                RemoverEvento();
                using (frmListComissao form = new frmListComissao())
                {
                    form.Multiplo = false;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen row is read from the dialog's view at its grid index. Closing
                        // the dialog any other way leaves the current committee unchanged.
                        DataRowView linha = form.DtConsulta.DefaultView[form.IndexGrid];
                        sqComissao = Convert.ToInt32(linha["sq_comissao"].ToString());
                        mskComissao.Text = linha["nu_comissao"].ToString();
                        lblComissao.Text = linha["ds_tpComissao"] + " - " + linha["nm_tipofundamento"];
                        Funcoes.MensagemInexistente(lblComissao, Funcoes.tipoExistente.Existente);
                    }
                }
                mskComissao.Focus();
            }
            finally
            {
                AdicionarEvento();
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Participantes (convite)

        private void btnAddParticipante_Click(object sender, EventArgs e)
        {
            if (Estado != EstadoTela.Inserindo && Estado != EstadoTela.Editando) return;
            if (string.IsNullOrEmpty(dlFornecedor.SelectedValue))
            {
                MessageBox.Show("Informe o fornecedor participante.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlFornecedor.Focus();
                return;
            }
            // The duplicate check runs only when adding, that is while the cancel button is
            // hidden. Quotes in the tax number are doubled so they cannot break the Select filter
            // text.
            if (!btnCancelarParticipante.Visible
                && DtParticipante.Select("nu_cnpjCpfForneCredor = '" + dlFornecedor.SelectedValue.RemoveMask().Replace("'", "''") + "'").Length > 0)
            {
                MessageBox.Show(Constante.MSG_REPETICAO, Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // AdicionarItens(null) stores the participant, and CancelarEdicao then clears the
            // fields and the edit highlight.
            AdicionarItens(null);
            CancelarEdicao();
        }

        private void btnRemParticipante_Click(object sender, EventArgs e)
        {
            if (Estado != EstadoTela.Inserindo && Estado != EstadoTela.Editando) return;
            if (MessageBox.Show("Deseja realmente remover o Participante?", "CONFIRMAÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                RemoverItem();
                CancelarEdicao();
            }
        }

        private void btnCancelarParticipante_Click(object sender, EventArgs e)
        {
            CancelarEdicao();
        }

        #endregion

        #region Edição de lote

        /// <summary>
        /// Edição do lote de vários itens de uma vez: os itens marcados na grade vão para o lote escolhido ao concluir.
        /// </summary>
        private void btnEditarLote_Click(object sender, EventArgs e)
        {
            // With no items there is nothing to group.
            if (gvItem.Rows.Count == 0) return;
            // The search text is cleared and the view is sorted by order so that every item is
            // listed. EditarLoteGrupo later pairs grid rows with view rows by position.
            findBoxItem.ClearText();
            DtItens.DefaultView.Sort = "nu_ordemSort asc";
            gvItem.Columns["chkItem"].Visible = true;
            foreach (DataGridViewRow linha in gvItem.Rows) linha.Cells["chkItem"].Value = false;
            nuLoteGrupo.Minimum = 1;
            // The range runs from 1 to one past the highest lot in use. For example, with lots 1
            // to 3 in use the maximum is 4, which lets the user open a new lot.
            nuLoteGrupo.Maximum = GetProximoLote();
            nuLoteGrupo.Value = 1;
            nuLoteGrupo.Visible = true;
            nuLoteGrupo.Enabled = true;
            btnConcluirOrdenacao.Visible = btnConcluirOrdenacao.Enabled = true;
            btnCancelarOrdenacao.Visible = btnCancelarOrdenacao.Enabled = true;
            // Saving, deleting and options stay disabled until the grouping is concluded or
            // cancelled.
            btnGravar.Enabled = false;
            btnExcluir.Enabled = false;
            btnOpcao.Enabled = false;
        }

        #endregion

        #region Lotes e cotas

        private int GetMaiorLote()
        {
            int maior = 0;
            if (DtItens != null)
                foreach (DataRow linha in DtItens.Rows)
                {
                    int lote;
                    // Deleted rows and lot values that are not numeric are skipped, so an empty
                    // table returns 0 and the next lot is 1.
                    if (linha.RowState != DataRowState.Deleted && int.TryParse(linha["nu_lote"].ToString(), out lote) && lote > maior) maior = lote;
                }
            return maior;
        }

        /// <summary>
        /// O próximo número de lote (o maior em uso mais um).
        /// </summary>
        private int GetProximoLote()
        {
            return GetMaiorLote() + 1;
        }

        /// <summary>
        /// O maior lote dos itens de ampla participação (os itens de cota reservada a ME/EPP apontam um item de referência).
        /// </summary>
        private int GetMaiorLoteNormal()
        {
            int maior = 0;
            if (DtItens != null)
                foreach (DataRow linha in DtItens.Rows)
                {
                    int lote;
                    // Rows with a reference item belong to a reserved quota and are left out, so
                    // only ampla participação items count.
                    if (linha.RowState != DataRowState.Deleted && string.IsNullOrEmpty(linha["nu_referencia"].ToString())
                        && int.TryParse(linha["nu_lote"].ToString(), out lote) && lote > maior) maior = lote;
                }
            return maior;
        }

        /// <summary>
        /// Os itens da ordenação (o intervalo filtrado) passam para o lote escolhido.
        /// </summary>
        private void EditarLoteGrupo()
        {
            // Grid row i is matched with DefaultView row i, which holds only while the grid shows
            // the view unfiltered and in the same order, as set up by btnEditarLote_Click. Only
            // ticked rows change.
            for (int i = 0; i < gvItem.Rows.Count && i < DtItens.DefaultView.Count; i++)
            {
                object marcado = gvItem.Rows[i].Cells["chkItem"].Value;
                if (marcado != null && marcado.ToString() == "True")
                    DtItens.DefaultView[i]["nu_lote"] = nuLoteGrupo.Value.ToString();
            }
            // Accepting changes commits the new lots as unchanged rows before the lot count is
            // recomputed from GetUltimoLote("N") and shown in the form.
            DtItens.AcceptChanges();
            nuQtdLotes = GetUltimoLote("N");
            mskNuQtdLotes.Text = nuQtdLotes.ToString();
            gvItem.Columns["chkItem"].Visible = false;
            nuLoteGrupo.Visible = false;
        }

        /// <summary>
        /// Dias úteis (de segunda a sexta) entre a publicação e a abertura.
        /// </summary>
        private int GetDiffDays(DateTime inicio, DateTime fim)
        {
            int dias = 0;
            // Counting starts the day after publication and includes the opening day, and only
            // weekends are skipped. For example, a Friday publication with a Tuesday opening skips
            // Saturday and Sunday and gives 2. An opening on or before the publication date gives
            // 0.
            for (DateTime dia = inicio.Date.AddDays(1); dia <= fim.Date; dia = dia.AddDays(1))
                if (dia.DayOfWeek != DayOfWeek.Saturday && dia.DayOfWeek != DayOfWeek.Sunday) dias++;
            return dias;
        }

        /// <summary>
        /// O lote da cota reservada escolhido vai para a célula do item em edição.
        /// </summary>
        private void nudItemLoteReservado_ValueChanged(object sender, EventArgs e)
        {
            // The value is written only when the current cell is in the lot column, so moving the
            // editor while another column is focused changes nothing.
            if (gvItem.CurrentCell != null && gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "nu_lote")
                gvItem.CurrentCell.Value = nudItemLoteReservado.Value;
        }

        private void nudItemLoteReservado_Leave(object sender, EventArgs e)
        {
            nudItemLoteReservado.Visible = false;
        }

        /// <summary>
        /// O item de referência escolhido (o de ampla participação que a cota reservada divide) vai para a célula.
        /// </summary>
        private void nudItemReservado_Leave(object sender, EventArgs e)
        {
            // The reference is written only while the editor is visible and the current cell is
            // the reference column. The editor is then hidden and changes are accepted.
            if (gvItem.CurrentCell != null && nudItemReservado.Visible && gvItem.Columns[gvItem.CurrentCell.ColumnIndex].Name == "nu_referencia")
                gvItem.CurrentCell.Value = nudItemReservado.Value;
            nudItemReservado.Visible = false;
            DtItens.AcceptChanges();
        }

        /// <summary>
        /// A quantidade reservada a ME/EPP digitada vai para o item em edição.
        /// </summary>
        private void pnQtdReservada_Leave(object sender, EventArgs e)
        {
            // The quantity is stored as the typed text in the view row whose index equals the
            // current grid row, which again relies on the grid and view having the same order.
            // Empty input leaves the stored quantity unchanged.
            if (gvItem.CurrentRow != null && pnQtdReservada.Visible && !string.IsNullOrEmpty(mskQtdItemReservada.Text))
                DtItens.DefaultView[gvItem.CurrentRow.Index]["qt_reservada"] = mskQtdItemReservada.Text;
            pnQtdReservada.Visible = false;
            DtItens.AcceptChanges();
        }

        #endregion
    }
}
