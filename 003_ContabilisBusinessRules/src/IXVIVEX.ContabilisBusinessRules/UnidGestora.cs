/*
 * Holds the columns of one Unid_gestora row in private fields and moves them to and from SQL
 * Server stored procedures through clsAcessoDados. Instance methods send the current field values
 * as named parameters to insert, update or delete procedures, then write a log entry through Log,
 * passing this object. The list overloads copy each list item into this object's own fields before
 * sending it, and run the whole batch inside one transaction on one access object. Static methods
 * build a fresh access object, turn a Hashtable of column names and values into "@name"
 * parameters, and return a DataTable, SqlDataReader or flag from a query procedure.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class UnidGestora
    {
        private string[] keysName = new string[] { "nu_cnpj" };
        
		/// <summary>
		/// Optional access object supplied by the caller; when it is null each method creates its
		/// own. When it is set, the methods that close the connection in finally also close this
		/// shared one.
		/// </summary>
		private clsAcessoDados acessoDados = null;
        
		/// <summary>
		/// These fields map one to one to the procedure parameters of the same name; the string
		/// ones pass through the trimming setters, so callers that go through the properties never
		/// store an empty string.
		/// </summary>
		private string nuCnpj = null;
        private string nmUnidgestora = null;
        private byte[] imLogomarca ;
        private string tpUnidgestora = null;
        private string tpSubtipo = null;
        private string sgUf = null;
        private string cdMunicipio = null;
        private string dsEndereco = null;
        private string nuEndereco = null;
        private string dsComplemento = null;
        private string nmBairro = null;
        private string nuTelefone = null;
        private string nuFax = null;
        private string dsEmail = null;
        private string dsHomepage = null;
        private string nuCep = null;
        private string tpEsfera = null;
        private string cdUnidadetc = null;
        private string nuCnpjsuperior = null;
        private bool flPrevidencia;
        private string sgUnidgestora = null;
        private string cdCnae = null;
        private int? tpConsolidacao;
        private string cdCnes = null;
        
        /// <summary>
        /// Set this before calling an instance method to run it on a caller-owned connection or
        /// transaction, for example so an outer transaction can include the insert.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            set { acessoDados = value; }
            get { return acessoDados; }
        }
        
        /// <summary>
        /// Marks nu_cnpj as the key column; Excluir and ExcluirCompleto send only this value to
        /// identify the row.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or "" is stored as null and anything else is trimmed, so " 123 " becomes "123";
            // a value of only spaces such as "   " is not empty, so it is trimmed to "" rather
            // than null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string NmUnidgestora
        {
            get { return nmUnidgestora; }
            set { nmUnidgestora = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        /// <summary>
        /// Stored as given with no normalization; a null array is passed straight to the VarBinary
        /// parameter.
        /// </summary>
        public byte[] ImLogomarca
        {
            get { return imLogomarca; }
            set { imLogomarca = value; }
        }
        
        public string TpUnidgestora
        {
            get { return tpUnidgestora; }
            set { tpUnidgestora = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string TpSubtipo
        {
            get { return tpSubtipo; }
            set { tpSubtipo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string CdMunicipio
        {
            get { return cdMunicipio; }
            set { cdMunicipio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string DsEndereco
        {
            get { return dsEndereco; }
            set { dsEndereco = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string NuEndereco
        {
            get { return nuEndereco; }
            set { nuEndereco = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string DsComplemento
        {
            get { return dsComplemento; }
            set { dsComplemento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string NmBairro
        {
            get { return nmBairro; }
            set { nmBairro = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string NuTelefone
        {
            get { return nuTelefone; }
            set { nuTelefone = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string NuFax
        {
            get { return nuFax; }
            set { nuFax = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string DsEmail
        {
            get { return dsEmail; }
            set { dsEmail = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string DsHomepage
        {
            get { return dsHomepage; }
            set { dsHomepage = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string NuCep
        {
            get { return nuCep; }
            set { nuCep = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string TpEsfera
        {
            get { return tpEsfera; }
            set { tpEsfera = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string CdUnidadetc
        {
            get { return cdUnidadetc; }
            set { cdUnidadetc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string NuCnpjsuperior
        {
            get { return nuCnpjsuperior; }
            set { nuCnpjsuperior = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        /// <summary>
        /// Plain bool, so it is false unless set and can never be sent as null.
        /// </summary>
        public bool FlPrevidencia
        {
            get { return flPrevidencia; }
            set { flPrevidencia = value; }
        }
        
        public string SgUnidgestora
        {
            get { return sgUnidgestora; }
            set { sgUnidgestora = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public string CdCnae
        {
            get { return cdCnae; }
            set { cdCnae = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        /// <summary>
        /// Nullable so that an unset value reaches the Int parameter as null instead of 0.
        /// </summary>
        public int? TpConsolidacao
        {
            get { return tpConsolidacao; }
            set { tpConsolidacao = value; }
        }
        
        public string CdCnes
        {
            get { return cdCnes; }
            set { cdCnes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Passes this object to Log, so the entry is built from whatever values the fields hold at
        /// the moment of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        
        /// <summary>
        /// Both handler types receive the access object in use, letting a handler run its own
        /// procedures on the same connection and transaction as the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, UnidGestora u);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, UnidGestora u);

        /// <summary>
        /// Raised only by the single-row Inserir; the list overload, InserirCompleto and the other
        /// methods never raise them.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Inserts this object's values through dbo.pi_Unid_gestora inside a transaction, with the
        /// before handler, the insert and the after handler all sharing one access object.
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's access object if one was set, otherwise a new one built from the
            // default Conexao value.
            clsAcessoDados acesso = (acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                acesso.IniciarTransacao();

                // Runs after the transaction starts, so work done by the handler is part of the
                // same transaction as the insert.
                if (AntesDeInserir != null) { AntesDeInserir(acesso, this); }

				// Clearing here drops any parameters the before handler left behind, so only the
				// insert's parameters reach pi_Unid_gestora.
				acesso.Parametros.Clear();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@nm_unidgestora", SqlDbType.VarChar, nmUnidgestora);
                acesso._ixvivexAddParametro("@im_logomarca", SqlDbType.VarBinary, imLogomarca);
                acesso._ixvivexAddParametro("@tp_unidgestora", SqlDbType.VarChar, tpUnidgestora);
                acesso._ixvivexAddParametro("@tp_subtipo", SqlDbType.Char, tpSubtipo);
                acesso._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                acesso._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                acesso._ixvivexAddParametro("@ds_endereco", SqlDbType.VarChar, dsEndereco);
                acesso._ixvivexAddParametro("@nu_endereco", SqlDbType.VarChar, nuEndereco);
                acesso._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                acesso._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                acesso._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                acesso._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                acesso._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                acesso._ixvivexAddParametro("@ds_homepage", SqlDbType.VarChar, dsHomepage);
                acesso._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                acesso._ixvivexAddParametro("@tp_esfera", SqlDbType.Char, tpEsfera);
                acesso._ixvivexAddParametro("@cd_unidadetc", SqlDbType.VarChar, cdUnidadetc);
                acesso._ixvivexAddParametro("@nu_cnpjsuperior", SqlDbType.VarChar, nuCnpjsuperior);
                acesso._ixvivexAddParametro("@fl_previdencia", SqlDbType.Bit, flPrevidencia);
                acesso._ixvivexAddParametro("@sg_unidgestora", SqlDbType.VarChar, sgUnidgestora);
                acesso._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
                acesso._ixvivexAddParametro("@tp_consolidacao", SqlDbType.Int, tpConsolidacao);
                acesso._ixvivexAddParametro("@cd_cnes", SqlDbType.VarChar, cdCnes);
                // All 24 fields are sent on every insert, with null strings and a null
                // TpConsolidacao passed as nulls.
                acesso._ixvivexExecProcedure("dbo.pi_Unid_gestora");

                // Called before FinalizarTransacao, so an exception from the after handler skips
                // finalizing and goes to the catch.
                if (DepoisDeInserir != null) { DepoisDeInserir(acesso, this); }

				acesso.FinalizarTransacao();

                // The log entry is written only after FinalizarTransacao returns, so a failed
                // insert leaves no inclusion entry.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                // Callers get a plain Exception holding only the message text; the original type
                // and stack are not carried along.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when the access object was supplied
                // by the caller.
                acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes rows matching keysExclusao, then inserts every list item, all in one
        /// transaction; keysExclusao must not be null because its Count is read first, and an empty
        /// table skips the delete.
        /// </summary>
        public void Inserir(List<UnidGestora> ListUnidGestora, Hashtable keysExclusao)
        {
            clsAcessoDados acesso = (acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                acesso.IniciarTransacao();

                //EXCLUSÃO DEFINIDA PELAS 'Keys'
                if (keysExclusao.Count > 0)
                {
                    // Each key becomes a parameter named "@" plus the key text, so an entry
                    // nu_cnpj mapped to 123 is sent as @nu_cnpj = "123"; a null value throws on
                    // ToString.
                    foreach (object key in keysExclusao.Keys)
                    {
                        acesso._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    // One call to pe_Unid_gestora with whatever filter columns were given, made
                    // before any insert so rows being reinserted are removed first.
                    acesso._ixvivexExecProcedure("dbo.pe_Unid_gestora");
                }

                //INCLUSÃO
                for (int i = 0; i < ListUnidGestora.Count; i++)
                {
                    // Clearing at the top of each pass removes the delete filter on the first pass
                    // and the previous item's values on later passes.
                    acesso.Parametros.Clear();
                    // Copies the item into this object's fields instead of calling the item's own
                    // Inserir, so the insert and the log entry below both use this object; after
                    // the loop the fields hold the last item's values.
                    nuCnpj = ListUnidGestora[i].NuCnpj;
                    nmUnidgestora = ListUnidGestora[i].NmUnidgestora;
                    imLogomarca = ListUnidGestora[i].ImLogomarca;
                    tpUnidgestora = ListUnidGestora[i].TpUnidgestora;
                    tpSubtipo = ListUnidGestora[i].TpSubtipo;
                    sgUf = ListUnidGestora[i].SgUf;
                    cdMunicipio = ListUnidGestora[i].CdMunicipio;
                    dsEndereco = ListUnidGestora[i].DsEndereco;
                    nuEndereco = ListUnidGestora[i].NuEndereco;
                    dsComplemento = ListUnidGestora[i].DsComplemento;
                    nmBairro = ListUnidGestora[i].NmBairro;
                    nuTelefone = ListUnidGestora[i].NuTelefone;
                    nuFax = ListUnidGestora[i].NuFax;
                    dsEmail = ListUnidGestora[i].DsEmail;
                    dsHomepage = ListUnidGestora[i].DsHomepage;
                    nuCep = ListUnidGestora[i].NuCep;
                    tpEsfera = ListUnidGestora[i].TpEsfera;
                    cdUnidadetc = ListUnidGestora[i].CdUnidadetc;
                    nuCnpjsuperior = ListUnidGestora[i].NuCnpjsuperior;
                    flPrevidencia = ListUnidGestora[i].FlPrevidencia;
                    sgUnidgestora = ListUnidGestora[i].SgUnidgestora;
                    cdCnae = ListUnidGestora[i].CdCnae;
                    tpConsolidacao = ListUnidGestora[i].TpConsolidacao;
                    cdCnes = ListUnidGestora[i].CdCnes;
                    
                    acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acesso._ixvivexAddParametro("@nm_unidgestora", SqlDbType.VarChar, nmUnidgestora);
                    acesso._ixvivexAddParametro("@im_logomarca", SqlDbType.VarBinary, imLogomarca);
                    acesso._ixvivexAddParametro("@tp_unidgestora", SqlDbType.VarChar, tpUnidgestora);
                    acesso._ixvivexAddParametro("@tp_subtipo", SqlDbType.Char, tpSubtipo);
                    acesso._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    acesso._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                    acesso._ixvivexAddParametro("@ds_endereco", SqlDbType.VarChar, dsEndereco);
                    acesso._ixvivexAddParametro("@nu_endereco", SqlDbType.VarChar, nuEndereco);
                    acesso._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                    acesso._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                    acesso._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                    acesso._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                    acesso._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                    acesso._ixvivexAddParametro("@ds_homepage", SqlDbType.VarChar, dsHomepage);
                    acesso._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                    acesso._ixvivexAddParametro("@tp_esfera", SqlDbType.Char, tpEsfera);
                    acesso._ixvivexAddParametro("@cd_unidadetc", SqlDbType.VarChar, cdUnidadetc);
                    acesso._ixvivexAddParametro("@nu_cnpjsuperior", SqlDbType.VarChar, nuCnpjsuperior);
                    acesso._ixvivexAddParametro("@fl_previdencia", SqlDbType.Bit, flPrevidencia);
                    acesso._ixvivexAddParametro("@sg_unidgestora", SqlDbType.VarChar, sgUnidgestora);
                    acesso._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
                    acesso._ixvivexAddParametro("@tp_consolidacao", SqlDbType.Int, tpConsolidacao);
                    acesso._ixvivexAddParametro("@cd_cnes", SqlDbType.VarChar, cdCnes);
                    
                    acesso._ixvivexExecProcedure("dbo.pi_Unid_gestora");

                    // Logged per item before FinalizarTransacao, so when a later item fails the
                    // entries for earlier items have already been written.
                    GravarLogEvento(Evento.Inclusao);
                }

                // Reached only when the delete and every insert succeeded; an empty list still
                // runs the delete and finalizes.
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
		/// Sends every field to dbo.pa_Unid_gestora, with nu_cnpj among them identifying the row;
		/// unlike Inserir it opens no transaction, does not clear parameters and does not close the
		/// connection.
		/// </summary>
		public void Atualizar()
        {
            try
            {
                // Uses the parameterless constructor, not the default Conexao one used by the
                // transactional methods.
                clsAcessoDados acesso = (acessoDados == null) ? new clsAcessoDados() : acessoDados;

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@nm_unidgestora", SqlDbType.VarChar, nmUnidgestora);
                acesso._ixvivexAddParametro("@im_logomarca", SqlDbType.VarBinary, imLogomarca);
                acesso._ixvivexAddParametro("@tp_unidgestora", SqlDbType.VarChar, tpUnidgestora);
                acesso._ixvivexAddParametro("@tp_subtipo", SqlDbType.Char, tpSubtipo);
                acesso._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                acesso._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                acesso._ixvivexAddParametro("@ds_endereco", SqlDbType.VarChar, dsEndereco);
                acesso._ixvivexAddParametro("@nu_endereco", SqlDbType.VarChar, nuEndereco);
                acesso._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                acesso._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                acesso._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                acesso._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                acesso._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                acesso._ixvivexAddParametro("@ds_homepage", SqlDbType.VarChar, dsHomepage);
                acesso._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                acesso._ixvivexAddParametro("@tp_esfera", SqlDbType.Char, tpEsfera);
                acesso._ixvivexAddParametro("@cd_unidadetc", SqlDbType.VarChar, cdUnidadetc);
                acesso._ixvivexAddParametro("@nu_cnpjsuperior", SqlDbType.VarChar, nuCnpjsuperior);
                acesso._ixvivexAddParametro("@fl_previdencia", SqlDbType.Bit, flPrevidencia);
                acesso._ixvivexAddParametro("@sg_unidgestora", SqlDbType.VarChar, sgUnidgestora);
                acesso._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);
                acesso._ixvivexAddParametro("@tp_consolidacao", SqlDbType.Int, tpConsolidacao);
                acesso._ixvivexAddParametro("@cd_cnes", SqlDbType.VarChar, cdCnes);

                // The update log entry is written only if the procedure call returns without
                // throwing.
                acesso._ixvivexExecProcedure("dbo.pa_Unid_gestora");

                GravarLogEvento(Evento.Atualizacao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes the row whose key is this object's nu_cnpj through pe_Unid_gestora, the same
        /// procedure the filtered delete in the list Inserir uses.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acesso = (acessoDados == null) ? new clsAcessoDados() : acessoDados;

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexExecProcedure("dbo.pe_Unid_gestora");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each list item by its nu_cnpj in one transaction on one access object, closing
        /// the connection in finally whatever the outcome.
        /// </summary>
        public void Excluir(List<UnidGestora> ListUnidGestora)
        {
            clsAcessoDados acesso = (acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;

            try
            {
                acesso.IniciarTransacao();

                for (int i = 0; i < ListUnidGestora.Count; i++)
                {
                    acesso.Parametros.Clear();
                    // Only the key is copied into this object, so each exclusion log entry sees
                    // the item's CNPJ next to the other fields this object already held.
                    nuCnpj = ListUnidGestora[i].NuCnpj;

                    acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acesso._ixvivexExecProcedure("dbo.pe_Unid_gestora");

                    GravarLogEvento(Evento.Exclusao);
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
		/// Asks pc_Unid_gestora_Existe whether a row matches the given column values and reads the
		/// answer from the procedure's return value.
		/// </summary>
		public static bool Existe(Hashtable keys)
        {
            bool ret = false;

            // An empty table returns false without touching the database.
            if (keys.Count > 0)
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The return value parameter is added last and read back by its name after the
                // call.
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acesso._ixvivexExecProcedure("dbo.pc_Unid_gestora_Existe");

                // Only a return value whose text is "1" counts as found; any other value gives
                // false.
                ret = (acesso.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return ret;
        }

		/// <summary>
		/// Runs pc_Unid_gestora with only the search text and returns the rows as a DataTable.
		/// </summary>
		public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acesso._ixvivexGetDataTable("dbo.pc_Unid_gestora");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pc_Unid_gestora");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

		/// <summary>
		/// Same search as Consultar, but returns the open SqlDataReader produced by the access
		/// object instead of a filled table.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acesso._ixvivexGetDataReader("dbo.pc_Unid_gestora");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataReader("dbo.pc_Unid_gestora");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends this object's values plus the year text dt_ano to pd_InsUnid_gestora; it sends no
        /// tp_consolidacao or cd_cnes parameter and runs outside any transaction.
        /// </summary>
        public void InserirCompleto(string dt_ano)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@nm_unidgestora", SqlDbType.VarChar, nmUnidgestora);
                acesso._ixvivexAddParametro("@sg_unidgestora", SqlDbType.VarChar, sgUnidgestora);
                acesso._ixvivexAddParametro("@im_logomarca", SqlDbType.VarBinary, imLogomarca);
                acesso._ixvivexAddParametro("@tp_unidgestora", SqlDbType.VarChar, tpUnidgestora);
                acesso._ixvivexAddParametro("@tp_subtipo", SqlDbType.Char, tpSubtipo);
                acesso._ixvivexAddParametro("@ds_endereco", SqlDbType.VarChar, dsEndereco);
                acesso._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                acesso._ixvivexAddParametro("@nu_endereco", SqlDbType.VarChar, nuEndereco);
                acesso._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                acesso._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                acesso._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                acesso._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                acesso._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                acesso._ixvivexAddParametro("@ds_homePage", SqlDbType.VarChar, dsHomepage);
                acesso._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                acesso._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                acesso._ixvivexAddParametro("@tp_esfera", SqlDbType.Char, tpEsfera);
                acesso._ixvivexAddParametro("@cd_unidadetc", SqlDbType.VarChar, cdUnidadetc);
                acesso._ixvivexAddParametro("@nu_cnpjSuperior", SqlDbType.VarChar, nuCnpjsuperior);
                // The bool is sent under a VarChar type here, while the other methods send it as
                // Bit.
                acesso._ixvivexAddParametro("@fl_previdencia", SqlDbType.VarChar, flPrevidencia);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
                acesso._ixvivexAddParametro("@cd_cnae", SqlDbType.VarChar, cdCnae);

                // A single procedure call; the inclusion log entry below is written only when it
                // returns without throwing.
                acesso._ixvivexExecProcedure("dbo.pd_InsUnid_gestora");

                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only nu_cnpj to pd_ExcUnid_gestora on a new access object, ignoring any
        /// caller-supplied one.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexExecProcedure("dbo.pd_ExcUnid_gestora");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ConsultarUGSuperior(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pd_ConsUGSuperior");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Mirror of ConsultarUGSuperior against pd_ConsUGInferiores, with keys turned into
        /// parameters the same way.
        /// </summary>
        public static DataTable ConsultarUGInferiores(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pd_ConsUGInferiores");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pd_ConsUnid_gestora");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
