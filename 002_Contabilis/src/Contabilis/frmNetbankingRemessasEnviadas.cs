/*
 * Lists the bank order remittances already sent for the company and year held in frmPrincipal,
 * loading them through Netbanking into DtRemessas and binding that table to the grid. Each action
 * first asks Selecionada for the chosen row's sq_netBanking. Regenerating exports the file to a
 * folder picked by the user. Marking as not sent sets the status to 0 and reloads the list. Errors
 * go to Funcoes.TratarExcecao, and the wait cursor is reset in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// As remessas de ordem bancária enviadas no exercício (Netbanking.ConsultaRemessasEnviadas): a conta pagadora, o
    /// envio, os itens, o total e o já processado. A remessa escolhida pode ser gerada de novo numa pasta ou voltar a
    /// não enviada (para ser alterada e gerada outra vez pela ordem bancária).
    /// </summary>
    public partial class frmNetbankingRemessasEnviadas : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Replaced on every Consultar; Selecionada reads its DefaultView by grid row index, so the
        /// grid must stay bound to this same table.
        /// </summary>
        private DataTable DtRemessas = new DataTable();

        public frmNetbankingRemessasEnviadas()
        {
            InitializeComponent();
            // Only the designer columns are shown, each bound by its DataPropertyName, so extra
            // query columns stay hidden.
            gridRemessas.AutoGenerateColumns = false;
        }

        private void frmNetbankingRemessasEnviadas_Load(object sender, EventArgs e)
        {
            Consultar();
        }

        private void Consultar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Netbanking netbanking = new Netbanking();
                netbanking.NuCnpj = frmPrincipal.nu_cnpj;
                netbanking.DtAno = frmPrincipal.anoReferencia;
                DtRemessas = netbanking.ConsultaRemessasEnviadas();
                gridRemessas.DataSource = DtRemessas;
                tsContador.Text = DtRemessas.Rows.Count + " Remessa(s)";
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

        private int? Selecionada()
        {
            // Returning null tells callers to stop; the message is already shown here.
            if (gridRemessas.CurrentRow == null || DtRemessas.Rows.Count == 0)
            {
                MessageBox.Show("Selecione uma remessa.", "Remessas Enviadas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            // DefaultView is used because the grid displays that view, so the row index still
            // matches after the user sorts by a column header.
            return Convert.ToInt32(DtRemessas.DefaultView[gridRemessas.CurrentRow.Index]["sq_netBanking"]);
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void btnGerarArquivo_Click(object sender, EventArgs e)
        {
            int? sqNetbanking = Selecionada();
            // Nothing happens if no remittance is selected or the folder dialog is cancelled.
            if (sqNetbanking == null || folderBrowserDialog.ShowDialog() != DialogResult.OK) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                Netbanking.ExportarNetbanking(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqNetbanking.Value, folderBrowserDialog.SelectedPath);
                MessageBox.Show("Arquivo de Remessa gerado com sucesso!", "Gerar Remessa", MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private void btnCancelarEnvio_Click(object sender, EventArgs e)
        {
            int? sqNetbanking = Selecionada();
            if (sqNetbanking == null) return;
            if (MessageBox.Show("Deseja realmente marcar a remessa da Ordem Bancária " + sqNetbanking + " como não enviada?", "Remessas Enviadas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Netbanking.AlterarStatusRemessa(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia, sqNetbanking.Value, 0);
                // Reloads so the grid shows the status change.
                Consultar();
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
            }
        }

        private void btnRetornar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
