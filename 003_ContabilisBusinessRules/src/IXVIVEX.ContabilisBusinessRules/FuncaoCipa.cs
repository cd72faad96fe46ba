/*
 * Inserts, updates, deletes and searches Funcao_cipa rows through stored procedures, one row per
 * instance, keyed by NuCnpj plus SqFuncaocipa. Instance methods copy the object's fields into
 * parameters on a clsAcessoDados object, which is either the one assigned to AcessoDados or a new
 * one. They then run a pi_, pa_ or pe_ procedure and write a Dominus.Log entry for this instance.
 * Both Inserir overloads and the list overload of Excluir run inside
 * IniciarTransacao/FinalizarTransacao and call FecharConexao in finally; Atualizar and the single
 * Excluir do neither. The static methods create their own access object and pass Hashtable entries
 * as named parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace _ixvivex.ContabilisBusinessRules
{
    public class FuncaoCipa
    {
        /// <summary>
        /// Raised only by the single-record Inserir, after the transaction is opened and before the
        /// insert parameters are set. The handler gets the same access object, so it can run its
        /// own commands in that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ContabilisBusinessRules.FuncaoCipa f);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised by the single-record Inserir after the insert procedure has run and SqFuncaocipa
        /// holds the returned key, but before FinalizarTransacao.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ContabilisBusinessRules.FuncaoCipa f);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = { "nu_cnpj", "sq_funcaoCipa" };

        /// <summary>
        /// Optional shared access object; when it is null, each method creates its own. The methods
        /// with a finally block call FecharConexao on whichever object they used, including this
        /// one.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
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
        [_ixvivex.Dados.PrimaryKey()]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty becomes null and anything else is trimmed, e.g. " 123 " gives
                // "123". A value of only spaces passes the check and is stored as an empty string.
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private int sqFuncaocipa;
        /// <summary>
        /// Second key part. The single-record Inserir overwrites it with the procedure's output,
        /// but the list overload of Inserir never sets it.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey()]
        public int SqFuncaocipa
        {
            get
            {
                return sqFuncaocipa;
            }
            set
            {
                sqFuncaocipa = value;
            }
        }
        private string dsFuncaocipa = null;
        public string DsFuncaocipa
        {
            get
            {
                return dsFuncaocipa;
            }
            set
            {
                dsFuncaocipa = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        private int qtVaga;
        public int QtVaga
        {
            get
            {
                return qtVaga;
            }
            set
            {
                qtVaga = value;
            }
        }

        /// <summary>
        /// Passes this instance to the log, so the fields it holds at the time of the call are
        /// those of the row just handled.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Falls back to a new access object on Conexao.Padrao when none was assigned.
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);
                // Clearing here drops any parameters the AntesDeInserir handler left, so they are
                // not sent to the insert procedure.
                D.Parametros.Clear();
                // Declared as an Int output parameter of size 4, which the procedure fills with
                // the new key.
                D._ixvivexAddParametro("@sq_funcaocipa", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_funcaocipa"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@ds_funcaocipa", SqlDbType.VarChar, dsFuncaocipa);
                D._ixvivexAddParametro("@qt_vaga", SqlDbType.Int, qtVaga);
                D._ixvivexExecProcedure("dbo.pi_Funcao_cipa");
                // The key is read back through its text and stored before DepoisDeInserir runs and
                // before logging, so both see the new value.
                sqFuncaocipa = System.Convert.ToInt32(D.Parametros["@sq_funcaocipa"].Value.ToString());
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);
                D.FinalizarTransacao();
                // The log entry is written only after FinalizarTransacao; an exception at any
                // earlier step skips it.
                GravarLogEvento(Dominus.Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Only the original message is carried into the new exception.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, closing the connection even when D came from
                // AcessoDados.
                D.FecharConexao();
            }
        }

        public void Inserir(System.Collections.Generic.List<FuncaoCipa> ListFuncaoCipa, System.Collections.Hashtable keysExclusao)
        {
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                // Apagar
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Funcao_cipa");
                }
                // Inserir
                for (int i = 0; i < ListFuncaoCipa.Count; i++)
                {
                    // Cleared on each pass so the delete parameters and the previous item's values
                    // are not sent again.
                    D.Parametros.Clear();
                    // Copies the item into this instance so the parameters and the log entry use
                    // its values; after the loop this object holds the last item's fields.
                    this.NuCnpj = ListFuncaoCipa[i].NuCnpj;
                    this.DsFuncaocipa = ListFuncaoCipa[i].DsFuncaocipa;
                    this.QtVaga = ListFuncaoCipa[i].QtVaga;

                    // No output key parameter is added here, so SqFuncaocipa keeps whatever value
                    // it had before the call.
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@ds_funcaocipa", SqlDbType.VarChar, dsFuncaocipa);
                    D._ixvivexAddParametro("@qt_vaga", SqlDbType.Int, qtVaga);
                    D._ixvivexExecProcedure("dbo.pi_Funcao_cipa");
                    // Each item is logged inside the transaction, whereas the single-record
                    // Inserir logs only after finalizing.
                    GravarLogEvento(Dominus.Evento.Inclusao);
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

        /// <summary>
        /// Sends both key parts and both data fields to pa_Funcao_cipa with no transaction and no
        /// FecharConexao call. When AcessoDados is null, the new object uses the parameterless
        /// constructor rather than Conexao.Padrao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_funcaocipa", SqlDbType.Int, sqFuncaocipa);
                D._ixvivexAddParametro("@ds_funcaocipa", SqlDbType.VarChar, dsFuncaocipa);
                D._ixvivexAddParametro("@qt_vaga", SqlDbType.Int, qtVaga);
                D._ixvivexExecProcedure("dbo.pa_Funcao_cipa");
                GravarLogEvento(Dominus.Evento.Atualizacao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the row matched by NuCnpj and SqFuncaocipa through pe_Funcao_cipa, then logs
        /// Exclusao. The batch Inserir calls the same procedure with keysExclusao.
        /// </summary>
        public void Excluir()
        {
            try 
            {
                _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_funcaocipa", SqlDbType.Int, sqFuncaocipa);
                D._ixvivexExecProcedure("dbo.pe_Funcao_cipa");
                GravarLogEvento(Dominus.Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by its two key parts inside one transaction. FinalizarTransacao
        /// is reached only if every delete and log call completes without an exception.
        /// </summary>
        public void Excluir(System.Collections.Generic.List<FuncaoCipa> ListFuncaoCipa)
        {
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListFuncaoCipa.Count; i++)
                {
                    D.Parametros.Clear();
                    // Copying the keys into this instance is what makes each log entry describe
                    // the row being deleted.
                    this.NuCnpj = ListFuncaoCipa[i].NuCnpj;
                    this.SqFuncaocipa = ListFuncaoCipa[i].SqFuncaocipa;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@sq_funcaocipa", SqlDbType.Int, sqFuncaocipa);
                    D._ixvivexExecProcedure("dbo.pe_Funcao_cipa");
                    GravarLogEvento(Dominus.Evento.Exclusao);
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

        /// <summary>
        /// Returns false without any database call when keys is empty. Otherwise each entry becomes
        /// an "@"-prefixed text parameter, and the result is true only when the procedure's return
        /// value reads as "1".
        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            bool Existe = false;

            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                D._ixvivexAddParametro(@"ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure(@"dbo.pc_Funcao_cipa_Existe");

                Existe = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return Existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Funcao_cipa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Calls the same procedure as Consultar(busca), adding each Hashtable entry as an extra
        /// "@"-prefixed text parameter; an empty Hashtable makes this the same call as that
        /// overload.
        /// </summary>
        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Funcao_cipa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same query as Consultar(busca) but returns a SqlDataReader instead of a filled
        /// DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Funcao_cipa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader version of the filtered Consultar, building the same parameters from busca and
        /// the Hashtable entries.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Funcao_cipa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
