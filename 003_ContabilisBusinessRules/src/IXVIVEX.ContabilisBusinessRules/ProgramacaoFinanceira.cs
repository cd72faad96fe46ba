/*
 * Stores and reads rows keyed by three strings (CNPJ, year, programming type), each carrying
 * twelve nullable monthly doubles, by binding the instance's fields as parameters to stored
 * procedures through clsAcessoDados. Callers set the key properties and values, and optionally a
 * shared AcessoDados, before calling a write method, which then logs an Evento against this
 * instance. The list overloads copy each element into this instance's own fields and bind those,
 * running every row inside one transaction. The static methods build procedure parameters from a
 * Hashtable whose keys become "@"-prefixed parameter names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Web;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// One instance acts both as a record holder and as the worker for single-row and batch writes,
    /// so its field values change during batch calls.
    /// </summary>
    public class ProgramacaoFinanceira
    {
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "tp_programacao" };

        /// <summary>
        /// When a caller assigns this, the write methods reuse it instead of creating their own
        /// connection object, which lets them join the caller's work; Inserir and the batch methods
        /// still call FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        private string tpProgramacao = null;
        /// <summary>
        /// The twelve monthly values stay null when unset and are passed to the procedures as
        /// SqlDbType.Float parameters, so a null is handed to the data layer as-is rather than
        /// coerced to zero.
        /// </summary>
        private double? nuPercmes01;
        private double? nuPercmes02;
        private double? nuPercmes03;
        private double? nuPercmes04;
        private double? nuPercmes05;
        private double? nuPercmes06;
        private double? nuPercmes07;
        private double? nuPercmes08;
        private double? nuPercmes09;
        private double? nuPercmes10;
        private double? nuPercmes11;
        private double? nuPercmes12;


        /// <summary>
        /// Raised only by the parameterless Inserir, inside its transaction, and given the same
        /// clsAcessoDados so a handler's own commands share that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ProgramacaoFinanceira p);
        public event AntesDeInserirEventHandler AntesDeInserir = null;

        /// <summary>
        /// Raised after the insert procedure runs but before FinalizarTransacao, so a handler's
        /// work is part of the same transaction as the insert.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ProgramacaoFinanceira p);
        public event DepoisDeInserirEventHandler DepoisDeInserir = null;


        public clsAcessoDados AcessoDados
        {
            set { this.acessoDados = value as clsAcessoDados; }
            get { return this.acessoDados; }
        }
        [PrimaryKey]
        public string NuCnpj
        {
            // Null or empty input is stored as null, while other input is trimmed; for example "
            // 123 " becomes "123", and a whitespace-only "   " becomes an empty string, not null,
            // because IsNullOrEmpty is checked before Trim.
            set { this.nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
            get { return this.nuCnpj; }
        }
        [PrimaryKey]
        public string DtAno
        {
            set { this.dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
            get { return this.dtAno; }
        }
        [PrimaryKey]
        public string TpProgramacao
        {
            set { this.tpProgramacao = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
            get { return this.tpProgramacao; }
        }

        public double? NuPercmes01
        {
            set { this.nuPercmes01 = value; }
            get { return this.nuPercmes01; }
        }

        public double? NuPercmes02
        {
            set { this.nuPercmes02 = value; }
            get { return this.nuPercmes02; }
        }

        public double? NuPercmes03
        {
            set { this.nuPercmes03 = value; }
            get { return this.nuPercmes03; }
        }

        public double? NuPercmes04
        {
            set { this.nuPercmes04 = value; }
            get { return this.nuPercmes04; }
        }

        public double? NuPercmes05
        {
            set { this.nuPercmes05 = value; }
            get { return this.nuPercmes05; }
        }

        public double? NuPercmes06
        {
            set { this.nuPercmes06 = value; }
            get { return this.nuPercmes06; }
        }

        public double? NuPercmes07
        {
            set { this.nuPercmes07 = value; }
            get { return this.nuPercmes07; }
        }

        public double? NuPercmes08
        {
            set { this.nuPercmes08 = value; }
            get { return this.nuPercmes08; }
        }

        public double? NuPercmes09
        {
            set { this.nuPercmes09 = value; }
            get { return this.nuPercmes09; }
        }

        public double? NuPercmes10
        {
            set { this.nuPercmes10 = value; }
            get { return this.nuPercmes10; }
        }

        public double? NuPercmes11
        {
            set { this.nuPercmes11 = value; }
            get { return this.nuPercmes11; }
        }

        public double? NuPercmes12
        {
            set { this.nuPercmes12 = value; }
            get { return this.nuPercmes12; }
        }



        /// <summary>
        /// Hands this instance to Log, so whatever key and value fields it holds at the moment of
        /// the call are what the log receives.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the row held in this instance with pi_Programacao_financeira, wrapped in a
        /// transaction with the before and after events, and writes the INSERIR log only once
        /// FinalizarTransacao has been reached.
        /// </summary>
        public void Inserir()
        {
            // A new clsAcessoDados is built on the Padrao connection only when no shared one was
            // assigned.
            clsAcessoDados acessoDados = ((this.acessoDados != null) ?this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                acessoDados.IniciarTransacao();

                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(acessoDados, this);
                }

                // Clearing here discards any parameters an AntesDeInserir handler left on the
                // shared object, so only the fifteen below reach the procedure.
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@tp_programacao", SqlDbType.Char, this.tpProgramacao);
                acessoDados._ixvivexAddParametro("@nu_percmes01", SqlDbType.Float, this.nuPercmes01);
                acessoDados._ixvivexAddParametro("@nu_percmes02", SqlDbType.Float, this.nuPercmes02);
                acessoDados._ixvivexAddParametro("@nu_percmes03", SqlDbType.Float, this.nuPercmes03);
                acessoDados._ixvivexAddParametro("@nu_percmes04", SqlDbType.Float, this.nuPercmes04);
                acessoDados._ixvivexAddParametro("@nu_percmes05", SqlDbType.Float, this.nuPercmes05);
                acessoDados._ixvivexAddParametro("@nu_percmes06", SqlDbType.Float, this.nuPercmes06);
                acessoDados._ixvivexAddParametro("@nu_percmes07", SqlDbType.Float, this.nuPercmes07);
                acessoDados._ixvivexAddParametro("@nu_percmes08", SqlDbType.Float, this.nuPercmes08);
                acessoDados._ixvivexAddParametro("@nu_percmes09", SqlDbType.Float, this.nuPercmes09);
                acessoDados._ixvivexAddParametro("@nu_percmes10", SqlDbType.Float, this.nuPercmes10);
                acessoDados._ixvivexAddParametro("@nu_percmes11", SqlDbType.Float, this.nuPercmes11);
                acessoDados._ixvivexAddParametro("@nu_percmes12", SqlDbType.Float, this.nuPercmes12);
                acessoDados._ixvivexExecProcedure("dbo.pi_Programacao_financeira");

                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acessoDados, this);
                }

                acessoDados.FinalizarTransacao();

                // The log entry is written after FinalizarTransacao, so an exception anywhere
                // earlier skips it.
                GravarLogEvento(Evento.INSERIR);
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a plain Exception carrying only the original
                // message text, so callers cannot catch by the inner exception's type.
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Batch insert: optionally deletes by the keys in keysExclusao, then inserts every list
        /// element, all inside one transaction; no AntesDeInserir or DepoisDeInserir events are
        /// raised here.
        /// </summary>
        public void Inserir(List<ProgramacaoFinanceira> ListProgramacaoFinanceira, Hashtable keysExclusao)//Novo metodo para enviar os dados do grid para o banco
        {
            clsAcessoDados acessoDados = ((this.acessoDados != null) ?this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                acessoDados.IniciarTransacao();

                // An empty keysExclusao skips the delete; each entry becomes a parameter named "@"
                // plus the key, so a key "nu_cnpj" with value 123 is bound as "@nu_cnpj" = "123";
                // a null table or null value throws and surfaces through the catch below.
                if (keysExclusao.Count > 0)
                {
                    foreach (object k in keysExclusao.Keys)
                    {
                        acessoDados._ixvivexAddParametro("@" + k.ToString(), keysExclusao[k].ToString());
                    }

                    acessoDados._ixvivexExecProcedure("dbo.pe_Programacao_financeira");
                }

                // An empty list inserts nothing, yet any deletion above still goes through to
                // FinalizarTransacao.
                for (int x = 0; x < ListProgramacaoFinanceira.Count; x++)
                {
                    // Clearing at the top of each pass removes both the deletion parameters and
                    // the previous row's parameters before binding the current row.
                    acessoDados.Parametros.Clear();

                    // Copying into this instance's fields means that after the call the instance
                    // holds the last element's values, and each log entry below sees the row just
                    // inserted.
                    this.nuCnpj = ListProgramacaoFinanceira[x].NuCnpj;
                    this.dtAno = ListProgramacaoFinanceira[x].DtAno;
                    this.tpProgramacao = ListProgramacaoFinanceira[x].TpProgramacao;
                    this.nuPercmes01 = ListProgramacaoFinanceira[x].NuPercmes01;
                    this.nuPercmes02 = ListProgramacaoFinanceira[x].NuPercmes02;
                    this.nuPercmes03 = ListProgramacaoFinanceira[x].NuPercmes03;
                    this.nuPercmes04 = ListProgramacaoFinanceira[x].NuPercmes04;
                    this.nuPercmes05 = ListProgramacaoFinanceira[x].NuPercmes05;
                    this.nuPercmes06 = ListProgramacaoFinanceira[x].NuPercmes06;
                    this.nuPercmes07 = ListProgramacaoFinanceira[x].NuPercmes07;
                    this.nuPercmes08 = ListProgramacaoFinanceira[x].NuPercmes08;
                    this.nuPercmes09 = ListProgramacaoFinanceira[x].NuPercmes09;
                    this.nuPercmes10 = ListProgramacaoFinanceira[x].NuPercmes10;
                    this.nuPercmes11 = ListProgramacaoFinanceira[x].NuPercmes11;
                    this.nuPercmes12 = ListProgramacaoFinanceira[x].NuPercmes12;


                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acessoDados._ixvivexAddParametro("@tp_programacao", SqlDbType.Char, this.tpProgramacao);
                    acessoDados._ixvivexAddParametro("@nu_percmes01", SqlDbType.Float, this.nuPercmes01);
                    acessoDados._ixvivexAddParametro("@nu_percmes02", SqlDbType.Float, this.nuPercmes02);
                    acessoDados._ixvivexAddParametro("@nu_percmes03", SqlDbType.Float, this.nuPercmes03);
                    acessoDados._ixvivexAddParametro("@nu_percmes04", SqlDbType.Float, this.nuPercmes04);
                    acessoDados._ixvivexAddParametro("@nu_percmes05", SqlDbType.Float, this.nuPercmes05);
                    acessoDados._ixvivexAddParametro("@nu_percmes06", SqlDbType.Float, this.nuPercmes06);
                    acessoDados._ixvivexAddParametro("@nu_percmes07", SqlDbType.Float, this.nuPercmes07);
                    acessoDados._ixvivexAddParametro("@nu_percmes08", SqlDbType.Float, this.nuPercmes08);
                    acessoDados._ixvivexAddParametro("@nu_percmes09", SqlDbType.Float, this.nuPercmes09);
                    acessoDados._ixvivexAddParametro("@nu_percmes10", SqlDbType.Float, this.nuPercmes10);
                    acessoDados._ixvivexAddParametro("@nu_percmes11", SqlDbType.Float, this.nuPercmes11);
                    acessoDados._ixvivexAddParametro("@nu_percmes12", SqlDbType.Float, this.nuPercmes12);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Programacao_financeira");

                    // Logged once per row inside the loop, before FinalizarTransacao, so entries
                    // for earlier rows are already written if a later row fails.
                    GravarLogEvento(Evento.INSERIR);
                }

                acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the row identified by the three key fields with pa_Programacao_financeira;
        /// unlike Inserir it starts no transaction, does not clear Parameters first, does not call
        /// FecharConexao, and a new clsAcessoDados here uses the parameterless constructor rather
        /// than Conexao.Padrao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados = ((this.acessoDados != null) ?this.acessoDados : new clsAcessoDados());
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@tp_programacao", SqlDbType.Char, this.tpProgramacao);
                acessoDados._ixvivexAddParametro("@nu_percmes01", SqlDbType.Float, this.nuPercmes01);
                acessoDados._ixvivexAddParametro("@nu_percmes02", SqlDbType.Float, this.nuPercmes02);
                acessoDados._ixvivexAddParametro("@nu_percmes03", SqlDbType.Float, this.nuPercmes03);
                acessoDados._ixvivexAddParametro("@nu_percmes04", SqlDbType.Float, this.nuPercmes04);
                acessoDados._ixvivexAddParametro("@nu_percmes05", SqlDbType.Float, this.nuPercmes05);
                acessoDados._ixvivexAddParametro("@nu_percmes06", SqlDbType.Float, this.nuPercmes06);
                acessoDados._ixvivexAddParametro("@nu_percmes07", SqlDbType.Float, this.nuPercmes07);
                acessoDados._ixvivexAddParametro("@nu_percmes08", SqlDbType.Float, this.nuPercmes08);
                acessoDados._ixvivexAddParametro("@nu_percmes09", SqlDbType.Float, this.nuPercmes09);
                acessoDados._ixvivexAddParametro("@nu_percmes10", SqlDbType.Float, this.nuPercmes10);
                acessoDados._ixvivexAddParametro("@nu_percmes11", SqlDbType.Float, this.nuPercmes11);
                acessoDados._ixvivexAddParametro("@nu_percmes12", SqlDbType.Float, this.nuPercmes12);
                acessoDados._ixvivexExecProcedure("dbo.pa_Programacao_financeira");

                GravarLogEvento(Evento.ATUALIZAR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the single row identified by the three key fields through
        /// pe_Programacao_financeira; the monthly values are not sent, and like Atualizar it runs
        /// without a transaction or Parameters.Clear.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = ((this.acessoDados != null) ?this.acessoDados : new clsAcessoDados());
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@tp_programacao", SqlDbType.Char, this.tpProgramacao);
                acessoDados._ixvivexExecProcedure("dbo.pe_Programacao_financeira");

                GravarLogEvento(Evento.EXCLUIR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Batch delete: each element's three keys are copied into this instance and sent to
        /// pe_Programacao_financeira inside one transaction; an empty list deletes nothing but
        /// still reaches FinalizarTransacao.
        /// </summary>
        public void Excluir(List<ProgramacaoFinanceira> ListProgramacaoFinanceira)
        {
            clsAcessoDados acessoDados = ((this.acessoDados != null) ?this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                acessoDados.IniciarTransacao();

                for (int x = 0; x < ListProgramacaoFinanceira.Count; x++)
                {
                    acessoDados.Parametros.Clear();

                    this.nuCnpj = ListProgramacaoFinanceira[x].NuCnpj;
                    this.dtAno = ListProgramacaoFinanceira[x].DtAno;
                    this.tpProgramacao = ListProgramacaoFinanceira[x].TpProgramacao;

                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acessoDados._ixvivexAddParametro("@tp_programacao", SqlDbType.Char, this.tpProgramacao);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Programacao_financeira");

                    // One EXCLUIR log per row, written before FinalizarTransacao, using the keys
                    // just copied into this instance.
                    GravarLogEvento(Evento.EXCLUIR);
                }

                acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty; otherwise binds each
        /// entry as "@"-prefixed parameters and reads the procedure's return value, with no try
        /// block, so errors propagate with their original type.
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean bRetorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados banco = new clsAcessoDados();

                foreach (object k in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }
                // The return value parameter is added after the key parameters and is later read
                // back by its name "ReturnValue".
                banco._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                banco._ixvivexExecProcedure("dbo.pc_Programacao_financeira_Existe");

                // The value is compared as text: a return of 1 gives "1" and true, while 0 or any
                // other value gives false.
                bRetorno = banco.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return bRetorno;
        }

        /// <summary>
        /// Searches by free text only, returning the rows of pc_Programacao_financeira as a
        /// DataTable; busca may be null and is passed through unchanged.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();

                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return banco._ixvivexGetDataTable("dbo.pc_Programacao_financeira");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same search as Consultar(busca) plus one extra "@"-prefixed parameter per Hashtable
        /// entry; unlike Existe there is no empty check, so an empty table simply adds no filters.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();

                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object k in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return banco._ixvivexGetDataTable("dbo.pc_Programacao_financeira");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same search as Consultar but returns a SqlDataReader, which is read
        /// forward-only, instead of a filled DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();

                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return banco._ixvivexGetDataReader("dbo.pc_Programacao_financeira");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader form of Consultar(busca, keys); the key entries are bound in the same way, with
        /// every value passed through ToString.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();

                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object k in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return banco._ixvivexGetDataReader("dbo.pc_Programacao_financeira");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable ObterProgramacaoFinanceira()
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();

                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                banco._ixvivexAddParametro("@tp_programacao", SqlDbType.VarChar, this.tpProgramacao);

                return banco._ixvivexGetDataTable("dbo.pc_Programacao_financeira");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
