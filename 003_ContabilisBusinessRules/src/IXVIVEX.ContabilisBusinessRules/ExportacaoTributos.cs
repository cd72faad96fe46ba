/*
 * Exports tax records from the database into one text file in a chosen folder. Export stores its
 * arguments in fields, checks that the folder exists, and starts a BackgroundWorker. The worker
 * calls getDataByStoredProcedure, which reads those fields as parameters for
 * dbo.pd_Tributos_Exportacao, and writes the rows' arquivo column into the file line by line. The
 * outcome, success or the message of any exception thrown during the work, is raised through
 * ExportCompleted.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using System.ComponentModel;
using System.Text;
using System.IO;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ExportacaoTributos
    {
        private string nuCnpj;
        /// <summary>
        /// This field and the three after it are overwritten by each Export call and read later by
        /// getDataByStoredProcedure on the worker thread.
        /// </summary>
        private string tpArquivo;
        private DateTime dataReferenciaArquivo;
        private DateTime dataReferenciaFinalArquivo;
        private string convenio;

        #region Events

        public delegate void ReportProgressFilenameHandler(TributosReportProgressFilename r);
        public event ReportProgressFilenameHandler ShowReportProgressFilename;

        public delegate void ExportCompletedHandler(ExportStatus exportStatus, string message);
        public event ExportCompletedHandler ExportCompleted;
        #endregion

        public ExportacaoTributos(string nuCnpj)
        {
            this.nuCnpj = nuCnpj;
        }

        /// <summary>
        /// Rethrows any failure as a plain Exception carrying only the message, so neither the
        /// original exception type nor its stack trace reaches e.Error.
        /// </summary>
        private DataTable getDataByStoredProcedure()
        {
            try
            {
                clsAcessoDados clsAcessoDados = new clsAcessoDados();
                clsAcessoDados._ixvivexAddParametro("@nu_cnpj", nuCnpj);
                clsAcessoDados._ixvivexAddParametro("@tp_arquivo", tpArquivo);
                clsAcessoDados._ixvivexAddParametro("@dt_arquivo", dataReferenciaArquivo);
                clsAcessoDados._ixvivexAddParametro("@dt_arquivoFinal", dataReferenciaFinalArquivo);
                clsAcessoDados._ixvivexAddParametro("@convenio", convenio);
                return clsAcessoDados._ixvivexGetDataTable("dbo.pd_Tributos_Exportacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The folder check runs on the caller's thread and throws there. Every later failure,
        /// including an empty result, reaches the caller only through ExportCompleted, because the
        /// method returns as soon as the worker starts.
        /// </summary>
        public void Export(string path, string tpArquivo, DateTime dataReferenciaArquivo, DateTime dataReferenciaFinalArquivo, string convenio)
        {
            this.tpArquivo = tpArquivo;
            this.dataReferenciaArquivo = dataReferenciaArquivo;
            this.dataReferenciaFinalArquivo = dataReferenciaFinalArquivo;
            this.convenio = convenio;

            //validacao de caminho valido
            if (!Directory.Exists(path))
            {
                throw new Exception("Caminho '" + path + "' inexistente!");
            }

            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            backgroundWorker.DoWork += (sender, e) =>
            {
                DataTable dt = getDataByStoredProcedure();

                if (dt != null && dt.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    string extencao = ".txt";

                    // Rows are joined with a newline between them and none after the last. Each
                    // row overwrites the extension in turn, so the last row's extensao wins and
                    // the ".txt" default never reaches the file name.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sb.Append(dt.Rows[i]["arquivo"].ToString());
                        extencao = dt.Rows[i]["extensao"].ToString();
                        if ((i + 1) < dt.Rows.Count)
                            sb.Append(Environment.NewLine);
                    }

                    string FileName = this.tpArquivo;
                    //criacao de arquivo
                    FileStream fs = new FileStream(path + "/" + FileName.Replace(" ", "_") + "-" + nuCnpj + "-" + this.dataReferenciaArquivo.ToShortDateString().Replace("/", "") + "." + extencao, FileMode.Create);
                    StreamWriter f = new StreamWriter(fs);
                    f.Write(sb.ToString());
                    //clean up
                    f.Flush();
                    f.Close();
                    fs.Close();
                }
                else
                {
                    // BackgroundWorker catches this exception and exposes it as e.Error, so a null
                    // or empty result ends as ExportStatus.Error with this message.
                    throw new Exception("Não existem registros a serem exportados!");
                }
            };
            // When Export is called from a WinForms UI thread, this handler runs back on that
            // thread; if nothing has subscribed to ExportCompleted, the outcome is discarded.
            backgroundWorker.RunWorkerCompleted += (sender, e) =>
            {
                // Fim do processamento
                if (e.Error == null)
                {
                    if (ExportCompleted != null)
                        ExportCompleted(ExportStatus.Success, "Exportação concluída com sucesso.");
                }
                else
                {
                    if (ExportCompleted != null)
                        ExportCompleted(ExportStatus.Error, e.Error.Message);
                }
            };
            backgroundWorker.ProgressChanged += (sender, e) =>
            {
                switch (e.ProgressPercentage)
                {
                    case 0:
                        object[] infoArray = e.UserState as object[];
                        string FileName = infoArray[0].ToString();
                        int numReg = Convert.ToInt32(infoArray[1].ToString());
                        string vlrTotal = infoArray[2].ToString().Split(':')[1];
                        int cdGerencia = Convert.ToInt32(infoArray[3].ToString());

                        if (ShowReportProgressFilename != null)
                            ShowReportProgressFilename(new TributosReportProgressFilename { FileName = FileName });
                        break;
                }
            };
            backgroundWorker.RunWorkerAsync();
        }

        public class TributosReportProgressFilename
        {
            public string FileName { get; set; }
        }

        public enum ExportStatus
        {
            Success,
            /// <summary>
            /// Sucesso is an alias with the same underlying value as Success, so the two names
            /// compare equal.
            /// </summary>
            Sucesso = Success,
            Error
        };
    }
}
