/*
 * Drives a three-page wizard that validates a month's accounting data and exports it to files for
 * Sagres. The first page collects a directory, a reference month, a kind of accounts submission
 * and a delivery type, and optionally opens the bid or contract pickers. Next starts a timed check
 * list, fills gridCheckList with one row per check, and allows moving on only when no row failed.
 * Next again fills sagres.CustomParameters and calls sagres.Export. Sagres events then fill
 * gvExportacao with file names, update per-file progress, supply attachment contents as Base64 and
 * report completion. indexFileProgress is shared between the progress handler and the animation
 * timer.
 */
using System;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.ContabilisBusinessRules.Sagres;
using _ixvivex.Store;
using _ixvivex.Tauro;
using _ixvivex.Tauro.Components;
using System.Drawing;
using _ixvivex.Tauro.Validations;
using _ixvivex.ContabilisBusinessRules;
using System.Data;
using System.Linq;
using System.IO;

namespace Contabilis
{
    public partial class frmSagresExportacao : Office2007Form
    {
        /// <summary>
        /// Row of gvExportacao for the file being generated; the progress handler moves it forward
        /// and timerGif animates that row's icon.
        /// </summary>
        private int indexFileProgress = 0;
        /// <summary>
        /// Frame of imageListGif shown next in the active row's icon cell.
        /// </summary>
        private int imageListIndex = 0;
        private Sagres sagres = null;
        private AttachFile attachFile = null;
        /// <summary>
        /// Number of attachments to download, taken from the picker's result table; it is the
        /// denominator of the download percentage.
        /// </summary>
        private int totalArquivo = 0;
        
