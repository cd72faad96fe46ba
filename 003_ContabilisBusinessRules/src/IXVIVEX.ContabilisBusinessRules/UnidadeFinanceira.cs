/*
 * Stores financial-unit values for each CNPJ and reference month and year through stored
 * procedures called on clsAcessoDados, with the sequence key generated by the database on insert
 * and read back into the object. The single-record Inserir, Atualizar and Excluir work from the
 * instance fields. The list overloads copy each item's values into this instance's fields and call
 * the same procedures inside one IniciarTransacao/FinalizarTransacao pair, logging an Evento per
 * item. The static Existe and Consultar methods build "@"-prefixed parameters from a Hashtable of
 * column names and values.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dominus;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    public class UnidadeFinanceira
    {
        /// <summary>
        /// Handlers receive the DB object and this entity; only the single-record Inserir raises
        /// the two events, and the list overload raises neither.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, UnidadeFinanceira u);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, UnidadeFinanceira u);

        public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		
		/// <summary>
		/// Database column names of the two [PrimaryKey] properties, SqUnidadefinanceira and
		/// NuCnpj.
		/// </summary>
		string [] keysName = {"sq_unidadeFinanceira","nu_cnpj"};
		
		/// <summary>
		/// Optional shared data-access object; when it is null, each method builds its own
		/// clsAcessoDados.
		/// </summary>
		clsAcessoDados acessoDados = null;
        int sqUnidadefinanceira;
        /// <summary>
        /// Sent to the procedures as SqlDbType.Float.
        /// </summary>
        double vlUnidadefinanceira;
        string nuCnpj = null;
        /// <summary>
        /// Sent as TinyInt, so the month must fit 0 to 255; nuAnoreferencia goes as SmallInt, up to
        /// 32767.
        /// </summary>
        int nuMesreferencia;
        int nuAnoreferencia;

        #region acessoDados

        public clsAcessoDados AcessoDados
        {
            set { acessoDados = value; }
            get { return acessoDados; }
        }

		#endregion
		
		#region SqUnidadefinanceira

		[PrimaryKey()]
		public int SqUnidadefinanceira
        {
            set { sqUnidadefinanceira = value; }
            get { return sqUnidadefinanceira; }
        }
		#endregion

		#region VlUnidadefinanceira

		public double VlUnidadefinanceira
        {
            set { vlUnidadefinanceira = value; }
            get { return vlUnidadefinanceira; }
        }
		#endregion

		#region NuCnpj

		[PrimaryKey()]
		public string NuCnpj
        {
            // Null or empty becomes null and anything else is trimmed, so "   " is stored as an
            // empty string.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nuCnpj; }
        }
		#endregion

		#region NuMesreferencia

		public int NuMesreferencia
        {
            set { nuMesreferencia = value; }
            get { return nuMesreferencia; }
        }
		#endregion

		#region NuAnoreferencia

		public int NuAnoreferencia
        {
            set { nuAnoreferencia = value; }
            get { return nuAnoreferencia; }
        }
		#endregion

        #region GravarLogEvento
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion 
		
		#region Inserir

		public void Inserir()
        {

            // A shared AcessoDados is used when set, otherwise a new object with Conexao.Ccee;
            // FecharConexao runs on it in the finally block either way.
            clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ccee);
        
			try {
                DB.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(DB, this);

                // Clears anything a handler added, so the handler's parameters do not reach
                // pi_Unidade_financeira.
                DB.Parametros.Clear();

				// The key is an output parameter, so no value is sent. After pi_Unidade_financeira
				// runs, its Value is read into sqUnidadefinanceira, so DepoisDeInserir and the
				// caller see the generated key. If the procedure leaves it null, Value is DBNull
				// and its string is empty, so Convert.ToInt32 throws a FormatException, which the
				// catch rewraps.
				DB._ixvivexAddParametro("@sq_unidadefinanceira",SqlDbType.Int,ParameterDirection.Output);
                DB.Parametros["@sq_unidadefinanceira"].Size = 4;
				DB._ixvivexAddParametro("@vl_unidadefinanceira",SqlDbType.Float,vlUnidadefinanceira);
				DB._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
                DB._ixvivexAddParametro("@nu_mesreferencia", SqlDbType.TinyInt, nuMesreferencia);
                DB._ixvivexAddParametro("@nu_anoreferencia", SqlDbType.SmallInt, nuAnoreferencia);

				DB._ixvivexExecProcedure("dbo.pi_Unidade_financeira");

                sqUnidadefinanceira = Convert.ToInt32(DB.Parametros["@sq_unidadefinanceira"].Value.ToString());

                if (DepoisDeInserir != null)
                    DepoisDeInserir(DB, this);

                DB.FinalizarTransacao();

                GravarLogEvento(Evento.Incluir);

            } catch (Exception ex) {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            } finally {
                DB.FecharConexao();
            }
		}

        /// <summary>
        /// Optionally deletes by keysExclusao and then inserts each list item, all in one
        /// transaction. keysExclusao must not be null; an empty one skips the delete, and an empty
        /// list with non-empty keys performs only the delete.
        /// </summary>
        public void Inserir(List<UnidadeFinanceira> ListUnidadeFinanceira, Hashtable keysExclusao)
        {

            clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ccee);

            try
            {
                DB.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object SingleKeys in keysExclusao.Keys)
                    {
                        // These delete parameters are added without clearing first; the Clear at
                        // the start of each item below keeps them out of the inserts.
                        DB._ixvivexAddParametro("@" + SingleKeys.ToString(), keysExclusao[SingleKeys].ToString());
                    }

                    DB._ixvivexExecProcedure("dbo.pe_Unidade_financeira");
                }

                for (int i = 0; i < ListUnidadeFinanceira.Count; i++)
                {
                    DB.Parametros.Clear();

                    // Item values are copied into this instance's fields, so after the loop the
                    // instance holds the last item's values. No output parameter is added, so
                    // sqUnidadefinanceira is not updated and the generated keys are not read back.
                    vlUnidadefinanceira = ListUnidadeFinanceira[i].VlUnidadefinanceira;
                    nuCnpj = ListUnidadeFinanceira[i].NuCnpj;
                    nuMesreferencia = ListUnidadeFinanceira[i].NuMesreferencia;
                    nuAnoreferencia = ListUnidadeFinanceira[i].NuAnoreferencia;

                    DB._ixvivexAddParametro("@vl_unidadefinanceira", SqlDbType.Float, vlUnidadefinanceira);
                    DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    DB._ixvivexAddParametro("@nu_mesreferencia", SqlDbType.TinyInt, nuMesreferencia);
                    DB._ixvivexAddParametro("@nu_anoreferencia", SqlDbType.SmallInt, nuAnoreferencia);

                    DB._ixvivexExecProcedure("dbo.pi_Unidade_financeira");

                    // GravarLogEvento receives this instance, which at this point carries the
                    // current item's values.
                    GravarLogEvento(Evento.Incluir);
                }

                DB.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.FecharConexao();
            }
        }

		#endregion

		#region Atualizar

		/// <summary>
		/// Updates every field through pa_Unidade_financeira, keyed by sqUnidadefinanceira. It
		/// opens no transaction, uses the parameterless clsAcessoDados constructor and has no
		/// finally block.
		/// </summary>
		public void Atualizar()
        {
			try {
                clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados();

				DB._ixvivexAddParametro("@sq_unidadefinanceira",SqlDbType.Int,sqUnidadefinanceira);
				DB._ixvivexAddParametro("@vl_unidadefinanceira",SqlDbType.Float,vlUnidadefinanceira);
				DB._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
                DB._ixvivexAddParametro("@nu_mesreferencia", SqlDbType.TinyInt, nuMesreferencia);
                DB._ixvivexAddParametro("@nu_anoreferencia", SqlDbType.SmallInt, nuAnoreferencia);
				
				DB._ixvivexExecProcedure("dbo.pa_Unidade_financeira");

                GravarLogEvento(Evento.Alterar);
					
			} catch (Exception ex) {
                throw new Exception(ex.Message);
			}
		}

		#endregion

		#region Excluir

		/// <summary>
		/// Deletes by sqUnidadefinanceira and nuCnpj; if the key was never set or read back from
		/// Inserir, 0 is sent.
		/// </summary>
		public void Excluir()
        {
			try {
                clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados();

				DB._ixvivexAddParametro("@sq_unidadefinanceira",SqlDbType.Int,sqUnidadefinanceira);
				DB._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				
				DB._ixvivexExecProcedure("dbo.pe_Unidade_financeira");

                GravarLogEvento(Evento.Excluir);
					
			} catch (Exception ex) {
                throw new Exception(ex.Message);
			}
		}

        /// <summary>
        /// Deletes each item by its SqUnidadefinanceira and NuCnpj in one transaction. Both values
        /// are copied into this instance's fields first, so the log for each item is built from
        /// them. An empty list only starts and finalizes the transaction.
        /// </summary>
        public void Excluir(List<UnidadeFinanceira> ListUnidadeFinanceira)
        {

            clsAcessoDados DB = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ccee);

            try
            {
                DB.IniciarTransacao();

                for (int i = 0; i < ListUnidadeFinanceira.Count; i++)
                {
                    DB.Parametros.Clear();

                    sqUnidadefinanceira = ListUnidadeFinanceira[i].SqUnidadefinanceira;
                    nuCnpj = ListUnidadeFinanceira[i].NuCnpj;

                    DB._ixvivexAddParametro("@sq_unidadefinanceira", SqlDbType.Int, sqUnidadefinanceira);
                    DB._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                    DB._ixvivexExecProcedure("dbo.pe_Unidade_financeira");

                    GravarLogEvento(Evento.Excluir);
                }

                DB.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.FecharConexao();
            }
        }

		#endregion
		
		#region Existe

		/// <summary>
		/// Returns true only when pc_Unidade_financeira_Existe sets the return value to 1; an empty
		/// Hashtable returns false without creating a DB object. Each entry becomes "@" plus its
		/// key with its value's string form, so a null value throws on ToString, and there is no
		/// catch here.
		/// </summary>
		public static bool Existe(Hashtable keys)
        {
			bool dataExiste = false;

			if (keys.Count > 0) {
				clsAcessoDados DB = new clsAcessoDados();
				
				foreach(object SingleKeys in keys.Keys) {
					DB._ixvivexAddParametro("@"+SingleKeys.ToString(),keys[SingleKeys].ToString());
				}
				
				DB._ixvivexAddParametro("ReturnValue",SqlDbType.Bit,ParameterDirection.ReturnValue);
				DB._ixvivexExecProcedure("dbo.pc_Unidade_financeira_Existe");
				
				dataExiste = (DB.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
			}
			
			return dataExiste;			
		}

		#endregion

        #region Consultar

        /// <summary>
        /// Returns pc_Unidade_financeira's rows for the search text from a new clsAcessoDados,
        /// ignoring any instance's AcessoDados.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados DB = new clsAcessoDados();

                DB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return DB._ixvivexGetDataTable("dbo.pc_Unidade_financeira");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados DB = new clsAcessoDados();

                DB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach(object SingleKeys in keys.Keys) {
                    DB._ixvivexAddParametro("@"+SingleKeys.ToString(),keys[SingleKeys].ToString());
                }

                return DB._ixvivexGetDataTable("dbo.pc_Unidade_financeira");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader open; the caller reads and closes it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados DB = new clsAcessoDados();

                DB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return DB._ixvivexGetDataReader("dbo.pc_Unidade_financeira");                    
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados DB = new clsAcessoDados();

                DB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach(object SingleKeys in keys.Keys) {
                    DB._ixvivexAddParametro("@"+SingleKeys.ToString(),keys[SingleKeys].ToString());
                }

                return DB._ixvivexGetDataReader("dbo.pc_Unidade_financeira");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds the same parameters as Consultar(busca, keys) but reads from a different
        /// procedure, pd_Tributos_ObterUnidadeFinanceira, and returns its rows as a DataTable.
        /// </summary>
        public static DataTable ConsultarCompleta(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados DB = new clsAcessoDados();

                DB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach(object SingleKeys in keys.Keys) {
                    DB._ixvivexAddParametro("@"+SingleKeys.ToString(),keys[SingleKeys].ToString());
                }

                return DB._ixvivexGetDataTable("dbo.pd_Tributos_ObterUnidadeFinanceira");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
