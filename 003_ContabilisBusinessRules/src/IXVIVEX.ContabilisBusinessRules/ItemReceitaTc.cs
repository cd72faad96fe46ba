/*
 * Maps one row of an Item_receita_tc table, identified by state code, item code and version, to an
 * object whose text setters trim values and turn empty ones into null. Its methods send that row
 * to stored procedures through clsAcessoDados for insert, update, delete, existence checks and
 * searches. Instance methods pass the private fields as parameters; the list overloads first copy
 * each item's values into those same fields, so after a batch the instance holds the last item's
 * values. Inserts and batch deletes run inside one transaction on an injected or new data access
 * object and close it in finally. Caught exceptions are rethrown as a plain Exception with only
 * the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Collections;


namespace _ixvivex.ContabilisBusinessRules
{
    public class ItemReceitaTc
    {
        #region Delegates
        /// <summary>Prototipo do evento de antes de inserir.</summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ItemReceitaTc i);
        /// <summary>Prototipo do evento de depois de inserir.</summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ItemReceitaTc i);
        #endregion

        #region Campos
        string[] keysName = { "sg_uf", "cd_itemReceitaTC", "nu_versao" };
        /// <summary>
        /// When set, every instance method uses this object instead of creating one, and Inserir
        /// and the batch methods call FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string sgUf = null;
        private string cdItemreceitatc = null;
        private string nuVersao = null;
        private string nmItemreceitatc = null;
        private string flRecebelanc = null;
        #endregion

        #region Eventos
        /// <summary>Evento lançado antes de inserir o item.</summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>Evento lançado depois de inserir o item.</summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Propriedades

        /// <summary>Acesso a dados da aplicação</summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>Chave.</summary>
        [PrimaryKey]
        public string SgUf
        {
            get
            {
                return sgUf;
            }
            set
            {
                // Null or "" is stored as null, anything else is trimmed: " SP " becomes "SP",
                // while "   " trims to "" and is stored as an empty string, not null.
                sgUf = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>Chave.</summary>
        [PrimaryKey]
        public string CdItemreceitatc
        {
            get
            {
                return cdItemreceitatc;
            }
            set
            {
                cdItemreceitatc = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>Chave.</summary>
        [PrimaryKey]
        public string NuVersao
        {
            get
            {
                return nuVersao;
            }
            set
            {
                nuVersao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string NmItemreceitatc
        {
            get
            {
                return nmItemreceitatc;
            }
            set
            {
                nmItemreceitatc = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string FlRecebelanc
        {
            get
            {
                return flRecebelanc;
            }
            set
            {
                flRecebelanc = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Unlike the text properties, this value is stored as given, with no normalisation.
        /// </summary>
        private DateTime? dtDesativacao = null;
        public DateTime? DtDesativacao
        {
            get
            {
                return dtDesativacao;
            }
            set
            {
                dtDesativacao = value;
            }
        }

        #endregion

        #region Logs
        /// <summary>
        /// The Log receives this instance, so it sees the field values current at the call; the
        /// batch methods call it after copying each item, so each entry reflects that item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Metodos

        /// <summary>Inserir ItemReceitaTc.</summary>
        public void Inserir()
        {
            // An injected object is reused; otherwise a new SqlServer connection is created for
            // this call only.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlServer));
            try
            {
                D.IniciarTransacao();
                // Handlers get D after IniciarTransacao, so any work they do runs in the same
                // transaction as the insert and is ended with it.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clearing here drops any parameters left on D, including ones a before-insert
                // handler may have added, so the procedure gets exactly the six below.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_itemreceitatc", SqlDbType.VarChar, cdItemreceitatc);
                D._ixvivexAddParametro("@nu_versao", SqlDbType.Char, nuVersao);
                D._ixvivexAddParametro("@nm_itemreceitatc", SqlDbType.VarChar, nmItemreceitatc);
                D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Item_receita_tc");

                // After-insert handlers still run before FinalizarTransacao, so their work shares
                // the insert's transaction.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                // The log is written only after FinalizarTransacao returns; if any earlier step
                // throws, no Incluir entry is recorded.
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception err)
            {

                // Callers receive a new Exception holding the original message; the original
                // exception type and stack trace are not carried along.
                throw new Exception(err.Message);
            }
            finally
            {
                // Runs on success and failure alike and also closes an injected acessoDados, so a
                // shared object is left closed after this call.
                D.FecharConexao();
            }
        }



        /// <summary>Inserir Lista de ItemReceitaTc.</summary>
        public void Inserir(List<ItemReceitaTc> ListItemReceitaTc, Hashtable keysExclusao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlServer));
            try
            {
                D.IniciarTransacao();

                // The exclusion keys become "@"+key parameters with string values and run
                // pe_Item_receita_tc once, inside the same transaction as the inserts that follow;
                // an empty Hashtable skips the delete.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Item_receita_tc");
                }

                // With an empty list only the optional delete runs before the transaction is
                // finished.
                for (int i = 0; i < ListItemReceitaTc.Count; i++)
                {
                    // Clearing per item removes the exclusion parameters and the previous item's
                    // values before this item is sent.
                    D.Parametros.Clear();
                    // Fields are assigned directly, bypassing the setters; the values were already
                    // normalised by the list item's own setters.
                    sgUf = ListItemReceitaTc[i].SgUf;
                    cdItemreceitatc = ListItemReceitaTc[i].CdItemreceitatc;
                    nuVersao = ListItemReceitaTc[i].NuVersao;
                    nmItemreceitatc = ListItemReceitaTc[i].NmItemreceitatc;
                    flRecebelanc = ListItemReceitaTc[i].FlRecebelanc;
                    dtDesativacao = ListItemReceitaTc[i].DtDesativacao;
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_itemreceitatc", SqlDbType.VarChar, cdItemreceitatc);
                    D._ixvivexAddParametro("@nu_versao", SqlDbType.Char, nuVersao);
                    D._ixvivexAddParametro("@nm_itemreceitatc", SqlDbType.VarChar, nmItemreceitatc);
                    D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    D._ixvivexExecProcedure("dbo.pi_Item_receita_tc");
                    // One Incluir entry is logged per item, before FinalizarTransacao, using the
                    // fields just copied from that item.
                    GravarLogEvento(Evento.Incluir);
                }
                D.FinalizarTransacao();                
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }


        /// <summary>Atualiza o registro de ItemReceitaTc.</summary>
        public void Atualizar()
        {
            try
            {
                // Unlike Inserir, this creates the object without the SqlServer argument, opens no
                // transaction, does not clear parameters and does not call FecharConexao.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_itemreceitatc", SqlDbType.VarChar, cdItemreceitatc);
                D._ixvivexAddParametro("@nu_versao", SqlDbType.Char, nuVersao);
                D._ixvivexAddParametro("@nm_itemreceitatc", SqlDbType.VarChar, nmItemreceitatc);
                D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                // All six fields go to pa_Item_receita_tc, so the three key fields pick the row
                // and the other three supply its new values.
                D._ixvivexExecProcedure("dbo.pa_Item_receita_tc");
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }

        /// <summary>Exclui o registro de ItemReceitaTc.</summary>
        public void Excluir()
        {
            try
            {
                // Same setup as Atualizar: no transaction, no parameter clearing and no closing of
                // the connection here.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                // Only the three key fields are sent; name, flag and date are not needed to
                // delete.
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_itemreceitatc", SqlDbType.VarChar, cdItemreceitatc);
                D._ixvivexAddParametro("@nu_versao", SqlDbType.Char, nuVersao);
                D._ixvivexExecProcedure("dbo.pe_Item_receita_tc");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }

        /// <summary>Exclui uma lista o registro de ItemReceitaTc.</summary>
        public void Excluir(List<ItemReceitaTc> ListItemReceitaTc)
        {
             // Mirrors the batch Inserir: one transaction for all items, closed in finally, even
             // when the object was injected.
             clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SqlServer));
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListItemReceitaTc.Count; i++)
                {
                    D.Parametros.Clear();
                    // Only the key fields are copied from each item, so the instance's other
                    // fields keep whatever values they had before.
                    sgUf = ListItemReceitaTc[i].SgUf;
                    cdItemreceitatc = ListItemReceitaTc[i].CdItemreceitatc;
                    nuVersao = ListItemReceitaTc[i].NuVersao;
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_itemreceitatc", SqlDbType.VarChar, cdItemreceitatc);
                    D._ixvivexAddParametro("@nu_versao", SqlDbType.Char, nuVersao);
                    D._ixvivexExecProcedure("dbo.pe_Item_receita_tc");
                    // One Excluir entry is logged per deleted item, before the transaction is
                    // finished.
                    GravarLogEvento(Evento.Excluir);
                }
                D.FinalizarTransacao();
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
            finally
            {
                D.FecharConexao();
            }

        }

        /// <summary>Verifica se existe um item de receita com os parâmetros informados.</summary>
        public static bool Existe(Hashtable keys)
        {
            // An empty Hashtable returns false without touching the database.
            bool ret = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each entry becomes "@"+key with its value converted by ToString, so a null
                    // value makes this line throw.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value is read through this parameter after execution.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Item_receita_tc_Existe");
                // Only a return value whose text is "1" counts as found; 0 or any other value
                // gives false.
                ret = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return ret;
        }

        /// <summary>Exibe o conteúdo da tabela de Item_receita_tc.</summary>
        static public DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                // The search text is passed as given; no trimming or null handling is done here.
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Item_receita_tc");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }

        /// <summary>Exibe o conteúdo da tabela de Item_receita_tc.</summary>
        static public DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Extra filters are added after @busca, each named "@"+key with a string value, so
                // key names must match the procedure's parameter names.
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Item_receita_tc");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }

        /// <summary>Exibe o conteúdo da tabela de Item_receita_tc.</summary>
        static public System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // A reader is returned rather than a table; nothing in this method closes it or
                // the connection behind it.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Item_receita_tc");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }

        /// <summary>Exibe o conteúdo da tabela de Item_receita_tc.</summary>
        static public System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Same filter mapping as Consultar with keys, applied to a reader result.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Item_receita_tc");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }

        /// <summary>Exibe o conteúdo da tabela de Consulta Completa Item_receita_tc.</summary>
        static public DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Uses pd_ConsItemReceitaTc instead of pc_Item_receita_tc, with the same @busca
                // and key parameters.
                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsItemReceitaTc");
            }
            catch (Exception err)
            {

                throw new Exception(err.Message);
            }
        }
        #endregion
    }
}
