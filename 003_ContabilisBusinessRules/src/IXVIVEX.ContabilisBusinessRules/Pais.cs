/*
 * Maps a country row holding a code, a name and an abbreviation to its stored procedures through a
 * clsAcessoDados object. That object is either the one set via AcessoDados or a new one per call.
 * The single Inserir and the list overloads of Inserir and Excluir run inside IniciarTransacao and
 * FinalizarTransacao and always call FecharConexao; Atualizar and the single Excluir make one call
 * without a transaction. The list overloads copy each item into this instance's fields before its
 * call, so GravarLogEvento logs that item.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// CdPais is the only key and is supplied by the caller; Inserir sends it to pi_Pais and reads
    /// nothing back.
    /// </summary>
    public class Pais
    {
        #region Propriedades privadas

        private string[] keysName = { "cd_pais" };

        /// <summary>
        /// When null, each method creates its own clsAcessoDados. When set, it is reused, and the
        /// transactional methods call FecharConexao on it.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private int cdPais;

        private string nmPais = null;

        private string sgPais = null;

        #endregion

        #region Propriedades públicas

        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        [PrimaryKey()]
        public int CdPais
        {
            get
            {
                return this.cdPais;
            }
            set
            {
                this.cdPais = value;
            }
        }

        public string NmPais
        {
            get
            {
                return this.nmPais;
            }
            set
            {
                // Null or empty becomes null; otherwise the value is trimmed, so "  " becomes an
                // empty string. SgPais follows the same rule.
                this.nmPais = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string SgPais
        {
            get
            {
                return this.sgPais;
            }
            set
            {
                this.sgPais = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        #endregion

        #region Events handlers

        /// <summary>
        /// Only the single-item Inserir raises these, passing the transaction's clsAcessoDados so
        /// handlers can work inside it.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Pais p);

        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Pais p);

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Métodos N3

        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Order of steps: begin transaction, raise AntesDeInserir, insert, raise DepoisDeInserir,
        /// commit, then log. Exceptions are rethrown with only the message, and FecharConexao
        /// always runs.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acessoD = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoD.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoD, this);
                }
                // Drops any parameters AntesDeInserir left, so pi_Pais gets only its own three.
                acessoD.Parametros.Clear();
            
                acessoD._ixvivexAddParametro("@cd_pais", SqlDbType.Int, this.cdPais);
                acessoD._ixvivexAddParametro("@nm_pais", SqlDbType.VarChar, this.nmPais);
                acessoD._ixvivexAddParametro("@sg_pais", SqlDbType.Char, this.sgPais);

                acessoD._ixvivexExecProcedure("dbo.pi_Pais");

            
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoD, this);
                }
                acessoD.FinalizarTransacao();
                // Logged after commit, so a failed insert writes no INSERT entry.
                GravarLogEvento(Evento.INSERT);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoD.FecharConexao();
            }
        }

        /// <summary>
        /// In one transaction, deletes through pe_Pais using keysExclusao, skipped when it is
        /// empty, then inserts every list item. The events are not raised, each INSERT entry is
        /// logged before the commit, and afterwards this object's fields hold the last item's
        /// values.
        /// </summary>
        public void Inserir(List<Pais> ListPais, Hashtable keysExclusao)
        {
            clsAcessoDados acessoD = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoD.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each value's ToString text is sent, so a null value throws.
                        acessoD._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    acessoD._ixvivexExecProcedure("dbo.pe_Pais");
                }
            
                for (int i = 0; i < ListPais.Count; i++)
                {
                    // The first clear removes the exclusion parameters; each later one removes the
                    // previous item's parameters.
                    acessoD.Parametros.Clear();
                
                    // Copying into this instance is what makes the Log built from this inside
                    // GravarLogEvento see the current item.
                    this.cdPais = ListPais[i].CdPais;
                    this.nmPais = ListPais[i].NmPais;
                    this.sgPais = ListPais[i].SgPais;

                    acessoD._ixvivexAddParametro("@cd_pais", SqlDbType.Int, this.cdPais);
                    acessoD._ixvivexAddParametro("@nm_pais", SqlDbType.VarChar, this.nmPais);
                    acessoD._ixvivexAddParametro("@sg_pais", SqlDbType.Char, this.sgPais);

                    acessoD._ixvivexExecProcedure("dbo.pi_Pais");

                    GravarLogEvento(Evento.INSERT);
                }

                acessoD.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoD.FecharConexao();
            }

        }

        /// <summary>
        /// One pa_Pais call without a transaction, keyed by CdPais, followed by an UPDATE log
        /// entry.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoD = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                acessoD._ixvivexAddParametro("@cd_pais", SqlDbType.Int, this.cdPais);
                acessoD._ixvivexAddParametro("@nm_pais", SqlDbType.VarChar, this.nmPais);
                acessoD._ixvivexAddParametro("@sg_pais", SqlDbType.Char, this.sgPais);
                acessoD._ixvivexExecProcedure("dbo.pa_Pais");

                GravarLogEvento(Evento.UPDATE);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoD = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                acessoD._ixvivexAddParametro("@cd_pais", SqlDbType.Int, this.cdPais);
                acessoD._ixvivexExecProcedure("dbo.pe_Pais");

                GravarLogEvento(Evento.DELETE);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each item by CdPais inside one transaction and logs DELETE per item before the
        /// commit. An empty list only begins and finishes the transaction. Afterwards CdPais holds
        /// the last item's code.
        /// </summary>
        public void Excluir(List<Pais> ListPais)
        {
            clsAcessoDados acessoD = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoD.IniciarTransacao();

                for (int i = 0; i < ListPais.Count; i++)
                {
                    acessoD.Parametros.Clear();
                
                    this.cdPais = ListPais[i].CdPais;
                    acessoD._ixvivexAddParametro("@cd_pais", SqlDbType.Int, this.cdPais);
                    acessoD._ixvivexExecProcedure("dbo.pe_Pais");

                    GravarLogEvento(Evento.DELETE);
                }

                acessoD.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoD.FecharConexao();
            }

        }

        #endregion

        #region Métodos de Acesso aos Dados

        /// <summary>
        /// Returns false without calling the database when keys is empty. Each entry becomes a
        /// parameter "@" plus the key with its ToString value, and a return value of 1 means the
        /// country exists.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoD = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                acessoD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acessoD._ixvivexExecProcedure("dbo.pc_Pais_Existe");

                retorno = acessoD.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return retorno;
        }

        /// <summary>
        /// Filters pc_Pais by the search text alone.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoD = new clsAcessoDados();

                acessoD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessoD._ixvivexGetDataTable("dbo.pc_Pais");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Each Hashtable entry becomes an extra text parameter named "@" plus its key.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoD = new clsAcessoDados();

                acessoD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoD._ixvivexGetDataTable("dbo.pc_Pais");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The returned SqlDataReader is open, and the caller must close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoD = new clsAcessoDados();

                acessoD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessoD._ixvivexGetDataReader("dbo.pc_Pais");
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
                clsAcessoDados acessoD = new clsAcessoDados();

                acessoD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acessoD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoD._ixvivexGetDataReader("dbo.pc_Pais");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

    }

}
