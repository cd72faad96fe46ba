/*
 * Stores, edits, deletes and queries renovation records linked to an asset entry, each through a
 * stored procedure called by clsAcessoDados. An instance holds one record's columns as fields.
 * Inserir, Atualizar and Excluir send those fields as parameters, and the list overloads copy each
 * item into the same fields before each call, all inside one transaction. The methods ending in
 * Completo work row by row on the DtReformas table instead. AtualizarCompleto diffs that table
 * against the copy that getReformasPatrimonio caches under "reformas_patrimonio", so the cached
 * baseline has to be loaded first. The static query methods each build their own clsAcessoDados.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{

    /// <summary>
    /// One instance is both a single record and the worker that the batch methods reuse. After
    /// Inserir(list) or Excluir(list), its fields hold the values of the last item processed.
    /// </summary>
    public class ReformaPatrimonio
    {
        /// <summary>
        /// The three column names of the record key, matching the properties marked
        /// PrimaryKeyAttribute below.
        /// </summary>
        private string[] keysName = new String[] { "nu_cnpj", "dt_ano", "sq_reforma" };
        /// <summary>
        /// When this is null, each instance method except ExcluirCompleto builds a fresh
        /// clsAcessoDados. When it is set, the caller's object, with its parameters and
        /// transaction, is the one used.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private String nuCnpj = null;

        private String dtAno = null;

        /// <summary>
        /// Plain int, not nullable, so it reads 0 until Inserir stores the generated value or a
        /// caller sets it. Atualizar and Excluir send it as part of the key.
        /// </summary>
        private int sqReforma;

        /// <summary>
        /// Sent as an Int parameter. The Completo methods also use it to tie every row of
        /// DtReformas to the same asset.
        /// </summary>
        private Int32? sqPatrimonio;

        /// <summary>
        /// Together with nuCnpjempenho and dtAnoempenho, this identifies a linked commitment
        /// record. The Completo methods read these three from table rows rather than from these
        /// fields.
        /// </summary>
        private Int32? sqEmpenho;

        private String nuCnpjempenho = null;

        private String dtAnoempenho = null;

        private String nuNotafiscal = null;

        private String nuSerie = null;

        private DateTime? dtEmissao;

        private String sgUf = null;

        private double? vlNotafiscal;

        private String nuMedicao = null;

        private String dsReforma = null;

        private String nuObra = null;

        private DateTime? dtIniciomedicao;

        private DateTime? dtFimmedicao;

        private DateTime? dtMedicao;

        private String nuCpfatestador1 = null;

        private String nmAtestador1 = null;

        private String nuCnpjcpfresponsavelfiscal = null;

        private String nuRegprofissionalorgaoclasse1 = null;

        private String nuMatfuncresponsavelfiscal = null;

        private String nuCpfatestador2 = null;

        private String nmAtestador2 = null;

        private String nuCnpjcpfresponsavelfiscal2 = null;

        private String nuRegprofissionalorgaoclasse2 = null;

        private String nmResponsavelfiscal = null;

        private String nmResponsavelfiscal2 = null;

        private String nuMatfuncresponsavelfiscal2 = null;

        /// <summary>
        /// Sent as SqlDbType.Char, unlike the other text fields, which go as VarChar.
        /// </summary>
        private String tpRestosapagar = null;

        private Int32? nuEmpenho;

        /// <summary>
        /// Exposed only through ReformasPatrimonio. No method in this class reads or fills it.
        /// </summary>
        private DataTable reformaspatrimonio;

        /// <summary>
        /// Input for InserirCompleto, AtualizarCompleto and ExcluirCompleto. A null value makes all
        /// three skip their row loops but still run the handlers and finish the transaction.
        /// </summary>
        private DataTable dtReformas = null;

        #region Eventos
        /// <summary>
        /// Both handler types receive the clsAcessoDados in use and this instance, so a handler can
        /// issue its own commands inside the open transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ReformaPatrimonio r);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ReformaPatrimonio r);

        /// <summary>
        /// Raised right after IniciarTransacao by Inserir(), InserirCompleto, AtualizarCompleto and
        /// ExcluirCompleto. In Inserir, the Parametros.Clear that follows wipes any parameters a
        /// handler leaves behind.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the procedure calls and before FinalizarTransacao by those same four
        /// methods. In Inserir, a handler can already read the new SqReforma.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        /// <summary>
        /// Set this before calling instance methods to share a connection. The methods that have a
        /// finally block call FecharConexao on it, so the shared object is closed when they return.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                acessoDados = value;
            }
        }

        [PrimaryKeyAttribute]
        public String NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Empty or null becomes null and anything else is trimmed. For example, " 123 " is
                // stored as "123" and "" as null, while "   " passes the IsNullOrEmpty test and is
                // stored as "".
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Key part, kept as text and sent as VarChar, with the same trim rule as NuCnpj.
        /// </summary>
        [PrimaryKeyAttribute]
        public String DtAno
        {
            get
            {
                return dtAno;
            }
            set
            {
                dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Third key part. Inserir fills it from the procedure's output parameter, and the delete
        /// paths send it to pe_Reforma_patrimonio.
        /// </summary>
        [PrimaryKeyAttribute]
        public int SqReforma
        {
            get
            {
                return sqReforma;
            }
            set
            {
                sqReforma = value;
            }
        }

        public Int32? SqPatrimonio
        {
            get
            {
                return sqPatrimonio;
            }
            set
            {
                sqPatrimonio = value;
            }
        }

        public Int32? SqEmpenho
        {
            get
            {
                return sqEmpenho;
            }
            set
            {
                sqEmpenho = value;
            }
        }

        /// <summary>
        /// Same null-or-trim normalization as NuCnpj. The list methods copy from these properties,
        /// so items arrive already normalized.
        /// </summary>
        public String NuCnpjempenho
        {
            get
            {
                return nuCnpjempenho;
            }
            set
            {
                nuCnpjempenho = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String DtAnoempenho
        {
            get
            {
                return dtAnoempenho;
            }
            set
            {
                dtAnoempenho = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NuNotafiscal
        {
            get
            {
                return nuNotafiscal;
            }
            set
            {
                nuNotafiscal = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NuSerie
        {
            get
            {
                return nuSerie;
            }
            set
            {
                nuSerie = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Dates are stored as given and sent as SqlDbType.DateTime.
        /// </summary>
        public DateTime? DtEmissao
        {
            get
            {
                return dtEmissao;
            }
            set
            {
                dtEmissao = value;
            }
        }

        public String SgUf
        {
            get
            {
                return sgUf;
            }
            set
            {
                sgUf = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Sent as SqlDbType.Float.
        /// </summary>
        public double? VlNotafiscal
        {
            get
            {
                return vlNotafiscal;
            }
            set
            {
                vlNotafiscal = value;
            }
        }

        public String NuMedicao
        {
            get
            {
                return nuMedicao;
            }
            set
            {
                nuMedicao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String DsReforma
        {
            get
            {
                return dsReforma;
            }
            set
            {
                dsReforma = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NuObra
        {
            get
            {
                return nuObra;
            }
            set
            {
                nuObra = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public DateTime? DtIniciomedicao
        {
            get
            {
                return dtIniciomedicao;
            }
            set
            {
                dtIniciomedicao = value;
            }
        }

        public DateTime? DtFimmedicao
        {
            get
            {
                return dtFimmedicao;
            }
            set
            {
                dtFimmedicao = value;
            }
        }

        public DateTime? DtMedicao
        {
            get
            {
                return dtMedicao;
            }
            set
            {
                dtMedicao = value;
            }
        }

        public String NuCpfatestador1
        {
            get
            {
                return nuCpfatestador1;
            }
            set
            {
                nuCpfatestador1 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NmAtestador1
        {
            get
            {
                return nmAtestador1;
            }
            set
            {
                nmAtestador1 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NuCnpjcpfresponsavelfiscal
        {
            get
            {
                return nuCnpjcpfresponsavelfiscal;
            }
            set
            {
                nuCnpjcpfresponsavelfiscal = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NuRegprofissionalorgaoclasse1
        {
            get
            {
                return nuRegprofissionalorgaoclasse1;
            }
            set
            {
                nuRegprofissionalorgaoclasse1 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NuMatfuncresponsavelfiscal
        {
            get
            {
                return nuMatfuncresponsavelfiscal;
            }
            set
            {
                nuMatfuncresponsavelfiscal = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NuCpfatestador2
        {
            get
            {
                return nuCpfatestador2;
            }
            set
            {
                nuCpfatestador2 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NmAtestador2
        {
            get
            {
                return nmAtestador2;
            }
            set
            {
                nmAtestador2 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NuCnpjcpfresponsavelfiscal2
        {
            get
            {
                return nuCnpjcpfresponsavelfiscal2;
            }
            set
            {
                nuCnpjcpfresponsavelfiscal2 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NuRegprofissionalorgaoclasse2
        {
            get
            {
                return nuRegprofissionalorgaoclasse2;
            }
            set
            {
                nuRegprofissionalorgaoclasse2 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NmResponsavelfiscal
        {
            get
            {
                return nmResponsavelfiscal;
            }
            set
            {
                nmResponsavelfiscal = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NmResponsavelfiscal2
        {
            get
            {
                return nmResponsavelfiscal2;
            }
            set
            {
                nmResponsavelfiscal2 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String NuMatfuncresponsavelfiscal2
        {
            get
            {
                return nuMatfuncresponsavelfiscal2;
            }
            set
            {
                nuMatfuncresponsavelfiscal2 = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public String TpRestosapagar
        {
            get
            {
                return tpRestosapagar;
            }
            set
            {
                tpRestosapagar = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Sent as Int to both the insert and the update procedures.
        /// </summary>
        public Int32? NuEmpenho
        {
            get
            {
                return nuEmpenho;
            }
            set
            {
                nuEmpenho = value;
            }
        }

        /// <summary>
        /// The attribute names the reformas_patrimonio table and four key columns for its rows,
        /// which adds sq_patrimonio to the record's own three.
        /// </summary>
        [PrimaryKeyAttribute(TableName = "reformas_patrimonio", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_patrimonio", "sq_reforma" })]
        public DataTable ReformasPatrimonio
        {
            get
            {
                return reformaspatrimonio;
            }
            set
            {
                reformaspatrimonio = value;
            }
        }

        /// <summary>
        /// Rows are read by column name: nu_medicao, ds_reforma, nu_cnpjempenho, dt_anoempenho,
        /// sq_empenho, nu_notafiscal, nu_serie, dt_emissao, sg_uf, vl_notafiscal, and sq_reforma
        /// for deletes. A missing column makes the DataRow indexer throw ArgumentException.
        /// </summary>
        public DataTable DtReformas
        {
            get
            {
                return dtReformas;
            }
            set
            {
                dtReformas = value;
            }
        }
        /// <summary>
        /// The Log is built from this instance, so it sees whatever values the fields hold at the
        /// moment of the call. In the list loops, that is the item just processed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the record held in the fields and reads back its generated sequence number. The
        /// order is: transaction start, before-handler, parameters, procedure, output read,
        /// after-handler, FinalizarTransacao, and last the log.
        /// </summary>
        public void Inserir()
        {
            // Falls back to a new clsAcessoDados when no shared one was assigned.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            try
            {
                acessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }

                // Clears parameters left by earlier calls or by the AntesDeInserir handler, so
                // only the ones added below reach the procedure.
                acessoDados.Parametros.Clear();
                // Output parameter that the procedure fills with the new sq_reforma. Size 4
                // matches the four bytes of an Int.
                acessoDados._ixvivexAddParametro("@sq_reforma", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_reforma"].Size = 4;

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                acessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                acessoDados._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, nuCnpjempenho);
                acessoDados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                acessoDados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal);
                acessoDados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
                acessoDados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                acessoDados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal);
                acessoDados._ixvivexAddParametro("@nu_medicao", SqlDbType.VarChar, nuMedicao);
                acessoDados._ixvivexAddParametro("@ds_reforma", SqlDbType.VarChar, dsReforma);
                acessoDados._ixvivexAddParametro("@nu_obra", SqlDbType.VarChar, nuObra);
                acessoDados._ixvivexAddParametro("@dt_iniciomedicao", SqlDbType.DateTime, dtIniciomedicao);
                acessoDados._ixvivexAddParametro("@dt_fimmedicao", SqlDbType.DateTime, dtFimmedicao);
                acessoDados._ixvivexAddParametro("@dt_medicao", SqlDbType.DateTime, dtMedicao);
                acessoDados._ixvivexAddParametro("@nu_cpfatestador1", SqlDbType.VarChar, nuCpfatestador1);
                acessoDados._ixvivexAddParametro("@nm_atestador1", SqlDbType.VarChar, nmAtestador1);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpfresponsavelfiscal", SqlDbType.VarChar, nuCnpjcpfresponsavelfiscal);
                acessoDados._ixvivexAddParametro("@nu_regprofissionalorgaoclasse1", SqlDbType.VarChar, nuRegprofissionalorgaoclasse1);
                acessoDados._ixvivexAddParametro("@nu_matfuncresponsavelfiscal", SqlDbType.VarChar, nuMatfuncresponsavelfiscal);
                acessoDados._ixvivexAddParametro("@nu_cpfatestador2", SqlDbType.VarChar, nuCpfatestador2);
                acessoDados._ixvivexAddParametro("@nm_atestador2", SqlDbType.VarChar, nmAtestador2);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpfresponsavelfiscal2", SqlDbType.VarChar, nuCnpjcpfresponsavelfiscal2);
                acessoDados._ixvivexAddParametro("@nu_regprofissionalorgaoclasse2", SqlDbType.VarChar, nuRegprofissionalorgaoclasse2);
                acessoDados._ixvivexAddParametro("@nm_responsavelfiscal", SqlDbType.VarChar, nmResponsavelfiscal);
                acessoDados._ixvivexAddParametro("@nm_responsavelfiscal2", SqlDbType.VarChar, nmResponsavelfiscal2);
                acessoDados._ixvivexAddParametro("@nu_matfuncresponsavelfiscal2", SqlDbType.VarChar, nuMatfuncresponsavelfiscal2);
                // Char rather than VarChar, matching how tpRestosapagar is declared for every
                // write.
                acessoDados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                acessoDados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                // The same procedure runs for single, batch and Completo inserts. Only this
                // overload adds the @sq_reforma output.
                acessoDados._ixvivexExecProcedure("dbo.pi_Reforma_patrimonio");

                // Goes through ToString and then Convert.ToInt32. If the output comes back as
                // DBNull, ToString yields "" and Convert.ToInt32 throws FormatException, which the
                // catch then wraps.
                sqReforma = Convert.ToInt32(acessoDados.Parametros["@sq_reforma"].Value.ToString());
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }
                // Comes after DepoisDeInserir, so the handler's commands are finished by this same
                // call.
                acessoDados.FinalizarTransacao();
                // Logged only after FinalizarTransacao returns, so a failed insert writes no
                // Insert event here.
                GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message. Callers cannot catch
                // SqlException or FormatException by type, and the inner stack trace is not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, including on an AcessoDados shared by the
                // caller.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes with the given key filter, then inserts each list item, all in one transaction.
        /// No events are raised and no generated sq_reforma is read back. A null list or null
        /// keysExclusao throws NullReferenceException, which is wrapped like any other error.
        /// </summary>
        public void Inserir(List<ReformaPatrimonio> ListReformaPatrimonio, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                acessoDados.IniciarTransacao();

                // An empty Hashtable skips the delete entirely, so the items are only added.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name with "@" in front, and its value is
                        // sent as text. For example, the key "nu_cnpj" gives "@nu_cnpj". A null
                        // value throws when ToString is called on it.
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    // Runs before the loop, so items share the transaction with the rows just
                    // removed.
                    acessoDados._ixvivexExecProcedure("dbo.pe_Reforma_patrimonio");
                }

                // An empty list with empty keys only starts and finishes the transaction.
                for (int i = 0; i < ListReformaPatrimonio.Count; i++)
                {

                    // Without this, each item's parameters would pile up on top of the previous
                    // item's.
                    acessoDados.Parametros.Clear();

                    // Assigns the fields directly, skipping the setters. The items' own setters
                    // have already trimmed the values. sqReforma is not copied, and the procedure
                    // receives no @sq_reforma in this loop.
                    this.nuCnpj = ListReformaPatrimonio[i].NuCnpj;
                    this.dtAno = ListReformaPatrimonio[i].DtAno;
                    this.sqPatrimonio = ListReformaPatrimonio[i].SqPatrimonio;
                    this.sqEmpenho = ListReformaPatrimonio[i].SqEmpenho;
                    this.nuCnpjempenho = ListReformaPatrimonio[i].NuCnpjempenho;
                    this.dtAnoempenho = ListReformaPatrimonio[i].DtAnoempenho;
                    this.nuNotafiscal = ListReformaPatrimonio[i].NuNotafiscal;
                    this.nuSerie = ListReformaPatrimonio[i].NuSerie;
                    this.dtEmissao = ListReformaPatrimonio[i].DtEmissao;
                    this.sgUf = ListReformaPatrimonio[i].SgUf;
                    this.vlNotafiscal = ListReformaPatrimonio[i].VlNotafiscal;
                    this.nuMedicao = ListReformaPatrimonio[i].NuMedicao;
                    this.dsReforma = ListReformaPatrimonio[i].DsReforma;
                    this.nuObra = ListReformaPatrimonio[i].NuObra;
                    this.dtIniciomedicao = ListReformaPatrimonio[i].DtIniciomedicao;
                    this.dtFimmedicao = ListReformaPatrimonio[i].DtFimmedicao;
                    this.dtMedicao = ListReformaPatrimonio[i].DtMedicao;
                    this.nuCpfatestador1 = ListReformaPatrimonio[i].NuCpfatestador1;
                    this.nmAtestador1 = ListReformaPatrimonio[i].NmAtestador1;
                    this.nuCnpjcpfresponsavelfiscal = ListReformaPatrimonio[i].NuCnpjcpfresponsavelfiscal;
                    this.nuRegprofissionalorgaoclasse1 = ListReformaPatrimonio[i].NuRegprofissionalorgaoclasse1;
                    this.nuMatfuncresponsavelfiscal = ListReformaPatrimonio[i].NuMatfuncresponsavelfiscal;
                    this.nuCpfatestador2 = ListReformaPatrimonio[i].NuCpfatestador2;
                    this.nmAtestador2 = ListReformaPatrimonio[i].NmAtestador2;
                    this.nuCnpjcpfresponsavelfiscal2 = ListReformaPatrimonio[i].NuCnpjcpfresponsavelfiscal2;
                    this.nuRegprofissionalorgaoclasse2 = ListReformaPatrimonio[i].NuRegprofissionalorgaoclasse2;
                    this.nmResponsavelfiscal = ListReformaPatrimonio[i].NmResponsavelfiscal;
                    this.nmResponsavelfiscal2 = ListReformaPatrimonio[i].NmResponsavelfiscal2;
                    this.nuMatfuncresponsavelfiscal2 = ListReformaPatrimonio[i].NuMatfuncresponsavelfiscal2;
                    this.tpRestosapagar = ListReformaPatrimonio[i].TpRestosapagar;
                    this.nuEmpenho = ListReformaPatrimonio[i].NuEmpenho;



                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                    acessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                    acessoDados._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, nuCnpjempenho);
                    acessoDados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                    acessoDados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal);
                    acessoDados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
                    acessoDados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                    acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    acessoDados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal);
                    acessoDados._ixvivexAddParametro("@nu_medicao", SqlDbType.VarChar, nuMedicao);
                    acessoDados._ixvivexAddParametro("@ds_reforma", SqlDbType.VarChar, dsReforma);
                    acessoDados._ixvivexAddParametro("@nu_obra", SqlDbType.VarChar, nuObra);
                    acessoDados._ixvivexAddParametro("@dt_iniciomedicao", SqlDbType.DateTime, dtIniciomedicao);
                    acessoDados._ixvivexAddParametro("@dt_fimmedicao", SqlDbType.DateTime, dtFimmedicao);
                    acessoDados._ixvivexAddParametro("@dt_medicao", SqlDbType.DateTime, dtMedicao);
                    acessoDados._ixvivexAddParametro("@nu_cpfatestador1", SqlDbType.VarChar, nuCpfatestador1);
                    acessoDados._ixvivexAddParametro("@nm_atestador1", SqlDbType.VarChar, nmAtestador1);
                    acessoDados._ixvivexAddParametro("@nu_cnpjcpfresponsavelfiscal", SqlDbType.VarChar, nuCnpjcpfresponsavelfiscal);
                    acessoDados._ixvivexAddParametro("@nu_regprofissionalorgaoclasse1", SqlDbType.VarChar, nuRegprofissionalorgaoclasse1);
                    acessoDados._ixvivexAddParametro("@nu_matfuncresponsavelfiscal", SqlDbType.VarChar, nuMatfuncresponsavelfiscal);
                    acessoDados._ixvivexAddParametro("@nu_cpfatestador2", SqlDbType.VarChar, nuCpfatestador2);
                    acessoDados._ixvivexAddParametro("@nm_atestador2", SqlDbType.VarChar, nmAtestador2);
                    acessoDados._ixvivexAddParametro("@nu_cnpjcpfresponsavelfiscal2", SqlDbType.VarChar, nuCnpjcpfresponsavelfiscal2);
                    acessoDados._ixvivexAddParametro("@nu_regprofissionalorgaoclasse2", SqlDbType.VarChar, nuRegprofissionalorgaoclasse2);
                    acessoDados._ixvivexAddParametro("@nm_responsavelfiscal", SqlDbType.VarChar, nmResponsavelfiscal);
                    acessoDados._ixvivexAddParametro("@nm_responsavelfiscal2", SqlDbType.VarChar, nmResponsavelfiscal2);
                    acessoDados._ixvivexAddParametro("@nu_matfuncresponsavelfiscal2", SqlDbType.VarChar, nuMatfuncresponsavelfiscal2);
                    acessoDados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                    acessoDados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                    // The same insert procedure as the single-record Inserir, but without an
                    // output parameter, so neither this.SqReforma nor the items' SqReforma change.
                    acessoDados._ixvivexExecProcedure("dbo.pi_Reforma_patrimonio");
                    // Logs once per item before FinalizarTransacao, so if a later item fails,
                    // earlier items have already been logged.
                    GravarLogEvento(Evento.Insert);
                }
                // Reached only after every item is inserted. Any exception jumps to the catch
                // first.
                acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the record identified by nuCnpj, dtAno and sqReforma with every field. Unlike
        /// Inserir, it neither clears Parametros nor starts a transaction nor calls FecharConexao,
        /// and it raises no events.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // Sent as input here, so SqReforma must already hold the key of the row to change,
                // for example the value Inserir read back.
                acessoDados._ixvivexAddParametro("@sq_reforma", SqlDbType.Int, sqReforma);
                acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                acessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                acessoDados._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, nuCnpjempenho);
                acessoDados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                acessoDados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, nuNotafiscal);
                acessoDados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, nuSerie);
                acessoDados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                acessoDados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, vlNotafiscal);
                acessoDados._ixvivexAddParametro("@nu_medicao", SqlDbType.VarChar, nuMedicao);
                acessoDados._ixvivexAddParametro("@ds_reforma", SqlDbType.VarChar, dsReforma);
                acessoDados._ixvivexAddParametro("@nu_obra", SqlDbType.VarChar, nuObra);
                acessoDados._ixvivexAddParametro("@dt_iniciomedicao", SqlDbType.DateTime, dtIniciomedicao);
                acessoDados._ixvivexAddParametro("@dt_fimmedicao", SqlDbType.DateTime, dtFimmedicao);
                acessoDados._ixvivexAddParametro("@dt_medicao", SqlDbType.DateTime, dtMedicao);
                acessoDados._ixvivexAddParametro("@nu_cpfatestador1", SqlDbType.VarChar, nuCpfatestador1);
                acessoDados._ixvivexAddParametro("@nm_atestador1", SqlDbType.VarChar, nmAtestador1);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpfresponsavelfiscal", SqlDbType.VarChar, nuCnpjcpfresponsavelfiscal);
                acessoDados._ixvivexAddParametro("@nu_regprofissionalorgaoclasse1", SqlDbType.VarChar, nuRegprofissionalorgaoclasse1);
                acessoDados._ixvivexAddParametro("@nu_matfuncresponsavelfiscal", SqlDbType.VarChar, nuMatfuncresponsavelfiscal);
                acessoDados._ixvivexAddParametro("@nu_cpfatestador2", SqlDbType.VarChar, nuCpfatestador2);
                acessoDados._ixvivexAddParametro("@nm_atestador2", SqlDbType.VarChar, nmAtestador2);
                acessoDados._ixvivexAddParametro("@nu_cnpjcpfresponsavelfiscal2", SqlDbType.VarChar, nuCnpjcpfresponsavelfiscal2);
                acessoDados._ixvivexAddParametro("@nu_regprofissionalorgaoclasse2", SqlDbType.VarChar, nuRegprofissionalorgaoclasse2);
                acessoDados._ixvivexAddParametro("@nm_responsavelfiscal", SqlDbType.VarChar, nmResponsavelfiscal);
                acessoDados._ixvivexAddParametro("@nm_responsavelfiscal2", SqlDbType.VarChar, nmResponsavelfiscal2);
                acessoDados._ixvivexAddParametro("@nu_matfuncresponsavelfiscal2", SqlDbType.VarChar, nuMatfuncresponsavelfiscal2);
                acessoDados._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                acessoDados._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                // Logs the Update event only if the procedure call returns without throwing.
                acessoDados._ixvivexExecProcedure("dbo.pa_Reforma_patrimonio");
                GravarLogEvento(Evento.Update);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the single record whose three key fields are set on this instance. It starts no
        /// transaction, does not clear parameters and does not close the connection.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // Only the key goes to pe_Reforma_patrimonio. The other fields play no part in a
                // delete.
                acessoDados._ixvivexAddParametro("@sq_reforma", SqlDbType.Int, sqReforma);
                acessoDados._ixvivexExecProcedure("dbo.pe_Reforma_patrimonio");
                GravarLogEvento(Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its own three key values inside one transaction, with a Delete log
        /// per item.
        /// </summary>
        public void Excluir(List<ReformaPatrimonio> ListReformaPatrimonio)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListReformaPatrimonio.Count; i++)
                {

                    acessoDados.Parametros.Clear();

                    // Overwrites this instance's key fields, so afterwards they hold the last
                    // item's key.
                    this.nuCnpj = ListReformaPatrimonio[i].NuCnpj;
                    this.dtAno = ListReformaPatrimonio[i].DtAno;
                    this.sqReforma = ListReformaPatrimonio[i].SqReforma;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    acessoDados._ixvivexAddParametro("@sq_reforma", SqlDbType.Int, sqReforma);
                    // Same procedure as Excluir and as the key-filtered delete in Inserir(list).
                    acessoDados._ixvivexExecProcedure("dbo.pe_Reforma_patrimonio");
                    GravarLogEvento(Evento.Delete);
                }
                acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        public static Boolean Existe(System.Collections.Hashtable keys)
        {
            Boolean existe = false;
            // With no keys, the procedure is never called and the method returns false.
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Receives the procedure's RETURN value instead of a result set.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Reforma_patrimonio_Existe");
                // The comparison is on the string form of Value against "1". A return of 0 or 2
                // gives false.
                existe = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }

        /// <summary>
        /// Sends the free-text search to pc_Reforma_patrimonio on a new clsAcessoDados and returns
        /// the rows as a DataTable.
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Reforma_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pc_Reforma_patrimonio");
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader from the same query. Nothing here closes it, so the caller must
        /// read it and close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Reforma_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                SqlDataReader dr = acessoDados._ixvivexGetDataReader("dbo.pc_Reforma_patrimonio");
                return dr;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts one record per row of DtReformas under this instance's nuCnpj, dtAno and
        /// sqPatrimonio, in one transaction with both events. The Insert event is logged once for
        /// the whole batch.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            try
            {
                acessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }

                // If DtReformas is null, only the handlers and FinalizarTransacao run.
                if (dtReformas != null)
                {
                    for (int i = 0; i < dtReformas.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        // The key columns come from the instance, and the remaining columns come
                        // from the row.
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.DtAno);
                        acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.SqPatrimonio);
                        // Row values go in as stored, so a DBNull in a cell is passed through to
                        // the procedure.
                        acessoDados._ixvivexAddParametro("@nu_medicao", SqlDbType.VarChar, dtReformas.Rows[i]["nu_medicao"]);
                        acessoDados._ixvivexAddParametro("@ds_reforma", SqlDbType.VarChar, dtReformas.Rows[i]["ds_reforma"]);
                        acessoDados._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, dtReformas.Rows[i]["nu_cnpjempenho"]);
                        acessoDados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtReformas.Rows[i]["dt_anoempenho"]);
                        acessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, dtReformas.Rows[i]["sq_empenho"]);
                        acessoDados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, dtReformas.Rows[i]["nu_notafiscal"]);
                        acessoDados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, dtReformas.Rows[i]["nu_serie"]);
                        acessoDados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtReformas.Rows[i]["dt_emissao"]);
                        acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dtReformas.Rows[i]["sg_uf"]);
                        acessoDados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, dtReformas.Rows[i]["vl_notafiscal"]);
                        // No @sq_reforma output is added, so the generated numbers are not read
                        // back into the rows.
                        acessoDados._ixvivexExecProcedure("dbo.pi_Reforma_patrimonio");
                    }
                }

                // Raised even when DtReformas was null or had no rows.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }
                acessoDados.FinalizarTransacao();

                // A single Insert log regardless of the number of rows.
                GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Brings the stored rows in line with DtReformas by diffing them against the cached
        /// baseline. It runs deletes, then updates, then inserts, in one transaction. It raises the
        /// AntesDeInserir and DepoisDeInserir events and logs a single Update.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                acessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }

                if (dtReformas != null)
                {
                    // The baseline is whatever table is cached under "reformas_patrimonio", which
                    // getReformasPatrimonio stores. The result exposes RemovedRows, ChangedRows
                    // and InsertedRows as tables.
                    DifferenceTable dt = DifferenceTable.Compare<ReformaPatrimonio>(CacheDataTable.Instance.getCacheTable("reformas_patrimonio"), this.dtReformas);

                    //Remover
                    for (int i = 0; i < dt.RemovedRows.Rows.Count; i++)
                    {
                        // Each removed row is deleted by its own sq_reforma together with the
                        // instance's nu_cnpj and dt_ano. For example, a removed row with
                        // sq_reforma 2 becomes pe_reforma_patrimonio with @sq_reforma = 2.
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_reforma", SqlDbType.Int, dt.RemovedRows.Rows[i]["sq_reforma"]);
                        acessoDados._ixvivexExecProcedure("dbo.pe_reforma_patrimonio");
                    }
                    //Atualizar
                    for (int i = 0; i < dt.ChangedRows.Rows.Count; i++)
                    {
                        // Updates use the row's sq_reforma as the key and the instance's
                        // sqPatrimonio for the asset link. Only the columns listed below are sent
                        // to pa_reforma_patrimonio.
                        acessoDados.Parametros.Clear();

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_reforma", SqlDbType.Int, dt.ChangedRows.Rows[i]["sq_reforma"]);
                        acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                        acessoDados._ixvivexAddParametro("@nu_medicao", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["nu_medicao"]);
                        acessoDados._ixvivexAddParametro("@ds_reforma", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["ds_reforma"]);
                        acessoDados._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["nu_cnpjempenho"]);
                        acessoDados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["dt_anoempenho"]);
                        acessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, dt.ChangedRows.Rows[i]["sq_empenho"]);
                        acessoDados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["nu_notafiscal"]);
                        acessoDados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["nu_serie"]);
                        acessoDados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dt.ChangedRows.Rows[i]["dt_emissao"]);
                        acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["sg_uf"]);
                        acessoDados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, dt.ChangedRows.Rows[i]["vl_notafiscal"]);
                        acessoDados._ixvivexExecProcedure("dbo.pa_reforma_patrimonio");
                    }
                    //Inserir
                    for (int i = 0; i < dt.InsertedRows.Rows.Count; i++)
                    {
                        // New rows get no sq_reforma parameter; the insert procedure assigns one,
                        // and it is not read back.
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                        acessoDados._ixvivexAddParametro("@nu_medicao", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["nu_medicao"]);
                        acessoDados._ixvivexAddParametro("@ds_reforma", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["ds_reforma"]);
                        acessoDados._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["nu_cnpjempenho"]);
                        acessoDados._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["dt_anoempenho"]);
                        acessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, dt.InsertedRows.Rows[i]["sq_empenho"]);
                        acessoDados._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["nu_notafiscal"]);
                        acessoDados._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["nu_serie"]);
                        acessoDados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dt.InsertedRows.Rows[i]["dt_emissao"]);
                        acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["sg_uf"]);
                        acessoDados._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, dt.InsertedRows.Rows[i]["vl_notafiscal"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_reforma_patrimonio");
                    }
                }


                // Raised after all three loops, so a handler sees the database after the full diff
                // has been applied.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }
                acessoDados.FinalizarTransacao();
                // Logged once, after FinalizarTransacao, for the whole set of deletes, updates and
                // inserts.
                GravarLogEvento(Evento.Update);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Loads the renovations of the asset given by nuCnpj, dtAno and sqPatrimonio, and stores
        /// the result in CacheDataTable. AtualizarCompleto later diffs DtReformas against that
        /// stored table. It does not set DtReformas or ReformasPatrimonio itself.
        /// </summary>
        public DataTable getReformasPatrimonio()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, sqPatrimonio);
                // A separate procedure from pc_Reforma_patrimonio, keyed by the asset rather than
                // by a search string.
                DataTable dtReformasPatrimonio = acessoDados._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsReformaPatrimonio");
                // Gives the table the same name as the cache key and the ReformasPatrimonio
                // attribute's TableName.
                dtReformasPatrimonio.TableName = "reformas_patrimonio";
                // Stored under the key that AtualizarCompleto reads. Calling this again for
                // another asset replaces that key's entry, which changes the baseline.
                CacheDataTable.Instance.Add("reformas_patrimonio", dtReformasPatrimonio);
                return dtReformasPatrimonio;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarBasico(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsPatrimonioReforma");
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameter building as ConsultarBasico, but against pd_Patrimonio_ConsObraMedicao.
        /// </summary>
        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsObraMedicao");
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes every row of DtReformas by its sq_reforma under the instance's nu_cnpj and
        /// dt_ano, in one transaction. It raises the AntesDeInserir and DepoisDeInserir events and
        /// logs a single Delete.
        /// </summary>
        public void ExcluirCompleto()
        {
            // Builds a new clsAcessoDados instead of using AcessoDados, so the deletes and the
            // handler calls go through this new object, which the finally block closes.
            clsAcessoDados acessoDados = new clsAcessoDados();
            try
            {
                acessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }

                // If DtReformas is null, nothing is deleted, but the handlers, FinalizarTransacao
                // and the log still run.
                if (dtReformas != null)
                {
                    for (int i = 0; i < dtReformas.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        // Each row must have a sq_reforma column. A missing column throws
                        // ArgumentException and the whole call fails.
                        acessoDados._ixvivexAddParametro("@sq_reforma", SqlDbType.Int, dtReformas.Rows[i]["sq_reforma"]);
                        acessoDados._ixvivexExecProcedure("dbo.pe_reforma_patrimonio");
                    }
                }
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }
                acessoDados.FinalizarTransacao();
                // A single Delete log for all rows, written after FinalizarTransacao.
                GravarLogEvento(Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }
    }

}
