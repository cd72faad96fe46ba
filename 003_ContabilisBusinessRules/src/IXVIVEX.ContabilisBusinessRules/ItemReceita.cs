/*
 * Stores and queries ItemReceita rows through stored procedures, with clsAcessoDados carrying the
 * parameters, transactions and connections. Instance methods send the object's trimmed fields as
 * procedure parameters to insert, update, delete and replicate a row. Static methods build a fresh
 * clsAcessoDados on each call and return a DataTable, a SqlDataReader or a list of codes. When
 * AcessoDados is assigned, instance methods run on that shared object instead of creating one.
 * InserirCompleto and AtualizarCompleto use this so that ReplicarItemReceitaParaFundos joins their
 * transaction. Every write method except ReplicarItemReceitaParaFundos writes a Dominus log entry
 * after its procedure call returns.
 */
using _ixvivex.Dados;
using System;
using System.Collections;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules{
/// <summary>
/// Each instance holds one row's column values. The row is identified by NuCnpj, DtAno and
/// CdItemreceita, the three properties marked PrimaryKey and the only ones the delete methods send.
/// </summary>
public class ItemReceita{
    private string[] keysName={"nu_cnpj","dt_ano","cd_itemReceita"};
    /// <summary>
    /// Null by default, in which case each instance method creates its own clsAcessoDados. When
    /// set, the caller's object is reused, together with its connection, any transaction it has
    /// open and any parameters already in its list.
    /// </summary>
    private clsAcessoDados acessoDados=null;
    public clsAcessoDados AcessoDados
    {
        get { return acessoDados; }
        set { acessoDados = value; }
    }
    
    private string nuCnpj=null;
    [PrimaryKey]
    public string NuCnpj
    {
        get { return nuCnpj; }
        // Null and empty input are both stored as null, so the procedures receive null rather than
        // an empty string. Other input is trimmed: " 123 " is stored as "123", but "  " passes the
        // empty-string check and is stored as "" after trimming. Every string property below
        // follows this same rule.
        set { nuCnpj = ((value == null) || (value == "")) ? null : value.Trim(); }
    }
    
    private string dtAno=null;
    [PrimaryKey]
    public string DtAno
    {
        get { return dtAno; }
        set { dtAno = ((value == null) || (value == "")) ? null : value.Trim(); }
    }
    
    private string cdItemreceita=null;
    [PrimaryKey]
    public string CdItemreceita
    {
        get { return cdItemreceita; }
        set { cdItemreceita = ((value == null) || (value == "")) ? null : value.Trim(); }
    }
    
    private string nmItemreceita=null;
    public string NmItemreceita
    {
        get { return nmItemreceita; }
        set { nmItemreceita = ((value == null) || (value == "")) ? null : value.Trim(); }
    }
    
    private string flRecebelanc=null;
    public string FlRecebelanc
    {
        get { return flRecebelanc; }
        set { flRecebelanc = ((value == null) || (value == "")) ? null : value.Trim(); }
    }
    
    private string sgUf=null;
    public string SgUf
    {
        get { return sgUf; }
        set { sgUf = ((value == null) || (value == "")) ? null : value.Trim(); }
    }
    
    private string cdItemreceitatc=null;
    public string CdItemreceitatc
    {
        get { return cdItemreceitatc; }
        set { cdItemreceitatc = ((value == null) || (value == "")) ? null : value.Trim(); }
    }
    
    private string nuVersao=null;
    public string NuVersao
    {
        get { return nuVersao; }
        set { nuVersao = ((value == null) || (value == "")) ? null : value.Trim(); }
    }

    private string cdItemreceitasiops = null;
    public string CdItemreceitasiops
    {
        get { return cdItemreceitasiops; }
        set { cdItemreceitasiops = ((value == null) || (value == "")) ? null : value.Trim(); }
    }

    private string dtAnocriacaosiops = null;
    public string DtAnocriacaosiops
    {
        get { return dtAnocriacaosiops; }
        set { dtAnocriacaosiops = ((value == null) || (value == "")) ? null : value.Trim(); }
    }    

	/// <summary>
	/// Both events receive the clsAcessoDados in use and this item after IniciarTransacao, so
	/// handlers can run their own commands inside the same transaction. Only Inserir() and
	/// InserirCompleto raise them; the list overload does not.
	/// </summary>
	public event AntesDeInserirEventHandler AntesDeInserir;
    public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ItemReceita i);

    public event DepoisDeInserirEventHandler DepoisDeInserir;
    public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ItemReceita i);
    
    /// <summary>
    /// Passes this instance to the Log. In the list overloads, which overwrite the fields for each
    /// item, this means every call is made while the fields hold the item just processed.
    /// </summary>
    private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
    {
        _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
        log.Gravar(evento);
    }

    /// <summary>
    /// Inserir a instância atual desta Classe Designada como ItemReceita.
    /// </summary>
    public void Inserir()
    {
        // The default Conexao value is passed when no AcessoDados is set. In both cases the
        // finally block calls FecharConexao on D, including a D the caller supplied.
        clsAcessoDados D = AcessoDados != null ? AcessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
        try
        {
            // The transaction is started before AntesDeInserir, so the handler's commands run
            // inside the same transaction as the insert.
            D.IniciarTransacao();

            if (AntesDeInserir != null)
            {
                AntesDeInserir(D, this);
            }
            
            
            // Clearing after the handler runs keeps parameters left by the handler, or by an
            // earlier use of a shared D, from being sent to pi_Item_receita.
            D.Parametros.Clear();
            D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
            D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
            D._ixvivexAddParametro("@cd_itemreceita", System.Data.SqlDbType.VarChar, cdItemreceita);
            D._ixvivexAddParametro("@nm_itemreceita", System.Data.SqlDbType.VarChar, nmItemreceita);
            D._ixvivexAddParametro("@fl_recebelanc", System.Data.SqlDbType.Char, flRecebelanc);
            D._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
            D._ixvivexAddParametro("@cd_itemreceitatc", System.Data.SqlDbType.VarChar, cdItemreceitatc);
            D._ixvivexAddParametro("@nu_versao", System.Data.SqlDbType.Char, nuVersao);
            D._ixvivexAddParametro("@cd_itemreceitasiops", System.Data.SqlDbType.VarChar, cdItemreceitasiops);
            D._ixvivexAddParametro("@dt_anocriacaosiops", System.Data.SqlDbType.VarChar, dtAnocriacaosiops);
            D._ixvivexExecProcedure("dbo.pi_Item_receita");

            if (DepoisDeInserir != null)
            {
                DepoisDeInserir(D, this);
            }
            
            // The log is written only after FinalizarTransacao returns. Any exception before that
            // point skips the log and reaches the caller as a new Exception that carries only the
            // original message.
            D.FinalizarTransacao();           
            GravarLogEvento(_ixvivex.Dominus.Evento.Insercao);
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally { D.FecharConexao(); }
    }

    /// <summary>
    /// Inserir a lista em ItemReceita.
    /// </summary>
    public void Inserir(List<ItemReceita> ListItemReceita, Hashtable keysExclusao)
    {
        // Inserts the whole list in one transaction, optionally first running the delete procedure
        // with the filter given in keysExclusao.
        clsAcessoDados D = AcessoDados != null ? AcessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
        try
        {
            D.IniciarTransacao();
            // Each entry becomes a parameter named "@" plus the key, with the value's ToString
            // text; for example, key sg_uf with value SP becomes @sg_uf = "SP". An empty table
            // skips the delete, and a null table throws before anything runs.
            if (keysExclusao.Count > 0)
            {
                foreach (object key in keysExclusao.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                } //foreach
                D._ixvivexExecProcedure("dbo.pe_Item_receita");
            } //if

            // Each item's values are copied into this instance's backing fields, bypassing the
            // setters, and sent as one pi_Item_receita call. After the loop, this instance keeps
            // the last item's values. An empty list still commits, with only the optional delete
            // having run.
            for (int i = 0; i < ListItemReceita.Count; i++)
	        {
                // Cleared for every item so that neither the previous item's parameters nor, on
                // the first pass, the exclusion keys are sent again.
                D.Parametros.Clear();
                this.nuCnpj = ListItemReceita[i].NuCnpj;
                this.dtAno = ListItemReceita[i].DtAno;
                this.cdItemreceita = ListItemReceita[i].CdItemreceita;
                nmItemreceita = ListItemReceita[i].NmItemreceita;
                flRecebelanc = ListItemReceita[i].FlRecebelanc;
                sgUf = ListItemReceita[i].SgUf;
                cdItemreceitatc = ListItemReceita[i].CdItemreceitatc;
                nuVersao = ListItemReceita[i].NuVersao;
                cdItemreceitasiops = ListItemReceita[i].CdItemreceitasiops;
                dtAnocriacaosiops = ListItemReceita[i].DtAnocriacaosiops;
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_itemreceita", System.Data.SqlDbType.VarChar, cdItemreceita);
                D._ixvivexAddParametro("@nm_itemreceita", System.Data.SqlDbType.VarChar, nmItemreceita);
                D._ixvivexAddParametro("@fl_recebelanc", System.Data.SqlDbType.Char, flRecebelanc);
                D._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_itemreceitatc", System.Data.SqlDbType.VarChar, cdItemreceitatc);
                D._ixvivexAddParametro("@nu_versao", System.Data.SqlDbType.Char, nuVersao);
                D._ixvivexAddParametro("@cd_itemreceitasiops", System.Data.SqlDbType.VarChar, cdItemreceitasiops);
                D._ixvivexAddParametro("@dt_anocriacaosiops", System.Data.SqlDbType.VarChar, dtAnocriacaosiops);
                D._ixvivexExecProcedure("dbo.pi_Item_receita");
                // Logged once per item and before FinalizarTransacao, whereas Inserir() logs once,
                // after the commit.
                GravarLogEvento(_ixvivex.Dominus.Evento.Insercao);
            } //for
            // A single commit covers the exclusion and every insert.
            D.FinalizarTransacao();
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally { D.FecharConexao(); }
    }

    /// <summary>
    /// Atualizar a instância atual desta Classe Designada como ItemReceita.
    /// </summary>
    public void Atualizar()
    {
        try
        {
            // Unlike Inserir, this uses the parameterless constructor, starts no transaction, does
            // not clear D.Parametros and never calls FecharConexao. With a shared AcessoDados, it
            // therefore runs inside whatever state the caller left on D.
            clsAcessoDados D = AcessoDados != null ? AcessoDados : new clsAcessoDados();

            D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
            D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
            D._ixvivexAddParametro("@cd_itemreceita", System.Data.SqlDbType.VarChar, cdItemreceita);
            D._ixvivexAddParametro("@nm_itemreceita", System.Data.SqlDbType.VarChar, nmItemreceita);
            D._ixvivexAddParametro("@fl_recebelanc", System.Data.SqlDbType.Char, flRecebelanc);
            D._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
            D._ixvivexAddParametro("@cd_itemreceitatc", System.Data.SqlDbType.VarChar, cdItemreceitatc);
            D._ixvivexAddParametro("@nu_versao", System.Data.SqlDbType.Char, nuVersao);
            D._ixvivexAddParametro("@cd_itemreceitasiops", System.Data.SqlDbType.VarChar, cdItemreceitasiops);
            D._ixvivexAddParametro("@dt_anocriacaosiops", System.Data.SqlDbType.VarChar, dtAnocriacaosiops);
            D._ixvivexExecProcedure("dbo.pa_Item_receita");
            GravarLogEvento(_ixvivex.Dominus.Evento.Atualizacao);
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    
    /// <summary>
    /// Excluir a instância atual desta Classe Designada como ItemReceita.
    /// </summary>
    public void Excluir()
    {
        try
        {
            clsAcessoDados D = AcessoDados != null ? AcessoDados : new clsAcessoDados();

            // Only the three PrimaryKey values are sent; the other fields play no part in the
            // delete.
            D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
            D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
            D._ixvivexAddParametro("@cd_itemreceita", System.Data.SqlDbType.VarChar, cdItemreceita);
            D._ixvivexExecProcedure("dbo.pe_Item_receita");
            GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Excluir a lista em ItemReceita.
    /// </summary>
    public void Excluir(List<ItemReceita> ListItemReceita)
    {
        clsAcessoDados D = AcessoDados != null ? AcessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
        try
        {
            D.IniciarTransacao();
            // Each pass copies only one item's three key fields into this instance and deletes
            // that row, all inside one transaction. This instance's non-key fields keep whatever
            // values they had before.
            for (int i = 0; i < ListItemReceita.Count; i++ )
            {
                // Cleared for every item so the previous item's keys are not sent a second time.
                D.Parametros.Clear();
                nuCnpj = ListItemReceita[i].NuCnpj;
                dtAno = ListItemReceita[i].DtAno;
                cdItemreceita = ListItemReceita[i].CdItemreceita;
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_itemreceita", System.Data.SqlDbType.VarChar, cdItemreceita);
                D._ixvivexExecProcedure("dbo.pe_Item_receita");
                // Logged once per item, before the single FinalizarTransacao after the loop.
                GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
            } //for
            D.FinalizarTransacao();
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally { D.FecharConexao(); }
    }
    

    /// <summary>
    /// Usado para consultar a existência de uma instância de ItemReceita.
    /// </summary>
    public static bool Existe(System.Collections.Hashtable keys)
    {
        bool retorno = false;
        // With an empty keys table no procedure runs and false is returned; a null table throws.
        if (keys.Count > 0)
        {
            clsAcessoDados D = new clsAcessoDados();
            foreach (object key in keys.Keys)
            {
                // Every value is sent as text without an explicit SqlDbType, and a null value
                // throws when ToString is called on it.
                D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            } //foreach
            // The procedure's return code is read through this ReturnValue parameter. Only the
            // text "1" counts as true, so 0 or any other code gives false.
            D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
            D._ixvivexExecProcedure("dbo.pc_Item_receita_Existe");
            retorno = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
        } //if
        return (retorno);
    }

    /// <summary>
    /// Retorna um DataTable com a lista completa de ItemReceita.
    /// </summary>
    public static System.Data.DataTable Consultar(string busca)
    {
        try
        {
            // Static queries always build a new clsAcessoDados, so an AcessoDados set on some
            // instance plays no part here.
            clsAcessoDados D = new clsAcessoDados();
            D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
            return D._ixvivexGetDataTable("dbo.pc_Item_receita");
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Retorna um DataTable com a lista de ItemReceita para as Keys e parâmetros informados.
    /// </summary>
    public static System.Data.DataTable Consultar(string busca, System.Collections.Hashtable keys)
    {
        try
        {
            clsAcessoDados D = new clsAcessoDados();
            D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
            // Each key becomes an extra parameter of the same pc_Item_receita call, so this
            // overload narrows the search beyond busca; a null keys table throws.
            foreach (object key in keys.Keys)
            {
                D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return D._ixvivexGetDataTable("dbo.pc_Item_receita");
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Retorna um SqlDataReader que faz referência à lista completa de ItemReceita.
    /// </summary>
    public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
    {
        try
        {
            clsAcessoDados D = new clsAcessoDados();
            D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
            // A SqlDataReader can only be read while its connection stays open, so the caller owns
            // the returned reader and must close it.
            return D._ixvivexGetDataReader("dbo.pc_Item_receita");
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Retorna um SqlDataReader que faz referência à lista de ItemReceita para as Keys e parâmetros informados.
    /// </summary>
    public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
    {
        try
        {
            clsAcessoDados D = new clsAcessoDados();
            D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
            {
                D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return D._ixvivexGetDataReader("dbo.pc_Item_receita");
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Retorna as receitas com dedução 
    /// </summary>
    public static System.Collections.ArrayList ObterReceitaComDeducao(string dtAno, string sgUf)
    {
        try
        {
            clsAcessoDados D = new clsAcessoDados();
            // dtAno and sgUf here are the method's arguments, not the instance fields with the
            // same names.
            D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
            D._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);

            System.Data.DataTable dt = D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterReceitasComDeducao");
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            // Only the cd_itemReceita column is kept, as one string per row in table order. A
            // result with no rows gives an empty list.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                al.Add(dr["cd_itemReceita"].ToString());
            }
            return al;
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Retorna um DataTable com a lista de ItemReceita do orçamento.
    /// </summary>
    public static System.Data.DataTable ConsultarNoOrcamento(System.Collections.Hashtable keys)
    {
        try
        {
            clsAcessoDados D = new clsAcessoDados();
            // Only the keys are sent here, with no busca parameter, so the procedure's filter
            // comes entirely from the caller's table.
            foreach (object key in keys.Keys)
            {
                D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsReceitaNoOrcamento");
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Retorna um DataTable com a lista de ItemReceita de Restituição.
    /// </summary>
    public static System.Data.DataTable ConsultarReceitaRestituicao(System.Collections.Hashtable keys)
    {
        try
        {
            clsAcessoDados D = new clsAcessoDados();
            // Same key-to-parameter mapping as ConsultarNoOrcamento, sent to the restitution
            // procedure instead.
            foreach (object key in keys.Keys)
            {
                D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsReceitaRestituicao");
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }


    /// <summary>
    /// Retorna um DataTable com a lista de ItemReceita e suas informações complementares para as Keys e parâmetros informados.
    /// </summary>
    public static System.Data.DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
    {
        try
        {
            clsAcessoDados D = new clsAcessoDados();
            // Takes the same busca and keys parameters as Consultar, but sends them to
            // pd_Contabilidade_ConsItemReceita.
            D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
            foreach (object key in keys.Keys)
            {
                D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
            }
            return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsItemReceita");
        }
        catch (System.Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    #region Rotinas Receita ADM vinculada ao Fundo
    /// <summary>
    /// Sends only the three key values and depends on AcessoDados to join a caller's transaction.
    /// Called on its own with AcessoDados unset, it runs on a new clsAcessoDados with no
    /// transaction and no FecharConexao.
    /// </summary>
    public void ReplicarItemReceitaParaFundos()
    {
        try
        {
            clsAcessoDados D = AcessoDados != null ? AcessoDados : new clsAcessoDados();

            // Cleared first so that the parameters the preceding insert or update left on a shared
            // D are not passed to the replication procedure.
            D.Parametros.Clear();
            D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
            D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
            D._ixvivexAddParametro("@cd_itemReceita", System.Data.SqlDbType.VarChar, cdItemreceita);
            D._ixvivexExecProcedure("pd_Contabilidade_ReplicarItemReceitaParaFundos");            
        }
        catch (Exception ex)
        {
            // Rethrows the caught exception object itself, so callers see its original type rather
            // than a wrapped Exception.
            throw ex;
        }
    }

    public void InserirCompleto()
    {
        // Follows the same transaction and event steps as Inserir(), then replicates the row
        // before committing.
        clsAcessoDados D = AcessoDados != null ? AcessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
        try
        {
            D.IniciarTransacao();

            if (AntesDeInserir != null)
            {
                AntesDeInserir(D, this);
            }


            D.Parametros.Clear();
            D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
            D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
            D._ixvivexAddParametro("@cd_itemreceita", System.Data.SqlDbType.VarChar, cdItemreceita);
            D._ixvivexAddParametro("@nm_itemreceita", System.Data.SqlDbType.VarChar, nmItemreceita);
            D._ixvivexAddParametro("@fl_recebelanc", System.Data.SqlDbType.Char, flRecebelanc);
            D._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
            D._ixvivexAddParametro("@cd_itemreceitatc", System.Data.SqlDbType.VarChar, cdItemreceitatc);
            D._ixvivexAddParametro("@cd_itemreceitasiops", System.Data.SqlDbType.VarChar, cdItemreceitasiops);
            D._ixvivexAddParametro("@nu_versao", System.Data.SqlDbType.Char, nuVersao);
            D._ixvivexAddParametro("@dt_anocriacaosiops", System.Data.SqlDbType.VarChar, dtAnocriacaosiops);
            D._ixvivexExecProcedure("dbo.pi_Item_receita");

            if (DepoisDeInserir != null)
            {
                DepoisDeInserir(D, this);
            }

            // Pointing acessoDados at D makes ReplicarItemReceitaParaFundos reuse this
            // transaction, so the replication is committed together with the insert by
            // FinalizarTransacao. Without this line, the replication would create its own
            // clsAcessoDados. The field stays set to D after the method returns, and the finally
            // block has already closed D by then.
            this.acessoDados = D;
            ReplicarItemReceitaParaFundos();

            D.FinalizarTransacao();
            GravarLogEvento(_ixvivex.Dominus.Evento.Insercao);
        }
        catch (System.Exception ex)
        {
            // Unlike Inserir, the exception is passed on as-is instead of being wrapped in a new
            // Exception.
            throw ex;
        }
        finally { D.FecharConexao(); }
    }

    public void AtualizarCompleto()
    {
        clsAcessoDados D = AcessoDados != null ? AcessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
        try
        {
            // Parameters are added without clearing first, so anything already in a shared D's
            // list stays in place for pa_Item_receita. ReplicarItemReceitaParaFundos clears the
            // list before its own call.
            D.IniciarTransacao();
            D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
            D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
            D._ixvivexAddParametro("@cd_itemreceita", System.Data.SqlDbType.VarChar, cdItemreceita);
            D._ixvivexAddParametro("@nm_itemreceita", System.Data.SqlDbType.VarChar, nmItemreceita);
            D._ixvivexAddParametro("@fl_recebelanc", System.Data.SqlDbType.Char, flRecebelanc);
            D._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
            D._ixvivexAddParametro("@cd_itemreceitatc", System.Data.SqlDbType.VarChar, cdItemreceitatc);
            D._ixvivexAddParametro("@cd_itemreceitasiops", System.Data.SqlDbType.VarChar, cdItemreceitasiops);
            D._ixvivexAddParametro("@nu_versao", System.Data.SqlDbType.Char, nuVersao);
            D._ixvivexAddParametro("@dt_anocriacaosiops", System.Data.SqlDbType.VarChar, dtAnocriacaosiops);
            D._ixvivexExecProcedure("dbo.pa_Item_receita");

            // The same hand-off as in InserirCompleto: the replication runs on D, inside this
            // transaction, before the commit.
            this.acessoDados = D;
            ReplicarItemReceitaParaFundos();

            D.FinalizarTransacao();

            // Logged only after the update and the replication have both been committed.
            GravarLogEvento(_ixvivex.Dominus.Evento.Atualizacao);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally { D.FecharConexao(); }
    }

    /// <summary>
    /// Excluir a Receita e seus dados complementares da Administradora, Planos e Fundos
    /// </summary>
    public void ExcluirCompleto()
    {
        try
        {
            // A single procedure call carrying only the three keys performs the whole deletion. No
            // transaction is started here, and the connection is not closed afterwards.
            clsAcessoDados D = AcessoDados != null ? AcessoDados : new clsAcessoDados();

            D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
            D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
            D._ixvivexAddParametro("@cd_itemreceita", System.Data.SqlDbType.VarChar, cdItemreceita);
            D._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirItemReceita");
            GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    #endregion
} //class
} //namespace
