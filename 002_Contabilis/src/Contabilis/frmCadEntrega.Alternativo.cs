// Peça fora da compilação: os tratadores alternativos da peça de layout, escritos sobre auxiliares que ninguém tem; repetem os da peça de lógica (a compilada).
namespace Contabilis
{
    public partial class frmCadEntrega
    {
        //-----------------------//
        #region Construtores
        //-----------------------//
        public frmCadEntrega()
        {
            // Creates the designer controls; every handler below reads those controls, so this has
            // to run before any of them is used.
            InitializeComponent();
        }
        #endregion


        //-----------------------//
        #region Ações
        //-----------------------//
        private void GerarImpressao() {
        }

        /// <summary>
        /// Runs with the wait cursor on and hands the grid and the search box text to
        /// GridConfig.PesquisarGrid. It is called again after a rollback, after a delete and from
        /// btnConsultar to refresh the results.
        /// </summary>
        private void Pesquisar()
        {
            WaitCursor(true);

            GridConfig.PesquisarGrid(gridConsulta, txtBuscar.Text);

            // Focus moves to the results only when there is at least one row, so pressing Enter on
            // an empty search leaves the caret in txtBuscar.
            if (gridConsulta.Rows.Count > 0)
                gridConsulta.Select();

            WaitCursor(false);
        }

        /// <summary>
        /// Fills the cadastro tab from the record under gridConsulta.CurrentRow. Each query is
        /// keyed by that row's cd_processo. It runs these steps in order: clear the screen, load
        /// the header, load the empenho, load one document type chosen by the row flags, load the
        /// bilhete, load the attachments, then switch tabs and unlock the buttons. It needs a
        /// current row, because every key is read from CurrentRow.
        /// </summary>
        private void Consultar(bool exibirMensagem)
        {
            WaitCursor(true);

            // limpar tela
            ControlHelper.ClearControl(this);
            // setar grid com 0 registros no nrocador de registros
            tsContador.Text = "0 Registro(s)";

            // Consulta dados de cabeçalho do processo
            DataTable dt = BR_Entrega.GetEntregaByKey(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
            // Only the first row of each result is used. When a query returns no rows, its fields
            // stay as ClearControl left them.
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];

                mskDtCadastro.Text = dr["dt_cadastro"].ToString();
                // Both Text and SelectedValue get the supplier CNPJ. The accept handler then reads
                // the supplier's parent ControlItem fields and replaces Text with the supplier
                // name.
                dlFornecedor.Text = dr["nu_cgcentr"].ToString();
                dlFornecedor.SelectedValue = dr["nu_cgcentr"].ToString();
                // The accept handler reads neither sender nor e, so calling it with nulls reuses
                // its fill logic.
                dlFornecedor_DataListAccepted(null, null);
            }

