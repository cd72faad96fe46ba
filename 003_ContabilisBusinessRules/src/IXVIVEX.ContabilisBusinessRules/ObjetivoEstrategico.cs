/*
 * Maps one strategic-objective row (CNPJ, PPA year, generated integer code, name and deactivation
 * date) onto stored procedures for insert, update, delete, an existence check and searches. Write
 * methods run on one clsAcessoDados: the caller's AcessoDados when it is set, otherwise a new one.
 * The insert and list methods wrap their calls in IniciarTransacao/FinalizarTransacao, close the
 * connection in finally and log through Log. The list methods use this instance as a scratch
 * buffer: each item's values are copied into its fields and sent to the procedure, and the
 * generated code is copied back. The static queries open their own connection and turn each
 * Hashtable entry into an @-prefixed parameter.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Set AcessoDados before calling a write method to run it on a caller-owned connection and
    /// transaction; when it is left null, each write creates its own data-access object.
    /// </summary>
    public class ObjetivoEstrategico
    {
        /// <summary>
        /// Eventos Auxiliar para interferencia nas execucoes de Inserts/Updates/Deletes 
        /// </summary>
        
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ObjetivoEstrategico r);
        /// <summary>
        /// Raised inside the open transaction, before any insert parameter is built, and given the
        /// same data-access object, so the handler's own commands commit or fail together with the
        /// insert. The list overload of Inserir never raises it.
        /// </summary>
        public event  AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ObjetivoEstrategico r);
        /// <summary>
        /// Raised after the procedure has filled CdObjetivo and before the commit, so a handler can
        /// use the new code on the same transaction; an exception from a handler skips
        /// FinalizarTransacao and goes to the catch.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        

        private string[] keysName = new string[] {"nu_cnpj","cd_objetivo"};

        /// <summary>
        /// Caller-supplied data access; when it is null, each write method builds its own
        /// clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>Acesso a dados
        /// </summary>
        public clsAcessoDados AcessoDados 
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }


        #region Campos
        private string nuCnpj = null;
        private string dtAnoppa = null;
        [PrimaryKeyAttribute]
        public string DtAnoppa
        {
            get { return dtAnoppa; }
            // Null or "" becomes null and anything else is trimmed, so "  " is stored as "" rather
            // than null; every string property here follows the same rule.
            set { dtAnoppa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int cdObjetivo;
        [PrimaryKeyAttribute]
        public int CdObjetivo
        {
            get { return cdObjetivo; }
            set { cdObjetivo = value; }
        }

        private string nmObjetivo = null;
        public string NmObjetivo
        {
            get { return nmObjetivo; }
            set { nmObjetivo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        #endregion

        private void GravarLogEvento(Evento evento)
        {
            // Log receives the whole instance, so it sees the field values current at the moment
            // of the call; in the list methods that is the item just copied in.
            Log log = new Log(this);
            log.Gravar(evento);

        }

        /// <summary>  
        /// Inserir um novo ObjetivoEstrategico.       
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's data-access object when set, otherwise one built with
            // default(clsAcessoDados.Conexao); either way the finally block closes its connection,
            // including a caller-supplied one.
            clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));

            try
            {
                Dados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(Dados, this);
                }

                // Cleared after the handler runs, so parameters a handler added do not join the
                // insert call.
                Dados.Parametros.Clear();
                // @cd_objetivo is output only; Size 4 is the byte size of an int, and the
                // procedure writes the new code into it.
                Dados._ixvivexAddParametro("@cd_objetivo", SqlDbType.Int, ParameterDirection.Output);
                Dados.Parametros["@cd_objetivo"].Size = 4;
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                Dados._ixvivexAddParametro("@nm_objetivo", SqlDbType.VarChar, nmObjetivo);
                Dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                Dados._ixvivexExecProcedure("dbo.pi_Objetivo_estrategico");
                // Reads the generated code back. If the output comes back as DB null, its string
                // form is empty and Convert.ToInt32 throws FormatException, which the catch
                // rewraps.
                this.cdObjetivo = Convert.ToInt32(Dados.Parametros["@cd_objetivo"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(Dados, this);
                }
                
                // Commits before logging, so a failure in GravarLogEvento reaches the caller as an
                // exception even though the row is already committed.
                Dados.FinalizarTransacao();

                this.GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception err)
            {
                // Only the message survives the rethrow; the original exception type and stack
                // trace do not reach the caller.
                throw new Exception(err.Message);
            }
            finally
            {
                Dados.FecharConexao();

            }
        }

            /// <summary>Inserir uma lista de ObjetivoEstrategico.       
        /// </summary>
        public void Inserir(List<ObjetivoEstrategico> ListObjetivo, System.Collections.Hashtable keysExclusao)
        {
            // Inserts every item of ListObjetivo in one transaction, can delete by keysExclusao
            // first, and writes each generated code back to its item.
            clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));

            try
            {
                Dados.IniciarTransacao();

                // keysExclusao must not be null. A non-empty table first runs the delete procedure
                // with each entry sent as @key = value.ToString(); for example {nu_cnpj: X}
                // becomes @nu_cnpj = "X". This lets matching rows be removed before the list is
                // inserted.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        Dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    Dados._ixvivexExecProcedure("dbo.pe_Objetivo_estrategico");
                }

                // With an empty list, only the optional delete runs and the transaction is
                // committed; neither insert event is raised in this overload.
                for (int i = 0; i < ListObjetivo.Count; i++)
                {
                    Dados.Parametros.Clear();
                    // The item's values overwrite this instance's fields, so after the loop the
                    // instance holds the last item's values and code.
                    this.nuCnpj = ListObjetivo[i].NuCnpj;
                    this.dtAnoppa = ListObjetivo[i].DtAnoppa;
                    this.nmObjetivo = ListObjetivo[i].NmObjetivo;
                    this.dtDesativacao = ListObjetivo[i].DtDesativacao;
                    Dados._ixvivexAddParametro("@cd_objetivo", SqlDbType.Int, ParameterDirection.Output);
                    Dados.Parametros["@cd_objetivo"].Size = 4;
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                    Dados._ixvivexAddParametro("@nm_objetivo", SqlDbType.VarChar, nmObjetivo);
                    Dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    Dados._ixvivexExecProcedure("dbo.pi_Objetivo_estrategico");
                    this.cdObjetivo = Convert.ToInt32(Dados.Parametros["@cd_objetivo"].Value.ToString());
                    // Writes the generated code back into the caller's list item.
                    ListObjetivo[i].CdObjetivo = this.cdObjetivo;
                    // Logged for each item inside the transaction, before the single commit after
                    // the loop.
                    this.GravarLogEvento(Evento.Inclusao);
                }

                Dados.FinalizarTransacao();
                
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                Dados.FecharConexao();

            }
        }

        /// <summary>Atualizar o(a) ObjetivoEstrategico
        /// </summary>
        public void Atualizar()
        {
            try
            {
                 // Sends all five columns to the update procedure keyed by CNPJ, PPA year and
                 // code. No transaction is started and the connection is not closed here, so with
                 // a caller-supplied AcessoDados the update runs on whatever the caller has open.
                 clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                Dados._ixvivexAddParametro("@cd_objetivo", SqlDbType.Int, cdObjetivo);
				Dados._ixvivexAddParametro("@nm_objetivo", SqlDbType.VarChar, nmObjetivo);
				Dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                Dados._ixvivexExecProcedure("dbo.pa_Objetivo_estrategico");

                this.GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

        /// <summary>Excluir o(a) ObjetivoEstrategico
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Deletes by the three key values only, with the same connection handling as
                // Atualizar.
                clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                Dados._ixvivexAddParametro("@cd_objetivo", SqlDbType.Int, cdObjetivo);
                Dados._ixvivexExecProcedure("dbo.pe_Objetivo_estrategico");

                this.GravarLogEvento(Evento.Deletar);

            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>Excluir uma lista de ObjetivoEstrategico
        /// </summary>
        public void Excluir(List<ObjetivoEstrategico> ListObjetivo)
        {
            // Deletes every item in one transaction by copying each item's keys into this
            // instance's fields; an empty list commits without calling the procedure.
            clsAcessoDados Dados = (acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));

            try
            {
                Dados.IniciarTransacao();

                for (int i = 0; i < ListObjetivo.Count; i++)
                {
                    Dados.Parametros.Clear();
                    this.nuCnpj = ListObjetivo[i].NuCnpj;
                    this.dtAnoppa = ListObjetivo[i].DtAnoppa;
                    this.cdObjetivo = ListObjetivo[i].CdObjetivo;
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                    Dados._ixvivexAddParametro("@cd_objetivo", SqlDbType.Int, cdObjetivo);
                    Dados._ixvivexExecProcedure("dbo.pe_Objetivo_estrategico");

                    // Logged for each item, with that item's keys now held in this instance's
                    // fields.
                    this.GravarLogEvento(Evento.Deletar);
                }

                Dados.FinalizarTransacao();
                
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                Dados.FecharConexao();

            }
        }

		        /// <summary>Verificar se o(a) ObjetivoEstrategico ja existe        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            bool retorno = false;
            // An empty key table returns false without touching the database. Otherwise every
            // value is sent as its string form, so a null value throws NullReferenceException.
            if (keys.Count > 0)
            {
                clsAcessoDados Dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return value decides the result: only a value whose string form
                // is exactly "1" gives true.
                Dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                Dados._ixvivexExecProcedure("dbo.pc_Objetivo_estrategico_Existe");
                retorno = Dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;

        }

                /// <summary>Consultar os ObjetivoEstrategicos        
        /// </summary>
                public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                // @busca is passed unchanged to the search procedure, and the rows come back as a
                // DataTable.
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataTable("dbo.pc_Objetivo_estrategico");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

                /// <summary>Consultar os ObjetivoEstrategicos        
        /// </summary>
                public static System.Data.DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Hashtable enumeration order is unspecified, so the key parameters are added
                // after @busca in no fixed order; keys must not be null.
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return Dados._ixvivexGetDataTable("dbo.pc_Objetivo_estrategico");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

                /// <summary>Consultar os ObjetivoEstrategicos        
        /// </summary>
                public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is returned still open, so the caller reads it and disposes it.
                return Dados._ixvivexGetDataReader("dbo.pc_Objetivo_estrategico");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

                /// <summary>Consultar os ObjetivoEstrategicos        
        /// </summary>
                public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    Dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return Dados._ixvivexGetDataReader("dbo.pc_Objetivo_estrategico");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }
    }
}
