/*
 * Maps one bid-certificate record to the database through stored procedures, each reached through
 * a clsAcessoDados instance. Callers set the key properties (company CNPJ, year, state, modality,
 * bid sequence, supplier document, certificate sequence) and the data fields, then call Inserir,
 * Atualizar or Excluir, which copy those fields into procedure parameters. The list overloads of
 * Inserir and Excluir reuse this same instance as a cursor: they copy each list item's values into
 * its own fields, send them, and log the event per item, all between one IniciarTransacao and
 * FinalizarTransacao. The static Existe and Consultar methods build their parameters from a
 * Hashtable and open their own clsAcessoDados.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using _ixvivex.Dados;
    using _ixvivex.Dominus;

    /// <summary>
    /// A record's identity is the seven key values; the four remaining fields (certificate number,
    /// type, issue and expiry dates) are data that only Inserir and Atualizar send.
    /// </summary>
    public class CertidaoLicitacao
    {
        /// <summary>
        /// These are the seven key columns, in the same order as the seven parameters Excluir sends
        /// to pe_Certidao_licitacao.
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sg_uf", "cd_modalidade", "sq_licitacao", "nu_cnpjCpfForneCredor", "sq_certidao" };

        /// <summary>
        /// When set, every instance method runs on this connection object instead of creating one,
        /// so a caller can group these calls with its own work; the transactional methods still
        /// call FecharConexao on it at the end.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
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

        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty becomes null and anything else is trimmed, so "  SP " is stored as
                // "SP"; a whitespace-only value such as "   " passes the empty check and is stored
                // as "" rather than null.
                nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string dtAno = null;
        public string DtAno
        {
            get
            {
                return dtAno;
            }
            set
            {
                dtAno = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string sgUf = null;
        public string SgUf
        {
            get
            {
                return sgUf;
            }
            set
            {
                sgUf = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string cdModalidade = null;
        public string CdModalidade
        {
            get
            {
                return cdModalidade;
            }
            set
            {
                cdModalidade = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Not nullable, so a record whose sequence was never set is sent as 0.
        /// </summary>
        private int sqLicitacao;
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

        private string nuCnpjcpffornecredor = null;
        public string NuCnpjcpffornecredor
        {
            get
            {
                return nuCnpjcpffornecredor;
            }
            set
            {
                nuCnpjcpffornecredor = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private int sqCertidao;
        public int SqCertidao
        {
            get
            {
                return sqCertidao;
            }
            set
            {
                sqCertidao = value;
            }
        }

        private string nuCertidao = null;
        public string NuCertidao
        {
            get
            {
                return nuCertidao;
            }
            set
            {
                nuCertidao = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string tpCertidao = null;
        public string TpCertidao
        {
            get
            {
                return tpCertidao;
            }
            set
            {
                tpCertidao = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Nullable, so an unset issue or expiry date stays null here rather than defaulting to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? dtEmissao;
        public DateTime? DtEmissao
        {
            get
            {
                return dtEmissao;
            }
            set
            {
                dtEmissao = value;
            }
        }

        private DateTime? dtValidade;
        public DateTime? DtValidade
        {
            get
            {
                return dtValidade;
            }
            set
            {
                dtValidade = value;
            }
        }


        /// <summary>
        /// Raised inside the transaction before any parameter is built, so a handler may change
        /// this object's properties and the changes are the ones inserted.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CertidaoLicitacao c);

        /// <summary>
        /// Raised after the insert procedure and before FinalizarTransacao, with the same D, so
        /// work a handler does on D runs inside the same transaction; an exception from a handler
        /// skips FinalizarTransacao.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CertidaoLicitacao c);



        /// <summary>
        /// The Log is built from this instance, so it records whatever field values the object
        /// holds at the moment of the call; in the list methods that is the item just sent.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log Evento = new Log(this);
            Evento.Gravar(evento);
        }

        public void Inserir()
        {
            // A new object gets the Logix connection, whereas Atualizar and Excluir create theirs
            // with the default constructor.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Logix);

            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clearing here also drops any parameters an AntesDeInserir handler left on D, so
                // only the eleven below reach pi_Certidao_licitacao.
                D.Parametros.Clear();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, sqCertidao);
                D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, nuCertidao);
                D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, tpCertidao);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);

                D._ixvivexExecProcedure("dbo.pi_Certidao_licitacao");

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();

                // Runs after FinalizarTransacao, so a failure while logging is thrown to the
                // caller even though FinalizarTransacao has already run.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception holding only the original message; the
                // original exception type is not passed on.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, including when D was the caller's acessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes by the keys in keysExclusao, then inserts every item of the list, all
        /// in one transaction; keysExclusao must not be null, and every value in it must be
        /// non-null because ToString is called on it.
        /// </summary>
        public void Inserir(List<CertidaoLicitacao> ListCertidaoLicitacao, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Logix);

            try
            {
                D.IniciarTransacao();

                // Faz Exclusão normalmente para Inserir todos os Novos Registros depois
                if (keysExclusao.Count > 0)
                {
                    // Each Hashtable key becomes a parameter name prefixed with "@" and its value
                    // is sent as text, so the keys must match the parameter names of
                    // pe_Certidao_licitacao, e.g. key "sq_licitacao" with value 5 becomes
                    // "@sq_licitacao" = "5".
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Certidao_licitacao");
                }

                // An empty list still runs the exclusion above and FinalizarTransacao, so it can
                // remove records without adding any.
                for (int i = 0; i < ListCertidaoLicitacao.Count; i++)
                {
                    // Needed on every pass because the exclusion parameters, and the previous
                    // item's parameters, are still on D.
                    D.Parametros.Clear();

                    // The item's values are copied into this instance's fields without going
                    // through the setters; they were already trimmed or nulled when set on the
                    // item. After the loop this object holds the last item's values.
                    this.nuCnpj = ListCertidaoLicitacao[i].NuCnpj;
                    this.dtAno = ListCertidaoLicitacao[i].DtAno;
                    this.sgUf = ListCertidaoLicitacao[i].SgUf;
                    this.cdModalidade = ListCertidaoLicitacao[i].CdModalidade;
                    this.sqLicitacao = ListCertidaoLicitacao[i].SqLicitacao;
                    this.nuCnpjcpffornecredor = ListCertidaoLicitacao[i].NuCnpjcpffornecredor;
                    this.sqCertidao = ListCertidaoLicitacao[i].SqCertidao;
                    this.nuCertidao = ListCertidaoLicitacao[i].NuCertidao;
                    this.tpCertidao = ListCertidaoLicitacao[i].TpCertidao;
                    this.dtEmissao = ListCertidaoLicitacao[i].DtEmissao;
                    this.dtValidade = ListCertidaoLicitacao[i].DtValidade;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, sqCertidao);
                    D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, nuCertidao);
                    D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, tpCertidao);
                    D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                    D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);

                    D._ixvivexExecProcedure("dbo.pi_Certidao_licitacao");

                    // Logged once per item, and before FinalizarTransacao, so an error at a later
                    // item still leaves the earlier items' log entries written.
                    GravarLogEvento(Evento.Inserir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all eleven fields to pa_Certidao_licitacao; the seven key fields pick the row, so
        /// they must match an existing record. No transaction is opened here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Parameters are added without clearing first, so this relies on D having no
                // parameters left from earlier calls.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, sqCertidao);
                D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, nuCertidao);
                D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, tpCertidao);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);

                // No clearing, transaction or FecharConexao happens in this method, unlike the
                // list methods.
                D._ixvivexExecProcedure("dbo.pa_Certidao_licitacao");

                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only the seven key fields, so the certificate number, type and dates play no part
        /// in choosing the row to delete.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, sqCertidao);

                D._ixvivexExecProcedure("dbo.pe_Certidao_licitacao");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each listed record by its seven key values inside one transaction; an exception
        /// at any item skips FinalizarTransacao for the whole batch.
        /// </summary>
        public void Excluir(List<CertidaoLicitacao> ListCertidaoLicitacao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Logix);

            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListCertidaoLicitacao.Count; i++)
                {
                    D.Parametros.Clear();

                    // Only the key fields are copied, so this object's certificate number, type
                    // and dates keep their earlier values after the loop.
                    this.nuCnpj = ListCertidaoLicitacao[i].NuCnpj;
                    this.dtAno = ListCertidaoLicitacao[i].DtAno;
                    this.sgUf = ListCertidaoLicitacao[i].SgUf;
                    this.cdModalidade = ListCertidaoLicitacao[i].CdModalidade;
                    this.sqLicitacao = ListCertidaoLicitacao[i].SqLicitacao;
                    this.nuCnpjcpffornecredor = ListCertidaoLicitacao[i].NuCnpjcpffornecredor;
                    this.sqCertidao = ListCertidaoLicitacao[i].SqCertidao;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, sqCertidao);

                    D._ixvivexExecProcedure("dbo.pe_Certidao_licitacao");

                    GravarLogEvento(Evento.Excluir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// An empty Hashtable returns false without touching the database; otherwise each entry
        /// becomes an "@"-prefixed text parameter, as in the list Inserir.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool Existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return code is read back through this parameter once the
                // procedure has run.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Certidao_licitacao_Existe");

                // True only when the returned value's text is exactly "1"; any other value gives
                // false.
                Existe = (D.Parametros["ReturnValue"].Value.ToString() == "1");
            }

            return Existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pc_Certidao_licitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Certidao_licitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader instead of a filled DataTable; SqlDataReader is IDisposable, so
        /// the caller should dispose it once the rows have been read.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Certidao_licitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same parameters as the second Consultar overload, returned as a SqlDataReader that the
        /// caller reads and then disposes.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Certidao_licitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
