/*
 * Reads and writes contract publication records through stored procedures, using the
 * clsAcessoDados helper. An instance's fields hold one record, and Inserir, Atualizar and Excluir
 * send those fields as procedure parameters. The list overloads copy each list item into this
 * instance's fields before each call, so afterwards the instance holds the last item's values.
 * Inserir and both list methods wrap their calls in IniciarTransacao/FinalizarTransacao and close
 * the connection in finally; Atualizar and Excluir do neither. The static Existe and Consultar
 * methods turn a Hashtable of column names into parameters and return a flag, a DataTable or an
 * open reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ContratoPublicacao
    {
        #region Eventos
        /// <summary>
        /// Raised only by the single-record Inserir, after the transaction has started and before
        /// any parameter is built. Handlers receive the same access object, so commands they run
        /// share that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ContratoPublicacao c);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the insert procedure has run and SqPublicacao holds the generated key, but
        /// before FinalizarTransacao. A handler that throws therefore stops the finish call and
        /// skips the log entry.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ContratoPublicacao c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region"Variáveis Locais - Propriedades"
        /// <summary>
        /// When a caller sets this, every instance method uses it instead of creating its own
        /// access object. The transactional methods still call FecharConexao on it in their finally
        /// blocks.
        /// </summary>
        clsAcessoDados acessoDados = null;
        /// <summary>
        /// Same five column names as the five [PrimaryKey] properties below, in the order nu_cnpj,
        /// dt_ano, dt_anoContrato, sq_contrato, sq_publicacao.
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "dt_anoContrato", "sq_contrato", "sq_publicacao" };
        private DateTime? dtPublicacao;
        private string dsPublicacao = null;
        private int sqContrato;
        private string tpPublicacao = null;
        private int sqPublicacao;
        private string dtAnocontrato = null;
        private string dtAno = null;
        private int? sqAjuste;
        private string nuCnpj = null;
        private int? sqTermo;
        private int? sqCancelamento;
        #endregion
        #region"Propriedades"

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados;}
            set { acessoDados = value;}
        }

        public DateTime? DtPublicacao
        {
            get { return dtPublicacao;}
            set { dtPublicacao = value;}
        }

        public string DsPublicacao
        {
            get { return dsPublicacao;}
            // Like the other string setters, this stores an empty or null value as null and trims
            // the rest, so "  ABC " is kept as "ABC" and "" goes to the procedure as null.
            set { dsPublicacao = string.IsNullOrEmpty(value) ? null : value.Trim();}
        }

        /// <summary>
        /// One of five properties marked as key columns; Excluir sends exactly these five to
        /// identify the row.
        /// </summary>
        [PrimaryKey]
        public int SqContrato
        {
            get { return sqContrato;}
            set { sqContrato = value;}
        }

        public string TpPublicacao
        {
            get { return tpPublicacao;}
            set { tpPublicacao = string.IsNullOrEmpty(value) ? null : value.Trim();}
        }

        [PrimaryKey]
        public int SqPublicacao
        {
            get { return sqPublicacao;}
            set { sqPublicacao = value;}
        }

        [PrimaryKey]
        public string DtAnocontrato
        {
            get { return dtAnocontrato;}
            set { dtAnocontrato = string.IsNullOrEmpty(value) ? null : value.Trim();}
        }

        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno;}
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();}
        }

        public int? SqAjuste
        {
            get { return sqAjuste; }
            set { sqAjuste = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj;}
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();}
        }

        public int? SqTermo
        {
            get { return sqTermo;}
            set { sqTermo = value;}
        }

        public int? SqCancelamento
        {
            get { return sqCancelamento;}
            set { sqCancelamento = value;}
        }
        #endregion

        #region"Métodos"
        /// <summary>
        /// Builds a Log over this instance and hands it the event, so the entry reflects whatever
        /// field values the instance holds at that moment.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts this record and writes the key returned by the procedure into SqPublicacao.
        /// </summary>
        public void Inserir()
        {
            //Instância localmente a classe de acesso a dados.
            clsAcessoDados clsacessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);
            //Instância uma nova transação.
            try
            {
                //Inicia a transação.
                clsacessoDados.IniciarTransacao();

                // Fires after IniciarTransacao, so a handler can change this instance's fields
                // before they are read into parameters.
                if (AntesDeInserir != null) { AntesDeInserir(clsacessoDados, this); }

                // Clears parameters first, so nothing left on a shared access object (for example
                // by an AntesDeInserir handler) goes along with the insert.
                clsacessoDados.Parametros.Clear();
                // Output parameter that the procedure fills with the new key. Size 4 matches the
                // byte width of a SQL int.
                clsacessoDados._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, ParameterDirection.Output);
                clsacessoDados.Parametros["@sq_publicacao"].Size = 4;
                clsacessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, this.dtPublicacao);
                clsacessoDados._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, this.dsPublicacao);
                clsacessoDados._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                clsacessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, this.tpPublicacao);
                clsacessoDados._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                clsacessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                clsacessoDados._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);
                clsacessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                clsacessoDados._ixvivexAddParametro("@sq_termo", SqlDbType.Int, this.sqTermo);
                clsacessoDados._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, this.sqCancelamento);
                clsacessoDados._ixvivexExecProcedure("dbo.pi_Contrato_publicacao");

                // Read only after the procedure has run. If the procedure leaves the parameter
                // null, DBNull.ToString() gives "" and Convert.ToInt32 throws, which fails the
                // whole insert.
                sqPublicacao = Convert.ToInt32(clsacessoDados.Parametros["@sq_publicacao"].Value.ToString());

                if (DepoisDeInserir != null) { DepoisDeInserir(clsacessoDados, this); }

                //Confirma as alterações.
                clsacessoDados.FinalizarTransacao();

                // Runs after FinalizarTransacao. If logging throws, the row has already been
                // written but the caller still gets an exception.
                GravarLogEvento(Evento.Gravacao);
            }
            catch (Exception err)
            {
                // Rethrows as a plain Exception that carries only the message, so callers cannot
                // catch it by its original type. The other methods rethrow the same way.
                throw new Exception(err.Message);
            }
            finally
            {
                // Runs on success and on failure, including when the access object came from the
                // AcessoDados property.
                clsacessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the rows matching keysExclusao and then inserts every list item, all inside one
        /// transaction.
        /// </summary>
        public void Inserir(List<ContratoPublicacao> ListContratoPublicacao, Hashtable keysExclusao)
        {
            //Instância localmente a classe de acesso a dados.
            clsAcessoDados clsacessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);
            //Instância uma nova transação.
            try
            {
                //Inicia a transação.
                clsacessoDados.IniciarTransacao();

                // An empty Hashtable skips the delete, so the method only inserts.
                if (keysExclusao.Count > 0)
                {
                    // Each key becomes a parameter named "@" plus the key, with its value passed
                    // as a string. For example, key "nu_cnpj" with value 123 gives @nu_cnpj =
                    // "123". A null value throws here.
                    foreach (object key in keysExclusao.Keys)
                    { clsacessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString()); }

                    // Same delete procedure as Excluir, but with only the parameters the caller
                    // supplied in the Hashtable.
                    clsacessoDados._ixvivexExecProcedure("dbo.pe_Contrato_publicacao");
                }

                // A null list throws, and an empty list leaves only the delete in the transaction.
                for (int i = 0; i < ListContratoPublicacao.Count;i++)
                {
                    // Drops the delete parameters and the previous item's parameters before this
                    // item's set is built.
                    clsacessoDados.Parametros.Clear();
                    // Copies through this instance's fields so the code below matches the single
                    // Inserir. SqPublicacao is not copied, and the output value is never read
                    // back.
                    this.dtPublicacao = ListContratoPublicacao[i].DtPublicacao;
                    this.dsPublicacao = ListContratoPublicacao[i].DsPublicacao;
                    this.sqContrato = ListContratoPublicacao[i].SqContrato;
                    this.tpPublicacao = ListContratoPublicacao[i].TpPublicacao;
                    this.dtAnocontrato = ListContratoPublicacao[i].DtAnocontrato;
                    this.dtAno = ListContratoPublicacao[i].DtAno;
                    this.sqAjuste = ListContratoPublicacao[i].SqAjuste;
                    this.nuCnpj = ListContratoPublicacao[i].NuCnpj;
                    this.sqTermo = ListContratoPublicacao[i].SqTermo;
                    this.sqCancelamento = ListContratoPublicacao[i].SqCancelamento;

                    clsacessoDados._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, ParameterDirection.Output);
                    clsacessoDados.Parametros["@sq_publicacao"].Size = 4;
                    clsacessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, this.dtPublicacao);
                    clsacessoDados._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, this.dsPublicacao);
                    clsacessoDados._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                    clsacessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, this.tpPublicacao);
                    clsacessoDados._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                    clsacessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    clsacessoDados._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);
                    clsacessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    clsacessoDados._ixvivexAddParametro("@sq_termo", SqlDbType.Int, this.sqTermo);
                    clsacessoDados._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, this.sqCancelamento);
                    clsacessoDados._ixvivexExecProcedure("dbo.pi_Contrato_publicacao");
                    // Logged once per item inside the transaction. The entry sees this instance's
                    // fields, which at this point hold the current item.
                    GravarLogEvento(Evento.Gravacao);
                }

                //Confirma as alterações.
                clsacessoDados.FinalizarTransacao();

            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                clsacessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the row using every field, with SqPublicacao sent as an ordinary input value. It
        /// does not clear parameters, start a transaction or close the connection, and it builds a
        /// default clsAcessoDados rather than the Contabilis one.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                //Instância localmente a classe de acesso a dados.
                clsAcessoDados clsacessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                clsacessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, this.dtPublicacao);
                clsacessoDados._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, this.dsPublicacao);
                clsacessoDados._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                clsacessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, this.tpPublicacao);
                clsacessoDados._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, this.sqPublicacao);
                clsacessoDados._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                clsacessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                clsacessoDados._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int, this.sqAjuste);
                clsacessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                clsacessoDados._ixvivexAddParametro("@sq_termo", SqlDbType.Int, this.sqTermo);
                clsacessoDados._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, this.sqCancelamento);
                clsacessoDados._ixvivexExecProcedure("dbo.pa_Contrato_publicacao");

                // Reached only if the procedure call did not throw.
                GravarLogEvento(Evento.Atualizacao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Deletes the single row identified by the five key fields. Non-key fields are not sent.
        /// Like Atualizar, it neither clears parameters nor closes the connection.
        /// </summary>
        public void Excluir()
        {
            try
            {
                //Instância localmente a classe de acesso a dados.
                clsAcessoDados clsacessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                clsacessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                clsacessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                clsacessoDados._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                clsacessoDados._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                clsacessoDados._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, this.sqPublicacao);
                clsacessoDados._ixvivexExecProcedure("dbo.pe_Contrato_publicacao");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Deletes each list item by its five key fields inside one transaction, logging each item
        /// as it goes.
        /// </summary>
        public void Excluir(List<ContratoPublicacao> ListContratoPublicacao)
        {
            //Instância localmente a classe de acesso a dados.
            clsAcessoDados clsacessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis);
            //Instância uma nova transação.
            try
            {
                //Inicia a transação.
                clsacessoDados.IniciarTransacao();

                // An empty list only opens and finishes the transaction.
                for (int i = 0; i < ListContratoPublicacao.Count; i++)
                {
                    // Without this clear, each call would also carry the previous item's
                    // parameters.
                    clsacessoDados.Parametros.Clear();
                    // Description and type are copied too, so the per-item log entry sees them,
                    // even though the delete procedure receives only the key fields.
                    this.dtPublicacao = ListContratoPublicacao[i].DtPublicacao;
                    this.dsPublicacao = ListContratoPublicacao[i].DsPublicacao;
                    this.sqContrato = ListContratoPublicacao[i].SqContrato;
                    this.tpPublicacao = ListContratoPublicacao[i].TpPublicacao;
                    this.sqPublicacao = ListContratoPublicacao[i].SqPublicacao;
                    this.nuCnpj = ListContratoPublicacao[i].NuCnpj;
                    this.dtAno = ListContratoPublicacao[i].DtAno;
                    this.dtAnocontrato = ListContratoPublicacao[i].DtAnocontrato;

                    clsacessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    clsacessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    clsacessoDados._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                    clsacessoDados._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, this.sqContrato);
                    clsacessoDados._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, this.sqPublicacao);
                    clsacessoDados._ixvivexExecProcedure("dbo.pe_Contrato_publicacao");

                    GravarLogEvento(Evento.Exclusao);
                }

                //Confirma as alterações.
                clsacessoDados.FinalizarTransacao();

            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                clsacessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Returns true only when the existence procedure's return value is 1. An empty Hashtable
        /// returns false without touching the database.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    // Values are passed as strings, the same way as in the batch delete. A null
                    // value throws.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return code is read as a Bit through a parameter named
                // "ReturnValue".
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acessoDados._ixvivexExecProcedure("dbo.pc_Contrato_publicacao_Existe");

                // Compares the value's text with "1", so a null or 0 return gives false.
                retorno = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return (retorno);
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                //Instância localmente a classe de acesso a dados.
                clsAcessoDados clsacessoDados = new clsAcessoDados();
                //Adiciona os parametros na classe de acesso a dados.
                clsacessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return clsacessoDados._ixvivexGetDataTable("dbo.pc_Contrato_publicacao");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                //Instância localmente a classe de acesso a dados.
                clsAcessoDados clsacessoDados = new clsAcessoDados();
                //Adiciona os parametros na classe de acesso a dados.
                clsacessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Adds one string parameter per Hashtable entry next to @busca, named as in
                // Existe.
                foreach (object key in keys.Keys)
                { clsacessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }

                return clsacessoDados._ixvivexGetDataTable("dbo.pc_Contrato_publicacao");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Same query as Consultar, but returns an open SqlDataReader. The caller has to read and
        /// dispose it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                //Instância localmente a classe de acesso a dados.
                clsAcessoDados clsacessoDados = new clsAcessoDados();
                //Adiciona os parametros na classe de acesso a dados.
                clsacessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return clsacessoDados._ixvivexGetDataReader("dbo.pc_Contrato_publicacao");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }

        /// <summary>
        /// Same as the Hashtable overload of Consultar, but the result is an open reader that the
        /// caller must dispose.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                //Instância localmente a classe de acesso a dados.
                clsAcessoDados clsacessoDados = new clsAcessoDados();
                //Adiciona os parametros na classe de acesso a dados.
                clsacessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Builds the parameter names the same way as Existe, with values converted with
                // ToString.
                foreach (object key in keys.Keys)
                { clsacessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }

                return clsacessoDados._ixvivexGetDataReader("dbo.pc_Contrato_publicacao");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        #endregion
    }
}
