/*
 * Loads a presencial pregão (reverse auction) into the form and supports its classification and
 * bidding steps. Leaving the number field fetches the licitação, its items, supplier proposals and
 * commission. It auto-classifies the proposals, fills the item or lot grids, builds the rank of
 * each supplier's distance from the lowest offer, and saves the classification while no bid round
 * exists. Context-menu handlers disqualify or re-qualify proposals only until the first bid. The
 * bid button opens the bid dialog with classified proposals. The DataTables DtFornecedorProposta,
 * DtFornecedorPropostaLote and DtRank are shared between these steps, and their DefaultView
 * filters carry state from one call to the next.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using _ixvivex.ContabilisBusinessRules;




namespace Contabilis
{
    public partial class frmPregao : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Rebuilds tvComissao from the commission XML as a two-level tree. There is one parent
        /// node per tp_qualificacao, named by that code and captioned with qualificacao. Under it
        /// is one child per member, whose Name is "cpf;matricula" and whose checkbox cell shows the
        /// member name. If XmlToDataTable returns null, the tree is left empty.
        /// </summary>
        private void getComissaoLicitacao(string xml)
        {
            DtComissao = XmlToDataTable(xml);

            tvComissao.Nodes.Clear();

            int aux = 0;

            if (DtComissao != null)
            {
                for (int i = 0; i < DtComissao.Rows.Count; i++)
                {
                    Node nd = new Node(DtComissao.Rows[i]["qualificacao"].ToString());
                    nd.Name = DtComissao.Rows[i]["tp_qualificacao"].ToString();

                    // Only the first row of each qualification code creates a parent; later rows
                    // with the same code are skipped here, because the Select below already
                    // gathered all of them.
                    if (tvComissao.Nodes.Find(nd.Name, false).Length == 0)
                    {
                        int p = tvComissao.Nodes.Add(nd);

                        tvComissao.Nodes[p].ImageIndex = 1;
                        tvComissao.Nodes[p].Tag = "Qualificação";

                        // The code is wrapped in quotes, so tp_qualificacao is compared as text.
                        DataRow[] dr = DtComissao.Select("tp_qualificacao = '" + nd.Name + "'");

                        for (int j = 0; j < dr.Length; j++)
                        {
                            Node nd2 = new Node();
                            nd2.Name = dr[j]["nu_cpfFunc"].ToString() + ";" + dr[j]["nu_matricula"].ToString();

                            tvComissao.Nodes[p].Nodes.Add(nd2);

                            // Nodes[j] addresses the child just added, because the parent was
                            // created empty in this pass and children are appended in order of j.
                            tvComissao.Nodes[p].Nodes[j].ImageIndex = 0;
                            tvComissao.Nodes[p].Nodes[j].Tag = "Funcionário";

                            Cell c = new Cell(dr[j]["nm_funcionario"].ToString());
                            c.CheckBoxVisible = true;

                            // Qualification code "4" gets special handling. A member already
                            // present keeps image 0 and a disabled checkbox, so the mark cannot be
                            // removed. An absent member gets image 2.
                            if ((nd.Name == "4") && (dr[j]["fl_presenteNoPregao"].ToString() == "1"))
                            {
                                tvComissao.Nodes[p].Nodes[j].ImageIndex = 0;
                                c.Enabled = false;
                            }
                            else if (nd.Name == "4" & dr[j]["fl_presenteNoPregao"].ToString() == "0")
                            {
                                tvComissao.Nodes[p].Nodes[j].ImageIndex = 2;
                            }

                            // For any qualification, fl_presenteNoPregao = "1" starts the member
                            // checked.
                            if (dr[j]["fl_presenteNoPregao"].ToString() == "1")
                            {
                                c.Checked = true;
                            }

                            tvComissao.Nodes[p].Nodes[j].Cells.Add(c);
                        }

                        aux++;
                    }
                }
            }

            tvComissao.ExpandAll();
        }

        private void panel_Paint(object sender, PaintEventArgs e)
        {
            // Draws a solid one-pixel grey border on all four sides of e.ClipRectangle. That
            // rectangle is the region being repainted, so it matches the panel's edges only when
            // the whole panel is redrawn.
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid,
                                    Color.FromArgb(171, 173, 179), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Opens the bid dialog when proposals are loaded and ExistePregoeiroChecado returns true.
        /// Otherwise it shows a message: with no proposals at all, it shows the same "no classified
        /// proposal" text as when none has situation 2.
        /// </summary>
        private void btnLance_Click(object sender, EventArgs e)
        {
            if ((DtFornecedorProposta != null) && (DtFornecedorProposta.Rows.Count > 0))
            {
                if (ExistePregoeiroChecado())
                {
                    //criando uma tabela para guardar os fornecedores com proposta classificada
                    DataTable dt = DtFornecedorProposta.Copy();
                    // Both tables are copies, so the row filters set below do not touch the view
                    // of DtFornecedorProposta that the grids and other methods rely on.
                    DataTable dtFornecedorDesclassificada = DtFornecedorProposta.Copy();

                    dt.DefaultView.RowFilter = "tp_situacao = '2'";
                    // Disqualified proposals (situation 3) go to the dialog only when they have no
                    // observation text, whether empty or null.
                    dtFornecedorDesclassificada.DefaultView.RowFilter = "tp_situacao = '3' and (ds_observacao = '' or ds_observacao is null) ";


                    if ((dt != null) && (dt.DefaultView.Count > 0))
                    {
                        // ToTable turns each filtered view into a standalone table, so the dialog
                        // receives only the matching rows.
                        frmCadLance frm = new frmCadLance
                        {
                            SqLicitacao = sqLicitacao,
                            NuLicitacao = mskLicitacao.Text,
                            NuAno = mskAno.Text,
                            DsObjeto = txtObjeto.Text,
                            NuLote = nuLote,
                            TpClassificacao = tpClassificacao,
                            TpCriterioJulgamento = tpCriterioJulgamento,
                            DtFornecedorProposta = dt.DefaultView.ToTable(),
                            DtFornecedorPropostaDesclassificada = dtFornecedorDesclassificada.DefaultView.ToTable(),
                            DtItem = DtItem,
                            DtEncerramentoPregao = lblDataEncerramento.Text,
                            VlLicitacao = vlLicitacao
                        };

                        frm.ShowDialog();

                        // Once the modal dialog closes, the licitação is read again so the
                        // closing-date label reflects anything the dialog recorded.
                        CarregarDadosLicitacao();
                    }
                    else
                    {
                        MessageBox.Show("Não existe proposta classificada!", "Pregão Presencial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("É necessário definir um pregoeiro!", "Pregão Presencial", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                
            }
            else
            {
                MessageBox.Show("Não existe proposta classificada!", "Pregão Presencial", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Queries the licitação by CNPJ, reference year and sqLicitacao, and refreshes only the
        /// closing label. With no row returned, the label keeps its current text. With an empty
        /// date, the text is cleared but Visible is not changed.
        /// </summary>
        private void CarregarDadosLicitacao()
        {
            Hashtable htParametros = new Hashtable();
            htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParametros["dt_ano"] = frmPrincipal.anoReferencia;
            htParametros["sq_licitacao"] = sqLicitacao;
            DataTable dt = Licitacao.Consultar(null, htParametros);

            if (dt.Rows.Count > 0)
            {
                if (!dt.Rows[0]["dt_encerramentoPregao"].ToString().Equals(""))
                {
                    lblDataEncerramento.Text = "Encerramento: " + DateTime.Parse(dt.Rows[0]["dt_encerramentoPregao"].ToString()) + " às " + DateTime.Parse(dt.Rows[0]["dt_encerramentoPregao"].ToString()).ToShortTimeString();
                    lblDataEncerramento.Visible = true;
                }
                else
                {
                    lblDataEncerramento.Text = "";
                }
            }
        }

        /// <summary>
        /// Looks up the pregão typed in mskLicitacao and fills the whole form. It runs only when
        /// the text is non-empty and the Tag holds a non-empty value. The finally block resets Tag
        /// to "", so a later Leave does nothing until the Tag is set again.
        /// </summary>
        private void mskLicitacao_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(mskLicitacao.Text))
                {
                    if (!mskLicitacao.Tag.ToString().Equals(""))
                    {
                        // A null Tag on the previous line throws. The catch below reports that
                        // error, and the finally still restores the cursor.
                        this.Cursor = Cursors.WaitCursor;

                        Hashtable ht = new Hashtable();
                        ht["nu_cnpj"] = frmPrincipal.nu_cnpj;
                        ht["dt_ano"] = frmPrincipal.anoReferencia;
                        ht["nu_licitacao"] = mskLicitacao.Text;
                        
                        progresso.Show("Localizando Pregão");
                        progresso.Operation = "Obtendo os dados do Pregão";
                        progresso.Detail = "Processando...";
                        progresso.Value = 1;

                        DataTable dt = Licitacao.ConsultarCompleto(null, ht);

                        if (dt.Rows.Count > 0)
                        {
                            // Only modality "7" is handled as presencial pregão; any other
                            // modality shows a message and closes the progress window.
                            if (dt.Rows[0]["tp_modalidade"].ToString().Trim().Equals("7"))
                            {
                                lblPropostaFornecedor.Text = "Propostas";
                                lblRank.Text = "Rank de Classificação ::";

                                sqLicitacao = int.Parse(dt.Rows[0]["sq_licitacao"].ToString());

                                // Every control is filled between RemoverEvento and
                                // AdicionarEvento. Code that assigns grid data sources or tree
                                // contents should stay inside that span.
                                RemoverEvento();

                                sqLicitacao = int.Parse(dt.Rows[0]["sq_licitacao"].ToString());
                                mskLicitacao.Text = dt.Rows[0]["nu_licitacao"].ToString();
                                mskAno.Text = dt.Rows[0]["dt_ano"].ToString();
                                txtObjeto.Text = dt.Rows[0]["ds_objeto"].ToString();
                                nuLote = int.Parse(dt.Rows[0]["nu_lote"].ToString());
                                tpClassificacao = dt.Rows[0]["tp_classificacao"].ToString();
                                // Maps the classification code: "1" is GLOBAL, "2" is LOTE, "3" is
                                // ITEM, and any other value also falls back to ITEM.
                                Classificacao = tpClassificacao == "1" ? TipoClassificacao.GLOBAL : tpClassificacao == "2" ? TipoClassificacao.LOTE : tpClassificacao == "3" ? TipoClassificacao.ITEM : TipoClassificacao.ITEM;
                                tpCriterioJulgamento = dt.Rows[0]["nm_tipoJulgamento"].ToString();
                                vlLicitacao = Convert.ToDouble(dt.Rows[0]["vl_total"].ToString());

                                if (!dt.Rows[0]["dt_encerramentoPregao"].ToString().Equals(""))
                                {
                                    // The closing date and time come from the same column, shown
                                    // as a short date followed by a short time.
                                    lblDataEncerramento.Text = "Encerramento: " + DateTime.Parse(dt.Rows[0]["dt_encerramentoPregao"].ToString()).ToShortDateString() + " às " + DateTime.Parse(dt.Rows[0]["dt_encerramentoPregao"].ToString()).ToShortTimeString();
                                    lblDataEncerramento.Visible = true;
                                }
                                else
                                {
                                    lblDataEncerramento.Text = "";
                                    lblDataEncerramento.Visible = false;
                                }

                                progresso.Operation = "Obtendo os itens...";
                                DtItem = XmlToDataTable(dt.Rows[0]["itensLicitacao"].ToString());

                                progresso.Value = 20;

                                gvItem.DataSource = DtItem;

                                Proposta p = new Proposta();
                                p.NuCnpj = frmPrincipal.nu_cnpj;
                                p.DtAno = frmPrincipal.anoReferencia;
                                p.SqLicitacao = sqLicitacao;

                                progresso.Operation = "Obtendo as propostas dos fornecedores";

                                DtFornecedorProposta = p.ObterPropostasParticipante();
                                progresso.Value = 50;
                                progresso.Operation = "Realizando a classificação automática das propostas";
                                // The raw proposals are replaced by the table
                                // ClassificandoFornecedor returns. Every later step, including the
                                // save, works on this classified table.
                                DtFornecedorProposta = ClassificandoFornecedor(tpClassificacao, DtFornecedorProposta);

                                progresso.Value = 60;

                                if (Classificacao == TipoClassificacao.ITEM)
                                {
                                    progresso.Operation = "Organizando os itens";

                                    gvFornecedorProposta.DataSource = DtFornecedorProposta;
                                    gvFornecedorProposta.Visible = true;
                                    gvFornecedorPropostaLoteGlobal.Visible = false;

                                    findBoxItem.GridViewSource = gvFornecedorProposta;

                                    progresso.Value = 65;
                                }
                                else
                                {
                                    progresso.Operation = "Organizando os lotes";

                                    // In lot and global mode the per-lot table must exist before
                                    // ObterRank runs, because ObterRank's non-item branch reads
                                    // DtFornecedorPropostaLote.
                                    DtFornecedorPropostaLote = ObterLotePorFornecedor(DtFornecedorProposta, true);

                                    gvFornecedorPropostaLoteGlobal.DataSource = DtFornecedorPropostaLote;
                                    gvFornecedorProposta.Visible = false;
                                    gvFornecedorPropostaLoteGlobal.Visible = true;
                                    // The lot grid is placed one pixel below the item grid's
                                    // position, so the two grids occupy the same area and only the
                                    // visible one is seen.
                                    gvFornecedorPropostaLoteGlobal.Location = new System.Drawing.Point(gvFornecedorProposta.Location.X, gvFornecedorProposta.Location.Y + 1);
                                    findBoxItem.GridViewSource = gvFornecedorPropostaLoteGlobal;

                                    progresso.Value = 65;
                                }

                                progresso.Operation = "Obtendo o Rank de Classificação";

                                ObterRank();

                                progresso.Value = 75;

                                // DtFornecedor holds the distinct supplier names from the
                                // proposals, and MontarTreeView runs right after it is built.
                                DtFornecedor = _ixvivex.Tauro.Funcoes.SelectDistinct(DtFornecedorProposta, "nm_forneCredor", "nm_forneCredor");
                                MontarTreeView();

                                progresso.Operation = "Obtendo a comissão";

                                getComissaoLicitacao(dt.Rows[0]["comissao"].ToString());

                                progresso.Value = 80;

                                AdicionarEvento();

                                btnLance.Enabled = true;

                                Hashtable htParametros = new Hashtable();
                                htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
                                htParametros["dt_ano"] = frmPrincipal.anoReferencia;
                                htParametros["sq_licitacao"] = sqLicitacao;

                                // The classification is saved automatically only while no bid
                                // exists for this licitação. Once bidding has started, the stored
                                // classification is not overwritten on reload.
                                bool existeLance = Lance.Existe(htParametros);

                                if (!existeLance)
                                {
                                    // ObterRank leaves a per-item row filter on
                                    // DtFornecedorProposta.DefaultView. GravarDados saves
                                    // DefaultView.ToTable(), so the filter is cleared first to
                                    // make it save every row.
                                    DtFornecedorProposta.DefaultView.RowFilter = "";
                                    progresso.Operation = "Gravando os dados da classificação";
                                    progresso.Detail = "Processando";
                                    GravarDados();
                                    progresso.Value = 95;
                                }

                                setResumo();

                                if (tvFornecedor.Nodes.Count > 1)
                                {
                                    // Selecting node 1 and then node 0 makes node 0 a new
                                    // selection even if it was already selected, so the first
                                    // supplier is selected afresh.
                                    tvFornecedor.SelectedNode = tvFornecedor.Nodes[1];
                                    tvFornecedor.SelectedNode = tvFornecedor.Nodes[0];

                                    if ((Classificacao == TipoClassificacao.ITEM) && (gvFornecedorProposta.Rows.Count > 0) && (DtRank != null) && (DtRank.Rows.Count > 0))
                                    {
                                        // Simulates a click on column 1, row 0 of the proposal
                                        // grid to select the first proposal, but only when that
                                        // grid has rows and a rank was built.
                                        gvFornecedorProposta_CellClick(this, new DataGridViewCellEventArgs(1, 0));
                                    }
                                    else if ((Classificacao != TipoClassificacao.ITEM) && (gvFornecedorPropostaLoteGlobal.Rows.Count > 0) && (DtRank != null) && (DtRank.Rows.Count > 0))
                                    {
                                        gvFornecedorProposta_CellClick(this,new DataGridViewCellEventArgs(1,0));
                                    }
                                }
                                else if (tvFornecedor.Nodes.Count == 1)
                                {

                                    if ((Classificacao == TipoClassificacao.ITEM) && (gvFornecedorProposta.Rows.Count > 0) && (DtRank != null) && (DtRank.Rows.Count > 0))
                                    {
                                        gvFornecedorProposta_CellClick(this, new DataGridViewCellEventArgs(1, 0));
                                    }
                                    else if ((Classificacao != TipoClassificacao.ITEM) && (gvFornecedorPropostaLoteGlobal.Rows.Count > 0) && (DtRank != null) && (DtRank.Rows.Count > 0))
                                    {
                                        gvFornecedorProposta_CellClick(this, new DataGridViewCellEventArgs(1, 0));
                                    }
                                }

                                progresso.Value = 100;

                            }
                            else
                            {
                                MessageBox.Show("A modalidade da licitação não é Pregão Presencial!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                progresso.Close();
                            }
                           


                        }
                        else
                        {

                            LimparDados();
                            progresso.Close();
                        }
                    }
                }
                else
                {
                    LimparDados();
                    progresso.Close();
                }

            }
            catch (Exception ex)
            {
                // progresso.Close also runs in finally, so the progress window is closed on every
                // path, including after the error has been reported.
                progresso.Close();
                _ixvivex.Tauro.Funcoes.TratarExcecao(ex);
            }
            finally
            {
                progresso.Close();
                
                this.Cursor = Cursors.Default;
                mskLicitacao.Tag = "";

            }
        }

        /// <summary>
        /// Fills DtRank, the table behind gvItemRank, from the current proposals. Each row holds
        /// one supplier's offer for an item (classification "3") or for a lot (any other code),
        /// together with its percentage above the lowest offer in the same group. Rows are added
        /// with NewRow, so DtRank must already exist with these columns.
        /// </summary>
        private void ObterRank()
        {
            if (tpClassificacao.Equals("3"))
            {
                if (DtRank != null)
                    DtRank.Rows.Clear();

                string nuCnpjCpfFornecedor = string.Empty;

                // Groups are taken per distinct nu_ordem. The filter below also uses the
                // sq_produto and fl_reservadoEppMe values read from these distinct rows.
                DataTable dtItemAux = _ixvivex.Tauro.Funcoes.SelectDistinct(DtFornecedorProposta, "nu_ordem", "nu_ordem");
                

                for (int i = 0; i < dtItemAux.Rows.Count; i++)
                {
                    // The filter excludes situation "1" (treated elsewhere here as "no proposal")
                    // and zero or negative unit prices, so the smallest price used as a divisor
                    // below is always positive. It keeps reserved and open rows of the same
                    // product apart. The filter stays set on DtFornecedorProposta after the method
                    // returns.
                    DtFornecedorProposta.DefaultView.RowFilter = "tp_situacao <> '1' and sq_produto = '" + dtItemAux.Rows[i]["sq_produto"] + "' and fl_reservadoEppMe = " + dtItemAux.Rows[i]["fl_reservadoEppMe"] + " and vl_unitario > 0";

                    // This start value is replaced by any lower offer in the group, so it only
                    // survives when the group is empty, and then no rows are added and the
                    // percentage loop has nothing to process.
                    double menorItem = 999999999.0;

                    for (int k = 0; k < DtFornecedorProposta.DefaultView.Count; k++)
                    {
                        nuCnpjCpfFornecedor = DtFornecedorProposta.DefaultView[k]["nu_cnpjcpffornecredor"].ToString();
                        
                            // Rows with an empty supplier CNPJ/CPF do not enter the rank, and
                            // their price does not count toward the lowest offer.
                            if (!string.IsNullOrEmpty(nuCnpjCpfFornecedor))
                            {
                                DataRow dr = DtRank.NewRow();
                                dr["nu_cnpjcpffornecredor"] = nuCnpjCpfFornecedor;
                                dr["nm_forneCredor"] = DtFornecedorProposta.DefaultView[k]["nm_forneCredor"].ToString();
                                dr["sq_produto"] = dtItemAux.Rows[i]["sq_produto"].ToString();
                                dr["ds_situacaoRank"] = DtFornecedorProposta.DefaultView[k]["ds_situacao"].ToString();
                                dr["tp_situacao"] = DtFornecedorProposta.DefaultView[k]["tp_situacao"].ToString();
                                dr["fl_reservadoEppMe"] = DtFornecedorProposta.DefaultView[k]["fl_reservadoEppMe"].ToString();
                                dr["nu_ordem"] = DtFornecedorProposta.DefaultView[k]["nu_ordem"].ToString();
                                double menor = Convert.ToDouble(DtFornecedorProposta.DefaultView[k]["vl_unitario"].ToString());
                                if (menor < menorItem)
                                {
                                    menorItem = menor;
                                }
                                dr["vl_proposta"] = menor;
                                DtRank.Rows.Add(dr);
                            }
                    }

                    DtRank.AcceptChanges();

                    DtRank.DefaultView.RowFilter = "nu_ordem = " + dtItemAux.Rows[i]["nu_ordem"].ToString();

                    for (int j = 0; j < DtRank.DefaultView.Count; j++)
                    {
                        double vl = double.Parse(DtRank.DefaultView[j]["vl_proposta"].ToString());


                        // Percentage above the lowest offer. For example, with a lowest offer of
                        // 100.00, an offer of 110.00 gives (110/100 − 1) × 100 = 10, and the
                        // lowest supplier itself gets 0.
                        double tprice = ((vl / menorItem) - 1);

                        // Writing nu_percentual through the filtered view does not change
                        // nu_ordem, so the rows stay in the view and index j stays valid during
                        // the loop.
                        DtRank.DefaultView[j]["nu_percentual"] = (tprice * 100);

                    }

                    DtRank.AcceptChanges();
                }

                gvItemRank.DataSource = DtRank;
            }
            else
            {
                if (DtRank != null)
                    DtRank.Rows.Clear();


                string nuCnpjCpfFornecedor = string.Empty;

                // When no per-lot table has been built, DtRank is only cleared and then bound
                // empty.
                if (DtFornecedorPropostaLote != null)
                {
                    DataTable dtAux = _ixvivex.Tauro.Funcoes.SelectDistinct(DtFornecedorPropostaLote, "nu_lote", "nu_lote");

                    for (int i = 0; i < dtAux.Rows.Count; i++)
                    {
                        // Same grouping as the item branch but by lot: rows are split by
                        // reservation flag, and only lot totals above zero are kept, which keeps
                        // the divisor positive.
                        DtFornecedorPropostaLote.DefaultView.RowFilter = "nu_lote = " + dtAux.Rows[i]["nu_lote"] + " and fl_reservadoEppMe = " + dtAux.Rows[i]["fl_reservadoEppMe"] + " and vl_lote > 0";

                        double menorItem = 999999999.0;

                        for (int k = 0; k < DtFornecedorPropostaLote.DefaultView.Count; k++)
                        {
                            nuCnpjCpfFornecedor = DtFornecedorPropostaLote.DefaultView[k]["nu_cnpjcpffornecredor"].ToString();
                            if (!string.IsNullOrEmpty(nuCnpjCpfFornecedor))
                            {
                                DataRow dr = DtRank.NewRow();
                                dr["nu_cnpjcpffornecredor"] = nuCnpjCpfFornecedor;
                                dr["nm_forneCredor"] = DtFornecedorPropostaLote.DefaultView[k]["nm_forneCredor"].ToString();
                                dr["nu_lote"] = dtAux.Rows[i]["nu_lote"].ToString();
                                dr["ds_situacaoRank"] = DtFornecedorPropostaLote.DefaultView[k]["ds_situacao"].ToString();
                                dr["tp_situacao"] = DtFornecedorPropostaLote.DefaultView[k]["tp_situacao"].ToString();
                                dr["fl_reservadoEppMe"] = dtAux.DefaultView[i]["fl_reservadoEppMe"].ToString();

                                double menor = Convert.ToDouble(DtFornecedorPropostaLote.DefaultView[k]["vl_lote"].ToString());
                                if (menor < menorItem)
                                {
                                    menorItem = menor;
                                }
                                dr["vl_proposta"] = menor;
                                DtRank.Rows.Add(dr);
                            }
                        }

                        DtRank.AcceptChanges();

                        DtRank.DefaultView.RowFilter = "nu_lote = " + dtAux.Rows[i]["nu_lote"].ToString();

                        // Example for a lot: totals of 5000 and 5250 give 0 and (5250/5000 − 1) ×
                        // 100 = 5 percent.
                        for (int j = 0; j < DtRank.DefaultView.Count; j++)
                        {
                            double vl = double.Parse(DtRank.DefaultView[j]["vl_proposta"].ToString());


                            double tprice = ((vl / menorItem) - 1);

                            DtRank.DefaultView[j]["nu_percentual"] = (tprice * 100);
                        }

                        DtRank.AcceptChanges();
                    }
                }

                gvItemRank.DataSource = DtRank;
            }
        }

        /// <summary>
        /// Enter moves focus to the next control instead of being typed. Leaving mskLicitacao this
        /// way raises its Leave event, which runs the lookup.
        /// </summary>
        private void mskLicitacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Saves the current proposal classification only after the user answers Yes to the
        /// confirmation message.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            
            if (MessageBox.Show(_ixvivex.Tauro.Constante.MSG_GRAVACAO, _ixvivex.Tauro.Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                GravarDados();
            }
        }

        /// <summary>
        /// Sends the rows visible through DtFornecedorProposta's current DefaultView filter to
        /// Licitacao.AtualizarPropostas, under the session CNPJ and year. Callers that want every
        /// row saved clear the filter first. Errors are reported through TratarExcecao and not
        /// passed to the caller.
        /// </summary>
        private void GravarDados()
        {
            try
            {
                _ixvivex.ContabilisBusinessRules.Licitacao licitacao = new _ixvivex.ContabilisBusinessRules.Licitacao();
                licitacao.NuCnpj = frmPrincipal.nu_cnpj;
                licitacao.DtAno = frmPrincipal.anoReferencia;
                licitacao.AtualizarPropostas(DtFornecedorProposta.DefaultView.ToTable());

            }
            catch (Exception err)
            {
                _ixvivex.Tauro.Funcoes.TratarExcecao(err);
            }
        }

        /// <summary>
        /// Disqualifies the proposal under the right-clicked control, with a reason entered in
        /// frmDesclassificacao. This is refused once any bid exists for the licitação.
        /// </summary>
        private void desclassificarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hashtable htParametros = new Hashtable();
            htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParametros["dt_ano"] = frmPrincipal.anoReferencia;
            htParametros["sq_licitacao"] = sqLicitacao;
            bool existeLance = Lance.Existe(htParametros);
            if (!existeLance)
            {
                string situacao = "0";
                string fornecedor = "";
                string observacao = "";
                int indexC = -1;


                // Each source control supplies the supplier name, the current observation, the
                // situation where one is available, and the row or node index used to restore the
                // selection afterwards. origem records which control started the action.
                switch (contextMenuStrip.SourceControl.Name)
                {
                    case "tvFornecedor":
                        // Tree node text has the form "<node Name> - <supplier>", so removing that
                        // prefix leaves the supplier name.
                        fornecedor = tvFornecedor.SelectedNode.Text.Replace(tvFornecedor.SelectedNode.Name + " - ", "");
                        observacao = ObterObservacao(fornecedor);
                        origem = "tvFornecedor";
                        indexC = tvFornecedor.SelectedNode.Index;
                        break;
                    case "gvFornecedorProposta":
                        fornecedor = DtFornecedorProposta.DefaultView[gvFornecedorProposta.CurrentRow.Index]["nm_forneCredor"].ToString();
                        observacao = DtFornecedorProposta.DefaultView[gvFornecedorProposta.CurrentRow.Index]["ds_observacao"].ToString();
                        origem = "gvFornecedorProposta";
                        situacao = DtFornecedorProposta.DefaultView[gvFornecedorProposta.CurrentRow.Index]["tp_situacao"].ToString();
                        indexC = gvFornecedorProposta.CurrentRow.Index;
                        break;
                    case "gvFornecedorPropostaLoteGlobal":
                        fornecedor = tvFornecedor.SelectedNode.Text.Replace(tvFornecedor.SelectedNode.Name + " - ", "");
                        observacao = ObterObservacao(fornecedor);
                        origem = "gvFornecedorPropostaLoteGlobal";
                        situacao = gvFornecedorPropostaLoteGlobal.Rows[gvFornecedorPropostaLoteGlobal.CurrentRow.Index].Cells["tp_situacaoLote"].Value.ToString();
                        indexC = gvFornecedorPropostaLoteGlobal.CurrentRow.Index;
                        break;
                    case "gvItemRank":
                        fornecedor = gvItemRank.Rows[gvItemRank.CurrentRow.Index].Cells["nm_forneCredor"].Value.ToString();
                        observacao = ObterObservacao(fornecedor);
                        origem = "gvItemRank";
                        // When opened from the rank grid, the index is taken from whichever
                        // proposal grid is visible, so the selection is restored there.
                        if (gvFornecedorPropostaLoteGlobal.Visible)
                        {
                            indexC = gvFornecedorPropostaLoteGlobal.CurrentRow.Index;
                            break;
                        }

                        indexC = gvFornecedorProposta.CurrentRow.Index;
                        break;
                }

                // For the tree and rank grid, situacao stays "0", so only the proposal grids can
                // block this with situation "1" ("Sem proposta").
                if (situacao != "1")
                {
                    frmDesclassificacao frmDesclassificacao = new frmDesclassificacao();
                    frmDesclassificacao.lblFornecedorDesc.Text = fornecedor;
                    frmDesclassificacao.txtMotivo.Text = observacao;

                    if (frmDesclassificacao.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's possibly edited reason is passed on, and the previous
                        // observation is pre-filled as its starting text.
                        DesclassificarProposta(frmDesclassificacao.txtMotivo.Text);

                        switch (contextMenuStrip.SourceControl.Name)
                        {

                            
                            case "tvFornecedor":
                                for (int i = 0; i < tvFornecedor.Nodes.Count; i++)
                                {
                                    // This selects the node just before the one right-clicked:
                                    // indexC 3 reselects node 2. When the first node (index 0) was
                                    // the source, no node is selected here.
                                    if (indexC == i + 1)
                                    {
                                        tvFornecedor.SelectedNode = tvFornecedor.Nodes[i];
                                    }
                                }
                                break;
                            case "gvFornecedorProposta":
                                gvFornecedorProposta.ClearSelection();
                                gvFornecedorProposta.CurrentCell = gvFornecedorProposta.Rows[indexC].Cells[1];
                                break;
                            case "gvFornecedorPropostaLoteGlobal":
                                gvFornecedorPropostaLoteGlobal.ClearSelection();
                                gvFornecedorPropostaLoteGlobal.CurrentCell = gvFornecedorPropostaLoteGlobal.Rows[indexC].Cells[1];
                                break;
                            case "gvItemRank":
                                if (gvFornecedorPropostaLoteGlobal.Visible)
                                {
                                    gvFornecedorPropostaLoteGlobal.ClearSelection();

                                    // In the lot grid the saved row is only marked as selected,
                                    // while in the item grid it becomes the current cell in column
                                    // 1.
                                    gvFornecedorPropostaLoteGlobal.Rows[indexC].Selected = true;
                                }
                                else
                                {
                                    gvFornecedorProposta.ClearSelection();
                                    gvFornecedorProposta.CurrentCell = gvFornecedorProposta.Rows[indexC].Cells[1];
                                }
                                break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Não é possível Desclassificar, 'Sem proposta'!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Não é possível Classificar ou Desclassificar, pois já houve pelo menos uma roda de lance!, 'Classificar/Desclassificar'!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns the stored observation for a supplier in the group the rank view currently
        /// shows. DtRank's row filter (such as "nu_ordem = 3" or "nu_lote = 2") is combined with
        /// the supplier name and applied to DtFornecedorProposta. It returns "" when nothing
        /// matches or the classification is unset.
        /// </summary>
        private string ObterObservacao(string nmFornecedor)
        {
            string observacao = "";
            string tipo = DtRank.DefaultView.RowFilter;
            // Single quotes are doubled so names containing an apostrophe still form a valid
            // filter literal. A null name becomes "".
            string nmFornecedorFiltro = (nmFornecedor ?? "").Replace("'", "''");

            if (Classificacao == TipoClassificacao.GLOBAL || Classificacao == TipoClassificacao.LOTE)
            {
                if (DtFornecedorProposta.Select(tipo + " and nm_forneCredor = '" + nmFornecedorFiltro + "'").GetLength(0) > 0)
                    observacao = DtFornecedorProposta.Select(tipo + " and nm_forneCredor = '" + nmFornecedorFiltro + "'")[0]["ds_observacao"].ToString();
            }
            else if (Classificacao == TipoClassificacao.ITEM)
            {
                if (DtFornecedorProposta.Select(tipo + " and nm_forneCredor = '" + nmFornecedorFiltro + "'").GetLength(0) > 0)
                    observacao = DtFornecedorProposta.Select(tipo + " and nm_forneCredor = '" + nmFornecedorFiltro + "'")[0]["ds_observacao"].ToString();
            }

            return observacao;
        }

        /// <summary>
        /// Re-classifies the selected proposal by calling AlterandoClassificacao with situation
        /// "2", the same code btnLance_Click filters on as classified. It is refused once a bid
        /// exists, and also when a proposal grid row is in situation "1".
        /// </summary>
        private void habilitartoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hashtable htParametros = new Hashtable();
            htParametros["nu_cnpj"] = frmPrincipal.nu_cnpj;
            htParametros["dt_ano"] = frmPrincipal.anoReferencia;
            htParametros["sq_licitacao"] = sqLicitacao;
            bool existeLance = Lance.Existe(htParametros);
            if (!existeLance)
            {
                string situacao = "0";
                // origem is set before the switch, so it names the source control in every case.
                origem = contextMenuStrip.SourceControl.Name;

                switch (contextMenuStrip.SourceControl.Name)
                {
                    case "tvFornecedor":
                        break;
                    case "gvFornecedorProposta":
                        situacao = DtFornecedorProposta.DefaultView[gvFornecedorProposta.CurrentRow.Index]["tp_situacao"].ToString();
                        break;
                    case "gvFornecedorPropostaLoteGlobal":
                        situacao = gvFornecedorPropostaLoteGlobal.Rows[gvFornecedorPropostaLoteGlobal.CurrentRow.Index].Cells["tp_situacaoLote"].Value.ToString();
                        break;
                    case "gvItemRank":
                        break;
                }

                if (situacao != "1")
                {
                    AlterandoClassificacao("2", null);
                }
                else
                {
                    MessageBox.Show("Não é possível Classificar, 'Sem proposta'!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Não é possível Classificar ou Desclassificar, pois já houve pelo menos uma roda de lance!, 'Classificar/Desclassificar'!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
