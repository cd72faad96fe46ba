/*
 * Maps one land-subdivision record, a lot keyed by CNPJ plus sequence number, to stored procedures
 * for insert, update, delete, existence check and search. Insert and the list operations open a
 * transaction on one data-access object. They run the procedures with the instance fields as
 * parameters, commit, then write a log entry built from this instance. The list variants copy each
 * item's fields into this instance before every call, so each log entry reflects that item. Every
 * failure is rethrown as a plain Exception that keeps only the original message.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Loteamento
	{
		/// <summary>
		/// Handlers receive the open data-access object and this instance, so any commands they run
		/// share the insert's transaction.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Loteamento l);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Loteamento l);
		#region Eventos da Classe

		/// <summary>
		/// Raised after the transaction starts and before the parameter list is cleared, so
		/// parameters a handler leaves behind are discarded.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		#endregion
		
		private string[] keysName = { "nu_cnpj", "sq_loteamento" };

		#region Objeto de Acesso a Dados

		/// <summary>
		/// When set, every operation uses this object instead of creating its own. The
		/// transactional methods still close its connection in their finally blocks.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		public clsAcessoDados AcessoDados
		{
			get { return this.acessoDados; }
			set { this.acessoDados = value; }
		}
		
		#endregion
		
		#region Atributos
		
		private int sqLoteamento;
		[PrimaryKeyAttribute]
		public int SqLoteamento
		{ 
			get { return this.sqLoteamento; }
			set { this.sqLoteamento = value; }
		}
		
		private string nmLoteamento = null;
		public string NmLoteamento
		{ 
			get { return this.nmLoteamento; }
			// Empty input becomes null, and anything else is trimmed, so "  Lote A " is stored as
			// "Lote A". A whitespace-only value such as "   " ends up as "", not null.
			set { this.nmLoteamento = string.IsNullOrEmpty( value) ? null : value.Trim  (  );}
		}
		
		private double? qtAreatotal;
		public double? QtAreatotal
		{ 
			get { return this.qtAreatotal; }
			set { this.qtAreatotal = value; }
		}
		
		private double? qtAreacomum;
		public double? QtAreacomum
		{ 
			get { return this.qtAreacomum; }
			set { this.qtAreacomum = value; }
		}
		
		private double? qtArearemanescente;
		public double? QtArearemanescente
		{ 
			get { return this.qtArearemanescente; }
			set { this.qtArearemanescente = value; }
		}
		
		private string nuCnpj = null;
		[PrimaryKeyAttribute]
		public string NuCnpj
		{ 
			get { return this.nuCnpj; }
			set { this.nuCnpj = string.IsNullOrEmpty( value) ? null : value.Trim  (  );}
		}
		
		private int? sqBairro;
		public int? SqBairro
		{ 
			get { return this.sqBairro; }
			set { this.sqBairro = value; }
		}
		
		private int? sqDistrito;
		public int? SqDistrito
		{ 
			get { return this.sqDistrito; }
			set { this.sqDistrito = value; }
		}
		
		private DateTime? dtCriacao;
		public DateTime? DtCriacao
		{ 
			get { return this.dtCriacao; }
			set { this.dtCriacao = value; }
		}
		
		private DateTime? dtAprovacao;
		public DateTime? DtAprovacao
		{ 
			get { return this.dtAprovacao; }
			set { this.dtAprovacao = value; }
		}
		
		private DateTime? dtLiberacao;
		public DateTime? DtLiberacao
		{ 
			get { return this.dtLiberacao; }
			set { this.dtLiberacao = value; }
		}
		
		private int? nuQuadra;
		public int? NuQuadra
		{ 
			get { return this.nuQuadra; }
			set { this.nuQuadra = value; }
		}
		
		private int? nuLote;
		public int? NuLote
		{ 
			get { return this.nuLote; }
			set { this.nuLote = value; }
		}
		
		private string dsObservacao = null;
		public string DsObservacao
		{ 
			get { return this.dsObservacao; }
			set { this.dsObservacao = string.IsNullOrEmpty( value) ? null : value.Trim  (  );}
		}

		#endregion
		
		/// <summary>
		/// Gravar log das alterações.
		/// </summary>
		private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Inserir
		/// </summary>
		public void Inserir()
		{
			// Without an injected object, a new one is built on the PADRAO connection.
			clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PADRAO);
			try			
			{
				D.IniciarTransacao();

				// Only raised when at least one handler is subscribed.
				if( AntesDeInserir != null)
				{
					AntesDeInserir( D, this);
				}

				D.Parametros.Clear();
				// The procedure returns the new key through this output parameter. Size 4 matches
				// a 32-bit int.
				D._ixvivexAddParametro("@sq_loteamento", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_loteamento"].Size = 4;
				D._ixvivexAddParametro("@nm_loteamento", SqlDbType.VarChar, this.nmLoteamento);
				D._ixvivexAddParametro("@qt_areatotal", SqlDbType.Float, this.qtAreatotal);
				D._ixvivexAddParametro("@qt_areacomum", SqlDbType.Float, this.qtAreacomum);
				D._ixvivexAddParametro("@qt_arearemanescente", SqlDbType.Float, this.qtArearemanescente);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, this.sqBairro);
				// The nullable int is sent as TinyInt, which holds only 0–255.
				D._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, this.sqDistrito);
				D._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, this.dtCriacao);
				D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, this.dtAprovacao);
				D._ixvivexAddParametro("@dt_liberacao", SqlDbType.DateTime, this.dtLiberacao);
				D._ixvivexAddParametro("@nu_quadra", SqlDbType.Int, this.nuQuadra);
				D._ixvivexAddParametro("@nu_lote", SqlDbType.Int, this.nuLote);
				D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
				D._ixvivexExecProcedure("dbo.pi_Loteamento");
				
				// Reads the generated key back into the field, so DepoisDeInserir handlers and the
				// log see the new SqLoteamento.
				this.sqLoteamento = Convert.ToInt32( D.Parametros["@sq_loteamento"].Value.ToString());
				
				if( DepoisDeInserir != null)
				{
					DepoisDeInserir( D, this);
				}

				// The log entry is written only after this call returns. An exception before this
				// point skips both the commit and the log.
				D.FinalizarTransacao();		 
				GravarLogEvento(Evento.INSERIR);
			}
			catch(Exception ex)
			{
				// The original exception type and stack trace are not kept. Callers only get the
				// message text.
				throw new Exception(ex.Message);
			}
			finally {
				// Runs on success and failure alike, including when the object came from
				// AcessoDados.
				D.FecharConexao();
			}
		}
		
		/// <summary>
		/// Inserir com exclusão total da pk antes
		/// </summary>
		public void Inserir(List<Loteamento> ListLoteamento, Hashtable keysExclusao)
		{
			// Deletes by the given key values and then inserts every list item, all on one
			// data-access object inside one transaction.
			clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PADRAO);
			try
			{
				D.IniciarTransacao();

				// With an empty key table, nothing is deleted and the method only inserts.
				if (keysExclusao.Count > 0)
				{
					foreach (Object key in keysExclusao.Keys)
					{
						// Each key name gets an "@" prefix, and its value is passed as a string.
						// For example, {"nu_cnpj": "123"} becomes @nu_cnpj = "123".
						D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					}
					D._ixvivexExecProcedure("dbo.pe_Loteamento");
				}
				
				for (int i = 0; i < ListLoteamento.Count; i++)
				{
					D.Parametros.Clear();
					
					// Copies the item into this instance so the parameters and the log entry below
					// both use the item's values. After the loop, this instance holds the last
					// item's data.
					this.nmLoteamento = ListLoteamento[i].NmLoteamento;
					this.qtAreatotal = ListLoteamento[i].QtAreatotal; 
					this.qtAreacomum = ListLoteamento[i].QtAreacomum; 
					this.qtArearemanescente = ListLoteamento[i].QtArearemanescente; 
					this.nuCnpj = ListLoteamento[i].NuCnpj;
					this.sqBairro = ListLoteamento[i].SqBairro; 
					this.sqDistrito = ListLoteamento[i].SqDistrito; 
					this.dtCriacao = ListLoteamento[i].DtCriacao; 
					this.dtAprovacao = ListLoteamento[i].DtAprovacao; 
					this.dtLiberacao = ListLoteamento[i].DtLiberacao; 
					this.nuQuadra = ListLoteamento[i].NuQuadra; 
					this.nuLote = ListLoteamento[i].NuLote;
					this.dsObservacao = ListLoteamento[i].DsObservacao; 
				
					D._ixvivexAddParametro("@nm_loteamento", SqlDbType.VarChar, this.nmLoteamento);
					D._ixvivexAddParametro("@qt_areatotal", SqlDbType.Float, this.qtAreatotal);
					D._ixvivexAddParametro("@qt_areacomum", SqlDbType.Float, this.qtAreacomum);
					D._ixvivexAddParametro("@qt_arearemanescente", SqlDbType.Float, this.qtArearemanescente);
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					D._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, this.sqBairro);
					D._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, this.sqDistrito);
					D._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, this.dtCriacao);
					D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, this.dtAprovacao);
					D._ixvivexAddParametro("@dt_liberacao", SqlDbType.DateTime, this.dtLiberacao);
					D._ixvivexAddParametro("@nu_quadra", SqlDbType.Int, this.nuQuadra);
					D._ixvivexAddParametro("@nu_lote", SqlDbType.Int, this.nuLote);
					D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
					// No @sq_loteamento parameter is added in this loop, so the generated key is
					// not read back into this instance or the item.
					D._ixvivexExecProcedure("dbo.pi_Loteamento");
					// Logs each item as it is inserted, before the transaction is committed.
					GravarLogEvento(Evento.INSERIR);
				}
				
				D.FinalizarTransacao();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally {
				D.FecharConexao();
			}
		}
		
		/// <summary>
		/// Atualizar
		/// </summary>
		public void Atualizar()
		{
			try
			{				
				// The fallback here uses the parameterless constructor, not PADRAO. The update
				// runs outside any explicit transaction.
				clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@sq_loteamento", SqlDbType.Int, this.sqLoteamento);
				D._ixvivexAddParametro("@nm_loteamento", SqlDbType.VarChar, this.nmLoteamento);
				D._ixvivexAddParametro("@qt_areatotal", SqlDbType.Float, this.qtAreatotal);
				D._ixvivexAddParametro("@qt_areacomum", SqlDbType.Float, this.qtAreacomum);
				D._ixvivexAddParametro("@qt_arearemanescente", SqlDbType.Float, this.qtArearemanescente);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, this.sqBairro);
				D._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, this.sqDistrito);
				D._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, this.dtCriacao);
				D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, this.dtAprovacao);
				D._ixvivexAddParametro("@dt_liberacao", SqlDbType.DateTime, this.dtLiberacao);
				D._ixvivexAddParametro("@nu_quadra", SqlDbType.Int, this.nuQuadra);
				D._ixvivexAddParametro("@nu_lote", SqlDbType.Int, this.nuLote);
				D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
				// The log entry is written only if the procedure call did not throw.
				D._ixvivexExecProcedure("dbo.pa_Loteamento");
				GravarLogEvento(Evento.ALTERAR);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}	
		}
		
		/// <summary>
		/// Excluir
		/// </summary>
		public void Excluir()
		{
			try
			{
				// Deletes by the two key fields only: CNPJ and sequence number.
				clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@sq_loteamento", SqlDbType.Int, this.sqLoteamento);
				D._ixvivexExecProcedure("dbo.pe_Loteamento");
				GravarLogEvento(Evento.EXCLUIR);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Excluir
		/// </summary>
		public void Excluir(List<Loteamento> ListLoteamento)
		{
			// Deletes every item in one transaction and logs one EXCLUIR entry per item.
			clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PADRAO);
			try
			{
				D.IniciarTransacao();
			
				for (int i = 0; i < ListLoteamento.Count; i++)
				{
					D.Parametros.Clear();
					// Copies the item's keys into this instance so the log entry records the row
					// being deleted.
					this.sqLoteamento = ListLoteamento[i].SqLoteamento; 
					this.nuCnpj = ListLoteamento[i].NuCnpj; 
				
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					D._ixvivexAddParametro("@sq_loteamento", SqlDbType.Int, this.sqLoteamento);
					D._ixvivexExecProcedure("dbo.pe_Loteamento");
					GravarLogEvento(Evento.EXCLUIR);
				}
				D.FinalizarTransacao();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally {
				D.FecharConexao();
			}
		}
		
		/// <summary>
		/// Existe na base a chave informada.
		/// </summary>
		/// <param name="keys">Hashtable de chave e valores</param>
		/// <returns></returns>
		public static bool Existe(Hashtable keys)
		{
			// Returns false without touching the database when no keys are supplied.
			bool status = false;

			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();
			
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				
				// Captures the procedure's return code, which is compared with "1" below.
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Loteamento_Existe");
				// The result is true only when the return value's text is exactly "1".
				status = D.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			
			return status;
		}
		
		/// <summary>
		/// Consultar
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Loteamento");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Consultar
		/// </summary>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				
				// Each entry adds an "@"-prefixed parameter with its value as a string, next to
				// @busca.
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				
				return D._ixvivexGetDataTable("dbo.pc_Loteamento");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Consultar
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Returns the reader unread, so the caller must consume it.
				return D._ixvivexGetDataReader("dbo.pc_Loteamento");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Consultar
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				
				return D._ixvivexGetDataReader("dbo.pc_Loteamento");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}
