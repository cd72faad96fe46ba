/*
 * Maps one row of dbo.Ocorrencia_solicitacao_despesa, identified by CNPJ, year, request code and
 * occurrence sequence, to an object whose properties feed stored procedures run through
 * clsAcessoDados. Instance methods insert, update and delete the current values or a list of rows.
 * Static methods check whether a row exists and query by a search string plus optional key
 * filters. Writes use the AcessoDados object when one is assigned and otherwise create their own;
 * the list methods and the single insert run inside a transaction. Each write records a Log event
 * built from this instance.
 */
namespace _ixvivex.ContabilisBusinessRules
{
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;


public class OcorrenciaSolicitacaoDespesa
{
    /// <summary>
    /// Raised inside the insert transaction before parameters are built, with the same
    /// clsAcessoDados, so a handler's database work joins that transaction; any parameters it
    /// leaves on the object are cleared right after.
    /// </summary>
    public delegate void AntesDeInserirEventHandler(clsAcessoDados D, OcorrenciaSolicitacaoDespesa o);
    public event AntesDeInserirEventHandler AntesDeInserir;

    /// <summary>
    /// Raised after the insert procedure has run and the generated SqOcorrencia has been read back,
    /// still before the transaction is finalized. Only the single-row Inserir fires these events;
    /// the list overload does not.
    /// </summary>
    public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, OcorrenciaSolicitacaoDespesa o);
    public event DepoisDeInserirEventHandler DepoisDeInserir;

    /// <summary>
    /// Column names of the four PrimaryKey-marked properties, in the same order as their
    /// declarations.
    /// </summary>
    private string[] keysName = {"nu_cnpj", "dt_ano", "cd_solicitacao", "sq_ocorrencia"};
    private _ixvivex.Dados.clsAcessoDados acessoDados = null;
    /// <summary>
    /// When set, every instance write method uses this object instead of creating its own; Inserir
    /// and the list Excluir still call FecharConexao on it in their finally blocks.
    /// </summary>
    public clsAcessoDados AcessoDados
    {
        get
        {
            return this.acessoDados;
        }
        set
        {
            this.acessoDados = value;
        }
    }

    public OcorrenciaSolicitacaoDespesa()
    { 
    }

    private string nuCnpj = null;
    [_ixvivex.Dados.PrimaryKey()]
    public string NuCnpj
    {
        get
        {
            return nuCnpj;
        }
        set
        {
            // Empty input becomes null; other input is trimmed, so whitespace-only text such as "
            // " is stored as an empty string rather than null. The other string setters follow the
            // same rule.
            nuCnpj = ((String.IsNullOrEmpty(value)) ? null : value.Trim());
        }
    }

    private string dtAno = null;
    [_ixvivex.Dados.PrimaryKey()]
    public string DtAno
    {
        get
        {
            return dtAno;
        }
        set
        {
            dtAno = ((String.IsNullOrEmpty(value)) ? null : value.Trim());
        }
    }

    private int cdSolicitacao;
    [_ixvivex.Dados.PrimaryKey()]
    public int CdSolicitacao
    {
        get
        {
            return cdSolicitacao;
        }
        set
        {
            cdSolicitacao = value;
        }
    }

    /// <summary>
    /// Produced by the database: the single-row Inserir reads it back from an output parameter,
    /// while Atualizar and Excluir send it to locate the row.
    /// </summary>
    private int sqOcorrencia;
    [_ixvivex.Dados.PrimaryKey()]
    public int SqOcorrencia
    {
        get
        {
            return sqOcorrencia;
        }
        set
        {
            sqOcorrencia = value;
        }
    }

    private DateTime? dtOcorrencia;
    public DateTime? DtOcorrencia
    {
        get
        {
            return dtOcorrencia;
        }
        set
        {
            dtOcorrencia = value;
        }
    }

    private string dsOcorrencia = null;
    public string DsOcorrencia
    {
        get
        {
            return dsOcorrencia;
        }
        set
        {
            dsOcorrencia = ((String.IsNullOrEmpty(value)) ? null : value.Trim());
        }
    }

    private string nmCampoocorrencia = null;
    public string NmCampoocorrencia
    {
        get
        {
            return nmCampoocorrencia;
        }
        set
        {
            nmCampoocorrencia = ((String.IsNullOrEmpty(value)) ? null : value.Trim());
        }
    }

    private string nuCpfocorrencia = null;
    public string NuCpfocorrencia
    {
        get
        {
            return nuCpfocorrencia;
        }
        set
        {
            nuCpfocorrencia = ((String.IsNullOrEmpty(value)) ? null : value.Trim());
        }
    }