        public frmSagresExportacao()
        {
            InitializeComponent();
            gvExportacao.BackgroundColor = Color.White;
            gridCheckList.AutoGenerateColumns = false;

            try
            {
                sagres = new Sagres(frmPrincipal.nu_cnpj, frmPrincipal.anoReferencia);
                // All three handlers must be attached before Export is called, or the grid never
                // gets its rows, progress or final state.
                sagres.AfterLoadedAllFileNames += Sagres_AfterLoadedAllFileNames;
                sagres.ShowReportProgressFilename += Sagres_ShowReportProgressFilename;
                sagres.ExportCompleted += Sagres_ExportCompleted;
                // The combo indices tested in ValidarForm and processarCheckList depend on the
                // item order of these data sources, while exportar compares their values.
                cbbPrestacaoConta.DataSource = sagres.TipoPrestacaoConta;
                cbbTipoEntrega.DataSource = sagres.TipoEntrega;

                DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn progressBarColumn = (gvExportacao.Columns["progressBar"] as DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn);
                progressBarColumn.BeforeCellPaint += new EventHandler<DevComponents.DotNetBar.Controls.BeforeCellPaintEventArgs>(ProgressBar_BeforeCellPaint);

                //Classe para recuperar o diretório configurado nas configurações do usuário.
                txtDiretorio.Text = sagres.UserSettings.Path;

                for (int i = 0; i < gvExportacao.Columns.Count; i++)
                {
                    gvExportacao.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch (Exception ex)
            {
                Funcoes.TratarExcecao(ex);
                // A failed setup still lets the form open, and this Load handler then closes it at
                // once.
                Load += (s, a) => Close();
            }
        }

        /// <summary>
        /// Re-enables Back and Finish in both outcomes and stops the icon animation. On success the
        /// last row is marked OK here, because the progress handler only marks a row once a later
        /// file starts. On failure the download bar is hidden and the grid is emptied.
        /// </summary>
        private void Sagres_ExportCompleted(Sagres.ExportStatus exportStatus, string message)
        {
            btnVoltar.Enabled = true;
            btnFinalizar.Enabled = true;
            timerGif.Enabled = false;

            if(exportStatus == Sagres.ExportStatus.Success)
            {
                if (gvExportacao.Rows.Count > 0)
                {
                    gvExportacao.Rows[gvExportacao.Rows.Count - 1].Cells["icoProgress"].Value = Contabilis.Properties.Resources.icoOK;
                }

                lblProgresso.Text = "Download concluído!";
                MessageBox.Show(message, "Exportação concluída", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Cancel was disabled when export began and comes back only on success.
                btnCancelar.Enabled = true;
            }
            else
            {
                //Verifica se o processo iniciou o donwload do(s) anexo(s).
                if (progressDownloadFile.Visible == true)
                {
                    progressDownloadFile.Visible = false;
                    lblProgresso.Visible = false;
                }
                Funcoes.TratarExcecao(new Exception(message));
                gvExportacao.Rows.Clear();
            }
        }

        private void ProgressBar_BeforeCellPaint(object sender, DevComponents.DotNetBar.Controls.BeforeCellPaintEventArgs e)
        {
            var cell = sender as DevComponents.DotNetBar.Controls.DataGridViewProgressBarXColumn;
            cell.Text = cell.Value.ToString() + "%";
        }

        private void Sagres_ShowReportProgressFilename(SagresReportProgressFilename r)
        {
            // The multiplication is done in Int64, so large record counts do not overflow before
            // the division; for example 250 of 1000 records gives 25.
            int valueProgress = Convert.ToInt32(r.TableRecord * Convert.ToInt64(100) / r.TableCount);

            for (int i = 0; i < gvExportacao.Rows.Count; i++)
            {
                if(gvExportacao.Rows[i].Cells["fileName"].Value.ToString() == r.FileName)
                {
                    gvExportacao.Rows[i].Cells["progressBar"].Value = valueProgress;
                    gvExportacao.Rows[i].Cells["tableName"].Value = r.TableName;

                    // A match beyond the previous index means the earlier file has finished, so
                    // the row before it gets the OK icon.
                    if (i > indexFileProgress)
                    {
                        gvExportacao.Rows[i - 1].Cells["icoProgress"].Value = Contabilis.Properties.Resources.icoOK;
                    }

                    indexFileProgress = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Adds one row per file name, each with a blank pixel icon, and starts the animation only
        /// if at least one row exists.
        /// </summary>
        private void Sagres_AfterLoadedAllFileNames(List<string> fileNames)
        {
            //Preenche o gridview com todos os arquivos que serão gerados na exportacao.
            Invoke(new Action(() =>
            {
                foreach (string file in fileNames)
                {
                    int i = gvExportacao.Rows.Add();
                    gvExportacao.Rows[i].Cells["icoProgress"].Value = Contabilis.Properties.Resources.pixel;
                    gvExportacao.Rows[i].Cells["fileName"].Value = file;
                }
                gvExportacao.ClearSelection();

                if (gvExportacao.Rows.Count > 0)
                {
                    timerGif.Enabled = true;
                }
            }));
          
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tabWizard_KeyDown(object sender, KeyEventArgs e)
        {
            // Blocks the keyboard shortcuts that move the tab control forward, so pages change
            // only through the wizard buttons.
            if (e.KeyData == (Keys.Control | Keys.Tab) || e.KeyData == (Keys.Control | Keys.PageDown))
                e.SuppressKeyPress = true;
        }

        private void btnDiretorio_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                txtDiretorio.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Checks each field in order and stops at the first failure, showing a message and
        /// focusing the field. Index 0 of each combo is the "Selecione" placeholder and -1 means
        /// nothing is selected. A bid is required only at index 4 and a contract only at index 5.
        /// </summary>
        private bool ValidarForm()
        {
            if (txtDiretorio.Text == "")
            {
                MessageBox.Show("Selecione o diretório no qual irá salvar os arquivos.", "Selecione o diretório", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtDiretorio.Focus();
                return false;
            }
            else if (!Directory.Exists(txtDiretorio.Text))
            {
                MessageBox.Show("Diretório inexistente.", "Selecione o diretório", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtDiretorio.Focus();
                return false;
            }
            else if (cbbMes.SelectedIndex == 0 || cbbMes.SelectedIndex == -1)
            {
                MessageBox.Show("Selecione o mês de referência.", "Mês de Referência", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cbbMes.Focus();
                return false;
            }
            else if (cbbPrestacaoConta.SelectedIndex == 0 || cbbPrestacaoConta.SelectedIndex == -1)
            {
                MessageBox.Show("Selecione o tipo de prestação de contas.", "Tipo da Prestação de Contas", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cbbPrestacaoConta.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.dlLicitacao.SelectedValue) && cbbPrestacaoConta.SelectedIndex == 4)
            {
                MessageBox.Show("Selecione pelo menos uma licitação.", "Licitação", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cbbPrestacaoConta.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.dlContrato.SelectedValue) && cbbPrestacaoConta.SelectedIndex == 5)
            {
                MessageBox.Show("Selecione pelo menos um contrato.", "Contrato", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cbbPrestacaoConta.Focus();
                return false;
            }
            return true;
        }

        private void btnProximo_Click(object sender, EventArgs e)
        {
            if (ValidarForm())
            {
                // The directory is saved to user settings whenever validation passes, before the
                // page is changed.
                sagres.UserSettings.Path = txtDiretorio.Text;
                // The current tab decides the step. From the first page the check list starts
                // after the circular progress animation. From the validation page the export
                // starts.
                if (tabWizard.SelectedTab == tabInicial)
                {
                    btnProximo.Enabled = false;
                    tabWizard.SelectedTab = tabValidacao;

                    //Inicia variavel.
                    indexFileProgress = 0;

                    //Limpa o gridview de exportacao.
                    gvExportacao.Rows.Clear();

                    //Aguarda carregar para mostrar a barra de progresso e iniciar a validacao do check list.
                    circularProgressCheckList.Value = 0;
                    circularProgressCheckList.Visible = true;
                    lblProgressCheckList.Visible = true;
                    timerCheckList.Enabled = true;
                }
                else if (tabWizard.SelectedTab == tabValidacao)
                {
                    gridCheckList.DataSource = null;
                    gridCheckList.Rows.Clear();
                    //Inicia variavel.
                    indexFileProgress = 0;
                    tabWizard.SelectedTab = tabExportacao;

                    //Limpa o gridview de exportacao.
                    gvExportacao.Rows.Clear();

                    btnProximo.Enabled = false;
                    btnCancelar.Enabled = false;
                    // Next and Cancel stay disabled until Sagres_ExportCompleted runs.
                    exportar(null, null);
                }
            }
        }

        /// <summary>
        /// Builds the check list parameters, picks the check list variant from the submission
        /// index, then binds the result with a status icon in each row.
        /// </summary>
        private void processarCheckList(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            try
            {
                Cursor = Cursors.WaitCursor;

                Hashtable value = new Hashtable();
                value["nu_cnpj"] = frmPrincipal.nu_cnpj;
                value["dt_ano"] = frmPrincipal.anoReferencia;
                value["tipo"] = "Mes";
                // The month's combo index is the month number. For example, year 2017 with index 3
                // gives "201703".
                value["dt_anoMes"] = frmPrincipal.anoReferencia + Funcoes.preencherZerosAEsquerda(cbbMes.SelectedIndex.ToString(),2);

                //Aberto Mensal - Verifica somente validação de mesnsagem.
                if (cbbPrestacaoConta.SelectedIndex == 2)
                {
                    //Registro Único Mensagem
                    dt = Parametros.CheckList(value, 5);
                }

                //Licitação Aberto Mensal - Executa a mesma validação do envio de licitação, porém sem o mês de referencia.
                else if (cbbPrestacaoConta.SelectedIndex == 4)
                {
                    value["sq_licitacao"] = dlLicitacao.SelectedValue;
                    // The bid and contract variants pass the selected key together with the same
                    // variant number, 16.
                    dt = Parametros.CheckList(value, 16);
                }

                //Contrato Aberto Mensal - Executa a mesma validação do envio de contrato, porém sem o mês de referencia.
                else if (cbbPrestacaoConta.SelectedIndex == 5)
                {
                    value["nu_contrato"] = dlContrato.SelectedValue;
                    dt = Parametros.CheckList(value, 16);
                }

                //Valida e exibe informações de todos os arquivos que serão enviados para o Sagres.
                else
                {
                    dt = Parametros.CheckList(value);
                }

                ImageGrid(dt);
                gridCheckList.DataSource = dt;

                // DataTable.Select compares strings without regard to case by default, so 'falha'
                // matches rows whose status is "Falha".
                DataRow[] drFalha = dt.Select("status = 'falha'");
                // Back is offered only when something failed, and Next only when nothing failed.
                btnVoltar.Enabled = drFalha.Length != 0;
                btnProximo.Enabled = drFalha.Length == 0;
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

        /// <summary>
        /// Returns to the first page and clears the check list so the next run rebinds a fresh
        /// table.
        /// </summary>
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            gridCheckList.DataSource = null;
            gridCheckList.Rows.Clear();
            tabWizard.SelectedTab = tabInicial;
            btnVoltar.Enabled = false;
            btnFinalizar.Enabled = false;
            btnProximo.Enabled = true;
        }

        /// <summary>
        /// Clears the custom parameters so values from an earlier run do not remain. It then adds
        /// the submission type for values "1" and "2", or the selected bid or contract keys for "3"
        /// and "4", before calling Export.
        /// </summary>
        private void exportar(object sender, EventArgs e)
        {
            string anoMes = frmPrincipal.anoReferencia + Funcoes.preencherZerosAEsquerda(cbbMes.SelectedIndex.ToString(), 2);
            string prestacaoConta = cbbPrestacaoConta.SelectedValue.ToString();
            sagres.CustomParameters.Clear();

            if (new string[] { "1", "2" }.Contains(prestacaoConta))
            {
                sagres.CustomParameters.Add("tp_prestacaoContas",prestacaoConta);
            }
            else if (prestacaoConta == "3")
            {
                ParametrosdeBuscaExportacao(dlLicitacao, "sq_licitacao");
            }
            else if (prestacaoConta == "4")
            {
                ParametrosdeBuscaExportacao(dlContrato, "nu_contrato");
            }

            // This handler supplies attachment contents while Export writes the files.
            sagres.OnAddFileBase64 += Sagres_OnAddFileBase64;

            sagres.Export(txtDiretorio.Text, anoMes, cbbPrestacaoConta.SelectedValue.ToString(), cbbTipoEntrega.SelectedValue.ToString());
        }

        /// <summary>
        /// Adiciona no sagres.CustomParameters os parâmetros do DataList recebido.
        /// </summary>
        /// <param name="dataList">DataList a ser usada</param>
        /// <param name="campoDataList">Nome do campo usado como parâmetro.</param>
        private void ParametrosdeBuscaExportacao(DataList dataList, string campoDataList)
        {
            // Sets up the download bar for the number of rows returned by the picker, and
            // Sagres_OnAddFileBase64 then advances it.
            totalArquivo = dataList.ReturnTable.Rows.Count;
            progressDownloadFile.Visible = true;
            lblProgresso.Visible = true;
            progressDownloadFile.Value = 0;
            progressDownloadFile.Text = "0%";
            progressDownloadFile.Maximum = totalArquivo;
            lblProgresso.Text = string.Format("Baixando arquivos...0 / {0}", totalArquivo);
            sagres.CustomParameters.Add(campoDataList, dataList.SelectedValue);
        }

        /// <summary>
        /// Downloads the attachment named by e.FileId, hands its Base64 text back through
        /// e.FileBase64, and updates the bar on the form's thread.
        /// </summary>
        private void Sagres_OnAddFileBase64(object sender, SagresXmlFile.SagresElementStringEventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;

            e.FileBase64 = downloadFile(e.FileId);
            Invoke(new Action(() =>
            {
                lblProgresso.Text = string.Format("Baixando arquivos...{0} / {1}", e.ProgressValue, totalArquivo);
                progressDownloadFile.Value = e.ProgressValue;
                // Integer percentage: with 4 attachments and progress 1, the bar reads "25%".
                progressDownloadFile.Text = string.Format("{0}%", (e.ProgressValue * 100) / totalArquivo);
            }));
        }

        /// <summary>
        /// Creates a single AttachFile on first use and reuses it for later downloads. A download
        /// failure is rethrown as a new exception carrying the same message.
        /// </summary>
        private string downloadFile(string fileId)
        {
            StorageFile sf = null;
            try
            {
                if (attachFile == null)
                {
                    attachFile = new AttachFile(frmPrincipal.nu_cnpj);
                }
                sf = attachFile.Download(fileId);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return Convert.ToBase64String(sf.ByteArray);
        }

        private void timerGif_Tick(object sender, EventArgs e)
        {
            // Writes the current frame into column 0 of the active row. The index wraps back to 0
            // after reaching 7, so the frames shown run from 0 to 6.
            if (gvExportacao.Rows.Count > 0)
            {
                gvExportacao.Rows[indexFileProgress].Cells[0].Value = imageListGif.Images[imageListIndex];
                //Essa chamada refresh a celula.
                gvExportacao.InvalidateCell(0, indexFileProgress);

                imageListIndex++;

                if (imageListIndex == 7)
                {
                    imageListIndex = 0;
                }
            }
        }

        /// <summary>
        /// The timer ticks every 30 ms and each tick adds 1, so the check list starts after about
        /// 100 ticks. The timer is disabled first, so processarCheckList runs once per start.
        /// </summary>
        private void timerCheckList_Tick(object sender, EventArgs e)
        {
            if (circularProgressCheckList.Value == 100)
            {
                circularProgressCheckList.Visible = false;
                lblProgressCheckList.Visible = false;
                timerCheckList.Enabled = false;

                processarCheckList(null, null);
            }
            else
            {
                circularProgressCheckList.Value += 1;
            }
        }

        /// <summary>
        /// Esse método adiciona a opção de img no gridview.
        /// </summary>
        /// <param name="dt">Datatable do gridview.</param>
        private static void addColunaImage(DataTable dt)
        {
            // The check keeps a second call on the same table from adding a duplicate column.
            if (!dt.Columns.Contains("img"))
            {
                dt.Columns.Add("img", typeof(System.Drawing.Bitmap));
            }
        }

        /// <summary>
        /// Sets icoOK when the status is exactly "Sucesso" and icoFail in every other case.
        /// AcceptChanges then marks the table's rows as unchanged.
        /// </summary>
        private void ImageGrid(DataTable dt)
        {
            addColunaImage(dt);

            for (int i = 0; i < dt.DefaultView.Count; i++)
            {
                if (dt.DefaultView[i]["status"].ToString() == "Sucesso")
                {
                    dt.DefaultView[i]["img"] = Contabilis.Properties.Resources.icoOK;
                }
                else
                {
                    dt.DefaultView[i]["img"] = Contabilis.Properties.Resources.icoFail;
                }
            }
            dt.AcceptChanges();
        }

        /// <summary>
        /// Colors failed rows red and all other rows blue. For non-failed rows it also blanks the
        /// hidden message cell, so the row carries no error text. DataGridView column lookup by
        /// name ignores case, so "Status" finds the "status" column.
        /// </summary>
        private void gridCheckList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row = gridCheckList.Rows[e.RowIndex];
            var status = row.Cells["Status"].Value.ToString();

            if (status == "Falha")
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
            }
            else
            {
                row.Cells["mensagem"].Value = "";
                gridCheckList.Rows[e.RowIndex].Cells["mensagem"].ToolTipText = row.Cells["mensagem"].Value.ToString();
                row.DefaultCellStyle.ForeColor = Color.Blue;
            }
        }

        private void cbbPrestacaoConta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Opens the bid picker for value "3" or the contract picker for value "4", but only
            // once a month is chosen and RequiredControls accepts cbbMes.
            if (cbbPrestacaoConta.SelectedValue.Equals("3") && cbbMes.SelectedIndex != -1)
            {
                if (RequiredControls.IsValid(this.cbbMes, null))
                {
                    dlLicitacao.ShowList(this);
                }
            }
            else if (cbbPrestacaoConta.SelectedValue.Equals("4") && cbbMes.SelectedIndex != -1)
            {
                if (RequiredControls.IsValid(this.cbbMes, null))
                {
                    dlContrato.ShowList(this);
                }
            }
        }

        private void cbbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // lblAnoMes holds year plus the two-digit month. dlLicitacao reads its @dt_anomes
            // parameter from this label, so the label must be set before the list is shown.
            lblAnoMes.Text = frmPrincipal.anoReferencia + cbbMes.SelectedIndex.ToString().PadLeft(2, '0');

            // Any submission type other than "3" is reset to the placeholder, so the user has to
            // pick it again after changing the month.
            if (cbbPrestacaoConta.SelectedValue.Equals("3"))
            {
                dlLicitacao.ShowList(this);
            }
            else
                cbbPrestacaoConta.SelectedIndex = 0;
        }
        private void gridCheckList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header. Only failed rows open the dialog, with the check name as
            // title, the hidden message as warning and the record list with semicolons turned into
            // commas.
            if (e.RowIndex != -1 && gridCheckList.Rows[e.RowIndex].Cells["status"].Value.ToString().Equals("Falha"))
            {
                inputDialog.Title = gridCheckList.Rows[e.RowIndex].Cells["acao"].Value.ToString();
                inputDialog.WarningMessage = gridCheckList.Rows[e.RowIndex].Cells["mensagem"].Value.ToString();
                inputDialog.Text = string.Format("{0}", gridCheckList.Rows[e.RowIndex].Cells["registro"].Value.ToString().Replace(";", ",") + Environment.NewLine);

                inputDialog.ShowDialog();
            }
        }

        private void frmSagresExportacao_Load(object sender, EventArgs e)
        {
            // Extra periods are appended after December, so they take combo indices 13 and 14 and
            // produce month suffixes "13" and "14" in the year-month strings.
            if (frmPrincipal.mesCompetencia == "13")
            {
                cbbMes.Items.Add(new ComboItem("Movimento 13"));
            }
            else if (frmPrincipal.mesCompetencia == "15")
            {
                cbbMes.Items.Add(new ComboItem("Movimento 13"));
                cbbMes.Items.Add(new ComboItem("Movimento 14"));
            }
        }
    }
}
