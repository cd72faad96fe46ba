/*
 * Reads and writes records keyed by CNPJ, PPA year, objective code and meta code, each operation
 * running one stored procedure through a clsAcessoDados. Instance methods bind this object's
 * fields as parameters and then write a Dominus log event. The object used is the one set in
 * AcessoDados or, when that is null, a new one. Inserts and list deletes run inside a transaction
 * and close the connection afterwards. The list methods copy each item's values into this
 * instance's fields before binding, so the instance ends up holding the last item's values. Static
 * methods ignore AcessoDados and build their own access object; Hashtable keys become parameter
 * names prefixed with "@".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;


namespace _ixvivex.ContabilisBusinessRules
{
	public class ObjetivoMeta
	{
#region Delegates
	/// <summary>
	/// Handlers get the same access object that Inserir has already put in a transaction, so any
	/// database work they do joins that transaction.
	/// </summary>
	public delegate void AntesDeInserirEventHandler(clsAcessoDados D,ObjetivoMeta o);
	public delegate void DepoisDeInserirEventHandler(clsAcessoDados D,ObjetivoMeta o);
#endregion

#region Evento
	public event AntesDeInserirEventHandler AntesDeInserir; 
	public event DepoisDeInserirEventHandler DepoisDeInserir; 
#endregion

#region Campos
	/// <summary>
	/// Database column names of the four properties marked with PrimaryKeyAttribute.
	/// </summary>
	private string[] keysName = new string[]{"nu_cnpj","dt_anoPpa","cd_objetivo","cd_meta"};
	/// <summary>
	/// When null, each method creates its own access object. When set, it is shared by the caller,
	/// yet the transactional methods still close its connection in their finally blocks.
	/// </summary>
	clsAcessoDados acessoDados = null;	 
	string nuCnpj = null ;
	string  dtAnoppa = null ;
	int  cdObjetivo ;
	/// <summary>
	/// Filled by the single-record Inserir from the procedure's output parameter. Atualizar and
	/// Excluir read it as part of the key.
	/// </summary>
	int  cdMeta ;
	string  dsMeta = null ;
	DateTime? dtDesativacao ;
#endregion
#region Construtor
	public ObjetivoMeta(){}
#endregion
#region Acessores
	public _ixvivex.Dados.clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

	[_ixvivex.Dados.PrimaryKeyAttribute]
	public string NuCnpj {
			get { return nuCnpj; }
			// Null or empty input is stored as null; anything else is trimmed, so " 12 " becomes
			// "12". Whitespace-only input trims to an empty string, not null.
			set { nuCnpj = string.IsNullOrEmpty(value)? null : value.Trim(); }
	}
	[_ixvivex.Dados.PrimaryKeyAttribute]
	public string DtAnoppa {
			get { return dtAnoppa; }
			set { dtAnoppa = string.IsNullOrEmpty(value)? null : value.Trim(); }
	}
	[_ixvivex.Dados.PrimaryKeyAttribute]
	public int CdObjetivo {
			get { return cdObjetivo; }
			set { cdObjetivo = value; }
	}
	[_ixvivex.Dados.PrimaryKeyAttribute]
	public int CdMeta {
			get { return cdMeta; }
			set { cdMeta = value; }
	}
	public string DsMeta {
			get { return dsMeta; }
			set { dsMeta = string.IsNullOrEmpty(value) ? null : value.Trim(); }
	}
	public DateTime? DtDesativacao {
			get { return dtDesativacao; }
			set { dtDesativacao = value; }
	}
#endregion
#region Metodos

	private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
	{
		_ixvivex.Dominus.Log L = new _ixvivex.Dominus.Log(this);
		L.Gravar(evento);
	}

	public void Inserir() {
	// With no shared object this uses the ContabilInc connection, while Atualizar and Excluir use
	// the parameterless constructor.
	clsAcessoDados D = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.ContabilInc) : acessoDados;
	try
	{
		D.IniciarTransacao();

		if(AntesDeInserir != null){
			AntesDeInserir(D,this);
		}

		// Clearing first stops parameters left on a shared access object from being sent to the
		// insert procedure.
		D.Parametros.Clear();
		      // cd_meta is not bound as input; the procedure returns the new code through this
		      // 4-byte int output parameter.
		      D._ixvivexAddParametro("@cd_meta",SqlDbType.Int,ParameterDirection.Output); 
			D.Parametros["@cd_meta"].Size = 4; 
			D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj); 
			D._ixvivexAddParametro("@dt_anoppa",SqlDbType.VarChar,dtAnoppa); 
			D._ixvivexAddParametro("@cd_objetivo",SqlDbType.Int,cdObjetivo); 
			D._ixvivexAddParametro("@ds_meta",SqlDbType.VarChar,dsMeta); 
			D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao); 
		D._ixvivexExecProcedure("dbo.pi_Objetivo_meta");

		        // The generated code is stored back on this instance, so DepoisDeInserir handlers
		        // and later Atualizar or Excluir calls see it.
		        cdMeta = Convert.ToInt32(D.Parametros["@cd_meta"].Value.ToString()); 

		if(DepoisDeInserir != null){
			DepoisDeInserir(D,this);
		}

		D.FinalizarTransacao();
		// The log entry is written only after FinalizarTransacao returns without throwing.
		GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
	}
	catch (Exception e)
	{
		// Callers receive a plain Exception that carries only the original message.
		throw new Exception(e.Message);
	}
	finally
	{
		D.FecharConexao();
	}
	}

	/// <summary>
	/// Optionally deletes rows matching keysExclusao, then inserts every list item, all in one
	/// transaction. No insert events are raised here.
	/// </summary>
	public void Inserir(List<ObjetivoMeta> ListObjetivoMeta,Hashtable keysExclusao) {
	clsAcessoDados D = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.ContabilInc) : acessoDados;
	try
	{
		D.IniciarTransacao();

	if(keysExclusao.Count > 0){
		foreach (object key in keysExclusao.Keys)
		{
			// Each value is sent as a string. A null value in the table throws at ToString and
			// goes to the catch block.
			D._ixvivexAddParametro("@"+key.ToString(),keysExclusao[key].ToString());
		}
		D._ixvivexExecProcedure("dbo.pe_Objetivo_meta");
	}

	for (int i = 0; i < ListObjetivoMeta.Count; i++)
	{
	D.Parametros.Clear();
			// cdMeta is neither copied nor bound as output, so the codes generated for the items
			// are not read back.
			this.nuCnpj = ListObjetivoMeta[i].NuCnpj;
			this.dtAnoppa = ListObjetivoMeta[i].DtAnoppa;
			this.cdObjetivo = ListObjetivoMeta[i].CdObjetivo;
			this.dsMeta = ListObjetivoMeta[i].DsMeta;
			this.dtDesativacao = ListObjetivoMeta[i].DtDesativacao;

			D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj); 
			D._ixvivexAddParametro("@dt_anoppa",SqlDbType.VarChar,dtAnoppa); 
			D._ixvivexAddParametro("@cd_objetivo",SqlDbType.Int,cdObjetivo); 
			D._ixvivexAddParametro("@ds_meta",SqlDbType.VarChar,dsMeta); 
			D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao); 
		D._ixvivexExecProcedure("dbo.pi_Objetivo_meta");
		// Logging runs once per item, before the transaction is finalized.
		GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);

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
	/// Sends all six fields, with cd_meta identifying the row. Unlike Inserir, there is no
	/// transaction, no clearing of parameters and no closing of the connection.
	/// </summary>
	public void Atualizar() {
	try
	{
		clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados;
			D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj); 
			D._ixvivexAddParametro("@dt_anoppa",SqlDbType.VarChar,dtAnoppa); 
			D._ixvivexAddParametro("@cd_objetivo",SqlDbType.Int,cdObjetivo); 
			D._ixvivexAddParametro("@cd_meta",SqlDbType.Int,cdMeta); 
			D._ixvivexAddParametro("@ds_meta",SqlDbType.VarChar,dsMeta); 
			D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao); 
		D._ixvivexExecProcedure("dbo.pa_Objetivo_meta");
		GravarLogEvento(_ixvivex.Dominus.Evento.Alterar);
	}
	catch (Exception e)
	{
		throw new Exception(e.Message);
	}
	}

	public void Excluir() {
	try
	{
		clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados;
			// Only the four key fields are sent; DsMeta and DtDesativacao do not take part in a
			// delete.
			D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj); 
			D._ixvivexAddParametro("@dt_anoppa",SqlDbType.VarChar,dtAnoppa); 
			D._ixvivexAddParametro("@cd_objetivo",SqlDbType.Int,cdObjetivo); 
			D._ixvivexAddParametro("@cd_meta",SqlDbType.Int,cdMeta); 
		D._ixvivexExecProcedure("dbo.pe_Objetivo_meta");
		GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
	}
	catch (Exception e)
	{
		throw new Exception(e.Message);
	}
	}

	public void Excluir(List<ObjetivoMeta> ListObjetivoMeta) {
	clsAcessoDados D = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.ContabilInc) : acessoDados;
	try
	{
		// Deletes share one transaction. If any item throws, control jumps to the catch block and
		// FinalizarTransacao is never reached.
		D.IniciarTransacao();

	for (int i = 0; i < ListObjetivoMeta.Count; i++)
	{
	D.Parametros.Clear();
		this.nuCnpj = ListObjetivoMeta[i].NuCnpj;
		this.dtAnoppa = ListObjetivoMeta[i].DtAnoppa;
		this.cdObjetivo = ListObjetivoMeta[i].CdObjetivo;
		this.cdMeta = ListObjetivoMeta[i].CdMeta;

			D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj); 
			D._ixvivexAddParametro("@dt_anoppa",SqlDbType.VarChar,dtAnoppa); 
			D._ixvivexAddParametro("@cd_objetivo",SqlDbType.Int,cdObjetivo); 
			D._ixvivexAddParametro("@cd_meta",SqlDbType.Int,cdMeta); 
		D._ixvivexExecProcedure("dbo.pe_Objetivo_meta");
		GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);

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

	public static bool Existe(Hashtable keys)
	{
		bool result = false;
		// An empty table returns false without touching the database.
		if(keys.Count > 0){
			clsAcessoDados D = new clsAcessoDados();
		foreach (object key in keys.Keys)
		{
			D._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString());
		}
			D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
			D._ixvivexExecProcedure("dbo.pc_Objetivo_meta_Existe");
			// The procedure's bit return value is compared as text, so only "1" yields true.
			result =  (D.Parametros["ReturnValue"].Value.ToString() == "1");
		}
		return result;
	}

	/// <summary>
	/// Searches with only the free-text filter; the overload below runs the same procedure with
	/// extra key filters.
	/// </summary>
	public static DataTable Consultar(string busca) {
	try
	{
		clsAcessoDados D = new clsAcessoDados();
		D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

		return D._ixvivexGetDataTable("dbo.pc_Objetivo_meta");
	}
	catch (Exception e)
	{
		throw new Exception(e.Message);
	}
	}

	public static DataTable Consultar(string busca, Hashtable keys) {
	try
	{
		clsAcessoDados D = new clsAcessoDados();
		D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

		// keys must not be null, because iterating a null table throws inside the try block.
		foreach (object key in keys.Keys)
		{
			D._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString());
		}

		return D._ixvivexGetDataTable("dbo.pc_Objetivo_meta");
	}
	catch (Exception e)
	{
		throw new Exception(e.Message);
	}
	}

	public static SqlDataReader ConsultarReader(string busca) {
	try
	{
		clsAcessoDados D = new clsAcessoDados();
		D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

		// Returns the SqlDataReader from the same procedure as Consultar instead of a filled
		// DataTable.
		return D._ixvivexGetDataReader("dbo.pc_Objetivo_meta");
	}
	catch (Exception e)
	{
		throw new Exception(e.Message);
	}
	}

	public static SqlDataReader ConsultarReader(string busca, Hashtable keys) {
	try
	{
		clsAcessoDados D = new clsAcessoDados();
		D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

		foreach (object key in keys.Keys)
		{
			D._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString());
		}

		return D._ixvivexGetDataReader("dbo.pc_Objetivo_meta");
	}
	catch (Exception e)
	{
		throw new Exception(e.Message);
	}
	}

	public static DataTable ConsultarCompleto(string busca, Hashtable keys) {
	try
	{
		clsAcessoDados D = new clsAcessoDados();
		D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

		foreach (object key in keys.Keys)
		{
			D._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString());
		}

		return D._ixvivexGetDataTable("dbo.pd_Contabilidade_PPA_ConsObjetivoMeta");
	}
	catch (Exception e)
	{
		throw new Exception(e.Message);
	}
	}
#endregion
}
}
