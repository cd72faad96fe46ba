/*
 * Stores one record keyed by a CNPJ number and a year, plus three groups of document number, send,
 * approval and publication dates and file names. It writes and reads that record through stored
 * procedures. Instance methods use the injected AcessoDados object when one is set, or else build
 * their own. Static methods always build a fresh one. Inserir and the list-based methods wrap
 * their calls in IniciarTransacao/FinalizarTransacao and always call FecharConexao at the end. The
 * list methods copy each item into this instance's own fields before sending it, so afterwards the
 * instance holds the last item's values.
 */
using System;
using System.Data;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Windows.Forms;
using _ixvivex.Web;
using _ixvivex.Dominus;

namespace  _ixvivex.ContabilisBusinessRules
{
	public class PecaOrcamentaria
	{
		private string[] keysName = {"nu_cnpj","dt_ano"};
		/// <summary>
		/// Data-access object shared by the instance methods. When it is null, each call creates
		/// its own, and Inserir and the list methods pass Conexao.Padrao to that constructor.
		/// </summary>
		private _ixvivex.Dados.clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		private string dtAno = null;
		private string nuPpa = null;
		private DateTime? dtEnvioppa = null;
		private DateTime? dtAprovppa = null;
		private DateTime? dtPubppa = null;
		private string nuLdo = null;
		private DateTime? dtEnvioldo = null;
		private DateTime? dtAprovldo = null;
		private DateTime? dtPubldo = null;
		private string nuLoa = null;
		private DateTime? dtEnvioloa = null;
		private DateTime? dtAprovloa = null;
		private DateTime? dtPubloa = null;
		private string nmArqppa = null;
		private string nmArqldo = null;
		private string nmArqloa = null;
		private string nmArqmetasfiscais = null;
		private string nmArqriscosfiscais = null;

		#region Eventos
		/// <summary>
		/// Inserir raises both events with the same AD it uses for its own procedure call. Both
		/// fire after IniciarTransacao and before FinalizarTransacao, so a handler's commands fall
		/// within those two calls. The list-based Inserir raises neither event.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, PecaOrcamentaria p);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, PecaOrcamentaria p);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		#endregion

		#region Propriedades

		public _ixvivex.Dados.clsAcessoDados AcessoDados
		{
			get{return acessoDados;}
			set{acessoDados = value;}
		}

		[_ixvivex.Dados.PrimaryKey]
		public string NuCnpj
		{
			get{return nuCnpj;}
			// Null or empty input is stored as null, and anything else is trimmed. For example, "
			// 123 " becomes "123" and "" becomes null, but "   " becomes "" because the emptiness
			// check runs before Trim. The other string setters follow the same rule.
			set{nuCnpj = (string.IsNullOrEmpty(value))?null:value.Trim();}
		}
		[_ixvivex.Dados.PrimaryKey]
		public string DtAno
		{
			get{return dtAno;}
			set{dtAno = (string.IsNullOrEmpty(value))?null:value.Trim();}
		}
		public string NuPpa
		{
			get{return nuPpa;}
			set{nuPpa = (string.IsNullOrEmpty(value))?null:value.Trim();}
		}
		/// <summary>
		/// The date properties store the value exactly as given, and null stays null.
		/// </summary>
		public DateTime? DtEnvioppa
		{
			get{return dtEnvioppa;}
			set{dtEnvioppa = value;}
		}
		public DateTime? DtAprovppa
		{
			get{return dtAprovppa;}
			set{dtAprovppa = value;}
		}
		public DateTime? DtPubppa
		{
			get{return dtPubppa;}
			set{dtPubppa = value;}
		}
		public string NuLdo
		{
			get{return nuLdo;}
			set{nuLdo = (string.IsNullOrEmpty(value))?null:value.Trim();}
		}
		public DateTime? DtEnvioldo
		{
			get{return dtEnvioldo;}
			set{dtEnvioldo = value;}
		}
		public DateTime? DtAprovldo
		{
			get{return dtAprovldo;}
			set{dtAprovldo = value;}
		}
		public DateTime? DtPubldo
		{
			get{return dtPubldo;}
			set{dtPubldo = value;}
		}
		public string NuLoa
		{
			get{return nuLoa;}
			set{nuLoa = (string.IsNullOrEmpty(value))?null:value.Trim();}
		}
		public DateTime? DtEnvioloa
		{
			get{return dtEnvioloa;}
			set{dtEnvioloa = value;}
		}
		public DateTime? DtAprovloa
		{
			get{return dtAprovloa;}
			set{dtAprovloa = value;}
		}
		public DateTime? DtPubloa
		{
			get{return dtPubloa;}
			set{dtPubloa = value;}
		}
		public string NmArqppa
		{
			get{return nmArqppa;}
			set{nmArqppa = (string.IsNullOrEmpty(value))?null:value.Trim();}
		}
		public string NmArqldo
		{
			get{return nmArqldo;}
			set{nmArqldo = (string.IsNullOrEmpty(value))?null:value.Trim();}
		}
		public string NmArqloa
		{
			get{return nmArqloa;}
			set{nmArqloa = (string.IsNullOrEmpty(value))?null:value.Trim();}
		}
		public string NmArqmetasfiscais
		{
			get{return nmArqmetasfiscais;}
			set{nmArqmetasfiscais = (string.IsNullOrEmpty(value))?null:value.Trim();}
		}
		public string NmArqriscosfiscais
		{
			get{return nmArqriscosfiscais;}
			set{nmArqriscosfiscais = (string.IsNullOrEmpty(value))?null:value.Trim();}
		}
		#endregion

