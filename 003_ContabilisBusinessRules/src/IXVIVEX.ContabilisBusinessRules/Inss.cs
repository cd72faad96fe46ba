/*
 * Persists Inss rows, keyed by NuPercinss and DtAnomes and carrying three optional values, through
 * the dbo.*_Inss stored procedures called on clsAcessoDados. Instance write methods use
 * AcessoDados when it is set and otherwise create their own. The single insert, the batch insert
 * and the batch delete each use one transaction per call, commit it, and close the connection in
 * finally. Each write logs an event built from this instance. Static methods read through
 * dbo.pc_Inss and dbo.pd_ConsInss, test for existence, and run dbo.pd_AjustarValores. They take
 * filters as a Hashtable whose keys become "@"-prefixed parameters with string values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;


namespace _ixvivex.ContabilisBusinessRules
{
  public class Inss
  {
    private string[] keysName = new string[]{"nu_percInss","dt_anoMes"};
    private _ixvivex.Dados.clsAcessoDados acessoDados = null;

    public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D,Inss i);
    public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D,Inss i);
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
    private double nuPercinss;
    private string dtAnomes = null;
    /// <summary>
    /// Nullable, so a row can be saved without this value; VlFaixafinal and VlBase work the same
    /// way.
    /// </summary>
    private System.Nullable<double> vlFaixainicial;
    private System.Nullable<double> vlFaixafinal;
    private System.Nullable<double> vlBase;

    /// <summary>
    /// This double key part is sent as SqlDbType.Float in every insert, update and delete.
    /// </summary>
    [PrimaryKey()]
    public double NuPercinss
    {
      get
      {
        return nuPercinss;
      }

      set
      {
        nuPercinss = value;
      }
    }

    [PrimaryKey()]
    public string DtAnomes
    {
      get
      {
        return dtAnomes;
      }

      set
      {
        // Null or empty input becomes null and other input is trimmed. A string of spaces is not
        // empty, so it trims to "" rather than null.
        dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim();
      }
    }

    public System.Nullable<double> VlFaixainicial
    {
      get
      {
        return vlFaixainicial;
      }

      set
      {
        vlFaixainicial = value;
      }
    }

    public System.Nullable<double> VlFaixafinal
    {
      get
      {
        return vlFaixafinal;
      }

      set
      {
        vlFaixafinal = value;
      }
    }

    public System.Nullable<double> VlBase
    {
      get
      {
        return vlBase;
      }

      set
      {
        vlBase = value;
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
        // The transaction starts before AntesDeInserir runs, so handler work shares it with the
        // insert.
        da.IniciarTransacao();
        if (AntesDeInserir != null)
          AntesDeInserir(da,this);
        // Clearing here drops any parameters a handler left, so only the five below are sent.
        da.Parametros.Clear();
        da._ixvivexAddParametro("@nu_percinss", SqlDbType.Float, nuPercinss);
        da._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
        da._ixvivexAddParametro("@vl_faixainicial", SqlDbType.Float, vlFaixainicial);
        da._ixvivexAddParametro("@vl_faixafinal", SqlDbType.Float, vlFaixafinal);
        da._ixvivexAddParametro("@vl_base", SqlDbType.Float, vlBase);
        // No value is read back after the call; both key parts come from the caller.
        da._ixvivexExecProcedure("dbo.pi_Inss");
        if (DepoisDeInserir != null)
          DepoisDeInserir(da,this);
        da.FinalizarTransacao();
        // Logged only after the commit, so an insert that throws records no Inclusao.
        GravarLogEvento(Evento.Inclusao);
      }
      catch (Exception ex)
      {
        // Callers get a plain Exception with only the message; the original type, inner exception
        // and stack trace are not passed on.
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
    /// Deletes by keysExclusao, then inserts every list item, all in one transaction. An empty
    /// keysExclusao skips the delete, and an empty list inserts nothing.
    /// </summary>
    public void Inserir(List<Inss> ListInss,Hashtable keysExclusao)
    {
      clsAcessoDados da = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
      try
      {
        da.IniciarTransacao();
        if (keysExclusao.Count > 0)
        {
          foreach (object obj in keysExclusao.Keys)
            da._ixvivexAddParametro("@" + obj.ToString(), keysExclusao[obj].ToString());
          da._ixvivexExecProcedure("dbo.pe_Inss");
        }
        for (int i = 0; i < ListInss.Count ; i++)
        {
          // Clearing on each pass also removes the delete parameters added above.
          da.Parametros.Clear();
          // Each item is copied into this instance's fields, so the per-item Log reflects that
          // item. The instance ends up holding the last item's values.
          nuPercinss=ListInss[i].NuPercinss;
          dtAnomes=ListInss[i].DtAnomes;
          vlFaixainicial=ListInss[i].VlFaixainicial;
          vlFaixafinal=ListInss[i].VlFaixafinal;
          vlBase=ListInss[i].VlBase;
          da._ixvivexAddParametro("@nu_percinss", SqlDbType.Float, nuPercinss);
          da._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
          da._ixvivexAddParametro("@vl_faixainicial", SqlDbType.Float, vlFaixainicial);
          da._ixvivexAddParametro("@vl_faixafinal", SqlDbType.Float, vlFaixafinal);
          da._ixvivexAddParametro("@vl_base", SqlDbType.Float, vlBase);
          da._ixvivexExecProcedure("dbo.pi_Inss");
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
        // No transaction is opened and the connection is not closed here, unlike in the inserts.
        clsAcessoDados da = acessoDados != null ? acessoDados : new clsAcessoDados();
        da.Parametros.Clear();
          da._ixvivexAddParametro("@nu_percinss", SqlDbType.Float, nuPercinss);
          da._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
          da._ixvivexAddParametro("@vl_faixainicial", SqlDbType.Float, vlFaixainicial);
          da._ixvivexAddParametro("@vl_faixafinal", SqlDbType.Float, vlFaixafinal);
          da._ixvivexAddParametro("@vl_base", SqlDbType.Float, vlBase);
          da._ixvivexExecProcedure("dbo.pa_Inss");
          GravarLogEvento(Evento.Alteracao);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Deletes the single row matching NuPercinss and DtAnomes through dbo.pe_Inss, then logs an
    /// Exclusao.
    /// </summary>
    public  void Excluir()
    {
      try
      {
        clsAcessoDados da = acessoDados != null ? acessoDados : new clsAcessoDados();
        da.Parametros.Clear();
          da._ixvivexAddParametro("@nu_percinss", SqlDbType.Float, nuPercinss);
          da._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
          da._ixvivexExecProcedure("dbo.pe_Inss");
          GravarLogEvento(Evento.Exclusao);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Deletes each item by its two key parts inside one transaction and logs each one before the
    /// commit. The key fields end up holding the last item's keys.
    /// </summary>
    public void Excluir(List<Inss> ListInss)
    {
      clsAcessoDados da = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
      try
      {
        da.IniciarTransacao();
        for (int i = 0; i < ListInss.Count; i++)
        {
          da.Parametros.Clear();
            nuPercinss=ListInss[i].NuPercinss;
            dtAnomes=ListInss[i].DtAnomes;
            da._ixvivexAddParametro("@nu_percinss", SqlDbType.Float, nuPercinss);
            da._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
          da._ixvivexExecProcedure("dbo.pe_Inss");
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
    /// An empty Hashtable returns false without a database call. Otherwise found is true only when
    /// the Bit return value reads as "1".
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
        da._ixvivexExecProcedure("dbo.pc_Inss_Existe");
        found = da.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
      }
      return found;
    }

    /// <summary>
    /// Passes busca to dbo.pc_Inss and returns the resulting table. The overload below adds each
    /// Hashtable entry as an extra parameter.
    /// </summary>
    public static DataTable Consultar(string busca)
    {
      try
      {
        clsAcessoDados da=new clsAcessoDados();
        da._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
        return da._ixvivexGetDataTable("dbo.pc_Inss");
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
        return da._ixvivexGetDataTable("dbo.pc_Inss");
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
        return da._ixvivexGetDataReader("dbo.pc_Inss");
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
        return da._ixvivexGetDataReader("dbo.pc_Inss");
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }


    /// <summary>
    /// Takes the same filter shape as Consultar(busca, keys) but reads from dbo.pd_ConsInss.
    /// </summary>
    public static DataTable ConsultarCompleto(string busca,Hashtable keys)
    {
      try
      {
        clsAcessoDados da=new clsAcessoDados();
        da._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
        foreach (object obj in keys.Keys)
          da._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());
        return da._ixvivexGetDataTable("dbo.pd_ConsInss");
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Passes every Hashtable entry as a string parameter to dbo.pd_AjustarValores, with no
    /// transaction, no result read and no log entry. Unlike Existe, an empty Hashtable still calls
    /// the procedure.
    /// </summary>
    public static void AjustarValores(Hashtable keys)
    {
      try
      {
        clsAcessoDados da = new clsAcessoDados();
        foreach (object obj in keys.Keys)
          da._ixvivexAddParametro("@" + obj.ToString(), keys[obj].ToString());
        da._ixvivexExecProcedure("dbo.pd_AjustarValores");
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }    
  }
}
