/*
 * Loads a chosen bidding into the auction screen, classifies its supplier proposals by item, by
 * lot or globally, and filters the grids to one supplier when a node is picked in the supplier
 * tree. btnLicitacao_Click fills the shared tables: DtItem, DtFornecedorProposta,
 * DtFornecedorPropostaLote, DtRank and DtFornecedor. It saves the classification only when no bid
 * exists yet for this bidding. tvItem_AfterSelect then narrows the DefaultView of those tables and
 * of DtRank to the selected supplier. setResumo rebuilds the summary label from whichever view
 * matches Classificacao, so it must run after each filter change.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using DevComponents.DotNetBar;
namespace Contabilis
{
    public partial class frmPregao : Office2007Form
    {
        /// <summary>
        /// Handles a tree selection. Only nodes tagged "fornecedor" filter anything, and their Name
        /// holds the value compared with nu_cnpjCpfForneCredor.
        /// </summary>
        private void tvItem_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Cleared first so that picking a node that is not a supplier leaves no supplier
            // selected.
            sqFornecedorSelecionado = null;
            if (e.Node.Tag != null && e.Node.Tag.ToString() == "fornecedor")
            {
                sqFornecedorSelecionado = e.Node.Name;
                if (DtFornecedorProposta != null)
                {
                    lblPropostaFornecedor.Text = "Propostas :: " + e.Node.Text;
                    if (Classificacao == TipoClassificacao.ITEM)
                    {
                        gvFornecedorProposta.ClearSelection();
                        DtFornecedorProposta.DefaultView.RowFilter = "nu_cnpjCpfForneCredor = '" + e.Node.Name + "'";
                        // The find box keeps this same filter, so its searches stay inside the
                        // selected supplier's rows.
                        findBoxItem.PersistRowFilter = "nu_cnpjCpfForneCredor = '" + e.Node.Name + "'";
                        // Sorting by nu_ordem makes grid row 0 the supplier's lowest item order,
                        // which the rank lookup below uses.
                        DtFornecedorProposta.DefaultView.Sort = "nu_ordem";
                        setResumo();
                        if (gvFornecedorProposta.Rows.Count > 0 && DtRank != null && DtRank.Rows.Count > 0)
                        {
                            gvFornecedorProposta.Rows[0].Selected = true;
                            lblRank.Text = "Rank de Classificação :: " + gvFornecedorProposta.Rows[0].Cells["nu_ordem"].Value.ToString() + " - " + gvFornecedorProposta.Rows[0].Cells["nm_produto"].Value.ToString();
                            // Shows in the rank only the proposals for the first row's item. For
                            // example, a first row with nu_ordem 3 gives the filter "nu_ordem =
                            // 3", and the label counts the rank rows for item 3.
                            DtRank.DefaultView.RowFilter = ("nu_ordem = " + gvFornecedorProposta.Rows[0].Cells["nu_ordem"].Value.ToString());
                            lblTotalFornecedoresRank.Text = "Total: " + DtRank.DefaultView.Count.ToString();
                        }
                    }
                    // This is a separate test rather than an else, and it covers both LOTE and
                    // GLOBAL, which share the lot table and grid.
                    if (Classificacao != TipoClassificacao.ITEM)
                    {
                        gvFornecedorPropostaLoteGlobal.ClearSelection();
                        if (DtFornecedorPropostaLote != null)
                        {
                            DtFornecedorPropostaLote.DefaultView.RowFilter = "nu_cnpjCpfForneCredor = '" + e.Node.Name + "'";
                            DtFornecedorPropostaLote.DefaultView.Sort = "nu_lote";
                            findBoxItem.PersistRowFilter = "nu_cnpjCpfForneCredor = '" + e.Node.Name + "'";
                            setResumo();
                            gvFornecedorPropostaLoteGlobal.DataSource = DtFornecedorPropostaLote;
                            if (gvFornecedorPropostaLoteGlobal.Rows.Count > 0 && DtRank != null && DtRank.Rows.Count > 0)
                            {
                                gvFornecedorPropostaLoteGlobal.Rows[0].Selected = true;
                                // Only LOTE shows the lot number in the label, but the rank filter
                                // below uses nu_lote from the first sorted row in both modes.
                                lblRank.Text = (Classificacao == TipoClassificacao.LOTE ? "Rank de Classificação :: Lote - " + DtFornecedorPropostaLote.DefaultView[0]["nu_lote"].ToString() : "Rank de Classificação");
                                DtRank.DefaultView.RowFilter = ("nu_lote = " + DtFornecedorPropostaLote.DefaultView[0]["nu_lote"].ToString());
                                lblTotalFornecedoresRank.Text = "Total: " + DtRank.DefaultView.Count.ToString();
                            }
                        }
                    }
                }
            }
        }
        private bool ValidaCamposItem()
        {
            return true;
        }

        private void AplicarImagem()
  {
    /****
     * zera o valor atual da minima com o maior valor que é 12 digitos de 9(999.999.999.999.99)
     * carrega o valor da proposta em cada linha do grid, e carrega se esse valor é igual ao menor também 
     * depois disse adiona os valores no dataTable
     * ****/
    if (!DtFornecedorProposta.Columns.Contains("imgSituacao"))
      DtFornecedorProposta.Columns.Add(new DataColumn("imgSituacao", typeof (Bitmap)));
    // Starts above any expected unit price. If no row has a positive price, the minimum stays at
    // this value and no row gets the trophy.
    double menor = 9.99999999999E+11;
    for (int x = 0; x < DtFornecedorProposta.Rows.Count; x++)
    {
      // A DBNull cell turns into an empty string, so rows without a price are skipped here and get
      // a blank image in the second loop.
      if (DtFornecedorProposta.Rows[x]["vl_unitario"] != null && !DtFornecedorProposta.Rows[x]["vl_unitario"].ToString().Equals(""))
      {
        double vlLinha = double.Parse(DtFornecedorProposta.Rows[x]["vl_unitario"].ToString());
        // Zero or negative prices are ignored, so an empty proposal cannot count as the lowest
        // price.
        if (vlLinha > 0 && menor > vlLinha)
          menor = vlLinha;
      }
    }
    for (int i = 0; i < DtFornecedorProposta.Rows.Count; i++)
    {
      if (DtFornecedorProposta.Rows[i]["vl_unitario"] != null && !DtFornecedorProposta.Rows[i]["vl_unitario"].ToString().Equals(""))
      {
        double vlItem = double.Parse(DtFornecedorProposta.Rows[i]["vl_unitario"].ToString());
        // Every row that ties with the minimum gets the trophy. With prices 10.5, 8, 0 and 8, the
        // minimum is 8 and the second and fourth rows get it, while the row with 0 gets a blank
        // 16x16 image.
        DtFornecedorProposta.Rows[i]["imgSituacao"] = vlItem == menor ? Properties.Resources.btnTrofeuOuro : new Bitmap(16, 16);
      }
      else
        DtFornecedorProposta.Rows[i]["imgSituacao"] = new Bitmap(16, 16);
    }
  }
  /// <summary>
  /// Opens the bidding picker for single selection with modality "7", then loads everything in
  /// order: header fields, items, proposals, classification, grids, rank, tree, committee, an
  /// optional save, and the first selection.
  /// </summary>
  private void btnLicitacao_Click(object sender, EventArgs e)
  {
    try
    {
      this.Cursor = Cursors.WaitCursor;
      var frm = new frmListLicitacao
      {
        Multiplo = false,
        TpModalidade = "7"
      };
        if (frm.ShowDialog() == DialogResult.OK)
      {
        // Handlers are detached while the data sources change and reattached by AdicionarEvento
        // further down, so selection events do not fire on half-loaded tables.
        this.RemoverEvento();
        progresso.Show("Classificação Automática");
        progresso.Operation = "Obtendo os dados da licitação";
        progresso.Detail = "Processando...";
        lblPropostaFornecedor.Text = "Propostas";
        lblRank.Text = "Rank de Classificação ::";
        // Every field is read from the picker's filtered view at IndexGrid, the row the user
        // confirmed.
        sqLicitacao = int.Parse(frm.DtConsulta.DefaultView[frm.IndexGrid]["sq_licitacao"].ToString());
        sqComissao = int.Parse(frm.DtConsulta.DefaultView[frm.IndexGrid]["sq_comissao"].ToString());
        mskLicitacao.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_licitacao"].ToString();
        mskLicitacao.Tag = "";
        mskAno.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["dt_ano"].ToString();
        txtObjeto.Text = frm.DtConsulta.DefaultView[frm.IndexGrid]["ds_objeto"].ToString();
        vlLicitacao = Convert.ToDouble(frm.DtConsulta.DefaultView[frm.IndexGrid]["vl_total"].ToString());
        nuLote = int.Parse(frm.DtConsulta.DefaultView[frm.IndexGrid]["nu_lote"].ToString());
        tpClassificacao = frm.DtConsulta.DefaultView[frm.IndexGrid]["tp_classificacao"].ToString();
        // "1" maps to GLOBAL and "2" to LOTE. "3" and any other code map to ITEM.
        Classificacao = tpClassificacao == "1" ? TipoClassificacao.GLOBAL : (tpClassificacao == "2" ? TipoClassificacao.LOTE : (tpClassificacao == "3" ? TipoClassificacao.ITEM : TipoClassificacao.ITEM));
        tpCriterioJulgamento = frm.DtConsulta.DefaultView[frm.IndexGrid]["nm_tipoJulgamento"].ToString();
        // An empty closing date hides the label. Otherwise the date and time are parsed and
        // printed in the current culture's short formats.
        if (!frm.DtConsulta.DefaultView[frm.IndexGrid]["dt_encerramentoPregao"].ToString().Equals(""))
        {
          lblDataEncerramento.Text = ("Encerramento: " + DateTime.Parse(frm.DtConsulta.DefaultView[frm.IndexGrid]["dt_encerramentoPregao"].ToString()).ToShortDateString()) + " às " + DateTime.Parse(frm.DtConsulta.DefaultView[frm.IndexGrid]["dt_encerramentoPregao"].ToString()).ToShortTimeString();
          lblDataEncerramento.Visible = true;
        } else
        {
          lblDataEncerramento.Text = "";
          lblDataEncerramento.Visible = false;
        }
        progresso.Value = 1;
        progresso.Operation = "Obtendo os itens...";
        // The items of the bidding arrive as an XML string in the picker row and are turned into a
        // table here.
        DtItem = XmlToDataTable(frm.DtConsulta.DefaultView[frm.IndexGrid]["itensLicitacao"].ToString());
        gvItem.DataSource = DtItem;
        progresso.Value = 20;
        var propostas = new Proposta();
        propostas.NuCnpj = frmPrincipal.nu_cnpj;
        propostas.DtAno = frmPrincipal.anoReferencia;
        propostas.SqLicitacao = sqLicitacao;
        progresso.Operation = "Obtendo as propostas dos fornecedores";
        DtFornecedorProposta = propostas.ObterPropostasParticipante();
        progresso.Value = 50;
        progresso.Operation = "Realizando a classificação automática das propostas";
        // The classified table replaces the raw proposals. Every later step, including the lot
        // table and the supplier list, works on the classified one.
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
        } else
        {
          progresso.Operation = "Organizando os lotes";
          // In lot and global modes a per-lot table is built from the classified proposals. Its
          // grid takes the item grid's position, so the two grids share one spot on the form.
          DtFornecedorPropostaLote = ObterLotePorFornecedor(DtFornecedorProposta, true);
          gvFornecedorPropostaLoteGlobal.DataSource = DtFornecedorPropostaLote;
          gvFornecedorProposta.Visible = false;
          gvFornecedorPropostaLoteGlobal.Visible = true;
          gvFornecedorPropostaLoteGlobal.Location = gvFornecedorProposta.Location;
          findBoxItem.GridViewSource = gvFornecedorPropostaLoteGlobal;
          progresso.Value = 65;
        }
        progresso.Operation = "Obtendo o Rank de Classificação";
        ObterRank();
        progresso.Value = 75;
        // The distinct supplier names are taken from the classified proposals before
        // MontarTreeView builds the tree.
        DtFornecedor = Funcoes.SelectDistinct(DtFornecedorProposta, "nm_forneCredor", "nm_forneCredor");
        MontarTreeView();
        progresso.Operation = "Obtendo a Comissão";
        getComissaoLicitacao(frm.DtConsulta.DefaultView[frm.IndexGrid]["comissao"].ToString());
        progresso.Value = 80;
        AdicionarEvento();
        btnLance.Enabled = true;
        var c = new Hashtable
        {
          ["nu_cnpj"] = frmPrincipal.nu_cnpj,
          ["dt_ano"] = frmPrincipal.anoReferencia,
          ["sq_licitacao"] = sqLicitacao
        };
        // The lookup key is the entity CNPJ, the reference year and the bidding. The
        // classification is saved only when no bid is recorded under that key.
        bool existeLance = Lance.Existe(c);
        if (!existeLance)
        {
          // Removes any supplier filter left on the view before the data is saved.
          DtFornecedorProposta.DefaultView.RowFilter = "";
          progresso.Operation = "Gravando os dados da classificação";
          GravarDados();
          progresso.Value = 95;
        }
        setResumo();
        if (tvFornecedor.Nodes.Count > 1)
        {
          // Selecting node 1 and then node 0 makes AfterSelect fire for node 0 even if it was
          // already selected. Setting the already-selected node again raises no event.
          tvFornecedor.SelectedNode = tvFornecedor.Nodes[1];
          tvFornecedor.SelectedNode = tvFornecedor.Nodes[0];
          if (Classificacao == TipoClassificacao.ITEM && gvFornecedorProposta.Rows.Count > 0 && DtRank != null && DtRank.Rows.Count > 0 )
          {
            gvFornecedorProposta.Rows[0].Selected = true;
            lblRank.Text = ("Rank de Classificação :: " + gvFornecedorProposta.Rows[0].Cells["nu_ordem"].Value.ToString()) + " - " + gvFornecedorProposta.Rows[0].Cells["nm_produto"].Value.ToString();
            DtRank.DefaultView.RowFilter = ("nu_ordem = " + gvFornecedorProposta.Rows[0].Cells["nu_ordem"].Value.ToString());
            // Sorting the rank by vl_proposta lists the cheapest proposal first for the chosen
            // item.
            DtRank.DefaultView.Sort = "vl_proposta";
            lblTotalFornecedoresRank.Text = "Total: " + DtRank.DefaultView.Count.ToString();
          } else if (tpClassificacao != "3")
          {
            if (gvFornecedorPropostaLoteGlobal.Rows.Count > 0 && DtRank != null && DtRank.Rows.Count > 0)
            {
              gvFornecedorPropostaLoteGlobal.Rows[0].Selected = true;
              // In lot and global modes the lot number comes from the grid's nu_LoteGlobal cell
              // and drives the same nu_lote rank filter used in tvItem_AfterSelect.
              lblRank.Text = "Rank de Classificação :: Lote - " + gvFornecedorPropostaLoteGlobal.Rows[0].Cells["nu_LoteGlobal"].Value.ToString();
              DtRank.DefaultView.RowFilter = ("nu_lote = " + gvFornecedorPropostaLoteGlobal.Rows[0].Cells["nu_LoteGlobal"].Value.ToString());
              DtRank.DefaultView.Sort = ("vl_proposta");
              lblTotalFornecedoresRank.Text = "Total: " + DtRank.DefaultView.Count.ToString();
            }
          }
          OrdernarRank();
        }
        progresso.Value = 100;
      }
      frm.Dispose();
    }
    finally
    {
      // The finally block closes the progress window and restores the cursor even when loading
      // throws partway through.
      progresso.Close();
      this.Cursor = Cursors.Default;
    }
  }
  private void setResumo()
  {
    int tamanho = 10;
    // The prefix is "Itens: " for ITEM, "Lotes: " for LOTE and "Item: " for GLOBAL. Ten spaces
    // separate the count from the total, which is shown as currency.
    lblResumo.Text = (Classificacao == TipoClassificacao.ITEM ? "Itens: " : (Classificacao == TipoClassificacao.LOTE ? "Lotes: " : "Item: ")) + getTotalItemLote() + Funcoes.Replicate(" ", tamanho) + "Total: " + string.Format("{0:c2}", double.Parse(getValorTotal()).ToString("C2"));
  }
  /// <summary>
  /// Sums vl_total over the proposal view in ITEM mode and vl_lote over the lot view otherwise.
  /// ToTable copies only the rows the current filter shows, so the sum covers just the selected
  /// supplier.
  /// </summary>
  private string getValorTotal()
  {
    string total = "";
    if (Classificacao == TipoClassificacao.ITEM)
      total = DtFornecedorProposta != null && DtFornecedorProposta.DefaultView.Count > 0 ? DtFornecedorProposta.DefaultView.ToTable().Compute("sum(vl_total)", "").ToString() : "0";
    else if (Classificacao == TipoClassificacao.LOTE)
      total = DtFornecedorPropostaLote != null && DtFornecedorPropostaLote.DefaultView.Count > 0 ? DtFornecedorPropostaLote.DefaultView.ToTable().Compute("sum(vl_lote)", "").ToString() : "0";
    else
      total = DtFornecedorPropostaLote != null && DtFornecedorPropostaLote.DefaultView.Count > 0 ? DtFornecedorPropostaLote.DefaultView.ToTable().Compute("sum(vl_lote)", "").ToString() : "0";
    // A missing table or an empty view yields "0", so double.Parse in setResumo always gets a
    // number in those cases.
    return total;
  }
  /// <summary>
  /// Counts the rows visible through the current filter of the table matching the mode, returning
  /// "0" when the table is missing or the view is empty.
  /// </summary>
  private string getTotalItemLote()
  {
    string total = "";
    if (Classificacao == TipoClassificacao.ITEM)
      total = DtFornecedorProposta != null && DtFornecedorProposta.DefaultView.Count > 0 ? DtFornecedorProposta.DefaultView.ToTable().Rows.Count.ToString() : "0";
    else if (Classificacao == TipoClassificacao.LOTE)
      total = DtFornecedorPropostaLote != null && DtFornecedorPropostaLote.DefaultView.Count > 0 ? DtFornecedorPropostaLote.DefaultView.ToTable().Rows.Count.ToString() : "0";
    else
      total = DtFornecedorPropostaLote != null && DtFornecedorPropostaLote.DefaultView.Count > 0 ? DtFornecedorPropostaLote.DefaultView.ToTable().Rows.Count.ToString() : "0";
    return total;
  }
    }
}