		#region Aplicacao de regras de negocio
		/// <summary>
		/// The Log is built from this instance, so it sees the current field values. In the list
		/// methods those are the values of the item that was just copied in.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		#endregion

		#region Operacoes no Banco de Dados

		#region Inserir
		public void Inserir()
		{
			// FecharConexao in the finally block runs on AD even when it is the caller's
			// AcessoDados, so a shared object is closed after each call.
			clsAcessoDados AD = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados;

			try
			{
				//INICIA UMA TRANSACAO
				AD.IniciarTransacao();

				//SE HOUVER UM EVENTO ASSOCIADO, OCORRE NESSE MOMENTO, ANTES DE QUALQUER AÇÃO SQL
				if(AntesDeInserir != null)AntesDeInserir(AD, this);

				// The list is cleared after AntesDeInserir runs, so parameters left on a shared
				// AD, including any added by that handler, do not reach the insert procedure.
				AD.Parametros.Clear();

				// Nineteen parameters are added, one per field. The string fields go as VarChar
				// and the nullable dates go as DateTime.
				AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				AD._ixvivexAddParametro("@nu_ppa", SqlDbType.VarChar, nuPpa);
				AD._ixvivexAddParametro("@dt_envioppa", SqlDbType.DateTime, dtEnvioppa);
				AD._ixvivexAddParametro("@dt_aprovppa", SqlDbType.DateTime, dtAprovppa);
				AD._ixvivexAddParametro("@dt_pubppa", SqlDbType.DateTime, dtPubppa);
				AD._ixvivexAddParametro("@nu_ldo", SqlDbType.VarChar, nuLdo);
				AD._ixvivexAddParametro("@dt_envioldo", SqlDbType.DateTime, dtEnvioldo);
				AD._ixvivexAddParametro("@dt_aprovldo", SqlDbType.DateTime, dtAprovldo);
				AD._ixvivexAddParametro("@dt_publdo", SqlDbType.DateTime, dtPubldo);
				AD._ixvivexAddParametro("@nu_loa", SqlDbType.VarChar, nuLoa);
				AD._ixvivexAddParametro("@dt_envioloa", SqlDbType.DateTime, dtEnvioloa);
				AD._ixvivexAddParametro("@dt_aprovloa", SqlDbType.DateTime, dtAprovloa);
				AD._ixvivexAddParametro("@dt_publoa", SqlDbType.DateTime, dtPubloa);
				AD._ixvivexAddParametro("@nm_arqppa", SqlDbType.VarChar, nmArqppa);
				AD._ixvivexAddParametro("@nm_arqldo", SqlDbType.VarChar, nmArqldo);
				AD._ixvivexAddParametro("@nm_arqloa", SqlDbType.VarChar, nmArqloa);
				AD._ixvivexAddParametro("@nm_arqmetasfiscais", SqlDbType.VarChar, nmArqmetasfiscais);
				AD._ixvivexAddParametro("@nm_arqriscosfiscais", SqlDbType.VarChar, nmArqriscosfiscais);

				AD._ixvivexExecProcedure("dbo.pi_Peca_orcamentaria");

				//SE HOUVER UM EVENTO ASSOCIADO, OCORRE NESSE MOMENTO, APÓS TODAS AS AÇÕES SQL, SEM FINALIZAR A TRANSACAO
				if(DepoisDeInserir != null)DepoisDeInserir(AD, this);

				//FINALIZA A TRANSACAO
				AD.FinalizarTransacao();

				//GRAVA O LOG DA OPERACAO
				GravarLogEvento(Evento.Inclusao);
			}
			catch(Exception error)
			{
				// Callers receive a plain Exception that carries only the original message. If the
				// failure comes before FinalizarTransacao, GravarLogEvento is not reached, so no
				// inclusion is logged.
				throw new Exception(error.Message);
			}
			finally
			{
				AD.FecharConexao();
			}

		}

