/*
 * Maps one indicator row, keyed by nu_cnpj and cd_indicador, to fields and reads and writes it
 * through stored procedures on a clsAcessoDados object. Instance methods take their values from
 * the fields. They use the caller's acessoDados when it is set, otherwise a new one. The single
 * and batch Inserir and the batch Excluir run between IniciarTransacao and FinalizarTransacao and
 * call FecharConexao in finally. Static methods build their own clsAcessoDados and turn Hashtable
 * entries into "@"-prefixed parameters. Every write is followed by a Log entry built from this
 * object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Indicador
    {
        private string[] keysName = { "nu_cnpj", "cd_indicador" };

        // Variavel de GRAVAÇÃO
        private clsAcessoDados acessoDados = null;
        private int cdIndicador;
        private string nuCnpj = null;
        private string nmIndicador = null;
        private string sgUnidade = null;
        private DateTime? dtDesativacao;

        // Delegates de Eventos de GRAVAÇÃO
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Indicador i);
        /// <summary>
        /// Raised only by the single-row Inserir, never by the batch overload or InserirCompleto.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Indicador i);
        /// <summary>
        /// Raised after pi_Indicador has run and cdIndicador holds the new code, but before
        /// FinalizarTransacao, so handlers get D with the generated key available.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        // *****************************************************************************
        // Assinaturas dos Eventos

        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Maps null or "" to null and trims anything else; e.g. " 123 " becomes "123", while "
            // " becomes "" because the emptiness check runs before Trim.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        [PrimaryKey]
        public int CdIndicador
        {
            get { return cdIndicador; }
            set { cdIndicador = value;}
        }
 
        public string NmIndicador
        {
            get { return nmIndicador; }
            set { nmIndicador = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        public string SgUnidade
        {
            get { return sgUnidade; }
            set { sgUnidade = String.IsNullOrEmpty(value) ? null : value.Trim();}
        }
 
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value;}
        }
 

        private void GravarLogEvento(Evento evento)
        {
            // Log receives this object, so it sees whatever field values are current at the call;
            // the batch methods copy each item into the fields before calling this.
            Log Log = new Log(this);
            Log.Gravar(evento);
        }

        /// <summary>
        /// Método de Insert
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's acessoDados if set, otherwise a new one built from the default
            // Conexao value; either way it is closed in finally.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                // Handlers get D after IniciarTransacao, so commands they run on it fall between
                // the same IniciarTransacao and FinalizarTransacao calls.
                if (AntesDeInserir != null) { AntesDeInserir(D, this); }
                // Cleared after the AntesDeInserir handlers so parameters they added don't reach
                // pi_Indicador.
                D.Parametros.Clear();
                // Output parameter, 4 bytes for the int, that pi_Indicador fills with the new
                // code.
                D._ixvivexAddParametro("@cd_indicador", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@cd_indicador"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nm_indicador", SqlDbType.VarChar, this.nmIndicador);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Indicador");
                // Reads the generated code through its string form; a DBNull output gives "" and
                // makes Convert.ToInt32 throw, which is rewrapped below.
                cdIndicador = Convert.ToInt32(D.Parametros["@cd_indicador"].Value.ToString()); 
                if (DepoisDeInserir != null) { DepoisDeInserir(D, this); }
                D.FinalizarTransacao();
                // Logged only after FinalizarTransacao, so an exception before it means no log
                // entry.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying only the message; the original type
                // and stack trace are not passed on.
                throw new Exception(e.Message);
            }
            finally
            { 
                // Runs on success and failure, including when the connection came from
                // acessoDados.
                D.FecharConexao(); 
            }
        }

        /// <summary>
        /// Método de Insert
        /// </summary>
        public void Inserir(List<Indicador> ListIndicador, Hashtable keysExclusao)
        {
            // Runs an optional delete and then one pi_Indicador call per list item on a single D,
            // between one IniciarTransacao and one FinalizarTransacao; an empty list still starts
            // and finishes the transaction.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                // With keys {nu_cnpj → x}, pe_Indicador is first called with @nu_cnpj = x; an
                // empty Hashtable skips the delete, and a null one throws.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    { D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString()); }
                    D._ixvivexExecProcedure("dbo.pe_Indicador");
                }
                for (int i = 0; i < ListIndicador.Count; i++)
                {
                    // Clearing per item also removes the exclusion parameters before the first
                    // insert.
                    D.Parametros.Clear();
                    // Each item is copied into this object's fields so the log written after its
                    // insert reflects it; after the loop the fields hold the last item's values.
                    this.nuCnpj = ListIndicador[i].NuCnpj;
                    this.nmIndicador = ListIndicador[i].NmIndicador;
                    this.sgUnidade = ListIndicador[i].SgUnidade;
                    this.dtDesativacao = ListIndicador[i].DtDesativacao;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@nm_indicador", SqlDbType.VarChar, this.nmIndicador);
                    D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                    // No @cd_indicador output is added here, so generated codes are not read back
                    // into this object or the list items.
                    D._ixvivexExecProcedure("dbo.pi_Indicador");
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
        /// Método de Update
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Uses the parameterless constructor and runs with no transaction or
                // FecharConexao; parameters are appended without clearing, so a supplied
                // acessoDados should carry no leftover parameters.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@cd_indicador", SqlDbType.Int, this.cdIndicador);
                D._ixvivexAddParametro("@nm_indicador", SqlDbType.VarChar, this.nmIndicador);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexExecProcedure("dbo.pa_Indicador");
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método de Delete
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Sends only the two key fields to pe_Indicador, the same procedure the batch
                // Inserir calls with its exclusion keys.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@cd_indicador", SqlDbType.Int, this.cdIndicador);
                D._ixvivexExecProcedure("dbo.pe_Indicador");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método de Delete
        /// </summary>
        public void Excluir(List<Indicador> ListIndicador)
        {
            // Deletes each item by its two keys on one D in one transaction; nuCnpj and
            // cdIndicador end up holding the last item's keys.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListIndicador.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = ListIndicador[i].NuCnpj;
                    this.cdIndicador = ListIndicador[i].CdIndicador;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@cd_indicador", SqlDbType.Int, this.cdIndicador);
                    D._ixvivexExecProcedure("dbo.pe_Indicador");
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
        /// Método de Consulta
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // Stays false for an empty Hashtable, which returns without any database call.
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                { D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                // The procedure's return value read as a bit; only the string "1" counts as found,
                // so 0 or DBNull give false.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Indicador_Existe");
                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        /// <summary>
        /// Método de Consulta
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                // The search text goes in unchanged as @busca, without the trimming the setters
                // apply.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Indicador");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método de Consulta
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each entry becomes "@" + key with the value's ToString(); a null value throws
                // here and is rewrapped below.
                foreach (object key in keys.Keys)
                { D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                return D._ixvivexGetDataTable("dbo.pc_Indicador");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método de Consulta
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is returned without closing D, so the caller finishes with it.
                return D._ixvivexGetDataReader("dbo.pc_Indicador");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método de Consulta
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                { D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                // Same filter parameters as Consultar(busca, keys), returned as a reader instead
                // of a DataTable.
                return D._ixvivexGetDataReader("dbo.pc_Indicador");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike Inserir, this sends cdIndicador as an input to pd_InserirIndicador and always
        /// creates a new clsAcessoDados, ignoring acessoDados. It starts no transaction and raises
        /// neither insert event.
        /// </summary>
        public void InserirCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@cd_indicador", SqlDbType.Int, this.cdIndicador);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nm_indicador", SqlDbType.VarChar, this.nmIndicador);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexExecProcedure("dbo.pd_InserirIndicador");
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
