/*
 * Maps one collection-letter row, keyed by a sequence number and a CNPJ, to SQL Server stored
 * procedures through clsAcessoDados. Instance write methods use the access object from AcessoDados
 * when it is set, and otherwise create their own. The inserts, the list delete, the key delete and
 * the generation call run between IniciarTransacao and FinalizarTransacao and call FecharConexao
 * in finally. Atualizar and the parameterless Excluir run their procedure without starting a
 * transaction. Static methods read through the pc_ and pd_ procedures and turn each Hashtable
 * entry into a parameter named "@" plus its key. Every catch rethrows a new Exception that holds
 * only the original message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class CartaCobranca
    {
       #region Atributos

        private string[] keysName = new string[] { "sq_cartaCobranca", "nu_cnpj" };
        /// <summary>
        /// Access object shared by the instance write methods; when it is null, each of them
        /// creates one for its own call.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #region Campos
        private int sqCartacobranca;
        /// <summary>
        /// Inserir() fills this from the procedure's output parameter; Atualizar and Excluir send
        /// it to identify the row.
        /// </summary>
        [PrimaryKey()]
        public int SqCartacobranca
        {
            get { return (sqCartacobranca); }
            set { sqCartacobranca = value; }
        }

        private DateTime dtCartacobranca;
        public DateTime DtCartacobranca
        {
            get
            {
                return (dtCartacobranca);
            }
            set { dtCartacobranca = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return (nuCnpj); }
            set
            {
                // Null or "" becomes null and anything else is trimmed, so " 123 " is stored as
                // "123", while "   " becomes "" rather than null.
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string dsObservacao = null;
        public string DsObservacao
        {
            get { return (dsObservacao); }
            set
            {
                // Follows the same null and trim rule as NuCnpj; the value is later sent as
                // SqlDbType.Text.
                dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        #endregion

        #endregion

        

        #region Eventos
        /// <summary>
        /// Raised by Inserir() after the transaction has begun, with the access object it uses, so
        /// work a handler does on D runs in that same transaction; the list insert raises neither
        /// event.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CartaCobranca c);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the generated key has been read into SqCartacobranca and before
        /// FinalizarTransacao, so handlers see the new key and anything they throw lands in the
        /// catch before the transaction is finished.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CartaCobranca c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Propriedades

        /// <summary>
        /// When a caller supplies an object here, the methods that call FecharConexao in finally
        /// close its connection at the end of each call.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        #endregion

        #region Métodos de Acesso

        /// <summary>
        /// Builds a Log over this instance and records the event. The list methods set this
        /// instance's fields to each item before calling it, so it runs once per item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log logEvento = new Log(this);
            logEvento.Gravar(evento);
        }

        public void Inserir()
        {
            // Uses the supplied access object or a new one on the Padrao connection; the finally
            // closes its connection either way.
            clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                ad.IniciarTransacao();
                // Dispara evento antes de gravar
                if (AntesDeInserir != null)
                    AntesDeInserir(ad, this);
                
                // Cleared after AntesDeInserir so that parameters left by handlers or by earlier
                // calls on a shared object do not reach dbo.pi_Carta_cobranca.
                ad.Parametros.Clear();
                ad._ixvivexAddParametro("@sq_cartacobranca", SqlDbType.Int, ParameterDirection.Output);
                // Size 4 matches the four bytes of an SQL int for the output value.
                ad.Parametros["@sq_cartacobranca"].Size = 4;
                ad._ixvivexAddParametro("@dt_cartacobranca", SqlDbType.DateTime, this.DtCartacobranca);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                ad._ixvivexAddParametro("@ds_observacao", SqlDbType.Text, this.DsObservacao);
                ad._ixvivexExecProcedure("dbo.pi_Carta_cobranca");

                // The output value is read through ToString and Convert.ToInt32. A DBNull value
                // turns into "", which makes Convert.ToInt32 throw a FormatException.
                sqCartacobranca = Convert.ToInt32(ad.Parametros["@sq_cartacobranca"].Value.ToString());

                // Dispara evento depois de gravar
                if (DepoisDeInserir != null)
                    DepoisDeInserir(ad, this);
                ad.FinalizarTransacao();
                // The log is written after FinalizarTransacao, so a logging failure still raises
                // an exception after the transaction has been finished.
                GravarLogEvento(Evento.Cadastro);
            }
            catch (Exception ex)
            {
                // Callers can only catch a plain Exception here; the original exception type and
                // stack trace are not carried along.
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }

        }
        /// <summary>
        /// Replaces a set of letters in one transaction. When keysExclusao has entries they are
        /// first sent to dbo.pe_Carta_cobranca, and then each list item is inserted. An empty
        /// keysExclusao skips the delete and an empty list inserts nothing, but the transaction is
        /// still opened and finished.
        /// </summary>
        public void Inserir(List<CartaCobranca> ListCartaCobranca, Hashtable keysExclusao)
        {
            clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                ad.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    // Hashtable order is not fixed, but each value goes by name: key "nu_cnpj"
                    // with value "123" becomes @nu_cnpj = "123".
                    foreach (object key in keysExclusao.Keys)
                        ad._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    ad._ixvivexExecProcedure("dbo.pe_Carta_cobranca");
                }
                for (int i = 0; i < ListCartaCobranca.Count; i++)
                {
                    // Clearing for each item drops the deletion parameters and the previous item's
                    // output parameter before the next call.
                    ad.Parametros.Clear();
                    // The item's values are copied into this instance's fields. They already
                    // passed through the item's trimming setters, and after the loop this instance
                    // holds the last item's values.
                    this.dtCartacobranca = ListCartaCobranca[i].DtCartacobranca;
                    this.nuCnpj = ListCartaCobranca[i].NuCnpj;
                    this.dsObservacao = ListCartaCobranca[i].DsObservacao;
                    ad._ixvivexAddParametro("@sq_cartacobranca", SqlDbType.Int, ParameterDirection.Output);
                    ad.Parametros["@sq_cartacobranca"].Size = 4;
                    ad._ixvivexAddParametro("@dt_cartacobranca", SqlDbType.DateTime, this.dtCartacobranca);
                    ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    ad._ixvivexAddParametro("@ds_observacao", SqlDbType.Text, this.dsObservacao);
                    ad._ixvivexExecProcedure("dbo.pi_Carta_cobranca");
                    GravarLogEvento(Evento.Cadastro);
                }
                ad.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all four columns to dbo.pa_Carta_cobranca, with sqCartacobranca and NuCnpj
        /// identifying the row. Unlike Inserir it creates its access object with the parameterless
        /// constructor, starts no transaction and does not call FecharConexao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados();
                ad._ixvivexAddParametro("@sq_cartacobranca", SqlDbType.Int, this.sqCartacobranca);
                ad._ixvivexAddParametro("@dt_cartacobranca", SqlDbType.DateTime, this.DtCartacobranca);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                ad._ixvivexAddParametro("@ds_observacao", SqlDbType.Text, this.DsObservacao);
                    ad._ixvivexExecProcedure("dbo.pa_Carta_cobranca");
                GravarLogEvento(Evento.Atualizacao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
       }

        /// <summary>
        /// Deletes the row identified by sqCartacobranca and NuCnpj, and obtains its access object
        /// the same way Atualizar does.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados();
                ad._ixvivexAddParametro("@sq_cartacobranca", SqlDbType.Int, this.sqCartacobranca);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                ad._ixvivexExecProcedure("dbo.pe_Carta_cobranca");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each listed letter inside one transaction, copying the item's SqCartacobranca
        /// and NuCnpj into this instance before its call. A failure on any item sends control to
        /// the catch before FinalizarTransacao runs.
        /// </summary>
        public void Excluir(List<CartaCobranca> ListCartaCobranca)
        {
            clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                ad.IniciarTransacao();
                for (int i = 0; i < ListCartaCobranca.Count; i++)
                {
                    ad.Parametros.Clear();
                    this.sqCartacobranca = ListCartaCobranca[i].SqCartacobranca;
                    this.nuCnpj = ListCartaCobranca[i].NuCnpj;
                    ad._ixvivexAddParametro("@sq_cartacobranca", SqlDbType.Int, this.sqCartacobranca);
                    ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    ad._ixvivexExecProcedure("dbo.pe_Carta_cobranca");
                    GravarLogEvento(Evento.Exclusao);
                }
                ad.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
        }



        #endregion


        #region Métodos de Consulta

        /// <summary>
        /// Asks dbo.pc_Carta_cobranca_Existe whether any row matches the given keys and reads the
        /// procedure's return value. An empty Hashtable returns false without touching the
        /// database, and there is no catch here, so errors reach the caller unwrapped.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados ad = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                ad._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                ad._ixvivexExecProcedure("dbo.pc_Carta_cobranca_Existe");
                // Only a return value whose text is "1" counts as found; 0 or anything else gives
                // false.
                existe = (ad.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
               return ad._ixvivexGetDataTable("dbo.pc_Carta_cobranca");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same procedure as Consultar(busca) and adds each Hashtable entry as an extra
        /// named parameter.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return ad._ixvivexGetDataTable("dbo.pc_Carta_cobranca");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns an open SqlDataReader over the same search; nothing here closes it, so disposing
        /// it is left to the caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
               return ad._ixvivexGetDataReader("dbo.pc_Carta_cobranca");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
               return ad._ixvivexGetDataReader("dbo.pc_Carta_cobranca");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Passes the contributor and property tables, the year as text, both dates, the message
        /// and the gerarDividaAtiva flag to dbo.pd_Tributos_GerarCartaCobranca under this
        /// instance's NuCnpj, in one transaction. It returns the rows the procedure produces.
        /// </summary>
        public DataTable gerarCartaCobranca(DataTable listaContribuinte, DataTable listaImovel, string dtAno, DateTime dtVencidasAte, DateTime dtVencimento, string mensagem, bool gerarDividaAtiva)
        {
            clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                ad.IniciarTransacao();
                ad._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                // SqlDbType.Structured sends the DataTable as a table-valued parameter, so its
                // columns must match the table type the procedure declares.
                ad._ixvivexAddParametro("@listaContribuinte", SqlDbType.Structured, listaContribuinte);
                ad._ixvivexAddParametro("@listaImovel", SqlDbType.Structured, listaImovel);
                ad._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, dtVencimento);
                ad._ixvivexAddParametro("@dt_vencidasAte", SqlDbType.DateTime, dtVencidasAte);
                ad._ixvivexAddParametro("@mensagem", SqlDbType.VarChar, mensagem);
                ad._ixvivexAddParametro("@gerarDividaAtiva", SqlDbType.Bit, gerarDividaAtiva);
                DataTable resultado = ad._ixvivexGetDataTable("dbo.pd_Tributos_GerarCartaCobranca");
                // FinalizarTransacao runs before the result is named and cached, so an error in
                // caching is raised after the procedure's work has been finished.
                ad.FinalizarTransacao();
                resultado.TableName = "GerarCartaCobranca";
                // The result is added to the shared cache under the fixed key
                // "GerarCartaCobranca", the same name just given to the table.
                CacheDataTable.Instance.Add("GerarCartaCobranca", resultado);
                return resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
        }
        public static DataTable ConsultarCompleta(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return ad._ixvivexGetDataTable("dbo.pd_Tributos_ObterCartaCobranca");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes through dbo.pd_Tributos_ExcluirCartaCobranca in a transaction, sending the
        /// caller's keys plus this instance's NuCnpj. The log is written before FinalizarTransacao,
        /// so a logging failure keeps the transaction from being finished.
        /// </summary>
        public void Excluir(Hashtable keys)
        {
            clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                ad.IniciarTransacao();
                // Cleared so that parameters left on a supplied access object are not sent along.
                ad.Parametros.Clear();
                foreach (object key in keys.Keys)
                    ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                ad._ixvivexExecProcedure("dbo.pd_Tributos_ExcluirCartaCobranca");
                GravarLogEvento(Evento.Exclusao);
                ad.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }

        }



        #endregion
    }
}
