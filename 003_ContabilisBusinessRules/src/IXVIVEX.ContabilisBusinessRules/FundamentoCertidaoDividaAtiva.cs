/*
 * Inserts, updates, deletes and searches Fundamento_certidao_divida_ativa rows through stored
 * procedures, one row per instance, keyed by SqFundamento plus NuCnpj with three text fields. Each
 * instance method puts its fields into parameters on a clsAcessoDados object, either AcessoDados
 * or a new one, runs a pi_, pa_ or pe_ procedure and logs the event through Dominus.Log. Both
 * Inserir overloads and the list overload of Excluir use a transaction and close the connection in
 * finally; Atualizar and the single Excluir skip both. Static search and existence methods open
 * their own access object and turn Hashtable entries into "@"-named parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace _ixvivex.ContabilisBusinessRules
{
    public class FundamentoCertidaoDividaAtiva
    {
        /// <summary>
        /// Raised only by the single-record Inserir, inside the open transaction and before its
        /// parameters are built. The handler receives the same access object it can use for its own
        /// commands.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ContabilisBusinessRules.FundamentoCertidaoDividaAtiva f);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised by the single-record Inserir once the insert has run and SqFundamento holds the
        /// returned key, still before FinalizarTransacao.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ContabilisBusinessRules.FundamentoCertidaoDividaAtiva f);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = { "sq_fundamento", "nu_cnpj" };

        /// <summary>
        /// When this is null, each method constructs its own access object. Methods with a finally
        /// block call FecharConexao on whatever object they used, this one included.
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

        private int sqFundamento;
        /// <summary>
        /// First key part. Only the single-record Inserir sets it from the database; the list
        /// overload of Inserir leaves it unchanged.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey()]
        public int SqFundamento
        {
            get
            {
                return sqFundamento;
            }
            set
            {
                sqFundamento = value;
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
                // Null or empty is stored as null, and other text is trimmed, e.g. " 123 " becomes
                // "123". A value of only spaces ends up as an empty string, not null.
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        private string dsFundamento = null;
        public string DsFundamento
        {
            get
            {
                return dsFundamento;
            }
            set
            {
                // The same trim-or-null rule applies here and to DsCertidao and DsCalculo, so the
                // procedures receive null rather than an empty string for a blank input.
                dsFundamento = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        private string dsCertidao = null;
        public string DsCertidao
        {
            get
            {
                return dsCertidao;
            }
            set
            {
                dsCertidao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        private string dsCalculo = null;
        public string DsCalculo
        {
            get
            {
                return dsCalculo;
            }
            set
            {
                dsCalculo = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Logs with this instance, so the entry reflects the fields currently held, which the list
        /// methods set from each item before calling here.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Without an assigned AcessoDados, a new access object on Conexao.Padrao is used.
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);
                // Drops any parameters left by the AntesDeInserir handler before the insert
                // parameters are added.
                D.Parametros.Clear();
                // Int output parameter of size 4, filled by the procedure with the generated key.
                D._ixvivexAddParametro("@sq_fundamento", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_fundamento"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@ds_fundamento", SqlDbType.VarChar, dsFundamento);
                D._ixvivexAddParametro("@ds_certidao", SqlDbType.VarChar, dsCertidao);
                D._ixvivexAddParametro("@ds_calculo", SqlDbType.VarChar, dsCalculo);
                D._ixvivexExecProcedure("dbo.pi_Fundamento_certidao_divida_ativa");
                // Stored before DepoisDeInserir and before logging, so the handler and the log
                // entry both see the new key.
                sqFundamento = System.Convert.ToInt32(D.Parametros["@sq_fundamento"].Value.ToString());
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);
                D.FinalizarTransacao();
                // Logging follows FinalizarTransacao, so nothing is logged if any earlier step
                // throws.
                GravarLogEvento(Dominus.Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // The rethrown exception keeps only the message of the one caught.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection after success or failure, even for an access object
                // supplied through AcessoDados.
                D.FecharConexao();
            }
        }

        public void Inserir(System.Collections.Generic.List<FundamentoCertidaoDividaAtiva> ListFundamentoCertidaoDividaAtiva, System.Collections.Hashtable keysExclusao)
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
                    D._ixvivexExecProcedure("dbo.pe_Fundamento_certidao_divida_ativa");
                }
                // Inserir
                for (int i = 0; i < ListFundamentoCertidaoDividaAtiva.Count; i++)
                {
                    // Clearing on every pass keeps the delete parameters and the previous item's
                    // values out of this insert.
                    D.Parametros.Clear();
                    // The item's fields are copied into this instance so the parameters and the
                    // log use them; after the loop the object holds the last item's values.
                    this.NuCnpj = ListFundamentoCertidaoDividaAtiva[i].NuCnpj;
                    this.DsFundamento = ListFundamentoCertidaoDividaAtiva[i].DsFundamento;
                    this.DsCertidao = ListFundamentoCertidaoDividaAtiva[i].DsCertidao;
                    this.DsCalculo = ListFundamentoCertidaoDividaAtiva[i].DsCalculo;

                    // No @sq_fundamento output parameter is added, so SqFundamento is not updated
                    // by these inserts.
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@ds_fundamento", SqlDbType.VarChar, dsFundamento);
                    D._ixvivexAddParametro("@ds_certidao", SqlDbType.VarChar, dsCertidao);
                    D._ixvivexAddParametro("@ds_calculo", SqlDbType.VarChar, dsCalculo);
                    D._ixvivexExecProcedure("dbo.pi_Fundamento_certidao_divida_ativa");
                    // Logged per item inside the transaction, unlike the single-record Inserir,
                    // which logs after finalizing.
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
        /// Sends both key parts and all three text fields to pa_Fundamento_certidao_divida_ativa
        /// without a transaction or a FecharConexao call. A new access object here uses the
        /// parameterless constructor, not Conexao.Padrao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@sq_fundamento", SqlDbType.Int, sqFundamento);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@ds_fundamento", SqlDbType.VarChar, dsFundamento);
                D._ixvivexAddParametro("@ds_certidao", SqlDbType.VarChar, dsCertidao);
                D._ixvivexAddParametro("@ds_calculo", SqlDbType.VarChar, dsCalculo);
                D._ixvivexExecProcedure("dbo.pa_Fundamento_certidao_divida_ativa");
                GravarLogEvento(Dominus.Evento.Atualizacao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the row matched by SqFundamento and NuCnpj with
        /// pe_Fundamento_certidao_divida_ativa, the procedure the batch Inserir also uses, then
        /// logs Exclusao.
        /// </summary>
        public void Excluir()
        {
            try 
            {
                _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@sq_fundamento", SqlDbType.Int, sqFundamento);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexExecProcedure("dbo.pe_Fundamento_certidao_divida_ativa");
                GravarLogEvento(Dominus.Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by its two key parts in one transaction. FinalizarTransacao runs
        /// only if every delete and log call completes.
        /// </summary>
        public void Excluir(System.Collections.Generic.List<FundamentoCertidaoDividaAtiva> ListFundamentoCertidaoDividaAtiva)
        {
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListFundamentoCertidaoDividaAtiva.Count; i++)
                {
                    D.Parametros.Clear();
                    // The keys are copied into this instance first so the matching log entry
                    // carries them.
                    this.SqFundamento = ListFundamentoCertidaoDividaAtiva[i].SqFundamento;
                    this.NuCnpj = ListFundamentoCertidaoDividaAtiva[i].NuCnpj;
                    D._ixvivexAddParametro("@sq_fundamento", SqlDbType.Int, sqFundamento);
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexExecProcedure("dbo.pe_Fundamento_certidao_divida_ativa");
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
        /// An empty Hashtable returns false with no database call. Otherwise each entry is sent as
        /// an "@"-prefixed text parameter, and the result is true only when the return value reads
        /// as "1".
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
                D._ixvivexExecProcedure(@"dbo.pc_Fundamento_certidao_divida_ativa_Existe");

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
                return D._ixvivexGetDataTable("dbo.pc_Fundamento_certidao_divida_ativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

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
                return D._ixvivexGetDataTable("dbo.pc_Fundamento_certidao_divida_ativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same query as Consultar(busca), returned as a SqlDataReader rather than a filled
        /// DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Fundamento_certidao_divida_ativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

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
                return D._ixvivexGetDataReader("dbo.pc_Fundamento_certidao_divida_ativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