		/// <summary>
		/// keysExclusao must not be null, because its Count is read before anything else. If it
		/// holds entries, one delete call runs with those keys before any row is inserted. The list
		/// items are then sent one by one within the same transaction.
		/// </summary>
		public void Inserir(System.Collections.Generic.List<PecaOrcamentaria> ListPecaOrcamentaria, System.Collections.Hashtable keysExclusao)
		{
			clsAcessoDados AD = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados;

			try
			{
				//INICIA UMA TRANSACAO
				AD.IniciarTransacao();

				//SE EXISTIREM PARAMETROS PARA EXCLUSAO, O SISTEMA EXCLUIRA OS REGISTROS ANTES DA INSERCAO DOS NOVOS
				if(keysExclusao.Count > 0)
				{
					// Percorre todas as chaves adicionadas na coleção
					foreach (object key in keysExclusao.Keys)
					{
						// Each key becomes a parameter name with an "@" prefix, and its value is
						// sent as text. For example, key "dt_ano" with value 2020 gives @dt_ano =
						// "2020". A null value throws on ToString.
						AD._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
					}

					// The delete runs once, with only the keys from the table, before the loop.
					// This lets a set of rows be replaced in one transaction.
					AD._ixvivexExecProcedure("dbo.pe_Peca_orcamentaria");
				}

				//REALIZA A INSERÇÃO DOS REGISTROS CONTIDOS NA LISTA
				for(int i = 0; i < ListPecaOrcamentaria.Count; i++)
				{
					// The first pass also clears the parameters used by the delete call above.
					AD.Parametros.Clear();

					// The values are read through the item's getters and written straight into
					// this instance's fields. Since the item's setters already trimmed its
					// strings, nothing is changed again here.
					this.nuCnpj = ListPecaOrcamentaria[i].NuCnpj;
					this.dtAno = ListPecaOrcamentaria[i].DtAno;
					this.nuPpa = ListPecaOrcamentaria[i].NuPpa;
					this.dtEnvioppa = ListPecaOrcamentaria[i].DtEnvioppa;
					this.dtAprovppa = ListPecaOrcamentaria[i].DtAprovppa;
					this.dtPubppa = ListPecaOrcamentaria[i].DtPubppa;
					this.nuLdo = ListPecaOrcamentaria[i].NuLdo;
					this.dtEnvioldo = ListPecaOrcamentaria[i].DtEnvioldo;
					this.dtAprovldo = ListPecaOrcamentaria[i].DtAprovldo;
					this.dtPubldo = ListPecaOrcamentaria[i].DtPubldo;
					this.nuLoa = ListPecaOrcamentaria[i].NuLoa;
					this.dtEnvioloa = ListPecaOrcamentaria[i].DtEnvioloa;
					this.dtAprovloa = ListPecaOrcamentaria[i].DtAprovloa;
					this.dtPubloa = ListPecaOrcamentaria[i].DtPubloa;
					this.nmArqppa = ListPecaOrcamentaria[i].NmArqppa;
					this.nmArqldo = ListPecaOrcamentaria[i].NmArqldo;
					this.nmArqloa = ListPecaOrcamentaria[i].NmArqloa;
					this.nmArqmetasfiscais = ListPecaOrcamentaria[i].NmArqmetasfiscais;
					this.nmArqriscosfiscais = ListPecaOrcamentaria[i].NmArqriscosfiscais;

					AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					AD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					AD._ixvivexAddParametro("@nu_ppa", SqlDbType.VarChar, nuPpa);
					AD._ixvivexAddParametro("@dt_envioppa", SqlDbType.DateTime, dtEnvioppa);
					AD._ixvivexAddParametro("@dt_aprovppa", SqlDbType.DateTime, dtAprovppa);
					AD._ixvivexAddParametro("@dt_pubppa", SqlDbType.DateTime, dtPubppa);
					AD._ixvivexAddParametro("@nu_ldo", SqlDbType.VarChar, nuLdo);
					AD._ixvivexAddParametro("@dt_envioldo", SqlDbType.DateTime, dtEnvioldo);
					AD._ixvivexAddParametro("@dt_aprovldo", SqlDbType.DateTime, dtAprovldo);
					AD._ixvivexAddParametro("@dt_publdo", SqlDbType.DateTime, dtPubldo);
					AD._ixvivexAddParametro("@nu_loa", SqlDbType.VarChar, nuLoa);
					AD._ixvivexAddParametro("@dt_envioloa", SqlDbType.DateTime, dtEnvioloa);
					AD._ixvivexAddParametro("@dt_aprovloa", SqlDbType.DateTime, dtAprovloa);
					AD._ixvivexAddParametro("@dt_publoa", SqlDbType.DateTime, dtPubloa);
					AD._ixvivexAddParametro("@nm_arqppa", SqlDbType.VarChar, nmArqppa);
					AD._ixvivexAddParametro("@nm_arqldo", SqlDbType.VarChar, nmArqldo);
					AD._ixvivexAddParametro("@nm_arqloa", SqlDbType.VarChar, nmArqloa);
					AD._ixvivexAddParametro("@nm_arqmetasfiscais", SqlDbType.VarChar, nmArqmetasfiscais);
					AD._ixvivexAddParametro("@nm_arqriscosfiscais", SqlDbType.VarChar, nmArqriscosfiscais);

					AD._ixvivexExecProcedure("dbo.pi_Peca_orcamentaria");

					// One Inclusao log entry is written per row, inside the loop and before
					// FinalizarTransacao. A later failure therefore leaves entries for rows that
					// came earlier in the list.
					GravarLogEvento(Evento.Inclusao);
				}

				//FINALIZA A TRANSACAO
				AD.FinalizarTransacao();
			}
			catch(Exception error)
			{
				throw new Exception(error.Message);
			}
			finally
			{
				AD.FecharConexao();
			}

		}

