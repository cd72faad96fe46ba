/*
 * Maps one row, keyed by NuCnpj and CdIniciativa, to the dbo.*_Iniciativa stored procedures called
 * through clsAcessoDados. Reads come back as DataTables or SqlDataReaders. Instance write methods
 * use AcessoDados when it is set and otherwise create their own clsAcessoDados. The single insert,
 * the batch insert and the batch delete each run in one transaction, commit it, and close the
 * connection in finally. Each write records a Log event built from this instance. The static
 * methods take filters as a Hashtable whose keys become "@"-prefixed parameter names with string
 * values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{

  public class Iniciativa
  {
    private string[] keysName = new string[]{"nu_cnpj","cd_iniciativa"};
    /// <summary>
    /// When null, each instance method builds its own clsAcessoDados. When set, the write methods
    /// use it, and the transactional ones close its connection in finally.
    /// </summary>
    private _ixvivex.Dados.clsAcessoDados acessoDados = null;

    /// <summary>
    /// Handlers get the live data-access object, so work they do through it shares the insert's
    /// transaction.
    /// </summary>
    public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D,Iniciativa i);
    public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D,Iniciativa i);
    public event AntesDeInserirEventHandler AntesDeInserir;
    public event DepoisDeInserirEventHandler DepoisDeInserir;

    public _ixvivex.Dados.clsAcessoDados AcessoDados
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
    private string nuCnpj = null;
    private int cdIniciativa;
    private string nmIniciativa = null;
    private System.Nullable<DateTime> dtDesativacao;

    [PrimaryKey()]
    public string NuCnpj
    {
      get
      {
        return nuCnpj;
      }

      set
      {
        // Null or empty input is stored as null and other input is trimmed, so " 123 " becomes
        // "123". A string of spaces is not empty, so it trims to "" rather than null.
        nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
      }
    }

    [PrimaryKey()]
    public int CdIniciativa
    {
      get
      {
        return cdIniciativa;
      }

      set
      {
        cdIniciativa = value;
      }
    }

    public string NmIniciativa
    {
      get
      {
        return nmIniciativa;
      }

      set
      {
        nmIniciativa = string.IsNullOrEmpty(value) ? null : value.Trim();
      }
    }

    public System.Nullable<DateTime> DtDesativacao
    {
      get
      {
        return dtDesativacao;
      }

      set
      {
        dtDesativacao = value;
      }
    }

    private void GravarLogEvento(Evento evento)
    {
      Log log = new Log(this);
      log.Gravar(evento);
    }

    public void Inserir()
    {
      // With no AcessoDados set, a new object is built with the default Conexao value.
      clsAcessoDados da = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
      try
      {
        // The transaction is opened before AntesDeInserir runs, so handler work shares it with the
        // insert.
        da.IniciarTransacao();
        if (AntesDeInserir != null)
          AntesDeInserir(da,this);
        // Clearing here drops any parameters a handler left on the object, so only the four below
        // are sent.
        da.Parametros.Clear();
        // The procedure generates the key and returns it through this output parameter; Size 4
        // matches the four bytes of an int.
        da._ixvivexAddParametro("@cd_iniciativa",SqlDbType.Int,ParameterDirection.Output);
        da.Parametros["@cd_iniciativa"].Size=4;
        da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        da._ixvivexAddParametro("@nm_iniciativa", SqlDbType.VarChar, nmIniciativa);
        da._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
        da._ixvivexExecProcedure("dbo.pi_Iniciativa");
        // The generated key is stored before DepoisDeInserir runs, so handlers see the new
        // CdIniciativa.
        cdIniciativa=Convert.ToInt32(da.Parametros["@cd_iniciativa"].Value.ToString());
        if (DepoisDeInserir != null)
          DepoisDeInserir(da,this);
        da.FinalizarTransacao();
        // The log is written only after the commit, so an insert that throws leaves no Inclusao
        // entry.
        GravarLogEvento(Evento.Inclusao);
      }
      catch (Exception ex)
      {
        // Callers get a plain Exception carrying only the message; the original type, inner
        // exception and stack trace are not passed on.
        throw new Exception(ex.Message);
      }
      finally
      {
        // Runs on success and on failure, and also closes the connection of an object supplied
        // through AcessoDados.
        da.FecharConexao();
      }
    }
    /// <summary>
    /// Deletes by keysExclusao first, then inserts every list item, all in one transaction. An
    /// empty keysExclusao skips the delete, and an empty list inserts nothing.
    /// </summary>
    public void Inserir(List<Iniciativa> ListIniciativa,Hashtable keysExclusao)
    {
      clsAcessoDados da = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
      try
      {
        da.IniciarTransacao();
        if (keysExclusao.Count > 0)
        {
          foreach (object obj in keysExclusao.Keys)
            da._ixvivexAddParametro("@" + obj.ToString(), keysExclusao[obj].ToString());
          da._ixvivexExecProcedure("dbo.pe_Iniciativa");
        }
        for (int i = 0; i < ListIniciativa.Count ; i++)
        {
          // Clearing on each pass also removes the delete parameters added above.
          da.Parametros.Clear();
          // Item values are copied into this instance's fields before each insert, so the Log
          // built from this reflects the current item. The instance ends up holding the last
          // item's values.
          nuCnpj=ListIniciativa[i].NuCnpj;
          nmIniciativa=ListIniciativa[i].NmIniciativa;
          dtDesativacao=ListIniciativa[i].DtDesativacao;
          da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
          da._ixvivexAddParametro("@nm_iniciativa", SqlDbType.VarChar, nmIniciativa);
          da._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
          da._ixvivexExecProcedure("dbo.pi_Iniciativa");
          GravarLogEvento(Evento.Inclusao);
        }
        da.FinalizarTransacao();
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
      finally
      {
        da.FecharConexao();
      }
    }
    public void Atualizar()
    {
      try
      {
        // Unlike the inserts, no transaction is opened and the connection is not closed here.
        clsAcessoDados da = acessoDados != null ? acessoDados : new clsAcessoDados();
        da.Parametros.Clear();
          da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
          da._ixvivexAddParametro("@cd_iniciativa", SqlDbType.Int, cdIniciativa);
          da._ixvivexAddParametro("@nm_iniciativa", SqlDbType.VarChar, nmIniciativa);
          da._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
          da._ixvivexExecProcedure("dbo.pa_Iniciativa");
          GravarLogEvento(Evento.Alteracao);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Deletes the row identified by NuCnpj and CdIniciativa through dbo.pe_Iniciativa, then logs
    /// an Exclusao.
    /// </summary>
    public  void Excluir()
    {
      try
      {
        clsAcessoDados da = acessoDados != null ? acessoDados : new clsAcessoDados();
          da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
          da._ixvivexAddParametro("@cd_iniciativa", SqlDbType.Int, cdIniciativa);
          da._ixvivexExecProcedure("dbo.pe_Iniciativa");
          GravarLogEvento(Evento.Exclusao);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Deletes each list item by its two key values in one transaction and logs each deletion
    /// before the commit. The key fields end up holding the last item's keys.
    /// </summary>
    public void Excluir(List<Iniciativa> ListIniciativa)
    {
      clsAcessoDados da = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
      try
      {
        da.IniciarTransacao();
        for (int i = 0; i < ListIniciativa.Count; i++)
        {
          da.Parametros.Clear();
            nuCnpj=ListIniciativa[i].NuCnpj;
            cdIniciativa=ListIniciativa[i].CdIniciativa;
            da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            da._ixvivexAddParametro("@cd_iniciativa", SqlDbType.Int, cdIniciativa);
          da._ixvivexExecProcedure("dbo.pe_Iniciativa");
          GravarLogEvento(Evento.Exclusao);
        }
        da.FinalizarTransacao();
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
      finally
      {
        da.FecharConexao();
      }
    }

    /// <summary>
    /// Returns false without any database call when keys is empty. Otherwise found is true only
    /// when the procedure's return value reads as "1".
    /// </summary>
    public static bool Existe(Hashtable keys)
    {
      bool found = false;
      if (keys.Count > 0)
      {
        clsAcessoDados da = new clsAcessoDados();
        foreach (object obj in keys.Keys)
          da._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());
        da._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
        da._ixvivexExecProcedure("dbo.pc_Iniciativa_Existe");
        found = da.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
      }
      return found;
    }

    /// <summary>
    /// Passes busca to dbo.pc_Iniciativa and returns the resulting table. The overload below adds
    /// the Hashtable entries as extra parameters to the same procedure.
    /// </summary>
    public static DataTable Consultar(string busca)
    {
      try
      {
        clsAcessoDados da=new clsAcessoDados();
        da._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
        return da._ixvivexGetDataTable("dbo.pc_Iniciativa");
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    public static DataTable Consultar(string busca,Hashtable keys)
    {
      try
      {
        clsAcessoDados da=new clsAcessoDados();
        da._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
        foreach (object obj in keys.Keys)
          da._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());
        return da._ixvivexGetDataTable("dbo.pc_Iniciativa");
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Uses the same procedure as Consultar but returns the reader instead of a filled table.
    /// </summary>
    public static SqlDataReader ConsultarReader(string busca)
    {
      try
      {
        clsAcessoDados da=new clsAcessoDados();
        da._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
        return da._ixvivexGetDataReader("dbo.pc_Iniciativa");
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    public static SqlDataReader ConsultarReader(string busca,Hashtable keys)
    {
      try
      {
        clsAcessoDados da=new clsAcessoDados();
        da._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
        foreach (object obj in keys.Keys)
          da._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());
        return da._ixvivexGetDataReader("dbo.pc_Iniciativa");
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Sends the current CdIniciativa as an input value to dbo.pd_InserirIniciativa. It uses a new
    /// clsAcessoDados even when AcessoDados is set, with no transaction and no insert events.
    /// </summary>
    public void InserirCompleto()
    {
      try
      {
        clsAcessoDados da = new clsAcessoDados();
        da._ixvivexAddParametro("@cd_iniciativa", SqlDbType.Int, cdIniciativa);
        da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        da._ixvivexAddParametro("@nm_iniciativa", SqlDbType.VarChar, nmIniciativa);
        da._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
        da._ixvivexExecProcedure("dbo.pd_InserirIniciativa");
        GravarLogEvento(Evento.Inclusao);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }
  }
}