    /// <summary>
    /// Sent as a SQL Bit parameter, so true goes as 1 and false as 0.
    /// </summary>
    private bool flRetificada;
    public bool FlRetificada
    {
        get
        {
            return flRetificada;
        }
        set
        {
            flRetificada = value;
        }
    }

    /// <summary>
    /// Log receives this instance, so the entry reflects whatever field values the object holds at
    /// the moment of the call; in the list methods those are the current row's values.
    /// </summary>
    private void GravarLogEvento(Evento evento)
    {
        Log log = new Log(this);
        log.Gravar(evento);
    }

    /// <summary>
	/// Inserir dados na tabela: dbo.Ocorrencia_solicitacao_despesa
	/// </summary>
    public void Inserir()
    {
        // Conexao.nova is requested only when no AcessoDados object was assigned.
        clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.nova);
        try
        {
            // Inicia a transação
            dados.IniciarTransacao();

            // verifica se tem antesDeInserir para ser executado
            if (AntesDeInserir != null) AntesDeInserir(dados, this);

            // Clearing discards parameters left by AntesDeInserir handlers or by earlier calls on
            // a shared object before the insert's own set is built.
            dados.Parametros.Clear();
		            // The sequence is not sent as input; the procedure returns it through this
		            // 4-byte Int output parameter.
		            dados._ixvivexAddParametro("@sq_ocorrencia", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Output);
		            dados.Parametros["@sq_ocorrencia"].Size = 4;
		            dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
		            dados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
		            dados._ixvivexAddParametro("@cd_solicitacao", System.Data.SqlDbType.Int, cdSolicitacao);
		            dados._ixvivexAddParametro("@dt_ocorrencia", System.Data.SqlDbType.DateTime, dtOcorrencia);
		            dados._ixvivexAddParametro("@ds_ocorrencia", System.Data.SqlDbType.VarChar, dsOcorrencia);
		            dados._ixvivexAddParametro("@nm_campoocorrencia", System.Data.SqlDbType.VarChar, nmCampoocorrencia);
		            dados._ixvivexAddParametro("@nu_cpfocorrencia", System.Data.SqlDbType.VarChar, nuCpfocorrencia);
		            dados._ixvivexAddParametro("@fl_retificada", System.Data.SqlDbType.Bit, flRetificada);
		            dados._ixvivexExecProcedure("dbo.pi_Ocorrencia_solicitacao_despesa");
		            // Reads the generated sequence into the field, so DepoisDeInserir and the log
		            // see the new key. If the output comes back as DBNull, ToString yields an
		            // empty string and Convert.ToInt32 throws, which the catch wraps.
		            sqOcorrencia = Convert.ToInt32(dados.Parametros["@sq_ocorrencia"].Value.ToString());

            // verifica se tem depoisDeInserir para ser executado
            if (DepoisDeInserir != null) DepoisDeInserir(dados, this);

            // finaliza a transação
            dados.FinalizarTransacao();

            // The log is written only after FinalizarTransacao returns; a failure while logging
            // still goes through the catch.
            GravarLogEvento(Evento.Inserir);
        }
        catch (Exception ex)
        {
            // Any failure, including one from a handler, is rethrown as a plain Exception holding
            // only the original message; the original type and stack trace are not carried.
            throw new System.Exception(ex.Message);
        }
        finally
        {
            // Runs on success and failure alike, including when the object came from AcessoDados.
            dados.FecharConexao();
        }
        return;
    }

    /// <summary>
    /// Replaces a set of rows in one transaction: it optionally deletes by the given key filters,
    /// then inserts each list item. This instance serves as a working buffer, so after the call its
    /// fields hold the last item's values, or the prior ones if the list is empty.
    /// </summary>
    public void Inserir(List<OcorrenciaSolicitacaoDespesa> ListOcorrenciaSolicitacaoDespesa, Hashtable keysExclusao)
    {
        clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.nova);
        try
        {
            // Inicia a transação
            dados.IniciarTransacao();

            // An empty keysExclusao skips the delete. Each entry becomes a string parameter named
            // "@" plus its key, e.g. key "cd_solicitacao" with value 5 becomes @cd_solicitacao =
            // "5". A null hashtable throws and is wrapped by the catch.
            if (keysExclusao.Count > 0)
            {
                foreach (object key in keysExclusao.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                }
                dados._ixvivexExecProcedure("dbo.pe_Ocorrencia_solicitacao_despesa");
            }

            for (int i = 0; i < ListOcorrenciaSolicitacaoDespesa.Count; i++)
            {
                dados.Parametros.Clear();
		                // Copying into the fields instead of using the item directly makes the
		                // per-row GravarLogEvento describe the current item.
		                nuCnpj = ListOcorrenciaSolicitacaoDespesa[i].NuCnpj;
		                dtAno = ListOcorrenciaSolicitacaoDespesa[i].DtAno;
		                cdSolicitacao = ListOcorrenciaSolicitacaoDespesa[i].CdSolicitacao;
		                dtOcorrencia = ListOcorrenciaSolicitacaoDespesa[i].DtOcorrencia;
		                dsOcorrencia = ListOcorrenciaSolicitacaoDespesa[i].DsOcorrencia;
		                nmCampoocorrencia = ListOcorrenciaSolicitacaoDespesa[i].NmCampoocorrencia;
		                nuCpfocorrencia = ListOcorrenciaSolicitacaoDespesa[i].NuCpfocorrencia;
		                flRetificada = ListOcorrenciaSolicitacaoDespesa[i].FlRetificada;
		                dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
		                dados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
		                dados._ixvivexAddParametro("@cd_solicitacao", System.Data.SqlDbType.Int, cdSolicitacao);
		                dados._ixvivexAddParametro("@dt_ocorrencia", System.Data.SqlDbType.DateTime, dtOcorrencia);
		                dados._ixvivexAddParametro("@ds_ocorrencia", System.Data.SqlDbType.VarChar, dsOcorrencia);
		                dados._ixvivexAddParametro("@nm_campoocorrencia", System.Data.SqlDbType.VarChar, nmCampoocorrencia);
		                dados._ixvivexAddParametro("@nu_cpfocorrencia", System.Data.SqlDbType.VarChar, nuCpfocorrencia);
		                dados._ixvivexAddParametro("@fl_retificada", System.Data.SqlDbType.Bit, flRetificada);
		                // No output parameter is registered here, so the generated SqOcorrencia is
		                // read back neither into this instance nor into the list item.
		                dados._ixvivexExecProcedure("dbo.pi_Ocorrencia_solicitacao_despesa");
                // Logged per row before the transaction is finalized, so rows already logged may
                // be followed by a failure on a later row.
                GravarLogEvento(Evento.Inserir);
            }

            // finaliza a transação
            dados.FinalizarTransacao();
        }
        catch (Exception ex)
        {
            throw new System.Exception(ex.Message);
        }
        finally
        {
            dados.FecharConexao();
        }
        return;
    }
    
    /// <summary>
	/// Atualizar dados na tabela: dbo.Ocorrencia_solicitacao_despesa
	/// </summary>
    public void Atualizar()
    {
        try
        {
            // Unlike the insert paths, this uses the default constructor, opens no transaction,
            // does not clear existing parameters and does not close the connection.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
	        dados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
	        dados._ixvivexAddParametro("@cd_solicitacao", System.Data.SqlDbType.Int, cdSolicitacao);
	        // All four key fields identify the row to change; the remaining five values are
	        // written over it.
	        dados._ixvivexAddParametro("@sq_ocorrencia", System.Data.SqlDbType.Int, sqOcorrencia);
	        dados._ixvivexAddParametro("@dt_ocorrencia", System.Data.SqlDbType.DateTime, dtOcorrencia);
	        dados._ixvivexAddParametro("@ds_ocorrencia", System.Data.SqlDbType.VarChar, dsOcorrencia);
	        dados._ixvivexAddParametro("@nm_campoocorrencia", System.Data.SqlDbType.VarChar, nmCampoocorrencia);
	        dados._ixvivexAddParametro("@nu_cpfocorrencia", System.Data.SqlDbType.VarChar, nuCpfocorrencia);
	        dados._ixvivexAddParametro("@fl_retificada", System.Data.SqlDbType.Bit, flRetificada);
            dados._ixvivexExecProcedure("dbo.pa_Ocorrencia_solicitacao_despesa");
            GravarLogEvento(Evento.Atualizar);
        }
        catch (Exception ex)
        {
            throw new System.Exception(ex.Message);
        }
        return;
    }
    
    public void Excluir()
    {
        try
        {
            // Same handling as Atualizar: no transaction, no parameter clearing and no
            // FecharConexao.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
	        dados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
	        dados._ixvivexAddParametro("@cd_solicitacao", System.Data.SqlDbType.Int, cdSolicitacao);
	        dados._ixvivexAddParametro("@sq_ocorrencia", System.Data.SqlDbType.Int, sqOcorrencia);
            // The same procedure the list Inserir uses for its key-filter delete, here given all
            // four key parameters.
            dados._ixvivexExecProcedure("dbo.pe_Ocorrencia_solicitacao_despesa");
            GravarLogEvento(Evento.Excluir);
        }
        catch (Exception ex)
        {
            throw new System.Exception(ex.Message);
        }
        return;
    }

    /// <summary>
    /// Deletes every listed row inside one transaction. Each item's four key values are copied into
    /// this instance first so the per-row log describes that row; the other fields keep their
    /// earlier values.
    /// </summary>
    public void Excluir(List<OcorrenciaSolicitacaoDespesa> ListOcorrenciaSolicitacaoDespesa)
    {
        clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.nova);
        try
        {
            // Inicia a transação
            dados.IniciarTransacao();

            for (int i = 0; i < ListOcorrenciaSolicitacaoDespesa.Count; i++)
            {
                dados.Parametros.Clear();
		                nuCnpj = ListOcorrenciaSolicitacaoDespesa[i].NuCnpj;
		                dtAno = ListOcorrenciaSolicitacaoDespesa[i].DtAno;
		                cdSolicitacao = ListOcorrenciaSolicitacaoDespesa[i].CdSolicitacao;
		                sqOcorrencia = ListOcorrenciaSolicitacaoDespesa[i].SqOcorrencia;
		                dados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
		                dados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
		                dados._ixvivexAddParametro("@cd_solicitacao", System.Data.SqlDbType.Int, cdSolicitacao);
		                dados._ixvivexAddParametro("@sq_ocorrencia", System.Data.SqlDbType.Int, sqOcorrencia);
		                dados._ixvivexExecProcedure("dbo.pe_Ocorrencia_solicitacao_despesa");
                GravarLogEvento(Evento.Excluir);
            }

            // finaliza a transação
            dados.FinalizarTransacao();
        }
        catch (Exception ex)
        {
            throw new System.Exception(ex.Message);
        }
        finally
        {
            dados.FecharConexao();
        }
        return;
    }

    /// <summary>
    ///	Verifica no Banco de Dados se o registro Existe
    /// </summary>
    public static bool Existe(Hashtable keys)
    {
        bool Existe = false;
        // With no keys the result is false and no database call is made.
        if (keys.Count > 0)
        {
            _ixvivex.Dados.clsAcessoDados dados = new _ixvivex.Dados.clsAcessoDados();
            foreach (object key in keys.Keys)
            {
                dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            // Captures the procedure's return value; "1" maps to true and any other value, such as
            // "0", maps to false. Exceptions in this method are not wrapped, unlike in the other
            // methods.
            dados._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
            dados._ixvivexExecProcedure("dbo.pc_Ocorrencia_solicitacao_despesa_Existe");
            Existe = (dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
        }
        return Existe;
    }

    /// <summary>
	/// Consultar dados na tabela: dbo.Ocorrencia_solicitacao_despesa
	/// </summary>
    public static System.Data.DataTable Consultar(string busca)
    {
        // busca is sent as a VarChar; the overload with keys adds each entry as an extra string
        // parameter to the same procedure.
        try
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
            return dados._ixvivexGetDataTable("dbo.pc_Ocorrencia_solicitacao_despesa");
        }
        catch (Exception ex)
        {
            throw new System.Exception(ex.Message);
        }
    }

    /// <summary>
	/// Consultar dados na tabela: dbo.Ocorrencia_solicitacao_despesa
	/// </summary>
    public static System.Data.DataTable Consultar(string busca, Hashtable keys)
    {
        try
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
            {
                dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return dados._ixvivexGetDataTable("dbo.pc_Ocorrencia_solicitacao_despesa");
        }
        catch (Exception ex)
        {
            throw new System.Exception(ex.Message);
        }
    }

    /// <summary>
	/// Consultar dados na tabela: dbo.Ocorrencia_solicitacao_despesa
	/// </summary>
    public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
    {
        // The reader is handed to the caller still open, so the caller must close it; nothing here
        // closes the reader or its connection.
        try
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
            return dados._ixvivexGetDataReader("dbo.pc_Ocorrencia_solicitacao_despesa");
        }
        catch (Exception ex)
        {
            throw new System.Exception(ex.Message);
        }
    }

    /// <summary>
	/// Consultar dados na tabela: dbo.Ocorrencia_solicitacao_despesa
	/// </summary>
    public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
    {
        try
        {
            clsAcessoDados dados = new clsAcessoDados();
            dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
            // Keys are added after @busca with the same "@"-plus-key naming and ToString
            // conversion as Existe; a null value in the table throws and is wrapped.
            foreach (object key in keys.Keys)
            {
                dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return dados._ixvivexGetDataReader("dbo.pc_Ocorrencia_solicitacao_despesa");
        }
        catch (Exception ex)
        {
            throw new System.Exception(ex.Message);
        }
    }


}}