            DataTable dtEmpenho = BR_Entrega.GetEmpenhoByKey(0, Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
            if (dtEmpenho.Rows.Count > 0)
            {
                DataRow dr = dtEmpenho.Rows[0];

                mskDataEmp.Text = dr["dt_empenho"].ToString();
                dlEmpenho.Text = dr["nu_empenho"].ToString();
                dlEmpenho.SelectedValue = dr["nu_empenho"].ToString();
                txtTipoEmp.Text = dr["tp_empenho"].ToString();
                // Dotação is built as the dot-joined text of eleven columns. For example,
                // nu_empenho "45" and cd_programa "7" start it as "45.7.". The accept handler on
                // the next call overwrites it with the "dotacao" field whenever
                // dlEmpenho.SelectedValue is not blank.
                txtDotacao.Text = dr["nu_empenho"].ToString() + "." +
                                dr["cd_programa"].ToString() + "." +
                                dr["cd_orgao"].ToString() + "." +
                                dr["cd_unidadeOrcamentaria"].ToString() + "." +
                                dr["cd_uo"].ToString() + "." +
                                dr["cd_funcao"].ToString() + "." +
                                dr["cd_subFuncao"].ToString() + "." +
                                dr["cd_acao"].ToString() + "." +
                                dr["cd_planoOrcamentario"].ToString() + "." +
                                dr["cd_reduzido"].ToString() + "." +
                                dr["cd_despesa"].ToString();
                dlEmpenho_DataListAccepted(null, null);
            }

            // Consulta dados do documento (NF/DocDiversos/Recibo)
            if (Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isNf"].Value)) {
                DataTable dtNF = BR_Entrega.GetNotaFiscalByKey(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
                if (dtNF.Rows.Count > 0)
                {
                    rbNF.Checked = true;
                    rbDocDiv.Checked = false;
                    rbRecibo.Checked = false;
                    rbBilhetePassagem.Checked = false;

                    DataRow dr = dtNF.Rows[0];

                    mskNuNotaNF.Text = dr["nu_notafiscal"].ToString();
                    mskNuSerie.Text = dr["nu_serie"].ToString();
                    cbbUfNotaFiscal.Text = dr["sg_uf"].ToString();
                    // The UF is stored both in the combo and in the supplier's "notaFiscalUF"
                    // field.
                    dlFornecedor.Field("notaFiscalUF").Value = dr["sg_uf"].ToString();
                    mskDtEmissaoNF.Text = dr["dt_emissao"].ToString();
                    mskDtValNF.Text = dr["dt_validade"].ToString();
                    mskVlNF.Text = dr["vl_notafiscal"].ToString();
                }
            } else if (Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isDocDiv"].Value)) {
                DataTable dtDocDiv = BR_Entrega.GetDocDiversosByKey(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
                if (dtDocDiv.Rows.Count > 0)
                {
                    rbNF.Checked = false;
                    rbDocDiv.Checked = true;
                    rbRecibo.Checked = false;
                    rbBilhetePassagem.Checked = false;

                    DataRow dr = dtDocDiv.Rows[0];

                    mskNuDocDiv.Text = dr["nu_docdiverso"].ToString();
                    mskDtDocDiv.Text = dr["dt_docdiverso"].ToString();
                    mskVlDocDiv.Text = dr["vl_documento"].ToString();
                    txtNomeDoc.Text = dr["ds_nomedoc"].ToString();
                }
            } else if (Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isRecibo"].Value)) {
                DataTable dtRecibo = BR_Entrega.GetReciboByKey(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
                if (dtRecibo.Rows.Count > 0)
                {
                    rbNF.Checked = false;
                    rbDocDiv.Checked = false;
                    rbRecibo.Checked = true;
                    rbBilhetePassagem.Checked = false;

                    DataRow dr = dtRecibo.Rows[0];

                    mskNuRecibo.Text = dr["nu_recibo"].ToString();
                    mskDtRecibo.Text = dr["dt_recibo"].ToString();
                    mskVlRecibo.Text = dr["vl_recibo"].ToString();
                }
            }

            // The bilhete is queried whatever the flags say. When it returns a row, it takes over
            // the radio selection made by the branch above.
            DataTable dtBilheteViagem = BR_Entrega.GetBilhetePassagemByKey(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
            if (dtBilheteViagem.Rows.Count > 0)
            {
                rbNF.Checked = false;
                rbDocDiv.Checked = false;
                rbRecibo.Checked = false;
                rbBilhetePassagem.Checked = true;

                DataRow dr = dtBilheteViagem.Rows[0];

                mskBilhete.Text = dr["nu_bilhete"].ToString();
                mskEmissaoBilhete.Text = dr["dt_emissao"].ToString();
                mskBeneficiario.Text = dr["nu_cpfbeneficiario"].ToString();
                txtNomeBeneficiario.Text = dr["nm_beneficiario"].ToString();
                mskSaidaBilhete.Text = dr["dt_saida"].ToString();
                txtDestinoBilhete.Text = dr["ds_destino"].ToString();
                mskChegadaBilhete.Text = dr["dt_chegada"].ToString();
                mskValorBilhete.Text = dr["vl_passagem"].ToString();
            }

            // buscar documentos vinculados ao cadastro de entrega
            DataTable dtDocumentos = BR_Entrega.GetDocumentosEntregaByKeys(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
            // docGrid now holds the attachment rows, and btnGravar later walks them to decide
            // between insert and update.
            Files.LoadFileInformation(dtDocumentos, docGrid);

            paginas.SelectedTab = paginas.TabPages["tabCadastro"];

            btnGravar.Enabled = true;
            btnCancelar.Enabled = true;
            btnExcluir.Enabled = true;
            btnConsultar.Enabled = true;
            // Cadastro date and supplier are locked after a load, so a later save keeps the header
            // of the record that was loaded.
            mskDtCadastro.ReadOnly = true;
            dlFornecedor.ReadOnlyAll = true;

            WaitCursor(false);
        }

        /// <summary>
        /// Sets the Required flags of the empenho and nota fiscal controls from the supplier's
        /// fl_exigeEmpenho. If the database flag is false, the five NF and empenho date fields stop
        /// being required and dlEmpenho follows the flag. If it is true, the empenho ControlItem
        /// field decides, compared after Trim and ToLower. "s" makes dlEmpenho required. "n" frees
        /// the five fields. Any other value, such as an empty one, leaves dlEmpenho optional but
        /// makes the five fields required.
        /// </summary>
        private void GetPlanoOrcamentario()
        {
            if (!string.IsNullOrEmpty(dlFornecedor.SelectedValue))
            {
                DataTable dt = BP_Fornecedor.GetFornecedorCredorByKey(dlFornecedor.SelectedValue);
                if (dt.Rows.Count > 0)
                {
                    dlEmpenho.Required = Convert.ToBoolean(dt.Rows[0]["fl_exigeEmpenho"]);
                    if (Convert.ToBoolean(dt.Rows[0]["fl_exigeEmpenho"]) == false) {
                        mskDataEmp.Required = false;
                        mskVlNF.Required = false;
                        cbbUfNotaFiscal.Required = false;
                        mskDtEmissaoNF.Required = false;
                        mskDtValNF.Required = false;
                    } else {
                        if (((ControlItem)dlEmpenho.Parent).Field("fl_exigeEmpenho").Value.Trim().ToLower() == "s")
                        {
                            dlEmpenho.Required = true;
                        }
                        else
                        {
                            dlEmpenho.Required = false;
                        }
                        
                        if (((ControlItem)dlEmpenho.Parent).Field("fl_exigeEmpenho").Value.Trim().ToLower() == "n")
                        {
                            mskDataEmp.Required = false;
                            mskVlNF.Required = false;
                            cbbUfNotaFiscal.Required = false;
                            mskDtEmissaoNF.Required = false;
                            mskDtValNF.Required = false;
                        }
                        else
                        {
                            mskDataEmp.Required = true;
                            mskVlNF.Required = true;
                            cbbUfNotaFiscal.Required = true;
                            mskDtEmissaoNF.Required = true;
                            mskDtValNF.Required = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads a record only for detail rows whose tp_row is "D" and whose current row has a
        /// NU_DOcumento value. Consultar reads CurrentRow, not rowIndex, so the clicked row has to
        /// be the current one.
        /// </summary>
        private void GrdDetalheCellContentClick(int rowIndex)
        {
            if (gridConsulta.Rows[rowIndex].Cells["tp_row"].Value.ToString().Equals("D")
                 && gridConsulta.CurrentRow.Cells["NU_DOcumento"].Value != null)
            {
                Consultar(false);
                paginas.SelectedTab = paginas.TabPages["tabCadastro"];
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the parameterless Pesquisar.
            if (e.KeyCode == Keys.Enter)
                Pesquisar();
        }

        private void GrdDetalheDoubleClick(object sender, EventArgs e)
        {
            // The Rows.Count test runs first so that CurrentRow is not read on an empty grid. This
            // only switches tabs and loads nothing.
            if (gridConsulta.Rows.Count > 0 && gridConsulta.CurrentRow.Cells["NU_COTAEMPENHO"].Value != null)
            {
                paginas.SelectedTab = paginas.TabPages["tabCadastro"];
            }
        }
        #endregion

        //-----------------------//
        #region Eventos Botões
        //-----------------------//
        private void rbDocumento_CheckedChanged(object sender, EventArgs e) {
            // Maps the checked radio to a tab index: NF 0, DocDiv 1, Recibo 2, Bilhete 3. When
            // none is checked, it falls back to 0.
            tabDocs.SelectedIndex = rbNF.Checked ? 0 : rbDocDiv.Checked ? 1 : rbRecibo.Checked ? 2 : rbBilhetePassagem.Checked ? 3 : 0;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            ControlHelper.ClearControl(this);
            // Puts the toolbar in Add state and enables the movement strip, so the user can fill a
            // new entry.
            EnableButtons(ToolStripStates.Add);
            tsMovimentacao.Enabled = true;

            ((ControlItem)dlEmpenho.Parent).Field("notaFiscalUF").Value = ((ControlItem)dlFornecedor.Parent).Field("UF").Value;

            // Unlocks the supplier that Consultar and btnConsultar lock, then focuses it.
            dlFornecedor.ReadOnlyAll = false;
            dlFornecedor.Focus();
            // Resets the counter that btnEmpenhoCopia sends to pd_ConsEntregaEmpenho and uses to
            // skip rows already in gridEmpenho.
            qtdItemEmpenho = 0;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Nothing happens unless ValidateControl passes, which includes the Required flags set
            // by GetPlanoOrcamentario.
            if (ValidateControl(this))
            {
                bool grava = false;
                // A confirmation is asked only when Incluir is disabled and no supplier is
                // selected. Choosing Cancel returns before any database work. In every other case
                // the save proceeds without asking.
                if (btnIncluir.Enabled == false && string.IsNullOrEmpty(dlFornecedor.SelectedValue))
                {
                    if (MessageBox.Show("<b><font color='#15428B'>Deseja realmente gravar os dados?</font></b>", "Tauro - Mensagem de confirmação", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        grava = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    grava = true;
                }
                if (grava == true)
                {
                    WaitCursor(true);

                    try
                    {
                        // All writes below share the docGrid connection and transaction, so they
                        // are committed or rolled back together.
                        docGrid.Connect();
                        docGrid.BeginTransaction();

                        // grava anexos
                        int sqDocumento;
                        string fullPath;
                        // The key comes from the selected consulta row. Without one, CurrentRow is
                        // null, and the resulting exception reaches the catch, which rolls back.
                        int sqSistema = Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value);
                        foreach (DataGridViewRow dgvRow in docGrid.Rows)
                        {
                            // An empty sq_documento counts as 0, meaning not yet stored. A filled
                            // cell must hold an int for the cast to succeed.
                            sqDocumento = dgvRow.Cells["sq_documento"].Value == null ? 0 : (int)dgvRow.Cells["sq_documento"].Value;
                            fullPath = dgvRow.Cells["fullPathHidden"].Value == null ? null : (string)dgvRow.Cells["fullPathHidden"].Value;
                            // Rows are inserted when they are new or carry a freshly chosen file
                            // path. Otherwise only the description is updated. For example, sq 15
                            // with no path is updated, while sq 15 with a path is inserted with
                            // that sq.
                            if (sqDocumento <= 0 || !string.IsNullOrEmpty(fullPath))
                            {
                                BR_Entrega.InsereDocumentoEntrega(sqDocumento, fullPath, dgvRow.Cells["ds_documento"].Value.ToString(), "frmEntregaDoc", sqSistema, dgvRow.Cells["nm_arquivo"].Value.ToString().Trim());
                            }
                            else
                            {
                                BR_Entrega.AtualizaDocumentoEntrega(sqDocumento, dgvRow.Cells["ds_documento"].Value.ToString());
                            }
                        }

                        // The document flags come from the grid row, not from the radio buttons. A
                        // date mask left blank shows "  /  /    ", and that text is sent as an
                        // empty string.
                        BR_Entrega.InsereDadosLicitacaoNotaFiscal(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value),
                                                                   mskDtCadastro.Text,
                                                                   dlFornecedor.Field("nu_cnpjcpffornecredor").Value.Trim(),
                                                                   dlFornecedor.Field("nm_fornecredor").Value.Trim(),
                                                                   dlFornecedor.Field("ds_email").Value.Trim(),
                                                                   mskNuSerie.Text.Trim(),
                                                                   mskDtEmissaoNF.Text == "  /  /    " ? "" : mskDtEmissaoNF.Text,
                                                                   mskDtValNF.Text == "  /  /    " ? "" : mskDtValNF.Text,
                                                                   mskVlNF.Text.Trim(),
                                                                   cbbUfNotaFiscal.Text.Trim(),
                                                                   dlFornecedor.Field("tp_pessoa").Value.Trim(),
                                                                  dlEmpenho.SelectedValue,
                                                                  Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isNf"].Value),
                                                                  Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isDocDiv"].Value),
                                                                  Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isRecibo"].Value));

                        // These updates are not exclusive: each flag is tested on its own, so a
                        // row with several true flags updates each matching table.
                        if (Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isDocDiv"].Value))
                            BR_Entrega.AtualizaDocumentoDiversos(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value),
                                                                  mskNuDocDiv.Text,
                                                                  mskVlDocDiv.Text.Trim(),
                                                                  mskDtDocDiv.Text,
                                                                  txtNomeDoc.Text.Trim());

                        if (Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isRecibo"].Value))
                            BR_Entrega.AtualizaDadosRecibo(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value),
                                                            mskNuRecibo.Text,
                                                            mskDtRecibo.Text,
                                                            mskVlRecibo.Text);

                        if (Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isBilheteViagem"].Value))
                            BR_Entrega.AtualizaDadosDetalheBilhetePassagem(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value),
                                                                            mskBilhete.Text,
                                                                            mskEmissaoBilhete.Text == "  /  /    " ? "" : mskEmissaoBilhete.Text,
                                                                            mskBeneficiario.Text,
                                                                            txtNomeBeneficiario.Text.Trim(),
                                                                            mskSaidaBilhete.Text == "  /  /    " ? "" : mskSaidaBilhete.Text,
                                                                            txtDestinoBilhete.Text.Trim(),
                                                                            mskChegadaBilhete.Text == "  /  /    " ? "" : mskChegadaBilhete.Text,
                                                                            mskValorBilhete.Text.Trim());

                        // MessageShow returning true commits. False rolls back the whole
                        // transaction, attachments included.
                        if (Working.Instance.MessageShow(CONS_Msg.MSG_ConfirmaCommit))
                        {
                            // se usuário confirmou gravacao da NE efetua o commit, caso contrario faz o rollback
                            docGrid.CommitTransaction();
                            Mensagem("Documento gravado na entrega.");
                            EnableButtons(ToolStripStates.Origin);
                            // After a commit, the toolbar returns to Origin and the screen is
                            // cleared.
                            ControlHelper.ClearControl(this);
                        }
                        else
                        {
                            docGrid.RollbackTransaction();

                            // After a rollback, the results are refreshed and focus goes back to
                            // the supplier for another try.
                            Pesquisar();
                            dlFornecedor.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure inside the try rolls back and shows the exception text as an
                        // alert.
                        docGrid.RollbackTransaction();

                        Mensagem(ex.Message, TipoMensagem.Alerta);
                    }
                    finally
                    {
                        // The connection is closed on every path, after the commit or rollback has
                        // run.
                        docGrid.Disconnect();

                        if (paginas.SelectedTab.Name.Equals("tabConsulta"))
                        {
                            gridConsulta.Focus();
                        }

                        WaitCursor(false);
                    }
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Clears the screen, returns the toolbar to Origin and empties the search box, so the
            // next search starts from blank text.
            ControlHelper.ClearControl(this);
            EnableButtons(ToolStripStates.Origin);
            txtBuscar.Text = "";
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            WaitCursor(true);

            // Deletion goes ahead when an NF number is filled or when NF is not the chosen type.
            // With NF checked and an empty number, nothing is deleted and no message appears.
            if (!String.IsNullOrEmpty(mskNuNotaNF.Text) || !rbNF.Checked)
            {
                // verificar o documento para decidir se exclui NF ou Documentos Diversos ( branco NF)
                if (rbNF.Checked)
                {
                    BR_Entrega.DeleteNotasFiscais(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
                }
                else if (rbDocDiv.Checked)
                {
                    BR_Entrega.DeleteDocumentosDiversos(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
                }
                else if (rbRecibo.Checked)
                {
                    BR_Entrega.DeleteRecibos(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
                }
                else if (rbBilhetePassagem.Checked)
                {
                    BR_Entrega.DeleteBilhetePassagem(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value));
                }

                // Refreshes the results before resetting the form through the Cancelar handler,
                // and only then reports success.
                Pesquisar();
                btnCancelar_Click(sender, e);

                Mensagem("Dados excluídos com sucesso.", TipoMensagem.Excluir);
            }

            WaitCursor(false);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // The button panel is hidden only when the grid already had rows before this refresh.
            if (gridConsulta.RowCount > 0)
            {
                pnBotoes.Visible = false;
            }
            txtBuscar.Clear();
            ControlHelper.ClearControl(this);
            tsMovimentacao.Enabled = false;
            EnableButtons(ToolStripStates.Find);
            paginas.SelectedTab = paginas.TabPages["tabConsulta"];

            // Runs the search with the box just cleared, and then locks the supplier.
            Pesquisar();

            dlFornecedor.ReadOnlyAll = true;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            GerarImpressao();
        }
        #endregion

        //-----------------------//
        #region Metodos 
        //-----------------------//
        private void Generico_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F4 clears the field named by the control's Tag. This happens only when the
                // parent's type has a Field property, found by reflection. Any exception, such as
                // a null Tag or a sender that is not a DataList, is shown in a message box.
                if (e.KeyCode == Keys.F4 && ((Control)sender).Parent.GetType().GetProperty("Field") != null)
                {
                    ((DataList)sender).Field(((Control)sender).Tag.ToString()).Value = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LimparDetalhe()
        {
        }

        /// <summary>
        /// Rebuilds gridConsulta from SearchEntregasNota, filtered by the selected empenho and the
        /// given query and type. The grid is cleared and refilled only when IsValidLogin holds, but
        /// the wait cursor is turned off either way.
        /// </summary>
        public void Pesquisar(string query, string tipo)
        {
            WaitCursor(true);

            if (IsValidLogin)
            {
                gridConsulta.Rows.Clear();

                DataTable dt = BR_Entrega.SearchEntregasNota(dlEmpenho.SelectedValue, query, tipo);
                foreach (DataRow dr in dt.Rows)
                {
                    // Values are added by position, so their order must match the grid's column
                    // order. The handlers read the columns by name: cd_processo, isNf, isDocDiv,
                    // isRecibo, isBilheteViagem. The first cell is always "0".
                    gridConsulta.Rows.Add(
                                            "0",
                                            dr["nu_empenho"].ToString(),
                                            dr["nm_fornecredor"].ToString(),
                                            dr["ds_email"].ToString(),
                                            dr["nu_documento"].ToString(),
                                            dr["sg_uf"].ToString(),
                                            dr["vl_documento"].ToString(),
                                            dr["cd_processo"].ToString(),
                                            dr["isNF"].ToString(),
                                            dr["isDocDiv"].ToString(),
                                            dr["isRecibo"].ToString(),
                                            dr["isBilheteViagem"].ToString(),
                                            dr["cd_entidadeGestora"].ToString(),
                                            dr["cd_escola"].ToString(),
                                            dr["nu_cnpjForneCredor"].ToString(),
                                            dr["NU_LICITACAO"].ToString()
                                         );
                }
            }
            WaitCursor(false);
        }
        #endregion

        private void dlFornecedor_DataListAccepted(object sender, DataListAcceptedEventArgs e)
        {
            // A blank selection does nothing. Otherwise the e-mail and the displayed name come
            // from the supplier's ControlItem fields, and the user is sent on to choose an
            // empenho.
            if (dlFornecedor.SelectedValue.Trim() != "") {
                txtEmail.Text      = ((ControlItem)dlFornecedor.Parent).Field("ds_email").Value;
                dlFornecedor.Text  = ((ControlItem)dlFornecedor.Parent).Field("nm_fornecredor").Value;
                Mensagem("Selecione um empenho para liquidar");
                dlEmpenho.Focus();
            }
        }

        private void dlEmpenho_DataListAccepted(object sender, DataListAcceptedEventArgs e) {
            // Copies date, type and dotação from the empenho's ControlItem fields, then moves
            // focus to the NF number.
            if(dlEmpenho.SelectedValue.Trim() != "") {
                mskDataEmp.Text    = ((ControlItem)dlEmpenho.Parent).Field("dt_emissao").Value;
                txtTipoEmp.Text    = ((ControlItem)dlEmpenho.Parent).Field("tp_empenho").Value;
                txtDotacao.Text    = ((ControlItem)dlEmpenho.Parent).Field("dotacao").Value;
                mskNuNotaNF.Focus();
            }
        }

        private void btnEmpenhoCopia_Click(object sender, EventArgs e)
        {
            // Connect and BeginTransaction run before the try, so the rollback in the catch covers
            // only the steps after them.
            docGrid.Connect();
            docGrid.BeginTransaction();
            try
            {

            int sqDocumento;
            string fullPath;
            int sqSistema = Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value);
            foreach (DataGridViewRow dgvRow in docGrid.Rows)
            {
                sqDocumento = dgvRow.Cells["sq_documento"].Value == null ? 0 : (int)dgvRow.Cells["sq_documento"].Value;
                fullPath = dgvRow.Cells["fullPathHidden"].Value == null ? null : (string)dgvRow.Cells["fullPathHidden"].Value;
                // New attachments and attachments with a fresh file path are inserted. Unlike
                // btnGravar, rows that are already stored get no update.
                if (sqDocumento <= 0 || !string.IsNullOrEmpty(fullPath))
                    BR_Entrega.InsereDocumentoEntrega(sqDocumento, fullPath, dgvRow.Cells["ds_documento"].Value.ToString(), "frmEntregaDoc", sqSistema, dgvRow.Cells["nm_arquivo"].Value.ToString().Trim());
            }

            // qtdAntes ends up equal to gridEmpenho.Rows.Count before the new rows are appended.
            int qtdAntes = 0;
            foreach (DataGridViewRow dgvRow in gridEmpenho.Rows)
                qtdAntes++;

            // Builds the pd_ConsEntregaEmpenho call text from company, year, supplier, empenho,
            // process and the item counter. Single quotes in the supplier are doubled, so AB'C is
            // sent as 'AB''C'. A non-numeric empenho makes Convert.ToInt32 throw, which rolls back
            // through the catch.
            string query = string.Empty;
            query = "pd_ConsEntregaEmpenho";
            query += "  '" + Sessao.Empresa.ID + "',";
            query += "  '" + Sessao.Empresa.Ano + "',";
            query += "  '" + (dlFornecedor.SelectedValue ?? "").Replace("'", "''") + "',";
            query += "  " + Convert.ToInt32(dlEmpenho.SelectedValue) + ",";
            query += "  " + Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value) + ",";
            query += "  " + qtdItemEmpenho;

            DataSet dsEmpenho  = BP_Padrao.Tabela(query);
            dsEmpenho.Tables[0].TableName = "EmpenhoOasis";
            if (dsEmpenho != null && dsEmpenho.Tables["EmpenhoOasis"].Rows.Count > 0)
            {
                // Rows from the first returned table are appended after the existing ones through
                // LoadEmpenho.
                gridEmpenho.Rows.AddRange(LoadEmpenho(dsEmpenho.Tables["EmpenhoOasis"]));
            }

            // The counter is rebuilt as a row index. The insert runs only for rows whose index is
            // at least qtdAntes, that is, the rows just appended. For example, with 2 rows before
            // and 3 added, indexes 2, 3 and 4 each insert once. The counter ends at 5 and is sent
            // with the next click.
            qtdItemEmpenho = 0;
            foreach (DataGridViewRow dgvRow in gridEmpenho.Rows)
            {
                if (qtdAntes <= qtdItemEmpenho)
                {
                    // Every insert in this loop sends the same form values. Only the number of
                    // calls depends on the appended rows.
                    BR_Entrega.InsereDadosLicitacaoNotaFiscal(Convert.ToInt32(gridConsulta.CurrentRow.Cells["cd_processo"].Value),
                                                               mskDtCadastro.Text,
                                                               dlFornecedor.Field("nu_cnpjcpffornecredor").Value.Trim(),
                                                               dlFornecedor.Field("nm_fornecredor").Value.Trim(),
                                                               dlFornecedor.Field("ds_email").Value.Trim(),
                                                               mskNuSerie.Text.Trim(),
                                                               mskDtEmissaoNF.Text == "  /  /    " ? "" : mskDtEmissaoNF.Text,
                                                               mskDtValNF.Text == "  /  /    " ? "" : mskDtValNF.Text,
                                                               mskVlNF.Text.Trim(),
                                                               cbbUfNotaFiscal.Text.Trim(),
                                                               dlFornecedor.Field("tp_pessoa").Value.Trim(),
                                                              dlEmpenho.SelectedValue,
                                                              Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isNf"].Value),
                                                              Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isDocDiv"].Value),
                                                              Convert.ToBoolean(gridConsulta.CurrentRow.Cells["isRecibo"].Value));
                }
                qtdItemEmpenho = qtdItemEmpenho + 1;
            }
            // The commit happens without the confirmation that btnGravar asks for.
            docGrid.CommitTransaction();
            Mensagem("Documento(s) anexados na copia de empenho.");
            }
            catch (Exception ex)
            {
                docGrid.RollbackTransaction();
                Mensagem(ex.Message, TipoMensagem.Alerta);
            }
            finally
            {
            // Disconnects on every path inside the try. Focus then returns to the supplier.
            docGrid.Disconnect();
            }

            dlFornecedor.Focus();
        }
    }
}
