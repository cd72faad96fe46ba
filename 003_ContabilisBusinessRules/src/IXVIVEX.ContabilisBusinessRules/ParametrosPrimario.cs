/*
 * Handles primary-parameter rows keyed by CNPJ, year, item code, month and item type, with an
 * optional value, by binding the fields to stored procedures through clsAcessoDados. Inserts and
 * batch deletes can join a caller's connection through AcessoDados; batch and table-driven calls
 * run inside one transaction. Records passed to batch methods are loaded into this instance's own
 * fields one by one before binding, and Log entries are built from this instance, so each entry
 * reflects the record just written. Queries are static and open a new clsAcessoDados each time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class ParametrosPrimario
	{
		private string[] keysName = new string[] {"nu_cnpj", "dt_ano", "cd_item", "dt_mes", "tp_item"};

		 /// <summary>
		 /// When set, write methods reuse this connection rather than opening one; the
		 /// transactional methods still call FecharConexao on it when they finish.
		 /// </summary>
		 private clsAcessoDados acessoDados;

		private string nuCnpj;
		private string dtAno;
		private string cdItem;
		private string dtMes;
		private string tpItem;
		private double? vlItem;

		/// <summary>
		/// Raised inside the transaction with the same D, before the insert procedure; only the
		/// single-row Inserir raises it or DepoisDeInserir.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosPrimario p);
		/// <summary>
		/// Raised after pi_Parametros_primario and before FinalizarTransacao; if a handler throws,
		/// FinalizarTransacao is skipped.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosPrimario p);

		public clsAcessoDados AcessoDados
		{
			get { return acessoDados;}
			set { acessoDados = value; }
		}
	
		public ParametrosPrimario()
		{
		}

		/// <summary>
		/// Null or "" is stored as null and other text is trimmed, so " 7 " becomes "7" while "   "
		/// becomes "". These properties carry no PrimaryKey attribute.
		/// </summary>
		public string NuCnpj
		{
			set { nuCnpj = (string.IsNullOrEmpty(value))? null : value.Trim(); }
			get { return nuCnpj; }
		}
		public string DtAno
		{
			set { dtAno = (string.IsNullOrEmpty(value))? null : value.Trim(); }
			get { return dtAno; }
		}
		public string CdItem
		{
			set { cdItem = (string.IsNullOrEmpty(value))? null : value.Trim(); }
			get { return cdItem; }
		}
		public string DtMes
		{
			set { dtMes = (string.IsNullOrEmpty(value))? null : value.Trim(); }
			get { return dtMes; }
		}
		public string TpItem
		{
			set { tpItem = (string.IsNullOrEmpty(value))? null : value.Trim(); }
			get { return tpItem; }
		}
		public double? VlItem
		{
			set { vlItem = value; }
			get { return vlItem; }
		}

		/// <summary>
		/// Log receives this instance, so it sees whatever field values are set when it is called.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this); 
			log.Gravar(evento);
		}


		public void Inserir()
		{
			// With no shared connection, a new one is opened here and closed in the finally block.
			bool local = (acessoDados == null);
			clsAcessoDados D = (local) ? new clsAcessoDados(clsAcessoDados.Conexao.ConectarMicrosoft) : acessoDados;
			try
			{
				// The handlers, the insert and FinalizarTransacao run in this transaction; any
				// exception jumps past FinalizarTransacao to the catch.
				D.IniciarTransacao();

				if (AntesDeInserir != null)
					AntesDeInserir(D, this);

				// Cleared because a shared D or an AntesDeInserir handler may have left parameters
				// behind.
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@cd_item", SqlDbType.VarChar, this.cdItem);
				D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
				D._ixvivexAddParametro("@tp_item", SqlDbType.Char, this.tpItem);
				D._ixvivexAddParametro("@vl_item", SqlDbType.Float, this.vlItem);
				D._ixvivexExecProcedure("dbo.pi_Parametros_primario");

				if (DepoisDeInserir != null)
					DepoisDeInserir(D, this);

				// Logging happens only after FinalizarTransacao, so a logging error is still
				// thrown after the insert has passed that call.
				D.FinalizarTransacao();
						//log
						GravarLogEvento(Evento.Insercao);
			}
			catch (Exception e)
			{
				// Rethrows a new Exception with only the message, so callers cannot catch by the
				// original exception type.
				throw new Exception(e.Message);
			}
			finally
			{
				// Closes D even when it came from AcessoDados.
				D.FecharConexao();
			}
		}
		/// <summary>
		/// First deletes by keysExclusao, then inserts every list item, in one transaction; an
		/// empty keysExclusao skips the delete and an empty list inserts nothing. Neither insert
		/// event is raised here.
		/// </summary>
		public void Inserir(List<ParametrosPrimario> ListParametrosPrimario, Hashtable keysExclusao)
		{
			bool local = (acessoDados == null);
			clsAcessoDados D = (local) ? new clsAcessoDados(clsAcessoDados.Conexao.ConectarMicrosoft) : acessoDados;
			try
			{
				D.IniciarTransacao();
				if (keysExclusao.Count > 0)
				{
					D.Parametros.Clear();
					foreach (object item in keysExclusao.Keys)
						D._ixvivexAddParametro("@" + item.ToString(), keysExclusao[item].ToString());
					D._ixvivexExecProcedure("dbo.pe_Parametros_primario");
				}
				for (int i=0; i < ListParametrosPrimario.Count; i++)
				{
					D.Parametros.Clear();
					// The item's getters return values already normalised by its setters, which
					// are copied straight into this instance's fields.
					nuCnpj = ListParametrosPrimario[i].NuCnpj;
					dtAno = ListParametrosPrimario[i].DtAno;
					cdItem = ListParametrosPrimario[i].CdItem;
					dtMes = ListParametrosPrimario[i].DtMes;
					tpItem = ListParametrosPrimario[i].TpItem;
					vlItem = ListParametrosPrimario[i].VlItem;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
					D._ixvivexAddParametro("@cd_item", SqlDbType.VarChar, this.cdItem);
					D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
					D._ixvivexAddParametro("@tp_item", SqlDbType.Char, this.tpItem);
					D._ixvivexAddParametro("@vl_item", SqlDbType.Float, this.vlItem);
					D._ixvivexExecProcedure("dbo.pi_Parametros_primario");
					//log
					GravarLogEvento(Evento.Insercao);
				}
				// Reached only when the delete and all inserts succeeded.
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
		/// Updates with all six fields; no transaction is started and FecharConexao is not called,
		/// and without AcessoDados the default clsAcessoDados constructor is used.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@cd_item", SqlDbType.VarChar, this.cdItem);
				D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
				D._ixvivexAddParametro("@tp_item", SqlDbType.Char, this.tpItem);
				D._ixvivexAddParametro("@vl_item", SqlDbType.Float, this.vlItem);
				D._ixvivexExecProcedure("dbo.pa_Parametros_primario");
				//log
				GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Deletes by the five key fields only; vl_item is not sent.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@cd_item", SqlDbType.VarChar, this.cdItem);
				D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
				D._ixvivexAddParametro("@tp_item", SqlDbType.Char, this.tpItem);
				D._ixvivexExecProcedure("dbo.pe_Parametros_primario");
				//log
				GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception e)
			{
						throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Deletes each list item by its five keys inside one transaction; an empty list only
		/// starts and finishes the transaction.
		/// </summary>
		public void Excluir(List<ParametrosPrimario> ListParametrosPrimario)
		{
			bool local = (acessoDados == null);
			clsAcessoDados D = (local) ? new clsAcessoDados(clsAcessoDados.Conexao.ConectarMicrosoft) : acessoDados;
			try
			{
				D.IniciarTransacao();
				for (int i=0; i < ListParametrosPrimario.Count; i++)
				{
					D.Parametros.Clear();
					nuCnpj = ListParametrosPrimario[i].NuCnpj;
					dtAno = ListParametrosPrimario[i].DtAno;
					cdItem = ListParametrosPrimario[i].CdItem;
					dtMes = ListParametrosPrimario[i].DtMes;
					tpItem = ListParametrosPrimario[i].TpItem;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
					D._ixvivexAddParametro("@cd_item", SqlDbType.VarChar, this.cdItem);
					D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
					D._ixvivexAddParametro("@tp_item", SqlDbType.Char, this.tpItem);
					D._ixvivexExecProcedure("dbo.pe_Parametros_primario");
					//log
				GravarLogEvento(Evento.Exclusao);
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
		/// An empty keys table returns false without a database call.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool existe = false;
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();

				foreach (object item in keys.Keys)
					D._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Parametros_primario_Existe");
				// The return value is compared as text with "1", so 1 gives true and any other
				// value gives false.
				existe = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;            
			}
			return existe;
		}

		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Parametros_primario");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object item in keys.Keys)
                    D._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString()); 

				return D._ixvivexGetDataTable("dbo.pc_Parametros_primario");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Same call as Consultar(busca), returning the SqlDataReader from _ixvivexGetDataReader
		/// instead of a DataTable.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Parametros_primario");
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
				foreach (object item in keys.Keys)
					D._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString()); 

				return D._ixvivexGetDataReader("dbo.pc_Parametros_primario");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public static DataTable ConsultarCompleto(Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				foreach (object item in keys.Keys)
					D._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString()); 
				return D._ixvivexGetDataTable("dbo.pd_ConsParametros_primario");
			}
			catch (Exception E)
			{
				throw new Exception(E.Message);
			}
		}

		#region Persistências Personalizadas

        /// <summary>
        /// Deletes every row for this instance's nu_cnpj and dt_ano, then inserts one row per
        /// record in registros, in one transaction on a new connection that ignores AcessoDados.
        /// NuCnpj and DtAno must be set beforehand.
        /// </summary>
        public void IncluirParametrosPrimario(DataTable registros)
        {
            clsAcessoDados D = new clsAcessoDados(clsAcessoDados.Conexao.ConectarMicrosoft);
            try
            {
                D.IniciarTransacao();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                // Runs on a fresh D, so the loop's Clear is only needed from the first insert on.
                D._ixvivexExecProcedure("dbo.pe_Parametros_primario");
                for (int i = 0; i < registros.Rows.Count; i++)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                    // Cells are converted with ToString and not trimmed; a DBNull cell becomes ""
                    // rather than null.
                    cdItem = registros.Rows[i]["cd_item"].ToString();
                    tpItem = registros.Rows[i]["tp_item"].ToString();
                    dtMes = registros.Rows[i]["dt_mes"].ToString();
                    // Double.Parse follows the current culture and throws FormatException on an
                    // empty cell, which stops the loop before FinalizarTransacao.
                    vlItem = Double.Parse(registros.Rows[i]["vl_item"].ToString());

                    D._ixvivexAddParametro("@cd_item", SqlDbType.VarChar, this.cdItem);
                    D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
                    D._ixvivexAddParametro("@tp_item", SqlDbType.VarChar, this.tpItem);
                    D._ixvivexAddParametro("@vl_item", SqlDbType.Float, this.vlItem);
                    // Each inserted row is then logged as Alteracao rather than Insercao.
                    D._ixvivexExecProcedure("dbo.pi_Parametros_primario");
                    //log
                    GravarLogEvento(Evento.Alteracao);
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

		#endregion
	}

}
