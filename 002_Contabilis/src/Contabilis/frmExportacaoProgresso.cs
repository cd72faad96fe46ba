/*
 * Runs a supplied Exportacao synchronously as soon as the form is shown and closes the form when
 * the export ends or fails. While it runs, a label and a progress bar are updated from the
 * export's AposGerarArquivo event. The constructor sets the XML flag on the caller's object, and
 * the flag keeps that value afterwards.
 */
using System;
using System.Windows.Forms;
using _ixvivex.ContabilisBusinessRules;
using _ixvivex.Tauro;

namespace Contabilis
{
    /// <summary>
    /// Gera os arquivos da exportação na pasta de destino, para o mês dado, mostrando o arquivo em geração;
    /// xml gera os arquivos em XML (SICAP de Alagoas). Fecha ao terminar.
    /// </summary>
    public partial class frmExportacaoProgresso : DevComponents.DotNetBar.Office2007Form
    {
        private Exportacao exportacao;
        private string dirDestino;
        private string mes;

        public frmExportacaoProgresso(Exportacao exportacao, string dirDestino, string mes, bool xml)
        {
            InitializeComponent();
            this.exportacao = exportacao;
            this.dirDestino = dirDestino;
            this.mes = mes;
            this.exportacao.XML = xml;
        }

        private void exportacao_AposGerarArquivo(string nmArquivo, ProgressBarEventArgs e)
        {
            // Maximum is kept at 1 or more, and Value is clamped to Maximum because a value above
            // it is rejected by ProgressBar. For example, Total 0 and Registro 5 give Maximum 1
            // and Value 1.
            progressBar.Maximum = Math.Max(e.Total, 1);
            progressBar.Value = Math.Min(e.Registro, progressBar.Maximum);
            lblArquivo.Text = nmArquivo;
            // The export runs on the UI thread, so pending messages are processed here to repaint
            // the progress.
            Application.DoEvents();
        }

        private void frmExportacaoProgresso_Shown(object sender, EventArgs e)
        {
            exportacao.AposGerarArquivo += exportacao_AposGerarArquivo;
            try
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                exportacao.ExportarTxt(dirDestino, mes);
            }
            catch (Exception er)
            {
                Funcoes.TratarExcecao(er);
            }
            finally
            {
                // Unsubscribing in finally stops the caller's Exportacao from calling back into
                // this form after it closes, including when the export throws.
                exportacao.AposGerarArquivo -= exportacao_AposGerarArquivo;
                Cursor = Cursors.Default;
                this.Close();
            }
        }
    }
}