		#endregion

		#region Atualizar
		/// <summary>
		/// This sends the same nineteen parameters as Inserir, but to the update procedure. It does
		/// a single procedure call with no IniciarTransacao, FinalizarTransacao or FecharConexao,
		/// and it does not clear Parametros before adding. Without AcessoDados it uses the
		/// constructor with no arguments.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados AD = acessoDados == null ? new clsAcessoDados() : acessoDados;

				AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				AD._ixvivexAddParametro("@nu_ppa", SqlDbType.VarChar, nuPpa);
				AD._ixvivexAddParametro("@dt_envioppa", SqlDbType.DateTime, dtEnvioppa);
				AD._ixvivexAddParametro("@dt_aprovppa", SqlDbType.DateTime, dtAprovppa);
				AD._ixvivexAddParametro("@dt_pubppa", SqlDbType.DateTime, dtPubppa);
				AD._ixvivexAddParametro("@nu_ldo", SqlDbType.VarChar, nuLdo);
				AD._ixvivexAddParametro("@dt_envioldo", SqlDbType.DateTime, dtEnvioldo);
				AD._ixvivexAddParametro("@dt_aprovldo", SqlDbType.DateTime, dtAprovldo);
				AD._ixvivexAddParametro("@dt_publdo", SqlDbType.DateTime, dtPubldo);
				AD._ixvivexAddParametro("@nu_loa", SqlDbType.VarChar, nuLoa);
				AD._ixvivexAddParametro("@dt_envioloa", SqlDbType.DateTime, dtEnvioloa);
				AD._ixvivexAddParametro("@dt_aprovloa", SqlDbType.DateTime, dtAprovloa);
				AD._ixvivexAddParametro("@dt_publoa", SqlDbType.DateTime, dtPubloa);
				AD._ixvivexAddParametro("@nm_arqppa", SqlDbType.VarChar, nmArqppa);
				AD._ixvivexAddParametro("@nm_arqldo", SqlDbType.VarChar, nmArqldo);
				AD._ixvivexAddParametro("@nm_arqloa", SqlDbType.VarChar, nmArqloa);
				AD._ixvivexAddParametro("@nm_arqmetasfiscais", SqlDbType.VarChar, nmArqmetasfiscais);
				AD._ixvivexAddParametro("@nm_arqriscosfiscais", SqlDbType.VarChar, nmArqriscosfiscais);

				AD._ixvivexExecProcedure("dbo.pa_Peca_orcamentaria");

