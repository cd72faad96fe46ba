/*
 * Maps one transport-line record to stored procedures: it can insert one or many, update, delete
 * one or many, check existence, and search, with results as a DataTable or a SqlDataReader.
 * Instance fields hold the record's values, and write methods bind them as procedure parameters on
 * a clsAcessoDados. That object is the one assigned to AcessoDados or, if none is assigned, a
 * fresh one. Single and batch insert and batch delete wrap their work in
 * IniciarTransacao/FinalizarTransacao and close the connection in finally. The batch methods copy
 * each list item into this instance's fields, so afterwards the instance holds the last item's
 * values.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
    public class LinhaTransporte
    {
       #region Declarations
        /// <summary>
        /// When assigned, every instance method runs on this object, so callers can share one
        /// connection; when null, each method builds its own clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        // variaveis da tabela LINHA_TRANSPORTE
        private int sqLinhatransporte;
        /// <summary>
        /// String fields hold either a trimmed value or null, as enforced by their property
        /// setters.
        /// </summary>
        private string nuCnpj = null;
        private string nuCnpjcpffornecredor = null;
        private double vlTarifa;
        private string nmLinha = null;
        private string tpTransporte = null;
        

        //------------chaves-----------------
        private string[] keysName = new string[] { "sq_linhaTransporte", "nu_cnpj" };

        #endregion
        
        #region Propriedades

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        //-------------- Propriedades das Chaves---------

        [PrimaryKey]
        public int SqLinhatransporte
        {
            get { return sqLinhatransporte; }
            set { sqLinhatransporte = value; }
        }

        /// <summary>
        /// Second half of the composite key with SqLinhatransporte; the setter maps null or "" to
        /// null and trims otherwise, so " 123 " becomes "123", while "   " becomes "" rather than
        /// null because the emptiness test runs before trimming.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        //----------------------------------------------

        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent to the procedures as SqlDbType.Float.
        /// </summary>
        public double VlTarifa
        {
            get { return vlTarifa; }
            set { vlTarifa = value; }
        }
        public string NmLinha
        {
            get { return nmLinha; }
            set { nmLinha = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Bound as SqlDbType.Char in insert and update.
        /// </summary>
        public string TpTransporte
        {
            get { return tpTransporte; }
            set { tpTransporte = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        
        #endregion
     
        #region Eventos

        /// <summary>
        /// Handlers receive the data access object while its transaction is open, so commands they
        /// run on it join the same transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, LinhaTransporte l);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, LinhaTransporte l);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
        #endregion
        #region Métodos
        /// <summary>
        /// Creates a Log bound to this instance and records the event, so the log sees the field
        /// values current at the time of the call; batch methods call it once per item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log controleLog = new Log(this);
            controleLog.Gravar(evento);
        }

        public void Inserir()
        {
            // OwnerConnection is used only when no AcessoDados was assigned.
            clsAcessoDados dados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.OwnerConnection));
            try
            {
                // The transaction starts before AntesDeInserir fires, so handler work and the
                // insert share it.
                dados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(dados, this);
                }
                
                // Clearing drops any parameters a handler or earlier call left on a shared dados
                // before the insert's own are added.
                dados.Parametros.Clear();
                // Output parameter through which the procedure returns the new key; Size 4 matches
                // a 32-bit int.
                dados._ixvivexAddParametro("@sq_linhatransporte", SqlDbType.Int, ParameterDirection.Output);
                dados.Parametros["@sq_linhatransporte"].Size = 4;
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                dados._ixvivexAddParametro("@vl_tarifa", SqlDbType.Float, vlTarifa);
                dados._ixvivexAddParametro("@nm_linha", SqlDbType.VarChar, nmLinha);
                dados._ixvivexAddParametro("@tp_transporte", SqlDbType.Char, tpTransporte);
                
                dados._ixvivexExecProcedure("dbo.pi_Linha_transporte");

                // The generated key is read after execution and stored here, so DepoisDeInserir
                // handlers and later Atualizar/Excluir calls see it.
                sqLinhatransporte = Convert.ToInt32(dados.Parametros["@sq_linhatransporte"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(dados, this);
                }

                // Finalized only after DepoisDeInserir returns, so an exception from that handler
                // lands in catch before this step.
                dados.FinalizarTransacao();

                // The log is written after the transaction is finalized; if logging throws, the
                // caller still gets an exception even though the insert ran.
                this.GravarLogEvento(Evento.Inclusao);

            }
            catch (Exception ex)
            {

                // Rewrapping keeps only the message; the original exception type, inner exception
                // and stack trace are not passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when dados is the shared
                // AcessoDados object.
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Batch insert: first deletes rows matching keysExclusao, then inserts every list item,
        /// all on one dados inside one transaction; events are not raised here.
        /// </summary>
        public void Inserir(List<LinhaTransporte> ListLinhaTransporte, Hashtable keysExclusao)
        {
            clsAcessoDados dados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.OwnerConnection));
            try
            {
                dados.IniciarTransacao();

                // An empty table skips the deletion; each entry becomes a string parameter named
                // "@" plus the key, e.g. {"nu_cnpj": "123"} gives @nu_cnpj = "123".
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    dados._ixvivexExecProcedure("dbo.pe_Linha_transporte");
                }

                // Each item's values are copied into this instance's fields before binding; there
                // is no output key parameter, so sqLinhatransporte is not updated by batch
                // inserts.
                for (int i = 0; i < ListLinhaTransporte.Count; i++)
                {
                    dados.Parametros.Clear();
                    nuCnpj = ListLinhaTransporte[i].NuCnpj;
                    nuCnpjcpffornecredor = ListLinhaTransporte[i].NuCnpjcpffornecredor;
                    vlTarifa = ListLinhaTransporte[i].VlTarifa;
                    nmLinha = ListLinhaTransporte[i].NmLinha;
                    tpTransporte = ListLinhaTransporte[i].TpTransporte;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    dados._ixvivexAddParametro("@vl_tarifa", SqlDbType.Float, vlTarifa);
                    dados._ixvivexAddParametro("@nm_linha", SqlDbType.VarChar, nmLinha);
                    dados._ixvivexAddParametro("@tp_transporte", SqlDbType.Char, tpTransporte);

                    dados._ixvivexExecProcedure("dbo.pi_Linha_transporte");

                    this.GravarLogEvento(Evento.Inclusao);
                }

                // Reached only if every deletion and insert succeeded.
                dados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the row identified by sqLinhatransporte and nuCnpj with all current field
        /// values; no transaction is started and the connection is not closed here.
        /// </summary>
        public void  Atualizar()
        {
            try
            {
                // With no AcessoDados assigned, the parameterless constructor is used, unlike the
                // OwnerConnection choice in the transactional methods.
                clsAcessoDados dados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                // adicionar os parametros da tabela
                dados._ixvivexAddParametro("@sq_linhatransporte", SqlDbType.Int ,sqLinhatransporte );
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                dados._ixvivexAddParametro("@vl_tarifa", SqlDbType.Float ,vlTarifa );
                dados._ixvivexAddParametro("@nm_linha", SqlDbType.VarChar, nmLinha);
                dados._ixvivexAddParametro("@tp_transporte", SqlDbType.Char, tpTransporte);
                
                dados._ixvivexExecProcedure("dbo.pa_Linha_transporte");

                this.GravarLogEvento(Evento.Alteracao);

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes a single row by the composite key, without a transaction.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados dados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                dados._ixvivexAddParametro("@sq_linhatransporte", SqlDbType.Int, sqLinhatransporte);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
               
                dados._ixvivexExecProcedure("dbo.pe_Linha_transporte");

                this.GravarLogEvento(Evento.Exclusao);

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each item by its composite key, with all deletions in one transaction; the key
        /// fields of this instance end up holding the last item's keys.
        /// </summary>
        public void Excluir(List<LinhaTransporte> ListLinhaTransporte)
        {
            clsAcessoDados dados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.OwnerConnection));
            try
            {
                dados.IniciarTransacao();

                for (int i = 0; i < ListLinhaTransporte.Count; i++)
                {
                    // Cleared per iteration so the previous item's key parameters are not passed
                    // again.
                    dados.Parametros.Clear();
                    sqLinhatransporte = ListLinhaTransporte[i].SqLinhatransporte;
                    nuCnpj = ListLinhaTransporte[i].NuCnpj;

                    dados._ixvivexAddParametro("@sq_linhatransporte", SqlDbType.Int, sqLinhatransporte);
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                    dados._ixvivexExecProcedure("dbo.pe_Linha_transporte");
                    this.GravarLogEvento(Evento.Exclusao);
                }
                dados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Checks whether a row exists for the given key/value filters; an empty table returns
        /// false without touching the database.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Values are passed through ToString, so every filter reaches the procedure as
                    // a string parameter.
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value is captured in a Bit-typed ReturnValue parameter.
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Linha_transporte_Existe");

                // Only a value whose text is exactly "1" counts as existing; any other value
                // yields false.
                retorno = (dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            
            return retorno;

        }

        /// <summary>
        /// Searches with the free-text busca value and returns the filled DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Linha_transporte");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same search with extra "@"+key string filters taken from keys.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pc_Linha_transporte");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the open reader without closing anything, so the caller must read it to the end
        /// and dispose it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataReader("dbo.pc_Linha_transporte");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reader version of the filtered search; the same caller duty to dispose the reader
        /// applies.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataReader("dbo.pc_Linha_transporte");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses a different procedure, pd_RH_ConsLinhaTransporte, with the same busca and keys
        /// parameter scheme as Consultar.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pd_RH_ConsLinhaTransporte");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
