using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Membros que as outras peças chamam e nenhuma declara: as situações da solicitação, a verificação da SD já
    /// aprovada, o responsável escolhido (a sua chave e lotação), a dotação dispensada no registro de preço e a
    /// inclusão, edição e remoção dos itens.
    /// </summary>
    public partial class frmCadSolicitacaoDespesaPed
    {
        /// <summary>
        /// Situações da solicitação (tp_situacao), como getSituacao as mostra; Retificada é a SD em ocorrência que o
        /// solicitante corrigiu (a ocorrência é gravada como retificada).
        /// </summary>
        private enum TpSituacao
        {
            EmAnalise = 1,
            Aprovada = 2,
            NaoAprovada = 3,
            Rascunho = 4,
            EmOcorrencia = 5,
            Retificada = 5
        }

        /// <summary>
        /// Linha do item em edição na grade (-1: nenhum).
        /// </summary>
        private int itemEmEdicao = -1;

        /// <summary>
        /// A solicitação em alteração já aprovada no banco não se grava nem se exclui: avisa e retorna verdadeiro.
        /// </summary>
        private bool AprovadaStatusSD()
        {
            if (Estado != Modo.ALTERAR || cdSolicitacao == 0)
                return false;

            Hashtable campos = new Hashtable();
            campos["nu_cnpj"] = frmPrincipal.nu_cnpj;
            campos["dt_ano"] = frmPrincipal.anoReferencia;
            campos["cd_solicitacao"] = cdSolicitacao;
            campos["tp_consulta"] = 2;
            DataTable dt = SolicitacaoDespesa.ConsultarCompleto(null, campos);

            if (dt.Rows.Count > 0 && dt.Rows[0]["tp_situacao"].ToString().Trim() == ((int)TpSituacao.Aprovada).ToString())
            {
                MessageBox.Show("A Solicitação de Despesa nº " + cdSolicitacao + " está aprovada e não pode ser alterada nem excluída.",
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            return false;
        }

        /// <summary>
        /// No registro de preço a dotação não é obrigatória.
        /// </summary>
        private void desabilitarDotacao()
        {
            dlAcao.Required = !chkRegistroPreco.Checked;
            dlElemento.Required = dlFonteRecurso.Required = !chkRegistroPreco.Checked || !string.IsNullOrEmpty(dlAcao.SelectedValue);
        }

        private void chkRegistroPreco_CheckedChanged(object sender, EventArgs e)
        {
            desabilitarDotacao();
        }

        private void nudCasasDecimais_ValueChanged(object sender, EventArgs e)
        {
            mskValorItemEstimado.CasasDecimais = Convert.ToInt16(nudCasasDecimais.Value);
        }

        private void nudCasasDecimaisQtd_ValueChanged(object sender, EventArgs e)
        {
            mskQtdItem.CasasDecimais = Convert.ToInt16(nudCasasDecimaisQtd.Value);
        }

        /// <summary>
        /// O responsável escolhido: a chave cpf|matrícula|órgãos|unidades e a lotação, que limitam as ações oferecidas.
        /// </summary>
        private void dlResponsavel_AfterLoadedValueMember(object sender, EventArgs e)
        {
            if (dlResponsavel.DataRow == null) return;
            chaveResponsavel = dlResponsavel.DataRow["chaveResponsavel"].ToString();
            sqLotacao = Convert.ToInt32(dlResponsavel.DataRow["sq_lotacao"]);
            orgao = chaveResponsavel.Split('|')[2].Replace(',', '|');
            unidOrcamentaria = chaveResponsavel.Split('|')[3].Replace(',', '|');
        }

        /// <summary>
        /// Limpa os campos do item e sai da edição.
        /// </summary>
        private void CancelarEdicao()
        {
            itemEmEdicao = -1;
            dlProduto.Clear();
            txtUnidade.Text = string.Empty;
            mskQtdItem.Text = string.Empty;
            mskValorItemEstimado.Text = string.Empty;
            btnCancelarItens.Visible = false;
        }

        private void btnCancelarItens_Click(object sender, EventArgs e)
        {
            CancelarEdicao();
        }

        /// <summary>
        /// Inclui os produtos escolhidos de uma vez na lista, com quantidade 1 e o valor da pesquisa de mercado.
        /// </summary>
        private void AdicionarItens(DataTable produtos)
        {
            itemEmEdicao = -1;
            foreach (DataRow produto in produtos.Rows)
            {
                if (!NaoExisteItemDuplicado(produto["sq_produto"].ToString(), false)) continue;
                double valor = string.IsNullOrEmpty(produto["vl_itemPesquisa"].ToString()) ? 0 : Convert.ToDouble(produto["vl_itemPesquisa"]);
                IncluirItem(produto["sq_produto"].ToString(), produto["nm_produto"].ToString(), produto["sg_unidade"].ToString(), 1, valor);
            }
            CancelarEdicao();
            AtualizarItens();
        }

        private void IncluirItem(string sqProduto, string nmProduto, string sgUnidade, double quantidade, double valor)
        {
            DataRow linha = itemEmEdicao >= 0 ? DtItens.Rows[itemEmEdicao] : DtItens.NewRow();
            linha["sq_produto"] = sqProduto;
            linha["nm_itemsolicitacao"] = nmProduto;
            linha["ds_produto"] = nmProduto;
            linha["sg_unidade"] = sgUnidade;
            linha["qt_itemsolicitacao"] = quantidade;
            linha["vl_estimado"] = valor;
            linha["vl_total"] = Math.Round(quantidade * valor, 3);
            if (DtItens.Columns.Contains("sq_pedidoCompra"))
                linha["sq_pedidoCompra"] = sqPedidoCompra == 0 ? (object)DBNull.Value : sqPedidoCompra;
            if (itemEmEdicao < 0) DtItens.Rows.Add(linha);
        }

        /// <summary>
        /// Grade, contador e valor estimado da solicitação depois de mudar os itens.
        /// </summary>
        private void AtualizarItens()
        {
            gridViewItem.DataSource = null;
            gridViewItem.DataSource = DtItens;
            object total = DtItens.Rows.Count > 0 ? DtItens.Compute("SUM(vl_total)", "vl_total > 0") : null;
            lblTotalRegistros.Text = "Registros: " + DtItens.Rows.Count + Funcoes.Replicate(" ", 10) + "Total: " +
                (total == null || total == DBNull.Value ? "R$ 0,000" : Convert.ToDouble(total).ToString("C3"));
            mskValorEstimado.Text = getValorSD().ToString("C2").Replace("R$ ", "");
        }

        /// <summary>
        /// Adiciona o item dos campos à lista (ou grava o item em edição).
        /// </summary>
        private void btnAddPedido_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dlProduto.SelectedValue))
            {
                MessageBox.Show("Informe o item.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dlProduto.Focus();
                return;
            }
            double quantidade = string.IsNullOrEmpty(mskQtdItem.Text) ? 0 : double.Parse(mskQtdItem.Text);
            if (quantidade <= 0)
            {
                MessageBox.Show("Informe a quantidade do item.", Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskQtdItem.Focus();
                return;
            }
            if (itemEmEdicao < 0 && !NaoExisteItemDuplicado(dlProduto.SelectedValue, true)) return;

            double valor = string.IsNullOrEmpty(mskValorItemEstimado.Text) ? 0 : double.Parse(mskValorItemEstimado.Text);
            IncluirItem(dlProduto.SelectedValue, dlProduto.SelectedText, txtUnidade.Text.Trim(), quantidade, valor);
            CancelarEdicao();
            AtualizarItens();
            dlProduto.Focus();
        }

        /// <summary>
        /// Remove os itens marcados (ou, sem marca, o item da linha atual).
        /// </summary>
        private void btnRemPedido_Click(object sender, EventArgs e)
        {
            if (DtItens == null || DtItens.Rows.Count == 0) return;
            gridViewItem.EndEdit();
            bool marcado = false;
            for (int i = gridViewItem.Rows.Count - 1; i >= 0; i--)
            {
                if (Convert.ToBoolean(gridViewItem.Rows[i].Cells["chkItem"].Value ?? false))
                {
                    DtItens.Rows.Remove(((DataRowView)gridViewItem.Rows[i].DataBoundItem).Row);
                    marcado = true;
                }
            }
            if (!marcado && gridViewItem.CurrentRow != null)
                DtItens.Rows.Remove(((DataRowView)gridViewItem.CurrentRow.DataBoundItem).Row);
            CancelarEdicao();
            AtualizarItens();
        }

        /// <summary>
        /// O item escolhido na grade volta aos campos para ser alterado.
        /// </summary>
        private void gridViewItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= DtItens.Rows.Count || !btnAddPedido.Enabled) return;
            DataRow linha = ((DataRowView)gridViewItem.Rows[e.RowIndex].DataBoundItem).Row;
            itemEmEdicao = DtItens.Rows.IndexOf(linha);
            dlProduto.SelectedValue = linha["sq_produto"].ToString();
            dlProduto.SelectedText = linha["nm_itemsolicitacao"].ToString();
            txtUnidade.Text = linha["sg_unidade"].ToString();
            mskQtdItem.Text = Convert.ToDouble(linha["qt_itemsolicitacao"]).ToString("N" + mskQtdItem.CasasDecimais);
            mskValorItemEstimado.Text = Convert.ToDouble(linha["vl_estimado"]).ToString("N" + mskValorItemEstimado.CasasDecimais);
            btnCancelarItens.Visible = true;
        }
    }
}
