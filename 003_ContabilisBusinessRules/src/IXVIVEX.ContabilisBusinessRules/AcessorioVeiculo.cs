/*
 * Stores and queries links between a vehicle and an accessory, keyed by CNPJ, plate and accessory
 * sequence, through stored procedures called via clsAcessoDados. Instance methods insert, update
 * or delete the row held in this object's fields. The list overloads process many rows in one
 * transaction, copying each item's fields into this instance before running the procedure. Static
 * methods check whether a row exists or query by a search string, optionally adding key/value
 * filters. A caller may supply a clsAcessoDados through AcessoDados; otherwise each method creates
 * its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class AcessorioVeiculo
	{
        /// <summary>
        /// Column names of the composite key, in order: CNPJ, plate, accessory sequence.
        /// </summary>
        string[] keysName = { "nu_cnpj", "nu_placa", "sq_acessorio" };

        #region Eventos
        /// <summary>
        /// Handlers receive the same clsAcessoDados the insert uses, and are called after
        /// IniciarTransacao and before FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AcessorioVeiculo a);
        public event AcessorioVeiculo.AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AcessorioVeiculo a);
        public event AcessorioVeiculo.DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Variaveis internas

        /// <summary>
        /// When null, methods build their own instance: the insert and list-delete methods use
        /// Conexao.Localhost, while Atualizar and the single Excluir use the default constructor.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private String nuCnpj = null;
        private String nuPlaca = null;
        private Int32 sqAcessorio;
        #endregion

        #region Propriedades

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
        public String NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty becomes null, and anything else is trimmed, so " ABC1234 " is
                // stored as "ABC1234".
                nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public String NuPlaca
        {
            get
            {
                return nuPlaca;
            }
            set
            {
                nuPlaca = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public Int32 SqAcessorio
		{
			get
			{
				return sqAcessorio;
			}
			set
			{
				sqAcessorio = value;
			}
		}
		#endregion

		#region Métodos Internos

		/// <summary>
		/// The log is built from this instance, so it records the current field values; in the list
		/// overloads these are the values of the item just copied in.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		#endregion
	  
        #region Métodos de Tabela

        public void Inserir()
		{
            clsAcessoDados dados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Localhost));
			try
			{
				dados.IniciarTransacao();

				if (this.AntesDeInserir != null)
					this.AntesDeInserir(dados, this);

                // Clears parameters left over from earlier use of a shared instance or added by an
                // AntesDeInserir handler.
                dados.Parametros.Clear();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, nuPlaca);
                dados._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, sqAcessorio);
                dados._ixvivexExecProcedure("dbo.pi_Acessorio_veiculo");


				if (this.DepoisDeInserir != null)
					this.DepoisDeInserir(dados, this);

				// The log is written only after the commit, so an insert that fails leaves no log
				// entry.
				dados.FinalizarTransacao();

                GravarLogEvento(Evento.Inclusao);
			}
			catch (Exception e)
			{
				// Only the message is carried forward; the original exception type and stack trace
				// are not kept.
				throw new Exception(e.Message);
			}
			finally
			{
				// Runs on success and on failure, and also closes an AcessoDados supplied by the
				// caller.
				dados.FecharConexao();
			}
		}

		/// <summary>
		/// Deletes the rows matched by keysExclusao, then inserts every list item, all in one
		/// transaction; AntesDeInserir and DepoisDeInserir are not raised here.
		/// </summary>
		public void Inserir(List<AcessorioVeiculo> ListAcessorioVeiculo, Hashtable keysExclusao)
		{
            clsAcessoDados dados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Localhost));
			try
			{
                dados.IniciarTransacao();

                // An empty table skips the delete; an entry such as nu_placa → "ABC1234" becomes
                // the string parameter @nu_placa = "ABC1234".
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    dados._ixvivexExecProcedure("dbo.pe_Acessorio_veiculo");
                }

				for (int i = 0; i <ListAcessorioVeiculo.Count; i++)
				{
                    // Clearing first also removes the delete parameters before the first insert.
                    dados.Parametros.Clear();
                    // Overwrites this instance's fields, so after the loop they hold the last
                    // item's values.
                    this.nuCnpj = ListAcessorioVeiculo[i].NuCnpj;
                    this.nuPlaca = ListAcessorioVeiculo[i].NuPlaca;
                    this.sqAcessorio = ListAcessorioVeiculo[i].SqAcessorio;
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, nuPlaca);
                    dados._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, sqAcessorio);
                    dados._ixvivexExecProcedure("dbo.pi_Acessorio_veiculo");

                    // One log entry is written per row, before the transaction is committed.
                    GravarLogEvento(Evento.Inclusao);
                }

                dados.FinalizarTransacao();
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
		/// Unlike Inserir, this runs without an explicit transaction, does not clear parameters
		/// first and does not close the connection.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados dados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, nuPlaca);
                dados._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, sqAcessorio);
                dados._ixvivexExecProcedure("dbo.pa_Acessorio_veiculo");
                GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        /// <summary>
        /// Deletes the row identified by the current fields, with the same behaviour as Atualizar:
        /// no transaction, no clearing of parameters and no closing.
        /// </summary>
        public void Excluir()
		{
			try
			{
				clsAcessoDados dados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, nuPlaca);
                dados._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, sqAcessorio);
                dados._ixvivexExecProcedure("dbo.pe_Acessorio_veiculo");
                GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        /// <summary>
        /// Deletes each list item inside one transaction, loading each item into this instance
        /// first; an empty list just commits with no work done.
        /// </summary>
        public void Excluir(List<AcessorioVeiculo> ListAcessorioVeiculo)
		{
            clsAcessoDados dados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Localhost));
			try
			{
                dados.IniciarTransacao();

                for (int i = 0; i < ListAcessorioVeiculo.Count; i++)
                {
                    dados.Parametros.Clear();
                    this.nuCnpj = ListAcessorioVeiculo[i].NuCnpj;
                    this.nuPlaca = ListAcessorioVeiculo[i].NuPlaca;
                    this.sqAcessorio = ListAcessorioVeiculo[i].SqAcessorio;
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, nuPlaca);
                    dados._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, sqAcessorio);
                    dados._ixvivexExecProcedure("dbo.pe_Acessorio_veiculo");

                    GravarLogEvento(Evento.Exclusao);
                }

                dados.FinalizarTransacao();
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
        /// An empty key table returns false without querying; otherwise every key is sent as a
        /// string parameter.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            Boolean existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Acessorio_veiculo_Existe");
                // The procedure's return value is read as a bit, and only the text "1" counts as
                // existing.
                existe = (dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return existe;
        }

        /// <summary>
        /// Passes the search text to dbo.pc_Acessorio_veiculo and returns the rows as a DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados dados = new clsAcessoDados();

				dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return dados._ixvivexGetDataTable("dbo.pc_Acessorio_veiculo");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return dados._ixvivexGetDataTable("dbo.pc_Acessorio_veiculo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Runs the same query but returns a SqlDataReader; this method closes nothing, so the
        /// caller must read the reader and dispose of it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados dados = new clsAcessoDados();

				dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return dados._ixvivexGetDataReader("dbo.pc_Acessorio_veiculo");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        /// <summary>
        /// Same as the filtered Consultar, but the result comes back as a reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();

                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return dados._ixvivexGetDataReader("dbo.pc_Acessorio_veiculo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
    }
}
