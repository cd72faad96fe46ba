/*
 * Stores and reads the receita items of an LDO through stored procedures. Each item is keyed by
 * CNPJ, LDO year and item code and carries a name, a receive flag, a UF, a second code and a
 * version. The instance properties hold one item. Inserir, Atualizar and Excluir send those fields
 * to the pi_, pa_ and pe_ procedures and then log the event. The list overloads loop inside one
 * transaction, copying each item into this instance before sending it. Static methods build their
 * own clsAcessoDados and map each Hashtable entry to a parameter named "@" plus its key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class LdoItemReceita 
    {
        public LdoItemReceita()
        { }

        //EVENTOS AntesDeInserir E DepoisDeInserir
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, LdoItemReceita l);
        /// <summary>
        /// Fired by the single-row Inserir once the transaction is open and before the parameter
        /// list is cleared. The handler shares the clsAcessoDados and its transaction, but
        /// parameters it adds do not survive into the insert. The list overload does not fire it.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, LdoItemReceita l);
        /// <summary>
        /// Fired by the single-row Inserir after dbo.pi_Ldo_item_receita and before
        /// FinalizarTransacao. If the handler throws, FinalizarTransacao and the Inclusao log are
        /// both skipped.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
       
        /// <summary>
        /// Column names of the three [PrimaryKey] properties, listed in declaration order.
        /// </summary>
        private string[] keysName = { "nu_cnpj","dt_anoLdo","cd_itemReceita" };

        /// <summary>
        /// Shared data access object. When it is set, the write methods use it instead of creating
        /// one, so this item can join a caller's connection and transaction. The transactional
        /// methods call FecharConexao on it in finally either way.
        /// </summary>
        private clsAcessoDados acessoDados = null;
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

        private string nuCnpj = null;
		[PrimaryKey] 
		public string NuCnpj
		{
			get
			{
				return nuCnpj;
			}

			set
			{
				// Null or "" is stored as null, and other input is trimmed. Because the emptiness
				// check comes before Trim, an input of only spaces ends up as "", not null. Every
				// string property in this class follows this rule.
				nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

        private string dtAnoldo = null;
		[PrimaryKey] 
		public string DtAnoldo
		{
			get
			{
				return dtAnoldo;
			}

			set
			{
				dtAnoldo = String.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

        /// <summary>
        /// Third part of the key. Both the single and list Excluir delete by these three values
        /// only.
        /// </summary>
        private string cdItemreceita = null;
		[PrimaryKey] 
		public string CdItemreceita
		{
			get
			{
				return cdItemreceita;
			}

			set
			{
				cdItemreceita = String.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

        private string nmItemreceita = null;
        public string NmItemreceita
		{
			get
			{
				return nmItemreceita;
			}

			set
			{
				nmItemreceita = String.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

        /// <summary>
        /// Sent as SqlDbType.Char rather than VarChar.
        /// </summary>
        private string flRecebelanc = null;
        public string FlRecebelanc
		{
			get
			{
				return flRecebelanc;
			}

			set
			{
				flRecebelanc = String.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

        private string sgUf = null;
        public string SgUf
		{
			get
			{
				return sgUf;
			}

			set
			{
				sgUf = String.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

        private string cdItemreceitatc = null;
        public string CdItemreceitatc
		{
			get
			{
				return cdItemreceitatc;
			}

			set
			{
				cdItemreceitatc = String.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

        /// <summary>
        /// Also sent as SqlDbType.Char.
        /// </summary>
        private string nuVersao = null;
        public string NuVersao
		{
			get
			{
				return nuVersao;
			}

			set
			{
				nuVersao = String.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

        /// <summary>
        /// The Log is built from this instance when called, so it records the current field values.
        /// In the list overloads, that is the item just copied in.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the item held by this instance inside one transaction with both insert events.
        /// Without a shared AcessoDados, it creates a clsAcessoDados from the default Conexao
        /// value.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
            try
            {
                objAcessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(objAcessoDados, this);
                }

                // Clears the shared parameter list, removing anything left by an AntesDeInserir
                // handler, so the procedure receives exactly the eight item fields.
                objAcessoDados.Parametros.Clear();
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                objAcessoDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                objAcessoDados._ixvivexAddParametro("@nm_itemreceita", SqlDbType.VarChar, this.nmItemreceita);
                objAcessoDados._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, this.flRecebelanc);
                objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                objAcessoDados._ixvivexAddParametro("@cd_itemreceitatc", SqlDbType.VarChar, this.cdItemreceitatc);
                objAcessoDados._ixvivexAddParametro("@nu_versao", SqlDbType.Char, this.nuVersao);

                objAcessoDados._ixvivexExecProcedure("dbo.pi_Ldo_item_receita");

                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(objAcessoDados, this);
                }
                                             
                objAcessoDados.FinalizarTransacao();
                // Logged after FinalizarTransacao, so a failed insert leaves no Inclusao entry. An
                // error raised by the logging itself still lands in the catch, after the item has
                // been finalized.
                this.GravarLogEvento(Evento.Inclusao); 
            }
            catch (Exception err)
            {
                // Rethrows as a new Exception holding only the original message.
                throw new Exception(err.Message);
            }
            finally
            {
                // Executed after success or failure, and also for an AcessoDados supplied by the
                // caller.
                objAcessoDados.FecharConexao();
            }
        }

        public void Inserir(List<LdoItemReceita>ListLdoItemReceita, Hashtable keysExclusao)
        {
            clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
            try
            {
                objAcessoDados.IniciarTransacao();
                // With no keys the delete is skipped, and the list is inserted alongside what
                // already exists.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        // ToString is called on every value, so a null Hashtable value throws
                        // here.
                        objAcessoDados._ixvivexAddParametro("@"+key.ToString(), keysExclusao[key].ToString());
                    }
                    objAcessoDados._ixvivexExecProcedure("dbo.pe_Ldo_item_receita");
                }                

                // Each item's eight values overwrite this instance's fields before being sent, so
                // the instance keeps the last item afterwards. An empty list inserts nothing after
                // the optional delete.
                for (int i = 0; i < ListLdoItemReceita.Count; i++) {
                    // Clearing at the start of each item also removes the exclusion parameters
                    // before the first insert.
                    objAcessoDados.Parametros.Clear();

                    nuCnpj = ListLdoItemReceita[i].NuCnpj; 
                    dtAnoldo = ListLdoItemReceita[i].DtAnoldo; 
                    cdItemreceita = ListLdoItemReceita[i].CdItemreceita; 
                    nmItemreceita = ListLdoItemReceita[i].NmItemreceita; 
                    flRecebelanc = ListLdoItemReceita[i].FlRecebelanc; 
                    sgUf = ListLdoItemReceita[i].SgUf; 
                    cdItemreceitatc = ListLdoItemReceita[i].CdItemreceitatc; 
                    nuVersao = ListLdoItemReceita[i].NuVersao; 

                    objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                    objAcessoDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                    objAcessoDados._ixvivexAddParametro("@nm_itemreceita", SqlDbType.VarChar, this.nmItemreceita);
                    objAcessoDados._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, this.flRecebelanc);
                    objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    objAcessoDados._ixvivexAddParametro("@cd_itemreceitatc", SqlDbType.VarChar, this.cdItemreceitatc);
                    objAcessoDados._ixvivexAddParametro("@nu_versao", SqlDbType.Char, this.nuVersao);

                    objAcessoDados._ixvivexExecProcedure("dbo.pi_Ldo_item_receita");
                    // One Inclusao entry per item, written before FinalizarTransacao. Items
                    // processed before a later failure are already logged.
                    this.GravarLogEvento(Evento.Inclusao);
                }
                objAcessoDados.FinalizarTransacao();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }
        
        /// <summary>
        /// Updates the item matching the three key fields with all eight values through
        /// dbo.pa_Ldo_item_receita. There is no transaction, no parameter clearing and no
        /// FecharConexao. The parameterless clsAcessoDados constructor is used when none is shared.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                objAcessoDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                objAcessoDados._ixvivexAddParametro("@nm_itemreceita", SqlDbType.VarChar, this.nmItemreceita);
                objAcessoDados._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, this.flRecebelanc);
                objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                objAcessoDados._ixvivexAddParametro("@cd_itemreceitatc", SqlDbType.VarChar, this.cdItemreceitatc);
                objAcessoDados._ixvivexAddParametro("@nu_versao", SqlDbType.Char, this.nuVersao);

                objAcessoDados._ixvivexExecProcedure("dbo.pa_Ldo_item_receita");
                this.GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Deletes the item by CNPJ, year and item code through the same pe_ procedure used by the
        /// list Inserir. It opens no transaction and does not close the connection itself.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                objAcessoDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);

                objAcessoDados._ixvivexExecProcedure("dbo.pe_Ldo_item_receita"); 
                this.GravarLogEvento(Evento.Exclusao); 
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Deletes each listed item by its three key fields inside one transaction. Only the key
        /// fields are copied into this instance, so the other five fields keep their previous
        /// contents.
        /// </summary>
        public void Excluir(List<LdoItemReceita>ListLdoItemReceita)
        {
            clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
            try
            {
                objAcessoDados.IniciarTransacao();

                for (int i = 0; i < ListLdoItemReceita.Count; i++) {
                    objAcessoDados.Parametros.Clear();

                    nuCnpj = ListLdoItemReceita[i].NuCnpj; 
                    dtAnoldo = ListLdoItemReceita[i].DtAnoldo; 
                    cdItemreceita = ListLdoItemReceita[i].CdItemreceita; 
                    objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                    objAcessoDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);

                    objAcessoDados._ixvivexExecProcedure("dbo.pe_Ldo_item_receita");
                    this.GravarLogEvento(Evento.Exclusao);
                }
                    objAcessoDados.FinalizarTransacao();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }
        
        /// <summary>
        /// Yields true only when the procedure's return value converts to the text "1". An empty
        /// Hashtable yields false without a database call. Errors are not caught here.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
                }
                // Return-value parameter, looked up by the same name after execution.
                objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                objAcessoDados._ixvivexExecProcedure("dbo.pc_Ldo_item_receita_Existe");
                retorno = objAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo_item_receita");
            }
     
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
                }
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo_item_receita");
            }

            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Hands an SqlDataReader to the caller, who must read and dispose it. This method does not
        /// close the clsAcessoDados it created.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Ldo_item_receita");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Reader form of the filtered search, mapping keys the same way as Consultar.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
                }
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Ldo_item_receita");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
                }
                return objAcessoDados._ixvivexGetDataTable("dbo.pd_contabilidade_obterLdoItemReceita");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
    }
}
