/*
 * Builds a zip of XML files from stored-procedure results for one nuCnpj and dtAno pair, driven by
 * a configuration embedded in the assembly that maps each TipoPrestacaoConta value to file rows,
 * prefixes and namespaces. Sagres loads that configuration. Export stores the month and type
 * choices in fields, then does the work on a BackgroundWorker: for each configured file it finds
 * the matching stored procedures, runs each one and feeds the rows to a SagresXmlFile.
 * SagresXmlFile streams rows as elements into an in-memory writer and is closed by ToXmlString,
 * whose text becomes one zip entry. Progress, completion and per-file Base64 content leave through
 * events, and SagresUserSettings writes its Path value to an XML file after every run.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data.SqlClient;
using Ionic.Zip;
using System.Collections;
using System.ComponentModel;
using System.Xml;
using _ixvivex.Dados;
using System.Reflection;

namespace _ixvivex.ContabilisBusinessRules.Sagres
{
    /// <summary>
    /// One instance serves one nuCnpj/dtAno pair; each Export call overwrites the month and type
    /// fields that the worker later reads.
    /// </summary>
    public class Sagres
    {
        private List<string> tabelas = new List<string>();
        private DataTable dtTipoPrestacaoConta;
        private DataTable dtTipoEntrega;
        /// <summary>
        /// Replaced in the constructor by the configuration's Arquivos table, whose Nome,
        /// NomeFisico, Prefixo, TipoPrestacaoConta and headerPrestacaoContas columns drive Export.
        /// </summary>
        private DataTable dtArquivos = new DataTable();
        private DataSet dsConfig = new DataSet();
        private string nuCnpj;
        private string dtAno;
        private string dtAnoMes;
        private string tipoPrestacaoValueMember;
        private string tipoEntregaValueMember;
        private Hashtable customParameters = new Hashtable();

        public DataTable TipoPrestacaoConta { get { return dtTipoPrestacaoConta; } }
        public DataTable TipoEntrega { get { return dtTipoEntrega; } }

        public SagresUserSettings UserSettings { get; set; }

        public event SagresXmlFile.AddFileBase64EventHandler OnAddFileBase64;

        public Sagres(string nuCnpj, string dtAno)
        {
            this.nuCnpj = nuCnpj;
            this.dtAno = dtAno;

            this.UserSettings = new SagresUserSettings();

            // The tables are looked up by name, so a table absent from the configuration leaves
            // its field null.
            this.dsConfig.ReadXml(Assembly.GetExecutingAssembly().GetManifestResourceStream("ContabilisBusinessRules.Sagres.Sagres-Config.xml"));
            this.dtTipoPrestacaoConta = this.dsConfig.Tables["TipoPrestacaoConta"];
            this.dtTipoEntrega = this.dsConfig.Tables["TipoEntrega"];
            this.dtArquivos = this.dsConfig.Tables["Arquivos"];
        }

        /// <summary>
        /// Returns procedures whose names match 'pd_sagres%' and also contain xmlFileName, sorted
        /// by name, so the order of tables in the generated XML follows procedure names. Any
        /// failure is replaced by one generic exception, and the reader is closed in finally.
        /// </summary>
        private List<string> getStoredProcedureCollectionByFile(string xmlFileName)
        {
            var sqlDR = default(SqlDataReader);
            try
            {
                var col = new List<string>();
                var acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados.ComandoSql = true;
                // Doubling single quotes stops a quote in the file name from ending the SQL string
                // literal; a null name becomes empty and so matches every pd_sagres procedure.
                var safeFileName = (xmlFileName ?? string.Empty).Replace("'", "''");
                sqlDR = acessoDados._ixvivexGetDataReader("select name from dbo.sysobjects(nolock) "
                                                    + "where name like('pd_sagres%') and name like('%" + safeFileName + "%') "
                                                    + "and xtype = 'P' order by name");
                if (sqlDR.HasRows)
                {
                    while (sqlDR.Read())
                    {
                        string name = sqlDR["name"].ToString();
                        col.Add(name);
                    }
                }

                return col;
            }
            catch (Exception)
            {
                throw new Exception("Não foi possível obter a coleção de procedimentos para o Sagres.");
            }
            finally
            {
                if (sqlDR != null && !sqlDR.IsClosed) sqlDR.Close();
            }
        }


        private DataTable getDataByStoredProcedure(string storedProcedure)
        {
            try
            {
                var acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", dtAno);
                acessoDados._ixvivexAddParametro("@dt_anoMes", dtAnoMes);

                // Caso a importação do Sagres interno tenha parâmetros customizados, eles serão incluídos aqui, e o nome pode variar!!
                foreach (var key in this.CustomParameters.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), this.CustomParameters[key].ToString());

                return acessoDados._ixvivexGetDataTable(storedProcedure);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public enum ExportStatus
        {
            Success,
            Error
        }

        public delegate void ExportCompletedHandler(ExportStatus exportStatus, string message);
        public event ExportCompletedHandler ExportCompleted;

        public delegate void LoadedAllFileNamesHandler(List<string> fileNames);
        public event LoadedAllFileNamesHandler AfterLoadedAllFileNames;

        public delegate void ReportProgressFilenameHandler(SagresReportProgressFilename r);
        public event ReportProgressFilenameHandler ShowReportProgressFilename;

        /// <summary>
        /// Only the folder check runs on the caller's thread and can throw here; everything else
        /// runs on a BackgroundWorker, so Export returns at once and results, including failures,
        /// arrive only through ExportCompleted.
        /// </summary>
        public void Export(string path, string dtAnoMes, string tipoPrestacaoValueMember, string tipoEntregaValueMember)
        {
            if (!Directory.Exists(path))
            {
                throw new Exception("Caminho '" + path + "' inexistente!");
            }

            // The worker and getDataByStoredProcedure read these fields, so they are set before
            // RunWorkerAsync.
            this.dtAnoMes = dtAnoMes;
            this.tipoPrestacaoValueMember = tipoPrestacaoValueMember;
            this.tipoEntregaValueMember = tipoEntregaValueMember;

            var bgw = new BackgroundWorker();
            bgw.WorkerReportsProgress = true;

            bgw.DoWork += (sender, e) =>
            {
                try
                {
                    using (var zip = new ZipFile())
                    {
                        // The chosen type is inserted into a DataTable filter expression as a
                        // quoted string literal; no matching rows yields a zip with no entries.
                        var dataRowArray = this.dtArquivos.Select("TipoPrestacaoConta = '" + tipoPrestacaoValueMember + "'");

                        // Fires once, before any file is built, with every selected file name in
                        // configuration order.
                        if (AfterLoadedAllFileNames != null)
                        {
                            var fileNames = dataRowArray.AsEnumerable()
                                                        .Select(dr => dr["Nome"].ToString()).ToList();
                            AfterLoadedAllFileNames(fileNames);
                        }

                        for (int i = 0; i < dataRowArray.Length; i++)
                        {
                            var fileName = dataRowArray[i]["Nome"].ToString();
                            var nomeFisico = dataRowArray[i]["NomeFisico"].ToString();
                            var prefixo = dataRowArray[i]["Prefixo"].ToString();

                            var namespaces = dsConfig.Tables["Namespace"]
                                                     .Select("Arquivo = '" + fileName + "'")
                                                     .Cast<DataRow>()
                                                     .Select(dr => dr["Namespace_Text"]
                                                     .ToString())
                                                     .ToArray();

                            // Each "YYYY" in a namespace string is replaced by dtAno, so the
                            // namespace URIs follow the exported year.
                            for (int j = 0; j < namespaces.Length; j++)
                                namespaces[j] = namespaces[j].Replace("YYYY", this.dtAno);

                            var x = new SagresXmlFile(fileName, prefixo, namespaces);
                            // The handler is attached when each writer is created, so subscribers
                            // of this instance receive Base64 requests from every file.
                            if (this.OnAddFileBase64 != null)
                                x.OnAddFileBase64 += this.OnAddFileBase64;

                            // When the flag is true, the header table is written first, ahead of
                            // every procedure table.
                            if (Convert.ToBoolean(dataRowArray[i]["headerPrestacaoContas"].ToString()))
                                this.addHeaderXmlFile(x, prefixo);

                            var storedProcedureCollection = getStoredProcedureCollectionByFile(fileName);
                            for (int j = 0; j < storedProcedureCollection.Count; j++)
                            {
                                var storedProcedure = storedProcedureCollection[j];
                                // For a procedure named "pd_sagres_Arq_p:Tab", Split('_') yields
                                // four parts and [3] is "p:Tab", which becomes the row element
                                // name; a name with fewer than four '_' parts throws here.
                                var tableName = storedProcedure.Split('_')[3];
                                // Each procedure reports twice, before it runs with step j and
                                // after with j + 1, so a listener sees steps from 0 up to the
                                // procedure count.
                                bgw.ReportProgress(0, new object[] {fileName, 
                                                                    storedProcedureCollection.Count, 
                                                                    storedProcedure.Split('_')[3], j});
                                var dt = this.getDataByStoredProcedure(storedProcedure);
                                x.AddTable(dt, tableName);

                                bgw.ReportProgress(0, new object[] { fileName, 
                                                                    storedProcedureCollection.Count,
                                                                    tableName,
                                                                    j + 1 });
                            }
                            // Closes the root element; each file becomes one entry named
                            // NomeFisico plus ".xml".
                            var xmlFile = x.ToXmlString();

                            zip.AddEntry(nomeFisico + ".xml", xmlFile);
                        }

                        // With nuCnpj "123" and dtAnoMes "M", the archive is written as path +
                        // "/Sagres-123-M.zip".
                        zip.Save(path + "/Sagres-" + nuCnpj + "-" + this.dtAnoMes + ".zip");
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            };

            // Runs after DoWork ends either way; settings are saved first, even on failure, then
            // ExportCompleted gets Success or Error with the exception's message.
            bgw.RunWorkerCompleted += (sender, e) =>
            {
                this.UserSettings.Save();

                if (e.Error == null)
                {
                    if (ExportCompleted != null)
                    {
                        ExportCompleted(ExportStatus.Success, "Exportação concluída com sucesso.");
                    }
                }
                else
                {
                    if (ExportCompleted != null)
                    {
                        var message = e.Error != null ? e.Error.Message : null;
                        ExportCompleted(ExportStatus.Error, message);
                    }
                }
            };

            // Every ReportProgress call passes 0, so case 0 handles all progress; userState holds
            // file name, procedure count, table name and step.
            bgw.ProgressChanged += (sender, e) =>
            {
                var progressPercentage = e.ProgressPercentage;

                switch (progressPercentage)
                {
                    case 0:
                        var userState = e.UserState as object[];
                        var fileName = userState[0].ToString();
                        var tableCount = Convert.ToInt32(userState[1].ToString());
                        // Keeps the part after the first ':', so "p:Tab" is shown as "Tab"; a
                        // table name without ':' throws here.
                        var tableName = userState[2].ToString().Split(':')[1];
                        var tableRecord = Convert.ToInt32(userState[3].ToString());

                        if (ShowReportProgressFilename != null)
                        {
                            ShowReportProgressFilename(new SagresReportProgressFilename
                            {
                                FileName = fileName,
                                TableCount = tableCount,
                                TableName = tableName,
                                TableRecord = tableRecord
                            });
                        }

                        break;
                }

            };

            bgw.RunWorkerAsync();
        }

        public Hashtable CustomParameters
        {
            get { return this.customParameters; }
            set { this.customParameters = value; }
        }


        /// <summary>
        /// Writes the header rows as elements named prefixo + ":PrestacaoContas", using the same
        /// parameters as every other procedure.
        /// </summary>
        private void addHeaderXmlFile(SagresXmlFile xmlFile, string prefixo)
        {
            var dt = getDataByStoredProcedure("pd_Sagres_Cabecalho_PrestacaoContas");
            var xmlTableContainerName = prefixo + ":PrestacaoContas";
            xmlFile.AddTable(dt, xmlTableContainerName);
        }

    }

    /// <summary>
    /// One progress notice; TableRecord counts finished procedures out of TableCount.
    /// </summary>
    public class SagresReportProgressFilename
    {
        public string FileName { get; set; }
        public string TableName { get; set; }
        public int TableCount { get; set; }
        public int TableRecord { get; set; }
    }

    /// <summary>
    /// Keeps one Path value in a one-table DataSet mirrored to an XML file in the folder returned
    /// by getPathByAssembly.
    /// </summary>
    public class SagresUserSettings
    {
        private string path;
        public string Path
        {
            get { return this.path; }
            set
            {
                this.path = value;

                // The constructor always adds this table, so the Contains check passes; with
                // exactly one row the path is overwritten, otherwise a new row is appended.
                // Nothing reaches disk until Save.
                var dt = this.dsUserSettings.Tables["UserSettings"];
                if (this.dsUserSettings.Tables.Contains("UserSettings"))
                {
                    if (dt.Rows.Count == 1)
                        dt.Rows[0]["Path"] = this.path;
                    else
                        dt.Rows.Add(this.path);
                }
                this.dsUserSettings.AcceptChanges();
            }
        }

        private DataSet dsUserSettings = new DataSet();
        private string sagresUserSettingsFile = "Sagres-UserSettings.xml";

        public SagresUserSettings()
        {
            this.dsUserSettings.DataSetName = "SagresUserSettings";
            var dt = new DataTable();
            dt.TableName = "UserSettings";
            dt.Columns.Add("Path");
            this.dsUserSettings.Tables.Add(dt);

            sagresUserSettingsFile = _ixvivex.Tauro.Funcoes.getPathByAssembly() + sagresUserSettingsFile;
            // Reading the file fills the prepared table, and row 0 supplies the starting path, so
            // a file with no rows throws here.
            if (File.Exists(sagresUserSettingsFile))
            {
                this.dsUserSettings.ReadXml(sagresUserSettingsFile);
                this.path = this.dsUserSettings.Tables["UserSettings"].Rows[0]["Path"].ToString();
            }
        }

        /// <summary>
        /// Writes the whole DataSet to the file path fixed in the constructor, replacing its
        /// previous contents.
        /// </summary>
        public void Save()
        {
            this.dsUserSettings.WriteXml(this.sagresUserSettingsFile);
        }
    }

    /// <summary>
    /// Builds one XML document in memory; the constructor opens the root element, AddTable may be
    /// called any number of times, and ToXmlString must be called once, last, to close it.
    /// </summary>
    public class SagresXmlFile
    {
        private StringWriter sw = null;
        private XmlTextWriter xml = null;
        private string fileName = string.Empty;
        private string prefix = string.Empty;
        public event AddFileBase64EventHandler OnAddFileBase64;

        public SagresXmlFile(string fileName, string prefix, string[] namespaces)
        {
            this.fileName = fileName;
            this.prefix = prefix;
            sw = new StringWriter();
            xml = new XmlTextWriter(sw);

            xml.Indentation = 2;
            xml.Formatting = Formatting.Indented;
            xml.WriteStartDocument();
            // The root element is named prefix:fileName, and the namespace attributes follow
            // directly on it.
            xml.WriteStartElement(prefix + ":" + fileName);

            foreach (var n in namespaces)
                xml.WriteAttributeString(n.Split('=')[0], n.Split('=')[1]);
        }

        /// <summary>
        /// Writes one element named tableName per row, with each column's element inside it. Column
        /// names carry conventions: "xmlChild" columns are grouped into child elements, "xmlString"
        /// columns are copied raw, and "=gd_" columns are filled with Base64 text from
        /// OnAddFileBase64.
        /// </summary>
        public void AddTable(DataTable dt, string tableName)
        {
            try
            {
                var progressValue = 0;
                foreach (DataRow row in dt.Rows)
                {
                    xml.WriteStartElement(tableName);

                    var tableChild = string.Empty;
                    foreach (DataColumn column in dt.Columns)
                    {
                        if (column.ColumnName.IndexOf("xmlChild") >= 0)
                        {
                            // For a column "xmlChild_p-Sub_Val", part [1] "p-Sub" opens a child
                            // element "p:Sub" whenever it differs from the previous column's
                            // group, and part [2] "Val" names the value element.
                            if (tableChild != column.ColumnName.Split('_')[1])
                            {
                                tableChild = column.ColumnName.Split('_')[1];
                                xml.WriteStartElement(tableChild.Replace('-', ':'));
                            }

                            var columnName = column.ColumnName.Split('_')[2];
                            // A null cell writes an empty element whose name text carries an
                            // xsi:nil attribute.
                            if (row[column] == DBNull.Value)
                                xml.WriteElementString(columnName + " xsi:nil=\"true\"", null);
                            else
                                xml.WriteElementString(columnName, row[column].ToString().Trim());

                            // Closes the child element after the last column whose name contains
                            // the group name, so each group's columns must be adjacent.
                            if (dt.Columns.Cast<DataColumn>().Last(c => c.ColumnName.IndexOf(tableChild) >= 0).ColumnName.IndexOf(columnName) >= 0)
                                xml.WriteEndElement();
                        }
                        else if (column.ColumnName.IndexOf("xmlString") >= 0)
                        {
                            var rawValue = row[column].ToString();
                            // The cell text goes out unescaped, so it must already be well-formed
                            // XML.
                            xml.WriteRaw(rawValue);
                        }
                        else
                        {
                            // A name such as "Doc=gd_x" gives the element name "Doc"; other names
                            // are used unchanged.
                            var columnName = column.ColumnName.Contains("=gd_") ? column.ColumnName.Substring(0, column.ColumnName.IndexOf("=gd_")) : column.ColumnName;
                            if (row[column] == DBNull.Value)
                                xml.WriteElementString(columnName + " xsi:nil=\"true\" ", null);
                            else
                            {
                                if (column.ColumnName.Contains("=gd_"))
                                {
                                    if (this.OnAddFileBase64 != null)
                                    {
                                        if (!string.IsNullOrEmpty(row[column].ToString()))
                                        {
                                            // A cell such as "42|1000" yields FileId "42" and size
                                            // 1000; a cell without '|' throws here. progressValue
                                            // counts requests across all rows of this call.
                                            var fileId = row[column].ToString().Split('|')[0];
                                            var fileSize = Convert.ToInt64(row[column].ToString().Split('|')[1]);
                                            var eventArgs = new SagresElementStringEventArgs
                                            {
                                                FileId = fileId,
                                                ProgressValue = ++progressValue
                                            };
                                            this.OnAddFileBase64(this, eventArgs);
                                            // Writes the FileBase64 value the handler set on
                                            // eventArgs; without a handler, or with an empty cell,
                                            // the column writes no element at all.
                                            xml.WriteElementString(columnName, eventArgs.FileBase64);
                                        }
                                    }
                                }
                                else
                                    xml.WriteElementString(column.ColumnName, row[column].ToString().Trim());
                            }
                        }
                    }
                    // Closes the row element opened for this row.
                    xml.WriteEndElement();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Carries one Base64 request: the handler reads FileId and ProgressValue and sets
        /// FileBase64, which AddTable then writes.
        /// </summary>
        public class SagresElementStringEventArgs : EventArgs
        {
            public string FileBase64 { get; set; }
            public string FileId { get; set; }
            public int ProgressValue { get; set; }
        }

        public delegate void AddFileBase64EventHandler(object sender, SagresElementStringEventArgs e);

        public string ToXmlString()
        {
            // Closes the root element, then any elements still open, ending the document.
            xml.WriteEndElement();
            xml.WriteEndDocument();
            // A StringWriter reports UTF-16, so the declaration says "utf-16"; the replace
            // rewrites that text to "utf-8" in the returned string only.
            return sw.ToString().Replace("utf-16", "utf-8");
        }
    }
}
