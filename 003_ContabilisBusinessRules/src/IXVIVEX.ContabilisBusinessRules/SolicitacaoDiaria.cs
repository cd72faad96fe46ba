/*
 * Stores and queries rows keyed by a CNPJ-named string, a year string and an integer sequence;
 * each row carries a quantity, an amount, and departure and return dates, handled through stored
 * procedures reached via clsAcessoDados. The instance methods take values from this object's
 * fields, or copy them in from each list element. They then add them as named parameters, run an
 * insert, update or delete procedure, and log an event built from this. The static methods send a
 * search string and optional column/value pairs, and return a DataTable, a SqlDataReader or an
 * existence flag; ConsultarCompleto calls a separate query procedure. The single-item Inserir and
 * both list methods close the connection in finally, including a connection supplied through
 * AcessoDados.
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
    public class SolicitacaoDiaria
    {
        #region "Atributos primários"
        /// <summary>
        /// Handlers receive the D holding the open transaction and the SolicitacaoDiaria being
        /// inserted, so their own commands share that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, SolicitacaoDiaria s);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, SolicitacaoDiaria s);
        #endregion 

        #region "Eventos"
        /// <summary>
        /// These events are raised only by the single-item Inserir, one before and one after the
        /// insert procedure; the list overload raises neither.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region "Atributos (locais)"
        private string[] keysName = {
								"nu_cnpj",
								"dt_ano",
								"sq_solicitacao"};

        /// <summary>
        /// This is an optional, caller-supplied connection; when it is null, each method creates
        /// its own clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        private int sqSolicitacao = 0;
        /// <summary>
        /// The quantity, amount and dates are nullable, so a row can be sent without them; they
        /// reach the insert and update procedures unchanged.
        /// </summary>
        private double? qtDiaria = null;
        private double? vlDiaria = null;
        private DateTime? dtSaida = null;
        private DateTime? dtRetorno = null;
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
        /// These three [PrimaryKey] properties are exactly the three values that Excluir sends to
        /// the delete procedure.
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
                // Null stays null and "" becomes null; other values are trimmed, so " 123 "
                // becomes "123", while spaces alone become "" rather than null.
                if ((value == null))
                    nuCnpj = value;
                else
                    nuCnpj = ((value == "") ? null : value.Trim());
            }
        }

        [PrimaryKey]
        public string DtAno
        {
            get 
            {
                return dtAno;
            }
            set 
            {
                // The normalization is the same as for NuCnpj, so " 2021 " is stored as "2021".
                if ((value == null))
                    dtAno = value;
                else
                    dtAno = ((value == "") ? null : value.Trim());
            }
        }

        [PrimaryKey]
        public int SqSolicitacao
        {
            get 
            {
                return sqSolicitacao;
            }
            set 
            {
                // An unset sequence stays 0, and that 0 is sent to the procedures as it is.
                sqSolicitacao = value;
            }
        }

        public double? QtDiaria
        {
            get 
            {
                return qtDiaria;
            }
            set 
            {
                qtDiaria = value;
            }
        }

        public double? VlDiaria
        {
            get 
            {
                return vlDiaria;
            }
            set 
            {
                vlDiaria = value;
            }
        }

        /// <summary>
        /// Nothing here compares DtSaida with DtRetorno; both are sent as SqlDbType.DateTime
        /// without any check.
        /// </summary>
        public DateTime? DtSaida
        {
            get 
            {
                return dtSaida;
            }
            set 
            {
                dtSaida = value;
            }
        }

        public DateTime? DtRetorno
        {
            get 
            {
                return dtRetorno;
            }
            set 
            {
                dtRetorno = value;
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
        /// InserÁ„o em SolicitacaoDiaria. 
        /// </summary> 
        public void Inserir()
        {
            // Considerando que os campos da tabela est„o setados, 
            // será verificado se a transação está aberta, caso não esteja
            // será então, aberta.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // The transaction opens before AntesDeInserir, so handler work on D runs inside
                // the same transaction as the insert.
                D.IniciarTransacao();
                // Evento antes de inserir
                if (AntesDeInserir != null)
                    this.AntesDeInserir(D, this);

                // Clearing here drops any parameters a handler left on D, so the insert procedure
                // receives only the seven added below.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                D._ixvivexAddParametro("@qt_diaria", SqlDbType.Float, qtDiaria);
                D._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, vlDiaria);
                D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
                D._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
                D._ixvivexExecProcedure("dbo.pi_Solicitacao_diaria");

                // Após a inserir
                if (DepoisDeInserir != null)
                    this.DepoisDeInserir(D, this);

                // FinalizarTransacao is reached only if the procedure and both handlers completed;
                // an exception goes to the catch block instead.
                D.FinalizarTransacao();
                // The log is written after finalizing, so a logging failure is reported to the
                // caller even though the insert has already been finalized.
                GravarLogEvento(Evento.Inclusão);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the message; the original type
                // and stack trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs on both success and failure, and it also applies to a connection
                // supplied through AcessoDados.
                D.FecharConexao();
            }
        }

        //*********************************************************************

        /// <summary>
        /// InserÁ„o em lista. 
        /// </summary> 
        public void Inserir(List<SolicitacaoDiaria> ListSolicitacaoDiaria, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                // With a non-empty keysExclusao, the delete procedure runs first, in the same
                // transaction as the inserts. An empty Hashtable skips it, and a null one throws
                // before any procedure runs.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named "@" plus the key, holding the value's
                        // string form; for example, "sq_solicitacao" with 3 gives @sq_solicitacao
                        // = "3". A null value throws on ToString.
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Solicitacao_diaria");
                }

                // An empty list still opens and finalizes the transaction, running at most the
                // delete.
                for (int i = 0; i < ListSolicitacaoDiaria.Count; i++)
                {
                    // Clearing on the first pass also removes the delete parameters, so each
                    // insert receives only the current item's seven values.
                    D.Parametros.Clear();
                    // The item's values are copied into this object's fields, so after the loop
                    // this object holds the last item's values.
                    nuCnpj = ListSolicitacaoDiaria[i].NuCnpj;
                    dtAno = ListSolicitacaoDiaria[i].DtAno;
                    sqSolicitacao = ListSolicitacaoDiaria[i].SqSolicitacao;
                    qtDiaria = ListSolicitacaoDiaria[i].QtDiaria;
                    vlDiaria = ListSolicitacaoDiaria[i].VlDiaria;
                    dtSaida = ListSolicitacaoDiaria[i].DtSaida;
                    dtRetorno = ListSolicitacaoDiaria[i].DtRetorno;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                    D._ixvivexAddParametro("@qt_diaria", SqlDbType.Float, qtDiaria);
                    D._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, vlDiaria);
                    D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
                    D._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
                    D._ixvivexExecProcedure("dbo.pi_Solicitacao_diaria");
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
        /// AlteraÁ„o em SolicitacaoDiaria.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Clearing stops parameters left on a shared AcessoDados by an earlier call from
                // reaching the update procedure. No transaction is opened and the connection is
                // not closed here.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                D._ixvivexAddParametro("@qt_diaria", SqlDbType.Float, qtDiaria);
                D._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, vlDiaria);
                D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, dtSaida);
                D._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, dtRetorno);
                // All seven fields are sent, the same set the insert procedure receives.
                D._ixvivexExecProcedure("dbo.pa_Solicitacao_diaria");
                GravarLogEvento(Evento.Alteração);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //*********************************************************************

        /// <summary>
        /// ExclusÒo de SolicitacaoDiaria.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                // The parameters are cleared as in Atualizar, and only the three key fields are
                // sent.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                D._ixvivexExecProcedure("dbo.pe_Solicitacao_diaria");
                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //*********************************************************************

        /// <summary>
        /// ExcluirSolicitacaoDiaria em lista.
        /// </summary>
        public void Excluir(List<SolicitacaoDiaria> ListSolicitacaoDiaria)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                // Only the three keys of each item are copied into this object's fields; the
                // quantity, amount and dates keep whatever this object held before.
                for (int i = 0; i < ListSolicitacaoDiaria.Count; i++)
                {
                    D.Parametros.Clear();
                    nuCnpj = ListSolicitacaoDiaria[i].NuCnpj;
                    dtAno = ListSolicitacaoDiaria[i].DtAno;
                    sqSolicitacao = ListSolicitacaoDiaria[i].SqSolicitacao;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                    D._ixvivexExecProcedure("dbo.pe_Solicitacao_diaria");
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
        /// Verifica se um determinado registro de SolicitacaoDiaria existe na base de dados.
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
                // The procedure's return value comes back through this parameter, which is read
                // after the call.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Solicitacao_diaria_Existe");
                // The return value's string form is compared with "1", so a return of 1 gives true
                // and anything else gives false.
                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return existe;
        }

        //*********************************************************************
        /// <summary>
        /// Retorna lista de SolicitacaoDiaria genÈrica - filtro em nvarchar.
        /// </summary>
        /// <param name="busca">Filtro.</param>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                // The search text is sent as VarChar, and the full result is loaded into the
                // returned DataTable.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Solicitacao_diaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //*********************************************************************

        /// <summary>
        /// Retorna uma lista de SolicitacaoDiaria filtrada.
        /// </summary>
        /// <param name="busca">Filtro (nvarchar).</param>
        /// <param name="keys">Hashtable de pares como: Campo = Valor.</param>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each pair becomes an extra "@"-prefixed parameter after @busca. A null Hashtable
                // throws, and the exception is wrapped by the catch block.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Solicitacao_diaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //*********************************************************************

        /// <summary>
        /// Retorna lista de SolicitacaoDiaria genÈrica - filtro em nvarchar.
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
                return D._ixvivexGetDataReader("dbo.pc_Solicitacao_diaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //*********************************************************************

        /// <summary>
        /// Retorna uma lista de SolicitacaoDiaria filtrada.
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
                    // The pairs are added as in the two-argument Consultar; only the returned type
                    // differs.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Solicitacao_diaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        //*********************************************************************
        /// <summary>
        /// Retorna lista de SolicitacaoDiaria genÈrica - filtro em nvarchar.
        /// </summary>
        /// <param name="busca">Filtro.</param>
         public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The pairs are enumerated without a null check, so keys must be a Hashtable, even
                // if empty, for this call to succeed.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // This calls a separate procedure from Consultar, with the same parameters.
                return D._ixvivexGetDataTable("dbo.pd_Frota_ConsSolicitacaoDiaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        //*********************************************************************
    }
}
