/*
 * Maps one concession record, keyed by sq_concessao and nu_cnpj, to stored procedures called
 * through clsAcessoDados: pi_Concessao inserts, pa_Concessao updates, pe_Concessao deletes, the
 * pc_ procedures query, and the pd_Tributos_ procedures compute contribution values. Instance
 * methods send the private fields filled through the properties, and they reuse the AcessoDados
 * object when one is assigned or else build their own. The insert paths open a transaction, raise
 * AntesDeInserir and DepoisDeInserir around pi_Concessao, commit, and then log. Static query
 * methods build a fresh data-access object and pass each Hashtable entry as an "@"+key string
 * parameter. Caught exceptions are rethrown as a plain Exception carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Each instance holds the field values for one row, and the batch methods overwrite those
    /// fields with each list element in turn, so after a batch call the instance holds the last
    /// element's values.
    /// </summary>
    public class Concessao
    {
        #region "Eventos"

        /// <summary>
        /// Declara o delegate do evento
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ContabilisBusinessRules.Concessao c);

        /// <summary>
        /// Evento acionado antes do comando de inserção
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Declara o delegate do evento
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ContabilisBusinessRules.Concessao c);

        /// <summary>
        /// Evento acionado depois do comando de inserção
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion
        #region Atributos

        private string[] keysName = { "sq_concessao", "nu_cnpj" };
        private int sqBox;
        /// <summary>
        /// When this is null, each instance method creates its own clsAcessoDados; when it is set,
        /// the caller's object, its parameters and its transaction state are shared with these
        /// calls.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private int sqConcessao;
        private System.DateTime dtInicio;
        private System.DateTime dtTermino;
        private double vlConcessao;
        /// <summary>
        /// Nullable so that a missing economic id can be passed to the procedures as an absent
        /// value instead of a number.
        /// </summary>
        private Nullable<int> sqEconomico;
        private string dsObservacao = null;
        #endregion
        #region Propriedades

        /// <summary>
        /// Define ou retorna o objeto DataBase.
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        /// <summary>
        /// Define ou retorna o campo SqBox.
        /// </summary>
        public int SqBox
        {
            get { return sqBox; }
            set { sqBox = value; }
        }
        /// <summary>
        /// Define ou retorna o campo NuCnpj.
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // An empty or null input is stored as null, and other input is trimmed; for example, "
            // " is not empty, so it is trimmed and stored as "" rather than null.
            set { nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        /// Define ou retorna o campo SqConcessao.
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute]
        public int SqConcessao
        {
            get { return sqConcessao; }
            set { sqConcessao = value; }
        }
        /// <summary>
        /// Define ou retorna o campo DtInicio.
        /// </summary>
        public System.DateTime DtInicio
        {
            get { return dtInicio; }
            set { dtInicio = value; }
        }
        /// <summary>
        /// Define ou retorna o campo DtTermino.
        /// </summary>
        public System.DateTime DtTermino
        {
            get { return dtTermino; }
            set { dtTermino = value; }
        }
        /// <summary>
        /// Define ou retorna o campo VlConcessao.
        /// </summary>
        public double VlConcessao
        {
            get { return vlConcessao; }
            set { vlConcessao = value; }
        }
        /// <summary>
        /// Define ou retorna o campo SqEconomico.
        /// </summary>
        public Nullable<int> SqEconomico
        {
            get { return sqEconomico; }
            set { sqEconomico = value; }
        }
        /// <summary>
        /// Define ou retorna o campo DsObservacao.
        /// </summary>
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        #endregion
        #region Log

        #region GravarLogEvento

        /// <summary>
        /// Log receives this instance, so it sees the field values current at the moment of the
        /// call; the batch methods call this after copying each element, so each log entry matches
        /// the element just processed.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        #endregion

        #endregion
        #region Método Inserir

        /// <summary>
        /// Insere um novo registro no sistema.
        /// </summary>
        public void Inserir()
        {
            // Reuses the assigned AcessoDados or opens a new SQL Server one; in both cases the
            // finally block calls FecharConexao on it.
            _ixvivex.Dados.clsAcessoDados accessData = acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SqlServer);
            try
            {
                // The transaction starts before AntesDeInserir, so handlers receive the same
                // accessData with the transaction already begun and can issue their own commands
                // on it.
                accessData.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    //Dispara evento
                    AntesDeInserir(accessData, this);
                }
                // Clears any parameters left by a handler or an earlier call, so that pi_Concessao
                // receives only the list built below.
                accessData.Parametros.Clear();
                accessData._ixvivexAddParametro("@sq_concessao", SqlDbType.Int, ParameterDirection.Output);
                // Int output parameters need an explicit size of 4 bytes so the procedure can
                // return the generated key through it.
                accessData.Parametros["@sq_concessao"].Size = 4;
                accessData._ixvivexAddParametro("@sq_box", SqlDbType.Int, sqBox);
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                accessData._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, dtTermino);
                accessData._ixvivexAddParametro("@vl_concessao", SqlDbType.Float, vlConcessao);
                accessData._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                accessData._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                accessData._ixvivexExecProcedure("dbo.pi_Concessao");
                // Reads the generated key after the procedure has run, so DepoisDeInserir already
                // sees it; if the output comes back as DBNull, its empty string makes
                // Convert.ToInt32 throw, and the catch rewraps that error.
                sqConcessao = System.Convert.ToInt32(accessData.Parametros["@sq_concessao"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    //Dispara evento
                    DepoisDeInserir(accessData, this);
                }
                // Commits before logging, so a log entry is written only after a successful
                // commit; a logging failure still reaches the catch even though the row is already
                // committed.
                accessData.FinalizarTransacao();
                GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
            }
            catch (Exception E)
            {
                // Rewrapping drops the original exception type, inner exception and stack trace,
                // so callers can only inspect Message.
                throw new Exception(E.Message);
            }
            finally
            {
                accessData.FecharConexao();
            }
        }
        /// <summary>
        /// Insere um novo registro no sistema.
        /// </summary>
        public void Inserir(List<Concessao> ListConcessao, Hashtable keysExclusao)
        {
            // Replaces a set of rows in one transaction: it first deletes by the given keys, then
            // inserts every element of the list.
            _ixvivex.Dados.clsAcessoDados accessData = acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SqlServer);
            try
            {
                accessData.IniciarTransacao();

                // An empty keysExclusao skips the delete and only inserts; a null keysExclusao
                // throws before any database call and is rewrapped by the catch.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object chave in keysExclusao.Keys)
                    {
                        // Every key becomes a parameter named "@"+key with its value converted to
                        // a string; for example, key "nu_cnpj" with value 123 becomes @nu_cnpj =
                        // "123".
                        accessData._ixvivexAddParametro("@" + chave.ToString(), keysExclusao[chave].ToString());
                    }
                    accessData._ixvivexExecProcedure("dbo.pe_Concessao");
                }

                // An empty list still commits the deletion done above.
                for (int i = 0; i < ListConcessao.Count; i++)
                { 
                    // Without this Clear, the parameters from the delete or from the previous
                    // element would be sent again alongside the new ones.
                    accessData.Parametros.Clear();
                    // Copies go into this instance's fields instead of through the properties, so
                    // the NuCnpj and DsObservacao trimming is not applied again; the list elements
                    // were already normalized by their own setters.
                    sqBox = ListConcessao[i].SqBox;
                    nuCnpj = ListConcessao[i].NuCnpj;
                    dtInicio = ListConcessao[i].DtInicio;
                    dtTermino = ListConcessao[i].DtTermino;
                    vlConcessao = ListConcessao[i].VlConcessao;
                    sqEconomico = ListConcessao[i].SqEconomico;
                    dsObservacao = ListConcessao[i].DsObservacao;
                    accessData._ixvivexAddParametro("@sq_box", SqlDbType.Int, sqBox);
                    accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    accessData._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                    accessData._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, dtTermino);
                    accessData._ixvivexAddParametro("@vl_concessao", SqlDbType.Float, vlConcessao);
                    accessData._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                    accessData._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                    // No @sq_concessao output is declared here, so the generated keys of the batch
                    // rows are not returned to the caller.
                    accessData._ixvivexExecProcedure("dbo.pi_Concessao");
                    GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
                }
                // A single commit covers the deletion and all inserts; an exception on any element
                // jumps to the catch before this line.
                accessData.FinalizarTransacao();
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                accessData.FecharConexao();
            }
        }
        /// <summary>
        /// Atualiza um registro no sistema.
        /// </summary>
        public void Atualizar()
        {
            // Unlike Inserir, this runs without IniciarTransacao, Parametros.Clear or
            // FecharConexao, and it uses the default clsAcessoDados constructor.
            try
            {
                clsAcessoDados accessData = acessoDados != null ? acessoDados : new clsAcessoDados();
                accessData._ixvivexAddParametro("@sq_box", SqlDbType.Int, sqBox);
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                // sq_concessao and nu_cnpj are the two PrimaryKeyAttribute properties, so they
                // identify the row to update, while the other fields carry the new values.
                accessData._ixvivexAddParametro("@sq_concessao", SqlDbType.Int, sqConcessao);
                accessData._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                accessData._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, dtTermino);
                accessData._ixvivexAddParametro("@vl_concessao", SqlDbType.Float, vlConcessao);
                accessData._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                accessData._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                accessData._ixvivexExecProcedure("dbo.pa_Concessao");
                GravarLogEvento(_ixvivex.Dominus.Evento.Alteracao);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        #endregion
        #region Método Excluir

        /// <summary>
        /// Exclui um registro no sistema.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados accessData = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Only the two key fields are sent; the other fields of the instance play no part
                // in the delete.
                accessData._ixvivexAddParametro("@sq_concessao", SqlDbType.Int, sqConcessao);
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexExecProcedure("dbo.pe_Concessao");
                GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Exclui um registro no sistema.
        /// </summary>
        public void Excluir(List<Concessao> ListConcessao)
        {
            // Deletes every element of the list inside one transaction and commits only if all
            // calls succeed.
            _ixvivex.Dados.clsAcessoDados accessData = acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SqlServer);
            try
            {
                accessData.IniciarTransacao();

                for (int i = 0; i < ListConcessao.Count; i++)
                {
                    accessData.Parametros.Clear();
                    sqBox = ListConcessao[i].SqBox;
                    nuCnpj = ListConcessao[i].NuCnpj;
                    // This overload identifies rows by sq_box and nu_cnpj, while the single-record
                    // Excluir uses sq_concessao and nu_cnpj, so pe_Concessao receives different
                    // parameter sets from the two paths.
                    accessData._ixvivexAddParametro("@sq_box", SqlDbType.Int, sqBox);
                    accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    accessData._ixvivexExecProcedure("dbo.pe_Concessao");
                    GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
                }
                accessData.FinalizarTransacao();
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                accessData.FecharConexao();
            }
        }
        #endregion
        #region Método Existe
        
        /// <summary>
        /// Verifica se um registro existe no sistema.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            // An empty Hashtable returns false without touching the database; a null one throws
            // NullReferenceException, because this method has no catch.
            if (keys.Count > 0)
            {
                clsAcessoDados accessData = new clsAcessoDados();

                foreach (Object chave in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                // The procedure's return value is read through a parameter named exactly
                // "ReturnValue", which is also the name used when reading it below.
                accessData._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                accessData._ixvivexExecProcedure("dbo.pc_Concessao_Existe");
                // Only a value whose string form is "1" counts as existing; any other returned
                // value gives false.
                existe = accessData.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }
        #endregion
        #region Métodos Consulta

        /// <summary>
        /// Consulta os registro no sistema.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();
                // The search text is passed as given, including null or empty; how it filters is
                // decided by pc_Concessao.
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return accessData._ixvivexGetDataTable("dbo.pc_Concessao");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        /// <summary>
        /// Consulta os registro no sistema.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each key is added as an extra string parameter after @busca; a null Hashtable
                // throws, and the catch rewraps the error.
                foreach (Object chave in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return accessData._ixvivexGetDataTable("dbo.pc_Concessao");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        /// <summary>
        /// Consulta os registro no sistema.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns an open SqlDataReader, so the caller must read it and then close or
                // dispose it.
                return accessData._ixvivexGetDataReader("dbo.pc_Concessao");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        /// <summary>
        /// Consulta os registro no sistema.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                // Same parameters as the DataTable overload, but the result is returned as a
                // reader that the caller must close.
                return accessData._ixvivexGetDataReader("dbo.pc_Concessao");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Takes the same search and key parameters as Consultar, but runs
        /// pd_Tributos_ObterConcessao, so the returned columns come from that procedure.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return accessData._ixvivexGetDataTable("dbo.pd_Tributos_ObterConcessao");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Uses nuCnpj from this instance together with the arguments; the two DataTables travel as
        /// table-valued parameters, so their columns must match the SQL table types that the
        /// procedure expects.
        /// </summary>
        public DataTable gerarContribuicao(System.Data.DataTable listaEconomico, System.Data.DataTable listaParcelamento, string dtAno
                                               , System.DateTime dtVencimento, int qtParcela, double? vlMinimo, double? percDesconto, string mensagem)
        {
            try
            {
                // CRIAR TRANSAÇÃO
                clsAcessoDados accessData = acessoDados != null ? acessoDados : new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SqlServer);
                // The transaction is opened on the reused or new object, and FecharConexao is not
                // called here; if the procedure throws, FinalizarTransacao is skipped and the
                // error goes to the catch.
                accessData.IniciarTransacao();

                accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@listaOpcaoParcela", SqlDbType.Structured, listaParcelamento);
                accessData._ixvivexAddParametro("@listaBox", SqlDbType.Structured, listaEconomico);
                accessData._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, dtVencimento);
                accessData._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, qtParcela);
                // vlMinimo and percDesconto are nullable, so a null value reaches the procedure as
                // an absent value rather than zero.
                accessData._ixvivexAddParametro("@vl_minimo", SqlDbType.Float, vlMinimo);
                accessData._ixvivexAddParametro("@percDesconto", SqlDbType.Float, percDesconto);
                accessData._ixvivexAddParametro("@mensagem", SqlDbType.VarChar, mensagem);

                DataTable dt = accessData._ixvivexGetDataTable("dbo.pd_Tributos_GerarContribuicao");
                accessData.FinalizarTransacao();

                // The table name and the cache key are the same fixed string, and every call uses
                // that same key.
                dt.TableName = "GerarContribuicao";
                _ixvivex.Tauro.CacheDataTable.Instance.Add("GerarContribuicao", dt);

                return dt;
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// A reduced form of gerarContribuicao: it sends only the year, the CNPJ, the box list and
        /// the minimum value to the simulation procedure, inside a transaction.
        /// </summary>
        public DataTable simularContribuicao(System.Data.DataTable listaEconomico, string dtAno, double? vlMinimo)
        {
            try
            {
                // CRIAR TRANSAÇÃO
                clsAcessoDados accessData = acessoDados != null ? acessoDados : new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SqlServer);
                accessData.IniciarTransacao();

                accessData._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@listaBox", SqlDbType.Structured, listaEconomico);
                accessData._ixvivexAddParametro("@vl_minimo", SqlDbType.Float, vlMinimo);

                DataTable dt = accessData._ixvivexGetDataTable("dbo.pd_Tributos_SimularContribuicao");
                accessData.FinalizarTransacao();

                dt.TableName = "SimularContribuicao";
                // Cached under its own fixed key, separate from the one used by gerarContribuicao.
                _ixvivex.Tauro.CacheDataTable.Instance.Add("SimularContribuicao", dt);

                return dt;
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        #endregion
        #region Outros Métodos

        /// <summary>
        /// Busca o total devido
        /// </summary>
        public double getCalcularValorConcessao(Hashtable keys)
        {
            // Combines nuCnpj from this instance with any extra key parameters and returns the
            // "valor" column of the first result row.
            clsAcessoDados accessData = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                foreach (Object chave in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                DataTable dt = accessData._ixvivexGetDataTable("dbo.pd_Tributos_ObterValorConcessao");
                // No rows makes DefaultView[0] throw, and a DBNull value gives "", which
                // double.Parse rejects; ToString and Parse both use the current culture, so under
                // a comma-decimal culture 12.5 becomes "12,5" and parses back as 12.5.
                return double.Parse(dt.DefaultView[0].Row["valor"].ToString().Trim());
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        #endregion
    }
}