				GravarLogEvento(Evento.Alteracao);
			}
			catch(Exception error)
			{
				throw new Exception(error.Message);
			}
		}
		#endregion

		#region Excluir
		/// <summary>
		/// Only the two key fields are sent, so the other fields may hold anything. The log entry
		/// is written after the procedure returns.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados AD = acessoDados == null ? new clsAcessoDados() : acessoDados;
				AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				AD._ixvivexExecProcedure("dbo.pe_Peca_orcamentaria");

				GravarLogEvento(Evento.Exclusao);
			}
			catch(Exception error)
			{
				throw new Exception(error.Message);
			}
		}

		/// <summary>
		/// Every item goes to the delete procedure by its two keys within one transaction. An empty
		/// list still calls IniciarTransacao and FinalizarTransacao, with nothing in between.
		/// </summary>
		public void Excluir(System.Collections.Generic.List<PecaOrcamentaria> ListPecaOrcamentaria)
		{
			clsAcessoDados AD = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados;

			try
			{
				//INICIA UMA TRANSACAO
				AD.IniciarTransacao();

				//REALIZA A EXCLUSÃO DOS REGISTROS CONTIDOS NA LISTA
				for(int i = 0; i < ListPecaOrcamentaria.Count; i++)
				{
					AD.Parametros.Clear();

					// Only the key fields are overwritten, so the other fields keep whatever this
					// instance held before, and GravarLogEvento sees that mix.
					this.nuCnpj = ListPecaOrcamentaria[i].NuCnpj;
					this.dtAno = ListPecaOrcamentaria[i].DtAno;

					AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					AD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					AD._ixvivexExecProcedure("dbo.pe_Peca_orcamentaria");

					GravarLogEvento(Evento.Exclusao);
				}

				//FINALIZA A TRANSACAO
				AD.FinalizarTransacao();
			}
			catch(Exception error)
			{
				throw new Exception(error.Message);
			}
			finally
			{
				AD.FecharConexao();
			}
		}
		#endregion

		#region Existe
		public static bool Existe(System.Collections.Hashtable keys)
		{
			bool existe = false;

			if(keys.Count > 0)
			{
				_ixvivex.Dados.clsAcessoDados AD = new _ixvivex.Dados.clsAcessoDados();

				// Percorre todas as chaves adicionadas na coleção
				foreach (object key in keys.Keys)
				{
					AD._ixvivexAddParametro("@" + key, keys[key].ToString());
				}

				// A ReturnValue parameter of type Bit is added after the key parameters, to read
				// back the procedure's result.
				AD._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
				AD._ixvivexExecProcedure("dbo.pc_Peca_orcamentaria_Existe");

				// The result is true only when the returned value's text is exactly "1". Any other
				// text, such as "0", gives false.
				existe = ((AD.Parametros["ReturnValue"].Value.ToString() == "1")?true:false);
			}

			return existe;
		}
		#endregion

		#region Consultar
		/// <summary>
		/// The single busca text goes to the query procedure as VarChar, and the result comes back
		/// as a DataTable from a new data-access object.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados AD = new _ixvivex.Dados.clsAcessoDados();

				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return AD._ixvivexGetDataTable("dbo.pc_Peca_orcamentaria");
			}
			catch(Exception error)
			{
				throw new Exception(error.Message);
			}
		}

		public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados AD = new _ixvivex.Dados.clsAcessoDados();

				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				// Percorre todas as chaves de filtro adicionadas na coleção
				foreach (object key in keys.Keys)
				{
					AD._ixvivexAddParametro("@" + key, keys[key].ToString());
				}

				return AD._ixvivexGetDataTable("dbo.pc_Peca_orcamentaria");
			}
			catch(Exception error)
			{
				throw new Exception(error.Message);
			}
		}
		#endregion

		#region ConsultarReader
		/// <summary>
		/// This runs the same procedure and parameters as Consultar(string) but returns the
		/// SqlDataReader given by _ixvivexGetDataReader instead of a DataTable.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados AD = new _ixvivex.Dados.clsAcessoDados();

				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return AD._ixvivexGetDataReader("dbo.pc_Peca_orcamentaria");
			}
			catch(Exception error)
			{
				throw new Exception(error.Message);
			}
		}

		/// <summary>
		/// This uses the same parameter building as Consultar(string, Hashtable), but returns a
		/// reader. Each key value is sent with ToString, so a null value throws before the
		/// procedure runs.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados AD = new _ixvivex.Dados.clsAcessoDados();
				
				AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				
				// Percorre todas as chaves de filtro adicionadas na coleção
				foreach (object key in keys.Keys)
				{
					AD._ixvivexAddParametro("@" + key, keys[key].ToString());
				}

				return AD._ixvivexGetDataReader("dbo.pc_Peca_orcamentaria");
			}
			catch(Exception error)
			{
				throw new Exception(error.Message);
			}

		}
		#endregion

		#endregion

	}//CLASSE
}//NAMESPACE
