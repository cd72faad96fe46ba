/*
 * Maps one row of a leave-type table, keyed by a CNPJ string and an integer type code, onto an
 * object and moves it to and from the database through stored procedures called via
 * clsAcessoDados. Instance methods insert, update and delete using this object's own fields as
 * parameters. The list overloads loop over other instances inside one transaction, copying each
 * item's values into this object's fields before sending them. Static methods check whether a row
 * exists and run searches that return a DataTable or SqlDataReader, adding extra filter parameters
 * taken from Hashtable keys. When AcessoDados is set, every instance method uses that object
 * instead of creating its own, so a caller can share its connection; inserts raise AntesDeInserir
 * and DepoisDeInserir inside the transaction.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using _ixvivex.Dados;
using _ixvivex.Dominus;

#endregion

namespace _ixvivex.ContabilisBusinessRules
{

  public class TipoAfastamento 
  {
    /// <summary>
    /// Column names of the two primary-key properties, in the order NuCnpj, TpAfastamento.
    /// </summary>
    private string[] keysName = new string[] {"nu_cnpj","tp_afastamento" };
    /// <summary>
    /// Null by default; when null, each instance method builds its own clsAcessoDados for the call.
    /// </summary>
    private clsAcessoDados acessoDados = null;

    private string nuCnpj = null;
    [PrimaryKey]
    public string NuCnpj
    {
      get { return nuCnpj; }
      // Like every string setter here, null or "" is stored as null and anything else is trimmed,
      // so "  123 " becomes "123", while "   " becomes "" rather than null.
      set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
    }
    
    
    /// <summary>
    /// Defaults to 0; the insert methods overwrite it with the key returned in the procedure's
    /// output parameter.
    /// </summary>
    private int tpAfastamento;
    [PrimaryKey]
    public int TpAfastamento
    {
      get { return tpAfastamento; }
      set { tpAfastamento = value; }
    }
    
    
    private string dsTipoafastamento = null;
    public string DsTipoafastamento
    {
      get { return dsTipoafastamento; }
      set { dsTipoafastamento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
    }
    
    
    private bool flRemunerado;
    public bool FlRemunerado
    {
      get { return flRemunerado; }
      set { flRemunerado = value; }
    }
    
    
    private string cdAfastamentorais = null;
    public string CdAfastamentorais
    {
      get { return cdAfastamentorais; }
      set { cdAfastamentorais = string.IsNullOrEmpty(value) ? null : value.Trim(); }
    }
    
    
    private string cdSefiprecisao = null;
    public string CdSefiprecisao
    {
      get { return cdSefiprecisao; }
      set { cdSefiprecisao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
    }
    
    
    private string cdSefipretorno = null;
    public string CdSefipretorno
    {
      get { return cdSefipretorno; }
      set { cdSefipretorno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
    }
    
    
    private string cdAtopessoaltc = null;
    public string CdAtopessoaltc
    {
      get { return cdAtopessoaltc; }
      set { cdAtopessoaltc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
    }
    
    
    private bool flRemuneracaodia;
    public bool FlRemuneracaodia
    {
      get { return flRemuneracaodia; }
      set { flRemuneracaodia = value; }
    }
    
    
    /// <summary>
    /// The only nullable numeric field, so a missing event is passed to the procedures as null
    /// rather than as 0.
    /// </summary>
    private Nullable<int> sqEvento;
    public Nullable<int> SqEvento
    {
      get { return sqEvento; }
      set { sqEvento = value; }
    }
    
    
    private bool flRegimeproprio;
    public bool FlRegimeproprio
    {
      get { return flRegimeproprio; }
      set { flRegimeproprio = value; }
    }
    
    
    private bool flDefinitivo;
    public bool FlDefinitivo
    {
      get { return flDefinitivo; }
      set { flDefinitivo = value; }
    }
    
    
    private string dsEventoexcluido = null;
    public string DsEventoexcluido
    {
      get { return dsEventoexcluido; }
      set { dsEventoexcluido = string.IsNullOrEmpty(value) ? null : value.Trim(); }
    }
    
    
    private string tpIncinss = null;
    public string TpIncinss
    {
      get { return tpIncinss; }
      set { tpIncinss = string.IsNullOrEmpty(value) ? null : value.Trim(); }
    }
    
    
    private string tpIncirrf = null;
    public string TpIncirrf
    {
      get { return tpIncirrf; }
      set { tpIncirrf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
    }
    
    
    private string tpIncrpps = null;
    public string TpIncrpps
    {
      get { return tpIncrpps; }
      set { tpIncrpps = string.IsNullOrEmpty(value) ? null : value.Trim(); }
    }
    
    
    private bool flIncevento;
    public bool FlIncevento
    {
      get { return flIncevento; }
      set { flIncevento = value; }
    }
    
    
    private bool flIncCalculoEnio;
    public bool FlIncCalculoEnio
    {
      get { return flIncCalculoEnio; }
      set { flIncCalculoEnio = value; }
    }
    
    
    private bool flIncPlanoCarreira;
    public bool FlIncPlanoCarreira
    {
      get { return flIncPlanoCarreira; }
      set { flIncPlanoCarreira = value; }
    }
    
    
    private bool flIncValeTransporte;
    public bool FlIncValeTransporte
    {
      get { return flIncValeTransporte; }
      set { flIncValeTransporte = value; }
    }


    /// <summary>
    /// Set this to share a caller's access object and its transaction. Inserir and both list
    /// overloads still call FecharConexao on it in their finally blocks.
    /// </summary>
    public clsAcessoDados AcessoDados
    {
      get { return acessoDados; }
      set { acessoDados = value; }
    }

    /// <summary>
    /// Handlers receive the access object after IniciarTransacao, so any database work they do
    /// through it falls inside the same transaction as the insert.
    /// </summary>
    public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoAfastamento t);
    public event AntesDeInserirEventHandler AntesDeInserir;

    public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoAfastamento t);
    public event DepoisDeInserirEventHandler DepoisDeInserir;

    /// <summary>
    /// Builds a Log around this instance, so in the list loops the entry reflects the field values
    /// just copied from the current item.
    /// </summary>
    private void GravarLogEvento(Evento evento)
    {
      Log log = new Log(this);
      log.Gravar(evento);

    }
    public void Inserir()
    {
      // Uses the shared access object if one was set, otherwise a new one bound to the Contabilis
      // connection.
      clsAcessoDados bd = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);

      try
      {

        // The transaction starts before AntesDeInserir so that handler work and the insert commit
        // or fail together.
        bd.IniciarTransacao();

        #region Antes de inserir
        if (AntesDeInserir != null)
        {
          AntesDeInserir(bd, this);
        }
        #endregion

        // Clears parameters left on a shared access object by earlier calls, which would otherwise
        // be sent to the procedure as well.
        bd.Parametros.Clear();
        // The procedure generates the key and returns it through this output parameter. Its Size
        // is set to 4, the byte width of an int.
        bd._ixvivexAddParametro("@tp_afastamento", SqlDbType.Int, ParameterDirection.Output);
        bd.Parametros["@tp_afastamento"].Size = 4;
        
        bd._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        bd._ixvivexAddParametro("@ds_tipoafastamento", SqlDbType.VarChar, dsTipoafastamento);
        bd._ixvivexAddParametro("@fl_remunerado", SqlDbType.Bit, flRemunerado);
        bd._ixvivexAddParametro("@cd_afastamentorais", SqlDbType.VarChar, cdAfastamentorais);
        bd._ixvivexAddParametro("@cd_sefiprecisao", SqlDbType.VarChar, cdSefiprecisao);
        bd._ixvivexAddParametro("@cd_sefipretorno", SqlDbType.VarChar, cdSefipretorno);
        bd._ixvivexAddParametro("@cd_atopessoaltc", SqlDbType.VarChar, cdAtopessoaltc);
        bd._ixvivexAddParametro("@fl_remuneracaodia", SqlDbType.Bit, flRemuneracaodia);
        bd._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
        bd._ixvivexAddParametro("@fl_regimeproprio", SqlDbType.Bit, flRegimeproprio);
        bd._ixvivexAddParametro("@fl_definitivo", SqlDbType.Bit, flDefinitivo);
        bd._ixvivexAddParametro("@ds_eventoexcluido", SqlDbType.VarChar, dsEventoexcluido);
        bd._ixvivexAddParametro("@tp_incinss", SqlDbType.Char, tpIncinss);
        bd._ixvivexAddParametro("@tp_incirrf", SqlDbType.Char, tpIncirrf);
        bd._ixvivexAddParametro("@tp_incrpps", SqlDbType.Char, tpIncrpps);
        bd._ixvivexAddParametro("@fl_incevento", SqlDbType.Bit, flIncevento);
        bd._ixvivexAddParametro("@fl_incCalculoEnio", SqlDbType.Bit, flIncCalculoEnio);
        bd._ixvivexAddParametro("@fl_incPlanoCarreira", SqlDbType.Bit, flIncPlanoCarreira);
        bd._ixvivexAddParametro("@fl_incValeTransporte", SqlDbType.Bit, flIncValeTransporte);
        bd._ixvivexExecProcedure("dbo.pi_Tipo_afastamento");
        
        // Reads the generated key back into the field. If the procedure leaves the output null,
        // ToString yields "" and Convert.ToInt32 throws, which ends in the catch below.
        tpAfastamento = Convert.ToInt32(bd.Parametros["@tp_afastamento"].Value.ToString());


        #region Depois de inserir
        // Runs after the new key is stored, so handlers can use TpAfastamento, but before the
        // commit.
        if (DepoisDeInserir != null)
        {
          DepoisDeInserir(bd, this);
        }
        #endregion

        // Commits first and logs afterwards, so the log entry is written only once the insert has
        // been committed.
        bd.FinalizarTransacao();
        GravarLogEvento(Evento.Insercao);
      }
      catch (Exception e)
      {
        // Callers receive a plain Exception that carries only the original message; the original
        // exception type and stack trace are not kept.
        throw new Exception(e.Message);
      }
      finally
      {
        // Closes the connection on success and on failure alike, including a connection supplied
        // through AcessoDados.
        bd.FecharConexao();
      }
    }

    /// <summary>
    /// Optionally deletes rows matching keysExclusao, then inserts every list item, all within one
    /// transaction, writing each generated key back to its item.
    /// </summary>
    public void Inserir(List<TipoAfastamento> ListTipoAfastamento, System.Collections.Hashtable keysExclusao)
    {
      clsAcessoDados bd = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);

      try
      {
        bd.IniciarTransacao();

        // An empty hashtable skips the delete. Each entry becomes a parameter named "@" plus its
        // key with the value sent as a string, so {"nu_cnpj": "123"} becomes @nu_cnpj = '123' for
        // pe_Tipo_afastamento.
        if (keysExclusao.Count > 0)
        {
          foreach (object key in keysExclusao.Keys)
          {
            bd._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
          }

          bd._ixvivexExecProcedure("dbo.pe_Tipo_afastamento");
        }

        // Parameters are cleared at the start of every pass, which also drops the exclusion
        // parameters before the first insert.
        for (int i = 0; i < ListTipoAfastamento.Count; i++)
        {
          bd.Parametros.Clear();
                    
          // Copies straight into the backing fields, skipping the setters; the values were already
          // normalized by each item's own setters. After the loop, this object holds the last
          // item's values.
          nuCnpj = ListTipoAfastamento[i].NuCnpj;
          dsTipoafastamento = ListTipoAfastamento[i].DsTipoafastamento;
          flRemunerado = ListTipoAfastamento[i].FlRemunerado;
          cdAfastamentorais = ListTipoAfastamento[i].CdAfastamentorais;
          cdSefiprecisao = ListTipoAfastamento[i].CdSefiprecisao;
          cdSefipretorno = ListTipoAfastamento[i].CdSefipretorno;
          cdAtopessoaltc = ListTipoAfastamento[i].CdAtopessoaltc;
          flRemuneracaodia = ListTipoAfastamento[i].FlRemuneracaodia;
          sqEvento = ListTipoAfastamento[i].SqEvento;
          flRegimeproprio = ListTipoAfastamento[i].FlRegimeproprio;
          flDefinitivo = ListTipoAfastamento[i].FlDefinitivo;
          dsEventoexcluido = ListTipoAfastamento[i].DsEventoexcluido;
          tpIncinss = ListTipoAfastamento[i].TpIncinss;
          tpIncirrf = ListTipoAfastamento[i].TpIncirrf;
          tpIncrpps = ListTipoAfastamento[i].TpIncrpps;
          flIncevento = ListTipoAfastamento[i].FlIncevento;
          flIncCalculoEnio = ListTipoAfastamento[i].FlIncCalculoEnio;
          flIncPlanoCarreira = ListTipoAfastamento[i].FlIncPlanoCarreira;
          flIncValeTransporte = ListTipoAfastamento[i].FlIncValeTransporte;

          bd._ixvivexAddParametro("@tp_afastamento", SqlDbType.Int, ParameterDirection.Output);
          bd.Parametros["@tp_afastamento"].Size = 4;
          bd._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
          bd._ixvivexAddParametro("@ds_tipoafastamento", SqlDbType.VarChar, dsTipoafastamento);
          bd._ixvivexAddParametro("@fl_remunerado", SqlDbType.Bit, flRemunerado);
          bd._ixvivexAddParametro("@cd_afastamentorais", SqlDbType.VarChar, cdAfastamentorais);
          bd._ixvivexAddParametro("@cd_sefiprecisao", SqlDbType.VarChar, cdSefiprecisao);
          bd._ixvivexAddParametro("@cd_sefipretorno", SqlDbType.VarChar, cdSefipretorno);
          bd._ixvivexAddParametro("@cd_atopessoaltc", SqlDbType.VarChar, cdAtopessoaltc);
          bd._ixvivexAddParametro("@fl_remuneracaodia", SqlDbType.Bit, flRemuneracaodia);
          bd._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
          bd._ixvivexAddParametro("@fl_regimeproprio", SqlDbType.Bit, flRegimeproprio);
          bd._ixvivexAddParametro("@fl_definitivo", SqlDbType.Bit, flDefinitivo);
          bd._ixvivexAddParametro("@ds_eventoexcluido", SqlDbType.VarChar, dsEventoexcluido);
          bd._ixvivexAddParametro("@tp_incinss", SqlDbType.Char, tpIncinss);
          bd._ixvivexAddParametro("@tp_incirrf", SqlDbType.Char, tpIncirrf);
          bd._ixvivexAddParametro("@tp_incrpps", SqlDbType.Char, tpIncrpps);
          bd._ixvivexAddParametro("@fl_incevento", SqlDbType.Bit, flIncevento);
          bd._ixvivexAddParametro("@fl_incCalculoEnio", SqlDbType.Bit, flIncCalculoEnio);
          bd._ixvivexAddParametro("@fl_incPlanoCarreira", SqlDbType.Bit, flIncPlanoCarreira);
          bd._ixvivexAddParametro("@fl_incValeTransporte", SqlDbType.Bit, flIncValeTransporte);
          bd._ixvivexExecProcedure("dbo.pi_Tipo_afastamento");
          tpAfastamento = Convert.ToInt32(bd.Parametros["@tp_afastamento"].Value.ToString());
          // Writes the generated key back into the list item, so the caller's objects carry their
          // new keys once the call returns.
          ListTipoAfastamento[i].TpAfastamento = tpAfastamento;

          // Logs each item inside the loop, so these entries are written before FinalizarTransacao
          // runs.
          GravarLogEvento(Evento.Insercao);
        }
        bd.FinalizarTransacao();
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
      finally
      {
        bd.FecharConexao();
      }
    }

    /// <summary>
    /// Sends every field, including both keys, to pa_Tipo_afastamento. This method starts no
    /// transaction of its own and has no finally block closing the connection.
    /// </summary>
    public void Atualizar()
    {
      try
      {
        // Without a shared object, this uses the parameterless constructor rather than the
        // Contabilis connection chosen by the insert methods.
        clsAcessoDados bd = (acessoDados != null) ? acessoDados : new clsAcessoDados();
        bd._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        bd._ixvivexAddParametro("@tp_afastamento", SqlDbType.Int, tpAfastamento);
        bd._ixvivexAddParametro("@ds_tipoafastamento", SqlDbType.VarChar, dsTipoafastamento);
        bd._ixvivexAddParametro("@fl_remunerado", SqlDbType.Bit, flRemunerado);
        bd._ixvivexAddParametro("@cd_afastamentorais", SqlDbType.VarChar, cdAfastamentorais);
        bd._ixvivexAddParametro("@cd_sefiprecisao", SqlDbType.VarChar, cdSefiprecisao);
        bd._ixvivexAddParametro("@cd_sefipretorno", SqlDbType.VarChar, cdSefipretorno);
        bd._ixvivexAddParametro("@cd_atopessoaltc", SqlDbType.VarChar, cdAtopessoaltc);
        bd._ixvivexAddParametro("@fl_remuneracaodia", SqlDbType.Bit, flRemuneracaodia);
        bd._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
        bd._ixvivexAddParametro("@fl_regimeproprio", SqlDbType.Bit, flRegimeproprio);
        bd._ixvivexAddParametro("@fl_definitivo", SqlDbType.Bit, flDefinitivo);
        bd._ixvivexAddParametro("@ds_eventoexcluido", SqlDbType.VarChar, dsEventoexcluido);
        bd._ixvivexAddParametro("@tp_incinss", SqlDbType.Char, tpIncinss);
        bd._ixvivexAddParametro("@tp_incirrf", SqlDbType.Char, tpIncirrf);
        bd._ixvivexAddParametro("@tp_incrpps", SqlDbType.Char, tpIncrpps);
        bd._ixvivexAddParametro("@fl_incevento", SqlDbType.Bit, flIncevento);
        bd._ixvivexAddParametro("@fl_incCalculoEnio", SqlDbType.Bit, flIncCalculoEnio);
        bd._ixvivexAddParametro("@fl_incPlanoCarreira", SqlDbType.Bit, flIncPlanoCarreira);
        bd._ixvivexAddParametro("@fl_incValeTransporte", SqlDbType.Bit, flIncValeTransporte);
        bd._ixvivexExecProcedure("dbo.pa_Tipo_afastamento");
        GravarLogEvento(Evento.Atualizacao);

      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Deletes the single row identified by NuCnpj and TpAfastamento through pe_Tipo_afastamento,
    /// then logs an Exclusao event.
    /// </summary>
    public void Excluir()
    {
      try
      {
        clsAcessoDados bd = (acessoDados != null) ? acessoDados : new clsAcessoDados();
		    bd._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        bd._ixvivexAddParametro("@tp_afastamento", SqlDbType.Int, tpAfastamento);
        bd._ixvivexExecProcedure("dbo.pe_Tipo_afastamento");
        GravarLogEvento(Evento.Exclusao);

      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Deletes each listed row by its two key values inside one transaction, copying the keys into
    /// this object first so the log entry for each item sees them.
    /// </summary>
    public void Excluir(List<TipoAfastamento> ListTipoAfastamento)
    {
      clsAcessoDados bd = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);
      try
      {
       bd.IniciarTransacao();
      for (int i = 0; i < ListTipoAfastamento.Count; i++)
      {
        // Cleared on every pass so that only the current item's two keys are sent.
        bd.Parametros.Clear();
        nuCnpj = ListTipoAfastamento[i].NuCnpj;
        tpAfastamento = ListTipoAfastamento[i].TpAfastamento;

        bd._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        bd._ixvivexAddParametro("@tp_afastamento", SqlDbType.Int, tpAfastamento);
        bd._ixvivexExecProcedure("dbo.pe_Tipo_afastamento");
        GravarLogEvento(Evento.Exclusao);
      }
        // Commit happens only after every delete succeeds; any earlier exception skips it and
        // falls through to the catch and finally.
        bd.FinalizarTransacao();
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
      finally
      {
        bd.FecharConexao();
      }
    }

    /// <summary>
    /// Returns false without touching the database when keys is empty. Otherwise each entry becomes
    /// an "@"-prefixed string parameter for pc_Tipo_afastamento_Existe.
    /// </summary>
    public static Boolean Existe(Hashtable keys)
    {
      bool contains = false;

      if (keys.Count > 0)
      {
        clsAcessoDados bd = new clsAcessoDados();
        foreach (object key in keys.Keys)
        {
          bd._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
        }
        bd._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
        bd._ixvivexExecProcedure("dbo.pc_Tipo_afastamento_Existe");
        // Compares the procedure's return value as text, so only "1" counts as found; a returned 0
        // gives "0", which yields false.
        contains = bd.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
      }
      return contains;
    }

    public static DataTable Consultar(String busca)
    {
      try
      {
        clsAcessoDados bd = new clsAcessoDados();
        bd._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
        return bd._ixvivexGetDataTable("dbo.pc_Tipo_afastamento");
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }
    public static DataTable Consultar(String busca, System.Collections.Hashtable keys)
    {
      try
      {
        clsAcessoDados bd = new clsAcessoDados();
        bd._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
        foreach (object key in keys.Keys)
        {
          bd._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
        }
        return bd._ixvivexGetDataTable("dbo.pc_Tipo_afastamento");
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Builds the same parameters as Consultar but reads from pd_RH_ConsTipoAfastamento instead of
    /// pc_Tipo_afastamento.
    /// </summary>
    public static DataTable ConsultarCompleto(String busca, System.Collections.Hashtable keys)
    {
      try
      {
        clsAcessoDados bd = new clsAcessoDados();
        bd._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
        foreach (object key in keys.Keys)
        {
          bd._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
        }
        return bd._ixvivexGetDataTable("dbo.pd_RH_ConsTipoAfastamento");
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }

    /// <summary>
    /// Returns a SqlDataReader rather than a filled table, so the caller reads rows one at a time
    /// and should close the reader when finished.
    /// </summary>
    public static SqlDataReader ConsultarReader(String busca)
    {
      try
      {
        clsAcessoDados bd = new clsAcessoDados();
        bd._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
        return bd._ixvivexGetDataReader("dbo.pc_Tipo_afastamento");
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }
    public static SqlDataReader ConsultarReader(String busca, System.Collections.Hashtable keys)
    {
      try
      {
        clsAcessoDados bd = new clsAcessoDados();
        bd._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
        foreach (object key in keys.Keys)
        {
          bd._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
        }
        return bd._ixvivexGetDataReader("dbo.pc_Tipo_afastamento");
      }
      catch (Exception e)
      {
        throw new Exception(e.Message);
      }
    }



	} 
}
