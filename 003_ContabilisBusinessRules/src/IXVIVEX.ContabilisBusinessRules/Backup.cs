/*
 * Exports the rows of a company's tables for one year to XML files, then packs them into a zip
 * archive, doing the database work on two BackgroundWorker objects. Iniciar records the output
 * folder and creates the archive, and the first worker fetches table and column rows for the
 * chosen module numbers. Its completion handler derives the distinct table names and starts the
 * second worker. That worker selects one table at a time, indexed by percentual. Its completion
 * handler writes the XML file and restarts it for the next table; after the last table it zips and
 * deletes the XML files. Callers learn progress, completion and cancellation only through
 * BackupStateChange.
 */
using Ionic.Zip;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Xml;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Backup
    {
        /// <summary>
        /// Filter values placed in each generated where clause when the table has the matching
        /// column.
        /// </summary>
        private string nuCnpj;
        private string dtAno;
        private string path;
        /// <summary>
        /// Name of the table being exported; set in DoWork on the worker thread and read by the
        /// progress handler, the completion handler and writeXmlFile.
        /// </summary>
        private string tableName;
        /// <summary>
        /// Zero-based index into dtTabelas of the table being exported; the progress event reports
        /// it plus one.
        /// </summary>
        private int percentual;
        /// <summary>
        /// Table and column name pairs for the selected modules; filtered per table to build its
        /// select.
        /// </summary>
        private DataTable dtTabelaModulo = null;
        /// <summary>
        /// Distinct table names taken from dtTabelaModulo; its row count bounds the export loop.
        /// </summary>
        private DataTable dtTabelas = null;
        /// <summary>
        /// Module numbers sent to the table listing procedure; must be filled before Iniciar.
        /// </summary>
        private List<int> sqSistemas = new List<int>(); public List<int> SqSistemas { get { return sqSistemas; } set { sqSistemas = value; } }
        private Hashtable replaceColumns = null;

        // Define event and delegate so that consumer can
        // handle and respond to events thrown
        public delegate void BackupStateChangeEventHandler(BackupStateChangedEventArgs e);
        /// <summary>
        /// Raised by Iniciar on the caller's thread, then from the workers' progress and completion
        /// callbacks.
        /// </summary>
        public event BackupStateChangeEventHandler BackupStateChange;

        //Background worker objects for threading
        BackgroundWorker bgwTabelaModulo = new BackgroundWorker();
        BackgroundWorker bgwGerarArquivo = new BackgroundWorker();

        /// <summary>
        /// Created by each Iniciar call and disposed either after saving or when no tables are
        /// found.
        /// </summary>
        ZipFile zipFile = null;

        public Backup(string nuCnpj, string dtAno)
        {
            this.nuCnpj = nuCnpj;
            this.dtAno = dtAno;
            bgwTabelaModulo.DoWork += new DoWorkEventHandler(bgwTabelaModulo_DoWork);
            bgwTabelaModulo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwTabelaModulo_RunWorkerCompleted);
            bgwTabelaModulo.ProgressChanged += new ProgressChangedEventHandler(bgwTabelaModulo_ProgressChanged);
            bgwTabelaModulo.WorkerReportsProgress = true;

            bgwGerarArquivo.DoWork += new DoWorkEventHandler(bgwGerarArquivo_DoWork);
            bgwGerarArquivo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwGerarArquivo_RunWorkerCompleted);
            bgwGerarArquivo.ProgressChanged += new ProgressChangedEventHandler(bgwGerarArquivo_ProgressChanged);
            bgwGerarArquivo.WorkerReportsProgress = true;
            // Only this worker supports cancellation; the table listing step cannot be cancelled.
            bgwGerarArquivo.WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// Handles only progress value 0, which DoWork reports after picking a table. The count
        /// sent is dtTabelas.Rows.Count and the position is percentual + 1, so the first of 12
        /// tables shows as 1 of 12.
        /// </summary>
        void bgwGerarArquivo_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int percentage = e.ProgressPercentage;
            switch (percentage)
            {
                case 0:
                    if (BackupStateChange != null)
                    {
                        BackupStateChange(
                            new BackupStateChangedEventArgs(
                            BackupStateChangedEventArgs.StateChange.ProcessandoTabelas,
                            dtTabelas.Rows.Count,
                            percentual + 1,
                            "Gerando tabela " + tableName));
                    }
                    break;
            }
        }

        void bgwGerarArquivo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result is read only when the work neither failed nor was cancelled, because the
            // Result getter throws in those cases.
            SqlDataReader dr = (e.Error == null && !e.Cancelled) ? e.Result as SqlDataReader : null;
            if (e.Error == null)
            {
                // CancellationPending is also checked, so a Cancelar call that arrives after
                // DoWork has finished still stops the export before the next table and reports
                // Cancelado.
                if (!e.Cancelled && !bgwGerarArquivo.CancellationPending)
                {
                    writeXmlFile(dr);
                    // With 3 tables percentual runs 0, 1, 2; after index 2 is written the test 2 <
                    // 2 fails and the archive is built.
                    if (percentual < dtTabelas.Rows.Count - 1)
                    {
                        percentual++;
                        // The worker can be restarted here because it is no longer busy when
                        // RunWorkerCompleted runs.
                        bgwGerarArquivo.RunWorkerAsync();
                    }
                    else
                    {
                        zipFilesXml();
                        if (BackupStateChange != null)
                        {
                            BackupStateChange(
                                new BackupStateChangedEventArgs(
                                BackupStateChangedEventArgs.StateChange.Finalizado));
                        }
                    }
                }
                else
                {
                    if (BackupStateChange != null)
                    {
                        BackupStateChange(
                            new BackupStateChangedEventArgs(
                            BackupStateChangedEventArgs.StateChange.Cancelado));
                    }
                }
            }
            else
            {
                // Thrown from the completion callback, so it surfaces there rather than to the
                // caller of Iniciar.
                throw new Exception(e.Error.Message);
            }

            //Fecha o DataReader caso ainda esteja aberto
            if (dr != null && !dr.IsClosed)
            {
                dr.Close();
            }
        }

        /// <summary>
        /// Adds every .xml file in path to the archive root, saves the archive under a name stamped
        /// with day, month, year, hour, minute and second, then deletes the XML files. Any other
        /// .xml file already in that folder is archived and deleted as well.
        /// </summary>
        private void zipFilesXml()
        {
            string novoArquivo = "Backup_Contabilis_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".zip";
            string[] files = System.IO.Directory.GetFiles(path, "*.xml");

            foreach (string file in files)
            {
                zipFile.AddFile(file, "");
            }
            zipFile.Save(path + "/" + novoArquivo);
            // Disposed here, so another backup needs a new Iniciar call to create a fresh archive.
            zipFile.Dispose();

            foreach (string file in files)
            {
                System.IO.File.Delete(file);
            }
        }

        /// <summary>
        /// Writes one file per table, named after the table, with one element per row and one child
        /// element per column. Columns whose text is empty, including database nulls, are left out.
        /// A column name that XmlDocument rejects as an element name is skipped silently. The
        /// reader is closed in every case.
        /// </summary>
        private void writeXmlFile(SqlDataReader dr)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                //output encoding
                XmlDeclaration xmldecl;
                // Save writes the file in the ISO-8859-1 encoding declared here.
                xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "iso-8859-1", "yes");
                xmlDoc.AppendChild(xmldecl);

                XmlElement root = xmlDoc.CreateElement("Contabilis");

                while (dr.Read())
                {
                    XmlElement linha = xmlDoc.CreateElement(tableName);
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        string itemName = dr.GetName(i);
                        if (!String.IsNullOrEmpty(dr[itemName].ToString()))
                        {
                            try
                            {
                                XmlElement coluna = xmlDoc.CreateElement(itemName);
                                XmlText campo = xmlDoc.CreateTextNode(dr[itemName].ToString());
                                coluna.AppendChild(campo);
                                linha.AppendChild(coluna);
                            }
                            catch (XmlException)
                            {
                            }
                        }
                    }
                    root.AppendChild(linha);
                }
                xmlDoc.AppendChild(root);
                // Replaces any earlier file of the same name in path.
                xmlDoc.Save(path + "/" + tableName + ".xml");
            }
            finally
            {
                //Fecha o DataReader caso ainda esteja aberto
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. It picks the table at percentual and reports progress 0 so the
        /// state text names that table. It then builds the select from that table's column rows and
        /// returns an open reader for the completion handler to consume.
        /// </summary>
        void bgwGerarArquivo_DoWork(object sender, DoWorkEventArgs e)
        {
            if (bgwGerarArquivo.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                tableName = dtTabelas.Rows[percentual]["table_name"].ToString();

                bgwGerarArquivo.ReportProgress(0);

                // Takes this table's column rows from the module list already in memory.
                DataRow[] colunas = dtTabelaModulo.Select("table_name = '" + tableName + "'");

                string queryString = querySql(colunas);
                clsAcessoDados dados = new clsAcessoDados();
                // Set before running the built select text, whereas the other calls pass procedure
                // names.
                dados.ComandoSql = true;
                e.Result = dados._ixvivexGetDataReader(queryString);
            }
        }

        /// <summary>
        /// A table with several columns appears in several rows, so ToTable with distinct set to
        /// true keeps each table_name once. With no tables, the archive is disposed and Finalizado
        /// is raised without writing anything.
        /// </summary>
        void bgwTabelaModulo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                dtTabelaModulo = e.Result as DataTable;
                dtTabelas = dtTabelaModulo.DefaultView.ToTable("dtTabelas", true, new string[] { "table_name" });
                if (dtTabelas.Rows.Count > 0)
                {
                    bgwGerarArquivo.RunWorkerAsync();
                }
                else
                {
                    zipFile.Dispose();
                    if (BackupStateChange != null)
                    {
                        BackupStateChange(
                            new BackupStateChangedEventArgs(
                            BackupStateChangedEventArgs.StateChange.Finalizado));
                    }
                }
            }
            else
            {
                throw new Exception(e.Error.Message);
            }
        }



        /// <summary>
        /// Maps progress 0 from the listing worker to the ObtendoTabelas state.
        /// </summary>
        void bgwTabelaModulo_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int percentage = e.ProgressPercentage;
            switch (percentage)
            {
                case 0:
                    if (BackupStateChange != null)
                    {
                        BackupStateChange(
                            new BackupStateChangedEventArgs(
                            BackupStateChangedEventArgs.StateChange.ObtendoTabelas));
                    }
                    break;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal: d'agua becomes
        /// d''agua.
        /// </summary>
        private static string escaparSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds a select of all listed columns from the table with nolock, adding a where clause
        /// only for the filter columns the table has. For columns nu_cnpj, dt_ano and valor it
        /// yields a select of those three columns filtered by nu_cnpj equal to the company value
        /// and dt_ano equal to the year. An empty column list yields an empty string.
        /// </summary>
        string querySql(DataRow[] colunas)
        {
            StringBuilder sb = new StringBuilder();
            sb.Capacity = sb.Length;
            bool nuCnpjExiste = false;
            bool dtAnoExiste = false;
            if (colunas.Length != 0)
            {
                sb.Append("select ");
                for (int i = 0; i < colunas.Length; i++)
                {
                    if (i == colunas.Length - 1)
                    {
                        sb.Append(colunas[i]["column_name"].ToString());
                    }
                    else
                    {
                        sb.Append(colunas[i]["column_name"].ToString() + ",");
                    }
                    if (colunas[i]["column_name"].ToString() == "nu_cnpj")
                    {
                        nuCnpjExiste = true;
                    }
                    if (colunas[i]["column_name"].ToString() == "dt_ano")
                    {
                        dtAnoExiste = true;
                    }
                }                
                sb.Append(" from " + tableName + " (nolock)");
                if (nuCnpjExiste || dtAnoExiste){
                    sb.Append(" where");
                    if (nuCnpjExiste)
                    {
                        sb.Append(" nu_cnpj = '" + escaparSql(nuCnpj) + "'");
                    }
                    if (nuCnpjExiste && dtAnoExiste)
                    {
                        sb.Append(" and");
                    }
                    if (dtAnoExiste)
                    {
                        // PATRIMONIO is detected by its dt_ano column but filters on dt_anoAtual
                        // instead.
                        if (tableName == "PATRIMONIO")
                            sb.Append(" dt_anoAtual = '" + escaparSql(dtAno) + "'");
                        else
                            sb.Append(" dt_ano = '" + escaparSql(dtAno) + "'");
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Runs on a worker thread; reporting 0 raises ObtendoTabelas before the query runs.
        /// </summary>
        void bgwTabelaModulo_DoWork(object sender, DoWorkEventArgs e)
        {
            bgwTabelaModulo.ReportProgress(0);
            e.Result = getTabelaPorModulos();
        }

        /// <summary>
        /// Returns the pd_BackupModulo result for the stored company and year.
        /// </summary>
        public DataTable getModulo()
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                return dados._ixvivexGetDataTable("pd_BackupModulo");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Appends a pipe after each module number, so modules 1, 4 and 7 are sent as "1|4|7|"; an
        /// empty list sends an empty string.
        /// </summary>
        private DataTable getTabelaPorModulos()
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < sqSistemas.Count; i++)
                {
                    sb.Append(sqSistemas[i].ToString() + "|");
                }
                sb.Capacity = sb.Length;
                dados._ixvivexAddParametro("@modulos", System.Data.SqlDbType.VarChar, sb.ToString());
                return dados._ixvivexGetDataTable("pd_BackupTabelas");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Resets percentual to 0 and creates a new archive, then raises Iniciado and starts the
        /// listing worker. Calling this while the listing worker is still busy makes RunWorkerAsync
        /// throw.
        /// </summary>
        public void Iniciar(string path, Hashtable replaceColumns = null)
        {
            this.path = path;
            percentual = 0;
            this.replaceColumns = replaceColumns;
            zipFile = new ZipFile();
            if (BackupStateChange != null)
            {
                BackupStateChange(new BackupStateChangedEventArgs(BackupStateChangedEventArgs.StateChange.Iniciado));
            }
            bgwTabelaModulo.RunWorkerAsync();
        }

        /// <summary>
        /// DoWork sees the request before the next table, and the completion handler also checks
        /// it, so the export ends with Cancelado and no archive is saved; XML files already written
        /// stay in the folder.
        /// </summary>
        public void Cancelar()
        {
            if (bgwGerarArquivo.IsBusy)
            {
                //Set the CancellationPending to true
                //the background worker
                bgwGerarArquivo.CancelAsync();
            }
        }

    }
}
