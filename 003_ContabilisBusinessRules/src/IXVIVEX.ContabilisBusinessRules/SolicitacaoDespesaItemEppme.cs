/*
 * Stores and queries rows keyed by six values (two CNPJ-named strings, a year string and three
 * integers) through stored procedures reached via clsAcessoDados. The instance methods take values
 * from this object's fields, or copy each list element's values into those fields first. They then
 * build named parameters, run an insert (pi_), update (pa_), delete (pe_) or combined delete (pd_)
 * procedure, and write a log event built from this. The static methods send a search string and
 * optional column/value pairs, and return a DataTable, a SqlDataReader or an existence flag.
 * Setting AcessoDados lets calls share one connection, but the single-item Inserir and both list
 * methods still close it in their finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using _ixvivex.Dominus;
using _ixvivex.Dados;
using _ixvivex.Web;

namespace _ixvivex.ContabilisBusinessRules
{
    public class SolicitacaoDespesaItemEppme
    {
        #region "Atributos primários"
        /// <summary>
        /// Handlers receive the clsAcessoDados in use and the item being inserted, so they can run
        /// their own commands on the same D while its transaction is open.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, SolicitacaoDespesaItemEppme s);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, SolicitacaoDespesaItemEppme s);
        #endregion 

        #region "Eventos"
        /// <summary>
        /// These events are raised only by the single-item Inserir; the list overload inserts
        /// without raising either of them.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region "Atributos (locais)"
        private string[] keysName = {
								"nu_cnpj",
								"dt_ano",
								"sq_licitacao",
								"nu_cnpjSd",
								"cd_solicitacao",
								"sq_itemLicitacao"};

        /// <summary>
        /// This is an optional, caller-supplied connection; when it is null, each method creates
        /// its own clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string nuCnpjsd = null;
        private string dtAno = null;
        private int sqLicitacao = 0;
        private int cdSolicitacao = 0;
        private int sqItemlicitacao = 0;
        /// <summary>
        /// Unlike the key fields, these two are nullable, so they can be left unset; whatever they
        /// hold is passed unchanged to the insert and update procedures.
        /// </summary>
        private double? qtReservada = null;
        private int? nuReferencia = null;
        #endregion 

        #region "Propriedades"
        /// <summary>
        /// Banco j· aberto e que ser· usado atÈ que a conex„o seja fechada.
        /// </summary>
        public clsAcessoDados AcessoDados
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

        /// <summary>
        /// These six [PrimaryKey] properties are exactly the six values that Excluir sends to the
        /// delete procedure.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get 
            {
                return nuCnpj;
            }
            set 
            {
                // Null stays null and "" becomes null; anything else is trimmed, so " 123 " is
                // stored as "123", while a value of only spaces trims to "" rather than null.
                if ((value == null))
                    nuCnpj = value;
                else
                    nuCnpj = ((value == "") ? null : value.Trim());
            }
        }

        /// <summary>
        /// The normalization is the same as for NuCnpj: null or "" becomes null, and other values
        /// are trimmed.
        /// </summary>
        [PrimaryKey]
        public string NuCnpjsd
        {
            get 
            {
                return nuCnpjsd;
            }
            set 
            {
                if ((value == null))
                    nuCnpjsd = value;
                else
                    nuCnpjsd = ((value == "") ? null : value.Trim());
            }
        }

        /// <summary>
        /// The normalization is the same as for NuCnpj, so " 2020 " is stored as "2020".
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get 
            {
                return dtAno;
            }
            set 
            {
                if ((value == null))
                    dtAno = value;
                else
                    dtAno = ((value == "") ? null : value.Trim());
            }
        }

        /// <summary>
        /// The integer keys default to 0 when they are never set, and that 0 is sent to the
        /// procedures as it is.
        /// </summary>
        [PrimaryKey]
        public int SqLicitacao
        {
            get 
            {
                return sqLicitacao;
            }
            set 
            {
                sqLicitacao = value;
            }
        }

        [PrimaryKey]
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

        [PrimaryKey]
        public int SqItemlicitacao
        {
            get 
            {
                return sqItemlicitacao;
            }
            set 
            {
                sqItemlicitacao = value;
            }
        }

        public double? QtReservada
        {
            get 
            {
                return qtReservada;
            }
            set 
            {
                qtReservada = value;
            }
        }

        public int? NuReferencia
        {
            get 
            {
                return nuReferencia;
            }
            set 
            {
                nuReferencia = value;
            }
        }
        #endregion

        /// <summary>
        /// Grava evento no log de cada operaÁ„o realizada no banco de dados 
        /// seja ela de inclus„o, exclus„o ou alteraÁ„o.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            // Log receives this instance itself, so in the list methods it is given the object
            // whose fields hold the item just processed.
            Log log = new Log(this);

            log.Gravar(evento);
        }

        //*********************************************************************

        /// <summary>
        /// InserÁ„o em SolicitacaoDespesaItemEppme. 
        /// </summary> 
        public void Inserir()
        {
            // Considerando que os campos da tabela est„o setados, 
            // será verificado se a transação está aberta, caso não esteja
            // será então, aberta.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // The transaction starts before AntesDeInserir, so whatever handlers run on D goes
                // through the same transaction as the insert.
                D.IniciarTransacao();
                // Evento antes de inserir
                if (AntesDeInserir != null)
                    this.AntesDeInserir(D, this);

                // Clearing here discards any parameters a handler left on D, so the insert
                // procedure receives only the eight added below.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, nuCnpjsd);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                D._ixvivexAddParametro("@qt_reservada", SqlDbType.Float, qtReservada);
                D._ixvivexAddParametro("@nu_referencia", SqlDbType.Int, nuReferencia);
                D._ixvivexExecProcedure("dbo.pi_Solicitacao_despesa_item_eppme");

                // Após a inserir
                if (DepoisDeInserir != null)
                    this.DepoisDeInserir(D, this);

                // Execution reaches FinalizarTransacao only if the procedure and both handlers
                // returned without throwing; any exception jumps to the catch block instead.
                D.FinalizarTransacao();
                // The log is written after the transaction is finalized, so a logging failure
                // still reaches the caller as an exception even though the insert has already been
                // finalized.
                GravarLogEvento(Evento.Inclusão);
            }
            catch (Exception ex)
            {
                // Only the message is kept: callers receive a plain Exception without the original
                // exception type or stack trace, as in the other catch blocks here.
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs even on failure, and it also applies to a connection supplied through
                // AcessoDados, not only to one created above.
                D.FecharConexao();
            }
        }

        //*********************************************************************

        /// <summary>
        /// InserÁ„o em lista. 
        /// </summary> 
        public void Inserir(List<SolicitacaoDespesaItemEppme> ListSolicitacaoDespesaItemEppme, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                // With a non-empty keysExclusao, the delete procedure runs first, in the same
                // transaction as the inserts. An empty Hashtable skips the delete, and a null one
                // throws before any procedure runs.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named "@" plus the key, holding the value's
                        // string form; for example, key "sq_licitacao" with value 7 gives
                        // @sq_licitacao = "7". A null value throws on ToString.
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Solicitacao_despesa_item_eppme");
                }

                // An empty list still opens and finalizes the transaction, running at most the
                // delete.
                for (int i = 0; i < ListSolicitacaoDespesaItemEppme.Count; i++)
                {
                    // Clearing on the first pass also removes the delete parameters, so each
                    // insert call receives only the current item's eight values.
                    D.Parametros.Clear();
                    // Each item's values are copied into this instance's fields, so after the loop
                    // this object holds the last item's values.
                    nuCnpj = ListSolicitacaoDespesaItemEppme[i].NuCnpj;
                    nuCnpjsd = ListSolicitacaoDespesaItemEppme[i].NuCnpjsd;
                    dtAno = ListSolicitacaoDespesaItemEppme[i].DtAno;
                    sqLicitacao = ListSolicitacaoDespesaItemEppme[i].SqLicitacao;
                    cdSolicitacao = ListSolicitacaoDespesaItemEppme[i].CdSolicitacao;
                    sqItemlicitacao = ListSolicitacaoDespesaItemEppme[i].SqItemlicitacao;
                    qtReservada = ListSolicitacaoDespesaItemEppme[i].QtReservada;
                    nuReferencia = ListSolicitacaoDespesaItemEppme[i].NuReferencia;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, nuCnpjsd);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                    D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                    D._ixvivexAddParametro("@qt_reservada", SqlDbType.Float, qtReservada);
                    D._ixvivexAddParametro("@nu_referencia", SqlDbType.Int, nuReferencia);
                    D._ixvivexExecProcedure("dbo.pi_Solicitacao_despesa_item_eppme");
                    // One log entry is written per inserted item, each one before the transaction
                    // is finalized.
                    GravarLogEvento(Evento.Inclusão);
                }
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        //*********************************************************************

        /// <summary>
        /// AlteraÁ„o em SolicitacaoDespesaItemEppme.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // No transaction is opened here and FecharConexao is not called, so the
                // connection's lifetime is left to whoever owns D.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, nuCnpjsd);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                D._ixvivexAddParametro("@qt_reservada", SqlDbType.Float, qtReservada);
                D._ixvivexAddParametro("@nu_referencia", SqlDbType.Int, nuReferencia);
                // All eight fields are sent, the same set the insert procedure receives.
                D._ixvivexExecProcedure("dbo.pa_Solicitacao_despesa_item_eppme");
                GravarLogEvento(Evento.Alteração);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //*********************************************************************

        /// <summary>
        /// ExclusÒo de SolicitacaoDespesaItemEppme.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the six key fields are sent; QtReservada and NuReferencia play no part. As
                // in Atualizar, nothing here opens a transaction or closes the connection.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, nuCnpjsd);
                D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                D._ixvivexExecProcedure("dbo.pe_Solicitacao_despesa_item_eppme");
                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //*********************************************************************

        /// <summary>
        /// ExcluirSolicitacaoDespesaItemEppme em lista.
        /// </summary>
        public void Excluir(List<SolicitacaoDespesaItemEppme> ListSolicitacaoDespesaItemEppme)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                // Only the six key values of each item are copied into this object's fields.
                // QtReservada and NuReferencia keep whatever this object held before the call.
                for (int i = 0; i < ListSolicitacaoDespesaItemEppme.Count; i++)
                {
                    D.Parametros.Clear();
                    nuCnpj = ListSolicitacaoDespesaItemEppme[i].NuCnpj;
                    nuCnpjsd = ListSolicitacaoDespesaItemEppme[i].NuCnpjsd;
                    dtAno = ListSolicitacaoDespesaItemEppme[i].DtAno;
                    sqLicitacao = ListSolicitacaoDespesaItemEppme[i].SqLicitacao;
                    cdSolicitacao = ListSolicitacaoDespesaItemEppme[i].CdSolicitacao;
                    sqItemlicitacao = ListSolicitacaoDespesaItemEppme[i].SqItemlicitacao;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@nu_cnpjsd", SqlDbType.VarChar, nuCnpjsd);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                    D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                    D._ixvivexExecProcedure("dbo.pe_Solicitacao_despesa_item_eppme");
                    GravarLogEvento(Evento.Exclusão);
                }
                // The transaction is finalized once, after every item, so a failing delete skips
                // FinalizarTransacao for the whole list.
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        //*********************************************************************

        /// <summary>
        /// Verifica se um determinado registro de SolicitacaoDespesaItemEppme existe na base de dados.
        /// </summary>
        /// <param name="keys">Hashtable com todos os campos chave.</param>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            // An empty Hashtable returns false without creating a connection or calling the
            // procedure.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value comes back through this parameter, read after the
                // call.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Solicitacao_despesa_item_eppme_Existe");
                // The return value's string form is compared with "1", so a return of 1 gives true
                // and 0 gives false. The local D is not closed here.
                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return existe;
        }

        //*********************************************************************
        /// <summary>
        /// Retorna lista de SolicitacaoDespesaItemEppme genÈrica - filtro em nvarchar.
        /// </summary>
        /// <param name="busca">Filtro.</param>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                // The search text is sent as VarChar, and the whole result is loaded into the
                // returned DataTable.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Solicitacao_despesa_item_eppme");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //*********************************************************************

        /// <summary>
        /// Retorna uma lista de SolicitacaoDespesaItemEppme filtrada.
        /// </summary>
        /// <param name="busca">Filtro (nvarchar).</param>
        /// <param name="keys">Hashtable de pares como: Campo = Valor.</param>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each pair becomes an extra "@"-prefixed parameter after @busca, built the same
                // way as in Existe. A null Hashtable throws, and the exception is wrapped by the
                // catch block.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Solicitacao_despesa_item_eppme");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //*********************************************************************

        /// <summary>
        /// Retorna lista de SolicitacaoDespesaItemEppme genÈrica - filtro em nvarchar.
        /// </summary>
        /// <param name="busca">Filtro.</param>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader comes from a local D that is not closed here, so reading and closing
                // it are left to the caller.
                return D._ixvivexGetDataReader("dbo.pc_Solicitacao_despesa_item_eppme");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //*********************************************************************

        /// <summary>
        /// Retorna uma lista de SolicitacaoDespesaItemEppme filtrada.
        /// </summary>
        /// <param name="busca">Filtro (nvarchar).</param>
        /// <param name="keys">Hashtable de pares como: Campo = Valor.</param>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // The pairs are added exactly as in the two-argument Consultar; only the
                    // returned type differs.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Solicitacao_despesa_item_eppme");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        //*********************************************************************
        /// <summary>
        /// ExcluirSolicitacaoDespesaItemEppme Completo.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                // Only NuCnpj, DtAno and SqLicitacao are sent, to a procedure separate from
                // Excluir's, so NuCnpjsd, CdSolicitacao and SqItemlicitacao have no effect on this
                // call. It still logs a single Exclusão.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexExecProcedure("dbo.pd_Licitacao_ExcluirSDItemEppme");
                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        //*********************************************************************
    }
}
