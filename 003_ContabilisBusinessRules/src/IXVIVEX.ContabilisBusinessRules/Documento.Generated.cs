/*
 * Maps one document record, its key made of nu_cnpj, dt_ano and sq_documento, plus two child
 * tables (interessado_documento and peticao_processo) onto SQL Server stored procedures through
 * clsAcessoDados. Instance methods read the object's own fields, bind them as named parameters and
 * run procedures; the write methods wrap their calls between IniciarTransacao and
 * FinalizarTransacao, close the connection in finally and then record a Log event. Generated
 * values that come back in output parameters are copied into the fields, so the child rows and the
 * tramitação written later in the same call use the new key. The get* child loaders also store
 * their result in CacheDataTable, and Atualizar diffs against that cached table, so children must
 * be loaded before they are edited and updated. The static methods turn a Hashtable into "@name"
 * parameters and return a DataTable, a reader, a flag or a count.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// An instance carries one document's columns in private fields plus two optional child
    /// DataTables. Every data method reads those fields rather than taking arguments, so callers
    /// set the properties first and then call Inserir, Atualizar, Excluir or a get* method.
    /// </summary>
    public class Documento 
    {
       /// <summary>
       /// Holds the three key column names in the same order as the three [PrimaryKey] properties
       /// declared below.
       /// </summary>
       string[] keysName = { "nu_cnpj", "dt_ano", "sq_documento" };

       /// <summary>
       /// Handlers receive the data-access object the insert is using, plus this document, so they
       /// can run their own procedures on it. Inserir and InserirCompleto raise this right after
       /// IniciarTransacao; any parameters a handler leaves behind are cleared before the master
       /// insert binds its own.
       /// </summary>
       public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Documento d);
       public event AntesDeInserirEventHandler AntesDeInserir;

       /// <summary>
       /// Raised by both insert methods after the master row and all child rows are written and
       /// before FinalizarTransacao. At that point sqDocumento already holds the generated key.
       /// </summary>
       public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Documento d);
       public event DepoisDeInserirEventHandler DepoisDeInserir;

       /// <summary>
       /// Stays null unless set through AcessoDados. Every data method of an instance falls back to
       /// a new clsAcessoDados when it is null, while the static methods always create their own.
       /// When the caller supplies one, the transactional methods still call FecharConexao on it in
       /// their finally blocks.
       /// </summary>
       clsAcessoDados acessoDados = null;

        /// <summary>
        ///  Acesso a Dados, caso necessario abrir uma transacao
        /// </summary>
        /// <value>Objeto de acesso a dados</value>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
       	
		/// <summary>
		/// First part of the composite key. It is bound as VarChar in every instance procedure call
		/// and sent in the parent-key position of child inserts.
		/// </summary>
		string nuCnpj = null;

		///<summary>
		///Property que representa a coluna [nu_cnpj], chave primária desta tabela.
		///</summary>
		[PrimaryKey]
		public string NuCnpj
		{
		    get { return nuCnpj; }
		    // Empty or null input is stored as null and anything else is trimmed. For example "
		    // 123 " becomes "123", while "   " becomes "" and not null, because the emptiness test
		    // runs before Trim. The other string setters below follow the same rule.
		    set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}	
		string dtAno = null;

		///<summary>
		///Property que representa a coluna [dt_ano], chave primária desta tabela.
		///</summary>
		[PrimaryKey]
		public string DtAno
		{
		    get { return dtAno; }
		    set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}	
		int sqDocumento;

		///<summary>
		///Property que representa a coluna [sq_documento], chave primária desta tabela.
		///</summary>
		[PrimaryKey]
		public int SqDocumento
		{
		    get { return sqDocumento; }
		    set { sqDocumento = value; }
		}	
		/// <summary>
		/// Nullable. InserirCompleto receives it from the procedure as an output parameter and
		/// replaces the field only when a non-empty value comes back.
		/// </summary>
		int? nuProcesso;

		///<summary>
		///Property que representa a coluna [nu_processo].
		///</summary>
		public int? NuProcesso
		{
		    get { return nuProcesso; }
		    set { nuProcesso = value; }
		}	
		string tpProcesso = null;

		///<summary>
		///Property que representa a coluna [tp_processo].
		///</summary>
		public string TpProcesso
		{
		    get { return tpProcesso; }
		    set { tpProcesso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}	
		DateTime? dtDocumento;

		///<summary>
		///Property que representa a coluna [dt_documento].
		///</summary>
		public DateTime? DtDocumento
		{
		    get { return dtDocumento; }
		    set { dtDocumento = value; }
		}	
		string nmAssunto = null;

		///<summary>
		///Property que representa a coluna [nm_assunto].
		///</summary>
		public string NmAssunto
		{
		    get { return nmAssunto; }
		    set { nmAssunto = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}	
		string dsAssunto = null;

		///<summary>
		///Property que representa a coluna [ds_assunto].
		///</summary>
		public string DsAssunto
		{
		    get { return dsAssunto; }
		    set { dsAssunto = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}	
		string tpStatus = null;

		///<summary>
		///Property que representa a coluna [tp_status].
		///</summary>
		public string TpStatus
		{
		    get { return tpStatus; }
		    set { tpStatus = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}	
		string nuCpffunc = null;

		///<summary>
		///Property que representa a coluna [nu_cpffunc].
		///</summary>
		public string NuCpffunc
		{
		    get { return nuCpffunc; }
		    set { nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}	
		string nuMatricula = null;

		///<summary>
		///Property que representa a coluna [nu_matricula].
		///</summary>
		public string NuMatricula
		{
		    get { return nuMatricula; }
		    set { nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}	
		/// <summary>
		/// A plain bool, so an unset flag reaches the procedures as false rather than null. The
		/// same applies to flConfidencial.
		/// </summary>
		bool flUrgente;

		///<summary>
		///Property que representa a coluna [fl_urgente].
		///</summary>
		public bool FlUrgente
		{
		    get { return flUrgente; }
		    set { flUrgente = value; }
		}	
		bool flConfidencial;

		///<summary>
		///Property que representa a coluna [fl_confidencial].
		///</summary>
		public bool FlConfidencial
		{
		    get { return flConfidencial; }
		    set { flConfidencial = value; }
		}	
		int? sqTiposolicitacao;

		///<summary>
		///Property que representa a coluna [sq_tiposolicitacao].
		///</summary>
		public int? SqTiposolicitacao
		{
		    get { return sqTiposolicitacao; }
		    set { sqTiposolicitacao = value; }
		}	
		/// <summary>
		/// Bound in the master write calls. Both getInteressadoDocumento overloads also send it as
		/// a filter parameter.
		/// </summary>
		int? sqInteressado;

		///<summary>
		///Property que representa a coluna [sq_interessado].
		///</summary>
		public int? SqInteressado
		{
		    get { return sqInteressado; }
		    set { sqInteressado = value; }
		}	

        /// <summary>
        /// When null, Inserir and Atualizar skip this collection entirely. Inserts read only
        /// tp_interessado from each row. The diff paths in Atualizar also read nu_cnpj,
        /// sq_interessado, dt_ano and sq_documento, matching the CollectionKey on the property.
        /// </summary>
        DataTable interessadodocumento;

        /// <summary>
        ///Property que representa a coleção na tabela [interessado_documento].
        /// </summary>
        [PrimaryKey(TableName = "interessado_documento", CollectionKey = new string[] {"nu_cnpj", "sq_interessado", "dt_ano", "sq_documento" })]
        public DataTable InteressadoDocumento
        {
            get { return interessadodocumento; }
            set { interessadodocumento = value; }
        }

        /// <summary>
        /// When null, the insert and diff paths skip it, but AtualizarCompleto still runs its
        /// delete call. Rows must have cd_modelopeticao, tx_assunto (bound as VarBinary) and
        /// dt_peticao; the diff and write-back paths also use sq_documento and sq_peticao.
        /// </summary>
        DataTable peticaoprocesso;

        /// <summary>
        ///Property que representa a coleção na tabela [peticao_processo].
        /// </summary>
        [PrimaryKey(TableName = "peticao_processo", CollectionKey = new string[] {"nu_cnpj", "dt_ano", "sq_documento", "sq_peticao" })]
        public DataTable PeticaoProcesso
        {
            get { return peticaoprocesso; }
            set { peticaoprocesso = value; }
        }

        /// <summary>
        /// Builds a Log around this document and records the given event. Callers invoke it only
        /// after their procedure calls have completed, so an exception thrown here reaches the
        /// catch block after the data work has already run.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log Log = new Log(this);
            Log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the master row, then every child row of both collections, on one data-access
        /// object inside a single IniciarTransacao/FinalizarTransacao bracket.
        /// </summary>
        public void Inserir()
        {
            // The caller-supplied object lets this insert take part in an outer unit of work, as
            // InserirCompleto does with Tramitacao.
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                // Opening the transaction before raising AntesDeInserir lets handler work run on
                // the same object as the inserts.
                dados.IniciarTransacao();

                if (AntesDeInserir != null) AntesDeInserir(dados, this);

                // Starts from an empty parameter collection, discarding anything a handler or an
                // earlier call left on a shared object.
                dados.Parametros.Clear();
                // Output parameter for the generated key. Size 4 is the byte width of
                // SqlDbType.Int.
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, ParameterDirection.Output); dados.Parametros["@sq_documento"].Size = 4;
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                dados._ixvivexAddParametro("@tp_processo", SqlDbType.Char, tpProcesso);
                dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, dtDocumento);
                dados._ixvivexAddParametro("@nm_assunto", SqlDbType.VarChar, nmAssunto);
                dados._ixvivexAddParametro("@ds_assunto", SqlDbType.Text, dsAssunto);
                dados._ixvivexAddParametro("@tp_status", SqlDbType.Char, tpStatus);
                dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                dados._ixvivexAddParametro("@fl_urgente", SqlDbType.Bit, flUrgente);
                dados._ixvivexAddParametro("@fl_confidencial", SqlDbType.Bit, flConfidencial);
                dados._ixvivexAddParametro("@sq_tiposolicitacao", SqlDbType.Int, sqTiposolicitacao);
                dados._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, sqInteressado);
                // After this call, the output value is converted through its string form. For
                // example, a returned 57 becomes "57" and then 57 in sqDocumento. A DBNull would
                // give "", which Convert.ToInt32 rejects with a FormatException that ends up in
                // the catch block.
                dados._ixvivexExecProcedure("dbo.pi_Documento");

                //Efetuando Retorno dos Valores Autoincrementados, UNIQUEIDENTIFIER na ordem do KeyName
                sqDocumento = Convert.ToInt32(dados.Parametros["@sq_documento"].Value.ToString());


                //interessadodocumento
                if (interessadodocumento != null)
                {
                    // Runs one pi call per row in table order, and an empty table makes no calls.
                    // The parent keys come from this object's fields, including the just-generated
                    // sqDocumento, not from the row; only tp_interessado is read from the row, and
                    // sq_interessado is not sent.
                    for (int i = 0; i < interessadodocumento.Rows.Count; i++)
                    {
                        // Each row's call needs exactly its own five parameters, so the previous
                        // row's parameters are cleared first.
                        dados.Parametros.Clear();

                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                        dados._ixvivexAddParametro("@tp_interessado", SqlDbType.Char, interessadodocumento.Rows[i]["tp_interessado"]);
                        dados._ixvivexExecProcedure("dbo.pi_documento_interessado_documento");
                    }
                }
                
                //peticaoprocesso
                if (peticaoprocesso != null)
                {
                    // Same pattern as the previous loop: parent keys come from the fields and the
                    // three petition columns come from the row. No sq_peticao is sent or read back
                    // here, so the rows in the table keep whatever sq_peticao they had.
                    for (int i = 0; i < peticaoprocesso.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();

                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                        dados._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, peticaoprocesso.Rows[i]["cd_modelopeticao"]);
                        dados._ixvivexAddParametro("@tx_assunto", SqlDbType.VarBinary, peticaoprocesso.Rows[i]["tx_assunto"]);
                        dados._ixvivexAddParametro("@dt_peticao", SqlDbType.DateTime, peticaoprocesso.Rows[i]["dt_peticao"]);
                        dados._ixvivexExecProcedure("dbo.pi_documento_peticao_processo");
                    }
                }
                
                // By this point the master and child rows have all been written and the generated
                // key is already stored on this object.
                if (DepoisDeInserir != null) DepoisDeInserir(dados, this);

                // Ends the bracket only after every child call has succeeded; logging happens
                // after it.
                dados.FinalizarTransacao();

                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception that carries only the message. The original
                // exception type and its stack trace are not attached as an inner exception.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on both success and failure, including when dados is the caller-supplied
                // acessoDados.
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Rewrites the master row from the fields, then applies per-row differences for each child
        /// collection. Unlike Inserir, it raises no events.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                dados.IniciarTransacao();

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                dados._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                dados._ixvivexAddParametro("@tp_processo", SqlDbType.Char, tpProcesso);
                dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, dtDocumento);
                dados._ixvivexAddParametro("@nm_assunto", SqlDbType.VarChar, nmAssunto);
                dados._ixvivexAddParametro("@ds_assunto", SqlDbType.Text, dsAssunto);
                dados._ixvivexAddParametro("@tp_status", SqlDbType.Char, tpStatus);
                dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                dados._ixvivexAddParametro("@fl_urgente", SqlDbType.Bit, flUrgente);
                dados._ixvivexAddParametro("@fl_confidencial", SqlDbType.Bit, flConfidencial);
                dados._ixvivexAddParametro("@sq_tiposolicitacao", SqlDbType.Int, sqTiposolicitacao);
                dados._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, sqInteressado);
                // Updates the master row from every field; the three key fields identify the row.
                dados._ixvivexExecProcedure("dbo.pa_Documento");

                // interessadodocumento
                if (interessadodocumento != null)
                {

                    // The baseline is the table CacheDataTable holds under
                    // "interessado_documento", which the getInteressadoDocumento overloads fill.
                    // Load this document's children before editing and calling Atualizar, so the
                    // comparison sees the intended starting rows.
                    DifferenceTable diffInteressado_documento = DifferenceTable.Compare<Documento>(CacheDataTable.Instance.getCacheTable("interessado_documento"), interessadodocumento);

                    //interessadodocumento removed
                    for (int i = 0; i < diffInteressado_documento.RemovedRows.Rows.Count; i++)
                    {
                        // Removed rows are handled first, then changed rows, then inserted rows.
                        // Removed rows are identified by all four CollectionKey columns taken from
                        // the row itself, not from this object's fields.
                        dados.Parametros.Clear();

                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffInteressado_documento.RemovedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, diffInteressado_documento.RemovedRows.Rows[i]["sq_interessado"]);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diffInteressado_documento.RemovedRows.Rows[i]["dt_ano"]);
                        dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, diffInteressado_documento.RemovedRows.Rows[i]["sq_documento"]);
                        dados._ixvivexExecProcedure("dbo.pe_documento_interessado_documento");
                    }

                    //interessadodocumento changed
                    for (int i = 0; i < diffInteressado_documento.ChangedRows.Rows.Count; i++)
                    {
                        // Changed rows send their own four key columns plus the new tp_interessado
                        // to the pa procedure.
                        dados.Parametros.Clear();

                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffInteressado_documento.ChangedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, diffInteressado_documento.ChangedRows.Rows[i]["sq_interessado"]);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diffInteressado_documento.ChangedRows.Rows[i]["dt_ano"]);
                        dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, diffInteressado_documento.ChangedRows.Rows[i]["sq_documento"]);
                        dados._ixvivexAddParametro("@tp_interessado", SqlDbType.Char, diffInteressado_documento.ChangedRows.Rows[i]["tp_interessado"]);
                        dados._ixvivexExecProcedure("dbo.pa_documento_interessado_documento");
                    }

                    //interessadodocumento inserted
                    for (int i = 0; i < diffInteressado_documento.InsertedRows.Rows.Count; i++)
                    {
                        // Inserted rows are sent like those in Inserir: the parent keys come from
                        // this object and only tp_interessado comes from the row, with no
                        // sq_interessado.
                        dados.Parametros.Clear();

                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                        dados._ixvivexAddParametro("@tp_interessado", SqlDbType.Char, diffInteressado_documento.InsertedRows.Rows[i]["tp_interessado"]);
                        dados._ixvivexExecProcedure("dbo.pi_documento_interessado_documento");
                    }
                }


                //peticaoprocesso
                if (peticaoprocesso != null)
                {

                    // Same diff approach as the previous collection, using the baseline cached
                    // under "peticao_processo" by the getPeticaoProcesso overloads.
                    DifferenceTable diffPeticao_processo = DifferenceTable.Compare<Documento>(CacheDataTable.Instance.getCacheTable("peticao_processo"), peticaoprocesso);

                    //peticaoprocesso removed
                    for (int i = 0; i < diffPeticao_processo.RemovedRows.Rows.Count; i++)
                    {
                        // Each removed petition is addressed by nu_cnpj, dt_ano, sq_documento and
                        // sq_peticao read from the removed row.
                        dados.Parametros.Clear();

                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffPeticao_processo.RemovedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diffPeticao_processo.RemovedRows.Rows[i]["dt_ano"]);
                        dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, diffPeticao_processo.RemovedRows.Rows[i]["sq_documento"]);
                        dados._ixvivexAddParametro("@sq_peticao", SqlDbType.Int, diffPeticao_processo.RemovedRows.Rows[i]["sq_peticao"]);
                        dados._ixvivexExecProcedure("dbo.pe_documento_peticao_processo");
                    }

                    //peticaoprocesso changed
                    for (int i = 0; i < diffPeticao_processo.ChangedRows.Rows.Count; i++)
                    {
                        // Changed rows send their full key plus the three editable columns to the
                        // pa procedure.
                        dados.Parametros.Clear();

                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffPeticao_processo.ChangedRows.Rows[i]["nu_cnpj"]);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diffPeticao_processo.ChangedRows.Rows[i]["dt_ano"]);
                        dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, diffPeticao_processo.ChangedRows.Rows[i]["sq_documento"]);
                        dados._ixvivexAddParametro("@sq_peticao", SqlDbType.Int, diffPeticao_processo.ChangedRows.Rows[i]["sq_peticao"]);
                        dados._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, diffPeticao_processo.ChangedRows.Rows[i]["cd_modelopeticao"]);
                        dados._ixvivexAddParametro("@tx_assunto", SqlDbType.VarBinary, diffPeticao_processo.ChangedRows.Rows[i]["tx_assunto"]);
                        dados._ixvivexAddParametro("@dt_peticao", SqlDbType.DateTime, diffPeticao_processo.ChangedRows.Rows[i]["dt_peticao"]);
                        dados._ixvivexExecProcedure("dbo.pa_documento_peticao_processo");
                    }

                    //peticaoprocesso inserted
                    for (int i = 0; i < diffPeticao_processo.InsertedRows.Rows.Count; i++)
                    {
                        // New petitions take their parent keys from the fields. Their generated
                        // sq_peticao is not read back here, unlike in AtualizarCompleto and
                        // InserirCompleto.
                        dados.Parametros.Clear();

                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                        dados._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, diffPeticao_processo.InsertedRows.Rows[i]["cd_modelopeticao"]);
                        dados._ixvivexAddParametro("@tx_assunto", SqlDbType.VarBinary, diffPeticao_processo.InsertedRows.Rows[i]["tx_assunto"]);
                        dados._ixvivexAddParametro("@dt_peticao", SqlDbType.DateTime, diffPeticao_processo.InsertedRows.Rows[i]["dt_peticao"]);
                        dados._ixvivexExecProcedure("dbo.pi_documento_peticao_processo");
                    }
                }

                // Closes the bracket only after all three diff passes for both collections have
                // run.
                dados.FinalizarTransacao();

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the master row with a single procedure call on the three key fields. It opens no
        /// transaction, does not touch the child tables from this class and calls no FecharConexao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                dados._ixvivexExecProcedure("dbo.pe_Documento");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getInteressadoDocumento()
        {
            try
            {
                // Loads this document's interessado_documento rows, filtered by the three key
                // fields and sqInteressado.
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                dados._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, sqInteressado);

                DataTable interessadodocumentoTable = dados._ixvivexGetDataTable("dbo.pc_Documento_Interessado_documento");
                // Naming the table lets the cache and the later diff in Atualizar refer to it by
                // the same string.
                interessadodocumentoTable.TableName = "interessado_documento";
                // Stores this result as the baseline that Atualizar compares against. Both
                // overloads store under the same name.
                CacheDataTable.Instance.Add("interessado_documento", interessadodocumentoTable);

                return interessadodocumentoTable;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getInteressadoDocumento(string busca)
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                dados._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, sqInteressado);

                DataTable interessadodocumentoTable = dados._ixvivexGetDataTable("dbo.pc_Documento_Interessado_documento");
                interessadodocumentoTable.TableName = "interessado_documento";
                CacheDataTable.Instance.Add("interessado_documento", interessadodocumentoTable);

                return interessadodocumentoTable;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads the petitions for the three key fields and caches them as the baseline for
        /// Atualizar's peticao_processo diff.
        /// </summary>
        public DataTable getPeticaoProcesso()
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);

                DataTable peticaoprocessoTable = dados._ixvivexGetDataTable("dbo.pc_Documento_Peticao_processo");
                peticaoprocessoTable.TableName = "peticao_processo";
                CacheDataTable.Instance.Add("peticao_processo", peticaoprocessoTable);

                return peticaoprocessoTable;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getPeticaoProcesso(string busca)
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);

                DataTable peticaoprocessoTable = dados._ixvivexGetDataTable("dbo.pc_Documento_Peticao_processo");
                peticaoprocessoTable.TableName = "peticao_processo";
                CacheDataTable.Instance.Add("peticao_processo", peticaoprocessoTable);

                return peticaoprocessoTable;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns true only when the existence procedure's return value reads "1".
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool flag = false;

            // An empty Hashtable returns false without any database call.
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();
                // Each entry becomes a parameter named "@" plus the key's text, with the value
                // passed as a string. For example, key "sq_documento" with value 7 becomes
                // @sq_documento = "7". Hashtable enumeration has no fixed order, and a null value
                // throws NullReferenceException when ToString is called on it.
                foreach (Object obj in keys.Keys)
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());

                // Captures the procedure's return value. The check below compares its string form
                // with "1", so 0 or any other value gives false.
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Documento_Existe");
                flag = dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return flag;
        }

        /// <summary>
        /// Searches documents by free text only, using a fresh data-access object.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Documento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same search procedure, with one extra "@"-prefixed string parameter for each Hashtable
        /// entry.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object obj in keys.Keys)
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());

                return dados._ixvivexGetDataTable("dbo.pc_Documento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a reader over the search result. This method makes no FecharConexao call, so the
        /// reader's lifetime is left to the caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataReader("dbo.pc_Documento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader variant of the keyed search, with parameters built from the Hashtable as in
        /// Consultar.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object obj in keys.Keys)
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());

                return dados._ixvivexGetDataReader("dbo.pc_Documento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #region ConsultarBasico
        /// <summary>
        /// Builds its parameters from the Hashtable entries and runs the basic process query.
        /// </summary>
        public static DataTable ConsultarBasico(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                foreach (Object obj in keys.Keys)
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());

                return dados._ixvivexGetDataTable("dbo.pd_ConsProcessoBasico");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region ConsultarProcessoTramitacao
        /// <summary>
        /// Passes the Hashtable entries as parameters to the process-tramitação query and returns
        /// its rows.
        /// </summary>
        public static DataTable ConsultarProcessoTramitacao(Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                foreach (Object obj in keys.Keys)
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());

                return dados._ixvivexGetDataTable("dbo.pd_ConsProcessoTramitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region AtualizarCompleto
        /// <summary>
        /// Rewrites the master row, then rebuilds the petition set: one delete call for the
        /// document's petitions, followed by a fresh insert for each row in PeticaoProcesso. All of
        /// this runs inside one transaction bracket.
        /// </summary>
        public void AtualizarCompleto(Tramitacao tramitacao)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                dados.IniciarTransacao();

                #region Atualizar Processo
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                dados._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                dados._ixvivexAddParametro("@tp_processo", SqlDbType.Char, tpProcesso);
                dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, dtDocumento);
                dados._ixvivexAddParametro("@nm_assunto", SqlDbType.VarChar, nmAssunto);
                dados._ixvivexAddParametro("@ds_assunto", SqlDbType.Text, dsAssunto);
                dados._ixvivexAddParametro("@tp_status", SqlDbType.Char, tpStatus);
                dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                dados._ixvivexAddParametro("@fl_urgente", SqlDbType.Bit, flUrgente);
                dados._ixvivexAddParametro("@fl_confidencial", SqlDbType.Bit, flConfidencial);
                dados._ixvivexAddParametro("@sq_tiposolicitacao", SqlDbType.Int, sqTiposolicitacao);
                dados._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, sqInteressado);
                dados._ixvivexExecProcedure("dbo.pa_Documento");
                #endregion

                #region Atualizar Peticao Processo
                // Removes the master update's parameters before the petition calls reuse the same
                // collection.
                dados.Parametros.Clear();

                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);

                // Called with only the three document keys and no @sq_peticao. This call runs even
                // when PeticaoProcesso is null, in which case nothing is inserted afterwards.
                dados._ixvivexExecProcedure("dbo.pe_documento_peticao_processo");

                if (this.PeticaoProcesso != null)
                {
                    for (int i = 0; i < peticaoprocesso.Rows.Count; i++)
                    {
                        dados.Parametros.Clear();
                        // Each insert returns the new petition number through this 4-byte int
                        // output parameter.
                        dados._ixvivexAddParametro("@sq_peticao", SqlDbType.Int, ParameterDirection.Output); dados.Parametros["@sq_peticao"].Size = 4;

                        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        // SqDocumento returns the same value as the sqDocumento field used
                        // elsewhere.
                        dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, SqDocumento);
                        dados._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, peticaoprocesso.Rows[i]["cd_modelopeticao"]);
                        dados._ixvivexAddParametro("@tx_assunto", SqlDbType.VarBinary, peticaoprocesso.Rows[i]["tx_assunto"]);
                        dados._ixvivexAddParametro("@dt_peticao", SqlDbType.DateTime, peticaoprocesso.Rows[i]["dt_peticao"]);
                        dados._ixvivexExecProcedure("dbo.pi_Peticao_processo");

                        // Writes the parent key and the generated sq_peticao back into the row.
                        // For example, if the procedure returns 3, row i then holds sq_peticao 3
                        // and this document's sqDocumento.
                        peticaoprocesso.Rows[i]["sq_documento"] = sqDocumento;
                        peticaoprocesso.Rows[i]["sq_peticao"] = Convert.ToInt32(dados.Parametros["@sq_peticao"].Value.ToString());
                        // Marks the whole table unchanged after each row, so a later diff against
                        // a cached baseline does not see these rows as pending edits.
                        peticaoprocesso.AcceptChanges();
                    }
                }
                #endregion

                dados.FinalizarTransacao();

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }
        #endregion

        #region AtualizarSIgtStatusDocumento

        /// <summary>
        /// Sends only the three key fields and tpStatus to the status procedure inside a
        /// transaction bracket, then logs it as an update.
        /// </summary>
        public void AtualizarStatusDocumento()
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                dados.IniciarTransacao();

                #region Atualizar Processo
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, SqDocumento);
                dados._ixvivexAddParametro("@tp_status", SqlDbType.Int, tpStatus);

                dados._ixvivexExecProcedure("dbo.pd_AlterarStatusDocumento");
                #endregion

                dados.FinalizarTransacao();

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }
        #endregion

        #region ListProcesso
        /// <summary>
        /// Turns the Hashtable entries into parameters for the process listing and returns its
        /// rows.
        /// </summary>
        public static DataTable ListProcesso(Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                foreach (Object obj in keys.Keys)
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());

                return dados._ixvivexGetDataTable("dbo.pd_ListProcesso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region ConsultarCompleto
        /// <summary>
        /// Runs the full process query with parameters built from the Hashtable entries.
        /// </summary>
        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                foreach (Object obj in keys.Keys)
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());

                return dados._ixvivexGetDataTable("dbo.pd_ConsProcesso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region InserirCompleto

        /// <summary>
        /// Inserts the master row, records the first tramitação and inserts the petitions, all on
        /// one data-access object between IniciarTransacao and FinalizarTransacao. The order is
        /// fixed because both later steps need the sqDocumento generated by the first insert.
        /// </summary>
        public void InserirCompleto(Tramitacao tramitacao)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                dados.IniciarTransacao();

                
                if (AntesDeInserir != null) AntesDeInserir(dados, this);

                #region Inserir Processo
                dados.Parametros.Clear();
                // Three values come back from the insert procedure: the key, the process number
                // and the document date. None of them is sent from the fields.
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, ParameterDirection.Output); dados.Parametros["@sq_documento"].Size = 4;
                dados._ixvivexAddParametro("@nu_processo", SqlDbType.Int, ParameterDirection.Output); dados.Parametros["@nu_processo"].Size = 4;
                dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, ParameterDirection.Output);

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@tp_processo", SqlDbType.Char, tpProcesso);
                dados._ixvivexAddParametro("@nm_assunto", SqlDbType.VarChar, nmAssunto);
                dados._ixvivexAddParametro("@ds_assunto", SqlDbType.Text, dsAssunto);
                dados._ixvivexAddParametro("@tp_status", SqlDbType.Char, tpStatus);
                dados._ixvivexAddParametro("@fl_urgente", SqlDbType.Bit, flUrgente);
                dados._ixvivexAddParametro("@fl_confidencial", SqlDbType.Bit, flConfidencial);
                dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                dados._ixvivexAddParametro("@sq_tiposolicitacao", SqlDbType.Int, sqTiposolicitacao);
                dados._ixvivexAddParametro("@sq_interessado", SqlDbType.VarChar, sqInteressado);
                // Note that this procedure is not the pi_Documento used by Inserir; it also
                // returns nu_processo and dt_documento.
                dados._ixvivexExecProcedure("dbo.pd_InserirDocumento");

                //Efetuando Retorno dos Valores Autoincrementados, UNIQUEIDENTIFIER na ordem do KeyName
                sqDocumento = Convert.ToInt32(dados.Parametros["@sq_documento"].Value.ToString());
                // Replaces the in-memory date with the one the procedure assigned.
                dtDocumento = Convert.ToDateTime(dados.Parametros["@dt_documento"].Value.ToString());
                // A DBNull output turns into "" through ToString. In that case nuProcesso keeps
                // whatever value it held before the call.
                if (!string.IsNullOrEmpty(dados.Parametros["@nu_processo"].Value.ToString()))
                {
                    nuProcesso = Convert.ToInt32(dados.Parametros["@nu_processo"].Value.ToString());
                }
                #endregion

                #region Inserir Tramitacao
                // Giving Tramitacao the same object puts its writes inside this insert's
                // transaction bracket.
                tramitacao.AcessoDados = dados;
                tramitacao.SqProcesso = SqDocumento;
                // Runs only after the master insert, because SqProcesso must hold the newly
                // generated document key.
                tramitacao.Tramitar();

                #endregion

                #region Inserir Peticao Processo
                // Each petition is inserted with the new key, and the generated sq_peticao is
                // written back to its row, as in AtualizarCompleto.
                if(this.PeticaoProcesso != null) { 
                for (int i = 0; i < this.PeticaoProcesso.Rows.Count; i++)
                {
                    dados.Parametros.Clear();
                    dados._ixvivexAddParametro("@sq_peticao", SqlDbType.Int, ParameterDirection.Output); dados.Parametros["@sq_peticao"].Size = 4;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, SqDocumento);
                    dados._ixvivexAddParametro("@cd_modelopeticao", SqlDbType.VarChar, peticaoprocesso.Rows[i]["cd_modelopeticao"]);
                    dados._ixvivexAddParametro("@tx_assunto", SqlDbType.VarBinary, peticaoprocesso.Rows[i]["tx_assunto"]);
                    dados._ixvivexAddParametro("@dt_peticao", SqlDbType.DateTime, peticaoprocesso.Rows[i]["dt_peticao"]);
                    dados._ixvivexExecProcedure("dbo.pi_Peticao_processo");

                    peticaoprocesso.Rows[i]["sq_documento"] = sqDocumento;
                    peticaoprocesso.Rows[i]["sq_peticao"] = Convert.ToInt32(dados.Parametros["@sq_peticao"].Value.ToString());
                    peticaoprocesso.AcceptChanges();
                }
                }
                #endregion

                // Handlers see the completed document, tramitação and petitions before the bracket
                // closes.
                if (DepoisDeInserir != null) DepoisDeInserir(dados, this);

                // Ends the bracket after the master row, the tramitação and the petitions have all
                // been written.
                dados.FinalizarTransacao();

                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }
        #endregion

        #region ExcluirCompleto
        /// <summary>
        /// Deletes the given tramitação and then the master row, inside one transaction bracket on
        /// a shared data-access object.
        /// </summary>
        public void ExcluirCompleto(Tramitacao t)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                dados.IniciarTransacao();

                // A fresh Tramitacao built from this document's nu_cnpj and dt_ano, plus the
                // SqProcesso and SqTramitacao copied from the argument, identifies the row to
                // delete.
                Tramitacao ultimaTramitacao = new Tramitacao();
                ultimaTramitacao.AcessoDados = dados;
                ultimaTramitacao.NuCnpj = NuCnpj;
                ultimaTramitacao.DtAno = DtAno;
                ultimaTramitacao.SqProcesso = t.SqProcesso;
                ultimaTramitacao.SqTramitacao = t.SqTramitacao;
                // Runs before the master delete, on the same dados.
                ultimaTramitacao.Excluir();

                // Drops any parameters left in the shared collection by the tramitação call before
                // binding the document keys.
                dados.Parametros.Clear();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@sq_documento", SqlDbType.Int, sqDocumento);
                dados._ixvivexExecProcedure("dbo.pe_Documento");

                dados.FinalizarTransacao();

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }
        #endregion

        /// <summary>
        /// Returns the pending-process count from a scalar query, or 0 for an empty Hashtable
        /// without touching the database.
        /// </summary>
        public static int ProcessosPendentes(Hashtable keys)
        {
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (Object obj in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());
                }

                // The single value is converted with Convert.ToInt32; a null object converts to 0.
                return Convert.ToInt32(dados._ixvivexGetUnicoRegistro("dbo.pd_TotalProcessosPendentes"));
            }

            return 0;
        }

        #region ConsultarProcessoGlobal
        /// <summary>
        /// Builds parameters from the Hashtable entries and returns the rows of the global process
        /// query.
        /// </summary>
        public static DataTable ConsultarProcessosGlobal(Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                foreach (Object obj in keys.Keys)
                    dados._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());

                return dados._ixvivexGetDataTable("dbo.pd_ConsProcessoGlobal");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
    }
}
