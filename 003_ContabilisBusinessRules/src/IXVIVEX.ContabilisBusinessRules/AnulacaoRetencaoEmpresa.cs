/*
 * Maps one company withholding-annulment record, keyed by CNPJ, year and a sequence number, to
 * stored procedures through a clsAcessoDados instance. Instance methods send the object's fields
 * as procedure parameters for insert, update, delete and process-number change. The static methods
 * query by a search string plus an optional Hashtable whose keys become "@"-prefixed parameter
 * names. The bulk methods and the single insert run inside a transaction and close the connection
 * in a finally block. A caller can set AcessoDados first so several operations share one
 * connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class AnulacaoRetencaoEmpresa    
    {
        #region KeyNames
        /// <summary>
        /// Column names of the three key fields, in the same order as the properties marked
        /// PrimaryKey below.
        /// </summary>
        private string[] keysName =
        {
            "nu_cnpj",
            "dt_ano",
			"sq_anulacaoRetencao"
       };
        #endregion

        #region AcessoDados
        /// <summary>
        /// When null, each method creates its own clsAcessoDados. When set, that instance is used
        /// instead, so work joins whatever connection or transaction the caller holds.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        #endregion

        #region Campos
        private string nuCnpj 		= null;
        private string dtAno 		= null;
        private int sqAnulacaoretencao;
        private string dtAnocontasapagar 		= null;
        private Nullable<int> sqContasapagar;
        private Nullable<int> nuProcesso;
        private Nullable<DateTime> dtAnulacao;
        private string cdContacontabil 		= null;
        private string dsMotivo 		= null;
        private Nullable<double> vlAnulacao;
        private string dtAnomes 		= null;
		#endregion

        #region Propriedades
        /// <summary>
        /// Each string setter keeps null for null or empty input and trims everything else. The
        /// check runs before trimming, so " 12 " becomes "12", "" becomes null, but "   " becomes
        /// "" rather than null.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
			set { nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        [PrimaryKey()]
        public string DtAno
        {
            get { return dtAno; }
			set { dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// Filled by Inserir() from the procedure's output parameter. Every other method only reads
        /// it to identify the row.
        /// </summary>
        [PrimaryKey()]
        public int SqAnulacaoretencao
        {
            get { return sqAnulacaoretencao; }
            set { sqAnulacaoretencao = value; }
        }

        public string DtAnocontasapagar
        {
            get { return dtAnocontasapagar; }
			set { dtAnocontasapagar = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public Nullable<int> SqContasapagar
        {
            get { return sqContasapagar; }
            set { sqContasapagar = value; }
        }

        /// <summary>
        /// Held as an int here but sent to the database as BigInt in the insert and update calls.
        /// </summary>
        public Nullable<int> NuProcesso
        {
            get { return nuProcesso; }
            set { nuProcesso = value; }
        }

        public Nullable<DateTime> DtAnulacao
        {
            get { return dtAnulacao; }
            set { dtAnulacao = value; }
        }

        public string CdContacontabil
        {
            get { return cdContacontabil; }
			set { cdContacontabil = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string DsMotivo
        {
            get { return dsMotivo; }
			set { dsMotivo = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public Nullable<double> VlAnulacao
        {
            get { return vlAnulacao; }
            set { vlAnulacao = value; }
        }

        public string DtAnomes
        {
            get { return dtAnomes; }
			set { dtAnomes = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        #endregion

        #region Delegates

        /// <summary>
        /// Raised inside the insert transaction with the same D, so a handler's own procedure calls
        /// commit or fail together with the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AnulacaoRetencaoEmpresa a);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AnulacaoRetencaoEmpresa a);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Eventos
        /// <summary>
        /// Wraps the whole object in a Log entry, so the logged state is whatever the fields hold
        /// at the moment of the call.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Inserts this object's current fields as a new row and stores the generated sequence back
        /// into SqAnulacaoretencao.
        /// </summary>
        public void Inserir()
        {
            // Passes default(clsAcessoDados.Conexao) to the constructor, unlike Atualizar and
            // Excluir, which use the parameterless constructor.
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Runs after AntesDeInserir, so parameters a handler left on D do not reach the
                // insert procedure.
                D.Parametros.Clear();

			// Registered as an Output parameter with a size of 4 bytes (an int) so the procedure
			// can return the new sequence number.
			D._ixvivexAddParametro( "@sq_anulacaoretencao", SqlDbType.Int, ParameterDirection.Output );	D.Parametros["@sq_anulacaoretencao"].Size = 4;
			D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
			D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
			D._ixvivexAddParametro( "@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar );
			D._ixvivexAddParametro( "@sq_contasapagar", SqlDbType.Int, sqContasapagar );
			D._ixvivexAddParametro( "@nu_processo", SqlDbType.BigInt, nuProcesso );
			D._ixvivexAddParametro( "@dt_anulacao", SqlDbType.DateTime, dtAnulacao );
			D._ixvivexAddParametro( "@cd_contacontabil", SqlDbType.VarChar, cdContacontabil );
			D._ixvivexAddParametro( "@ds_motivo", SqlDbType.VarChar, dsMotivo );
			D._ixvivexAddParametro( "@vl_anulacao", SqlDbType.Float, vlAnulacao );
			D._ixvivexAddParametro( "@dt_anomes", SqlDbType.VarChar, dtAnomes );
			D._ixvivexExecProcedure("dbo.pi_Anulacao_retencao_empresa");

            // The output value is turned into a string and then parsed as an int.
            sqAnulacaoretencao = Convert.ToInt32(D.Parametros["@sq_anulacaoretencao"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // The log is written only after the transaction is finalized, so a failed insert
                // records no Inserir event.
                D.FinalizarTransacao();

                this.GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                // Only the message is carried into the new exception.
                throw new Exception(e.Message);
            }
            finally
            {
                // Closes the connection even when D came from the AcessoDados property, so a
                // shared instance is closed after this call.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes existing rows by keysExclusao, then inserts every list item, all in
        /// one transaction. An empty list with empty keys just opens and finalizes the transaction.
        /// </summary>
        public void Inserir(List<AnulacaoRetencaoEmpresa> ListAnulacaoRetencaoEmpresa, Hashtable keysExclusao)
        {
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                // The delete runs first and inside the same transaction as the inserts, so a list
                // can replace a set of rows in one step. A null keysExclusao throws here and is
                // rethrown by the catch.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key name becomes a parameter such as "@nu_cnpj" with the value's
                        // ToString(). These parameters stay on D until the first Clear in the
                        // loop.
                        D._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Anulacao_retencao_empresa");
                }

                // Unlike the single Inserir, this loop registers no output parameter and raises
                // neither event, so generated sequence numbers are not read back.
                for (int i = 0; i < ListAnulacaoRetencaoEmpresa.Count; i++)
                {
                    D.Parametros.Clear();

			// Copies the item's values onto this instance's own fields before building parameters.
			// After the loop this object holds the last item's values.
			nuCnpj = ListAnulacaoRetencaoEmpresa[i].NuCnpj;
			dtAno = ListAnulacaoRetencaoEmpresa[i].DtAno;
			dtAnocontasapagar = ListAnulacaoRetencaoEmpresa[i].DtAnocontasapagar;
			sqContasapagar = ListAnulacaoRetencaoEmpresa[i].SqContasapagar;
			nuProcesso = ListAnulacaoRetencaoEmpresa[i].NuProcesso;
			dtAnulacao = ListAnulacaoRetencaoEmpresa[i].DtAnulacao;
			cdContacontabil = ListAnulacaoRetencaoEmpresa[i].CdContacontabil;
			dsMotivo = ListAnulacaoRetencaoEmpresa[i].DsMotivo;
			vlAnulacao = ListAnulacaoRetencaoEmpresa[i].VlAnulacao;
			dtAnomes = ListAnulacaoRetencaoEmpresa[i].DtAnomes;
		D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
		D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
		D._ixvivexAddParametro( "@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar );
		D._ixvivexAddParametro( "@sq_contasapagar", SqlDbType.Int, sqContasapagar );
		D._ixvivexAddParametro( "@nu_processo", SqlDbType.BigInt, nuProcesso );
		D._ixvivexAddParametro( "@dt_anulacao", SqlDbType.DateTime, dtAnulacao );
		D._ixvivexAddParametro( "@cd_contacontabil", SqlDbType.VarChar, cdContacontabil );
		D._ixvivexAddParametro( "@ds_motivo", SqlDbType.VarChar, dsMotivo );
		D._ixvivexAddParametro( "@vl_anulacao", SqlDbType.Float, vlAnulacao );
		D._ixvivexAddParametro( "@dt_anomes", SqlDbType.VarChar, dtAnomes );
			D._ixvivexExecProcedure("dbo.pi_Anulacao_retencao_empresa");
                    // Logs once per row inside the transaction, with this instance carrying the
                    // row just copied.
                    this.GravarLogEvento(Evento.Inserir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all fields, key included, to the update procedure. This path has no transaction
        /// and no finally, so the connection is not closed here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
					// Parameters are appended to whatever D already holds, since nothing clears
					// them in this method.
					clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
			D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
			D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
			D._ixvivexAddParametro( "@sq_anulacaoretencao", SqlDbType.Int, sqAnulacaoretencao );
			D._ixvivexAddParametro( "@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar );
			D._ixvivexAddParametro( "@sq_contasapagar", SqlDbType.Int, sqContasapagar );
			D._ixvivexAddParametro( "@nu_processo", SqlDbType.BigInt, nuProcesso );
			D._ixvivexAddParametro( "@dt_anulacao", SqlDbType.DateTime, dtAnulacao );
			D._ixvivexAddParametro( "@cd_contacontabil", SqlDbType.VarChar, cdContacontabil );
			D._ixvivexAddParametro( "@ds_motivo", SqlDbType.VarChar, dsMotivo );
			D._ixvivexAddParametro( "@vl_anulacao", SqlDbType.Float, vlAnulacao );
			D._ixvivexAddParametro( "@dt_anomes", SqlDbType.VarChar, dtAnomes );
                D._ixvivexExecProcedure("dbo.pa_Anulacao_retencao_empresa");
                this.GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes the single row identified by the three key fields currently set on this object.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro( "@sq_anulacaoretencao", SqlDbType.Int, sqAnulacaoretencao );
                D._ixvivexExecProcedure("dbo.pe_Anulacao_retencao_empresa");
                this.GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row in one transaction. Only the three key fields of each item are
        /// used.
        /// </summary>
        public void Excluir(List<AnulacaoRetencaoEmpresa> ListAnulacaoRetencaoEmpresa)
        {
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListAnulacaoRetencaoEmpresa.Count; i++)
                {
                    D.Parametros.Clear();

				// Overwrites this object's key fields with the item's keys, so the per-row log
				// reflects that item.
				nuCnpj = ListAnulacaoRetencaoEmpresa[i].NuCnpj;
				dtAno = ListAnulacaoRetencaoEmpresa[i].DtAno;
				sqAnulacaoretencao = ListAnulacaoRetencaoEmpresa[i].SqAnulacaoretencao;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro( "@sq_anulacaoretencao", SqlDbType.Int, sqAnulacaoretencao );
                    D._ixvivexExecProcedure("dbo.pe_Anulacao_retencao_empresa");
                    this.GravarLogEvento(Evento.Excluir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        #region Consultas

        /// <summary>
        /// Returns false without touching the database when keys is empty. There is no try block,
        /// so errors such as a null value in keys surface unchanged.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool exists = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                // Reads the procedure's return value instead of a result set.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Anulacao_retencao_empresa_Existe");
                // Only a value whose text is exactly "1" counts as existing. Any other value
                // yields false.
                exists = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return exists;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
			D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Anulacao_retencao_empresa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same procedure as Consultar(busca), with each Hashtable entry added as an extra
        /// "@"-prefixed parameter. A null keys throws inside the try and is rethrown.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
			D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Anulacao_retencao_empresa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns an open SqlDataReader, so the caller must read and close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
			D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Anulacao_retencao_empresa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
			D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Anulacao_retencao_empresa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ObterResumo(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterResumoAnulRetEmp");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes D from the caller so the number can be generated inside the caller's transaction.
        /// Parameters are added without clearing D first.
        /// </summary>
        public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano)
        {
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
                // The single value returned is parsed with Int32.Parse, so a non-integer result
                // throws and is rethrown with its message.
                return Int32.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_gerarNumeroProcessoAnulRetEmp").ToString());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Asks the database to replace this record's process number with nuProcessoNovo and
        /// returns whether it was changed. The nuProcesso field keeps the old value.
        /// </summary>
        public Boolean AlterarProcesso(int nuProcessoNovo)
        {
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            // This record's sequence is sent under the name @sq_empenho, and @tp_processo names
            // the record type for dbo.pd_AlterarProcesso.
            D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqAnulacaoretencao);
            D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
            D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.Int, nuProcesso);
            D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.Int, nuProcessoNovo);
            D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoRetencaoEmpresa");
            D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");
            // The Atualizar event is logged before the result flag is read, so it is recorded
            // whether or not the change happened.
            this.GravarLogEvento(Evento.Atualizar);
            // bool.Parse accepts only "True" or "False" text, so an output value that is not a
            // boolean throws a FormatException.
            return bool.Parse(D.Parametros["@fl_alterado"].Value.ToString());
        }

        // Retorna todos as informações completas
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterAnulacaoRetencaoEmpresa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #endregion
    }
}
