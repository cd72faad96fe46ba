/*
 * Maps one record of the Anulacao_empenho data to stored procedures for inserting, updating,
 * deleting, checking existence and querying, keyed by nu_cnpj, dt_ano and sq_anulacao. Instance
 * methods read the private fields and pass them as parameters through a clsAcessoDados, and the
 * insert methods write the generated key back into sqAnulacao. The batch methods copy each list
 * item into this same instance before sending it, so the object ends up holding the last item's
 * values. The static methods take their filters from a Hashtable whose keys become "@" parameter
 * names. Before/after-insert events let callers run extra work on the same open connection and
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class AnulacaoEmpenho
    {
        private string[] keysName = new string[] {"nu_cnpj", "dt_ano", "sq_anulacao"};

        /// <summary>
        /// When set, instance methods reuse this object and its transaction instead of creating
        /// their own; note that methods with a finally block call FecharConexao on it even when it
        /// was supplied from outside.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados { get { return this.acessoDados; } set { this.acessoDados = value; } }

        private string nuCnpj = null;
        /// <summary>
        /// The string setters here trim and turn null or "" into null, so "  123 " is stored as
        /// "123"; a whitespace-only value such as "   " is not empty before trimming, so it is
        /// stored as "" rather than null.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = (string.IsNullOrEmpty(value) ? (string)null : value.Trim()); }
        }
        private string dtAno = null;
        [PrimaryKey()]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = (string.IsNullOrEmpty(value) ? (string)null : value.Trim()); }
        }
        /// <summary>
        /// Filled from the insert procedure's output parameter by Inserir() and InserirCompleto(),
        /// and sent as part of the key by Atualizar, Excluir, ObterAnulacao and Excluir(list).
        /// </summary>
        private int sqAnulacao;
        [PrimaryKey()]
        public int SqAnulacao
        {
            get { return sqAnulacao; }
            set { sqAnulacao = value; }
        }
        private string nuProcesso = null;
        public string NuProcesso
        {
            get { return nuProcesso; }
            set { nuProcesso = (string.IsNullOrEmpty(value) ? (string)null : value.Trim()); }
        }
        private int? sqEmpenho;
        public int? SqEmpenho
        {
            get { return sqEmpenho; }
            set { sqEmpenho = value; }
        }
        private DateTime? dtAnulacao;
        public DateTime? DtAnulacao
        {
            get { return dtAnulacao; }
            set { dtAnulacao = value; }
        }
        private double? vlAnulacao;
        public double? VlAnulacao
        {
            get { return vlAnulacao; }
            set { vlAnulacao = value; }
        }
        private string dsMotivo = null;
        public string DsMotivo
        {
            get { return dsMotivo; }
            set { dsMotivo = (string.IsNullOrEmpty(value) ? (string)null : value.Trim()); }
        }
        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = (string.IsNullOrEmpty(value) ? (string)null : value.Trim()); }
        }

        /// <summary>
        /// Raised inside the open transaction before any insert parameter is built, so a handler
        /// can run its own commands on D and have them committed or abandoned together with the
        /// insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AnulacaoEmpenho a);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after sqAnulacao holds the new key but before the commit, so handlers can write
        /// rows that reference it within the same transaction.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AnulacaoEmpenho a);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Logs this instance as it stands at call time, so in the batch methods each entry carries
        /// the values of the item just processed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Uses the injected AcessoDados if present, otherwise opens a local connection owned
            // by this call.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local));

            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null) { AntesDeInserir(D, this); }

                // Clears first because D may be a shared object still holding parameters from an
                // earlier call or from an AntesDeInserir handler.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, ParameterDirection.Output);
				// Size 4 is the byte width of an int, set so the output value fits when the
				// procedure returns the new sequence number.
				D.Parametros["@sq_anulacao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pi_Anulacao_empenho");
				// Reads the key the procedure generated; the value goes through ToString and
				// Convert.ToInt32, so the procedure is expected to set it.
				sqAnulacao = Convert.ToInt32(D.Parametros["@sq_anulacao"].Value.ToString());

                if (DepoisDeInserir != null) { DepoisDeInserir(D, this); }
                D.FinalizarTransacao();
                // Logging happens after the commit, so a failing commit leaves no inclusion log
                // entry.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new Exception carrying only the original message;
                // the finally block still closes the connection.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of rows in one transaction: when keysExclusao has entries, they are
        /// passed as "@"+key parameters to the delete procedure, then each list item is inserted.
        /// For example, keys {nu_cnpj, dt_ano} with a three-item list deletes the matching rows and
        /// makes three insert calls, all committed together. No output parameter is added here, so
        /// sqAnulacao is not read back for these rows.
        /// </summary>
        public void Inserir(List<AnulacaoEmpenho> ListAnulacaoEmpenho, Hashtable keysExclusao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local));

            try
            {
                D.IniciarTransacao();
                // With an empty keysExclusao nothing is deleted and the list is only appended; a
                // null value inside the table throws on ToString before the procedure runs.
                if (keysExclusao.Count > 0)
                {
                    foreach (object obj in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + obj.ToString(), (string)keysExclusao[obj].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Anulacao_empenho");
                }
                for (int i = 0; i < ListAnulacaoEmpenho.Count; i++)
                {
                    D.Parametros.Clear();
                    // Copies the item into this instance's fields because the parameters and the
                    // log both read from this object, not from the list item.
                    nuCnpj = ListAnulacaoEmpenho[i].NuCnpj;
                    dtAno = ListAnulacaoEmpenho[i].DtAno;
                    nuProcesso = ListAnulacaoEmpenho[i].NuProcesso;
                    sqEmpenho = ListAnulacaoEmpenho[i].SqEmpenho;
                    dtAnulacao = ListAnulacaoEmpenho[i].DtAnulacao;
                    vlAnulacao = ListAnulacaoEmpenho[i].VlAnulacao;
                    dsMotivo = ListAnulacaoEmpenho[i].DsMotivo;
                    dtAnomes = ListAnulacaoEmpenho[i].DtAnomes;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                    D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                    D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                    D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                    D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexExecProcedure("dbo.pi_Anulacao_empenho");
                    // One inclusion log entry is written per item, before the final commit, so
                    // entries already written stay written if a later item fails.
                    GravarLogEvento(Evento.Inclusao);
                }

                // Commits only after every item has been sent; an exception in any item skips this
                // line and goes to the catch.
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
        /// Sends every field including the full key to the update procedure; unlike the insert
        /// methods, it opens no transaction and has no finally block, and it uses the parameterless
        /// clsAcessoDados constructor when none is injected.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, sqAnulacao);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pa_Anulacao_empenho");

                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the single row identified by nu_cnpj, dt_ano and sqAnulacao, then logs an
        /// exclusion; no transaction is opened here.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, sqAnulacao);
                D._ixvivexExecProcedure("dbo.pe_Anulacao_empenho");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by its three key values in one transaction and logs one
        /// exclusion per item; an empty list just opens and commits an empty transaction.
        /// </summary>
        public void Excluir(List<AnulacaoEmpenho> ListAnulacaoEmpenho)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local));

            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListAnulacaoEmpenho.Count; i++)
                {
                    D.Parametros.Clear();
                    nuCnpj = ListAnulacaoEmpenho[i].NuCnpj;
                    dtAno = ListAnulacaoEmpenho[i].DtAno;
                    // Only the key fields are copied into this instance, so the other fields keep
                    // whatever values they had before the call.
                    sqAnulacao = ListAnulacaoEmpenho[i].SqAnulacao;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, sqAnulacao);
                    D._ixvivexExecProcedure("dbo.pe_Anulacao_empenho");
                    GravarLogEvento(Evento.Exclusao);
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
        /// Returns false without touching the database when keys is empty; otherwise each entry
        /// becomes an "@"+key string parameter for the existence check.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object obj in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + obj.ToString(), (string)keys[obj].ToString());
                }
                // The procedure's return code is captured through a ReturnValue parameter rather
                // than a result set.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Anulacao_empenho_Existe");
                // Only a return value whose text is exactly "1" counts as true; any other value
                // yields false.
                retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return retorno;
        }

        /// <summary>
        /// Free-text search through the general query procedure, returning the rows as a DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Anulacao_empenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same search with extra filters, each Hashtable entry becoming a "@"+key string
        /// parameter; an empty Hashtable behaves like the single-argument overload.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object obj in keys.Keys)
                {
                    D._ixvivexAddParametro( "@" + obj.ToString(), (string)keys[obj].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Anulacao_empenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns an open SqlDataReader instead of a DataTable, so the caller reads the rows
        /// forward-only and must dispose of the reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Anulacao_empenho");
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
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object obj in keys.Keys)
                {
                    D._ixvivexAddParametro( "@" + obj.ToString(), (string)keys[obj].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Anulacao_empenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object obj in keys.Keys)
                {
                    D._ixvivexAddParametro( "@" + obj.ToString(), (string)keys[obj].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsAnulacao_empenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Works on the caller's D, so it can take part in the caller's transaction; it does not
        /// clear D.Parametros, so anything already added there is sent as well.
        /// </summary>
        public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano)
        {
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);

                // The single value returned is converted through its text, so a non-numeric or
                // empty result throws a FormatException, which is rewrapped by the catch.
                return int.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroProcessoAnulEmp").ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Returns the summary procedure's rows, filtered only by the Hashtable entries passed as
        /// "@"+key parameters.
        /// </summary>
        public static DataTable ObterResumo(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object obj in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + obj.ToString(), (string)keys[obj].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ObterResumoAnulEmp");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Asks the procedure to change the process number from the current nuProcesso to
        /// nuProcessoNovo, inside a transaction, and returns the procedure's flag saying whether
        /// the change was made.
        /// </summary>
        public bool AlterarProcesso(string nuProcessoNovo)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local));
            bool processoAlterado = false;
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null) { AntesDeInserir(D, this); }

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqAnulacao);
                // The procedure reports through this output bit; the method's result is read from
                // it after execution.
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoEmpenho");

                D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");

                // A bit output arrives as a bool whose text is "True" or "False", which bool.Parse
                // accepts.
                processoAlterado = bool.Parse(D.Parametros["@fl_alterado"].Value.ToString());

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, unlike the other methods, which wrap only
                // the message in a new Exception.
                throw ex;
            }
            finally
            {
                D.FecharConexao();
            }
            return processoAlterado;
        }

        /// <summary>
        /// Loads the row for this instance's three key values as a DataTable; the caller must have
        /// set NuCnpj, DtAno and SqAnulacao first.
        /// </summary>
        public DataTable ObterAnulacao()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, sqAnulacao);
                return D._ixvivexGetDataTable("dbo.pd_ObterAnulacaoEmpenho");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Two-step insert in one transaction: first a document number is generated and stored in
        /// nuProcesso, replacing any value set before, then the row is inserted with it and the new
        /// key is read back.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local));

            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null) { AntesDeInserir(D, this); }

                D.Parametros.Clear();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The anulacao date is what the number generator receives as the movement date, so
                // DtAnulacao should be set before calling.
                D._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoEmpenho");

                nuProcesso = D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

                // Cleared because the number generator's parameters (such as @dt_movimento and
                // @tp_processo) must not be sent to the insert procedure.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_anulacao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pi_Anulacao_empenho");
                sqAnulacao = Convert.ToInt32(D.Parametros["@sq_anulacao"].Value.ToString());

                // Runs with both nuProcesso and sqAnulacao already filled from this call, before
                // the commit.
                if (DepoisDeInserir != null) { DepoisDeInserir(D, this); }
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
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
    }
}
