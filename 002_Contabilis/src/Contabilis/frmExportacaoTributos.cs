/*
 * A two-tab wizard for exporting tax files. The first tab takes a target folder, a file type, one
 * or two reference dates and, for CNAB files, an account. The Next button validates these,
 * switches to the export tab and starts `timer`. That timer fills the circular progress bar and
 * then calls `ExportacaoTributos.Export`. The export object's events drive the grid: the file
 * reported on gets 100% progress and the row before it gets an OK icon. `indexFileProgress` is
 * shared by the progress handler and the GIF-frame timer, and it is reset on each new run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Utils;
using _ixvivex.Dados;
using DevComponents.DotNetBar;
using System.IO;
using _ixvivex;
using _ixvivex.ContabilisBusinessRules;
using DevComponents.DotNetBar.Controls;

namespace Contabilis
{
    public partial class frmExportacaoTributos : Office2007Form
    {
        /// <summary>
        /// Created once in the constructor and kept for the form's lifetime, so every run reuses
        /// the same event subscriptions.
        /// </summary>
        private _ixvivex.ContabilisBusinessRules.ExportacaoTributos exportacao = null;       

        public frmExportacaoTributos()
        {
            InitializeComponent();

            gvExportacao.BackgroundColor = Color.White;
            
            try
            {
                // Hooking `BeforeCellPaint` lets the column show a percent label built from each
                // cell's value.
                DataGridViewProgressBarXColumn progressBar = gvExportacao.Columns["progressBar"] as DataGridViewProgressBarXColumn;
                progressBar.BeforeCellPaint += new EventHandler<BeforeCellPaintEventArgs>(ProgressBar_BeforeCellPaint);

                // If anything in this block throws, the exception goes to `Funcoes.TratarExcecao`
                // and the form closes itself before it is shown.
                exportacao = new _ixvivex.ContabilisBusinessRules.ExportacaoTributos(frmPrincipal.nu_cnpj);
                exportacao.ShowReportProgressFilename += new _ixvivex.ContabilisBusinessRules.ExportacaoTributos.ReportProgressFilenameHandler(Tributos_ShowReportProgressFilename);
                exportacao.ExportCompleted += new _ixvivex.ContabilisBusinessRules.ExportacaoTributos.ExportCompletedHandler(Tributos_ExportCompleted);

                // Every grid column is made non-sortable, so row order stays the order the export
                // produced; the progress handler relies on row indices.
                for (int i = 0; i < gvExportacao.Columns.Count; i++)
                {
                    gvExportacao.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch (Exception ex)
            {

                Funcoes.TratarExcecao(ex);
                this.Close();
            }
            
        }

        /// <summary>
        /// Re-enabling Back is the only way out of the export tab, because Next stays disabled
        /// until Back is pressed.
        /// </summary>
        private void Tributos_ExportCompleted(ExportacaoTributos.ExportStatus exportStatus, string message)
        {
            btnVoltar.Enabled = true;
            timerGif.Enabled = false;

            if (exportStatus == ExportacaoTributos.ExportStatus.Sucesso)
            {
                // Intermediate rows get their OK icon from the progress handler. The last row has
                // no later file to trigger that, so it is marked here, and only when the export
                // succeeds.
                if (gvExportacao.Rows.Count > 0)
                {
                    gvExportacao.Rows[gvExportacao.Rows.Count - 1].Cells["icoProgress"].Value = global::Contabilis.Properties.Resources.icoOK;
                }

                MessageBox.Show(message, "Exportação concluída", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
            else
            {
                MessageBox.Show(message, "Falha na exportação", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the row whose file name matches the reported one and sets its progress to 100.
        /// If that row lies past the last one reported, the previous row is marked done. For
        /// example, with `indexFileProgress` at 1, a report for row 2 sets row 1's icon to OK and
        /// moves the index to 2. The loop stops at the first matching name.
        /// </summary>
        private void Tributos_ShowReportProgressFilename(ExportacaoTributos.TributosReportProgressFilename r)
        {            
            for (int i = 0; i < gvExportacao.Rows.Count; i++)
            {
                if (gvExportacao.Rows[i].Cells["fileName"].Value.ToString() == r.FileName)
                {
                    gvExportacao.Rows[i].Cells["progressBar"].Value = 100;
                                        
                    if (i > indexFileProgress)
                    {
                        gvExportacao.Rows[i - 1].Cells["icoProgress"].Value = global::Contabilis.Properties.Resources.icoOK;    
                    }
                    
                    indexFileProgress = i;

                    break;
                }
            }           
        }

        private void ProgressBar_BeforeCellPaint(object sender, BeforeCellPaintEventArgs e)
        {
            DataGridViewProgressBarXColumn progressBar = sender as DataGridViewProgressBarXColumn;
            // The `Text` is rewritten before each cell paints, so the label always matches the
            // value being drawn, e.g. 100 becomes "100%".
            progressBar.Text = progressBar.Value.ToString() + "%";
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ctrl+Tab and Ctrl+PageDown would switch tabs through the TabControl itself, skipping
        /// `ValidarForm`. Suppressing them keeps navigation on the Next and Back buttons.
        /// </summary>
        private void tabWizard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Tab) || e.KeyData == (Keys.Control | Keys.PageDown))
            {
                e.SuppressKeyPress = true;
            }
        }
        
        private void btnDiretorio_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtDiretorio.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, which gets a message and
        /// focus. The order is: folder set, folder exists, start date parses, file type chosen.
        /// Reaching the final `else` means `TryParse` already succeeded, so `dataInicial` is
        /// assigned there.
        /// </summary>
        private bool ValidarForm()
        {
            DateTime dataInicial, dataFinal;

            if (txtDiretorio.Text == "")
            {
                MessageBox.Show("Selecione o diretório no qual irá salvar os arquivos.", "Selecione o diretório", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDiretorio.Focus();

                return false;
            }
            else if (! Directory.Exists(txtDiretorio.Text))
            {
                MessageBox.Show("Diretório inexistente.", "Selecione o diretório", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDiretorio.Focus();

                return false;
            }
            else if (String.IsNullOrEmpty(mskDataReferencia.Text.RemoveMask()) || !DateTime.TryParse(mskDataReferencia.Text, out dataInicial))
            {
                if (cbbTipoArquivo.SelectedItem != null && cbbTipoArquivo.SelectedItem.ToString().ToUpper().Contains("SISOBRA"))
                    MessageBox.Show("Selecione a data de referência inicial.", "Data de Referência Inicial", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Selecione a data de referência.", "Data de Referência", MessageBoxButtons.OK, MessageBoxIcon.Error);

                mskDataReferencia.Focus();

                return false;
            }
            else if (cbbTipoArquivo.SelectedIndex <= 0)
            {
                MessageBox.Show("Selecione o tipo de arquivo.", "Tipo de Arquivo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbbTipoArquivo.Focus();

                return false;
            }
            else
            {
                // An empty final date is filled with the start date, so `timer_Tick` can always
                // parse it.
                if (String.IsNullOrEmpty(mskDataReferenciaFinal.Text.RemoveMask()))
                    mskDataReferenciaFinal.Text = mskDataReferencia.Text;

                // The final date must parse in every case. It is compared with the start only when
                // its field is visible. For example, start 10/05 and final 01/05 fail for SisObra
                // but pass for CNAB, where the final field is hidden.
                if (!DateTime.TryParse(mskDataReferenciaFinal.Text, out dataFinal) || (mskDataReferenciaFinal.Visible && dataFinal < dataInicial))
                {
                    MessageBox.Show("Informe uma data de referência final válida.", "Data de Referência Final", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskDataReferenciaFinal.Focus();

                    return false;
                }
                   

                return true;
            }            
        }

        private void btnProximo_Click(object sender, EventArgs e)
        {
            if (tabWizard.SelectedTab == tabInicial)
            {
                if (ValidarForm())
                {
                    indexFileProgress = 0;
                    tabWizard.SelectedTab = tabExportacao;                    

                    gvExportacao.Rows.Clear();
                    circularProgress.Value = 0;
                    circularProgress.Visible = true;
                    lblProgress.Visible = true;
                    btnProximo.Enabled = false;

                    // `timer` ticks every 30 ms and adds 1 per tick. From 0 it takes about 100
                    // ticks, roughly 3 seconds, before the export starts.
                    timer.Enabled = true;
                }                
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            tabWizard.SelectedTab = tabInicial;
            btnVoltar.Enabled = false;
            btnProximo.Enabled = true;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (circularProgress.Value == 100)
            {
                circularProgress.Visible = false;
                lblProgress.Visible = false;
               
                timer.Enabled = false;
   
                // The date texts were checked by `ValidarForm`. `dlConta.SelectedValue` passes the
                // account list's value member, `nu_convenio`.
                exportacao.Export(txtDiretorio.Text, cbbTipoArquivo.SelectedItem.ToString(), DateTime.Parse(mskDataReferencia.Text),DateTime.Parse(mskDataReferenciaFinal.Text), dlConta.SelectedValue);
                                         
            }
            else
            {
                circularProgress.Value += 1;
            }
        }

        /// <summary>
        /// Writes the current animation frame into the icon cell of the row being processed. It
        /// then advances the frame index through 0 to 6 and wraps back to 0.
        /// </summary>
        private void timerGif_Tick(object sender, EventArgs e)
        {
           if (gvExportacao.Rows.Count > 0)
           {
               gvExportacao.Rows[indexFileProgress].Cells[0].Value = imageListGif.Images[imageListIndex];
               gvExportacao.InvalidateCell(0, indexFileProgress);
               imageListIndex += 1;
                       
               if (imageListIndex == 7)
               {
                   imageListIndex = 0;
               }
           }
        }

        private int imageListIndex = 0;

        private int indexFileProgress = 0; 

        private void frmExportacaoTributos_Load(object sender, EventArgs e)
        {
            // Both dates start at the server's date, not the local clock.
            mskDataReferencia.Text = Funcoes.DataHoraServidor().ToShortDateString();
            mskDataReferenciaFinal.Text = Funcoes.DataHoraServidor().ToShortDateString();
        }

        /// <summary>
        /// Only SisObra and credit-protection files show the final-date field. Only CNAB 240 and
        /// 400 show the account list, which otherwise stays visible until the first selection
        /// change.
        /// </summary>
        private void cbbTipoArquivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbTipoArquivo.SelectedItem.ToString().ToUpper().Contains("SISOBRA") || cbbTipoArquivo.SelectedItem.ToString().ToUpper().Contains("PROTEÇÃO AO CRÉDITO"))
            {
                mskDataReferenciaFinal.Visible = true;
                lblAsteriscoReferenciaFinal.Visible = true;
                lblReferenciaFinal.Visible = true;
                lblReferencia.Text = "Data de Referência Inicial";
            }
            else
            {
                mskDataReferenciaFinal.Visible = false;
                lblAsteriscoReferenciaFinal.Visible = false;
                lblReferenciaFinal.Visible = false;
                lblReferencia.Text = "Data de Referência";
            }

            if (cbbTipoArquivo.SelectedItem.ToString().ToUpper().Contains("CNAB 240") || cbbTipoArquivo.SelectedItem.ToString().ToUpper().Contains("CNAB 400"))
            {
                lblConta.Visible = true;
                dlConta.Visible = true;
            }
            else
            {
                lblConta.Visible = false;
                dlConta.Visible = false;
            }
        }
    }
}
