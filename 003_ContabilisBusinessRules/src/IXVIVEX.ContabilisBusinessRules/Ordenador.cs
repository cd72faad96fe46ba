/*
 * Maps one record, identified by five string key columns, onto stored procedures for insert,
 * update, delete, an existence check and several queries. Instance methods send the private fields
 * as typed parameters through a clsAcessoDados, which is either the one assigned to AcessoDados or
 * a new one. Static methods always create their own. The list-based Inserir and Excluir run inside
 * one transaction and copy each list item into this instance's fields before executing, so
 * afterwards the instance holds the last item's values. Methods wrapped in try rethrow failures as
 * a plain Exception carrying only the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Collections.Generic;
using System.Collections;




namespace _ixvivex.ContabilisBusinessRules 
{
	 public class Ordenador
	 {
		/// <summary>
		/// Holds the column names of the five properties marked PrimaryKey, in the same order as
		/// the backing fields below.
		/// </summary>
		private string[] keysName = {"nu_cnpj", "dt_ano", "nu_cpfFunc", "nu_matricula", "tp_responsavel"};
		
		/// <summary>
		/// When null, each instance method builds its own clsAcessoDados; when assigned, the
		/// caller's object is used instead, along with whatever transaction and parameters it
		/// already holds.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		/// <summary>
		/// The string setters turn null or empty input into null and trim anything else: "  12 " is
		/// stored as "12", "" as null, and "   " as "" because it is not empty before trimming.
		/// </summary>
		private string nuCnpj = null;
		private string dtAno = null;
		private string nuCpffunc = null;
		private string nuMatricula = null;
		private string tpResponsavel = null;
		private DateTime? dtIniciogestao;
		private DateTime? dtFimgestao;
		private bool flResponsavelsd;
		private string cdOrgaos = null;
		private string cdUnidorcamentarias = null;
		private byte[] imAssinatura;
		/// <summary>
		/// Unlike the other string properties, this setter stores the value exactly as given, with
		/// no trimming or null conversion.
		/// </summary>
		private string cdOrgao;


		/// <summary>
		/// Both events are raised only by the single-record Inserir, not by the list overload.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;




		/// <summary>
		/// Handlers receive the same clsAcessoDados that holds the open transaction, together with
		/// the instance being inserted.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D,Ordenador o);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D,Ordenador o);
 


		 public clsAcessoDados AcessoDados
		{
			 get{ return acessoDados;}
			 set{ acessoDados = value;}
		}

		 /// <summary>
		 /// The five PrimaryKey properties together identify a row; Excluir sends exactly these
		 /// five and nothing else.
		 /// </summary>
		 [PrimaryKey]
		 public string NuCnpj
		{
			get
				{ return nuCnpj;}
			set
				{ nuCnpj = (String.IsNullOrEmpty(value))?null:value.Trim();}
		}

		 [PrimaryKey]
		 public string DtAno
		{
			get
				{ return dtAno;}
			set
				{ dtAno = (String.IsNullOrEmpty(value))?null:value.Trim();}
		}

		 [PrimaryKey]
		 public string NuCpffunc
		{
			get
				{ return nuCpffunc;}
			set
				{ nuCpffunc = (String.IsNullOrEmpty(value))?null:value.Trim();}
		}

		 [PrimaryKey]
		 public string NuMatricula
		{
			get
				{ return nuMatricula;}
			set
				{ nuMatricula = (String.IsNullOrEmpty(value))?null:value.Trim();}
		}

		 [PrimaryKey]
		 public string TpResponsavel
		{
			get
				{ return tpResponsavel;}
			set
				{ tpResponsavel = (String.IsNullOrEmpty(value))?null:value.Trim();}
		}

        public DateTime? DtIniciogestao
		{
			get
				{ return dtIniciogestao;}
			set
				{ dtIniciogestao = value;}
		}

        public DateTime? DtFimgestao
		{
			get
				{ return dtFimgestao;}
			set
				{ dtFimgestao = value;}
		}

		 /// <summary>
		 /// A bool defaults to false, so a record whose flag is never set is sent as a Bit value of
		 /// 0.
		 /// </summary>
		 public bool FlResponsavelsd
		{
			get
				{ return flResponsavelsd;}
			set
				{ flResponsavelsd = value;}
		}

		 public string CdOrgaos
		{
			get
				{ return cdOrgaos;}
			set
				{ cdOrgaos = (String.IsNullOrEmpty(value))?null:value.Trim();}
		}

		 public string CdUnidorcamentarias
		{
			get
				{ return cdUnidorcamentarias;}
			set
				{ cdUnidorcamentarias = (String.IsNullOrEmpty(value))?null:value.Trim();}
		}

		 /// <summary>
		 /// The setter keeps the array reference, so changes the caller makes to that array later
		 /// are visible here and are sent on the next save.
		 /// </summary>
		 public byte[] ImAssinatura
		{
			get
				{ return imAssinatura;}
			set
				{ imAssinatura = value;}
		}

        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = value; }
        }

        #region Métodos [Privados]
		/// <summary>
		/// The log is built from this instance, so it reflects the current field values; in the
		/// list methods these are the item just copied in.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
		Log log = new Log(this);
		log.Gravar(evento);
		}
        #endregion Métodos [Privados]


		 #region Métodos [Inserir]
		 /// <summary>
		 /// Inserts the current field values inside a transaction that spans both events, then
		 /// writes an insert log entry after the commit.
		 /// </summary>
		 public void Inserir()
		{
			// Builds the fallback connection with Conexao.Padrao, whereas Atualizar and the
			// single-record Excluir use the parameterless constructor.
			clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
					dados.IniciarTransacao();
					// The handler runs after the transaction starts but before Parametros.Clear,
					// so any parameters it adds to dados are discarded before the insert.
					if (this.AntesDeInserir != null) { AntesDeInserir(dados, this); }
					// Clearing also drops parameters left on a shared acessoDados by earlier
					// calls.
					dados.Parametros.Clear();

					dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
					dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
					dados._ixvivexAddParametro("@tp_responsavel", SqlDbType.VarChar, tpResponsavel);
					dados._ixvivexAddParametro("@dt_iniciogestao", SqlDbType.DateTime, dtIniciogestao);
					dados._ixvivexAddParametro("@dt_fimgestao", SqlDbType.DateTime, dtFimgestao);
					dados._ixvivexAddParametro("@fl_responsavelsd", SqlDbType.Bit, flResponsavelsd);
					dados._ixvivexAddParametro("@cd_orgaos", SqlDbType.VarChar, cdOrgaos);
					dados._ixvivexAddParametro("@cd_unidorcamentarias", SqlDbType.VarChar, cdUnidorcamentarias);
					dados._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, imAssinatura);
					dados._ixvivexExecProcedure("dbo.pi_Ordenador");

					if (this.DepoisDeInserir != null) { DepoisDeInserir(dados, this); }
					// The commit comes after DepoisDeInserir, so an exception in that handler
					// skips FinalizarTransacao and goes straight to the catch.
					dados.FinalizarTransacao();
					GravarLogEvento(Evento.Inserir);
			}
			catch(Exception excecao)
			{
				// Only the message survives; the original exception type, inner exception and
				// stack trace are lost.
				throw new Exception(excecao.Message);
			}
			finally
			{
				// Runs on success and failure alike, and it closes even a caller-supplied
				// acessoDados.
				dados.FecharConexao();
			}
		}
		 #endregion Métodos [Inserir]

		/// <summary>
		/// Optionally deletes by keysExclusao, then inserts every list item, all within one
		/// transaction; this overload raises no events.
		/// </summary>
		public void Inserir(List<Ordenador> ListOrdenador, Hashtable keysExclusao)
		{
			clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
				dados.IniciarTransacao();
				// keysExclusao must not be null. When it is empty, no delete runs. Each entry
				// becomes a parameter named "@" plus the key, with the value's ToString: key
				// "dt_ano" with value 2020 becomes "@dt_ano" = "2020". A null value fails at
				// ToString and surfaces as the wrapped Exception.
				if(keysExclusao.Count > 0)
				{
					foreach(object obj in keysExclusao.Keys)
					{
						dados._ixvivexAddParametro("@" + obj.ToString(), keysExclusao[obj].ToString());
					}
					dados._ixvivexExecProcedure("dbo.pe_Ordenador");
				}
				for (int i = 0; i < ListOrdenador.Count; i++)
				{
					// The first pass also removes the delete parameters added above, so they are
					// not sent to pi_Ordenador.
					dados.Parametros.Clear();
					// Copying overwrites this instance's own fields. With an empty list the fields
					// stay as they were, and only the optional delete and the commit happen.
					nuCnpj = ListOrdenador[i].NuCnpj;
					dtAno = ListOrdenador[i].DtAno;
					nuCpffunc = ListOrdenador[i].NuCpffunc;
					nuMatricula = ListOrdenador[i].NuMatricula;
					tpResponsavel = ListOrdenador[i].TpResponsavel;
					dtIniciogestao = ListOrdenador[i].DtIniciogestao;
					dtFimgestao = ListOrdenador[i].DtFimgestao;
					flResponsavelsd = ListOrdenador[i].FlResponsavelsd;
					cdOrgaos = ListOrdenador[i].CdOrgaos;
					cdUnidorcamentarias = ListOrdenador[i].CdUnidorcamentarias;
					imAssinatura = ListOrdenador[i].ImAssinatura;

					dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
					dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
					dados._ixvivexAddParametro("@tp_responsavel", SqlDbType.VarChar, tpResponsavel);
					dados._ixvivexAddParametro("@dt_iniciogestao", SqlDbType.DateTime, dtIniciogestao);
					dados._ixvivexAddParametro("@dt_fimgestao", SqlDbType.DateTime, dtFimgestao);
					dados._ixvivexAddParametro("@fl_responsavelsd", SqlDbType.Bit, flResponsavelsd);
					dados._ixvivexAddParametro("@cd_orgaos", SqlDbType.VarChar, cdOrgaos);
					dados._ixvivexAddParametro("@cd_unidorcamentarias", SqlDbType.VarChar, cdUnidorcamentarias);
					dados._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, imAssinatura);
					dados._ixvivexExecProcedure("dbo.pi_Ordenador");
					// Writes one log entry per item, before FinalizarTransacao is reached.
					GravarLogEvento(Evento.Inserir);
				}
				// Commits only after every item has been inserted.
				dados.FinalizarTransacao();
			}
			catch(Exception excecao)
			{
				throw new Exception(excecao.Message);
			}
			finally
			{
				dados.FecharConexao();
			}
		}

		 #region Métodos [Atualizar]
		 /// <summary>
		 /// Sends all eleven fields to pa_Ordenador. There is no transaction, Parametros is not
		 /// cleared first, and the connection is not closed here.
		 /// </summary>
		 public void Atualizar()
		{
			try
			{
					clsAcessoDados dados = (acessoDados != null)?acessoDados:new clsAcessoDados();
					dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
					dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
					dados._ixvivexAddParametro("@tp_responsavel", SqlDbType.VarChar, tpResponsavel);
					dados._ixvivexAddParametro("@dt_iniciogestao", SqlDbType.DateTime, dtIniciogestao);
					dados._ixvivexAddParametro("@dt_fimgestao", SqlDbType.DateTime, dtFimgestao);
					dados._ixvivexAddParametro("@fl_responsavelsd", SqlDbType.Bit, flResponsavelsd);
					dados._ixvivexAddParametro("@cd_orgaos", SqlDbType.VarChar, cdOrgaos);
					dados._ixvivexAddParametro("@cd_unidorcamentarias", SqlDbType.VarChar, cdUnidorcamentarias);
					dados._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, imAssinatura);
					dados._ixvivexExecProcedure("dbo.pa_Ordenador");
					GravarLogEvento(Evento.Atualizar);
			}
			catch(Exception excecao)
			{
				throw new Exception(excecao.Message);
			}
		}
		 #endregion Métodos [Atualizar]


		 #region Métodos [Excluir]
		 /// <summary>
		 /// Deletes by the five key fields only; there is no transaction and no Parametros.Clear,
		 /// as in Atualizar.
		 /// </summary>
		 public void Excluir()
		{
			try
			{
					clsAcessoDados dados = (acessoDados != null)?acessoDados:new clsAcessoDados();
					dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
					dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
					dados._ixvivexAddParametro("@tp_responsavel", SqlDbType.VarChar, tpResponsavel);
					dados._ixvivexExecProcedure("dbo.pe_Ordenador");
					GravarLogEvento(Evento.Excluir);
			}
			catch(Exception excecao)
			{
				throw new Exception(excecao.Message);
			}
		}
		 #endregion Métodos [Excluir]


		/// <summary>
		/// Deletes each list item by its five keys in one transaction. Each item's keys are copied
		/// into this instance's fields first, so afterwards the instance holds the last item's
		/// keys.
		/// </summary>
		public void Excluir(List<Ordenador> ListOrdenador)
		{
			// Uses Conexao.Padrao for the fallback object, as the other transactional methods do.
			clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
				dados.IniciarTransacao();
				for (int i = 0; i < ListOrdenador.Count; i++)
				{
					// Clears the previous item's parameters so that each call carries only one
					// item's keys.
					dados.Parametros.Clear();
					nuCnpj = ListOrdenador[i].NuCnpj;
					dtAno = ListOrdenador[i].DtAno;
					nuCpffunc = ListOrdenador[i].NuCpffunc;
					nuMatricula = ListOrdenador[i].NuMatricula;
					tpResponsavel = ListOrdenador[i].TpResponsavel;

					dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
					dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
					dados._ixvivexAddParametro("@tp_responsavel", SqlDbType.VarChar, tpResponsavel);
					dados._ixvivexExecProcedure("dbo.pe_Ordenador");
					GravarLogEvento(Evento.Excluir);
				}
				// Commits after all deletions. An exception from any item skips this call and
				// reaches the catch.
				dados.FinalizarTransacao();
			}
			catch(Exception excecao)
			{
				throw new Exception(excecao.Message);
			}
			finally
			{
				dados.FecharConexao();
			}
		}

		/// <summary>
        /// Consulta se existe registro
        /// </summary>
        /// <returns>Retorna true caso exista ou false caso nao exista no banco</returns>
		public static bool Existe(Hashtable keys)
        {
			// An empty Hashtable returns false without contacting the database.
			bool fExists = false;
			if (keys.Count > 0)
			{
				clsAcessoDados dados = new clsAcessoDados();
				foreach (Object key in keys.Keys)
				{
					dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				// Captures the procedure's return code. It is compared as text, so only a value
				// that prints as "1" counts as existing; a return of 0 gives "0" and false.
				dados._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, ParameterDirection.ReturnValue);
				dados._ixvivexExecProcedure("dbo.pc_Ordenador_Existe");
				fExists = (dados.Parametros["ReturnValue"].Value.ToString() == "1");
			}

            return fExists;
        }

        /// <summary>
        /// Consulta de registros destformas de busca [pn, pla, desc, id_]
		/// [pn] (pesquisa normal), [pla] (pesquisa para auto-completar),
		/// [desc] (traz a descricao do campo chave e o valo do campo chave), 
		/// [id_] (utilizado para consultas com retorno do campo de identidade ou seja autoincrimento)
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // The busca text is the only parameter; the doc comment above lists the modes it
                // selects.
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Ordenador");
            }
            catch (Exception excecao)
            {
                throw new Exception(excecao.Message);
            }
        }

		/// <summary>
        /// Consulta de registros destformas de busca [pn, pla, desc, id_]
		/// [pn] (pesquisa normal), [pla] (pesquisa para auto-completar),
		/// [desc] (traz a descricao do campo chave e o valo do campo chave), 
		/// [id_] (utilizado para consultas com retorno do campo de identidade ou seja autoincrimento)
        /// </summary>
		/// <param name="keys">Tupla com chave e valor </param>
        /// <returns>DataTable</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                // Each Hashtable entry is added after @busca as "@" plus its key, with the value
                // converted by ToString; a null value throws before the query runs.
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(Object key in keys.Keys)
				{
					dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
                return dados._ixvivexGetDataTable("dbo.pc_Ordenador");
            }
            catch (Exception excecao)
            {
                throw new Exception(excecao.Message);
            }
        }

		/// <summary>
        /// Consulta de registros destformas de busca [pn, pla, desc, id_]
		/// [pn] (pesquisa normal), [pla] (pesquisa para auto-completar),
		/// [desc] (traz a descricao do campo chave e o valo do campo chave), 
		/// [id_] (utilizado para consultas com retorno do campo de identidade ou seja autoincrimento)
        /// </summary>
        /// <returns>DataReader</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is returned unread, and this method does not close it, so reading and
                // closing it is left to the code that receives it.
                return dados._ixvivexGetDataReader("dbo.pc_Ordenador");
            }
            catch (Exception excecao)
            {
                throw new Exception(excecao.Message);
            }
        }

		/// <summary>
        /// Consulta de registros destformas de busca [pn, pla, desc, id_]
		/// [pn] (pesquisa normal), [pla] (pesquisa para auto-completar),
		/// [desc] (traz a descricao do campo chave e o valo do campo chave), 
		/// [id_] (utilizado para consultas com retorno do campo de identidade ou seja autoincrimento)
        /// </summary>
		/// <param name="keys">Tupla com chave e valor </param>
        /// <returns>DataReader</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                // This is the same parameter pattern as the Consultar overload with keys, but it
                // returns the procedure's result as a reader instead of a DataTable.
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(Object key in keys.Keys)
				{
					dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
                return dados._ixvivexGetDataReader("dbo.pc_Ordenador");
            }
            catch (Exception excecao)
            {
                throw new Exception(excecao.Message);
            }
        }

		/// <summary>
		/// Builds parameters the same way as Consultar with keys, but calls pd_ConsOrdenador
		/// instead of pc_Ordenador.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados dados = new clsAcessoDados();
				dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(Object key in keys.Keys)
				{
					dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return dados._ixvivexGetDataTable("dbo.pd_ConsOrdenador");
			}
			catch (Exception excecao)
			{
				throw new Exception(excecao.Message);
			}
		}

		/// <summary>
		/// Uses the same busca-plus-keys parameter pattern against pd_ConsOrdenadorRH.
		/// </summary>
		public static DataTable ConsultarResponsavelRH(string busca, Hashtable keys) 
		{ 
			try 
			{ 
				clsAcessoDados dados = new clsAcessoDados(); 
				dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca); 
				foreach (Object key in keys.Keys) 
				{ 
					dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); 
				} 
				return dados._ixvivexGetDataTable("dbo.pd_ConsOrdenadorRH"); 
			} 
			catch (Exception excecao) 
			{ 
				throw new Exception(excecao.Message); 
			} 
		} 

		public static DataTable ConsultarOrdenadorAtivo(Hashtable keys) 
		{ 
			try 
			{ 
				clsAcessoDados dados = new clsAcessoDados(); 
				foreach (Object key in keys.Keys) 
				{ 
					dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); 
				} 
				return dados._ixvivexGetDataTable("dbo.pd_ConsOrdenadorAtivo"); 
			} 
			catch (Exception excecao) 
			{ 
				throw new Exception(excecao.Message); 
			} 
		} 
	 }
}
