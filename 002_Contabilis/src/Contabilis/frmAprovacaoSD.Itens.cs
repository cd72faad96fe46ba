/*
 * Shows and hides the item panel under each tab of the expense request approval form. Viewing
 * loads the items of the current request into the active tab's grid and total label and expands
 * that tab's lower split panel. On the approved tab it also filters the commitment grid to the
 * same request. Grid clicks, tab clicks and mouse movement over panel1 collapse every item panel
 * again.
 */
using System;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar;

namespace Contabilis
{
    public partial class frmAprovacaoSD : Office2007Form
    {
        #region eventos

        private void tsVisualizarItens_Click(object sender, EventArgs e)
        {
            visualizarItens();
        }

        private void visualizarItens()
        {

            // Each branch pairs a tab with its own total label, grid and split container. A
            // selected tab other than these four matches no branch, so nothing is loaded or
            // expanded.
            if (tabSD.SelectedTab == tabEmAnalise)
            {
                obterItens(lblTotalItemEmAnalise, gvItemEmAnalise);
                splitContainer1.Panel2Collapsed = false;
            }
            else if (tabSD.SelectedTab == tabOcorrencia)
            {
                obterItens(lblTotalItemEmOcorrencia, gvItemEmOcorrencia);
                splitContainer2.Panel2Collapsed = false;
            }
            else if (tabSD.SelectedTab == tabAprovada)
            {
                obterItens(lblTotalItemAprovada, gvItemAprovada);
                splitContainer3.Panel2Collapsed = false;
            }
            else if (tabSD.SelectedTab == tabNaoAprovada)
            {
                obterItens(lblTotalItemNaoAprovada, gvItemNaoAprovada);
                splitContainer5.Panel2Collapsed = false;
            }
            
        }

        private void obterItens(Label lblTotalRegistros, DevComponents.DotNetBar.SuperGrid.SuperGridControl superGrid)
        {
            // Items are fetched again on every call from _nuCnpj, _dtAno and _cdSolicitacao, so
            // these must already hold the current request. _cdSolicitacao must parse as an integer
            // or int.Parse throws.
            this.dtItens = SolicitacaoDespesa.getItensSolicitacaoDespesa(_nuCnpj, _dtAno, int.Parse(_cdSolicitacao));

            getGridItens(superGrid);

            // The count comes from DefaultView rather than the table, so any row filter active on
            // dtItens is reflected in the total.
            lblTotalRegistros.Text = "Total: " + this.dtItens.DefaultView.Count.ToString();
            if (tabSD.SelectedTab == tabAprovada)
            {
                // The filter is applied only when commitments are loaded. It stays on dtEmpenho's
                // view until it is replaced, and the code is quoted in the filter expression.
                if (this.dtEmpenho.Rows.Count > 0)
                {
                    this.dtEmpenho.DefaultView.RowFilter = "cd_solicitacao = '" + _cdSolicitacao + "'";
                    gvEmpenho.PrimaryGrid.DataSource = dtEmpenho;
                }
            }

        }

        private void gvEmAnalise_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            collapseItens();
        }

        /// <summary>
        /// Hides the item panel of all four tabs at once, whichever tab is current, so any trigger
        /// below resets the whole form.
        /// </summary>
        private void collapseItens()
        {
            splitContainer1.Panel2Collapsed = true;
            splitContainer2.Panel2Collapsed = true;
            splitContainer3.Panel2Collapsed = true;
            splitContainer5.Panel2Collapsed = true;
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            collapseItens();
        }

        #endregion

        private void tabSD_Click(object sender, EventArgs e)
        {
            collapseItens();
        }

        private void gvEmOcorrencia_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The key column names carry the tab suffix, so showMenuItem reads the company, year
            // and request code cells from the grid that raised the click.
            showMenuItem(sender, e, gvEmOcorrencia, new string[] { "nu_cnpjOcorrencia", "dt_anoOcorrencia", "cd_solicitacaoOcorrencia"});
        }

        private void gvAprovada_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            showMenuItem(sender, e, gvAprovada, new string[] { "nu_cnpjAprovada", "dt_anoAprovada", "cd_solicitacaoAprovada" });
        }

        private void gvNaoAprovada_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            showMenuItem(sender, e, gvNaoAprovada, new string[] { "nu_cnpjNaoAprovada", "dt_anoNaoAprovada", "cd_solicitacaoNaoAprovada" });
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created items. They are released only on the managed
            // path, as in the standard Dispose(bool) pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
