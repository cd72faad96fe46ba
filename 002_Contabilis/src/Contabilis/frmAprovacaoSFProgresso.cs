/*
 * Checks, for the commitment given in sqEmpenho, whether every requested item quantity in the
 * supplied table still fits within that commitment's item balance. The caller sets sqEmpenho
 * before showing the form. When the form is shown, Conferir loads the balances once, compares each
 * row, sets gravar and lists any shortfall in a message. The form then closes itself, so the
 * caller reads gravar afterwards.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Confere, item a item e com a barra de progresso, se o empenho ainda tem saldo para as quantidades
    /// pedidas na solicitação de fornecimento; gravar diz se a solicitação pode ser gravada.
    /// </summary>
    public partial class frmAprovacaoSFProgresso : DevComponents.DotNetBar.Office2007Form
    {
        #region Variáveis

        /// <summary>
        /// Rows are read through the qt_itemsolicitacao and sq_itemempenho columns.
        /// </summary>
        private DataTable dtItens;

        /// <summary>
        /// Empenho da solicitação.
        /// </summary>
        public int sqEmpenho;

        /// <summary>
        /// Todos os itens pedidos têm saldo no empenho.
        /// </summary>
        public bool gravar = false;

        #endregion

        #region Construtores

        public frmAprovacaoSFProgresso(DataTable dtItens)
        {
            InitializeComponent();
            this.dtItens = dtItens;
        }

        #endregion

        #region Eventos

        private void frmAprovacaoSFProgresso_Shown(object sender, EventArgs e)
        {
            try
            {
                Conferir();
            }
            catch (Exception ex)
            {
                // A failure during the check counts as not allowed to save.
                gravar = false;
                Funcoes.TratarExcecao(ex);
            }
            finally
            {
                // The form closes on success and on error alike.
                this.Close();
            }
        }

        #endregion

        #region Métodos

        private void Conferir()
        {
            Empenho empenho = new Empenho();
            empenho.NuCnpj = frmPrincipal.nu_cnpj;
            empenho.DtAno = frmPrincipal.anoReferencia;
            empenho.SqEmpenho = sqEmpenho;
            DataTable dtSaldo = empenho.getItemEmpenhoComQtdSaldo();

            StringBuilder semSaldo = new StringBuilder();
            // The minimum of 1 keeps the bar's maximum valid when the table has no rows.
            progressBar.Maximum = Math.Max(dtItens.Rows.Count, 1);
            for (int i = 0; i < dtItens.Rows.Count; i++)
            {
                DataRow item = dtItens.Rows[i];
                lblItem.Text = "Item " + (i + 1) + " de " + dtItens.Rows.Count;
                progressBar.Value = i + 1;
                // Lets the label and bar repaint while this loop runs on the UI thread.
                Application.DoEvents();

                // Null, zero or negative quantities are skipped and never reported as lacking
                // balance.
                double qtPedida = item["qt_itemsolicitacao"] == DBNull.Value ? 0 : Convert.ToDouble(item["qt_itemsolicitacao"]);
                if (qtPedida <= 0)
                    continue;

                DataRow[] saldo = dtSaldo.Select("sq_itemempenho = " + item["sq_itemempenho"]);
                // An item with no balance row, or a null balance, counts as zero balance.
                double qtSaldo = saldo.Length == 0 || saldo[0]["qt_saldo"] == DBNull.Value ? 0 : Convert.ToDouble(saldo[0]["qt_saldo"]);
                // Example: balance 3, previously saved 5, now requesting 7 gives 8 available, so
                // the item passes.
                if (item.RowState != DataRowState.Added && item.Table.Columns.Contains("qt_itemsolicitacao") && item.HasVersion(DataRowVersion.Original)
                    && item["qt_itemsolicitacao", DataRowVersion.Original] != DBNull.Value)
                {
                    // na alteração, a quantidade já gravada desta solicitação volta ao saldo
                    qtSaldo += Convert.ToDouble(item["qt_itemsolicitacao", DataRowVersion.Original]);
                }
                if (qtPedida > qtSaldo)
                    semSaldo.AppendLine("- Item " + item["sq_itemempenho"] + ": pedido " + qtPedida + ", saldo " + qtSaldo);
            }

            // With no rows, or all rows skipped, nothing is reported and gravar becomes true.
            gravar = semSaldo.Length == 0;
            if (!gravar)
            {
                MessageBox.Show("Os itens abaixo não têm saldo no empenho:" + Environment.NewLine + semSaldo,
                    Constante.TITULO_INFORMACAO, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion
    }
}
