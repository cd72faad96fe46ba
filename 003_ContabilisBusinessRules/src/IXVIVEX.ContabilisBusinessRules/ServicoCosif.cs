/*
 * Keeps one service-to-COSIF row in memory and persists it through clsAcessoDados and the
 * Servico_cosif stored procedures. Its sequence key, SqServicocosif, comes back through an output
 * parameter when a single row is inserted. Inserir, Atualizar and Excluir send the fields as
 * parameters. The list overloads copy each item into this instance's fields and run all items in
 * one transaction, and each write passes this instance to Log. The static Existe and Consultar
 * methods create their own clsAcessoDados and map Hashtable entries to "@"-prefixed parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// SqServicocosif and NuCnpj carry [PrimaryKey]. Atualizar and the single-row Excluir identify
    /// the row with SqServicocosif.
    /// </summary>
    public class ServicoCosif
    {
        #region - variáveis de instância -
        private string[] keysName = {"sq_servicoCosif", "nu_cnpj"};
        
        private int cdTributacao;
        private double nuAliquota;
        private DateTime dtCriacao;
        private DateTime? dtExtincao;      
        /// <summary>
        /// Stays zero until Inserir() reads back the value returned by the procedure, or until a
        /// caller sets it. The list Inserir never fills it.
        /// </summary>
        private int sqServicocosif;
        private int? sqCosif;
        /// <summary>
        /// When null, each write creates its own clsAcessoDados. When set, it is reused, and
        /// Inserir and the list methods still call FecharConexao on it in finally.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #endregion


        #region - propriedades -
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

        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty becomes null, and other text is trimmed. For example, " 123 "
                // becomes "123", while "   " is not empty by that check and ends up as "".
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string nuCnpj = null;

        public int CdTributacao
        {
            get
            {
                return cdTributacao;
            }
            set
            {
                cdTributacao = value;
            }
        }

        public double NuAliquota
        {
            get
            {
                return nuAliquota;
            }
            set
            {
               nuAliquota = value;
            }
        }

        public DateTime DtCriacao
        {
            get
            {
                return dtCriacao;
            }
            set
            {
                dtCriacao = value;
            }
        }

        public DateTime? DtExtincao
        {
            get
            {
                return dtExtincao;
            }
            set
            {
               dtExtincao = value;
            }
        }
           
        public string NuTributacaomunicipio
        {
            get
            {
                return nuTributacaomunicipio;
            }
            set
            {
                // Same normalisation as NuCnpj: null or "" becomes null, and other text is
                // trimmed, so " 0101 " is stored as "0101".
                nuTributacaomunicipio = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string nuTributacaomunicipio = null;

        [PrimaryKey]
        public int SqServicocosif
        {
            get
            {
                return sqServicocosif;
            }
            set
            {
                sqServicocosif = value;
            }
        }

        public int? SqCosif
        {
            get
            {
                return sqCosif;
            }
            set
            {
                sqCosif = value;
            }
        }
        #endregion


        #region - métodos -
        #region Persistência

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ServicoCosif s);
        /// <summary>
        /// Raised inside the transaction, before Parametros is cleared, so a handler's commands on
        /// the same clsAcessoDados belong to this insert's transaction and its parameters are not
        /// sent with the insert.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ServicoCosif s);
        /// <summary>
        /// Raised after SqServicocosif has been read back and before FinalizarTransacao, so a
        /// handler sees the new key and runs before the transaction is finished.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        /// <summary>
        /// Passes this instance to Log. The list methods copy each item into the fields before
        /// calling it.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion
        /// <summary>
        /// Inserts this instance with dbo.pi_Servico_cosif in its own transaction and stores the
        /// returned key in SqServicocosif. Exceptions are rethrown as a plain Exception with the
        /// original message, and the connection is closed in finally.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados oAD = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                oAD.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(oAD, this);                
                oAD.Parametros.Clear();
                // The output parameter lets the procedure hand back the new key. Size 4 matches
                // the four bytes of an Int.
                oAD._ixvivexAddParametro("@sq_servicocosif", SqlDbType.Int, ParameterDirection.Output);
                oAD.Parametros["@sq_servicocosif"].Size = 4;
                oAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                oAD._ixvivexAddParametro("@cd_tributacao", SqlDbType.Int, cdTributacao);
                oAD._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, nuAliquota);
                oAD._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, dtCriacao);
                oAD._ixvivexAddParametro("@dt_extincao", SqlDbType.DateTime, dtExtincao);                
                oAD._ixvivexAddParametro("@nu_tributacaomunicipio", SqlDbType.VarChar, nuTributacaomunicipio);
                oAD._ixvivexAddParametro("@sq_cosif", SqlDbType.Int, sqCosif);
                oAD._ixvivexExecProcedure("dbo.pi_Servico_cosif");
                // A DBNull output turns into "" through ToString(), and Convert.ToInt32("") throws
                // FormatException, which is rethrown before FinalizarTransacao.
                sqServicocosif = Convert.ToInt32(oAD.Parametros["@sq_servicocosif"].Value.ToString());
                if (DepoisDeInserir != null) DepoisDeInserir(oAD, this);
                oAD.FinalizarTransacao();
                // Logged only after FinalizarTransacao returns, so a failed insert writes no
                // Incluir entry.
                GravarLogEvento(Evento.Incluir);

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                oAD.FecharConexao();
            }
        }

        /// <summary>
        /// Runs in one transaction. When keysExclusao has entries, dbo.pe_Servico_cosif runs first
        /// with them as filters, then each list item is inserted with dbo.pi_Servico_cosif. No
        /// output parameter is added per item, so SqServicocosif is not filled for the inserted
        /// rows.
        /// </summary>
        public void Inserir(List<ServicoCosif> ListServicoCosif, Hashtable keysExclusao)
        {
            clsAcessoDados oAD = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                oAD.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a parameter named "@" plus the key, with the entry's
                        // ToString() as value. A null value throws NullReferenceException before
                        // FinalizarTransacao is reached.
                        oAD._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    oAD._ixvivexExecProcedure("dbo.pe_Servico_cosif");
                }

                for (int i = 0; i < ListServicoCosif.Count; i++)
                {
                    // Clearing at the start of each item drops the delete filters and the previous
                    // item's values.
                    oAD.Parametros.Clear();                    
                    // Copies every field except SqServicocosif into this instance, so the log call
                    // sees the current item, and after the loop the object holds the last item's
                    // values.
                    nuCnpj = ListServicoCosif[i].NuCnpj;
                    cdTributacao = ListServicoCosif[i].CdTributacao;
                    nuAliquota = ListServicoCosif[i].NuAliquota;
                    dtCriacao = ListServicoCosif[i].DtCriacao;
                    dtExtincao = ListServicoCosif[i].DtExtincao;
                    nuTributacaomunicipio = ListServicoCosif[i].NuTributacaomunicipio;
                    sqCosif = ListServicoCosif[i].SqCosif;
                    oAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    oAD._ixvivexAddParametro("@cd_tributacao", SqlDbType.Int, cdTributacao);
                    oAD._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, nuAliquota);
                    oAD._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, dtCriacao);
                    oAD._ixvivexAddParametro("@dt_extincao", SqlDbType.DateTime, dtExtincao);                   
                    oAD._ixvivexAddParametro("@nu_tributacaomunicipio", SqlDbType.VarChar, nuTributacaomunicipio);
                    oAD._ixvivexAddParametro("@sq_cosif", SqlDbType.Int, sqCosif);
                    oAD._ixvivexExecProcedure("dbo.pi_Servico_cosif");
                    GravarLogEvento(Evento.Incluir);
                }                

                oAD.FinalizarTransacao();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                oAD.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all fields to dbo.pa_Servico_cosif, with SqServicocosif identifying the row, then
        /// logs Alterar. It neither begins a transaction nor clears Parametros first, and it does
        /// not close the connection.
        /// </summary>
        public void Atualizar()
        {            
            try
            {
                clsAcessoDados oAD = acessoDados != null ? acessoDados : new clsAcessoDados();
                oAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                oAD._ixvivexAddParametro("@cd_tributacao", SqlDbType.Int, cdTributacao);
                oAD._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, nuAliquota);
                oAD._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, dtCriacao);
                oAD._ixvivexAddParametro("@dt_extincao", SqlDbType.DateTime, dtExtincao);                
                oAD._ixvivexAddParametro("@nu_tributacaomunicipio", SqlDbType.VarChar, nuTributacaomunicipio);
                oAD._ixvivexAddParametro("@sq_servicocosif", SqlDbType.Int, sqServicocosif);
                oAD._ixvivexAddParametro("@sq_cosif", SqlDbType.Int, sqCosif);
                oAD._ixvivexExecProcedure("dbo.pa_Servico_cosif");
                GravarLogEvento(Evento.Alterar);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        public void Excluir()
        {
            try
            {                
                clsAcessoDados oAD = acessoDados != null ? acessoDados : new clsAcessoDados();
                oAD._ixvivexAddParametro("@sq_servicocosif", SqlDbType.Int, sqServicocosif);
                oAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                oAD._ixvivexExecProcedure("dbo.pe_Servico_cosif");
                GravarLogEvento(Evento.Excluir);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        public void Excluir(List<ServicoCosif> ListServicoCosif)
        {
            clsAcessoDados oAD = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                oAD.IniciarTransacao();

                for (int i = 0; i < ListServicoCosif.Count; i++)
                {
                    oAD.Parametros.Clear();
                    nuCnpj = ListServicoCosif[i].NuCnpj;
                    cdTributacao = ListServicoCosif[i].CdTributacao;
                    oAD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    oAD._ixvivexAddParametro("@cd_tributacao", SqlDbType.Int, cdTributacao);
                    oAD._ixvivexExecProcedure("dbo.pe_Servico_cosif");
                    GravarLogEvento(Evento.Excluir);
                }

                oAD.FinalizarTransacao();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                oAD.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without a database call when keys is empty. Otherwise the result is true
        /// only when dbo.pc_Servico_cosif_Existe returns a value whose ToString() is "1".
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados oAD = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    oAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                oAD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                oAD._ixvivexExecProcedure("dbo.pc_Servico_cosif_Existe");
                existe = (oAD.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return existe;
        }
        #endregion


        #region métodos de consulta

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                oAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return oAD._ixvivexGetDataTable("dbo.pc_Servico_cosif");

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                oAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    oAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return oAD._ixvivexGetDataTable("dbo.pc_Servico_cosif");

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Runs the same query as Consultar(busca), but returns a SqlDataReader from
        /// _ixvivexGetDataReader instead of a DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                oAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return oAD._ixvivexGetDataReader("dbo.pc_Servico_cosif");
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }


        /// <summary>
        /// Reader form of Consultar(busca, keys), with the same parameters.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                oAD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    oAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return oAD._ixvivexGetDataReader("dbo.pc_Servico_cosif");
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
               
        public static DataTable ConsultarCompletaGeral(Hashtable keys)
        {
            try
            {
                clsAcessoDados oAD = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    oAD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return oAD._ixvivexGetDataTable("dbo.pd_Tributos_ObterServicoCosifAliquota");

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        #endregion
    }
}
