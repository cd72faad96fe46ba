/*
 * Maps one row of a dependant alimony-pension table, keyed by CNPJ, employee CPF, registration
 * number and dependant sequence, onto stored procedures run through clsAcessoDados. Instance
 * methods send the current property values as parameters to the insert, update or delete
 * procedure, then write a log entry through Log with this object. The list overloads copy each
 * item's keys into this instance's own fields before sending them, so after the call the object
 * holds the last item's values. Static methods build their own clsAcessoDados to check existence
 * or run the query procedure. All methods rethrow failures as a plain Exception carrying only the
 * message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.Web;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class DependentePensaoAlimenticia
    {
        /// <summary>
        /// Handlers get the clsAcessoDados in use and this object. In Inserir they run inside its
        /// open transaction, so commands they run on that access object share the transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, DependentePensaoAlimenticia d);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, DependentePensaoAlimenticia d);

        /// <summary>
        /// Raised only by the single-record Inserir. The list overload of Inserir never raises it.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised by Inserir after the insert procedure and before FinalizarTransacao, and by
        /// InserirCompleto after its insert.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;


        private string[] keysName = new string[] {"nu_cnpj", "nu_cpfFunc", "nu_matricula", "sq_dependente"};
	
        /// <summary>
        /// When set, every instance method uses this object instead of creating one. Inserir, the
        /// list overloads of Inserir and Excluir still call FecharConexao on it in their finally
        /// blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;

        /// <summary>
        /// Descrição do campo;  Tipo [char(14)];  Obrigatório
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; } 
            // Empty or null input becomes null, and anything else is trimmed. For example " 123 "
            // is stored as "123", but "   " becomes "" rather than null, because IsNullOrEmpty
            // does not treat whitespace as empty.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } 

        private string nuCpffunc = null;

        /// <summary>
        /// Descrição do campo;  Tipo [char(14)];  Obrigatório
        /// </summary>
        [PrimaryKey]
        public string NuCpffunc
        {
            get { return nuCpffunc; } 
            set { nuCpffunc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } 

        private string nuMatricula = null;

        /// <summary>
        /// Descrição do campo;  Tipo [char(7)];  Obrigatório
        /// </summary>
        [PrimaryKey]
        public string NuMatricula
        {
            get { return nuMatricula; } 
            set { nuMatricula = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } 

        /// <summary>
        /// Defaults to 0 until it is set. Every insert, update and single delete sends it, but
        /// ExcluirCompleto does not.
        /// </summary>
        private int sqDependente;

        /// <summary>
        /// Descrição do campo;  Tipo [int];  Obrigatório
        /// </summary>
        [PrimaryKey]
        public int SqDependente
        {
            get { return sqDependente; }
            set { sqDependente = value; }
        }

        /// <summary>
        /// Nullable and optional. It is sent on insert and update, but not to the delete procedure.
        /// </summary>
        private Int32? sqEvento;

        /// <summary>
        /// Descrição do campo;  Tipo [int];  Opcional
        /// </summary>
        public Int32? SqEvento
        {
            get { return sqEvento; }
            set { sqEvento = value; }
        }	    	

        /// <summary>
        /// Método que coordena a gravação do log
        /// </summary>
        /// <param name="evento"></param>
        private void GravarLogEvento(Evento evento)
        {
            // Log receives this instance, so it sees whatever key values the object holds at the
            // moment of the call.
            Log objLog = new Log(this);
            objLog.Gravar(evento);
        }
        /// <summary>
        /// Inserção dos dados da classe DependentePensaoAlimenticia na base de dados
        /// </summary>
        public void Inserir()
        {
            // Uses the injected access object if there is one. Otherwise it builds a new one from
            // the default Conexao value.
            clsAcessoDados acessoDadosDependentePensaoAlimenticia = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // The transaction is opened before AntesDeInserir, so work done by a handler and
                // the insert can commit together.
                acessoDadosDependentePensaoAlimenticia.IniciarTransacao();

                // An exception thrown by a handler skips the insert and FinalizarTransacao, and
                // goes to the catch block.
                if (AntesDeInserir != null)
                    AntesDeInserir(acessoDadosDependentePensaoAlimenticia, this);

                // The parameters are cleared so that values left by an earlier call on a shared
                // access object are not sent to the insert procedure.
                acessoDadosDependentePensaoAlimenticia.Parametros.Clear();
								 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj); 
								 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.NuCpffunc); 
								 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.NuMatricula); 
								 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@sq_dependente", SqlDbType.Int, this.SqDependente); 
								 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.SqEvento); 
				// The parameter names sent here must match those the pi_ procedure declares.
				// NuCpffunc is sent as @nu_cpffunc, not as nu_cpfFunc.
				acessoDadosDependentePensaoAlimenticia._ixvivexExecProcedure("dbo.pi_Dependente_pensao_alimenticia");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(acessoDadosDependentePensaoAlimenticia, this);

                // The log entry is written only after this call, so an insert that fails before
                // this point is never logged.
                acessoDadosDependentePensaoAlimenticia.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Only the message survives. The original exception type and stack trace are not
                // passed on, so callers cannot catch a SqlException specifically.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, closing the connection even when the access
                // object came from the caller.
                acessoDadosDependentePensaoAlimenticia.FecharConexao();
            }
        }
        /// <summary>
        /// Inserção dos dados da classe DependentePensaoAlimenticia na base de dados utilizando List de DependentePensaoAlimenticia
        /// </summary>
        /// <param name="ListDependentePensaoAlimenticia">(List<DependentePensaoAlimenticia>) Lista de DependentePensaoAlimenticia</param>
        /// <param name="keysExclusao">Critérios para realizar a exclusão.</param>
        public void Inserir(List<DependentePensaoAlimenticia> ListDependentePensaoAlimenticia, Hashtable keysExclusao)
        {
            // The same access object serves the optional delete and all the inserts, inside one
            // transaction.
            clsAcessoDados acessoDadosDependentePensaoAlimenticia = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDadosDependentePensaoAlimenticia.IniciarTransacao();
                // If the table has entries, the delete procedure runs first, so the list replaces
                // the matching rows. With an empty table nothing is deleted and the rows are only
                // added. A null keysExclusao throws, and the catch block rethrows it.
                if (keysExclusao.Count > 0)
                {
                    // Each key becomes a parameter named "@" plus the key text, with its value as
                    // a string. For example {"nu_cnpj": "123"} sends @nu_cnpj = "123". A null
                    // value throws when ToString is called on it.
                    foreach (object key in keysExclusao.Keys)
                        acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    acessoDadosDependentePensaoAlimenticia._ixvivexExecProcedure("dbo.pe_Dependente_pensao_alimenticia");
                }
                // An empty list performs only the optional delete. Neither AntesDeInserir nor
                // DepoisDeInserir is raised in this loop.
                for (int inc = 0; inc < ListDependentePensaoAlimenticia.Count; inc++)
                {
                    // The clear here also drops the delete keys added before the loop, which would
                    // otherwise be sent to the first insert.
                    acessoDadosDependentePensaoAlimenticia.Parametros.Clear();
									 // The backing fields are written directly, skipping the
									 // trimming setters. The source items' getters already return
									 // trimmed or null values, unless their own fields were set by
									 // this same path.
									 nuCnpj = ListDependentePensaoAlimenticia[inc].NuCnpj; 
									 nuCpffunc = ListDependentePensaoAlimenticia[inc].NuCpffunc; 
									 nuMatricula = ListDependentePensaoAlimenticia[inc].NuMatricula; 
									 sqDependente = ListDependentePensaoAlimenticia[inc].SqDependente; 
									 sqEvento = ListDependentePensaoAlimenticia[inc].SqEvento; 
									 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj); 
									 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.NuCpffunc); 
									 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.NuMatricula); 
									 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@sq_dependente", SqlDbType.Int, this.SqDependente); 
									 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.SqEvento); 
					acessoDadosDependentePensaoAlimenticia._ixvivexExecProcedure("dbo.pi_Dependente_pensao_alimenticia");

                    // Logged once per item, inside the loop and before FinalizarTransacao, so
                    // entries exist for items whose insert is later part of a failed batch.
                    GravarLogEvento(Evento.Inclusao);
                }
                // Reached only if every item inserts without error. An exception on item n stops
                // the loop there.
                acessoDadosDependentePensaoAlimenticia.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosDependentePensaoAlimenticia.FecharConexao();
            }
        }
        /// <summary>
        /// Atualização dos dados da classe DependentePensaoAlimenticia na base de dados
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // The access object is built with its parameterless constructor. No transaction is
                // opened here and no FecharConexao call follows.
                clsAcessoDados acessoDadosDependentePensaoAlimenticia = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados();
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.NuCpffunc);
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.NuMatricula);
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@sq_dependente", SqlDbType.Int, this.SqDependente);
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.SqEvento);
                 // The parameters are not cleared first, so with an injected access object any
                 // parameters it already holds are sent as well.
                 acessoDadosDependentePensaoAlimenticia._ixvivexExecProcedure("dbo.pa_Dependente_pensao_alimenticia");

                // Runs only if the procedure returns without throwing.
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Exclusão dos dados da classe DependentePensaoAlimenticiada base de dados
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Same setup as Atualizar: no transaction, no clear, and no connection close.
                clsAcessoDados acessoDadosDependentePensaoAlimenticia = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados();
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.NuCpffunc);
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.NuMatricula);
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@sq_dependente", SqlDbType.Int, this.SqDependente);
                  // Sends the four key fields and not SqEvento.
                  acessoDadosDependentePensaoAlimenticia._ixvivexExecProcedure("dbo.pe_Dependente_pensao_alimenticia");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Exclusão dos dados da classe DependentePensaoAlimenticiautilizando List de DependentePensaoAlimenticia
        /// </summary>
        /// <param name="ListDependentePensaoAlimenticia">(List<DependentePensaoAlimenticia>) Lista de Dependente_pensao_alimenticia</param>
        public void Excluir(List<DependentePensaoAlimenticia> ListDependentePensaoAlimenticia)
        {
            // Every item is deleted in one transaction, and FecharConexao runs in finally whatever
            // the outcome.
            clsAcessoDados acessoDadosDependentePensaoAlimenticia = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDadosDependentePensaoAlimenticia.IniciarTransacao();
                for (int inc = 0; inc < ListDependentePensaoAlimenticia.Count; inc++)
                {
                    acessoDadosDependentePensaoAlimenticia.Parametros.Clear();
									 // Each item's four keys overwrite this instance's fields.
									 // sqEvento is left as it was because the delete does not use
									 // it.
									 nuCnpj = ListDependentePensaoAlimenticia[inc].NuCnpj; 
									 nuCpffunc = ListDependentePensaoAlimenticia[inc].NuCpffunc; 
									 nuMatricula = ListDependentePensaoAlimenticia[inc].NuMatricula; 
									 sqDependente = ListDependentePensaoAlimenticia[inc].SqDependente; 
									 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj); 
									 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.NuCpffunc); 
									 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.NuMatricula); 
									 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@sq_dependente", SqlDbType.Int, this.SqDependente); 
					acessoDadosDependentePensaoAlimenticia._ixvivexExecProcedure("dbo.pe_Dependente_pensao_alimenticia");

                    // Logged once per deleted item, each time with this object holding that item's
                    // keys.
                    GravarLogEvento(Evento.Exclusao);
                }
                acessoDadosDependentePensaoAlimenticia.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosDependentePensaoAlimenticia.FecharConexao();
            }
        }
        /// <summary>
        /// Consulta utilizando a Stored Procedure pc_Dependente_pensao_alimenticia_Existe
        /// </summary>
        /// <param name="keys">Tabela Hashtable de chave/valor que representa os campos e valores da pesquisa.</param>
        /// <returns>Bool indicando se existe ou não o registro.</returns>
		public static Boolean Existe(Hashtable keys)
		{
            // The result is false unless the procedure is actually called.
            bool bolRetorno = false;
			// With an empty table the method returns false without opening a connection.
			if (keys.Count > 0)
			{
				clsAcessoDados AcessoDadosDependentePensaoAlimenticia = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    AcessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                // The procedure's return value is read through this ReturnValue-direction
                // parameter after it runs.
                AcessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                AcessoDadosDependentePensaoAlimenticia._ixvivexExecProcedure("dbo.pc_Dependente_pensao_alimenticia_Existe");
                // The result is true only when the return value's text is exactly "1". Any other
                // value gives false, and a null Value throws.
                bolRetorno = AcessoDadosDependentePensaoAlimenticia.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return bolRetorno;
		}
		/// <summary>
		/// Consulta dos dados da classe DependentePensaoAlimenticiautilizando a Store Procedure pc_Dependente_pensao_alimenticia
		/// </summary>
        /// <param name="busca">Campo texto (busca) da tela para consulta de forma abrangente em campos diversos.</param>
		/// <returns>DataTable com o resultado da consulta.</returns>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados AcessoDadosDependentePensaoAlimenticia = new clsAcessoDados();
				// busca is passed as is, and a null busca is handed to _ixvivexAddParametro
				// unchanged.
				AcessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return AcessoDadosDependentePensaoAlimenticia._ixvivexGetDataTable("dbo.pc_Dependente_pensao_alimenticia");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
        /// <summary>
        /// Consulta dos dados da classe DependentePensaoAlimenticiautilizando a Store Procedure pc_Dependente_pensao_alimenticia
        /// </summary>
        /// <param name="busca">Campo texto (busca) da tela para consulta de forma abrangente em campos diversos.</param>
        /// <param name="keys">Tabela Hashtable de chave/valor que representa os campos e valores da pesquisa.</param>
        /// <returns>DataTable com o resultado da consulta.</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados AcessoDadosDependentePensaoAlimenticia = new clsAcessoDados();
                AcessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each extra filter key becomes "@" plus the key, sent as a string. A key that the
                // procedure does not declare makes the call fail.
                foreach (object key in keys.Keys)
                    AcessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return AcessoDadosDependentePensaoAlimenticia._ixvivexGetDataTable("dbo.pc_Dependente_pensao_alimenticia");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Consulta dos dados da classe DependentePensaoAlimenticiautilizando a Store Procedure pc_Dependente_pensao_alimenticia
        /// </summary>
        /// <param name="busca">Campo texto (busca) da tela para consulta de forma abrangente em campos diversos.</param>
        /// <returns>DataReader com o resultado da consulta.</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados AcessoDadosDependentePensaoAlimenticia = new clsAcessoDados();
                AcessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The caller owns the returned SqlDataReader and must close or dispose it when
                // finished.
                return AcessoDadosDependentePensaoAlimenticia._ixvivexGetDataReader("dbo.pc_Dependente_pensao_alimenticia");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Consulta dos dados da classe DependentePensaoAlimenticiautilizando a Store Procedure pc_Dependente_pensao_alimenticia
        /// </summary>
        /// <param name="busca">Campo texto (busca) da tela para consulta de forma abrangente em campos diversos.</param>
        /// <param name="keys">Tabela Hashtable de chave/valor que representa os campos e valores da pesquisa.</param>
        /// <returns>DataReader com o resultado da consulta.</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados AcessoDadosDependentePensaoAlimenticia = new clsAcessoDados();
                AcessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    AcessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                // Same parameters as Consultar with keys, but the results come back as a reader,
                // not a DataTable.
                return AcessoDadosDependentePensaoAlimenticia._ixvivexGetDataReader("dbo.pc_Dependente_pensao_alimenticia");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Exclusão dos dados da classe DependentePensaoAlimenticiada base de dados sem o ID, apenas as chaves primárias compostas
        /// </summary>
        public void ExcluirCompleto()
        {
            // Inside the try, the method runs without opening its own transaction or closing the
            // connection afterwards.
            clsAcessoDados acessoDadosDependentePensaoAlimenticia = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // This clears parameters left by any earlier use of a shared access object.
                acessoDadosDependentePensaoAlimenticia.Parametros.Clear();
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.NuCpffunc);
                acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.NuMatricula);
                // Only three keys are sent, with sq_dependente left out, so the delete is not
                // narrowed by dependant sequence.
                acessoDadosDependentePensaoAlimenticia._ixvivexExecProcedure("dbo.pe_Dependente_pensao_alimenticia");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Inserção dos dados da classe DependentePensaoAlimenticia na base de dados sem o ID, apenas as chaves primárias compostas
        /// </summary>
        public void InserirCompleto()
        {
            // Same setup as Inserir, but with no transaction and no AntesDeInserir event.
            clsAcessoDados acessoDadosDependentePensaoAlimenticia = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDadosDependentePensaoAlimenticia.Parametros.Clear();
								 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj); 
								 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.NuCpffunc); 
								 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.NuMatricula); 
								 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@sq_dependente", SqlDbType.Int, this.SqDependente); 
								 acessoDadosDependentePensaoAlimenticia._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.SqEvento); 
				acessoDadosDependentePensaoAlimenticia._ixvivexExecProcedure("dbo.pi_Dependente_pensao_alimenticia");
                // Handlers receive the access object. Since no transaction is opened here, whether
                // their work and the insert share one depends on the access object passed in.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(acessoDadosDependentePensaoAlimenticia, this);
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
