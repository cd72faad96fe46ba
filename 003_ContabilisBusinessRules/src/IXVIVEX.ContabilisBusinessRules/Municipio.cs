/*
 * Maps one municipality record (code, state abbreviation, name and optional deactivation date) to
 * stored procedures for insert, update, delete, existence check and queries, and logs an event
 * after each successful write. Instance methods read the private fields and send them as SQL
 * parameters through a clsAcessoDados object. The object comes from AcessoDados when set, or is
 * created per call when not. Inserir and both list-based methods wrap their procedure calls
 * between IniciarTransacao and FinalizarTransacao and close the connection in a finally block. The
 * static methods always build their own data access object and pass caller-supplied Hashtable
 * entries through as extra procedure parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Municipio
    {
        public Municipio()
        { }

        #region Campos Private

        string[] keysName = new string[] { "cd_municipio" };
        clsAcessoDados acessoDados = null;
        string cdMunicipio = null;
        string sgUf = null;
        string nmMunicipio = null;
        DateTime? dtDesativacao = null;
        #endregion

        #region Metodos
        /// <summary>
        /// Handlers receive the same data access object Inserir is using, so any commands they run
        /// go through it after IniciarTransacao has been called.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Municipio m);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Municipio m);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Campos Public
        /// <summary>
        /// When left null, each write method creates its own clsAcessoDados. When set, the
        /// transactional methods still call FecharConexao on it in their finally block.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            set { this.acessoDados = value; }
            get { return this.acessoDados; }
        }
        [PrimaryKey()]
        public string CdMunicipio
        {
            // Empty or null input is stored as null and anything else is trimmed, so "  3550308 "
            // becomes "3550308" and "" becomes null. SgUf and NmMunicipio follow the same rule.
            set { this.cdMunicipio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.cdMunicipio; }
        }
        public string SgUf
        {
            set { this.sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.sgUf; }
        }
        public string NmMunicipio
        {
            set { this.nmMunicipio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nmMunicipio; }
        }
        public DateTime? DtDesativacao
        {
            set { this.dtDesativacao = value; }
            get { return this.dtDesativacao; }
        }
        #endregion

        #region Logs
        private void GravarLogEvento(Evento evento)
        {
            // The log is built from this instance, so it sees the field values current at the
            // moment of the call. In the list methods that means the item just processed.
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Inserir
        public void Inserir()
        {
            // default(clsAcessoDados.Conexao) selects the default connection value of that type.
            // The update, single delete and static methods use the parameterless constructor
            // instead.
            clsAcessoDados novoAcessoDados = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
            try
            {
                novoAcessoDados.IniciarTransacao();

                if (this.AntesDeInserir != null)
                {
                    // Runs after the transaction begins and before the parameters are cleared, so
                    // anything a handler adds to Parametros is discarded.
                    this.AntesDeInserir(novoAcessoDados, this);
                }
                novoAcessoDados.Parametros.Clear();
                novoAcessoDados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                novoAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                novoAcessoDados._ixvivexAddParametro("@nm_municipio", SqlDbType.VarChar, this.nmMunicipio);
                novoAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                // The parameters carry the field values as the setters stored them. A null field,
                // such as a missing DtDesativacao, is passed as the null value.
                novoAcessoDados._ixvivexExecProcedure("dbo.pi_Municipio");

                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(novoAcessoDados, this);
                }

                // The log is written only after FinalizarTransacao returns. If the procedure or a
                // handler throws, no Inserção event is recorded.
                novoAcessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Inserção);
            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception carrying only the original message. The
                // same wrapping appears in every try block of the class.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, including when the data access object came
                // from AcessoDados.
                novoAcessoDados.FecharConexao();
            }
        }
        /// <summary>
        /// Replaces a set of municipalities in one transaction: optionally deletes by keysExclusao,
        /// then inserts every list item. AntesDeInserir and DepoisDeInserir are not raised here.
        /// </summary>
        public void Inserir(List<Municipio> ListMunicipio, Hashtable keysExclusao)
        {
            clsAcessoDados novoAcessoDados = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
            try
            {
                novoAcessoDados.IniciarTransacao();
                // Each Hashtable entry becomes a parameter named "@" plus its key, with the
                // value's ToString. For example, {"sg_uf": "SP"} sends @sg_uf = "SP" to
                // pe_Municipio. An empty table skips the delete entirely. A null table throws
                // inside the try and is rewrapped.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        novoAcessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    novoAcessoDados._ixvivexExecProcedure("dbo.pe_Municipio");
                }
                for (int i = 0; i < ListMunicipio.Count; i++)
                {
                    // Clearing first removes both the previous item's parameters and the deletion
                    // parameters added above.
                    novoAcessoDados.Parametros.Clear();
                    // The list item's values are copied into this instance, so after the loop its
                    // fields hold the last item's data. The items' getters already return trimmed
                    // values or null.
                    this.cdMunicipio = ListMunicipio[i].CdMunicipio;
                    this.sgUf = ListMunicipio[i].SgUf;
                    this.nmMunicipio = ListMunicipio[i].NmMunicipio;
                    this.dtDesativacao = ListMunicipio[i].DtDesativacao;
                    novoAcessoDados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                    novoAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    novoAcessoDados._ixvivexAddParametro("@nm_municipio", SqlDbType.VarChar, this.nmMunicipio);
                    novoAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                    novoAcessoDados._ixvivexExecProcedure("dbo.pi_Municipio");
                    // One Inserção event is logged per item, inside the loop and before
                    // FinalizarTransacao.
                    GravarLogEvento(Evento.Inserção);
                }
                novoAcessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                novoAcessoDados.FecharConexao();
            }
        }
        #endregion

        #region Atualizar
        public void Atualizar()
        {
            try
            {
                // No transaction is started here. The four fields go to pa_Municipio, and an
                // Alteração event is logged once the call returns.
                clsAcessoDados novoAcessoDados = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;
                novoAcessoDados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                novoAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                novoAcessoDados._ixvivexAddParametro("@nm_municipio", SqlDbType.VarChar, this.nmMunicipio);
                novoAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                novoAcessoDados._ixvivexExecProcedure("dbo.pa_Municipio");
                GravarLogEvento(Evento.Alteração);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Excluir
        public void Excluir()
        {
            try
            {
                // Only cd_municipio identifies the row for pe_Municipio, so the other fields may
                // be unset.
                clsAcessoDados novoAcessoDados = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;
                novoAcessoDados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                novoAcessoDados._ixvivexExecProcedure("dbo.pe_Municipio");
                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each listed municipality by code inside one transaction, logging an Exclusão
        /// event per item. An empty list just starts and finishes the transaction.
        /// </summary>
        public void Excluir(List<Municipio> ListMunicipio)
        {
            clsAcessoDados novoAcessoDados = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
            try
            {
                novoAcessoDados.IniciarTransacao();
                for (int i = 0; i < ListMunicipio.Count; i++)
                {
                    novoAcessoDados.Parametros.Clear();
                    // Only the code is copied into this instance, so its other fields keep
                    // whatever they held before.
                    this.cdMunicipio = ListMunicipio[i].CdMunicipio;
                    novoAcessoDados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, this.cdMunicipio);
                    novoAcessoDados._ixvivexExecProcedure("dbo.pe_Municipio");
                    GravarLogEvento(Evento.Exclusão);
                }
                novoAcessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                novoAcessoDados.FecharConexao();
            }
        }
        #endregion

        #region Existe
        /// <summary>
        /// Returns false without touching the database when keys is empty. A null table throws,
        /// since this method has no try block.
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();


                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Registers a return-value parameter so the procedure's RETURN result can be read
                // after execution.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Municipio_Existe");
                // The result is compared as text, so only a value whose ToString is "1" yields
                // true. Any other value, such as "0", yields false.
                existe = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }
        #endregion

        #region Consultar
        /// <summary>
        /// Consulta os municípios de acordo com o tipo de busca informado.
        /// </summary>
        /// <param name="busca">Determina o tipo da busca que será executada pela procedure do Consultar.</param>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The procedure receives only @busca here and decides what to return from it.
                return acessoDados._ixvivexGetDataTable("dbo.pc_Municipio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Keys are sent after @busca under "@" plus their names, so they must match
                // parameters that pc_Municipio declares.
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }


                return acessoDados._ixvivexGetDataTable("dbo.pc_Municipio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // A SqlDataReader keeps its connection busy while open, so the caller has to close
                // or dispose the returned reader.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Municipio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Municipio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable ConsultarPorUF(string busca, Hashtable keys, string SgUF)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                if(!string.IsNullOrEmpty(SgUF))
                {
                    acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, SgUF);
                }
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsMunicipio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
       
        #endregion
    }
}
