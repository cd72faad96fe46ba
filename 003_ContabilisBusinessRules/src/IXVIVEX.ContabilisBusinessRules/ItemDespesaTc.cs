/*
 * Reads and writes one expense item record, keyed by state code and item code, by calling stored
 * procedures through clsAcessoDados. The instance methods send this object's fields as parameters.
 * The list overloads run every item in one transaction and reuse this instance's fields as working
 * storage for the current item. The static queries turn each Hashtable entry into a parameter
 * named "@" plus the key, with the value as text. Each write method also records an event through
 * Log, which is built from this instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ItemDespesaTc
    {
        /// <summary>
        /// The handler receives the same data access object that the insert uses, while the
        /// transaction is open, so any command it runs is part of that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ItemDespesaTc i);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ItemDespesaTc i);
        /// <summary>
        /// Raised after IniciarTransacao and before the parameters are cleared, so parameters a
        /// handler leaves on the data access object are dropped before the insert procedure runs.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the insert procedure and before FinalizarTransacao; if a handler throws,
        /// the transaction is not finalized and the exception goes to the catch block.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = { "sg_uf", "cd_itemDespesaTC" };

        /// <summary>
        /// When null, each method creates its own clsAcessoDados. When set, Inserir and the list
        /// overloads call FecharConexao on this shared object in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string sgUf = null;

        [PrimaryKey]
        public string SgUf
        {
            get { return sgUf; }
            // Null or "" is stored as null, and anything else is trimmed, so "  SP " becomes "SP".
            // A value of only spaces, such as "   ", passes the empty check and is stored as "".
            set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdItemdespesatc = null;

        [PrimaryKey]
        public string CdItemdespesatc
        {
            get { return cdItemdespesatc; }
            set { cdItemdespesatc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmItemdespesatc = null;

        public string NmItemdespesatc
        {
            get { return nmItemdespesatc; }
            set { nmItemdespesatc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string flRecebelanc = null;

        public string FlRecebelanc
        {
            get { return flRecebelanc; }
            set { flRecebelanc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Unlike the string fields, the date is stored exactly as given, and null is a valid
        /// value.
        /// </summary>
        private DateTime? dtDesativacao = null;

        public DateTime? DtDesativacao 
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        /// <summary>
        /// Função para inclusão do Log de Eventos
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            // Log receives this instance, so the values it can read are the field values at the
            // time of the call. In the list overloads these are the values of the item just
            // processed.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserir
        /// </summary>
        public void Inserir()
        {
            // Uses the assigned data access object if there is one; otherwise creates one from the
            // default Conexao value.
            clsAcessoDados ad = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                ad.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(ad, this);
                }

                // Clearing here removes parameters left over from earlier calls or from
                // AntesDeInserir handlers, so only the five parameters below reach the procedure.
                ad.Parametros.Clear();
                ad._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                ad._ixvivexAddParametro("@cd_itemdespesatc", SqlDbType.VarChar, cdItemdespesatc);
                ad._ixvivexAddParametro("@nm_itemdespesatc", SqlDbType.VarChar, nmItemdespesatc);
                ad._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
                ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, DtDesativacao);
                ad._ixvivexExecProcedure("dbo.pi_Item_despesa_tc");

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(ad, this);
                }

                // The event is logged only after the transaction is finalized. If logging fails,
                // the data stays written, but the caller still receives an exception.
                ad.FinalizarTransacao();

                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Only the message is rethrown, in a plain Exception, so callers lose the original
                // exception type and stack trace. The same pattern is used in the other methods.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, and closes the connection even when it is the
                // shared AcessoDados.
                ad.FecharConexao();
            }
        }

        /// <summary>
        /// Inserir
        /// </summary>
        public void Inserir(System.Collections.Generic.List<ItemDespesaTc> ListItemDespesaTc, System.Collections.Hashtable keysExclusao)
        {
            // Deletes by keysExclusao and then inserts the list, all in one transaction.
            // keysExclusao must not be null, because its Count is read. AntesDeInserir and
            // DepoisDeInserir are not raised by this overload.
            clsAcessoDados ad = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                ad.IniciarTransacao();

                //Exclui os itens despesa pais
                if(keysExclusao.Count > 0)
                {    
                    foreach (object strKey in keysExclusao.Keys)
                    {
                        // Each entry becomes a string parameter, so the key "sg_uf" with the value
                        // "SP" becomes @sg_uf = "SP". A null value throws when ToString is called,
                        // and that exception is rethrown through the catch block.
                        ad._ixvivexAddParametro("@" + strKey.ToString(), keysExclusao[strKey].ToString());
                    }

                    ad._ixvivexExecProcedure("dbo.pe_Item_despesa_tc");
                }

                // With an empty list, only the optional delete runs before the commit. Parameters
                // are cleared on each pass, so neither the delete keys nor the previous item's
                // values reach the next insert.
                for (int i = 0; i < ListItemDespesaTc.Count; i++)
                {
                    ad.Parametros.Clear();
                    // Assigns the fields directly, so the setters are not run again; the source
                    // items were already normalized by their own setters. After the loop, this
                    // instance holds the last item's values.
                    sgUf = ListItemDespesaTc[i].SgUf;
                    cdItemdespesatc = ListItemDespesaTc[i].CdItemdespesatc;
                    nmItemdespesatc = ListItemDespesaTc[i].NmItemdespesatc;
                    flRecebelanc = ListItemDespesaTc[i].FlRecebelanc;
                    dtDesativacao = ListItemDespesaTc[i].DtDesativacao;

                    ad._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    ad._ixvivexAddParametro("@cd_itemdespesatc", SqlDbType.VarChar, cdItemdespesatc);
                    ad._ixvivexAddParametro("@nm_itemdespesatc", SqlDbType.VarChar, nmItemdespesatc);
                    ad._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
                    ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, DtDesativacao);
                    ad._ixvivexExecProcedure("dbo.pi_Item_despesa_tc");

                    // Logs once per item, while the transaction is still open.
                    GravarLogEvento(Evento.Inclusao);
                }

                ad.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
        }

        /// <summary>
        /// Atualizar
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Unlike Inserir, this method starts no transaction, does not clear Parametros,
                // and does not call FecharConexao.
                clsAcessoDados ad = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                ad._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                ad._ixvivexAddParametro("@cd_itemdespesatc", SqlDbType.VarChar, cdItemdespesatc);
                ad._ixvivexAddParametro("@nm_itemdespesatc", SqlDbType.VarChar, nmItemdespesatc);
                ad._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
                ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, DtDesativacao);
                ad._ixvivexExecProcedure("dbo.pa_Item_despesa_tc");

                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Excluir
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados ad = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                // Only the two key fields identify the row; the other fields are not sent.
                ad._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                ad._ixvivexAddParametro("@cd_itemdespesatc", SqlDbType.VarChar, cdItemdespesatc);
                ad._ixvivexExecProcedure("dbo.pe_Item_despesa_tc");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Excluir
        /// </summary>
        public void Excluir(System.Collections.Generic.List<ItemDespesaTc> ListItemDespesaTc)
        {
            clsAcessoDados ad = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                ad.IniciarTransacao();

                // Only the key fields are copied from each item, so name, flag and deactivation
                // date keep whatever values this instance already had when Log reads it.
                for (int i = 0; i < ListItemDespesaTc.Count; i++)
                {
                    ad.Parametros.Clear();
                    sgUf = ListItemDespesaTc[i].SgUf;
                    cdItemdespesatc = ListItemDespesaTc[i].CdItemdespesatc;

                    ad._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    ad._ixvivexAddParametro("@cd_itemdespesatc", SqlDbType.VarChar, cdItemdespesatc);
                    ad._ixvivexExecProcedure("dbo.pe_Item_despesa_tc");

                    GravarLogEvento(Evento.Exclusao);
                }

                ad.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ad.FecharConexao();
            }
        }

        /// <summary>
        /// Existe
        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            // An empty Hashtable returns false without a database call. There is no try block, so
            // a null Hashtable raises NullReferenceException directly.
            bool result = false;
            // Verifica se existem parametros
            if (keys.Count > 0)
            {
                clsAcessoDados ad = new clsAcessoDados();
                foreach (object strKey in keys.Keys)
                {
                    ad._ixvivexAddParametro("@" + strKey.ToString(), keys[strKey].ToString());
                }
                ad._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                ad._ixvivexExecProcedure("dbo.pc_Item_despesa_tc_Existe");
                // The value is compared as text to "1", so any other return code, such as 0 or 2,
                // gives false.
                result = (ad.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return result;
        }

        /// <summary>
        /// Consultar
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                // The search text is passed as given, so null is allowed to reach the procedure.
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return ad._ixvivexGetDataTable("dbo.pc_Item_despesa_tc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consultar Parametrizada
        /// </summary>
        public static DataTable Consultar(String busca, System.Collections.Hashtable keys)
        {

            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Uses the same procedure as the one-argument Consultar and adds one "@key"
                // parameter per Hashtable entry. keys must not be null.
                foreach (object strKey in keys.Keys)
                {
                    ad._ixvivexAddParametro("@" + strKey.ToString(), keys[strKey].ToString());
                }
                return ad._ixvivexGetDataTable("dbo.pc_Item_despesa_tc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consultar
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The SqlDataReader is returned open, and the caller must read it and dispose of
                // it.
                return ad._ixvivexGetDataReader("dbo.pc_Item_despesa_tc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consultar Parametrizada
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // As in the parameterized Consultar, each key adds a text parameter, but the
                // result is returned as an open reader.
                foreach (object strKey in keys.Keys)
                {
                    ad._ixvivexAddParametro("@" + strKey.ToString(), keys[strKey].ToString());
                }
                return ad._ixvivexGetDataReader("dbo.pc_Item_despesa_tc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta Listagem
        /// </summary>
        public static DataTable Listagem(String busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object strKey in keys.Keys)
                {
                    ad._ixvivexAddParametro("@" + strKey.ToString(), keys[strKey].ToString());
                }
                // Same parameter building as the parameterized Consultar, but calls a separate
                // listing procedure.
                return ad._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsItemDespesaTc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta Listagem Para execução
        /// </summary>
        public static DataTable ListagemExecucao(String busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object strKey in keys.Keys)
                {
                    ad._ixvivexAddParametro("@" + strKey.ToString(), keys[strKey].ToString());
                }
                // Same parameters as Listagem, sent to the execution listing procedure.
                return ad._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsItemDespesaExecucao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta Listagem
        /// </summary>
        public static DataTable ConsultarAteElemento(System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                // No @busca parameter is added here, so only the Hashtable entries reach the
                // procedure; an empty Hashtable calls it with no parameters.
                foreach (object strKey in keys.Keys)
                {
                    ad._ixvivexAddParametro("@" + strKey.ToString(), keys[strKey].ToString());
                }
                return ad._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsAteElemento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
