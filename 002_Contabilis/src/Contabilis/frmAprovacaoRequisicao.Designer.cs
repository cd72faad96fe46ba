namespace Contabilis
{
    partial class frmAprovacaoRequisicao
    {
        private void txtPesqItensNaoAprov_RowFiltered(_ixvivex.Tauro.PesquisarEventArgs p)
        {
            lblTotalItemNaoAprovada.Text = "Registros: " + p.DefaultView.Count;
        }

        private void txtPesquisarAprovada_RowFiltered(_ixvivex.Tauro.PesquisarEventArgs p)
        {
            lblTotalAprovada.Text = "Registros: " + p.DefaultView.Count;
        }

        private void txtPesqItensEmAnalise_RowFiltered(_ixvivex.Tauro.PesquisarEventArgs p)
        {
            lblTotalItemEmAnalise.Text = "Registros: " + p.DefaultView.Count;
        }

        private void btnPermitirTodos_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < dtItensEmAnalise.DefaultView.Count; i++)
            {
                dtItensEmAnalise.DefaultView[i]["qt_aprovado"] = dtItensEmAnalise.DefaultView[i]["qt_produto"];
            }
            dtItensEmAnalise.AcceptChanges();
        }

        private void btnPermitirTodosGvNaoApro_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < dtItensNaoAprovados.DefaultView.Count; i++)
            {
                dtItensNaoAprovados.DefaultView[i]["qt_aprovado"] = dtItensNaoAprovados.DefaultView[i]["qt_produto"];
            }
            dtItensNaoAprovados.AcceptChanges();
        }
        #region Código gerado pelo Designer de Windows Forms

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
