/*
 * Reads and writes future-vision records keyed by CNPJ plus an integer code, using SQL Server
 * stored procedures: pi_Visao_futuro inserts, pa_Visao_futuro updates, pe_Visao_futuro deletes,
 * and pc_Visao_futuro queries, with pc_Visao_futuro_Existe checking existence. The single-record
 * insert gets the integer code back through an output parameter and stores it before the
 * DepoisDeInserir event, so handlers and the log see it. Instance methods use AcessoDados when it
 * is set and otherwise create a clsAcessoDados. The insert and bulk methods wrap their work in a
 * transaction and close the connection in finally. The static methods turn hashtable entries into
 * '@'-prefixed string parameters.
 */
using System;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Classe VisaoFuturo
    /// </summary>
    public class VisaoFuturo
    {
        #region Delegates
        /// <summary>
        /// Handlers receive the data access object on which Inserir has already started its
        /// transaction, so their commands share it.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, VisaoFuturo v);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, VisaoFuturo v);
        #endregion Delegates

        #region Eventos	
        /// <summary>
        /// Raised before the code is generated, so CdVisaofuturo still holds its earlier value
        /// while handlers run (0 on a new instance). Parameters a handler adds are cleared before
        /// the procedure runs.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the generated code has been stored in CdVisaofuturo and before the commit;
        /// an exception here prevents FinalizarTransacao.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion Eventos

        #region Atributos
        string[] keysName = { "nu_cnpj", "cd_visaoFuturo" };
        /// <summary>
        /// Stays null unless a caller assigns AcessoDados; while it is null, each instance method
        /// creates its own clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #endregion Atributos

        #region Propriedades

        /// <summary>
        /// Acesso ao objeto de conexão ao banco de dados
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }


        private string nuCnpj = null;
        /// <summary>
        /// CNPJ da Empresa
        /// </summary> 
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input becomes null, and any other input is trimmed, so " 123 " is
            // stored as "123".
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// A plain int, so a code that was never set reads as 0 rather than null; Atualizar and
        /// Excluir send it exactly as it is.
        /// </summary>
        private int cdVisaofuturo;
        /// <summary>
        /// Código Visão de Futuro
        /// </summary> 
        [PrimaryKey]
        public int CdVisaofuturo
        {
            get { return cdVisaofuturo; }
            set { cdVisaofuturo = value; }
        }

        private string nmVisaofuturo = null;
        /// <summary>
        /// NM_VISAOFUTURO PARA EVENTO CONTABIL
        /// </summary> 
        public string NmVisaofuturo
        {
            get { return nmVisaofuturo; }
            // Same normalization as NuCnpj: null or empty becomes null, and any other text is
            // trimmed.
            set { nmVisaofuturo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }


        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        #endregion Propriedades

        #region Métodos


        private void GravarLogEvento(Evento evento)
        {
            // Passes this instance to Log; the bulk methods copy each item into the fields first
            // so that the entry concerns the current row.
            Log log = new Log(this);
            log.Gravar(evento);
        }
		
        /// <summary>
        /// Insere um registro de Visão de Futuro 
        /// </summary>
        public void Inserir()
        {
            // Without an assigned AcessoDados, a new object is built with the default value of
            // clsAcessoDados.Conexao.
            clsAcessoDados acesso = acessoDados != null? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acesso.IniciarTransacao();
                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(acesso, this);
                }
                acesso.Parametros.Clear();

                // The code is an output-only Int parameter, so the instance's current
                // CdVisaofuturo is not sent. Size 4 matches the four bytes of an Int.
                acesso._ixvivexAddParametro("@cd_visaofuturo", SqlDbType.Int, ParameterDirection.Output);
                acesso.Parametros["@cd_visaofuturo"].Size = 4;
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@nm_visaofuturo", SqlDbType.VarChar, this.nmVisaofuturo);
                acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                

                acesso._ixvivexExecProcedure("dbo.pi_Visao_futuro");

                // The output is read through its string form; for example, an output of 42 becomes
                // "42" and then 42. If the procedure leaves it without a value, the conversion
                // throws, so nothing is committed or logged.
                this.cdVisaofuturo = Convert.ToInt32(acesso.Parametros["@cd_visaofuturo"].Value.ToString());

                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acesso, this);
                }
                acesso.FinalizarTransacao();
                // Logging comes after the commit and after the code is stored, so the INCLUSAO
                // entry is made with the new code in place.
                this.GravarLogEvento(Evento.INCLUSAO);
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception holding only the message; the original
                // exception type and stack trace are not kept.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on both success and failure, closing a caller-supplied AcessoDados as well
                // as one created here.
                acesso.FecharConexao();
            }
        }
        
        public void Inserir(List<VisaoFuturo> ListVisaoFuturo, Hashtable keysExclusao)
        {
            clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acesso.IniciarTransacao();

                // An empty hashtable skips the delete. For example, {"nu_cnpj": "123"} sends
                // @nu_cnpj = "123" to pe_Visao_futuro, which runs before any insert.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acesso._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acesso._ixvivexExecProcedure("dbo.pe_Visao_futuro");
                }

                for (int i = 0; i < ListVisaoFuturo.Count; i++)
                {
                    acesso.Parametros.Clear();

                    // Each item is copied into this instance so that GravarLogEvento logs the
                    // current row; afterwards the instance holds the last item's CNPJ, name and
                    // date.
                    this.nuCnpj = ListVisaoFuturo[i].NuCnpj;
                    this.nmVisaofuturo = ListVisaoFuturo[i].NmVisaofuturo;
                    this.dtDesativacao = ListVisaoFuturo[i].DtDesativacao;

                    acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acesso._ixvivexAddParametro("@nm_visaofuturo", SqlDbType.VarChar, this.nmVisaofuturo);
                    acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                    acesso._ixvivexExecProcedure("dbo.pi_Visao_futuro");
                    // One INCLUSAO entry is written per row inside the loop, before
                    // FinalizarTransacao.
                    this.GravarLogEvento(Evento.INCLUSAO);
                }

                acesso.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }
        

        /// <summary>
        /// Atualiza um registro Visão de Futuro 
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Runs outside any transaction and never calls FecharConexao. Parameters are added
                // without clearing the collection, and the parameterless constructor is used.
                clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                // Both key parts are sent; on an instance that was neither loaded nor inserted,
                // the code sent is 0.
                acesso._ixvivexAddParametro("@cd_visaofuturo", SqlDbType.Int, this.cdVisaofuturo);
                acesso._ixvivexAddParametro("@nm_visaofuturo", SqlDbType.VarChar, this.nmVisaofuturo);
                acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                acesso._ixvivexExecProcedure("dbo.pa_Visao_futuro");
                this.GravarLogEvento(Evento.ALTERACAO);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
		
        /// <summary>
        /// Exclui um registro Visão de Futuro 
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Deletes by the composite key only, through the procedure that the bulk insert
                // also uses for keysExclusao.
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@cd_visaofuturo", SqlDbType.Int, this.cdVisaofuturo);
                acesso._ixvivexExecProcedure("dbo.pe_Visao_futuro");
                this.GravarLogEvento(Evento.EXCLUSAO);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Exclui registros Visão de Futuro 
        /// </summary>
        /// <param name="ListVisaoFuturo">Objeto</param>
        public void Excluir(List<VisaoFuturo> ListVisaoFuturo)
        {
            clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acesso.IniciarTransacao();

                for (int i = 0; i < ListVisaoFuturo.Count; i++)
                {
                    acesso.Parametros.Clear();

                    this.nuCnpj = ListVisaoFuturo[i].NuCnpj;
                    // Only the two key parts are copied from each item; NmVisaofuturo and
                    // DtDesativacao on this instance stay unchanged.
                    this.cdVisaofuturo = ListVisaoFuturo[i].CdVisaofuturo;

                    acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acesso._ixvivexAddParametro("@cd_visaofuturo", SqlDbType.Int, this.cdVisaofuturo);

                    acesso._ixvivexExecProcedure("dbo.pe_Visao_futuro");
                    this.GravarLogEvento(Evento.EXCLUSAO);
                }

                acesso.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }
		
        /// <summary>
        /// Verifica se um registro existe no banco de dados
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            // An empty hashtable returns false without calling the database; a null one throws,
            // because there is no try block here.
            if (keys.Count > 0)
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acesso._ixvivexExecProcedure("dbo.pc_Visao_futuro_Existe");

                // Only a return value whose string form is "1" counts as existing; any other value
                // gives false.
                retorno = acesso.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return retorno;
        }

        /// <summary>
        /// Consulta registros Visão de Futuro 
        /// </summary>
        /// <param name="busca">Objeto</param>
        /// <returns>Coleção - Object</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
               clsAcessoDados acesso = new clsAcessoDados();
               // busca is passed through unchanged; what it matches is decided by pc_Visao_futuro.
               acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

               return acesso._ixvivexGetDataTable("dbo.pc_Visao_futuro");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        /// <summary>
        /// Consulta o registro Visão de Futuro 
        /// </summary>
        /// <param name="busca">Objeto</param>
        /// <param name="keys">Coleção de Chaves pra consulta</param>
        /// <returns>Coleção - Object</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Every value is sent as its ToString() text next to @busca, so an integer
                    // code 7 arrives as "7". A null value throws and is rewrapped.
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acesso._ixvivexGetDataTable("dbo.pc_Visao_futuro");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Consulta registros Visão de Futuro 
        /// </summary>
        /// <param name="busca">Objeto</param>
        /// <returns>Coleção - Object</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // The reader goes straight back to the caller; neither it nor acesso is kept by
                // this class.
                return acesso._ixvivexGetDataReader("dbo.pc_Visao_futuro");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Consulta registros Visão de Futuro 
        /// </summary>
        /// <param name="busca">Objeto</param>
        /// <param name="keys">Coleção de Chaves pra consulta</param>
        /// <returns>Coleção - Object</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Same key handling as the DataTable overload, but it returns a reader over
                    // pc_Visao_futuro instead of a filled table.
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acesso._ixvivexGetDataReader("dbo.pc_Visao_futuro");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion Métodos 
    }
}
