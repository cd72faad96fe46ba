/*
 * Lets the user split, among a bid's expense requests, the quantity of each item reserved for
 * small businesses. Choosing a bid in dlLicitacao loads its items per request into dtItens, which
 * is bound to the editable grid; clearing the choice empties that table. Saving reads dtItens
 * back, checks every row, builds one SolicitacaoDespesaItemEppme per positive reservation and
 * hands the whole list to Inserir, together with the company, year and bid keys. dtItens is the
 * state shared between loading and saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Divisão, entre as solicitações de despesa da licitação, da quantidade de cada item reservada a ME/EPP
    /// (SolicitacaoDespesaItemEppme): escolhida a licitação, a grade traz cada item por SD com a quantidade pedida e a
    /// reservada, que o usuário reparte e grava.
    /// </summary>
    public partial class frmCadLicitacaoDivisaoCotaEPPME : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Starts empty, so the save button's row-count check returns early before any bid is
        /// loaded.
        /// </summary>
        private DataTable dtItens = new DataTable();

        public frmCadLicitacaoDivisaoCotaEPPME()
        {
            InitializeComponent();
            // Only the columns defined in the designer are shown, although rows also carry hidden
            // fields such as nu_cnpjSd that are read when saving.
            gvItens.AutoGenerateColumns = false;
        }

        private void frmCadLicitacaoDivisaoCotaEPPME_Load(object sender, EventArgs e)
        {
            tsMensagem.Text = "Escolha a licitação.";
        }

        private void dlLicitacao_AfterLoadedValueMember(object sender, EventArgs e)
        {
            try
            {
                Hashtable chaves = new Hashtable();
                chaves["nu_cnpj"] = frmPrincipal.nu_cnpj;
                chaves["dt_ano"] = frmPrincipal.anoReferencia;
                chaves["sq_licitacao"] = dlLicitacao.DataKeys["sq_licitacao"];
                chaves["fl_todos"] = 1;
                dtItens = Licitacao.ObterItensEPPMEPorSDTotal(chaves);
                gvItens.DataSource = dtItens;
                tsMensagem.Text = dtItens.Rows.Count + " item(ns) das solicitações da licitação.";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void dlLicitacao_AfterCleanValueMember(object sender, EventArgs e)
        {
            // Emptying the bound table also empties the grid, and makes a later save return early.
            dtItens.Rows.Clear();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dlLicitacao.SelectedValue) || dtItens.Rows.Count == 0)
                return;
            if (MessageBox.Show(Constante.MSG_GRAVACAO, Constante.TITULO_GRAVACAO, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Commits the cell still being edited into dtItens, so the last typed quantity is
                // included.
                gvItens.EndEdit();
                int sqLicitacao = Convert.ToInt32(dlLicitacao.DataKeys["sq_licitacao"]);
                List<SolicitacaoDespesaItemEppme> cotas = new List<SolicitacaoDespesaItemEppme>();
                foreach (DataRow linha in dtItens.Rows)
                {
                    // A null or empty reservation counts as 0, so the row is skipped below rather
                    // than failing the conversion.
                    double reservada = linha["qt_reservada"] == DBNull.Value || linha["qt_reservada"].ToString() == "" ? 0 : Convert.ToDouble(linha["qt_reservada"]);
                    // Every row is checked before anything is saved, so one bad row aborts the
                    // whole save. Example: 12 reserved against 10 requested shows the message and
                    // returns with nothing written.
                    if (reservada > Convert.ToDouble(linha["qt_itemsolicitacao"]))
                    {
                        MessageBox.Show("A quantidade reservada do item " + linha["nm_produto"] + " da SD " + linha["cd_solicitacao"] + " passa da quantidade pedida.",
                            Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Rows with zero or negative reservations are left out of the list.
                    if (reservada <= 0) continue;
                    SolicitacaoDespesaItemEppme cota = new SolicitacaoDespesaItemEppme();
                    cota.NuCnpj = frmPrincipal.nu_cnpj;
                    cota.NuCnpjsd = linha["nu_cnpjSd"].ToString();
                    cota.DtAno = frmPrincipal.anoReferencia;
                    cota.SqLicitacao = sqLicitacao;
                    cota.CdSolicitacao = Convert.ToInt32(linha["cd_solicitacao"]);
                    cota.SqItemlicitacao = Convert.ToInt32(linha["sq_itemlicitacao"]);
                    cota.QtReservada = reservada;
                    cotas.Add(cota);
                }
                // Same company, year and bid keys used to load the items, passed alongside the
                // list.
                Hashtable exclusao = new Hashtable();
                exclusao["nu_cnpj"] = frmPrincipal.nu_cnpj;
                exclusao["dt_ano"] = frmPrincipal.anoReferencia;
                exclusao["sq_licitacao"] = sqLicitacao;
                new SolicitacaoDespesaItemEppme().Inserir(cotas, exclusao);
                tsMensagem.Text = "Divisão das cotas gravada.";
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
