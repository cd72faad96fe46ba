/*
 * Maps one cargo row, keyed by nu_cnpj and cd_cargo, to stored procedures, and carries the cargo's
 * levels (Nivel) and salary rows (CargoSalario) as DataTables. Instance methods copy the object's
 * fields into procedure parameters to insert, update or delete. Static methods run searches and
 * existence checks from a busca string and a Hashtable whose keys become @-prefixed parameter
 * names. Inserir, Atualizar and their Completo variants run inside a transaction, finalize it and
 * then write a log entry. Level updates depend on an earlier load: getNivel or getNivelCompleto
 * caches the loaded table under "nivel", and the update methods diff the edited Nivel table
 * against that cached copy.
 */
using System;
using System.Data;
using System.Collections;
using System.Security.Permissions ;
using System.Runtime.CompilerServices;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	#region Declaração da Classe Cargo
	/// <summary>
	/// Implements the <see cref="Cargo"/> entity
	/// </summary>
	[Serializable()]
	public class Cargo
	{
		#region Constantes 
		//Strings com o nome das chaves primárias é utilizada
		private string[] keysName = new string[]{"nu_cnpj","cd_cargo"};
		#endregion
		
		#region Atributos 
		/// <summary>
		/// Optional access object supplied by the caller; when null, each method creates its own.
		/// Only Inserir, Atualizar, Excluir and both getNivel overloads read it. Inserir and
		/// Atualizar start a transaction on it and close its connection in their finally blocks,
		/// while Excluir and getNivel use it and leave it open. Static methods and the Completo
		/// variants never consult it.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		
		/// <summary>
		/// Every column field carries NonSerialized, so a serialized Cargo keeps acessoDados and
		/// keysName but none of the column values or the two DataTables.
		/// </summary>
		[NonSerializedAttribute()]
		private string nmCargo = null;
		[NonSerializedAttribute()]
		private string nuLeiautorizativa = null;
		[NonSerializedAttribute()]
		private DateTime? dtPublicacao = null;
		
		[NonSerializedAttribute()]
		private string tpFuncao = null;
		[NonSerializedAttribute()]
		private bool flPericulosidade = false;
		[NonSerializedAttribute()]
		private DateTime? dtCriacao = null;
		
		[NonSerializedAttribute()]
		private Int32? qtHorasmensal = null;
		[NonSerializedAttribute()]
		private Int32? qtHorassemanal = null;
		[NonSerializedAttribute()]
		private string cdCargotc = null;
		[NonSerializedAttribute()]
		private DateTime? dtDesativacao = null;
		
		[NonSerializedAttribute()]
		private bool flEscala = false;
		[NonSerializedAttribute()]
		private string tpFuncaoservidor = null;
		[NonSerializedAttribute()]
		private Int32? tpFuncaotemporario = null;
		[NonSerializedAttribute()]
		private double? nuPercprimeiraparcela13 = null;
		[NonSerializedAttribute()]
		private double? nuPercmargemconsignavel = null;
		[NonSerializedAttribute()]
		private double? nuPercmedia13 = null;
		[NonSerializedAttribute()]
		private Int32? sqTiposiope = null;
		
		[NonSerializedAttribute()]
		private string cdCargo = null;
		[NonSerializedAttribute()]
		private string cdCbo = null;
		[NonSerializedAttribute()]
		private string tpFundamento = null;
		[NonSerializedAttribute()]
		private string sgUf = null;
		[NonSerializedAttribute()]
		private Int32? tpCargo = null;
		[NonSerializedAttribute()]
		private Int32? qtVagas = null;
		[NonSerializedAttribute()]
		private double? nuPercinsalubridade = null;
		[NonSerializedAttribute()]
		private bool flGerar13salario = false;
		[NonSerializedAttribute()]
		private string dsSimbolo = null;
		[NonSerializedAttribute()]
		private Int32? idSiopesituacao = null;
		
		[NonSerializedAttribute()]
		private string nuCnpj = null;
		[NonSerializedAttribute()]
		private Int32? sqEvento = null;
		[NonSerializedAttribute()]
		private Int32? qtHorasdia = null;
		[NonSerializedAttribute()]
		private bool flFolha = false;
		[NonSerializedAttribute()]
		private double? nuPercmediaferias = null;
		
		#region DataTable: nivel['nivel']
		/// <summary>
		/// Level rows for this cargo. Inserir and InserirCompleto read only nm_nivel from each row.
		/// The update methods also read nu_cnpj, cd_cargo and sq_nivel from rows that are removed
		/// or changed, so an edited table must keep those columns.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Data.DataTable nivel = null;
		#endregion			
		#region DataTable: CargoSalario['empregocargo_salario']
		/// <summary>
		/// Salary rows per level, read for sq_nivel, vl_salario, nu_percaumento and dt_ajuste. They
		/// are written only by InserirCompleto and AtualizarCompleto, and in both only when Nivel
		/// is also set. getCargoSalario returns such a table but does not assign it here.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Data.DataTable cargoSalario = null;
		#endregion			
		#endregion
		
		#region Propriedades 
		public clsAcessoDados AcessoDados { 
			get { return acessoDados; }
			set { acessoDados = value; }
		}
		

        public string NmCargo {
			get { return nmCargo; }
			// Null and empty input are stored as null; any other value is trimmed, so
			// whitespace-only text such as "  " becomes an empty string rather than null. Every
			// string property below follows the same rule.
			set { nmCargo = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public string NuLeiautorizativa {
			get { return nuLeiautorizativa; }
			set { nuLeiautorizativa = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public DateTime? DtPublicacao {
			get { return dtPublicacao; }
			set { dtPublicacao = value; }
		}
		
		public string TpFuncao {
			get { return tpFuncao; }
			set { tpFuncao = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public bool FlPericulosidade {
			get { return flPericulosidade; }
			set { flPericulosidade = value; }
		}
		public DateTime? DtCriacao {
			get { return dtCriacao; }
			set { dtCriacao = value; }
		}
		
		public Int32? QtHorasmensal {
			get { return qtHorasmensal; }
			set { qtHorasmensal = value; }
		}
		public Int32? QtHorassemanal {
			get { return qtHorassemanal; }
			set { qtHorassemanal = value; }
		}
		public string CdCargotc {
			get { return cdCargotc; }
			set { cdCargotc = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public DateTime? DtDesativacao {
			get { return dtDesativacao; }
			set { dtDesativacao = value; }
		}
		
		public bool FlEscala {
			get { return flEscala; }
			set { flEscala = value; }
		}
		public string TpFuncaoservidor {
			get { return tpFuncaoservidor; }
			set { tpFuncaoservidor = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public Int32? TpFuncaotemporario {
			get { return tpFuncaotemporario; }
			set { tpFuncaotemporario = value; }
		}
		public double? NuPercprimeiraparcela13 {
			get { return nuPercprimeiraparcela13; }
			set { nuPercprimeiraparcela13 = value; }
		}
		public double? NuPercmargemconsignavel {
			get { return nuPercmargemconsignavel; }
			set { nuPercmargemconsignavel = value; }
		}
		public double? NuPercmedia13 {
			get { return nuPercmedia13; }
			set { nuPercmedia13 = value; }
		}
		public Int32? SqTiposiope {
			get { return sqTiposiope; }
			set { sqTiposiope = value; }
		}
		
        /// <summary>
        /// Together with NuCnpj this forms the key that most instance methods send to identify the
        /// cargo in each procedure call.
        /// </summary>
        [PrimaryKey]
		public string CdCargo {
			get { return cdCargo; }
			set { cdCargo = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public string CdCbo {
			get { return cdCbo; }
			set { cdCbo = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public string TpFundamento {
			get { return tpFundamento; }
			set { tpFundamento = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public string SgUf {
			get { return sgUf; }
			set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public Int32? TpCargo {
			get { return tpCargo; }
			set { tpCargo = value; }
		}
		public Int32? QtVagas {
			get { return qtVagas; }
			set { qtVagas = value; }
		}
		public double? NuPercinsalubridade {
			get { return nuPercinsalubridade; }
			set { nuPercinsalubridade = value; }
		}
		public bool FlGerar13salario {
			get { return flGerar13salario; }
			set { flGerar13salario = value; }
		}
		public string DsSimbolo {
			get { return dsSimbolo; }
			set { dsSimbolo = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public Int32? IdSiopesituacao {
			get { return idSiopesituacao; }
			set { idSiopesituacao = value; }
		}
		
        [PrimaryKey]
		public string NuCnpj {
			get { return nuCnpj; }
			set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim() ; }
		}
		public Int32? SqEvento {
			get { return sqEvento; }
			set { sqEvento = value; }
		}
		public Int32? QtHorasdia {
			get { return qtHorasdia; }
			set { qtHorasdia = value; }
		}
		public bool FlFolha {
			get { return flFolha; }
			set { flFolha = value; }
		}
		public double? NuPercmediaferias {
			get { return nuPercmediaferias; }
			set { nuPercmediaferias = value; }
		}
		#region Propriedade de DataTable: nivel
		
		/// <summary>
		/// The attribute names the nivel table and lists nu_cnpj, cd_cargo and sq_nivel as its row
		/// key. DifferenceTable.Compare is called with this type when the update methods diff the
		/// table.
		/// </summary>
		[PrimaryKey(TableName="nivel", CollectionKey=new string[]{"nu_cnpj","cd_cargo","sq_nivel"})]
		public System.Data.DataTable Nivel {
			get { return nivel; }
			set { nivel = value; }
		}
		#endregion
		#region Propriedade de DataTable: CargoSalario
		
		public System.Data.DataTable CargoSalario {
			get { return cargoSalario; }
			set { cargoSalario = value; }
		}
		#endregion
		#endregion
		
		#region Eventos Delegates
		/// <summary>
		/// Handlers receive the access object that holds the open transaction and the Cargo being
		/// inserted, so commands they run through D join the same transaction. Only Inserir raises
		/// these events.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Cargo c );
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Cargo c );
		#endregion
		
		#region Eventos
		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		#endregion
		
		#region Métodos 
		/// <summary>
		/// Grava tabela do Log
		/// </summary> 
		private void GravarLogEvento(Evento evento)
		{
			// Callers invoke this only after FinalizarTransacao or after the delete procedure
			// returns, so a failing log write raises an exception even though the database work
			// has already run.
			Log log = new Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Inserts the cargo and its levels as one transaction. It raises AntesDeInserir, runs
		/// pi_Cargo with every column, runs pi_cargo_nivel once per Nivel row, raises
		/// DepoisDeInserir, and then finalizes and logs. A handler that throws stops the insert
		/// before FinalizarTransacao is reached.
		/// </summary>
		public void Inserir(){
			// Uses the caller's access object when one is set and otherwise opens a new
			// connection; either way the finally block closes it.
			clsAcessoDados daTransacao = ( acessoDados == null ) ? new clsAcessoDados( clsAcessoDados.Conexao.Aberta ) : acessoDados;
			
			try{
				daTransacao.IniciarTransacao();
				
				
				if(AntesDeInserir != null)
				{
					AntesDeInserir(daTransacao, this);
				}
				
				// Cleared after AntesDeInserir, so parameters a handler left on the shared object
				// do not reach pi_Cargo.
				daTransacao.Parametros.Clear();
				daTransacao._ixvivexAddParametro("@nm_cargo", SqlDbType.VarChar, nmCargo);
				daTransacao._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.VarChar, nuLeiautorizativa);
				daTransacao._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
				daTransacao._ixvivexAddParametro("@tp_funcao", SqlDbType.VarChar, tpFuncao);
				daTransacao._ixvivexAddParametro("@fl_periculosidade", SqlDbType.Bit, flPericulosidade);
				daTransacao._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, dtCriacao);
				daTransacao._ixvivexAddParametro("@qt_horasmensal", SqlDbType.Int, qtHorasmensal);
				daTransacao._ixvivexAddParametro("@qt_horassemanal", SqlDbType.Int, qtHorassemanal);
				daTransacao._ixvivexAddParametro("@cd_cargotc", SqlDbType.VarChar, cdCargotc);
				daTransacao._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				daTransacao._ixvivexAddParametro("@fl_escala", SqlDbType.Bit, flEscala);
				daTransacao._ixvivexAddParametro("@tp_funcaoservidor", SqlDbType.Char, tpFuncaoservidor);
				daTransacao._ixvivexAddParametro("@tp_funcaotemporario", SqlDbType.Int, tpFuncaotemporario);
				daTransacao._ixvivexAddParametro("@nu_percprimeiraparcela13", SqlDbType.Float, nuPercprimeiraparcela13);
				daTransacao._ixvivexAddParametro("@nu_percmargemconsignavel", SqlDbType.Float, nuPercmargemconsignavel);
				daTransacao._ixvivexAddParametro("@nu_percmedia13", SqlDbType.Float, nuPercmedia13);
				daTransacao._ixvivexAddParametro("@sq_tiposiope", SqlDbType.Int, sqTiposiope);
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
				daTransacao._ixvivexAddParametro("@cd_cbo", SqlDbType.VarChar, cdCbo);
				daTransacao._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
				daTransacao._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				daTransacao._ixvivexAddParametro("@tp_cargo", SqlDbType.Int, tpCargo);
				daTransacao._ixvivexAddParametro("@qt_vagas", SqlDbType.Int, qtVagas);
				daTransacao._ixvivexAddParametro("@nu_percinsalubridade", SqlDbType.Float, nuPercinsalubridade);
				daTransacao._ixvivexAddParametro("@fl_gerar13salario", SqlDbType.Bit, flGerar13salario);
				daTransacao._ixvivexAddParametro("@ds_simbolo", SqlDbType.VarChar, dsSimbolo);
				daTransacao._ixvivexAddParametro("@id_siopesituacao", SqlDbType.TinyInt, idSiopesituacao);
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				daTransacao._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				daTransacao._ixvivexAddParametro("@qt_horasdia", SqlDbType.Int, qtHorasdia);
				daTransacao._ixvivexAddParametro("@fl_folha", SqlDbType.Bit, flFolha);
				daTransacao._ixvivexAddParametro("@nu_percmediaferias", SqlDbType.Float, nuPercmediaferias);
				daTransacao._ixvivexExecProcedure("dbo.pi_Cargo");
				
				// Each level is sent with only the parent keys and nm_nivel, and no sq_nivel is
				// passed. A null Nivel skips this step, and two rows with the same nm_nivel
				// produce two calls.
				if(nivel != null)
				{
					for( int i = 0; i < nivel.Rows.Count; i++ )
                    {
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar ,cdCargo);
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar ,nuCnpj);
						daTransacao._ixvivexAddParametro("@nm_nivel", SqlDbType.VarChar ,nivel.Rows[i]["nm_nivel"]);
						daTransacao._ixvivexExecProcedure("dbo.pi_cargo_nivel");

					}
				}
				// Runs before FinalizarTransacao, so handlers work inside the open transaction,
				// and a handler exception still prevents finalizing.
				if(DepoisDeInserir != null)
				{
					DepoisDeInserir(daTransacao, this);
				}
				
				

				// Reached only after every command and both events succeed; any exception jumps
				// past it to the catch.
				daTransacao.FinalizarTransacao();
				GravarLogEvento(Evento.Inserir);
			}catch(Exception ex)
			 {
				// Only the message survives. The original exception type and stack trace are
				// dropped, and callers see a plain Exception; every catch in this class does the
				// same.
				throw new Exception(ex.Message);
			}finally{
					// Runs on success and failure alike, including when the access object came
					// from the caller through AcessoDados.
					daTransacao.FecharConexao();	
			} 
 		} 
		/// <summary>
		/// Updates the cargo through pa_Cargo and then reconciles levels by diffing Nivel against
		/// the table cached under "nivel" by the last getNivel or getNivelCompleto call. Unlike
		/// Inserir, it raises no events.
		/// </summary>
		public void Atualizar(){
			// Same access-object choice as Inserir, with the connection closed in finally.
			clsAcessoDados daTransacao = ( acessoDados == null ) ? new clsAcessoDados(clsAcessoDados.Conexao.Aberta) : acessoDados;
			
			try{				daTransacao.IniciarTransacao();

				daTransacao._ixvivexAddParametro("@nm_cargo", SqlDbType.VarChar, nmCargo);
				daTransacao._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.VarChar, nuLeiautorizativa);
				daTransacao._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
				daTransacao._ixvivexAddParametro("@tp_funcao", SqlDbType.VarChar, tpFuncao);
				daTransacao._ixvivexAddParametro("@fl_periculosidade", SqlDbType.Bit, flPericulosidade);
				daTransacao._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, dtCriacao);
				daTransacao._ixvivexAddParametro("@qt_horasmensal", SqlDbType.Int, qtHorasmensal);
				daTransacao._ixvivexAddParametro("@qt_horassemanal", SqlDbType.Int, qtHorassemanal);
				daTransacao._ixvivexAddParametro("@cd_cargotc", SqlDbType.VarChar, cdCargotc);
				daTransacao._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				daTransacao._ixvivexAddParametro("@fl_escala", SqlDbType.Bit, flEscala);
				daTransacao._ixvivexAddParametro("@tp_funcaoservidor", SqlDbType.Char, tpFuncaoservidor);
				daTransacao._ixvivexAddParametro("@tp_funcaotemporario", SqlDbType.Int, tpFuncaotemporario);
				daTransacao._ixvivexAddParametro("@nu_percprimeiraparcela13", SqlDbType.Float, nuPercprimeiraparcela13);
				daTransacao._ixvivexAddParametro("@nu_percmargemconsignavel", SqlDbType.Float, nuPercmargemconsignavel);
				daTransacao._ixvivexAddParametro("@nu_percmedia13", SqlDbType.Float, nuPercmedia13);
				daTransacao._ixvivexAddParametro("@sq_tiposiope", SqlDbType.Int, sqTiposiope);
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo );
				daTransacao._ixvivexAddParametro("@cd_cbo", SqlDbType.VarChar, cdCbo);
				daTransacao._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
				daTransacao._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				daTransacao._ixvivexAddParametro("@tp_cargo", SqlDbType.Int, tpCargo);
				daTransacao._ixvivexAddParametro("@qt_vagas", SqlDbType.Int, qtVagas);
				daTransacao._ixvivexAddParametro("@nu_percinsalubridade", SqlDbType.Float, nuPercinsalubridade);
				daTransacao._ixvivexAddParametro("@fl_gerar13salario", SqlDbType.Bit, flGerar13salario);
				daTransacao._ixvivexAddParametro("@ds_simbolo", SqlDbType.VarChar, dsSimbolo);
				daTransacao._ixvivexAddParametro("@id_siopesituacao", SqlDbType.TinyInt, idSiopesituacao);
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj );
				daTransacao._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				daTransacao._ixvivexAddParametro("@qt_horasdia", SqlDbType.Int, qtHorasdia);
				daTransacao._ixvivexAddParametro("@fl_folha", SqlDbType.Bit, flFolha);
				daTransacao._ixvivexAddParametro("@nu_percmediaferias", SqlDbType.Float, nuPercmediaferias);
				daTransacao._ixvivexExecProcedure("dbo.pa_Cargo");
				
				if( nivel != null )
				{
					// The baseline is whatever the shared CacheDataTable instance holds under
					// "nivel" at this moment. That key carries no cargo identity, so nothing here
					// checks that the cached table belongs to this cargo. Example: with cached
					// rows A and B, and an edited table holding A and a new row C, a removed B
					// leads to pe_cargo_nivel and an inserted C leads to pi_cargo_nivel.
					DifferenceTable registros = DifferenceTable.Compare<Cargo>(CacheDataTable.Instance.getCacheTable( "nivel" ),nivel);
					
					// Removals run first, then changes, then inserts. Removed and changed rows are
					// identified by key values read from the diff rows themselves.
					for(int i = 0; i < registros.RemovedRows.Rows.Count; i++)
					{
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, registros.RemovedRows.Rows[i]["cd_cargo"]);
						daTransacao._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, registros.RemovedRows.Rows[i]["sq_nivel"]);
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, registros.RemovedRows.Rows[i]["nu_cnpj"]);
						daTransacao._ixvivexExecProcedure("dbo.pe_cargo_nivel");
						
					}
					
					// Changed rows are sent with their own key triple and their current nm_nivel.
					for(int i = 0; i < registros.ChangedRows.Rows.Count; i++)
					{
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, registros.ChangedRows.Rows[i]["cd_cargo"]);
						daTransacao._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, registros.ChangedRows.Rows[i]["sq_nivel"]);
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, registros.ChangedRows.Rows[i]["nu_cnpj"]);
						daTransacao._ixvivexAddParametro("@nm_nivel", SqlDbType.VarChar, registros.ChangedRows.Rows[i]["nm_nivel"]);
						daTransacao._ixvivexExecProcedure("dbo.pa_cargo_nivel");
					}
					
					// Inserted rows take their keys from this object instead of the row, so a new
					// row needs only nm_nivel.
					for(int i = 0; i < registros.InsertedRows.Rows.Count; i++)
					{
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						daTransacao._ixvivexAddParametro("@nm_nivel", SqlDbType.VarChar, registros.InsertedRows.Rows[i]["nm_nivel"]);
						daTransacao._ixvivexExecProcedure("dbo.pi_cargo_nivel");
					}
				}
				daTransacao.FinalizarTransacao();
				GravarLogEvento(Evento.Alterar);
				
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}finally{
				daTransacao.FecharConexao();	
			} 
 		} 
		/// <summary>
		/// Deletes the cargo through pe_Cargo without an explicit transaction and without closing
		/// the access object it used. Nothing here deletes levels or salaries first.
		/// </summary>
		public  void Excluir (){
			try{
				clsAcessoDados daTransacao = ( acessoDados == null ) ? new clsAcessoDados() : acessoDados;
				
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj );
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo );
				daTransacao._ixvivexExecProcedure("dbo.pe_Cargo");
								// The log entry is written only after pe_Cargo returns without
								// error.
								GravarLogEvento(Evento.Excluir);
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
 		} 
		
		/// <summary>
		/// Carregar um DataTable: nivel ['nivel']
		/// </summary>
		public System.Data.DataTable getNivel(){
			// Loads this cargo's levels, names the table "nivel" and stores it in the shared
			// cache. That cached copy is the baseline the update methods diff against, so call
			// this before editing and assigning Nivel.
			try{
				clsAcessoDados daTransacao = ( acessoDados == null ) ? new clsAcessoDados() : acessoDados;
				
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				System.Data.DataTable dt = daTransacao._ixvivexGetDataTable("dbo.pc_Cargo_Nivel");
				
				// Matches the "nivel" table name given in the PrimaryKey attribute on Nivel.
				dt.TableName = "nivel";
				CacheDataTable.Instance.Add("nivel",dt);
	  
				return dt;
	 
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Carregar um DataTable: nivel ['nivel']
		/// </summary>
		public System.Data.DataTable getNivel(String busca){
			// Same as getNivel, but it also sends @busca to pc_Cargo_Nivel. The filtered result is
			// cached under the same key, so the next diff sees as baseline only the rows this
			// search returned.
			try{
				clsAcessoDados daTransacao = ( acessoDados == null ) ? new clsAcessoDados() : acessoDados;
				
				daTransacao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				System.Data.DataTable dt = daTransacao._ixvivexGetDataTable("dbo.pc_Cargo_Nivel");
				
				dt.TableName = "nivel";
				CacheDataTable.Instance.Add("nivel",dt);
	  
				return dt;
	 
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		public static bool Existe (System.Collections.Hashtable keys){
           bool retorno = false;
          
            if (keys.Count > 0)
            {
                clsAcessoDados daTransacao = new clsAcessoDados();
                
                foreach (object objKey in keys.Keys)
                {
                    daTransacao._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }
                daTransacao._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit,System.Data.ParameterDirection.ReturnValue);
                daTransacao._ixvivexExecProcedure("dbo.pc_Cargo_Existe");

             

                // The procedure's return value decides the result; only a value whose string form
                // is "1" gives true.
                retorno = (daTransacao.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;

            }
            return retorno;
		}
		/// <summary>
		/// Searches cargos by the free-text busca through pc_Cargo on a new access object.
		/// </summary>
		public static System.Data.DataTable Consultar (string busca){
			try{
				clsAcessoDados daTransacao = new clsAcessoDados();
				daTransacao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca );
				return daTransacao._ixvivexGetDataTable("dbo.pc_Cargo");
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
        public static System.Data.DataTable Consultar(string busca, Hashtable keys)
        {
           try
            {   clsAcessoDados daTransacao = new clsAcessoDados();
            
                daTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                foreach (object objKey in keys.Keys)
                {
                    daTransacao._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }

                return daTransacao._ixvivexGetDataTable("dbo.pc_Cargo");
                                
                
            }catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Returns a SqlDataReader instead of a table; nothing here closes it, so the caller must
        /// read and dispose it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
           try
            {   clsAcessoDados daTransacao = new clsAcessoDados();
            
                daTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return daTransacao._ixvivexGetDataReader("dbo.pc_Cargo");
                                
                
            }catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Reader form of Consultar(busca, keys), with the same key-to-parameter rule.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
           try
            {   clsAcessoDados daTransacao = new clsAcessoDados();
            
                daTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                foreach (object objKey in keys.Keys)
                {
                    daTransacao._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }

                return daTransacao._ixvivexGetDataReader("dbo.pc_Cargo");
                                
                
            }catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Same parameter scheme as Consultar(busca, keys), but it runs pd_ConsCargo.
        /// </summary>
        public static System.Data.DataTable ConsultarCompleto (string busca,Hashtable keys){
 			try
            {clsAcessoDados daTransacao = new clsAcessoDados();
            
                daTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                foreach (object objKey in keys.Keys)
                {
                    daTransacao._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }

                return daTransacao._ixvivexGetDataTable("dbo.pd_ConsCargo");
                                
                
            }catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}
//pc_Tipo_cargo
		public static System.Data.DataTable ConsultarTipoCargo (string busca){
			// Lists cargo types filtered by busca through pc_Tipo_cargo.
			try{
				clsAcessoDados daTransacao = new clsAcessoDados();
				daTransacao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca );
				return daTransacao._ixvivexGetDataTable("dbo.pc_Tipo_cargo");
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Reads nothing from this instance; the rows are chosen only by the Hashtable entries
		/// passed to pd_ConsCargo_Cargo_salario.
		/// </summary>
		public System.Data.DataTable getCargoSalarioCompleto (Hashtable keys){
			try
            {
                clsAcessoDados banco = new clsAcessoDados();

                foreach (object objKey in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }

                return banco._ixvivexGetDataTable("dbo.pd_ConsCargo_Cargo_salario");


            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
		}
		/// <summary>
		/// Writes one salary row per row of DtCargo in a single transaction on a new connection. It
		/// pairs this object's nu_cnpj with each row's own cd_cargo, so one call can adjust several
		/// cargos. Each row needs cd_cargo, vl_salario, nu_percaumento, dt_ajuste and sq_nivel
		/// columns, since a missing column throws from the DataRow indexer. A null DtCargo still
		/// finalizes an empty transaction and logs Alterar.
		/// </summary>
		public void AjustarSalario (System.Data.DataTable DtCargo){
				
			clsAcessoDados daTransacao = new clsAcessoDados(clsAcessoDados.Conexao.Aberta);
			
			try{
				daTransacao.IniciarTransacao();
										
				
				if(DtCargo != null)
				{
					for( int i = 0; i < DtCargo.Rows.Count; i++ )
                    {
						// Cleared per row so each call carries only that row's values.
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar ,nuCnpj);
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar ,DtCargo.Rows[i]["cd_cargo"]);
						daTransacao._ixvivexAddParametro("@vl_salario", SqlDbType.Float ,DtCargo.Rows[i]["vl_salario"]);
						daTransacao._ixvivexAddParametro("@nu_percaumento", SqlDbType.Float ,DtCargo.Rows[i]["nu_percaumento"]);
						daTransacao._ixvivexAddParametro("@dt_ajuste", SqlDbType.DateTime ,DtCargo.Rows[i]["dt_ajuste"]);
						daTransacao._ixvivexAddParametro("@sq_nivel", SqlDbType.Int ,DtCargo.Rows[i]["sq_nivel"]);
						daTransacao._ixvivexExecProcedure("dbo.pi_nivel_cargo_salario");

					}
				}
				daTransacao.FinalizarTransacao();
				GravarLogEvento(Evento.Alterar);
			}catch(Exception ex)
			 {
				throw new Exception(ex.Message);
			}finally{
					daTransacao.FecharConexao();	
			} 
		}
		/// <summary>
		/// Loads levels through pd_ConsCargoNivel instead of pc_Cargo_Nivel and caches them under
		/// the same "nivel" key, so it also sets the update baseline. It ignores AcessoDados.
		/// </summary>
		public System.Data.DataTable getNivelCompleto(){
			try{
				clsAcessoDados daTransacao = new clsAcessoDados();
				
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
				System.Data.DataTable dt = daTransacao._ixvivexGetDataTable("dbo.pd_ConsCargoNivel");
				
				dt.TableName = "nivel";
				CacheDataTable.Instance.Add("nivel",dt);
	  
				return dt;
	 
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Returns this cargo's salary rows without caching them; assign the result to CargoSalario
		/// so AtualizarCompleto rewrites them.
		/// </summary>
		public System.Data.DataTable getCargoSalario(){
			try{
				clsAcessoDados daTransacao = new clsAcessoDados();
				
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
				return daTransacao._ixvivexGetDataTable("dbo.pd_ConsCargoSalario");
	 
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Inserts the cargo with pi_Cargo, then its levels and salary rows, all in one transaction
		/// on a new connection. Unlike Inserir, it raises neither event and ignores AcessoDados.
		/// Child rows are written only when both Nivel and CargoSalario are set; with either one
		/// null, only the cargo row is inserted.
		/// </summary>
		public void InserirCompleto(){
				
			clsAcessoDados daTransacao = new clsAcessoDados(clsAcessoDados.Conexao.Aberta);
			
			try{
				daTransacao.IniciarTransacao();
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
				daTransacao._ixvivexAddParametro("@nm_cargo", SqlDbType.VarChar, nmCargo);
				daTransacao._ixvivexAddParametro("@cd_cbo", SqlDbType.VarChar, cdCbo);
				daTransacao._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
				daTransacao._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.VarChar, nuLeiautorizativa);
				daTransacao._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
				daTransacao._ixvivexAddParametro("@tp_cargo", SqlDbType.Int, tpCargo);
				daTransacao._ixvivexAddParametro("@tp_funcao", SqlDbType.VarChar, tpFuncao);
				daTransacao._ixvivexAddParametro("@qt_vagas", SqlDbType.Int, qtVagas);
				daTransacao._ixvivexAddParametro("@nu_percinsalubridade", SqlDbType.Float, nuPercinsalubridade);
				daTransacao._ixvivexAddParametro("@fl_periculosidade", SqlDbType.Bit, flPericulosidade);
				daTransacao._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, dtCriacao);
				daTransacao._ixvivexAddParametro("@qt_horasmensal", SqlDbType.Int, qtHorasmensal);
				daTransacao._ixvivexAddParametro("@qt_horassemanal", SqlDbType.Int, qtHorassemanal);
				daTransacao._ixvivexAddParametro("@fl_gerar13salario", SqlDbType.Bit, flGerar13salario);
				daTransacao._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				daTransacao._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				daTransacao._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				daTransacao._ixvivexAddParametro("@cd_cargotc", SqlDbType.VarChar, cdCargotc);
				daTransacao._ixvivexAddParametro("@qt_horasdia", SqlDbType.Int, qtHorasdia);
				daTransacao._ixvivexAddParametro("@fl_folha", SqlDbType.Bit, flFolha);
				daTransacao._ixvivexAddParametro("@fl_escala", SqlDbType.Bit, flEscala);
				daTransacao._ixvivexAddParametro("@tp_funcaoServidor", SqlDbType.VarChar, tpFuncaoservidor);
				daTransacao._ixvivexAddParametro("@tp_funcaoTemporario", SqlDbType.Int, tpFuncaotemporario);
				daTransacao._ixvivexAddParametro("@nu_percprimeiraparcela13", SqlDbType.Float, nuPercprimeiraparcela13);
				daTransacao._ixvivexAddParametro("@nu_percMargemConsignavel", SqlDbType.Float, nuPercmargemconsignavel);
				daTransacao._ixvivexAddParametro("@nu_percmedia13", SqlDbType.Float, nuPercmedia13);
				daTransacao._ixvivexAddParametro("@nu_percmediaferias", SqlDbType.Float, nuPercmediaferias);
				daTransacao._ixvivexAddParametro("@id_siopesituacao", SqlDbType.TinyInt, idSiopesituacao);
				daTransacao._ixvivexAddParametro("@sq_tiposiope", SqlDbType.Int, sqTiposiope);
				daTransacao._ixvivexAddParametro("@ds_simbolo", SqlDbType.VarChar, dsSimbolo);
				daTransacao._ixvivexExecProcedure("dbo.pi_Cargo");
										
				
				if(nivel != null && cargoSalario != null)
				{
					// Levels go in before salaries. Salary rows name their level by the sq_nivel
					// stored in CargoSalario while levels are inserted without one, so those
					// numbers must refer to levels present when pi_nivel_cargo_salario runs.
					for( int i = 0; i < nivel.Rows.Count; i++ )
                    {
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar ,nuCnpj);
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar ,cdCargo);
						daTransacao._ixvivexAddParametro("@nm_nivel", SqlDbType.VarChar ,nivel.Rows[i]["nm_nivel"]);
						daTransacao._ixvivexExecProcedure("dbo.pi_cargo_nivel");

					}
					for( int i = 0; i < cargoSalario.Rows.Count; i++ )
                    {
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar ,nuCnpj);
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar ,cdCargo);
						daTransacao._ixvivexAddParametro("@sq_nivel", SqlDbType.Int ,cargoSalario.Rows[i]["sq_nivel"]);
						daTransacao._ixvivexAddParametro("@vl_salario", SqlDbType.Float ,cargoSalario.Rows[i]["vl_salario"]);
						daTransacao._ixvivexAddParametro("@nu_percaumento", SqlDbType.Float ,cargoSalario.Rows[i]["nu_percaumento"]);
						daTransacao._ixvivexAddParametro("@dt_ajuste", SqlDbType.DateTime ,cargoSalario.Rows[i]["dt_ajuste"]);
						daTransacao._ixvivexExecProcedure("dbo.pi_nivel_cargo_salario");

					}
				}
				daTransacao.FinalizarTransacao();
				GravarLogEvento(Evento.Inserir);
			}catch(Exception ex)
			 {
				throw new Exception(ex.Message);
			}finally{
					daTransacao.FecharConexao();	
			} 
		}
		/// <summary>
		/// Inserts only nu_cnpj, cd_cargo, nm_cargo and fl_folha through pd_InserirCargoGlobal in
		/// its own transaction and logs it as an insert. No levels or salaries are written.
		/// </summary>
		public void InserirCargoGlobal(){
				
			clsAcessoDados daTransacao = new clsAcessoDados(clsAcessoDados.Conexao.Aberta);
			
			try{
				daTransacao.IniciarTransacao();
				
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
				daTransacao._ixvivexAddParametro("@nm_cargo", SqlDbType.VarChar, nmCargo);
				daTransacao._ixvivexAddParametro("@fl_folha", SqlDbType.Bit, flFolha);
				daTransacao._ixvivexExecProcedure("dbo.pd_InserirCargoGlobal");

				daTransacao.FinalizarTransacao();
				GravarLogEvento(Evento.Inserir);
			}catch(Exception ex)
			 {
				throw new Exception(ex.Message);
			}finally{
					daTransacao.FecharConexao();	
			} 
		}
		/// <summary>
		/// Updates the cargo through pa_Cargo, reconciles levels against the cached "nivel"
		/// baseline as Atualizar does, and then rewrites the salary rows. The salary step sits
		/// inside the Nivel check, so with Nivel null the salaries are left untouched even if
		/// CargoSalario is set.
		/// </summary>
		public void AtualizarCompleto(){
				
			clsAcessoDados daTransacao = new clsAcessoDados(clsAcessoDados.Conexao.Aberta);
			
			try{
				daTransacao.IniciarTransacao();

				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
				daTransacao._ixvivexAddParametro("@nm_cargo", SqlDbType.VarChar, nmCargo);
				daTransacao._ixvivexAddParametro("@cd_cbo", SqlDbType.VarChar, cdCbo);
				daTransacao._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
				daTransacao._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.VarChar, nuLeiautorizativa);
				daTransacao._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
				daTransacao._ixvivexAddParametro("@tp_cargo", SqlDbType.Int, tpCargo);
				daTransacao._ixvivexAddParametro("@tp_funcao", SqlDbType.VarChar, tpFuncao);
				daTransacao._ixvivexAddParametro("@qt_vagas", SqlDbType.Int, qtVagas);
				daTransacao._ixvivexAddParametro("@nu_percinsalubridade", SqlDbType.Float, nuPercinsalubridade);
				daTransacao._ixvivexAddParametro("@fl_periculosidade", SqlDbType.Bit, flPericulosidade);
				daTransacao._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, dtCriacao);
				daTransacao._ixvivexAddParametro("@qt_horasmensal", SqlDbType.Int, qtHorasmensal);
				daTransacao._ixvivexAddParametro("@qt_horassemanal", SqlDbType.Int, qtHorassemanal);
				daTransacao._ixvivexAddParametro("@fl_gerar13salario", SqlDbType.Bit, flGerar13salario);
				daTransacao._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				daTransacao._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				daTransacao._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				daTransacao._ixvivexAddParametro("@cd_cargotc", SqlDbType.VarChar, cdCargotc);
				daTransacao._ixvivexAddParametro("@qt_horasdia", SqlDbType.Int, qtHorasdia);
				daTransacao._ixvivexAddParametro("@fl_folha", SqlDbType.Bit, flFolha);
				daTransacao._ixvivexAddParametro("@fl_escala", SqlDbType.Bit, flEscala);
				daTransacao._ixvivexAddParametro("@tp_funcaoServidor", SqlDbType.VarChar, tpFuncaoservidor);
				daTransacao._ixvivexAddParametro("@tp_funcaoTemporario", SqlDbType.Int, tpFuncaotemporario);
				daTransacao._ixvivexAddParametro("@nu_percprimeiraparcela13", SqlDbType.Float, nuPercprimeiraparcela13);
				daTransacao._ixvivexAddParametro("@nu_percMargemConsignavel", SqlDbType.Float, nuPercmargemconsignavel);
				daTransacao._ixvivexAddParametro("@nu_percmedia13", SqlDbType.Float, nuPercmedia13);
				daTransacao._ixvivexAddParametro("@nu_percmediaferias", SqlDbType.Float, nuPercmediaferias);
				daTransacao._ixvivexAddParametro("@id_siopesituacao", SqlDbType.TinyInt, idSiopesituacao);
				daTransacao._ixvivexAddParametro("@sq_tiposiope", SqlDbType.Int, sqTiposiope);
				daTransacao._ixvivexAddParametro("@ds_simbolo", SqlDbType.VarChar, dsSimbolo);
				daTransacao._ixvivexExecProcedure("dbo.pa_Cargo");
										
				
				if(nivel != null)
				{
					DifferenceTable registros = DifferenceTable.Compare<Cargo>(CacheDataTable.Instance.getCacheTable( "nivel" ),nivel);
					
					// For each removed level, its salary rows are deleted before the level itself,
					// both matched by the key triple from the removed row.
					for(int i = 0; i < registros.RemovedRows.Rows.Count; i++)
					{
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, registros.RemovedRows.Rows[i]["nu_cnpj"]);
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, registros.RemovedRows.Rows[i]["cd_cargo"]);
						daTransacao._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, registros.RemovedRows.Rows[i]["sq_nivel"]);
						daTransacao._ixvivexExecProcedure("dbo.pe_nivel_cargo_salario");
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, registros.RemovedRows.Rows[i]["nu_cnpj"]);
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, registros.RemovedRows.Rows[i]["cd_cargo"]);
						daTransacao._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, registros.RemovedRows.Rows[i]["sq_nivel"]);
						daTransacao._ixvivexExecProcedure("dbo.pe_cargo_nivel");
						
					}
					
					for(int i = 0; i < registros.ChangedRows.Rows.Count; i++)
					{
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, registros.ChangedRows.Rows[i]["nu_cnpj"]);
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, registros.ChangedRows.Rows[i]["cd_cargo"]);
						daTransacao._ixvivexAddParametro("@sq_nivel", SqlDbType.Int, registros.ChangedRows.Rows[i]["sq_nivel"]);
						daTransacao._ixvivexAddParametro("@nm_nivel", SqlDbType.VarChar, registros.ChangedRows.Rows[i]["nm_nivel"]);
						daTransacao._ixvivexExecProcedure("dbo.pa_cargo_nivel");
					}
					
					// New levels take their keys from this object, as in Atualizar.
					for(int i = 0; i < registros.InsertedRows.Rows.Count; i++)
					{
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
						daTransacao._ixvivexAddParametro("@nm_nivel", SqlDbType.VarChar, registros.InsertedRows.Rows[i]["nm_nivel"]);
						daTransacao._ixvivexExecProcedure("dbo.pi_cargo_nivel");
					}
					// Salaries are rewritten rather than diffed: pe_nivel_cargo_salario runs with
					// only the cargo keys and no @sq_nivel, and then every CargoSalario row is
					// inserted.
					if(cargoSalario != null)
					{
						daTransacao.Parametros.Clear();
						daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo);
						daTransacao._ixvivexExecProcedure("dbo.pe_nivel_cargo_salario");
						for( int i = 0; i < cargoSalario.Rows.Count; i++ )
						{
							daTransacao.Parametros.Clear();
							daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar ,nuCnpj);
							daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar ,cdCargo);
							daTransacao._ixvivexAddParametro("@sq_nivel", SqlDbType.Int ,cargoSalario.Rows[i]["sq_nivel"]);
							daTransacao._ixvivexAddParametro("@vl_salario", SqlDbType.Float ,cargoSalario.Rows[i]["vl_salario"]);
							daTransacao._ixvivexAddParametro("@nu_percaumento", SqlDbType.Float ,cargoSalario.Rows[i]["nu_percaumento"]);
							daTransacao._ixvivexAddParametro("@dt_ajuste", SqlDbType.DateTime ,cargoSalario.Rows[i]["dt_ajuste"]);
							daTransacao._ixvivexExecProcedure("dbo.pi_nivel_cargo_salario");

						}
					}
				}
				daTransacao.FinalizarTransacao();
				GravarLogEvento(Evento.Alterar);
				
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}finally{
				daTransacao.FecharConexao();	
			} 
		}
		/// <summary>
		/// Runs pd_ExcluirCargo with the cargo keys on a new access object, without a transaction
		/// at this level, and then logs the deletion.
		/// </summary>
		public  void ExcluirCompleto (){
			try{
				clsAcessoDados daTransacao = new clsAcessoDados();
				
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cdCargo );
				daTransacao._ixvivexExecProcedure("dbo.pd_ExcluirCargo");
								GravarLogEvento(Evento.Excluir);
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
 		}
		/// <summary>
		/// Same parameter scheme as ConsultarCompleto, but it runs pd_ConsCargoGlobal.
		/// </summary>
		public static System.Data.DataTable ConsultarGlobal (string busca,Hashtable keys){
 			try
            {clsAcessoDados daTransacao = new clsAcessoDados();
            
                daTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                foreach (object objKey in keys.Keys)
                {
                    daTransacao._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }

                return daTransacao._ixvivexGetDataTable("dbo.pd_ConsCargoGlobal");
                                
                
            }catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}
		/// <summary>
		/// Asks pd_ObterProximoCargoTC for the next cd_cargotc of a CNPJ through an output
		/// parameter.
		/// </summary>
		public static string ObterProximoCargoTC (string nuCnpj){
			try{
				clsAcessoDados daTransacao = new clsAcessoDados();			
				daTransacao._ixvivexAddParametro("@cd_cargotc", SqlDbType.VarChar, ParameterDirection.Output);
				// A variable-length output parameter needs a Size before execution; here up to 20
				// characters can come back.
				daTransacao.Parametros["@cd_cargotc"].Size = 20;
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj );
				// The table call serves only to execute the procedure; the returned table is
				// discarded and the value is read from the output parameter afterwards.
				daTransacao._ixvivexGetDataTable("dbo.pd_ObterProximoCargoTC").ToString();
                // A DBNull output becomes an empty string through ToString().
                return daTransacao.Parametros["@cd_cargotc"].Value.ToString().ToString();
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same pattern as Existe, run against pd_Cargo_Existe_CodigoTC: it returns false without a
		/// call when keys is empty and true only for a return value of "1".
		/// </summary>
		public static bool ExisteCodigoTC (System.Collections.Hashtable keys){
           bool retorno = false;
          
            if (keys.Count > 0)
            {
                clsAcessoDados daTransacao = new clsAcessoDados();
                
                foreach (object objKey in keys.Keys)
                {
                    daTransacao._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }
                daTransacao._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit,System.Data.ParameterDirection.ReturnValue);
                daTransacao._ixvivexExecProcedure("dbo.pd_Cargo_Existe_CodigoTC");

             

                retorno = (daTransacao.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;

            }
            return retorno;
		}
		/// <summary>
		/// Reads a single value from pd_ConsCargo_QtdeVagaDisponivel and parses it as an int. A
		/// DBNull result becomes "" and fails int.Parse, and non-integer text such as "3.0" fails
		/// the same way; both surface as a wrapped Exception.
		/// </summary>
		public static int ObterQtdeVagasDiponiveis (string nu_cnpj,  string cd_cargo){
			try{
				clsAcessoDados daTransacao = new clsAcessoDados();
				daTransacao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj );
				daTransacao._ixvivexAddParametro("@cd_cargo", SqlDbType.VarChar, cd_cargo );
				return int.Parse(daTransacao._ixvivexGetUnicoRegistro("dbo.pd_ConsCargo_QtdeVagaDisponivel").ToString()); 
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Duplicates a cargo through pd_RH_DuplicarCargo using the Hashtable entries as
		/// parameters, and returns the procedure's return value as text in cd_cargo_clonado. An
		/// empty keys table skips the call and returns an empty string.
		/// </summary>
		public static string Clonar (Hashtable keys){
			string cd_cargo_clonado = "";
            try
            {
                if (keys.Count > 0)
                {
                    clsAcessoDados daTransacao = new clsAcessoDados();

                    foreach (object objKey in keys.Keys)
                    {
                        daTransacao._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                    }

                    daTransacao._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.ReturnValue);
                    daTransacao._ixvivexExecProcedure("dbo.pd_RH_DuplicarCargo");

                    cd_cargo_clonado = daTransacao.Parametros["ReturnValue"].Value.ToString();
                }
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }

            return cd_cargo_clonado;
		}		
		#endregion
	}
	#endregion
}
