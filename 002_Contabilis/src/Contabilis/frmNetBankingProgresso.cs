/*
 * Runs one long Netbanking operation over the bank order's items inside a small modal dialog and
 * shows per-item progress. The caller builds the form with a Netbanking instance and an Acao. When
 * the form is shown, it hooks the item events, runs the chosen method synchronously on the UI
 * thread, then unhooks them and sets DialogResult, which closes the dialog.
 */
using System;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Executa sobre os itens da ordem bancária a ação dada (processar os compensados, cancelar, desfazer o
    /// processamento), mostrando o item em andamento. Fecha com Yes quando a ação termina, com No quando falha.
    /// </summary>
    public partial class frmNetBankingProgresso : DevComponents.DotNetBar.Office2007Form
    {
        public enum Acao
        {
            PROCESSAR = 1,
            CANCELAR = 2,
            DESFAZER = 3
        }

        private Netbanking netbanking;
        private Acao acao;

        public frmNetBankingProgresso(Netbanking netbanking, Acao acao)
        {
            InitializeComponent();
            this.netbanking = netbanking;
            this.acao = acao;
            // The caption follows the action; any value other than PROCESSAR or CANCELAR gets the
            // undo caption.
            this.Text = acao == Acao.PROCESSAR ? "Processando a Ordem Bancária" : acao == Acao.CANCELAR ? "Cancelando os Itens" : "Desfazendo o Processamento";
        }

        private void netbanking_Item(ProgressBarEventArgs e)
        {
            // Maximum is kept at least 1 so the bar stays valid when Total is 0, and Value is
            // clamped to it: Registro 5 with Total 3 shows a full bar while the label still reads
            // "Item 5 de 3".
            progressBar.Maximum = Math.Max(e.Total, 1);
            progressBar.Value = Math.Min(e.Registro, progressBar.Maximum);
            lblItem.Text = "Item " + e.Registro + " de " + e.Total;
            // DoEvents lets the label and bar repaint, because the work runs on this same thread.
            Application.DoEvents();
        }

        private void frmNetBankingProgresso_Shown(object sender, EventArgs e)
        {
            // One handler serves both events, so the bar moves for whichever of them the running
            // method raises.
            netbanking.ItemProcessado += netbanking_Item;
            netbanking.ItemCancelado += netbanking_Item;
            DialogResult resultado = DialogResult.No;
            try
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                // The wait cursor is pumped through DoEvents before the call, since the call
                // blocks the message loop until it returns.
                if (acao == Acao.PROCESSAR)
                    netbanking.ProcessarItens();
                else if (acao == Acao.CANCELAR)
                    netbanking.CancelarItens();
                else
                    netbanking.DesfazerItens();
                resultado = DialogResult.Yes;
            }
            catch (Exception er)
            {
                Funcoes.TratarExcecao(er);
            }
            finally
            {
                // Unhooking in finally runs on both success and failure, so these handlers never
                // stay attached to the Netbanking instance after the form closes.
                netbanking.ItemProcessado -= netbanking_Item;
                netbanking.ItemCancelado -= netbanking_Item;
                Cursor = Cursors.Default;
                // The result is Yes only when the call returned without throwing; errors are
                // reported by TratarExcecao and give No.
                this.DialogResult = resultado;
            }
        }
    }
}
